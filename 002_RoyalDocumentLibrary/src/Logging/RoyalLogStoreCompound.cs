using System;

namespace RoyalDocumentLibrary
{
    /// <summary>
    /// The application's log: raises LogEntryAdded for each entry at or below its LoggingLevel and
    /// hands the entry on to each of its LogStores. The last one created is Instance.
    /// </summary>
    public class RoyalLogStoreCompound : RoyalLogStoreBase
    {
        private static RoyalLogStoreCompound instance;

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

        protected override void Write(RoyalLogEntry logEntry)
        {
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
