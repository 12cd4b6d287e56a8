using System;
using System.Linq;
using System.Windows.Forms;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using Xunit;

namespace DradaVik.Tests
{
    public class LogPanelTests
    {
        // An entry logged before the Log panel opens is listed when it opens, with its severity's name.
        [Fact]
        public void EntryLoggedBeforeThePanelOpensIsListed()
        {
            string message = "logged before the panel " + Guid.NewGuid();
            EventHub.Hub.LogError(message);
            using (var viewer = new InternalLogViewer())
            {
                ListViewItem item = viewer.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Single(i => i.SubItems[3].Text == message);
                Assert.Equal("Error", item.SubItems[1].Text);
            }
        }
    }
}
