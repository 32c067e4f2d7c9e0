/*
 * Refreshes the account form from the server response that XmlParser has already parsed into
 * XmlParser.hash and XmlParser.arylstTable, choosing what to redraw from a gate name. Account-list
 * gates fill grdAccount and rebuild the shared withdrawal-account lists in clsGlobal. The
 * favourite-account gate fills grdSelAcnt. History and detail gates fill grdDeal or
 * gridAccntDetail, with a column layout picked from the service code. Transfer gates fill
 * confirmation text boxes and clsGlobal.htRemtInfo, and the remaining gates show an error message
 * or fill the transfer-result grid. The step-2 transfer screens copy values from the step-1 boxes,
 * so step 1 must have run on the same form first.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using BrimeVik;

namespace LanveRio
{
	public partial class frmAccount : BrimeVik.frmMain, IfrmMain
	{
		#region Pulic Method 계좌


		/// <summary>
		/// gatename is compared with exact strings, and the first match picks the one branch that
		/// runs. A name that matches nothing only resets the cursor at the end. Branches that
		/// return early skip that cursor reset.
		/// </summary>
		public void Display(string gatename)
		{
			// strAcntNo and strMoney are used only by the account-list branch. strDupl carries the
			// duplicate-transfer flag from the response into htRemtInfo in the step-1 transfer
			// branches.
			string strAcntNo = "";
			string strMoney = "";
			string strDupl="";

			gatename.Replace(" ", "");
			// Both gates share this branch. Only "계좌목록조회" reloads the lists and the combo from the
			// response; "로그온" redraws the grid from whatever clsGlobal.arylstAllAcnt already
			// holds.
			if (gatename.Equals("로그온") || gatename.Equals("계좌목록조회"))
			{
				#region 로그온 계좌조회

				// Hides every other screen first, so the account category screen is the only one
				// visible.
				AllHide();
				ScreenAccntCategory.Visible = true;
				cmdAcntSearch.Text = "조회";

				// Re-enabled here because the detail branch disables the combo while detail is
				// shown.
				cboAccount_00.Enabled = true;
				if (gatename.Equals("계좌목록조회"))
				{
					// The global lists are replaced only when the response carries R_RIBD0010_1.
					// Without it, the lists from the earlier query stay in use.
					if (XmlParser.hash.Contains("R_RIBD0010_1"))
					{
						if (clsGlobal.arylstAllAcnt.Count > 0)
						{
							// Clear empties the existing list object in place, so any other
							// reference to that same object also sees it empty before the
							// reassignment below.
							clsGlobal.arylstAllAcnt.Clear();
						}
						if (clsGlobal.arylstRemt.Count > 0)
						{
							clsGlobal.arylstRemt.Clear();
						}
						// Both globals are assigned the same ArrayList reference from the hash, so
						// a change made through one is seen through the other.
						clsGlobal.arylstAllAcnt = (ArrayList)XmlParser.hash["R_RIBD0010_1"];
						clsGlobal.arylstRemt = (ArrayList)XmlParser.hash["R_RIBD0010_1"];
					}

					// The combo is emptied and then refilled through ComboAddItem, which keeps
					// entries from doubling when the list is queried again.
					if (cboAccount_00.Items.Count > 0)
					{
						cboAccount_00.Items.Clear();
					}

					if (cboAccount_00.Items.Count == 0)
					{
						ComboAddItem(cboAccount_00);
					}
				}

				// Setting Rows.Count to 0 also removes the header row. The header is rebuilt by
				// the first record that passes the label check below.
				if (grdAccount.Rows.Count > 0)
				{
					grdAccount.Rows.Count = 0;
				}
                // Rebuilt on every pass so they match only the rows added below.
                clsGlobal.aryOutAccnt.Clear();
                clsGlobal.aryOutAcctgubun.Clear();
				// Each record is a string[,] in which [n,0] holds a field label and [n,1] holds
				// its value. The code checks labels at fixed positions before trusting the values
				// next to them.
				foreach (string[,] tempArr in clsGlobal.arylstAllAcnt)
				{
					// Only records whose label at position 14 is "과목명" are shown. If no record
					// matches, the grid stays with no rows and no header.
					if (tempArr[14, 0].Equals("과목명"))
					{
						// The header is built once, on the first matching record, because
						// Rows.Count is 0 only at that point.
						if (grdAccount.Rows.Count == 0)
						{
							// Drawing is suspended during the bulk insert and turned back on after
							// the loop, even when no row was added.
							grdAccount.Redraw = false;
							// With "|" as the column separator, each AddItem string below is split
							// on '|' into cells.
							grdAccount.ClipSeparators = "|\n";

							// Five columns match the five header fields, with the account name in
							// column 0.
							grdAccount.Cols.Count = 5;
							grdAccount.Cols.MinSize = 0;
							grdAccount.Cols[1].Width = 103;
							grdAccount.Cols[2].Width = 80;

							grdAccount.AddItem("예금명|계좌번호|잔액(원)|신규일|만기일");
							// The header row becomes fixed, so it stays in place when the grid
							// scrolls.
							grdAccount.Rows.Fixed = 1;
						}

						// When the label at position 4 is "신계좌변환여부" and its value is "1", the
						// number at position 3 is shown. Any other case uses the number at
						// position 5.
						if (tempArr[4, 0].Equals("신계좌변환여부") && tempArr[4, 1].Equals("1"))
						{
							strAcntNo = tempArr[3, 1];
						}
						else
						{
							strAcntNo = tempArr[5, 1];
						}

						// The formatted number is the one shown in the grid, and it is also the
						// value added to aryOutAccnt.
						strAcntNo = clsGlobal.getAcntNo(strAcntNo);
						string strNewDate = clsGlobal.getDate(tempArr[8, 1]);
						string strEndDate = clsGlobal.getDate(tempArr[9, 1]);
						strMoney = clsGlobal.getMoney(tempArr[10, 1]);

						// A non-blank value at position 13 replaces the name at position 14. A
						// null or whitespace-only value keeps position 14.
						string strAccName = tempArr[14, 1];
						string strProName = tempArr[13, 1];
						if (!(strProName == null) && !strProName.Trim().Equals(""))
						{
							strAccName = strProName;
						}

						// Rows follow the record order of the response.
						grdAccount.AddItem(strAccName + "|" + strAcntNo + "|" + strMoney + "|" + strNewDate + "|" + strEndDate);
						string[] arrAccount;

						// Expects the value at position 3 to start with three digits. For example,
						// "159…" gives 159 and "160…" gives 160. A shorter or non-numeric value
						// makes Substring or int.Parse throw, and the rest of Display does not
						// run.
						int intAccType = int.Parse(tempArr[3, 1].Substring(0, 3));
						// An account enters the withdrawal lists only when the label at position
						// 28 is "인터넷뱅킹출금계좌여부", its value is "1", and the leading number is below
						// 160. So 159 qualifies and 160 does not.
						if (tempArr[28, 0].Equals("인터넷뱅킹출금계좌여부") && tempArr[28, 1].Equals("1") && intAccType < 160)
						{
							// aryOutAccnt gets the formatted number. aryOutAcctgubun gets the raw
							// values at positions 3, 5, 4 and 6 in that order, at the same index,
							// so the two lists stay parallel entry for entry.
							clsGlobal.aryOutAccnt.Add(strAcntNo);
							arrAccount = new string[]{tempArr[3, 1], tempArr[5, 1], tempArr[4, 1], tempArr[6, 1]};
                            clsGlobal.aryOutAcctgubun.Add(arrAccount);
                        }
					}
				}

				grdAccount.Redraw = true;

				// The button caption is restored to the query text, which the detail branch
				// changes.
				cmdAcntSearch.Text = "조회";
				#endregion
			}
			else if (gatename.Equals("자주쓰는입금계좌목록조회"))
			{
				// Favourite deposit accounts arrive under this fixed response key.
				string strFavSvcId = "R_RIBC2210_1";
				if (XmlParser.hash.Contains(strFavSvcId))
				{
					grdSelAcnt.Redraw = false;
					// All rows are removed, header included. The first record re-adds the header.
					grdSelAcnt.Rows.Count = 0;

					ArrayList tempAry = (ArrayList)XmlParser.hash[strFavSvcId];
					foreach (string[,] tempArr in tempAry)
					{
						// The header is added only while the grid is empty, that is, for the first
						// record of the loop.
						if (grdSelAcnt.Cols.Count == 0 || grdSelAcnt.Rows.Count == 0)
						{
							grdSelAcnt.Redraw = false;
							grdSelAcnt.ClipSeparators = "|\n";

							// Three columns hold the bank, the account and the holder name.
							grdSelAcnt.Cols.Count = 3;
							grdSelAcnt.Cols[2].Width = 103;

							grdSelAcnt.AddItem("입금은행|입금계좌|예금주명");
							grdSelAcnt.Rows.Fixed = 1;
						}

						// Record positions: 1 holds the bank code, 2 the account, 3 the holder
						// name and 4 the account nickname.
						string strBankCode = tempArr[1, 1];
						string strAcntName = tempArr[4, 1];
						string strInAcnt = tempArr[2, 1];
						string strHolderName = tempArr[3, 1];

						string strInBankName = clsGlobal.getBankName(strBankCode);
						string strInAcntNo = strInAcnt;
						string strInName = "";
						// A non-empty nickname wins over the holder name. For example, a nickname
						// of "" and a holder of "A" shows "A".
						if (strAcntName.Length > 0)
						{
							strInName = strAcntName;
						}
						else
						{
							strInName = strHolderName;
						}

						// A record whose bank code gives an empty name from getBankName is
						// skipped. The header added for that record remains.
						if (strInBankName.Length > 0)
						{
							grdSelAcnt.AddItem(strInBankName + "|" + strInAcntNo + "|" + strInName);
						}
					}
					grdSelAcnt.Redraw = true;
				}
				else
				{
					// Without the response key the grid is emptied completely and no header is
					// drawn.
					grdSelAcnt.Redraw = false;
					grdSelAcnt.Rows.Count = 0;
					grdSelAcnt.Redraw = true;
				}
			}
			else if (gatename.Equals("거래명세조회"))
			{
				// The bare service code is turned into the result key. For example, "D1110"
				// becomes "R_RIBD1110_1", which is then looked up in the hash.
				string str_svc_id = XmlParser.hash["COM_SVC_CODE"].ToString(); // 서비스 id

				str_svc_id = "R_RIB" + str_svc_id + "_1";

				grdDeal.Redraw = false;

				//거래내역 조회 결과가 없을 경우 확인 메세지를 display 해줌.
				if (XmlParser.arylstTable.Count == 0)
				{
					// Redraw is restored before the message box and the early return. The grid
					// keeps the rows it already had.
					grdDeal.Redraw = true;
					MessageBox.Show("조회할 내역이 없습니다.", "거래내역조회");
					return;
				}

				// When endFlag is "0", the existing rows are kept and new records are appended
				// below them. Any other value clears the grid, header included, before loading.
				if (grdDeal.Rows.Count > 0 && !endFlag.Equals("0"))
				{
					grdDeal.Rows.Count = 0;
				}

				if (XmlParser.hash.Contains(str_svc_id))
				{
					ArrayList tempAry = (ArrayList)XmlParser.hash[str_svc_id];

					// IndexOf > 0 works because the code always follows the "R_RIB" prefix and so
					// is never at index 0. The branches are tried in order, and the first match
					// decides the column layout.
					if (str_svc_id.IndexOf("D1110") > 0 || str_svc_id.IndexOf("D1170") > 0)
					{
						foreach (string[,] tempArr in tempAry)
						{
							// On an appended page the grid is not empty, so the header and column
							// layout from the earlier page are kept.
							if (grdDeal.Cols.Count == 0 || grdDeal.Rows.Count == 0)
							{
								grdDeal.Redraw = false;
								grdDeal.ClipSeparators = "|\n";

								// Eight columns; only the widths set here change, and the other
								// columns keep their current widths.
								grdDeal.Cols.Count = 8;
								grdDeal.Cols[1].Width = 60;
								grdDeal.Cols[3].Width = 80;
								grdDeal.Cols[4].Width = 80;
								grdDeal.Cols[6].Width = 80;

								grdDeal.AddItem("거래일자|시간|내용|출금|입금|비고|잔액|거래점");
								grdDeal.Rows.Fixed = 1;
							}

							string stlslDt = tempArr[0, 1];
							string strPymAmt = tempArr[3, 1];
							string strBlce = tempArr[6, 1];
							string strTlgnRcnb = tempArr[1, 1];
							string strDpfmAmt = tempArr[4, 1];
							string strRemk = tempArr[7, 1];
							string strMemo = tempArr[2, 1];
							string strObjnm = tempArr[5, 1];

							// Dashes are stripped before getDate in this layout only, so a date
							// written with '-' separators becomes digits first.
							string strCnclDt = clsGlobal.getDate(stlslDt.Replace("-", ""));
							string strCnclTm = clsGlobal.getTime(strTlgnRcnb);
							string strUsmtr = strMemo;
							string strInPymAmt = clsGlobal.getMoney(strPymAmt);
							string strInDpfmAmt = clsGlobal.getMoney(strDpfmAmt);
							string strObjExpl = strObjnm;
							string strInBlce = clsGlobal.getMoney(strBlce);
							string strInRemk = strRemk;

							// A record is added only when getDate returns a non-empty string.
							if (strCnclDt.Length > 0)
							{
								// The amount at position 3 goes under 출금 and the amount at
								// position 4 under 입금, in header order.
								grdDeal.AddItem(strCnclDt + "|" + strCnclTm + "|" + strUsmtr + "|" + strInPymAmt + "|" + strInDpfmAmt + "|" +
									strObjExpl + "|" + strInBlce + "|" + strInRemk);
							}
						}
						grdDeal.Redraw = true;
					}
					else if (str_svc_id.IndexOf("D1140") > 0)
					{
						foreach (string[,] tempArr in tempAry)
						{
							if (grdDeal.Cols.Count == 0 || grdDeal.Rows.Count == 0)
							{
								grdDeal.Redraw = false;
								grdDeal.ClipSeparators = "|\n";

								// Ten columns; a width of 0 hides column 1, the time column.
								grdDeal.Cols.Count = 10;
								grdDeal.Cols[1].Width = 0;
								grdDeal.Cols[6].Width = 80;
								grdDeal.Cols[7].Width = 80;

								grdDeal.AddItem("거래일자|시간|업무구분|수신거래구분|취소구분|적요구분|거래금액|잔액|거래점|적요");

								grdDeal.Rows.Fixed = 1;
							}

							string stlslDt = tempArr[0, 1];
							string strBlce = tempArr[4, 1];
							string strRemarkDesc = tempArr[8, 1];
							string strtlgnRcnb = tempArr[1, 1];
							string strTrnscGbcd = tempArr[5, 1];
							string strBsopbGbcd = tempArr[9, 1];
							string strInqSddv = tempArr[2, 1];
							string strPymAmt = tempArr[6, 1];
							string strRcvTrnsGbcd = tempArr[3, 1];
							string strDpfmAmt = tempArr[7, 1];

							// Positions 0 to 9 are rearranged into header order. Only positions 6
							// and 7 are formatted with getMoney, and the rest are shown as
							// received.
							string strCnclDt = clsGlobal.getDate(stlslDt);
							string strCnclTm = clsGlobal.getTime(strtlgnRcnb);
							string strInqObjc = strInqSddv;
							string strRcvTrns = strRcvTrnsGbcd;
							string strBlcChg = strBlce;
							string strRemark = strTrnscGbcd;
							string strInPymAmt = clsGlobal.getMoney(strPymAmt);
							string strInBlce = clsGlobal.getMoney(strDpfmAmt);
							string strBnkoAfsum = strBsopbGbcd;
							string strTrnsAms = strRemarkDesc;

							if (strCnclDt.Length > 0)
							{
								grdDeal.AddItem(strCnclDt + "|" + strCnclTm + "|" + strInqObjc + "|" + strRcvTrns + "|" + strBlcChg + "|" +
									strRemark + "|" + strInPymAmt + "|" + strInBlce + "|" + strTrnsAms + "|" + strBnkoAfsum);
							}
						}
						grdDeal.Redraw = true;
					}
					else if (str_svc_id.IndexOf("D1143") > 0)
					{
						foreach (string[,] tempArr in tempAry)
						{
							if (grdDeal.Cols.Count == 0 || grdDeal.Rows.Count == 0)
							{
								grdDeal.Redraw = false;
								grdDeal.ClipSeparators = "|\n";

								grdDeal.Cols.Count = 10;
								grdDeal.Cols[1].Width = 0;
								grdDeal.Cols[6].Width = 80;
								grdDeal.Cols[7].Width = 80;

								grdDeal.AddItem("거래일자|시간|업무구분|수신거래구분|취소구분|적요구분|거래금액|잔액|거래점|적요");

								grdDeal.Rows.Fixed = 1;
							}

							// This layout reads sparse positions up to 26, so each record must
							// have at least 27 rows. The date comes from position 1 and the time
							// from position 24.
							string stlslDt = tempArr[1, 1];
							string strCnclGbcd = tempArr[5, 1];
							string strRemarkDesc = tempArr[26, 1];
							string strBsopbGbcd = tempArr[24, 1];
							string strtlgnRcnb = tempArr[21, 1];
							string strTrnscGbcd = tempArr[22, 1];
							string strRcvTrnsGbcd = tempArr[2, 1];
							string strPymAmt = tempArr[6, 1];
							string strInqSddv = tempArr[3, 1];
							string strDpfmAmt = tempArr[10, 1];

							string strCnclDt = clsGlobal.getDate(stlslDt);
							string strCnclTm = clsGlobal.getTime(strBsopbGbcd);
							string strUsmtr = strRcvTrnsGbcd;
							string strRemk = strInqSddv;
							string strObjnm = strCnclGbcd;
							string strObjExpl = strtlgnRcnb;
							string strInPymAmt = clsGlobal.getMoney(strPymAmt);
							string strInDpfmAmt = clsGlobal.getMoney(strDpfmAmt);
							string strdelYn = strTrnscGbcd;
							string strTrnsAms = strRemarkDesc;

							if (strCnclDt.Length > 0)
							{
								grdDeal.AddItem(strCnclDt + "|" + strCnclTm + "|" + strUsmtr + "|" + strRemk + "|" + strObjnm + "|" +
									strObjExpl + "|" + strInPymAmt + "|" + strInDpfmAmt + "|" + strTrnsAms + "|" + strdelYn);
							}
						}
						grdDeal.Redraw = true;
					}
					else if (str_svc_id.IndexOf("D1160") > 0 || str_svc_id.IndexOf("D1150") > 0)
					{
						foreach (string[,] tempArr in tempAry)
						{
							if (grdDeal.Cols.Count == 0 || grdDeal.Rows.Count == 0)
							{
								grdDeal.Redraw = false;
								grdDeal.ClipSeparators = "|\n";

								// Eight columns, with an extra interest column; the time column is
								// hidden with width 0.
								grdDeal.Cols.Count = 8;
								grdDeal.Cols[1].Width = 0;
								grdDeal.Cols[3].Width = 80;
								grdDeal.Cols[4].Width = 80;
								grdDeal.Cols[5].Width = 80;
								grdDeal.Cols[6].Width = 80;

								grdDeal.AddItem("거래일자|시간|적요|출금|입금|지급이자|잔액|거래점");
								grdDeal.Rows.Fixed = 1;
							}

							string stlslDt = tempArr[0, 1];
							string strPymAmt = tempArr[4, 1];
							string strTrnsAms = tempArr[7, 1];
							string strCnclTms = tempArr[1, 1];
							string strDpfmAmt = tempArr[5, 1];
							string strPdintr = tempArr[8, 1];
							string strObjExpl = tempArr[2, 1];
							string strBlce = tempArr[6, 1];

							string strCnclDt = clsGlobal.getDate(stlslDt);
							string strCnclTm = clsGlobal.getTime(strCnclTms);
							string strInqObjc = strObjExpl;
							string strInPymAmt = clsGlobal.getMoney(strPymAmt);
							string strInDpfmAmt = clsGlobal.getMoney(strDpfmAmt);
							string strInBlce = clsGlobal.getMoney(strBlce);
							string strUnsfKdnm = strTrnsAms;
							// The interest at position 8 is formatted like the other amounts.
							string strInPdintr = clsGlobal.getMoney(strPdintr);

							if (strCnclDt.Length > 0)
							{
								grdDeal.AddItem(strCnclDt + "|" + strCnclTm + "|" + strInqObjc + "|" + strInPymAmt + "|" + strInDpfmAmt + "|" +
									strInPdintr + "|" + strInBlce + "|" + strUnsfKdnm);
							}
						}
						grdDeal.Redraw = true;
					}
					else
					{//일반 거래내역 조회
						// Any service code not matched above uses this seven-column layout.
						foreach (string[,] tempArr in tempAry)
						{
							if (grdDeal.Cols.Count == 0 || grdDeal.Rows.Count == 0)
							{
								grdDeal.Redraw = false;
								grdDeal.ClipSeparators = "|\n";

								// The time column is hidden here as well.
								grdDeal.Cols.Count = 7;
								grdDeal.Cols[1].Width = 0;
								grdDeal.Cols[3].Width = 80;
								grdDeal.Cols[4].Width = 80;
								grdDeal.Cols[5].Width = 80;

								grdDeal.AddItem("거래일자|시간|적요|출금|입금|잔액|거래점");
								grdDeal.Rows.Fixed = 1;
							}

							string stlslDt = tempArr[0, 1];
							string strPymAmt = tempArr[4, 1];
							string strTrnsAms = tempArr[7, 1];
							string strCnclTms = tempArr[1, 1];
							string strDpfmAmt = tempArr[5, 1];
							string strObjExpl = tempArr[2, 1];
							string strBlce = tempArr[6, 1];

							string strCnclDt = clsGlobal.getDate(stlslDt);
							string strCnclTm = clsGlobal.getTime(strCnclTms);
							string strUsmtr = strObjExpl;
							string strInPymAmt = clsGlobal.getMoney(strPymAmt);
							string strInDpfmAmt = clsGlobal.getMoney(strDpfmAmt);
							string strInBlce = clsGlobal.getMoney(strBlce);
							string strInRemk = strTrnsAms;

							if (strCnclDt.Length > 0)
							{
								grdDeal.AddItem(strCnclDt + "|" + strCnclTm + "|" + strUsmtr + "|" + strInPymAmt + "|" + strInDpfmAmt + "|" +
									strInBlce + "|" + strInRemk);
							}
						}
						grdDeal.Redraw = true;
					}
				}
			}
			else if (gatename.Equals("계좌상세조회"))
			{
				// In detail mode the button caption changes and the account combo is locked. The
				// account-list branch enables the combo again.
				cmdAcntSearch.Text = "확인";
				cboAccount_00.Enabled = false;
				AllHide();

				ScreenAccntDetail.Visible = true;

				// DrawGridAccntInfo receives the bare code before the prefix and suffix are added.
				string strSvcId = XmlParser.hash["COM_SVC_CODE"].ToString();

				DrawGridAccntInfo(strSvcId);
				strSvcId = "R_RIB" + strSvcId + "_1";

				gridAccntDetail.Redraw = false;
				// With an empty result table the detail grid is emptied and the method returns
				// silently. The grdDeal branch instead shows a message and keeps its rows.
				if (XmlParser.arylstTable.Count == 0)
				{
					gridAccntDetail.Rows.Count = 0;
					gridAccntDetail.Redraw = true;
					return;
				}

				// Same append rule as grdDeal: an endFlag of "0" keeps earlier rows.
				if (gridAccntDetail.Rows.Count > 0 && !endFlag.Equals("0"))
				{
					gridAccntDetail.Rows.Count = 0;
				}

				if (XmlParser.hash.Contains(strSvcId))
				{
					ArrayList tempAry = (ArrayList)XmlParser.hash[strSvcId];
                    // The five layouts below repeat the grdDeal layouts column for column,
                    // including the field positions read.
                    if (strSvcId.IndexOf("D1110") > 0 ||
                        strSvcId.IndexOf("D1170") > 0)
					{
						foreach (string[,] tempArr in tempAry)
						{
							if (gridAccntDetail.Cols.Count == 0 || gridAccntDetail.Rows.Count == 0)
							{
								gridAccntDetail.Redraw = false;
								gridAccntDetail.ClipSeparators = "|\n";

								gridAccntDetail.Cols.Count = 8;
								gridAccntDetail.Cols[1].Width = 60;
								gridAccntDetail.Cols[3].Width = 80;
								gridAccntDetail.Cols[4].Width = 80;
								gridAccntDetail.Cols[6].Width = 80;

								gridAccntDetail.AddItem("거래일자|시간|내용|출금|입금|비고|잔액|거래점");
								gridAccntDetail.Rows.Fixed = 1;
							}

							string stlslDt = tempArr[0, 1];
							string strPymAmt = tempArr[3, 1];
							string strBlce = tempArr[6, 1];
							string strTlgnRcnb = tempArr[1, 1];
							string strDpfmAmt = tempArr[4, 1];
							string strRemk = tempArr[7, 1];
							string strMemo = tempArr[2, 1];
							string strObjnm = tempArr[5, 1];

							string strCnclDt = clsGlobal.getDate(stlslDt.Replace("-", ""));
							string strCnclTm = clsGlobal.getTime(strTlgnRcnb);
							string strUsmtr = strMemo;
							string strInPymAmt = clsGlobal.getMoney(strPymAmt);
							string strInDpfmAmt = clsGlobal.getMoney(strDpfmAmt);
							string strObjExpl = strObjnm;
							string strInBlce = clsGlobal.getMoney(strBlce);
							string strInRemk = strRemk;

							if (strCnclDt.Length > 0)
							{
								gridAccntDetail.AddItem(strCnclDt + "|" + strCnclTm + "|" + strUsmtr + "|" + strInPymAmt + "|" + strInDpfmAmt + "|" +
									strObjExpl + "|" + strInBlce + "|" + strInRemk);
							}
						}
						gridAccntDetail.Redraw = true;
					}
					else if (strSvcId.IndexOf("D1140") > 0)
					{
						foreach (string[,] tempArr in tempAry)
						{
							if (gridAccntDetail.Cols.Count == 0 || gridAccntDetail.Rows.Count == 0)
							{
								gridAccntDetail.Redraw = false;
								gridAccntDetail.ClipSeparators = "|\n";

								gridAccntDetail.Cols.Count = 10;
								gridAccntDetail.Cols[1].Width = 0;
								gridAccntDetail.Cols[6].Width = 80;
								gridAccntDetail.Cols[7].Width = 80;

								gridAccntDetail.AddItem("거래일자|시간|업무구분|수신거래구분|취소구분|적요구분|거래금액|잔액|거래점|적요");

								gridAccntDetail.Rows.Fixed = 1;
							}

							// Field positions match the D1140 layout used for grdDeal.
							string stlslDt = tempArr[0, 1];//거래일자
							string strBlce = tempArr[4, 1];
							string strRemarkDesc = tempArr[8, 1];
							string strtlgnRcnb = tempArr[1, 1];
							string strTrnscGbcd = tempArr[5, 1];
							string strBsopbGbcd = tempArr[9, 1];
							string strInqSddv = tempArr[2, 1];
							string strPymAmt = tempArr[6, 1];
							string strRcvTrnsGbcd = tempArr[3, 1];
							string strDpfmAmt = tempArr[7, 1];

							string strCnclDt = clsGlobal.getDate(stlslDt);
							string strCnclTm = clsGlobal.getTime(strtlgnRcnb);
							string strInqObjc = strInqSddv;
							string strRcvTrns = strRcvTrnsGbcd;
							string strBlcChg = strBlce;
							string strRemark = strTrnscGbcd;
							string strInPymAmt = clsGlobal.getMoney(strPymAmt);
							string strInBlce = clsGlobal.getMoney(strDpfmAmt);
							string strBnkoAfsum = strBsopbGbcd;
							string strTrnsAms = strRemarkDesc;

							if (strCnclDt.Length > 0)
							{
								gridAccntDetail.AddItem(strCnclDt + "|" + strCnclTm + "|" + strInqObjc + "|" + strRcvTrns + "|" + strBlcChg + "|" +
									strRemark + "|" + strInPymAmt + "|" + strInBlce + "|" + strTrnsAms + "|" + strBnkoAfsum);
							}
						}
						gridAccntDetail.Redraw = true;
					}
					else if (strSvcId.IndexOf("D1143") > 0)
					{
						foreach (string[,] tempArr in tempAry)
						{
							if (gridAccntDetail.Cols.Count == 0 || gridAccntDetail.Rows.Count == 0)
							{
								gridAccntDetail.Redraw = false;
								gridAccntDetail.ClipSeparators = "|\n";

								gridAccntDetail.Cols.Count = 10;
								gridAccntDetail.Cols[1].Width = 0;
								gridAccntDetail.Cols[6].Width = 80;
								gridAccntDetail.Cols[7].Width = 80;

								gridAccntDetail.AddItem("거래일자|시간|업무구분|수신거래구분|취소구분|적요구분|거래금액|잔액|거래점|적요");

								gridAccntDetail.Rows.Fixed = 1;
							}

							string stlslDt = tempArr[1, 1];
							string strCnclGbcd = tempArr[5, 1];
							string strRemarkDesc = tempArr[26, 1];
							string strBsopbGbcd = tempArr[24, 1];
							string strtlgnRcnb = tempArr[21, 1];
							string strTrnscGbcd = tempArr[22, 1];
							string strRcvTrnsGbcd = tempArr[2, 1];
							string strPymAmt = tempArr[6, 1];
							string strInqSddv = tempArr[3, 1];
							string strDpfmAmt = tempArr[10, 1];

							string strCnclDt = clsGlobal.getDate(stlslDt);
							string strCnclTm = clsGlobal.getTime(strBsopbGbcd);
							string strUsmtr = strRcvTrnsGbcd;
							string strRemk = strInqSddv;
							string strObjnm = strCnclGbcd;
							string strObjExpl = strtlgnRcnb;
							string strInPymAmt = clsGlobal.getMoney(strPymAmt);
							string strInDpfmAmt = clsGlobal.getMoney(strDpfmAmt);
							string strdelYn = strTrnscGbcd;
							string strTrnsAms = strRemarkDesc;

							if (strCnclDt.Length > 0)
							{
								gridAccntDetail.AddItem(strCnclDt + "|" + strCnclTm + "|" + strUsmtr + "|" + strRemk + "|" + strObjnm + "|" +
									strObjExpl + "|" + strInPymAmt + "|" + strInDpfmAmt + "|" + strTrnsAms + "|" + strdelYn);
							}
						}
						gridAccntDetail.Redraw = true;
					}
					else if (strSvcId.IndexOf("D1160") > 0 || strSvcId.IndexOf("D1150") > 0)
					{
						foreach (string[,] tempArr in tempAry)
						{
							if (gridAccntDetail.Cols.Count == 0 || gridAccntDetail.Rows.Count == 0)
							{
								gridAccntDetail.Redraw = false;
								gridAccntDetail.ClipSeparators = "|\n";

								gridAccntDetail.Cols.Count = 8;
								gridAccntDetail.Cols[1].Width = 0;
								gridAccntDetail.Cols[3].Width = 80;
								gridAccntDetail.Cols[4].Width = 80;
								gridAccntDetail.Cols[5].Width = 80;
								gridAccntDetail.Cols[6].Width = 80;

								gridAccntDetail.AddItem("거래일자|시간|적요|출금|입금|지급이자|잔액|거래점");
								gridAccntDetail.Rows.Fixed = 1;
							}

							string stlslDt = tempArr[0, 1];
							string strPymAmt = tempArr[4, 1];
							string strTrnsAms = tempArr[7, 1];
							string strCnclTms = tempArr[1, 1];
							string strDpfmAmt = tempArr[5, 1];
							string strPdintr = tempArr[8, 1];
							string strObjExpl = tempArr[2, 1];
							string strBlce = tempArr[6, 1];

							string strCnclDt = clsGlobal.getDate(stlslDt);
							string strCnclTm = clsGlobal.getTime(strCnclTms);
							string strInqObjc = strObjExpl;
							string strInPymAmt = clsGlobal.getMoney(strPymAmt);
							string strInDpfmAmt = clsGlobal.getMoney(strDpfmAmt);
							string strInBlce = clsGlobal.getMoney(strBlce);
							string strUnsfKdnm = strTrnsAms;
							string strInPdintr = clsGlobal.getMoney(strPdintr);

							if (strCnclDt.Length > 0)
							{
								gridAccntDetail.AddItem(strCnclDt + "|" + strCnclTm + "|" + strInqObjc + "|" + strInPymAmt + "|" + strInDpfmAmt + "|" +
													strInPdintr + "|" + strInBlce + "|" + strUnsfKdnm);
							}
						}
						gridAccntDetail.Redraw = true;
					}
					else
					{//일반 거래내역 조회
						foreach (string[,] tempArr in tempAry)
						{
							if (gridAccntDetail.Cols.Count == 0 || gridAccntDetail.Rows.Count == 0)
							{
								gridAccntDetail.Redraw = false;
								gridAccntDetail.ClipSeparators = "|\n";

								gridAccntDetail.Cols.Count = 7;
								gridAccntDetail.Cols[1].Width = 0;
								gridAccntDetail.Cols[3].Width = 80;
								gridAccntDetail.Cols[4].Width = 80;
								gridAccntDetail.Cols[5].Width = 80;

								gridAccntDetail.AddItem("거래일자|시간|적요|출금|입금|잔액|거래점");
								gridAccntDetail.Rows.Fixed = 1;
							}

							string stlslDt = tempArr[0, 1];
							string strPymAmt = tempArr[4, 1];
							string strTrnsAms = tempArr[7, 1];
							string strCnclTms = tempArr[1, 1];
							string strDpfmAmt = tempArr[5, 1];
							string strObjExpl = tempArr[2, 1];
							string strBlce = tempArr[6, 1];

							string strCnclDt = clsGlobal.getDate(stlslDt);
							string strCnclTm = clsGlobal.getTime(strCnclTms);
							string strUsmtr = strObjExpl;
							string strInPymAmt = clsGlobal.getMoney(strPymAmt);
							string strInDpfmAmt = clsGlobal.getMoney(strDpfmAmt);
							string strInBlce = clsGlobal.getMoney(strBlce);
							string strInRemk = strTrnsAms;

							if (strCnclDt.Length > 0)
							{
								gridAccntDetail.AddItem(strCnclDt + "|" + strCnclTm + "|" + strUsmtr + "|" + strInPymAmt + "|" + strInDpfmAmt + "|" +
									strInBlce + "|" + strInRemk);
							}
						}
						gridAccntDetail.Redraw = true;
					}

				}
			}
			else if (gatename == "보안카드검증")
			{
				#region 보안카드검증
				// Each challenge value is copied only when present. A missing key leaves the
				// previous value in clsGlobal.
				if (XmlParser.hash.Contains("COM_SEC_CHAL1"))
				{
					clsGlobal.strSecChal1 = XmlParser.hash["COM_SEC_CHAL1"].ToString();
				}
				if (XmlParser.hash.Contains("COM_SEC_CHAL2"))
				{
					clsGlobal.strSecChal2 = XmlParser.hash["COM_SEC_CHAL2"].ToString();
				}
				#endregion
			}
			else if (gatename.Equals("당행이체1단계"))
			{
				#region 공제이체중복여부
				// Full-width spaces are removed from the duplicate flag. If proceedDuplatedRemit
				// returns false, the method returns before any screen or htRemtInfo change.
				strDupl = XmlParser.hash["중복여부"].ToString().Replace("　", "");
				if (!proceedDuplatedRemit(strDupl))
				{
					return;
				}
				#endregion

				// Screen01 is shown and reset before the boxes below are filled, so the reset does
				// not wipe the new values.
				AllHide();
				Screen01.Visible = true;
				init_Screen01();

				// htRemtInfo is cleared before the Add calls, so each key is entered once per
				// step-1 pass.
				clsGlobal.htRemtInfo.Clear();

				// 하단 이체내용 등록
				txtAcctno.Text = clsGlobal.getAcntNo(cboOutAcnt_00.Text.Replace("-", ""));

				// These keys are read through the indexer and ToString without a Contains check,
				// so the response must carry every one of them.
				txtAcctName.Text = XmlParser.hash["출금계좌성명"].ToString();

				// The bank box gets a fixed name for a same-bank transfer rather than a value from
				// the combo.
				txtBank.Text = "가온은행";

				// In this branch the deposit number comes from the user's input box. The interbank
				// branch takes it from the response instead.
				txtInAcctNo.Text = clsGlobal.getAcntNo(txtInAcnt_00.Text);
				txtInAcctName.Text = XmlParser.hash["입금계좌성명"].ToString().Replace("　", "");
				txtMoney.Text = clsGlobal.getMoney(XmlParser.hash["이체금액"].ToString()) + " 원";
				txtOutMemo.Text = XmlParser.hash["출금계좌통장메모"].ToString().Replace("　", "");
				txtInMemo.Text = XmlParser.hash["입금계좌통장메모"].ToString().Replace("　", "");

				// htRemtInfo carries the fee, phone and deposit-account values from this step into
				// later steps.
				clsGlobal.htRemtInfo.Add("정상수수료금액", XmlParser.hash["정상수수료금액"].ToString());
				clsGlobal.htRemtInfo.Add("적용수수료금액", XmlParser.hash["적용수수료금액"].ToString());
				clsGlobal.htRemtInfo.Add("전화번호", XmlParser.hash["전화번호"].ToString());
				clsGlobal.htRemtInfo.Add("입금계좌번호", XmlParser.hash["입금계좌번호"].ToString());
				#region 공제이체중복여부
				clsGlobal.htRemtInfo.Add("중복여부", strDupl);
				#endregion

			}
			else if (gatename.Equals("타행이체1단계"))
			{
				#region 공제이체중복여부
				strDupl = XmlParser.hash["중복여부"].ToString().Replace("　", "");
				if (!proceedDuplatedRemit(strDupl))
				{
					return;
				}
				#endregion

				AllHide();
				Screen01.Visible = true;
				init_Screen01();
				clsGlobal.htRemtInfo.Clear();

				txtAcctno.Text = clsGlobal.getAcntNo(cboOutAcnt_00.Text.Replace("-", ""));

				txtAcctName.Text = XmlParser.hash["출금계좌성명"].ToString();
				// The bank shown is the one picked in the bank combo.
				txtBank.Text = cboInBank_00.Text;

				txtInAcctNo.Text = clsGlobal.getAcntNo(XmlParser.hash["입금계좌번호"].ToString());
				txtInAcctName.Text = XmlParser.hash["입금계좌성명"].ToString().Replace("　", "");
				txtMoney.Text = clsGlobal.getMoney(XmlParser.hash["이체금액"].ToString()) + " 원";
				// The fee box is filled in this branch; the same-bank branch leaves it as
				// init_Screen01 set it.
				txtFee.Text = clsGlobal.getMoney(XmlParser.hash["적용수수료금액"].ToString()) + " 원";
				txtOutMemo.Text = XmlParser.hash["출금계좌통장메모"].ToString().Replace("　", "");
				txtInMemo.Text = XmlParser.hash["입금계좌통장메모"].ToString().Replace("　", "");
				clsGlobal.htRemtInfo.Add("정상수수료금액", XmlParser.hash["정상수수료금액"].ToString());
				clsGlobal.htRemtInfo.Add("적용수수료금액", XmlParser.hash["적용수수료금액"].ToString());
				clsGlobal.htRemtInfo.Add("전화번호", XmlParser.hash["전화번호"].ToString());
				clsGlobal.htRemtInfo.Add("입금계좌번호", XmlParser.hash["입금계좌번호"].ToString());
                //수수료우대사유코드
				clsGlobal.htRemtInfo.Add("수수료우대사유코드", XmlParser.hash["수수료우대사유코드"].ToString());
				//수수료우대방법코드
				clsGlobal.htRemtInfo.Add("수수료우대방법코드", XmlParser.hash["수수료우대방법코드"].ToString());
				//계정코드
				clsGlobal.htRemtInfo.Add("계정코드", XmlParser.hash["계정코드"].ToString());
				//세목코드
				clsGlobal.htRemtInfo.Add("세목코드", XmlParser.hash["세목코드"].ToString());
				//부세목코드
				clsGlobal.htRemtInfo.Add("부세목코드", XmlParser.hash["부세목코드"].ToString());

				#region 공제이체중복여부
				clsGlobal.htRemtInfo.Add("중복여부", strDupl);
				#endregion
			}
			else if (gatename.Equals("당행이체2단계"))
			{
				// Step-2 screen for a same-bank transfer; the names and amounts are taken from the
				// new response.
				AllHide();
				Screen03.Visible = true;
				init_Screen03();

				// 하단 이체내용 등록
				txtAcctno2.Text = cboOutAcnt_00.Text.Replace("-", "");
				// The withdrawal name is copied from the step-1 box, so step 1 must have filled it
				// earlier.
				txtAcctName2.Text = txtAcctName.Text;
				txtBank2.Text = "가온은행";
				txtInAcctNo2.Text = clsGlobal.getAcntNo(txtInAcnt_00.Text);
				txtInAcctName2.Text = XmlParser.hash["입금계좌성명"].ToString().Replace("　", "");
				txtMoney2.Text = clsGlobal.getMoney(XmlParser.hash["이체금액"].ToString()) + " 원";
				txtOutMemo2.Text = XmlParser.hash["출금계좌통장메모"].ToString().Replace("　", "");
				txtInMemo2.Text = XmlParser.hash["입금계좌통장메모"].ToString().Replace("　", "");

			}
			else if (gatename == "타행이체2단계")
			{
				// Interbank step 2 reads nothing from the response; each box mirrors what step 1
				// displayed.
				AllHide();
				init_Screen03();
				Screen03.Visible = true;

				txtAcctno2.Text = clsGlobal.getAcntNo(cboOutAcnt_00.Text.Replace("-", ""));
				txtAcctName2.Text = txtAcctName.Text;
				txtBank2.Text = cboInBank_00.Text;
				// The deposit account, name, amount, fee and memos are copied unchanged from the
				// step-1 text boxes.
				txtInAcctNo2.Text = txtInAcctNo.Text;
				txtInAcctName2.Text = txtInAcctName.Text;
				txtMoney2.Text = txtMoney.Text;
				txtFee2.Text = txtFee.Text;
				txtOutMemo2.Text = txtOutMemo.Text;
				txtInMemo2.Text = txtInMemo.Text;
			}
			else if (gatename == "경조금이체1단계")
			{
				#region  경조금이체1단계
				#region 공제이체중복여부
				// Same duplicate-transfer gate as the other step-1 branches.
				strDupl = XmlParser.hash["중복여부"].ToString().Replace("　", "");
				if (!proceedDuplatedRemit(strDupl))
				{
					return;
				}
				#endregion

				AllHide();
				ScreenEventTrans01.Visible = true;
				Init_ScreenEventTrans01();

				// Cleared before the entries below, so each key is entered once per pass.
				clsGlobal.htRemtInfo.Clear();

				txtEventOutAcct01.Text = clsGlobal.getAcntNo(cbEventOutAccount.Text.Replace("-", ""));
				// This branch checks each key with Contains and falls back to an empty box or an
				// empty htRemtInfo entry.
				if (XmlParser.hash.Contains("출금계좌성명"))
				{
					txtEventOutAcctName01.Text = XmlParser.hash["출금계좌성명"].ToString();
				}
				else
				{
					txtEventOutAcctName01.Text = "";
				}
				// The deposit number is shown as typed here; step 2 formats it with getAcntNo.
				txtEventInAcct01.Text = txtEventInAcct.Text;
				if (XmlParser.hash.Contains("입금계좌번호"))
				{
					clsGlobal.htRemtInfo.Add("입금계좌번호", XmlParser.hash["입금계좌번호"].ToString());
				}
				else
				{
					clsGlobal.htRemtInfo.Add("입금계좌번호", "");
				}
				if (XmlParser.hash.Contains("입금계좌성명"))
				{
					txtEventInAcctName01.Text = XmlParser.hash["입금계좌성명"].ToString();
				}
				else
				{
					txtEventInAcctName01.Text = "";
				}
				// When 이체금액 is missing, the amount box keeps whatever Init_ScreenEventTrans01 left
				// in it.
				if (XmlParser.hash.Contains("이체금액"))
				{
					txtEventMoney01.Text = clsGlobal.getMoney(XmlParser.hash["이체금액"].ToString()) + " 원";
				}
				if (XmlParser.hash.Contains("출금계좌통장메모"))
				{
					txtEventOutAcctNote01.Text = XmlParser.hash["출금계좌통장메모"].ToString().Replace("　", "");
				}
				else
				{
					txtEventOutAcctNote01.Text = "";
				}
				if (XmlParser.hash.Contains("입금계좌통장메모"))
				{
					txtEventInAcctNote01.Text = XmlParser.hash["입금계좌통장메모"].ToString().Replace("　", "");
				}
				else
				{
					txtEventInAcctNote01.Text = "";
				}

				// The event code shown is the text picked in cbEventCode.
				txtEventCode01.Text = cbEventCode.Text;

				if (XmlParser.hash.Contains("전화번호"))
				{
					clsGlobal.htRemtInfo.Add("전화번호", XmlParser.hash["전화번호"].ToString());
				}
				else
				{
					clsGlobal.htRemtInfo.Add("전화번호", "");
				}
				#region 공제이체중복여부
				clsGlobal.htRemtInfo.Add("중복여부", strDupl);
				#endregion
				#endregion
			}
			else if (gatename == "경조금이체2단계")
			{
				#region 경조금이체2단계
				AllHide();
				ScreenEventTrans02.Visible = true;
				Init_ScreenEventTrans02();

				// Step 2 clears htRemtInfo and adds nothing back, so the values stored in step 1
				// are gone after this branch.
				clsGlobal.htRemtInfo.Clear();

				txtEventOutAcct02.Text = clsGlobal.getAcntNo(cbEventOutAccount.Text.Replace("-", ""));
				// The withdrawal name and the memos are copied from the step-1 boxes.
				txtEventOutAcctName02.Text = txtEventOutAcctName01.Text;
				txtEventInAcct02.Text = clsGlobal.getAcntNo(txtEventInAcct.Text);
				if (XmlParser.hash.Contains("입금계좌성명"))
				{
					txtEventInAcctName02.Text = XmlParser.hash["입금계좌성명"].ToString();
				}

				if (XmlParser.hash.Contains("이체금액"))
				{
					txtEventTransMoney02.Text = clsGlobal.getMoney(XmlParser.hash["이체금액"].ToString()) + " 원";
				}

				txtEventCode02.Text = cbEventCode.Text;

				txtEventOutAcctNote02.Text = txtEventOutAcctNote01.Text;
				txtEventInAcctNote02.Text = txtEventInAcctNote01.Text;
				#endregion
			}
			else if (gatename == "가상계좌이체1단계")
			{
				#region 공제이체중복여부
				// Same duplicate-transfer gate before the virtual-account step-1 screen.
				strDupl = XmlParser.hash["중복여부"].ToString().Replace("　", "");
				if (!proceedDuplatedRemit(strDupl))
				{
					return;
				}
				#endregion

				AllHide();
				Screen01.Visible = true;
				init_Screen01();
				clsGlobal.htRemtInfo.Clear();

				txtAcctno.Text = clsGlobal.getAcntNo(cboOutAcnt_00.Text.Replace("-", ""));

				txtAcctName.Text = XmlParser.hash["출금계좌성명"].ToString();

				txtBank.Text = cboInBank_00.Text;

				txtInAcctNo.Text = clsGlobal.getAcntNo(XmlParser.hash["입금계좌번호"].ToString());
				txtInAcctName.Text = XmlParser.hash["입금계좌성명"].ToString().Replace("　", "");
				txtMoney.Text = clsGlobal.getMoney(XmlParser.hash["이체금액"].ToString()) + " 원";
				// The fee here is read from the "수수료" key, not from "적용수수료금액".
				txtFee.Text = clsGlobal.getMoney(XmlParser.hash["수수료"].ToString()) + " 원";
				// The memos come from the user's input boxes rather than from the response.
				txtOutMemo.Text = txtMyMemo_00.Text;
				txtInMemo.Text = txtYouMemo_00.Text;
				// The two institution numbers and the fee are kept in htRemtInfo for later steps.
				clsGlobal.htRemtInfo.Add("가상계좌출금기관번호", XmlParser.hash["가상계좌출금기관번호"].ToString());
				clsGlobal.htRemtInfo.Add("가상계좌입금기관번호", XmlParser.hash["가상계좌입금기관번호"].ToString());
				clsGlobal.htRemtInfo.Add("수수료", XmlParser.hash["수수료"].ToString());
				clsGlobal.htRemtInfo.Add("전화번호", XmlParser.hash["전화번호"].ToString());
				clsGlobal.htRemtInfo.Add("입금계좌번호", XmlParser.hash["입금계좌번호"].ToString());

				#region 공제이체중복여부
				clsGlobal.htRemtInfo.Add("중복여부", strDupl);
				#endregion
			}
			else if (gatename == "가상계좌이체2단계")
			{
				AllHide();
				Screen03.Visible = true;
				init_Screen03();
				// Virtual-account step 2 reads the names, amount, fee and memos from the new
				// response again.
				txtAcctno2.Text = cboOutAcnt_00.Text.Replace("-", "");
				txtAcctName2.Text = XmlParser.hash["출금계좌성명"].ToString();
				txtBank2.Text = "가온은행";
				txtInAcctNo2.Text = clsGlobal.getAcntNo(txtInAcnt_00.Text);
				txtInAcctName2.Text = XmlParser.hash["입금계좌성명"].ToString().Replace("　", "");
				txtMoney2.Text = clsGlobal.getMoney(XmlParser.hash["이체금액"].ToString()) + " 원";
				txtFee2.Text = clsGlobal.getMoney(XmlParser.hash["수수료"].ToString()) + " 원";
				txtOutMemo2.Text = XmlParser.hash["출금계좌통장메모"].ToString().Replace("　", "");
				txtInMemo2.Text = XmlParser.hash["입금계좌통장메모"].ToString().Replace("　", "");
			}
			else if (gatename.Equals("에러코드조회"))
			{
				#region 에러코드조회
				string strTitle = "";
				// The title is strRemitErrorCode when it is set, and a default caption otherwise.
				if (strRemitErrorCode.Length > 0)
				{
					strTitle = strRemitErrorCode;
				}
				else
				{
					strTitle = "오류코드 안내";
				}
				string strRemk = "";
				// Both message keys must be present. With message 1 "A" and message 2 "B" the text
				// is "A\r\rB"; an empty message 1 shows only message 2.
				string strMsg1 = XmlParser.hash["에러메세지1"].ToString();
				string strMsg2 = XmlParser.hash["에러메세지2"].ToString();
				if (strMsg1.Length > 0)
				{
					strRemk = strMsg1 + "\r\r" + strMsg2;
				}
				else
				{
					strRemk = strMsg2;
				}
				MessageBox.Show(strRemk, strTitle);
				#endregion
			}
			else if (gatename.Equals("계좌이체처리결과조회"))
			{
				#region 계좌이체처리결과조회
				// The grid is not cleared here, so new results are appended to any rows already
				// shown.
				if (XmlParser.hash.Contains("R_RIBD4110_1"))
				{
					ArrayList tempAry = (ArrayList)XmlParser.hash["R_RIBD4110_1"];

					// 이체처리결과를 grid 에 display 시킴
					foreach (string[,] tempArr in tempAry)
					{
						if (gridRemitResult.Cols.Count == 0 || gridRemitResult.Rows.Count == 0)
						{
							gridRemitResult.Redraw = false;
							gridRemitResult.ClipSeparators = "|\n";

							// Twelve columns; columns 1 and 10 are hidden with width 0.
							gridRemitResult.Cols.Count = 12;
							gridRemitResult.Cols[0].Width = 50;
							gridRemitResult.Cols[1].Width = 0;
							gridRemitResult.Cols[3].Width = 110;
							gridRemitResult.Cols[6].Width = 103;
							gridRemitResult.Cols[8].Width = 110;
							gridRemitResult.Cols[9].Width = 110;
							gridRemitResult.Cols[10].Width = 0;

							gridRemitResult.AddItem("결과|처리상태|거래일자|출금계좌|이용매체|입금은행|입금계좌|수취인성명|처리금액(원)|수수료(원)|오류코드|순번");
							gridRemitResult.Rows.Fixed = 1;

							// The counter restarts only when the header is built. While rows
							// remain, numbering continues across calls.
							nRemitResultCount = 0;
						}
						// Each record gets the next number, which is written into the last column.
						nRemitResultCount++;

						String strResult = tempArr[0, 1];
						String stlslDt = tempArr[7, 1];
						String strErcd = tempArr[10, 1];
						String strTlgmNumno = tempArr[2, 1];
						String strTrdt = tempArr[8, 1];
						String strBnkAcno = tempArr[11, 1];
						String strAcno = tempArr[5, 1];
						String strCstmPyinTstmNm = tempArr[9, 1];
						String strFeeamt = tempArr[12, 1];
						String prcsGrpCd = tempArr[1, 1];
						//처리상대 세팅
						String strErrResult = "";
						String strPrcStatus2 = "";

						// "정상" is shown as it is. Any other result shows "오류" in column 0 and
						// keeps the original text for the hidden column 10.
						if (strResult.Equals("정상"))
						{
							strPrcStatus2 = strResult;
						}
						else
						{
							strPrcStatus2 = "오류";
							strErrResult = strResult;
						}

						String strPrcStatus = "";
						// Codes 1 map to "처리중", 2 and 3 to "완료", and 4 and 5 to "오류". Any other
						// code leaves the status blank.
						if (prcsGrpCd.Equals("1"))
						{
							strPrcStatus = "처리중";
						}
						else if (prcsGrpCd.Equals("2"))
						{
							strPrcStatus = "완료";
						}
						else if (prcsGrpCd.Equals("3"))
						{
							strPrcStatus = "완료";
						}
						else if (prcsGrpCd.Equals("4"))
						{
							strPrcStatus = "오류";
						}
						else if (prcsGrpCd.Equals("5"))
						{
							strPrcStatus = "오류";
						}

						// These fields are overwritten for each record, so after the loop they
						// hold the last record's values.
						strRemitResultDate = strTlgmNumno;
						strRemitResultNo = tempArr[3, 1];

						// Position mapping: the date comes from position 2, the withdrawal account
						// from 5, position 7 is shown raw, the bank name is built from position 8,
						// the amount from 11 and the fee from 12.
						string strInTrdt = clsGlobal.getDate(strTlgmNumno);
						string strInAcno = clsGlobal.getAcntNo(strAcno);
						string strInTlgmNumno = stlslDt;
						string strInBnkAcno = clsGlobal.getBankName(strTrdt);
						string strInCstmPyinTstmNm = strCstmPyinTstmNm;
						string strInErcd = strErcd;
						string strInTrnsAms = clsGlobal.getMoney(strBnkAcno);
						string strInFeeamt = clsGlobal.getMoney(strFeeamt);

						if (strPrcStatus2.Length > 0)
						{
							gridRemitResult.AddItem(strPrcStatus2 + "|" + strPrcStatus + "|" + strInTrdt + "|" + strInAcno + "|" + strInTlgmNumno + "|" +
								strInBnkAcno + "|" + strInCstmPyinTstmNm + "|" + strInErcd + "|" + strInTrnsAms + "|" +
								strInFeeamt + "|" + strErrResult + "|" + nRemitResultCount.ToString());
						}
					}

					// The pass covers every non-fixed row, including rows appended by earlier
					// calls, and styles column 0 of each row marked "오류".
					for (int i = gridRemitResult.Rows.Fixed; i < gridRemitResult.Rows.Count; i++)
					{
						if (gridRemitResult[i, 0].Equals("오류"))
						{
							// The "Error" style draws the cell underlined in the highlight colour
							// on the window background.
							CellStyle csErr = gridRemitResult.Styles.Add("Error");
							csErr.ForeColor = SystemColors.Highlight;
							csErr.Font = new Font("바탕", 9, FontStyle.Underline);
							csErr.BackColor = SystemColors.Window;
							csErr.Margins = new System.Drawing.Printing.Margins(2, 2, 0, 0);

							gridRemitResult.SetCellStyle(i, 0, csErr);
						}
					}
				}
				else
				{
					// Without the result key, only an empty grid gets a header; any existing rows
					// are kept.
					if (gridRemitResult.Cols.Count == 0 || gridRemitResult.Rows.Count == 0)
					{
						gridRemitResult.Redraw = false;
						gridRemitResult.ClipSeparators = "|\n";

						gridRemitResult.Cols.Count = 12;
						gridRemitResult.Cols[0].Width = 50;
						gridRemitResult.Cols[1].Width = 0;
						gridRemitResult.Cols[3].Width = 110;
						gridRemitResult.Cols[6].Width = 103;
						gridRemitResult.Cols[8].Width = 110;
						gridRemitResult.Cols[9].Width = 110;
						gridRemitResult.Cols[10].Width = 0;

						gridRemitResult.AddItem("결과|처리상태|거래일자|출금계좌|이용매체|입금은행|입금계좌|수취인성명|처리금액(원)|수수료(원)|오류코드|순번");
						gridRemitResult.Rows.Fixed = 1;

						nRemitResultCount = 0;
					}
				}
				#endregion
			}

			// The cursor is reset once the chosen branch has finished, except where a branch
			// returned early.
			Cursor.Current = Cursors.Default;
		}
		#endregion

	}
}
