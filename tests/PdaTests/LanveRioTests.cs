/*
 * Tests that drive the account screen end to end against a bank server started on a fresh loopback
 * port for each test instance, since xUnit builds a new instance per test and Dispose stops it.
 * Each test logs in through Login.As, opens frmAccount, then reads designer fields and invokes
 * event handlers by reflection through Ui, pumping messages after every tap. Boxes answers and
 * records every message box, so tests steer prompts with Answer and check Last. Expected values
 * are read from the same data file the server loads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using BrimeVik;
using C1.Win.C1FlexGrid;
using LanveRio;
using Xunit;

namespace PdaTests
{
    // The account screen after a login through frmCert, against the server stand-in hosted here.
    public class LanveRioTests : IDisposable
    {
        /// <summary>
        /// Certificate user prefixes; Login.As selects the certificate whose list line starts with
        /// one of these, and Open picks the password by comparing with Sky.
        /// </summary>
        const string Sky = "김하늘()0001", Sea = "이바다()0002";
        /// <summary>
        /// Loaded once for the class and read only by Customer to derive expected account names and
        /// transaction counts.
        /// </summary>
        static readonly XElement Data = XElement.Load(Path.Combine(Host.Dir, "BankData.xml"));
        /// <summary>
        /// A field initializer, so every test gets its own server; it must start before Open logs
        /// in.
        /// </summary>
        readonly BankServer.Server server = Host.Start();
        /// <summary>
        /// Created in Open only after Login.As has disposed its own Boxes, so Texts holds only
        /// messages raised by the account screen.
        /// </summary>
        Boxes boxes;
        frmAccount form;

        /// <summary>
        /// Form first, then the box timer, then the server; the null checks cover tests that fail
        /// before Open assigns them.
        /// </summary>
        public void Dispose()
        {
            if (form != null && !form.IsDisposed) form.Dispose();
            if (boxes != null) boxes.Dispose();
            server.Stop();
        }

        /// <summary>
        /// First throws when no customer has that certificate user, which surfaces a mismatch
        /// between the data file and the test cases.
        /// </summary>
        static XElement Customer(string user) { return Data.Elements("고객").First(c => (string)c.Attribute("인증서사용자") == user); }

        /// <summary>Logs in, then opens the screen as the menu bar does; firstLoad: again as frmCert does, from the login
        /// reply still parsed (the globals as they were before Login.As's own opening).</summary>
        void Open(string user = Sky, bool firstLoad = false)
        {
            // Any user other than Sky gets Sea's password.
            Login.As(user, user == Sky ? "sky1234!" : "sea1234!");
            if (firstLoad)
            {
                // Clearing the login flag and replacing the account list with an empty one makes
                // the form rebuild its lists from the login reply rather than from a later query.
                clsGlobal.bIsLogined = false;
                clsGlobal.arylstAllAcnt = new System.Collections.ArrayList();
            }
            boxes = new Boxes();
            form = new frmAccount();
            form.Show();
            // Lets Load and any BeginInvoke work finish before a test reads the controls.
            Ui.Pump();
        }

        T F<T>(string name) { return Ui.Get<T>(form, name); }
        string Text(string name) { return F<Control>(name).Text; }
        bool Shown(string panel) { return F<Panel>(panel).Visible; }
        /// <summary>
        /// Pumping after the handler lets deferred work run before the assertion that follows.
        /// </summary>
        void Tap(string handler) { Ui.Call(form, handler); Ui.Pump(); }
        /// <summary>
        /// Setting SelectedIndex raises the tab change event, which is where the form refreshes
        /// each tab's contents.
        /// </summary>
        void Tab(int i) { F<TabControl>("tbTransfer").SelectedIndex = i; Ui.Pump(); }
        void Set(string name, string text) { F<Control>(name).Text = text; }

        /// <summary>
        /// Sets the grid's current cell by writing its nonpublic row and col fields directly, so a
        /// click handler invoked afterwards reads that cell; row 0 is the header row.
        /// </summary>
        static void Select(C1FlexGrid grid, int row, int col)
        {
            typeof(C1FlexGrid).GetField("row", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(grid, row);
            typeof(C1FlexGrid).GetField("col", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(grid, col);
        }

        /// <summary>The security card numbers at the challenges, or the OTP code, with the transfer password.</summary>
        void Secure(string card1, string card2, string otp, string pw)
        {
            // When secrtype is "5" only the OTP field is filled; otherwise the two card fields get
            // the digits for the current challenges.
            if (clsGlobal.secrtype == "5")
                Set(otp, Security.Otp());
            else
            {
                string[] card = Security.Card();
                Set(card1, card[0]);
                Set(card2, card[1]);
            }
            // The transfer password is filled in both cases.
            Set(pw, (string)Security.Customer.Attribute("이체비밀번호"));
        }

        void Step1(string pw, string bank, string account, string money)
        {
            Set("txtAcntPwd_02", pw);
            Set("cboInBank_00", bank);
            Set("txtInAcnt_00", account);
            Set("txtMoney_00", money);
            Tap("cmdRemit_Click");
        }

        void Remit(string bank, string account, string money)
        {
            // The account password follows the logged-in user number: "1000000001" takes Sky's
            // password, anything else Sea's.
            Step1(clsGlobal.userno == "1000000001" ? "1234" : "5678", bank, account, money);
            // Confirms step 1, fills the security step and confirms it, leaving the form on the
            // completed-transfer screen.
            Tap("cmdOk01_Click");
            Secure("txtSecCode_01", "txtSecCode_02", "txtOtpCardNo", "txtRemitElecSec");
            Tap("cmdOk02_Click");
        }

        [Fact]
        public void AccountListFromLoginThenRefreshed()
        {
            Open(Sky, true);
            Assert.Contains("김하늘님의 접속시간은", Text("txtInfo"));
            C1FlexGrid grid = F<C1FlexGrid>("grdAccount");
            // A header row plus six accounts, matching the six entries in cboAccount_00 checked
            // below.
            Assert.Equal(7, grid.Rows.Count);
            Assert.Equal(new object[] { "가온보통예금", "110-01-234567", "1,520,000", "2019.03.12", "" }, Enumerable.Range(0, 5).Select(c => grid[1, c]));
            Tab(2);
            // Only four of the six accounts are offered as withdrawal accounts.
            Assert.Equal(new object[] { "110-01-234567", "120-01-234561", "130-01-234565", "155-01-234566" }, F<ComboBox>("cboOutAcnt_00").Items.Cast<object>());
            Tab(0);
            Assert.False(F<TextBox>("txtInfo").Visible);
            Assert.Equal(7, F<C1FlexGrid>("grdAccount").Rows.Count);
            Assert.Equal(6, F<ComboBox>("cboAccount_00").Items.Count);
            // The withdrawal combo and the global withdrawal list must hold the same accounts in
            // the same order.
            Assert.Equal(F<ComboBox>("cboOutAcnt_00").Items.Cast<object>(), clsGlobal.aryOutAccnt.Cast<object>());
        }

        /// <summary>
        /// Each case is space-separated "account:code" pairs; an empty code marks an account the
        /// screen must refuse to show.
        /// </summary>
        [Theory]
        [InlineData(Sky, "11001234567:D1110 12001234561:D1110 20001234562:D1120 23001234563:D1130")]
        [InlineData(Sea, "11002345678:D1110 22002345679:D1180 15002345670:D1170 26002345671:D1140 21002345672:D1150 21502345673:D1160 22102345674:D1185 29102345675:D1143 30002345676:")]
        public void DetailRoutesEachClass(string user, string routes)
        {
            Open(user);
            foreach (string[] route in routes.Split(' ').Select(r => r.Split(':')))
            {
                ComboBox combo = F<ComboBox>("cboAccount_00");
                // getAcntNo formats the raw number the way the combo items are written, so IndexOf
                // finds it.
                combo.SelectedIndex = combo.Items.IndexOf(clsGlobal.getAcntNo(route[0]));
                Tap("cmdAcntSearch_Click");
                if (route[1] == "")
                {
                    Assert.Equal("조회가능계좌가 아닙니다.", boxes.Last);
                    continue;
                }
                XElement a = Customer(user).Elements("계좌").First(x => (string)x.Attribute("계좌번호") == route[0]);
                // XmlParser.hash holds the fields of the last parsed reply, so this checks which
                // service the detail query used.
                Assert.Equal(route[1], XmlParser.hash["COM_SVC_CODE"]);
                Assert.True(Shown("ScreenAccntDetail"));
                Assert.Equal("확인", Text("cmdAcntSearch"));
                // The grid shows the product name, falling back to the subject name when the
                // product name is empty.
                string name = (string)a.Attribute("상품명") == "" ? (string)a.Attribute("과목명") : (string)a.Attribute("상품명");
                Assert.Equal(name, F<C1FlexGrid>("gridAccntInfo")[1, 0]);
                // At most ten transactions are shown, plus a header only when there are any:
                // fourteen give 11 rows, zero give 0.
                int rows = Math.Min(10, a.Elements("거래").Count());
                Assert.Equal(rows == 0 ? 0 : rows + 1, F<C1FlexGrid>("gridAccntDetail").Rows.Count);
                // The same button now returns to the category screen.
                Tap("cmdAcntSearch_Click");
                Assert.True(Shown("ScreenAccntCategory"));
            }
        }

        [Fact]
        public void HistoryPeriodAndDateChecks()
        {
            Open();
            Tab(1);
            var sDate = F<BrimeVik.DateTimePickerControl.DateTimePicker>("sDate");
            var eDate = F<BrimeVik.DateTimePickerControl.DateTimePicker>("eDate");
            // Index 1 sets a period of seven days ending today.
            F<ComboBox>("cboTerm").SelectedIndex = 1;
            Assert.Equal(DateTime.Today.AddDays(-7), sDate.Value);
            Assert.Equal(DateTime.Today, eDate.Value);
            // A start after the end is refused and reset to the end date.
            sDate.Value = DateTime.Today.AddDays(1);
            Assert.Equal("조회시작일이 조회 종료일보다 미래 날짜입니다.", boxes.Last);
            Assert.Equal(eDate.Value, sDate.Value);
            // An end after today is refused and reset to today.
            eDate.Value = DateTime.Today.AddDays(3);
            Assert.Equal("조회종료일이 현재일보다 미래 날짜입니다.", boxes.Last);
            Assert.Equal(DateTime.Today, eDate.Value);

            sDate.Value = new DateTime(2026, 11, 1);
            eDate.Value = new DateTime(2026, 11, 30);
            Tap("cmdDealSearch_Click");
            C1FlexGrid grid = F<C1FlexGrid>("grdDeal");
            // A header row plus five transactions in that range.
            Assert.Equal(6, grid.Rows.Count);
            Assert.Equal(new object[] { "2026.11.28", "10:15:33", "카드대금", "380,000", "0", "자동이체", "2,235,000", "본점" }, Enumerable.Range(0, 8).Select(c => grid[1, c]));
            // The chained assignment sets eDate first, then sDate to the same day, so neither date
            // check fires.
            sDate.Value = eDate.Value = new DateTime(2026, 10, 1);
            Tap("cmdDealSearch_Click");
            Assert.Equal("조회할 내역이 없습니다.", boxes.Last);
            // A range crossing a year boundary is refused at search time.
            sDate.Value = new DateTime(2005, 12, 20);
            eDate.Value = new DateTime(2006, 1, 5);
            Tap("cmdDealSearch_Click");
            Assert.StartsWith("조회시작일자와 조회종료일자는 같은 년도이어야 합니다.", boxes.Last);
        }

        [Theory]
        [InlineData(Sky, "신한은행", "11002345678", "이바다", "1,510,000")]
        [InlineData(Sky, "우리은행", "1002345678901", "정민수", "1,510,000")]
        [InlineData(Sky, "신한은행", "56201234567890", "가온쇼핑", "1,510,000")]
        [InlineData(Sky, "신한은행 ", "11002345678", "이바다", "1,510,000")]
        [InlineData(Sea, "신한은행", "11001234567", "김하늘", "810,000")]
        public void TransferInTwoSteps(string user, string bank, string account, string holder, string balance)
        {
            Open(user);
            Tab(2);
            Step1(user == Sky ? "1234" : "5678", bank, account, "10,000");
            Assert.True(Shown("Screen01"));
            Assert.Equal(holder, Text("txtInAcctName"));
            Assert.Equal("10,000 원", Text("txtMoney"));
            Tap("cmdOk01_Click");
            Assert.True(Shown("Screen02"));
            Secure("txtSecCode_01", "txtSecCode_02", "txtOtpCardNo", "txtRemitElecSec");
            Tap("cmdOk02_Click");
            Assert.True(Shown("Screen03"));
            Assert.Equal(holder, Text("txtInAcctName2"));
            Assert.Equal("10,000 원", Text("txtMoney2"));

            Tab(0);
            // Column 2 is the balance: 1,520,000 before, minus 10,000, gives 1,510,000 for Sky.
            Assert.Equal(balance, F<C1FlexGrid>("grdAccount")[1, 2]);
            Tab(4);
            Tap("btRemitInquiry_Click");
            C1FlexGrid results = F<C1FlexGrid>("gridRemitResult");
            // A header row plus the single transfer just made.
            Assert.Equal(2, results.Rows.Count);
            Assert.Equal(new object[] { "정상", holder, "10,000", "0" }, new[] { results[1, 0], results[1, 7], results[1, 8], results[1, 9] });
        }

        [Fact]
        public void DuplicatePromptAndCancelAtEachStep()
        {
            Open();
            Tab(2);
            // A completed transfer, then cmdOk03 returns to the first step so the same transfer
            // can be tried again.
            Remit("신한은행", "11002345678", "10,000");
            Tap("cmdOk03_Click");

            // Same account and same amount on the same day raises the duplicate prompt; Cancel
            // stops before Screen01.
            boxes.Answer = text => DialogResult.Cancel;
            Step1("1234", "신한은행", "11002345678", "10,000");
            Assert.StartsWith("당일 동일한 계좌로 동일한 금액을 이체하신 내용이 있습니다.", boxes.Last);
            Assert.False(Shown("Screen01"));
            boxes.Answer = text => DialogResult.OK;
            Step1("1234", "신한은행", "11002345678", "10,000");
            Assert.True(Shown("Screen01"));

            // No on the cancel prompt keeps the confirmation screen; Yes returns to the entry
            // screen with the account cleared.
            boxes.Answer = text => DialogResult.No;
            Tap("cmdCancel_Click");
            Assert.Equal("이체를 취소하시겠습니까?", boxes.Last);
            Assert.True(Shown("Screen01"));
            boxes.Answer = text => DialogResult.Yes;
            Tap("cmdCancel_Click");
            Assert.True(Shown("Screen00"));
            Assert.Equal("", Text("txtInAcnt_00"));

            // The answer is chosen by prompt text: OK for the duplicate warning, Yes for the
            // cancel prompt.
            boxes.Answer = text => text.StartsWith("당일") ? DialogResult.OK : DialogResult.Yes;
            Step1("1234", "신한은행", "11002345678", "10,000");
            Tap("cmdOk01_Click");
            Tap("cmdCancel02_Click");
            Assert.True(Shown("Screen00"));
            Tab(4);
            Tap("btRemitInquiry_Click");
            // Still one result row, so cancelling at the security step recorded no transfer.
            Assert.Equal(2, F<C1FlexGrid>("gridRemitResult").Rows.Count);
        }

        [Theory]
        [InlineData("9999", "10,000", false, "계좌비밀번호가 일치하지 않습니다.")]
        [InlineData("1234", "2,000,000", false, "출금가능잔액이 부족합니다.")]
        [InlineData("1234", "10,000", true, "보안카드 번호가 일치하지 않습니다.")]
        public void TransferRefused(string pw, string money, bool wrongCard, string message)
        {
            Open();
            Tab(2);
            // A wrong account password or an amount above the balance is refused at step 1, so
            // Screen01 never shows.
            Step1(pw, "신한은행", "11002345678", money);
            if (wrongCard)
            {
                Tap("cmdOk01_Click");
                Secure("txtSecCode_01", "txtSecCode_02", "txtOtpCardNo", "txtRemitElecSec");
                // Adds one to the first card field modulo 100 to get a different two-digit value:
                // "07" becomes "08", "99" becomes "00".
                Set("txtSecCode_01", ((int.Parse(Text("txtSecCode_01")) + 1) % 100).ToString("00"));
                Tap("cmdOk02_Click");
                Assert.True(Shown("Screen02"));
            }
            else Assert.False(Shown("Screen01"));
            Assert.Contains(message, boxes.Last);
            Assert.False(Shown("Screen03"));
        }

        [Fact]
        public void PayeePickerFillsBankAndAccount()
        {
            Open();
            Tab(2);
            Tap("cmdSchInAcnt_Click");
            Assert.True(Shown("ScrAcnt"));
            C1FlexGrid grid = F<C1FlexGrid>("grdSelAcnt");
            // A header row plus two saved payees; row 2 is the second payee.
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal(new object[] { "신한은행", "11002345678", "바다" }, Enumerable.Range(0, 3).Select(c => grid[1, c]));
            Select(grid, 2, 0);
            Tap("btFrqActSelect_Click");
            Assert.True(Shown("Screen00"));
            Assert.Equal("우리은행", Text("cboInBank_00"));
            Assert.Equal("1002345678901", Text("txtInAcnt_00"));
        }

        [Fact]
        public void GiftMoneyTransfer()
        {
            Open();
            Tab(3);
            ComboBox code = F<ComboBox>("cbEventCode");
            Assert.Equal(10, code.Items.Count);
            code.SelectedIndex = 1;
            Tap("btEventDetail_Click");
            Assert.Equal("축 화혼", boxes.Last);
            Set("txtEventOutAcctPW", "1234");
            Set("txtEventInAcct", "11002345678");
            Set("txtEventMoney", "50,000");
            Tap("btEventRemit_Click");
            Assert.True(Shown("ScreenEventTrans01"));
            Assert.Equal("이바다", Text("txtEventInAcctName01"));
            Assert.Equal("축 화혼", Text("txtEventCode01"));
            Tap("btEventTransRemit01_Click");
            Assert.True(Shown("ScreenEventSecCard"));
            Secure("txtEventSecCode01", "txtEventSecCode02", "txtEventOtpNo", "txtEventTransPw");
            Tap("btEventSecCardOk_Click");
            Assert.True(Shown("ScreenEventTrans02"));
            Assert.Equal("50,000 원", Text("txtEventTransMoney02"));
            Tap("btEventTransOK_Click");
            Assert.True(Shown("ScreenEventMain"));
            // The event-code list still has ten entries after returning to the main event screen.
            Assert.Equal(10, code.Items.Count);
        }

        [Fact]
        public void TransferResultsPagedWithErrorText()
        {
            Open();
            Tab(4);
            F<BrimeVik.DateTimePickerControl.DateTimePicker>("eDate").Value = new DateTime(2026, 11, 30);
            // Index 1 moves sResultDate to seven days before today.
            F<ComboBox>("cbRemitResultTerm").SelectedIndex = 1;
            var sResultDate = F<BrimeVik.DateTimePickerControl.DateTimePicker>("sResultDate");
            Assert.Equal(DateTime.Today.AddDays(-7), sResultDate.Value);
            sResultDate.Value = new DateTime(2026, 11, 1);
            Tap("btRemitInquiry_Click");
            C1FlexGrid grid = F<C1FlexGrid>("gridRemitResult");
            Assert.Equal(new object[] { "정상", "오류", "오류", "정상", "정상", "정상" }, Enumerable.Range(1, 6).Select(r => grid[r, 0]));
            Assert.Equal(new object[] { "2026.12.10", "6" }, new[] { grid[1, 2], grid[6, 11] });
            // Rows 2 and 3 are the two error rows; clicking each shows its own error text.
            Select(grid, 2, 0);
            Tap("gridRemitResult_Click");
            Assert.Equal("수취은행 전산장애로 입금되지 않았습니다.\r\r잠시 후 다시 이체하시기 바랍니다.", boxes.Last);
            Select(grid, 3, 0);
            Tap("gridRemitResult_Click");
            Assert.Equal("수취인 계좌가 해지되어 입금되지 않았습니다.", boxes.Last);
        }

        [Fact]
        public void KeypadAndSoftKeyboardFields()
        {
            Open();
            Tab(2);
            Tap("txtMoney_00_GotFocus");
            Assert.True(Shown("Screen99"));
            // Typing 1, four zeros, then delete leaves 1000, shown with a thousands separator.
            foreach (string key in new[] { "cmdOne_Click", "cmdZero_Click", "cmdZero_Click", "cmdZero_Click", "cmdZero_Click", "cmdDelete_Click" }) Tap(key);
            Assert.Equal("1,000", Text("txtMoney_00"));
            Tap("cmdOk_Click");
            Assert.False(Shown("Screen99"));
            Tap("txtAcntPwd_02_GotFocus");
            for (int i = 0; i < 3; i++) Tap("cmdSeven_Click");
            Tap("cmdOk_Click");
            // Three digits are refused and the keypad stays open.
            Assert.Equal("계좌비밀번호 4자리 또는 6자리로 입력하세요.", boxes.Last);
            Assert.True(Shown("Screen99"));
            // Four more sevens yield exactly four digits, so the refused entry was cleared rather
            // than kept.
            for (int i = 0; i < 4; i++) Tap("cmdSeven_Click");
            Tap("cmdOk_Click");
            Assert.Equal("7777", Text("txtAcntPwd_02"));

            Tap("txtMyMemo_00_GotFocus");
            // Focusing the memo field attaches the main menu and shifts Screen00 up by 85 pixels;
            // losing focus undoes both.
            Assert.Same(F<MainMenu>("mainMenu1"), form.Menu);
            Assert.Equal(28 - 85, F<Panel>("Screen00").Top);
            Tap("txtMyMemo_00_LostFocus");
            Assert.Null(form.Menu);
            Assert.Equal(28, F<Panel>("Screen00").Top);
        }

        [Fact]
        public void MenuBarReopensAndExits()
        {
            Open();
            frmAccount first = form;
            // The menu bar disposes this form and opens a new one; Single fails unless exactly one
            // frmAccount remains.
            Tap("picAccount_off_Click");
            Assert.True(first.IsDisposed);
            form = Application.OpenForms.OfType<frmAccount>().Single();
            boxes.Answer = text => DialogResult.No;
            Tap("picExit_off_Click");
            Assert.False(form.IsDisposed);
            boxes.Answer = text => DialogResult.Yes;
            Tap("picExit_off_Click");
            Assert.Equal("프로그램을 종료하시겠습니까?", boxes.Last);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void LogoffEndsTheSession()
        {
            Open();
            string cookie = clsGlobal.COOKIE;
            boxes.Answer = text => DialogResult.No;
            // Closing asks about logging off; No cancels the close.
            form.Close();
            Ui.Pump();
            Assert.False(form.IsDisposed);
            boxes.Answer = text => DialogResult.Yes;
            form.Close();
            Ui.Pump();
            Assert.Equal("로그오프 하시겠습니까?", boxes.Last);
            Assert.True(form.IsDisposed);
            // Logging off empties the session cookie.
            Assert.Equal("", clsGlobal.COOKIE);

            // Restoring the ended session's cookie and sending a request makes the reply report an
            // automatic logoff.
            clsGlobal.COOKIE = cookie;
            boxes.Answer = text => DialogResult.No;
            PdaHttp.SendToServer("계좌목록조회", XmlGenerator.Generator("계좌목록조회", XmlFormat.get_D0010(clsGlobal.userno, clsGlobal.strJuminNo), "S_RIBD0010", "계좌목록조회"));
            Assert.StartsWith("자동 로그오프 되었습니다.", boxes.Last);
        }
    }
}
