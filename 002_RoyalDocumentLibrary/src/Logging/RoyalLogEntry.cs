using System;

namespace RoyalDocumentLibrary
{
    /// <summary>
    /// One log entry: what happened, to which object, on which machine and how severe it is.
    /// </summary>
    public class RoyalLogEntry
    {
        /// <summary>
        /// Severity levels in the order of the logging level combo boxes (0 Activity .. 5 Verbose).
        /// A store keeps an entry when its severity value is at or below the store's level.
        /// </summary>
        public enum Severities
        {
            Activity = 0,
            Information = 1,
            Warning = 2,
            Error = 3,
            Debug = 4,
            Verbose = 5,
            Info = Information,
            SEVERITY_INFORMATION = Information,
            MEDIUM = Warning,
            Fatal = Error,
            SEVERITY_ERROR = Error,
            Trace = Verbose
        }

        public RoyalLogEntry()
        {
            TimeStamp = DateTime.Now;
        }

        public DateTime TimeStamp { get; set; }
        public Severities Severity { get; set; }
        public string Action { get; set; }
        public string Message { get; set; }
        public string Details { get; set; }
        public string ObjectID { get; set; }
        public string ObjectType { get; set; }
        public string ObjectDisplayName { get; set; }
        public string RemoteURI { get; set; }
        public string RemoteUser { get; set; }
        public string LocalHost { get; set; }
        public string LocalUser { get; set; }
        public string PluginID { get; set; }
        public string PluginName { get; set; }
        public string PluginVersion { get; set; }
        public string CustomField1 { get; set; }
        public string CustomField2 { get; set; }
        public string CustomField3 { get; set; }
        public string CustomField4 { get; set; }
        public string CustomField5 { get; set; }
        public string CustomField6 { get; set; }
        public string CustomField7 { get; set; }
        public string CustomField8 { get; set; }
        public string CustomField9 { get; set; }
        public string CustomField10 { get; set; }

        /// <summary>
        /// The message, followed by the details on the next line when there are any.
        /// </summary>
        public string DisplayMessage
        {
            get { return string.IsNullOrEmpty(Details) ? Message : Message + Environment.NewLine + Details; }
        }

        private static readonly string[] SeverityNames = { "Activity", "Information", "Warning", "Error", "Debug", "Verbose" };

        /// <summary>
        /// The severity's name; Severity.ToString() may give one of its aliases.
        /// </summary>
        public string SeverityName
        {
            get { return SeverityNames[(int)Severity]; }
        }

        /// <summary>
        /// One line for text logs: time stamp, severity, action, message and details, tab separated.
        /// </summary>
        public override string ToString()
        {
            return string.Join("\t", TimeStamp.ToString("yyyy-MM-dd HH:mm:ss.fff"), SeverityName, Action, Message,
                (Details ?? string.Empty).Replace(Environment.NewLine, " | "));
        }
    }
}
