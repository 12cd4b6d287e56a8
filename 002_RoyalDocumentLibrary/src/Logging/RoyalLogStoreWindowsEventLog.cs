using System;
using System.Diagnostics;

namespace RoyalDocumentLibrary
{
    /// <summary>
    /// Writes entries to the Windows event log "DradaVik", the text laid out by EventLogTemplate
    /// ($Name$ tokens for the entry's fields, {0} for a line break). It writes only on Windows;
    /// creating the event source needs one run as administrator, and until then nothing is written.
    /// </summary>
    public class RoyalLogStoreWindowsEventLog : RoyalLogStoreBase
    {
        private const string LogName = "DradaVik";

        public string EventLogTemplate { get; set; }

        protected override void Write(RoyalLogEntry logEntry)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return;
            }
            try
            {
                if (!EventLog.SourceExists(LogName))
                {
                    EventLog.CreateEventSource(LogName, LogName);
                }
                EventLog.WriteEntry(LogName, FormatEntry(logEntry),
                    logEntry.Severity == RoyalLogEntry.Severities.Error ? EventLogEntryType.Error
                    : logEntry.Severity == RoyalLogEntry.Severities.Warning ? EventLogEntryType.Warning : EventLogEntryType.Information);
            }
            catch (Exception)
            {
                // no event source and no right to create it
            }
        }

        private string FormatEntry(RoyalLogEntry e)
        {
            return (EventLogTemplate ?? "$Message$").Replace("{0}", Environment.NewLine)
                .Replace("$Message$", e.Message).Replace("$Details$", e.Details).Replace("$Action$", e.Action)
                .Replace("$LocalUser$", e.LocalUser).Replace("$LocalHost$", e.LocalHost)
                .Replace("$RemoteUser$", e.RemoteUser).Replace("$RemoteURI$", e.RemoteURI)
                .Replace("$ObjectID$", e.ObjectID).Replace("$ObjectDisplayName$", e.ObjectDisplayName).Replace("$ObjectType$", e.ObjectType)
                .Replace("$PluginID$", e.PluginID).Replace("$PluginName$", e.PluginName).Replace("$PluginVersion$", e.PluginVersion);
        }
    }
}
