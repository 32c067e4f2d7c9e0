/*
 * Lets the user of a handheld form lower the transfer limits, keep a list of frequent payee
 * accounts, and register or change the transfer password, each on its own tab of a bottom-aligned
 * tab control. Every action builds a request with XmlFormat and XmlGenerator and sends it through
 * PdaHttp under a gate name. Replies come back through Display, which finds this form because Load
 * registers it for each gate name in clsGlobal.htDisplay. Within a tab, white panels stacked at
 * one spot act as steps, and AllHide followed by one Visible = true moves between them. Digit
 * fields are typed on the shared Screen99 keypad, picked out by clsGlobal.strObjName, while text
 * fields use the system input panel and main menu. The password tab keeps the step-one customer
 * data in htTransPwInfo until the step-two request reads it back.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using BrimeVik;


namespace BrineTo
{
	/// <summary>
	/// frmInfoManage에 대한 요약 설명입니다.
	/// </summary>
	public class frmInfoManage : BrimeVik.frmMain, BrimeVik.IfrmMain
	{
		#region Global변수
		/// <summary>
		/// tabPage2 is added to tabInfo first and holds the limit panels, tabPage3 second with the
		/// payee list, and tabPage1 last with the password panels, so the selected indexes 0, 1 and
		/// 2 map to tabPage2, tabPage3 and tabPage1.
		/// </summary>
		private System.Windows.Forms.TabPage tabPage1;		
		private System.Windows.Forms.TabPage tabPage2;		

		private System.Windows.Forms.Button button7;		
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Button cmdCancel08;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Button cmdOk08;
		private System.Windows.Forms.TextBox txtSecCode08;		
		private System.Windows.Forms.TextBox txtSerialNo08;
		/// <summary>
		/// Windows CE soft-input panel. EnabledMainMenu and UnabledMainMenu switch it on and off
		/// together with mainMenu1, and its EnabledChanged handler removes the menu when the panel
		/// is closed by other means.
		/// </summary>
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		/// <summary>
		/// Digit keypad overlay. It starts hidden at x 248, the right edge of the 248-pixel client
		/// area, and init_Screen99 moves it into view at x 114 whenever a keypad field takes focus.
		/// </summary>
		private System.Windows.Forms.Panel Screen99;
		private System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.Button cmdOk;
		/// <summary>
		/// Keypad display box. Its TextChanged handler copies each change into the field named by
		/// clsGlobal.strObjName, so the digit, delete and clear buttons edit only this box and
		/// never the target field directly.
		/// </summary>
		private System.Windows.Forms.TextBox txtInput;		
		private System.Windows.Forms.Button cmdDelete;
		private System.Windows.Forms.Button cmdZero;
		private System.Windows.Forms.Button cmdClear;		
		private System.Windows.Forms.Button cmdNine;		
		private System.Windows.Forms.Button cmdEight;
		private System.Windows.Forms.Button cmdSeven;
		private System.Windows.Forms.Button cmdSix;
		private System.Windows.Forms.Button cmdFive;
		private System.Windows.Forms.Button cmdFour;
		private System.Windows.Forms.Button cmdThree;
		private System.Windows.Forms.Button cmdTwo;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Button cmdOne;		
		/// <summary>
		/// Sits behind the keypad at its full size. No items are added to it or to the other list
		/// views anywhere in this form.
		/// </summary>
		private System.Windows.Forms.ListView listView10;
		/// <summary>
		/// Assigned to this.Menu only while a field typed with the system keyboard has focus, and
		/// set back to null when that field loses focus.
		/// </summary>
		private System.Windows.Forms.MainMenu mainMenu1;

		/// <summary>
		/// Read only while InitializeComponent builds the FONTSIZE labels, so a change made after
		/// construction does not reach them.
		/// </summary>
		private float FONTSIZE = 9;
		#endregion
		/// <summary>
		/// Its SelectedIndexChanged handler drives every tab: it hides the step panels, shows the
		/// tab's first panel and sends the tab's first request.
		/// </summary>
		private System.Windows.Forms.TabControl tabInfo;
		private System.Windows.Forms.TabPage tabPage3;
		/// <summary>
		/// First limit step. It shows the current daily and per-transfer limits from the query
		/// reply and takes the new values on the keypad.
		/// </summary>
		private System.Windows.Forms.Panel ScreenRemitLimit00;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtNewOneTimeRemitLimit;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.TextBox txtNewOneDayRemitLimit;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label lblElecPass_00;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ListView listView2;
		private System.Windows.Forms.TextBox txtOldOneTimeRemitLimit;
		private System.Windows.Forms.TextBox txtOldOneDayRemitLimit;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Third limit step. It shows the limits that the change reply reports, and its OK button
		/// starts the tab over from the first step.
		/// </summary>
		private System.Windows.Forms.Panel ScreenRemitLimit02;
		private System.Windows.Forms.Button cmdCancel02;
		private System.Windows.Forms.TextBox txtWarnning;
		private System.Windows.Forms.Button cmdOk02;
		private System.Windows.Forms.TextBox txtSecCode_01;
		private System.Windows.Forms.TextBox txtSecChal2;
		private System.Windows.Forms.TextBox txtSecChal1;
		private System.Windows.Forms.Button cmdSecCode_02;
		private System.Windows.Forms.TextBox labelSecCode1;
		private System.Windows.Forms.TextBox labelSecCode2;
		private System.Windows.Forms.TextBox txtOtpCardNo;
		private System.Windows.Forms.TextBox txtSecCode_02;
		/// <summary>
		/// Second limit step. It takes the transfer password plus either two security-card digit
		/// pairs or one 6-digit OTP number, laid out by init_ScreenRemitLimit01 from
		/// clsGlobal.secrtype.
		/// </summary>
		private System.Windows.Forms.Panel ScreenRemitLimit01;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtRemitLimitTransSec;
		private System.Windows.Forms.Button btnSecTitle01;
		private System.Windows.Forms.Button btnSecTitle;
		private System.Windows.Forms.Button cmdRemitLimit00;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Button cmdOk_RemitLimit03;
		private System.Windows.Forms.TextBox txtRemitLimitOneTimeResult;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox txtRemitLimitOneDayResult;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.ListView listView3;
		private System.Windows.Forms.Panel ScreenInAcctMgr;
		private System.Windows.Forms.ListView listView4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// Payee grid. It starts with zero rows and columns, and the list branch of Display builds
		/// five columns and a fixed header row when the first list item of a reply arrives.
		/// </summary>
		private C1.Win.C1FlexGrid.C1FlexGrid gridInAcctList;
		private System.Windows.Forms.ComboBox cbInAcctBank;
		private System.Windows.Forms.TextBox txtInAcctNo;
		private System.Windows.Forms.TextBox txtInAcctAlias;
		private System.Windows.Forms.Button cmdInAcctReg;
		private System.Windows.Forms.Button cmdInAcctDel;
		private System.Windows.Forms.Panel ScreenRegist00;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button btRegCancel;
		private System.Windows.Forms.Button btRegOk;
		private System.Windows.Forms.TextBox txtRegTransPWComit;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtRegTransPw;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ListView listView5;
		private System.Windows.Forms.Panel ScreenChange00;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ListView listView6;
		private System.Windows.Forms.TextBox txtChangeNewTransPWCommit;
		private System.Windows.Forms.Button btChangePWCancel;
		private System.Windows.Forms.Button btChangePWOK;
		private System.Windows.Forms.TextBox txtChangeNewTransPW;
		private System.Windows.Forms.TextBox txtChangePreTransPW;
		private System.Windows.Forms.Panel ScreenTransPWOK;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button btChangeNote;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txtRegUserNo;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ListView listView7;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.ListView listView8;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.ListView listView9;
        private Button txtNoteOtp;
        private Button cmdSecCode_01;
        /// <summary>
        /// Copy of clsGlobal.bIsRegistTransPassWord taken each time the password tab opens, and set
        /// true when registration step two succeeds. ValidatePassWord uses it to decide whether the
        /// change boxes or the registration boxes are checked.
        /// </summary>
        private bool m_bIsRegistTransPass= false;
        /// <summary>
        /// Set only by a successful registration step two. btChangeNote_Click reads it to leave
        /// this form for the account screen instead of returning to the change panel.
        /// </summary>
        private bool m_bRegistPassOk = false;

        /// <summary>
        /// Step-one customer and phone fields, keyed by the server field names. The step-two
        /// requests read eleven of them. Hashtable.Add throws on a key that is already present, so
        /// the table must be empty before a step-one reply is stored.
        /// </summary>
        private Hashtable htTransPwInfo = new Hashtable();
        /// <summary>
        /// Index of the last tab that passed the checks in tabInfo_SelectedIndexChanged. The limit
        /// tab jumps back to it when no transfer password is registered.
        /// </summary>
        private int m_nPrevTabIndex = 0;

        /// <summary>
        /// Stays false unless the Load handler finds no registered password and a strDuoChoice
        /// other than "S", "ES" or "N". When it is true, the registration user number is a 7-digit
        /// ID suffix instead of an 8-digit subscriber number.
        /// </summary>
        private bool bUsingJuminNo = false;


		/// <summary>
		/// Builds the controls only. The htDisplay registration and the first server request wait
		/// for the Load event.
		/// </summary>
		public frmInfoManage()
		{
            // Takes the first character of the OS version. A major version of 3 gets the smaller
            // 8-point font for the FONTSIZE labels built in InitializeComponent, so this must run
            // before InitializeComponent.
            if ( Environment.OSVersion.Version.ToString().Substring(0,1).Equals("3"))
            {
                this.FONTSIZE = (float) 8.0;
            }
			//
			// 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}


		/// <summary>
		/// Creates and lays out every control and wires its event handlers. All step panels of a
		/// tab share location (4, 28) and size 233 by 243, so only the one left visible shows. They
		/// are all created visible, which is why Load calls AllHide before a tab handler shows one.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmInfoManage));
            this.tabInfo = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ScreenRemitLimit01 = new System.Windows.Forms.Panel();
            this.txtRemitLimitTransSec = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSecTitle = new System.Windows.Forms.Button();
            this.btnSecTitle01 = new System.Windows.Forms.Button();
            this.cmdCancel02 = new System.Windows.Forms.Button();
            this.txtWarnning = new System.Windows.Forms.TextBox();
            this.cmdOk02 = new System.Windows.Forms.Button();
            this.txtSecCode_01 = new System.Windows.Forms.TextBox();
            this.txtSecChal2 = new System.Windows.Forms.TextBox();
            this.txtSecChal1 = new System.Windows.Forms.TextBox();
            this.cmdSecCode_01 = new System.Windows.Forms.Button();
            this.cmdSecCode_02 = new System.Windows.Forms.Button();
            this.labelSecCode1 = new System.Windows.Forms.TextBox();
            this.labelSecCode2 = new System.Windows.Forms.TextBox();
            this.txtSecCode_02 = new System.Windows.Forms.TextBox();
            this.txtNoteOtp = new System.Windows.Forms.Button();
            this.txtOtpCardNo = new System.Windows.Forms.TextBox();
            this.ScreenRemitLimit02 = new System.Windows.Forms.Panel();
            this.txtRemitLimitOneTimeResult = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtRemitLimitOneDayResult = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.listView3 = new System.Windows.Forms.ListView();
            this.label26 = new System.Windows.Forms.Label();
            this.cmdOk_RemitLimit03 = new System.Windows.Forms.Button();
            this.ScreenRemitLimit00 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.txtNewOneTimeRemitLimit = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNewOneDayRemitLimit = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtOldOneTimeRemitLimit = new System.Windows.Forms.TextBox();
            this.txtOldOneDayRemitLimit = new System.Windows.Forms.TextBox();
            this.cmdRemitLimit00 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblElecPass_00 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.listView2 = new System.Windows.Forms.ListView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ScreenInAcctMgr = new System.Windows.Forms.Panel();
            this.cmdInAcctDel = new System.Windows.Forms.Button();
            this.cmdInAcctReg = new System.Windows.Forms.Button();
            this.txtInAcctAlias = new System.Windows.Forms.TextBox();
            this.txtInAcctNo = new System.Windows.Forms.TextBox();
            this.cbInAcctBank = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.listView4 = new System.Windows.Forms.ListView();
            this.gridInAcctList = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ScreenChange00 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.listView8 = new System.Windows.Forms.ListView();
            this.txtChangeNewTransPWCommit = new System.Windows.Forms.TextBox();
            this.txtChangeNewTransPW = new System.Windows.Forms.TextBox();
            this.txtChangePreTransPW = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.btChangePWCancel = new System.Windows.Forms.Button();
            this.btChangePWOK = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.listView6 = new System.Windows.Forms.ListView();
            this.ScreenTransPWOK = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.btChangeNote = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.listView9 = new System.Windows.Forms.ListView();
            this.ScreenRegist00 = new System.Windows.Forms.Panel();
            this.btRegOk = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.listView7 = new System.Windows.Forms.ListView();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRegUserNo = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btRegCancel = new System.Windows.Forms.Button();
            this.txtRegTransPWComit = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtRegTransPw = new System.Windows.Forms.TextBox();
            this.listView5 = new System.Windows.Forms.ListView();
            this.label13 = new System.Windows.Forms.Label();
            this.Screen99 = new System.Windows.Forms.Panel();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdOk = new System.Windows.Forms.Button();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdZero = new System.Windows.Forms.Button();
            this.cmdClear = new System.Windows.Forms.Button();
            this.cmdNine = new System.Windows.Forms.Button();
            this.cmdEight = new System.Windows.Forms.Button();
            this.cmdSeven = new System.Windows.Forms.Button();
            this.cmdSix = new System.Windows.Forms.Button();
            this.cmdFive = new System.Windows.Forms.Button();
            this.cmdFour = new System.Windows.Forms.Button();
            this.cmdThree = new System.Windows.Forms.Button();
            this.cmdTwo = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.cmdOne = new System.Windows.Forms.Button();
            this.listView10 = new System.Windows.Forms.ListView();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.cmdCancel08 = new System.Windows.Forms.Button();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.cmdOk08 = new System.Windows.Forms.Button();
            this.txtSecCode08 = new System.Windows.Forms.TextBox();
            this.txtSerialNo08 = new System.Windows.Forms.TextBox();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            ((System.ComponentModel.ISupportInitialize)(this.gridInAcctList)).BeginInit();
            // 
            // tabInfo
            // 
            this.tabInfo.Controls.Add(this.tabPage2);
            this.tabInfo.Controls.Add(this.tabPage3);
            this.tabInfo.Controls.Add(this.tabPage1);
            this.tabInfo.Font = new System.Drawing.Font("바탕", 9.75F, System.Drawing.FontStyle.Bold);
            this.tabInfo.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabInfo.SelectedIndex = 0;
            this.tabInfo.Size = new System.Drawing.Size(248, 296);
            this.tabInfo.SelectedIndexChanged += new System.EventHandler(this.tabInfo_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(146)))));
            this.tabPage2.Controls.Add(this.ScreenRemitLimit01);
            this.tabPage2.Controls.Add(this.ScreenRemitLimit02);
            this.tabPage2.Controls.Add(this.ScreenRemitLimit00);
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Size = new System.Drawing.Size(240, 270);
            this.tabPage2.Text = "이체한도변경";
            // 
            // ScreenRemitLimit01
            // 
            this.ScreenRemitLimit01.BackColor = System.Drawing.Color.White;
            this.ScreenRemitLimit01.Controls.Add(this.txtRemitLimitTransSec);
            this.ScreenRemitLimit01.Controls.Add(this.label3);
            this.ScreenRemitLimit01.Controls.Add(this.btnSecTitle);
            this.ScreenRemitLimit01.Controls.Add(this.btnSecTitle01);
            this.ScreenRemitLimit01.Controls.Add(this.cmdCancel02);
            this.ScreenRemitLimit01.Controls.Add(this.txtWarnning);
            this.ScreenRemitLimit01.Controls.Add(this.cmdOk02);
            this.ScreenRemitLimit01.Controls.Add(this.txtSecCode_01);
            this.ScreenRemitLimit01.Controls.Add(this.txtSecChal2);
            this.ScreenRemitLimit01.Controls.Add(this.txtSecChal1);
            this.ScreenRemitLimit01.Controls.Add(this.cmdSecCode_01);
            this.ScreenRemitLimit01.Controls.Add(this.cmdSecCode_02);
            this.ScreenRemitLimit01.Controls.Add(this.labelSecCode1);
            this.ScreenRemitLimit01.Controls.Add(this.labelSecCode2);
            this.ScreenRemitLimit01.Controls.Add(this.txtSecCode_02);
            this.ScreenRemitLimit01.Controls.Add(this.txtNoteOtp);
            this.ScreenRemitLimit01.Controls.Add(this.txtOtpCardNo);
            this.ScreenRemitLimit01.Location = new System.Drawing.Point(4, 28);
            this.ScreenRemitLimit01.Size = new System.Drawing.Size(233, 243);
            this.ScreenRemitLimit01.GotFocus += new System.EventHandler(this.Screen02_GotFocus);
            // 
            // txtRemitLimitTransSec
            // 
            this.txtRemitLimitTransSec.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.txtRemitLimitTransSec.Location = new System.Drawing.Point(96, 40);
            this.txtRemitLimitTransSec.MaxLength = 8;
            this.txtRemitLimitTransSec.PasswordChar = '*';
            this.txtRemitLimitTransSec.Size = new System.Drawing.Size(128, 21);
            this.txtRemitLimitTransSec.Text = "";
            this.txtRemitLimitTransSec.GotFocus += new System.EventHandler(this.txtRemitLimitTransSec_GotFocus);
            this.txtRemitLimitTransSec.LostFocus += new System.EventHandler(this.txtRemitLimitTransSec_LostFocus);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(16, 45);
            this.label3.Size = new System.Drawing.Size(80, 16);
            this.label3.Text = "이체비밀번호";
            // 
            // btnSecTitle
            // 
            this.btnSecTitle.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.btnSecTitle.Location = new System.Drawing.Point(8, 72);
            this.btnSecTitle.Size = new System.Drawing.Size(222, 24);
            this.btnSecTitle.Text = "보안카드 번호를 입력하세요.";
            // 
            // btnSecTitle01
            // 
            this.btnSecTitle01.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.btnSecTitle01.Location = new System.Drawing.Point(8, 8);
            this.btnSecTitle01.Size = new System.Drawing.Size(222, 24);
            this.btnSecTitle01.Text = "이체비밀번호를 입력하세요.";
            // 
            // cmdCancel02
            // 
            this.cmdCancel02.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.cmdCancel02.Location = new System.Drawing.Point(117, 163);
            this.cmdCancel02.Size = new System.Drawing.Size(48, 24);
            this.cmdCancel02.Text = "취소";
            this.cmdCancel02.Click += new System.EventHandler(this.cmdCancel02_Click);
            // 
            // txtWarnning
            // 
            this.txtWarnning.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtWarnning.ForeColor = System.Drawing.Color.Red;
            this.txtWarnning.Location = new System.Drawing.Point(3, 193);
            this.txtWarnning.Multiline = true;
            this.txtWarnning.Size = new System.Drawing.Size(226, 40);
            this.txtWarnning.Text = "* 유의사항                                         - 보안카드번호 5회 오류시 서비스불가   - 이체비밀번호 5회 오류시 서비스불가";
            // 
            // cmdOk02
            // 
            this.cmdOk02.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.cmdOk02.Location = new System.Drawing.Point(67, 163);
            this.cmdOk02.Size = new System.Drawing.Size(48, 24);
            this.cmdOk02.Text = "확인";
            this.cmdOk02.Click += new System.EventHandler(this.cmdOk02_Click);
            // 
            // txtSecCode_01
            // 
            this.txtSecCode_01.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtSecCode_01.ForeColor = System.Drawing.Color.Black;
            this.txtSecCode_01.Location = new System.Drawing.Point(172, 112);
            this.txtSecCode_01.PasswordChar = '*';
            this.txtSecCode_01.Size = new System.Drawing.Size(27, 21);
            this.txtSecCode_01.Text = "";
            this.txtSecCode_01.GotFocus += new System.EventHandler(this.txtSecCode_01_GotFocus);
            // 
            // txtSecChal2
            // 
            this.txtSecChal2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtSecChal2.ForeColor = System.Drawing.Color.Red;
            this.txtSecChal2.Location = new System.Drawing.Point(11, 136);
            this.txtSecChal2.Size = new System.Drawing.Size(26, 21);
            this.txtSecChal2.Text = "00";
            this.txtSecChal2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSecChal1
            // 
            this.txtSecChal1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtSecChal1.ForeColor = System.Drawing.Color.Red;
            this.txtSecChal1.Location = new System.Drawing.Point(11, 112);
            this.txtSecChal1.Size = new System.Drawing.Size(26, 21);
            this.txtSecChal1.Text = "00";
            this.txtSecChal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdSecCode_01
            // 
            this.cmdSecCode_01.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.cmdSecCode_01.Location = new System.Drawing.Point(36, 112);
            this.cmdSecCode_01.Size = new System.Drawing.Size(138, 21);
            this.cmdSecCode_01.Text = "번째 숫자의 앞 2자리";
            // 
            // cmdSecCode_02
            // 
            this.cmdSecCode_02.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.cmdSecCode_02.Location = new System.Drawing.Point(36, 136);
            this.cmdSecCode_02.Size = new System.Drawing.Size(138, 21);
            this.cmdSecCode_02.Text = "번째 숫자의 뒤 2자리";
            // 
            // labelSecCode1
            // 
            this.labelSecCode1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.labelSecCode1.ForeColor = System.Drawing.Color.Black;
            this.labelSecCode1.Location = new System.Drawing.Point(197, 112);
            this.labelSecCode1.Multiline = true;
            this.labelSecCode1.PasswordChar = '*';
            this.labelSecCode1.Size = new System.Drawing.Size(26, 21);
            this.labelSecCode1.Text = "**";
            this.labelSecCode1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelSecCode2
            // 
            this.labelSecCode2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.labelSecCode2.ForeColor = System.Drawing.Color.Black;
            this.labelSecCode2.Location = new System.Drawing.Point(172, 136);
            this.labelSecCode2.Multiline = true;
            this.labelSecCode2.Size = new System.Drawing.Size(26, 21);
            this.labelSecCode2.Text = "**";
            this.labelSecCode2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSecCode_02
            // 
            this.txtSecCode_02.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtSecCode_02.ForeColor = System.Drawing.Color.Black;
            this.txtSecCode_02.Location = new System.Drawing.Point(197, 136);
            this.txtSecCode_02.PasswordChar = '*';
            this.txtSecCode_02.Size = new System.Drawing.Size(26, 21);
            this.txtSecCode_02.Text = "";
            this.txtSecCode_02.GotFocus += new System.EventHandler(this.txtSecCode_02_GotFocus);
            // 
            // txtNoteOtp
            // 
            this.txtNoteOtp.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.txtNoteOtp.Location = new System.Drawing.Point(23, 112);
            this.txtNoteOtp.Size = new System.Drawing.Size(138, 21);
            this.txtNoteOtp.Text = "OTP카드 번호(6자리)";
            // 
            // txtOtpCardNo
            // 
            this.txtOtpCardNo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtOtpCardNo.ForeColor = System.Drawing.Color.Black;
            this.txtOtpCardNo.Location = new System.Drawing.Point(159, 112);
            this.txtOtpCardNo.MaxLength = 6;
            this.txtOtpCardNo.PasswordChar = '*';
            this.txtOtpCardNo.Size = new System.Drawing.Size(51, 21);
            this.txtOtpCardNo.Text = "";
            this.txtOtpCardNo.GotFocus += new System.EventHandler(this.txtOtpCardNo_GotFocus);
            // 
            // ScreenRemitLimit02
            // 
            this.ScreenRemitLimit02.BackColor = System.Drawing.Color.White;
            this.ScreenRemitLimit02.Controls.Add(this.txtRemitLimitOneTimeResult);
            this.ScreenRemitLimit02.Controls.Add(this.label27);
            this.ScreenRemitLimit02.Controls.Add(this.txtRemitLimitOneDayResult);
            this.ScreenRemitLimit02.Controls.Add(this.label28);
            this.ScreenRemitLimit02.Controls.Add(this.listView3);
            this.ScreenRemitLimit02.Controls.Add(this.label26);
            this.ScreenRemitLimit02.Controls.Add(this.cmdOk_RemitLimit03);
            this.ScreenRemitLimit02.Location = new System.Drawing.Point(4, 28);
            this.ScreenRemitLimit02.Size = new System.Drawing.Size(233, 243);
            // 
            // txtRemitLimitOneTimeResult
            // 
            this.txtRemitLimitOneTimeResult.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtRemitLimitOneTimeResult.Location = new System.Drawing.Point(90, 68);
            this.txtRemitLimitOneTimeResult.Multiline = true;
            this.txtRemitLimitOneTimeResult.Size = new System.Drawing.Size(136, 18);
            this.txtRemitLimitOneTimeResult.Text = "";
            this.txtRemitLimitOneTimeResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label27.Location = new System.Drawing.Point(4, 70);
            this.label27.Size = new System.Drawing.Size(82, 12);
            this.label27.Text = "1회 이체한도";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtRemitLimitOneDayResult
            // 
            this.txtRemitLimitOneDayResult.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtRemitLimitOneDayResult.Location = new System.Drawing.Point(90, 48);
            this.txtRemitLimitOneDayResult.Multiline = true;
            this.txtRemitLimitOneDayResult.Size = new System.Drawing.Size(136, 18);
            this.txtRemitLimitOneDayResult.Text = "";
            this.txtRemitLimitOneDayResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label28.Location = new System.Drawing.Point(4, 52);
            this.label28.Size = new System.Drawing.Size(82, 12);
            this.label28.Text = "1일 이체한도";
            this.label28.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // listView3
            // 
            this.listView3.Location = new System.Drawing.Point(2, 30);
            this.listView3.Size = new System.Drawing.Size(229, 68);
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label26.Location = new System.Drawing.Point(2, 8);
            this.label26.Size = new System.Drawing.Size(229, 12);
            this.label26.Text = "이체한도가 변경되었습니다.";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmdOk_RemitLimit03
            // 
            this.cmdOk_RemitLimit03.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.cmdOk_RemitLimit03.Location = new System.Drawing.Point(92, 180);
            this.cmdOk_RemitLimit03.Size = new System.Drawing.Size(48, 24);
            this.cmdOk_RemitLimit03.Text = "확인";
            this.cmdOk_RemitLimit03.Click += new System.EventHandler(this.cmdOk_RemitLimit03_Click);
            // 
            // ScreenRemitLimit00
            // 
            this.ScreenRemitLimit00.BackColor = System.Drawing.Color.White;
            this.ScreenRemitLimit00.Controls.Add(this.label16);
            this.ScreenRemitLimit00.Controls.Add(this.txtNewOneTimeRemitLimit);
            this.ScreenRemitLimit00.Controls.Add(this.label2);
            this.ScreenRemitLimit00.Controls.Add(this.txtNewOneDayRemitLimit);
            this.ScreenRemitLimit00.Controls.Add(this.label1);
            this.ScreenRemitLimit00.Controls.Add(this.txtOldOneTimeRemitLimit);
            this.ScreenRemitLimit00.Controls.Add(this.txtOldOneDayRemitLimit);
            this.ScreenRemitLimit00.Controls.Add(this.cmdRemitLimit00);
            this.ScreenRemitLimit00.Controls.Add(this.label4);
            this.ScreenRemitLimit00.Controls.Add(this.label34);
            this.ScreenRemitLimit00.Controls.Add(this.label25);
            this.ScreenRemitLimit00.Controls.Add(this.lblElecPass_00);
            this.ScreenRemitLimit00.Controls.Add(this.label7);
            this.ScreenRemitLimit00.Controls.Add(this.listView1);
            this.ScreenRemitLimit00.Controls.Add(this.listView2);
            this.ScreenRemitLimit00.Location = new System.Drawing.Point(4, 28);
            this.ScreenRemitLimit00.Size = new System.Drawing.Size(233, 243);
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(4, 82);
            this.label16.Size = new System.Drawing.Size(115, 14);
            this.label16.Text = "[변경후 이체한도]";
            // 
            // txtNewOneTimeRemitLimit
            // 
            this.txtNewOneTimeRemitLimit.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.txtNewOneTimeRemitLimit.Location = new System.Drawing.Point(103, 121);
            this.txtNewOneTimeRemitLimit.Multiline = true;
            this.txtNewOneTimeRemitLimit.Size = new System.Drawing.Size(111, 19);
            this.txtNewOneTimeRemitLimit.Text = "";
            this.txtNewOneTimeRemitLimit.GotFocus += new System.EventHandler(this.txtNewOneTimeRemitLimit_GotFocus);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(213, 125);
            this.label2.Size = new System.Drawing.Size(16, 14);
            this.label2.Text = "원";
            // 
            // txtNewOneDayRemitLimit
            // 
            this.txtNewOneDayRemitLimit.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.txtNewOneDayRemitLimit.Location = new System.Drawing.Point(103, 101);
            this.txtNewOneDayRemitLimit.Multiline = true;
            this.txtNewOneDayRemitLimit.Size = new System.Drawing.Size(111, 19);
            this.txtNewOneDayRemitLimit.Text = "";
            this.txtNewOneDayRemitLimit.GotFocus += new System.EventHandler(this.txtNewOneDayRemitLimit_GotFocus);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(213, 105);
            this.label1.Size = new System.Drawing.Size(16, 14);
            this.label1.Text = "원";
            // 
            // txtOldOneTimeRemitLimit
            // 
            this.txtOldOneTimeRemitLimit.Enabled = false;
            this.txtOldOneTimeRemitLimit.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.txtOldOneTimeRemitLimit.Location = new System.Drawing.Point(102, 43);
            this.txtOldOneTimeRemitLimit.Multiline = true;
            this.txtOldOneTimeRemitLimit.Size = new System.Drawing.Size(126, 19);
            this.txtOldOneTimeRemitLimit.Text = "";
            // 
            // txtOldOneDayRemitLimit
            // 
            this.txtOldOneDayRemitLimit.Enabled = false;
            this.txtOldOneDayRemitLimit.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.txtOldOneDayRemitLimit.Location = new System.Drawing.Point(102, 23);
            this.txtOldOneDayRemitLimit.Multiline = true;
            this.txtOldOneDayRemitLimit.Size = new System.Drawing.Size(126, 19);
            this.txtOldOneDayRemitLimit.Text = "";
            // 
            // cmdRemitLimit00
            // 
            this.cmdRemitLimit00.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.cmdRemitLimit00.Location = new System.Drawing.Point(83, 172);
            this.cmdRemitLimit00.Size = new System.Drawing.Size(67, 24);
            this.cmdRemitLimit00.Text = "확인";
            this.cmdRemitLimit00.Click += new System.EventHandler(this.cmdRemitLimit_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(6, 45);
            this.label4.Size = new System.Drawing.Size(91, 14);
            this.label4.Text = "1회 이체한도";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label34.Location = new System.Drawing.Point(4, 124);
            this.label34.Size = new System.Drawing.Size(91, 14);
            this.label34.Text = "1회 이체한도";
            this.label34.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label25.Location = new System.Drawing.Point(4, 104);
            this.label25.Size = new System.Drawing.Size(91, 14);
            this.label25.Text = "1일 이체한도";
            this.label25.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblElecPass_00
            // 
            this.lblElecPass_00.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.lblElecPass_00.Location = new System.Drawing.Point(6, 25);
            this.lblElecPass_00.Size = new System.Drawing.Size(91, 14);
            this.lblElecPass_00.Text = "1일 이체한도";
            this.lblElecPass_00.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Green;
            this.label7.Location = new System.Drawing.Point(4, 4);
            this.label7.Size = new System.Drawing.Size(115, 14);
            this.label7.Text = "[변경전 이체한도]";
            // 
            // listView1
            // 
            this.listView1.Location = new System.Drawing.Point(2, 10);
            this.listView1.Size = new System.Drawing.Size(229, 62);
            // 
            // listView2
            // 
            this.listView2.Location = new System.Drawing.Point(2, 88);
            this.listView2.Size = new System.Drawing.Size(229, 62);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(146)))));
            this.tabPage3.Controls.Add(this.ScreenInAcctMgr);
            this.tabPage3.Location = new System.Drawing.Point(4, 4);
            this.tabPage3.Size = new System.Drawing.Size(240, 270);
            this.tabPage3.Text = "입금계좌관리";
            // 
            // ScreenInAcctMgr
            // 
            this.ScreenInAcctMgr.BackColor = System.Drawing.Color.White;
            this.ScreenInAcctMgr.Controls.Add(this.cmdInAcctDel);
            this.ScreenInAcctMgr.Controls.Add(this.cmdInAcctReg);
            this.ScreenInAcctMgr.Controls.Add(this.txtInAcctAlias);
            this.ScreenInAcctMgr.Controls.Add(this.txtInAcctNo);
            this.ScreenInAcctMgr.Controls.Add(this.cbInAcctBank);
            this.ScreenInAcctMgr.Controls.Add(this.label8);
            this.ScreenInAcctMgr.Controls.Add(this.label6);
            this.ScreenInAcctMgr.Controls.Add(this.label5);
            this.ScreenInAcctMgr.Controls.Add(this.listView4);
            this.ScreenInAcctMgr.Controls.Add(this.gridInAcctList);
            this.ScreenInAcctMgr.Location = new System.Drawing.Point(4, 28);
            this.ScreenInAcctMgr.Size = new System.Drawing.Size(233, 243);
            // 
            // cmdInAcctDel
            // 
            this.cmdInAcctDel.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.cmdInAcctDel.Location = new System.Drawing.Point(188, 45);
            this.cmdInAcctDel.Size = new System.Drawing.Size(40, 18);
            this.cmdInAcctDel.Text = "삭제";
            this.cmdInAcctDel.Click += new System.EventHandler(this.cmdInAcctDel_Click);
            // 
            // cmdInAcctReg
            // 
            this.cmdInAcctReg.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.cmdInAcctReg.Location = new System.Drawing.Point(188, 26);
            this.cmdInAcctReg.Size = new System.Drawing.Size(40, 18);
            this.cmdInAcctReg.Text = "등록";
            this.cmdInAcctReg.Click += new System.EventHandler(this.cmdInAcctReg_Click);
            // 
            // txtInAcctAlias
            // 
            this.txtInAcctAlias.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtInAcctAlias.Location = new System.Drawing.Point(68, 45);
            this.txtInAcctAlias.Multiline = true;
            this.txtInAcctAlias.Size = new System.Drawing.Size(119, 18);
            this.txtInAcctAlias.Text = "";
            this.txtInAcctAlias.GotFocus += new System.EventHandler(this.txtInAcctAlias_GotFocus);
            this.txtInAcctAlias.LostFocus += new System.EventHandler(this.txtInAcctAlias_LostFocus);
            // 
            // txtInAcctNo
            // 
            this.txtInAcctNo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtInAcctNo.Location = new System.Drawing.Point(68, 26);
            this.txtInAcctNo.Multiline = true;
            this.txtInAcctNo.Size = new System.Drawing.Size(119, 18);
            this.txtInAcctNo.Text = "";
            this.txtInAcctNo.GotFocus += new System.EventHandler(this.txtInAcctNo_GotFocus);
            // 
            // cbInAcctBank
            // 
            this.cbInAcctBank.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.cbInAcctBank.Location = new System.Drawing.Point(68, 5);
            this.cbInAcctBank.Size = new System.Drawing.Size(119, 20);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(13, 49);
            this.label8.Size = new System.Drawing.Size(56, 16);
            this.label8.Text = "계좌별명";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(13, 29);
            this.label6.Size = new System.Drawing.Size(56, 16);
            this.label6.Text = "계좌번호";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(13, 9);
            this.label5.Size = new System.Drawing.Size(56, 16);
            this.label5.Text = "입금은행";
            // 
            // listView4
            // 
            this.listView4.Location = new System.Drawing.Point(2, 2);
            this.listView4.Size = new System.Drawing.Size(229, 64);
            // 
            // gridInAcctList
            // 
            this.gridInAcctList.AllowEditing = false;
            this.gridInAcctList.BackColor = System.Drawing.SystemColors.Window;
            this.gridInAcctList.Cols.Count = 0;
            this.gridInAcctList.Cols.Fixed = 0;
            this.gridInAcctList.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridInAcctList.ExtendLastCol = true;
            this.gridInAcctList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.gridInAcctList.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridInAcctList.Location = new System.Drawing.Point(2, 67);
            this.gridInAcctList.Rows.Count = 0;
            this.gridInAcctList.Rows.Fixed = 0;
            this.gridInAcctList.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridInAcctList.Size = new System.Drawing.Size(229, 174);
            this.gridInAcctList.Styles.Alternate.BackColor = System.Drawing.Color.LightGray;
            this.gridInAcctList.Styles.Alternate.Border.Color = System.Drawing.SystemColors.Control;
            this.gridInAcctList.Styles.Alternate.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridInAcctList.Styles.Alternate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gridInAcctList.Styles.Alternate.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridInAcctList.Styles.Alternate.Name = "Alternate";
            this.gridInAcctList.Styles.EmptyArea.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.gridInAcctList.Styles.EmptyArea.Border.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.gridInAcctList.Styles.EmptyArea.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Bold);
            this.gridInAcctList.Styles.EmptyArea.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gridInAcctList.Styles.EmptyArea.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridInAcctList.Styles.EmptyArea.Name = "EmptyArea";
            this.gridInAcctList.Styles.Fixed.BackColor = System.Drawing.SystemColors.Control;
            this.gridInAcctList.Styles.Fixed.Border.Color = System.Drawing.SystemColors.ControlDark;
            this.gridInAcctList.Styles.Fixed.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridInAcctList.Styles.Fixed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridInAcctList.Styles.Fixed.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridInAcctList.Styles.Fixed.Name = "Fixed";
            this.gridInAcctList.Styles.Fixed.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterBottom;
            this.gridInAcctList.Styles.Focus.BackColor = System.Drawing.SystemColors.Window;
            this.gridInAcctList.Styles.Focus.Border.Color = System.Drawing.SystemColors.Control;
            this.gridInAcctList.Styles.Focus.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridInAcctList.Styles.Focus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gridInAcctList.Styles.Focus.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridInAcctList.Styles.Focus.Name = "Focus";
            this.gridInAcctList.Styles.Frozen.BackColor = System.Drawing.Color.Beige;
            this.gridInAcctList.Styles.Frozen.Border.Color = System.Drawing.SystemColors.Control;
            this.gridInAcctList.Styles.Frozen.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridInAcctList.Styles.Frozen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gridInAcctList.Styles.Frozen.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridInAcctList.Styles.Frozen.Name = "Frozen";
            this.gridInAcctList.Styles.Highlight.BackColor = System.Drawing.SystemColors.Highlight;
            this.gridInAcctList.Styles.Highlight.Border.Color = System.Drawing.SystemColors.Control;
            this.gridInAcctList.Styles.Highlight.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridInAcctList.Styles.Highlight.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridInAcctList.Styles.Highlight.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridInAcctList.Styles.Highlight.Name = "Highlight";
            this.gridInAcctList.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
            this.gridInAcctList.Styles.Normal.Border.Color = System.Drawing.SystemColors.Control;
            this.gridInAcctList.Styles.Normal.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridInAcctList.Styles.Normal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gridInAcctList.Styles.Normal.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridInAcctList.Styles.Normal.Name = "Normal";
            this.gridInAcctList.Styles.Search.BackColor = System.Drawing.SystemColors.Highlight;
            this.gridInAcctList.Styles.Search.Border.Color = System.Drawing.SystemColors.Control;
            this.gridInAcctList.Styles.Search.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridInAcctList.Styles.Search.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridInAcctList.Styles.Search.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridInAcctList.Styles.Search.Name = "Search";
            this.gridInAcctList.Tree.LineColor = System.Drawing.Color.DarkGray;
            this.gridInAcctList.Click += new System.EventHandler(this.gridInAcctList_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(146)))));
            this.tabPage1.Controls.Add(this.ScreenChange00);
            this.tabPage1.Controls.Add(this.ScreenTransPWOK);
            this.tabPage1.Controls.Add(this.ScreenRegist00);
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Size = new System.Drawing.Size(240, 270);
            this.tabPage1.Text = "이체비밀번호 등록/변경";
            // 
            // ScreenChange00
            // 
            this.ScreenChange00.BackColor = System.Drawing.Color.White;
            this.ScreenChange00.Controls.Add(this.label24);
            this.ScreenChange00.Controls.Add(this.label29);
            this.ScreenChange00.Controls.Add(this.label30);
            this.ScreenChange00.Controls.Add(this.label31);
            this.ScreenChange00.Controls.Add(this.label32);
            this.ScreenChange00.Controls.Add(this.label33);
            this.ScreenChange00.Controls.Add(this.label35);
            this.ScreenChange00.Controls.Add(this.listView8);
            this.ScreenChange00.Controls.Add(this.txtChangeNewTransPWCommit);
            this.ScreenChange00.Controls.Add(this.txtChangeNewTransPW);
            this.ScreenChange00.Controls.Add(this.txtChangePreTransPW);
            this.ScreenChange00.Controls.Add(this.label12);
            this.ScreenChange00.Controls.Add(this.button2);
            this.ScreenChange00.Controls.Add(this.btChangePWCancel);
            this.ScreenChange00.Controls.Add(this.btChangePWOK);
            this.ScreenChange00.Controls.Add(this.label14);
            this.ScreenChange00.Controls.Add(this.label15);
            this.ScreenChange00.Controls.Add(this.listView6);
            this.ScreenChange00.Location = new System.Drawing.Point(4, 28);
            this.ScreenChange00.Size = new System.Drawing.Size(233, 243);
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(8, 224);
            this.label24.Size = new System.Drawing.Size(14, 14);
            this.label24.Text = "-";
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.label29.ForeColor = System.Drawing.Color.Red;
            this.label29.Location = new System.Drawing.Point(8, 192);
            this.label29.Size = new System.Drawing.Size(14, 14);
            this.label29.Text = "-";
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.label30.ForeColor = System.Drawing.Color.Red;
            this.label30.Location = new System.Drawing.Point(8, 168);
            this.label30.Size = new System.Drawing.Size(14, 14);
            this.label30.Text = "-";
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.label31.ForeColor = System.Drawing.Color.Red;
            this.label31.Location = new System.Drawing.Point(20, 224);
            this.label31.Size = new System.Drawing.Size(208, 12);
            this.label31.Text = "문자가 포함될 경우 폰뱅킹 이용불가";
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.label32.ForeColor = System.Drawing.Color.Red;
            this.label32.Location = new System.Drawing.Point(20, 194);
            this.label32.Size = new System.Drawing.Size(208, 26);
            this.label32.Text = "이체비밀번호는 숫자 또는 영문자 6~8자리로 지정하실 수 있습니다.";
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.label33.ForeColor = System.Drawing.Color.Red;
            this.label33.Location = new System.Drawing.Point(20, 164);
            this.label33.Size = new System.Drawing.Size(210, 26);
            this.label33.Text = "이체비밀번호는 정기적으로 변경하시는 것이 좋습니다.";
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.label35.ForeColor = System.Drawing.Color.Red;
            this.label35.Location = new System.Drawing.Point(6, 148);
            this.label35.Size = new System.Drawing.Size(80, 14);
            this.label35.Text = "* 유의사항";
            // 
            // listView8
            // 
            this.listView8.Location = new System.Drawing.Point(2, 143);
            this.listView8.Size = new System.Drawing.Size(229, 97);
            // 
            // txtChangeNewTransPWCommit
            // 
            this.txtChangeNewTransPWCommit.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtChangeNewTransPWCommit.Location = new System.Drawing.Point(148, 81);
            this.txtChangeNewTransPWCommit.MaxLength = 8;
            this.txtChangeNewTransPWCommit.PasswordChar = '*';
            this.txtChangeNewTransPWCommit.Size = new System.Drawing.Size(80, 21);
            this.txtChangeNewTransPWCommit.Text = "";
            this.txtChangeNewTransPWCommit.GotFocus += new System.EventHandler(this.txtChangeNewTransPWCommit_GotFocus);
            this.txtChangeNewTransPWCommit.LostFocus += new System.EventHandler(this.txtChangeNewTransPWCommit_LostFocus);
            // 
            // txtChangeNewTransPW
            // 
            this.txtChangeNewTransPW.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtChangeNewTransPW.Location = new System.Drawing.Point(148, 58);
            this.txtChangeNewTransPW.MaxLength = 8;
            this.txtChangeNewTransPW.PasswordChar = '*';
            this.txtChangeNewTransPW.Size = new System.Drawing.Size(80, 21);
            this.txtChangeNewTransPW.Text = "";
            this.txtChangeNewTransPW.GotFocus += new System.EventHandler(this.txtChangeNewTransPW_GotFocus);
            this.txtChangeNewTransPW.LostFocus += new System.EventHandler(this.txtChangeNewTransPW_LostFocus);
            // 
            // txtChangePreTransPW
            // 
            this.txtChangePreTransPW.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtChangePreTransPW.Location = new System.Drawing.Point(148, 35);
            this.txtChangePreTransPW.MaxLength = 8;
            this.txtChangePreTransPW.PasswordChar = '*';
            this.txtChangePreTransPW.Size = new System.Drawing.Size(80, 21);
            this.txtChangePreTransPW.Text = "";
            this.txtChangePreTransPW.GotFocus += new System.EventHandler(this.txtChangePreTransPW_GotFocus);
            this.txtChangePreTransPW.LostFocus += new System.EventHandler(this.txtChangePreTransPW_LostFocus);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label12.Location = new System.Drawing.Point(4, 84);
            this.label12.Size = new System.Drawing.Size(155, 12);
            this.label12.Text = "변경후 이체비밀번호 확인";
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.button2.Location = new System.Drawing.Point(2, 4);
            this.button2.Size = new System.Drawing.Size(229, 24);
            this.button2.Text = "이체비밀번호를 변경하세요.";
            // 
            // btChangePWCancel
            // 
            this.btChangePWCancel.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.btChangePWCancel.Location = new System.Drawing.Point(117, 113);
            this.btChangePWCancel.Size = new System.Drawing.Size(48, 24);
            this.btChangePWCancel.Text = "취소";
            this.btChangePWCancel.Click += new System.EventHandler(this.btChangePWCancel_Click);
            // 
            // btChangePWOK
            // 
            this.btChangePWOK.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.btChangePWOK.Location = new System.Drawing.Point(67, 113);
            this.btChangePWOK.Size = new System.Drawing.Size(48, 24);
            this.btChangePWOK.Text = "확인";
            this.btChangePWOK.Click += new System.EventHandler(this.btChangePWOK_Click);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label14.Location = new System.Drawing.Point(4, 61);
            this.label14.Size = new System.Drawing.Size(140, 12);
            this.label14.Text = "변경후 이체비밀번호";
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label15.Location = new System.Drawing.Point(4, 38);
            this.label15.Size = new System.Drawing.Size(124, 12);
            this.label15.Text = "변경전 이체비밀번호";
            // 
            // listView6
            // 
            this.listView6.Location = new System.Drawing.Point(2, 30);
            this.listView6.Size = new System.Drawing.Size(229, 77);
            // 
            // ScreenTransPWOK
            // 
            this.ScreenTransPWOK.BackColor = System.Drawing.Color.White;
            this.ScreenTransPWOK.Controls.Add(this.label37);
            this.ScreenTransPWOK.Controls.Add(this.label36);
            this.ScreenTransPWOK.Controls.Add(this.label38);
            this.ScreenTransPWOK.Controls.Add(this.label41);
            this.ScreenTransPWOK.Controls.Add(this.label40);
            this.ScreenTransPWOK.Controls.Add(this.label39);
            this.ScreenTransPWOK.Controls.Add(this.btChangeNote);
            this.ScreenTransPWOK.Controls.Add(this.button3);
            this.ScreenTransPWOK.Controls.Add(this.listView9);
            this.ScreenTransPWOK.Location = new System.Drawing.Point(4, 28);
            this.ScreenTransPWOK.Size = new System.Drawing.Size(233, 243);
            // 
            // label37
            // 
            this.label37.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold);
            this.label37.ForeColor = System.Drawing.Color.Red;
            this.label37.Location = new System.Drawing.Point(18, 77);
            this.label37.Size = new System.Drawing.Size(210, 32);
            this.label37.Text = "이체비밀번호를 잊어버리지 않도록 잘 기억하시길 바랍니다.";
            // 
            // label36
            // 
            this.label36.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold);
            this.label36.ForeColor = System.Drawing.Color.Red;
            this.label36.Location = new System.Drawing.Point(16, 36);
            this.label36.Size = new System.Drawing.Size(210, 32);
            this.label36.Text = "이체비밀번호가 정상적으로 등록(변경)되었습니다.";
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold);
            this.label38.ForeColor = System.Drawing.Color.Red;
            this.label38.Location = new System.Drawing.Point(16, 118);
            this.label38.Size = new System.Drawing.Size(210, 50);
            this.label38.Text = "이체비밀번호는 금융자산 보호를 위해 타인에게 절대로 알려지지 않도록 관리하시기 바랍니다.";
            // 
            // label41
            // 
            this.label41.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold);
            this.label41.ForeColor = System.Drawing.Color.Red;
            this.label41.Location = new System.Drawing.Point(6, 118);
            this.label41.Size = new System.Drawing.Size(15, 13);
            this.label41.Text = "-";
            // 
            // label40
            // 
            this.label40.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold);
            this.label40.ForeColor = System.Drawing.Color.Red;
            this.label40.Location = new System.Drawing.Point(6, 77);
            this.label40.Size = new System.Drawing.Size(15, 13);
            this.label40.Text = "-";
            // 
            // label39
            // 
            this.label39.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold);
            this.label39.ForeColor = System.Drawing.Color.Red;
            this.label39.Location = new System.Drawing.Point(6, 36);
            this.label39.Size = new System.Drawing.Size(15, 13);
            this.label39.Text = "-";
            // 
            // btChangeNote
            // 
            this.btChangeNote.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.btChangeNote.Location = new System.Drawing.Point(92, 182);
            this.btChangeNote.Size = new System.Drawing.Size(48, 24);
            this.btChangeNote.Text = "확인";
            this.btChangeNote.Click += new System.EventHandler(this.btChangeNote_Click);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.button3.Location = new System.Drawing.Point(2, 4);
            this.button3.Size = new System.Drawing.Size(229, 24);
            this.button3.Text = "이체비밀번호 안내";
            // 
            // listView9
            // 
            this.listView9.Location = new System.Drawing.Point(2, 30);
            this.listView9.Size = new System.Drawing.Size(229, 140);
            // 
            // ScreenRegist00
            // 
            this.ScreenRegist00.BackColor = System.Drawing.Color.White;
            this.ScreenRegist00.Controls.Add(this.btRegOk);
            this.ScreenRegist00.Controls.Add(this.label23);
            this.ScreenRegist00.Controls.Add(this.label22);
            this.ScreenRegist00.Controls.Add(this.label21);
            this.ScreenRegist00.Controls.Add(this.label20);
            this.ScreenRegist00.Controls.Add(this.label19);
            this.ScreenRegist00.Controls.Add(this.label18);
            this.ScreenRegist00.Controls.Add(this.label17);
            this.ScreenRegist00.Controls.Add(this.listView7);
            this.ScreenRegist00.Controls.Add(this.label11);
            this.ScreenRegist00.Controls.Add(this.txtRegUserNo);
            this.ScreenRegist00.Controls.Add(this.button1);
            this.ScreenRegist00.Controls.Add(this.btRegCancel);
            this.ScreenRegist00.Controls.Add(this.txtRegTransPWComit);
            this.ScreenRegist00.Controls.Add(this.label9);
            this.ScreenRegist00.Controls.Add(this.label10);
            this.ScreenRegist00.Controls.Add(this.txtRegTransPw);
            this.ScreenRegist00.Controls.Add(this.listView5);
            this.ScreenRegist00.Location = new System.Drawing.Point(4, 28);
            this.ScreenRegist00.Size = new System.Drawing.Size(233, 243);
            // 
            // btRegOk
            // 
            this.btRegOk.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.btRegOk.Location = new System.Drawing.Point(92, 113);
            this.btRegOk.Size = new System.Drawing.Size(48, 24);
            this.btRegOk.Text = "확인";
            this.btRegOk.Click += new System.EventHandler(this.btRegOk_Click);
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(8, 223);
            this.label23.Size = new System.Drawing.Size(14, 14);
            this.label23.Text = "-";
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(8, 194);
            this.label22.Size = new System.Drawing.Size(14, 14);
            this.label22.Text = "-";
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(8, 164);
            this.label21.Size = new System.Drawing.Size(14, 14);
            this.label21.Text = "-";
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(20, 221);
            this.label20.Size = new System.Drawing.Size(208, 12);
            this.label20.Text = "문자가 포함될 경우 폰뱅킹 이용불가";
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(20, 191);
            this.label19.Size = new System.Drawing.Size(208, 26);
            this.label19.Text = "이체비밀번호는 숫자 또는 영문자 6~8자리로 지정하실 수 있습니다.";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(20, 161);
            this.label18.Size = new System.Drawing.Size(210, 26);
            this.label18.Text = "이체비밀번호는 정기적으로 변경하시는 것이 좋습니다.";
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(6, 147);
            this.label17.Size = new System.Drawing.Size(80, 14);
            this.label17.Text = "* 유의사항";
            // 
            // listView7
            // 
            this.listView7.Location = new System.Drawing.Point(2, 143);
            this.listView7.Size = new System.Drawing.Size(229, 97);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label11.Location = new System.Drawing.Point(4, 84);
            this.label11.Size = new System.Drawing.Size(82, 12);
            this.label11.Text = "가입번호";
            // 
            // txtRegUserNo
            // 
            this.txtRegUserNo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtRegUserNo.Location = new System.Drawing.Point(120, 82);
            this.txtRegUserNo.MaxLength = 8;
            this.txtRegUserNo.Size = new System.Drawing.Size(106, 21);
            this.txtRegUserNo.Text = "";
            this.txtRegUserNo.GotFocus += new System.EventHandler(this.txtRegUserNo_GotFocus);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.button1.Location = new System.Drawing.Point(2, 4);
            this.button1.Size = new System.Drawing.Size(229, 24);
            this.button1.Text = "이체비밀번호를 등록하세요.";
            // 
            // btRegCancel
            // 
            this.btRegCancel.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.btRegCancel.Location = new System.Drawing.Point(92, 113);
            this.btRegCancel.Size = new System.Drawing.Size(48, 24);
            this.btRegCancel.Text = "취소";
            this.btRegCancel.Visible = false;
            this.btRegCancel.Click += new System.EventHandler(this.btRegCancel_Click);
            // 
            // txtRegTransPWComit
            // 
            this.txtRegTransPWComit.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtRegTransPWComit.Location = new System.Drawing.Point(120, 58);
            this.txtRegTransPWComit.MaxLength = 8;
            this.txtRegTransPWComit.PasswordChar = '*';
            this.txtRegTransPWComit.Size = new System.Drawing.Size(106, 21);
            this.txtRegTransPWComit.Text = "";
            this.txtRegTransPWComit.GotFocus += new System.EventHandler(this.txtRegTransPWComit_GotFocus);
            this.txtRegTransPWComit.LostFocus += new System.EventHandler(this.txtRegTransPWComit_LostFocus);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(4, 61);
            this.label9.Size = new System.Drawing.Size(104, 12);
            this.label9.Text = "이체비밀번호확인";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label10.Location = new System.Drawing.Point(4, 38);
            this.label10.Size = new System.Drawing.Size(82, 12);
            this.label10.Text = "이체비밀번호";
            // 
            // txtRegTransPw
            // 
            this.txtRegTransPw.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtRegTransPw.Location = new System.Drawing.Point(120, 34);
            this.txtRegTransPw.MaxLength = 8;
            this.txtRegTransPw.PasswordChar = '*';
            this.txtRegTransPw.Size = new System.Drawing.Size(106, 21);
            this.txtRegTransPw.Text = "";
            this.txtRegTransPw.GotFocus += new System.EventHandler(this.txtRegTransPw_GotFocus);
            this.txtRegTransPw.LostFocus += new System.EventHandler(this.txtRegTransPw_LostFocus);
            // 
            // listView5
            // 
            this.listView5.Location = new System.Drawing.Point(2, 30);
            this.listView5.Size = new System.Drawing.Size(229, 77);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(5, 4);
            this.label13.Size = new System.Drawing.Size(109, 13);
            this.label13.Text = "입금계좌번호";
            // 
            // Screen99
            // 
            this.Screen99.BackColor = System.Drawing.Color.White;
            this.Screen99.Controls.Add(this.cmdClose);
            this.Screen99.Controls.Add(this.cmdOk);
            this.Screen99.Controls.Add(this.txtInput);
            this.Screen99.Controls.Add(this.cmdDelete);
            this.Screen99.Controls.Add(this.cmdZero);
            this.Screen99.Controls.Add(this.cmdClear);
            this.Screen99.Controls.Add(this.cmdNine);
            this.Screen99.Controls.Add(this.cmdEight);
            this.Screen99.Controls.Add(this.cmdSeven);
            this.Screen99.Controls.Add(this.cmdSix);
            this.Screen99.Controls.Add(this.cmdFive);
            this.Screen99.Controls.Add(this.cmdFour);
            this.Screen99.Controls.Add(this.cmdThree);
            this.Screen99.Controls.Add(this.cmdTwo);
            this.Screen99.Controls.Add(this.lblTitle);
            this.Screen99.Controls.Add(this.cmdOne);
            this.Screen99.Controls.Add(this.listView10);
            this.Screen99.Location = new System.Drawing.Point(248, 118);
            this.Screen99.Size = new System.Drawing.Size(124, 153);
            this.Screen99.Visible = false;
            // 
            // cmdClose
            // 
            this.cmdClose.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.cmdClose.Location = new System.Drawing.Point(64, 129);
            this.cmdClose.Size = new System.Drawing.Size(56, 20);
            this.cmdClose.Text = "취소";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.cmdOk.Location = new System.Drawing.Point(5, 129);
            this.cmdOk.Size = new System.Drawing.Size(56, 20);
            this.cmdOk.Text = "확인";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // txtInput
            // 
            this.txtInput.Font = new System.Drawing.Font("바탕", 9.75F, System.Drawing.FontStyle.Regular);
            this.txtInput.Location = new System.Drawing.Point(5, 20);
            this.txtInput.MaxLength = 6;
            this.txtInput.Multiline = true;
            this.txtInput.Size = new System.Drawing.Size(115, 19);
            this.txtInput.Text = "";
            this.txtInput.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.cmdDelete.Location = new System.Drawing.Point(83, 107);
            this.cmdDelete.Size = new System.Drawing.Size(37, 20);
            this.cmdDelete.Text = "<-";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdZero
            // 
            this.cmdZero.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.cmdZero.Location = new System.Drawing.Point(44, 107);
            this.cmdZero.Size = new System.Drawing.Size(37, 20);
            this.cmdZero.Text = "0";
            this.cmdZero.Click += new System.EventHandler(this.cmdZero_Click);
            // 
            // cmdClear
            // 
            this.cmdClear.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.cmdClear.Location = new System.Drawing.Point(5, 107);
            this.cmdClear.Size = new System.Drawing.Size(37, 20);
            this.cmdClear.Text = "지움";
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            // 
            // cmdNine
            // 
            this.cmdNine.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.cmdNine.Location = new System.Drawing.Point(83, 85);
            this.cmdNine.Size = new System.Drawing.Size(37, 20);
            this.cmdNine.Text = "9";
            this.cmdNine.Click += new System.EventHandler(this.cmdNine_Click);
            // 
            // cmdEight
            // 
            this.cmdEight.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.cmdEight.Location = new System.Drawing.Point(44, 85);
            this.cmdEight.Size = new System.Drawing.Size(37, 20);
            this.cmdEight.Text = "8";
            this.cmdEight.Click += new System.EventHandler(this.cmdEight_Click);
            // 
            // cmdSeven
            // 
            this.cmdSeven.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.cmdSeven.Location = new System.Drawing.Point(5, 85);
            this.cmdSeven.Size = new System.Drawing.Size(37, 20);
            this.cmdSeven.Text = "7";
            this.cmdSeven.Click += new System.EventHandler(this.cmdSeven_Click);
            // 
            // cmdSix
            // 
            this.cmdSix.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.cmdSix.Location = new System.Drawing.Point(83, 63);
            this.cmdSix.Size = new System.Drawing.Size(37, 20);
            this.cmdSix.Text = "6";
            this.cmdSix.Click += new System.EventHandler(this.cmdSix_Click);
            // 
            // cmdFive
            // 
            this.cmdFive.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.cmdFive.Location = new System.Drawing.Point(44, 63);
            this.cmdFive.Size = new System.Drawing.Size(37, 20);
            this.cmdFive.Text = "5";
            this.cmdFive.Click += new System.EventHandler(this.cmdFive_Click);
            // 
            // cmdFour
            // 
            this.cmdFour.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.cmdFour.Location = new System.Drawing.Point(5, 63);
            this.cmdFour.Size = new System.Drawing.Size(37, 20);
            this.cmdFour.Text = "4";
            this.cmdFour.Click += new System.EventHandler(this.cmdFour_Click);
            // 
            // cmdThree
            // 
            this.cmdThree.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.cmdThree.Location = new System.Drawing.Point(83, 41);
            this.cmdThree.Size = new System.Drawing.Size(37, 20);
            this.cmdThree.Text = "3";
            this.cmdThree.Click += new System.EventHandler(this.cmdThree_Click);
            // 
            // cmdTwo
            // 
            this.cmdTwo.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.cmdTwo.Location = new System.Drawing.Point(44, 41);
            this.cmdTwo.Size = new System.Drawing.Size(37, 20);
            this.cmdTwo.Text = "2";
            this.cmdTwo.Click += new System.EventHandler(this.cmdTwo_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(5, 4);
            this.lblTitle.Size = new System.Drawing.Size(109, 13);
            this.lblTitle.Text = "입금계좌번호";
            // 
            // cmdOne
            // 
            this.cmdOne.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.cmdOne.Location = new System.Drawing.Point(5, 41);
            this.cmdOne.Size = new System.Drawing.Size(37, 20);
            this.cmdOne.Text = "1";
            this.cmdOne.Click += new System.EventHandler(this.cmdOne_Click);
            // 
            // listView10
            // 
            this.listView10.Size = new System.Drawing.Size(124, 153);
            // 
            // textBox3
            // 
            this.textBox3.Text = "";
            // 
            // cmdOk08
            // 
            this.cmdOk08.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.cmdOk08.Location = new System.Drawing.Point(69, 135);
            this.cmdOk08.Size = new System.Drawing.Size(48, 24);
            this.cmdOk08.Text = "확인";
            // 
            // txtSecCode08
            // 
            this.txtSecCode08.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.txtSecCode08.Location = new System.Drawing.Point(168, 95);
            this.txtSecCode08.PasswordChar = '*';
            this.txtSecCode08.Size = new System.Drawing.Size(37, 22);
            this.txtSecCode08.Text = "";
            // 
            // txtSerialNo08
            // 
            this.txtSerialNo08.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtSerialNo08.ForeColor = System.Drawing.Color.Red;
            this.txtSerialNo08.Location = new System.Drawing.Point(168, 69);
            this.txtSerialNo08.Multiline = true;
            this.txtSerialNo08.Size = new System.Drawing.Size(37, 24);
            this.txtSerialNo08.Text = "00";
            this.txtSerialNo08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // inputPanel1
            // 
            this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged);
            // 
            // frmInfoManage
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(146)))));
            this.ClientSize = new System.Drawing.Size(248, 294);
            this.Controls.Add(this.Screen99);
            this.Controls.Add(this.tabInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "신한은행";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmInfoManage_Closing);
            this.Load += new System.EventHandler(this.frmInfoManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridInAcctList)).EndInit();

		}

		/// <summary>
		/// Has no body. The handlers that leave this form call Dispose themselves.
		/// </summary>
		public void Destroy()
		{
		}
		#region Form Event
		/// <summary>
		/// Order matters here: the receiver table is reset and filled before any request is sent,
		/// the panels are hidden next, and only then does a tab handler send the first request,
		/// whose reply needs the table entries.
		/// </summary>
		private void frmInfoManage_Load(object sender, System.EventArgs e)
		{
			init_PicButton();
			picInfoManage_off.Visible = false;
			picInfoManage_on.Visible = true;
			// Must run before Init_Hash_Display, whose Add calls would throw on keys left by an
			// earlier form.
			clsGlobal.htDisplay.Clear();
			// sender is this form, since the form raises its own Load event, so every reply
			// registered here is routed back to this instance's Display.
			Init_Hash_Display( sender );
			// Hides the six step panels that InitializeComponent left visible. The payee panel is
			// not one of them and stays visible on its own tab.
			AllHide();
			// Without a registered transfer password, the form opens on the password tab and
			// disables the limit tab.
			if (!clsGlobal.bIsRegistTransPassWord)
            {
                // SelectedIndex starts at 0, so setting it to 2 raises SelectedIndexChanged, which
                // shows the registration panel and sends registration step one.
                tabInfo.SelectedIndex = 2;
            }
            else
            {
                // The index is still 0 here, so no change event fires. The handler is called
                // directly to load the current limits for the limit tab.
                tabInfo_SelectedIndexChanged(sender, e);
            }

            if (!clsGlobal.bIsRegistTransPassWord)
            {
                MessageBox.Show("이체비밀번호가 등록되어 있지 않습니다. \r\n이체한도 변경을 사용하실 수 없습니다.", "알림");
                string strChoice = clsGlobal.strDuoChoice;
                // Only the strDuoChoice values "S", "ES" and "N" use the subscriber number for
                // registration. Every other value asks for the ID number suffix.
                if (strChoice.Equals("S")||strChoice.Equals("ES")||strChoice.Equals("N"))
                {
                    bUsingJuminNo = false;
                }
                else
                {
                    bUsingJuminNo = true;
                }
                // This disables the page's controls only. The tab handler keeps its own check for
                // index 0 and jumps back to the previous tab.
                this.tabPage2.Enabled = false;
            }
            // Resets the cursor only. It does not wait for the requests sent by the tab change
            // above.
            Cursor.Current = Cursors.Default;
		}
		/// <summary>
		/// Called when the limit tab opens and when the user comes back from the verification or
		/// result panel. The current limits shown on the first panel are therefore fetched again on
		/// each return.
		/// </summary>
		private void GetRemitLimit() 
		{
            string strGateWay = "S_RIBC2141";
            string[,] med = XmlFormat.get_C2141();
            // This screen only reads the current limits here; the reply lands in Display under the
            // same "이체한도변경조회" key, which must be registered in clsGlobal.htDisplay first or the
            // reply has no form to reach.
            string strSend = XmlGenerator.Generator("이체한도변경조회", med, strGateWay, "이체한도변경조회");
            PdaHttp.SendToServer("이체한도변경조회", strSend);
		}
		#endregion

		#region Display
		/// <summary>
		/// Registers this form as the receiver for every gate name it sends. Hashtable.Add throws
		/// on a duplicate key, so the caller must clear clsGlobal.htDisplay before calling, as the
		/// Load handler does.
		/// </summary>
		public static void Init_Hash_Display( object sender )
		{
			// Limit gates: the current-limit query, the change itself, and the password check sent
			// before the change.
			clsGlobal.htDisplay.Add("이체한도변경조회", sender);
			clsGlobal.htDisplay.Add("이체한도변경실행", sender);
			clsGlobal.htDisplay.Add("보안카드검증", sender);

			// Payee gates. Display acts on the list query, registration and deletion. The refresh
			// and frequent-registration names are registered, but Display has no branch for them.
			clsGlobal.htDisplay.Add("자주쓰는입금계좌목록조회", sender);
			clsGlobal.htDisplay.Add("입금계좌목록갱신", sender);
			clsGlobal.htDisplay.Add("입금계좌등록", sender);
			clsGlobal.htDisplay.Add("자주쓰는입금계좌등록", sender);
			clsGlobal.htDisplay.Add("입금계좌삭제", sender);

			// Password gates, with two steps for the change flow and two for the registration
			// flow.
			clsGlobal.htDisplay.Add("이체비밀번호변경1단계", sender);
			clsGlobal.htDisplay.Add("이체비밀번호등록1단계", sender);
			clsGlobal.htDisplay.Add("이체비밀번호변경2단계", sender);
			clsGlobal.htDisplay.Add("이체비밀번호등록2단계", sender);

		    // Signature replies have no branch in Display. The callers read clsGlobal.bIsErrorCode
		    // right after sending instead.
		    clsGlobal.htDisplay.Add("전자서명등록", sender);
		}
		/// <summary>
		/// Dispatches server replies by gate name. Each branch reads fields straight out of
		/// XmlParser.hash, so a reply lacking a listed field throws on ToString instead of being
		/// skipped.
		/// </summary>
		public void Display(string gatename)
		{
			// Branches are tested in order, and most of them end in return. The two change
			// branches do not return, but none of the later tests match their gate names, so the
			// result is the same.
			if (gatename.Equals("이체비밀번호변경1단계"))
			{
				// The change flow clears first because the tab handler and the cancel path can
				// each fetch step one again; without the clear, the second Add of "고객번호" would
				// throw.
				htTransPwInfo.Clear();
                // The first five keys are the customer identity fields. The step-two request reads
                // only 고객번호 and 실명번호 from this group.
                htTransPwInfo.Add("고객번호", XmlParser.hash["고객번호"].ToString());
                htTransPwInfo.Add("실명번호", XmlParser.hash["실명번호"].ToString());
                htTransPwInfo.Add("조립실명번호", XmlParser.hash["조립실명번호"].ToString());
                htTransPwInfo.Add("거래인자격CODE", XmlParser.hash["거래인자격CODE"].ToString());
                htTransPwInfo.Add("실명번호구분", XmlParser.hash["실명번호구분"].ToString());

				// The three phone numbers are each stored as area, exchange and serial parts and
				// are passed back unchanged in the step-two request.
				htTransPwInfo.Add("고객명",XmlParser.hash["고객명"].ToString());
				htTransPwInfo.Add("부기고객명",XmlParser.hash["부기고객명"].ToString());
				htTransPwInfo.Add("자택전화지역번호",XmlParser.hash["자택전화지역번호"].ToString());
				htTransPwInfo.Add("자택전화국번호",XmlParser.hash["자택전화국번호"].ToString());
				htTransPwInfo.Add("자택전화통신일련번호",XmlParser.hash["자택전화통신일련번호"].ToString());
				htTransPwInfo.Add("직장전화지역번호",XmlParser.hash["직장전화지역번호"].ToString());
				htTransPwInfo.Add("직장전화국번호",XmlParser.hash["직장전화국번호"].ToString());
				htTransPwInfo.Add("직장전화통신일련번호",XmlParser.hash["직장전화통신일련번호"].ToString());
				htTransPwInfo.Add("휴대폰지역번호",XmlParser.hash["휴대폰지역번호"].ToString());
				htTransPwInfo.Add("휴대폰국번호",XmlParser.hash["휴대폰국번호"].ToString());
				htTransPwInfo.Add("휴대폰통신일련번호",XmlParser.hash["휴대폰통신일련번호"].ToString());
			}
			else if (gatename.Equals("이체비밀번호변경2단계"))
			{
				// Change step two succeeded. m_bRegistPassOk stays false, so the OK button of the
				// confirmation panel leads back to the change panel.
				AllHide();
				ScreenTransPWOK.Visible = true;
			}
			
			// The registration branch does not clear htTransPwInfo. It relies on the tab handler
			// clearing it just before Send_C2121, so a second step-one reply without that clear
			// throws on the duplicate key.
			if (gatename.Equals("이체비밀번호등록1단계")) 
			{
				// Stores the same sixteen keys as the change branch, so btRegOk_Click can read
				// them in the same way as btChangePWOK_Click.
				htTransPwInfo.Add("고객번호",XmlParser.hash["고객번호"].ToString());
				htTransPwInfo.Add("실명번호",XmlParser.hash["실명번호"].ToString());
				htTransPwInfo.Add("조립실명번호",XmlParser.hash["조립실명번호"].ToString());
				htTransPwInfo.Add("거래인자격CODE",XmlParser.hash["거래인자격CODE"].ToString());
				htTransPwInfo.Add("실명번호구분",XmlParser.hash["실명번호구분"].ToString());
				htTransPwInfo.Add("고객명",XmlParser.hash["고객명"].ToString());
				htTransPwInfo.Add("부기고객명",XmlParser.hash["부기고객명"].ToString());
				htTransPwInfo.Add("자택전화지역번호",XmlParser.hash["자택전화지역번호"].ToString());
				htTransPwInfo.Add("자택전화국번호",XmlParser.hash["자택전화국번호"].ToString());
				htTransPwInfo.Add("자택전화통신일련번호",XmlParser.hash["자택전화통신일련번호"].ToString());
				htTransPwInfo.Add("직장전화지역번호",XmlParser.hash["직장전화지역번호"].ToString());
				htTransPwInfo.Add("직장전화국번호",XmlParser.hash["직장전화국번호"].ToString());
				htTransPwInfo.Add("직장전화통신일련번호",XmlParser.hash["직장전화통신일련번호"].ToString());
				htTransPwInfo.Add("휴대폰지역번호",XmlParser.hash["휴대폰지역번호"].ToString());
				htTransPwInfo.Add("휴대폰국번호",XmlParser.hash["휴대폰국번호"].ToString());
				htTransPwInfo.Add("휴대폰통신일련번호",XmlParser.hash["휴대폰통신일련번호"].ToString());
				return;
			}
			else if (gatename.Equals("이체비밀번호등록2단계"))
			{
				AllHide();
				ScreenTransPWOK.Visible = true;
				// Marks the password as registered for the whole session, not just this form, so
				// the limit tab stops refusing entry.
				clsGlobal.bIsRegistTransPassWord = true;
				m_bIsRegistTransPass = true;
				// Read by btChangeNote_Click. After a first registration, confirming leaves this
				// form for the account screen instead of going back to the change screen.
				m_bRegistPassOk = true;
                return;
			}
			// Current limits. The panel's four boxes are emptied first, and then the old-limit
			// boxes get the amounts from getMoney with a 원 suffix. ValidateTransLimit and
			// cmdOk02_Click strip the commas and the suffix again before using them.
			if (gatename == "이체한도변경조회")
			{
				AllHide();
				init_ScreenRemitLimit00();
				ScreenRemitLimit00.Visible = true;
				txtOldOneDayRemitLimit.Text = clsGlobal.getMoney( XmlParser.hash["변경전1일이체한도"].ToString()) + "원";
				txtOldOneTimeRemitLimit.Text = clsGlobal.getMoney( XmlParser.hash["변경전1회이체한도"].ToString()) + "원";
				return;
			}
			// Change result. The third panel shows the server's new limits in the same comma-and-원
			// form as the first panel.
			if (gatename == "이체한도변경실행")
			{
				AllHide();
				init_ScreenRemitLimit02();
				ScreenRemitLimit02.Visible = true;
				txtRemitLimitOneDayResult.Text = clsGlobal.getMoney( XmlParser.hash["변경후1일이체한도"].ToString() ) + "원";
				txtRemitLimitOneTimeResult.Text = clsGlobal.getMoney( XmlParser.hash["변경후1회이체한도"].ToString() ) + "원";
				return;
			}
			// Only refreshes the security-card challenge numbers when the reply carries them;
			// otherwise the previous challenge stays in clsGlobal.
			if (gatename == "보안카드검증")
			{
				if( XmlParser.hash.Contains( "COM_SEC_CHAL1" ) )
				{
					clsGlobal.strSecChal1 = XmlParser.hash["COM_SEC_CHAL1"].ToString();
				}
				if( XmlParser.hash.Contains( "COM_SEC_CHAL2" ) )
				{
					clsGlobal.strSecChal2 = XmlParser.hash["COM_SEC_CHAL2"].ToString();
				}
				return;
			}
			if (gatename == "자주쓰는입금계좌목록조회")
			{
				// The list records arrive under the sub-gate key that Send_C2210 names, as an
				// ArrayList holding one string[,] per account.
				string keyname = "R_RIBC2210_1";
				if (XmlParser.hash.Contains(keyname))
				{
					ArrayList medArr = (ArrayList) XmlParser.hash[keyname];
					// Redraw stays off while the rows are rebuilt and is turned back on once after
					// the loop, so the grid repaints once per reply.
					gridInAcctList.Redraw = false;
					// Clearing the rows also drops the old header, which the first list item
					// rebuilds below.
					gridInAcctList.Rows.Count = 0;

					foreach (string[,] med in medArr)
					{
						// The header row and column layout are built once, on the first list item,
						// because Rows.Count was just set to 0. An empty list therefore leaves the
						// grid with no header row at all.
						if (gridInAcctList.Cols.Count==0 || gridInAcctList.Rows.Count == 0)
						{
							gridInAcctList.Redraw = false;
							// With these separators, each AddItem string is split on | into cells,
							// so the strings below each fill one row across the five columns.
							gridInAcctList.ClipSeparators = "|\n";
							gridInAcctList.Cols.Count = 5;
							// Column widths are in pixels for the handheld screen. Columns 0 and 1
							// keep the grid's default width.
							gridInAcctList.Cols[2].Width = 103;
							gridInAcctList.Cols[3].Width = 120;
							gridInAcctList.Cols[4].Width = 120;
							// Header row. Rows.Fixed = 1 then turns it into the fixed row 0 that
							// cmdInAcctDel_Click refuses to delete.
							gridInAcctList.AddItem("입금은행|입금계좌|입금계좌이름|입금계좌별명|우선순위");
							gridInAcctList.Rows.Fixed = 1;
						}

						// The reply rows hold the value in column 1 of each pair. Rows 0–4 here
						// are priority, bank code, account, name and alias, in that order.
						string strBankCode = med[1, 1];
						string str입금계좌별명 = med[4, 1];
						string strAccount = med[2, 1];
						string str우선순위 = med[0, 1];
						string strAcctName = med[3, 1];
						// getBankName turns the code into the name shown in column 0.
						// cmdInAcctDel_Click turns that name back into a code with getBankCode
						// when deleting.
						string strBankName = clsGlobal.getBankName(strBankCode);

						// Rows whose bank code maps to no name are dropped, so the grid can show
						// fewer rows than the server sent.
						if (strBankName.Length > 0)
							gridInAcctList.AddItem(strBankName + "|" + strAccount + "|" + strAcctName + "|" + str입금계좌별명 + "|" + str우선순위);
					}
					gridInAcctList.Redraw = true;
				}
				else
				{
					// A reply without the list key leaves the grid with no rows at all, header
					// included, just as an empty list does.
					gridInAcctList.Redraw = false;
					gridInAcctList.Rows.Count = 0;
					gridInAcctList.Redraw = true;
				}
				return;
			}
			if (gatename == "입금계좌등록")
			{
				// Registering or deleting an account reloads the whole list, rather than editing
				// grid rows locally.
				Send_C2210();	// 재조회
				return;
			}
			if (gatename == "입금계좌삭제")
			{
				Send_C2210();	// 재조회
				return;
			}
		}
		#endregion

		#region function
		/// <summary>
		/// Hides the six step panels of the limit and password tabs. The payee panel and Screen99
		/// are left as they are.
		/// </summary>
		private void AllHide()
		{
			ScreenRemitLimit00.Visible = false;
			ScreenRemitLimit01.Visible = false;
			ScreenRemitLimit02.Visible = false;
			ScreenRegist00.Visible = false;
			ScreenChange00.Visible = false;
			ScreenTransPWOK.Visible = false;
		}
		/// <summary>
		/// Empties the old and new limit boxes. The old ones are filled again only when the query
		/// reply reaches Display.
		/// </summary>
		private void init_ScreenRemitLimit00()
		{
			txtOldOneDayRemitLimit.Text = "";
			txtOldOneTimeRemitLimit.Text = "";
			txtNewOneDayRemitLimit.Text = "";
			txtNewOneTimeRemitLimit.Text = "";
		}
		/// <summary>
		/// Lays out the verification panel for the card type. secrtype "5" shows one 6-digit OTP
		/// field. Any other value shows the two-challenge security-card fields. Only "1" and "2"
		/// change the mask hint, so other values keep the previous mask text.
		/// </summary>
		private void init_ScreenRemitLimit01()
		{
			// The transfer password is emptied each time this panel opens, for both card types.
			txtRemitLimitTransSec.Text = "";
			
			if( clsGlobal.secrtype.Equals("5") )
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

				// The OTP prompt and field sit on the same row as the first challenge row, which
				// is hidden in this case.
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

				// The challenge numbers come from the last "보안카드검증" reply held in clsGlobal, not
				// from a fresh request.
				txtSecChal1.Text = clsGlobal.strSecChal1;
				txtSecChal2.Text = clsGlobal.strSecChal2;
				
				txtSecCode_01.Text = "";
				txtSecCode_02.Text = "";
				if( clsGlobal.secrtype.Equals("1") )
				{
					labelSecCode1.Text = "X";
					labelSecCode2.Text = "X";
				}
				else if( clsGlobal.secrtype.Equals("2") )
				{
					labelSecCode1.Text = "XX";
					labelSecCode2.Text = "XX";
				}
			}
		}
		/// <summary>
		/// Empties the result boxes so that they show only what the change reply writes into them.
		/// </summary>
		private void init_ScreenRemitLimit02()
		{
			txtRemitLimitOneDayResult.Text = "";
			txtRemitLimitOneTimeResult.Text = "";
		}
		/// <summary>
		/// Opens the shared on-screen keypad for the field named in clsGlobal.strObjName. Callers
		/// must set that name first, because txtInput_TextChanged copies every keystroke into the
		/// field it names.
		/// </summary>
		private void init_Screen99()
		{
            // Moves the keypad from its starting spot at x 248 into the right half of the form.
            // cmdOk and cmdClose only hide it, so it stays at this spot afterwards.
            Screen99.Location = new Point(114, 118);
			Screen99.Visible = true;
			// If txtInput still holds text from an earlier field, this clear raises TextChanged
			// and empties the newly named field. Its GotFocus handler has already emptied that
			// field.
			txtInput.Text = "";
			// Reset to multiline on each open so fields that do not set it keep the default. The
			// password-style fields turn it off so PasswordChar takes effect.
			txtInput.Multiline = true;
			if (clsGlobal.strObjName == "txtSecCode_01")
			{
				lblTitle.Text = "보안카드번호1";
				txtInput.MaxLength = 2;
				txtInput.Multiline = false;
				// PasswordChar is not set back for the later branches. Those fields keep Multiline
				// true from the reset above, and under Multiline the mask does not apply.
				txtInput.PasswordChar = '*';
			}
			else if (clsGlobal.strObjName == "txtSecCode_02")
			{
				lblTitle.Text = "보안카드번호2";
				txtInput.MaxLength = 2;
				txtInput.Multiline = false;
				txtInput.PasswordChar = '*';
			}
			else if (clsGlobal.strObjName == "txtOtpCardNo")
			{
				lblTitle.Text = "OTP비밀번호";
				txtInput.MaxLength = 6;
				txtInput.Multiline = false;
				txtInput.PasswordChar = '*';
			}
			else if (clsGlobal.strObjName == "txtNewOneTimeRemitLimit")
			{
				lblTitle.Text = "1회이체한도";
				// 13 characters allows for the thousands commas getMoney inserts while typing. For
				// example, "1,000,000,000" is 13 characters for ten digits.
				txtInput.MaxLength = 13;
			}
			else if (clsGlobal.strObjName == "txtNewOneDayRemitLimit")
			{
				lblTitle.Text = "1일일체한도";
				txtInput.MaxLength = 13;
			}
			else if (clsGlobal.strObjName == "txtInAcctNo")
			{
				// The keypad has only digit, delete and clear keys, so account numbers are typed
				// without hyphens, up to 16 digits.
				lblTitle.Text = "계좌번호";
				txtInput.MaxLength = 16;
			}
			else if (clsGlobal.strObjName == "txtRegUserNo")
			{
                // bUsingJuminNo is fixed in the Load handler from clsGlobal.strDuoChoice. It
                // selects a 7-digit ID suffix or an 8-digit subscriber number here, in the
                // keystroke copy and in ValidatePassWord.
                if (bUsingJuminNo)
                {
                    lblTitle.Text = "주민번호 뒷자리";
                    txtInput.MaxLength = 7;
                }
                else
                {
                    lblTitle.Text = "가입자번호";
                    txtInput.MaxLength = 8;
                }
			}
		}
		#endregion

		#region Event method
		/// <summary>
		/// Mirrors each keypad edit into the target field. For the limit fields, assigning the
		/// reformatted text back to txtInput raises TextChanged again. This stops only because
		/// getMoney of an already formatted value leaves it unchanged.
		/// </summary>
		private void txtInput_TextChanged(object sender, System.EventArgs e)
		{
			if (clsGlobal.strObjName == "txtSecCode_01")
			{
				// The target field gets the same MaxLength as the keypad box, so both boxes share
				// one limit.
				txtSecCode_01.MaxLength = 2;
				txtInput.MaxLength = 2;
				txtSecCode_01.Text = txtInput.Text;
			}
			else if (clsGlobal.strObjName == "txtSecCode_02")
			{
				txtSecCode_02.MaxLength = 2;
				txtInput.MaxLength = 2;
				txtSecCode_02.Text = txtInput.Text;
			}
			else if (clsGlobal.strObjName == "txtOtpCardNo")
			{
				txtOtpCardNo.MaxLength = 6;
				txtInput.MaxLength = 6;
				txtOtpCardNo.Text = txtInput.Text;
			}
			else if (clsGlobal.strObjName == "txtNewOneTimeRemitLimit")
			{
				txtNewOneTimeRemitLimit.MaxLength = 13;
				txtInput.MaxLength = 13;
				// For example, after 123 the key 4 gives 1234, and getMoney turns it into 1,234.
				// The nested TextChanged then formats 1,234 to itself, and the chain ends.
				txtInput.Text = clsGlobal.getMoney(txtInput.Text);
				// The target receives getMoney of text that is already formatted, so it ends up
				// with the same text as txtInput.
				txtNewOneTimeRemitLimit.Text = clsGlobal.getMoney( txtInput.Text );
			}
			else if (clsGlobal.strObjName == "txtNewOneDayRemitLimit")
			{
				txtNewOneDayRemitLimit.MaxLength = 13;
				txtInput.MaxLength = 13;
				txtInput.Text = clsGlobal.getMoney(txtInput.Text);
				txtNewOneDayRemitLimit.Text = clsGlobal.getMoney( txtInput.Text );
			}
			else if (clsGlobal.strObjName == "txtInAcctNo")
			{
				txtInAcctNo.MaxLength = 16;
				txtInput.MaxLength = 16;
				txtInAcctNo.Text = txtInput.Text;
			}
			else if (clsGlobal.strObjName == "txtRegUserNo")
			{
                if (bUsingJuminNo)
                {
                    txtRegUserNo.MaxLength = 7;
                    txtInput.MaxLength = 7;
                    txtRegUserNo.Text = txtInput.Text;
                }
                else
                {
                    txtRegUserNo.MaxLength = 8;
                    txtInput.MaxLength = 8;
                    txtRegUserNo.Text = txtInput.Text;
                }
			}
		}
		private void cmdOne_Click(object sender, System.EventArgs e)
		{
			// When text is selected, every occurrence of the selected substring is removed, not
			// only the selection. The digit is then appended at the end, not at the cursor.
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Replace( txtInput.SelectedText, "");
			}
			// Assigning Text raises TextChanged, which updates the target field. MaxLength limits
			// only typed input, not text set in code, so these buttons can append past it.
			txtInput.Text = txtInput.Text + "1";
		}
		/// <summary>
		/// Each digit button from here on works like cmdOne_Click and differs only in the digit it
		/// appends.
		/// </summary>
		private void cmdTwo_Click(object sender, System.EventArgs e)
		{
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Replace( txtInput.SelectedText, "");
			}
			txtInput.Text = txtInput.Text + "2";
		}
		private void cmdThree_Click(object sender, System.EventArgs e)
		{
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Replace( txtInput.SelectedText, "");
			}
			txtInput.Text = txtInput.Text + "3";
		}
		private void cmdFour_Click(object sender, System.EventArgs e)
		{
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Replace( txtInput.SelectedText, "");
			}
			txtInput.Text = txtInput.Text + "4";
		}
		private void cmdFive_Click(object sender, System.EventArgs e)
		{
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Replace( txtInput.SelectedText, "");
			}
			txtInput.Text = txtInput.Text + "5";
		}
		private void cmdSix_Click(object sender, System.EventArgs e)
		{
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Replace( txtInput.SelectedText, "");
			}
			txtInput.Text = txtInput.Text + "6";
		}
		private void cmdSeven_Click(object sender, System.EventArgs e)
		{
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Replace( txtInput.SelectedText, "");
			}
			txtInput.Text = txtInput.Text + "7";
		}
		private void cmdEight_Click(object sender, System.EventArgs e)
		{
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Replace( txtInput.SelectedText, "");
			}
			txtInput.Text = txtInput.Text + "8";
		}
		private void cmdNine_Click(object sender, System.EventArgs e)
		{
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Replace( txtInput.SelectedText, "");
			}
			txtInput.Text = txtInput.Text + "9";
		}
		private void cmdZero_Click(object sender, System.EventArgs e)
		{
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Replace( txtInput.SelectedText, "");
			}
			txtInput.Text = txtInput.Text + "0";
		}
		/// <summary>
		/// Emptying txtInput raises TextChanged, so the target field is also updated from the empty
		/// text.
		/// </summary>
		private void cmdClear_Click(object sender, System.EventArgs e)
		{
			txtInput.Text = "";
		}
		/// <summary>
		/// Removes the selection, or one trailing character when nothing is selected. Empty input
		/// is left as is.
		/// </summary>
		private void cmdDelete_Click(object sender, System.EventArgs e)
		{
			if (txtInput.SelectedText.Length > 0)
			{
				txtInput.Text = txtInput.Text.Replace( txtInput.SelectedText, "");
			}
			else if (txtInput.Text.Length > 0)
			{
				// For example, 12345 becomes 1234, and TextChanged copies 1234 into the target
				// field.
				txtInput.Text = txtInput.Text.Substring(0, txtInput.Text.Length-1);
			}		
		}
		/// <summary>
		/// Hides the keypad only. The target field already holds the text through TextChanged, so
		/// nothing needs copying here.
		/// </summary>
		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			Screen99.Visible = false;
		}
		/// <summary>
		/// Cancel empties txtInput, and through TextChanged that also empties the target field. The
		/// OK button keeps what was typed.
		/// </summary>
		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			txtInput.Text = "";
			Screen99.Visible = false;
		}
		/// <summary>
		/// Fields typed with the system soft keyboard enable the main menu and input panel on focus
		/// and drop them on leaving, while the keypad fields use Screen99 instead. The null check
		/// makes repeated LostFocus calls harmless.
		/// </summary>
		private void UnabledMainMenu()
		{
			if (this.Menu != null)
			{
				// Disabling the panel raises EnabledChanged, and its handler comes back into this
				// method before Menu is cleared. The nested call finds Menu still set, so it
				// clears Menu itself.
				inputPanel1.Enabled = false;
                this.Menu = null;
			}
		}
		/// <summary>
		/// Showing the system keyboard always closes Screen99, so the two inputs are never open
		/// together.
		/// </summary>
		private void EnabledMainMenu()
		{
			if (this.Menu == null)
			{
				if (Screen99.Visible == true)
				{
					Screen99.Visible = false;
				}
				this.Menu = mainMenu1;
				inputPanel1.Enabled = true;
							
				Screen99.Visible = false;
			}
		}
        private void txtUsrName_GotFocus(object sender, System.EventArgs e)
        {
            EnabledMainMenu();
        }

        private void txtUsrName_LostFocus(object sender, System.EventArgs e)
        {
            UnabledMainMenu();
        }
        private void txtAddr1_GotFocus(object sender, System.EventArgs e)
        {
            EnabledMainMenu();
        }

        private void txtAddr1_LostFocus(object sender, System.EventArgs e)
        {
            UnabledMainMenu();
        }

        private void txtAddr2_GotFocus(object sender, System.EventArgs e)
        {
            EnabledMainMenu();
        }

        private void txtAddr2_LostFocus(object sender, System.EventArgs e)
        {
            UnabledMainMenu();
        }
		/// <summary>
		/// Closing the input panel with its own control also takes the menu away, so the panel and
		/// the menu stay on or off together.
		/// </summary>
		private void inputPanel1_EnabledChanged(object sender, System.EventArgs e)
		{
			if (inputPanel1.Enabled != true)
			{
				UnabledMainMenu();
			}
		}

		/// <summary>
		/// Index 0 is the limit tab, 1 the payee tab and 2 the password tab, matching the order the
		/// pages are added in InitializeComponent.
		/// </summary>
		private void tabInfo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Each tab change first hides the step panels. Each branch then shows its own first
			// panel and sends that tab's first request.
			AllHide();
			if (tabInfo.SelectedIndex == 2)
			{
				// Read fresh from the session flag on each visit, so a registration finished
				// earlier in the session opens the change panel instead of the registration panel.
				m_bIsRegistTransPass = clsGlobal.bIsRegistTransPassWord;
				// Cleared before step one is requested, so the Add calls in Display's step-one
				// branches do not meet keys from an earlier visit.
				htTransPwInfo.Clear();
				if (m_bIsRegistTransPass)
				{
					ScreenChange00.Visible = true;
					Init_ScreenChangePW();
					// The step-one reply only fills htTransPwInfo. The change panel is already on
					// screen and waits for btChangePWOK_Click.
					Send_C2131();
				}
				else
				{
					ScreenRegist00.Visible = true;
					Init_ScreenRegistPW();
					Send_C2121();
				}
			}
			else if (tabInfo.SelectedIndex == 0)
			{
				if (!clsGlobal.bIsRegistTransPassWord)
				{
					MessageBox.Show("이체비밀번호가 등록되어 있지 않습니다.\r\n입금한도 변경메뉴는 사용하실 수 없습니다.", "알림");
                    // Jumping back re-enters this handler for the previous index and sends that
                    // tab's request again. The return skips updating m_nPrevTabIndex, which the
                    // nested call already sets.
                    tabInfo.SelectedIndex = m_nPrevTabIndex;
					return;
				}
				// Once the check passes, the first limit panel is shown empty and the current
				// limits are requested. Display writes them into the old-limit boxes.
				init_ScreenRemitLimit00();
				ScreenRemitLimit00.Visible = true;
				GetRemitLimit();
			}
			else if (tabInfo.SelectedIndex == 1)
			{
				// The bank list is filled only on the first visit. Index 0 is reselected on every
				// visit.
				if (cbInAcctBank.Items.Count == 0)
				{
					for(int i=0; i<clsGlobal.aryBankName.Length; i++)
					{
						cbInAcctBank.Items.Add(clsGlobal.aryBankName[i]);
					}
				}
				if (cbInAcctBank.Items.Count > 0)
				{
					cbInAcctBank.SelectedIndex = 0;
				}
				// The payee list is requested on every visit to this tab, not only the first.
				Send_C2210();
			}
            m_nPrevTabIndex = tabInfo.SelectedIndex;
		}

		/// <summary>
		/// Confirm button of the first limit step. Nothing is sent to the server here. The form
		/// moves to the verification panel only after ValidateTransLimit passes.
		/// </summary>
		private void cmdRemitLimit_Click(object sender, System.EventArgs e)
		{
			if (!ValidateTransLimit()) return;

				AllHide();
				init_ScreenRemitLimit01();
				ScreenRemitLimit01.Visible = true;
		}
		/// <summary>
		/// New limits may only be lowered: each one must not exceed its current value, and the
		/// per-transfer limit must not exceed the daily limit. For example, a daily limit of
		/// 5,000,000 with a per-transfer limit of 6,000,000 is rejected by the third check.
		/// </summary>
		private bool ValidateTransLimit()
		{
			// The empty checks come first, so the conversions below never see an empty new value.
			if (txtNewOneDayRemitLimit.Text.Length == 0)
			{
				MessageBox.Show("1일 이체한도가 입력되지 않았습니다.");
				txtNewOneDayRemitLimit.Focus();
				return false;
			}
			if (txtNewOneTimeRemitLimit.Text.Length == 0)
			{
				MessageBox.Show("1회 이체한도가 입력되지 않았습니다.");
				txtNewOneTimeRemitLimit.Focus();
				return false;
			}

			// The stored current limits carry "원" and commas from Display, so both are stripped
			// before Convert.ToDecimal. The new values carry commas only.
			string str신청전1일 	= txtOldOneDayRemitLimit.Text.Replace(",", "").Replace("원", "");
			string str신청전1회 	= txtOldOneTimeRemitLimit.Text.Replace(",", "").Replace("원", "");
			string str신청후1일 	= txtNewOneDayRemitLimit.Text.Replace(",", "");
			string str신청후1회 	= txtNewOneTimeRemitLimit.Text.Replace(",", "");

			// For example, "3,000,000원" becomes "3000000" and "2,000,000" becomes "2000000" before
			// these conversions.
			decimal 신청전1일 = Convert.ToDecimal(str신청전1일);
			decimal 신청전1회 = Convert.ToDecimal(str신청전1회);
			decimal 신청후1일 = Convert.ToDecimal(str신청후1일);
			decimal 신청후1회 = Convert.ToDecimal(str신청후1회);

			// The checks stop at the first failure and focus that box. A new limit equal to the
			// current one passes, because only a strictly greater value is rejected.
			if (신청후1일 > 신청전1일)
			{
				MessageBox.Show("1일 이체한도를 증액하여 변경할 수 없습니다.");
				txtNewOneDayRemitLimit.Focus();
				return false;
			}
			else if (신청후1회 > 신청전1회)
			{
				MessageBox.Show("1회 이체한도를 증액하여 변경할 수 없습니다.");
				txtNewOneTimeRemitLimit.Focus();
				return false;
			}
			else if (신청후1회 > 신청후1일)
			{
				MessageBox.Show("1회 이체한도는 1일 이체한도를 초과하여 변경할 수 없습니다.");
				txtNewOneTimeRemitLimit.Focus();
				return false;
			}
			return true;
		}

		private void Screen02_GotFocus(object sender, System.EventArgs e)
		{
		}

		private void picInfoManage_on_ParentChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Runs three requests in order: verify the password with the security card or OTP, then
		/// register the e-signature, then apply the limit. Each next step runs only if the previous
		/// call left clsGlobal.bIsErrorCode false.
		/// </summary>
		private void cmdOk02_Click(object sender, System.EventArgs e)
		{
			string strSecCode_01 = txtSecCode_01.Text;
			string strSecCode_02 = txtSecCode_02.Text;
			string strOtpCardNo = txtOtpCardNo.Text;
			string strTransPW  = txtRemitLimitTransSec.Text;
			// The 6–8 length rule here matches MaxLength 8 on the field and the rule shown on the
			// password screens.
			if (strTransPW.Length < 6 || strTransPW.Length > 8)
			{
				MessageBox.Show("이체비밀번호를 확인하세요");
				txtRemitLimitTransSec.Focus();
				return;
			}
			// secrtype "5" is the OTP layout set up in init_ScreenRemitLimit01, so the input
			// checks here follow the same split as the panel.
			if( clsGlobal.secrtype.Equals("5") )
			{
				if (strOtpCardNo.Length != 6)
				{
					MessageBox.Show("OTP카드번호 숫자 6자리로 입력하여 주십시요.");
					txtOtpCardNo.Focus();
					return;
				}
			}
			else
			{
				strOtpCardNo = "";
				// A card digit pair is required only when the server actually sent that challenge.
				// An empty challenge skips its check.
				if (clsGlobal.strSecChal1.Length > 0 && strSecCode_01.Length != 2)
				{
					MessageBox.Show("보안카드번호 " + clsGlobal.strSecChal1 + "번째 숫자 앞 2자리를 입력하여 주십시요.");
					txtSecCode_01.Focus();
					return;
				}
				if (clsGlobal.strSecChal2.Length > 0 && strSecCode_02.Length != 2)
				{
					MessageBox.Show("보안카드번호 " + clsGlobal.strSecChal2 + "번째 숫자 뒤 2자리를 입력하여 주십시요.");
					txtSecCode_02.Focus();
					return;
				}
			}
			if( clsGlobal.secrtype.Equals("5") )
			{
				string[,] med1 = XmlFormat.get_C2099( strOtpCardNo, txtRemitLimitTransSec.Text );
				string strSend1 = XmlGenerator.Generator("OTP비밀번호검증", med1, "S_RIBC2099", "비밀번호검증");
				// Both the OTP and card checks report under the "보안카드검증" key, so Display handles
				// either reply in one branch.
				PdaHttp.SendToServer("보안카드검증", strSend1);
			}
			else
			{
				// The two card digit pairs are sent in the order of the challenges shown in
				// txtSecChal1 and txtSecChal2, together with the transfer password.
				string[,] med1 = XmlFormat.get_C2098( strSecCode_01, strSecCode_02, txtRemitLimitTransSec.Text );
                string strSend1 = XmlGenerator.Generator("보안카드비밀번호검증", med1, "S_RIBC2098", "비밀번호검증");
				PdaHttp.SendToServer("보안카드검증", strSend1);
			}
			
			// If the check fails, the flow stops before the signature. The verification panel
			// stays on screen with the typed values.
			if(clsGlobal.bIsErrorCode) return;

            // The signed text names the user and both new limits. The old limits are not part of
            // it.
            string Sign = "이체한도관리를 변경 신청합니다." + "\r\n";
            Sign += "1. 신청내용" + "\r\n";
            Sign += "(1)성명:" + clsGlobal.usrname + "\r\n";
            Sign += "(2)1일 이체한도:" + txtNewOneDayRemitLimit.Text + "(원)" + "\r\n";
            Sign += "(3)1회 이체한도:" + txtNewOneTimeRemitLimit.Text + "(원)" + "\r\n";

            // The signed text includes the new limits exactly as formatted in the fields, commas
            // included.
            Sign = Util.getSign("이체한도 변경", Sign);

            // The code "C2142" names the limit-change transaction this signature authorizes. It
            // must match the request sent below.
            string[,] med2 = XmlFormat.get_C9010(clsGlobal.userno, clsGlobal.strJuminNo, "C2142", Sign);
			string strSend2 = XmlGenerator.Generator("전자서명등록", med2, "S_RIBC9010", "전자서명등록");
			PdaHttp.SendToServer("전자서명등록", strSend2);
			if(clsGlobal.bIsErrorCode) 
			{
				MessageBox.Show("전자서명 진행중 오류가 발생했습니다.");
				return;
			}

			// The change request carries the old limits as well as the new ones, all as plain
			// digit strings without commas or 원. Its reply makes Display show the result panel.
			string[,] med = XmlFormat.get_C2142
				(
				txtOldOneDayRemitLimit.Text.Replace(",", "").Replace("원", ""),
				txtOldOneTimeRemitLimit.Text.Replace(",", "").Replace("원", ""),
				txtNewOneDayRemitLimit.Text.Replace(",", ""),
				txtNewOneTimeRemitLimit.Text.Replace(",", "")
				);
			string strSend = XmlGenerator.Generator("이체한도변경실행", med, "S_RIBC2142", "이체한도변경실행");
			PdaHttp.SendToServer("이체한도변경실행", strSend);
		}
		private void txtNewOneDayRemitLimit_GotFocus(object sender, System.EventArgs e)
		{
			clsGlobal.strObjName = "txtNewOneDayRemitLimit";
			// Focusing a keypad field empties it and opens Screen99 blank, so the field and the
			// keypad always start from the same text.
			txtNewOneDayRemitLimit.Text = "";
			init_Screen99();
		}
		private void txtNewOneTimeRemitLimit_GotFocus(object sender, System.EventArgs e)
		{
			clsGlobal.strObjName = "txtNewOneTimeRemitLimit";
			txtNewOneTimeRemitLimit.Text = "";
			init_Screen99();
		}
		/// <summary>
		/// The label on the password screens allows letters, so the transfer password uses the
		/// system keyboard rather than the digit keypad.
		/// </summary>
		private void txtRemitLimitTransSec_GotFocus(object sender, System.EventArgs e)
		{
			EnabledMainMenu();
		}
		/// <summary>
		/// Each card digit field opens the keypad masked and limited to two digits by
		/// init_Screen99.
		/// </summary>
		private void txtSecCode_01_GotFocus(object sender, System.EventArgs e)
		{
			clsGlobal.strObjName = "txtSecCode_01";
			txtSecCode_01.Text = "";
			init_Screen99();
		}
		private void txtOtpCardNo_GotFocus(object sender, System.EventArgs e)
		{
			clsGlobal.strObjName = "txtOtpCardNo";
			txtOtpCardNo.Text = "";
			init_Screen99();
		}
		private void txtSecCode_02_GotFocus(object sender, System.EventArgs e)
		{
			clsGlobal.strObjName = "txtSecCode_02";
			txtSecCode_02.Text = "";
			init_Screen99();
		}

		/// <summary>
		/// After a change, confirming starts the tab over at the first panel and fetches the limits
		/// again, so the old-limit boxes show the values just set.
		/// </summary>
		private void cmdOk_RemitLimit03_Click(object sender, System.EventArgs e)
		{
			AllHide();
			init_ScreenRemitLimit00();
			ScreenRemitLimit00.Visible = true;
			GetRemitLimit();
		}

		private void txtRemitLimitTransSec_LostFocus(object sender, System.EventArgs e)
		{
			UnabledMainMenu();
		}
		#endregion

		/// <summary>
		/// Shows a message and focuses the first empty box, checking the account number before the
		/// alias.
		/// </summary>
		private bool ValidateCheckFrqAcct(string strBankCode)
		{
			if (txtInAcctNo.Text.Length == 0)
			{
				MessageBox.Show("입금계좌번호가 입력되지 않았습니다.");
				txtInAcctNo.Focus();
				return false;
			}
			if (txtInAcctAlias.Text.Length == 0)
			{
				MessageBox.Show("입금계좌 별명이 입력되지 않았습니다.");
				txtInAcctAlias.Focus();
				return false;
			}
			return true;
		}

		private void cmdInAcctReg_Click(object sender, System.EventArgs e)
		{
			// The bank code is looked up from the combo box's display text by getBankCode, the
			// reverse of the getBankName lookup used to fill the grid.
			string stBankCode = clsGlobal.getBankCode(cbInAcctBank.Text);
			string strAccount = txtInAcctNo.Text;
			string strAlias = txtInAcctAlias.Text;

			// strBankCode is passed for the call only. The check looks at the account number and
			// alias alone.
			if (!ValidateCheckFrqAcct(stBankCode)) return;

			// For bank code "88", the account type from CheckAcctType picks the request. Type "3"
			// goes through C2235 with the first withdrawal account. Other types go through C2231.
			// All other banks use C2233.
			if (stBankCode == "88")
			{
				string strAcctType = clsGlobal.CheckAcctType("88", strAccount);
                if (strAcctType.Equals("3"))
                {
                    string strAcctNo = "";
                    if (clsGlobal.aryOutAccnt.Count > 0)
                    {
                        // Hyphens are removed from the stored withdrawal account before sending.
                        // With no withdrawal accounts, an empty string is sent.
                        strAcctNo = clsGlobal.aryOutAccnt[0].ToString().Replace("-", "");
                    }
                    // C2235 carries the user's identifiers and the first withdrawal account along
                    // with the payee account and its alias.
                    string[,] med2 = XmlFormat.get_C2235(clsGlobal.userno, clsGlobal.strJuminNo, strAcctNo, strAccount, strAlias);
                    string strSend2 = XmlGenerator.Generator("입금계좌등록", med2, "S_RIBC2235", "입금계좌등록");
                    PdaHttp.SendToServer("입금계좌등록", strSend2);
                }
                else
                {
                    // C2231 needs only the account number, the bank code and the alias.
                    string[,] med2 = XmlFormat.get_C2231(strAccount, stBankCode, strAlias);
                    string strSend2 = XmlGenerator.Generator("입금계좌등록", med2, "S_RIBC2231", "입금계좌등록");
                    PdaHttp.SendToServer("입금계좌등록", strSend2);
                }
			}
			else
			{
				string strAcctNo = "";
				if (clsGlobal.aryOutAccnt.Count > 0)
				{
					strAcctNo = clsGlobal.aryOutAccnt[0].ToString().Replace("-", "");
				}
                // C2233 carries the same fields as C2235 plus the bank code of the other bank.
                string[,] med2 = XmlFormat.get_C2233(clsGlobal.userno, clsGlobal.strJuminNo, strAcctNo, strAccount, stBankCode, strAlias);
				string strSend2 = XmlGenerator.Generator("입금계좌등록", med2, "S_RIBC2233", "입금계좌등록");
				PdaHttp.SendToServer("입금계좌등록", strSend2);
			}
			// A failed registration offers to save the account anyway through C2237, after the
			// user confirms the number.
			if (clsGlobal.bIsErrorCode)
			{
				string strMsg = "타행사정 또는 계좌특성으로 인해 수취인 조회가 불가한 계좌입니다.\r\n" + 
								"해당 계좌번호가 정확한지 다시 한 번 확인하여 주시기 바랍니다.\r\n\r\n" + 
								"해당 계좌번호가 정확하며, 자주쓰는 입금계좌로 등록하시겠습니까?"; 
				// Yes is the default button. Answering No leaves the account unregistered, and the
				// fields are still cleared below.
				if (MessageBox.Show(strMsg, "[계좌등록 오류] 계좌번호 확인바랍니다.", 
									MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
									MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				{
					string strGateWay = "S_RIBC2237";
					string[,] med2 = XmlFormat.get_C2237(strAccount, stBankCode, strAlias);
					string strSend2 = XmlGenerator.Generator("자주쓰는입금계좌등록", med2, strGateWay, "자주쓰는입금계좌등록");
					// Display has no branch for this gate. The bIsErrorCode this send leaves
					// behind decides whether the list is fetched below.
					PdaHttp.SendToServer("자주쓰는입금계좌등록", strSend2);
				}
			}
			txtInAcctNo.Text = "";
			txtInAcctAlias.Text = "";
			if (cbInAcctBank.Items.Count > 0)
			{
				cbInAcctBank.SelectedIndex = 0;
			}
			// The list is fetched again only when the last request succeeded. The fields are
			// cleared either way.
			if (!clsGlobal.bIsErrorCode) Send_C2210();
		}

		private void cmdInAcctDel_Click(object sender, System.EventArgs e)
		{
			// Row holds the selected row. The row selection mode set in InitializeComponent makes
			// a tap select the whole row.
			if (gridInAcctList.Rows.Count > 0)
			{
				int i = gridInAcctList.Row;
				// Row 0 is the fixed header row, so only data rows can be deleted.
				if (i > 0)
				{
					// Column 0 holds the bank name, which is turned back into a code below for the
					// delete request.
					string strBankName = gridInAcctList[i, 0].ToString();
					// Column 1 holds the account number and column 2 the holder's name, as laid
					// out by the list branch in Display.
					string strAccount = gridInAcctList[i, 1].ToString().Replace("-", "");
					string strAcctName = gridInAcctList[i, 2].ToString();
					DialogResult dr = MessageBox.Show("입금은행 : " + strBankName + "\r\n" +
													  "입금계좌 : " + strAccount + "\r\n" +
													  "예금주 : " + strAcctName + "", "자주쓰는 입금계좌 삭제 확인",
													  MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
													  MessageBoxDefaultButton.Button1);
					// The delete request is sent only on Yes. Its reply makes Display fetch the
					// list again.
					if (dr == DialogResult.Yes)
					{
						string strBankCode = clsGlobal.getBankCode(strBankName);
						Send_C2222(strAccount, strBankCode);
					}
				}
			}
		}

		/// <summary>
		/// The list query pairs a main request with the S_RIBC2210_1 sub-request. Display reads the
		/// resulting records under R_RIBC2210_1.
		/// </summary>
		private void Send_C2210()
		{
			string strGateWay = "S_RIBC2210";
			string strGateWayMod = "S_RIBC2210_1";
			string[,] med = XmlFormat.get_C2210("");
			string[,] medMod = XmlFormat.get_C2210_1();
			string strSend = XmlGenerator.Generator("자주쓰는입금계좌목록조회", med, strGateWayMod, medMod, strGateWay, "자주쓰는입금계좌목록조회");
			PdaHttp.SendToServer("자주쓰는입금계좌목록조회", strSend);
		}
		/// <summary>
		/// Deletes one payee by account number and bank code. The account number must already have
		/// its hyphens removed, as cmdInAcctDel_Click does.
		/// </summary>
		private void Send_C2222(string strAccnt, string strBankCode)
		{
			string strGateWay = "S_RIBC2222";
			string strGateWayMod = "S_RIBC2222_1";
			// The delete request reuses the list-query header with "1" in place of the empty value
			// the plain list query sends.
			string[,] med = XmlFormat.get_C2210("1");
			string[,] medMod = XmlFormat.get_C2222_1(strAccnt, strBankCode);
			string strSend = XmlGenerator.Generator("입금계좌삭제", med, strGateWayMod, medMod, strGateWay, "입금계좌삭제");
			PdaHttp.SendToServer("입금계좌삭제", strSend);
		}
		private void Send_C2239()
		{
			string strGateWay = "S_RIBC2239";
			string strGateWayMod = "S_RIBC2210_1";
			string[,] med = XmlFormat.get_C2210("");
			string[,] medMod = XmlFormat.get_C2210_1();
			string strSend = XmlGenerator.Generator("입금계좌목록갱신", med, strGateWayMod, medMod, strGateWay, "입금계좌목록갱신");
			PdaHttp.SendToServer("입금계좌목록갱신", strSend);
		}

		private void gridInAcctList_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Account numbers are typed on the keypad, limited to 16 digits by init_Screen99.
		/// </summary>
		private void txtInAcctNo_GotFocus(object sender, System.EventArgs e)
		{
			clsGlobal.strObjName = "txtInAcctNo";
			txtInAcctNo.Text = "";
			init_Screen99();
		}
		/// <summary>
		/// The alias can hold any text, so it uses the system keyboard instead of the keypad.
		/// </summary>
		private void txtInAcctAlias_GotFocus(object sender, System.EventArgs e)
		{
			EnabledMainMenu();
		}
		private void txtInAcctAlias_LostFocus(object sender, System.EventArgs e)
		{
			UnabledMainMenu();
		}

		/// <summary>
		/// Cancelling the verification drops the typed password and card digits by going back to
		/// the first panel. The new limit boxes are cleared too, and the limits are queried again.
		/// </summary>
		private void cmdCancel02_Click(object sender, System.EventArgs e)
		{
			AllHide();
			init_ScreenRemitLimit00();
			ScreenRemitLimit00.Visible = true;
			GetRemitLimit();
		}

		#region 이체비밀번호 등록/변경
		/// <summary>
		/// Needs the customer fields saved by step one. If the step-one reply has not arrived, the
		/// htTransPwInfo indexer returns null and ToString throws.
		/// </summary>
		private void btChangePWOK_Click(object sender, System.EventArgs e)
		{
			// The change-panel boxes are validated here, because the change panel is shown only
			// when m_bIsRegistTransPass is true.
			if (!ValidatePassWord()) return;

			string strCustNo = htTransPwInfo["고객번호"].ToString();
			string strRealNo = htTransPwInfo["실명번호"].ToString();
			string strHomeArea = htTransPwInfo["자택전화지역번호"].ToString();
			string strHomeExch = htTransPwInfo["자택전화국번호"].ToString();
			string strHomeSerial = htTransPwInfo["자택전화통신일련번호"].ToString();
			string strOfficeArea = htTransPwInfo["직장전화지역번호"].ToString();
			string strOfficeExch = htTransPwInfo["직장전화국번호"].ToString();
			string strOfficeSerial = htTransPwInfo["직장전화통신일련번호"].ToString();
			string strMobileArea = htTransPwInfo["휴대폰지역번호"].ToString();
			string strMobileExch = htTransPwInfo["휴대폰국번호"].ToString();
			string strMobileSerial = htTransPwInfo["휴대폰통신일련번호"].ToString();

			// As in cmdOk02_Click, getSign takes a title and then the body. The body here is a
			// fixed sentence with no customer data.
			string Sign = "이체비밀번호 변경";
			Sign = Util.getSign(Sign, "이체 비밀번호 변경을 신청합니다.");

			// The signature must be registered before the change request, using code "C2132". A
			// failed signature ends the flow before the password is sent.
			string[,] med2 = XmlFormat.get_C9010(clsGlobal.userno, clsGlobal.strJuminNo, "C2132", Sign);
			string strSend2 = XmlGenerator.Generator("전자서명등록", med2, "S_RIBC9010", "전자서명등록");
			PdaHttp.SendToServer("전자서명등록", strSend2);
			if (clsGlobal.bIsErrorCode)
			{
				MessageBox.Show("전자서명 진행중 오류가 발생했습니다.");
				return;
			}

			string strGateWay = "S_RIBC2132";
			string strPrePW = txtChangePreTransPW.Text;
			string strNewPW = txtChangeNewTransPW.Text;
			// The current and new passwords go with the stored customer and phone fields. The
			// confirmation entry is checked locally but is not sent.
			string[,] med = XmlFormat.get_C2132(strCustNo, strRealNo, strPrePW, strNewPW,
				strHomeArea, strHomeExch, strHomeSerial,
				strOfficeArea, strOfficeExch, strOfficeSerial,
				strMobileArea, strMobileExch, strMobileSerial);
			string strSend = XmlGenerator.Generator("이체비밀번호변경2단계", med, strGateWay, "이체비밀번호변경2단계");
			// A successful reply makes Display show ScreenTransPWOK.
			PdaHttp.SendToServer("이체비밀번호변경2단계", strSend);
		}

		/// <summary>
		/// No is the default button. Yes empties the three boxes and requests step one again, and
		/// Display's change branch clears htTransPwInfo before refilling it.
		/// </summary>
		private void btChangePWCancel_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("이체비밀번호 변경을 취소하시겠습니까?", "이체비밀번호 변경 취소",
								MessageBoxButtons.YesNo, MessageBoxIcon.Question,
								MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				AllHide();
				Init_ScreenChangePW();
				ScreenChange00.Visible = true;
				Send_C2131();
			}
		}

		/// <summary>
		/// Follows the same order as btChangePWOK_Click: validate, read the step-one fields,
		/// register the signature under code C2122, then send step two.
		/// </summary>
		private void btRegOk_Click(object sender, System.EventArgs e)
		{
			if (!ValidatePassWord()) return;

			string strCustNo = htTransPwInfo["고객번호"].ToString();
			string strRealNo = htTransPwInfo["실명번호"].ToString();
			string strHomeArea = htTransPwInfo["자택전화지역번호"].ToString();
			string strHomeExch = htTransPwInfo["자택전화국번호"].ToString();
			string strHomeSerial = htTransPwInfo["자택전화통신일련번호"].ToString();
			string strOfficeArea = htTransPwInfo["직장전화지역번호"].ToString();
			string strOfficeExch = htTransPwInfo["직장전화국번호"].ToString();
			string strOfficeSerial = htTransPwInfo["직장전화통신일련번호"].ToString();
			string strMobileArea = htTransPwInfo["휴대폰지역번호"].ToString();
			string strMobileExch = htTransPwInfo["휴대폰국번호"].ToString();
			string strMobileSerial = htTransPwInfo["휴대폰통신일련번호"].ToString();

			string strGateWay = "S_RIBC2122";
			string strTransPW = txtRegTransPw.Text;
			string strTransPWCommit = txtRegTransPWComit.Text;
			// Typed on the keypad, with its length already checked against bUsingJuminNo by
			// ValidatePassWord.
			string strUserNo = txtRegUserNo.Text;

			string Sign = "이체비밀번호 등록";
			Sign = Util.getSign(Sign, "이체 비밀번호 등록을 신청합니다.");

			string[,] med2 = XmlFormat.get_C9010(clsGlobal.userno, clsGlobal.strJuminNo, "C2122", Sign);
			string strSend2 = XmlGenerator.Generator("전자서명등록", med2, "S_RIBC9010", "전자서명등록");
			PdaHttp.SendToServer("전자서명등록", strSend2);
			if (clsGlobal.bIsErrorCode)
			{
				MessageBox.Show("전자서명 진행중 오류가 발생했습니다.");
				return;
			}

			// Both typed passwords are sent even though ValidatePassWord has already checked they
			// match.
			string[,] med = XmlFormat.get_C2122(strCustNo, strRealNo, strTransPW, strTransPWCommit, strUserNo,
				strHomeArea, strHomeExch, strHomeSerial,
				strOfficeArea, strOfficeExch, strOfficeSerial,
				strMobileArea, strMobileExch, strMobileSerial);
			string strSend = XmlGenerator.Generator("이체비밀번호등록2단계", med, strGateWay, "이체비밀번호등록2단계");
			PdaHttp.SendToServer("이체비밀번호등록2단계", strSend);
		}

		private void btRegCancel_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("이체비밀번호 등록을 취소하시겠습니까?", "이체비밀번호 등록 취소",
								MessageBoxButtons.YesNo, MessageBoxIcon.Question,
								MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				// Cancelling opens a new instance of this form and disposes this one. The new Load
				// then starts from the unregistered state again.
				frmInfoManage frm = new frmInfoManage();
				frm.Show();
				this.Dispose();
			}
		}

		/// <summary>
		/// Confirm button of the success panel, which the registration and change flows share.
		/// </summary>
		private void btChangeNote_Click(object sender, System.EventArgs e)
		{
			AllHide();
			// Only a registration completed on this form leaves for the account screen. A
			// completed change returns to the change screen.
			if (m_bRegistPassOk)
			{
				// Shows LanveRio.frmAccount through frmProvider, and this form is disposed right
				// afterwards.
				BrimeVik.frmProvider provider = new BrimeVik.frmProvider();
				provider.showForm("LanveRio", "LanveRio.frmAccount");
				this.Dispose();
				return;
			}
			// The boxes on both panels are emptied, and change step one is requested, because a
			// password now exists.
			Init_ScreenChangePW();
			Init_ScreenRegistPW();
			ScreenChange00.Visible = true;
			Send_C2131();
		}

		private void Init_ScreenRegistPW()
		{
			txtRegTransPw.Text = "";
			txtRegTransPWComit.Text = "";
			txtRegUserNo.Text = "";
		}

		private void Init_ScreenChangePW()
		{
			txtChangeNewTransPW.Text = "";
			txtChangeNewTransPWCommit.Text = "";
			txtChangePreTransPW.Text = "";
		}

		private void Init_ScreenTransPwOk()
		{
		}

		/// <summary>
		/// m_bIsRegistTransPass decides which panel's fields are checked. It is set from the
		/// session flag when the password tab opens and when registration step two succeeds.
		/// </summary>
		private bool ValidatePassWord()
		{
			if (m_bIsRegistTransPass)
			{
				// Change checks run in this order: new password, confirmation, then current
				// password, each 6 to 8 characters long. For example, a 5-character entry fails at
				// the first box and focuses it.
				if (txtChangeNewTransPW.Text.Length < 6 || txtChangeNewTransPW.Text.Length > 8)
				{
					MessageBox.Show("이체비밀번호를 확인하세요");
					txtChangeNewTransPW.Focus();
					return false;
				}
				if (txtChangeNewTransPWCommit.Text.Length < 6 || txtChangeNewTransPWCommit.Text.Length > 8)
				{
					MessageBox.Show("이체비밀번호를 확인하세요");
					txtChangeNewTransPWCommit.Focus();
					return false;
				}
				if (txtChangePreTransPW.Text.Length < 6 || txtChangePreTransPW.Text.Length > 8)
				{
					MessageBox.Show("이체비밀번호를 확인하세요");
					txtChangePreTransPW.Focus();
					return false;
				}
				// The match check runs after the length checks, so a mismatch only clears the
				// confirmation field.
				if (!txtChangeNewTransPW.Text.Equals(txtChangeNewTransPWCommit.Text))
				{
					MessageBox.Show("새로입력한 이체비밀번호가 동일하지 않습니다.");
					txtChangeNewTransPWCommit.Text = "";
					txtChangeNewTransPWCommit.Focus();
					return false;
				}
			}
			else
			{
				// Registration checks run in this order: password, confirmation, user number
				// length, then the match.
				if (txtRegTransPw.Text.Length < 6 || txtRegTransPw.Text.Length > 8)
				{
					MessageBox.Show("이체비밀번호를 확인하세요");
					txtRegTransPw.Focus();
					return false;
				}
				if (txtRegTransPWComit.Text.Length < 6 || txtRegTransPWComit.Text.Length > 8)
				{
					MessageBox.Show("이체비밀번호를 확인하세요");
					txtRegTransPWComit.Focus();
					return false;
				}
				if (bUsingJuminNo)
				{
					// The required length follows bUsingJuminNo: 7 digits for the ID suffix,
					// otherwise 8 for the subscriber number.
					if (txtRegUserNo.Text.Length != 7)
					{
						MessageBox.Show("올바른 사용자번호가 아닙니다.");
						txtRegUserNo.Focus();
						return false;
					}
				}
				else if (txtRegUserNo.Text.Length != 8)
				{
					MessageBox.Show("올바른 사용자번호가 아닙니다.");
					txtRegUserNo.Focus();
					return false;
				}
				if (!txtRegTransPw.Text.Equals(txtRegTransPWComit.Text))
				{
					MessageBox.Show("새로입력한 이체비밀번호가 동일하지 않습니다.");
					txtRegTransPWComit.Text = "";
					txtRegTransPWComit.Focus();
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Registration step one asks for the customer data by user number. Display stores the
		/// reply in htTransPwInfo.
		/// </summary>
		private void Send_C2121()
		{
			string strGateWay = "S_RIBC2121";
			string[,] med = XmlFormat.get_C2121(clsGlobal.userno);
			string strSend = XmlGenerator.Generator("이체비밀번호등록1단계", med, strGateWay, "이체비밀번호등록1단계");
			PdaHttp.SendToServer("이체비밀번호등록1단계", strSend);
		}

		/// <summary>
		/// Change step one is sent from the tab handler, from the change cancel button and from the
		/// success panel's confirm button.
		/// </summary>
		private void Send_C2131()
		{
			string strGateWay = "S_RIBC2131";
			string[,] med = XmlFormat.get_C2131(clsGlobal.userno);
			string strSend = XmlGenerator.Generator("이체비밀번호변경1단계", med, strGateWay, "이체비밀번호변경1단계");
			PdaHttp.SendToServer("이체비밀번호변경1단계", strSend);
		}

		/// <summary>
		/// The password boxes on both panels use the system keyboard, because they accept letters
		/// as well as digits.
		/// </summary>
		private void txtRegTransPw_LostFocus(object sender, System.EventArgs e)
		{
			UnabledMainMenu();
		}
		private void txtRegTransPw_GotFocus(object sender, System.EventArgs e)
		{
			EnabledMainMenu();
		}
		private void txtRegTransPWComit_GotFocus(object sender, System.EventArgs e)
		{
			EnabledMainMenu();
		}
		private void txtRegTransPWComit_LostFocus(object sender, System.EventArgs e)
		{
			UnabledMainMenu();
		}
		/// <summary>
		/// The user number is digits only, so it goes through the keypad, with its length set from
		/// bUsingJuminNo.
		/// </summary>
		private void txtRegUserNo_GotFocus(object sender, System.EventArgs e)
		{
			clsGlobal.strObjName = "txtRegUserNo";
			txtRegUserNo.Text = "";
			init_Screen99();
		}
		private void txtChangePreTransPW_LostFocus(object sender, System.EventArgs e)
		{
			UnabledMainMenu();
		}
		private void txtChangeNewTransPW_GotFocus(object sender, System.EventArgs e)
		{
			EnabledMainMenu();
		}
		private void txtChangeNewTransPW_LostFocus(object sender, System.EventArgs e)
		{
			UnabledMainMenu();
		}
		private void txtChangeNewTransPWCommit_GotFocus(object sender, System.EventArgs e)
		{
			EnabledMainMenu();
		}
		private void txtChangeNewTransPWCommit_LostFocus(object sender, System.EventArgs e)
		{
			UnabledMainMenu();
		}
		private void txtChangePreTransPW_GotFocus(object sender, System.EventArgs e)
		{
			EnabledMainMenu();
		}
		#endregion

		/// <summary>
		/// Closing the form asks to log off. Answering No cancels the close. Answering Yes clears
		/// the session error and login flags before disposing.
		/// </summary>
		private void frmInfoManage_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (MessageBox.Show("로그오프 하시겠습니까?", "로그오프",
								MessageBoxButtons.YesNo, MessageBoxIcon.Question,
								MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				clsGlobal.bIsErrorCode = false;
				clsGlobal.bIsLogined = false;
				this.Dispose();
				return;
			}
			// Setting Cancel keeps the form open and the session flags unchanged when No is
			// chosen.
			e.Cancel = true;
		}
    }
}
