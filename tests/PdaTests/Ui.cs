using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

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

namespace PdaTests
{
    // Reaches a form's designer fields and event handlers as a user's tap would.
    public static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object form, string field)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, All);
                if (f != null) return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, field);
        }

        /// <summary>Calls a handler "name(object, EventArgs)" (or any method by its arguments) of the form.</summary>
        public static object Call(object form, string name, params object[] args)
        {
            if (args.Length == 0) args = new object[] { form, EventArgs.Empty };
            for (Type t = form.GetType(); t != null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(All))
                    if (m.Name == name && m.DeclaringType == t && m.GetParameters().Length == args.Length)
                        try { return m.Invoke(m.IsStatic ? null : form, args); }
                        catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
            throw new MissingMethodException(form.GetType().Name, name);
        }

        /// <summary>Lets pending messages (paint, timers, BeginInvoke) run.</summary>
        public static void Pump() { Application.DoEvents(); }

        /// <summary>The keypad (Screen99) as a user taps it: the field, its digits, 확인.</summary>
        public static void Keypad(object form, string field, string digits)
        {
            string[] keys = { "cmdZero", "cmdOne", "cmdTwo", "cmdThree", "cmdFour", "cmdFive", "cmdSix", "cmdSeven", "cmdEight", "cmdNine" };
            Call(form, field + "_GotFocus");
            Pump();
            foreach (char d in digits)
            {
                Call(form, keys[d - '0'] + "_Click");
                Pump();
            }
            Call(form, "cmdOk_Click");
            Pump();
        }
    }

    // What the logged-in customer of the data file answers at the security step.
    public static class Security
    {
        public static XElement Customer
        {
            get { return XElement.Load(System.IO.Path.Combine(Host.Dir, "BankData.xml")).Elements("고객").First(c => (string)c.Attribute("고객번호") == BrimeVik.clsGlobal.userno); }
        }

        /// <summary>The OTP code of this moment.</summary>
        public static string Otp()
        {
            return BankServer.Bank.Otp((string)Customer.Attribute("OTP비밀키"), (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds / 30);
        }

        /// <summary>The security card digits asked for: the first two of the number at COM_SEC_CHAL1, the last two at COM_SEC_CHAL2.</summary>
        public static string[] Card()
        {
            string[] card = ((string)Customer.Attribute("보안카드")).Split(' ');
            return new[] { card[int.Parse(BrimeVik.clsGlobal.strSecChal1) - 1].Substring(0, 2), card[int.Parse(BrimeVik.clsGlobal.strSecChal2) - 1].Substring(2) };
        }
    }
}
