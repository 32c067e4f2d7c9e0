using System.Collections.Generic;
using System.Windows.Forms;
using BriveTro;

namespace PdaTests
{
    // Logs in through frmCert as a user does; the server must be hosted by the caller (Host.Start()).
    public static class Login
    {
        public static void As(string certUser, string password)
        {
            using (new Boxes())
                foreach (Form f in Submit(certUser, password)) f.Dispose();
        }

        /// <summary>Opens frmCert, selects the certificate whose line starts with certUser (none when null), types the
        /// password and taps OK; returns the forms left open (frmCert itself when it stays). Boxes must be answered by the caller.</summary>
        internal static List<Form> Submit(string certUser, string password)
        {
            List<Form> before = new List<Form>();
            foreach (Form f in Application.OpenForms) before.Add(f);
            frmCert cert = frmCert.getInstance();
            cert.Show();
            ListBox list = Ui.Get<ListBox>(cert, "lstCert");
            list.SelectedIndex = -1;
            for (int i = 0; i < list.Items.Count; i++)
                if (certUser != null && list.Items[i].ToString().StartsWith(certUser)) list.SelectedIndex = i;
            Ui.Get<TextBox>(cert, "txtCertPwd").Text = password;
            Ui.Call(cert, "picOk_off_Click");
            Ui.Pump();
            List<Form> opened = new List<Form>();
            foreach (Form f in Application.OpenForms)
                if (!before.Contains(f) && f.GetType().Name != "MessageBoxForm") opened.Add(f);
            return opened;
        }
    }
}
