using System;
using System.IO;

namespace RoyalDocumentLibrary
{
    /// <summary>
    /// The trace file: each entry is appended to LogFilePath\LogFileName as it arrives.
    /// </summary>
    public class RoyalLogStoreDirectFile : RoyalLogStoreBase
    {
        private readonly object sync = new object();

        public RoyalLogStoreDirectFile()
        {
            LoggingLevel = RoyalLogEntry.Severities.Verbose;
        }

        public string LogFilePath { get; set; }
        public string LogFileName { get; set; }

        protected override void Write(RoyalLogEntry logEntry)
        {
            lock (sync)
            {
                try
                {
                    File.AppendAllText(Path.Combine(Environment.ExpandEnvironmentVariables(LogFilePath ?? string.Empty), LogFileName),
                        logEntry.ToString() + Environment.NewLine);
                }
                catch (Exception)
                {
                    // a trace file that cannot be written is skipped
                }
            }
        }
    }
}
