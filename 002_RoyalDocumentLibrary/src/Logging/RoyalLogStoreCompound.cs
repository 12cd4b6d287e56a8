using System;
using System.Collections.Generic;

namespace RoyalDocumentLibrary
{
    /// <summary>
    /// The application's log: keeps each entry at or below its LoggingLevel, raises LogEntryAdded
    /// for it and hands it on to each of its LogStores. The last one created is Instance.
    /// </summary>
    public class RoyalLogStoreCompound : RoyalLogStoreBase
    {
        private static RoyalLogStoreCompound instance;

        private readonly List<RoyalLogEntry> entries = new List<RoyalLogEntry>();

        public RoyalLogStoreCompound()
        {
            LogStores = new RoyalLogStoreCollection();
            instance = this;
        }

        public static RoyalLogStoreCompound Instance
        {
            get { return instance ?? new RoyalLogStoreCompound(); }
        }

        public RoyalLogStoreCollection LogStores { get; private set; }

        public event EventHandler<RoyalLogEntryAddedEventArgs> LogEntryAdded;

        /// <summary>
        /// The entries written to this log so far, oldest first.
        /// </summary>
        public RoyalLogEntry[] GetEntries()
        {
            lock (entries)
            {
                return entries.ToArray();
            }
        }

        protected override void Write(RoyalLogEntry logEntry)
        {
            lock (entries)
            {
                entries.Add(logEntry);
            }
            EventHandler<RoyalLogEntryAddedEventArgs> handler = LogEntryAdded;
            if (handler != null)
            {
                handler(this, new RoyalLogEntryAddedEventArgs(logEntry));
            }
            foreach (RoyalLogStoreBase store in LogStores.ToArray())
            {
                store.Add(logEntry, null);
            }
        }
    }
}
