/*
 * Fills the loan form's grids, combo boxes and payment screens from the most recent service reply
 * that XmlParser holds. Display is called with a step name, and each branch reads the matching
 * data out of XmlParser.hash: lists of string[,] tables for the account list and transaction
 * history, and flat field values for detail and interest screens. The account-list step fills the
 * three account combo boxes that later steps read back, and it records account number pairs in
 * clsGlobal.htAccountNO. Interest payment runs in two steps, and the second one reads values that
 * the first one wrote into gridLoanInterest.
 */
using System;
using System.Collections;
using C1.Win.C1FlexGrid;
using System.Drawing;
using System.Windows.Forms;
using BrimeVik;


namespace BrateNix
{
    public partial class frmLoan : frmMain, IfrmMain
    {
        /// <summary>
        /// Dispatches on the step name. A name that matches no branch only resets the cursor at the
        /// end. Early returns in the list and history branches skip that reset.
        /// </summary>
        public void Display(string gatename)
		{ 
			 #region 대출계좌목록조회		
             // Rebuilds the loan list from scratch. The grid and all three account combos are
             // emptied first, so entries from an earlier call do not pile up.
             if (gatename.Equals("대출계좌목록조회")){
                cmdSearch_00.Text = "조회";
			    cboLoanAcnt_00.Items.Clear();
			    cboAccount_01.Items.Clear();
                cbInterestAccnt00.Items.Clear();
			    // Setting the row count to zero makes the header check inside the loop true for
			    // the first table, so the header row is written exactly once.
			    grdLoanDetail.Rows.Count = 0;

			    //대출상품
			    string strSvcCode = "R_RIBL0010_1";
			    // A reply without this list key is treated as "no loan accounts" by the else
			    // branch below.
			    if(XmlParser.hash.Contains(strSvcCode))
			    {
			    	// Each string[,] in the list describes one loan account. Each row holds a
			    	// field, with its name in column 0 and its value in column 1, as the name
			    	// check on row 11 below shows.
			    	ArrayList arylstTable = (ArrayList)XmlParser.hash[strSvcCode];	
			    	foreach(string[,] Table in arylstTable)
			    	{
			              // The grid starts with no rows, so this block runs on the first table
			              // only. After the header is added, Rows.Count is at least 1 and later
			              // tables skip it.
			              if (grdLoanDetail.Cols.Count == 0 || grdLoanDetail.Rows.Count == 0)
                          {
					        grdLoanDetail.Redraw = false;
					        // AddItem splits its string on these separators, so "|" places each
					        // piece in the next column.
					        grdLoanDetail.ClipSeparators = "|\n";
					       
					        // Seven columns match the seven "|"-separated parts of the header and
					        // of each data row.
					        grdLoanDetail.Cols.Count = 7;
					        grdLoanDetail.Cols[1].Width = 103;
                            grdLoanDetail.Cols[2].Width = 110;
                            grdLoanDetail.Cols[3].Width = 110;
					        grdLoanDetail.AddItem("대출명|계좌번호|승인한도|대출잔액|대출일자|대출만기일|이자납입일");
					        grdLoanDetail.Rows.Fixed = 1;
                          }
                          
                          // The grid shows loan name from row 3, account from row 2 or 10,
                          // approved limit from row 9, balance from row 7, loan date from row 4,
                          // maturity from row 5 and interest date from row 14. The a-variables
                          // only carry these values to the b-variables below.
                          string a1 = Table[3,1];
                          string a2 = Table[7, 1];
                          string a3 = Table[14, 1];
                          string a4 = "";
                          string a5 = Table[4, 1];
                          string a6 = Table[9, 1];
                          string a7 = Table[5, 1];
                          string a8 = Table[2, 1];
                          string a9 = Table[10, 1];

                          //신계좌변환여부가 1이면 신계좌번호 사용
                          if (Table[11, 0].Equals("신계좌변환여부") && Table[11, 1].Equals("1"))
                          {
                              // The Contains check keeps Hashtable.Add from throwing when the same
                              // account appears again or an earlier call already stored it.
                              if (!clsGlobal.htAccountNO.Contains(a8))
                              {
                                  clsGlobal.htAccountNO.Add(a8, a8);
                              }

                              a4 = a8;
                          }
                          else
                          {
                              if (!clsGlobal.htAccountNO.Contains(a9))
                              {
                                  clsGlobal.htAccountNO.Add(a9, a8);
                              }

                              a4 = a9;
                          }

                          string b1 = a1;
                          // The formatted account number becomes the grid text and also the item
                          // text of all three combos. Later steps read that same text back from
                          // cbInterestAccnt00.
                          string b2 = clsGlobal.getAcntNo(a4);
                          // The limit comes from row 9 and the balance from row 7, each formatted
                          // by getMoney. Dates go through getDate.
                          string b3 = clsGlobal.getMoney(a6);
                          string b4 = clsGlobal.getMoney(a2);
                          string b5 = clsGlobal.getDate(a5);
                          string b6 = clsGlobal.getDate(a7);
                          string b7 = clsGlobal.getDate(a3);
                         
                          // A table with an empty loan name adds no grid row, but its account
                          // number is still added to the combos below.
                          if (b1.Length > 0)
                              grdLoanDetail.AddItem(b1 + "|" + b2 + "|" + b3 + "|" + b4 + "|" + b5 + "|" + b6 + "|" + b7);
                          
                          //거래내역 조회 대상리스트
                          cboLoanAcnt_00.Items.Add(b2);
                          cboAccount_01.Items.Add(b2);
                          cbInterestAccnt00.Items.Add(b2);
			    	}
                    
			        // Turns repainting back on after the whole list has been added, so the grid
			        // draws once rather than once per row.
			        grdLoanDetail.Redraw = true;
			        // Selects the first account so the history and account screens start with a
			        // value.
			        cboLoanAcnt_00.SelectedIndex = 0;
                    cboAccount_01.SelectedIndex = 0;
               }
               else
               {
                    // Runs when the reply has no list key at all. The message says there are no
                    // loan accounts.
                    MessageBox.Show("대출계좌가 없습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    // Disabling the whole tab keeps the user away from screens that depend on the
                    // combos, which were just emptied.
                    tabLoan.Enabled = false;

                    // This return skips the cursor reset at the end of the method.
                    return;
               }
             }
			#endregion
			
			#region 대출상세조회
            else if (gatename.Equals("대출상세조회"))
            {
                // Repainting stays off while the grid is resized and refilled, and is turned back
                // on after all three layouts.
                grdLoanDetail.Redraw = false;
                grdLoanDetail.Rows.Count = 0;

                // The search button label changes here. The list step sets it to its other label.
                cmdSearch_00.Text = "확인";

                //상품에 따라 다르게 뿌림.
                string strSvcCode = XmlParser.hash["COM_SVC_CODE"].ToString();

                // 일시대출
                if (strSvcCode.Equals("L1110"))
                {
                    // Ten rows hold one field each: column 0 is the label and column 1 the value.
                    grdLoanDetail.Rows.Count = 10;
                    grdLoanDetail.Cols.Count = 2;
                    grdLoanDetail.Cols.MinSize = 100;
                    // With no fixed rows, the label column is ordinary cells. Colouring column 0
                    // below is what marks it as labels.
                    grdLoanDetail.Rows.Fixed = 0;

                    grdLoanDetail.Cols[0].StyleNew.BackColor = Color.LightSteelBlue;

                    grdLoanDetail[0, 0] = "대출종류";
                    grdLoanDetail[1, 0] = "계좌번호";
                    grdLoanDetail[2, 0] = "신규일자";
                    grdLoanDetail[3, 0] = "만기일자";
                    grdLoanDetail[4, 0] = "대출원금";
                    grdLoanDetail[5, 0] = "대출잔액";
                    grdLoanDetail[6, 0] = "적용이율";
                    grdLoanDetail[7, 0] = "다음이자내는날";
                    grdLoanDetail[8, 0] = "이자자동이체계좌";
                    grdLoanDetail[9, 0] = "담보계좌번호";

                    // These values come from the flat reply hash by field name. Hashtable returns
                    // null for a missing key, so ToString needs every key to be present.
                    grdLoanDetail[0, 1] = XmlParser.hash["상품코드명KI"].ToString();
                    grdLoanDetail[1, 1] = clsGlobal.getAcntNo(XmlParser.hash["계좌번호KI"].ToString());
                    grdLoanDetail[2, 1] = clsGlobal.getDate(XmlParser.hash["약정시작일자KI"].ToString());
                    grdLoanDetail[3, 1] = clsGlobal.getDate(XmlParser.hash["상환일자SI"].ToString());
                    // Amounts get a won suffix and the rate gets a percent suffix after
                    // formatting.
                    grdLoanDetail[4, 1] = clsGlobal.getMoney(XmlParser.hash["대출누계금액KI"].ToString()) + " 원";
                    grdLoanDetail[5, 1] = clsGlobal.getMoney(XmlParser.hash["대출잔액KI"].ToString()) + " 원"; 
                    grdLoanDetail[6, 1] = XmlParser.hash["적용이율SI"].ToString() + " %";
                    grdLoanDetail[7, 1] = clsGlobal.getDate(XmlParser.hash["다음이자납입일SI"].ToString());
                    grdLoanDetail[8, 1] = clsGlobal.getAcntNo(XmlParser.hash["이체계좌번호KI"].ToString());
                    grdLoanDetail[9, 1] = clsGlobal.getAcntNo(XmlParser.hash["담보계좌번호1YE"].ToString());
                }
                // PC한도대출조회
                else if (strSvcCode.Equals("L1120"))
                {
                    // Twelve label/value rows for this product. The last row collects status
                    // notes.
                    grdLoanDetail.Rows.Count = 12;
                    grdLoanDetail.Cols.Count = 2;
                    grdLoanDetail.Cols.MinSize = 100;
                    grdLoanDetail.Rows.Fixed = 0;

                    grdLoanDetail.Cols[0].StyleNew.BackColor = Color.LightSteelBlue;

                    grdLoanDetail[0, 0] = "계좌명";
                    grdLoanDetail[1, 0] = "고객명";
                    grdLoanDetail[2, 0] = "계좌번호";
                    grdLoanDetail[3, 0] = "신규일자";
                    grdLoanDetail[4, 0] = "최종거래일";
                    grdLoanDetail[5, 0] = "계좌잔액";
                    grdLoanDetail[6, 0] = "출금가능액";
                    grdLoanDetail[7, 0] = "대출승인액";
                    grdLoanDetail[8, 0] = "대출이율";
                    grdLoanDetail[9, 0] = "수표/어음금액";
                    grdLoanDetail[10, 0] = "한도초과미수이자";
                    grdLoanDetail[11, 0] = "특기사항";

                    grdLoanDetail[0, 1] = XmlParser.hash["계좌명"].ToString();
                    grdLoanDetail[1, 1] = clsGlobal.getAcntNo(XmlParser.hash["고객명"].ToString());
                   
                    string gAccoun = "";

                    // When the old-account flag is "1", the old number is shown and mapped to the
                    // current number. Otherwise the current number is shown and mapped to itself.
                    if (XmlParser.hash["구계좌사용여부"].ToString().Equals("1"))
                    {
                        gAccoun = XmlParser.hash["구계좌번호"].ToString();
                        string tmp = XmlParser.hash["계좌번호"].ToString();

                        // An entry is added only when GetNewAccountFromOldAccount returns an empty
                        // string for this number. Its result decides whether Add runs.
                        if (clsGlobal.GetNewAccountFromOldAccount(gAccoun).Length == 0)
                        {
                            clsGlobal.htAccountNO.Add(gAccoun, tmp);
                        }

                        // The raw number went into the map first. Only the displayed text is
                        // formatted by getAcntNo.
                        gAccoun = clsGlobal.getAcntNo(gAccoun);
                    }
                    else
                    {

                        gAccoun = XmlParser.hash["계좌번호"].ToString();
                        if (clsGlobal.GetNewAccountFromOldAccount(gAccoun).Length == 0)
                        {
                            clsGlobal.htAccountNO.Add(gAccoun, gAccoun);
                        }

                        gAccoun = clsGlobal.getAcntNo(gAccoun);
                    }
                   
                    grdLoanDetail[2, 1] = gAccoun;
                    grdLoanDetail[3, 1] = clsGlobal.getDate(XmlParser.hash["신규일자"].ToString());
                    grdLoanDetail[4, 1] = clsGlobal.getDate(XmlParser.hash["최종거래일"].ToString());
                    grdLoanDetail[5, 1] = clsGlobal.getMoney(XmlParser.hash["계좌잔액"].ToString()) + " 원";
                    grdLoanDetail[6, 1] = clsGlobal.getMoney(XmlParser.hash["출금가능금액"].ToString()) + " 원";
                    grdLoanDetail[7, 1] = clsGlobal.getMoney(XmlParser.hash["대출승인액"].ToString()) + " 원";
                    grdLoanDetail[8, 1] = XmlParser.hash["대출이율"].ToString() + " %";
                    grdLoanDetail[9, 1] = clsGlobal.getMoney(XmlParser.hash["수표금액"].ToString()) + " 원"; 
                    grdLoanDetail[10, 1] = clsGlobal.getMoney(XmlParser.hash["한도초과미수이자"].ToString()) + " 원"; 
                    
                    // Notes are joined with trailing spaces. For example, flags "1", "0", "1" give
                    // "입금지급정지 통장분실 ".
                    string txt = ""; 
                    if(XmlParser.hash["입금지급정지여부"].ToString().Equals("1"))
                   {
                       txt += "입금지급정지 ";
                   }
                    if (XmlParser.hash["인감분실여부"].ToString().Equals("1"))
                    {
                       txt += "인감분실 ";
                    }
                    if (XmlParser.hash["통장분실여부"].ToString().Equals("1"))
                    {
                       txt += "통장분실 ";
                    }
                    // This note is added only when the history flag is "2" and the repeat count is
                    // exactly the string "500". Both conditions must hold.
                    if (XmlParser.hash["거래내역여부"].ToString().Equals("2") && XmlParser.hash["반복횟수"].ToString().Equals("500"))
                    {
                       txt += "거래내역 500건 추가";
                    }

                    grdLoanDetail[11, 1] = txt;                       
                }
                // PC대출내역조회
                else if (strSvcCode.Equals("D1170"))
                {
                    // Nine rows. This layout has the same account-mapping and status-note logic as
                    // the layout above, but without the last-transaction date, the rate, the
                    // unpaid interest and the 500-record note.
                    grdLoanDetail.Rows.Count = 9;
                    grdLoanDetail.Cols.Count = 2;
                    grdLoanDetail.Cols.MinSize = 100;
                    grdLoanDetail.Rows.Fixed = 0;

                    grdLoanDetail.Cols[0].StyleNew.BackColor = Color.LightSteelBlue;

                    grdLoanDetail[0, 0] = "계좌명";
                    grdLoanDetail[1, 0] = "고객명";
                    grdLoanDetail[2, 0] = "계좌번호";
                    grdLoanDetail[3, 0] = "신규일자";
                    grdLoanDetail[4, 0] = "계좌잔액";
                    grdLoanDetail[5, 0] = "대출승인액";
                    grdLoanDetail[6, 0] = "출금가능액";
                    grdLoanDetail[7, 0] = "수표/어음금액";
                    grdLoanDetail[8, 0] = "특기사항";

                    grdLoanDetail[0, 1] = XmlParser.hash["계좌명"].ToString();
                    grdLoanDetail[1, 1] = clsGlobal.getAcntNo(XmlParser.hash["고객명"].ToString());

                    string gAccoun = "";
                    // Same old/current account handling as in the layout above. The shown number
                    // is the key in htAccountNO.
                    if (XmlParser.hash["구계좌사용여부"].ToString().Equals("1"))
                    {
                        gAccoun = XmlParser.hash["구계좌번호"].ToString();
                        string tmp = XmlParser.hash["계좌번호"].ToString();

                        if (clsGlobal.GetNewAccountFromOldAccount(gAccoun).Length == 0)
                        {
                            clsGlobal.htAccountNO.Add(gAccoun, tmp);
                        }
                        gAccoun = clsGlobal.getAcntNo(gAccoun);
                    }
                    else
                    {
                        gAccoun = XmlParser.hash["계좌번호"].ToString();
                        if (clsGlobal.GetNewAccountFromOldAccount(gAccoun).Length == 0)
                        {
                            clsGlobal.htAccountNO.Add(gAccoun, gAccoun);
                        }
                        gAccoun = clsGlobal.getAcntNo(gAccoun);
                    }
                    
                    grdLoanDetail[2, 1] = gAccoun;

                    grdLoanDetail[3, 1] = clsGlobal.getDate(XmlParser.hash["신규일자"].ToString());
                    grdLoanDetail[4, 1] = clsGlobal.getMoney(XmlParser.hash["계좌잔액"].ToString()) + " 원";
                    grdLoanDetail[5, 1] = clsGlobal.getMoney(XmlParser.hash["대출승인액"].ToString()) + " 원";
                    grdLoanDetail[6, 1] = clsGlobal.getMoney(XmlParser.hash["출금가능금액"].ToString()) + " 원";
                    grdLoanDetail[7, 1] = clsGlobal.getMoney(XmlParser.hash["수표금액"].ToString()) + " 원";

                    string txt = "";
                    if (XmlParser.hash["입금지급정지여부"].ToString().Equals("1"))
                    {
                        txt += "입금지급정지 ";
                    }
                    if (XmlParser.hash["인감분실여부"].ToString().Equals("1"))
                    {
                        txt += "인감분실 ";
                    }
                    if (XmlParser.hash["통장분실여부"].ToString().Equals("1"))
                    {
                        txt += "통장분실 ";
                    }
                    
                    grdLoanDetail[8, 1] = txt;
                }

                // Repainting is restored even when no layout matched.
                grdLoanDetail.Redraw = true;
            }
			#endregion

			#region 대출이자납부1단계
            else if (gatename.Equals("대출이자납부1단계"))
            {
                //상품에 따라 다르게 뿌림.
            	string strSvcCode = XmlParser.hash["COM_SVC_CODE"].ToString();
            	// The code is kept in a form field, so it is still available after this call
            	// returns.
            	m_strLoanServiceCode = strSvcCode;//서비스코드 저장.

                // Every screen is hidden first, and then only the first interest screen is shown
                // and reset before it is filled.
                AllHide();
                ScreenInterest00.Visible = true;

                Init_ScreenInterest00();

                cbOutAccnt.Visible = true;
                txtOutAccntPW.Visible = true;

                // This label is replaced at the end of the branch for both service codes.
                cmdInterest00.Text = "납입";
                cbOutAccnt.Enabled = true;
                txtOutAccntPW.Enabled = true;

                // L1210 and L1230 each fill an eight-row label/value grid. Any other code leaves
                // the grid as Init_ScreenInterest00 left it, but the button and lock changes at
                // the end still apply.
                if (strSvcCode.Equals("L1210"))//이자납입
                {
                    gridLoanInterest.Rows.Count = 8;
                    gridLoanInterest.Cols.Count = 2;
                    gridLoanInterest.Cols.MinSize = 100;
                    gridLoanInterest.Rows.Fixed = 0;
                    gridLoanInterest.Cols[0].StyleNew.BackColor = Color.LightSteelBlue;

                    gridLoanInterest[0, 0] = "대출계좌번호";
                    gridLoanInterest[1, 0] = "고객명";
                    gridLoanInterest[2, 0] = "이수일";
                    gridLoanInterest[3, 0] = "이자합계";
                    gridLoanInterest[4, 0] = "정상이자";
                    gridLoanInterest[5, 0] = "연체이자";
                    gridLoanInterest[6, 0] = "거래전대출잔액";
                    gridLoanInterest[7, 0] = "거래후대출잔액";

                    cbOutAccnt.Visible = true;
                    txtOutAccntPW.Visible = true;

                    // The loan account is copied from the interest combo's text, which the list
                    // step filled with formatted account numbers. The second step reads it back
                    // from this cell.
                    gridLoanInterest[0, 1] =  cbInterestAccnt00.Text;
                    gridLoanInterest[1, 1] = clsGlobal.usrname;
                    // Interest-period end, totals, normal and overdue interest, and the balances
                    // before and after the payment come from the reply by field name.
                    gridLoanInterest[2, 1] = clsGlobal.getDate(XmlParser.hash["이자수입종료일자"].ToString());
                    gridLoanInterest[3, 1] = clsGlobal.getMoney(XmlParser.hash["합계금액"].ToString());
                    gridLoanInterest[4, 1] = clsGlobal.getMoney(XmlParser.hash["정상이자합계금액"].ToString());
                    gridLoanInterest[5, 1] = clsGlobal.getMoney(XmlParser.hash["연체이자합계금액"].ToString());
                    gridLoanInterest[6, 1] = clsGlobal.getMoney(XmlParser.hash["거래전대출잔액"].ToString());
                    gridLoanInterest[7, 1] = clsGlobal.getMoney(XmlParser.hash["거래후대출잔액"].ToString());

                    
                    gridLoanInterest.Redraw = true;
                }
                else if (strSvcCode.Equals("L1230"))//카드론이자납부
                {
                    gridLoanInterest.Rows.Count = 8;
                    gridLoanInterest.Cols.Count = 2;
                    gridLoanInterest.Cols.MinSize = 100;
                    gridLoanInterest.Rows.Fixed = 0;

                    gridLoanInterest.Cols[0].StyleNew.BackColor = Color.LightSteelBlue;

                    gridLoanInterest[0, 0] = "계좌번호";
                    gridLoanInterest[1, 0] = "고객명";
                    gridLoanInterest[2, 0] = "이자수입종료일";
                    gridLoanInterest[3, 0] = "이자금액";
                    gridLoanInterest[4, 0] = "한도초과미수이자";
                    gridLoanInterest[5, 0] = "한도미사용수수료";
                    gridLoanInterest[6, 0] = "카드론미수수수료";
                    gridLoanInterest[7, 0] = "이자합계금액";


                    cbOutAccnt.Visible = true;
                    txtOutAccntPW.Visible = true;
                    // For this product the withdrawal combo is locked. The loop below picks its
                    // entry instead of the user.
                    cbOutAccnt.Enabled = false;

                    // Row 7 of this layout holds the interest total. The second step copies it
                    // from here.
                    gridLoanInterest[0, 1] = cbInterestAccnt00.Text;
                    gridLoanInterest[1, 1] = clsGlobal.usrname;
                    gridLoanInterest[2, 1] = clsGlobal.getDate(XmlParser.hash["이자수입종료일"].ToString());
                    gridLoanInterest[3, 1] = clsGlobal.getMoney(XmlParser.hash["이자금액"].ToString());
                    gridLoanInterest[4, 1] = clsGlobal.getMoney(XmlParser.hash["한도초과미수이자"].ToString());
                    gridLoanInterest[5, 1] = clsGlobal.getMoney(XmlParser.hash["한도미사용수수료"].ToString());
                    gridLoanInterest[6, 1] = clsGlobal.getMoney(XmlParser.hash["카드론미수수수료"].ToString());
                    gridLoanInterest[7, 1] = clsGlobal.getMoney(XmlParser.hash["이자합계금액"].ToString());
                   
                    gridLoanInterest.Redraw = true;

                    // The loop selects each entry in turn and stops on the one whose text equals
                    // the loan account. For example, with items A, B, C and account B, it selects
                    // A and then B, then breaks. If nothing matches, the last item stays selected.
                    for (int i = 0; i < cbOutAccnt.Items.Count; i++)
                    {
                        cbOutAccnt.SelectedIndex = i;
                        if (cbOutAccnt.Text.Equals(cbInterestAccnt00.Text))
                        {
                            break;
                        }
                    }
                }

                cmdInterest00.Text = "납부";
                cmdInterestCancel00.Visible = true;
                // The loan account and date are locked so that the values shown in the grid match
                // the ones used for the payment.
                cbInterestAccnt00.Enabled = false;

                interestDate.Enabled = false;
            }
			#endregion

			#region 대출이자납부2단계
            else if (gatename.Equals("대출이자납부2단계"))
            {
                    string strSvcCode = XmlParser.hash["COM_SVC_CODE"].ToString();

                    // All screens are hidden first. A code other than L1211 or L1231 leaves every
                    // screen hidden.
                    AllHide();
                    if (strSvcCode.Equals("L1211"))
                    {

                        ScreenInterest02.Visible = true;

                        txtLoanInterestName00.Text = clsGlobal.usrname;
                        // The withdrawal account is whatever the first step left selected in
                        // cbOutAccnt.
                        txtLoanInterestOutAccnt00.Text = cbOutAccnt.Text;

                        // Reads the cell the first step filled. If step one has not run, that cell
                        // may be empty and ToString would fail.
                        txtLoanInterestAccnt00.Text = gridLoanInterest[0, 1].ToString(); 
                        txtLoanInterestDate00.Text = clsGlobal.getDate(XmlParser.hash["이자수입종료일자"].ToString());
                        // Balance after the payment and the interest amounts come from this step's
                        // reply, and each gets a won suffix.
                        txtLoanInterestTotalLoan.Text = clsGlobal.getMoney(XmlParser.hash["거래후대출잔액"].ToString()) + "원";
                        txtLoanInterestNomalMoney00.Text = clsGlobal.getMoney(XmlParser.hash["정상이자합계금액"].ToString()) + "원";
                        txtLoanInterestDelayMoney00.Text = clsGlobal.getMoney(XmlParser.hash["연체이자합계금액"].ToString()) + "원";
                        txtLoanInterestTotalMoney00.Text = clsGlobal.getMoney(XmlParser.hash["합계금액"].ToString()) + "원";                      

                    }
                    else if (strSvcCode.Equals("L1231"))//카드론이자납부
                    {
                        ScreenInterest03.Visible = true;

                        // This screen takes all three values from the first step's grid and
                        // nothing from this reply. The loan account also fills the withdrawal
                        // field, which matches the first step choosing the same account in the
                        // locked combo.
                        txtLoanInterestAcctNo01.Text = gridLoanInterest[0, 1].ToString();
                        txtLoanInterestOutAcctNo01.Text = gridLoanInterest[0, 1].ToString();
                        // Row 7 is the interest total in the L1230 layout, already formatted by
                        // getMoney.
                        txtLoanInterestTotalMoney01.Text = gridLoanInterest[7, 1].ToString();

                    }
            }
			#endregion
			
			#region 대출거래내역조회
            else if (gatename.Equals("대출거래내역조회"))			
            {
               string strSvcCode = XmlParser.hash["COM_SVC_CODE"].ToString();
               
               // Builds the history list key from the service code. For example, "L1110" becomes
               // "R_RIBL1110_1", the same form as the account-list key.
               strSvcCode = "R_RIB" + strSvcCode + "_1";
               grdDeal.Redraw = false;
               
               // With no tables in the reply, the method returns before clearing the grid, so
               // earlier rows stay visible. This return also skips the cursor reset.
               if (XmlParser.arylstTable.Count == 0)
               {
                   grdDeal.Redraw = true;
                   MessageBox.Show("조회할 내역이 없습니다.", "거래내역조회");
                   return;
               }

               // Emptying the grid makes the header check in each loop run again for the new
               // layout.
               if (grdDeal.Rows.Count > 0)
                   grdDeal.Rows.Count = 0;
               
               if (XmlParser.hash.Contains(strSvcCode))
               {
                   ArrayList arylstTable = (ArrayList)XmlParser.hash[strSvcCode];

                   //대출 상세내역
                   if (strSvcCode.IndexOf("D1170") > 0)
                   {
                       foreach (string[,] Table in arylstTable)
                       {
                           if (grdDeal.Cols.Count == 0 || grdDeal.Rows.Count == 0)
                           {
                               grdDeal.Redraw = false;
                               grdDeal.ClipSeparators = "|\n";

                               grdDeal.Cols.Count = 8;
                               // Column 1 (time) has width 0, so it is hidden in this layout.
                               grdDeal.Cols[1].Width = 0;
                               grdDeal.Cols[3].Width = 110;
                               grdDeal.Cols[4].Width = 110;
                               grdDeal.Cols[6].Width = 110;
                               grdDeal.AddItem("거래일자|시간|적요|출금(원)|입금(원)|내용|잔액(원)|거래점");
                               grdDeal.Rows.Fixed = 1;
                           }

                           // After the reshuffle through a- and b-variables, grid column n shows
                           // table row n. Dates, time and the three amounts are formatted; the
                           // other texts are copied as they are.
                           string a1 = Table[0, 1];
                           string a2 = Table[3, 1];
                           string a3 = Table[6, 1];
                           string a4 = Table[1, 1];
                           string a5 = Table[4, 1];
                           string a6 = Table[7, 1];
                           string a7 = Table[2, 1];
                           string a8 = Table[5, 1];

                           // Dashes are removed before getDate formats the value, so dashed and
                           // plain date strings are handled the same way.
                           string b1 = clsGlobal.getDate(a1.Replace("-", ""));
                           string b2 = clsGlobal.getTime(a4);
                           string b3 = a7;
                           string b4 = clsGlobal.getMoney(a2);
                           string b5 = clsGlobal.getMoney(a5);
                           string b6 = a8;
                           string b7 = clsGlobal.getMoney(a3);
                           string b8 = a6;

                           // Rows with an empty date are dropped. The header block above has
                           // already run, so an empty list still shows headers.
                           if (b1.Length > 0)
                               grdDeal.AddItem(b1 + "|" + b2 + "|" + b3 + "|" + b4 + "|" + b5 + "|" + b6 + "|" + b7 + "|" + b8);
                       }

                       grdDeal.Redraw = true;
                   }
                   // 대출리스트 거래내역조회
                   else if (strSvcCode.IndexOf("L1110") > 0)
                   {
                       foreach (string[,] Table in arylstTable)
                       {
                           if (grdDeal.Cols.Count == 0 || grdDeal.Rows.Count == 0)
                           {
                               grdDeal.Redraw = false;
                               grdDeal.ClipSeparators = "|\n";
                               grdDeal.Cols.Count = 8;
                               // Column 1 takes back the default width that the other layouts set to 0.
                               grdDeal.Cols[1].Width = -1;
                               grdDeal.Cols[2].Width = 110;
                               grdDeal.Cols[3].Width = 110;
                               grdDeal.Cols[4].Width = 110;
                               grdDeal.Cols[5].Width = 110;
                               grdDeal.Cols[6].Width = 160;            
                               grdDeal.Cols[7].Width = 110;

                               // This layout shows principal and interest separately, and column 6
                               // shows the interest period.
                               grdDeal.AddItem("거래일자|거래내용|이자종류|금액(원금+이자)|원금|이자|이자기간|대출잔액(원)");
                               grdDeal.Rows.Fixed = 1;
                           }

                           // Columns 0–5 show table rows 0–5. Column 6 joins rows 6 and 7 as a
                           // date range, and column 7 shows row 8.
                           string a1 = Table[0, 1];
                           string a2 = Table[4, 1];
                           string a3 = Table[1, 1];
                           string a4 = Table[5, 1];
                           string a5 = Table[2, 1];
                           string a6 = Table[6, 1];
                           string a7 = Table[3, 1];
                           string a8 = Table[7, 1];
                           string a9 = Table[8, 1];

                           string b1 = clsGlobal.getDate(a1.Replace("-", ""));
                           string b2 = a3;
                           string b3 = a5;
                           string b4 = clsGlobal.getMoney(a7);
                           string b5 = "";
                           
                           // When the formatted total is exactly "0", the principal is shown as
                           // "0" whatever row 4 holds.
                           if(b4.Equals("0"))
                           {
                               b5 = "0";
                           }
                           else
                           {
                               b5 = clsGlobal.getMoney(a2);
                           }
                           
                               
                           string b6 = clsGlobal.getMoney(a4);
                           string b7 = "";
                           // The period column stays blank only when both dates are empty.
                           // Otherwise both sides are formatted and joined with " ~ ".
                           if (a6.Length == 0 && a8.Length == 0)
                           {
                               b7 = "";
                           }
                           else
                           {
                               b7 = clsGlobal.getDate(a6) + " ~ " + clsGlobal.getDate(a8);
                           }
                           string b8 = clsGlobal.getMoney(a9);                            
                           
                           if (b1.Length > 0)
                               grdDeal.AddItem(b1 + "|" + b2 + "|" + b3 + "|" + b4 + "|" + b5 + "|" + b6 + "|" + b7 + "|" + b8);
                       }

                       grdDeal.Redraw = true;
                   }
                   // 한도대출리스트 거래내역조회
                   else if (strSvcCode.IndexOf("L1120") > 0)
                   {
                       // The limit-loan history uses the same eight columns, hidden time column
                       // and row-to-column mapping as the detail history above.
                       foreach (string[,] Table in arylstTable)
                       {
                           if (grdDeal.Cols.Count == 0 || grdDeal.Rows.Count == 0)
                           {
                               grdDeal.Redraw = false;
                               grdDeal.ClipSeparators = "|\n";
                               grdDeal.Cols.Count = 8;
                               grdDeal.Cols[1].Width = 0;
                               grdDeal.Cols[3].Width = 110;
                               grdDeal.Cols[4].Width = 110;
                               grdDeal.Cols[6].Width = 110;

                               grdDeal.AddItem("거래일자|시간|적요|출금(원)|입금(원)|내용|잔액(원)|거래점");
                               grdDeal.Rows.Fixed = 1;
                           }

                           string a1 = Table[0, 1];
                           string a2 = Table[3, 1];
                           string a3 = Table[6, 1];
                           string a4 = Table[1, 1];
                           string a5 = Table[4, 1];
                           string a6 = Table[7, 1];
                           string a7 = Table[2, 1];
                           string a8 = Table[5, 1];

                           string b1 = clsGlobal.getDate(a1.Replace("-", ""));
                           string b2 = clsGlobal.getTime(a4);
                           string b3 = a7;
                           string b4 = clsGlobal.getMoney(a2);
                           string b5 = clsGlobal.getMoney(a5);
                           string b6 = a8;
                           string b7 = clsGlobal.getMoney(a3);
                           string b8 = a6;

                           if (b1.Length > 0)
                               grdDeal.AddItem(b1 + "|" + b2 + "|" + b3 + "|" + b4 + "|" + b5 + "|" + b6 + "|" + b7 + "|" + b8);
                       }

                       grdDeal.Redraw = true;
                   }
               }               
             }
			
			// Restores the normal cursor after any branch that reaches the end of the method.
			Cursor.Current = Cursors.Default;
			#endregion
		}
     }
}
