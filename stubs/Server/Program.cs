// Stand-in for the two servers the client talks to: the update host (version list and files of a folder)
// and the bank host (Bank.cs). The client reaches it as its HTTP proxy, so requests carry absolute URIs.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace BankServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string port = null, update = null, certs = null;
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BankData.xml");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = args[i + 1]; break;
                    case "--update": update = args[i + 1]; break;
                    case "--certs": certs = args[i + 1]; break;
                    case "--data": data = args[i + 1]; break;
                }
            }
            if (port == null || update == null || certs == null)
            {
                Console.Error.WriteLine("사용법: BankServer.exe --port N --update DIR --certs DIR [--data FILE]");
                Environment.Exit(2);
            }
            new Server(int.Parse(port), update, certs, data).Start();
            Console.WriteLine("BankServer: port " + port + ", 업데이트 " + update + ", 인증서 " + certs);
            Thread.Sleep(Timeout.Infinite);
        }
    }

    public class Server
    {
        const string UpdateRoot = "/RALDATECClientPdaTobe/Upgrade/";

        readonly HttpListener listener = new HttpListener();
        readonly string updateDir;
        readonly Bank bank;

        public Server(int port, string updateDir, string certDir, string dataFile)
        {
            this.updateDir = updateDir;
            bank = new Bank(dataFile, certDir);
            listener.Prefixes.Add("http://*:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        /// <summary>One request at a time, so handlers need no locks.</summary>
        void Serve()
        {
            while (true)
            {
                HttpListenerContext c;
                try { c = listener.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    string path = Uri.UnescapeDataString(c.Request.Url.AbsolutePath);
                    if (path.StartsWith(UpdateRoot)) Update(c.Response, path.Substring(UpdateRoot.Length));
                    else bank.Handle(c, path);
                    Console.WriteLine(c.Request.HttpMethod + " " + c.Request.RawUrl + " " + c.Response.StatusCode);
                    c.Response.Close();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(c.Request.RawUrl + ": " + e);
                    try { c.Response.StatusCode = 500; c.Response.Close(); }
                    catch (ObjectDisposedException) { }
                }
            }
        }

        public static void Send(HttpListenerResponse res, string text, string type)
        {
            Send(res, Encoding.UTF8.GetBytes(text), type + "; charset=UTF-8");
        }

        public static void Send(HttpListenerResponse res, byte[] body, string type)
        {
            res.ContentType = type;
            res.ContentLength64 = body.Length;
            res.OutputStream.Write(body, 0, body.Length);
        }

        #region 업데이트 서버
        void Update(HttpListenerResponse res, string path)
        {
            FileInfo[] files = new DirectoryInfo(updateDir).GetFiles().Where(f => f.Name.IndexOf(' ') < 0).OrderBy(f => f.Name, StringComparer.Ordinal).ToArray();
            if (path == "version/Wm5Inf.dat")
            {
                Send(res, VersionList(files), "text/plain");
                return;
            }
            FileInfo file = files.FirstOrDefault(f => "files/wm5/" + f.Name == path);
            if (file == null) res.StatusCode = 404;
            else
            {
                // A file goes out chunked, without a content length, as a web server may send it.
                byte[] body = File.ReadAllBytes(file.FullName);
                res.ContentType = "application/octet-stream";
                res.SendChunked = true;
                res.OutputStream.Write(body, 0, body.Length);
            }
        }

        /// <summary>A title line that changes with any file, then "name date length position" a file.</summary>
        static string VersionList(FileInfo[] files)
        {
            string items = string.Concat(files.Select(f => f.Name + " " + f.LastWriteTime.ToString("yyyyMMddHHmmss") + " " + f.Length + " 0\r\n"));
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(items));
            return "Wm5 " + BitConverter.ToString(hash).Replace("-", "") + "\r\n" + items;
        }
        #endregion
    }
}
