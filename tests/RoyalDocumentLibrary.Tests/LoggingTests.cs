/*
 * Tests the logging stores and the file system management module. Entries added through the
 * compound store reach its event subscribers and its child stores, and the compound and console
 * stores each filter entries by their own level. The file store's save and new-file modes decide
 * when entries reach disk and when logging moves on to a new file. Each test gets its own
 * temporary folder, which Dispose deletes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace RoyalDocumentLibrary.Tests
{
    public class LoggingTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test writes into its own uniquely
        /// named folder.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "log-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // Some tests never create the folder, so it is deleted only if it exists.
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
        }

        [Fact]
        public void EntryAddedThroughCompoundStoreReachesSubscribersAndStores()
        {
            // The assertion below expects this newly built compound store to be the one that
            // Instance returns, so entries added through Instance reach this log.
            var log = new RoyalLogStoreCompound { LoggingLevel = RoyalLogEntry.Severities.Verbose };
            var direct = new RoyalLogStoreDirectFile { LogFilePath = dir, LogFileName = "trace.rtsl" };
            // The folder is created before any entry is added so the direct file store has
            // somewhere to write.
            Directory.CreateDirectory(dir);
            log.LogStores.Add(direct);
            var seen = new List<RoyalLogEntry>();
            log.LogEntryAdded += (s, e) => seen.Add(e.AddedLogEntry);

            // This overload takes the message first, then severity, action and details, unlike the
            // severity-first Add used in the later tests.
            RoyalLogStoreCompound.Instance.Add("Import failed", RoyalLogEntry.Severities.Error, "RDPImportManager", "details");

            Assert.Same(log, RoyalLogStoreCompound.Instance);
            Assert.Equal("Import failed", seen.Single().Message);
            Assert.Equal("RDPImportManager", seen.Single().Action);
            Assert.Contains("Import failed", File.ReadAllText(Path.Combine(dir, "trace.rtsl")));
        }

        [Fact]
        public void EntriesBelowTheSetLevelAreDropped()
        {
            // The assertions fix the expected outcome: of the three entries only Debug is withheld
            // from subscribers, and the console store prints the Information entry but not the
            // Warning one.
            var log = new RoyalLogStoreCompound { LoggingLevel = RoyalLogEntry.Severities.Error };
            var console = new RoyalLogStoreConsole(false) { LoggingLevel = RoyalLogEntry.Severities.Information };
            log.LogStores.Add(console);
            var seen = new List<RoyalLogEntry.Severities>();
            log.LogEntryAdded += (s, e) => seen.Add(e.AddedLogEntry.Severity);
            var output = new StringWriter();
            var old = Console.Out;
            // Console output is captured so it can be checked, and the finally block restores the
            // real writer even if an Add throws.
            Console.SetOut(output);
            try
            {
                log.Add(RoyalLogEntry.Severities.Debug, "Application", "debug", "");
                log.Add(RoyalLogEntry.Severities.Warning, "Application", "warning", "");
                log.Add(RoyalLogEntry.Severities.Information, "Application", "info", "");
            }
            finally
            {
                Console.SetOut(old);
            }

            Assert.Equal(new[] { RoyalLogEntry.Severities.Warning, RoyalLogEntry.Severities.Information }, seen.ToArray());
            Assert.DoesNotContain("warning", output.ToString());
            Assert.Contains("info", output.ToString());
        }

        [Fact]
        public void FileStoreOverwritesTheNamedFileOnExit()
        {
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "DradaVikLog.rtsl");
            File.WriteAllText(file, "old run" + Environment.NewLine);
            // OnExit with NewFileMode Never keeps entries in memory until Save and then writes
            // them into the one named file.
            var store = new RoyalLogStoreFile { SaveToFileMode = LoggingMode.OnExit, NewFileMode = LoggingMode.Never, LogFilePath = dir, LogFileName = "DradaVikLog.rtsl" };

            store.Add(RoyalLogEntry.Severities.Error, "File", "first", "");
            store.Add(RoyalLogEntry.Severities.Warning, "File", "second", "");
            // Adding entries has not touched the disk yet.
            Assert.Equal("old run", File.ReadAllLines(file).Single());
            store.Save(true);

            var lines = File.ReadAllLines(file);
            // Only two lines remain, so Save replaced the old contents rather than appending to
            // them.
            Assert.Equal(2, lines.Length);
            Assert.Contains("first", lines[0]);
            Assert.Contains("second", lines[1]);
        }

        [Fact]
        public void FileStoreSavesAfterThresholdAndRollsToNewFiles()
        {
            // A save threshold of one entry writes after every Add, and a new-file threshold of
            // two moves entry 3 into a second file. The folder is never created here, so the store
            // must create it.
            var store = new RoyalLogStoreFile
            {
                SaveToFileMode = LoggingMode.OnExitOrThreshold, SaveToFileTreshhold = 1, SaveToFileUnit = LoggingUnit.LogEntries,
                NewFileMode = LoggingMode.OnExitOrThreshold, NewFileTreshhold = 2, NewFileUnit = LoggingUnit.LogEntries,
                LogFilePath = dir, LogFileName = "DradaVikLog.rtsl"
            };

            for (int i = 1; i <= 3; i++)
                store.Add(RoyalLogEntry.Severities.Error, "File", "entry " + i, "");

            // Sorting by name puts the earlier file first.
            var files = Directory.GetFiles(dir, "DradaVikLog_*.rtsl").OrderBy(f => f).ToArray();
            Assert.Equal(2, files.Length);
            Assert.Equal(2, File.ReadAllLines(files[0]).Length);
            Assert.Contains("entry 3", File.ReadAllText(files[1]));
        }
    }
}
