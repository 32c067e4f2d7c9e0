using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AutoUpdate;
using Xunit;

namespace PdaTests
{
    public class AutoUpdateTests
    {
        /// <summary>
        /// Served update folder; the first test deletes and refills it, so leftovers from earlier
        /// runs never count.
        /// </summary>
        static readonly string Updates = Path.Combine(Path.GetTempPath(), "pda-updates");

        static void RunUpdater()
        {
            // Main is non-public and static, so reflection calls it with no target and no
            // arguments; it runs on the test thread and returns before the asserts.
            typeof(frmUpdate).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        /// <summary>The pids of the mono processes running the program folder's BriveTro.exe.</summary>
        static List<int> Started()
        {
            List<int> pids = new List<int>();
            // Relies on procfs, so it finds processes only where /proc exists. Entries whose names
            // are not numbers are not processes and are skipped.
            foreach (string dir in Directory.GetDirectories("/proc"))
            {
                int pid;
                if (!int.TryParse(Path.GetFileName(dir), out pid)) continue;
                // A process can exit between the listing and the read; the IOException that raises
                // is ignored.
                try { if (File.ReadAllText(dir + "/cmdline").Contains(Host.Dir + "/BriveTro.exe")) pids.Add(pid); }
                catch (IOException) { }
            }
            return pids;
        }

        static bool StartedAndKilled()
        {
            // Polls up to 50 times, 100 ms apart (about 5 s), and kills every match, so false
            // means nothing started in that window.
            for (int i = 0; i < 50; i++)
            {
                List<int> pids = Started();
                if (pids.Count > 0)
                {
                    foreach (int pid in pids) Process.GetProcessById(pid).Kill();
                    return true;
                }
                System.Threading.Thread.Sleep(100);
            }
            return false;
        }

        [Fact]
        public void UpdaterDownloadsChangedFilesAndStartsTheProgram()
        {
            // Three files: one with non-ASCII text, one plain, and one of 20,000 characters.
            if (Directory.Exists(Updates)) Directory.Delete(Updates, true);
            Directory.CreateDirectory(Updates);
            File.WriteAllText(Path.Combine(Updates, "upd1.txt"), "하나");
            File.WriteAllText(Path.Combine(Updates, "upd2.txt"), "two");
            string big = new string('x', 20000);
            File.WriteAllText(Path.Combine(Updates, "upd3.txt"), big);
            // Without the local version list, the first run treats every served file as changed.
            File.Delete(Path.Combine(Host.Dir, "Wm5Inf.dat"));
            BankServer.Server server = Host.Start(Updates);
            try
            {
                RunUpdater();
                Assert.Equal("하나", File.ReadAllText(Path.Combine(Host.Dir, "upd1.txt")));
                Assert.Equal("two", File.ReadAllText(Path.Combine(Host.Dir, "upd2.txt")));
                Assert.Equal(big, File.ReadAllText(Path.Combine(Host.Dir, "upd3.txt")));
                // After a run, the local list names the downloaded files, and the .Imsi file
                // beside it is gone.
                Assert.Contains("upd2.txt", File.ReadAllText(Path.Combine(Host.Dir, "Wm5Inf.dat")));
                Assert.False(File.Exists(Path.Combine(Host.Dir, "Wm5Inf.dat.Imsi")));
                Assert.True(StartedAndKilled());

                // A local edit survives the second run because nothing changed on the server side.
                File.WriteAllText(Path.Combine(Host.Dir, "upd1.txt"), "local");
                RunUpdater();
                Assert.Equal("local", File.ReadAllText(Path.Combine(Host.Dir, "upd1.txt")));
                Assert.True(StartedAndKilled());

                // Once the served file changes, the third run fetches it over the local copy.
                File.WriteAllText(Path.Combine(Updates, "upd1.txt"), "하나 더");
                RunUpdater();
                Assert.Equal("하나 더", File.ReadAllText(Path.Combine(Host.Dir, "upd1.txt")));
                Assert.True(StartedAndKilled());
            }
            finally
            {
                server.Stop();
            }

            // With the server stopped, the run ends on the connection-failure message, and the
            // program is not started.
            using (Boxes boxes = new Boxes())
            {
                RunUpdater();
                Assert.Equal("자동 업데이트를 정상적으로 수행하지 못했습니다. 인터넷 연결 상태를 확인 후 시도하세요.", boxes.Last);
            }
            Assert.False(StartedAndKilled());
        }

        [Fact]
        public void VersionListCutShortFailsInsteadOfHanging()
        {
            // Port 0 takes a free port. The default proxy is pointed at it, so every WebRequest,
            // whatever its host, reaches this listener.
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port);
            new Thread(delegate()
            {
                using (TcpClient c = server.AcceptTcpClient())
                {
                    StreamReader request = new StreamReader(c.GetStream());
                    // Skips the request headers up to the blank line that ends them.
                    while (request.ReadLine() != "") { }
                    // Content-Length announces 100 bytes but only 7 follow before the connection
                    // closes. The upgrade must then throw IOException rather than keep waiting.
                    byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 100\r\n\r\nWm5 1\r\n");
                    c.GetStream().Write(reply, 0, reply.Length);
                }
                server.Stop();
            }).Start();

            Exception error = null;
            // A background thread cannot keep the test process alive if Upgrade hangs; Join gives
            // it 10 s.
            Thread update = new Thread(delegate()
            {
                try { new PdaLib("Wm5Inf.dat", "http://mywallet.example/", "").Upgrade(); }
                catch (Exception e) { error = e; }
            }) { IsBackground = true };
            update.Start();
            Assert.True(update.Join(10000));
            Assert.IsType<IOException>(error);
        }

        /// <summary>Runs PdaLib on a version list read from a folder (file: URIs), the old list being "old".</summary>
        static List<string> Upgrade(string old, string list)
        {
            // A fresh folder holds the local list ("v1" plus old) and the served list in srv ("v2"
            // plus list). a.dll holds 5 bytes, matching the length field 5 in the test lines.
            string dir = Path.Combine(Path.GetTempPath(), "pda-lib") + "/";
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir + "srv");
            File.WriteAllText(dir + "Wm5Inf.dat", "v1\n" + old);
            File.WriteAllText(dir + "srv/Wm5Inf.dat", "v2\n" + list);
            File.WriteAllText(dir + "srv/a.dll", "12345");
            List<string> got = new List<string>();
            PdaLib lib = new PdaLib("Wm5Inf.dat", "file://" + dir + "srv/", "file://" + dir + "srv/");
            // Records every item name the library reports as changed; AppPath points it at the
            // fresh folder.
            lib.DeleChangeVersionItem = item => got.Add(item.name);
            PdaLib.AppPath = dir;
            lib.Upgrade();
            return got;
        }

        /// <summary>
        /// Each line reads name, date, length and a last field. Downloads happen for a later served
        /// date, for a length of 4 changed to 5, and for a.dll missing from the old list. An equal
        /// line or an older served date downloads nothing.
        /// </summary>
        [Theory]
        [InlineData("a.dll 20240101 5 0", "a.dll 20240102 5 0", true)]
        [InlineData("a.dll 20240101 4 0", "a.dll 20240101 5 0", true)]
        [InlineData("b.dll 20240101 5 0", "a.dll 20240101 5 0", true)]
        [InlineData("a.dll 20240101 5 0", "a.dll 20240101 5 0", false)]
        [InlineData("a.dll 20240102 5 0", "a.dll 20240101 5 0", false)]
        public void NewerDateOrOtherLengthDownloads(string old, string now, bool downloads)
        {
            Assert.Equal(downloads, Upgrade(old, now).Contains("a.dll"));
        }

        /// <summary>
        /// A parent segment, a rooted Unix path or a backslash-rooted path all make Upgrade throw
        /// IOException.
        /// </summary>
        [Theory]
        [InlineData(@"..\a.dll 20240101 5 0")]
        [InlineData("sub/../../a.dll 20240101 5 0")]
        [InlineData("/tmp/a.dll 20240101 5 0")]
        [InlineData(@"\Windows\a.dll 20240101 5 0")]
        public void ListNamingAPathOutsideTheFolderIsRefused(string line)
        {
            Assert.Throws<IOException>(() => Upgrade("", line));
        }
    }
}
