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
