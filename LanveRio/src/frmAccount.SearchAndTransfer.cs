/*
 * Handles the account screen's buttons for three jobs: an account detail inquiry, a transaction
 * history inquiry over a chosen date range, and a two-stage transfer. Both inquiries strip dashes
 * from the account, convert it with clsGlobal.GetNewAccountFromOldAccount, and use
 * SearchAccountFindClass to pick a message ID and XmlFormat builder before PdaHttp.SendToServer
 * sends the request. The transfer runs cmdRemit_Click first, which validates input, sends
 * SendC2090 and then the first-stage request. cmdOk02_Click then verifies the security card or
 * OTP, registers an electronic signature over a text built from screen fields and sends the
 * matching second-stage request. After each send, both stages read the shared flag
 * clsGlobal.bIsErrorCode and stop when it is set; the second stage also takes values from
 * clsGlobal.htRemtInfo.
 */
using System;
using System.Windows.Forms;
using BrimeVik;

namespace LanveRio
{
	public partial class frmAccount : BrimeVik.frmMain, BrimeVik.IfrmMain 
	{
		#region [화면99_계좌번호선택 및 계좌비밀번호입력]
		
		/// <summary>
		/// Clears the input box and hides the Screen99 panel, so the panel opens with an empty
		/// field next time.
		/// </summary>
		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.txtInput.Text = "";
			this.Screen99.Visible = false;
		}

		/// <summary>
		/// The button's own text chooses what it does: "조회" builds and sends an inquiry for the
		/// selected account, and "확인" calls AccntCategoryInquiry. Any other text does nothing.
		/// </summary>
		private void cmdAcntSearch_Click(object sender, System.EventArgs e)
		{
			if( cmdAcntSearch.Text.Equals("조회"))
			{
				// Dashes are removed before conversion, so "123-45-678901" becomes "12345678901".
				// An empty converted account makes the handler return without a message.
				String sAcct = cboAccount_00.Text.Replace("-", "");
				String sNewAcct = clsGlobal.GetNewAccountFromOldAccount(sAcct);
				if( !(sNewAcct.Length>0) )
					return;

				// The account type from SearchAccountFindClass selects one of ten cases, each with
				// its own message ID and label. Any other value shows a message and returns before
				// anything is sent.
				int iAcctType = SearchAccountFindClass(sNewAcct);
				String sID = "";
				String strSendData = "";				
				switch (iAcctType)
				{
					case 1 :	//	입출식예금
                        sID = "S_RIBD1110";
                        // Unlike cmdDealSearch_Click, these requests pass empty start and end date
                        // strings instead of dates from the pickers.
                        String [,] sD1110 = XmlFormat.get_D1110("", clsGlobal.userno, "", sNewAcct, "1", "", "", "1", "10");
                        strSendData = XmlGenerator.Generator("거래명세조회", sD1110, sID, "거래내역조회");
						break;
					case 2 :	//	당좌예금
                        sID = "S_RIBD1170";
                        String [,] sD1170 = XmlFormat.get_D1110("", clsGlobal.userno, "", sNewAcct, "1", "", "", "1", "10");
                        strSendData = XmlGenerator.Generator("거래명세조회", sD1170, sID, "거내명세조회_당좌");
						break;
					case 3 :	//	신탁예금
						sID="S_RIBD1140";
						String [,] sD1140 = XmlFormat.get_D1140("", clsGlobal.userno, "1", sNewAcct, "1", "", "", "1", "10");
						strSendData = XmlGenerator.Generator("거래명세조회", sD1140, sID, "거내명세조회_신탁");
						break;
					case 4:		//	거치식예금
						sID="S_RIBD1120";
						// Cases 4 to 9 all use get_D1120 and differ only in message ID, label and
						// fifth argument: "1" here, "0" for cases 5 to 8 and "01" for case 9.
						String [,] sD1120 = XmlFormat.get_D1120("", clsGlobal.userno, "1", sNewAcct, "1", "", "", "1");
						strSendData = XmlGenerator.Generator("거래명세조회", sD1120, sID, "거내명세조회_거치식");
						break;
					case 5:		//	CD양도성예금
						sID="S_RIBD1150";
						String [,] sD1150 = XmlFormat.get_D1120("", clsGlobal.userno, "1", sNewAcct, "0", "", "", "1");
						strSendData = XmlGenerator.Generator("거래명세조회", sD1150, sID, "거내명세조회_CD양도성");
						break;
					case 6:		//	후순위채권
						sID="S_RIBD1160";
						String [,] sD1160 = XmlFormat.get_D1120("", clsGlobal.userno, "1", sNewAcct, "0", "", "", "1");
						strSendData = XmlGenerator.Generator("거래명세조회", sD1160, sID, "거내명세조회_후순위");
						break;
					case 7:		//	주택청약예금
						sID="S_RIBD1180";
						String [,] sD1180 = XmlFormat.get_D1120("", clsGlobal.userno, "1", sNewAcct, "0", "", "", "1");
						strSendData = XmlGenerator.Generator("거래명세조회", sD1180, sID, "거내명세조회_주택청약예금");
						break;
					case 8:		//	주택청약부금
						sID="S_RIBD1185";
						String [,] sD1185 = XmlFormat.get_D1120("", clsGlobal.userno, "1", sNewAcct, "0", "", "", "1");
						strSendData = XmlGenerator.Generator("거래명세조회", sD1185, sID, "거내명세조회_주택청약부금");
						break;
					case 9:		//	적립식예금
						sID="S_RIBD1130";
						String [,] sD1130 = XmlFormat.get_D1120("", clsGlobal.userno, "1", sNewAcct, "01", "", "", "1");
						strSendData = XmlGenerator.Generator("거래명세조회", sD1130, sID, "거내명세조회_적립식");
						break;
					case 10:	//	재정신탁
						sID="S_RIBD1143";
						String [,] sD1143 = XmlFormat.get_D1143("", clsGlobal.userno, "1", sNewAcct, "1", "", "", "1", "10");
						strSendData = XmlGenerator.Generator("거래명세조회", sD1143, sID, "거래명세조회_재정신탁");						
						break;
					default:
						MessageBox.Show("조회가능계좌가 아닙니다.");
						return ;
				}
				// Every account type is sent under this one label; the payload alone carries the
				// type-specific ID.
				PdaHttp.SendToServer("계좌상세조회", strSendData);
			}
			else if( cmdAcntSearch.Text.Equals("확인"))
			{
				AccntCategoryInquiry ();
			}
		}

		private void grdAccount_Click(object sender, System.EventArgs e)
		{
		}
		#endregion
		#region [화면1_거래내역조회]

		/// <summary>
		/// Sets the end date to today, then derives the start date from the term index: 0 means the
		/// same day, 1 one week back, 2 one month back and 3 three months back. Any other index
		/// leaves the start date unchanged.
		/// </summary>
		private void cboTerm_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				eDate.Value = DateTime.Today;
				// Splitting ToString() on a space and then on "-" assumes a culture that prints
				// year-month-day first. Any other format makes the indexing or Int32.Parse throw,
				// and the catch shows the exception text.
				String[] sDate1 = this.eDate.Value.ToString().Split(" ".ToCharArray());
				String[] sDate2 = sDate1[0].Split("-".ToCharArray());
				String year = sDate2[0];	//	년
				String month= sDate2[1];	//	월
				String day  = sDate2[2];	//	일
				// A two-digit year gets "20" in front, so the DateTime constructor always receives
				// a four-digit year.
				if(sDate2[0].Length == 2)
				{
					year = "20" + year;
				}

				DateTime eTime = new DateTime(Int32.Parse(year), Int32.Parse(month), Int32.Parse(day));
				if(cboTerm.SelectedIndex == 0)
				{
					this.sDate.Value = this.eDate.Value;
				}
				else if(cboTerm.SelectedIndex == 1)
				{
					this.sDate.Value = eTime.AddDays(-7);  //1주
				}
				else if(cboTerm.SelectedIndex == 2)
				{
					// AddMonths clamps to the end of the target month, so going back one month
					// from day 31 into a 30-day month gives day 30.
					this.sDate.Value = eTime.AddMonths(-1);  //1개월
				}
				else if(cboTerm.SelectedIndex == 3)
				{
					this.sDate.Value = eTime.AddMonths(-3);  //3개월
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Clearing this password box on every account-combo click matters because cmdRemit_Click
		/// and cmdOk02_Click both read txtAcntPwd_02.
		/// </summary>
		private void cboAccount_01_Click(object sender, System.EventArgs e)
		{
			txtAcntPwd_02.Text = "";
		}

		/// <summary>
		/// Uses the same account conversion and type dispatch as cmdAcntSearch_Click, but sends the
		/// picker dates as start and end strings.
		/// </summary>
		private void cmdDealSearch_Click(object sender, System.EventArgs e)
		{
			String sAcct = cboAccount_01.Text.Replace("-", "");
			String sNewAcct = clsGlobal.GetNewAccountFromOldAccount(sAcct);
			if( !(sNewAcct.Length>0) )
				return;

			int iAcctType = SearchAccountFindClass(sNewAcct);
			String sID = "";
			String strSendData = "";

			// Each picker date is split the same way as in cboTerm_SelectedIndexChanged, and a
			// two-digit year again gets the "20" prefix.
			String[] sDate1 = this.sDate.Value.ToString().Split(" ".ToCharArray());
			String[] sDate2 = sDate1[0].Split("-".ToCharArray());
			String[] eDate1 = this.eDate.Value.ToString().Split(" ".ToCharArray());
			String[] eDate2 = eDate1[0].Split("-".ToCharArray());
			String year1 = sDate2[0];	//	년
			String year2 = eDate2[0];	//	년
			if(sDate2[0].Length == 2)
				year1 = "20" + year1;
			if(eDate2[0].Length == 2)
				year2 = "20" + year2;

			// The parts are joined without separators, giving year, month and day as one string,
			// eight characters long when the culture pads month and day to two digits.
			String sStartDate = year1 + sDate2[1] + sDate2[2];
			String sEndDate   = year2 + eDate2[1] + eDate2[2];

			switch (iAcctType)
			{
				case 1 :	//	입출식예금
					// Only for types 1 and 2: when the start year is below 2006, the start and end
					// years must match. Otherwise the user is asked to query one year at a time
					// and nothing is sent.
					int iYear = Int32.Parse(year1);
					if(iYear < 2006)
					{
						if(year1 != year2)
						{
							MessageBox.Show("조회시작일자와 조회종료일자는 같은 년도이어야 합니다. \n\n년도별로 조회하시기 바랍니다.", "알림");
							return;
						}
					}

					sID = "S_RIBD1110";
                    String[,] sD1110 = XmlFormat.get_D1110("", clsGlobal.userno, "", sNewAcct, "0", sStartDate, sEndDate, "1", "");
                    strSendData = XmlGenerator.Generator("거래명세조회", sD1110, sID, "거래내역조회");
					break;
				case 2 :	//	당좌예금
					int iYear1 = Int32.Parse(year1);
					if(iYear1 < 2006)
					{
						if(year1 != year2)
						{
							MessageBox.Show("조회시작일자와 조회종료일자는 같은 년도이어야 합니다. \n\n년도별로 조회하시기 바랍니다.", "알림");
							return;
						}
					}
					sID = "S_RIBD1170";
                    String[,] sD1170 = XmlFormat.get_D1110("", clsGlobal.userno, "1", sNewAcct, "0", sStartDate, sEndDate, "1", "");
                    strSendData = XmlGenerator.Generator("거래명세조회", sD1170, sID, "거내명세조회_당좌");
					break;
				case 3 :	//	신탁예금
					sID="S_RIBD1140";
					String[,] sD1140 = XmlFormat.get_D1140("", clsGlobal.userno, "1", sNewAcct, "0", sStartDate, sEndDate, "1", "");
					strSendData = XmlGenerator.Generator("거래명세조회", sD1140, sID, "거내명세조회_신탁");
					break;
				case 4:		//	거치식예금
					sID="S_RIBD1120";
					String [,] sD1120 = XmlFormat.get_D1120("", clsGlobal.userno, "1", sNewAcct, "0", sStartDate, sEndDate, "1");
					strSendData = XmlGenerator.Generator("거래명세조회", sD1120, sID, "거내명세조회_거치식");
					break;
				case 5:		//	CD양도성예금
					sID="S_RIBD1150";
					String [,] sD1150 = XmlFormat.get_D1120("", clsGlobal.userno, "1", sNewAcct, "0", sStartDate, sEndDate, "1");
					strSendData = XmlGenerator.Generator("거래명세조회", sD1150, sID, "거내명세조회_CD양도성");
					break;
				case 6:		//	후순위채권
					sID="S_RIBD1160";
					String [,] sD1160 = XmlFormat.get_D1120("", clsGlobal.userno, "1", sNewAcct, "0", sStartDate, sEndDate, "1");
					strSendData = XmlGenerator.Generator("거래명세조회", sD1160, sID, "거내명세조회_후순위");
					break;
				case 7:		//	주택청약예금
					sID="S_RIBD1180";
					String [,] sD1180 = XmlFormat.get_D1120("", clsGlobal.userno, "1", sNewAcct, "0", sStartDate, sEndDate, "1");
					strSendData = XmlGenerator.Generator("거래명세조회", sD1180, sID, "거내명세조회_주택청약예금");
					break;
				case 8:		//	주택청약부금
					sID="S_RIBD1185";
					// Cases 8 and 9 pass "01" as the fifth argument; the other cases in this
					// method pass "0".
					String [,] sD1185 = XmlFormat.get_D1120("", clsGlobal.userno, "1", sNewAcct, "01", sStartDate, sEndDate, "1");
					strSendData = XmlGenerator.Generator("거래명세조회", sD1185, sID, "거내명세조회_주택청약부금");
					break;
				case 9:		//	적립식예금
					sID="S_RIBD1130";
					String [,] sD1130 = XmlFormat.get_D1120("", clsGlobal.userno, "1", sNewAcct, "01", sStartDate, sEndDate, "1");
					strSendData = XmlGenerator.Generator("거래명세조회", sD1130, sID, "거내명세조회_적립식");
					break;
				case 10:	//	재정신탁
					sID="S_RIBD1143";
					String [,] sD1143 = XmlFormat.get_D1143("", clsGlobal.userno, "1", sNewAcct, "0", sStartDate, sEndDate, "1", "");
					strSendData = XmlGenerator.Generator("거래명세조회", sD1143, sID, "거래명세조회_재정신탁");						
					break;
				default:
					MessageBox.Show("조회가능계좌가 아닙니다.");
					return ;
			}
			// This label differs from the one cmdAcntSearch_Click sends with, so history and
			// detail requests go out under separate labels.
			PdaHttp.SendToServer("거래명세조회",strSendData);
		}
		#endregion

		#region [화면99_이체 계좌번호선택 및 계좌비밀번호입력]
		/// <summary>
		/// First stage of a transfer. All inputs are read up front, then checked in order: password
		/// present, password exactly four characters, bank name, receiving account and amount. Each
		/// failure shows a message, focuses the field and returns before any request is sent.
		/// </summary>
		private void cmdRemit_Click(object sender, System.EventArgs e)
		{
			String sOutAcct = cboOutAcnt_00.Text.Replace("-", "");
			String sAcntPwd = this.txtAcntPwd_02.Text;
			String sBankName = this.cboInBank_00.Text;
			String sAcnt = this.txtInAcnt_00.Text.Replace("-", "");
			// Commas are removed, so "1,000" becomes "1000". Only an empty string or exactly "0"
			// is rejected here.
			String sMoney = this.txtMoney_00.Text.Replace(",", "");
			String sMyMemo = this.txtMyMemo_00.Text;
			String sYouMemo = this.txtYouMemo_00.Text;

			String sGroupCode = "";
			String sInBankCode = "88";

			if(this.txtAcntPwd_02.Text == "")
			{
				MessageBox.Show("계좌비밀번호가 입력되지 않았습니다.");
				this.txtAcntPwd_02.Focus();
				// Only the empty-password path calls base.init_PicButton before returning.
				base.init_PicButton();
				return;
			}

			if(this.txtAcntPwd_02.Text.Length != 4)
			{
				MessageBox.Show("계좌비밀번호 4자리로 입력하세요.");
				this.txtAcntPwd_02.Text = "";
				this.txtAcntPwd_02.Focus();
				return;
			}

			if (sBankName.Length == 0) 
			{
				MessageBox.Show("입금은행이 없습니다. 입금은행을 선택하시거나 입력하십시오.");
				cboInBank_00.Focus();
				return;
			}
			if (sAcnt.Length == 0) 
			{
				MessageBox.Show("입금계좌번호가 없습니다. 입금계좌번호를 선택하시거나 입력하십시오.");
				txtInAcnt_00.Focus();
				return;
			}
			if (sMoney.Length == 0 || sMoney.Equals("0")) 
			{
				MessageBox.Show("이체금액을 입력하십시오.");
				txtMoney_00.Focus();
				return;
			}
			
			// The "88" set above is replaced here by the code getBankCode returns for the bank
			// name, so the default is never used for routing.
			sInBankCode = clsGlobal.getBankCode(sBankName);

			// SendC2090 is sent with the withdrawal account, password and amount before any
			// first-stage request. If it leaves bIsErrorCode set, the method returns and
			// init_Screen03 is skipped.
			SendC2090(clsGlobal.userno, clsGlobal.strJuminNo, sOutAcct, sAcntPwd, sMoney);

			if( clsGlobal.bIsErrorCode )
				return;

			// Bank codes "88", "26" and "21" take one route, where CheckAcctType on the receiving
			// account picks the request: "3" sends D2041 and anything else sends D2001 with the
			// CMS code. All other bank codes send D2011 with the bank code and an empty group
			// code.
			if(sInBankCode.Equals("88") || sInBankCode.Equals("26") || sInBankCode.Equals("21") )
			{
				String sAcctType = clsGlobal.CheckAcctType("88",sAcnt);		//	SHB계좌번호 체크
				if(sAcctType.Equals("3"))
				{
					string [,] sD2041 = XmlFormat.get_D2041(clsGlobal.userno, clsGlobal.strJuminNo, sAcnt, sOutAcct, sMoney, sAcntPwd, sMyMemo, sYouMemo, Util.GetOutBankType(sOutAcct));
					String strD2041 = XmlGenerator.Generator("가상계좌이체1단계", sD2041, "S_RIBD2041", "가상계좌이체1단계");
					PdaHttp.SendToServer("가상계좌이체1단계", strD2041);
				}
				else
				{
					string sCMSCode = this.txtRemitCMSCode.Text;
                    string[,] sD2001 = XmlFormat.get_D2001(clsGlobal.userno, clsGlobal.strJuminNo, sOutAcct, sAcntPwd, sAcnt, sMoney, sMyMemo, sYouMemo, Util.GetOutBankType(sOutAcct), sCMSCode);
					String strD2001 = XmlGenerator.Generator("당행이체1단계", sD2001, "S_RIBD2001", "당행이체1단계");
					PdaHttp.SendToServer("당행이체1단계", strD2001);
				}
			}
			else
			{
				string sCMSCode = this.txtRemitCMSCode.Text;
                string[,] sD2011 = XmlFormat.get_D2011(clsGlobal.userno, clsGlobal.strJuminNo, sOutAcct, sAcntPwd, sInBankCode, sAcnt, sMoney, sMyMemo, sYouMemo, sGroupCode, Util.GetOutBankType(sOutAcct), sCMSCode);
				String strD2011 = XmlGenerator.Generator("타행이체1단계", sD2011, "S_RIBD2011", "타행이체1단계");
				PdaHttp.SendToServer("타행이체1단계", strD2011);
			}
			
			// Runs after the first-stage request whichever branch sent it, but not after any of
			// the earlier returns.
			this.init_Screen03();
		}
		#endregion

		#region [화면02_이체 보안카드 비밀번호 입력]
		/// <summary>
		/// Second stage. The PKCS7 armor lines are removed only when they match exactly, including
		/// their newline characters, so other line endings leave them in place.
		/// </summary>
		private void cmdOk02_Click(object sender, System.EventArgs e)
		{
			this.signdata = signdata.Replace ("-----BEGIN PKCS7 SIGNED DATA-----\n", "").Replace ("\n-----END PKCS7 SIGNED DATA-----\n", "");

			String sCard1 = txtSecCode_01.Text;	//	보안카드 앞 2자리
			String sCard2 = txtSecCode_02.Text;	//	보안카드 뒤 2자리
			String sOtpCardNo = this.txtOtpCardNo.Text;

			String sTelNo = this.txtRemitUserTelNo.Text;

			// The transfer password must be six to eight characters long, inclusive.
			if( this.txtRemitElecSec.Text.Length < 6 || this.txtRemitElecSec.Text.Length > 8)
			{
				MessageBox.Show("이체비밀번호를 확인하세요","확인");
				this.txtRemitElecSec.Focus();
				return;
			}

			// For secrtype "5", the OTP number must be six characters. Otherwise the OTP number is
			// cleared, and each two-character card field is required only when its challenge
			// strSecChal1 or strSecChal2 is non-empty; the challenge is shown in the message.
			if(clsGlobal.secrtype.Equals("5"))		//	OTP 카드
			{
			// if 자릿수가 맞지 않으면			
				if(sOtpCardNo.Length != 6)		
				{
					MessageBox.Show("OTP카드번호 숫자 6자리로 입력하여 주십시요.","확인");
					this.txtOtpCardNo.Focus();
					return;
				}			
			}
			else
			{
				sOtpCardNo = "";

				if(clsGlobal.strSecChal1.Length > 0 && sCard1.Length != 2)
				{
					MessageBox.Show("보안카드번호 "+clsGlobal.strSecChal1+"번째 숫자 앞 2자리를 입력하여 주십시요.","확인");
					this.txtSecCode_01.Focus();
					return;
				}
			
				if(clsGlobal.strSecChal2.Length > 0 && sCard2.Length != 2)
				{
					MessageBox.Show("보안카드번호 "+clsGlobal.strSecChal2+"번째 숫자 뒤 2자리를 입력하여 주십시요.","확인");
					this.txtSecCode_02.Focus();
					return;
				}
			}

			// The verification request follows the same secrtype test as above, and both kinds go
			// out under one label. A set bIsErrorCode afterwards stops the method before any
			// signing.
			if(clsGlobal.secrtype.Equals("5"))		//	OTP 카드
			{				
				string [,] sC2099 = XmlFormat.get_C2099(sOtpCardNo, this.txtRemitElecSec.Text);
				String strC2099 = XmlGenerator.Generator("OTP비밀번호검증", sC2099, "S_RIBC2099", "비밀번호검증");
				PdaHttp.SendToServer("보안카드검증", strC2099);
			}
			else
			{
				string [,] sC2098 = XmlFormat.get_C2098(sCard1, sCard2, this.txtRemitElecSec.Text);
				String strC2098 = XmlGenerator.Generator("보안카드비밀번호검증", sC2098, "S_RIBC2098", "비밀번호검증");
				PdaHttp.SendToServer("보안카드검증", strC2098);
			}
			
			if( clsGlobal.bIsErrorCode )
				return;

			// The second stage is chosen by the same bank codes as cmdRemit_Click, so it matches
			// the first stage that was sent.
			String sInBankCode = clsGlobal.getBankCode(this.cboInBank_00.Text);
			if( sInBankCode.Equals("88") || sInBankCode.Equals("26") || sInBankCode.Equals("21") )
			{				
				String sAcntPwd = this.txtAcntPwd_02.Text;
				// The withdrawal account comes from txtAcctno, not cboOutAcnt_00, and the
				// receiving account is checked again with CheckAcctType. That way "3" selects
				// D2043 just as it selected D2041 in the first stage.
				String sAcnt = this.txtAcctno.Text.Replace("-", "");
				String sOutAcctName = this.txtAcctName.Text;
				String sAcnt2 = this.txtInAcnt_00.Text.Replace("-", "");
				String sAcctType = clsGlobal.CheckAcctType("88",sAcnt2);
				
				if(sAcctType.Equals("3"))		//	가상계좌이체
				{
					String sInAcctName = this.txtInAcctName.Text;
					// The shown amount is cleaned of commas, the won sign and spaces, so "1,000 원"
					// becomes "1000".
					String sMoney1 = this.txtMoney.Text.Replace(",", "").Replace("원", "").Replace(" ", "");
					String sOutMemo =this.txtOutMemo.Text;					
					String sInMemo = this.txtInMemo.Text;

					String sPayFee="", sBankCode="";
					// Each htRemtInfo value is read only when its key exists and is otherwise
					// empty. A missing "중복여부" key, or any value other than "1", gives the signed
					// text the entry "해당없음".
					if(clsGlobal.htRemtInfo.Contains("수수료"))
					{
						sPayFee = clsGlobal.htRemtInfo["수수료"].ToString();
					}
					if(clsGlobal.htRemtInfo.Contains("가상계좌출금기관번호"))
					{
						sBankCode = clsGlobal.htRemtInfo["가상계좌출금기관번호"].ToString();
					}					

					String strDupl="";
					if(clsGlobal.htRemtInfo.Contains("중복여부"))
					{
						strDupl = clsGlobal.htRemtInfo["중복여부"].ToString();
					}
					string sDuplYN = "해당없음";
					if(strDupl.Equals("1"))
					{
						sDuplYN = "중복이체승인함";
					}

					// 전자서명원문
					String sSignMethod = "가상계좌 즉시이체";
					// The signed text is numbered lines, each ending in CRLF: the date from
					// ToShortDateString, which depends on culture, and the time in 24-hour
					// HH:mm:ss. getSign's result replaces sSignMethod and is registered through
					// C9010, tagged with the second-stage code "D2043".
					String sSignOriginalTxt = "(1)거래일자:" + DateTime.Today.ToShortDateString()+"\r\n";
					sSignOriginalTxt = sSignOriginalTxt+"(2)거래시간:" + DateTime.Now.ToString("HH:mm:ss")+"\r\n";
					sSignOriginalTxt = sSignOriginalTxt+"(3)출금계좌번호:" + sAcnt+"\r\n";
					sSignOriginalTxt = sSignOriginalTxt+"(4)입금은행:" + this.cboInBank_00.Text+"\r\n";
					sSignOriginalTxt = sSignOriginalTxt+"(5)입금계좌번호:" + sAcnt2+"\r\n";
					sSignOriginalTxt = sSignOriginalTxt+"(6)수취인성명:" + sInAcctName+"\r\n";
					sSignOriginalTxt = sSignOriginalTxt+"(7)이체금액:" + sMoney1+"\r\n";
					sSignOriginalTxt = sSignOriginalTxt+"(8)CMS코드:" + this.txtRemitCMSCode.Text + "\r\n";
					sSignOriginalTxt = sSignOriginalTxt+"(9)전달내용:" + sInMemo + "\r\n";
					sSignOriginalTxt = sSignOriginalTxt+"(10)출금통장메모:" + sOutMemo + "\r\n";
					sSignOriginalTxt = sSignOriginalTxt+"(11)중복이체여부:" + sDuplYN + "\r\n";
					sSignMethod = Util.getSign(sSignMethod, sSignOriginalTxt);

					string [,] sC9100 = XmlFormat.get_C9010(clsGlobal.userno, clsGlobal.strJuminNo, "D2043", sSignMethod);
					String strC9100 = XmlGenerator.Generator("전자서명등록", sC9100, "S_RIBC9010", "전자서명등록");
					PdaHttp.SendToServer("전자서명등록", strC9100);
					
					// The second-stage request is sent only when signature registration left
					// bIsErrorCode clear.
					if( clsGlobal.bIsErrorCode )
					{
						MessageBox.Show("전자서명 진행중 오류가 발생했습니다.");
						return;
					}

					// The receiving institution code here is sBankCode from htRemtInfo, not a code
					// looked up from the bank combo.
					string [,] sD2043 = XmlFormat.get_D2043(clsGlobal.userno, clsGlobal.strJuminNo, sAcnt2, sBankCode, sAcnt, sOutAcctName, sMoney1, sInAcctName, sAcntPwd, sOutMemo, sInMemo, this.txtRemitUserTelNo.Text, sPayFee, Util.GetOutBankType(sAcnt), strDupl);
					String strD2043 = XmlGenerator.Generator("가상계좌이체2단계", sD2043, "S_RIBD2043", "가상계좌이체2단계");
					PdaHttp.SendToServer("가상계좌이체2단계", strD2043);
				}
				else		//	신한은행계좌
				{				
					String sInAcctName = this.txtInAcctName.Text;
					String sMoney1 = this.txtMoney.Text.Replace(",", "").Replace("원", "").Replace(" ", "");
					String sOutMemo =this.txtOutMemo.Text;					
					String sInMemo = this.txtInMemo.Text;
					// In this branch the two fee arguments become "0" only when their htRemtInfo
					// keys exist; the stored values themselves are not read.
					String sFeeCode = "";	//	수수료우대
					if(clsGlobal.htRemtInfo.Contains("정상수수료금액"))
					{
						sFeeCode = "0";
					}
					String sAmtCode = "";	//	적용수수료
					if(clsGlobal.htRemtInfo.Contains("적용수수료금액"))
					{
						sAmtCode = "0";
					}
					String sCMSCode = this.txtRemitCMSCode.Text;	//	CMS코드
					String strDupl="";
					if(clsGlobal.htRemtInfo.Contains("중복여부"))
					{
						strDupl = clsGlobal.htRemtInfo["중복여부"].ToString();
					}
					string sDuplYN = "해당없음";
					if(strDupl.Equals("1"))
					{
						sDuplYN = "중복이체승인함";
					}
					// 전자서명원문
					String sSignMethod = "당행 즉시이체";
					String sSignOriginalTxt = "(1)거래일자:" + DateTime.Today.ToShortDateString()+"\r\n";
					sSignOriginalTxt = sSignOriginalTxt+"(2)거래시간:" + DateTime.Now.ToString("HH:mm:ss")+"\r\n";
					sSignOriginalTxt = sSignOriginalTxt+"(3)출금계좌번호:" + sAcnt+"\r\n";
					sSignOriginalTxt = sSignOriginalTxt+"(4)입금은행:" + this.cboInBank_00.Text+"\r\n";
					sSignOriginalTxt = sSignOriginalTxt+"(5)입금계좌번호:" + sAcnt2+"\r\n";
					sSignOriginalTxt = sSignOriginalTxt+"(6)수취인성명:" + sInAcctName+"\r\n";
					sSignOriginalTxt = sSignOriginalTxt+"(7)이체금액:" + sMoney1+"\r\n";
					sSignOriginalTxt = sSignOriginalTxt+"(8)CMS코드:" + sCMSCode + "\r\n";
					sSignOriginalTxt = sSignOriginalTxt+"(9)전달내용:" + sInMemo + "\r\n";
					sSignOriginalTxt = sSignOriginalTxt+"(10)출금통장메모:" + sOutMemo + "\r\n";
					sSignOriginalTxt = sSignOriginalTxt+"(11)중복이체여부:" + sDuplYN + "\r\n";
					sSignMethod = Util.getSign(sSignMethod, sSignOriginalTxt);

					// Same signature layout as the branch above, but tagged "D2003".
					string [,] sC9100 = XmlFormat.get_C9010(clsGlobal.userno, clsGlobal.strJuminNo, "D2003", sSignMethod);
					String strC9100 = XmlGenerator.Generator("전자서명등록", sC9100, "S_RIBC9010", "전자서명등록");
					PdaHttp.SendToServer("전자서명등록", strC9100);
					
					if( clsGlobal.bIsErrorCode )
					{
						MessageBox.Show("전자서명 진행중 오류가 발생했습니다.");
						return;
					}

					// sMoney1 is passed twice, and "01" and "88" are fixed arguments rather than
					// values taken from the form.
					string [,] sD2003 = XmlFormat.get_D2003(clsGlobal.userno, clsGlobal.strJuminNo, "01", sAcnt, sAcntPwd, sOutAcctName, "88", sAcnt2, sInAcctName,
						sMoney1, sOutMemo, sInMemo, sCMSCode, sTelNo, sFeeCode, sAmtCode, sMoney1, Util.GetOutBankType(sAcnt), strDupl);
					String strD2003 = XmlGenerator.Generator("당행이체2단계", sD2003, "S_RIBD2003", "당행이체2단계");
					PdaHttp.SendToServer("당행이체2단계", strD2003);
				}
			}
			else
			{
				String sAcntPwd = this.txtAcntPwd_02.Text;
				String sAcnt    = this.txtAcctno.Text.Replace("-", "");
				String sOutAcctName = this.txtAcctName.Text.Trim();

				// For other-bank transfers, the receiving account comes from htRemtInfo rather
				// than txtInAcnt_00, with dashes removed and then trimmed.
				String sYouAcnt = clsGlobal.htRemtInfo["입금계좌번호"].ToString().Replace("-", "");
				sYouAcnt = sYouAcnt.Trim();

				String sCMSCode = this.txtRemitCMSCode.Text;	//	CMS코드

				String sInAcctName = this.txtInAcctName.Text;

				String sMoney1 = this.txtMoney.Text.Replace(",", "").Replace("원", "").Replace(" ", "");
				
				String sOutMemo =this.txtOutMemo.Text;					
				String sInMemo = this.txtInMemo.Text;

				String sFeeCode = "";
				if (clsGlobal.htRemtInfo.Contains("정상수수료금액"))
				{
					// The normal fee keeps the integer part before the first ".", and Int32.Parse
					// then drops leading zeros, so "0500.00" becomes "500". A string with no "."
					// or a leading "." gives "0".
					String sFeeString = clsGlobal.htRemtInfo["정상수수료금액"].ToString();
					int iPoint = sFeeString.IndexOf(".");
					if(iPoint > 0)
					{
						sFeeCode = sFeeString.Substring(0, iPoint);
						sFeeCode.Trim();		//	수수료
						sFeeCode = Int32.Parse(sFeeCode).ToString();
					}
					else
					{
						sFeeCode = "0";
					}
				}

				String sAmtCode = "";
				if (clsGlobal.htRemtInfo.Contains("적용수수료금액"))
				{
					// The applied fee is cut the same way but not parsed, so leading zeros stay
					// ("0500.00" becomes "0500"). This value also appears as line (8) of the
					// signed text.
					String sAmtString = clsGlobal.htRemtInfo["적용수수료금액"].ToString();
					int iPoint = sAmtString.IndexOf(".");
					if(iPoint > 0)
					{
						sAmtCode = sAmtString.Substring(0, iPoint);
					}
					else
					{
						sAmtCode = "0";
					}
				}

				String sBankCode = clsGlobal.getBankCode(this.cboInBank_00.Text);

				String sUseCode = "";
				if (clsGlobal.htRemtInfo.Contains("수수료우대사유코드"))
				{
					sUseCode = clsGlobal.htRemtInfo["수수료우대사유코드"].ToString();
				}

				String sWayCode = "";
				if (clsGlobal.htRemtInfo.Contains("수수료우대방법코드"))
				{
					sWayCode = clsGlobal.htRemtInfo["수수료우대방법코드"].ToString();
				}

				String sAccountCode = "";
				// The account code goes through Int32.Parse and back, so "007" becomes "7". A
				// non-numeric value throws, and this method does not catch it.
				if (clsGlobal.htRemtInfo.Contains("계정코드"))
				{
					sAccountCode = clsGlobal.htRemtInfo["계정코드"].ToString();
					sAccountCode.Trim();		
					sAccountCode = Int32.Parse(sAccountCode).ToString();
				}

				String sDetailCode="";
				if(clsGlobal.htRemtInfo.Contains("세목코드"))
				{
					sDetailCode = clsGlobal.htRemtInfo["세목코드"].ToString();
				}

				String sUnDetailCode="";
				if(clsGlobal.htRemtInfo.Contains("부세목코드"))
				{
					sUnDetailCode = clsGlobal.htRemtInfo["부세목코드"].ToString();
				}
				String strDupl="";
				if(clsGlobal.htRemtInfo.Contains("중복여부"))
				{
					strDupl = clsGlobal.htRemtInfo["중복여부"].ToString();
				}
				string sDuplYN = "해당없음";
				if(strDupl.Equals("1"))
				{
					sDuplYN = "중복이체승인함";
				}

				// 전자서명원문
				String sSignMethod = "타행이체";
				// The other-bank signed text has twelve lines because it adds the applied fee as
				// line (8), which moves the later numbers down. It is registered with the tag
				// "D2013".
				String sSignOriginalTxt = "(1)거래일자:" + DateTime.Today.ToShortDateString() + "\r\n";
				sSignOriginalTxt = sSignOriginalTxt+"(2)거래시간:" + DateTime.Now.ToString("HH:mm:ss")+"\r\n";
				sSignOriginalTxt = sSignOriginalTxt+"(3)출금계좌번호:" + sAcnt+"\r\n";
				sSignOriginalTxt = sSignOriginalTxt+"(4)입금은행:" + this.cboInBank_00.Text+"\r\n";
				sSignOriginalTxt = sSignOriginalTxt+"(5)입금계좌번호:" + sYouAcnt+"\r\n";
				sSignOriginalTxt = sSignOriginalTxt+"(6)수취인성명:" + sInAcctName+"\r\n";
				sSignOriginalTxt = sSignOriginalTxt+"(7)이체금액:" + sMoney1+"\r\n";
				sSignOriginalTxt = sSignOriginalTxt+"(8)수수료:" + sAmtCode+"\r\n";
				sSignOriginalTxt = sSignOriginalTxt+"(9)CMS코드:" + sCMSCode + "\r\n";
				sSignOriginalTxt = sSignOriginalTxt+"(10)전달내용:" + sInMemo + "\r\n";
				sSignOriginalTxt = sSignOriginalTxt+"(11)출금통장메모:" + sOutMemo + "\r\n";
				sSignOriginalTxt = sSignOriginalTxt+"(12)중복이체여부:" + sDuplYN + "\r\n";
				sSignMethod = Util.getSign(sSignMethod, sSignOriginalTxt);

				string [,] sC9100 = XmlFormat.get_C9010(clsGlobal.userno, clsGlobal.strJuminNo, "D2013", sSignMethod);
				String strC9100 = XmlGenerator.Generator("전자서명등록", sC9100, "S_RIBC9010", "전자서명등록");
				PdaHttp.SendToServer("전자서명등록", strC9100);

				if( clsGlobal.bIsErrorCode )
				{
					MessageBox.Show("전자서명 진행중 오류가 발생했습니다.");
					return;
				}

                // sBankCode here comes from the bank combo via getBankCode, and strDupl passes the
                // raw duplicate flag rather than the text shown in the signature.
                string[,] sD2013 = XmlFormat.get_D2013(clsGlobal.userno, clsGlobal.strJuminNo, sAcnt, sAcntPwd, sOutAcctName, sBankCode, sYouAcnt, sInAcctName,
                    sMoney1, sOutMemo, sInMemo, sFeeCode, sAmtCode, sUseCode, sWayCode, sAccountCode, sDetailCode, sUnDetailCode, sTelNo, Util.GetOutBankType(sAcnt), sCMSCode, strDupl);
				String strD2013 = XmlGenerator.Generator("타행이체2단계", sD2013, "S_RIBD2013", "타행이체2단계");
				PdaHttp.SendToServer("타행이체2단계", strD2013);
			}
		}
		#endregion

		#region [화면02_이체 중간 선택화면]
		/// <summary>
		/// Hides every screen via AllHide, initialises Screen02 and makes only that panel visible.
		/// </summary>
		private void cmdOk01_Click(object sender, System.EventArgs e)
		{
			this.AllHide();
			this.init_Screen02();
			this.Screen02.Visible = true;
		}
		#endregion

	}
}	
