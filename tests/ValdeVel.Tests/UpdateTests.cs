using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using ValdeVel.Common;
using Xunit;

namespace ValdeVel.Tests
{
    /// <summary>
    /// The update check at start (softAutoUpdate.AutoUpdateMianLoad) against the update server
    /// stand-in, started here on a free loopback port; the program's HTTP clients reach it as their
    /// proxy, as the program's config file sets it. The check works in Application.StartupPath
    /// (the test output folder): its temp/ and log.txt there, and the current directory, which
    /// GlobalConst sets, are put back after each test.
    /// </summary>
    [Collection("Startup folder")]
    public class UpdateTests : IDisposable
    {
        private readonly string cwd = Directory.GetCurrentDirectory();
        private readonly string temp = Path.Combine(Application.StartupPath, "temp");
        private readonly string log = Path.Combine(Application.StartupPath, "log.txt");
        private readonly string keptLog;
        private readonly string setupName = (string)GlobalConst.getFilelist()[0];
        private readonly IWebProxy savedProxy = WebRequest.DefaultWebProxy;
        private Process server;

        public UpdateTests()
        {
            keptLog = File.Exists(log) ? File.ReadAllText(log) : null;
            if (Directory.Exists(temp)) Directory.Delete(temp, true);
        }

        public void Dispose()
        {
            WebRequest.DefaultWebProxy = savedProxy;
            if (server != null && !server.HasExited) { server.Kill(); server.WaitForExit(); }
            if (Directory.Exists(temp)) Directory.Delete(temp, true);
            if (keptLog != null) File.WriteAllText(log, keptLog); else File.Delete(log);
            Directory.SetCurrentDirectory(cwd);
        }

        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static string Script()
        {
            for (var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                string f = Path.Combine(d.FullName, "stubs", "UpdateServer", "update_server.py");
                if (File.Exists(f)) return f;
            }
            throw new FileNotFoundException("update_server.py");
        }

        /// <summary>Serves a folder offering <paramref name="version"/> and a setup file; returns the setup bytes.</summary>
        private byte[] Serve(string version)
        {
            string dir = LibraryTests.NewDir();
            File.WriteAllText(Path.Combine(dir, "AutoUpdaterServer.xml"),
                "<AutoUpdater><Version Num=\"" + version + "\"/><DBVersion Num=\"0.1\"/></AutoUpdater>");
            byte[] setup = new byte[300000];
            new Random(13).NextBytes(setup);
            File.WriteAllBytes(Path.Combine(dir, setupName), setup);

            int port = FreePort();
            server = Process.Start(new ProcessStartInfo("python3", $"\"{Script()}\" {port} \"{dir}\"")
            { UseShellExecute = false, RedirectStandardError = true });
            server.BeginErrorReadLine();
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { Thread.Sleep(50); }
            }
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
            return setup;
        }

        [Fact]
        public void SameVersionDownloadsNothingAndLogsBothVersions()
        {
            Serve("2.03078");
            softAutoUpdate.AutoUpdateMianLoad();

            Assert.True(File.Exists(Path.Combine(temp, "AutoUpdaterServer.xml")));
            Assert.False(File.Exists(Path.Combine(temp, setupName)));
            string[] lines = File.ReadAllLines(log);
            Assert.EndsWith("远程服务器版本：2.03078", lines[lines.Length - 2]);
            Assert.EndsWith("本地版本：2.03078", lines[lines.Length - 1]);
        }

        [Fact]
        public void NewerVersionDownloadsTheSetupAndTriesToStartIt()
        {
            byte[] setup = Serve("2.1");
            // Starting the setup fails here (no installer), and the code shows its message box;
            // it is closed as a user would. The code then ends the process named in killProcess,
            // which is not the test host.
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    shown.Add(f.GetType().Name);
                    f.Close();
                }
            };
            timer.Start();
            softAutoUpdate.AutoUpdateMianLoad();
            timer.Stop();

            Assert.Equal(setup, File.ReadAllBytes(Path.Combine(temp, setupName)));
            Assert.Equal(new[] { "MessageBoxForm" }, shown);
        }

        [Fact]
        public void ServerDownEndsTheCheckAndTheStartGoesOn()
        {
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", FreePort());
            using (var sp = new Splash())
            {
                sp.Show();
                var watch = Stopwatch.StartNew();
                softAutoUpdate.AutoUpdateMianLoad();

                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(10));
                Assert.Equal("远程服务器无法访问...", sp.Controls["lblStatus"].Text);
                Assert.False(Directory.Exists(temp));
            }
        }
    }
}
