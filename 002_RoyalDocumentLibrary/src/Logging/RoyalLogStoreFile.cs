using System;
using System.Collections.Generic;
using System.IO;

namespace RoyalDocumentLibrary
{
    /// <summary>
    /// The internal log: keeps entries in memory and saves them to LogFilePath\LogFileName as
    /// SaveToFileMode says (never, on exit, or on exit and after a threshold). NewFileMode decides
    /// whether each save goes on in the same file (overwritten once per run), in a new file per
    /// run, or also in a new file after a threshold; new files get the run's start time and a
    /// number in their name. Thresholds are checked when entries arrive.
    /// </summary>
    public class RoyalLogStoreFile : RoyalLogStoreBase
    {
        private readonly List<RoyalLogEntry> pending = new List<RoyalLogEntry>();
        private readonly DateTime runStarted = DateTime.Now;
        private DateTime lastSave = DateTime.Now;
        private DateTime fileStarted = DateTime.Now;
        private string currentFile;
        private int entriesInFile;
        private int fileCount;

        public LoggingMode SaveToFileMode { get; set; }
        public int SaveToFileTreshhold { get; set; }
        public LoggingUnit SaveToFileUnit { get; set; }
        public LoggingMode NewFileMode { get; set; }
        public int NewFileTreshhold { get; set; }
        public LoggingUnit NewFileUnit { get; set; }
        public string LogFilePath { get; set; }
        public string LogFileName { get; set; }

        protected override void Write(RoyalLogEntry logEntry)
        {
            lock (pending)
            {
                pending.Add(logEntry);
                if (SaveToFileMode == LoggingMode.OnExitOrThreshold && IsReached(SaveToFileTreshhold, SaveToFileUnit, pending.Count, lastSave))
                {
                    try
                    {
                        Save(false);
                    }
                    catch (Exception)
                    {
                        // the entries stay pending and go out with the next save
                    }
                }
            }
        }

        /// <summary>
        /// Writes the pending entries to the current file. After an exit save, or once the new-file
        /// threshold is reached, the next save starts a new file (unless NewFileMode is Never).
        /// </summary>
        public void Save(bool exiting)
        {
            lock (pending)
            {
                if (SaveToFileMode == LoggingMode.Never)
                {
                    return;
                }
                bool newFile = currentFile == null;
                if (newFile)
                {
                    string folder = Environment.ExpandEnvironmentVariables(LogFilePath ?? string.Empty);
                    string name = NewFileMode == LoggingMode.Never ? LogFileName : string.Format("{0}_{1:yyyyMMdd_HHmmss}_{2}{3}",
                        Path.GetFileNameWithoutExtension(LogFileName), runStarted, ++fileCount, Path.GetExtension(LogFileName));
                    Directory.CreateDirectory(Path.GetFullPath(folder.Length == 0 ? "." : folder));
                    currentFile = Path.Combine(folder, name);
                    fileStarted = DateTime.Now;
                    entriesInFile = 0;
                }
                using (StreamWriter writer = new StreamWriter(currentFile, !newFile))
                {
                    foreach (RoyalLogEntry entry in pending)
                    {
                        writer.WriteLine(entry.ToString());
                    }
                }
                entriesInFile += pending.Count;
                pending.Clear();
                lastSave = DateTime.Now;
                if ((exiting && NewFileMode != LoggingMode.Never) || (NewFileMode == LoggingMode.OnExitOrThreshold && IsReached(NewFileTreshhold, NewFileUnit, entriesInFile, fileStarted)))
                {
                    currentFile = null;
                }
            }
        }

        private static bool IsReached(int threshold, LoggingUnit unit, int entries, DateTime since)
        {
            return unit == LoggingUnit.LogEntries ? entries >= threshold : (DateTime.Now - since).TotalMinutes >= threshold;
        }
    }
}
