/*
 * Checks that values typed into the edit dialog's pages are written back to the edited objects on
 * OK, for a folder and for a credential stored inside it. The test works on the store held by
 * EventHub. EditAndAccept builds the dialog with the object's parent, makes the edit in Shown and
 * returns the result of ShowDialog.
 */
using System;
using System.Windows.Forms;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using RoyalDocumentLibrary;
using Xunit;

namespace DradaVik.Tests
{
    public class PropertyDialogTests
    {
        // Opens the edit dialog the app opens for the object, types a value into the named
        // editor of the given page, presses OK and returns the dialog result.
        static DialogResult EditAndAccept(RoyalBase obj, string page, string editor, string value)
        {
            using (PropertyDialog dialog = PluginManager.Instance.CreateEditPropertiesDialog(obj, obj.GetParent()))
            {
                dialog.Shown += (s, e) =>
                {
                    dialog.SelectPage(page);
                    // Takes the first control with this name anywhere under the dialog and sets
                    // only its Text, so the page must take the value from the control's text on
                    // OK.
                    dialog.Controls.Find(editor, true)[0].Text = value;
                    dialog.AcceptDialog();
                };
                return dialog.ShowDialog();
            }
        }

        [Fact]
        public void ValuesSetOnPagesAreWrittenBackOnOk()
        {
            RoyalStore store = EventHub.Hub.Store;
            RoyalDocument doc = store.CreateNewDocument();
            var folder = (RoyalFolder)store.CreateNewRoyalObjectByName("RoyalFolder");
            folder.Name = "Servers";
            doc.Add(folder, Guid.Empty);
            var credential = (RoyalCredential)store.CreateNewRoyalObjectByName("RoyalCredential");
            credential.Name = "Admin";
            // The credential sits inside the folder, so its dialog receives the folder through
            // GetParent.
            folder.Add(credential, Guid.Empty);

            Assert.Equal(DialogResult.OK, EditAndAccept(folder, "Custom Fields", "TextBoxCustomField1", "rack 7"));
            Assert.Equal("rack 7", folder.CustomField1);

            Assert.Equal(DialogResult.OK, EditAndAccept(credential, "Credential", "TextBoxUsername", "root"));
            Assert.Equal("root", credential.UserName);
        }
    }
}
