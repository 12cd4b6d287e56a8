using System;
using System.Collections.Generic;

namespace RoyalDocumentLibrary
{
    /// <summary>
    /// A place log entries go to. A store takes an entry only while it is enabled and the entry's
    /// severity is at or below its LoggingLevel.
    /// </summary>
    public abstract class RoyalLogStoreBase
    {
        protected RoyalLogStoreBase()
        {
            Enabled = true;
            LoggingLevel = RoyalLogEntry.Severities.Error;
        }

        public bool Enabled { get; set; }
        public RoyalLogEntry.Severities LoggingLevel { get; set; }

        public bool IsLogLevelEnabled(RoyalLogEntry.Severities severity)
        {
            return Enabled && severity <= LoggingLevel;
        }

        /// <summary>
        /// Adds the entry if this store takes it; the exception's text is appended to the details.
        /// </summary>
        public void Add(RoyalLogEntry logEntry, Exception exception)
        {
            if (!IsLogLevelEnabled(logEntry.Severity))
            {
                return;
            }
            if (exception != null)
            {
                logEntry.Details = string.IsNullOrEmpty(logEntry.Details) ? exception.ToString() : logEntry.Details + Environment.NewLine + exception;
            }
            Write(logEntry);
        }

        public void Add(RoyalLogEntry.Severities severity, string action, string message, string details, Exception exception = null)
        {
            Add(new RoyalLogEntry { Severity = severity, Action = action, Message = message, Details = details }, exception);
        }

        public void Add(string message, RoyalLogEntry.Severities severity, string action, string details)
        {
            Add(severity, action, message, details);
        }

        public void Add(Exception exception)
        {
            Add(RoyalLogEntry.Severities.Error, "Application", exception.Message, string.Empty, exception);
        }

        protected abstract void Write(RoyalLogEntry logEntry);
    }

    /// <summary>
    /// The stores a compound store feeds.
    /// </summary>
    public class RoyalLogStoreCollection : List<RoyalLogStoreBase>
    {
        public T GetLogStore<T>() where T : RoyalLogStoreBase
        {
            foreach (RoyalLogStoreBase store in this)
            {
                if (store is T)
                {
                    return (T)store;
                }
            }
            return null;
        }
    }
}
