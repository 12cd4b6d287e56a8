using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace DradaVik.Tests
{
    public class StartTests
    {
        // Starts the program the way dradavik.sh does and waits on the test's X display for the
        // Getting Started panel, which the main window adds at the end of OnShown: a start that
        // hangs on its way there has the main window and its navigation panel, but not this.
        [Fact]
        public void ProgramStartsAndShowsItsMainWindow()
        {
            string home = Path.Combine(Path.GetTempPath(), "dradavik-start-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DradaVik.exe") + "\"")
            {
                UseShellExecute = false,
                WorkingDirectory = home,
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            start.EnvironmentVariables["TEMP"] = home;
            start.EnvironmentVariables["APPDATA"] = home;
            using (Process program = Process.Start(start))
            {
                try
                {
                    bool shown = false;
                    for (int i = 0; i < 120 && !shown && !program.HasExited; i++)
                    {
                        Thread.Sleep(1000);
                        shown = Windows().Contains("\"Getting Started\"");
                    }
                    Assert.True(shown, "no main window; exited: " + program.HasExited);
                }
                finally
                {
                    if (!program.HasExited)
                    {
                        program.Kill();
                    }
                }
            }
        }

        static string Windows()
        {
            var list = new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process xwininfo = Process.Start(list))
            {
                string text = xwininfo.StandardOutput.ReadToEnd();
                xwininfo.WaitForExit();
                return text;
            }
        }
    }
}
