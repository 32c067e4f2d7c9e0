/*
 * Start window drawn entirely from picture boxes, where each button is a pair of "on" and "off"
 * images at the same spot. A mouse press swaps a pair to its "on" image. A click then acts: login
 * opens a notice form, and exit asks for confirmation before ending the application. Closing the
 * window asks the same question, and answering Yes detaches that prompt before calling
 * Application.Exit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace BriveTro
{
	public class frmStart : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox picExit_off;
		private System.Windows.Forms.PictureBox picExit_on;
		private System.Windows.Forms.PictureBox picLogin_off;
		private System.Windows.Forms.PictureBox picLogin_on;		
		private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;

		public frmStart()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();

		}

		/// <summary>
		/// 사용되고 있는 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// FreeCertList runs on every Dispose call, whether disposing is true or false, before
			// the base cleanup.
			BrimeVik.XmlCert2.FreeCertList();
			base.Dispose( disposing );
		}

		#region Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmStart));
            this.picExit_off = new System.Windows.Forms.PictureBox();
            this.picExit_on = new System.Windows.Forms.PictureBox();
            this.picLogin_off = new System.Windows.Forms.PictureBox();
            this.picLogin_on = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            // 
            // picExit_off
            // 
            this.picExit_off.Image = ((System.Drawing.Image)(resources.GetObject("picExit_off.Image")));
            this.picExit_off.Location = new System.Drawing.Point(126, 240);
            this.picExit_off.Size = new System.Drawing.Size(77, 26);
            this.picExit_off.Click += new System.EventHandler(this.picExit_off_Click);
            this.picExit_off.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picExit_off_MouseDown);
            // 
            // picExit_on
            // 
            this.picExit_on.Image = ((System.Drawing.Image)(resources.GetObject("picExit_on.Image")));
            this.picExit_on.Location = new System.Drawing.Point(126, 240);
            this.picExit_on.Size = new System.Drawing.Size(77, 26);
            // 
            // picLogin_off
            // 
            this.picLogin_off.Image = ((System.Drawing.Image)(resources.GetObject("picLogin_off.Image")));
            this.picLogin_off.Location = new System.Drawing.Point(37, 240);
            this.picLogin_off.Size = new System.Drawing.Size(77, 26);
            this.picLogin_off.Click += new System.EventHandler(this.picLogin_off_Click);
            this.picLogin_off.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picLogin_off_MouseDown);
            this.picLogin_off.ParentChanged += new System.EventHandler(this.picLogin_off_ParentChanged);
            // 
            // picLogin_on
            // 
            this.picLogin_on.Image = ((System.Drawing.Image)(resources.GetObject("picLogin_on.Image")));
            this.picLogin_on.Location = new System.Drawing.Point(37, 240);
            this.picLogin_on.Size = new System.Drawing.Size(77, 26);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Size = new System.Drawing.Size(246, 319);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(50, 206);
            this.pictureBox2.Size = new System.Drawing.Size(77, 26);
            // 
            // frmStart
            // 
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.Controls.Add(this.picExit_off);
            this.Controls.Add(this.picExit_on);
            this.Controls.Add(this.picLogin_off);
            this.Controls.Add(this.picLogin_on);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Location = new System.Drawing.Point(129, 240);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "샘플뱅킹";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmStart_Closing);			
        }
		#endregion
		
		/// <summary>
		/// 해당 응용 프로그램의 주 진입점입니다.
		/// </summary>
		public  static void Main()
		{
			Application.Run(new frmStart());			
		}

		private void init_PicButton()
		{				
			// Each on/off pair shares its location and size, so only one image of a pair should be
			// visible; this restores both pairs to their released "off" image.
			picLogin_on.Visible = false;
			picLogin_off.Visible = true;
			picExit_on.Visible = false;
			picExit_off.Visible = true;  
		}


		#region 이벤트처리
		private void picLogin_off_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			picLogin_off.Visible = false;
			picLogin_on.Visible = true; 

			
		}

		private void picLogin_off_Click(object sender, System.EventArgs e)
		{
			// A new notice form is created on each click while this window stays open, and the
			// buttons are reset afterwards.
			frmNotice frmNotice = new frmNotice();
            frmNotice.Show();
			init_PicButton();
		}

		private void picExit_off_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{			
			// Resetting first restores the login pair in case a press on it showed "on" without a
			// following click.
			init_PicButton();
			picExit_off.Visible = false;
			picExit_on.Visible = true; 
		}

		private void picExit_off_Click(object sender, System.EventArgs e)
		{

			if (MessageBox.Show("프로그램을 종료하시겠습니까?", "종료 (" + System.Environment.OSVersion.Version.ToString() + ")" , 
				System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, 
				System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{			
				// Application.Exit raises Closing under Mono (not on the device): asked once is enough.
				this.Closing -= new System.ComponentModel.CancelEventHandler(this.frmStart_Closing);
				Application.Exit();
			}
			else
			{
				// On No the form stays open and only the pressed image is reverted.
				picExit_on.Visible = false;
				picExit_off.Visible = true; 
			}			
		}
		#endregion
		
		private void frmStart_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (MessageBox.Show("프로그램을 종료하시겠습니까?", "종료 (" + System.Environment.OSVersion.Version.ToString() + ")" , 
				System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, 
				System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{			
				this.Closing -= new System.ComponentModel.CancelEventHandler(this.frmStart_Closing);
				Application.Exit();
			}
			else
			{				
				// Cancelling keeps the window open when the user answers No.
				e.Cancel = true;
			}			
		}

        private void picLogin_off_ParentChanged(object sender, System.EventArgs e)
        {

        }	
	}
}
