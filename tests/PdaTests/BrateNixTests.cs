using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using BrateNix;
using BrimeVik;
using DateTimePicker = BrimeVik.DateTimePickerControl.DateTimePicker;
using C1.Win.C1FlexGrid;
using Xunit;

namespace PdaTests
{
    // The loan screen as the menu bar opens it after a login through frmCert, against the server stand-in hosted here.
    public class BrateNixTests : IDisposable
    {
        /// <summary>
        /// Static, so the XML is read once per test class and shared by every test.
        /// </summary>
        static readonly XElement Data = XElement.Load(Path.Combine(Host.Dir, "BankData.xml"));
        /// <summary>
        /// Started in the field initializer, so each test instance has a running server before
        /// Open, and Dispose stops it.
        /// </summary>
        readonly BankServer.Server server = Host.Start();
        Boxes boxes;
        frmLoan form;

        /// <summary>
        /// A test may already have disposed the form (the logoff test), so IsDisposed is checked
        /// first.
        /// </summary>
        public void Dispose()
        {
            if (form != null && !form.IsDisposed) form.Dispose();
            if (boxes != null) boxes.Dispose();
            server.Stop();
        }

        /// <summary>
        /// Open must run before any helper below, since they all read form. Boxes is created after
        /// the login, so it records only messages from the loan screen on.
        /// </summary>
        void Open(string user = "김하늘()0001", string password = "sky1234!")
        {
            Login.As(user, password);
            boxes = new Boxes();
            form = new frmLoan();
            form.Show();
            Ui.Pump();
        }

        /// <summary>
        /// Controls and handlers are looked up by name at run time, so renaming a form member
        /// breaks these tests only when they run.
        /// </summary>
        T F<T>(string name) { return Ui.Get<T>(form, name); }
        string Text(string name) { return F<Control>(name).Text; }
        bool Shown(string name) { return F<Control>(name).Visible; }
        /// <summary>
        /// Pumping after each call lets queued UI work finish before the asserts read controls.
        /// </summary>
        void Tap(string handler) { Ui.Call(form, handler); Ui.Pump(); }
        void Tab(int i) { F<TabControl>("tabLoan").SelectedIndex = i; Ui.Pump(); }
        /// <summary>
        /// Selects the item equal to the account formatted by clsGlobal.getAcntNo. An account not
        /// in the list gives IndexOf -1, which clears the selection.
        /// </summary>
        void Pick(string combo, string account) { ComboBox c = F<ComboBox>(combo); c.SelectedIndex = c.Items.IndexOf(clsGlobal.getAcntNo(account)); }
        static XElement Loan(string no) { return Data.Descendants("대출").First(l => (string)l.Attribute("계좌번호") == no); }
        static DateTime Day(XElement e, string name) { return DateTime.ParseExact((string)e.Attribute(name), "yyyyMMdd", null); }

        /// <summary>정상 and 연체 interest of a loan up to a date: used × rate × days / 365, 3% more past 다음이자납입일 until today.</summary>
        static long[] Interest(XElement l, DateTime to)
        {
            // A minus-account loan stores a negative balance, so its negated 잔액 stands in for
            // 대출잔액. The rate is a percentage per year, hence 36500 = 100 × 365. For example,
            // 24,000,000 at 4.8 over 31 days gives 97,841 after the cast to long truncates. The 3%
            // overdue part counts the days from 다음이자납입일 up to the earlier of the target date and
            // today, with never fewer than zero.
            decimal used = l.Attribute("대출잔액") != null ? (decimal)l.Attribute("대출잔액") : -(decimal)l.Attribute("잔액");
            DateTime end = to < DateTime.Today ? to : DateTime.Today;
            return new[] { (long)(used * (decimal)l.Attribute("이율") * (to - Day(l, "이자기산일")).Days / 36500),
                (long)(used * 3 * Math.Max(0, (end - Day(l, "다음이자납입일")).Days) / 36500) };
        }

        void Keypad(string field, string digits) { Ui.Keypad(form, field, digits); }

        /// <summary>Step 1 shown: the withdrawal password, 납부, the security card and transfer password, 확인.</summary>
        void Pay(string password)
        {
            // Expects ScreenInterest00 with the computed amount. Security.Card supplies the two
            // codes the form asks for. The transfer password is typed into the text box, not
            // through the keypad.
            Keypad("txtOutAccntPW", password);
            Tap("cmdInterest00_Click");
            Assert.True(Shown("ScreenInterest01"));
            string[] card = Security.Card();
            Keypad("txtSecCode_01", card[0]);
            Keypad("txtSecCode_02", card[1]);
            F<TextBox>("txtElecSec").Text = "135790";
            Tap("cmdLoanInterestOk_Click");
        }

        [Fact]
        public void LoanListOnLoadRowTapAndTab0()
        {
            Open();
            C1FlexGrid grid = F<C1FlexGrid>("grdLoanDetail");
            // Header plus three loans. Row 1 is the general loan with its dates, and row 2 the
            // minus account with limit and used amount.
            Assert.Equal(4, grid.Rows.Count);
            Assert.Equal(new object[] { "가온예금담보대출", "301-01-234560", "30,000,000", "24,000,000", "2025.03.10", "2028.03.10", "2026.12.10" },
                Enumerable.Range(0, 7).Select(c => grid[1, c]));
            Assert.Equal(new object[] { "가온마이너스통장", "130-01-234565", "10,000,000", "3,200,000" }, Enumerable.Range(0, 4).Select(c => grid[2, c]));
            Assert.Equal(3, F<ComboBox>("cbInterestAccnt00").Items.Count);
            Assert.Empty(boxes.Texts);

            // The grid's private row field is set by reflection so the click handler sees row 3 as
            // tapped. That row's account goes to the combo, and leaving tab 0 and coming back
            // resets it to the first loan.
            typeof(C1FlexGrid).GetField("row", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(grid, 3);
            Tap("grdLoanDetail_Click");
            Assert.Equal("155-01-234566", Text("cboLoanAcnt_00"));
            Tab(1);
            Tab(0);
            Assert.Equal("301-01-234560", Text("cboLoanAcnt_00"));
            Assert.Equal(4, grid.Rows.Count);
        }

        [Fact]
        public void NoLoanAndNoTransferPassword()
        {
            // The first user has no loans. The form and boxes are disposed here because the second
            // Open overwrites both fields, and Dispose cleans up only the last ones.
            Open("박구름()0003", "cloud123!");
            Assert.Contains("대출계좌가 없습니다.", boxes.Texts);
            Assert.False(F<TabControl>("tabLoan").Enabled);
            form.Dispose();
            boxes.Dispose();

            // This user has one loan but no transfer password. The payment tab is disabled, and
            // choosing it shows the message and keeps tab 1 selected.
            Open("최나무()0004", "tree123!");
            Assert.Equal("이체비밀번호가 등록되어 있지 않습니다.\r\n대출이자납부를 사용하실 수 없습니다.", boxes.Last);
            Assert.Equal(2, F<C1FlexGrid>("grdLoanDetail").Rows.Count);
            Assert.False(F<TabPage>("tabPage3").Enabled);
            Tab(1);
            Tab(2);
            Assert.Equal("이체비밀번호가 등록되어 있지 않습니다.\r\n이자납입메뉴는 사용하실 수 없습니다.", boxes.Last);
            Assert.Equal(1, F<TabControl>("tabLoan").SelectedIndex);
        }

        /// <summary>
        /// Each row gives the account, the service code the detail request must send, the detail
        /// row count, and one label with its value. The button flips between 조회 and 확인, and the
        /// second tap brings back the list header.
        /// </summary>
        [Theory]
        [InlineData("30101234560", "L1110", 10, "다음이자내는날", "2026.12.10")]
        [InlineData("13001234565", "L1120", 12, "출금가능액", "6,800,000 원")]
        [InlineData("15501234566", "D1170", 9, "수표/어음금액", "1,200,000 원")]
        public void DetailByLoanClassAndBack(string account, string svc, int rows, string label, string value)
        {
            Open();
            Pick("cboLoanAcnt_00", account);
            Tap("cmdSearch_00_Click");
            C1FlexGrid grid = F<C1FlexGrid>("grdLoanDetail");
            Assert.Equal(svc, XmlParser.hash["COM_SVC_CODE"]);
            Assert.Equal(rows, grid.Rows.Count);
            Assert.Equal(value, Enumerable.Range(0, rows).Where(r => label.Equals(grid[r, 0])).Select(r => grid[r, 1]).Single());
            Assert.Equal("확인", Text("cmdSearch_00"));
            Tap("cmdSearch_00_Click");
            Assert.Equal("조회", Text("cmdSearch_00"));
            Assert.Equal("대출명", grid[0, 0]);
        }

        [Fact]
        public void HistoryPeriodAndDateChecks()
        {
            // The default period finds nothing. Index 3 sets a three-month range ending today. A
            // start date past the end is reset to the end, and an end date past today is reset to
            // today, each with a message.
            Open();
            Tab(1);
            DateTimePicker sDate = F<DateTimePicker>("sDate"), eDate = F<DateTimePicker>("eDate");
            Assert.Equal(new object[] { "금일", "1주일", "1개월", "3개월" }, F<ComboBox>("cboTerm").Items.Cast<object>());
            Tap("cmdDealSearch_Click");
            Assert.Equal("조회할 내역이 없습니다.", boxes.Last);
            F<ComboBox>("cboTerm").SelectedIndex = 3;
            Assert.Equal(DateTime.Today.AddMonths(-3), sDate.Value);
            Assert.Equal(DateTime.Today, eDate.Value);
            sDate.Value = DateTime.Today.AddDays(1);
            Assert.Equal("조회시작일이 조회 종료일보다 미래 날짜입니다.", boxes.Last);
            Assert.Equal(eDate.Value, sDate.Value);
            eDate.Value = DateTime.Today.AddDays(2);
            Assert.Equal("조회종료일이 현재일보다 미래 날짜입니다.", boxes.Last);
            Assert.Equal(DateTime.Today, eDate.Value);

            sDate.Value = new DateTime(2026, 10, 1);
            Tap("cmdDealSearch_Click");
            C1FlexGrid grid = F<C1FlexGrid>("grdDeal");
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal(new object[] { "2026.11.10", "이자납입", "정상이자", "97,841", "0", "97,841", "2026.10.10 ~ 2026.11.10", "24,000,000" },
                Enumerable.Range(0, 8).Select(c => grid[2, c]));
            // The deposit account shows a different layout, with a time column and the cheque
            // type. Switching back to the loan account must bring column 1 back to a nonzero
            // width.
            Pick("cboAccount_01", "15501234566");
            Tap("cmdDealSearch_Click");
            Assert.Equal(3, grid.Rows.Count);
            Assert.Equal(new object[] { "2026.11.15", "11:05:12", "어음결제", "4,968,151", "0", "어음", "-4,968,151", "본점" },
                Enumerable.Range(0, 8).Select(c => grid[1, c]));
            Pick("cboAccount_01", "30101234560");
            Tap("cmdDealSearch_Click");
            Assert.Equal("이자납입", grid[2, 1]);
            Assert.NotEqual(0, grid.Cols[1].Width);
        }

        [Fact]
        public void GeneralLoanInterestToChosenDatePaid()
        {
            // For a general loan, a date picker sets how far to pay, and the withdrawal account is
            // fixed. The grid's column 1 is checked in rows 0–7 against the recomputed interest up
            // to ten days ahead.
            Open();
            Tab(2);
            Assert.True(Shown("interestDate"));
            Assert.False(F<ComboBox>("cbOutAccnt").Enabled);
            Assert.Equal("110-01-234567", Text("cbOutAccnt"));
            XElement loan = Loan("30101234560");
            DateTime to = DateTime.Today.AddDays(10);
            F<DateTimePicker>("interestDate").Value = to;
            Tap("cmdInterest00_Click");
            long[] due = Interest(loan, to);
            C1FlexGrid grid = F<C1FlexGrid>("gridLoanInterest");
            Assert.Equal(new object[] { "301-01-234560", "김하늘", to.ToString("yyyy.MM.dd"), clsGlobal.getMoney((due[0] + due[1]).ToString()),
                clsGlobal.getMoney(due[0].ToString()), clsGlobal.getMoney(due[1].ToString()), "24,000,000", "24,000,000" }, Enumerable.Range(0, 8).Select(r => grid[r, 1]));
            Assert.Equal("납부", Text("cmdInterest00"));

            // Tapping 납부 with no password gives the 4-digit message. A correct payment shows the
            // total on ScreenInterest02.
            Tap("cmdInterest00_Click");
            Assert.Equal("계좌비밀번호 4자리로 입력하세요.", boxes.Last);
            Pay("1234");
            Assert.True(Shown("ScreenInterest02"));
            Assert.Equal(clsGlobal.getMoney((due[0] + due[1]).ToString()) + "원", Text("txtLoanInterestTotalMoney00"));
            Assert.Equal("110-01-234567", Text("txtLoanInterestOutAccnt00"));
            Tap("cmdLoanInterestOO_Click");
            Assert.Equal("조회", Text("cmdInterest00"));

            // Payment moves the next interest date one month past the paid-to date, so paying to
            // that same date again is refused.
            Tab(0);
            Assert.Equal(to.AddMonths(1).ToString("yyyy.MM.dd"), F<C1FlexGrid>("grdLoanDetail")[1, 6]);
            Tab(2);
            F<DateTimePicker>("interestDate").Value = to;
            Tap("cmdInterest00_Click");
            Assert.Contains("이자수입종료일자가 올바르지 않습니다.", boxes.Last);
        }

        [Fact]
        public void LimitLoanInterestRefusedCancelledThenPaid()
        {
            // A limit loan has no date picker; interest runs to today and is taken from the loan
            // account itself. A wrong password stays on ScreenInterest01, and cancelling returns
            // to ScreenInterest00 with the total unchanged. Paying then succeeds, and a second
            // inquiry finds no interest due.
            Open();
            Tab(2);
            Pick("cbInterestAccnt00", "13001234565");
            Assert.False(Shown("interestDate"));
            Tap("cmdInterest00_Click");
            long[] due = Interest(Loan("13001234565"), DateTime.Today);
            string total = clsGlobal.getMoney((due[0] + due[1]).ToString());
            Assert.Equal(total, F<C1FlexGrid>("gridLoanInterest")[7, 1]);
            Assert.Equal("130-01-234565", Text("cbOutAccnt"));

            Pay("1111");
            Assert.Contains("계좌비밀번호가 일치하지 않습니다.", boxes.Last);
            Assert.True(Shown("ScreenInterest01"));
            Tap("cmdLoanInterestCancel_Click");
            Assert.True(Shown("ScreenInterest00"));
            Assert.Equal(total, F<C1FlexGrid>("gridLoanInterest")[7, 1]);
            Pay("1234");
            Assert.True(Shown("ScreenInterest03"));
            Assert.Equal(new[] { "130-01-234565", "130-01-234565", total },
                new[] { Text("txtLoanInterestAcctNo01"), Text("txtLoanInterestOutAcctNo01"), Text("txtLoanInterestTotalMoney01") });
            Tap("cmdLoanInterestOk01_Click");
            Pick("cbInterestAccnt00", "13001234565");
            Tap("cmdInterest00_Click");
            Assert.Contains("납부할 이자가 없습니다.", boxes.Last);
        }

        [Fact]
        public void ShortBalanceRefused()
        {
            Open();
            Tab(2);
            // Paying up to this far date needs more than the withdrawable balance. After both
            // cancels, the grid is emptied and the button reads 조회 again.
            F<DateTimePicker>("interestDate").Value = new DateTime(2028, 3, 10);
            Tap("cmdInterest00_Click");
            Pay("1234");
            Assert.Contains("출금가능잔액이 부족합니다.", boxes.Last);
            Tap("cmdLoanInterestCancel_Click");
            Tap("cmdInterestCancel00_Click");
            Assert.Equal("조회", Text("cmdInterest00"));
            Assert.Equal(0, F<C1FlexGrid>("gridLoanInterest").Rows.Count);
        }

        [Fact]
        public void KeypadAndSoftKeyboard()
        {
            Open();
            Tab(2);
            // Focusing a security-code field opens keypad Screen99. Digits append to the field,
            // delete drops the last one, clear empties txtInput, and close hides the screen.
            Tap("txtSecCode_01_GotFocus");
            Assert.True(Shown("Screen99"));
            Assert.Equal("보안카드번호1", Text("lblTitle"));
            Tap("cmdSeven_Click");
            Tap("cmdEight_Click");
            Assert.Equal("78", Text("txtSecCode_01"));
            Tap("cmdDelete_Click");
            Assert.Equal("7", Text("txtSecCode_01"));
            Tap("cmdClear_Click");
            Assert.Equal("", Text("txtInput"));
            Tap("cmdClose_Click");
            Assert.False(Shown("Screen99"));

            // The transfer-password field sets a menu and enables the soft keyboard while focused,
            // and losing focus removes the menu.
            Tap("txtElecSec_GotFocus");
            Assert.NotNull(form.Menu);
            Assert.True(F<Microsoft.WindowsCE.Forms.InputPanel>("inputPanel1").Enabled);
            Tap("txtElecSec_LostFocus");
            Assert.Null(form.Menu);
        }

        [Fact]
        public void LogoffOnCloseAndMenuBar()
        {
            Open();
            // Answering No keeps the form open. Leaving through the account icon disposes the loan
            // form, and the account screen then opens a new one. Answering Yes on its close logs
            // off.
            boxes.Answer = text => DialogResult.No;
            form.Close();
            Assert.Equal("로그오프 하시겠습니까?", boxes.Last);
            Assert.False(form.IsDisposed);
            Tap("picAccount_off_Click");
            Assert.True(form.IsDisposed);
            Form account = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "frmAccount");
            Ui.Call(account, "picLoan_off_Click");
            form = Application.OpenForms.OfType<frmLoan>().Single();
            boxes.Answer = text => DialogResult.Yes;
            form.Close();
            Assert.True(form.IsDisposed);
            Assert.False(clsGlobal.bIsLogined);
        }
    }
}
