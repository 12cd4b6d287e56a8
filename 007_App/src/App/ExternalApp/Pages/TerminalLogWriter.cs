using System;
using System.IO;
using Rebex;

namespace App.ExternalApp.Pages
{
    /// <summary>
    /// Writes the SSH, Telnet or serial log of a terminal connection to a file, one entry a line.
    /// </summary>
    internal class TerminalLogWriter : LogWriterBase
    {
        private readonly object writerLock = new object();
        private StreamWriter writer;

        public TerminalLogWriter(string path, LogLevel level)
        {
            Level = level;
            writer = new StreamWriter(path, true) { AutoFlush = true };
        }

        protected override void WriteMessage(string message)
        {
            lock (writerLock)
            {
                if (writer != null)
                {
                    writer.WriteLine(message);
                }
            }
        }

        public override void Close()
        {
            lock (writerLock)
            {
                if (writer != null)
                {
                    writer.Dispose();
                    writer = null;
                }
            }
        }
    }
}
