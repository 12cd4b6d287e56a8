using System;
using System.Reflection;
using System.Windows.Forms;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using RoyalDocumentLibrary;
using Xunit;

namespace DradaVik.Tests
{
    public class TemplateDialogTests : IDisposable
    {
        readonly PropertyPageJobTests pages = new PropertyPageJobTests();

        public void Dispose()
        {
            pages.Dispose();
        }

        static T Call<T>(string name, params object[] args)
        {
            return (T)typeof(PropertyPageJobTests).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
        }

        // TEMPLATES > SSH: the template dialog (name only) saves with a name and no computer
        // name, as a Remote Desktop template does.
        [Fact]
        public void SshTemplateSavesWithItsNameOnly()
        {
            var connection = (RoyalSSHConnection)EventHub.Hub.Store.CreateNewRoyalObjectByName("RoyalSSHConnection", true);
            connection.IsConnectionTemplate = true;
            RoyalDocument document = EventHub.Hub.Store.CreateNewDocument();
            document.Add(connection, Guid.Empty);
            using (PropertyDialog dialog = PluginManager.Instance.CreateNewTemplateDialog(connection, document))
            {
                Assert.Equal(DialogResult.OK, Call<DialogResult>("Run", dialog, (Action)(() =>
                {
                    dialog.Controls.Find("DisplayName", true)[0].Text = "ssh template";
                    dialog.AcceptDialog();
                })));
            }
            Assert.Equal("ssh template", connection.Name);
        }
    }
}
