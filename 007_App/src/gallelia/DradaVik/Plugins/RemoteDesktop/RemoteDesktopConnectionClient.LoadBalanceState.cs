/*
 * Builds the RDP client control for one connection attempt of the nested LoadBalanceState class,
 * using the state's isRetry and loadBalanceInfo fields together with its owner's connection,
 * client panel and event handlers. RemoteDesktopPlugin.WindowsMajorVersion picks one of five
 * client wrappers, which is stored in the matching owner field, docked and wired to the owner. The
 * settings then go through newer and newer interfaces, each reached by an "as" cast, so a client
 * whose objects lack an interface skips those settings and keeps its own defaults. The last step
 * hands off to owner.ApplyCredentials.
 */
using System;
using System.Windows.Forms;
using AxMSTSCLib;
using MSTSCLib;
using RoyalDocumentLibrary;
using UiHelpers;

namespace gallelia.DradaVik.Plugins.RemoteDesktop
{
    public partial class RemoteDesktopConnectionClient
    {
        private sealed partial class LoadBalanceState
        {
            /// <summary>
            /// Builds the client control of the detected version into the client panel, hooks its
            /// events and applies the connection's settings (server, port, desktop, redirection,
            /// input, program, gateway, load balancing) and credentials. Runs inside
            /// TemporaryAction (see ConfigureClient).
            /// </summary>
            public void BuildClient()
            {
                // Typed by the shared base class and interface so the rest of the method works for
                // every version. Versions 8 and 9 both use AdvancedSettings9.
                AxRdpClient client;
                IMsRdpClientAdvancedSettings settings;
                // Only the chosen owner field is assigned, and the other rdpClient fields keep
                // what they held. Any value outside 6 to 9, for example 10, falls to
                // RdpClientLegacy with AdvancedSettings2.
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
                // The owner's handlers are attached before any setting is applied, so they are in
                // place for every event the client raises.
                client.Dock = DockStyle.Fill;
                owner.PanelControlClient.Controls.Add(client);
                client.OnConnected += owner.OnRdpConnected;
                client.OnDisconnected += owner.OnRdpDisconnected;
                client.OnRequestContainerMinimize += owner.OnRdpRequestContainerMinimize;
                client.OnRequestGoFullScreen += owner.OnRdpRequestGoFullScreen;
                client.OnRequestLeaveFullScreen += owner.OnRdpRequestLeaveFullScreen;
                client.OnConfirmClose += owner.OnRdpConfirmClose;

                // These two are set on the base settings interface, so every client version gets
                // them.
                settings.SmartSizing = owner.RDSConnection.SmartSizing;
                settings.PinConnectionBar = owner.RDSConnection.PinConnectionBar;
                // When the settings object lacks IMsRdpClientAdvancedSettings6, the console and
                // CredSSP flags stay at the client's defaults.
                IMsRdpClientAdvancedSettings6 settings6 = settings as IMsRdpClientAdvancedSettings6;
                if (settings6 != null)
                {
                    // Either the owner's ConnectToConsole flag or the connection's own setting is
                    // enough to turn this on.
                    settings6.ConnectToAdministerServer = owner.ConnectToConsole || owner.RDSConnection.ConnectToAdministerOrConsole;
                    // A retry after reason 2825 turns CredSSP on itself (see HandleDisconnect).
                    settings6.EnableCredSspSupport = isRetry || owner.RDSConnection.NetworkLevelAuthentication;
                }
                RoyalRDSConnection connection = owner.RDSConnection;
                // The port is not part of the server value. It is set below only when
                // IMsRdpClientAdvancedSettings8 is available.
                client.Server = owner.Uri;
                // A size of 0 leaves the desktop at the size of the client area.
                if (owner.PreferredClientSize.Width > 0 && owner.PreferredClientSize.Height > 0)
                {
                    // For example, 1280 by 0 fails the test, so neither dimension is set.
                    client.DesktopWidth = owner.PreferredClientSize.Width;
                    client.DesktopHeight = owner.PreferredClientSize.Height;
                }
                client.ColorDepth = connection.ColorDepth;
                // The port, load balance info, redirection, input and shell settings need
                // IMsRdpClientAdvancedSettings8. Without it, all of these stay at the client's
                // defaults, the port included.
                IMsRdpClientAdvancedSettings8 settings8 = settings as IMsRdpClientAdvancedSettings8;
                if (settings8 != null)
                {
                    settings8.RDPPort = owner.Port;
                    // The loadBalanceInfo field of this state object.
                    settings8.LoadBalanceInfo = loadBalanceInfo;
                    settings8.RedirectDrives = connection.RedirectDrives;
                    settings8.RedirectPrinters = connection.RedirectPrinters;
                    settings8.RedirectPorts = connection.RedirectPorts;
                    settings8.RedirectSmartCards = connection.RedirectSmartCards;
                    settings8.RedirectClipboard = connection.RedirectClipboard;
                    settings8.RedirectDevices = connection.RedirectDevices;
                    settings8.RedirectPOSDevices = connection.RedirectPOSDevices;
                    settings8.AudioCaptureRedirectionMode = connection.AudioCaptureRedirectionMode;
                    // These three client properties take integers, so each boolean becomes 1 or 0.
                    settings8.AcceleratorPassthrough = connection.AcceleratorPassthrough ? 1 : 0;
                    settings8.EnableWindowsKey = connection.EnableWindowsKey ? 1 : 0;
                    settings8.MaximizeShell = connection.MaximizeShell ? 1 : 0;
                    // An empty layout leaves the client's own keyboard layout.
                    if (!string.IsNullOrWhiteSpace(connection.KeyboardLayoutStr))
                        settings8.KeyBoardLayoutStr = connection.KeyboardLayoutStr;
                }
                // StartProgram and WorkDir are the values ProgramPage writes to
                // RoyalRDSConnection. MaximizeShell from that page went through settings8 above.
                IMsRdpClientSecuredSettings secured = client.SecuredSettings as IMsRdpClientSecuredSettings;
                if (secured != null)
                {
                    secured.StartProgram = connection.StartProgram;
                    secured.WorkDir = connection.WorkDir;
                    secured.AudioRedirectionMode = connection.AudioRedirectionMode;
                }
                // The gateway is configured only when the transport settings support
                // IMsRdpClientTransportSettings2.
                IMsRdpClientTransportSettings2 transport = client.TransportSettings as IMsRdpClientTransportSettings2;
                if (transport != null)
                {
                    // The page's choices Never, Always and On demand are the client's usage methods
                    // 0, 1 and 2; 1 as profile usage makes the client take these explicit settings.
                    transport.GatewayUsageMethod = (uint)connection.GatewayUsageMethod;
                    transport.GatewayProfileUsageMethod = 1;
                    transport.GatewayHostname = connection.GatewayHostName;
                    // Logon methods: 0 ask, 1 this connection's credential, 2 smart card, 3 the
                    // page's user name and password, 4 an existing credential, 5 a credential name.
                    transport.GatewayCredsSource = connection.GatewayCredentialMode == 2 ? 1u : 0u;
                    // The credential stays null for modes 0 and 2 and for any unlisted value, so
                    // no gateway user name, domain or password is written then. Mode 2 relies only
                    // on the credential source of 1 set above.
                    CredentialInfo gatewayCredential = null;
                    switch (connection.GatewayCredentialMode)
                    {
                        case 1:
                            // Mode 1 reuses the credential the owner already resolved for the
                            // session.
                            gatewayCredential = owner.EffectiveCredential;
                            break;
                        case 3:
                            gatewayCredential = new CredentialInfo(connection.GatewayUserName, connection.GatewayPassword, string.Empty, string.Empty, Guid.Empty);
                            break;
                        case 4:
                            // Mode 4 looks the credential up by id in the connection's store,
                            // leaving out the trashcan. A missing id, or an object that is not a
                            // RoyalCredential, leaves the gateway fields unset.
                            RoyalCredential credential = connection.Store.GetObjectByID(connection.GatewayCredentialID, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
                            if (credential != null)
                                gatewayCredential = new CredentialInfo(credential);
                            break;
                        case 5:
                            // Mode 5 resolves the credential by the name held in
                            // GatewayCredentialName.
                            gatewayCredential = connection.GetEffectiveCredential(false, connection.GatewayCredentialName);
                            break;
                    }
                    if (gatewayCredential != null)
                    {
                        // The user and domain parts are both taken from the one stored user name
                        // string.
                        transport.GatewayUsername = CytaTro.Utils.StringExtensions.GetUsernameFromString(gatewayCredential.Username);
                        transport.GatewayDomain = CytaTro.Utils.StringExtensions.GetDomainFromString(gatewayCredential.Username);
                        transport.GatewayPassword = gatewayCredential.Password;
                    }
                }
                // This runs after every setting is applied. Automatic logon is used when either
                // the owner requests it or the plugin's AutomaticLogon setting is on.
                owner.ApplyCredentials(owner.ConnectWithAutoLogon || RemoteDesktopPlugin.RemoteDesktopSettings.AutomaticLogon);
            }
        }
    }
}
