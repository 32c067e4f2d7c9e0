using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PdaTests
{
    // Answers every MessageBox the code under test shows and keeps its text.
    public class Boxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        public Func<string, DialogResult> Answer = text => DialogResult.OK;
        private readonly Timer timer = new Timer { Interval = 50 };

        public Boxes()
        {
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    if (f.GetType().Name != "MessageBoxForm" || !f.Visible) continue;
                    FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    string text = fi == null ? f.Text : (string)fi.GetValue(f);
                    Texts.Add(text);
                    f.DialogResult = Answer(text);
                    f.Close();
                }
            };
            timer.Start();
        }

        private static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        public string Last { get { return Texts.Count == 0 ? null : Texts[Texts.Count - 1]; } }

        public void Dispose() { timer.Dispose(); }
    }
}

namespace PdaTests
{
    // The server stand-in hosted in the test process and set as the proxy of every WebRequest.
    public static class Host
    {
        public static readonly string Dir = System.IO.Path.GetDirectoryName(typeof(Host).Assembly.Location);

        public static BankServer.Server Start(string updateDir = null)
        {
            System.Net.Sockets.TcpListener l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            l.Start();
            int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            BankServer.Server s = new BankServer.Server(port, updateDir ?? Dir, System.IO.Path.Combine(Dir, "NPKI"), System.IO.Path.Combine(Dir, "BankData.xml"));
            s.Start();
            // PdaLib leaves its version-list response open: one process runs the updater several times here.
            System.Net.ServicePointManager.DefaultConnectionLimit = 100;
            System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("http://127.0.0.1:" + port);
            return s;
        }
    }
}
