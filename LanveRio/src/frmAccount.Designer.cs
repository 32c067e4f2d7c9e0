using System;
using System.Drawing;
using BrimeVik;


namespace LanveRio
{
	public partial class frmAccount : frmMain, IfrmMain
	{
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAccount));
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
            this.tbTransfer = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.cboAccount_00 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdAcntSearch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.listView4 = new System.Windows.Forms.ListView();
            this.ScreenAccntCategory = new System.Windows.Forms.Panel();
            this.grdAccount = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.ScreenAccntDetail = new System.Windows.Forms.Panel();
            this.gridAccntInfo = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.gridAccntDetail = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.sDate = new BrimeVik.DateTimePickerControl.DateTimePicker();
            this.eDate = new BrimeVik.DateTimePickerControl.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.cbEDate = new System.Windows.Forms.ComboBox();
            this.cbSDate = new System.Windows.Forms.ComboBox();
            this.cboAccount_01 = new System.Windows.Forms.ComboBox();
            this.cboInOut = new System.Windows.Forms.ComboBox();
            this.cboTerm = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmdDealSearch = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.grdDeal = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.listView5 = new System.Windows.Forms.ListView();
            this.cbTemp4 = new System.Windows.Forms.ComboBox();
            this.cbTemp3 = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.Screen00 = new System.Windows.Forms.Panel();
            this.txtMyMemo_00 = new System.Windows.Forms.TextBox();
            this.txtRemitCMSCode = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmdRemit = new System.Windows.Forms.Button();
            this.txtRemitUserTelNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmdSchInAcnt = new System.Windows.Forms.Button();
            this.txtMoney_00 = new System.Windows.Forms.TextBox();
            this.txtAcntPwd_02 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtYouMemo_00 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblMoney_00 = new System.Windows.Forms.Label();
            this.txtInAcnt_00 = new System.Windows.Forms.TextBox();
            this.cboInBank_00 = new System.Windows.Forms.ComboBox();
            this.cboOutAcnt_00 = new System.Windows.Forms.ComboBox();
            this.lblInAcnt_00 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblAcntPwd_02 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.listView2 = new System.Windows.Forms.ListView();
            this.Screen01 = new System.Windows.Forms.Panel();
            this.txtInMemo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.txtOutMemo = new System.Windows.Forms.TextBox();
            this.txtFee = new System.Windows.Forms.TextBox();
            this.txtMoney = new System.Windows.Forms.TextBox();
            this.txtInAcctName = new System.Windows.Forms.TextBox();
            this.txtInAcctNo = new System.Windows.Forms.TextBox();
            this.txtBank = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cmdOk01 = new System.Windows.Forms.Button();
            this.txtAcctName = new System.Windows.Forms.TextBox();
            this.txtAcctno = new System.Windows.Forms.TextBox();
            this.lblTransfer_01 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.listView6 = new System.Windows.Forms.ListView();
            this.Screen03 = new System.Windows.Forms.Panel();
            this.txtBank2 = new System.Windows.Forms.TextBox();
            this.txtInAcctNo2 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cmdOk03 = new System.Windows.Forms.Button();
            this.txtInMemo2 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtOutMemo2 = new System.Windows.Forms.TextBox();
            this.txtFee2 = new System.Windows.Forms.TextBox();
            this.txtMoney2 = new System.Windows.Forms.TextBox();
            this.txtInAcctName2 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtAcctName2 = new System.Windows.Forms.TextBox();
            this.txtAcctno2 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.listView3 = new System.Windows.Forms.ListView();
            this.Screen02 = new System.Windows.Forms.Panel();
            this.txtRemitNoteOtp = new System.Windows.Forms.Button();
            this.txtOtpCardNo = new System.Windows.Forms.TextBox();
            this.txtRemitElecSec = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.btnSecTitle01 = new System.Windows.Forms.Button();
            this.txtSecCode_01 = new System.Windows.Forms.TextBox();
            this.labelSecCode2 = new System.Windows.Forms.TextBox();
            this.btnSerialNo_02 = new System.Windows.Forms.Button();
            this.btnSecTitle = new System.Windows.Forms.Button();
            this.cmdCancel02 = new System.Windows.Forms.Button();
            this.txtWarnning = new System.Windows.Forms.TextBox();
            this.cmdOk02 = new System.Windows.Forms.Button();
            this.txtSecChal2 = new System.Windows.Forms.TextBox();
            this.txtSecChal1 = new System.Windows.Forms.TextBox();
            this.cmdSecCode_02 = new System.Windows.Forms.Button();
            this.labelSecCode1 = new System.Windows.Forms.TextBox();
            this.txtSecCode_02 = new System.Windows.Forms.TextBox();
            this.ScrAcnt = new System.Windows.Forms.Panel();
            this.btFrqActSelect = new System.Windows.Forms.Button();
            this.btFrqActCancel = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.listView7 = new System.Windows.Forms.ListView();
            this.grdSelAcnt = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.ScreenEventMain = new System.Windows.Forms.Panel();
            this.txtEventMoney = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.txtEventOutAcctNote = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.btEventDetail = new System.Windows.Forms.Button();
            this.cbEventCode = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.btEventRemit = new System.Windows.Forms.Button();
            this.txtEventOutAcctPW = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtEventUserTelNo = new System.Windows.Forms.TextBox();
            this.txtEventInAcctNote = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.txtEventInAcct = new System.Windows.Forms.TextBox();
            this.cbEventOutAccount = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.listView8 = new System.Windows.Forms.ListView();
            this.listView9 = new System.Windows.Forms.ListView();
            this.ScreenEventTrans01 = new System.Windows.Forms.Panel();
            this.txtEventInAcctNote01 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.btEventTransCancel01 = new System.Windows.Forms.Button();
            this.txtEventOutAcctNote01 = new System.Windows.Forms.TextBox();
            this.txtEventCode01 = new System.Windows.Forms.TextBox();
            this.txtEventMoney01 = new System.Windows.Forms.TextBox();
            this.txtEventInAcctName01 = new System.Windows.Forms.TextBox();
            this.txtEventInAcct01 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.btEventTransRemit01 = new System.Windows.Forms.Button();
            this.txtEventOutAcctName01 = new System.Windows.Forms.TextBox();
            this.txtEventOutAcct01 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.listView11 = new System.Windows.Forms.ListView();
            this.label40 = new System.Windows.Forms.Label();
            this.ScreenEventTrans02 = new System.Windows.Forms.Panel();
            this.label66 = new System.Windows.Forms.Label();
            this.btEventTransOK = new System.Windows.Forms.Button();
            this.txtEventInAcctNote02 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtEventOutAcctNote02 = new System.Windows.Forms.TextBox();
            this.txtEventCode02 = new System.Windows.Forms.TextBox();
            this.txtEventTransMoney02 = new System.Windows.Forms.TextBox();
            this.txtEventInAcctName02 = new System.Windows.Forms.TextBox();
            this.txtEventInAcct02 = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.txtEventOutAcctName02 = new System.Windows.Forms.TextBox();
            this.txtEventOutAcct02 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.listView12 = new System.Windows.Forms.ListView();
            this.ScreenEventSecCard = new System.Windows.Forms.Panel();
            this.btEventSecTitle = new System.Windows.Forms.Button();
            this.btEventSecCardCancel = new System.Windows.Forms.Button();
            this.txtEventSecNote = new System.Windows.Forms.TextBox();
            this.btEventSecCardOk = new System.Windows.Forms.Button();
            this.txtEventSecChal02 = new System.Windows.Forms.TextBox();
            this.txtEventSecChal01 = new System.Windows.Forms.TextBox();
            this.txtEventSecRear = new System.Windows.Forms.Button();
            this.txtEventSecName01 = new System.Windows.Forms.TextBox();
            this.txtEventSecName02 = new System.Windows.Forms.TextBox();
            this.txtEventSecCode02 = new System.Windows.Forms.TextBox();
            this.txtEventSecCode01 = new System.Windows.Forms.TextBox();
            this.txtEventOtpNote = new System.Windows.Forms.Button();
            this.txtEventOtpNo = new System.Windows.Forms.TextBox();
            this.txtEventSecFront = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ScreenRemitResult = new System.Windows.Forms.Panel();
            this.sResultDate = new BrimeVik.DateTimePickerControl.DateTimePicker();
            this.eResultDate = new BrimeVik.DateTimePickerControl.DateTimePicker();
            this.cbTemp2 = new System.Windows.Forms.ComboBox();
            this.cbTemp1 = new System.Windows.Forms.ComboBox();
            this.cbRemitResultTerm = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.btRemitInquiry = new System.Windows.Forms.Button();
            this.listView13 = new System.Windows.Forms.ListView();
            this.gridRemitResult = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.txtEventTransPw = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccntInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccntDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelAcnt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRemitResult)).BeginInit();
            // 
            // Screen99
            // 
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
            this.Screen99.Location = new System.Drawing.Point(250, 118);
            this.Screen99.Size = new System.Drawing.Size(122, 153);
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
            this.lblTitle.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.lblTitle.Location = new System.Drawing.Point(5, 4);
            this.lblTitle.Size = new System.Drawing.Size(113, 13);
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
            // tbTransfer
            // 
            this.tbTransfer.Controls.Add(this.tabPage1);
            this.tbTransfer.Controls.Add(this.tabPage2);
            this.tbTransfer.Controls.Add(this.tabPage3);
            this.tbTransfer.Controls.Add(this.tabPage4);
            this.tbTransfer.Controls.Add(this.tabPage5);
            this.tbTransfer.Font = new System.Drawing.Font("바탕", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbTransfer.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tbTransfer.SelectedIndex = 0;
            this.tbTransfer.Size = new System.Drawing.Size(248, 296);
            this.tbTransfer.SelectedIndexChanged += new System.EventHandler(this.tbTransfer_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(103)), ((System.Byte)(146)));
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Size = new System.Drawing.Size(240, 270);
            this.tabPage1.Text = "상세조회";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.txtInfo);
            this.panel3.Controls.Add(this.cboAccount_00);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.cmdAcntSearch);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.listView4);
            this.panel3.Controls.Add(this.ScreenAccntCategory);
            this.panel3.Controls.Add(this.ScreenAccntDetail);
            this.panel3.Location = new System.Drawing.Point(4, 28);
            this.panel3.Size = new System.Drawing.Size(233, 243);
            // 
            // txtInfo
            // 
            this.txtInfo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtInfo.Location = new System.Drawing.Point(2, 2);
            this.txtInfo.Multiline = true;
            this.txtInfo.Size = new System.Drawing.Size(229, 49);
            this.txtInfo.Text = "";
            this.txtInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cboAccount_00
            // 
            this.cboAccount_00.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.cboAccount_00.Location = new System.Drawing.Point(54, 28);
            this.cboAccount_00.Size = new System.Drawing.Size(129, 21);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(4, 32);
            this.label2.Size = new System.Drawing.Size(54, 14);
            this.label2.Text = "계좌번호";
            // 
            // cmdAcntSearch
            // 
            this.cmdAcntSearch.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.cmdAcntSearch.Location = new System.Drawing.Point(184, 28);
            this.cmdAcntSearch.Size = new System.Drawing.Size(44, 20);
            this.cmdAcntSearch.Text = "조회";
            this.cmdAcntSearch.Click += new System.EventHandler(this.cmdAcntSearch_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Size = new System.Drawing.Size(108, 14);
            this.label1.Text = "[계좌상세조회]";
            // 
            // listView4
            // 
            this.listView4.Location = new System.Drawing.Point(2, 2);
            this.listView4.Size = new System.Drawing.Size(229, 48);
            // 
            // ScreenAccntCategory
            // 
            this.ScreenAccntCategory.BackColor = System.Drawing.Color.White;
            this.ScreenAccntCategory.Controls.Add(this.grdAccount);
            this.ScreenAccntCategory.Location = new System.Drawing.Point(2, 51);
            this.ScreenAccntCategory.Size = new System.Drawing.Size(229, 192);
            // 
            // grdAccount
            // 
            this.grdAccount.AllowEditing = false;
            this.grdAccount.BackColor = System.Drawing.SystemColors.Window;
            this.grdAccount.Cols.Count = 0;
            this.grdAccount.Cols.Fixed = 0;
            this.grdAccount.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grdAccount.ExtendLastCol = true;
            this.grdAccount.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdAccount.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdAccount.Location = new System.Drawing.Point(0, 1);
            this.grdAccount.Rows.Count = 0;
            this.grdAccount.Rows.Fixed = 0;
            this.grdAccount.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdAccount.Size = new System.Drawing.Size(229, 189);
            this.grdAccount.Styles.Alternate.BackColor = System.Drawing.Color.LightGray;
            this.grdAccount.Styles.Alternate.Border.Color = System.Drawing.SystemColors.Control;
            this.grdAccount.Styles.Alternate.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdAccount.Styles.Alternate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdAccount.Styles.Alternate.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdAccount.Styles.Alternate.Name = "Alternate";
            this.grdAccount.Styles.EmptyArea.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.grdAccount.Styles.EmptyArea.Border.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.grdAccount.Styles.EmptyArea.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Bold);
            this.grdAccount.Styles.EmptyArea.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdAccount.Styles.EmptyArea.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdAccount.Styles.EmptyArea.Name = "EmptyArea";
            this.grdAccount.Styles.Fixed.BackColor = System.Drawing.SystemColors.Control;
            this.grdAccount.Styles.Fixed.Border.Color = System.Drawing.SystemColors.ControlDark;
            this.grdAccount.Styles.Fixed.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdAccount.Styles.Fixed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdAccount.Styles.Fixed.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdAccount.Styles.Fixed.Name = "Fixed";
            this.grdAccount.Styles.Fixed.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            this.grdAccount.Styles.Focus.BackColor = System.Drawing.SystemColors.Window;
            this.grdAccount.Styles.Focus.Border.Color = System.Drawing.SystemColors.Control;
            this.grdAccount.Styles.Focus.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdAccount.Styles.Focus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdAccount.Styles.Focus.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdAccount.Styles.Focus.Name = "Focus";
            this.grdAccount.Styles.Frozen.BackColor = System.Drawing.Color.Beige;
            this.grdAccount.Styles.Frozen.Border.Color = System.Drawing.SystemColors.Control;
            this.grdAccount.Styles.Frozen.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdAccount.Styles.Frozen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdAccount.Styles.Frozen.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdAccount.Styles.Frozen.Name = "Frozen";
            this.grdAccount.Styles.Highlight.BackColor = System.Drawing.SystemColors.Highlight;
            this.grdAccount.Styles.Highlight.Border.Color = System.Drawing.SystemColors.Control;
            this.grdAccount.Styles.Highlight.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdAccount.Styles.Highlight.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdAccount.Styles.Highlight.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdAccount.Styles.Highlight.Name = "Highlight";
            this.grdAccount.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
            this.grdAccount.Styles.Normal.Border.Color = System.Drawing.SystemColors.Control;
            this.grdAccount.Styles.Normal.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdAccount.Styles.Normal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdAccount.Styles.Normal.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdAccount.Styles.Normal.Name = "Normal";
            this.grdAccount.Styles.Search.BackColor = System.Drawing.SystemColors.Highlight;
            this.grdAccount.Styles.Search.Border.Color = System.Drawing.SystemColors.Control;
            this.grdAccount.Styles.Search.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdAccount.Styles.Search.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdAccount.Styles.Search.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdAccount.Styles.Search.Name = "Search";
            this.grdAccount.Tree.LineColor = System.Drawing.Color.DarkGray;
            this.grdAccount.Click += new System.EventHandler(this.grdAccount_Click);
            // 
            // ScreenAccntDetail
            // 
            this.ScreenAccntDetail.Controls.Add(this.gridAccntInfo);
            this.ScreenAccntDetail.Controls.Add(this.gridAccntDetail);
            this.ScreenAccntDetail.Location = new System.Drawing.Point(2, 48);
            this.ScreenAccntDetail.Size = new System.Drawing.Size(229, 192);
            // 
            // gridAccntInfo
            // 
            this.gridAccntInfo.AllowEditing = false;
            this.gridAccntInfo.BackColor = System.Drawing.SystemColors.Window;
            this.gridAccntInfo.Cols.Count = 0;
            this.gridAccntInfo.Cols.Fixed = 0;
            this.gridAccntInfo.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridAccntInfo.ExtendLastCol = true;
            this.gridAccntInfo.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.gridAccntInfo.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridAccntInfo.Location = new System.Drawing.Point(0, 4);
            this.gridAccntInfo.Rows.Count = 0;
            this.gridAccntInfo.Rows.Fixed = 0;
            this.gridAccntInfo.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridAccntInfo.Size = new System.Drawing.Size(229, 41);
            this.gridAccntInfo.Styles.Alternate.BackColor = System.Drawing.Color.LightGray;
            this.gridAccntInfo.Styles.Alternate.Border.Color = System.Drawing.SystemColors.Control;
            this.gridAccntInfo.Styles.Alternate.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridAccntInfo.Styles.Alternate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gridAccntInfo.Styles.Alternate.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridAccntInfo.Styles.Alternate.Name = "Alternate";
            this.gridAccntInfo.Styles.EmptyArea.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.gridAccntInfo.Styles.EmptyArea.Border.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.gridAccntInfo.Styles.EmptyArea.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Bold);
            this.gridAccntInfo.Styles.EmptyArea.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gridAccntInfo.Styles.EmptyArea.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridAccntInfo.Styles.EmptyArea.Name = "EmptyArea";
            this.gridAccntInfo.Styles.Fixed.BackColor = System.Drawing.SystemColors.Control;
            this.gridAccntInfo.Styles.Fixed.Border.Color = System.Drawing.SystemColors.ControlDark;
            this.gridAccntInfo.Styles.Fixed.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridAccntInfo.Styles.Fixed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridAccntInfo.Styles.Fixed.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridAccntInfo.Styles.Fixed.Name = "Fixed";
            this.gridAccntInfo.Styles.Fixed.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            this.gridAccntInfo.Styles.Focus.BackColor = System.Drawing.SystemColors.Window;
            this.gridAccntInfo.Styles.Focus.Border.Color = System.Drawing.SystemColors.Control;
            this.gridAccntInfo.Styles.Focus.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridAccntInfo.Styles.Focus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gridAccntInfo.Styles.Focus.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridAccntInfo.Styles.Focus.Name = "Focus";
            this.gridAccntInfo.Styles.Frozen.BackColor = System.Drawing.Color.Beige;
            this.gridAccntInfo.Styles.Frozen.Border.Color = System.Drawing.SystemColors.Control;
            this.gridAccntInfo.Styles.Frozen.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridAccntInfo.Styles.Frozen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gridAccntInfo.Styles.Frozen.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridAccntInfo.Styles.Frozen.Name = "Frozen";
            this.gridAccntInfo.Styles.Highlight.BackColor = System.Drawing.SystemColors.Highlight;
            this.gridAccntInfo.Styles.Highlight.Border.Color = System.Drawing.SystemColors.Control;
            this.gridAccntInfo.Styles.Highlight.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridAccntInfo.Styles.Highlight.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridAccntInfo.Styles.Highlight.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridAccntInfo.Styles.Highlight.Name = "Highlight";
            this.gridAccntInfo.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
            this.gridAccntInfo.Styles.Normal.Border.Color = System.Drawing.SystemColors.Control;
            this.gridAccntInfo.Styles.Normal.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridAccntInfo.Styles.Normal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gridAccntInfo.Styles.Normal.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridAccntInfo.Styles.Normal.Name = "Normal";
            this.gridAccntInfo.Styles.Search.BackColor = System.Drawing.SystemColors.Highlight;
            this.gridAccntInfo.Styles.Search.Border.Color = System.Drawing.SystemColors.Control;
            this.gridAccntInfo.Styles.Search.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridAccntInfo.Styles.Search.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridAccntInfo.Styles.Search.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridAccntInfo.Styles.Search.Name = "Search";
            this.gridAccntInfo.Tree.LineColor = System.Drawing.Color.DarkGray;
            // 
            // gridAccntDetail
            // 
            this.gridAccntDetail.AllowEditing = false;
            this.gridAccntDetail.BackColor = System.Drawing.SystemColors.Window;
            this.gridAccntDetail.Cols.Count = 0;
            this.gridAccntDetail.Cols.Fixed = 0;
            this.gridAccntDetail.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridAccntDetail.ExtendLastCol = true;
            this.gridAccntDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.gridAccntDetail.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridAccntDetail.Location = new System.Drawing.Point(0, 47);
            this.gridAccntDetail.Rows.Count = 0;
            this.gridAccntDetail.Rows.Fixed = 0;
            this.gridAccntDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridAccntDetail.Size = new System.Drawing.Size(229, 143);
            this.gridAccntDetail.Styles.Alternate.BackColor = System.Drawing.Color.LightGray;
            this.gridAccntDetail.Styles.Alternate.Border.Color = System.Drawing.SystemColors.Control;
            this.gridAccntDetail.Styles.Alternate.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridAccntDetail.Styles.Alternate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gridAccntDetail.Styles.Alternate.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridAccntDetail.Styles.Alternate.Name = "Alternate";
            this.gridAccntDetail.Styles.EmptyArea.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.gridAccntDetail.Styles.EmptyArea.Border.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.gridAccntDetail.Styles.EmptyArea.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Bold);
            this.gridAccntDetail.Styles.EmptyArea.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gridAccntDetail.Styles.EmptyArea.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridAccntDetail.Styles.EmptyArea.Name = "EmptyArea";
            this.gridAccntDetail.Styles.Fixed.BackColor = System.Drawing.SystemColors.Control;
            this.gridAccntDetail.Styles.Fixed.Border.Color = System.Drawing.SystemColors.ControlDark;
            this.gridAccntDetail.Styles.Fixed.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridAccntDetail.Styles.Fixed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridAccntDetail.Styles.Fixed.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridAccntDetail.Styles.Fixed.Name = "Fixed";
            this.gridAccntDetail.Styles.Fixed.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            this.gridAccntDetail.Styles.Focus.BackColor = System.Drawing.SystemColors.Window;
            this.gridAccntDetail.Styles.Focus.Border.Color = System.Drawing.SystemColors.Control;
            this.gridAccntDetail.Styles.Focus.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridAccntDetail.Styles.Focus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gridAccntDetail.Styles.Focus.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridAccntDetail.Styles.Focus.Name = "Focus";
            this.gridAccntDetail.Styles.Frozen.BackColor = System.Drawing.Color.Beige;
            this.gridAccntDetail.Styles.Frozen.Border.Color = System.Drawing.SystemColors.Control;
            this.gridAccntDetail.Styles.Frozen.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridAccntDetail.Styles.Frozen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gridAccntDetail.Styles.Frozen.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridAccntDetail.Styles.Frozen.Name = "Frozen";
            this.gridAccntDetail.Styles.Highlight.BackColor = System.Drawing.SystemColors.Highlight;
            this.gridAccntDetail.Styles.Highlight.Border.Color = System.Drawing.SystemColors.Control;
            this.gridAccntDetail.Styles.Highlight.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridAccntDetail.Styles.Highlight.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridAccntDetail.Styles.Highlight.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridAccntDetail.Styles.Highlight.Name = "Highlight";
            this.gridAccntDetail.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
            this.gridAccntDetail.Styles.Normal.Border.Color = System.Drawing.SystemColors.Control;
            this.gridAccntDetail.Styles.Normal.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridAccntDetail.Styles.Normal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gridAccntDetail.Styles.Normal.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridAccntDetail.Styles.Normal.Name = "Normal";
            this.gridAccntDetail.Styles.Search.BackColor = System.Drawing.SystemColors.Highlight;
            this.gridAccntDetail.Styles.Search.Border.Color = System.Drawing.SystemColors.Control;
            this.gridAccntDetail.Styles.Search.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridAccntDetail.Styles.Search.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridAccntDetail.Styles.Search.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridAccntDetail.Styles.Search.Name = "Search";
            this.gridAccntDetail.Tree.LineColor = System.Drawing.Color.DarkGray;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(103)), ((System.Byte)(146)));
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Size = new System.Drawing.Size(240, 270);
            this.tabPage2.Text = "거래내역조회";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.sDate);
            this.panel2.Controls.Add(this.eDate);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.cbEDate);
            this.panel2.Controls.Add(this.cbSDate);
            this.panel2.Controls.Add(this.cboAccount_01);
            this.panel2.Controls.Add(this.cboInOut);
            this.panel2.Controls.Add(this.cboTerm);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.cmdDealSearch);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.grdDeal);
            this.panel2.Controls.Add(this.listView5);
            this.panel2.Controls.Add(this.cbTemp4);
            this.panel2.Controls.Add(this.cbTemp3);
            this.panel2.Location = new System.Drawing.Point(4, 28);
            this.panel2.Size = new System.Drawing.Size(233, 243);
            // 
            // sDate
            // 
            this.sDate.Location = new System.Drawing.Point(54, 26);
            this.sDate.Size = new System.Drawing.Size(116, 20);
            this.sDate.Format = BrimeVik.DateTimePickerControl.DateTimePickerFormat.LongDate;
            this.sDate.Value = System.DateTime.Today;
            this.sDate.ValueChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // eDate
            // 
            this.eDate.Location = new System.Drawing.Point(54, 47);
            this.eDate.Size = new System.Drawing.Size(116, 20);
            this.eDate.Format = BrimeVik.DateTimePickerControl.DateTimePickerFormat.LongDate;
            this.eDate.Value = System.DateTime.Today;
            this.eDate.ValueChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(3, 51);
            this.label6.Size = new System.Drawing.Size(49, 17);
            this.label6.Text = "종료일";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbEDate
            // 
            this.cbEDate.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.cbEDate.Location = new System.Drawing.Point(54, 47);
            this.cbEDate.Size = new System.Drawing.Size(116, 21);
            this.cbEDate.Visible = false;
            // 
            // cbSDate
            // 
            this.cbSDate.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.cbSDate.Location = new System.Drawing.Point(54, 26);
            this.cbSDate.Size = new System.Drawing.Size(116, 21);
            this.cbSDate.Visible = false;
            // 
            // cboAccount_01
            // 
            this.cboAccount_01.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.cboAccount_01.Location = new System.Drawing.Point(54, 5);
            this.cboAccount_01.Size = new System.Drawing.Size(116, 21);
            // 
            // cboInOut
            // 
            this.cboInOut.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.cboInOut.Location = new System.Drawing.Point(171, 5);
            this.cboInOut.Size = new System.Drawing.Size(58, 21);
            this.cboInOut.Visible = false;
            // 
            // cboTerm
            // 
            this.cboTerm.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.cboTerm.Location = new System.Drawing.Point(171, 26);
            this.cboTerm.Size = new System.Drawing.Size(58, 21);
            this.cboTerm.SelectedIndexChanged += new System.EventHandler(this.cboTerm_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label15.Location = new System.Drawing.Point(3, 30);
            this.label15.Size = new System.Drawing.Size(49, 17);
            this.label15.Text = "시작일";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmdDealSearch
            // 
            this.cmdDealSearch.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.cmdDealSearch.Location = new System.Drawing.Point(171, 47);
            this.cmdDealSearch.Size = new System.Drawing.Size(58, 20);
            this.cmdDealSearch.Text = "조회";
            this.cmdDealSearch.Click += new System.EventHandler(this.cmdDealSearch_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(3, 8);
            this.label5.Size = new System.Drawing.Size(55, 17);
            this.label5.Text = "계좌번호";
            // 
            // grdDeal
            // 
            this.grdDeal.AllowEditing = false;
            this.grdDeal.BackColor = System.Drawing.SystemColors.Window;
            this.grdDeal.Cols.Count = 0;
            this.grdDeal.Cols.Fixed = 0;
            this.grdDeal.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grdDeal.ExtendLastCol = true;
            this.grdDeal.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdDeal.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdDeal.Location = new System.Drawing.Point(2, 71);
            this.grdDeal.Rows.Count = 0;
            this.grdDeal.Rows.Fixed = 0;
            this.grdDeal.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDeal.Size = new System.Drawing.Size(229, 170);
            this.grdDeal.Styles.Alternate.BackColor = System.Drawing.Color.LightGray;
            this.grdDeal.Styles.Alternate.Border.Color = System.Drawing.SystemColors.Control;
            this.grdDeal.Styles.Alternate.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdDeal.Styles.Alternate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdDeal.Styles.Alternate.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdDeal.Styles.Alternate.Name = "Alternate";
            this.grdDeal.Styles.EmptyArea.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.grdDeal.Styles.EmptyArea.Border.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDeal.Styles.EmptyArea.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Bold);
            this.grdDeal.Styles.EmptyArea.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdDeal.Styles.EmptyArea.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdDeal.Styles.EmptyArea.Name = "EmptyArea";
            this.grdDeal.Styles.Fixed.BackColor = System.Drawing.SystemColors.Control;
            this.grdDeal.Styles.Fixed.Border.Color = System.Drawing.SystemColors.ControlDark;
            this.grdDeal.Styles.Fixed.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdDeal.Styles.Fixed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdDeal.Styles.Fixed.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdDeal.Styles.Fixed.Name = "Fixed";
            this.grdDeal.Styles.Fixed.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            this.grdDeal.Styles.Focus.BackColor = System.Drawing.SystemColors.Window;
            this.grdDeal.Styles.Focus.Border.Color = System.Drawing.SystemColors.Control;
            this.grdDeal.Styles.Focus.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdDeal.Styles.Focus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdDeal.Styles.Focus.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdDeal.Styles.Focus.Name = "Focus";
            this.grdDeal.Styles.Frozen.BackColor = System.Drawing.Color.Beige;
            this.grdDeal.Styles.Frozen.Border.Color = System.Drawing.SystemColors.Control;
            this.grdDeal.Styles.Frozen.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdDeal.Styles.Frozen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdDeal.Styles.Frozen.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdDeal.Styles.Frozen.Name = "Frozen";
            this.grdDeal.Styles.Highlight.BackColor = System.Drawing.SystemColors.Highlight;
            this.grdDeal.Styles.Highlight.Border.Color = System.Drawing.SystemColors.Control;
            this.grdDeal.Styles.Highlight.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdDeal.Styles.Highlight.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdDeal.Styles.Highlight.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdDeal.Styles.Highlight.Name = "Highlight";
            this.grdDeal.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
            this.grdDeal.Styles.Normal.Border.Color = System.Drawing.SystemColors.Control;
            this.grdDeal.Styles.Normal.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdDeal.Styles.Normal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdDeal.Styles.Normal.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdDeal.Styles.Normal.Name = "Normal";
            this.grdDeal.Styles.Search.BackColor = System.Drawing.SystemColors.Highlight;
            this.grdDeal.Styles.Search.Border.Color = System.Drawing.SystemColors.Control;
            this.grdDeal.Styles.Search.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdDeal.Styles.Search.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdDeal.Styles.Search.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdDeal.Styles.Search.Name = "Search";
            this.grdDeal.Tree.LineColor = System.Drawing.Color.DarkGray;
            // 
            // listView5
            // 
            this.listView5.Location = new System.Drawing.Point(2, 2);
            this.listView5.Size = new System.Drawing.Size(229, 68);
            // 
            // cbTemp4
            // 
            this.cbTemp4.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.cbTemp4.Location = new System.Drawing.Point(53, 44);
            this.cbTemp4.Size = new System.Drawing.Size(116, 21);
            this.cbTemp4.Visible = false;
            // 
            // cbTemp3
            // 
            this.cbTemp3.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.cbTemp3.Location = new System.Drawing.Point(53, 23);
            this.cbTemp3.Size = new System.Drawing.Size(116, 21);
            this.cbTemp3.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(103)), ((System.Byte)(146)));
            this.tabPage3.Controls.Add(this.Screen02);
            this.tabPage3.Controls.Add(this.ScrAcnt);
            this.tabPage3.Controls.Add(this.Screen00);
            this.tabPage3.Controls.Add(this.Screen01);
            this.tabPage3.Controls.Add(this.Screen03);
            this.tabPage3.Location = new System.Drawing.Point(4, 4);
            this.tabPage3.Size = new System.Drawing.Size(240, 270);
            this.tabPage3.Text = "이체";
            // 
            // Screen00
            // 
            this.Screen00.BackColor = System.Drawing.Color.White;
            this.Screen00.Controls.Add(this.txtMyMemo_00);
            this.Screen00.Controls.Add(this.txtRemitCMSCode);
            this.Screen00.Controls.Add(this.label11);
            this.Screen00.Controls.Add(this.cmdRemit);
            this.Screen00.Controls.Add(this.txtRemitUserTelNo);
            this.Screen00.Controls.Add(this.label4);
            this.Screen00.Controls.Add(this.cmdSchInAcnt);
            this.Screen00.Controls.Add(this.txtMoney_00);
            this.Screen00.Controls.Add(this.txtAcntPwd_02);
            this.Screen00.Controls.Add(this.label10);
            this.Screen00.Controls.Add(this.label9);
            this.Screen00.Controls.Add(this.txtYouMemo_00);
            this.Screen00.Controls.Add(this.label34);
            this.Screen00.Controls.Add(this.label25);
            this.Screen00.Controls.Add(this.label14);
            this.Screen00.Controls.Add(this.lblMoney_00);
            this.Screen00.Controls.Add(this.txtInAcnt_00);
            this.Screen00.Controls.Add(this.cboInBank_00);
            this.Screen00.Controls.Add(this.cboOutAcnt_00);
            this.Screen00.Controls.Add(this.lblInAcnt_00);
            this.Screen00.Controls.Add(this.label12);
            this.Screen00.Controls.Add(this.label13);
            this.Screen00.Controls.Add(this.lblAcntPwd_02);
            this.Screen00.Controls.Add(this.label8);
            this.Screen00.Controls.Add(this.label7);
            this.Screen00.Controls.Add(this.listView1);
            this.Screen00.Controls.Add(this.listView2);
            this.Screen00.Location = new System.Drawing.Point(4, 28);
            this.Screen00.Size = new System.Drawing.Size(233, 243);
            // 
            // txtMyMemo_00
            // 
            this.txtMyMemo_00.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.txtMyMemo_00.Location = new System.Drawing.Point(103, 176);
            this.txtMyMemo_00.MaxLength = 7;
            this.txtMyMemo_00.Multiline = true;
            this.txtMyMemo_00.Size = new System.Drawing.Size(125, 19);
            this.txtMyMemo_00.Text = "";
            this.txtMyMemo_00.LostFocus += new System.EventHandler(this.txtMyMemo_00_LostFocus);
            this.txtMyMemo_00.GotFocus += new System.EventHandler(this.txtMyMemo_00_GotFocus);
            // 
            // txtRemitCMSCode
            // 
            this.txtRemitCMSCode.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.txtRemitCMSCode.Location = new System.Drawing.Point(103, 196);
            this.txtRemitCMSCode.MaxLength = 19;
            this.txtRemitCMSCode.Multiline = true;
            this.txtRemitCMSCode.Size = new System.Drawing.Size(125, 19);
            this.txtRemitCMSCode.Text = "";
            this.txtRemitCMSCode.LostFocus += new System.EventHandler(this.txtRemitCMSCode_LostFocus);
            this.txtRemitCMSCode.GotFocus += new System.EventHandler(this.txtRemitCMSCode_GotFocus);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label11.Location = new System.Drawing.Point(4, 198);
            this.label11.Size = new System.Drawing.Size(110, 14);
            this.label11.Text = "CMS 코드";
            // 
            // cmdRemit
            // 
            this.cmdRemit.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.cmdRemit.Location = new System.Drawing.Point(83, 219);
            this.cmdRemit.Size = new System.Drawing.Size(67, 23);
            this.cmdRemit.Text = "이체";
            this.cmdRemit.Click += new System.EventHandler(this.cmdRemit_Click);
            // 
            // txtRemitUserTelNo
            // 
            this.txtRemitUserTelNo.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.txtRemitUserTelNo.Location = new System.Drawing.Point(103, 58);
            this.txtRemitUserTelNo.Multiline = true;
            this.txtRemitUserTelNo.Size = new System.Drawing.Size(126, 19);
            this.txtRemitUserTelNo.Text = "";
            this.txtRemitUserTelNo.LostFocus += new System.EventHandler(this.txtRemitUserTelNo_LostFocus);
            this.txtRemitUserTelNo.GotFocus += new System.EventHandler(this.txtRemitUserTelNo_GotFocus);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(4, 60);
            this.label4.Size = new System.Drawing.Size(110, 14);
            this.label4.Text = "연락전화번호";
            // 
            // cmdSchInAcnt
            // 
            this.cmdSchInAcnt.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.cmdSchInAcnt.Location = new System.Drawing.Point(174, 94);
            this.cmdSchInAcnt.Size = new System.Drawing.Size(54, 20);
            this.cmdSchInAcnt.Text = "입금계좌";
            this.cmdSchInAcnt.Click += new System.EventHandler(this.cmdSchInAcnt_Click);
            // 
            // txtMoney_00
            // 
            this.txtMoney_00.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.txtMoney_00.Location = new System.Drawing.Point(103, 136);
            this.txtMoney_00.MaxLength = 23;
            this.txtMoney_00.Multiline = true;
            this.txtMoney_00.Size = new System.Drawing.Size(111, 19);
            this.txtMoney_00.Text = "";
            this.txtMoney_00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoney_00.GotFocus += new System.EventHandler(this.txtMoney_00_GotFocus);
            // 
            // txtAcntPwd_02
            // 
            this.txtAcntPwd_02.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtAcntPwd_02.Location = new System.Drawing.Point(103, 36);
            this.txtAcntPwd_02.PasswordChar = '*';
            this.txtAcntPwd_02.Size = new System.Drawing.Size(45, 21);
            this.txtAcntPwd_02.Text = "";
            this.txtAcntPwd_02.GotFocus += new System.EventHandler(this.txtAcntPwd_02_GotFocus);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label10.Location = new System.Drawing.Point(151, 39);
            this.label10.Size = new System.Drawing.Size(71, 14);
            this.label10.Text = "(숫자4자리)";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(149, 64);
            this.label9.Size = new System.Drawing.Size(71, 14);
            // 
            // txtYouMemo_00
            // 
            this.txtYouMemo_00.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.txtYouMemo_00.Location = new System.Drawing.Point(103, 156);
            this.txtYouMemo_00.MaxLength = 7;
            this.txtYouMemo_00.Multiline = true;
            this.txtYouMemo_00.Size = new System.Drawing.Size(125, 19);
            this.txtYouMemo_00.Text = "";
            this.txtYouMemo_00.LostFocus += new System.EventHandler(this.txtYouMemo_00_LostFocus);
            this.txtYouMemo_00.GotFocus += new System.EventHandler(this.txtYouMemo_00_GotFocus);
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label34.Location = new System.Drawing.Point(4, 158);
            this.label34.Size = new System.Drawing.Size(110, 14);
            this.label34.Text = "받는분통장메모";
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label25.Location = new System.Drawing.Point(4, 178);
            this.label25.Size = new System.Drawing.Size(110, 14);
            this.label25.Text = "보내는분통장메모";
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(213, 139);
            this.label14.Size = new System.Drawing.Size(17, 14);
            this.label14.Text = "원";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblMoney_00
            // 
            this.lblMoney_00.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.lblMoney_00.Location = new System.Drawing.Point(4, 138);
            this.lblMoney_00.Size = new System.Drawing.Size(105, 14);
            this.lblMoney_00.Text = "이체금액";
            // 
            // txtInAcnt_00
            // 
            this.txtInAcnt_00.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.txtInAcnt_00.Location = new System.Drawing.Point(103, 116);
            this.txtInAcnt_00.MaxLength = 16;
            this.txtInAcnt_00.Multiline = true;
            this.txtInAcnt_00.Size = new System.Drawing.Size(125, 19);
            this.txtInAcnt_00.Text = "";
            this.txtInAcnt_00.GotFocus += new System.EventHandler(this.txtInAcnt_00_GotFocus);
            // 
            // cboInBank_00
            // 
            this.cboInBank_00.Font = new System.Drawing.Font("바탕", 9.75F, System.Drawing.FontStyle.Regular);
            this.cboInBank_00.Location = new System.Drawing.Point(103, 94);
            this.cboInBank_00.Size = new System.Drawing.Size(70, 21);
            // 
            // cboOutAcnt_00
            // 
            this.cboOutAcnt_00.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.cboOutAcnt_00.Location = new System.Drawing.Point(103, 15);
            this.cboOutAcnt_00.Size = new System.Drawing.Size(126, 21);
            // 
            // lblInAcnt_00
            // 
            this.lblInAcnt_00.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.lblInAcnt_00.Location = new System.Drawing.Point(4, 118);
            this.lblInAcnt_00.Size = new System.Drawing.Size(105, 14);
            this.lblInAcnt_00.Text = "입금계좌번호";
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label12.Location = new System.Drawing.Point(4, 97);
            this.label12.Size = new System.Drawing.Size(105, 14);
            this.label12.Text = "입금은행";
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(6, 82);
            this.label13.Size = new System.Drawing.Size(84, 14);
            this.label13.Text = "[받으시는 분]";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAcntPwd_02
            // 
            this.lblAcntPwd_02.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.lblAcntPwd_02.Location = new System.Drawing.Point(4, 39);
            this.lblAcntPwd_02.Size = new System.Drawing.Size(105, 14);
            this.lblAcntPwd_02.Text = "계좌비밀번호";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(4, 18);
            this.label8.Size = new System.Drawing.Size(105, 14);
            this.label8.Text = "출금계좌번호";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Green;
            this.label7.Location = new System.Drawing.Point(6, 6);
            this.label7.Size = new System.Drawing.Size(84, 14);
            this.label7.Text = "[보내시는 분]";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // listView1
            // 
            this.listView1.Location = new System.Drawing.Point(2, 12);
            this.listView1.Size = new System.Drawing.Size(229, 68);
            // 
            // listView2
            // 
            this.listView2.Location = new System.Drawing.Point(2, 88);
            this.listView2.Size = new System.Drawing.Size(229, 130);
            // 
            // Screen01
            // 
            this.Screen01.BackColor = System.Drawing.Color.White;
            this.Screen01.Controls.Add(this.txtInMemo);
            this.Screen01.Controls.Add(this.label3);
            this.Screen01.Controls.Add(this.cmdCancel);
            this.Screen01.Controls.Add(this.label24);
            this.Screen01.Controls.Add(this.txtOutMemo);
            this.Screen01.Controls.Add(this.txtFee);
            this.Screen01.Controls.Add(this.txtMoney);
            this.Screen01.Controls.Add(this.txtInAcctName);
            this.Screen01.Controls.Add(this.txtInAcctNo);
            this.Screen01.Controls.Add(this.txtBank);
            this.Screen01.Controls.Add(this.label21);
            this.Screen01.Controls.Add(this.label22);
            this.Screen01.Controls.Add(this.label23);
            this.Screen01.Controls.Add(this.cmdOk01);
            this.Screen01.Controls.Add(this.txtAcctName);
            this.Screen01.Controls.Add(this.txtAcctno);
            this.Screen01.Controls.Add(this.lblTransfer_01);
            this.Screen01.Controls.Add(this.label17);
            this.Screen01.Controls.Add(this.label18);
            this.Screen01.Controls.Add(this.label19);
            this.Screen01.Controls.Add(this.label20);
            this.Screen01.Controls.Add(this.listView6);
            this.Screen01.Location = new System.Drawing.Point(4, 28);
            this.Screen01.Size = new System.Drawing.Size(233, 243);
            // 
            // txtInMemo
            // 
            this.txtInMemo.BackColor = System.Drawing.SystemColors.Window;
            this.txtInMemo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtInMemo.Location = new System.Drawing.Point(108, 155);
            this.txtInMemo.Multiline = true;
            this.txtInMemo.ReadOnly = true;
            this.txtInMemo.Size = new System.Drawing.Size(120, 18);
            this.txtInMemo.Text = "";
            this.txtInMemo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(5, 159);
            this.label3.Size = new System.Drawing.Size(104, 12);
            this.label3.Text = "입금계좌인쇄내용";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.cmdCancel.Location = new System.Drawing.Point(117, 204);
            this.cmdCancel.Size = new System.Drawing.Size(48, 24);
            this.cmdCancel.Text = "취소";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label24.Location = new System.Drawing.Point(5, 180);
            this.label24.Size = new System.Drawing.Size(222, 12);
            this.label24.Text = "위와 같이 이체하시겠습니까?";
            this.label24.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtOutMemo
            // 
            this.txtOutMemo.BackColor = System.Drawing.SystemColors.Window;
            this.txtOutMemo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtOutMemo.Location = new System.Drawing.Point(108, 136);
            this.txtOutMemo.Multiline = true;
            this.txtOutMemo.ReadOnly = true;
            this.txtOutMemo.Size = new System.Drawing.Size(120, 18);
            this.txtOutMemo.Text = "";
            this.txtOutMemo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFee
            // 
            this.txtFee.BackColor = System.Drawing.SystemColors.Window;
            this.txtFee.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtFee.Location = new System.Drawing.Point(108, 117);
            this.txtFee.Multiline = true;
            this.txtFee.ReadOnly = true;
            this.txtFee.Size = new System.Drawing.Size(120, 18);
            this.txtFee.Text = "";
            this.txtFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMoney
            // 
            this.txtMoney.BackColor = System.Drawing.SystemColors.Window;
            this.txtMoney.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtMoney.Location = new System.Drawing.Point(108, 98);
            this.txtMoney.Multiline = true;
            this.txtMoney.ReadOnly = true;
            this.txtMoney.Size = new System.Drawing.Size(120, 18);
            this.txtMoney.Text = "";
            this.txtMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtInAcctName
            // 
            this.txtInAcctName.BackColor = System.Drawing.SystemColors.Window;
            this.txtInAcctName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtInAcctName.Location = new System.Drawing.Point(108, 79);
            this.txtInAcctName.Multiline = true;
            this.txtInAcctName.ReadOnly = true;
            this.txtInAcctName.Size = new System.Drawing.Size(120, 18);
            this.txtInAcctName.Text = "";
            this.txtInAcctName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtInAcctNo
            // 
            this.txtInAcctNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtInAcctNo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtInAcctNo.Location = new System.Drawing.Point(108, 60);
            this.txtInAcctNo.Multiline = true;
            this.txtInAcctNo.ReadOnly = true;
            this.txtInAcctNo.Size = new System.Drawing.Size(120, 18);
            this.txtInAcctNo.Text = "";
            this.txtInAcctNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBank
            // 
            this.txtBank.BackColor = System.Drawing.SystemColors.Window;
            this.txtBank.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtBank.Location = new System.Drawing.Point(108, 41);
            this.txtBank.Multiline = true;
            this.txtBank.ReadOnly = true;
            this.txtBank.Size = new System.Drawing.Size(120, 18);
            this.txtBank.Text = "";
            this.txtBank.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label21.Location = new System.Drawing.Point(5, 139);
            this.label21.Size = new System.Drawing.Size(104, 12);
            this.label21.Text = "출금계좌인쇄내용";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label22.Location = new System.Drawing.Point(5, 121);
            this.label22.Size = new System.Drawing.Size(104, 12);
            this.label22.Text = "수수료";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label23.Location = new System.Drawing.Point(5, 103);
            this.label23.Size = new System.Drawing.Size(104, 12);
            this.label23.Text = "이체금액";
            this.label23.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmdOk01
            // 
            this.cmdOk01.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.cmdOk01.Location = new System.Drawing.Point(67, 204);
            this.cmdOk01.Size = new System.Drawing.Size(48, 24);
            this.cmdOk01.Text = "확인";
            this.cmdOk01.Click += new System.EventHandler(this.cmdOk01_Click);
            // 
            // txtAcctName
            // 
            this.txtAcctName.BackColor = System.Drawing.SystemColors.Window;
            this.txtAcctName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtAcctName.Location = new System.Drawing.Point(108, 22);
            this.txtAcctName.Multiline = true;
            this.txtAcctName.ReadOnly = true;
            this.txtAcctName.Size = new System.Drawing.Size(120, 18);
            this.txtAcctName.Text = "";
            this.txtAcctName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAcctno
            // 
            this.txtAcctno.BackColor = System.Drawing.SystemColors.Window;
            this.txtAcctno.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtAcctno.Location = new System.Drawing.Point(108, 3);
            this.txtAcctno.Multiline = true;
            this.txtAcctno.ReadOnly = true;
            this.txtAcctno.Size = new System.Drawing.Size(120, 18);
            this.txtAcctno.Text = "";
            this.txtAcctno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTransfer_01
            // 
            this.lblTransfer_01.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.lblTransfer_01.Location = new System.Drawing.Point(5, 83);
            this.lblTransfer_01.Size = new System.Drawing.Size(104, 12);
            this.lblTransfer_01.Text = "입금계좌예금주명";
            this.lblTransfer_01.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label17.Location = new System.Drawing.Point(5, 65);
            this.label17.Size = new System.Drawing.Size(104, 12);
            this.label17.Text = "입금계좌번호";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label18.Location = new System.Drawing.Point(5, 45);
            this.label18.Size = new System.Drawing.Size(104, 12);
            this.label18.Text = "입금은행";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label19.Location = new System.Drawing.Point(5, 25);
            this.label19.Size = new System.Drawing.Size(104, 12);
            this.label19.Text = "예금주명";
            this.label19.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label20.Location = new System.Drawing.Point(5, 7);
            this.label20.Size = new System.Drawing.Size(104, 12);
            this.label20.Text = "출금계좌번호";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // listView6
            // 
            this.listView6.Location = new System.Drawing.Point(2, 1);
            this.listView6.Size = new System.Drawing.Size(229, 174);
            // 
            // Screen03
            // 
            this.Screen03.BackColor = System.Drawing.Color.White;
            this.Screen03.Controls.Add(this.txtBank2);
            this.Screen03.Controls.Add(this.txtInAcctNo2);
            this.Screen03.Controls.Add(this.label36);
            this.Screen03.Controls.Add(this.label26);
            this.Screen03.Controls.Add(this.cmdOk03);
            this.Screen03.Controls.Add(this.txtInMemo2);
            this.Screen03.Controls.Add(this.label27);
            this.Screen03.Controls.Add(this.txtOutMemo2);
            this.Screen03.Controls.Add(this.txtFee2);
            this.Screen03.Controls.Add(this.txtMoney2);
            this.Screen03.Controls.Add(this.txtInAcctName2);
            this.Screen03.Controls.Add(this.label28);
            this.Screen03.Controls.Add(this.label29);
            this.Screen03.Controls.Add(this.label30);
            this.Screen03.Controls.Add(this.txtAcctName2);
            this.Screen03.Controls.Add(this.txtAcctno2);
            this.Screen03.Controls.Add(this.label31);
            this.Screen03.Controls.Add(this.label32);
            this.Screen03.Controls.Add(this.label33);
            this.Screen03.Controls.Add(this.label35);
            this.Screen03.Controls.Add(this.listView3);
            this.Screen03.Location = new System.Drawing.Point(4, 28);
            this.Screen03.Size = new System.Drawing.Size(233, 243);
            // 
            // txtBank2
            // 
            this.txtBank2.BackColor = System.Drawing.SystemColors.Window;
            this.txtBank2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtBank2.Location = new System.Drawing.Point(109, 45);
            this.txtBank2.Multiline = true;
            this.txtBank2.ReadOnly = true;
            this.txtBank2.Size = new System.Drawing.Size(120, 18);
            this.txtBank2.Text = "";
            this.txtBank2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtInAcctNo2
            // 
            this.txtInAcctNo2.BackColor = System.Drawing.SystemColors.Window;
            this.txtInAcctNo2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtInAcctNo2.Location = new System.Drawing.Point(109, 64);
            this.txtInAcctNo2.Multiline = true;
            this.txtInAcctNo2.ReadOnly = true;
            this.txtInAcctNo2.Size = new System.Drawing.Size(120, 18);
            this.txtInAcctNo2.Text = "";
            this.txtInAcctNo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label36
            // 
            this.label36.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label36.Location = new System.Drawing.Point(10, 48);
            this.label36.Size = new System.Drawing.Size(104, 12);
            this.label36.Text = "입금은행";
            this.label36.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label26.Location = new System.Drawing.Point(6, 197);
            this.label26.Size = new System.Drawing.Size(222, 12);
            this.label26.Text = "위와 같이 입금되었습니다.";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmdOk03
            // 
            this.cmdOk03.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.cmdOk03.Location = new System.Drawing.Point(92, 213);
            this.cmdOk03.Size = new System.Drawing.Size(48, 24);
            this.cmdOk03.Text = "확인";
            this.cmdOk03.Click += new System.EventHandler(this.cmdOk03_Click);
            // 
            // txtInMemo2
            // 
            this.txtInMemo2.BackColor = System.Drawing.SystemColors.Window;
            this.txtInMemo2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtInMemo2.Location = new System.Drawing.Point(109, 159);
            this.txtInMemo2.Multiline = true;
            this.txtInMemo2.ReadOnly = true;
            this.txtInMemo2.Size = new System.Drawing.Size(120, 18);
            this.txtInMemo2.Text = "";
            this.txtInMemo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label27.Location = new System.Drawing.Point(6, 162);
            this.label27.Size = new System.Drawing.Size(104, 12);
            this.label27.Text = "입금계좌인쇄내용";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtOutMemo2
            // 
            this.txtOutMemo2.BackColor = System.Drawing.SystemColors.Window;
            this.txtOutMemo2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtOutMemo2.Location = new System.Drawing.Point(109, 140);
            this.txtOutMemo2.Multiline = true;
            this.txtOutMemo2.ReadOnly = true;
            this.txtOutMemo2.Size = new System.Drawing.Size(120, 18);
            this.txtOutMemo2.Text = "";
            this.txtOutMemo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtFee2
            // 
            this.txtFee2.BackColor = System.Drawing.SystemColors.Window;
            this.txtFee2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtFee2.Location = new System.Drawing.Point(109, 121);
            this.txtFee2.Multiline = true;
            this.txtFee2.ReadOnly = true;
            this.txtFee2.Size = new System.Drawing.Size(120, 18);
            this.txtFee2.Text = "";
            this.txtFee2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMoney2
            // 
            this.txtMoney2.BackColor = System.Drawing.SystemColors.Window;
            this.txtMoney2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtMoney2.Location = new System.Drawing.Point(109, 102);
            this.txtMoney2.Multiline = true;
            this.txtMoney2.ReadOnly = true;
            this.txtMoney2.Size = new System.Drawing.Size(120, 18);
            this.txtMoney2.Text = "";
            this.txtMoney2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtInAcctName2
            // 
            this.txtInAcctName2.BackColor = System.Drawing.SystemColors.Window;
            this.txtInAcctName2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtInAcctName2.Location = new System.Drawing.Point(109, 83);
            this.txtInAcctName2.Multiline = true;
            this.txtInAcctName2.ReadOnly = true;
            this.txtInAcctName2.Size = new System.Drawing.Size(120, 18);
            this.txtInAcctName2.Text = "";
            this.txtInAcctName2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label28.Location = new System.Drawing.Point(6, 143);
            this.label28.Size = new System.Drawing.Size(104, 12);
            this.label28.Text = "출금계좌인쇄내용";
            this.label28.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label29.Location = new System.Drawing.Point(6, 124);
            this.label29.Size = new System.Drawing.Size(104, 12);
            this.label29.Text = "수수료";
            this.label29.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label30.Location = new System.Drawing.Point(6, 105);
            this.label30.Size = new System.Drawing.Size(104, 12);
            this.label30.Text = "이체금액";
            this.label30.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtAcctName2
            // 
            this.txtAcctName2.BackColor = System.Drawing.SystemColors.Window;
            this.txtAcctName2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtAcctName2.Location = new System.Drawing.Point(109, 26);
            this.txtAcctName2.Multiline = true;
            this.txtAcctName2.ReadOnly = true;
            this.txtAcctName2.Size = new System.Drawing.Size(120, 18);
            this.txtAcctName2.Text = "";
            this.txtAcctName2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAcctno2
            // 
            this.txtAcctno2.BackColor = System.Drawing.SystemColors.Window;
            this.txtAcctno2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtAcctno2.Location = new System.Drawing.Point(109, 7);
            this.txtAcctno2.Multiline = true;
            this.txtAcctno2.ReadOnly = true;
            this.txtAcctno2.Size = new System.Drawing.Size(120, 18);
            this.txtAcctno2.Text = "";
            this.txtAcctno2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label31.Location = new System.Drawing.Point(6, 86);
            this.label31.Size = new System.Drawing.Size(104, 12);
            this.label31.Text = "입금계좌예금주명";
            this.label31.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label32.Location = new System.Drawing.Point(4, 67);
            this.label32.Size = new System.Drawing.Size(104, 12);
            this.label32.Text = "입금계좌번호";
            this.label32.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label33.Location = new System.Drawing.Point(6, 29);
            this.label33.Size = new System.Drawing.Size(104, 12);
            this.label33.Text = "예금주명";
            this.label33.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label35.Location = new System.Drawing.Point(6, 10);
            this.label35.Size = new System.Drawing.Size(104, 12);
            this.label35.Text = "출금계좌번호";
            this.label35.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // listView3
            // 
            this.listView3.Location = new System.Drawing.Point(3, 5);
            this.listView3.Size = new System.Drawing.Size(229, 187);
            // 
            // Screen02
            // 
            this.Screen02.BackColor = System.Drawing.Color.White;
            this.Screen02.Controls.Add(this.txtRemitNoteOtp);
            this.Screen02.Controls.Add(this.txtOtpCardNo);
            this.Screen02.Controls.Add(this.txtRemitElecSec);
            this.Screen02.Controls.Add(this.label70);
            this.Screen02.Controls.Add(this.btnSecTitle01);
            this.Screen02.Controls.Add(this.txtSecCode_01);
            this.Screen02.Controls.Add(this.labelSecCode2);
            this.Screen02.Controls.Add(this.btnSerialNo_02);
            this.Screen02.Controls.Add(this.btnSecTitle);
            this.Screen02.Controls.Add(this.cmdCancel02);
            this.Screen02.Controls.Add(this.txtWarnning);
            this.Screen02.Controls.Add(this.cmdOk02);
            this.Screen02.Controls.Add(this.txtSecChal2);
            this.Screen02.Controls.Add(this.txtSecChal1);
            this.Screen02.Controls.Add(this.cmdSecCode_02);
            this.Screen02.Controls.Add(this.labelSecCode1);
            this.Screen02.Controls.Add(this.txtSecCode_02);
            this.Screen02.Location = new System.Drawing.Point(4, 28);
            this.Screen02.Size = new System.Drawing.Size(233, 243);
            // 
            // txtRemitNoteOtp
            // 
            this.txtRemitNoteOtp.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.txtRemitNoteOtp.Location = new System.Drawing.Point(22, 108);
            this.txtRemitNoteOtp.Size = new System.Drawing.Size(138, 21);
            this.txtRemitNoteOtp.Text = "OTP카드 번호(6자리)";
            // 
            // txtOtpCardNo
            // 
            this.txtOtpCardNo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtOtpCardNo.ForeColor = System.Drawing.Color.Black;
            this.txtOtpCardNo.Location = new System.Drawing.Point(159, 108);
            this.txtOtpCardNo.MaxLength = 6;
            this.txtOtpCardNo.PasswordChar = '*';
            this.txtOtpCardNo.Size = new System.Drawing.Size(52, 21);
            this.txtOtpCardNo.Text = "";
            this.txtOtpCardNo.GotFocus += new System.EventHandler(this.txtOtpCardNo_GotFocus);
            // 
            // txtRemitElecSec
            // 
            this.txtRemitElecSec.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.txtRemitElecSec.Location = new System.Drawing.Point(92, 38);
            this.txtRemitElecSec.MaxLength = 8;
            this.txtRemitElecSec.PasswordChar = '*';
            this.txtRemitElecSec.Size = new System.Drawing.Size(128, 21);
            this.txtRemitElecSec.Text = "";
            this.txtRemitElecSec.LostFocus += new System.EventHandler(this.txtRemitElecSec_LostFocus);
            this.txtRemitElecSec.GotFocus += new System.EventHandler(this.txtRemitElecSec_GotFocus);
            // 
            // label70
            // 
            this.label70.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label70.Location = new System.Drawing.Point(12, 44);
            this.label70.Size = new System.Drawing.Size(80, 16);
            this.label70.Text = "이체비밀번호";
            // 
            // btnSecTitle01
            // 
            this.btnSecTitle01.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.btnSecTitle01.Location = new System.Drawing.Point(5, 8);
            this.btnSecTitle01.Size = new System.Drawing.Size(222, 24);
            this.btnSecTitle01.Text = "이체비밀번호를 입력하세요.";
            // 
            // txtSecCode_01
            // 
            this.txtSecCode_01.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtSecCode_01.ForeColor = System.Drawing.Color.Black;
            this.txtSecCode_01.Location = new System.Drawing.Point(172, 108);
            this.txtSecCode_01.PasswordChar = '*';
            this.txtSecCode_01.Size = new System.Drawing.Size(26, 21);
            this.txtSecCode_01.Text = "";
            this.txtSecCode_01.GotFocus += new System.EventHandler(this.txtSecCode_01_GotFocus);
            // 
            // labelSecCode2
            // 
            this.labelSecCode2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.labelSecCode2.ForeColor = System.Drawing.Color.Black;
            this.labelSecCode2.Location = new System.Drawing.Point(172, 134);
            this.labelSecCode2.Multiline = true;
            this.labelSecCode2.Size = new System.Drawing.Size(26, 21);
            this.labelSecCode2.Text = "**";
            this.labelSecCode2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSerialNo_02
            // 
            this.btnSerialNo_02.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.btnSerialNo_02.Location = new System.Drawing.Point(36, 108);
            this.btnSerialNo_02.Size = new System.Drawing.Size(138, 21);
            this.btnSerialNo_02.Text = "번째 숫자의 앞 2자리";
            // 
            // btnSecTitle
            // 
            this.btnSecTitle.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.btnSecTitle.Location = new System.Drawing.Point(5, 74);
            this.btnSecTitle.Size = new System.Drawing.Size(222, 24);
            this.btnSecTitle.Text = "보안카드 번호를 입력하세요.";
            // 
            // cmdCancel02
            // 
            this.cmdCancel02.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.cmdCancel02.Location = new System.Drawing.Point(117, 160);
            this.cmdCancel02.Size = new System.Drawing.Size(48, 24);
            this.cmdCancel02.Text = "취소";
            this.cmdCancel02.Click += new System.EventHandler(this.cmdCancel02_Click);
            // 
            // txtWarnning
            // 
            this.txtWarnning.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtWarnning.ForeColor = System.Drawing.Color.Red;
            this.txtWarnning.Location = new System.Drawing.Point(3, 190);
            this.txtWarnning.Multiline = true;
            this.txtWarnning.Size = new System.Drawing.Size(226, 42);
            this.txtWarnning.Text = "* 유의사항                                        - 이체비밀번호 5회 오류시 서비스불가    - 보안카드번호 5회 오류시 서비스불가";
            // 
            // cmdOk02
            // 
            this.cmdOk02.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.cmdOk02.Location = new System.Drawing.Point(67, 160);
            this.cmdOk02.Size = new System.Drawing.Size(48, 24);
            this.cmdOk02.Text = "확인";
            this.cmdOk02.Click += new System.EventHandler(this.cmdOk02_Click);
            // 
            // txtSecChal2
            // 
            this.txtSecChal2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtSecChal2.ForeColor = System.Drawing.Color.Red;
            this.txtSecChal2.Location = new System.Drawing.Point(11, 134);
            this.txtSecChal2.Size = new System.Drawing.Size(26, 21);
            this.txtSecChal2.Text = "00";
            this.txtSecChal2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSecChal1
            // 
            this.txtSecChal1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtSecChal1.ForeColor = System.Drawing.Color.Red;
            this.txtSecChal1.Location = new System.Drawing.Point(11, 108);
            this.txtSecChal1.Size = new System.Drawing.Size(26, 21);
            this.txtSecChal1.Text = "00";
            this.txtSecChal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdSecCode_02
            // 
            this.cmdSecCode_02.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.cmdSecCode_02.Location = new System.Drawing.Point(36, 134);
            this.cmdSecCode_02.Size = new System.Drawing.Size(138, 21);
            this.cmdSecCode_02.Text = "번째 숫자의 뒤 2자리";
            // 
            // labelSecCode1
            // 
            this.labelSecCode1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.labelSecCode1.ForeColor = System.Drawing.Color.Black;
            this.labelSecCode1.Location = new System.Drawing.Point(197, 108);
            this.labelSecCode1.Multiline = true;
            this.labelSecCode1.PasswordChar = '*';
            this.labelSecCode1.Size = new System.Drawing.Size(26, 21);
            this.labelSecCode1.Text = "**";
            this.labelSecCode1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSecCode_02
            // 
            this.txtSecCode_02.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtSecCode_02.ForeColor = System.Drawing.Color.Black;
            this.txtSecCode_02.Location = new System.Drawing.Point(197, 134);
            this.txtSecCode_02.PasswordChar = '*';
            this.txtSecCode_02.Size = new System.Drawing.Size(26, 21);
            this.txtSecCode_02.Text = "";
            this.txtSecCode_02.GotFocus += new System.EventHandler(this.txtSecCode_02_GotFocus);
            // 
            // ScrAcnt
            // 
            this.ScrAcnt.BackColor = System.Drawing.Color.White;
            this.ScrAcnt.Controls.Add(this.btFrqActSelect);
            this.ScrAcnt.Controls.Add(this.btFrqActCancel);
            this.ScrAcnt.Controls.Add(this.label16);
            this.ScrAcnt.Controls.Add(this.listView7);
            this.ScrAcnt.Controls.Add(this.grdSelAcnt);
            this.ScrAcnt.Location = new System.Drawing.Point(4, 28);
            this.ScrAcnt.Size = new System.Drawing.Size(233, 254);
            // 
            // btFrqActSelect
            // 
            this.btFrqActSelect.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.btFrqActSelect.Location = new System.Drawing.Point(113, 222);
            this.btFrqActSelect.Size = new System.Drawing.Size(58, 20);
            this.btFrqActSelect.Text = "선택";
            this.btFrqActSelect.Click += new System.EventHandler(this.btFrqActSelect_Click);
            // 
            // btFrqActCancel
            // 
            this.btFrqActCancel.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.btFrqActCancel.Location = new System.Drawing.Point(173, 222);
            this.btFrqActCancel.Size = new System.Drawing.Size(58, 20);
            this.btFrqActCancel.Text = "취소";
            this.btFrqActCancel.Click += new System.EventHandler(this.btFrqActCancel_Click);
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(3, 8);
            this.label16.Size = new System.Drawing.Size(213, 14);
            this.label16.Text = "* 자주쓰는 입금계좌를 선택하세요.";
            // 
            // listView7
            // 
            this.listView7.Location = new System.Drawing.Point(2, 1);
            this.listView7.Size = new System.Drawing.Size(230, 25);
            // 
            // grdSelAcnt
            // 
            this.grdSelAcnt.AllowEditing = false;
            this.grdSelAcnt.BackColor = System.Drawing.SystemColors.Window;
            this.grdSelAcnt.Cols.Count = 0;
            this.grdSelAcnt.Cols.Fixed = 0;
            this.grdSelAcnt.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grdSelAcnt.ExtendLastCol = true;
            this.grdSelAcnt.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdSelAcnt.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdSelAcnt.Location = new System.Drawing.Point(2, 27);
            this.grdSelAcnt.Rows.Count = 0;
            this.grdSelAcnt.Rows.Fixed = 0;
            this.grdSelAcnt.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdSelAcnt.Size = new System.Drawing.Size(229, 192);
            this.grdSelAcnt.Styles.Alternate.BackColor = System.Drawing.Color.LightGray;
            this.grdSelAcnt.Styles.Alternate.Border.Color = System.Drawing.SystemColors.Control;
            this.grdSelAcnt.Styles.Alternate.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdSelAcnt.Styles.Alternate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdSelAcnt.Styles.Alternate.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdSelAcnt.Styles.Alternate.Name = "Alternate";
            this.grdSelAcnt.Styles.EmptyArea.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.grdSelAcnt.Styles.EmptyArea.Border.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.grdSelAcnt.Styles.EmptyArea.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Bold);
            this.grdSelAcnt.Styles.EmptyArea.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdSelAcnt.Styles.EmptyArea.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdSelAcnt.Styles.EmptyArea.Name = "EmptyArea";
            this.grdSelAcnt.Styles.Fixed.BackColor = System.Drawing.SystemColors.Control;
            this.grdSelAcnt.Styles.Fixed.Border.Color = System.Drawing.SystemColors.ControlDark;
            this.grdSelAcnt.Styles.Fixed.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdSelAcnt.Styles.Fixed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdSelAcnt.Styles.Fixed.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdSelAcnt.Styles.Fixed.Name = "Fixed";
            this.grdSelAcnt.Styles.Fixed.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            this.grdSelAcnt.Styles.Focus.BackColor = System.Drawing.SystemColors.Window;
            this.grdSelAcnt.Styles.Focus.Border.Color = System.Drawing.SystemColors.Control;
            this.grdSelAcnt.Styles.Focus.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdSelAcnt.Styles.Focus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdSelAcnt.Styles.Focus.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdSelAcnt.Styles.Focus.Name = "Focus";
            this.grdSelAcnt.Styles.Frozen.BackColor = System.Drawing.Color.Beige;
            this.grdSelAcnt.Styles.Frozen.Border.Color = System.Drawing.SystemColors.Control;
            this.grdSelAcnt.Styles.Frozen.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdSelAcnt.Styles.Frozen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdSelAcnt.Styles.Frozen.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdSelAcnt.Styles.Frozen.Name = "Frozen";
            this.grdSelAcnt.Styles.Highlight.BackColor = System.Drawing.SystemColors.Highlight;
            this.grdSelAcnt.Styles.Highlight.Border.Color = System.Drawing.SystemColors.Control;
            this.grdSelAcnt.Styles.Highlight.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdSelAcnt.Styles.Highlight.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdSelAcnt.Styles.Highlight.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdSelAcnt.Styles.Highlight.Name = "Highlight";
            this.grdSelAcnt.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
            this.grdSelAcnt.Styles.Normal.Border.Color = System.Drawing.SystemColors.Control;
            this.grdSelAcnt.Styles.Normal.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdSelAcnt.Styles.Normal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdSelAcnt.Styles.Normal.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdSelAcnt.Styles.Normal.Name = "Normal";
            this.grdSelAcnt.Styles.Search.BackColor = System.Drawing.SystemColors.Highlight;
            this.grdSelAcnt.Styles.Search.Border.Color = System.Drawing.SystemColors.Control;
            this.grdSelAcnt.Styles.Search.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdSelAcnt.Styles.Search.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdSelAcnt.Styles.Search.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdSelAcnt.Styles.Search.Name = "Search";
            this.grdSelAcnt.Tree.LineColor = System.Drawing.Color.DarkGray;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(103)), ((System.Byte)(146)));
            this.tabPage4.Controls.Add(this.ScreenEventSecCard);
            this.tabPage4.Controls.Add(this.ScreenEventMain);
            this.tabPage4.Controls.Add(this.ScreenEventTrans01);
            this.tabPage4.Controls.Add(this.ScreenEventTrans02);
            this.tabPage4.Location = new System.Drawing.Point(4, 4);
            this.tabPage4.Size = new System.Drawing.Size(240, 270);
            this.tabPage4.Text = "경조금이체";
            // 
            // ScreenEventMain
            // 
            this.ScreenEventMain.BackColor = System.Drawing.Color.White;
            this.ScreenEventMain.Controls.Add(this.txtEventMoney);
            this.ScreenEventMain.Controls.Add(this.label69);
            this.ScreenEventMain.Controls.Add(this.txtEventOutAcctNote);
            this.ScreenEventMain.Controls.Add(this.label42);
            this.ScreenEventMain.Controls.Add(this.btEventDetail);
            this.ScreenEventMain.Controls.Add(this.cbEventCode);
            this.ScreenEventMain.Controls.Add(this.label37);
            this.ScreenEventMain.Controls.Add(this.btEventRemit);
            this.ScreenEventMain.Controls.Add(this.txtEventOutAcctPW);
            this.ScreenEventMain.Controls.Add(this.label39);
            this.ScreenEventMain.Controls.Add(this.txtEventUserTelNo);
            this.ScreenEventMain.Controls.Add(this.txtEventInAcctNote);
            this.ScreenEventMain.Controls.Add(this.label41);
            this.ScreenEventMain.Controls.Add(this.label43);
            this.ScreenEventMain.Controls.Add(this.label44);
            this.ScreenEventMain.Controls.Add(this.txtEventInAcct);
            this.ScreenEventMain.Controls.Add(this.cbEventOutAccount);
            this.ScreenEventMain.Controls.Add(this.label45);
            this.ScreenEventMain.Controls.Add(this.label47);
            this.ScreenEventMain.Controls.Add(this.label48);
            this.ScreenEventMain.Controls.Add(this.label49);
            this.ScreenEventMain.Controls.Add(this.label50);
            this.ScreenEventMain.Controls.Add(this.label51);
            this.ScreenEventMain.Controls.Add(this.listView8);
            this.ScreenEventMain.Controls.Add(this.listView9);
            this.ScreenEventMain.Location = new System.Drawing.Point(4, 28);
            this.ScreenEventMain.Size = new System.Drawing.Size(233, 243);
            // 
            // txtEventMoney
            // 
            this.txtEventMoney.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.txtEventMoney.Location = new System.Drawing.Point(103, 114);
            this.txtEventMoney.MaxLength = 23;
            this.txtEventMoney.Multiline = true;
            this.txtEventMoney.Size = new System.Drawing.Size(111, 19);
            this.txtEventMoney.Text = "";
            this.txtEventMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEventMoney.GotFocus += new System.EventHandler(this.txtEventMoney_GotFocus);
            // 
            // label69
            // 
            this.label69.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label69.Location = new System.Drawing.Point(8, 154);
            this.label69.Size = new System.Drawing.Size(86, 14);
            // 
            // txtEventOutAcctNote
            // 
            this.txtEventOutAcctNote.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.txtEventOutAcctNote.Location = new System.Drawing.Point(103, 176);
            this.txtEventOutAcctNote.MaxLength = 20;
            this.txtEventOutAcctNote.Multiline = true;
            this.txtEventOutAcctNote.Size = new System.Drawing.Size(125, 19);
            this.txtEventOutAcctNote.Text = "";
            this.txtEventOutAcctNote.LostFocus += new System.EventHandler(this.txtEventOutAcctNote_LostFocus);
            this.txtEventOutAcctNote.GotFocus += new System.EventHandler(this.txtEventOutAcctNote_GotFocus);
            // 
            // label42
            // 
            this.label42.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label42.Location = new System.Drawing.Point(4, 178);
            this.label42.Size = new System.Drawing.Size(110, 14);
            this.label42.Text = "보내는분통장메모";
            // 
            // btEventDetail
            // 
            this.btEventDetail.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.btEventDetail.Location = new System.Drawing.Point(103, 156);
            this.btEventDetail.Size = new System.Drawing.Size(102, 19);
            this.btEventDetail.Text = "자세히 보기";
            this.btEventDetail.Click += new System.EventHandler(this.btEventDetail_Click);
            // 
            // cbEventCode
            // 
            this.cbEventCode.Font = new System.Drawing.Font("바탕", 9.75F, System.Drawing.FontStyle.Bold);
            this.cbEventCode.Location = new System.Drawing.Point(103, 134);
            this.cbEventCode.Size = new System.Drawing.Size(126, 21);
            // 
            // label37
            // 
            this.label37.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label37.Location = new System.Drawing.Point(4, 138);
            this.label37.Size = new System.Drawing.Size(86, 14);
            this.label37.Text = "통장표시 문구";
            // 
            // btEventRemit
            // 
            this.btEventRemit.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.btEventRemit.Location = new System.Drawing.Point(83, 219);
            this.btEventRemit.Size = new System.Drawing.Size(67, 23);
            this.btEventRemit.Text = "이체";
            this.btEventRemit.Click += new System.EventHandler(this.btEventRemit_Click);
            // 
            // txtEventOutAcctPW
            // 
            this.txtEventOutAcctPW.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventOutAcctPW.Location = new System.Drawing.Point(103, 36);
            this.txtEventOutAcctPW.PasswordChar = '*';
            this.txtEventOutAcctPW.Size = new System.Drawing.Size(49, 21);
            this.txtEventOutAcctPW.Text = "";
            this.txtEventOutAcctPW.GotFocus += new System.EventHandler(this.txtEventOutAcctPW_GotFocus);
            // 
            // label39
            // 
            this.label39.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label39.Location = new System.Drawing.Point(152, 42);
            this.label39.Size = new System.Drawing.Size(71, 14);
            this.label39.Text = "(숫자4자리)";
            // 
            // txtEventUserTelNo
            // 
            this.txtEventUserTelNo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventUserTelNo.Location = new System.Drawing.Point(103, 58);
            this.txtEventUserTelNo.Multiline = true;
            this.txtEventUserTelNo.Size = new System.Drawing.Size(121, 21);
            this.txtEventUserTelNo.Text = "";
            this.txtEventUserTelNo.LostFocus += new System.EventHandler(this.txtEventUserTelNo_LostFocus);
            this.txtEventUserTelNo.GotFocus += new System.EventHandler(this.txtEventUserTelNo_GotFocus);
            // 
            // txtEventInAcctNote
            // 
            this.txtEventInAcctNote.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.txtEventInAcctNote.Location = new System.Drawing.Point(103, 196);
            this.txtEventInAcctNote.MaxLength = 20;
            this.txtEventInAcctNote.Multiline = true;
            this.txtEventInAcctNote.Size = new System.Drawing.Size(125, 19);
            this.txtEventInAcctNote.Text = "";
            this.txtEventInAcctNote.LostFocus += new System.EventHandler(this.txtEventInAcctNote_LostFocus);
            this.txtEventInAcctNote.GotFocus += new System.EventHandler(this.txtEventInAcctNote_GotFocus);
            // 
            // label41
            // 
            this.label41.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label41.Location = new System.Drawing.Point(4, 198);
            this.label41.Size = new System.Drawing.Size(110, 14);
            this.label41.Text = "받는분통장메모";
            // 
            // label43
            // 
            this.label43.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.label43.Location = new System.Drawing.Point(213, 120);
            this.label43.Size = new System.Drawing.Size(17, 14);
            this.label43.Text = "원";
            this.label43.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label44
            // 
            this.label44.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label44.Location = new System.Drawing.Point(4, 120);
            this.label44.Size = new System.Drawing.Size(105, 14);
            this.label44.Text = "이체금액";
            // 
            // txtEventInAcct
            // 
            this.txtEventInAcct.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.txtEventInAcct.Location = new System.Drawing.Point(103, 94);
            this.txtEventInAcct.MaxLength = 14;
            this.txtEventInAcct.Multiline = true;
            this.txtEventInAcct.Size = new System.Drawing.Size(125, 19);
            this.txtEventInAcct.Text = "";
            this.txtEventInAcct.GotFocus += new System.EventHandler(this.txtEventInAcct_GotFocus);
            // 
            // cbEventOutAccount
            // 
            this.cbEventOutAccount.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.cbEventOutAccount.Location = new System.Drawing.Point(103, 15);
            this.cbEventOutAccount.Size = new System.Drawing.Size(126, 21);
            // 
            // label45
            // 
            this.label45.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label45.Location = new System.Drawing.Point(4, 100);
            this.label45.Size = new System.Drawing.Size(105, 14);
            this.label45.Text = "입금계좌번호";
            // 
            // label47
            // 
            this.label47.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.label47.ForeColor = System.Drawing.Color.Red;
            this.label47.Location = new System.Drawing.Point(6, 85);
            this.label47.Size = new System.Drawing.Size(84, 14);
            this.label47.Text = "[받으시는 분]";
            this.label47.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label48
            // 
            this.label48.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label48.Location = new System.Drawing.Point(4, 62);
            this.label48.Size = new System.Drawing.Size(110, 14);
            this.label48.Text = "연락전화번호";
            // 
            // label49
            // 
            this.label49.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label49.Location = new System.Drawing.Point(4, 42);
            this.label49.Size = new System.Drawing.Size(105, 14);
            this.label49.Text = "계좌비밀번호";
            // 
            // label50
            // 
            this.label50.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label50.Location = new System.Drawing.Point(4, 22);
            this.label50.Size = new System.Drawing.Size(105, 14);
            this.label50.Text = "출금계좌번호";
            // 
            // label51
            // 
            this.label51.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.label51.ForeColor = System.Drawing.Color.Green;
            this.label51.Location = new System.Drawing.Point(6, 6);
            this.label51.Size = new System.Drawing.Size(84, 14);
            this.label51.Text = "[보내시는 분]";
            this.label51.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // listView8
            // 
            this.listView8.Location = new System.Drawing.Point(2, 12);
            this.listView8.Size = new System.Drawing.Size(229, 70);
            // 
            // listView9
            // 
            this.listView9.Location = new System.Drawing.Point(2, 91);
            this.listView9.Size = new System.Drawing.Size(229, 127);
            // 
            // ScreenEventTrans01
            // 
            this.ScreenEventTrans01.BackColor = System.Drawing.Color.White;
            this.ScreenEventTrans01.Controls.Add(this.txtEventInAcctNote01);
            this.ScreenEventTrans01.Controls.Add(this.label38);
            this.ScreenEventTrans01.Controls.Add(this.btEventTransCancel01);
            this.ScreenEventTrans01.Controls.Add(this.txtEventOutAcctNote01);
            this.ScreenEventTrans01.Controls.Add(this.txtEventCode01);
            this.ScreenEventTrans01.Controls.Add(this.txtEventMoney01);
            this.ScreenEventTrans01.Controls.Add(this.txtEventInAcctName01);
            this.ScreenEventTrans01.Controls.Add(this.txtEventInAcct01);
            this.ScreenEventTrans01.Controls.Add(this.label46);
            this.ScreenEventTrans01.Controls.Add(this.label52);
            this.ScreenEventTrans01.Controls.Add(this.label53);
            this.ScreenEventTrans01.Controls.Add(this.btEventTransRemit01);
            this.ScreenEventTrans01.Controls.Add(this.txtEventOutAcctName01);
            this.ScreenEventTrans01.Controls.Add(this.txtEventOutAcct01);
            this.ScreenEventTrans01.Controls.Add(this.label54);
            this.ScreenEventTrans01.Controls.Add(this.label55);
            this.ScreenEventTrans01.Controls.Add(this.label57);
            this.ScreenEventTrans01.Controls.Add(this.label58);
            this.ScreenEventTrans01.Controls.Add(this.listView11);
            this.ScreenEventTrans01.Controls.Add(this.label40);
            this.ScreenEventTrans01.Location = new System.Drawing.Point(4, 28);
            this.ScreenEventTrans01.Size = new System.Drawing.Size(233, 243);
            // 
            // txtEventInAcctNote01
            // 
            this.txtEventInAcctNote01.BackColor = System.Drawing.SystemColors.Window;
            this.txtEventInAcctNote01.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventInAcctNote01.Location = new System.Drawing.Point(108, 141);
            this.txtEventInAcctNote01.Multiline = true;
            this.txtEventInAcctNote01.ReadOnly = true;
            this.txtEventInAcctNote01.Size = new System.Drawing.Size(120, 18);
            this.txtEventInAcctNote01.Text = "";
            this.txtEventInAcctNote01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label38.Location = new System.Drawing.Point(4, 145);
            this.label38.Size = new System.Drawing.Size(104, 12);
            this.label38.Text = "입금계좌인쇄내용";
            this.label38.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btEventTransCancel01
            // 
            this.btEventTransCancel01.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.btEventTransCancel01.Location = new System.Drawing.Point(121, 202);
            this.btEventTransCancel01.Size = new System.Drawing.Size(48, 24);
            this.btEventTransCancel01.Text = "취소";
            this.btEventTransCancel01.Click += new System.EventHandler(this.btEventTransCancel01_Click);
            // 
            // txtEventOutAcctNote01
            // 
            this.txtEventOutAcctNote01.BackColor = System.Drawing.SystemColors.Window;
            this.txtEventOutAcctNote01.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventOutAcctNote01.Location = new System.Drawing.Point(108, 122);
            this.txtEventOutAcctNote01.Multiline = true;
            this.txtEventOutAcctNote01.ReadOnly = true;
            this.txtEventOutAcctNote01.Size = new System.Drawing.Size(120, 18);
            this.txtEventOutAcctNote01.Text = "";
            this.txtEventOutAcctNote01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtEventCode01
            // 
            this.txtEventCode01.BackColor = System.Drawing.SystemColors.Window;
            this.txtEventCode01.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventCode01.Location = new System.Drawing.Point(108, 103);
            this.txtEventCode01.Multiline = true;
            this.txtEventCode01.ReadOnly = true;
            this.txtEventCode01.Size = new System.Drawing.Size(120, 18);
            this.txtEventCode01.Text = "";
            this.txtEventCode01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtEventMoney01
            // 
            this.txtEventMoney01.BackColor = System.Drawing.SystemColors.Window;
            this.txtEventMoney01.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventMoney01.Location = new System.Drawing.Point(108, 84);
            this.txtEventMoney01.Multiline = true;
            this.txtEventMoney01.ReadOnly = true;
            this.txtEventMoney01.Size = new System.Drawing.Size(120, 18);
            this.txtEventMoney01.Text = "";
            this.txtEventMoney01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtEventInAcctName01
            // 
            this.txtEventInAcctName01.BackColor = System.Drawing.SystemColors.Window;
            this.txtEventInAcctName01.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventInAcctName01.Location = new System.Drawing.Point(108, 65);
            this.txtEventInAcctName01.Multiline = true;
            this.txtEventInAcctName01.ReadOnly = true;
            this.txtEventInAcctName01.Size = new System.Drawing.Size(120, 18);
            this.txtEventInAcctName01.Text = "";
            this.txtEventInAcctName01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtEventInAcct01
            // 
            this.txtEventInAcct01.BackColor = System.Drawing.SystemColors.Window;
            this.txtEventInAcct01.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventInAcct01.Location = new System.Drawing.Point(108, 46);
            this.txtEventInAcct01.Multiline = true;
            this.txtEventInAcct01.ReadOnly = true;
            this.txtEventInAcct01.Size = new System.Drawing.Size(120, 18);
            this.txtEventInAcct01.Text = "";
            this.txtEventInAcct01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label46
            // 
            this.label46.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label46.Location = new System.Drawing.Point(4, 126);
            this.label46.Size = new System.Drawing.Size(104, 12);
            this.label46.Text = "출금계좌인쇄내용";
            this.label46.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label52
            // 
            this.label52.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label52.Location = new System.Drawing.Point(4, 107);
            this.label52.Size = new System.Drawing.Size(104, 12);
            this.label52.Text = "경조문구";
            this.label52.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label53
            // 
            this.label53.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label53.Location = new System.Drawing.Point(4, 88);
            this.label53.Size = new System.Drawing.Size(104, 12);
            this.label53.Text = "이체금액";
            this.label53.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btEventTransRemit01
            // 
            this.btEventTransRemit01.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.btEventTransRemit01.Location = new System.Drawing.Point(71, 202);
            this.btEventTransRemit01.Size = new System.Drawing.Size(48, 24);
            this.btEventTransRemit01.Text = "확인";
            this.btEventTransRemit01.Click += new System.EventHandler(this.btEventTransRemit01_Click);
            // 
            // txtEventOutAcctName01
            // 
            this.txtEventOutAcctName01.BackColor = System.Drawing.SystemColors.Window;
            this.txtEventOutAcctName01.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventOutAcctName01.Location = new System.Drawing.Point(108, 27);
            this.txtEventOutAcctName01.Multiline = true;
            this.txtEventOutAcctName01.ReadOnly = true;
            this.txtEventOutAcctName01.Size = new System.Drawing.Size(120, 18);
            this.txtEventOutAcctName01.Text = "";
            this.txtEventOutAcctName01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtEventOutAcct01
            // 
            this.txtEventOutAcct01.BackColor = System.Drawing.SystemColors.Window;
            this.txtEventOutAcct01.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventOutAcct01.Location = new System.Drawing.Point(108, 8);
            this.txtEventOutAcct01.Multiline = true;
            this.txtEventOutAcct01.ReadOnly = true;
            this.txtEventOutAcct01.Size = new System.Drawing.Size(120, 18);
            this.txtEventOutAcct01.Text = "";
            this.txtEventOutAcct01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label54
            // 
            this.label54.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label54.Location = new System.Drawing.Point(4, 69);
            this.label54.Size = new System.Drawing.Size(104, 12);
            this.label54.Text = "입금계좌예금주명";
            this.label54.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label55
            // 
            this.label55.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label55.Location = new System.Drawing.Point(4, 50);
            this.label55.Size = new System.Drawing.Size(104, 12);
            this.label55.Text = "입금계좌번호";
            this.label55.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label57
            // 
            this.label57.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label57.Location = new System.Drawing.Point(4, 31);
            this.label57.Size = new System.Drawing.Size(104, 12);
            this.label57.Text = "예금주명";
            this.label57.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label58
            // 
            this.label58.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label58.Location = new System.Drawing.Point(4, 12);
            this.label58.Size = new System.Drawing.Size(104, 12);
            this.label58.Text = "출금계좌번호";
            this.label58.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // listView11
            // 
            this.listView11.Location = new System.Drawing.Point(2, 6);
            this.listView11.Size = new System.Drawing.Size(229, 162);
            // 
            // label40
            // 
            this.label40.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label40.Location = new System.Drawing.Point(9, 180);
            this.label40.Size = new System.Drawing.Size(222, 12);
            this.label40.Text = "위와 같이 이체하시겠습니까?";
            this.label40.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ScreenEventTrans02
            // 
            this.ScreenEventTrans02.BackColor = System.Drawing.Color.White;
            this.ScreenEventTrans02.Controls.Add(this.label66);
            this.ScreenEventTrans02.Controls.Add(this.btEventTransOK);
            this.ScreenEventTrans02.Controls.Add(this.txtEventInAcctNote02);
            this.ScreenEventTrans02.Controls.Add(this.label56);
            this.ScreenEventTrans02.Controls.Add(this.txtEventOutAcctNote02);
            this.ScreenEventTrans02.Controls.Add(this.txtEventCode02);
            this.ScreenEventTrans02.Controls.Add(this.txtEventTransMoney02);
            this.ScreenEventTrans02.Controls.Add(this.txtEventInAcctName02);
            this.ScreenEventTrans02.Controls.Add(this.txtEventInAcct02);
            this.ScreenEventTrans02.Controls.Add(this.label59);
            this.ScreenEventTrans02.Controls.Add(this.label60);
            this.ScreenEventTrans02.Controls.Add(this.label61);
            this.ScreenEventTrans02.Controls.Add(this.txtEventOutAcctName02);
            this.ScreenEventTrans02.Controls.Add(this.txtEventOutAcct02);
            this.ScreenEventTrans02.Controls.Add(this.label62);
            this.ScreenEventTrans02.Controls.Add(this.label63);
            this.ScreenEventTrans02.Controls.Add(this.label64);
            this.ScreenEventTrans02.Controls.Add(this.label65);
            this.ScreenEventTrans02.Controls.Add(this.listView12);
            this.ScreenEventTrans02.Location = new System.Drawing.Point(4, 28);
            this.ScreenEventTrans02.Size = new System.Drawing.Size(233, 243);
            // 
            // label66
            // 
            this.label66.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label66.Location = new System.Drawing.Point(9, 186);
            this.label66.Size = new System.Drawing.Size(222, 12);
            this.label66.Text = "위와 같이 입금되었습니다.";
            this.label66.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btEventTransOK
            // 
            this.btEventTransOK.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.btEventTransOK.Location = new System.Drawing.Point(96, 210);
            this.btEventTransOK.Size = new System.Drawing.Size(48, 24);
            this.btEventTransOK.Text = "확인";
            this.btEventTransOK.Click += new System.EventHandler(this.btEventTransOK_Click);
            // 
            // txtEventInAcctNote02
            // 
            this.txtEventInAcctNote02.BackColor = System.Drawing.SystemColors.Window;
            this.txtEventInAcctNote02.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventInAcctNote02.Location = new System.Drawing.Point(108, 144);
            this.txtEventInAcctNote02.Multiline = true;
            this.txtEventInAcctNote02.ReadOnly = true;
            this.txtEventInAcctNote02.Size = new System.Drawing.Size(120, 18);
            this.txtEventInAcctNote02.Text = "";
            this.txtEventInAcctNote02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label56
            // 
            this.label56.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label56.Location = new System.Drawing.Point(5, 147);
            this.label56.Size = new System.Drawing.Size(104, 12);
            this.label56.Text = "입금계좌인쇄내용";
            this.label56.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtEventOutAcctNote02
            // 
            this.txtEventOutAcctNote02.BackColor = System.Drawing.SystemColors.Window;
            this.txtEventOutAcctNote02.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventOutAcctNote02.Location = new System.Drawing.Point(108, 124);
            this.txtEventOutAcctNote02.Multiline = true;
            this.txtEventOutAcctNote02.ReadOnly = true;
            this.txtEventOutAcctNote02.Size = new System.Drawing.Size(120, 18);
            this.txtEventOutAcctNote02.Text = "";
            this.txtEventOutAcctNote02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtEventCode02
            // 
            this.txtEventCode02.BackColor = System.Drawing.SystemColors.Window;
            this.txtEventCode02.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventCode02.Location = new System.Drawing.Point(108, 104);
            this.txtEventCode02.Multiline = true;
            this.txtEventCode02.ReadOnly = true;
            this.txtEventCode02.Size = new System.Drawing.Size(120, 18);
            this.txtEventCode02.Text = "";
            this.txtEventCode02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtEventTransMoney02
            // 
            this.txtEventTransMoney02.BackColor = System.Drawing.SystemColors.Window;
            this.txtEventTransMoney02.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventTransMoney02.Location = new System.Drawing.Point(108, 84);
            this.txtEventTransMoney02.Multiline = true;
            this.txtEventTransMoney02.ReadOnly = true;
            this.txtEventTransMoney02.Size = new System.Drawing.Size(120, 18);
            this.txtEventTransMoney02.Text = "";
            this.txtEventTransMoney02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtEventInAcctName02
            // 
            this.txtEventInAcctName02.BackColor = System.Drawing.SystemColors.Window;
            this.txtEventInAcctName02.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventInAcctName02.Location = new System.Drawing.Point(108, 64);
            this.txtEventInAcctName02.Multiline = true;
            this.txtEventInAcctName02.ReadOnly = true;
            this.txtEventInAcctName02.Size = new System.Drawing.Size(120, 18);
            this.txtEventInAcctName02.Text = "";
            this.txtEventInAcctName02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtEventInAcct02
            // 
            this.txtEventInAcct02.BackColor = System.Drawing.SystemColors.Window;
            this.txtEventInAcct02.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventInAcct02.Location = new System.Drawing.Point(108, 44);
            this.txtEventInAcct02.Multiline = true;
            this.txtEventInAcct02.ReadOnly = true;
            this.txtEventInAcct02.Size = new System.Drawing.Size(120, 18);
            this.txtEventInAcct02.Text = "";
            this.txtEventInAcct02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label59
            // 
            this.label59.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label59.Location = new System.Drawing.Point(5, 127);
            this.label59.Size = new System.Drawing.Size(104, 12);
            this.label59.Text = "출금계좌인쇄내용";
            this.label59.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label60
            // 
            this.label60.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label60.Location = new System.Drawing.Point(5, 107);
            this.label60.Size = new System.Drawing.Size(104, 12);
            this.label60.Text = "경조문구";
            this.label60.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label61
            // 
            this.label61.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label61.Location = new System.Drawing.Point(5, 87);
            this.label61.Size = new System.Drawing.Size(104, 12);
            this.label61.Text = "이체금액";
            this.label61.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtEventOutAcctName02
            // 
            this.txtEventOutAcctName02.BackColor = System.Drawing.SystemColors.Window;
            this.txtEventOutAcctName02.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventOutAcctName02.Location = new System.Drawing.Point(108, 24);
            this.txtEventOutAcctName02.Multiline = true;
            this.txtEventOutAcctName02.ReadOnly = true;
            this.txtEventOutAcctName02.Size = new System.Drawing.Size(120, 18);
            this.txtEventOutAcctName02.Text = "";
            this.txtEventOutAcctName02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtEventOutAcct02
            // 
            this.txtEventOutAcct02.BackColor = System.Drawing.SystemColors.Window;
            this.txtEventOutAcct02.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventOutAcct02.Location = new System.Drawing.Point(108, 4);
            this.txtEventOutAcct02.Multiline = true;
            this.txtEventOutAcct02.ReadOnly = true;
            this.txtEventOutAcct02.Size = new System.Drawing.Size(120, 18);
            this.txtEventOutAcct02.Text = "";
            this.txtEventOutAcct02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label62
            // 
            this.label62.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label62.Location = new System.Drawing.Point(5, 67);
            this.label62.Size = new System.Drawing.Size(104, 12);
            this.label62.Text = "입금계좌예금주명";
            this.label62.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label63
            // 
            this.label63.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label63.Location = new System.Drawing.Point(5, 47);
            this.label63.Size = new System.Drawing.Size(104, 12);
            this.label63.Text = "입금계좌번호";
            this.label63.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label64
            // 
            this.label64.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label64.Location = new System.Drawing.Point(5, 27);
            this.label64.Size = new System.Drawing.Size(104, 12);
            this.label64.Text = "예금주명";
            this.label64.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label65
            // 
            this.label65.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label65.Location = new System.Drawing.Point(5, 7);
            this.label65.Size = new System.Drawing.Size(104, 12);
            this.label65.Text = "출금계좌번호";
            this.label65.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // listView12
            // 
            this.listView12.Location = new System.Drawing.Point(2, 2);
            this.listView12.Size = new System.Drawing.Size(229, 176);
            // 
            // ScreenEventSecCard
            // 
            this.ScreenEventSecCard.BackColor = System.Drawing.Color.White;
            this.ScreenEventSecCard.Controls.Add(this.txtEventTransPw);
            this.ScreenEventSecCard.Controls.Add(this.label71);
            this.ScreenEventSecCard.Controls.Add(this.button1);
            this.ScreenEventSecCard.Controls.Add(this.btEventSecTitle);
            this.ScreenEventSecCard.Controls.Add(this.btEventSecCardCancel);
            this.ScreenEventSecCard.Controls.Add(this.txtEventSecNote);
            this.ScreenEventSecCard.Controls.Add(this.btEventSecCardOk);
            this.ScreenEventSecCard.Controls.Add(this.txtEventSecChal02);
            this.ScreenEventSecCard.Controls.Add(this.txtEventSecChal01);
            this.ScreenEventSecCard.Controls.Add(this.txtEventSecRear);
            this.ScreenEventSecCard.Controls.Add(this.txtEventSecName01);
            this.ScreenEventSecCard.Controls.Add(this.txtEventSecName02);
            this.ScreenEventSecCard.Controls.Add(this.txtEventSecCode02);
            this.ScreenEventSecCard.Controls.Add(this.txtEventSecCode01);
            this.ScreenEventSecCard.Controls.Add(this.txtEventOtpNote);
            this.ScreenEventSecCard.Controls.Add(this.txtEventOtpNo);
            this.ScreenEventSecCard.Controls.Add(this.txtEventSecFront);
            this.ScreenEventSecCard.Location = new System.Drawing.Point(4, 28);
            this.ScreenEventSecCard.Size = new System.Drawing.Size(233, 243);
            // 
            // btEventSecTitle
            // 
            this.btEventSecTitle.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.btEventSecTitle.Location = new System.Drawing.Point(5, 70);
            this.btEventSecTitle.Size = new System.Drawing.Size(222, 24);
            this.btEventSecTitle.Text = "보안카드 번호를 입력하세요.";
            // 
            // btEventSecCardCancel
            // 
            this.btEventSecCardCancel.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.btEventSecCardCancel.Location = new System.Drawing.Point(117, 156);
            this.btEventSecCardCancel.Size = new System.Drawing.Size(48, 24);
            this.btEventSecCardCancel.Text = "취소";
            this.btEventSecCardCancel.Click += new System.EventHandler(this.btEventSecCardCancel_Click);
            // 
            // txtEventSecNote
            // 
            this.txtEventSecNote.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventSecNote.ForeColor = System.Drawing.Color.Red;
            this.txtEventSecNote.Location = new System.Drawing.Point(3, 188);
            this.txtEventSecNote.Multiline = true;
            this.txtEventSecNote.Size = new System.Drawing.Size(226, 46);
            this.txtEventSecNote.Text = "* 유의사항                                        - 보안카드번호 5회 오류시 서비스불가";
            // 
            // btEventSecCardOk
            // 
            this.btEventSecCardOk.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.btEventSecCardOk.Location = new System.Drawing.Point(67, 156);
            this.btEventSecCardOk.Size = new System.Drawing.Size(48, 24);
            this.btEventSecCardOk.Text = "확인";
            this.btEventSecCardOk.Click += new System.EventHandler(this.btEventSecCardOk_Click);
            // 
            // txtEventSecChal02
            // 
            this.txtEventSecChal02.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventSecChal02.ForeColor = System.Drawing.Color.Red;
            this.txtEventSecChal02.Location = new System.Drawing.Point(11, 129);
            this.txtEventSecChal02.Size = new System.Drawing.Size(26, 21);
            this.txtEventSecChal02.Text = "00";
            this.txtEventSecChal02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtEventSecChal01
            // 
            this.txtEventSecChal01.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventSecChal01.ForeColor = System.Drawing.Color.Red;
            this.txtEventSecChal01.Location = new System.Drawing.Point(11, 103);
            this.txtEventSecChal01.Size = new System.Drawing.Size(26, 21);
            this.txtEventSecChal01.Text = "00";
            this.txtEventSecChal01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtEventSecRear
            // 
            this.txtEventSecRear.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventSecRear.Location = new System.Drawing.Point(36, 129);
            this.txtEventSecRear.Size = new System.Drawing.Size(138, 21);
            this.txtEventSecRear.Text = "번째 숫자의 뒤 2자리";
            // 
            // txtEventSecName01
            // 
            this.txtEventSecName01.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventSecName01.ForeColor = System.Drawing.Color.Black;
            this.txtEventSecName01.Location = new System.Drawing.Point(197, 103);
            this.txtEventSecName01.Multiline = true;
            this.txtEventSecName01.PasswordChar = '*';
            this.txtEventSecName01.Size = new System.Drawing.Size(26, 21);
            this.txtEventSecName01.Text = "**";
            this.txtEventSecName01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtEventSecName02
            // 
            this.txtEventSecName02.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventSecName02.ForeColor = System.Drawing.Color.Black;
            this.txtEventSecName02.Location = new System.Drawing.Point(172, 129);
            this.txtEventSecName02.Multiline = true;
            this.txtEventSecName02.Size = new System.Drawing.Size(26, 21);
            this.txtEventSecName02.Text = "**";
            this.txtEventSecName02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtEventSecCode02
            // 
            this.txtEventSecCode02.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventSecCode02.ForeColor = System.Drawing.Color.Black;
            this.txtEventSecCode02.Location = new System.Drawing.Point(197, 129);
            this.txtEventSecCode02.PasswordChar = '*';
            this.txtEventSecCode02.Size = new System.Drawing.Size(26, 21);
            this.txtEventSecCode02.Text = "";
            this.txtEventSecCode02.GotFocus += new System.EventHandler(this.txtEventSecCode02_GotFocus);
            // 
            // txtEventSecCode01
            // 
            this.txtEventSecCode01.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventSecCode01.ForeColor = System.Drawing.Color.Black;
            this.txtEventSecCode01.Location = new System.Drawing.Point(172, 103);
            this.txtEventSecCode01.PasswordChar = '*';
            this.txtEventSecCode01.Size = new System.Drawing.Size(26, 21);
            this.txtEventSecCode01.Text = "";
            this.txtEventSecCode01.GotFocus += new System.EventHandler(this.txtEventSecCode01_GotFocus);
            // 
            // txtEventOtpNote
            // 
            this.txtEventOtpNote.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventOtpNote.Location = new System.Drawing.Point(23, 103);
            this.txtEventOtpNote.Size = new System.Drawing.Size(138, 21);
            this.txtEventOtpNote.Text = "OTP카드 번호(6자리)";
            // 
            // txtEventOtpNo
            // 
            this.txtEventOtpNo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventOtpNo.ForeColor = System.Drawing.Color.Black;
            this.txtEventOtpNo.Location = new System.Drawing.Point(159, 103);
            this.txtEventOtpNo.MaxLength = 6;
            this.txtEventOtpNo.PasswordChar = '*';
            this.txtEventOtpNo.Size = new System.Drawing.Size(51, 21);
            this.txtEventOtpNo.Text = "";
            this.txtEventOtpNo.GotFocus += new System.EventHandler(this.txtEventOtpNo_GotFocus);
            // 
            // txtEventSecFront
            // 
            this.txtEventSecFront.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventSecFront.Location = new System.Drawing.Point(36, 103);
            this.txtEventSecFront.Size = new System.Drawing.Size(138, 21);
            this.txtEventSecFront.Text = "번째 숫자의 앞 2자리";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(103)), ((System.Byte)(146)));
            this.tabPage5.Controls.Add(this.panel4);
            this.tabPage5.Location = new System.Drawing.Point(4, 4);
            this.tabPage5.Size = new System.Drawing.Size(240, 270);
            this.tabPage5.Text = "이체결과조회";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.ScreenRemitResult);
            this.panel4.Controls.Add(this.gridRemitResult);
            this.panel4.Location = new System.Drawing.Point(4, 28);
            this.panel4.Size = new System.Drawing.Size(233, 243);
            // 
            // ScreenRemitResult
            // 
            this.ScreenRemitResult.BackColor = System.Drawing.Color.White;
            this.ScreenRemitResult.Controls.Add(this.sResultDate);
            this.ScreenRemitResult.Controls.Add(this.eResultDate);
            this.ScreenRemitResult.Controls.Add(this.cbTemp2);
            this.ScreenRemitResult.Controls.Add(this.cbTemp1);
            this.ScreenRemitResult.Controls.Add(this.cbRemitResultTerm);
            this.ScreenRemitResult.Controls.Add(this.label67);
            this.ScreenRemitResult.Controls.Add(this.label68);
            this.ScreenRemitResult.Controls.Add(this.btRemitInquiry);
            this.ScreenRemitResult.Controls.Add(this.listView13);
            this.ScreenRemitResult.Location = new System.Drawing.Point(2, 2);
            this.ScreenRemitResult.Size = new System.Drawing.Size(229, 49);
            // 
            // sResultDate
            // 
            this.sResultDate.Location = new System.Drawing.Point(54, 3);
            this.sResultDate.Size = new System.Drawing.Size(113, 20);
            this.sResultDate.Format = BrimeVik.DateTimePickerControl.DateTimePickerFormat.LongDate;
            this.sResultDate.Value = System.DateTime.Today;
            this.sResultDate.ValueChanged += new System.EventHandler(this.OnValueChangedRemitResult);
            // 
            // eResultDate
            // 
            this.eResultDate.Location = new System.Drawing.Point(54, 25);
            this.eResultDate.Size = new System.Drawing.Size(113, 20);
            this.eResultDate.Format = BrimeVik.DateTimePickerControl.DateTimePickerFormat.LongDate;
            this.eResultDate.Value = System.DateTime.Today;
            this.eResultDate.ValueChanged += new System.EventHandler(this.OnValueChangedRemitResult);
            // 
            // cbTemp2
            // 
            this.cbTemp2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.cbTemp2.Location = new System.Drawing.Point(56, 25);
            this.cbTemp2.Size = new System.Drawing.Size(112, 21);
            this.cbTemp2.Visible = false;
            // 
            // cbTemp1
            // 
            this.cbTemp1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.cbTemp1.Location = new System.Drawing.Point(56, 3);
            this.cbTemp1.Size = new System.Drawing.Size(112, 21);
            this.cbTemp1.Visible = false;
            // 
            // cbRemitResultTerm
            // 
            this.cbRemitResultTerm.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.cbRemitResultTerm.Location = new System.Drawing.Point(168, 3);
            this.cbRemitResultTerm.Size = new System.Drawing.Size(58, 21);
            this.cbRemitResultTerm.SelectedIndexChanged += new System.EventHandler(this.cbRemitResultTerm_SelectedIndexChanged);
            // 
            // label67
            // 
            this.label67.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label67.Location = new System.Drawing.Point(4, 8);
            this.label67.Size = new System.Drawing.Size(49, 13);
            this.label67.Text = "시작일";
            this.label67.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label68
            // 
            this.label68.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label68.Location = new System.Drawing.Point(4, 29);
            this.label68.Size = new System.Drawing.Size(49, 14);
            this.label68.Text = "종료일";
            this.label68.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btRemitInquiry
            // 
            this.btRemitInquiry.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.btRemitInquiry.Location = new System.Drawing.Point(168, 25);
            this.btRemitInquiry.Size = new System.Drawing.Size(58, 20);
            this.btRemitInquiry.Text = "조회";
            this.btRemitInquiry.Click += new System.EventHandler(this.btRemitInquiry_Click);
            // 
            // listView13
            // 
            this.listView13.Size = new System.Drawing.Size(229, 48);
            // 
            // gridRemitResult
            // 
            this.gridRemitResult.AllowEditing = false;
            this.gridRemitResult.BackColor = System.Drawing.SystemColors.Window;
            this.gridRemitResult.Cols.Count = 0;
            this.gridRemitResult.Cols.Fixed = 0;
            this.gridRemitResult.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridRemitResult.ExtendLastCol = true;
            this.gridRemitResult.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.gridRemitResult.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridRemitResult.Location = new System.Drawing.Point(2, 52);
            this.gridRemitResult.Rows.Count = 0;
            this.gridRemitResult.Rows.Fixed = 0;
            this.gridRemitResult.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridRemitResult.Size = new System.Drawing.Size(229, 189);
            this.gridRemitResult.Styles.Alternate.BackColor = System.Drawing.Color.LightGray;
            this.gridRemitResult.Styles.Alternate.Border.Color = System.Drawing.SystemColors.Control;
            this.gridRemitResult.Styles.Alternate.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridRemitResult.Styles.Alternate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridRemitResult.Styles.Alternate.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridRemitResult.Styles.Alternate.Name = "Alternate";
            this.gridRemitResult.Styles.EmptyArea.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.gridRemitResult.Styles.EmptyArea.Border.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.gridRemitResult.Styles.EmptyArea.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Bold);
            this.gridRemitResult.Styles.EmptyArea.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridRemitResult.Styles.EmptyArea.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridRemitResult.Styles.EmptyArea.Name = "EmptyArea";
            this.gridRemitResult.Styles.Fixed.BackColor = System.Drawing.SystemColors.Control;
            this.gridRemitResult.Styles.Fixed.Border.Color = System.Drawing.SystemColors.ControlDark;
            this.gridRemitResult.Styles.Fixed.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridRemitResult.Styles.Fixed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridRemitResult.Styles.Fixed.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridRemitResult.Styles.Fixed.Name = "Fixed";
            this.gridRemitResult.Styles.Fixed.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            this.gridRemitResult.Styles.Focus.BackColor = System.Drawing.SystemColors.Window;
            this.gridRemitResult.Styles.Focus.Border.Color = System.Drawing.SystemColors.Control;
            this.gridRemitResult.Styles.Focus.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridRemitResult.Styles.Focus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridRemitResult.Styles.Focus.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridRemitResult.Styles.Focus.Name = "Focus";
            this.gridRemitResult.Styles.Frozen.BackColor = System.Drawing.Color.Beige;
            this.gridRemitResult.Styles.Frozen.Border.Color = System.Drawing.SystemColors.Control;
            this.gridRemitResult.Styles.Frozen.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridRemitResult.Styles.Frozen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridRemitResult.Styles.Frozen.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridRemitResult.Styles.Frozen.Name = "Frozen";
            this.gridRemitResult.Styles.Highlight.BackColor = System.Drawing.SystemColors.Highlight;
            this.gridRemitResult.Styles.Highlight.Border.Color = System.Drawing.SystemColors.Control;
            this.gridRemitResult.Styles.Highlight.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridRemitResult.Styles.Highlight.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridRemitResult.Styles.Highlight.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridRemitResult.Styles.Highlight.Name = "Highlight";
            this.gridRemitResult.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
            this.gridRemitResult.Styles.Normal.Border.Color = System.Drawing.SystemColors.Control;
            this.gridRemitResult.Styles.Normal.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridRemitResult.Styles.Normal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridRemitResult.Styles.Normal.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridRemitResult.Styles.Normal.Name = "Normal";
            this.gridRemitResult.Styles.Search.BackColor = System.Drawing.SystemColors.Highlight;
            this.gridRemitResult.Styles.Search.Border.Color = System.Drawing.SystemColors.Control;
            this.gridRemitResult.Styles.Search.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridRemitResult.Styles.Search.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridRemitResult.Styles.Search.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridRemitResult.Styles.Search.Name = "Search";
            this.gridRemitResult.Tree.LineColor = System.Drawing.Color.DarkGray;
            this.gridRemitResult.Click += new System.EventHandler(this.gridRemitResult_Click);
            // 
            // txtEventTransPw
            // 
            this.txtEventTransPw.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.txtEventTransPw.Location = new System.Drawing.Point(92, 38);
            this.txtEventTransPw.MaxLength = 8;
            this.txtEventTransPw.PasswordChar = '*';
            this.txtEventTransPw.Size = new System.Drawing.Size(128, 21);
            this.txtEventTransPw.Text = "";
            this.txtEventTransPw.LostFocus += new System.EventHandler(this.txtEventTransPw_LostFocus);
            this.txtEventTransPw.GotFocus += new System.EventHandler(this.txtEventTransPw_GotFocus);
            // 
            // label71
            // 
            this.label71.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label71.Location = new System.Drawing.Point(12, 44);
            this.label71.Size = new System.Drawing.Size(80, 16);
            this.label71.Text = "이체비밀번호";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.button1.Location = new System.Drawing.Point(5, 8);
            this.button1.Size = new System.Drawing.Size(222, 24);
            this.button1.Text = "이체비밀번호를 입력하세요.";
            // 
            // frmAccount
            // 
            this.ClientSize = new System.Drawing.Size(248, 294);
            this.Controls.Add(this.Screen99);
            this.Controls.Add(this.tbTransfer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "신한은행 PDA 뱅킹";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmAccount_Closing);
            this.Load += new System.EventHandler(this.frmAccount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccntInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccntDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelAcnt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRemitResult)).EndInit();
        }
	}
}
