using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using DevExpress.XtraBars;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using RoyalDocumentLibrary;
using Xunit;

namespace DradaVik.Tests
{
    public class TaskMenuTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        // The main window with only the menus its task and template rebuild fills: its constructor
        // wires the whole shell into EventHub, which would outlive the test.
        internal static MainWindow MenuWindow()
        {
            var window = (MainWindow)FormatterServices.GetUninitializedObject(typeof(MainWindow));
            GC.SuppressFinalize(window);
            foreach (string name in new[] { "bsiTaskFavoritesCommand", "bsiTaskFavoritesKeySequence", "bbiAdHocKeySequence", "bsiActionConnectUsingTemplate", "bsiEditAddFromTemplate", "PopupMenuAdHoc", "BarStaticItemAdHocTemplate" })
            {
                FieldInfo field = typeof(MainWindow).GetField(name, Private);
                field.SetValue(window, Activator.CreateInstance(field.FieldType));
            }
            return window;
        }

        static string[] Captions(MainWindow window, string menu)
        {
            var item = (BarSubItem)typeof(MainWindow).GetField(menu, Private).GetValue(window);
            return item.ItemLinks.Cast<BarItemLink>().Select(link => link.Item.Caption).ToArray();
        }

        // Tasks checked "Show in favorite tasks menu" are listed in ACTIONS > Command Tasks and Key
        // Sequence Tasks when the menus are rebuilt (after a document is opened or an object edited).
        [Fact]
        public void FavoriteTasksAreListedInTheirMenus()
        {
            RoyalStore store = EventHub.Hub.Store;
            RoyalDocument doc = store.CreateNewDocument();
            var command = (RoyalCommandTask)store.CreateNewRoyalObjectByName("RoyalCommandTask");
            command.Name = "Fav Command";
            command.ShowInFavoriteTasks = true;
            doc.Add(command, Guid.Empty);
            var keys = (RoyalKeySequenceTask)store.CreateNewRoyalObjectByName("RoyalKeySequenceTask");
            keys.Name = "Fav Keys";
            keys.ShowInFavoriteTasks = true;
            doc.Add(keys, Guid.Empty);
            var other = (RoyalCommandTask)store.CreateNewRoyalObjectByName("RoyalCommandTask");
            other.Name = "Plain Command";
            doc.Add(other, Guid.Empty);
            MainWindow window = MenuWindow();

            typeof(MainWindow).GetMethod("RebuildTaskAndTemplateMenus", Private).Invoke(window, null);

            Assert.Contains("Fav Command", Captions(window, "bsiTaskFavoritesCommand"));
            Assert.DoesNotContain("Plain Command", Captions(window, "bsiTaskFavoritesCommand"));
            Assert.Contains("Fav Keys", Captions(window, "bsiTaskFavoritesKeySequence"));
            store.CloseDocument(doc, false);
        }
    }
}
