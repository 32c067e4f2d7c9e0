namespace BrateNix
{
    using System;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using C1.Win.C1FlexGrid;
    using Microsoft.WindowsCE.Forms;
    using BrimeVik;
    using BrimeVik.DateTimePickerControl;

    /// <summary>
    /// frmLoan에 대한 요약 설명입니다.
    /// </summary>
    public partial class frmLoan : frmMain, IfrmMain
    {
        /// <summary>
        /// Builds all tab pages, the four stacked interest-payment panels and the hidden numeric
        /// keypad panel; grids use owner draw.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmLoan));
            this.tabLoan = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cboLoanAcnt_00 = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.grdLoanDetail = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmdSearch_00 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.listView4 = new System.Windows.Forms.ListView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cboAccount_01 = new System.Windows.Forms.ComboBox();
            this.cboTerm = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmdDealSearch = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.grdDeal = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.listView5 = new System.Windows.Forms.ListView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ScreenInterest01 = new System.Windows.Forms.Panel();
            this.txtElecSec = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnSecTitle01 = new System.Windows.Forms.Button();
            this.cmdLoanInterestCancel = new System.Windows.Forms.Button();
            this.txtWarnning = new System.Windows.Forms.TextBox();
            this.cmdLoanInterestOk = new System.Windows.Forms.Button();
            this.txtSecChal2 = new System.Windows.Forms.TextBox();
            this.cmdSecCode_02 = new System.Windows.Forms.Button();
            this.labelSecCode2 = new System.Windows.Forms.TextBox();
            this.txtSecCode_02 = new System.Windows.Forms.TextBox();
            this.txtNoteOtp = new System.Windows.Forms.Button();
            this.txtOtpCardNo = new System.Windows.Forms.TextBox();
            this.txtSecCode_01 = new System.Windows.Forms.TextBox();
            this.txtSecChal1 = new System.Windows.Forms.TextBox();
            this.cmdSecCode_01 = new System.Windows.Forms.Button();
            this.labelSecCode1 = new System.Windows.Forms.TextBox();
            this.ScreenInterest02 = new System.Windows.Forms.Panel();
            this.txtLoanInterestAccnt00 = new System.Windows.Forms.TextBox();
            this.txtLoanInterestDate00 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cmdLoanInterestOO = new System.Windows.Forms.Button();
            this.txtLoanInterestTotalMoney00 = new System.Windows.Forms.TextBox();
            this.txtLoanInterestDelayMoney00 = new System.Windows.Forms.TextBox();
            this.txtLoanInterestNomalMoney00 = new System.Windows.Forms.TextBox();
            this.txtLoanInterestTotalLoan = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtLoanInterestOutAccnt00 = new System.Windows.Forms.TextBox();
            this.txtLoanInterestName00 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.listView3 = new System.Windows.Forms.ListView();
            this.ScreenInterest03 = new System.Windows.Forms.Panel();
            this.txtLoanInterestTotalMoney01 = new System.Windows.Forms.TextBox();
            this.txtLoanInterestOutAcctNo01 = new System.Windows.Forms.TextBox();
            this.txtLoanInterestAcctNo01 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmdLoanInterestOk01 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.listView2 = new System.Windows.Forms.ListView();
            this.ScreenInterest00 = new System.Windows.Forms.Panel();
            this.cmdInterestCancel00 = new System.Windows.Forms.Button();
            this.cbOutAccnt = new System.Windows.Forms.ComboBox();
            this.txtOutAccntPW = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelInterestDate = new System.Windows.Forms.Label();
            this.cbInterestAccnt00 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdInterest00 = new System.Windows.Forms.Button();
            this.gridLoanInterest = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.listView6 = new System.Windows.Forms.ListView();
            this.listView1 = new System.Windows.Forms.ListView();
            this.btnSerialNo = new System.Windows.Forms.Button();
            this.cmdSecCode = new System.Windows.Forms.Button();
            this.btnSecTitle = new System.Windows.Forms.Button();
            this.cmdSecCancel = new System.Windows.Forms.Button();
            this.cmdSecOk = new System.Windows.Forms.Button();
            this.txtSecCode = new System.Windows.Forms.TextBox();
            this.txtSerialNo = new System.Windows.Forms.TextBox();
            this.Screen08 = new System.Windows.Forms.Panel();
            this.cmdOk_11 = new System.Windows.Forms.Button();
            this.grdExecno = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label46 = new System.Windows.Forms.Label();
            this.listView16 = new System.Windows.Forms.ListView();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdLoanDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLoanInterest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdExecno)).BeginInit();
            // 
            // tabLoan
            // 
            this.tabLoan.Controls.Add(this.tabPage1);
            this.tabLoan.Controls.Add(this.tabPage2);
            this.tabLoan.Controls.Add(this.tabPage3);
            this.tabLoan.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Bold);
            this.tabLoan.Alignment = System.Windows.Forms.TabAlignment.Bottom; // 장치(CE)의 탭은 아래에 놓인다
            this.tabLoan.SelectedIndex = 0;
            this.tabLoan.Size = new System.Drawing.Size(248, 296);
            this.tabLoan.SelectedIndexChanged += new System.EventHandler(this.tabLoan_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(103)), ((System.Byte)(146)));
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Size = new System.Drawing.Size(240, 271);
            this.tabPage1.Text = "상세조회";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.cboLoanAcnt_00);
            this.panel2.Controls.Add(this.label55);
            this.panel2.Controls.Add(this.grdLoanDetail);
            this.panel2.Controls.Add(this.cmdSearch_00);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.listView4);
            this.panel2.Location = new System.Drawing.Point(4, 28);
            this.panel2.Size = new System.Drawing.Size(233, 243);
            // 
            // cboLoanAcnt_00
            // 
            this.cboLoanAcnt_00.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.cboLoanAcnt_00.Location = new System.Drawing.Point(35, 24);
            this.cboLoanAcnt_00.Size = new System.Drawing.Size(151, 20);
            // 
            // label55
            // 
            this.label55.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label55.Location = new System.Drawing.Point(3, 27);
            this.label55.Size = new System.Drawing.Size(31, 14);
            this.label55.Text = "계좌";
            this.label55.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grdLoanDetail
            // 
            this.grdLoanDetail.AllowEditing = false;
            this.grdLoanDetail.BackColor = System.Drawing.SystemColors.Window;
            this.grdLoanDetail.Cols.Count = 0;
            this.grdLoanDetail.Cols.Fixed = 0;
            this.grdLoanDetail.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grdLoanDetail.ExtendLastCol = true;
            this.grdLoanDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdLoanDetail.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdLoanDetail.Location = new System.Drawing.Point(2, 47);
            this.grdLoanDetail.Rows.Count = 0;
            this.grdLoanDetail.Rows.Fixed = 0;
            this.grdLoanDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdLoanDetail.Size = new System.Drawing.Size(229, 194);
            this.grdLoanDetail.Styles.Alternate.BackColor = System.Drawing.Color.LightGray;
            this.grdLoanDetail.Styles.Alternate.Border.Color = System.Drawing.SystemColors.Control;
            this.grdLoanDetail.Styles.Alternate.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdLoanDetail.Styles.Alternate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdLoanDetail.Styles.Alternate.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdLoanDetail.Styles.Alternate.Name = "Alternate";
            this.grdLoanDetail.Styles.EmptyArea.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.grdLoanDetail.Styles.EmptyArea.Border.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.grdLoanDetail.Styles.EmptyArea.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Bold);
            this.grdLoanDetail.Styles.EmptyArea.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdLoanDetail.Styles.EmptyArea.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdLoanDetail.Styles.EmptyArea.Name = "EmptyArea";
            this.grdLoanDetail.Styles.Fixed.BackColor = System.Drawing.SystemColors.Control;
            this.grdLoanDetail.Styles.Fixed.Border.Color = System.Drawing.SystemColors.ControlDark;
            this.grdLoanDetail.Styles.Fixed.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdLoanDetail.Styles.Fixed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdLoanDetail.Styles.Fixed.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdLoanDetail.Styles.Fixed.Name = "Fixed";
            this.grdLoanDetail.Styles.Fixed.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            this.grdLoanDetail.Styles.Focus.BackColor = System.Drawing.SystemColors.Window;
            this.grdLoanDetail.Styles.Focus.Border.Color = System.Drawing.SystemColors.Control;
            this.grdLoanDetail.Styles.Focus.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdLoanDetail.Styles.Focus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdLoanDetail.Styles.Focus.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdLoanDetail.Styles.Focus.Name = "Focus";
            this.grdLoanDetail.Styles.Frozen.BackColor = System.Drawing.Color.Beige;
            this.grdLoanDetail.Styles.Frozen.Border.Color = System.Drawing.SystemColors.Control;
            this.grdLoanDetail.Styles.Frozen.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdLoanDetail.Styles.Frozen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdLoanDetail.Styles.Frozen.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdLoanDetail.Styles.Frozen.Name = "Frozen";
            this.grdLoanDetail.Styles.Highlight.BackColor = System.Drawing.SystemColors.Highlight;
            this.grdLoanDetail.Styles.Highlight.Border.Color = System.Drawing.SystemColors.Control;
            this.grdLoanDetail.Styles.Highlight.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdLoanDetail.Styles.Highlight.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdLoanDetail.Styles.Highlight.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdLoanDetail.Styles.Highlight.Name = "Highlight";
            this.grdLoanDetail.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
            this.grdLoanDetail.Styles.Normal.Border.Color = System.Drawing.SystemColors.Control;
            this.grdLoanDetail.Styles.Normal.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdLoanDetail.Styles.Normal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdLoanDetail.Styles.Normal.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdLoanDetail.Styles.Normal.Name = "Normal";
            this.grdLoanDetail.Styles.Search.BackColor = System.Drawing.SystemColors.Highlight;
            this.grdLoanDetail.Styles.Search.Border.Color = System.Drawing.SystemColors.Control;
            this.grdLoanDetail.Styles.Search.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdLoanDetail.Styles.Search.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdLoanDetail.Styles.Search.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdLoanDetail.Styles.Search.Name = "Search";
            this.grdLoanDetail.Tree.LineColor = System.Drawing.Color.DarkGray;
            this.grdLoanDetail.Click += new System.EventHandler(this.grdLoanDetail_Click);
            // 
            // cmdSearch_00
            // 
            this.cmdSearch_00.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.cmdSearch_00.Location = new System.Drawing.Point(187, 24);
            this.cmdSearch_00.Size = new System.Drawing.Size(42, 20);
            this.cmdSearch_00.Text = "조회";
            this.cmdSearch_00.Click += new System.EventHandler(this.cmdSearch_00_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Size = new System.Drawing.Size(130, 14);
            this.label1.Text = "[ 대출계좌상세조회 ]";
            // 
            // listView4
            // 
            this.listView4.Location = new System.Drawing.Point(2, 1);
            this.listView4.Size = new System.Drawing.Size(229, 45);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(103)), ((System.Byte)(146)));
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Size = new System.Drawing.Size(240, 271);
            this.tabPage2.Text = "거래내역조회";
            // 
            // sDate
            // 
            this.sDate = new BrimeVik.DateTimePickerControl.DateTimePicker();
            this.sDate.Location = new System.Drawing.Point(57, 25);
            this.sDate.Size = new System.Drawing.Size(113, 20);
            this.sDate.Format = BrimeVik.DateTimePickerControl.DateTimePickerFormat.Short;
            this.sDate.Value = System.DateTime.Today;
            this.sDate.ValueChanged += new System.EventHandler(this.OnValueChanged);
            this.sDate.Visible = true;
            this.sDate.BringToFront();
            // 
            // eDate
            // 
            this.eDate = new BrimeVik.DateTimePickerControl.DateTimePicker();
            this.eDate.Location = new System.Drawing.Point(57, 46);
            this.eDate.Size = new System.Drawing.Size(113, 20);
            this.eDate.Format = BrimeVik.DateTimePickerControl.DateTimePickerFormat.Short;
            this.eDate.Value = System.DateTime.Today;
            this.eDate.ValueChanged += new System.EventHandler(this.OnValueChanged);
            this.eDate.Visible = true;
            this.eDate.BringToFront();

            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.sDate);
            this.panel3.Controls.Add(this.eDate);
            this.panel3.Controls.Add(this.cboAccount_01);
            this.panel3.Controls.Add(this.cboTerm);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.cmdDealSearch);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.grdDeal);
            this.panel3.Controls.Add(this.listView5);
            this.panel3.Location = new System.Drawing.Point(4, 28);
            this.panel3.Size = new System.Drawing.Size(233, 243);
            // 
            // cboAccount_01
            // 
            this.cboAccount_01.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.cboAccount_01.Location = new System.Drawing.Point(57, 4);
            this.cboAccount_01.Size = new System.Drawing.Size(113, 21);
            //
            // cboTerm
            // 
            this.cboTerm.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular);
            this.cboTerm.Location = new System.Drawing.Point(171, 25);
            this.cboTerm.Size = new System.Drawing.Size(58, 21);
            this.cboTerm.SelectedIndexChanged += new System.EventHandler(this.cboTerm_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label15.Location = new System.Drawing.Point(6, 29);
            this.label15.Size = new System.Drawing.Size(55, 16);
            this.label15.Text = "시작일";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(6, 52);
            this.label6.Size = new System.Drawing.Size(55, 16);
            this.label6.Text = "종료일";
            // 
            // cmdDealSearch
            // 
            this.cmdDealSearch.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.cmdDealSearch.Location = new System.Drawing.Point(171, 46);
            this.cmdDealSearch.Size = new System.Drawing.Size(58, 20);
            this.cmdDealSearch.Text = "조회";
            this.cmdDealSearch.Click += new System.EventHandler(this.cmdDealSearch_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(6, 7);
            this.label5.Size = new System.Drawing.Size(55, 16);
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
            this.grdDeal.Location = new System.Drawing.Point(2, 70);
            this.grdDeal.Rows.Count = 0;
            this.grdDeal.Rows.Fixed = 0;
            this.grdDeal.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDeal.Size = new System.Drawing.Size(229, 171);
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
            this.listView5.Location = new System.Drawing.Point(2, 1);
            this.listView5.Size = new System.Drawing.Size(229, 68);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(103)), ((System.Byte)(146)));
            this.tabPage3.Controls.Add(this.ScreenInterest00);
            this.tabPage3.Controls.Add(this.ScreenInterest01);
            this.tabPage3.Controls.Add(this.ScreenInterest02);
            this.tabPage3.Controls.Add(this.ScreenInterest03);
            this.tabPage3.Location = new System.Drawing.Point(4, 4);
            this.tabPage3.Size = new System.Drawing.Size(240, 271);
            this.tabPage3.Text = "이자납입";
            // 
            // interestDate
            // 
            this.interestDate = new BrimeVik.DateTimePickerControl.DateTimePicker();
            this.interestDate.Location = new System.Drawing.Point(64, 26);
            this.interestDate.Size = new System.Drawing.Size(120, 20);
            this.interestDate.Format = BrimeVik.DateTimePickerControl.DateTimePickerFormat.Short;
            this.interestDate.Value = System.DateTime.Today;
            this.interestDate.Visible = true;
            this.interestDate.BringToFront();

            this.ScreenInterest00.BackColor = System.Drawing.Color.White;
            this.ScreenInterest00.Controls.Add(this.interestDate);
            // 
            // ScreenInterest01
            // 
            this.ScreenInterest01.BackColor = System.Drawing.Color.White;
            this.ScreenInterest01.Controls.Add(this.txtElecSec);
            this.ScreenInterest01.Controls.Add(this.label3);
            this.ScreenInterest01.Controls.Add(this.button1);
            this.ScreenInterest01.Controls.Add(this.btnSecTitle01);
            this.ScreenInterest01.Controls.Add(this.cmdLoanInterestCancel);
            this.ScreenInterest01.Controls.Add(this.txtWarnning);
            this.ScreenInterest01.Controls.Add(this.cmdLoanInterestOk);
            this.ScreenInterest01.Controls.Add(this.txtSecChal2);
            this.ScreenInterest01.Controls.Add(this.cmdSecCode_02);
            this.ScreenInterest01.Controls.Add(this.labelSecCode2);
            this.ScreenInterest01.Controls.Add(this.txtSecCode_02);
            this.ScreenInterest01.Controls.Add(this.txtNoteOtp);
            this.ScreenInterest01.Controls.Add(this.txtOtpCardNo);
            this.ScreenInterest01.Controls.Add(this.txtSecCode_01);
            this.ScreenInterest01.Controls.Add(this.txtSecChal1);
            this.ScreenInterest01.Controls.Add(this.cmdSecCode_01);
            this.ScreenInterest01.Controls.Add(this.labelSecCode1);
            this.ScreenInterest01.Location = new System.Drawing.Point(4, 28);
            this.ScreenInterest01.Size = new System.Drawing.Size(233, 243);
            // 
            // txtElecSec
            // 
            this.txtElecSec.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.txtElecSec.Location = new System.Drawing.Point(96, 40);
            this.txtElecSec.MaxLength = 8;
            this.txtElecSec.PasswordChar = '*';
            this.txtElecSec.Size = new System.Drawing.Size(128, 21);
            this.txtElecSec.Text = "";
            this.txtElecSec.LostFocus += new System.EventHandler(this.txtElecSec_LostFocus);
            this.txtElecSec.GotFocus += new System.EventHandler(this.txtElecSec_GotFocus);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(16, 45);
            this.label3.Size = new System.Drawing.Size(80, 16);
            this.label3.Text = "이체비밀번호";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.button1.Location = new System.Drawing.Point(8, 72);
            this.button1.Size = new System.Drawing.Size(222, 24);
            this.button1.Text = "보안카드 번호를 입력하세요.";
            // 
            // btnSecTitle01
            // 
            this.btnSecTitle01.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.btnSecTitle01.Location = new System.Drawing.Point(8, 8);
            this.btnSecTitle01.Size = new System.Drawing.Size(222, 24);
            this.btnSecTitle01.Text = "이체비밀번호를 입력하세요.";
            // 
            // cmdLoanInterestCancel
            // 
            this.cmdLoanInterestCancel.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.cmdLoanInterestCancel.Location = new System.Drawing.Point(117, 164);
            this.cmdLoanInterestCancel.Size = new System.Drawing.Size(48, 24);
            this.cmdLoanInterestCancel.Text = "취소";
            this.cmdLoanInterestCancel.Click += new System.EventHandler(this.cmdLoanInterestCancel_Click);
            // 
            // txtWarnning
            // 
            this.txtWarnning.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtWarnning.ForeColor = System.Drawing.Color.Red;
            this.txtWarnning.Location = new System.Drawing.Point(3, 192);
            this.txtWarnning.Multiline = true;
            this.txtWarnning.Size = new System.Drawing.Size(226, 40);
            this.txtWarnning.Text = "* 유의사항                                        - 보안카드번호 5회 오류시 서비스불가   " +
                "- 이체비밀번호 5회 오류시 서비스불가";
            // 
            // cmdLoanInterestOk
            // 
            this.cmdLoanInterestOk.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.cmdLoanInterestOk.Location = new System.Drawing.Point(67, 164);
            this.cmdLoanInterestOk.Size = new System.Drawing.Size(48, 24);
            this.cmdLoanInterestOk.Text = "확인";
            this.cmdLoanInterestOk.Click += new System.EventHandler(this.cmdLoanInterestOk_Click);
            // 
            // txtSecChal2
            // 
            this.txtSecChal2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtSecChal2.ForeColor = System.Drawing.Color.Red;
            this.txtSecChal2.Location = new System.Drawing.Point(11, 136);
            this.txtSecChal2.Size = new System.Drawing.Size(26, 21);
            this.txtSecChal2.Text = "00";
            // 
            // cmdSecCode_02
            // 
            this.cmdSecCode_02.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.cmdSecCode_02.Location = new System.Drawing.Point(36, 136);
            this.cmdSecCode_02.Size = new System.Drawing.Size(138, 21);
            this.cmdSecCode_02.Text = "번째 숫자의 뒤 2자리";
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
            this.txtNoteOtp.Location = new System.Drawing.Point(21, 112);
            this.txtNoteOtp.Size = new System.Drawing.Size(144, 21);
            this.txtNoteOtp.Text = "OTP카드 번호(6자리)";
            // 
            // txtOtpCardNo
            // 
            this.txtOtpCardNo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtOtpCardNo.ForeColor = System.Drawing.Color.Black;
            this.txtOtpCardNo.Location = new System.Drawing.Point(164, 112);
            this.txtOtpCardNo.MaxLength = 6;
            this.txtOtpCardNo.PasswordChar = '*';
            this.txtOtpCardNo.Size = new System.Drawing.Size(48, 21);
            this.txtOtpCardNo.Text = "";
            this.txtOtpCardNo.GotFocus += new System.EventHandler(this.txtOtpCardNo_GotFocus);
            // 
            // txtSecCode_01
            // 
            this.txtSecCode_01.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtSecCode_01.ForeColor = System.Drawing.Color.Black;
            this.txtSecCode_01.Location = new System.Drawing.Point(173, 112);
            this.txtSecCode_01.PasswordChar = '*';
            this.txtSecCode_01.Size = new System.Drawing.Size(27, 21);
            this.txtSecCode_01.Text = "";
            this.txtSecCode_01.GotFocus += new System.EventHandler(this.txtSecCode_01_GotFocus);
            // 
            // txtSecChal1
            // 
            this.txtSecChal1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtSecChal1.ForeColor = System.Drawing.Color.Red;
            this.txtSecChal1.Location = new System.Drawing.Point(11, 112);
            this.txtSecChal1.Size = new System.Drawing.Size(26, 21);
            this.txtSecChal1.Text = "00";
            // 
            // cmdSecCode_01
            // 
            this.cmdSecCode_01.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.cmdSecCode_01.Location = new System.Drawing.Point(36, 112);
            this.cmdSecCode_01.Size = new System.Drawing.Size(138, 21);
            this.cmdSecCode_01.Text = "번째 숫자의 앞 2자리";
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
            // ScreenInterest02
            // 
            this.ScreenInterest02.BackColor = System.Drawing.Color.White;
            this.ScreenInterest02.Controls.Add(this.txtLoanInterestAccnt00);
            this.ScreenInterest02.Controls.Add(this.txtLoanInterestDate00);
            this.ScreenInterest02.Controls.Add(this.label36);
            this.ScreenInterest02.Controls.Add(this.label26);
            this.ScreenInterest02.Controls.Add(this.cmdLoanInterestOO);
            this.ScreenInterest02.Controls.Add(this.txtLoanInterestTotalMoney00);
            this.ScreenInterest02.Controls.Add(this.txtLoanInterestDelayMoney00);
            this.ScreenInterest02.Controls.Add(this.txtLoanInterestNomalMoney00);
            this.ScreenInterest02.Controls.Add(this.txtLoanInterestTotalLoan);
            this.ScreenInterest02.Controls.Add(this.label28);
            this.ScreenInterest02.Controls.Add(this.label29);
            this.ScreenInterest02.Controls.Add(this.label30);
            this.ScreenInterest02.Controls.Add(this.txtLoanInterestOutAccnt00);
            this.ScreenInterest02.Controls.Add(this.txtLoanInterestName00);
            this.ScreenInterest02.Controls.Add(this.label31);
            this.ScreenInterest02.Controls.Add(this.label32);
            this.ScreenInterest02.Controls.Add(this.label33);
            this.ScreenInterest02.Controls.Add(this.label35);
            this.ScreenInterest02.Controls.Add(this.listView3);
            this.ScreenInterest02.Location = new System.Drawing.Point(4, 28);
            this.ScreenInterest02.Size = new System.Drawing.Size(233, 243);
            // 
            // txtLoanInterestAccnt00
            // 
            this.txtLoanInterestAccnt00.BackColor = System.Drawing.SystemColors.Window;
            this.txtLoanInterestAccnt00.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtLoanInterestAccnt00.Location = new System.Drawing.Point(96, 52);
            this.txtLoanInterestAccnt00.Multiline = true;
            this.txtLoanInterestAccnt00.ReadOnly = true;
            this.txtLoanInterestAccnt00.Size = new System.Drawing.Size(120, 18);
            this.txtLoanInterestAccnt00.Text = "";
            this.txtLoanInterestAccnt00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLoanInterestDate00
            // 
            this.txtLoanInterestDate00.BackColor = System.Drawing.SystemColors.Window;
            this.txtLoanInterestDate00.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtLoanInterestDate00.Location = new System.Drawing.Point(96, 75);
            this.txtLoanInterestDate00.Multiline = true;
            this.txtLoanInterestDate00.ReadOnly = true;
            this.txtLoanInterestDate00.Size = new System.Drawing.Size(120, 18);
            this.txtLoanInterestDate00.Text = "";
            this.txtLoanInterestDate00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label36
            // 
            this.label36.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label36.Location = new System.Drawing.Point(9, 55);
            this.label36.Size = new System.Drawing.Size(104, 12);
            this.label36.Text = "대출계좌번호";
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label26.Location = new System.Drawing.Point(2, 196);
            this.label26.Size = new System.Drawing.Size(229, 12);
            this.label26.Text = "위와 같이 입금되었습니다.";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmdLoanInterestOO
            // 
            this.cmdLoanInterestOO.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.cmdLoanInterestOO.Location = new System.Drawing.Point(96, 212);
            this.cmdLoanInterestOO.Size = new System.Drawing.Size(48, 24);
            this.cmdLoanInterestOO.Text = "확인";
            this.cmdLoanInterestOO.Click += new System.EventHandler(this.cmdLoanInterestOO_Click);
            // 
            // txtLoanInterestTotalMoney00
            // 
            this.txtLoanInterestTotalMoney00.BackColor = System.Drawing.SystemColors.Window;
            this.txtLoanInterestTotalMoney00.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtLoanInterestTotalMoney00.Location = new System.Drawing.Point(96, 167);
            this.txtLoanInterestTotalMoney00.Multiline = true;
            this.txtLoanInterestTotalMoney00.ReadOnly = true;
            this.txtLoanInterestTotalMoney00.Size = new System.Drawing.Size(120, 18);
            this.txtLoanInterestTotalMoney00.Text = "";
            this.txtLoanInterestTotalMoney00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLoanInterestDelayMoney00
            // 
            this.txtLoanInterestDelayMoney00.BackColor = System.Drawing.SystemColors.Window;
            this.txtLoanInterestDelayMoney00.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtLoanInterestDelayMoney00.Location = new System.Drawing.Point(96, 144);
            this.txtLoanInterestDelayMoney00.Multiline = true;
            this.txtLoanInterestDelayMoney00.ReadOnly = true;
            this.txtLoanInterestDelayMoney00.Size = new System.Drawing.Size(120, 18);
            this.txtLoanInterestDelayMoney00.Text = "";
            this.txtLoanInterestDelayMoney00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLoanInterestNomalMoney00
            // 
            this.txtLoanInterestNomalMoney00.BackColor = System.Drawing.SystemColors.Window;
            this.txtLoanInterestNomalMoney00.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtLoanInterestNomalMoney00.Location = new System.Drawing.Point(96, 121);
            this.txtLoanInterestNomalMoney00.Multiline = true;
            this.txtLoanInterestNomalMoney00.ReadOnly = true;
            this.txtLoanInterestNomalMoney00.Size = new System.Drawing.Size(120, 18);
            this.txtLoanInterestNomalMoney00.Text = "";
            this.txtLoanInterestNomalMoney00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLoanInterestTotalLoan
            // 
            this.txtLoanInterestTotalLoan.BackColor = System.Drawing.SystemColors.Window;
            this.txtLoanInterestTotalLoan.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtLoanInterestTotalLoan.Location = new System.Drawing.Point(96, 98);
            this.txtLoanInterestTotalLoan.Multiline = true;
            this.txtLoanInterestTotalLoan.ReadOnly = true;
            this.txtLoanInterestTotalLoan.Size = new System.Drawing.Size(120, 18);
            this.txtLoanInterestTotalLoan.Text = "";
            this.txtLoanInterestTotalLoan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label28.Location = new System.Drawing.Point(8, 170);
            this.label28.Size = new System.Drawing.Size(104, 12);
            this.label28.Text = "이자합계금액";
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label29.Location = new System.Drawing.Point(8, 147);
            this.label29.Size = new System.Drawing.Size(104, 12);
            this.label29.Text = "연체이자";
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label30.Location = new System.Drawing.Point(9, 124);
            this.label30.Size = new System.Drawing.Size(104, 12);
            this.label30.Text = "정상이자";
            // 
            // txtLoanInterestOutAccnt00
            // 
            this.txtLoanInterestOutAccnt00.BackColor = System.Drawing.SystemColors.Window;
            this.txtLoanInterestOutAccnt00.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtLoanInterestOutAccnt00.Location = new System.Drawing.Point(96, 29);
            this.txtLoanInterestOutAccnt00.Multiline = true;
            this.txtLoanInterestOutAccnt00.ReadOnly = true;
            this.txtLoanInterestOutAccnt00.Size = new System.Drawing.Size(120, 18);
            this.txtLoanInterestOutAccnt00.Text = "";
            this.txtLoanInterestOutAccnt00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLoanInterestName00
            // 
            this.txtLoanInterestName00.BackColor = System.Drawing.SystemColors.Window;
            this.txtLoanInterestName00.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtLoanInterestName00.Location = new System.Drawing.Point(96, 6);
            this.txtLoanInterestName00.Multiline = true;
            this.txtLoanInterestName00.ReadOnly = true;
            this.txtLoanInterestName00.Size = new System.Drawing.Size(120, 18);
            this.txtLoanInterestName00.Text = "";
            this.txtLoanInterestName00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label31.Location = new System.Drawing.Point(9, 101);
            this.label31.Size = new System.Drawing.Size(104, 12);
            this.label31.Text = "대출원금";
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label32.Location = new System.Drawing.Point(9, 78);
            this.label32.Size = new System.Drawing.Size(104, 12);
            this.label32.Text = "이자납입일자";
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label33.Location = new System.Drawing.Point(9, 32);
            this.label33.Size = new System.Drawing.Size(104, 12);
            this.label33.Text = "출금계좌번호";
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label35.Location = new System.Drawing.Point(9, 9);
            this.label35.Size = new System.Drawing.Size(104, 12);
            this.label35.Text = "고객명";
            // 
            // listView3
            // 
            this.listView3.Location = new System.Drawing.Point(2, 1);
            this.listView3.Size = new System.Drawing.Size(229, 191);
            // 
            // ScreenInterest03
            // 
            this.ScreenInterest03.BackColor = System.Drawing.Color.White;
            this.ScreenInterest03.Controls.Add(this.txtLoanInterestTotalMoney01);
            this.ScreenInterest03.Controls.Add(this.txtLoanInterestOutAcctNo01);
            this.ScreenInterest03.Controls.Add(this.txtLoanInterestAcctNo01);
            this.ScreenInterest03.Controls.Add(this.label4);
            this.ScreenInterest03.Controls.Add(this.label7);
            this.ScreenInterest03.Controls.Add(this.cmdLoanInterestOk01);
            this.ScreenInterest03.Controls.Add(this.label13);
            this.ScreenInterest03.Controls.Add(this.label14);
            this.ScreenInterest03.Controls.Add(this.listView2);
            this.ScreenInterest03.Location = new System.Drawing.Point(4, 28);
            this.ScreenInterest03.Size = new System.Drawing.Size(233, 243);
            // 
            // txtLoanInterestTotalMoney01
            // 
            this.txtLoanInterestTotalMoney01.BackColor = System.Drawing.SystemColors.Window;
            this.txtLoanInterestTotalMoney01.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtLoanInterestTotalMoney01.Location = new System.Drawing.Point(106, 101);
            this.txtLoanInterestTotalMoney01.Multiline = true;
            this.txtLoanInterestTotalMoney01.ReadOnly = true;
            this.txtLoanInterestTotalMoney01.Size = new System.Drawing.Size(120, 18);
            this.txtLoanInterestTotalMoney01.Text = "";
            this.txtLoanInterestTotalMoney01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLoanInterestOutAcctNo01
            // 
            this.txtLoanInterestOutAcctNo01.BackColor = System.Drawing.SystemColors.Window;
            this.txtLoanInterestOutAcctNo01.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtLoanInterestOutAcctNo01.Location = new System.Drawing.Point(106, 65);
            this.txtLoanInterestOutAcctNo01.Multiline = true;
            this.txtLoanInterestOutAcctNo01.ReadOnly = true;
            this.txtLoanInterestOutAcctNo01.Size = new System.Drawing.Size(120, 18);
            this.txtLoanInterestOutAcctNo01.Text = "";
            this.txtLoanInterestOutAcctNo01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLoanInterestAcctNo01
            // 
            this.txtLoanInterestAcctNo01.BackColor = System.Drawing.SystemColors.Window;
            this.txtLoanInterestAcctNo01.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.txtLoanInterestAcctNo01.Location = new System.Drawing.Point(106, 29);
            this.txtLoanInterestAcctNo01.Multiline = true;
            this.txtLoanInterestAcctNo01.ReadOnly = true;
            this.txtLoanInterestAcctNo01.Size = new System.Drawing.Size(120, 18);
            this.txtLoanInterestAcctNo01.Text = "";
            this.txtLoanInterestAcctNo01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label4.Location = new System.Drawing.Point(8, 104);
            this.label4.Size = new System.Drawing.Size(104, 12);
            this.label4.Text = "대출이자금액";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(2, 8);
            this.label7.Size = new System.Drawing.Size(229, 12);
            this.label7.Text = "아래와 같이 입금되었습니다.";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmdLoanInterestOk01
            // 
            this.cmdLoanInterestOk01.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Bold);
            this.cmdLoanInterestOk01.Location = new System.Drawing.Point(96, 136);
            this.cmdLoanInterestOk01.Size = new System.Drawing.Size(48, 24);
            this.cmdLoanInterestOk01.Text = "확인";
            this.cmdLoanInterestOk01.Click += new System.EventHandler(this.cmdLoanInterestOk01_Click);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label13.Location = new System.Drawing.Point(8, 68);
            this.label13.Size = new System.Drawing.Size(104, 12);
            this.label13.Text = "출금계좌번호";
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("돋움", FONTSIZE, System.Drawing.FontStyle.Regular);
            this.label14.Location = new System.Drawing.Point(8, 32);
            this.label14.Size = new System.Drawing.Size(104, 12);
            this.label14.Text = "한도대출계좌번호";
            // 
            // listView2
            // 
            this.listView2.Location = new System.Drawing.Point(2, 24);
            this.listView2.Size = new System.Drawing.Size(229, 103);
            // 
            // ScreenInterest00
            // 
            this.ScreenInterest00.BackColor = System.Drawing.Color.White;
            this.ScreenInterest00.Controls.Add(this.cmdInterestCancel00);
            this.ScreenInterest00.Controls.Add(this.cbOutAccnt);
            this.ScreenInterest00.Controls.Add(this.txtOutAccntPW);
            this.ScreenInterest00.Controls.Add(this.label9);
            this.ScreenInterest00.Controls.Add(this.label8);
            this.ScreenInterest00.Controls.Add(this.labelInterestDate);
            this.ScreenInterest00.Controls.Add(this.cbInterestAccnt00);
            this.ScreenInterest00.Controls.Add(this.label2);
            this.ScreenInterest00.Controls.Add(this.cmdInterest00);
            this.ScreenInterest00.Controls.Add(this.gridLoanInterest);
            this.ScreenInterest00.Controls.Add(this.listView6);
            this.ScreenInterest00.Controls.Add(this.listView1);
            this.ScreenInterest00.Location = new System.Drawing.Point(4, 28);
            this.ScreenInterest00.Size = new System.Drawing.Size(233, 243);
            // 
            // cmdInterestCancel00
            // 
            this.cmdInterestCancel00.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.cmdInterestCancel00.Location = new System.Drawing.Point(185, 27);
            this.cmdInterestCancel00.Size = new System.Drawing.Size(42, 20);
            this.cmdInterestCancel00.Text = "취소";
            this.cmdInterestCancel00.Visible = false;
            this.cmdInterestCancel00.Click += new System.EventHandler(this.cmdInterestCancel00_Click);
            // 
            // cbOutAccnt
            // 
            this.cbOutAccnt.Location = new System.Drawing.Point(95, 55);
            this.cbOutAccnt.Size = new System.Drawing.Size(112, 20);
            // 
            // txtOutAccntPW
            // 
            this.txtOutAccntPW.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.txtOutAccntPW.Location = new System.Drawing.Point(95, 76);
            this.txtOutAccntPW.PasswordChar = '*';
            this.txtOutAccntPW.Size = new System.Drawing.Size(34, 21);
            this.txtOutAccntPW.Text = "";
            this.txtOutAccntPW.GotFocus += new System.EventHandler(this.txtOutAccntPW_GotFocus);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label9.Location = new System.Drawing.Point(10, 81);
            this.label9.Size = new System.Drawing.Size(94, 14);
            this.label9.Text = "계좌비밀번호";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(10, 59);
            this.label8.Size = new System.Drawing.Size(94, 14);
            this.label8.Text = "출금계좌번호";
            // 
            // labelInterestDate
            // 
            this.labelInterestDate.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.labelInterestDate.Location = new System.Drawing.Point(10, 29);
            this.labelInterestDate.Size = new System.Drawing.Size(49, 16);
            this.labelInterestDate.Text = "이수일";
            // 
            // cbInterestAccnt00
            // 
            this.cbInterestAccnt00.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular);
            this.cbInterestAccnt00.Location = new System.Drawing.Point(64, 5);
            this.cbInterestAccnt00.Size = new System.Drawing.Size(120, 20);
            this.cbInterestAccnt00.SelectedValueChanged += new System.EventHandler(this.cbInterestAccnt00_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label2.Location = new System.Drawing.Point(10, 10);
            this.label2.Size = new System.Drawing.Size(56, 14);
            this.label2.Text = "대출계좌";
            // 
            // cmdInterest00
            // 
            this.cmdInterest00.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.cmdInterest00.Location = new System.Drawing.Point(185, 4);
            this.cmdInterest00.Size = new System.Drawing.Size(42, 20);
            this.cmdInterest00.Text = "조회";
            this.cmdInterest00.Click += new System.EventHandler(this.cmdInterest00_Click);
            // 
            // gridLoanInterest
            // 
            this.gridLoanInterest.AllowEditing = false;
            this.gridLoanInterest.BackColor = System.Drawing.SystemColors.Window;
            this.gridLoanInterest.Cols.Count = 0;
            this.gridLoanInterest.Cols.Fixed = 0;
            this.gridLoanInterest.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.gridLoanInterest.ExtendLastCol = true;
            this.gridLoanInterest.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.gridLoanInterest.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridLoanInterest.Location = new System.Drawing.Point(2, 102);
            this.gridLoanInterest.Rows.Count = 0;
            this.gridLoanInterest.Rows.Fixed = 0;
            this.gridLoanInterest.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridLoanInterest.Size = new System.Drawing.Size(229, 140);
            this.gridLoanInterest.Styles.Alternate.BackColor = System.Drawing.Color.LightGray;
            this.gridLoanInterest.Styles.Alternate.Border.Color = System.Drawing.SystemColors.Control;
            this.gridLoanInterest.Styles.Alternate.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridLoanInterest.Styles.Alternate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gridLoanInterest.Styles.Alternate.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridLoanInterest.Styles.Alternate.Name = "Alternate";
            this.gridLoanInterest.Styles.EmptyArea.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.gridLoanInterest.Styles.EmptyArea.Border.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.gridLoanInterest.Styles.EmptyArea.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Bold);
            this.gridLoanInterest.Styles.EmptyArea.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gridLoanInterest.Styles.EmptyArea.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridLoanInterest.Styles.EmptyArea.Name = "EmptyArea";
            this.gridLoanInterest.Styles.Fixed.BackColor = System.Drawing.SystemColors.Control;
            this.gridLoanInterest.Styles.Fixed.Border.Color = System.Drawing.SystemColors.ControlDark;
            this.gridLoanInterest.Styles.Fixed.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridLoanInterest.Styles.Fixed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridLoanInterest.Styles.Fixed.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridLoanInterest.Styles.Fixed.Name = "Fixed";
            this.gridLoanInterest.Styles.Fixed.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            this.gridLoanInterest.Styles.Focus.BackColor = System.Drawing.SystemColors.Window;
            this.gridLoanInterest.Styles.Focus.Border.Color = System.Drawing.SystemColors.Control;
            this.gridLoanInterest.Styles.Focus.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridLoanInterest.Styles.Focus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gridLoanInterest.Styles.Focus.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridLoanInterest.Styles.Focus.Name = "Focus";
            this.gridLoanInterest.Styles.Frozen.BackColor = System.Drawing.Color.Beige;
            this.gridLoanInterest.Styles.Frozen.Border.Color = System.Drawing.SystemColors.Control;
            this.gridLoanInterest.Styles.Frozen.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridLoanInterest.Styles.Frozen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gridLoanInterest.Styles.Frozen.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridLoanInterest.Styles.Frozen.Name = "Frozen";
            this.gridLoanInterest.Styles.Highlight.BackColor = System.Drawing.SystemColors.Highlight;
            this.gridLoanInterest.Styles.Highlight.Border.Color = System.Drawing.SystemColors.Control;
            this.gridLoanInterest.Styles.Highlight.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridLoanInterest.Styles.Highlight.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridLoanInterest.Styles.Highlight.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridLoanInterest.Styles.Highlight.Name = "Highlight";
            this.gridLoanInterest.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
            this.gridLoanInterest.Styles.Normal.Border.Color = System.Drawing.SystemColors.Control;
            this.gridLoanInterest.Styles.Normal.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridLoanInterest.Styles.Normal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gridLoanInterest.Styles.Normal.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridLoanInterest.Styles.Normal.Name = "Normal";
            this.gridLoanInterest.Styles.Search.BackColor = System.Drawing.SystemColors.Highlight;
            this.gridLoanInterest.Styles.Search.Border.Color = System.Drawing.SystemColors.Control;
            this.gridLoanInterest.Styles.Search.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.gridLoanInterest.Styles.Search.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridLoanInterest.Styles.Search.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.gridLoanInterest.Styles.Search.Name = "Search";
            this.gridLoanInterest.Tree.LineColor = System.Drawing.Color.DarkGray;
            // 
            // listView6
            // 
            this.listView6.Location = new System.Drawing.Point(2, 51);
            this.listView6.Size = new System.Drawing.Size(229, 50);
            // 
            // listView1
            // 
            this.listView1.Location = new System.Drawing.Point(2, 1);
            this.listView1.Size = new System.Drawing.Size(229, 49);
            // 
            // txtSecCode
            // 
            this.txtSecCode.Text = "";
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Text = "";
            // 
            // grdExecno
            //
            this.grdExecno.AllowEditing = false;
            this.grdExecno.BackColor = System.Drawing.SystemColors.Window;
            this.grdExecno.Cols.Count = 0;
            this.grdExecno.Cols.Fixed = 0;
            this.grdExecno.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.grdExecno.ExtendLastCol = true;
            this.grdExecno.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdExecno.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdExecno.Location = new System.Drawing.Point(2, 26);
            this.grdExecno.Rows.Count = 0;
            this.grdExecno.Rows.Fixed = 0;
            this.grdExecno.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdExecno.Size = new System.Drawing.Size(229, 216);
            this.grdExecno.Styles.Alternate.BackColor = System.Drawing.Color.LightGray;
            this.grdExecno.Styles.Alternate.Border.Color = System.Drawing.SystemColors.Control;
            this.grdExecno.Styles.Alternate.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdExecno.Styles.Alternate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdExecno.Styles.Alternate.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdExecno.Styles.Alternate.Name = "Alternate";
            this.grdExecno.Styles.EmptyArea.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.grdExecno.Styles.EmptyArea.Border.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.grdExecno.Styles.EmptyArea.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Bold);
            this.grdExecno.Styles.EmptyArea.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdExecno.Styles.EmptyArea.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdExecno.Styles.EmptyArea.Name = "EmptyArea";
            this.grdExecno.Styles.Fixed.BackColor = System.Drawing.SystemColors.Control;
            this.grdExecno.Styles.Fixed.Border.Color = System.Drawing.SystemColors.ControlDark;
            this.grdExecno.Styles.Fixed.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdExecno.Styles.Fixed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdExecno.Styles.Fixed.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdExecno.Styles.Fixed.Name = "Fixed";
            this.grdExecno.Styles.Fixed.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            this.grdExecno.Styles.Focus.BackColor = System.Drawing.SystemColors.Window;
            this.grdExecno.Styles.Focus.Border.Color = System.Drawing.SystemColors.Control;
            this.grdExecno.Styles.Focus.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdExecno.Styles.Focus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdExecno.Styles.Focus.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdExecno.Styles.Focus.Name = "Focus";
            this.grdExecno.Styles.Frozen.BackColor = System.Drawing.Color.Beige;
            this.grdExecno.Styles.Frozen.Border.Color = System.Drawing.SystemColors.Control;
            this.grdExecno.Styles.Frozen.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdExecno.Styles.Frozen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdExecno.Styles.Frozen.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdExecno.Styles.Frozen.Name = "Frozen";
            this.grdExecno.Styles.Highlight.BackColor = System.Drawing.SystemColors.Highlight;
            this.grdExecno.Styles.Highlight.Border.Color = System.Drawing.SystemColors.Control;
            this.grdExecno.Styles.Highlight.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdExecno.Styles.Highlight.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdExecno.Styles.Highlight.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdExecno.Styles.Highlight.Name = "Highlight";
            this.grdExecno.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
            this.grdExecno.Styles.Normal.Border.Color = System.Drawing.SystemColors.Control;
            this.grdExecno.Styles.Normal.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdExecno.Styles.Normal.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdExecno.Styles.Normal.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdExecno.Styles.Normal.Name = "Normal";
            this.grdExecno.Styles.Search.BackColor = System.Drawing.SystemColors.Highlight;
            this.grdExecno.Styles.Search.Border.Color = System.Drawing.SystemColors.Control;
            this.grdExecno.Styles.Search.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Regular);
            this.grdExecno.Styles.Search.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdExecno.Styles.Search.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
            this.grdExecno.Styles.Search.Name = "Search";
            this.grdExecno.Tree.LineColor = System.Drawing.Color.DarkGray;
            // 
            // label46
            // 
            this.label46.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular);
            this.label46.Location = new System.Drawing.Point(3, 7);
            this.label46.Size = new System.Drawing.Size(179, 14);
            this.label46.Text = "* 아래 대출계좌를 선택하세요.";
            // 
            // listView16
            // 
            this.listView16.Location = new System.Drawing.Point(2, 1);
            this.listView16.Size = new System.Drawing.Size(229, 24);
            // 
            // inputPanel1		
            // 
            this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged);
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
            this.Screen99.Location = new System.Drawing.Point(110, 94);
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
            // frmLoan
            // 
            this.ClientSize = new System.Drawing.Size(248, 294);
            this.Controls.Add(this.tabLoan);
            this.Controls.Add(this.Screen99);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "가람뱅크";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmLoan_Closing);
            this.Load += new System.EventHandler(this.frmLoan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdLoanDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLoanInterest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdExecno)).EndInit();
        }
    }
}
