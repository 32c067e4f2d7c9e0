/*
 * A form class deriving from BrimeVik.frmMain and implementing BrimeVik.IfrmMain, declaring a
 * large set of Windows Forms, BrimeVik date picker and C1FlexGrid controls grouped under tab pages
 * and panels. Its constructor first picks a base font size from the running OS version, then calls
 * InitializeComponent, turning any failure there into a new exception carrying the original text.
 * Several private string and integer fields hold form-level state, starting as empty strings or
 * zero. Dispose releases the components container before handing off to the base form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using BrimeVik;
using Microsoft.WindowsCE.Forms;

using C1.Win.C1FlexGrid;

namespace LanveRio
{
	public partial class frmAccount : BrimeVik.frmMain, BrimeVik.IfrmMain
    {
        /// <summary>
        /// Four date pickers of the BrimeVik type rather than the standard Windows Forms one, so
        /// their behaviour and properties come from that library.
        /// </summary>
        private BrimeVik.DateTimePickerControl.DateTimePicker sDate;
		private BrimeVik.DateTimePickerControl.DateTimePicker eDate;
		private BrimeVik.DateTimePickerControl.DateTimePicker sResultDate;
        private BrimeVik.DateTimePickerControl.DateTimePicker eResultDate;
        /// <summary>
        /// The buttons from cmdDelete to cmdOne, named after the digits zero to nine plus delete
        /// and clear, are declared next to txtInput and a title label.
        /// </summary>
        private System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.Button cmdOk;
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
		private System.Windows.Forms.ListView listView10;
		private System.Windows.Forms.Panel Screen99;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.Panel panel3;
		/// <summary>
		/// C1FlexGrid grids are used here instead of DataGridView; grdSelAcnt and grdDeal come
		/// first, and four more are declared further down with the short type name through the
		/// using directive.
		/// </summary>
		private C1.Win.C1FlexGrid.C1FlexGrid grdSelAcnt;
		private System.Windows.Forms.TextBox txtInfo;
		private System.Windows.Forms.ComboBox cboAccount_00;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button cmdAcntSearch;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ComboBox cboAccount_01;
		private System.Windows.Forms.ComboBox cboInOut;
		private System.Windows.Forms.ComboBox cboTerm;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button cmdDealSearch;
		private System.Windows.Forms.Label label5;
		private C1.Win.C1FlexGrid.C1FlexGrid grdDeal;
		private System.Windows.Forms.ListView listView5;
		private System.Windows.Forms.TabPage tabPage2;
		/// <summary>
		/// The ScreenEvent panels and their text boxes come in numbered sets (01, 02 and
		/// unnumbered) with matching field names, so a change to one set usually needs the same
		/// change in the others.
		/// </summary>
		private System.Windows.Forms.Panel ScreenEventMain;
        private System.Windows.Forms.Panel ScreenEventTrans01;
        private System.Windows.Forms.TextBox txtEventInAcctNote01;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Button btEventTransCancel01;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtEventOutAcctNote01;
        private System.Windows.Forms.TextBox txtEventCode01;
        private System.Windows.Forms.TextBox txtEventMoney01;
        private System.Windows.Forms.TextBox txtEventInAcctName01;
        private System.Windows.Forms.TextBox txtEventInAcct01;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Button btEventTransRemit01;
        private System.Windows.Forms.TextBox txtEventOutAcctName01;
        private System.Windows.Forms.TextBox txtEventOutAcct01;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ListView listView11;
        private System.Windows.Forms.Panel ScreenEventTrans02;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Button btEventTransOK;
        private System.Windows.Forms.TextBox txtEventInAcctNote02;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtEventOutAcctNote02;
        private System.Windows.Forms.TextBox txtEventCode02;
        private System.Windows.Forms.TextBox txtEventTransMoney02;
        private System.Windows.Forms.TextBox txtEventInAcctName02;
        private System.Windows.Forms.TextBox txtEventInAcct02;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox txtEventOutAcctName02;
        private System.Windows.Forms.TextBox txtEventOutAcct02;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.ListView listView12;
        private System.Windows.Forms.TextBox txtEventOutAcctNote;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Button btEventDetail;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button btEventRemit;
        private System.Windows.Forms.TextBox txtEventMoney;
        private System.Windows.Forms.TextBox txtEventOutAcctPW;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtEventInAcctNote;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtEventInAcct;
        private System.Windows.Forms.ComboBox cbEventOutAccount;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ListView listView8;
        private System.Windows.Forms.ListView listView9;
        private System.Windows.Forms.Button btEventSecTitle;
        private System.Windows.Forms.Button btEventSecCardCancel;
        private System.Windows.Forms.TextBox txtEventSecNote;
        private System.Windows.Forms.Button btEventSecCardOk;
        private System.Windows.Forms.TextBox txtEventSecCode01;
        private System.Windows.Forms.TextBox txtEventSecChal01;
        /// <summary>
        /// txtEventSecFront and txtEventSecRear are Buttons despite their prefix; go by the
        /// declared type, not the name, when wiring events or reading values.
        /// </summary>
        private System.Windows.Forms.Button txtEventSecFront;
        private System.Windows.Forms.Button txtEventSecRear;
        private System.Windows.Forms.TextBox txtEventSecName01;
        private System.Windows.Forms.TextBox txtEventSecName02;
        private System.Windows.Forms.TextBox txtEventOtpNo;
        private System.Windows.Forms.TextBox txtEventSecCode02;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Panel Screen00;
		private System.Windows.Forms.Button cmdRemit;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button cmdSchInAcnt;
		private System.Windows.Forms.TextBox txtMoney_00;
		private System.Windows.Forms.TextBox txtAcntPwd_02;
		private System.Windows.Forms.Label label10;
		/// <summary>
		/// label9 is the only public control in the list; all others are private, so code outside
		/// this form may reference label9 directly, and renaming or removing it can break such
		/// callers.
		/// </summary>
		public System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtYouMemo_00;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.TextBox txtMyMemo_00;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label lblMoney_00;
		private System.Windows.Forms.TextBox txtInAcnt_00;
		private System.Windows.Forms.ComboBox cboInBank_00;
		private System.Windows.Forms.ComboBox cboOutAcnt_00;
		private System.Windows.Forms.Label lblInAcnt_00;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label lblAcntPwd_02;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ListView listView2;
		private System.Windows.Forms.Panel Screen01;
		private System.Windows.Forms.TextBox txtInMemo;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox txtOutMemo;
		private System.Windows.Forms.TextBox txtFee;
		private System.Windows.Forms.TextBox txtMoney;
		private System.Windows.Forms.TextBox txtInAcctName;
		private System.Windows.Forms.TextBox txtInAcctNo;
		private System.Windows.Forms.TextBox txtBank;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Button cmdOk01;
		private System.Windows.Forms.TextBox txtAcctName;
		private System.Windows.Forms.TextBox txtAcctno;
		private System.Windows.Forms.Label lblTransfer_01;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ListView listView6;
		private System.Windows.Forms.Panel Screen02;
		private System.Windows.Forms.Button btnSecTitle;
		private System.Windows.Forms.Button cmdCancel02;
		private System.Windows.Forms.TextBox txtWarnning;
		private System.Windows.Forms.Button cmdOk02;
		private System.Windows.Forms.TextBox txtSecCode_01;
		private System.Windows.Forms.TextBox txtSecChal2;
		private System.Windows.Forms.TextBox txtSecChal1;
		private System.Windows.Forms.Button btnSerialNo_02;
		private System.Windows.Forms.Button cmdSecCode_02;
		/// <summary>
		/// labelSecCode1 and labelSecCode2 are TextBoxes, not Labels, so they carry Text editing
		/// behaviour unless set read-only.
		/// </summary>
		private System.Windows.Forms.TextBox labelSecCode1;
		private System.Windows.Forms.TextBox labelSecCode2;
		private System.Windows.Forms.TextBox txtSecCode_02;
		private System.Windows.Forms.Panel ScrAcnt;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ListView listView7;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Panel ScreenEventSecCard;
		private System.Windows.Forms.ComboBox cbEventCode;
		private System.Windows.Forms.Panel Screen03;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.ListView listView3;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox txtAcctno2;
		private System.Windows.Forms.TextBox txtAcctName2;
		private System.Windows.Forms.TextBox txtBank2;
		private System.Windows.Forms.TextBox txtInAcctNo2;
		private System.Windows.Forms.TextBox txtInAcctName2;
		private System.Windows.Forms.TextBox txtMoney2;
		private System.Windows.Forms.TextBox txtFee2;
		private System.Windows.Forms.TextBox txtOutMemo2;
		private System.Windows.Forms.TextBox txtInMemo2;
		private System.Windows.Forms.Button cmdOk03;
		private System.Windows.Forms.Panel ScreenAccntCategory;
		private System.Windows.Forms.Panel ScreenAccntDetail;
		private System.Windows.Forms.ComboBox cbTemp3;
		private System.Windows.Forms.ComboBox cbTemp4;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel ScreenRemitResult;
		private System.Windows.Forms.ComboBox cbTemp2;
		private System.Windows.Forms.ComboBox cbTemp1;
		private System.Windows.Forms.ComboBox cbRemitResultTerm;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.Label label68;
		private System.Windows.Forms.Button btRemitInquiry;
		private System.Windows.Forms.ComboBox cbSDate;
		private System.Windows.Forms.ComboBox cbEDate;
		private System.Windows.Forms.Label label69;
		private System.Windows.Forms.ListView listView13;
        private System.Windows.Forms.ListView listView4;
        /// <summary>
        /// InputPanel comes from Microsoft.WindowsCE.Forms, the Windows CE soft input panel, which
        /// ties this form to that platform.
        /// </summary>
        private InputPanel inputPanel1;
        private TextBox txtEventSecChal02;
        /// <summary>
        /// txtEventOtpNote, like txtRemitNoteOtp below, is declared as a Button.
        /// </summary>
        private Button txtEventOtpNote;
        private Button btFrqActCancel;
        private Button btFrqActSelect;
        private Button btnSecTitle01;
        private TextBox txtRemitElecSec;
        private Label label70;
        private TextBox txtOtpCardNo;
        private Button txtRemitNoteOtp;
        private TextBox txtRemitUserTelNo;
        private TextBox txtRemitCMSCode;
        private Label label11;
        private TextBox txtEventUserTelNo;
        private TextBox txtEventTransPw;
        private Label label71;
        private Button button1;
        /// <summary>
        /// tbTransfer is the only TabControl field; the tabPage fields above are TabPage instances
        /// declared separately.
        /// </summary>
        private TabControl tbTransfer;
        private C1FlexGrid grdAccount;
        private C1FlexGrid gridAccntInfo;
        private C1FlexGrid gridAccntDetail;
        private C1FlexGrid gridRemitResult;
		/// <summary>
		/// Base font size in points, 9 by default and lowered to 8 by the constructor on matching
		/// OS versions; it is set before InitializeComponent runs.
		/// </summary>
		private float FONTSIZE = 9;
		/// <summary>
		/// These result fields start as "" and 0 rather than null, so string checks such as Equals
		/// or Length on them cannot throw before they are first assigned.
		/// </summary>
		private string strRemitResultDate = "";
		private string strRemitResultNo = "";
		private int nRemitResultCount = 0;
		/// <summary>
		/// endFlag and signdata also start as empty strings, not null.
		/// </summary>
		private string endFlag = "";
		private string signdata = "";

		/// <summary>
		/// Starts at zero before any assignment.
		/// </summary>
		private int m_nPrevTabIndex = 0;

		/// <summary>
		/// Initialized to an empty string, so a comparison against "" holds until some error code
		/// is stored.
		/// </summary>
		private string strRemitErrorCode = "";

		/// <summary>
		/// Container for designer-created components; it stays null unless something assigns it,
		/// which is why Dispose checks it before use.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region 생성자
		/// <summary>
		/// Order matters here: the font size must be settled before InitializeComponent builds the
		/// controls.
		/// </summary>
		public frmAccount()
		{
			// Only the first character of the full version string is compared. For example "3.0.1"
			// gives "3" and sets 8, while "5.2.1" gives "5" and keeps 9. A version with a
			// two-digit major number starting with 3, such as "30.0", would also match.
			if(System.Environment.OSVersion.Version.ToString().Substring(0, 1).Equals("3")) 
			{
				// One point smaller than the default 9.
				FONTSIZE = 8;
			}

			// Any exception thrown while building the controls is caught so the message can be
			// extended before it leaves the constructor.
			try
			{
				InitializeComponent();
			}
			catch (Exception e)
			{
				// The new exception's message is the original's full ToString (type, message and
				// stack trace) followed by a Korean note asking to check the date format. The
				// original is not passed as InnerException, so callers see a plain Exception and
				// must read the message text to learn the cause.
				throw new Exception(e.ToString() + "날짜포맷확인요망");
			}
		}
		#endregion
        #region IfrmMain 멤버

        /// <summary>
        /// Its body is empty, so calling Destroy through IfrmMain has no effect on this form;
        /// cleanup happens only through Dispose.
        /// </summary>
        public void Destroy()
        {
        }


        #endregion

        /// <summary>
        /// 사용되는 리소스에 모두 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Managed resources are released only on an explicit Dispose call (disposing true),
			// not when the finalizer path passes false.
			if( disposing ) {
				// Guards against the null default of components, since calling Dispose on null
				// would throw.
				if(components != null){
              components.Dispose();
          }
			}
			// The base form is disposed last, after this form's own container, and runs whether
			// disposing is true or false.
			base.Dispose(disposing);

		}
	}




}
