/*
 * Drives the login flow through the start, notice, certificate and joint-customer screens against
 * a running bank server, using Login.Submit and the screens' private handlers. Each test gets its
 * own server and Boxes, and Dispose closes any forms left open. Some tests alter the server's data
 * or move the certificate folder to reach empty or failing cases, and the folder is put back in
 * finally. The quit test runs frmStart.Main on its own STA thread because Application.Exit ends
 * that thread's message loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using BrimeVik;
using BriveTro;
using C1.Win.C1FlexGrid;
using Xunit;

namespace PdaTests
{
    public class BriveTroTests : IDisposable
    {
        /// <summary>
        /// Both quit paths and the certificate cancel ask this same question.
        /// </summary>
        const string Quit = "프로그램을 종료하시겠습니까?";
        readonly BankServer.Server server = Host.Start();
        readonly Boxes boxes = new Boxes();

        public void Dispose()
        {
            // The forms are copied into a list because disposing a form removes it from
            // Application.OpenForms while it is being enumerated.
            foreach (Form f in new List<Form>(OpenForms())) f.Dispose();
            boxes.Dispose();
            server.Stop();
        }

        static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        static T Open<T>() where T : Form
        {
            // Returns the first open form of type T, or null when none is open.
            foreach (Form f in OpenForms()) if (f is T) return (T)f;
            return null;
        }

        [Fact]
        public void LoginShowsNoticesAndOkOpensCertificates()
        {
            frmStart start = new frmStart();
            start.Show();
            Ui.Call(start, "picLogin_off_Click");
            frmNotice notice = Open<frmNotice>();
            C1FlexGrid grid = Ui.Get<C1FlexGrid>(notice, "gridNotice");
            TextBox detail = Ui.Get<TextBox>(notice, "txtNoticeDetail");

            // The grid holds a header and three notices; column 1 is hidden with width 0, and the
            // first notice's text is shown at once with its line breaks kept.
            Assert.Equal(4, grid.Rows.Count);
            Assert.Equal("2026.12.10", grid[1, 0]);
            Assert.Equal("모바일뱅킹 서비스 점검 안내", grid[1, 2]);
            Assert.Equal(0, grid.Cols[1].Width);
            Assert.StartsWith("12월 20일(일) 00:00부터", detail.Text);
            Assert.Contains("중단됩니다.\r\n이용에", detail.Text);

            int rowHeight = grid.Styles.Normal.Font.Height + 2;
            // A y of two and a half row heights falls in data row 2, so the click loads the second
            // notice's text.
            Ui.Call(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 20, rowHeight * 5 / 2, 0));
            Ui.Call(notice, "gridNotice_Click");
            Assert.StartsWith("은행은 어떠한 경우에도", detail.Text);
            Assert.Contains("\r\n", detail.Text);

            Ui.Call(notice, "picOk_off_Click");
            Assert.True(notice.IsDisposed);
            // OK closes the notices and opens the certificate list with four entries and the first
            // one selected.
            ListBox list = Ui.Get<ListBox>(Open<frmCert>(), "lstCert");
            Assert.Equal(4, list.Items.Count);
            Assert.StartsWith("김하늘()0001 ", list.Items[0].ToString());
            Assert.Equal(0, list.SelectedIndex);

            // With no notices the screen stays, empty, and OK still leads on.
            Open<frmCert>().Dispose();
            // Removing every notice from the server's data tests the empty case on a second login.
            Ui.Get<BankServer.Bank>(server, "bank").Data.Elements("공지").Remove();
            Ui.Call(start, "picLogin_off_Click");
            notice = Open<frmNotice>();
            Assert.False(notice.IsDisposed);
            Assert.Equal("", Ui.Get<TextBox>(notice, "txtNoticeDetail").Text);
            Ui.Call(notice, "picOk_off_Click");
            Assert.NotNull(Open<frmCert>());
        }

        [Theory]
        [InlineData("picExit_off_Click")]
        [InlineData("Close")]
        public void QuitAsksNoStaysYesEndsProgram(string how)
        {
            bool stayed = false;
            List<string> asked = null;
            // Application.Exit ends the message loop of its thread: the program runs on a thread of its own.
            Thread program = new Thread(delegate()
            {
                using (Boxes answers = new Boxes { Answer = text => DialogResult.No })
                {
                    // The timer fires once the message loop in Main is running; the first attempt
                    // is answered No and must leave the start screen visible, then the answer
                    // switches to Yes so the second attempt ends Main.
                    System.Windows.Forms.Timer tap = new System.Windows.Forms.Timer { Interval = 100 };
                    tap.Tick += delegate
                    {
                        tap.Stop();
                        frmStart start = Open<frmStart>();
                        if (how == "Close") start.Close(); else Ui.Call(start, how);
                        stayed = !start.IsDisposed && start.Visible;
                        answers.Answer = text => DialogResult.Yes;
                        if (how == "Close") start.Close(); else Ui.Call(start, how);
                    };
                    tap.Start();
                    frmStart.Main();
                    asked = answers.Texts;
                }
            });
            program.SetApartmentState(ApartmentState.STA);
            program.Start();

            // The 20-second limit makes a hung loop fail the test instead of waiting forever; both
            // attempts must have asked the quit question.
            Assert.True(program.Join(20000));
            Assert.True(stayed);
            Assert.Equal(new[] { Quit, Quit }, asked);
        }

        [Theory]
        [InlineData("picCancel_off_Click", Quit)]
        [InlineData("Close", "로그오프 하시겠습니까?")]
        public void CertCancelAndCloseAskFirst(string how, string question)
        {
            frmCert cert = frmCert.getInstance();
            cert.Show();
            // No is tried first because Yes disposes the form; cancel asks about quitting, while
            // closing asks about logging off.
            foreach (DialogResult answer in new[] { DialogResult.No, DialogResult.Yes })
            {
                boxes.Answer = text => answer;
                if (how == "Close") cert.Close(); else Ui.Call(cert, how);
                Assert.Equal(question, boxes.Last);
                Assert.Equal(answer == DialogResult.Yes, cert.IsDisposed);
            }
        }

        [Fact]
        public void NoCertificateClosesTheScreen()
        {
            string npki = Path.Combine(Host.Dir, "NPKI"), away = npki + ".away";
            // The certificate folder is moved aside so the screen finds no certificate, and it is
            // moved back in finally for later tests.
            Directory.Move(npki, away);
            try
            {
                frmCert cert = frmCert.getInstance();
                cert.Show();
                // Showing the screen with no certificates warns and closes it, while OK on a fresh
                // screen gives a shorter warning.
                Assert.Equal("인증서가 존재하지 않습니다. 인증서 복사후 프로그램을 재시작하세요.", boxes.Last);
                Assert.True(cert.IsDisposed);

                Ui.Call(new frmCert(), "picOk_off_Click");
                Assert.Equal("인증서가 존재하지 않습니다. 복사후 시도하세요.", boxes.Last);
            }
            finally { Directory.Move(away, npki); }
        }

        [Theory]
        [InlineData(null, "sky1234!", "해당 인증서를 선택한 후 시도하세요.")]
        [InlineData("김하늘()0001", "", "인증서 암호를 입력하세요.")]
        [InlineData("김하늘()0001", "sky1234", "인증서 암호가 잘못되었습니다. 확인후 시도하세요.")]
        public void OkRefuses(string user, string password, string message)
        {
            List<Form> open = Login.Submit(user, password);

            Assert.Equal(message, boxes.Last);
            frmCert cert = Assert.IsType<frmCert>(Assert.Single(open));
            // The typed password is kept only when no certificate was selected and is cleared
            // otherwise; in every case no user name is set.
            Assert.Equal(user == null ? password : "", Ui.Get<TextBox>(cert, "txtCertPwd").Text);
            Assert.Equal("", clsGlobal.usrname);
        }

        [Theory]
        [InlineData("김하늘()0001", "sky1234!", "frmAccount", "2")]
        [InlineData("이바다()0002", "sea1234!", "frmAccount", "5")]
        [InlineData("박구름()0003", "cloud123!", "frmDuoCust", "2")]
        public void RightPasswordRoutesByCustomer(string user, string password, string screen, string medium)
        {
            Form opened = Assert.Single(Login.Submit(user, password));

            // The customer decides the next screen; usrname is the first three characters of the
            // certificate user, and only medium "2" fills a two-character first challenge.
            Assert.Equal(screen, opened.GetType().Name);
            Assert.Null(boxes.Last);
            Assert.Null(Open<frmCert>());
            Assert.Equal(user.Substring(0, 3), clsGlobal.usrname);
            Assert.Equal(medium, clsGlobal.secrtype);
            Assert.Equal(medium == "2", clsGlobal.strSecChal1.Length == 2);
            Assert.Equal(screen == "frmDuoCust", clsGlobal.bIsDuChoice);
        }

        [Fact]
        public void CustomerWithoutSecurityMediumLogsIn()
        {
            // Removing the security medium attribute from the customer still lets login proceed,
            // with an empty medium type.
            Ui.Get<BankServer.Bank>(server, "bank").Find("고객", "인증서사용자", "김하늘()0001").Attribute("보안매체정보").Remove();

            Assert.Equal("frmAccount", Assert.Single(Login.Submit("김하늘()0001", "sky1234!")).GetType().Name);
            Assert.Equal("", clsGlobal.secrtype);
        }

        [Fact]
        public void Status01IsRefusedAsNoTransferPassword()
        {
            // This customer has no transfer password, so no screen opens, though the user counts
            // as logged in with the registration flag off.
            Assert.Empty(Login.Submit("최나무()0004", "tree123!"));

            Assert.Equal("이체비밀번호 미등록고객입니다.\r\n이체비밀번호등록은 인터넷뱅킹을 이용해주시기 바랍니다..", boxes.Last);
            Assert.True(clsGlobal.bIsLogined);
            Assert.False(clsGlobal.bIsRegistTransPassWord);
        }

        [Fact]
        public void DuoCustOkClearsLoginFlags()
        {
            frmDuoCust duo = (frmDuoCust)Assert.Single(Login.Submit("박구름()0003", "cloud123!"));
            // The login flag is set first so that OK can be seen clearing it; OK also records "D"
            // as the choice.
            clsGlobal.bIsLogined = true;

            Ui.Call(duo, "picOk_off_Click");

            Assert.True(duo.IsDisposed);
            Assert.False(clsGlobal.bIsDuChoice);
            Assert.False(clsGlobal.bIsLogined);
            Assert.Equal("D", clsGlobal.strDuoChoice);
        }
    }
}
