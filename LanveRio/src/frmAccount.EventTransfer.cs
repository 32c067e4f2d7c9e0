/*
 * Drives the congratulatory-transfer screens of the account form and the transfer screen's focus
 * and menu handling. The event flow has three steps: btEventRemit_Click checks the inputs and the
 * user state, then sends step one (D2021). btEventTransRemit01_Click opens the security panel.
 * btEventSecCardOk_Click verifies the OTP or security card, signs a summary, registers the
 * signature (C9010) and sends step two (D2023). Each server call goes through the XmlFormat,
 * XmlGenerator and PdaHttp.SendToServer chain, and the code checks clsGlobal.bIsErrorCode after a
 * call to decide whether to go on. Focus handlers share clsGlobal.strObjName and move panels up or
 * down by fixed offsets when the menu and input panel are toggled.
 */
using System;
using System.Drawing;
using BrimeVik;
using System.Windows.Forms;

namespace LanveRio
{
	/// <summary>
	/// SmartAccount_PDA에 대한 요약 설명입니다.
	/// </summary>
	public partial class frmAccount : BrimeVik.frmMain, BrimeVik.IfrmMain
	{
		#region 탭 1

		// 공통거래 화면호출하면서 계좌번호 조회  
		private void cmdSchInAcnt_Click(object sender, System.EventArgs e)
		{
			// Hides every panel and shows only the account panel. Trimming the grid to its fixed
			// rows leaves the header and drops rows from an earlier search before Send_C2210 runs.
			AllHide();
			ScrAcnt.Visible = true;

			grdSelAcnt.Rows.Count = grdSelAcnt.Rows.Fixed;

			// The wait cursor stays on until Send_C2210 returns, and is then reset to the default.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			Send_C2210();

			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		private void OnValueChanged(object sender, System.EventArgs e)
		{
			// Removing the dashes turns each date into a digits-only number, so in yyyyMMdd form a
			// larger integer is a later day. A negative difference means the start date is after
			// the end date, so the start date is pulled back to the end date.
			if( int.Parse( eDate.Text.Replace("-", "") ) - int.Parse( sDate.Text.Replace("-", "") ) < 0 )
			{
				MessageBox.Show("조회시작일이 조회 종료일보다 미래 날짜입니다.");
				sDate.Text = eDate.Text;
			}
			else
			{
				// The end date is compared with the first ten characters of the shared server
				// time, with its slashes removed. When the end date is later, it is reset to that
				// server date.
				if( int.Parse(BrimeVik.clsGlobal.serverTime.Substring(0,10).Replace("/", "")) - int.Parse( eDate.Text.Replace("-", "") ) < 0 )
				{
					MessageBox.Show("조회종료일이 현재일보다 미래 날짜입니다.");
					eDate.Text = BrimeVik.clsGlobal.serverTime.Substring(0,10).Replace("-", "/");
				}
			}
		}

		private void OnValueChangedRemitResult(object sender, System.EventArgs e)
		{
			// Applies the same start/end and server-date checks as OnValueChanged, but to the
			// transfer-result date pickers.
			if( int.Parse( eResultDate.Text.Replace("-", "") ) - int.Parse( sResultDate.Text.Replace("-", "") ) < 0 )
			{
				MessageBox.Show("조회시작일이 조회 종료일보다 미래 날짜입니다.");
				sResultDate.Text = eResultDate.Text;
			}
			else
			{
				if( int.Parse(BrimeVik.clsGlobal.serverTime.Substring(0,10).Replace("/", "")) - int.Parse( eResultDate.Text.Replace("-", "") ) < 0 )
				{
					MessageBox.Show("조회종료일이 현재일보다 미래 날짜입니다.");
					eResultDate.Text = BrimeVik.clsGlobal.serverTime.Substring(0,10).Replace("-", "/");
				}
			}		
		}

		// 보안카드
		// 촛점을 얻음
		private void txtSecCode_01_GotFocus(object sender, System.EventArgs e)
		{
			// Every GotFocus handler of this kind stores the field's name in the shared
			// clsGlobal.strObjName, clears the field, and then calls init_Screen99.
			BrimeVik.clsGlobal.strObjName = "txtSecCode_01";
			txtSecCode_01.Text = "";
			init_Screen99();
		}

		// OTP
		// 촛점을 얻음
		private void txtOtpCardNo_GotFocus(object sender, System.EventArgs e)
		{
			BrimeVik.clsGlobal.strObjName = "txtOtpCardNo";
			txtOtpCardNo.Text = "";
			init_Screen99();
		}

		// 보안카드
		// 촛점을 얻음
		private void txtSecCode_02_GotFocus(object sender, System.EventArgs e)
		{
			BrimeVik.clsGlobal.strObjName = "txtSecCode_02";
			txtSecCode_02.Text = "";
			init_Screen99();
		}


		/***************************************************
		 * 경조금이체 1단계 화면 이벤트
		 * SC-ERIA0160
		 ***************************************************/
		// 경조금이체1 return button
		private void btEventTransRemit01_Click(object sender, System.EventArgs e)
		{
			// Return button of step one. It opens the security card or OTP panel, and
			// Init_ScreenEventSec fills it before it is shown.
			AllHide();

			Init_ScreenEventSec();

			ScreenEventSecCard.Visible = true;
		}

		// 1단계 거래에 대한 결과 확인후 OK버튼 처리
		private void btEventTransOK_Click(object sender, System.EventArgs e)
		{
			// Once the step-one result is accepted, the event main panel is reset and shown, and
			// the step-two detail fields are cleared.
			AllHide();

			// 1단계에 대한 상세 팝업
			Init_ScreenEventMain();

			ScreenEventMain.Visible = true;

			Init_ScreenEventTrans02();
		}

		private void btEventRemit_Click(object sender, System.EventArgs e)
		{
			// Dashes and thousands commas are removed, so the server receives plain digits for
			// account numbers and the amount.
			string sOutAcct		= cbEventOutAccount.Text.Replace("-", "");
			string sOutAcctPW	= txtEventOutAcctPW.Text;

			string sInAcct		= txtEventInAcct.Text.Replace("-", "");

			string sTransMoney	= txtEventMoney.Text.Replace(",", "");
			string strMyMemo	= this.txtEventOutAcctNote.Text;
			string strYouMemo	= this.txtEventInAcctNote.Text;
			string congraText	= cbEventCode.Text;

			// Nothing is sent unless every local check passes, and VaildateCheckEventTrans has
			// already shown the message and moved focus.
			if (!VaildateCheckEventTrans())
				return;

			//- 사용자 상태확인[C2090]
			SendC2090(BrimeVik.clsGlobal.userno, BrimeVik.clsGlobal.strJuminNo, sOutAcct, sOutAcctPW, sTransMoney );
			// SendC2090 reports a failure through the shared bIsErrorCode flag, and a set flag
			// stops the transfer before step one is sent.
			if( BrimeVik.clsGlobal.bIsErrorCode ) return;
			
			//- [D2021] 경조금이체 1단계
			string[,] cmmd = BrimeVik.XmlFormat.get_D2021(BrimeVik.clsGlobal.userno, BrimeVik.clsGlobal.strJuminNo, 
				sOutAcct, sOutAcctPW, "88", sInAcct, sTransMoney, strMyMemo, strYouMemo, congraText, BrimeVik.Util.GetOutBankType(sOutAcct));
			string strXml = BrimeVik.XmlGenerator.Generator("경조금이체1단계", cmmd, "S_RIBD2021", "경조금이체1단계");
			BrimeVik.PdaHttp.SendToServer("경조금이체1단계", strXml);

			// init_Screen03 runs after the step-one send whatever its outcome, because no error
			// flag is checked here.
			init_Screen03();
		}

		// 경조문구 자세히보기
		private void btEventDetail_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(cbEventCode.Text, "경조문구 자세히보기");
		}

		// 경조금이체 입력값 검사
		private bool VaildateCheckEventTrans()
		{
			// The checks run in order and only the first failure is reported. For example, with an
			// empty password the account and amount are never looked at.
			bool bValid = false;

			if( txtEventOutAcctPW.Text == "" )
			{
				MessageBox.Show("계좌비밀번호가 입력되지 않았습니다.");
				txtEventOutAcctPW.Focus();
				// Only the empty-password branch calls base.init_PicButton. The other failures
				// just show a message and move focus.
				base.init_PicButton();
			}
			else if( txtEventOutAcctPW.Text.Length != 4 )
			{
				MessageBox.Show("계좌비밀번호 4자리로 입력하세요.");
				txtEventOutAcctPW.Text = "";
				txtEventOutAcctPW.Focus();
			}
			else if( txtEventInAcct.Text.Length == 0 )
			{
				MessageBox.Show("입금계좌번호가 없습니다. 입금계좌번호를 선택하시거나 입력하십시오.");
				txtEventInAcct.Focus();
			}
			else if( txtEventMoney.Text.Length == 0 || txtEventMoney.Text.Equals("0") )
			{
				MessageBox.Show("이체금액을 입력하십시오.");
				txtEventMoney.Focus();
			}
			else
			{
				bValid = true;
			}

			return bValid;
		}

		// 촛점을 얻음
		private void txtEventInAcct_GotFocus(object sender, System.EventArgs e)
		{
			BrimeVik.clsGlobal.strObjName = "txtEventInAcct";
			txtEventInAcct.Text = "";
			init_Screen99();
		}

		private void txtEventMoney_GotFocus(object sender, System.EventArgs e)
		{
			BrimeVik.clsGlobal.strObjName = "txtEventMoney";
			txtEventMoney.Text = "";
			init_Screen99();
		}

		private void txtEventOutAcctNote_GotFocus(object sender, System.EventArgs e)
		{
			// The offset passed here must equal the one passed on LostFocus, so the panel returns
			// to its place. Memo fields use 85 and the transfer-password field uses 45.
			EnabledEventMainMenu(85);
		}

		private void  txtEventOutAcctNote_LostFocus(object sender, System.EventArgs e)
		{
			UnabledEventMainMenu(85);
		}

		private void txtEventInAcctNote_GotFocus(object sender, System.EventArgs e)
		{
			EnabledEventMainMenu(85);
		}

		private void  txtEventInAcctNote_LostFocus(object sender, System.EventArgs e)
		{
			UnabledEventMainMenu(85);
		}

		private void txtEventTransPW_GotFocus(object sender, System.EventArgs e)
		{
			EnabledEventMainMenu(45);
		}

		private void  txtEventTransPW_LostFocus(object sender, System.EventArgs e)
		{
			UnabledEventMainMenu(45);
		}

		// 촛점을 얻음
		private void txtEventOutAcctPW_GotFocus(object sender, System.EventArgs e)
		{
			BrimeVik.clsGlobal.strObjName = "txtEventOutAcctPW";
			txtEventOutAcctPW.Text = "";
			init_Screen99();
		}

		// 경조금이체 화면 메뉴 해제 후 위치 복원
		private void UnabledEventMainMenu(int iCount)
		{
			// Acts only while a menu is attached, so a second LostFocus does nothing. It adds
			// iCount back to the panel's current Y. After EnabledEventMainMenu(85) set Y to 28 -
			// 85 = -57, this moves it to -57 + 85 = 28.
			if( base.Menu != null )
			{
				int iLeft = this.ScreenEventMain.Location.X;
				int iTop = this.ScreenEventMain.Location.Y + iCount;

				if( inputPanel1 != null )
					inputPanel1.Enabled = false;

				// Removing the menu is the state change that tells both Enabled and Unabled
				// helpers whether a shift is already in place.
				base.Menu = null;

				ScreenEventMain.Location = new Point( iLeft, iTop );
			}
		}

		// 경조금이체 화면 메뉴 표시 후 위치 이동
		private void EnabledEventMainMenu(int iCount)
		{
			// Acts only while no menu is attached, so repeated GotFocus events do not push the
			// panel up again. The new top is an absolute 28 - iCount, not an offset from the
			// current position.
			if( base.Menu == null )
			{
				int iLeft = this.ScreenEventMain.Location.X;
				int iTop = 28 - iCount;

				// AllHide hides the other panels, so ScreenEventMain is shown again below, after
				// it has been moved.
				AllHide();

				base.Menu = mainMenu1;

				// The input panel is created on first use and then reused. The Unabled helpers
				// only disable it and never dispose of it.
				if( inputPanel1 == null )
					inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();

				inputPanel1.Enabled = true;

				ScreenEventMain.Location = new Point( iLeft, iTop );
				ScreenEventMain.Visible = true;
			}
		}

		// 출금계좌이체비밀번호
		// 촛점을 얻음
		private void txtElecPass_00_GotFocus(object sender, System.EventArgs e)
		{
			EnabledMainMenu( 45 );
		}

		private void  txtElecPass_00_LostFocus(object sender, System.EventArgs e)
		{
			UnabledMainMenu( 45 );
		}

		private void  txtMoney_00_GotFocus(object sender, System.EventArgs e)
		{
			BrimeVik.clsGlobal.strObjName = "txtMoney_00";
			txtMoney_00.Text = "";
			init_Screen99();
		}

		private void  txtInAcnt_00_GotFocus(object sender, System.EventArgs e)
		{
			// Unlike the other transfer-screen fields, this one drops the menu directly without
			// restoring Screen00's position.
			base.Menu = null;
			BrimeVik.clsGlobal.strObjName = "txtInAcnt_00";
			txtInAcnt_00.Text = "";
			init_Screen99();
		}

		private void txtMyMemo_00_GotFocus(object sender, System.EventArgs e)
		{
			EnabledMainMenu( 85 );
		}

		private void  txtMyMemo_00_LostFocus(object sender, System.EventArgs e)
		{

			UnabledMainMenu( 85 );
		}

		private void  txtYouMemo_00_GotFocus(object sender, System.EventArgs e)
		{

			EnabledMainMenu( 85 );
		}

		private void  txtYouMemo_00_LostFocus(object sender, System.EventArgs e)
		{
			UnabledMainMenu( 85 );
		}

		// 이체 화면 메뉴 해제 후 위치 복원
		private void UnabledMainMenu(int iCount)
		{
			// Same guard and offset arithmetic as UnabledEventMainMenu, applied to Screen00.
			if( base.Menu != null )
			{
				int iLeft = this.Screen00.Location.X;
				int iTop = this.Screen00.Location.Y + iCount;

				if( inputPanel1 != null )
					inputPanel1.Enabled = false;

				base.Menu = null;

				Screen00.Location = new Point( iLeft, iTop );
			}
		}

		// 이체 화면 메뉴 표시 후 위치 이동
		private void EnabledMainMenu(int iCount)
		{
			// Same as EnabledEventMainMenu, but for Screen00. It also hides Screen99, which the
			// AllHide call alone does not guarantee here.
			if( base.Menu == null )
			{
				int iLeft = this.Screen00.Location.X;
				int iTop = 28 - iCount;

				AllHide();

				base.Menu = mainMenu1;

				if( inputPanel1 == null )
					inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();

				inputPanel1.Enabled = true;

				Screen00.Location = new Point( iLeft, iTop );
				Screen00.Visible = true;
				Screen99.Visible = false;
			}
		}
		////////////////////////////////////////////////////////////////////////////////////

		private void  cmdCancel02_Click(object sender, System.EventArgs e)
		{
			// The default button is No (Button2), so an accidental Enter keeps the transfer. Yes
			// resets Screen00 and shows it again.
			if( MessageBox.Show( "이체를 취소하시겠습니까?", "이체취소", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2  ) == DialogResult.Yes )
			{
				AllHide();

				init_Screen00();
				Screen00.Visible = true;
			}
		}

		private void txtMoney_00_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Accepts codes 48 to 57 (digits), 65 to 90 and 97 to 122 (ASCII letters), and 8
			// (backspace). Any other key, such as a comma (44) or a hyphen (45), gets Handled =
			// true and is dropped.
			int ck = Convert.ToInt32(e.KeyChar);

			if ((
				(ck < 58 && ck > 47) || 
				(ck < 91 && ck > 64) || 
				(ck < 123 && ck > 96) ||
				ck == 8
				))
			{
				return;
			}

			e.Handled = true;
		}

		private void  cmdCancel_Click(object sender, System.EventArgs e)
		{
			// Same cancel flow as cmdCancel02_Click, with No as the default answer.
			if( MessageBox.Show( "이체를 취소하시겠습니까?", 
				"이체취소", 
				MessageBoxButtons.YesNo, 
				MessageBoxIcon.Question, 
				MessageBoxDefaultButton.Button2  )
				== DialogResult.Yes )
			{
				AllHide();

				init_Screen00();
				Screen00.Visible = true;
			}
		}

		private void txtAcntPwd_02_GotFocus(object sender, System.EventArgs e)
		{
			BrimeVik.clsGlobal.strObjName = "txtAcntPwd_02";
			txtAcntPwd_02.Text = "";
			init_Screen99();
		}

		#endregion

		#region 보안카드 Panel ##########

		private void btEventSecCardOk_Click(object sender, System.EventArgs e)
		{
			string sec1			= txtEventSecCode01.Text;		// 보안카드 번호
			string sec2			= txtEventSecCode02.Text;		// 보안카드 번호
			string sOtpCardno	= txtEventOtpNo.Text;			// OTP 카드번호
			// Strips the PKCS7 PEM header and footer lines from signdata, so only the base64 body
			// remains. The replaces match only these exact strings with "\n" line breaks.
			this.signdata = this.signdata.Replace("-----BEGIN PKCS7 SIGNED DATA-----\n", "").Replace("\n-----END PKCS7 SIGNED DATA-----\n", "");;

			// The transfer password must be 6 to 8 characters long. Anything outside that range
			// stops here, before any server call.
			if( txtEventTransPw.Text.Length<6 || txtEventTransPw.Text.Length>8)
			{
				MessageBox.Show("이체비밀번호를 확인하세요", "확인" );
				txtEventTransPw.Focus();
				return;
			}



			// A secrtype of "5" takes the OTP path and needs a 6-character OTP number. Any other
			// value takes the security card path and clears the OTP number.
			if( BrimeVik.clsGlobal.secrtype.Equals( "5") )
			{
				if( sOtpCardno.Length!=6) 
				{
					MessageBox.Show("OTP카드번호 숫자 6자리로 입력하여 주십시요.");
					txtEventOtpNo.Focus();
					return;
				}
			}
			else
			{
				sOtpCardno="";
				// A card code is required only when its challenge text is non-empty, and it must
				// then be exactly 2 characters. An empty challenge skips its check.
				if( BrimeVik.clsGlobal.strSecChal1.Length>0 && sec1.Length!=2)
				{
					MessageBox.Show("보안카드번호 "+BrimeVik.clsGlobal.strSecChal1+"번째 숫자 앞 2자리를 입력하여 주십시요.");
					txtEventSecCode01.Focus();
					return;
				}
				if( BrimeVik.clsGlobal.strSecChal2.Length>0 && sec2.Length!=2)
				{
					MessageBox.Show("보안카드번호 "+BrimeVik.clsGlobal.strSecChal2+"번째 숫자 뒤 2자리를 입력하여 주십시요.");
					txtEventSecCode02.Focus();
					return;
				}
			}

			// Sends C2099 for OTP users or C2098 for card users. Both go out under the same
			// "보안카드검증" send name, and the transfer password is verified in the same request.
			if( BrimeVik.clsGlobal.secrtype.Equals("5") )
			{
				//OTP 비밀번호 검증
				string[,] cmmdotp = BrimeVik.XmlFormat.get_C2099(sOtpCardno, txtEventTransPw.Text );
				string strotp = BrimeVik.XmlGenerator.Generator("OTP비밀번호검증", cmmdotp, "S_RIBC2099", "비밀번호검증" );
				BrimeVik.PdaHttp.SendToServer("보안카드검증", strotp);
			}
			else
			{
				// 보안카드비밀번호 검증 [C2098]			
				string[,] cmmdv = BrimeVik.XmlFormat.get_C2098(sec1, sec2, txtEventTransPw.Text );
				string strv = BrimeVik.XmlGenerator.Generator("보안카드비밀번호검증", cmmdv, "S_RIBC2098", "비밀번호검증" );
				BrimeVik.PdaHttp.SendToServer("보안카드검증", strv);
			}

			// A failed verification ends the handler here, so no signature is made and step two is
			// never sent.
			if( BrimeVik.clsGlobal.bIsErrorCode ) return;
						

			string sOutAcctPW		= txtEventOutAcctPW.Text;
			string	sOutAcct			= cbEventOutAccount.Text.Replace("-", "");
			string	sOutAcctName		= txtEventOutAcctName01.Text.Trim();
			string	sInAcct				= txtEventInAcct.Text.Replace("-", "");
			string sInAcctName			= txtEventInAcctName01.Text.Trim();
			// The display amount may carry commas, the currency suffix and spaces, and all of them
			// are removed to leave digits.
			string sTransMoney			= txtEventMoney01.Text.Replace(",", "").Replace("원", "").Replace(" ", "");
			string sOutAcctNote			= txtEventOutAcctNote01.Text.Trim();
			string sInAcctNote			= txtEventInAcctNote01.Text.Trim();
			string sUserTelNo			= txtEventUserTelNo.Text;
			string congraText			= txtEventCode01.Text;


			string overlapDivCode = "";
			// The duplicate flag comes from the shared htRemtInfo table, filled outside this
			// handler. If the key is missing it stays empty and is shown as not applicable. Only
			// "1" is shown as an approved duplicate.
			if(BrimeVik.clsGlobal.htRemtInfo.Contains("중복여부"))
				overlapDivCode = BrimeVik.clsGlobal.htRemtInfo["중복여부"].ToString();
			string overlapDivCode_view  = "해당없음";
			if(overlapDivCode.Equals("1"))
				overlapDivCode_view  = "중복이체승인함";

			//단건,중복이체일 경우 전자 서명을 진행한다.
			string	fid			=  	 "경조금이체";
			// Builds the eleven numbered lines that are signed, each ending in CRLF, with the
			// transaction date and time taken from the device clock at signing.
			string	strSignMsg 	=  	 "(1)거래일자:" + System.DateTime.Today.ToShortDateString()  + "\r\n";
			strSignMsg += "(2)거래시간:" + System.DateTime.Now.ToString("HH:mm:ss") + "\r\n";
			strSignMsg += "(3)출금계좌번호:" + sOutAcct + "\r\n";
			strSignMsg += "(4)입금은행:" + "예시은행" + "\r\n";
			strSignMsg += "(5)입금계좌번호:" + sInAcct + "\r\n";
			strSignMsg += "(6)수취인성명:" + sInAcctName + "\r\n";
			strSignMsg += "(7)이체금액:" + sTransMoney + "\r\n";
			strSignMsg += "(8)경조문구:" + this.txtEventCode01.Text + "\r\n";
			strSignMsg += "(9)전달내용:" + sInAcctNote + "\r\n";
			strSignMsg += "(10)출금통장메모:" + sOutAcctNote + "\r\n";
			strSignMsg += "(11)중복이체여부:" + overlapDivCode_view + "\r\n";

			// Util.getSign signs the summary under the fid label, and the result is registered on
			// the server before the transfer.
			string strSignResult = BrimeVik.Util.getSign(fid, strSignMsg);

			// [C9010]전자서명하여 서버에 저장하기
			string[,] cmms = BrimeVik.XmlFormat.get_C9010(BrimeVik.clsGlobal.userno,BrimeVik.clsGlobal.strJuminNo, "D2023", strSignResult);
			string strs = BrimeVik.XmlGenerator.Generator("전자서명등록", cmms, "S_RIBC9010", "전자서명등록");
			BrimeVik.PdaHttp.SendToServer("전자서명등록", strs);
			// A failed registration shows its own message and returns, so step two never runs
			// without a stored signature.
			if( BrimeVik.clsGlobal.bIsErrorCode )
			{
				MessageBox.Show( "전자서명 진행중 오류가 발생했습니다." );
				return;
			}

			// 경조금이체2단계[D2023]
			//  형식 주기
			string[,] cmm = BrimeVik.XmlFormat.get_D2023(
					BrimeVik.clsGlobal.userno
					, BrimeVik.clsGlobal.strJuminNo
					, "01"
					, sOutAcct
					, sOutAcctPW
					, sOutAcctName
					, "88"
					, sInAcct
					, sInAcctName
					, sTransMoney
					, sOutAcctNote
					, sInAcctNote
					, congraText
					, sUserTelNo
					, BrimeVik.Util.GetOutBankType(sOutAcct)
					, overlapDivCode
				);

			string str = BrimeVik.XmlGenerator.Generator("경조금이체2단계", cmm, "S_RIBD2023", "경조금이체2단계");
			BrimeVik.PdaHttp.SendToServer("경조금이체2단계", str);
		}
		#endregion

		#region 보안토큰 initialize #################

		private void Init_ScreenEventSec()
		{
			// Clears the transfer password each time the panel opens. A secrtype of "5" shows only
			// the OTP fields, and any other value shows the two challenge/response card rows.
			this.txtEventTransPw.Text = "";
			if( BrimeVik.clsGlobal.secrtype.Equals("5") )
			{
				//otp화면관련
				this.btEventSecTitle.Text = "OTP카드 번호를 입력하세요.";
				this.txtEventOtpNote.Text = "OTP카드 번호(6자리)";
				this.txtEventSecNote.Text = "* 유의사항                                        - OTP카드번호 10회 오류시 서비스불가  - 이체비밀번호 5회 오류시 서비스불가";
				this.txtEventOtpNote.Visible = true;
				this.txtEventOtpNo.Visible = true;

				this.txtEventSecChal01.Visible = false;
				this.txtEventSecFront.Visible = false;
				this.txtEventSecCode01.Visible = false;
				this.txtEventSecName01.Visible = false;
				this.txtEventSecChal02.Visible = false;
				this.txtEventSecRear.Visible = false;
				this.txtEventSecCode02.Visible = false;
				this.txtEventSecName02.Visible = false;

				this.txtEventSecCode01.Text = "";
				this.txtEventSecCode02.Text = "";
				this.txtEventOtpNo.Text = "";
			}
			else
			{
				//보안카드관련
				this.btEventSecTitle.Text = "보안카드 번호를 입력하세요.";
				this.txtEventSecFront.Text = "번째 숫자의 앞 2자리";
				this.txtEventSecRear.Text = "번째 숫자의 뒤 2자리";
				this.txtEventSecNote.Text = "* 유의사항                                        - 보안카드번호 5회 오류시 서비스불가  - 이체비밀번호 5회 오류시 서비스불가";
				this.txtEventOtpNote.Visible = false;
				this.txtEventOtpNo.Visible = false;

				this.txtEventSecChal01.Visible = true;
				this.txtEventSecFront.Visible = true;
				this.txtEventSecCode01.Visible = true;
				this.txtEventSecName01.Visible = true;
				this.txtEventSecChal02.Visible = true;
				this.txtEventSecRear.Visible = true;
				this.txtEventSecCode02.Visible = true;
				this.txtEventSecName02.Visible = true;		

				this.txtEventSecChal01.Text = BrimeVik.clsGlobal.strSecChal1;
				this.txtEventSecChal02.Text = BrimeVik.clsGlobal.strSecChal2;

				this.txtEventSecCode01.Text = "";
				this.txtEventSecCode02.Text = "";
			
				// Values "1" and "2" set the placeholder next to each code box. Any other non-OTP
				// type leaves whatever text those labels already held.
				if( BrimeVik.clsGlobal.secrtype.Equals("1") )
				{
					this.txtEventSecName01.Text = "X";
					this.txtEventSecName02.Text = "X";
				}
				else if( BrimeVik.clsGlobal.secrtype.Equals("2") )
				{
					this.txtEventSecName01.Text = "XX";
					this.txtEventSecName02.Text = "XX";
				}
			}
		}
		#endregion

		#region 상세화면 initialize #################
		private void Init_ScreenEventTrans02()
		{
			// Clears every step-two detail field, so a new transfer never shows values from an
			// earlier one.
			this.txtEventOutAcct02.Text = "";
			this.txtEventOutAcctName02.Text = "";
			this.txtEventInAcct02.Text = "";
			this.txtEventInAcctName02.Text = "";
			this.txtEventTransMoney02.Text = "";
			this.txtEventCode02.Text = "";
			this.txtEventOutAcctNote02.Text = "";
			this.txtEventInAcctNote02.Text = "";
		}
		#endregion

		#region 계좌상세보기 시작 모두 청산으로 쓰고 처리 만든 변수, 함수

		private void Init_ScreenAcctDetail()
		{
		}
		#endregion

		#region 경조금이체

		private void txtEventSecCode01_GotFocus(object sender, System.EventArgs e)
		{
			BrimeVik.clsGlobal.strObjName = "txtEventSecCode01";
			txtEventSecCode01.Text = "";
			init_Screen99();
		}

		// OTP
		// 촛점을 얻음
		private void txtEventOtpNo_GotFocus(object sender, System.EventArgs e)
		{
			BrimeVik.clsGlobal.strObjName = "txtEventOtpNo";
			txtEventOtpNo.Text = "";
			init_Screen99();
		}

		private void txtEventSecCode02_GotFocus(object sender, System.EventArgs e)
		{
			BrimeVik.clsGlobal.strObjName = "txtEventSecCode02";
			txtEventSecCode02.Text = "";
			init_Screen99();
		}

		#endregion

		#region 이체결과내역조회 추가 모두 청산으로 쓰고 처리 만든 변수, 함수

		private void cmdOk03_Click(object sender, System.EventArgs e)
		{
			// Returns to the transfer screen and resets the result panel after the result has been
			// confirmed.
			AllHide();

			init_Screen00();
			Screen00.Visible = true;

			init_Screen03();
		}

		private void btRemitInquiry_Click(object sender, System.EventArgs e)
		{
			string	sTranDate		= "";			// 이체일자(From)
			string	sTranDate1		= "";			// 이체일자(To)

			string	strDetailEffDay		= "";		// 조회시작일
			string	strInquiryState		= "";		// 조회상태
			string	strDetailSerialNo	= "";		// 조회시작 일련번호
			string	strDetailNext		= "";		// 다음거래여부

			// Empties the result grid before the new query. Redraw is then turned off while pages
			// load and turned back on after the loop.
			this.gridRemitResult.Rows.Count = 0;
			this.gridRemitResult.Redraw = true;

			// 화면에서 조회년월별로 가져오기
			sTranDate = this.sResultDate.Text.Replace("-", "");
			sTranDate1 = this.eResultDate.Text.Replace("-", "");

			// 날짜가 8자리보다 작으면 8자리로 만들어준다.
			if(sTranDate.Length == 6)
				sTranDate = "20" + sTranDate;
			if(sTranDate1.Length == 6)
				sTranDate1 = "20" + sTranDate1;

			this.gridRemitResult.Redraw = false;
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			// Pages through the results. Each reply's "다음거래여부" decides whether another request
			// follows, and any error sets it to "N" so the loop ends.
			do
			{
				string[,] cmmd = BrimeVik.XmlFormat.get_D4110(sTranDate, sTranDate1, strDetailEffDay, strDetailSerialNo, strInquiryState);
				string strXml = BrimeVik.XmlGenerator.Generator("계좌이체결과조회", cmmd, "S_RIBD4110", "계좌이체결과조회");
				BrimeVik.PdaHttp.SendToServer("계좌이체처리결과조회", strXml);


				if( BrimeVik.clsGlobal.bIsErrorCode )
				{
					strDetailNext = "N";
				}
				else
				{					
					strDetailNext	= BrimeVik.XmlParser.hash["다음거래여부"].ToString();	// 다음거래여부
					string treatCount	= BrimeVik.XmlParser.hash["거래건수"].ToString();	// 거래건수

					// The next page's start date and serial number are read from
					// strRemitResultDate and strRemitResultNo, shared fields set while the reply
					// is handled.
					strDetailEffDay		= strRemitResultDate;
					strDetailSerialNo	= strRemitResultNo;
				}

				// 조회완료상태로 상태값 변경
				strInquiryState = "2";

			}while(strDetailNext.Equals("Y") );

			this.gridRemitResult.Redraw = true;
			
			// The paging fields and the result count are reset after the loop, so the next inquiry
			// starts from the first page.
			strRemitResultDate = "";
			strRemitResultNo = "";
			nRemitResultCount = 0;

			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

		}

		private void AccntCategoryInquiry()
		{
			// Builds the account-list request from the shared user number and strJuminNo, and
			// sends it under the same account-list name.
			string[,] cmmd = BrimeVik.XmlFormat.get_D0010(BrimeVik.clsGlobal.userno, BrimeVik.clsGlobal.strJuminNo);

			string strXml = BrimeVik.XmlGenerator.Generator("계좌목록조회", cmmd, "S_RIBD0010", "계좌목록조회");

			BrimeVik.PdaHttp.SendToServer("계좌목록조회", strXml);
		}
		#endregion

	}
}
