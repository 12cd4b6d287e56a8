using System;
using System.Collections.Generic;
using System.Reflection;
using gallelia.DradaVik;
using gallelia.DradaVik.Events;
using ns27;
using RoyalDocumentLibrary;
using Xunit;

namespace DradaVik.Tests
{
    public class CopyToDefaultSettingsTests : IDisposable
    {
        readonly RoyalStore programStore = EventHub.Hub.Store;

        public void Dispose()
        {
            EventHub.Hub.Store = programStore;
        }

        // EDIT > Copy to Default Settings raises SetAsDefaultSetting for the selected connection; the
        // main window's edit handler copies its settings into the default setting of its type, which
        // keeps its own name and gets no computer name.
        [Fact]
        public void SelectedConnectionsSettingsBecomeTheDefaultOfItsType()
        {
            var store = new RoyalStore("tester", string.Empty, Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2);
            store.CreateNewDocument(true);
            store.VerifyApplicationDocument();
            EventHub.Hub.Store = store;
            var ssh = (RoyalSSHConnection)store.CreateNewRoyalObjectByName("RoyalSSHConnection");
            ssh.Name = "Box";
            store.CreateNewDocument().Add(ssh, Guid.Empty);
            ssh.URI = "127.0.0.1";
            ssh.Port = 2222;
            string defaultName = store.DefaultRoyalSSHConnection.Name;

            typeof(MainWindow).GetMethod("OnEditCommand", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(TaskMenuTests.MenuWindow(), new object[]
            {
                null, new EditCommandEventArgs { Command = EditCommand.SetAsDefaultSetting, ObjectsToEdit = new List<RoyalBase> { ssh } }
            });

            Assert.Equal(2222, store.DefaultRoyalSSHConnection.Port);
            Assert.Equal(defaultName, store.DefaultRoyalSSHConnection.Name);
            Assert.Equal(string.Empty, store.DefaultRoyalSSHConnection.URI);
        }
    }
}
