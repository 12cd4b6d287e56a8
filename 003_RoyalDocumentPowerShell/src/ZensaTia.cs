/*
 * Values for Get-RoyalObject's -Type filter. Each name other than None is compared exactly with an
 * object's runtime class name.
 */
namespace RoyalDocument.PowerShell {

    public enum ZensaTia
    {
        /// <summary>
        /// None is 0, the value Type has when it is unbound.
        /// </summary>
        None = 0,
        RoyalCredential = 1,
        RoyalFolder,
        RoyalRDSConnection,
        RoyalWebConnection,
        MiviToConnection,
        RoyalHyperVConnection,
        RoyalManagementEndpoint,
        RoyalPerformanceConnection,
        RoyalSSHConnection,
        RoyalTerminalServicesConnection,
        RoyalVNCConnection,
        RoyalWindowsEventsConnection,
        RoyalWindowsProcessesConnection,
        RoyalWindowsServicesConnection
    }
}
