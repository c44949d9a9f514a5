/*
 * Runs JalreVan.exe as a separate process, then checks which files it left in its folder.
 * RunUpdate drives each test: it copies the build output into a fresh temp folder and puts a shell
 * script under the application's exe name. It builds a zip, serves it once from a background
 * HttpListener thread, starts the updater with a link, waits for the script's marker file and
 * closes the listener. The tests then inspect the folder and the path that was requested.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Softphone.Tests
{
    // Runs the built JalreVan.exe under Mono (DISPLAY from xvfb-run) in a temp copy of its output folder.
    public class JalreVanUpdateTests
    {
        /// <summary>
        /// Zip entries live under this folder, yet the tests expect the files at the top of dir, so
        /// the updater drops this prefix when it extracts.
        /// </summary>
        const string Root = "BRIVOLIAPhoneWindowsUpdate/";

        [Fact]
        public void UpdateCopiesNewFilesAndRestartsTheApp()
        {
            string dir = RunUpdate(out string requested, true, Root + "new.txt", Root + "sub/lib.txt");
            // The link ended in index.html, but the request went to the zip name in the same
            // directory, so the link's last segment is replaced.
            Assert.Equal("/some/path/BRIVOLIAPhoneWindowsUpdate.zip", requested);
            Assert.Equal(Root + "new.txt", File.ReadAllText(Path.Combine(dir, "new.txt")));
            Assert.Equal(Root + "sub/lib.txt", File.ReadAllText(Path.Combine(dir, "sub", "lib.txt")));
            // No tmpJalreVan.exe copy is left behind once the update has finished.
            Assert.False(File.Exists(Path.Combine(dir, "tmpJalreVan.exe")));
        }

        [Fact]
        public void EntryLeadingOutsideIsSkipped()
        {
            // Once the prefix is dropped, "../../escaped.txt" points above dir; the test checks
            // dir and its parent for it, while the normal entry beside it still extracts.
            string dir = RunUpdate(out _, true, Root + "../../escaped.txt", Root + "new.txt");
            Assert.True(File.Exists(Path.Combine(dir, "new.txt")));
            Assert.False(File.Exists(Path.Combine(dir, "..", "escaped.txt")));
            Assert.False(File.Exists(Path.Combine(dir, "escaped.txt")));
        }

        [Fact]
        public void DownloadWithoutContentLengthUpdates()
        {
            string dir = RunUpdate(out _, false, Root + "new.txt");
            Assert.Equal(Root + "new.txt", File.ReadAllText(Path.Combine(dir, "new.txt")));
        }

        // Serves a zip of the given entries (each holds its own name; with its length, else chunked), runs "JalreVan.exe LINK"
        // and waits until the BRIVOLIAWin8Phone.exe stand-in (a shell script) has been started by "JalreVan.exe cleanup".
        static string RunUpdate(out string requested, bool sendLength, params string[] entries)
        {
            // The trailing '/' is trimmed so GetDirectoryName goes up one level. For a bin of
            // R/tests/bin/Debug/net48, cfg is "Debug" and output is R/JalreVan/bin/Debug/net48.
            string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
            string cfg = Path.GetFileName(Path.GetDirectoryName(bin));
            string output = Path.GetFullPath(Path.Combine(bin, "../../../../JalreVan/bin", cfg, "net48"));
            // The extra "app" level makes the parent folder fresh too, so an entry that escapes by
            // one level can be detected there.
            string dir = Path.Combine(Path.GetTempPath(), "jalrevan-" + Guid.NewGuid().ToString("N"), "app");
            Directory.CreateDirectory(dir);
            foreach (var f in Directory.GetFiles(output)) File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            string app = Path.Combine(dir, "BRIVOLIAWin8Phone.exe");
            // When run, the script writes started.txt into its working directory; that file is the
            // only sign the app was started again.
            File.WriteAllText(app, "#!/bin/sh\necho started > started.txt\n");
            // The execute bit is needed for the script to be started as a program.
            Process.Start("chmod", "+x " + app).WaitForExit(10000);

            var zip = new MemoryStream();
            // IsStreamOwner false lets disposal finish the zip archive while the MemoryStream
            // stays open for Length and ToArray.
            using (var zs = new ZipOutputStream(zip) { IsStreamOwner = false })
                foreach (var e in entries)
                {
                    zs.PutNextEntry(new ZipEntry(e));
                    // Each entry's content is its own name, so a file's text shows which entry it
                    // came from.
                    var data = Encoding.ASCII.GetBytes(e);
                    zs.Write(data, 0, data.Length);
                }

            var tl = new TcpListener(IPAddress.Loopback, 0);
            tl.Start();
            int port = ((IPEndPoint)tl.LocalEndpoint).Port;
            tl.Stop();
            var http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            string path = null;
            var server = new Thread(() =>
            {
                try
                {
                    var ctx = http.GetContext();
                    path = ctx.Request.Url.AbsolutePath;
                    // Without sendLength the response is chunked and has no Content-Length, which
                    // covers the download path for an unknown length.
                    if (sendLength) ctx.Response.ContentLength64 = zip.Length; else ctx.Response.SendChunked = true;
                    ctx.Response.OutputStream.Write(zip.ToArray(), 0, (int)zip.Length);
                    ctx.Response.Close();
                }
                catch (Exception) { }
            });
            server.Start();
            try
            {
                var psi = new ProcessStartInfo("mono", "JalreVan.exe http://127.0.0.1:" + port + "/some/path/index.html")
                    { WorkingDirectory = dir, UseShellExecute = false };
                // WaitForExit returns false after 30 s, so an updater that hangs fails here.
                Assert.True(Process.Start(psi).WaitForExit(30000));
                var started = Path.Combine(dir, "started.txt");
                // The script starts after the first process exits, so the test polls: 600 × 100 ms
                // gives up to 60 s.
                for (int i = 0; i < 600 && !File.Exists(started); i++) Thread.Sleep(100);
                Assert.True(File.Exists(started), "BRIVOLIAWin8Phone.exe was not started");
            }
            finally
            {
                // Closing first unblocks a GetContext still waiting, so the Join can finish.
                http.Close();
                server.Join(5000);
            }
            requested = path;
            return dir;
        }
    }
}
