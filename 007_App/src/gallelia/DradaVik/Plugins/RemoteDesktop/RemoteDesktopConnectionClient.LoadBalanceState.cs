using System.Windows.Forms;
using AxMSTSCLib;
using MSTSCLib;
using UiHelpers;

namespace gallelia.DradaVik.Plugins.RemoteDesktop
{
    public partial class RemoteDesktopConnectionClient
    {
        private sealed partial class LoadBalanceState
        {
            /// <summary>
            /// Builds the client control of the detected version into the client panel, hooks its
            /// events and applies the connection's settings and credentials. Runs inside
            /// TemporaryAction (see ConfigureClient).
            /// </summary>
            public void method_0()
            {
                AxRdpClient client;
                IMsRdpClientAdvancedSettings settings;
                switch (RemoteDesktopPlugin.WindowsMajorVersion)
                {
                    case 6:
                        owner.rdpClient6 = new RdpClient6();
                        client = owner.rdpClient6;
                        settings = owner.rdpClient6.AdvancedSettings7;
                        break;
                    case 7:
                        owner.rdpClient7 = new RdpClient7();
                        client = owner.rdpClient7;
                        settings = owner.rdpClient7.AdvancedSettings8;
                        break;
                    case 8:
                        owner.rdpClient8 = new RdpClient8();
                        client = owner.rdpClient8;
                        settings = owner.rdpClient8.AdvancedSettings9;
                        break;
                    case 9:
                        owner.rdpClient9 = new RdpClient9();
                        client = owner.rdpClient9;
                        settings = owner.rdpClient9.AdvancedSettings9;
                        break;
                    default:
                        owner.rdpClientLegacy = new RdpClientLegacy();
                        client = owner.rdpClientLegacy;
                        settings = owner.rdpClientLegacy.AdvancedSettings2;
                        break;
                }
                client.Dock = DockStyle.Fill;
                owner.PanelControlClient.Controls.Add(client);
                client.OnConnected += owner.OnRdpConnected;
                client.OnDisconnected += owner.OnRdpDisconnected;
                client.OnRequestContainerMinimize += owner.OnRdpRequestContainerMinimize;
                client.OnRequestGoFullScreen += owner.OnRdpRequestGoFullScreen;
                client.OnRequestLeaveFullScreen += owner.OnRdpRequestLeaveFullScreen;
                client.OnConfirmClose += owner.OnRdpConfirmClose;

                settings.SmartSizing = owner.RDSConnection.SmartSizing;
                settings.PinConnectionBar = owner.RDSConnection.PinConnectionBar;
                IMsRdpClientAdvancedSettings6 settings6 = settings as IMsRdpClientAdvancedSettings6;
                if (settings6 != null)
                {
                    settings6.ConnectToAdministerServer = owner.ConnectToConsole || owner.RDSConnection.ConnectToAdministerOrConsole;
                    // A retry after reason 2825 turns CredSSP on itself (see HandleDisconnect).
                    settings6.EnableCredSspSupport = isRetry || owner.RDSConnection.NetworkLevelAuthentication;
                }
                owner.ApplyCredentials(owner.ConnectWithAutoLogon || RemoteDesktopPlugin.RemoteDesktopSettings.AutomaticLogon);
            }
        }
    }
}
