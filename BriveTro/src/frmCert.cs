/*
 * Drives a certificate login on a Windows CE device: on Load it clears the shared session state in
 * BrimeVik.clsGlobal, loads the server key and fills the list with the device's certificates. The
 * OK button (or Enter in the password box) checks the chosen certificate's password, signs a fixed
 * payload and sends a logon request. On success, GetCustClass reads the parsed reply into
 * clsGlobal and returns a class code that decides the next screen. Every failure path shows a
 * message box and disposes the form, and Dispose clears the cached instance that getInstance hands
 * out.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;


namespace BriveTro
{
	/// <summary>
	/// frmCert에 대한 요약 설명입니다.
	/// </summary>
    public unsafe class frmCert : System.Windows.Forms.Form
    {
          /// <summary>
          /// Single cached instance returned by getInstance and cleared in Dispose.
          /// </summary>
          private static frmCert frmcert;
          /// <summary>
          /// Each button is a pair of pictures at the same location, "off" and "on", and only their
          /// Visible flags are swapped to show a pressed look.
          /// </summary>
          private System.Windows.Forms.PictureBox picOk_off;
          private System.Windows.Forms.PictureBox picCancel_off;
          private System.Windows.Forms.PictureBox picCancel_on;
          private System.Windows.Forms.PictureBox picOk_on;
          private System.Windows.Forms.TextBox txtCertPwd;
          private System.Windows.Forms.Label label1;
          private System.Windows.Forms.ListBox lstCert;
          private System.Windows.Forms.Label label2;

          private System.Windows.Forms.MainMenu mainMenu1;

          /// <summary>
          /// Soft keyboard panel, enabled while a password is expected and disabled before any
          /// screen change or failure message.
          /// </summary>
          private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;

          /// <summary>
          /// 필수적인 디자이너 변수입니다.
          /// </summary>
          private System.ComponentModel.IContainer components = null;

          public frmCert()
          {
                //
                // Windows Form 디자이너 지원에 필요합니다.
                //
                InitializeComponent();
          }

          /// <summary>
          /// 사용중인 모든 리소스를 정리합니다.
          /// </summary>
          protected override void Dispose(bool disposing)
          {
                // Cleared on every Dispose call, so the next getInstance call builds a new form
                // instead of returning a disposed one.
                frmcert = null;
                if (disposing)
                {
                      // Under Mono, Show sets the menu after Load: a form disposed in Load must have none.
                      this.Menu = null;
                      if (components != null)
                      {
                            components.Dispose();
                      }
                }
                base.Dispose(disposing);
          }

          private void InitializeComponent()
          {
                System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCert));
                this.picOk_off = new System.Windows.Forms.PictureBox();
                this.picCancel_off = new System.Windows.Forms.PictureBox();
                this.picCancel_on = new System.Windows.Forms.PictureBox();
                this.picOk_on = new System.Windows.Forms.PictureBox();
                this.txtCertPwd = new System.Windows.Forms.TextBox();
                this.label1 = new System.Windows.Forms.Label();
                this.lstCert = new System.Windows.Forms.ListBox();
                this.label2 = new System.Windows.Forms.Label();
                this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
                this.mainMenu1 = new System.Windows.Forms.MainMenu();
                this.picOk_off.Image = ((System.Drawing.Image)(resources.GetObject("picOk_off.Image")));
                this.picOk_off.Location = new System.Drawing.Point(41, 157);
                this.picOk_off.Size = new System.Drawing.Size(77, 26);
                this.picOk_off.Click += new System.EventHandler(this.picOk_off_Click);
                this.picOk_off.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picOk_off_MouseDown);
                this.picCancel_off.Image = ((System.Drawing.Image)(resources.GetObject("picCancel_off.Image")));
                this.picCancel_off.Location = new System.Drawing.Point(122, 157);
                this.picCancel_off.Size = new System.Drawing.Size(77, 26);
                this.picCancel_off.Click += new System.EventHandler(this.picCancel_off_Click);
                this.picCancel_off.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picCancel_off_MouseDown);
                this.picCancel_on.Image = ((System.Drawing.Image)(resources.GetObject("picCancel_on.Image")));
                this.picCancel_on.Location = new System.Drawing.Point(122, 157);
                this.picCancel_on.Size = new System.Drawing.Size(77, 26);
                this.picOk_on.Image = ((System.Drawing.Image)(resources.GetObject("picOk_on.Image")));
                this.picOk_on.Location = new System.Drawing.Point(41, 157);
                this.picOk_on.Size = new System.Drawing.Size(77, 26);
                this.txtCertPwd.Location = new System.Drawing.Point(10, 134);
                this.txtCertPwd.PasswordChar = '*';
                this.txtCertPwd.Size = new System.Drawing.Size(220, 21);
                this.txtCertPwd.Text = "";
                this.txtCertPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCertPwd_KeyDown);
                this.txtCertPwd.GotFocus += new System.EventHandler(this.txtCertPwd_GotFocus);
                this.label1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
                this.label1.Location = new System.Drawing.Point(10, 114);
                this.label1.Size = new System.Drawing.Size(216, 18);
                this.label1.Text = "인증서 암호를 입력하세요.";
                this.lstCert.Location = new System.Drawing.Point(10, 30);
                this.lstCert.Size = new System.Drawing.Size(220, 74);
                this.lstCert.SelectedIndexChanged += new System.EventHandler(this.lstCert_SelectedIndexChanged);
                this.label2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold);
                this.label2.Location = new System.Drawing.Point(10, 10);
                this.label2.Size = new System.Drawing.Size(192, 18);
                this.label2.Text = "인증서를 선택하세요.";
                this.ClientSize = new System.Drawing.Size(240, 294);
                this.Controls.Add(this.label2);
                this.Controls.Add(this.picOk_off);
                this.Controls.Add(this.picCancel_off);
                this.Controls.Add(this.picCancel_on);
                this.Controls.Add(this.picOk_on);
                this.Controls.Add(this.txtCertPwd);
                this.Controls.Add(this.label1);
                this.Controls.Add(this.lstCert);
                this.MaximizeBox = false;
                this.Menu = this.mainMenu1;
                this.MinimizeBox = false;
                this.Text = "예시은행";
                this.Closing += new System.ComponentModel.CancelEventHandler(this.frmCert_Closing);
                this.Load += new System.EventHandler(this.frmCert_Load);

          }

          /// <summary>
          /// Lazily creates the form and then returns the same object until Dispose clears the
          /// static field.
          /// </summary>
          public static frmCert getInstance()
          {
                if (frmcert == null)
                {
                      frmcert = new frmCert();
                }
                return frmcert;
          }

		/// <summary>
		/// frmCert_Load 함수
		/// 인증서 유효여부 검사함
		/// </summary>
		private void frmCert_Load(object sender, System.EventArgs e)
		{
			// Resets all login and session globals so that a new login starts from an empty state,
			// including the signed server data that is read again below.
			BrimeVik.clsGlobal.SERVERSIGNEDDATA = "";
			BrimeVik.clsGlobal.COOKIE = "";
			BrimeVik.clsGlobal.strObjName = string.Empty;
			BrimeVik.clsGlobal.gatename = string.Empty;
			BrimeVik.clsGlobal.iCertIndex = 0;
			BrimeVik.clsGlobal.certpass = "";
			BrimeVik.clsGlobal.elecid = "";
			BrimeVik.clsGlobal.userno = string.Empty;
			BrimeVik.clsGlobal.usrname = "";
			BrimeVik.clsGlobal.lastLogonTime = "";
			BrimeVik.clsGlobal.certtype  = "";
			BrimeVik.clsGlobal.usertype  = string.Empty;
			BrimeVik.clsGlobal.secrtype  = string.Empty;
			BrimeVik.clsGlobal.serverTime = string.Empty;
			BrimeVik.clsGlobal.strE2EServersingData = "";
			BrimeVik.clsGlobal.strUserTelNo = "";
			// Unlike the fields around them, these flags get fixed values rather than being
			// emptied: E2E on, real mode on, debug off.
			BrimeVik.clsGlobal.bApplyE2E = true;			//E2E 적용여부
			BrimeVik.clsGlobal.bIsRegistTransPassWord = false;

			BrimeVik.clsGlobal.strSecChal1 = "";
			BrimeVik.clsGlobal.strSecChal2 = "";
			BrimeVik.clsGlobal.strJuminNo = "";
                                
			// The shared collections are cleared in place rather than replaced.
			BrimeVik.clsGlobal.arylstFrequencyAccount.Clear();
			BrimeVik.clsGlobal.htRemtInfo.Clear();
			BrimeVik.clsGlobal.htClassName.Clear();
			BrimeVik.clsGlobal.aryOutAccnt.Clear();	
                BrimeVik.clsGlobal.arylstAllAcnt.Clear();	
	
			BrimeVik.clsGlobal.bIsErrorCode = false;
			BrimeVik.clsGlobal.bIsLogined = false;
			BrimeVik.clsGlobal.bIsDuChoice = false;

            BrimeVik.clsGlobal.strDuoChoice = "";

            BrimeVik.clsGlobal.bUsingReal = true;
            BrimeVik.clsGlobal.bDebug = false;
            

			BrimeVik.clsGlobal.arylstRemt.Clear();
			BrimeVik.clsGlobal.arylstLoan.Clear();
            BrimeVik.clsGlobal.aryOutAcctgubun.Clear();  
			try
			{
				// SERVERSIGNEDDATA was blanked above, so whatever these two calls leave in that
				// global is what gets wrapped into PEM below.
				BrimeVik.PdaHttp.SendToServer("","");
                BrimeVik.PdaHttp.SendToServer("E2E","");
			
			//************************************************ 인증서개수 가져오기 *********************************************
				// 메시지 전문의 data로 서버에서 수신된 서버공개키
				string strSignedData =  BrimeVik.clsGlobal.SERVERSIGNEDDATA ;
				
				// PEM 데이터 생성
				string strPemData = "-----BEGIN CERTIFICATE-----\n" + strSignedData + "\n-----END CERTIFICATE-----\n" ;

				// 서버공개키를 인증서 배제목록으로 사용하려 위해 불러오기
				int ret = BrimeVik.XmlCert2.LoadCert(strPemData);
				// LoadCert returns 0 on failure; the error code is shown as at least four
				// lowercase hex digits, so 31 appears as "001f".
				if(ret == 0)
				{
					string strErr = "서버키를 불러오는중 에러가 발생하였습니다.\r\n" + string.Format("INI_LoadCert ERROR : {0:x4}" , BrimeVik.XmlCert2.GetLastError() );
					throw new System.Exception(strErr ) ;
				}

				// The list must be built before the count and the per-index name, issuer and
				// expiry getters are used.
				BrimeVik.XmlCert2.CreateCertList();

                // 인증서개수 구하기
                int iCertCount = BrimeVik.XmlCert2.GetCertListSize() ;
                // With no certificates the form cannot continue, so it disposes itself inside
                // Load.
                if (iCertCount == 0)
                {
                      System.Windows.Forms.MessageBox.Show("인증서가 존재하지 않습니다. 인증서 복사후 프로그램을 재시작하세요.", "알림") ;

                      this.Dispose();
                      return ;
                }
                this.lstCert.Items.Clear();
                for (int i = 0 ; i < iCertCount ; i++)
                {
                      // Each entry is user name, issuer and expiry, each followed by a space, and
                      // the list position equals the certificate index later stored in iCertIndex.
                      this.lstCert.Items.Add(new string(BrimeVik.XmlCert2.GetUserName(i))
                            + " " + new string(BrimeVik.XmlCert2.GetIssuerName(i))
                            + " " + new string(BrimeVik.XmlCert2.GetNotAfter(i)) + " ");
                }
				
			}
			catch(System.Exception err)
			{
				// Any failure during loading shows the full exception text and closes the form.
				System.Windows.Forms.MessageBox.Show(err.ToString());
				this.Dispose();
				return ;
			}
			
			
			this.inputPanel1.Enabled = true;

			// Selecting index 0 also raises SelectedIndexChanged, which clears and focuses the
			// password box.
			if ( lstCert.Items.Count > 0 )
			{
				this.lstCert.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Shows the pressed OK image until init_PicButton or a screen change restores it.
		/// </summary>
		private void picOk_off_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.picOk_off.Visible = false;
			this.picOk_on.Visible = true;
		}

		/// <summary>
		/// Runs the login, reached by clicking OK or pressing Enter in the password box.
		/// </summary>
		private void picOk_off_Click(object sender, System.EventArgs e)
		{
			try
			{			
				// Checks in order: a certificate exists, one is selected, and a password is typed;
				// each failure resets the buttons and returns.
				if(this.lstCert.Items.Count == 0)
				{
					System.Windows.Forms.MessageBox.Show("인증서가 존재하지 않습니다. 복사후 시도하세요." ,"알림") ;
					init_PicButton();
					return ;
				}

				if(this.lstCert.SelectedIndex == -1)
				{
					System.Windows.Forms.MessageBox.Show("해당 인증서를 선택한 후 시도하세요." ,"알림") ;
					init_PicButton();
					return ;
				}

				if(this.txtCertPwd.Text.Length == 0)
				{
					System.Windows.Forms.MessageBox.Show("인증서 암호를 입력하세요." ,"알림") ;
					init_PicButton();
					return ;
				}

				// With a single certificate the index is forced to 0.
				BrimeVik.clsGlobal.iCertIndex = this.lstCert.SelectedIndex;
				if(this.lstCert.Items.Count == 1)
				{
					BrimeVik.clsGlobal.iCertIndex = 0;
				}
				BrimeVik.clsGlobal.certpass  = this.txtCertPwd.Text;
			
				//인증서 암호 검사 ( PIN_COMPARISON )
                int ret = BrimeVik.XmlCert2.LogIn(BrimeVik.clsGlobal.iCertIndex, BrimeVik.clsGlobal.certpass);
				// A LogIn result of 0 is treated as a wrong password, which clears the box; any
				// other value continues.
				string strRet = ret.ToString();
				if(strRet.Length == 0 || strRet.Equals("0") == true)
				{
					System.Windows.Forms.MessageBox.Show("인증서 암호가 잘못되었습니다. 확인후 시도하세요." , "알림");
					this.txtCertPwd.Text = "";
					init_PicButton();
					return ;
				}

				// The fixed string "a=b" is URL-encoded and signed as the login proof.
				string strURLdata = BrimeVik.PdaHttp.UrlEncode("a=b");

                // Produces a PKCS#7 SHA-256 signature using TimeURL; an empty result means signing
                // failed.
                string strRetVal = new string(BrimeVik.XmlCert2.PKCS7SignData("SHA256", strURLdata, BrimeVik.PdaHttp.TimeURL));

                if (strRetVal.Length == 0)
                {
                      string strErr = string.Format("INI_MakeINIpluginData ERROR : {0:x4}", BrimeVik.XmlCert2.GetLastError());
					System.Windows.Forms.MessageBox.Show("인증서 제출 과정에서 오류가 발생하였습니다.\r\n" + strErr + ")" , "암호화모듈");
					init_PicButton();
					return ;
				}

                // The signature is sent as the CLIENTXML form field and then wrapped by
                // MakeINIpluginData with mode 1 and SEED-CBC.
                strRetVal = "CLIENTXML=" + BrimeVik.PdaHttp.UrlEncode(strRetVal);
                string retVal = new string(BrimeVik.XmlCert2.MakeINIpluginData(1, "SEED-CBC", strRetVal, BrimeVik.PdaHttp.TimeURL));

				// The outcome is not returned but read from the shared bIsErrorCode flag, and the
				// reply is read from XmlParser.hash in GetCustClass.
				BrimeVik.PdaHttp.SendToServer("로그온", BrimeVik.PdaHttp.UrlEncode(retVal));

				if(BrimeVik.clsGlobal.bIsErrorCode == false)
				{
					inputPanel1.Enabled = false;
                              System.Windows.Forms.Cursor.Current = Cursors.Default;

					// 0 opens the account screen, 1 or 2 opens frmDuoCust, and 3 reports a missing
					// transfer password; this form is disposed in each case.
					switch(this.GetCustClass())
					{
						case 0:
							BrimeVik.frmProvider frm = new BrimeVik.frmProvider();
							frm.showForm("LanveRio", "LanveRio.frmAccount");
							this.Dispose();
							break;
						case 1:
						case 2: // 조회/이체 양미리(D) 또는 공동인증서만 미리(E)
							// The next form is shown before this one is disposed, so a window
							// stays open.
							frmDuoCust frmDuo = new frmDuoCust();
							frmDuo.Show();
							this.Dispose();
							break;
						case 3:
							System.Windows.Forms.MessageBox.Show("이체비밀번호 미등록고객입니다.\r\n이체비밀번호등록은 인터넷뱅킹을 이용해주시기 바랍니다..", "로그인실패안내");
							this.Dispose();
						break;
					}
				}
				else
				{
					inputPanel1.Enabled = false;
					System.Windows.Forms.MessageBox.Show("로그인에 실패하였습니다.\r\n프로그램을 종료합니다.","로그인실패안내");
					this.Dispose();
				}
			}
			catch (System.Exception err)
			{
				// Any exception during login, including a missing key in GetCustClass, ends the
				// program path with a message and Dispose.
				inputPanel1.Enabled = false;
				System.Windows.Forms.MessageBox.Show("로그인에 실패하였습니다.\r\n프로그램을 종료합니다..\r\n" + err.ToString() , "로그인실패안내");
				this.Dispose();
			}
		}

		/// <summary>
		/// Copies the parsed logon reply into clsGlobal and classifies the customer as 0 (normal),
		/// 1 (choice D or E) or 3 (status "01").
		/// </summary>
		private int GetCustClass()
		{
			// Optional keys are copied only when present.
			if(BrimeVik.XmlParser.hash.Contains("고객번호") == true)
			{
				BrimeVik.clsGlobal.userno = BrimeVik.XmlParser.hash["고객번호"].ToString();
			}
			if(BrimeVik.XmlParser.hash.Contains("보안매체정보") == true)
			{
				BrimeVik.clsGlobal.secrtype = BrimeVik.XmlParser.hash["보안매체정보"].ToString();				
			}
			if(BrimeVik.XmlParser.hash.Contains("COM_SEC_CHAL1") == true)
			{
				BrimeVik.clsGlobal.strSecChal1 = BrimeVik.XmlParser.hash["COM_SEC_CHAL1"].ToString();
			}
			if(BrimeVik.XmlParser.hash.Contains("COM_SEC_CHAL2") == true)
			{
				BrimeVik.clsGlobal.strSecChal2 = BrimeVik.XmlParser.hash["COM_SEC_CHAL2"].ToString();	
			}
			if(BrimeVik.XmlParser.hash.Contains("COM_JUMIN_NO") == true)
			{
				BrimeVik.clsGlobal.strJuminNo = BrimeVik.XmlParser.hash["COM_JUMIN_NO"].ToString();	
			}
			// These keys are read without a Contains check, so the reply must carry them, or an
			// exception falls through to the caller's catch.
			BrimeVik.clsGlobal.usrname = BrimeVik.XmlParser.hash["고객성명"].ToString();
			// Date and time fields are concatenated before addDateSlash formats them.
			BrimeVik.clsGlobal.lastLogonTime = BrimeVik.XmlParser.hash["최종접속일자"].ToString() + BrimeVik.XmlParser.hash["최종접속시간"].ToString();
			BrimeVik.clsGlobal.lastLogonTime = BrimeVik.Util.addDateSlash(BrimeVik.clsGlobal.lastLogonTime);
			BrimeVik.clsGlobal.serverTime = BrimeVik.XmlParser.hash["COM_TRAN_DATE"].ToString() + BrimeVik.XmlParser.hash["COM_TRAN_TIME"].ToString();
			BrimeVik.clsGlobal.serverTime = BrimeVik.Util.addDateSlash(BrimeVik.clsGlobal.serverTime);

			int iRet = 0;	//기본고객	

			string strDuoChoice = BrimeVik.XmlParser.hash["고객선택구분"].ToString();

            BrimeVik.clsGlobal.strDuoChoice = strDuoChoice; 
            
			// Only the first character of the choice code matters: "D" or "E" gives 1.
			if(strDuoChoice.StartsWith("D") == true || strDuoChoice.StartsWith("E") == true)
			{
				BrimeVik.clsGlobal.bIsDuChoice = true;	//양미리(D), 공동인증서만 활용고객(E)
				iRet = 1;
			}
			else
			{
				BrimeVik.clsGlobal.bIsDuChoice = false;	//기본고객 => 로그인이 완료된 것임
				// Status "01" marks a customer with no transfer password, who is still flagged as
				// logged in, and gives 3.
				if(BrimeVik.XmlParser.hash["고객상태"].ToString().Equals("01"))
				{
					BrimeVik.clsGlobal.bIsRegistTransPassWord = false;	// 이체 미등록고객
					BrimeVik.clsGlobal.bIsLogined = true;
					iRet = 3;
				}
				else
				{
					// Any other status stays at 0, and the phone number is stored if present.
					BrimeVik.clsGlobal.bIsRegistTransPassWord = true;		//이체 등록고객
					
					// 전화번호 구하기 
					if(BrimeVik.XmlParser.hash.Contains("전화번호") == true)
					{
						BrimeVik.clsGlobal.strUserTelNo = BrimeVik.XmlParser.hash["전화번호"].ToString();
					}
				}
			}
			return iRet;
		}

		/// <summary>
		/// Restores both buttons first, so that only cancel appears pressed.
		/// </summary>
		private void picCancel_off_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			init_PicButton();
			this.picCancel_off.Visible = false;
			this.picCancel_on.Visible = true;
		}

		/// <summary>
		/// Yes closes the form; No restores the unpressed cancel image.
		/// </summary>
		private void picCancel_off_Click(object sender, System.EventArgs e)
		{
			if(MessageBox.Show("프로그램을 종료하시겠습니까?", "종료" ,MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)== DialogResult.Yes)
			{
				this.Dispose();
			}
			else
			{
				this.picCancel_on.Visible = false;
				this.picCancel_off.Visible = true;
			}
		}

		/// <summary>
		/// Returns both buttons to their unpressed look and refocuses the password box with the
		/// keyboard panel on, ready for another attempt.
		/// </summary>
		public void init_PicButton()
		{
			this.picOk_on.Visible = false;
			this.picOk_off.Visible = true;
			this.picCancel_on.Visible = false;
			this.picCancel_off.Visible = true;
			this.txtCertPwd.Focus();
			this.inputPanel1.Enabled = true;
		}

		private void txtCertPwd_GotFocus(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Clears any typed password whenever the selected certificate changes.
		/// </summary>
		private void lstCert_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.txtCertPwd.Text= "";
			txtCertPwd.Focus();
		}

		private void txtCertPwd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Key value 13 is Enter, which submits just like clicking OK.
			if(e.KeyValue == 13)
			{
				picOk_off_Click(sender, e);
			}
		}

		/// <summary>
		/// Yes clears the error and login flags and disposes; No cancels the close.
		/// </summary>
		private void frmCert_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (MessageBox.Show("로그오프 하시겠습니까?","로그오프",MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				BrimeVik.clsGlobal.bIsErrorCode = false;
				BrimeVik.clsGlobal.bIsLogined = false;
				this.Dispose();
			}
			else
			{
				e.Cancel = true;
			}
		}
	}
}
