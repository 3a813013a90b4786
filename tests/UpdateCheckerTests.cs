/*
 * Runs MoneyManager's update check against a local Python HTTP server that reports a chosen
 * version, and records which dialogs it opens. The server is reached by making it the default web
 * proxy, and Ui.Modal answers any question that appears.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MoneyManager;
using TorvaTix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// UpdateCheck as MoneyManager calls it, its request routed to the update site's stand-in.
    /// </summary>
    public class UpdateCheckerTests
    {
        static void Serve(string version, Action check)
        {
            // Port 0 lets the system pick a free port, which is then released so the script can
            // bind it.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            var site = Process.Start(new ProcessStartInfo("python3", "update_site.py " + port + " " + version) { UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
            IWebProxy before = WebRequest.DefaultWebProxy;
            try
            {
                // Polls up to 100 times, 50 ms apart (about 5 s), until the server accepts
                // connections.
                for (int tries = 0; !Connects(port) && tries < 100; tries++) Thread.Sleep(50);
                // Requests that use the default proxy reach the local server, whatever host they
                // name.
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
                check();
            }
            finally
            {
                // Restores the proxy and stops the server even if the check throws.
                WebRequest.DefaultWebProxy = before;
                site.Kill();
            }
        }

        static bool Connects(int port)
        {
            try
            {
                using (new TcpClient("127.0.0.1", port)) return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        static void Check()
        {
            UpdateChecker.UpdateCheck("MM", typeof(MMMainForm).Assembly);
        }

        [Fact]
        public void AsksOnlyWhenTheSiteHasANewerVersion()
        {
            Version own = typeof(MMMainForm).Assembly.GetName().Version;
            Serve(new Version(own.Major, own.Minor + 1, 0, 0).ToString(), () =>
            {
                var said = Ui.Modal(Check, Ui.Reply(System.Windows.Forms.DialogResult.No));
                // Exactly one dialog opens, and its message names the next minor version.
                Assert.StartsWith("新しいバージョン(v" + own.Major + "." + (own.Minor + 1), Assert.Single(said));
            });
            // A version equal to the running assembly's, or one that cannot be parsed, opens no
            // dialog.
            Serve(own.ToString(), () => Assert.Empty(Ui.Modal(Check)));
            Serve("unknown", () => Assert.Empty(Ui.Modal(Check)));
        }
    }
}
