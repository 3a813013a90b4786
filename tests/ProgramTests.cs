using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The built MoneyManager.exe, started as a user starts it.
    /// </summary>
    public class ProgramTests
    {
        static readonly string ExeDir = AppDomain.CurrentDomain.BaseDirectory;

        static Process Start()
        {
            return Process.Start(new ProcessStartInfo("mono", "MoneyManager.exe") { UseShellExecute = false, WorkingDirectory = ExeDir });
        }

        /// <summary>
        /// Waits until a top-level window has this title, as xwininfo lists the display's windows.
        /// </summary>
        static bool WindowAppears(string title)
        {
            for (int tries = 0; tries < 100; tries++)
            {
                var info = new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
                info.EnvironmentVariables["LC_ALL"] = "C.UTF-8";
                using (Process xwininfo = Process.Start(info))
                {
                    if (xwininfo.StandardOutput.ReadToEnd().Contains("\"" + title + "\"")) return true;
                }
                Thread.Sleep(300);
            }
            return false;
        }

        [Fact]
        public void BuiltExe_StartsOnThePerUserFolder()
        {
            string userDir = Path.Combine(ExeDir, Environment.UserName);
            Process program = Start();
            try
            {
                // Its message that config.xml is missing, in the per-user folder it has just made.
                Assert.True(WindowAppears("お小遣い帳"));
                Assert.True(Directory.Exists(userDir));
            }
            finally
            {
                program.Kill();
                Directory.Delete(userDir, true);
            }
        }
    }
}
