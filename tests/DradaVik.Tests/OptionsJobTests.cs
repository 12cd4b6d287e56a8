/*
 * Opens the Options dialog from PluginManager, changes or reads a setting in its Shown handler,
 * where the dialog's modal loop is already running, and then accepts or cancels it. The assertions
 * read the global store's Options afterwards, so a value set through the dialog is checked where
 * the program keeps it. Tests that set Options or update URLs first put the old values back in
 * finally, since the store is shared by all tests. The update test gets a free port on the
 * loopback address, listens there with HttpListener, and checks that Check Now sends a request for
 * version.xml.
 */
using System;
using System.Net;
using System.Net.Sockets;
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
            // The old value is read so the test can check that OK stored the opposite one.
            bool before = EventHub.Hub.Store.Options.DoNotCreateDashboardOnStartup;
            using (PropertyDialog dialog = PluginManager.Instance.CreateOptionsDialog())
            {
                dialog.Shown += (s, e) =>
                {
                    dialog.SelectPage("General");
                    var box = (CheckEdit)dialog.Controls.Find("CheckEditDoNotCreateDashboard", true)[0];
                    // Flipping the box works whatever the setting was before.
                    box.Checked = !box.Checked;
                    // Accepting closes the dialog with OK, which is what ShowDialog is expected to
                    // return below.
                    dialog.AcceptDialog();
                };
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
            }
            Assert.Equal(!before, EventHub.Hub.Store.Options.DoNotCreateDashboardOnStartup);
        }

        [Fact]
        public void LanguageChosenEarlierIsShownAndKeptWhenTheOptionsOpenAgain()
        {
            GroupPolicyHandler.Refresh();
            string before = EventHub.Hub.Store.Options.TwoLetterISOLanguageName;
            // Set before the dialog opens, so the User Interface page has to load it from Options.
            EventHub.Hub.Store.Options.TwoLetterISOLanguageName = "de*"; // as the User Interface page saves German
            int shown = -1;
            string saved;
            try
            {
                using (PropertyDialog dialog = PluginManager.Instance.CreateOptionsDialog())
                {
                    dialog.Shown += (s, e) =>
                    {
                        dialog.SelectPage("User Interface");
                        // The index is read after the page is selected, before the dialog is
                        // accepted and saves it back.
                        shown = ((ComboBoxEdit)dialog.Controls.Find("ComboBoxEditLanguage", true)[0]).SelectedIndex;
                        dialog.AcceptDialog();
                    };
                    Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                }
                saved = EventHub.Hub.Store.Options.TwoLetterISOLanguageName;
            }
            finally
            {
                // Put back in finally, so later tests see the program's language even when the
                // dialog fails.
                EventHub.Hub.Store.Options.TwoLetterISOLanguageName = before;
            }
            Assert.Equal(1, shown); // German
            Assert.Equal("de*", saved);
        }

        // The fifth double-click action for active connections, stored earlier, is shown and kept
        // when the Behavior page opens and is accepted again.
        [Fact]
        public void ActiveConnectionActionChosenEarlierIsShownAndKeptWhenTheOptionsOpenAgain()
        {
            int before = EventHub.Hub.Store.Options.MouseDoubleClickModeActive;
            EventHub.Hub.Store.Options.MouseDoubleClickModeActive = 4; // Connect Ad Hoc, the fifth action
            int shown = -1;
            int saved;
            try
            {
                using (PropertyDialog dialog = PluginManager.Instance.CreateOptionsDialog())
                {
                    dialog.Shown += (s, e) =>
                    {
                        dialog.SelectPage("Behavior");
                        // The combo box's index equals the stored value, so 4 shown means the
                        // fifth entry.
                        shown = ((ComboBoxEdit)dialog.Controls.Find("ComboBoxEditActiveConnections", true)[0]).SelectedIndex;
                        dialog.AcceptDialog();
                    };
                    Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                }
                saved = EventHub.Hub.Store.Options.MouseDoubleClickModeActive;
            }
            finally
            {
                // Restored even if the dialog fails, since the options are shared with other
                // tests.
                EventHub.Hub.Store.Options.MouseDoubleClickModeActive = before;
            }
            Assert.Equal(4, shown);
            Assert.Equal(4, saved);
        }

        // Check Now on the General page asks the update server even when the check at start is
        // turned off (here a listener on 127.0.0.1 stands in for it).
        [Fact]
        public void CheckNowAsksTheUpdateServerWithTheStartupCheckOff()
        {
            GroupPolicyHandler.Refresh();
            // Port 0 lets the system pick a free port; the probe is stopped at once so
            // HttpListener can bind the same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string prefix = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            var manager = EventHub.Hub.DradaVikUpdateManager;
            string release = manager.VersionInfoReleaseDownloadUrl, beta = manager.VersionInfoBetaDownloadUrl;
            bool startupCheck = EventHub.Hub.Store.Options.CheckForUpdatesOnStartup;
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(prefix);
                listener.Start();
                // The accept is started before the dialog opens, so the check's request is taken
                // while the dialog is running.
                IAsyncResult request = listener.BeginGetContext(null, null);
                // Both the release and the beta URL point here, so the request arrives whichever
                // channel the check uses.
                manager.VersionInfoReleaseDownloadUrl = manager.VersionInfoBetaDownloadUrl = prefix + "version.xml";
                // With the startup check off, the request can only come from Check Now.
                EventHub.Hub.Store.Options.CheckForUpdatesOnStartup = false;
                try
                {
                    using (PropertyDialog dialog = PluginManager.Instance.CreateOptionsDialog())
                    {
                        dialog.Shown += (s, e) =>
                        {
                            dialog.SelectPage("General");
                            var checkNow = (SimpleButton)dialog.Controls.Find("SimpleButtonCheckNow", true)[0];
                            var updatesTab = (TabPage)checkNow.Parent;
                            ((TabControl)updatesTab.Parent).SelectedTab = updatesTab;
                            checkNow.PerformClick();
                            // Cancel closes the dialog without saving, so only the click's request
                            // is tested.
                            dialog.DialogResult = DialogResult.Cancel;
                        };
                        dialog.ShowDialog();
                    }
                    // Waits up to ten seconds for the request; the message names the failure if
                    // none arrives.
                    Assert.True(request.AsyncWaitHandle.WaitOne(10000), "no update check");
                    HttpListenerContext context = listener.EndGetContext(request);
                    Assert.Equal("/version.xml", context.Request.Url.AbsolutePath);
                    // Answering 404 ends the request so the update check does not wait on the
                    // listener.
                    context.Response.StatusCode = 404;
                    context.Response.Close();
                }
                finally
                {
                    // The URLs and the startup flag are put back whether or not the check arrived.
                    manager.VersionInfoReleaseDownloadUrl = release;
                    manager.VersionInfoBetaDownloadUrl = beta;
                    EventHub.Hub.Store.Options.CheckForUpdatesOnStartup = startupCheck;
                }
            }
        }
    }
}
