/*
 * Fetches notices from the server and shows them in a grid, with the full text of the selected
 * notice in a text box. On Load, unless the debug flag is set, the reply's parsed 공지사항 list goes
 * into aryNotice. AddGridNotice then fills the grid with one row per notice: date, content and
 * title. Clicking a row copies its content column into the text box. The OK image opens the form
 * from frmCert.getInstance and disposes this one.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace BriveTro
{
	/// <summary>
	/// Notice screen: loads announcements on Load and moves on to the certificate screen from OK.
	/// </summary>
	public class frmNotice : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox picOk_off;
		private System.Windows.Forms.PictureBox picOk_on;
		private System.Windows.Forms.TextBox txtNoticeDetail;
		private System.Windows.Forms.PictureBox pictureBox1;
		private C1.Win.C1FlexGrid.C1FlexGrid gridNotice;
		/// <summary>
		/// Each element is a string[,] whose column 1 holds row 1 = title, row 2 = content and row
		/// 4 = date.
		/// </summary>
		public  ArrayList aryNotice = new ArrayList();

		public frmNotice()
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
			base.Dispose( disposing );
		}
        
		#region Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmNotice));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.picOk_off = new System.Windows.Forms.PictureBox();
			this.picOk_on = new System.Windows.Forms.PictureBox();
			this.txtNoticeDetail = new System.Windows.Forms.TextBox();
			this.gridNotice = new C1.Win.C1FlexGrid.C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)(this.gridNotice)).BeginInit();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(-3, -12);
			this.pictureBox1.Size = new System.Drawing.Size(246, 319);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			// 
			// picOk_off
			// 
			this.picOk_off.Image = ((System.Drawing.Image)(resources.GetObject("picOk_off.Image")));
			this.picOk_off.Location = new System.Drawing.Point(82, 257);
			this.picOk_off.Size = new System.Drawing.Size(77, 26);
			this.picOk_off.Click += new System.EventHandler(this.picOk_off_Click);
			this.picOk_off.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picOk_off_MouseDown);
			// 
			// picOk_on
			// 
			this.picOk_on.Image = ((System.Drawing.Image)(resources.GetObject("picOk_on.Image")));
			this.picOk_on.Location = new System.Drawing.Point(82, 257);
			this.picOk_on.Size = new System.Drawing.Size(77, 26);
			// 
			// txtNoticeDetail
			// 
			this.txtNoticeDetail.BackColor = System.Drawing.Color.White;
			this.txtNoticeDetail.Location = new System.Drawing.Point(12, 38);
			this.txtNoticeDetail.Multiline = true;
			this.txtNoticeDetail.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtNoticeDetail.Size = new System.Drawing.Size(216, 144);
			this.txtNoticeDetail.Text = "";
			// 
			// gridNotice
			// 
			this.gridNotice.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.gridNotice.AllowEditing = false;
			this.gridNotice.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
			this.gridNotice.BackColor = System.Drawing.SystemColors.Window;
			this.gridNotice.Cols.Count = 1;
			this.gridNotice.Cols.Fixed = 0;
			this.gridNotice.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
			this.gridNotice.ExtendLastCol = true;
			this.gridNotice.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.gridNotice.Font = new System.Drawing.Font("바탕", 9F);
			this.gridNotice.Location = new System.Drawing.Point(12, 183);
			this.gridNotice.Rows.Count = 0;
			this.gridNotice.Rows.Fixed = 0;
			this.gridNotice.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.gridNotice.Size = new System.Drawing.Size(216, 72);
			this.gridNotice.Styles.Alternate.BackColor = System.Drawing.Color.White;
			this.gridNotice.Styles.Alternate.Border.Color = System.Drawing.SystemColors.Control;
			this.gridNotice.Styles.Alternate.Font = new System.Drawing.Font("바탕", 9F);
			this.gridNotice.Styles.Alternate.ForeColor = System.Drawing.SystemColors.WindowText;
			this.gridNotice.Styles.Alternate.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
			this.gridNotice.Styles.Alternate.Name = "Alternate";
			this.gridNotice.Styles.EmptyArea.BackColor = System.Drawing.Color.White;
			this.gridNotice.Styles.EmptyArea.Border.Color = System.Drawing.SystemColors.ControlDarkDark;
			this.gridNotice.Styles.EmptyArea.Font = new System.Drawing.Font("바탕", 9F, System.Drawing.FontStyle.Bold);
			this.gridNotice.Styles.EmptyArea.ForeColor = System.Drawing.SystemColors.WindowText;
			this.gridNotice.Styles.EmptyArea.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
			this.gridNotice.Styles.EmptyArea.Name = "EmptyArea";
			this.gridNotice.Styles.Fixed.BackColor = System.Drawing.SystemColors.Control;
			this.gridNotice.Styles.Fixed.Border.Color = System.Drawing.SystemColors.ControlDark;
			this.gridNotice.Styles.Fixed.Font = new System.Drawing.Font("바탕", 9F);
			this.gridNotice.Styles.Fixed.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gridNotice.Styles.Fixed.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
			this.gridNotice.Styles.Fixed.Name = "Fixed";
			this.gridNotice.Styles.Fixed.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterBottom;
			this.gridNotice.Styles.Focus.BackColor = System.Drawing.SystemColors.Window;
			this.gridNotice.Styles.Focus.Border.Color = System.Drawing.SystemColors.Control;
			this.gridNotice.Styles.Focus.Font = new System.Drawing.Font("바탕", 9F);
			this.gridNotice.Styles.Focus.ForeColor = System.Drawing.SystemColors.WindowText;
			this.gridNotice.Styles.Focus.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
			this.gridNotice.Styles.Focus.Name = "Focus";
			this.gridNotice.Styles.Frozen.BackColor = System.Drawing.Color.Beige;
			this.gridNotice.Styles.Frozen.Border.Color = System.Drawing.SystemColors.Control;
			this.gridNotice.Styles.Frozen.Font = new System.Drawing.Font("바탕", 9F);
			this.gridNotice.Styles.Frozen.ForeColor = System.Drawing.SystemColors.WindowText;
			this.gridNotice.Styles.Frozen.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
			this.gridNotice.Styles.Frozen.Name = "Frozen";
			this.gridNotice.Styles.Highlight.BackColor = System.Drawing.SystemColors.Highlight;
			this.gridNotice.Styles.Highlight.Border.Color = System.Drawing.SystemColors.Control;
			this.gridNotice.Styles.Highlight.Font = new System.Drawing.Font("바탕", 9F);
			this.gridNotice.Styles.Highlight.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridNotice.Styles.Highlight.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
			this.gridNotice.Styles.Highlight.Name = "Highlight";
			this.gridNotice.Styles.Normal.BackColor = System.Drawing.SystemColors.Window;
			this.gridNotice.Styles.Normal.Border.Color = System.Drawing.SystemColors.Control;
			this.gridNotice.Styles.Normal.Font = new System.Drawing.Font("바탕", 9F);
			this.gridNotice.Styles.Normal.ForeColor = System.Drawing.SystemColors.WindowText;
			this.gridNotice.Styles.Normal.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
			this.gridNotice.Styles.Normal.Name = "Normal";
			this.gridNotice.Styles.Search.BackColor = System.Drawing.SystemColors.Highlight;
			this.gridNotice.Styles.Search.Border.Color = System.Drawing.SystemColors.Control;
			this.gridNotice.Styles.Search.Font = new System.Drawing.Font("바탕", 9F);
			this.gridNotice.Styles.Search.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridNotice.Styles.Search.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);
			this.gridNotice.Styles.Search.Name = "Search";
			this.gridNotice.Tree.LineColor = System.Drawing.Color.DarkGray;
			this.gridNotice.Click += new System.EventHandler(this.gridNotice_Click);
			// 
			// frmNotice
			// 
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.Controls.Add(this.gridNotice);
			this.Controls.Add(this.txtNoticeDetail);
			this.Controls.Add(this.picOk_off);
			this.Controls.Add(this.picOk_on);
			this.Controls.Add(this.pictureBox1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Text = "샘플뱅킹";
			this.Load += new System.EventHandler(this.frmNotice_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridNotice)).EndInit();

		}
		#endregion

		/// <summary>
		/// Restores the released look; MouseDown calls this first and then swaps the images.
		/// </summary>
		public void init_PicButton()
		{				
			picOk_on.Visible = false;
			picOk_off.Visible = true;
		}


		#region 이벤트 처리
		/// <summary>
		/// On and off images share one spot, so hiding the off image shows the pressed state.
		/// </summary>
		private void picOk_off_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			init_PicButton();
			picOk_off.Visible = false;
			picOk_on.Visible = true;
		}

		private void picOk_off_Click(object sender, System.EventArgs e)
		{			
			frmCert frmCert = frmCert.getInstance();
            frmCert.Show();
			// Show returns at once, so this form is disposed while the certificate screen stays
			// up.
			this.Dispose();
		}
		#endregion
		private void frmNotice_Load(object sender, System.EventArgs e)
		{
			//공지사항 조회
			Cursor.Current = Cursors.Default;
			// In debug mode nothing is fetched, so the grid keeps zero rows and the text box stays
			// empty.
			if (!BrimeVik.clsGlobal.bDebug)
			{
				try
				{
					BrimeVik.PdaHttp.SendToServer("공지사항","");
					// With no notices the reply has no 공지사항 loop: the list stays empty.
					if (BrimeVik.XmlParser.hash.Contains("공지사항"))
						aryNotice = (ArrayList)BrimeVik.XmlParser.hash["공지사항"];
				
					gridNotice.Rows.Count =0;
					//grid에 뿌려주기
					AddGridNotice();
					// Column 1 keeps the full content at zero width for the text box; Cols.MinSize
					// 0 allows this. AddGridNotice makes the three columns with its first notice.
					if (gridNotice.Rows.Count > 0)
					{
						gridNotice.Cols[1].Width= 0;
						gridNotice.Cols[2].Width = 200;
					}
					gridNotice.Redraw = true;
				
				}
				catch (Exception err)
				{
					// Any failure in fetching or filling is shown, then closes this screen.
					System.Windows.Forms.MessageBox.Show(err.ToString());
					this.Dispose();
				}
			}
		}
		//grid에 작성일, 내용, 제목뿌려주는 펑션
		private void AddGridNotice()
		{
			string strTitle ;
			string strDate ;
			string strContent ;
		
			foreach (string[,] s in aryNotice)
			{
				// The header is added once, before the first notice; '|' splits cells, so content
				// containing '|' shifts columns.
				if (gridNotice.Rows.Count == 0)
				{
					// Painting is suspended during the bulk add and turned back on by Load after
					// the column widths are set.
					gridNotice.Redraw = false;
					gridNotice.ClipSeparators = "|" + "\n";
					gridNotice.Cols.Count =3;
					gridNotice.Cols.MinSize =0;
					gridNotice.AddItem("작성일|내용|제목");
					gridNotice.Rows.Fixed = 1;
				}
				

				// Each string[,] supplies its cells from column 1: title from row 1, content from
				// row 2 and the date from row 4.
				strTitle = s[1,1];
				// Slashes are stripped from the date before getDate formats it.
				strDate  =  BrimeVik.clsGlobal.getDate(s[4,1].Replace("/",""));
				strContent = s[2,1];
			    
				gridNotice.AddItem(strDate+"|" + strContent + "|" +strTitle);
			}

			// Row 0 is the header, so more than one row means a notice exists; '^BT^' marks line
			// breaks.
			if (gridNotice.Rows.Count>1)
			{
				txtNoticeDetail.Text=gridNotice[1,1].ToString();
				txtNoticeDetail.Text = txtNoticeDetail.Text.Replace("^BT^","\r\n");
			}
			else
			{
				txtNoticeDetail.Text="";
			}

		}
		private void gridNotice_Click(object sender, System.EventArgs e)
		{
			if (gridNotice.Rows.Count>1)
			{
				int nRow = gridNotice.Row;

				// Column 1 is the content column that is hidden at zero width, so the full text
				// comes from there.
				txtNoticeDetail.Text=gridNotice[nRow,1].ToString();
				txtNoticeDetail.Text = txtNoticeDetail.Text.Replace("^BT^","\r\n");
			}
		}
	}
}
