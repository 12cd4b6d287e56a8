using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.ServerConfiguration;
using App.Vnc.Pages;
using DevExpress.XtraEditors;
using ns6;
using Xunit;

namespace DradaVik.Tests
{
    public class WebDashboardToolbarTests
    {
        static Control[] Descendants(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c))).ToArray();
        }

        // The Chrome-based web page plugin's dashboard shows its browser's toolbar with the caption
        // and hides the address box (WebPageChromeDashboard sets UrlBoxVisible after ToolbarVisible);
        // the box is the text editor in the toolbar.
        [Fact]
        public void ChromeDashboardHidesItsAddressBox()
        {
            SettingsStorage.BaseConfigPath = Path.GetTempPath();
            using (var form = new Form())
            {
                DashboardBase dashboard = new WebPagePluginProvider().CreateDashboard();
                dashboard.Dock = DockStyle.Fill;
                form.Controls.Add(dashboard);
                form.Show();
                Application.DoEvents();

                TextEdit[] boxes = Descendants(dashboard).OfType<TextEdit>().Where(edit => edit.Parent is ToolStrip).ToArray();
                Assert.NotEmpty(boxes);
                Assert.All(boxes, box => Assert.False(box.Visible));
            }
        }
    }
}
