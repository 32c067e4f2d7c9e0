/*
 * Runs the loan interest payment screens: confirming a payment, stepping back to the first screen,
 * and showing or hiding the interest date when the loan account changes. The confirm handler
 * checks the transfer password. It then checks either an OTP number or security-card digits,
 * depending on clsGlobal.secrtype, and sends a verification request. Only if
 * clsGlobal.bIsErrorCode is not set afterwards does it send the second-step payment request, built
 * from gridLoanInterest cells and the chosen withdrawal account. m_strLoanServiceCode picks which
 * request is sent. Closing the form asks whether to log off and clears the shared login flags.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BrimeVik;
using BrimeVik.DateTimePickerControl;
using C1.Win.C1FlexGrid;
using Microsoft.WindowsCE.Forms;


namespace BrateNix
{
    public partial class frmLoan : frmMain, BrimeVik.IfrmMain
    {
        #region 이체 Method
        /// <summary>
        /// 대출이자 납부 확인버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdLoanInterestOk_Click(object sender, EventArgs e)
        {
            string seccode1 = txtSecCode_01.Text;
            string seccode2 = txtSecCode_02.Text;
            string OtpCardNo = txtOtpCardNo.Text;

            // The transfer password must be 6 to 8 characters long, so 5 characters is rejected
            // and 8 is accepted; on failure focus returns to the field and nothing is sent.
            if (txtElecSec.Text.Length < 6 || txtElecSec.Text.Length > 8)
            {
                MessageBox.Show("이체비밀번호를 확인하세요");
                txtElecSec.Focus();
                return;
            }

            // A secrtype of "5" means the OTP path, which needs exactly 6 characters; any other
            // value uses the security-card digit fields.
            if (clsGlobal.secrtype.Equals("5"))
            {
                if (OtpCardNo.Length != 6)
                {
                    MessageBox.Show("OTP카드번호 숫자 6자리로 입력하여 주십시요.");
                    txtOtpCardNo.Focus();
                    return;
                }
            }
            else
            {
                OtpCardNo = "";

                // Each card field is required only when its challenge string is non-empty, and
                // then it must be exactly 2 characters; an empty challenge skips that check.
                if ((clsGlobal.strSecChal1.Length > 0) && (seccode1.Length != 2))
                {
                    MessageBox.Show("보안카드번호 " + clsGlobal.strSecChal1 + "번째 숫자 앞 2자리를 입력하여 주십시요.");
                    txtSecCode_01.Focus();
                    return;
                }

                if ((clsGlobal.strSecChal2.Length > 0) && (seccode2.Length != 2))
                {
                     MessageBox.Show("보안카드번호 " + clsGlobal.strSecChal2 + "번째 숫자 뒤 2자리를 입력하여 주십시요.");
                     txtSecCode_02.Focus();
                     return;
                }
            }

            // The same secrtype test picks the request: C2099 carries the OTP number and the
            // password, C2098 carries both card codes and the password. Both are sent under the
            // same label.
            if (clsGlobal.secrtype.Equals("5"))
            {
                string[,] strSendData = XmlFormat.get_C2099(OtpCardNo,txtElecSec.Text);
                string strSendXmlData = XmlGenerator.Generator("OTP비밀번호검증", strSendData, "S_RIBC2099", "비밀번호검증");
                PdaHttp.SendToServer("보안카드검증", strSendXmlData);
            }
            else
            {
                string[,] strSendData = XmlFormat.get_C2098(seccode1, seccode2, txtElecSec.Text);
                string strSendXmlData = XmlGenerator.Generator("보안카드비밀번호검증", strSendData, "S_RIBC2098", "비밀번호검증");
                PdaHttp.SendToServer("보안카드검증", strSendXmlData);
            }

            // The payment step runs only when clsGlobal.bIsErrorCode is not set after the
            // verification send.
            if (clsGlobal.bIsErrorCode) return;

            // Only "L1210" and "L1230" lead to a payment request; any other code stops after
            // verification.
            if (m_strLoanServiceCode.Equals("L1210"))
            {
                #region 03. 내부거치대출 이자납부 2단계 (L1211)
                // Grid cells are read as [row, column] from column 1, with display formatting
                // stripped before sending; for example an amount of "12,345원" becomes "12345".
                string accountno = gridLoanInterest[0, 1].ToString().Replace("-", "");
                string transdate = gridLoanInterest[2, 1].ToString().Replace(".", "");
                string paymentamt = gridLoanInterest[3, 1].ToString().Replace(",", "").Replace("원", "");

                // Both the loan account and the withdrawal account have hyphens removed and then
                // pass through GetNewAccountFromOldAccount before being put into the request.
                accountno = clsGlobal.GetNewAccountFromOldAccount(accountno);

                string settleaccountno = cbOutAccnt.Text.Replace("-", "");
                settleaccountno = clsGlobal.GetNewAccountFromOldAccount(settleaccountno);

                string settleaccnopw = txtOutAccntPW.Text;

                string[,] strSendData = XmlFormat.get_L1211(accountno, transdate, settleaccountno, settleaccnopw, paymentamt);
                string strSendXmlData = XmlGenerator.Generator("대출이자납부2단계", strSendData, "S_RIBL1211", "대출이자납부2단계");
                PdaHttp.SendToServer("대출이자납부2단계", strSendXmlData);
                #endregion 
            }
            else if (m_strLoanServiceCode.Equals("L1230"))
            {
                #region 02. 무통장대출 이자납부 2단계 (L1231)
                string accountno = gridLoanInterest[0, 1].ToString().Replace("-", "");
                string transdate = gridLoanInterest[2, 1].ToString().Replace(".", "");
                // This loan type takes the payment amount from row 7, where the L1210 path uses
                // row 3.
                string paymentamt = gridLoanInterest[7, 1].ToString().Replace(",", "").Replace("원", "");

                string settleaccountno = cbOutAccnt.Text.Replace("-", "");
                settleaccountno = clsGlobal.GetNewAccountFromOldAccount(settleaccountno);

                string settleaccnopw = txtOutAccntPW.Text;

                accountno = clsGlobal.GetNewAccountFromOldAccount(accountno);

                string[,] strSendData = XmlFormat.get_L1231(accountno, transdate, settleaccountno, settleaccnopw, paymentamt);
                string strSendXmlData = XmlGenerator.Generator("대출이자납부2단계", strSendData, "S_RIBL1231", "대출이자납부2단계");
                PdaHttp.SendToServer("대출이자납부2단계", strSendXmlData);
                #endregion 
            }
        }
        /// <summary>
        /// 대출이자납부 취소 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdLoanInterestCancel_Click(object sender, EventArgs e)
        {
            // Going back resets the second screen, hides every screen and shows only the first
            // interest screen.
            Init_ScreenInterest01();

            AllHide();
            ScreenInterest00.Visible = true;

            // The date text is split at the first space and then on "-", so the code expects a
            // year-month-day date part; a two-digit year gets "20" added, so "24-03-15" becomes
            // 2024-03-15.
            string[] strTransDate = eDate.Value.ToString().Split(" ".ToCharArray());
            string[] sToday = strTransDate[0].Split("-".ToCharArray());

            string sToday_Year = sToday[0];
            string sToday_Month = sToday[1];
            string sToday_Day = sToday[2];
            if (sToday[0].Length == 2)
            {
                sToday_Year = "20" + sToday_Year;
            }  


            DateTime dt = new DateTime(Int32.Parse(sToday_Year),
                                                    Int32.Parse(sToday_Month),
                                                    Int32.Parse(sToday_Day));
            interestDate.Value = dt.AddMonths(-1);
            // The interest date ends on today's date.
            interestDate.Value = DateTime.Today;

            cmdInterestCancel00.Visible = true;
        }
        /// <summary>
        /// InputPanel visible 이 변경될 때
        /// 메뉴버튼 on,off
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void inputPanel1_EnabledChanged(object sender, EventArgs e)
        {
            // The main menu is switched off only when the input panel becomes disabled; nothing is
            // done when it becomes enabled.
            if (!inputPanel1.Enabled)
            {
                UnabledMainMenu();
            }
        }
        /// <summary>
        /// 대출이자납부 계좌선택
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbInterestAccnt00_SelectedValueChanged(object sender, EventArgs e)
        {
            string accountno = cbInterestAccnt00.Text.Replace("-", "");
            accountno = clsGlobal.GetNewAccountFromOldAccount(accountno);

            // Loan class 1 or 2 hides the interest date and its label; any other value, including
            // an unknown class, shows them.
            int act_type_gb = clsGlobal.SearchLoanAccountFindClass(accountno);


            switch (act_type_gb)
            {
                case 1: //거치
                case 2: //거치 원리금 분할                  
                    interestDate.Visible = false;
                    labelInterestDate.Visible = false;
                    break;
                default:
                    interestDate.Visible = true;
                    labelInterestDate.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// 대출이자납부 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdLoanInterestOO_Click(object sender, EventArgs e)
        {
            // Shows the first interest screen after hiding the others and resetting it; the
            // password-entry button below does the same steps.
            AllHide();
            Init_ScreenInterest00();
            ScreenInterest00.Visible = true;
        }
        /// <summary>
        /// 대출이자납부 비밀번호 입력 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdLoanInterestOk01_Click(object sender, EventArgs e)
        {
            AllHide();
            Init_ScreenInterest00();
            ScreenInterest00.Visible = true;
        }
        /// <summary>
        /// 이자납부 출금계좌비밀번호 포커스
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOutAccntPW_GotFocus(object sender, EventArgs e)
        {
            // Saves the field name in clsGlobal.strObjName and clears any earlier text, so each
            // focus starts a new password entry before init_Screen99 runs.
            clsGlobal.strObjName = "txtOutAccntPW";
            this.txtOutAccntPW.Text = "";
            init_Screen99();
        }

        private void frmLoan_Closing(object sender, CancelEventArgs e)
        {
            DialogResult result;

            // Yes clears the error and login flags and disposes the form; any other answer cancels
            // the close, so the form stays open.
            result = MessageBox.Show("로그오프 하시겠습니까?", "로그오프", MessageBoxButtons.YesNo,
										  MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
            {
                clsGlobal.bIsErrorCode = false;
                clsGlobal.bIsLogined = false;
                base.Dispose();
            }
            else
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// 대출이자 이체 1단계 - null
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdInterestCancel00_Click(object sender, EventArgs e)
        {
            // Resets the first step: selects the first withdrawal account if the list has any, and
            // empties the grid by setting its row count to zero.
            Init_ScreenInterest00();

            if (cbOutAccnt.Items.Count > 0)
                cbOutAccnt.SelectedIndex = 0;

            gridLoanInterest.Rows.Count = 0;

            string accountno = clsGlobal.GetNewAccountFromOldAccount(cbInterestAccnt00.Text.Replace("-", ""));
            int act_type_gb = clsGlobal.SearchLoanAccountFindClass(accountno);

            // The withdrawal account and its password box are disabled whenever the screen returns
            // to this step.
            cbOutAccnt.Enabled = false;
            txtOutAccntPW.Enabled = false;
            // For loan classes other than 1 and 2, the date picker is also enabled and set to
            // today; classes 1 and 2 only hide it and keep its current value.
            switch (act_type_gb)
            {
                case 1: //거치
                case 2: //거치 원리금 분할
                    interestDate.Visible = false;
                    labelInterestDate.Visible = false;
                    break;
                default:
                    interestDate.Enabled = true;
                    interestDate.Visible = true;
                    interestDate.Value = DateTime.Today;                   
                    labelInterestDate.Visible = true;
                    break;
            }
            gridLoanInterest.Redraw = true;
            cmdInterestCancel00.Visible = false;
            // The date picker is enabled for every loan class, even when it stays hidden.
            interestDate.Enabled = true;
        }
        #endregion
    }
}
