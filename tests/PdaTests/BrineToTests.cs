/*
 * Drives the information management screen end to end against a running bank server: each test
 * logs in, opens the screen through frmProvider, types through the keypad helper and calls the
 * screen's private handlers by name. The helpers cover three flows: changing transfer limits
 * behind the transfer password and a security medium, registering and deleting payees in the grid,
 * and registering or changing the transfer password. Server state persists within a test, so later
 * steps are checked against changes made by earlier ones. Message boxes are captured by Boxes,
 * whose Answer decides any Yes/No question.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BrimeVik;
using BrineTo;
using C1.Win.C1FlexGrid;
using Xunit;

namespace PdaTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets its own server and box capture,
    /// and Dispose cleans up after it.
    /// </summary>
    public class BrineToTests : IDisposable
    {
        readonly BankServer.Server server = Host.Start();
        readonly Boxes boxes = new Boxes();
        frmInfoManage form;

        public void Dispose()
        {
            // The forms are copied to a list first because disposing a form removes it from
            // Application.OpenForms while that collection is being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            boxes.Dispose();
            server.Stop();
        }

        /// <summary>Logs in and opens the screen as the menu bar's 정보관리 does.</summary>
        void Open(string user, string password, bool registered = true)
        {
            Login.As(user, password);
            clsGlobal.bIsRegistTransPassWord = registered;
            new frmProvider().showForm("BrineTo", "BrineTo.frmInfoManage");
            // Single fails if the screen did not open or opened twice.
            form = Application.OpenForms.OfType<frmInfoManage>().Single();
        }

        T F<T>(string name) { return Ui.Get<T>(form, name); }

        string Text(string name) { return F<TextBox>(name).Text; }

        void Keypad(string field, string digits) { Ui.Keypad(form, field, digits); }

        /// <summary>The new limits, then the transfer password and the security card numbers asked for.</summary>
        void ChangeLimits(string day, string once, string transferPassword)
        {
            Keypad("txtNewOneDayRemitLimit", day);
            Keypad("txtNewOneTimeRemitLimit", once);
            // cmdRemitLimit_Click checks the typed limits before the password step; the
            // confirmation is sent only by cmdOk02_Click below.
            Ui.Call(form, "cmdRemitLimit_Click");
            F<TextBox>("txtRemitLimitTransSec").Text = transferPassword;
            // Medium type "5" is answered with an OTP code; any other type is answered with two
            // codes from the security card.
            if (clsGlobal.secrtype == "5")
                Keypad("txtOtpCardNo", Security.Otp());
            else
            {
                string[] card = Security.Card();
                Keypad("txtSecCode_01", card[0]);
                Keypad("txtSecCode_02", card[1]);
            }
            Ui.Call(form, "cmdOk02_Click");
        }

        /// <summary>
        /// Row 0 of the payee grid is the header, so data rows start at 1; only the first five
        /// columns are read.
        /// </summary>
        string[] Row(int i) { C1FlexGrid g = F<C1FlexGrid>("gridInAcctList"); return Enumerable.Range(0, 5).Select(c => g[i, c].ToString()).ToArray(); }

        /// <summary>
        /// The count includes the header row, so two payees give 3.
        /// </summary>
        int Rows { get { return F<C1FlexGrid>("gridInAcctList").Rows.Count; } }

        void AddPayee(string bank, string account, string alias)
        {
            // The payee controls sit on the second tab.
            F<TabControl>("tabInfo").SelectedIndex = 1;
            F<ComboBox>("cbInAcctBank").SelectedItem = bank;
            Keypad("txtInAcctNo", account);
            F<TextBox>("txtInAcctAlias").Text = alias;
            Ui.Call(form, "cmdInAcctReg_Click");
        }

        void ChangePassword(string before, string after, string again)
        {
            F<TextBox>("txtChangePreTransPW").Text = before;
            F<TextBox>("txtChangeNewTransPW").Text = after;
            F<TextBox>("txtChangeNewTransPWCommit").Text = again;
            Ui.Call(form, "btChangePWOK_Click");
        }

        [Fact]
        public void LimitsAreFetchedLoweredAfterCardAndSignatureAndStick()
        {
            Open("김하늘()0001", "sky1234!");
            // The screen opens on the limit entry panel, showing the current limits fetched from
            // the server.
            Assert.True(F<Panel>("ScreenRemitLimit00").Visible);
            Assert.Equal("5,000,000원", Text("txtOldOneDayRemitLimit"));
            Assert.Equal("1,000,000원", Text("txtOldOneTimeRemitLimit"));

            ChangeLimits("3000000", "500000", "111111");
            // A wrong transfer password keeps the user on the confirmation panel; cancel returns
            // to entry before the retry.
            Assert.Contains("이체비밀번호가 일치하지 않습니다.", boxes.Last);
            Assert.True(F<Panel>("ScreenRemitLimit01").Visible);

            Ui.Call(form, "cmdCancel02_Click");
            ChangeLimits("3000000", "500000", "135790");
            Assert.True(F<Panel>("ScreenRemitLimit02").Visible);
            Assert.Equal("3,000,000원", Text("txtRemitLimitOneDayResult"));
            Assert.Equal("500,000원", Text("txtRemitLimitOneTimeResult"));

            // Confirming the result returns to entry, where the current limits now show the
            // lowered values.
            Ui.Call(form, "cmdOk_RemitLimit03_Click");
            Assert.Equal("3,000,000원", Text("txtOldOneDayRemitLimit"));
            Assert.Equal("500,000원", Text("txtOldOneTimeRemitLimit"));
        }

        [Fact]
        public void LimitsChangeWithOtp()
        {
            // This customer's medium type is "5", so ChangeLimits takes the OTP branch.
            Open("이바다()0002", "sea1234!");
            Assert.Equal("3,000,000원", Text("txtOldOneDayRemitLimit"));
            ChangeLimits("3000000", "300000", "246800");
            Assert.Equal("300,000원", Text("txtRemitLimitOneTimeResult"));
        }

        [Fact]
        public void LimitChecksRefuseMissingRaisedAndOneTimeAboveOneDay()
        {
            Open("김하늘()0001", "sky1234!");
            // The current limits are 5,000,000 a day and 1,000,000 a time: the cases are an empty
            // day limit, an empty per-time limit, a day limit raised to 6,000,000, a per-time
            // limit raised to 2,000,000, and 800,000 per time above a 500,000 day limit; each is
            // refused with its message and the entry panel stays.
            string[][] cases = {
                new[] { "", "", "1일 이체한도가 입력되지 않았습니다." }, new[] { "100", "", "1회 이체한도가 입력되지 않았습니다." },
                new[] { "6000000", "100", "1일 이체한도를 증액하여 변경할 수 없습니다." },
                new[] { "100", "2000000", "1회 이체한도를 증액하여 변경할 수 없습니다." },
                new[] { "500000", "800000", "1회 이체한도는 1일 이체한도를 초과하여 변경할 수 없습니다." } };
            foreach (string[] c in cases)
            {
                Keypad("txtNewOneDayRemitLimit", c[0]);
                Keypad("txtNewOneTimeRemitLimit", c[1]);
                Ui.Call(form, "cmdRemitLimit_Click");
                Assert.Equal(c[2], boxes.Last);
                Assert.True(F<Panel>("ScreenRemitLimit00").Visible);
            }
        }

        [Fact]
        public void PayeesAreListedRegisteredByKindAndDeleted()
        {
            Open("김하늘()0001", "sky1234!");
            F<TabControl>("tabInfo").SelectedIndex = 1;
            Assert.Equal(new[] { "입금은행", "입금계좌", "입금계좌이름", "입금계좌별명", "우선순위" }, Row(0));
            Assert.Equal(new[] { "우리은행", "1002345678901", "정민수", "집주인", "2" }, Row(2));

            // An empty account and an empty alias are both refused without adding rows, so the
            // grid still holds the header and two payees.
            AddPayee("신한은행", "", "x");
            Assert.Equal("입금계좌번호가 입력되지 않았습니다.", boxes.Last);
            AddPayee("신한은행", "11004567890", "");
            Assert.Equal("입금계좌 별명이 입력되지 않았습니다.", boxes.Last);
            Assert.Equal(3, Rows);

            AddPayee("신한은행", "11004567890", "나무");
            AddPayee("신한은행", "56201234567890", "쇼핑");
            AddPayee("국민은행", "12345678901234", "지우");
            Assert.Equal(6, Rows);
            // New payees are appended with the next priority number and the holder name the server
            // returns for the account.
            Assert.Equal(new[] { "신한은행", "11004567890", "최나무", "나무", "3" }, Row(3));
            Assert.Equal(new[] { "신한은행", "56201234567890", "가온쇼핑", "쇼핑", "4" }, Row(4));
            Assert.Equal(new[] { "국민은행", "12345678901234", "한지우", "지우", "5" }, Row(5));
            // The account field is cleared after a successful registration.
            Assert.Equal("", Text("txtInAcctNo"));

            boxes.Answer = text => DialogResult.Yes;
            C1FlexGrid grid = F<C1FlexGrid>("gridInAcctList");
            // The y coordinate is one and a half row heights, taken as font height plus 2, which
            // falls in data row 1, so that payee is deleted once the question is answered Yes.
            Ui.Call(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 20, (grid.Styles.Normal.Font.Height + 2) * 3 / 2, 0));
            Ui.Call(form, "cmdInAcctDel_Click");
            Assert.Equal("입금은행 : 신한은행\r\n입금계좌 : 11002345678\r\n예금주 : 이바다", boxes.Last);
            Assert.Equal(5, Rows);
            // Deleting row 1 moves the later rows up, so the payee that was at row 3 is now at row
            // 2.
            Assert.Equal("11004567890", Row(2)[1]);
        }

        [Theory]
        [InlineData("국민은행", "99990000111", DialogResult.Yes)]
        [InlineData("신한은행", "11009999999", DialogResult.Yes)]
        [InlineData("국민은행", "99990000111", DialogResult.No)]
        public void RefusedPayeeIsSavedAsTypedWhenUserSaysYes(string bank, string account, DialogResult answer)
        {
            Open("김하늘()0001", "sky1234!");
            // When the server refuses the account, the user is asked whether to register it
            // anyway, and that question is the only message box.
            boxes.Answer = text => answer;
            AddPayee(bank, account, "확인");
            Assert.Contains("해당 계좌번호가 정확하며, 자주쓰는 입금계좌로 등록하시겠습니까?", boxes.Last);
            Assert.Single(boxes.Texts);
            // Switching the tab away and back reloads the list, so the grid shows what the server
            // kept.
            F<TabControl>("tabInfo").SelectedIndex = 0;
            F<TabControl>("tabInfo").SelectedIndex = 1;
            // A Yes answer saves the payee as typed, with no holder name and the next priority; No
            // saves nothing.
            if (answer == DialogResult.Yes) Assert.Equal(new[] { bank, account, "", "확인", "3" }, Row(3));
            else Assert.Equal(3, Rows);
        }

        [Fact]
        public void TransferPasswordChangeSticksForTheSecurityStep()
        {
            Open("김하늘()0001", "sky1234!");
            F<TabControl>("tabInfo").SelectedIndex = 2;
            Assert.True(F<Panel>("ScreenChange00").Visible);
            // A successful change shows its own panel, and the note button returns to the change
            // panel.
            ChangePassword("135790", "24682468", "24682468");
            Assert.True(F<Panel>("ScreenTransPWOK").Visible);
            Ui.Call(form, "btChangeNote_Click");
            Assert.True(F<Panel>("ScreenChange00").Visible);

            F<TabControl>("tabInfo").SelectedIndex = 0;
            // The limit change now refuses the old transfer password and accepts the new one,
            // showing that the change reached the server.
            ChangeLimits("4000000", "1000000", "135790");
            Assert.Contains("이체비밀번호가 일치하지 않습니다.", boxes.Last);
            Ui.Call(form, "cmdCancel02_Click");
            ChangeLimits("4000000", "1000000", "24682468");
            Assert.Equal("4,000,000원", Text("txtRemitLimitOneDayResult"));
        }

        [Fact]
        public void TransferPasswordChecks()
        {
            Open("김하늘()0001", "sky1234!");
            F<TabControl>("tabInfo").SelectedIndex = 2;
            // Five digits are refused as too short, a mismatched confirmation is refused and
            // cleared, and a wrong current password is refused; in each case the change panel
            // stays.
            ChangePassword("135790", "12345", "12345");
            Assert.Equal("이체비밀번호를 확인하세요", boxes.Last);
            ChangePassword("135790", "123456", "654321");
            Assert.Equal("새로입력한 이체비밀번호가 동일하지 않습니다.", boxes.Last);
            Assert.Equal("", Text("txtChangeNewTransPWCommit"));
            ChangePassword("999999", "123456", "123456");
            Assert.Contains("이체비밀번호가 일치하지 않습니다.", boxes.Last);
            Assert.True(F<Panel>("ScreenChange00").Visible);
        }

        [Fact]
        public void UnregisteredCustomerRegistersAndGoesToAccounts()
        {
            Open("최나무()0004", "tree123!", false);
            // Without a registered transfer password the screen warns, opens on the registration
            // panel and disables the limit tab.
            Assert.Equal("이체비밀번호가 등록되어 있지 않습니다. \r\n이체한도 변경을 사용하실 수 없습니다.", boxes.Last);
            Assert.True(F<Panel>("ScreenRegist00").Visible);
            Assert.False(F<TabPage>("tabPage2").Enabled);

            F<TextBox>("txtRegTransPw").Text = "357357";
            F<TextBox>("txtRegTransPWComit").Text = "357357";
            // Six digits are refused as not a valid user number, a seven-digit number that doesn't
            // match is refused, and the matching one registers the password and sets the global
            // flag.
            Keypad("txtRegUserNo", "200000");
            Ui.Call(form, "btRegOk_Click");
            Assert.Equal("올바른 사용자번호가 아닙니다.", boxes.Last);
            Keypad("txtRegUserNo", "2000005");
            Ui.Call(form, "btRegOk_Click");
            Assert.Contains("사용자번호가 일치하지 않습니다.", boxes.Last);
            Keypad("txtRegUserNo", "2000004");
            Ui.Call(form, "btRegOk_Click");
            Assert.True(F<Panel>("ScreenTransPWOK").Visible);
            Assert.True(clsGlobal.bIsRegistTransPassWord);

            // After registration the note button closes this screen and opens the account screen.
            Ui.Call(form, "btChangeNote_Click");
            Assert.True(form.IsDisposed);
            Assert.Single(Application.OpenForms.Cast<Form>(), f => f.GetType().FullName == "LanveRio.frmAccount");
        }

        [Fact]
        public void KeypadSoftKeyboardMenuBarAndLogoff()
        {
            Open("김하늘()0001", "sky1234!");
            // Focusing a limit field shows the keypad; digits appear with thousands separators,
            // delete drops the last digit, and close clears the field and hides the keypad panel.
            Ui.Call(form, "txtNewOneDayRemitLimit_GotFocus");
            Ui.Call(form, "cmdOne_Click");
            Ui.Call(form, "cmdTwo_Click");
            Ui.Call(form, "cmdZero_Click");
            Ui.Call(form, "cmdZero_Click");
            Assert.Equal("1,200", Text("txtNewOneDayRemitLimit"));
            Ui.Call(form, "cmdDelete_Click");
            Assert.Equal("120", Text("txtNewOneDayRemitLimit"));
            Ui.Call(form, "cmdClose_Click");
            Assert.Equal("", Text("txtNewOneDayRemitLimit"));
            Assert.False(F<Panel>("Screen99").Visible);

            Ui.Call(form, "txtNewOneDayRemitLimit_GotFocus");
            // The password field hides the keypad and gives the form a menu for the soft keyboard,
            // which is removed again when focus leaves.
            Ui.Call(form, "txtRemitLimitTransSec_GotFocus");
            Assert.False(F<Panel>("Screen99").Visible);
            Assert.NotNull(form.Menu);
            Ui.Call(form, "txtRemitLimitTransSec_LostFocus");
            Assert.Null(form.Menu);

            boxes.Answer = text => DialogResult.No;
            // Closing asks about logging off, and with No the form stays; the exit image asks
            // about quitting instead.
            form.Close();
            Assert.Equal("로그오프 하시겠습니까?", boxes.Last);
            Assert.False(form.IsDisposed);
            Ui.Call(form, "picExit_off_Click");
            Assert.Equal("프로그램을 종료하시겠습니까?", boxes.Last);

            // The loan image on the menu bar closes this screen and opens the loan screen.
            Ui.Call(form, "picLoan_off_Click");
            Assert.True(form.IsDisposed);
            Assert.Single(Application.OpenForms.Cast<Form>(), f => f.GetType().FullName == "BrateNix.frmLoan");
        }

        [Fact]
        public void ClosingLogsOffWhenUserSaysYes()
        {
            Open("김하늘()0001", "sky1234!");
            // With Yes the form closes and the login flag is cleared.
            boxes.Answer = text => DialogResult.Yes;
            form.Close();
            Assert.True(form.IsDisposed);
            Assert.False(clsGlobal.bIsLogined);
        }
    }
}
