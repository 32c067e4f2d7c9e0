/*
 * Runs the loan screen's start-up. On load it shows the loan button as active, registers this form
 * in clsGlobal.htDisplay as the handler for five loan request keys, and sends the loan account
 * list request. The combo helpers fill boxes from clsGlobal lists whose entries are 2D string
 * arrays with a label at [0,0] and an account number at [0,1].
 */
using System;
using System.Windows.Forms;
using BrimeVik;
using BrimeVik.DateTimePickerControl;

namespace BrateNix
{
	public partial class frmLoan : frmMain, IfrmMain
	{
		public void Destroy()
		{
		}

		private void frmLoan_Load(object sender, EventArgs e)
		{
			base.init_PicButton();
			this.picLoan_off.Visible = false;
			this.picLoan_on.Visible = true;
			base.Update();
			// Cleared first so the Add calls below do not meet keys left by an earlier screen.
			clsGlobal.htDisplay.Clear();
			frmLoan.Init_Hash_Display(sender);
			// The keys are registered before this request is sent, so the reply key is already
			// mapped to this form.
			this.loanAcntDisplay();
			// Without a registered transfer password, a notice is shown and the interest-payment
			// tab (tabPage3) is disabled.
			if (!clsGlobal.bIsRegistTransPassWord)
			{
				MessageBox.Show("이체비밀번호가 등록되어 있지 않습니다.\r\n대출이자납부를 사용하실 수 없습니다.", "알림");
				this.tabPage3.Enabled = false;
			}
			Cursor.Current = Cursors.Default;
		}

		private void CboLoanAcntAdd(ComboBox cbobox)
		{
			if (clsGlobal.arylstLoan.Count > 0)
			{
				foreach (string[,] array in clsGlobal.arylstLoan)
				{
					// Only loan account entries with a non-empty [1,1] are listed, shown as
					// "number (value)".
					if (array[0, 0].Equals("대출계좌번호") && array[1, 1].Length > 0)
					{
						cbobox.Items.Add(array[0, 1] + " (" + array[1, 1] + ")");
					}
				}
				// Loans exist but none qualify: the loan tab is disabled and a notice is shown. An
				// empty list changes nothing.
				if (cbobox.Items.Count > 0)
				{
					cbobox.SelectedIndex = 0;
					return;
				}
				this.tabLoan.Enabled = false;
				MessageBox.Show("고객님께서는 대출계좌가 존재하지 않습니다. 확인후 시도하세요.", "알림");
			}
		}

		private void CboOutAcntAdd(ComboBox cbobox)
		{
			if (clsGlobal.arylstRemt.Count > 0)
			{
				foreach (string[,] array in clsGlobal.arylstRemt)
				{
					// Unlike the loan list, no second-value check applies here.
					if (array[0, 0].Equals("이체가능계좌번호"))
					{
						cbobox.Items.Add(array[0, 1]);
					}
				}
			}
		}

		private void loanAcntDisplay()
		{
			string text = XmlGenerator.Generator("대출계좌목록조회", XmlFormat.get_L0010(clsGlobal.userno, clsGlobal.strJuminNo), "S_RIBL0010", "대출계좌목록조회");
			PdaHttp.SendToServer("대출계좌목록조회", text);
		}

		public static void Init_Hash_Display(object sender)
		{
			clsGlobal.htDisplay.Add("대출계좌목록조회", sender);
			clsGlobal.htDisplay.Add("대출상세조회", sender);
			clsGlobal.htDisplay.Add("대출거래내역조회", sender);
			clsGlobal.htDisplay.Add("대출이자납부1단계", sender);
			clsGlobal.htDisplay.Add("대출이자납부2단계", sender);
		}

		private void AllHide()
		{
			this.ScreenInterest00.Visible = false;
			this.ScreenInterest01.Visible = false;
			this.ScreenInterest02.Visible = false;
			this.ScreenInterest03.Visible = false;
			this.interestDate.Enabled = true;
		}
	}
}
