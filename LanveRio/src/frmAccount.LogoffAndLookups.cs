/*
 * Handles the secondary actions of the account transfer form. These are setting the start date of
 * a result query from a chosen period, confirming a transfer cancel and returning to the main
 * screen, logging off when the form closes, and copying a frequent deposit account into the entry
 * screen. Each server lookup (frequent accounts, balance and password check, error code text,
 * logoff) builds a two-column field-name/value array, turns it into XML with XmlGenerator and
 * hands it to PdaHttp.SendToServer under a label string. Focus handlers switch the menu and the
 * soft input panel as fields gain and lose focus. A helper maps the first three digits of an
 * account number to a product class number.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

using BrimeVik;

using BrimeVik.DateTimePickerControl;

namespace LanveRio
{
	/// <summary>
	/// 계좌이체
	/// </summary>
	public partial class frmAccount : BrimeVik.frmMain, BrimeVik.IfrmMain
	{
		#region 이체실행
        private void cbRemitResultTerm_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                eResultDate.Value = DateTime.Today;
                // eResultDate is parsed from its text form, so this assumes a date part before the first
                // space with '-' separators in year-month-day order. Any other layout makes sl too
                // short or fails Convert, and the catch below shows the exception.
                string[] s = eResultDate.Value.ToString().Split(" ".ToCharArray());
                string[] sl = s[0].Split("-".ToCharArray());
                string syyyy = sl[0];
                string smm = sl[1];
                string sdd = sl[2];
                // A two-character year gets a "20" prefix, so it is read as a year in the 2000s
                // before being passed to the DateTime constructor.
                if (sl[0].Length == 2)
                {
                    syyyy = "20" + syyyy;
                }
                DateTime dtmEnd = new DateTime(Convert.ToInt32(syyyy), Convert.ToInt32(smm), Convert.ToInt32(sdd));
            	
                // The selected period sets how far back the start date goes from today's end date.
                // Index 0 makes start equal end, 1 goes back 7 days, 2 one month and 3 three
                // months. Any other index leaves sResultDate unchanged.
                if (cbRemitResultTerm.SelectedIndex == 0)
                {
                    sResultDate.Value = eResultDate.Value;
                }
                else if (cbRemitResultTerm.SelectedIndex == 1)
                {
                    sResultDate.Value = dtmEnd.AddDays(-7);
                }
                else if (cbRemitResultTerm.SelectedIndex == 2)
                {
                    // AddMonths keeps the day number but clamps it to the last day of a shorter
                    // target month, so an end date on the 31st can yield a start on the 30th or
                    // 28th.
                    sResultDate.Value = dtmEnd.AddMonths(-1);
                }
                else if (cbRemitResultTerm.SelectedIndex == 3)
                {
                    sResultDate.Value = dtmEnd.AddMonths(-3);
                }
            }
            catch (Exception ex)
            {
                // Any parse or conversion failure above ends up here and is shown as the full
                // exception text rather than being rethrown.
                MessageBox.Show(ex.ToString());
            }            
        }

		private void btEventSecCardCancel_Click(object sender, System.EventArgs e)
		{
			// Button2 makes No the default, so pressing Enter does not abandon the transfer. On
			// Yes, every screen is hidden, the main event screen is reset and then shown.
			DialogResult result = MessageBox.Show("이체를 취소하시겠습니까?","이체취소",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
			if( result == System.Windows.Forms.DialogResult.Yes )
			{
				// 화면 모두 Hide
				this.AllHide();
				// 초기화 -> 메인화면
				Init_ScreenEventMain();
				this.ScreenEventMain.Visible = true;
			}
		}

		private void btEventTransCancel01_Click(object sender, System.EventArgs e)
		{
			// Same confirm-and-reset sequence as the security card cancel handler, reached from
			// the first transfer step.
			DialogResult result = MessageBox.Show("이체를 취소하시겠습니까?","이체취소",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
			if( result == System.Windows.Forms.DialogResult.Yes )
			{
				// 화면 모두 Hide
				this.AllHide();
				// 초기화 -> 메인화면
				Init_ScreenEventMain();
				this.ScreenEventMain.Visible = true;
			}
		}
		#endregion
		
		#region 종료 및 로그오프
		private void frmAccount_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Yes is the default here, so a plain close leads to logoff.
			DialogResult result = MessageBox.Show("로그오프 하시겠습니까?","로그오프",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            
			// Only Yes logs off. Any other answer sets e.Cancel so the form stays open.
			if( result == System.Windows.Forms.DialogResult.Yes )
			{
				// The global error and login flags are cleared first, so the session counts as
				// logged out even while the logoff request is still being sent.
				clsGlobal.bIsErrorCode = false;
				clsGlobal.bIsLogined =false;
                // The logoff request, with log type "1" and the stored user id, is issued before
                // ServerDisconnect so it goes out while the connection is still open.
                SearchLogin2("1", clsGlobal.strUserid);

                BrimeVik.PdaHttp.ServerDisconnect();
                Dispose();
            }
			else
			{
				// 닫기창 취소
				e.Cancel = true;
			}          
		}
		#endregion

        #region 자주쓰는계좌조회
        /// <summary>
        /// Requests the frequent deposit account list. Unlike the single-record requests below, it
        /// also passes the name and field layout of a repeating output record, S_RIBC2210_1.
        /// </summary>
        private void Send_C2210()
        {
            string TranCode = "S_RIBC2210";
            string OctType_01 = "S_RIBC2210_1";
            string[,] OutRec_01 = XmlFormat.get_C2210("");
            string[,] OctType_01_rec = XmlFormat.get_C2210_1();

            string strXml = XmlGenerator.Generator("자주쓰는입금계좌목록조회", OutRec_01, OctType_01, OctType_01_rec, TranCode, "자주쓰는입금계좌목록조회");

            PdaHttp.SendToServer("자주쓰는입금계좌목록조회", strXml);
        }

        /// <summary>
        /// 계좌잔액및출금가능금액조회
        /// </summary>
        private void SendC2090(string strUserNo, string strJuminNo, string strOutAcct, string strOutAcctPass, string strOutMoney)
        {
            // Packs user number, resident number, withdrawal account, its password and the amount
            // into one record. The server checks the balance and the password against it.
            string[,] OutRec_01 = XmlFormat.get_C2090(strUserNo, strJuminNo, strOutAcct, strOutAcctPass, strOutMoney);
            string strXml = XmlGenerator.Generator("계좌잔액및비밀번호검증", OutRec_01, "S_RIBC2090", "계좌잔액및비밀번호검증");

            PdaHttp.SendToServer("계좌잔액및비밀번호검증", strXml);
        }

        /// <summary>
        /// 로그오프 (서버 세션 종료)
        /// </summary>
        private void SearchLogin2(string strLogGubun, string strUserId)
        {
            // The customer number comes from clsGlobal.userno, not from a parameter, so it must
            // already be set by login when this runs.
            string[,] OutRec_01 = new string[,] { { "고객번호", clsGlobal.userno }, { "로그구분", strLogGubun }, { "사용자ID", strUserId } };
            string strXml = XmlGenerator.Generator("로그오프", OutRec_01, "S_RIBC0020", "로그오프");

            PdaHttp.SendToServer("로그오프", strXml);
        }

        private void gridRemitResult_Click(object sender, System.EventArgs e)
        {
            int iRow = gridRemitResult.Row;
            int iCol = gridRemitResult.Col;

            // Only a click on column 0 of a row whose first cell reads "오류" triggers a lookup.
            // Clicks on other cells or on normal rows do nothing.
            if (gridRemitResult[iRow, 0].Equals("오류") && iCol == 0)
            {
                string strErrCode = this.gridRemitResult[iRow, 10].ToString();

                string strTitle = "";
                string strContents = "";
                // The error code from column 10 is stored on the form before the request is sent.
                // An empty code is still stored but sends nothing.
                this.strRemitErrorCode = strErrCode;

                if (strErrCode.Length > 0)
                {
                    // Title and contents go in as empty strings, so the request carries only the
                    // code to look up.
                    string[,] OutRec_01 = XmlFormat.get_D4200(strErrCode, strTitle, strContents);
                    string strXml = XmlGenerator.Generator("에러코드조회", OutRec_01, "S_RIBD4200", "에러코드조회");

                    PdaHttp.SendToServer("에러코드조회", strXml);
                }
            }
        }
        #endregion

        #region 자주쓰는계좌조회
        private void btFrqActCancel_Click(object sender, System.EventArgs e)
		{
			AllHide();    	
	    	Screen00.Visible = true;
		}
		private void btFrqActSelect_Click(object sender, System.EventArgs e)
		{
			// The count must exceed 1 before a row is copied. Otherwise the input fields are left
			// as they were, but the form still returns to Screen00.
			if(this.grdSelAcnt.Rows.Count >1)
			{
				int iRow = grdSelAcnt.Row;

				// Column 0 supplies the bank and column 1 the account number for the deposit
				// fields on Screen00.
				cboInBank_00.Text = grdSelAcnt[iRow, 0].ToString();
				txtInAcnt_00.Text = grdSelAcnt[iRow, 1].ToString();	
			}
			AllHide();
			Screen00.Visible = true;
		}
		#endregion

		#region GotFocus, LostFocus
        private void txtRemitUserTelNo_LostFocus(object sender, System.EventArgs e)
        {
            UnabledMainMenu(45);
        }

        private void txtRemitUserTelNo_GotFocus(object sender, System.EventArgs e)
        {
            EnabledMainMenu(45);
        }

        private void txtRemitElecSec_GotFocus(object sender, System.EventArgs e)
        {
            this.Menu = this.mainMenu1;
            // The input panel is created lazily on first focus and then reused. The menu is
            // attached because the soft keyboard is shown together with mainMenu1.
            if (this.inputPanel1 == null)
                this.inputPanel1 = new InputPanel();
            this.inputPanel1.Enabled = true;
        }

        private void txtRemitElecSec_LostFocus(object sender, System.EventArgs e)
        {
            // The null check lets focus leave this field even if the panel was never created.
            // Removing the menu afterwards undoes what GotFocus set.
            if (this.inputPanel1 != null)
                this.inputPanel1.Enabled = false;
            this.Menu = null;
        }

		private void txtRemitCMSCode_GotFocus(object sender, System.EventArgs e)
		{
			// Records which text box is active in shared global state before switching the menu.
			clsGlobal.strObjName = "txtRemitCMSCode";
			EnabledMainMenu(85);
		}

		private void txtRemitCMSCode_LostFocus(object sender, System.EventArgs e)
		{
			UnabledMainMenu(85);
		}


		private void txtEventTransPw_GotFocus(object sender, System.EventArgs e)
		{
			// Same lazy input-panel and menu handling as the electronic security field.
			this.Menu = this.mainMenu1;
			if ( this.inputPanel1 == null )
				this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
			this.inputPanel1.Enabled = true;
		}

		private void txtEventTransPw_LostFocus(object sender, System.EventArgs e)
		{
			if ( this.inputPanel1 != null )
				this.inputPanel1.Enabled = false;
			this.Menu = null;
		}

		private void txtEventUserTelNo_GotFocus(object sender, System.EventArgs e)
		{
			EnabledEventMainMenu(45);  
		}

		private void txtEventUserTelNo_LostFocus(object sender, System.EventArgs e)
		{
			UnabledEventMainMenu(45);  
		}
		#endregion

		#region Click
		private void picAccount_on_ParentChanged(object sender, System.EventArgs e)
		{
		}

		private void picAccount_on_Click(object sender, System.EventArgs e)
		{

		}
		#endregion

        /// <summary>
        /// 계좌번호 앞 세 자리로 상품 구분번호를 구하는 함수
        /// </summary>
        /// <param name="strAccountNO">출금계좌번호</param>
        /// <returns>구분번호</returns>
        private int SearchAccountFindClass(string strAccountNO)
        {
            // Zero is returned when the prefix matches none of the ranges below. The ranges do not
            // overlap, so the order of the checks does not change the result.
            int iFindClass = 0;
            // Throws if the account number has fewer than three characters or does not start with
            // three digits. For example, "155..." gives 155 and class 2.
            int i = Convert.ToInt32(strAccountNO.Substring(0, 3));
                    //////////////////////////////////////////////////////////////////////////
                    // 고정금리예금																
                    //////////////////////////////////////////////////////////////////////////
            if ((100 <= i && i < 150) || i == 164)	// 고정금리예금
                {
                    // Code 164 is a single outlier joined to the 100–149 range.
                    iFindClass = 1;
                }
                    //////////////////////////////////////////////////////////////////////////
                    // 정기적금																	
                    //////////////////////////////////////////////////////////////////////////
            else if ((150 <= i && i < 160))		// 정기적금
                {
                    iFindClass = 2;
                }
                    //////////////////////////////////////////////////////////////////////////
                    // 신탁
                    //////////////////////////////////////////////////////////////////////////
            else if ((260 <= i && i < 291) || (293 < i && i < 300))			// 신탁
                {
                    // The trust class covers 260–290 and 294–299. It leaves out 291–293, which
                    // fall to class 10 below, so "292..." returns 10 and not 3.
                    iFindClass = 3;
                }
                    //////////////////////////////////////////////////////////////////////////
                    // 양도성예금증서																
                    //////////////////////////////////////////////////////////////////////////
            else if (200 <= i && i < 210)		// 양도성
                {
                    iFindClass = 4;
                }
                    //////////////////////////////////////////////////////////////////////////
                    // 외화예금																	
                    //////////////////////////////////////////////////////////////////////////
            else if (210 <= i && i < 215)		// 외화예금
                {
                    iFindClass = 5;
                }
                    //////////////////////////////////////////////////////////////////////////
                    // 외화정기예금																
                    //////////////////////////////////////////////////////////////////////////
            else if (215 <= i && i < 217)		// 외화정기예금
                {
                    iFindClass = 6;
                }
                    //////////////////////////////////////////////////////////////////////////
                    // 수시입출식예금																
                    //////////////////////////////////////////////////////////////////////////
            else if (i == 220)		// 수시입출식예금
                {
                    iFindClass = 7;
                }
                    //////////////////////////////////////////////////////////////////////////
                    // 재정(예수금)셀프펀드수시입출금																
                    //////////////////////////////////////////////////////////////////////////
            else if (i == 221 || i == 223)  // 재정(예수금)셀프펀드수시입출금
                {
                    // Only 221 and 223 map here. A prefix of 222 matches no range and returns 0.
                    iFindClass = 8;
                }
                    //////////////////////////////////////////////////////////////////////////
                    // 가계당좌예금																
                    //////////////////////////////////////////////////////////////////////////
            else if (230 <= i && i < 241)       // 가계당좌예금
                {
                    // The upper bound 241 is exclusive, so 230 through 240 inclusive map to class
                    // 9.
                    iFindClass = 9;
                }
                    //////////////////////////////////////////////////////////////////////////
                    // 매직3
                    //////////////////////////////////////////////////////////////////////////
            else if (291 <= i && i <= 293)    // 매직3
                {
                    iFindClass = 10;
                }

            return iFindClass;
        }
	}
}
