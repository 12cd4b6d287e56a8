using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace DradaVik.Tests
{
    public class StartTests
    {
        // Starts the program the way dradavik.sh does and waits for its main window (the one with
        // the navigation panel; the splash screen has the program's title too) on the test's X
        // display.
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
                        shown = Windows().Contains("\"Navigation\"");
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
