/*
 * Rebuilds the shared log and security settings from the options store plus any registry policy
 * overrides, writes each resolved report to the log at debug severity, and then raises the
 * policy-changed event. Both properties stay null until Refresh first runs.
 */
using static gallelia.DradaVik.Events.EventHub;
using Microsoft.Win32;
using RoyalDocumentLibrary;

namespace gallelia.DradaVik.GroupPolicySupport
{
    public static class GroupPolicyHandler
    {
        public static LogSettings EffectiveLogSettings { get; set; } = null;
        public static SecuritySettings EffectiveSecuritySettings { get; set; } = null;

        public static void Refresh()
        {
            EffectiveLogSettings = new LogSettings(Hub.Store.Options);
            Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Debug, "Group Policy", "Log settings verified.", EffectiveLogSettings.ToString(), null);

            EffectiveSecuritySettings = new SecuritySettings();
            Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Debug, "Group Policy", "Security settings verified.", EffectiveSecuritySettings.ToString(), null);

            // Raised last, so handlers already see both new settings objects assigned.
            Hub.RaisePolicySettingsChangedDefault();
        }
    }
}
