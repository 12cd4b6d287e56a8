using AxMSTSCLib;

namespace gallelia.DradaVik.Plugins.RemoteDesktop
{
    /// <summary>
    /// The Remote Desktop client control for each client generation that
    /// RemoteDesktopConnectionClient probes for: RdpClientLegacy (AdvancedSettings2), RdpClient6
    /// (AdvancedSettings7), RdpClient7 (AdvancedSettings8), RdpClient8 and RdpClient9
    /// (AdvancedSettings9, Reconnect, SendRemoteAction).
    /// </summary>
    public class RdpClientLegacy : AxMsTscAxNotSafeForScripting
    {
    }

    public class RdpClient6 : AxMsRdpClient6NotSafeForScripting
    {
    }

    public class RdpClient7 : AxMsRdpClient7NotSafeForScripting
    {
    }

    public class RdpClient8 : AxMsRdpClient8NotSafeForScripting
    {
    }

    public class RdpClient9 : AxMsRdpClient9NotSafeForScripting
    {
    }
}
