/*
 * A picture-based tab strip: a 243 by 30 coloured panel holds four tabs, each made of an off and
 * an on picture box at the same spot. Pressing a tab calls init_PicButton, which puts all four
 * tabs back to off. The handler then hides that tab's off picture and shows its on picture, so the
 * tabs share one visible-state rule. The click handlers do nothing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace BrimeVik
{
    /// <summary>
    /// Tab menu: each tab has an off and an on picture at the same spot, and only one of the pair
    /// should be visible at a time.
    /// </summary>
    public class RALDATECMenu : System.Windows.Forms.Control
    {
        /// <summary>
        /// panel1 is the only child added to the control itself. Its size sets the area that holds
        /// the tabs, which sit at x 6, 56, 106 and 189.
        /// </summary>
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.PictureBox picInfoManage_off;
        protected System.Windows.Forms.PictureBox picExit_off;
        protected System.Windows.Forms.PictureBox picInfoManage_on;
        protected System.Windows.Forms.PictureBox picExit_on;
        protected System.Windows.Forms.PictureBox picLoan_off;
        protected System.Windows.Forms.PictureBox picLoan_on;
        protected System.Windows.Forms.PictureBox picAccount_off;
        protected System.Windows.Forms.PictureBox picAccount_on;
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    
        /// <summary>
        /// Nothing here sets Visible, so both pictures of each pair start out visible. The off
        /// picture is in front because it is added to the panel first.
        /// </summary>
        public RALDATECMenu()
        {
            // 이 호출은 컨트롤 디자이너에 필요합니다.
            InitializeComponent();
        }
    
        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only when disposing is true, and base.Dispose runs in
            // both cases.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
    
        #region 구성 요소 디자이너에서 생성한 코드 
        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RALDATECMenu));
            this.panel1 = new System.Windows.Forms.Panel();
            this.picInfoManage_off = new System.Windows.Forms.PictureBox();
            this.picExit_off = new System.Windows.Forms.PictureBox();
            this.picInfoManage_on = new System.Windows.Forms.PictureBox();
            this.picExit_on = new System.Windows.Forms.PictureBox();
            this.picLoan_off = new System.Windows.Forms.PictureBox();
            this.picLoan_on = new System.Windows.Forms.PictureBox();
            this.picAccount_off = new System.Windows.Forms.PictureBox();
            this.picAccount_on = new System.Windows.Forms.PictureBox();
            this.panel1.Controls.Add(this.picInfoManage_off);
            this.panel1.Controls.Add(this.picExit_off);
            this.panel1.Controls.Add(this.picInfoManage_on);
            this.panel1.Controls.Add(this.picExit_on);
            this.panel1.Controls.Add(this.picLoan_off);
            this.panel1.Controls.Add(this.picLoan_on);
            this.panel1.Controls.Add(this.picAccount_off);
            this.panel1.Controls.Add(this.picAccount_on);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Text = "panel1";
            this.panel1.Size = new System.Drawing.Size(243, 30);
            this.panel1.BackColor = Color.FromArgb(0, 103, 146);
    
            this.picInfoManage_off.Image = ((System.Drawing.Image)(resources.GetObject("picInfoManage_off.Image")));
            this.picInfoManage_off.Location = new System.Drawing.Point(106, 8);
            this.picInfoManage_off.Text = "picInfoManage_off";
            this.picInfoManage_off.Size = new System.Drawing.Size(83, 23);
            this.picExit_off.Image = ((System.Drawing.Image)(resources.GetObject("picExit_off.Image")));
            this.picExit_off.Location = new System.Drawing.Point(189, 8);
            this.picExit_off.Text = "picExit_off";
            this.picExit_off.Size = new System.Drawing.Size(50, 23);
            this.picInfoManage_on.Image = ((System.Drawing.Image)(resources.GetObject("picInfoManage_on.Image")));
            this.picInfoManage_on.Location = new System.Drawing.Point(106, 8);
            this.picInfoManage_on.Text = "picInfoManage_on";
            this.picInfoManage_on.Size = new System.Drawing.Size(83, 23);
            this.picExit_on.Image = ((System.Drawing.Image)(resources.GetObject("picExit_on.Image")));
            this.picExit_on.Location = new System.Drawing.Point(189, 8);
            this.picExit_on.Text = "picExit_on";
            this.picExit_on.Size = new System.Drawing.Size(50, 23);
            this.picLoan_off.Image = ((System.Drawing.Image)(resources.GetObject("picLoan_off.Image")));
            this.picLoan_off.Location = new System.Drawing.Point(56, 8);
            this.picLoan_off.Text = "picLoan_off";
            this.picLoan_off.Size = new System.Drawing.Size(50, 23);
            this.picLoan_off.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLoan_on.Image = ((System.Drawing.Image)(resources.GetObject("picLoan_on.Image")));
            this.picLoan_on.Location = new System.Drawing.Point(56, 8);
            this.picLoan_on.Text = "picLoan_on";
            this.picLoan_on.Size = new System.Drawing.Size(50, 23);
            this.picAccount_off.Image = ((System.Drawing.Image)(resources.GetObject("picAccount_off.Image")));
            this.picAccount_off.Location = new System.Drawing.Point(6, 8);
            this.picAccount_off.Text = "picAccount_off";
            this.picAccount_off.Size = new System.Drawing.Size(50, 23);
            this.picAccount_on.Image = ((System.Drawing.Image)(resources.GetObject("picAccount_on.Image")));
            this.picAccount_on.Location = new System.Drawing.Point(6, 8);
            this.picAccount_on.Text = "picAccount_on";
            this.picAccount_on.Size = new System.Drawing.Size(50, 23);
            this.picAccount_on.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
    
            this.Controls.Add(this.panel1);
        }
        #endregion
        
        
    
        /// <summary>
        /// Resets every tab first so only the pressed tab shows its on picture.
        /// </summary>
        protected void picAccount_off_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The wait cursor is set before the tabs are reset, and nothing in this control sets
            // it back.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // This must run before the on picture is shown; otherwise init_PicButton would hide
            // the on picture again at once.
            init_PicButton();
            this.picAccount_off.Visible = false;
            this.picAccount_on.Visible = true;
        }
    
        protected void picAccount_off_Click(object sender, EventArgs e)
        {
    
        }
    
        /// <summary>
        /// These are the same steps as for the account tab, applied to the loan pair at x 56.
        /// </summary>
        protected void picLoan_off_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            init_PicButton();
            this.picLoan_off.Visible = false;
            this.picLoan_on.Visible = true;
        }
    
        protected void picLoan_off_Click(object sender, EventArgs e)
        {
    
        }
    
        /// <summary>
        /// These are the same steps again, for the info pair at x 106.
        /// </summary>
        protected void picInfoManage_off_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            init_PicButton();
            this.picInfoManage_off.Visible = false;
            this.picInfoManage_on.Visible = true;
        }
    
        protected void picInfoMange_off_Click(object sender, EventArgs e)
        {
    
        }
    
        /// <summary>
        /// Exit shows no wait cursor; init_PicButton puts its on picture back when another tab is
        /// pressed.
        /// </summary>
        protected void picExit_off_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            init_PicButton();
            this.picExit_off.Visible = false;
            this.picExit_on.Visible = true;
        }
    
        protected void picExit_off_Click(object sender, EventArgs e)
        {
    
        }
    
    
        /// <summary>
        /// Puts the account, loan, info and exit tabs back to their off picture.
        /// </summary>
        public void init_PicButton()
        {
            // Each pair becomes off-visible and on-hidden. A tab added to the strip needs its pair
            // reset here as well, or it stays on after another tab is pressed.
            this.picAccount_off.Visible = true;
            this.picAccount_on.Visible = false;
            this.picInfoManage_off.Visible = true;
            this.picInfoManage_on.Visible = false;
            this.picLoan_off.Visible = true;
            this.picLoan_on.Visible = false;
            this.picExit_off.Visible = true;
            this.picExit_on.Visible = false;
        }
    }
}
