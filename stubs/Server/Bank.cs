// Stand-in for the bank host: cert.jsp/signcert.jsp (server and E2E certificates), Time.jsp, notice_list_pda.jsp,
// login_pda.jsp and trans.jsp. Sealed requests are opened, tied to a session by cookie and dispatched by TRXID to the
// [Trx] methods of the Bank.*.cs files; replies are sealed with the request's session key. Data: BankData.xml, in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;

namespace BankServer
{
    /// <summary>Marks a Bank method "Reply M(Req q)" as the handler of these TRXIDs.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class TrxAttribute : Attribute
    {
        public readonly string[] Ids;

        public TrxAttribute(params string[] ids) { Ids = ids; }
    }

    public partial class Bank
    {
        public readonly XElement Data;
        public readonly ServerCrypto Crypto;
        public readonly Sessions Sessions = new Sessions();
        readonly Dictionary<string, Func<Req, Reply>> handlers = new Dictionary<string, Func<Req, Reply>>();

        /// <summary>Issues each customer's certificate into certDir; the test CA lives in ServerCA beside the data file.</summary>
        public Bank(string dataFile, string certDir)
        {
            Data = XElement.Load(dataFile);
            Crypto = new ServerCrypto(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(dataFile)), "ServerCA"));
            foreach (XElement c in Data.Elements("고객"))
                Crypto.IssueUserCert(certDir, c.Get("인증서사용자"), c.Get("인증서암호"));
            foreach (MethodInfo m in typeof(Bank).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                foreach (TrxAttribute t in m.GetCustomAttributes(typeof(TrxAttribute), false))
                    foreach (string id in t.Ids)
                        handlers.Add(id, (Func<Req, Reply>)Delegate.CreateDelegate(typeof(Func<Req, Reply>), this, m));
        }

        /// <summary>The first element named tag anywhere in the data whose attribute attr is value, or null.</summary>
        public XElement Find(string tag, string attr, string value)
        {
            return Data.Descendants(tag).FirstOrDefault(e => e.Get(attr) == value);
        }

        /// <summary>The customer's own 계좌 or 대출 with that number, or null.</summary>
        public static XElement Held(XElement c, string tag, string no)
        {
            return c.Elements(tag).FirstOrDefault(e => e.Get("계좌번호") == no);
        }

        /// <summary>An error reply: the code with its messages from the 오류 list.</summary>
        public Reply Error(string svc, string code)
        {
            XElement e = Find("오류", "코드", code);
            Reply r = new Reply(svc, code);
            r.Add("ERRMSG_PRIME", e.Get("메시지1")).Add("ERRMSG_USER1", e.Get("메시지2"));
            return r;
        }

        public void Handle(HttpListenerContext c, string path)
        {
            switch (path)
            {
                case "/client/cert.jsp": Server.Send(c.Response, SignedData(Crypto.ServerCertBase64), "text/html"); break;
                case "/client/signcert.jsp": Server.Send(c.Response, SignedData(Crypto.E2ECertBase64), "text/html"); break;
                case "/client/initech/plugin/tools/Time.jsp": Server.Send(c.Response, DateTime.Now.ToString("yyyyMMddHHmmss"), "text/plain"); break;
                case "/client/notice_list_pda.jsp": Server.Send(c.Response, Notices().ToString(), "text/xml"); break;
                case "/client/login_pda.jsp": Sealed(c, true); break;
                case "/client/trans.jsp": Sealed(c, false); break;
                default: c.Response.StatusCode = 404; break;
            }
        }

        static string SignedData(string certBase64)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<CYMEDOR-XML>\n\t<SERVERSIGNEDDATA>" + certBase64 + "</SERVERSIGNEDDATA>\n</CYMEDOR-XML>\n";
        }

        Reply Notices()
        {
            Reply r = new Reply(null, "00000");
            foreach (XElement n in Data.Elements("공지"))
                r.Row("공지사항").Add("번호", n.Get("번호")).Add("제목", n.Get("제목")).Add("내용", n.Value.Trim().Replace("\r", "").Replace("\n", "^BT^"))
                    .Add("작성자", n.Get("작성자")).Add("작성일", n.Get("작성일"));
            return r;
        }

        /// <summary>INIpluginData → (session key) CLIENTXML → login or a TRXID handler; the reply goes back sealed.
        /// trans.jsp without a live session is refused with 403, which the client shows as an automatic logoff.</summary>
        void Sealed(HttpListenerContext c, bool login)
        {
            Session s = Sessions.Find(Regex.Match(c.Request.Headers["Cookie"] ?? "", "JSESSIONID=([^;]*)").Groups[1].Value);
            if (!login && s == null)
            {
                c.Response.StatusCode = 403;
                return;
            }
            byte[] key;
            string body = new StreamReader(c.Request.InputStream).ReadToEnd();
            string inner = Crypto.OpenRequest(HttpUtility.ParseQueryString(body)["INIpluginData"], out key);
            string clientXml = HttpUtility.ParseQueryString(inner, Encoding.GetEncoding(949))["CLIENTXML"];
            Reply r;
            if (login)
            {
                r = Login(clientXml, out s);
                if (s != null) c.Response.AppendHeader("Set-Cookie", "JSESSIONID=" + s.Id + "; Path=/");
            }
            else
            {
                Req q = new Req(this, s, XElement.Parse(clientXml));
                Func<Req, Reply> handler;
                r = handlers.TryGetValue(q.TrxId, out handler) ? handler(q) : q.Error("10003");
            }
            Server.Send(c.Response, "-----BEGIN PKCS7 ENCRYPTED DATA-----\n" + Crypto.SealReply(key, r.ToString()) + "\n-----END PKCS7 ENCRYPTED DATA-----\n", "text/html");
        }
    }

    /// <summary>An opened trans.jsp request: &lt;REQUEST&gt;&lt;COMMON&gt;..&lt;/COMMON&gt;&lt;INDIVIDUAL&gt;..&lt;/INDIVIDUAL&gt;&lt;/REQUEST&gt;.</summary>
    public class Req
    {
        public readonly Bank Bank;
        public readonly Session Session;
        public readonly XElement Common, Individual;

        public Req(Bank bank, Session session, XElement request)
        {
            Bank = bank;
            Session = session;
            Common = request.Element("COMMON");
            Individual = request.Element("INDIVIDUAL") ?? new XElement("INDIVIDUAL");
        }

        public string TrxId { get { return (string)Common.Element("TRXID"); } }

        /// <summary>The service code: the TRXID without "S_RIB", e.g. D0010.</summary>
        public string Svc { get { return TrxId.Substring(5); } }

        public XElement Customer { get { return Session.Customer; } }

        /// <summary>An INDIVIDUAL field as sent ("" when absent).</summary>
        public string this[string name] { get { return (string)Individual.Element(name) ?? ""; } }

        /// <summary>An INDIVIDUAL field opened from its E2E form (Util.getEncryptE2E), padding trimmed.</summary>
        public string Open(string name) { return Bank.Crypto.OpenField(this[name]).Trim(); }

        public Reply Ok() { return new Reply(Svc, "00000"); }

        public Reply Error(string code) { return Bank.Error(Svc, code); }
    }

    /// <summary>Child elements of a reply or of one loop row, in the order added.</summary>
    public class Fields
    {
        public readonly XElement X;

        public Fields(XElement x) { X = x; }

        public Fields Add(string name, object value)
        {
            X.Add(new XElement(name, value ?? ""));
            return this;
        }

        /// <summary>Adds the named attributes of a data element as fields of the same names.</summary>
        public Fields Copy(XElement record, params string[] names)
        {
            foreach (string name in names) Add(name, record.Get(name));
            return this;
        }
    }

    /// <summary>&lt;CYMEDOR-XML&gt; with ERROR_CODE, COM_SVC_CODE (before any loop, as XmlParser finds loops by it),
    /// COM_TRAN_DATE/TIME, then the fields and loop rows added.</summary>
    public class Reply : Fields
    {
        readonly string svc;

        public Reply(string svc, string errorCode) : base(new XElement("CYMEDOR-XML"))
        {
            this.svc = svc;
            Add("ERROR_CODE", errorCode);
            if (svc != null) Add("COM_SVC_CODE", svc);
            Add("COM_TRAN_DATE", DateTime.Now.ToString("yyyyMMdd")).Add("COM_TRAN_TIME", DateTime.Now.ToString("HHmmss"));
        }

        /// <summary>A new row of the loop R_RIB&lt;svc&gt;_1.</summary>
        public Fields Row() { return Row("R_RIB" + svc + "_1"); }

        public Fields Row(string loop)
        {
            XElement row = new XElement(loop);
            X.Add(row);
            return new Fields(row);
        }

        public override string ToString()
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + X.ToString(SaveOptions.DisableFormatting);
        }
    }

    public class Session
    {
        static readonly Random random = new Random();

        public readonly string Id = Guid.NewGuid().ToString("N").ToUpper();
        public readonly XElement Customer;
        /// <summary>The security-card positions asked for (COM_SEC_CHAL1/2), e.g. "07".</summary>
        public string Chal1 = "", Chal2 = "";
        /// <summary>What a first step keeps for its second step.</summary>
        public readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public Session(XElement customer) { Customer = customer; }

        /// <summary>Picks two different positions of the customer's security card.</summary>
        public void NewChallenge()
        {
            int n = Customer.Get("보안카드").Split(' ').Length;
            int a = random.Next(n), b = (a + 1 + random.Next(n - 1)) % n;
            Chal1 = (a + 1).ToString("00");
            Chal2 = (b + 1).ToString("00");
        }
    }

    public class Sessions
    {
        readonly Dictionary<string, Session> all = new Dictionary<string, Session>();

        public Session Start(XElement customer)
        {
            Session s = new Session(customer);
            all[s.Id] = s;
            return s;
        }

        public Session Find(string id)
        {
            Session s;
            all.TryGetValue(id, out s);
            return s;
        }

        /// <summary>Ends a session (logoff): later requests with its cookie are refused.</summary>
        public void End(Session s) { all.Remove(s.Id); }
    }

    /// <summary>Reading data elements: attributes hold the values.</summary>
    public static class Rec
    {
        /// <summary>The attribute's value, "" when it or the element is absent.</summary>
        public static string Get(this XElement e, string name) { return (string)e?.Attribute(name) ?? ""; }

        /// <summary>The attribute as a number, 0 when blank.</summary>
        public static long Num(this XElement e, string name)
        {
            long n;
            long.TryParse(e.Get(name), out n);
            return n;
        }
    }
}
