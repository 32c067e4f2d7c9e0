/*
 * Runs the updater as a form that stays hidden unless something is downloaded. On load it renames
 * a start menu shortcut, creates a PdaLib with version and file base URLs, wires its two delegates
 * to this form's progress handlers, sets AppPath and calls Upgrade. Any exception shows a
 * connection failure message and closes the form without launching anything. On success it starts
 * the main program through the native CreateProcess and disposes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
namespace AutoUpdate
{
	/// <summary>
	/// Sequential layout so the four fields line up with the process and thread handles and IDs
	/// that CreateProcess fills in.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public class ProcessInfo {
		public Int32 Process;
		public Int32 Thread;
		public Int32 ProcessID;
		public Int32 ThreadID;
	}

	/// <summary>
	/// frmUpdate에 대한 요약 설명입니다.
	/// </summary>
	public class frmUpdate : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ProgressBar progressBar2;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel pnlUpdate;

		/// <summary>
		/// iCount counts files started; iCurlen sums their listed lengths.
		/// </summary>
		int iCount = 0;
		int iCurlen = 0;
		[DllImport("coredll.Dll", EntryPoint = "CreateProcess")]
		private static extern Int32 CreateProcess(string strImageName, string strCmdLine, IntPtr pProcessAttributes, IntPtr pThreadAttributes, Int32 bInheritsHandle, Int32 dwCreationFlags, IntPtr pEnvironment, IntPtr pCurrentDir, byte[] bArray, ProcessInfo oProc);

		public frmUpdate()
		{
			//
			// Windows Form Designer 지원에 필요합니다.
			//
			InitializeComponent();

		}

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmUpdate));
			this.pnlUpdate = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.progressBar2 = new System.Windows.Forms.ProgressBar();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.listView1 = new System.Windows.Forms.ListView();
			this.label1 = new System.Windows.Forms.Label();
			// 
			// pnlUpdate
			// 
			this.pnlUpdate.Controls.Add(this.label7);
			this.pnlUpdate.Controls.Add(this.label6);
			this.pnlUpdate.Controls.Add(this.label5);
			this.pnlUpdate.Controls.Add(this.label4);
			this.pnlUpdate.Controls.Add(this.label3);
			this.pnlUpdate.Controls.Add(this.label2);
			this.pnlUpdate.Controls.Add(this.progressBar2);
			this.pnlUpdate.Controls.Add(this.progressBar1);
			this.pnlUpdate.Controls.Add(this.listView1);
			this.pnlUpdate.Controls.Add(this.label1);
			this.pnlUpdate.Location = new System.Drawing.Point(10, 26);
			this.pnlUpdate.Size = new System.Drawing.Size(220, 218);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(10, 132);
			this.label7.Size = new System.Drawing.Size(56, 14);
			this.label7.Text = "현재진행";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(74, 132);
			this.label6.Size = new System.Drawing.Size(142, 14);
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(18, 174);
			this.label5.Size = new System.Drawing.Size(196, 14);
			this.label5.Text = "0/0 bytes";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(18, 97);
			this.label4.Size = new System.Drawing.Size(196, 14);
			this.label4.Text = "0/0 bytes";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(156, 53);
			this.label3.Size = new System.Drawing.Size(60, 14);
			this.label3.Text = "0/0 개";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 53);
			this.label2.Size = new System.Drawing.Size(158, 14);
			this.label2.Text = "전체진행             파일수 : ";
			// 
			// progressBar2
			// 
			this.progressBar2.Location = new System.Drawing.Point(9, 150);
			this.progressBar2.Size = new System.Drawing.Size(205, 20);
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(9, 71);
			this.progressBar1.Size = new System.Drawing.Size(205, 20);
			// 
			// listView1
			// 
			this.listView1.Location = new System.Drawing.Point(1, 36);
			this.listView1.Size = new System.Drawing.Size(218, 164);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(8, 18);
			this.label1.Size = new System.Drawing.Size(210, 20);
			this.label1.Text = "자동업데이트를 시작합니다..";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// frmUpdate
			// 
			this.Controls.Add(this.pnlUpdate);
			this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
			this.Text = "스마트금융";
			this.Load += new System.EventHandler(this.frmUpdate_Load);

		}
		#endregion

		/// <summary>
		/// 해당 응용 프로그램의 주 진입점입니다.
		/// </summary>
		static void Main() 
		{
			Application.Run(new frmUpdate());
		}

		private void frmUpdate_Load(object sender, System.EventArgs e)
		{
			AddIcon();

			// The form starts hidden, and the progress callbacks show it on first use, so it
			// appears only when something is downloaded.
			this.Hide();
			this.Update();

			PdaLib pdaLib;
			
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				
				label1.Text = "자동업데이트 진행중..";
				label1.Update();
				
				pdaLib = new PdaLib("Wm5Inf.dat", "http://mywallet.example/RALDATECClientPdaTobe/Upgrade/version/", "http://mywallet.example/RALDATECClientPdaTobe/Upgrade/files/wm5/");
				
				pdaLib.DeleChangeVersionItem = new ChangeVersionItem(this.ChangeVersionItem);
				pdaLib.DeleStatusChange = new StatusChange(this.StatusChange);

				// Must run before Upgrade, which builds every local path from the static AppPath.
				pdaLib.FindAppPath();
				pdaLib.Upgrade();
			}
			catch
			{
				// Reached on any failure, whether a network error, a malformed list line or a
				// rejected file name, and the main program is not launched.
				Cursor.Current = Cursors.Default;

				label1.Text = "자동업데이트 종료";
				label1.Update();
				
				MessageBox.Show("자동 업데이트를 정상적으로 수행하지 못했습니다. 인터넷 연결 상태를 확인 후 시도하세요.", "연결실패");

				this.Dispose();
				return;
			}

			Cursor.Current = Cursors.Default;

			label1.Text = "자동업데이트 종료";
			label1.Update();
			
			// Launches the main program from the same directory after a successful update,
			// including when nothing needed downloading.
			CreateProcess(PdaLib.AppPath + "BriveTro.exe", "", IntPtr.Zero, IntPtr.Zero, 0, 0, IntPtr.Zero, IntPtr.Zero, new byte[128], new ProcessInfo());

			this.Dispose();
		}

		private void AddIcon()
		{
			// Falls back to an English start menu path when the Korean one is missing; the
			// shortcut is renamed from its English name, by copy then delete, only when the
			// Korean-named one does not exist yet.
			string dir = @"\Windows\시작 메뉴\프로그램\";
        
			if (!Directory.Exists(@"\Windows\시작 메뉴\프로그램"))
			{
				dir = @"Windows\Start Menu\Programs\";
			}

			if (!File.Exists(dir+"스마트금융.lnk"))
			{
				if (File.Exists(dir+"Smart Finance.lnk"))
				{
					File.Copy(dir+"Smart Finance.lnk", dir+"스마트금융.lnk");
					File.Delete(dir+"Smart Finance.lnk");
				}
			}
		}

		private Int32 GetFilesCount(string theDir)
		{
			return Directory.GetFiles(theDir, "*").Length;
		}

		private string GetFileName(string theDir) 
		{
			string[] files =Directory.GetFiles(theDir);
			// Returns the name of the last entry GetFiles gives; an empty directory makes the
			// index -1 and throws.
			return new FileInfo(files[files.Length-1]).Name;
		}

		private void SetDelFile(string theDir)
		{
			string[] files =Directory.GetFiles(theDir);
            
			for (int i=0; i<files.Length; i++)
			{
				// Matches the text anywhere in the full path, so a match in a folder name also
				// counts.
				if (files[i].IndexOf("스마트금융") > -1)
				{
					File.Delete(files[i]);
				}
			}
		}

		private string GetDelFileName(string theDir) 
		{
			string[] files =Directory.GetFiles(theDir);
			string str = "";

			for (int i=0; i<files.Length; i++)
			{
				// Compares full paths, so theDir must end with a separator; the result is the last
				// file not in this list of built-in shortcuts, or an empty string if every file
				// matches.
				if (files[i] == theDir+@"오늘.lnk" ||
					files[i] == theDir+@"메시징.lnk" ||
					files[i] == theDir+@"연락처.lnk" ||
					files[i] == theDir+@"일정.lnk" ||
					files[i] == theDir+@"작업.lnk" ||
					files[i] == theDir+@"Internet Explorer.lnk" ||
					files[i] == theDir+@"도움말.lnk" ||
					files[i] == theDir+@"Today.lnk" ||
					files[i] == theDir+@"Notes.lnk" ||
					files[i] == theDir+@"Contacts.lnk" ||
					files[i] == theDir+@"Inbox.lnk" ||
					files[i] == theDir+@"Tasks.lnk" ||
					files[i] == theDir+@"Internet Explorer.lnk" ||
					files[i] == theDir+@"Help.lnk")
					continue;
				
				str = files[i];
			}

			return str;
		}
		public void StatusChange(Int32 tot, Int32 totValue, Int32 curr, Int32 currValue, Int32 curlen, Int32 curTot)
		{
			if (!Visible) Show();

			// Maximum is set before Value so the new value falls within range; Upgrade passes 100
			// as both maxima and percentages as values.
			progressBar1.Maximum = tot;
			progressBar1.Value = totValue;
          
			progressBar2.Maximum = curr;
			progressBar2.Value = currValue;

			label5.Text = curlen.ToString() + "/" + curTot.ToString() + " bytes";
			label5.Update();
		}
		public void ChangeVersionItem(VersionItem item)
		{
			if (!Visible) Show();

			this.Update();

			// The pre-increment makes the first file show as 1 of downFileCnt.
			label3.Text = ++iCount + "/" + PdaLib.downFileCnt.ToString() + "개";
			label3.Update();
			
			// Adds the file's listed length when its download starts, so this byte label runs
			// ahead of the bytes actually received.
			iCurlen += item.length;
			label4.Text = iCurlen.ToString() + "/" + PdaLib.downTotalSize.ToString() + " bytes";
			label4.Update();
			
			label6.Text = item.name;
			label6.Update();
		}
	}
}
