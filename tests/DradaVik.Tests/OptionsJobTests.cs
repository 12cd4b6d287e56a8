using System.Windows.Forms;
using DevExpress.XtraEditors;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.GroupPolicySupport;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using Xunit;

namespace DradaVik.Tests
{
    public class OptionsJobTests
    {
        [Fact]
        public void SettingChangedOnGeneralPageIsKeptInOptionsOnOk()
        {
            GroupPolicyHandler.Refresh(); // as the program does at start; the General page reads its policies
            bool before = EventHub.Hub.Store.Options.DoNotCreateDashboardOnStartup;
            using (PropertyDialog dialog = PluginManager.Instance.CreateOptionsDialog())
            {
                dialog.Shown += (s, e) =>
                {
                    dialog.SelectPage("General");
                    var box = (CheckEdit)dialog.Controls.Find("CheckEditDoNotCreateDashboard", true)[0];
                    box.Checked = !box.Checked;
                    dialog.AcceptDialog();
                };
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
            }
            Assert.Equal(!before, EventHub.Hub.Store.Options.DoNotCreateDashboardOnStartup);
        }
    }
}
