/*
 * Handles the screens of the account and transfer form. Switching tabs resets and shows the
 * matching panels, the init methods clear each panel's fields, and a shared on-screen keypad
 * (Screen99 with txtInput) collects digits for whichever field is named in clsGlobal.strObjName.
 * init_Screen99 should run before typing starts, because it sets the keypad's title, length limit
 * and masking for that field. The digit, clear and delete keys only edit txtInput, and
 * txtInput_TextChanged copies each change into the target field. cmdOk_Click checks some lengths
 * before hiding the keypad, and proceedDuplatedRemit asks whether to go on when a
 * duplicate-transfer flag is set.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.WindowsCE.Forms;
using System.Net.Sockets;

using BrimeVik;
using C1.Win.C1FlexGrid;

namespace LanveRio
{
    public partial class frmAccount : frmMain, IfrmMain
    {

        /// <summary>
        /// 계좌이체시 대상계좌의 중복이체 여부를 확인한 후 응답여부를 반환
        /// </summary>
        /// <param name="strIsDuplicated">중복이체체크여부</param>
        /// <returns>진행여부(true가 진행/false가 중지)</returns>
        private bool proceedDuplatedRemit(string strIsDuplicated)
        {
            // 중복이체인 경우
            bool proceed = true;

            // Only the exact string "1" opens the dialog. Null, empty or any other value skips it
            // and returns true, so the transfer goes on without asking.
            if ("1".Equals(strIsDuplicated))
            {
                string msg = "당일 동일한 계좌로 동일한 금액을 이체하신 내용이 있습니다. \r\n"
                            + "이체내용이 정확한 지 다시 한 번 확인하여 주시기 바랍니다. \r\n"
                            + "이체거래를 계속하시겠습니까? ";
                string title = "중복이체 여부를 확인바랍니다";

                // In OKCancel, Button1 is OK, so OK is the default. Cancel, or any other result
                // that is not OK, sets proceed to false.
                DialogResult rst = MessageBox.Show(msg, title, MessageBoxButtons.OKCancel , MessageBoxIcon.Question,MessageBoxDefaultButton.Button1);

                if (rst != DialogResult.OK)
                {
                    proceed = false;
                }
            }
            return proceed;
        }

        /// <summary>
        /// 텝컨트롤 변경시 처리할 내역(이체 화면으로변경)
        /// </summary>
        private void tbTransfer_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Tab 0 hides txtInfo and reloads the account categories through AccntCategoryInquiry.
            if (tbTransfer.SelectedIndex == 0)
            {
                this.txtInfo.Visible = false;

                AccntCategoryInquiry();
            }
            else if (tbTransfer.SelectedIndex == 1)
            {
                // Tab 1 empties the history grid. The account combo is cleared just before the
                // count check, so the check always passes and ComboAddItem refills it on every
                // visit. The period and in/out combos are filled together on the first visit only,
                // guarded by cboTerm's count, and then both select their first entry.
                grdDeal.Rows.Count = 0;
                cboAccount_01.Items.Clear();

                if (cboAccount_01.Items.Count == 0)
                {
                    ComboAddItem(cboAccount_01);
                }
                if (cboTerm.Items.Count == 0)
                {
                    cboTerm.Items.Add("금일");
                    cboTerm.Items.Add("1주일");
                    cboTerm.Items.Add("1개월");
                    cboTerm.Items.Add("3개월");

                    cboInOut.Items.Add("입/출금");
                    cboInOut.Items.Add("입금");
                    cboInOut.Items.Add("출금");
                }
                cboTerm.SelectedIndex = 0;
                cboInOut.SelectedIndex = 0;
            }
            else if (tbTransfer.SelectedIndex == 2)
            {
                // Tabs 2 and 3 need a registered transfer password. On refusal the tab goes back
                // to m_nPrevTabIndex, and the method returns before the store at the end, so
                // m_nPrevTabIndex still holds the last accepted tab. Setting SelectedIndex can
                // raise this handler again for that earlier tab and re-run its setup.
                if (clsGlobal.bIsRegistTransPassWord == false)
                {
                    MessageBox.Show("이체비밀번호가 등록되어 있지 않습니다.\r\n이체메뉴는 사용하실 수 없습니다.", "알림");
                    tbTransfer.SelectedIndex = m_nPrevTabIndex;
                    return;
                }

                // As on tab 1, clearing first means the source account list is rebuilt on each
                // visit.
                cboOutAcnt_00.Items.Clear();

                if (cboOutAcnt_00.Items.Count == 0)
                {
                    ComboAddItem(cboOutAcnt_00);
                }

                // Every panel is hidden first, so Screen00 is the only one visible after
                // init_Screen00 has reset its fields.
                AllHide();
                init_Screen00();

                this.Screen00.Visible = true;
            }
            else if (tbTransfer.SelectedIndex == 3)
            {
                if (clsGlobal.bIsRegistTransPassWord == false)
                {
                    MessageBox.Show("이체비밀번호가 등록되어 있지 않습니다.\r\n경조금이체메뉴는 사용하실 수 없습니다.", "알림");
                    tbTransfer.SelectedIndex = m_nPrevTabIndex;
                    return;
                }
                // This combo is not cleared, so the source accounts are added on the first visit
                // only and kept afterwards.
                if (cbEventOutAccount.Items.Count == 0)
                {
                    ComboAddItem(cbEventOutAccount);
                }
                AllHide();
                Init_ScreenEventMain();

                ScreenEventMain.Visible = true;
            }
            else if (tbTransfer.SelectedIndex == 4)
            {
                // Tab 4 empties the result grid, adds the four period choices once, selects the
                // first one and turns grid redrawing back on.
                gridRemitResult.Rows.Count = 0;

                if (cbRemitResultTerm.Items.Count == 0)
                {
                    cbRemitResultTerm.Items.Add("금일");
                    cbRemitResultTerm.Items.Add("1주일");
                    cbRemitResultTerm.Items.Add("1개월");
                    cbRemitResultTerm.Items.Add("3개월");
                }
                cbRemitResultTerm.SelectedIndex = 0;

                cbRemitResultTerm.SelectedIndex = 0;
                gridRemitResult.Redraw = true;
            }


            // Reached only when the tab was accepted, because the refusals above return early.
            // Tabs 2 and 3 fall back to this value.
            m_nPrevTabIndex = tbTransfer.SelectedIndex;
        }

        /// <summary>
        /// 화면 초기화
        /// </summary>
        private void init_Screen00()
        {
            // Clears the transfer entry fields, the account password among them. The caller's
            // phone number is prefilled from clsGlobal.strUserTelNo.
            txtAcntPwd_02.Text = "";
            txtMoney_00.Text = "";
            txtInAcnt_00.Text = "";
            txtMyMemo_00.Text = "";
            
            txtYouMemo_00.Text = "";

            txtRemitUserTelNo.Text = clsGlobal.strUserTelNo;
            txtRemitCMSCode.Text = "";
            // The bank names are added once, in the order of clsGlobal.aryBankName, so later calls
            // keep the same list. The default bank text is set again on every call.
            if (cboInBank_00.Items.Count == 0)
            {
                for (int i = 0; i < clsGlobal.aryBankName.Length; i++)
                {
                    cboInBank_00.Items.Add(clsGlobal.aryBankName[i]);
                }
            }
            cboInBank_00.Text = "신한은행";
        }

        /// <summary>
        /// 화면 초기화
        /// </summary>
        private void init_Screen01()
        {
            // Clears the display fields of Screen01.
            txtAcctno.Text       = "";
            txtAcctName.Text     = "";
            txtBank.Text         = "";
            txtInAcctNo.Text     = "";
            txtInAcctName.Text   = "";
            txtMoney.Text        = "";
            txtFee.Text          = "";
            txtOutMemo.Text      = "";
            txtInMemo.Text       = "";
        }

        /// <summary>
        /// 화면 초기화
        /// </summary>
        private void init_Screen02()
        {

            // A secrtype of "5" gives the OTP layout, which hides the card challenge and code
            // fields and shows the OTP input. Any other value gives the security-card layout. Both
            // branches copy the challenge texts from clsGlobal and clear the code fields and
            // txtRemitElecSec.
            if (clsGlobal.secrtype.Equals("5"))
            {
                btnSecTitle.Text = "OTP카드 번호를 입력하세요.";
                btnSerialNo_02.Text = "";
                txtWarnning.Text = "* 유의사항                                        - OTP카드번호 10회 오류시 서비스불가 - 이체비밀번호 5회 오류시 서비스불가";

                btnSerialNo_02.Visible = false;
                txtOtpCardNo.Visible = true;
                
                txtSecChal1.Visible = false;
                txtSecChal2.Visible = false;
                txtSecChal1.Text = clsGlobal.strSecChal1;
                txtSecChal2.Text = clsGlobal.strSecChal2;
                labelSecCode1.Visible = false;
                labelSecCode2.Visible = false;
                txtSecCode_01.Visible = false;
                txtSecCode_02.Visible = false;
                txtSecCode_01.Text = "";
                txtSecCode_02.Text = "";
                cmdSecCode_02.Visible = false;
                txtOtpCardNo.Visible = true;
                txtRemitNoteOtp.Visible = true;
                txtOtpCardNo.Text = "";
                txtRemitElecSec.Text = "";
            }
            else
            {
                btnSecTitle.Text = "보안카드 번호를 입력하세요.";
                btnSerialNo_02.Text = "번째 숫자의 앞 2자리";
                cmdSecCode_02.Text = "번째 숫자의 뒤 2자리";
                txtWarnning.Text = "* 유의사항                                        - 보안카드번호 5회 오류시 서비스불가  - 이체비밀번호 5회 오류시 서비스불가";
                txtOtpCardNo.Visible = false;


                txtSecChal1.Visible = true;
                txtSecChal2.Visible = true;
                txtSecChal1.Text = clsGlobal.strSecChal1;
                txtSecChal2.Text = clsGlobal.strSecChal2;
                labelSecCode1.Visible = true;
                labelSecCode2.Visible = true;
                txtSecCode_01.Visible = true;
                txtSecCode_02.Visible = true;
                txtSecCode_01.Text = "";
                txtSecCode_02.Text = "";
                // "1" shows one X per code label and "2" shows two. Any other card type leaves the
                // label text as it was last set.
                if (clsGlobal.secrtype.Equals("1"))
                {
                    labelSecCode1.Text = "X";
                    labelSecCode2.Text = "X";
                }
                else if (clsGlobal.secrtype.Equals("2"))
                {
                    labelSecCode1.Text = "XX";
                    labelSecCode2.Text = "XX";
                }
                txtOtpCardNo.Visible = false;
                txtRemitNoteOtp.Visible = false;
                txtRemitElecSec.Text = "";
            }
            
        }


        /// <summary>
        /// 화면 초기화
        /// </summary>
        private void init_Screen03()
        {
            // Clears the second set of display fields, the ones with the 2 suffix, the same way
            // init_Screen01 clears Screen01's.
            txtAcctno2.Text = "";
            txtAcctName2.Text = "";
            txtBank2.Text = "";
            txtInAcctNo2.Text = "";
            txtInAcctName2.Text = "";
            txtMoney2.Text = "";
            txtFee2.Text = "";
            txtOutMemo2.Text = "";
            txtInMemo2.Text = "";
        }

        /// <summary>
        /// 경조금이체 화면 초기화
        /// </summary>
        private void Init_ScreenEventMain()
        {
            // Clears the event transfer inputs and prefills the phone number, as init_Screen00
            // does for a normal transfer.
            txtEventOutAcctPW.Text = "";
            txtEventInAcct.Text = "";
            txtEventMoney.Text = "";
            txtEventOutAcctNote.Text = "";
            txtEventInAcctNote.Text = "";
            txtEventUserTelNo.Text = clsGlobal.strUserTelNo;

            // The list is cleared first, so the codes are not repeated on later calls.
            cbEventCode.Items.Clear();
            // Selecting index 0 below needs clsGlobal.GetEvent_Code to return at least one code.
            // With an empty array the list stays empty, and setting SelectedIndex to 0 would throw
            // ArgumentOutOfRangeException.
            string[] s_code = clsGlobal.GetEvent_Code();
            for (int i = 0; i < s_code.Length; i++)
            {
                cbEventCode.Items.Add(s_code[i]);
            }

            cbEventCode.SelectedIndex = 0;
        }

        /// <summary>
        /// 경조금이체 이체화면 초기화
        /// </summary>
        private void Init_ScreenEventTrans01()
        {
            // Clears the event transfer's display fields.
            txtEventOutAcct01.Text = "";
            txtEventOutAcctName01.Text = "";
            txtEventInAcct01.Text = "";
            txtEventInAcctName01.Text = "";
            txtEventMoney01.Text = "";
            txtEventCode01.Text = "";
            txtEventOutAcctNote01.Text = "";
            txtEventInAcctNote01.Text = "";
        }

        /// <summary>
        /// 화면을 모두숨김처리
        /// </summary>
        private void AllHide()
        {
            // Hides each listed panel, and callers then show a single one. Screen99, the keypad,
            // is not in this list, so an open keypad is left as it is.
            ScreenAccntCategory.Visible = false;
            ScreenAccntDetail.Visible = false;
            Screen00.Visible = false;
            Screen01.Visible = false;
            Screen02.Visible = false;
            Screen03.Visible = false;
            ScrAcnt.Visible = false;
            ScreenEventMain.Visible = false;

            ScreenEventTrans01.Visible = false;
            ScreenEventTrans02.Visible = false;
            ScreenEventSecCard.Visible = false;
        }
        /// <summary>
        /// 키패드화면 초기화
        /// </summary>
        private void init_Screen99()
        {
            // The keypad always opens at the same fixed point.
            Screen99.Location = new System.Drawing.Point(114, 118);
            Screen99.Visible = true;
			
            // Clearing txtInput raises TextChanged, so a target field that txtInput_TextChanged
            // handles is cleared too. The field is chosen by the value of clsGlobal.strObjName at
            // the time of the call.
            this.txtInput.Text = "";
			
            // Each branch sets the title, the length limit, Multiline and, for secret values, the
            // '*' mask. Branches without a mask assignment keep whatever PasswordChar was set
            // before. A name not listed here leaves all four settings as they were. For example,
            // "txtMoney_00" gives its label as the title and allows 15 characters.
            if (clsGlobal.strObjName == "txtAcntPwd_00" || clsGlobal.strObjName == "txtAcntPwd_01" || clsGlobal.strObjName == "txtAcntPwd_02")
            {
                // All three account password fields take their title from lblAcntPwd_02.
                this.lblTitle.Text = lblAcntPwd_02.Text;
                this.txtInput.MaxLength = 4;
                this.txtInput.Multiline = false;
                this.txtInput.PasswordChar = '*';
            }
            else if (clsGlobal.strObjName == "txtInAcnt_00")
            {
                this.lblTitle.Text = lblInAcnt_00.Text;
                this.txtInput.MaxLength = 20;
                this.txtInput.Multiline = true;
            }
            else if (clsGlobal.strObjName == "txtMoney_00")
            {
                this.lblTitle.Text = lblMoney_00.Text;
                this.txtInput.MaxLength = 15;
                this.txtInput.Multiline = true;
            }
            else if (clsGlobal.strObjName == "txtSecCode_01")
            {
                this.lblTitle.Text = "보안카드번호1";
                this.txtInput.MaxLength = 2;
                this.txtInput.Multiline = false;
                this.txtInput.PasswordChar = '*';
            }
            else if (clsGlobal.strObjName == "txtSecCode_02")
            {
                this.lblTitle.Text = "보안카드번호2";
                this.txtInput.MaxLength = 2;
                this.txtInput.Multiline = false;
                this.txtInput.PasswordChar = '*';
            }

            else if (clsGlobal.strObjName == "txtOtpCardNo")
            {
                this.lblTitle.Text = "OTP비밀번호";
                this.txtInput.MaxLength = 6;
                this.txtInput.Multiline = false;
                this.txtInput.PasswordChar = '*';
            }

            else if (clsGlobal.strObjName == "txtEventOutAcctPW")//경조금출금계좌암호
            {
                this.lblTitle.Text = "출금계좌비밀번호";
                this.txtInput.MaxLength = 4;
                this.txtInput.Multiline = false;
                this.txtInput.PasswordChar = '*';
            }
            else if (clsGlobal.strObjName == "txtEventInAcct")//경조금입금계좌
            {
                this.lblTitle.Text = "입금계좌번호";
                this.txtInput.MaxLength = 20;
                this.txtInput.Multiline = true;
            }

            else if (clsGlobal.strObjName == "txtEventMoney")//경조금이체금액
            {
                this.lblTitle.Text = "이체금액";
                this.txtInput.MaxLength = 15;
                this.txtInput.Multiline = true;
            }

            else if (clsGlobal.strObjName == "txtGroupCode")//경조금우수그룹코드-2014.05
            {
                this.lblTitle.Text = "우수그룹코드";
                this.txtInput.MaxLength = 10;
                this.txtInput.Multiline = true;
            }
            else if (clsGlobal.strObjName == "txtEventSecCode01")//이벤트보안카드
            {
                this.lblTitle.Text = "보안카드번호1";
                this.txtInput.MaxLength = 2;
                this.txtInput.Multiline = false;
                this.txtInput.PasswordChar = '*';
            }

            else if (clsGlobal.strObjName == "txtEventSecCode02")//이벤트보안카드
            {
                this.lblTitle.Text = "보안카드번호2";
                this.txtInput.MaxLength = 2;
                this.txtInput.Multiline = false;
                this.txtInput.PasswordChar = '*';
            }

            else if (clsGlobal.strObjName == "txtEventOtpNo")//이벤트OTP
            {
                this.lblTitle.Text = "OTP비밀번호";
                this.txtInput.MaxLength = 6;
                this.txtInput.Multiline = false;
                this.txtInput.PasswordChar = '*';
            }
            else if(clsGlobal.strObjName == "txtRemitCMSCode")//CMS
            {
                this.lblTitle.Text = "CMS 코드";
                this.txtInput.MaxLength = 19;
                this.txtInput.Multiline = true;
                
            }
            
        }

        /// <summary>
        /// 키패드화면에서 입력된 내용을 해당 입력상자에 Set
        /// </summary>
        private void txtInput_TextChanged(object sender, System.EventArgs e)
        {
            // The branches match init_Screen99's field names, and each copies the keypad text into
            // its field. Some also set MaxLength on both boxes, and those values are not always
            // the same as init_Screen99's. A name with no branch here gets no copy at all.
            if(clsGlobal.strObjName == "txtAcntPwd_02")
            {
                this.txtAcntPwd_02.MaxLength = 4;
                this.txtInput.MaxLength = 4;
                this.txtAcntPwd_02.Text = this.txtInput.Text;
            }
            else if(clsGlobal.strObjName == "txtInAcnt_00")
            {
                this.txtInAcnt_00.MaxLength = 12;
                this.txtInput.MaxLength = 12;
                this.txtInAcnt_00.Text = this.txtInput.Text;
            }
            else if(clsGlobal.strObjName == "txtMoney_00")
            {
                // The money text goes through clsGlobal.getMoney twice: once back into txtInput
                // and once into the target. The assignment back into txtInput can raise this
                // handler again.
                this.txtMoney_00.MaxLength = 17;
                this.txtInput.MaxLength = 17;
                this.txtInput.Text = clsGlobal.getMoney(this.txtInput.Text);
                this.txtMoney_00.Text = clsGlobal.getMoney(this.txtInput.Text);
            }
            else if(clsGlobal.strObjName == "txtSecCode_01")
            {
                this.txtInput.MaxLength = 2;
                this.txtSecCode_01.Text = this.txtInput.Text;
            }
            else if(clsGlobal.strObjName == "txtSecCode_02")
            {
                this.txtInput.MaxLength = 2;
                this.txtSecCode_02.Text = this.txtInput.Text;
            }
            else if(clsGlobal.strObjName == "txtOtpCardNo")
            {
                this.txtInput.MaxLength = 6;
                this.txtOtpCardNo.Text = this.txtInput.Text;
            }
            else if(clsGlobal.strObjName == "txtEventOutAcctPW")//경조금출금계좌암호
            {
                this.txtInput.MaxLength = 4;
                this.txtEventOutAcctPW.Text = this.txtInput.Text;
            }
            else if(clsGlobal.strObjName == "txtEventInAcct")//경조금입금계좌
            {
                this.txtInput.MaxLength = 20;
                this.txtEventInAcct.Text = this.txtInput.Text;
            }

            else if(clsGlobal.strObjName == "txtEventMoney")//경조금이체금액
            {
                this.txtInput.MaxLength = 15;
                // Same formatting path as txtMoney_00, applied to the event transfer amount.
                this.txtInput.Text = clsGlobal.getMoney(this.txtInput.Text);
                this.txtEventMoney.Text = clsGlobal.getMoney(this.txtInput.Text);
            }

            else if(clsGlobal.strObjName == "txtEventSecCode01")//이벤트보안카드
            {
                this.txtInput.MaxLength = 2;
                this.txtEventSecCode01.MaxLength = 2;
                this.txtEventSecCode01.Text = this.txtInput.Text;
            }

            else if(clsGlobal.strObjName == "txtEventSecCode02")//이벤트보안카드
            {
                this.txtInput.MaxLength = 2;
                this.txtEventSecCode02.MaxLength = 2;
                this.txtEventSecCode02.Text = this.txtInput.Text;
            }

            else if(clsGlobal.strObjName == "txtEventOtpNo")//이벤트OTP
            {
                this.txtInput.MaxLength = 6;
                this.txtEventOtpNo.MaxLength = 6;
                this.txtEventOtpNo.Text = this.txtInput.Text;
            }
            else if(clsGlobal.strObjName == "txtRemitCMSCode")//CMS
            {
                this.txtInput.MaxLength = 19;
                this.txtRemitCMSCode.MaxLength = 19;
                this.txtRemitCMSCode.Text = this.txtInput.Text;
            }
        }

        /// <summary>
        /// 키패드화면에서의 숫자1 선택
        /// </summary>
        private void cmdOne_Click(object sender, System.EventArgs e)
        {
            if(this.txtInput.SelectedText.Length > 0)
            {
                // Only the selected span is removed. For example, 1212 with the first 12 selected
                // becomes 12 before the digit is added. The new digit always goes at the end, never
                // at the caret.
                this.txtInput.Text = this.txtInput.Text.Remove(this.txtInput.SelectionStart, this.txtInput.SelectionLength);
            }
            this.txtInput.Text = this.txtInput.Text + "1";
        }

        /// <summary>
        /// 키패드화면에서의 숫자2 선택
        /// </summary>
        private void cmdTwo_Click(object sender, System.EventArgs e)
        {
            if(this.txtInput.SelectedText.Length > 0)
            {
                // Same rule as cmdOne_Click. Each assignment to Text raises TextChanged, so when a
                // selection is removed the target field is updated twice, first without the span
                // and then with the new digit.
                this.txtInput.Text = this.txtInput.Text.Remove(this.txtInput.SelectionStart, this.txtInput.SelectionLength);
            }
            this.txtInput.Text = this.txtInput.Text + "2";
        }

        /// <summary>
        /// 키패드화면에서의 숫자3 선택
        /// </summary>
        private void cmdThree_Click(object sender, System.EventArgs e)
        {
            if(this.txtInput.SelectedText.Length > 0)
            {
                this.txtInput.Text = this.txtInput.Text.Remove(this.txtInput.SelectionStart, this.txtInput.SelectionLength);
            }
            this.txtInput.Text = this.txtInput.Text + "3";
        }

        /// <summary>
        /// 키패드화면에서의 숫자4 선택
        /// </summary>
        private void cmdFour_Click(object sender, System.EventArgs e)
        {
            if(this.txtInput.SelectedText.Length > 0)
            {
                this.txtInput.Text = this.txtInput.Text.Remove(this.txtInput.SelectionStart, this.txtInput.SelectionLength);
            }
            this.txtInput.Text = this.txtInput.Text + "4";
        }

        /// <summary>
        /// 키패드화면에서의 숫자5 선택
        /// </summary>
        private void cmdFive_Click(object sender, System.EventArgs e)
        {
            if(this.txtInput.SelectedText.Length > 0)
            {
                this.txtInput.Text = this.txtInput.Text.Remove(this.txtInput.SelectionStart, this.txtInput.SelectionLength);
            }
            this.txtInput.Text = this.txtInput.Text + "5";
        }

        /// <summary>
        /// 키패드화면에서의 숫자6 선택
        /// </summary>
        private void cmdSix_Click(object sender, System.EventArgs e)
        {
            if(this.txtInput.SelectedText.Length > 0)
            {
                this.txtInput.Text = this.txtInput.Text.Remove(this.txtInput.SelectionStart, this.txtInput.SelectionLength);
            }
            this.txtInput.Text = this.txtInput.Text + "6";
        }

        /// <summary>
        /// 키패드화면에서의 숫자7 선택
        /// </summary>
        private void cmdSeven_Click(object sender, System.EventArgs e)
        {
            if(this.txtInput.SelectedText.Length > 0)
            {
                this.txtInput.Text = this.txtInput.Text.Remove(this.txtInput.SelectionStart, this.txtInput.SelectionLength);
            }
            this.txtInput.Text = this.txtInput.Text + "7";
        }

        /// <summary>
        /// 키패드화면에서의 숫자8 선택
        /// </summary>
        private void cmdEight_Click(object sender, System.EventArgs e)
        {
            if(this.txtInput.SelectedText.Length > 0)
            {
                this.txtInput.Text = this.txtInput.Text.Remove(this.txtInput.SelectionStart, this.txtInput.SelectionLength);
            }
            this.txtInput.Text = this.txtInput.Text + "8";
        }

        /// <summary>
        /// 키패드화면에서의 숫자9 선택
        /// </summary>
        private void cmdNine_Click(object sender, System.EventArgs e)
        {
            if(this.txtInput.SelectedText.Length > 0)
            {
                this.txtInput.Text = this.txtInput.Text.Remove(this.txtInput.SelectionStart, this.txtInput.SelectionLength);
            }
            this.txtInput.Text = this.txtInput.Text + "9";
        }

        /// <summary>
        /// 키패드화면에서의 숫자0 선택
        /// </summary>
        private void cmdZero_Click(object sender, System.EventArgs e)
        {
            // The same select-then-append rule applies to every digit key. The appended digit is
            // not checked against MaxLength here.
            if(this.txtInput.SelectedText.Length > 0)
            {
                this.txtInput.Text = this.txtInput.Text.Remove(this.txtInput.SelectionStart, this.txtInput.SelectionLength);
            }
            this.txtInput.Text = this.txtInput.Text + "0";
        }

        /// <summary>
        /// 키패드화면에서의 Clear버튼 선택
        /// </summary>
        private void cmdClear_Click(object sender, System.EventArgs e)
        {
            // Setting the text to empty also empties the target field, because TextChanged copies
            // the empty text across.
            this.txtInput.Text = "";
        }

        /// <summary>
        /// 키패드화면에서의 Delete버튼 선택
        /// </summary>
        private void cmdDelete_Click(object sender, System.EventArgs e)
        {
            if(this.txtInput.SelectedText.Length > 0)
            {
                // Same rule as the digit keys: only the selected span is removed.
                // With no selection, one character comes off the end. On empty text nothing
                // happens.
                this.txtInput.Text = this.txtInput.Text.Remove(this.txtInput.SelectionStart, this.txtInput.SelectionLength);
            }
            else if(this.txtInput.Text.Length > 0)
            {
                // Drops the last character, so "12345" becomes "1234". The length check above
                // keeps Substring from getting a negative length.
                this.txtInput.Text = this.txtInput.Text.Substring(0, this.txtInput.Text.Length - 1);
            }
        }

        /// <summary>
        /// 키패드화면에서의 확인버튼 선택
        /// </summary>
        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            // Validates only some fields before closing the keypad. On a failed check the input is
            // cleared, which through TextChanged also clears the target, and the method returns
            // with the keypad still open.
            if (clsGlobal.strObjName == "txtAcntPwd_01" || clsGlobal.strObjName == "txtAcntPwd_02")
            {
                // Accepts 4 to 6 characters. For example "123" is rejected and cleared, while
                // "1234" passes.
                if (this.txtInput.Text.Length < 4 || this.txtInput.Text.Length > 6)
                {
                    MessageBox.Show("계좌비밀번호 4자리 또는 6자리로 입력하세요.", "계좌비밀번호입력");
                    this.txtInput.Text = "";
                    return;
                }
            }
            else if (clsGlobal.strObjName == "txtSecCode_02")
            {
                // For the second security code, card type "0" needs exactly 4 characters and type
                // "5" needs exactly 6. Any other card type passes with any length.
                if (clsGlobal.secrtype.Equals("0") && this.txtInput.Text.Length != 4)
                {
                    MessageBox.Show("보안카드번호 4자리로 입력하세요.", "보안카드번호입력");
                    this.txtInput.Text = "";
                    return;
                }

                if (clsGlobal.secrtype.Equals("5") && this.txtInput.Text.Length != 6)
                {
                    MessageBox.Show("OTP카드번호 6자리로 입력하세요.", "OTP카드번호입력");
                    this.txtInput.Text = "";
                    return;
                }                
            }
            else if (clsGlobal.strObjName == "txtSendMoney_00")
            {
                // For "txtSendMoney_00", only an empty amount is rejected.
                if (this.txtInput.Text.Length == 0)
                {
                    MessageBox.Show("이체금액을 입력하세요.", "이체금액입력");
                    this.txtInput.Text = "";
                    return;
                }
            }
            // The target field already holds the text through TextChanged, so confirming only
            // hides the keypad.
            this.Screen99.Visible = false;
        }


    }
}
