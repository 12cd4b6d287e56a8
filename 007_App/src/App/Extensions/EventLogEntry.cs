using System;

namespace App.Extensions
{
    /// <summary>
    /// One entry of a Windows event log as the event log grid shows it in its details panel.
    /// </summary>
    public class EventLogEntry
    {
        public uint Index { get; set; }

        public string Log { get; set; }

        public string Source { get; set; }

        public uint EventID { get; set; }

        public string TaskCategory { get; set; }

        /// <summary>
        /// The level as the event entry type name (Error, Warning, Information, ...).
        /// </summary>
        public string LevelAsEntryType { get; set; }

        public string User { get; set; }

        public DateTime Logged { get; set; }

        public string Computer { get; set; }

        public string Message { get; set; }

        public string[] InsertionStrings { get; set; }
    }
}
