/*
 * Declares part of the frmLoan form, which derives from BrimeVik.frmMain and implements
 * BrimeVik.IfrmMain. It holds fields for the form's controls: tab pages with C1FlexGrid grids,
 * account and term combo boxes, panels of security-code and password text boxes, and a set of
 * digit buttons with an input box. The only logic here is the constructor, which picks a font size
 * from the OS version and then calls InitializeComponent. Field initializers run before the
 * constructor body, so the lists, strings and numbers below already hold their starting values
 * when InitializeComponent is called.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using BrimeVik;
using C1.Win.C1FlexGrid;

namespace BrateNix
{
	/// <summary>
	/// frmLoan에 대한 요약 설명입니다.
	/// </summary>
	public partial class frmLoan : BrimeVik.frmMain, BrimeVik.IfrmMain
	{
		/// <summary>
		/// Untyped list created empty with the form, so reading it never meets null; items come
		/// back as object and must be cast.
		/// </summary>
		ArrayList arylstExeno = new ArrayList();

		/// <summary>
		/// These date pickers come from the BrimeVik library. With no access modifier they are
		/// private, and no value is given to them here.
		/// </summary>
		BrimeVik.DateTimePickerControl.DateTimePicker sDate;
		BrimeVik.DateTimePickerControl.DateTimePicker eDate;
		BrimeVik.DateTimePickerControl.DateTimePicker interestDate;
		private System.Windows.Forms.TabControl tabLoan;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Panel panel2;
		private C1.Win.C1FlexGrid.C1FlexGrid grdLoanDetail;
		private System.Windows.Forms.Button cmdSearch_00;
		private System.Windows.Forms.ListView listView4;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.ListView listView16;
		private C1.Win.C1FlexGrid.C1FlexGrid grdExecno;
		private System.Windows.Forms.Button cmdOk_11;
		private System.Windows.Forms.Panel Screen08;
		private System.Windows.Forms.Button cmdSecCancel;
		private System.Windows.Forms.Button cmdSecOk;
		private System.Windows.Forms.TextBox txtSecCode;
		private System.Windows.Forms.TextBox txtSerialNo;
		private System.Windows.Forms.Button btnSecTitle;
		private System.Windows.Forms.Button cmdSecCode;
		private System.Windows.Forms.Button btnSerialNo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cboLoanAcnt_00;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.ComboBox cboAccount_01;
		private System.Windows.Forms.ComboBox cboTerm;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button cmdDealSearch;
		private System.Windows.Forms.Label label5;
		private C1.Win.C1FlexGrid.C1FlexGrid grdDeal;
		private System.Windows.Forms.ListView listView5;
		/// <summary>
		/// Starts as an empty string rather than null, so string methods called on it before any
		/// assignment do not throw.
		/// </summary>
		private string m_strLoanServiceCode = "";
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Panel ScreenInterest00;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.Label label2;
		private C1.Win.C1FlexGrid.C1FlexGrid gridLoanInterest;
		private System.Windows.Forms.ComboBox cbInterestAccnt00;
		private System.Windows.Forms.Button cmdInterest00;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button btnSecTitle01;
		private System.Windows.Forms.TextBox txtSecCode_01;
		private System.Windows.Forms.TextBox txtSecChal2;
		private System.Windows.Forms.TextBox txtSecChal1;
		private System.Windows.Forms.Button cmdSecCode_02;
		private System.Windows.Forms.TextBox labelSecCode1;
		private System.Windows.Forms.TextBox labelSecCode2;
		private System.Windows.Forms.TextBox txtSecCode_02;
		private System.Windows.Forms.Panel ScreenInterest01;
		private System.Windows.Forms.Button cmdLoanInterestCancel;
		private System.Windows.Forms.Button cmdLoanInterestOk;
		private System.Windows.Forms.TextBox txtElecSec;
		private System.Windows.Forms.TextBox txtOtpCardNo;
		/// <summary>
		/// InputPanel is the Windows CE soft keyboard panel, which ties this form to the .NET
		/// Compact Framework on a mobile device.
		/// </summary>
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		private System.Windows.Forms.MainMenu mainMenu1;
		/// <summary>
		/// Default font size in points; the constructor lowers it to 8.0 when the OS version string
		/// starts with 3.
		/// </summary>
		private float FONTSIZE = 9.0F;
		private System.Windows.Forms.ComboBox cbOutAccnt;
		private System.Windows.Forms.TextBox txtOutAccntPW;
		private System.Windows.Forms.Label labelInterestDate;
		private System.Windows.Forms.Panel ScreenInterest02;
		private System.Windows.Forms.TextBox txtLoanInterestAccnt00;
		private System.Windows.Forms.TextBox txtLoanInterestDate00;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Button cmdLoanInterestOO;
		private System.Windows.Forms.TextBox txtLoanInterestTotalMoney00;
		private System.Windows.Forms.TextBox txtLoanInterestDelayMoney00;
		private System.Windows.Forms.TextBox txtLoanInterestNomalMoney00;
		private System.Windows.Forms.TextBox txtLoanInterestTotalLoan;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.TextBox txtLoanInterestOutAccnt00;
		private System.Windows.Forms.TextBox txtLoanInterestName00;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.ListView listView3;
		private System.Windows.Forms.Panel ScreenInterest03;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ListView listView2;
		private System.Windows.Forms.TextBox txtLoanInterestTotalMoney01;
		private System.Windows.Forms.Button cmdLoanInterestOk01;
		private System.Windows.Forms.TextBox txtLoanInterestOutAcctNo01;
		private System.Windows.Forms.TextBox txtLoanInterestAcctNo01;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ListView listView6;
		private System.Windows.Forms.Panel Screen99;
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

		/// <summary>
		/// Holds 0, the index of the first page in a TabControl, until it is assigned.
		/// </summary>
		private int m_nPrevTabIndex = 0;
		/// <summary>
		/// Created empty so controls can be added without a null check; as an ArrayList it accepts
		/// any object, not only grids.
		/// </summary>
		private System.Collections.ArrayList aryGridControls = new System.Collections.ArrayList();
		private System.Windows.Forms.ListView listView10;
		private System.Windows.Forms.Button txtNoteOtp;
		private System.Windows.Forms.TextBox txtWarnning;
		private System.Windows.Forms.Button cmdSecCode_01;

		public frmLoan()
		{
			// Version.ToString() gives text such as "3.0.2" or "5.2.1", and only its first
			// character is compared. "3.0.2" therefore sets 8.0F, while "5.2.1" keeps 9.0F. A
			// major version such as 30 would also match, because only one character is read.
			if(System.Environment.OSVersion.Version.ToString().Substring(0,1).Equals("3"))
			{
				FONTSIZE=8.0F;
			}

			// FONTSIZE is already final when InitializeComponent runs, so any use of it while the
			// controls are created sees the adjusted size.
			InitializeComponent();
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Declared inside the designer region next to the generated code; it is a private Button
		/// that stays null until assigned.
		/// </summary>
		private System.Windows.Forms.Button cmdInterestCancel00;

		#endregion
	}
}
