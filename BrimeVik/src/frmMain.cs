/*
 * Shows a main menu in which each button is a pair of PictureBoxes at the same spot: an "off"
 * image that takes input and an "on" image that marks it as pressed. MouseDown resets the
 * navigation pairs through init_PicButton and then shows the pressed button's "on" image. Click
 * asks fp to show another form and then disposes this one. Exit asks for confirmation before
 * disposing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrimeVik
{
	#region Class
	public class frmMain : System.Windows.Forms.Form
	{
		#region Wnd Generated Code
		/// <summary>
		/// Each "on" picture has no handlers of its own and sits at the same location and size as
		/// its "off" partner, so toggling Visible swaps the two images.
		/// </summary>
		protected System.Windows.Forms.PictureBox picInfoManage_on;
		protected System.Windows.Forms.PictureBox picExit_on;
		protected System.Windows.Forms.PictureBox picAccount_off;
		protected System.Windows.Forms.PictureBox picLoan_on;
		protected System.Windows.Forms.PictureBox picLoan_off;
		protected System.Windows.Forms.PictureBox picInfoManage_off;
		protected System.Windows.Forms.PictureBox picExit_off;
		protected System.Windows.Forms.PictureBox picAccount_on;
		protected System.Windows.Forms.Panel panel1;

		//Form은 Dispose를 오버라이드하여 구성요소 목록을 정리합니다.
		protected override void Dispose(bool disposing) 
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form 디자이너에서 생성한 코드
		private void InitializeComponent() 
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.panel1 = new System.Windows.Forms.Panel();
			this.picInfoManage_off = new System.Windows.Forms.PictureBox();
			this.picExit_off = new System.Windows.Forms.PictureBox();
			this.picInfoManage_on = new System.Windows.Forms.PictureBox();
			this.picExit_on = new System.Windows.Forms.PictureBox();
			this.picLoan_off = new System.Windows.Forms.PictureBox();
			this.picLoan_on = new System.Windows.Forms.PictureBox();
			this.picAccount_off = new System.Windows.Forms.PictureBox();
			this.picAccount_on = new System.Windows.Forms.PictureBox();
			panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(103)), ((System.Byte)(146)));
			panel1.Controls.Add(this.picInfoManage_off);
			panel1.Controls.Add(this.picExit_off);
			panel1.Controls.Add(this.picInfoManage_on);
			panel1.Controls.Add(this.picExit_on);
			panel1.Controls.Add(this.picLoan_off);
			panel1.Controls.Add(this.picLoan_on);
			panel1.Controls.Add(this.picAccount_off);
			panel1.Controls.Add(this.picAccount_on);
			panel1.Location = new System.Drawing.Point(-2, -2);
			panel1.Size = new System.Drawing.Size(243, 30);
			panel1.Text = "panel1";
			picInfoManage_off.Image = ((System.Drawing.Image)(resources.GetObject("picInfoManage_off.Image")));
			picInfoManage_off.Location = new System.Drawing.Point(106, 8);
			picInfoManage_off.Size = new System.Drawing.Size(83, 23);
			picInfoManage_off.Text = "picInfoManage_off";
			picInfoManage_off.Click += new System.EventHandler(picInfoMange_off_Click);
			picInfoManage_off.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picInfoManage_off_MouseDown);
			picExit_off.Image = ((System.Drawing.Image)(resources.GetObject("picExit_off.Image")));
			picExit_off.Location = new System.Drawing.Point(189, 8);
			picExit_off.Size = new System.Drawing.Size(50, 23);
			picExit_off.Text = "picExit_off";
			picExit_off.Click += new System.EventHandler(picExit_off_Click);
			picExit_off.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picExit_off_MouseDown);
			picInfoManage_on.Image = ((System.Drawing.Image)(resources.GetObject("picInfoManage_on.Image")));
			picInfoManage_on.Location = new System.Drawing.Point(106, 8);
			picInfoManage_on.Size = new System.Drawing.Size(83, 23);
			picInfoManage_on.Text = "picInfoManage_on";
			picExit_on.Image = ((System.Drawing.Image)(resources.GetObject("picExit_on.Image")));
			picExit_on.Location = new System.Drawing.Point(189, 8);
			picExit_on.Size = new System.Drawing.Size(50, 23);
			picExit_on.Text = "picExit_on";
			picLoan_off.Image = ((System.Drawing.Image)(resources.GetObject("picLoan_off.Image")));
			picLoan_off.Location = new System.Drawing.Point(56, 8);
			picLoan_off.Size = new System.Drawing.Size(50, 23);
			picLoan_off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			picLoan_off.Text = "picLoan_off";
			picLoan_off.Click += new System.EventHandler(picLoan_off_Click);
			picLoan_off.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picLoan_off_MouseDown);
			picLoan_on.Image = ((System.Drawing.Image)(resources.GetObject("picLoan_on.Image")));
			picLoan_on.Location = new System.Drawing.Point(56, 8);
			picLoan_on.Size = new System.Drawing.Size(50, 23);
			picLoan_on.Text = "picLoan_on";
			picAccount_off.Image = ((System.Drawing.Image)(resources.GetObject("picAccount_off.Image")));
			picAccount_off.Location = new System.Drawing.Point(6, 8);
			picAccount_off.Size = new System.Drawing.Size(50, 23);
			picAccount_off.Text = "picAccount_off";
			picAccount_off.Click += new System.EventHandler(picAccount_off_Click);
			picAccount_off.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picAccount_off_MouseDown);
			picAccount_on.Image = ((System.Drawing.Image)(resources.GetObject("picAccount_on.Image")));
			picAccount_on.Location = new System.Drawing.Point(6, 8);
			picAccount_on.Size = new System.Drawing.Size(50, 23);
			picAccount_on.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			picAccount_on.Text = "picAccount_on";
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(103)), ((System.Byte)(146)));
			this.ClientSize = new System.Drawing.Size(254, 319);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("굴림", 9.0f, System.Drawing.FontStyle.Regular);
			this.MinimizeBox = false;
			this.Text = "샘플은행 PDA 뱅킹";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
		}
		#endregion
		#endregion Wnd Generated Code
		protected System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Each navigation click passes it two strings: a name, and a dotted name that begins with
		/// that name.
		/// </summary>
		private frmProvider fp = null;

		public frmMain() 
		{
			//
			// Wnd 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
			fp = new frmProvider();
		}
		
		// 계좌메뉴
		protected virtual void picAccount_off_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The wait cursor is set on press, before the click handler asks fp for the next form.
			Cursor.Current = Cursors.WaitCursor;

			// 모든 켜진 버튼을 끈다.
			init_PicButton();

			// 버튼을 켠다.
			picAccount_off.Visible = false;
			picAccount_on.Visible = true;

		}

		protected void picAccount_off_Click(object sender, System.EventArgs e)
		{
			this.fp.showForm("LanveRio", "LanveRio.frmAccount");
			// The menu is disposed only after showForm has been called for the next form.
			this.Dispose();
		}
	
		// 대출 메뉴
		protected virtual void picLoan_off_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// 모든 켜진 버튼을 끈다.
			init_PicButton();

			// 버튼을 켠다.
			picLoan_off.Visible = false;
			picLoan_on.Visible = true;
		}
		protected void picLoan_off_Click(object sender, System.EventArgs e)
		{
			this.fp.showForm("BrateNix", "BrateNix.frmLoan");
			this.Dispose();
		}
		
		// 정보관리
		protected virtual void picInfoManage_off_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// 모든 켜진 버튼을 끈다.
			init_PicButton();

			// 버튼을 켠다.
			picInfoManage_off.Visible = false;
			picInfoManage_on.Visible = true;
		}
		protected void picInfoMange_off_Click(object sender, System.EventArgs e)
		{
			this.fp.showForm("BrineTo", "BrineTo.frmInfoManage");
			this.Dispose();
		}	
	
		// 종료
		protected void picExit_off_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// 모든 켜진 버튼을 끈다.
			init_PicButton();

			// 버튼을 켠다.
			picExit_off.Visible = false; 
			picExit_on.Visible = true;
		}

		protected void picExit_off_Click(object sender, System.EventArgs e)
		{
			// The dialog title includes the OS version string. Yes is the default button, and
			// choosing it disposes the form.
			if (MessageBox.Show("프로그램을 종료하시겠습니까?", "종료 (" + System.Environment.OSVersion.Version.ToString() + ")", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				this.Dispose();
				return;
			}

			// On No, the exit pair is restored here, because init_PicButton never touches the exit
			// pictures.
			picExit_on.Visible = false; 
			picExit_off.Visible = true;
		}

		// 모든 켜진 버튼을 끈다.
		public void init_PicButton()
		{
			// Only the account, info-manage and loan pairs are reset, each to "off" visible and
			// "on" hidden.
			picAccount_off.Visible = true;
			picAccount_on.Visible = false;

			picInfoManage_off.Visible = true;
			picInfoManage_on.Visible = false;
				
			picLoan_off.Visible = true;
			picLoan_on.Visible = false;

		}

		protected void frmMain_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
                case Keys.NumPad9:
					break;
                case Keys.NumPad3:
					break;
				case Keys.Down:				//	Down
					break;
                case Keys.NumPad8:
					break;
                case Keys.NumPad0:
					break;
			}
		}
	}
	#endregion Class
}
