/*
 * Shows a full-screen image with a single OK button after a login with customer choice D or E.
 * Pressing OK clears the login flags in BrimeVik.clsGlobal and disposes the form, and Load only
 * resets the cursor and hides the soft keyboard.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;


namespace BriveTro
{
	/// <summary>
	/// frmDuoCust에 대한 요약 설명입니다.
	/// </summary>
    public class frmDuoCust : System.Windows.Forms.Form
    {
          /// <summary>
          /// Pressed and unpressed images at the same location, swapped through Visible.
          /// </summary>
          private System.Windows.Forms.PictureBox picOk_off;
          private System.Windows.Forms.PictureBox picOk_on;

          private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
          private System.Windows.Forms.MainMenu mainMenu1;

          public frmDuoCust()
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
                base.Dispose(disposing);
          }


          #region Windows Form 디자이너에서 생성한 코드
          /// <summary>
          /// 디자이너 지원에 필요한 메서드입니다.
          /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
          /// </summary>
          private System.Windows.Forms.PictureBox pictureBox1;

          /// <summary>
          /// The background picture is stretched slightly past the 240x294 client area on all
          /// sides.
          /// </summary>
          private void InitializeComponent()
          {
                System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmDuoCust));
                this.pictureBox1 = new System.Windows.Forms.PictureBox();
                this.picOk_off = new System.Windows.Forms.PictureBox();
                this.picOk_on = new System.Windows.Forms.PictureBox();
                this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
                this.mainMenu1 = new System.Windows.Forms.MainMenu();
                this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
                this.pictureBox1.Location = new System.Drawing.Point(-3, -12);
                this.pictureBox1.Size = new System.Drawing.Size(246, 319);
                this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                this.picOk_off.Image = ((System.Drawing.Image)(resources.GetObject("picOk_off.Image")));
                this.picOk_off.Location = new System.Drawing.Point(82, 222);
                this.picOk_off.Size = new System.Drawing.Size(77, 26);
                this.picOk_off.Click += new System.EventHandler(this.picOk_off_Click);
                this.picOk_off.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picOk_off_MouseDown);
                this.picOk_on.Image = ((System.Drawing.Image)(resources.GetObject("picOk_on.Image")));
                this.picOk_on.Location = new System.Drawing.Point(82, 222);
                this.picOk_on.Size = new System.Drawing.Size(77, 26);
                this.ClientSize = new System.Drawing.Size(240, 294);
                this.Controls.Add(this.picOk_off);
                this.Controls.Add(this.picOk_on);
                this.Controls.Add(this.pictureBox1);
                this.MaximizeBox = false;
                this.Menu = this.mainMenu1;
                this.MinimizeBox = false;
                this.Text = "예시은행";
                this.Load += new System.EventHandler(this.frmDuoCust_Load);
          }
          #endregion

          public void init_PicButton()
          {
                this.picOk_on.Visible = false;
                this.picOk_off.Visible = true;
          }

          private void picOk_off_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
          {
                // Resets to unpressed before showing the pressed image.
                init_PicButton();

                this.picOk_off.Visible = false;
                this.picOk_on.Visible = true;
          }

          private void picOk_off_Click(object sender, System.EventArgs e)
          {
                // Clears the error, login and choice flags, so the session is treated as not
                // logged in.
                BrimeVik.clsGlobal.bIsErrorCode = false;
                BrimeVik.clsGlobal.bIsLogined = false;
                BrimeVik.clsGlobal.bIsDuChoice = false;

                this.Dispose();
          }

          private void frmDuoCust_Load(object sender, System.EventArgs e)
          {
                // Restores the default cursor that the login screen also resets, and keeps the
                // keyboard panel off because this screen has no text input.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                inputPanel1.Enabled = false;
          }
    }
}
