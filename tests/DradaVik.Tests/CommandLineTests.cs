/*
 * Runs the built program under mono as a separate process, passing it a saved document and a
 * /name: switch. A loopback TCP listener shows whether the program connected. The test builds and
 * saves the document itself and points the program's TEMP and APPDATA at a fresh folder. It then
 * waits up to two minutes for a pending connection and kills the program if it is still running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using RoyalDocumentLibrary;
using Xunit;

namespace DradaVik.Tests
{
    public class CommandLineTests
    {
        // A saved document with a Telnet connection to a listener of the test is given to the program
        // by its absolute path, with /name: naming the connection. The listener is reached only when
        // the document was opened at start and the connection was found in it.
        [Fact]
        public void DocumentGivenOnTheCommandLineOpensAndItsConnectionIsFoundByName()
        {
            // A new folder per run keeps the program's settings and temporary files apart from
            // those of other runs.
            string home = Path.Combine(Path.GetTempPath(), "dradavik-cmdline-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var store = new RoyalStore("tester", string.Empty, Platforms.Windows, new RoyalSecurityInterfaceLegacy(), new RoyalSecurityInterface(), 2);
            RoyalDocument doc = store.CreateNewDocument();
            doc.Name = "CmdLineDoc";
            // The Telnet entry is an SSH connection object, switched to telnet with
            // SetConnectionType after it has been added to the document.
            var telnet = (RoyalSSHConnection)store.CreateNewRoyalObjectByName("RoyalSSHConnection");
            telnet.Name = "CmdLineBox";
            doc.Add(telnet, Guid.Empty);
            telnet.SetConnectionType("telnet", "Telnet");
            telnet.URI = "127.0.0.1";
            // The connection targets exactly the port the listener got from port 0.
            telnet.Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            string file = Path.Combine(home, "CmdLineDoc.rtsz");
            store.SaveDocument(doc, file);

            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DradaVik.exe") + "\" \"" + file + "\" /name:CmdLineBox")
            {
                UseShellExecute = false,
                WorkingDirectory = home,
            };
            // MONO_IOMAP=all makes mono tolerate differences in path case and separators.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            start.EnvironmentVariables["TEMP"] = home;
            start.EnvironmentVariables["APPDATA"] = home;
            using (Process program = Process.Start(start))
            {
                try
                {
                    // Polls once a second for at most 120 seconds, stopping early once a
                    // connection is waiting or the program has quit.
                    for (int i = 0; i < 120 && !listener.Pending() && !program.HasExited; i++)
                    {
                        Thread.Sleep(1000);
                    }
                    // The message tells a program that exited apart from one that kept running but
                    // never connected.
                    Assert.True(listener.Pending(), "no connection; exited: " + program.HasExited);
                }
                finally
                {
                    listener.Stop();
                    // Only a program still running is killed, so it cannot outlive the test.
                    if (!program.HasExited)
                    {
                        program.Kill();
                    }
                }
            }
        }
    }
}
