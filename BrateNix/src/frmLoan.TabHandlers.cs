/*
 * Drives the loan form's three tabs, which are loan detail, transaction history and interest
 * payment, and an on-screen number pad used for the security fields. Tab changes reset each tab's
 * controls. The query buttons take the selected account, strip its dashes and convert it with
 * clsGlobal.GetNewAccountFromOldAccount, and let clsGlobal.SearchLoanAccountFindClass choose the
 * service and XML builder; PdaHttp.SendToServer then sends the request. The pad panel Screen99
 * shares one piece of state, clsGlobal.strObjName: a GotFocus handler must set it before
 * init_Screen99 runs, because the pad setup, the OK button and the live text mirror all branch on
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using BrimeVik;

namespace BrateNix
{
	public partial class frmLoan : BrimeVik.frmMain, BrimeVik.IfrmMain
	{
		#region Spectial Design Code
		
		/// <summary>
		/// Index 0 is loan detail, 1 is transaction history and 2 is interest payment.
		/// m_nPrevTabIndex is written only at the end, so both early returns in the interest branch
		/// leave the previous index in place.
		/// </summary>
		private void tabLoan_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            /// 대출정보조회
			if (this.tabLoan.SelectedIndex == 0)
			{
                // The account list is rebuilt before selecting item 0, so the selection lands on
                // freshly loaded items.
                loanAcntDisplay();

				if (cboLoanAcnt_00.Items.Count > 0)
				{					
                    cboLoanAcnt_00.SelectedIndex = 0;					
				}	
			}
			/// 거래내역조회
            else if (this.tabLoan.SelectedIndex == 1)
			{
                // Clears history left from an earlier query before the next search.
                grdDeal.Rows.Count= 0;
				///텀 초기화
				if (cboTerm.Items.Count == 0)
				{
					// The four terms are added only while the combo is empty, so repeat visits
					// don't duplicate them. Their order matters: cboTerm_SelectedIndexChanged maps
					// indexes 0 to 3 to these periods.
					cboTerm.Items.Add("금일");
					cboTerm.Items.Add("1주일");
					cboTerm.Items.Add("1개월");
					cboTerm.Items.Add("3개월");
				}
				///텀 기본값
				cboTerm.SelectedIndex = 0;
                 
			}
			/// 이자납입
            else if (this.tabLoan.SelectedIndex == 2)
			{
                #region 이체비밀번호 입력유무
                // Without a registered transfer password the interest tab is refused. The tab
                // snaps back to the remembered index, and the return skips the m_nPrevTabIndex
                // update at the end.
                if (!clsGlobal.bIsRegistTransPassWord)
                {
                    MessageBox.Show("이체비밀번호가 등록되어 있지 않습니다.\r\n이자납입메뉴는 사용하실 수 없습니다.", "알림");

                    this.tabLoan.SelectedIndex = m_nPrevTabIndex;

                    return;
                }
                #endregion

				///계좌
				if (cbInterestAccnt00.Items.Count > 0)
				{
					// Selecting the first account sets cbInterestAccnt00.Text, which the
					// account-type lookup below reads.
					cbInterestAccnt00.SelectedIndex = 0;
				}
                else
				{
					// With no loan account to pay, the tab stays on screen without being set up.
					return;
				}			
							
				///초기화
				AllHide();
				ScreenInterest00.Visible = true;
				Init_ScreenInterest00();
				gridLoanInterest.Rows.Count = 0;

				///대출계좌유형?
				string strNewAcnt = clsGlobal.GetNewAccountFromOldAccount(cbInterestAccnt00.Text.Replace("-",""));
				// The account type returned here (types 1 and 2 vs. any other) decides whether the
				// payment date picker is shown.
				int rtn = clsGlobal.SearchLoanAccountFindClass(strNewAcnt);

				///출금계좌는 사용안함
				cbOutAccnt.Enabled = false;
				// The withdrawal account and password controls are disabled when the tab opens;
				// the password is entered through the number pad instead.
				txtOutAccntPW.Enabled = false;

				///수시성계좌인지?
				switch (rtn)
				{
						///수시성
					case 1 :
						///수시성계좌는 일시선택 없음
					case 2 :	
						///수시성계좌는 일시선택 없음
						interestDate.Visible = false;
						// Types 1 and 2 fall through to the same branch: no date is shown,
						// matching cmdInterest00_Click, which sends no date for them.
						labelInterestDate.Visible = false;
                        break;
						///수시성계좌 아님
					default :
						// Any other type, including 0, needs the date, which cmdInterest00_Click
						// passes to the request.
						interestDate.Enabled = true;
						interestDate.Visible = true;
						labelInterestDate.Visible = true;
                        break;
				}

				gridLoanInterest.Redraw = true;
			}

			m_nPrevTabIndex = tabLoan.SelectedIndex;
		}
		/// <summary>
		/// Shows the number pad at a fixed position and sets its title, length and masking for the
		/// field named in clsGlobal.strObjName. Callers must set that name first. An unknown name
		/// leaves the pad multiline with its earlier title and limits.
		/// </summary>
		private void init_Screen99()
		{
			Screen99.Location = new System.Drawing.Point(114,118);
			Screen99.Visible = true; // 숫자패드 활성화			
			Screen99.BringToFront();
			// Clearing the input first means the mirror in txtInput_TextChanged also empties the
			// target field.
			txtInput.Text="";
            txtInput.Multiline=true;			
			///보안카드
			if(clsGlobal.strObjName == "txtSecCode_01")
			{
				lblTitle.Text = "보안카드번호1";
                txtInput.MaxLength = 2;
				txtInput.Multiline=false;
				txtInput.PasswordChar='*';
			}
			else if(clsGlobal.strObjName == "txtSecCode_02")
			{
				lblTitle.Text = "보안카드번호2";
                txtInput.MaxLength = 2;
				txtInput.Multiline=false;
				txtInput.PasswordChar='*';
			}
			///OTP
			else if(clsGlobal.strObjName == "txtOtpCardNo")
			{
				lblTitle.Text = "OTP비밀번호";
				txtInput.MaxLength = 6;
				txtInput.Multiline=false;
				txtInput.PasswordChar='*';
			}
			else if(clsGlobal.strObjName == "txtOutAccntPW")
			{
				lblTitle.Text = "출금계좌비밀번호";
				txtInput.MaxLength = 4;
				txtInput.Multiline=false;
				txtInput.PasswordChar='*';				
			}
		}
		/// <summary>
		/// Copies the pad's text into the target field named by clsGlobal.strObjName and hides the
		/// pad.
		/// </summary>
		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			///보안카드
			if(clsGlobal.strObjName == "txtSecCode_01")
			{
				txtSecCode_01.MaxLength = 2;
				txtInput.MaxLength = 2;
				txtSecCode_01.Text = txtInput.Text;
			}
			else if(clsGlobal.strObjName == "txtSecCode_02")
			{
				txtSecCode_02.MaxLength = 2;
				txtInput.MaxLength = 2;
				txtSecCode_02.Text = txtInput.Text;
			}
			///OTP
			else if(clsGlobal.strObjName == "txtOtpCardNo")
			{
				txtOtpCardNo.MaxLength = 6;
				txtInput.MaxLength = 6;
				txtOtpCardNo.Text = txtInput.Text;
			}
			else if(clsGlobal.strObjName == "txtOutAccntPW")
			{
				// The password text is assigned here only; txtInput_TextChanged does not mirror it.
				txtOutAccntPW.MaxLength = 4;
				txtInput.MaxLength = 4;
				txtOutAccntPW.Text = txtInput.Text;
			}
			///숫자패드 숨기기
			Screen99.Visible = false;
		}
		/// <summary>
		/// Each digit button works the same way. Any selected range is deleted, then the digit is
		/// appended at the end, not at the caret. Example: text "1234" with "23" selected, pressing
		/// 1 gives "14" then "141".
		/// </summary>
		private void cmdOne_Click(object sender, System.EventArgs e)
		{
			// A selection inside the pad, and only the selected range, is deleted before the digit
			// is appended.
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Remove(txtInput.SelectionStart, txtInput.SelectionLength);
			}
			txtInput.Text = txtInput.Text + "1";
		}
		private void cmdTwo_Click(object sender, System.EventArgs e)
		{
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Remove(txtInput.SelectionStart, txtInput.SelectionLength);
			}
			txtInput.Text = txtInput.Text + "2";
		}
		private void cmdThree_Click(object sender, System.EventArgs e)
		{
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Remove(txtInput.SelectionStart, txtInput.SelectionLength);
			}
			txtInput.Text = txtInput.Text + "3";
		}
		private void cmdFour_Click(object sender, System.EventArgs e)
		{
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Remove(txtInput.SelectionStart, txtInput.SelectionLength);
			}
			txtInput.Text = txtInput.Text + "4";
		}
		private void cmdFive_Click(object sender, System.EventArgs e)
		{
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Remove(txtInput.SelectionStart, txtInput.SelectionLength);
			}
			txtInput.Text = txtInput.Text + "5";
		}
		private void cmdSix_Click(object sender, System.EventArgs e)
		{
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Remove(txtInput.SelectionStart, txtInput.SelectionLength);
			}
			txtInput.Text = txtInput.Text + "6";
		}
		private void cmdSeven_Click(object sender, System.EventArgs e)
		{
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Remove(txtInput.SelectionStart, txtInput.SelectionLength);
			}
			txtInput.Text = txtInput.Text + "7";
		}
		private void cmdEight_Click(object sender, System.EventArgs e)
		{
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Remove(txtInput.SelectionStart, txtInput.SelectionLength);
			}
			txtInput.Text = txtInput.Text + "8";
		}
		private void cmdNine_Click(object sender, System.EventArgs e)
		{
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Remove(txtInput.SelectionStart, txtInput.SelectionLength);
			}
			txtInput.Text = txtInput.Text + "9";
		}
		private void cmdZero_Click(object sender, System.EventArgs e)
		{
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Remove(txtInput.SelectionStart, txtInput.SelectionLength);
			}
			txtInput.Text = txtInput.Text + "0";			
		}
		/// <summary>
		/// Clearing also empties the target field through txtInput_TextChanged for the two security
		/// fields and the OTP field.
		/// </summary>
		private void cmdClear_Click(object sender, System.EventArgs e)
		{
			txtInput.Text="";
		}
		/// <summary>
		/// With a selection, only that range is removed and the last character stays. Otherwise one
		/// character is removed from the end, and empty text is left as it is.
		/// </summary>
		private void cmdDelete_Click(object sender, System.EventArgs e)
		{
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Remove(txtInput.SelectionStart, txtInput.SelectionLength);
				return;
			}
			
			if (txtInput.Text.Length > 0)
			{
				txtInput.Text = txtInput.Text.Substring(0, txtInput.Text.Length - 1);
			}
		}
		/// <summary>
		/// Hides the pad without copying. Text already mirrored by txtInput_TextChanged stays in
		/// the target field.
		/// </summary>
		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			Screen99.Visible = false;
		}
		/// <summary>
		/// Mirrors each change of the pad text into the target field at once, so these three fields
		/// show every keystroke before OK is pressed.
		/// </summary>
		private void txtInput_TextChanged(object sender, System.EventArgs e)
		{
			///보안카드
			if(clsGlobal.strObjName == "txtSecCode_01")
			{
				txtSecCode_01.MaxLength = 2;
				txtInput.MaxLength = 2;
				txtSecCode_01.Text = txtInput.Text;
			}
			else if(clsGlobal.strObjName == "txtSecCode_02")
			{
				txtSecCode_02.MaxLength = 2;
				txtInput.MaxLength = 2;
				txtSecCode_02.Text = txtInput.Text;
			}
				///OTP
			else	if(clsGlobal.strObjName == "txtOtpCardNo")
			{
				txtOtpCardNo.MaxLength = 6;
				txtInput.MaxLength = 6;
				txtOtpCardNo.Text = txtInput.Text;
			}
		}
		/// <summary>
		/// Sends a history query for the selected account over the sDate to eDate range.
		/// </summary>
		private void cmdDealSearch_Click(object sender, System.EventArgs e)
		{
            #region 조회할 대출계좌

            string accn = cboAccount_01.Text.Replace("-", "");
			accn = clsGlobal.GetNewAccountFromOldAccount(accn);

			// An empty converted account ends the search with no message.
			if(accn.Length <= 0)
			{				
				return;
			}
			
            #endregion

            #region 대출계좌유형

            int rtn = clsGlobal.SearchLoanAccountFindClass(accn);

            #endregion

            #region 조회시작일및 조회일자

            string svcName = "";
            string strSendXmlData = "";

            string strStartDate = sDate.Text.Replace("-", "");
            string strEndDate = eDate.Text.Replace("-", "");

            // A six-digit yymmdd date text becomes yyyymmdd by prefixing "20", e.g. six digits
            // become eight.
            if (strStartDate.Length == 6)
            {
                strStartDate = "20" + strStartDate;
            }

            if (strEndDate.Length == 6)
            {
                strEndDate = "20" + strEndDate;
            }

            #endregion

            string[,] chLst;
            string[,] chLst1;
            string[,] chLst2;

            // Type 0 uses L1110, type 1 uses L1120 and type 2 uses D1110, each with its own
            // service name. Any other type shows a message and sends nothing.
            switch (rtn)
            {
                case 0:
                    svcName = "S_RIBL1110"; //대출거래내역조회
                    chLst = XmlFormat.get_L1110(BrimeVik.clsGlobal.userno, accn, "1", strStartDate, strEndDate);

                    strSendXmlData = XmlGenerator.Generator("대출거래내역조회", chLst, svcName, "대출거래내역조회대출");
                    break;
                case 1:
                    svcName = "S_RIBL1120";	//대출거래내역조회_요구불
                    chLst1 = XmlFormat.get_L1120("", BrimeVik.clsGlobal.userno, "", accn, "0", strStartDate, strEndDate, "1", "");

                    strSendXmlData = XmlGenerator.Generator("대출거래내역조회", chLst1, svcName, "대출거래내역조회_요구불");
                    break;
                case 2:
                    svcName = "S_RIBD1170";	//대출거래내역조회_당좌
                    chLst2 = XmlFormat.get_D1110("", BrimeVik.clsGlobal.userno, "1", accn, "0", strStartDate, strEndDate, "1", "");

                    strSendXmlData = XmlGenerator.Generator("대출거래내역조회", chLst2, svcName, "대출거래내역조회_당좌");
                    break;
                default:
                    MessageBox.Show("조회가능계좌가 아닙니다.");
                    return;

            }

            // The request name passed here is the same first argument given to
            // XmlGenerator.Generator above.
            PdaHttp.SendToServer("대출거래내역조회", strSendXmlData);
		}
		/// <summary>
		/// Sets eDate to today, then moves sDate back by the chosen term: index 0 makes the range
		/// today only, 1 starts 7 days back, 2 one month back and 3 three months back.
		/// </summary>
		private void cboTerm_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				eDate.Value = System.DateTime.Today;
				// Parsing relies on eDate.Value.ToString() putting a '-'-separated year-month-day
				// before the first space. A two-digit year gets "20" in front. Any other format
				// throws and is shown in the catch.
				string[] currDateTmp = eDate.Value.ToString().Split(" ".ToCharArray());
				string[] ArrdCurrDate = currDateTmp[0].Split("-".ToCharArray());
				string year = ArrdCurrDate[0];
				string month = ArrdCurrDate[1];
				string date = ArrdCurrDate[2];

				//넘겨받은 년이 2자리면 앞에 20을 붙이고 4자리면 그대로 4자리를 넘겨서 한다
				if(ArrdCurrDate[0].Length == 2) year = "20" + year;
				// searchDate is rebuilt from the parsed parts, giving a time-free date to step
				// back from.
				System.DateTime searchDate = new System.DateTime(int.Parse(year),int.Parse(month),int.Parse(date));

				//위에서 잠깐 컨트롤상의 날짜를 맞추어 주었고 아래에서 기준날짜에 필요한 만큼 날짜를 추가한다
				if(cboTerm.SelectedIndex == 0)
				{
					sDate.Value = eDate.Value;
				}
				else if(cboTerm.SelectedIndex == 1)
				{
					sDate.Value = searchDate.AddDays(-7);
				}
				else if(cboTerm.SelectedIndex == 2)
				{
					sDate.Value = searchDate.AddMonths(-1);
				}
				else if(cboTerm.SelectedIndex == 3)
				{
					sDate.Value = searchDate.AddMonths(-3);
				}
			}
			catch(System.Exception exec)
			{
				MessageBox.Show(exec.ToString());
			}
		}
		//대출상세조회에서 그리드의 행 선택시 계좌번호 부분의 콤보의 값을 같게 조작한다
		private void grdLoanDetail_Click(object sender, System.EventArgs e)
		{
			if(grdLoanDetail.Rows.Count > 0)
			{
				if(grdLoanDetail[0,1].Equals("계좌번호"))
				{
					int curRow = grdLoanDetail.Row;
					for(int i = 0 ; i < cboLoanAcnt_00.Items.Count ; i++)
					{
						// Each item is selected in turn, which raises the combo's own change
						// handling, until the item's text equals column 1 of the clicked row. If
						// none matches, the loop ends with the last item selected.
						cboLoanAcnt_00.SelectedIndex = i;

						if(grdLoanDetail.GetData(curRow, 1).Equals(cboLoanAcnt_00.Text))
						{
							return;
						}
					}
				}
			}
		}
		/// <summary>
		/// The button's caption selects its mode: the query caption sends a detail request, and any
		/// other caption rebuilds the account list.
		/// </summary>
		private void cmdSearch_00_Click(object sender, System.EventArgs e)
		{
			///'조회'
			if (cmdSearch_00.Text.Equals("조회"))
			{
                #region 조회할 대출계좌번호

                string vLoanAcnt = cboLoanAcnt_00.Text.Replace("-", "");
				vLoanAcnt = clsGlobal.GetNewAccountFromOldAccount(vLoanAcnt);

                #endregion

                #region 대출계좌유형

                int rtn = clsGlobal.SearchLoanAccountFindClass(vLoanAcnt);

                #endregion

                string svcName = "";
                string strSendXmlData = "";

                string[,] chLst;
                string[,] chLst1;
                string[,] chLst2;

                // There is no default case. An unknown type leaves strSendXmlData empty and still sends
                // the request.
                switch (rtn)
                {
                    case 0:
                        svcName = "S_RIBL1110"; 	//대출거래내역조회
                        // The detail query sends empty start and end dates; the history search
                        // fills them.
                        chLst = XmlFormat.get_L1110(BrimeVik.clsGlobal.userno, vLoanAcnt, "1", "", "");
                        strSendXmlData = XmlGenerator.Generator("대출상세조회", chLst, svcName, "대출상세조회");
                        break;
                    case 1:
                        svcName = "S_RIBL1120";	//대출거래내역조회_요구불
                        chLst1 = XmlFormat.get_L1120("", BrimeVik.clsGlobal.userno, "", vLoanAcnt, "1", "", "", "1", "10");

                        strSendXmlData = XmlGenerator.Generator("대출상세조회", chLst1, svcName, "대출상세조회");
                        break;
                    case 2:
                        svcName = "S_RIBD1170";	//대출거래내역조회_당좌
                        chLst2 = XmlFormat.get_D1110("", BrimeVik.clsGlobal.userno, "", vLoanAcnt, "1", "", "", "1", "10");

                        strSendXmlData = XmlGenerator.Generator("대출상세조회", chLst2, svcName, "대출상세조회");
                        break;
                }
                PdaHttp.SendToServer("대출상세조회", strSendXmlData);
            }
			else
            {
                loanAcntDisplay();
            }
		}
		//달력 날짜 선택시 비교해서 조회시작일이 나중에 오지 못하도록 함
		private void OnValueChanged(object sender, System.EventArgs e)
		{
			// Both pickers' texts are read as yyyymmdd-style integers once dashes are removed, so
			// a larger number is a later day. A text that isn't all digits after that throws here.
			int nEDate = int.Parse(eDate.Text.Replace("-",""));
			int nSDate = int.Parse(sDate.Text.Replace("-",""));

			// A start after the end is reset to the end date.
			if(nEDate-nSDate < 0)
			{
				MessageBox.Show("조회시작일이 조회 종료일보다 미래 날짜입니다.");
				sDate.Text = eDate.Text;
			}
			else if(int.Parse(clsGlobal.serverTime.Substring(0,10).Replace("/","")) - int.Parse(eDate.Text.Replace("-","")) < 0)
			{
				MessageBox.Show("조회종료일이 현재일보다 미래 날짜입니다.");
				eDate.Text = clsGlobal.serverTime.Substring(0,10).Replace("-","/");
			}
		}
		/// <summary>
		/// Under the query caption this sends interest step 1. Under any other caption it checks
		/// the withdrawal password and moves on to the security screen.
		/// </summary>
		private void cmdInterest00_Click(object sender, System.EventArgs e)
		{
			///'조회'
			if (cmdInterest00.Text.Equals("조회"))
			{
                #region 조회할 대출계좌번호

                string vLoanAcnt = cbInterestAccnt00.Text.Replace("-", "");
				vLoanAcnt = clsGlobal.GetNewAccountFromOldAccount(vLoanAcnt);

                #endregion

                #region 대출계좌유형

                int rtn = clsGlobal.SearchLoanAccountFindClass(vLoanAcnt);

                #endregion

                string svcName = "";
                string strSendXmlData = "";
                string[,] chLst;
                string[,] chLst1;

                switch (rtn)
                {
                    // Types 1 and 2 send only the account to L1230. Every other type, 0 included,
                    // goes to L1210 with the payment date.
                    case 1:		///수시성
                    case 2:		///수시성
                        svcName = "S_RIBL1230";	///요구불/당좌대출 이자납입정보조회 1단계
                        chLst = XmlFormat.get_L1230(vLoanAcnt);

                        strSendXmlData = XmlGenerator.Generator("대출이자납부1단계", chLst, svcName, "대출이자납부1단계");
                        
                        break;
                    default:					///수시성아닐때
                        svcName = "S_RIBL1210";	///대출이자납입 정보조회 1단계
                        string vOpDate = interestDate.Text.Replace("-", "");
                        // Same "20" prefix rule as the history search for six-digit dates.
                        if (vOpDate.Length == 6) vOpDate = "20" + vOpDate;
                        chLst1 = XmlFormat.get_L1210(vLoanAcnt, vOpDate);

                        strSendXmlData = XmlGenerator.Generator("대출이자납부1단계", chLst1, svcName, "대출이자납부1단계");

                        break;
                }

                PdaHttp.SendToServer("대출이자납부1단계", strSendXmlData);
            }
			else
			{
				///출금계좌비밀번호
				string strAccntPW = txtOutAccntPW.Text;

				///입력유무
				if (strAccntPW.Length != 4)
				{
					// Exactly four characters are required, matching the pad's limit for this
					// field.
					MessageBox.Show("계좌비밀번호 4자리로 입력하세요.");
					return;
				}

				// 다음화면띄우기
				AllHide();
				ScreenInterest01.Visible = true;
				Init_ScreenInterest01();
				cmdInterestCancel00.Visible = false;
			}
		}
		/// <summary>
		/// Returns the interest tab to its query state: empty grid, query caption, account combo
		/// enabled and password cleared.
		/// </summary>
		private void Init_ScreenInterest00()
		{
			///초기화
			gridLoanInterest.Rows.Count = 0;
			gridLoanInterest.Redraw = true;

			///조회
			cmdInterest00.Text = "조회";

			///계좌
			cbInterestAccnt00.Enabled = true;

			///출금계좌
			cbOutAccnt.Visible = true;
			txtOutAccntPW.Text = "";
			// The withdrawal accounts are loaded from clsGlobal.aryOutAccnt only while the combo
			// is empty, so later visits keep the existing list and selection.
			if (cbOutAccnt.Items.Count == 0)
			{
				int i;
                for (i = 0; i < clsGlobal.aryOutAccnt.Count; i++)
				{
					cbOutAccnt.Items.Add(clsGlobal.getAcntNo(clsGlobal.aryOutAccnt[i].ToString()));
				}

				if (cbOutAccnt.Items.Count > 0)
				{
					cbOutAccnt.SelectedIndex = 0;
				}
			}
			
			///취소
			cmdInterestCancel00.Visible = true;

			
			///기준일자
			var strPcDate = eDate.Value.ToString().Split(" ".ToCharArray());
			var strDateSplit = strPcDate[0].Split("-".ToCharArray());
			string es_strYear = strDateSplit[0];
			string es_strMonth = strDateSplit[1];
			string es_strDay = strDateSplit[2];
			if (strDateSplit[0].Length == 2) es_strYear = "20" + es_strYear;
			var newToDate = new System.DateTime(int.Parse(es_strYear), int.Parse(es_strMonth), int.Parse(es_strDay));
			interestDate.Value = newToDate.AddMonths(-1);
			interestDate.Value = System.DateTime.Today;
			// The picker is left on today and enabled; tabLoan_SelectedIndexChanged then hides it
			// for types 1 and 2.
			interestDate.Enabled = true;

		}
		/// <summary>
		/// clsGlobal.secrtype "5" shows the OTP field. Any other value shows both security card
		/// rows with the challenge texts in clsGlobal.strSecChal1 and strSecChal2.
		/// </summary>
		private void Init_ScreenInterest01()
		{
			txtElecSec.Text = "";
			if (clsGlobal.secrtype.Equals("5"))
			{
                btnSecTitle.Text = "OTP카드 번호를 입력하세요.";
				txtWarnning.Text = "* 유의사항                                        -OTP카드번호 10회 오류시 서비스불가  -이체비밀번호 5회 오류시 서비스불가";
				txtSecChal1.Visible = false;
				cmdSecCode_01.Visible = false;
				txtSecCode_01.Visible = false;
				labelSecCode1.Visible = false;
				txtSecChal2.Visible = false;
				cmdSecCode_02.Visible = false;
				txtSecCode_02.Visible = false;
				labelSecCode2.Visible = false;
                txtNoteOtp.Visible = true;
				txtOtpCardNo.Visible = true;
				txtOtpCardNo.Text = "";
			}
			else
			{
                btnSecTitle.Text = "보안카드 번호를 입력하세요.";
				cmdSecCode_01.Text = "번째 숫자의 앞 2자리";
				cmdSecCode_02.Text = "번째 숫자의 뒤 2자리";
				txtWarnning.Text = "* 유의사항                                        - 보안카드번호 5회 오류시 서비스불가   - 이체비밀번호 5회 오류시 서비스불가";
				txtSecChal1.Visible = true;
				cmdSecCode_01.Visible = true;
				txtSecCode_01.Visible = true;
				labelSecCode1.Visible = true;
				txtSecChal2.Visible = true;
				cmdSecCode_02.Visible = true;
				txtSecCode_02.Visible = true;
				labelSecCode2.Visible = true;
                txtNoteOtp.Visible = false;
				txtOtpCardNo.Visible = false;
				txtOtpCardNo.Text = "";
				txtSecChal1.Text = clsGlobal.strSecChal1;
				txtSecChal2.Text = clsGlobal.strSecChal2;
				txtSecCode_01.Text = "";
				txtSecCode_02.Text = "";

				// Types "1" and "2" set one or two X marks beside the card fields. Other values
				// leave the labels as they were.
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
			}
		}

		//보안카드 입력부분에 숫자키패드 화면 표시
		private void txtSecCode_01_GotFocus(object sender, System.EventArgs e)
		{
			// The name must be set before init_Screen99, which reads it to configure the pad.
			// Clearing the field starts each entry fresh.
			clsGlobal.strObjName = "txtSecCode_01";
			txtSecCode_01.Text = "";
			this.init_Screen99();
		}
        private void txtOtpCardNo_GotFocus(object sender, System.EventArgs e)
		{
			clsGlobal.strObjName = "txtOtpCardNo";
			txtOtpCardNo.Text = "";
			this.init_Screen99();
		}
		private void txtSecCode_02_GotFocus(object sender, System.EventArgs e)
		{
			clsGlobal.strObjName = "txtSecCode_02";
			txtSecCode_02.Text = "";
			this.init_Screen99();
		}
		/// <summary>
		/// While the field has focus the main menu and input panel are available; losing focus
		/// removes them.
		/// </summary>
		private void txtElecSec_GotFocus(object sender, System.EventArgs e)
		{
			this.EnabledMainMenu();
		}
		private void txtElecSec_LostFocus(object sender, System.EventArgs e)
		{
			this.UnabledMainMenu();
		}
		/// <summary>
		/// Acts only while a menu is attached, so repeat calls are harmless.
		/// </summary>
		private void UnabledMainMenu()
		{
			if (base.Menu != null) 
			{      
				this.inputPanel1.Enabled = false;
				base.Menu = null;
			}
		}
		private void EnabledMainMenu()
		{
			// Acts only while no menu is attached. Restoring the menu and input panel also hides
			// the number pad so the two don't show together.
			if (base.Menu == null) 
			{
				if (Screen99.Visible)
				{
					Screen99.Visible = false;
				}
				base.Menu = this.mainMenu1;
				this.inputPanel1.Enabled = true;
                Screen99.Visible = false;
			}
		}
		#endregion
	}
}
