/*
 * Console sink that the base class calls through Write, printing each entry's ToString on its own
 * line.
 */
using System;

namespace RoyalDocumentLibrary
{
    /// <summary>
    /// Writes entries to the console, colored by severity when UseColors is set.
    /// </summary>
    public class RoyalLogStoreConsole : RoyalLogStoreBase
    {
        public RoyalLogStoreConsole(bool useColors)
        {
            UseColors = useColors;
        }

        public bool UseColors { get; set; }

        protected override void Write(RoyalLogEntry logEntry)
        {
            // Holding Console.Out keeps color change, line and reset together when entries arrive
            // from several threads.
            lock (Console.Out)
            {
                if (UseColors)
                {
                    // Other severities are gray when at or above Debug in enum order, else white.
                    Console.ForegroundColor = logEntry.Severity == RoyalLogEntry.Severities.Error ? ConsoleColor.Red
                        : logEntry.Severity == RoyalLogEntry.Severities.Warning ? ConsoleColor.Yellow
                        : logEntry.Severity >= RoyalLogEntry.Severities.Debug ? ConsoleColor.Gray : ConsoleColor.White;
                }
                Console.WriteLine(logEntry.ToString());
                if (UseColors)
                {
                    // Restores the default colors so later output is not left tinted.
                    Console.ResetColor();
                }
            }
        }
    }
}
