/*
 * Sets up the account form when it loads, taking a first-login path or a return-visit path based
 * on shared flags in clsGlobal. On first login it takes the account list from XmlParser.hash,
 * fills the account combo box through ComboAddItem, rebuilds clsGlobal.htDisplay with
 * Init_Hash_Display and calls Display. On later loads it rebuilds htDisplay the same way, runs the
 * account inquiry again, and enables or disables tabPage3 and tabPage4 according to the
 * transfer-password flag. ComboAddItem reads each account as a string[,] in which column 0 holds a
 * field label and column 1 holds its value.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BrimeVik;

namespace LanveRio
{
    public partial class frmAccount : BrimeVik.frmMain, BrimeVik.IfrmMain
    {
        #region 정적메서드
        /// <summary>
        /// This runs on the first-login path before bIsRegistTransPassWord is read, so the check
        /// that follows it always passes.
        /// </summary>
        public static void UserInfo()
        {
            clsGlobal.bIsRegistTransPassWord = true;
            clsGlobal.bIsDuChoice = false;
        } 
        #endregion
        #region 이벤트 핸들러 메서드 영역
        /// <summary>
        /// 폼 로드시
        /// 처음 로그온으로 들어온 경우 계좌목록을 올리고, 그 외에는 계좌조회를 다시 올린다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmAccount_Load(object sender, EventArgs e)
        {

            this.init_PicButton();
            this.picAccount_off.Visible = false;
            this.picAccount_on.Visible = true;
            this.inputPanel1 = null;
             
              this.Menu = null;
            // The cursor is set back to Cursors.Default at the end of both branches.
            Cursor.Current = Cursors.WaitCursor;         
            // bIsLogined is set to true straight after this check, so this branch runs only on the
            // first load after login, and every later load takes the else branch.
            if (clsGlobal.bIsLogined == false)
            {
                UserInfo();
                clsGlobal.bIsLogined = true;   //로그인이 완료됨을 알려준다. 
                // UserInfo has just set this flag to true, so this block always runs on the
                // first-login path.
                if (clsGlobal.bIsRegistTransPassWord)
                {

                    if (clsGlobal.gatename.Equals("로그온"))
                    {
                        //로그인 테그에서 처음 계좌가 리스트로 올라갈때
                        if (clsGlobal.arylstAllAcnt.Count > 0)
                        {
                            // This empties the list object that is currently referenced. The
                            // reference is replaced below only when the key exists; otherwise the
                            // list stays empty and ComboAddItem adds nothing.
                            clsGlobal.arylstAllAcnt.Clear();
                        }

                        txtInfo.Text = "\r\n" + clsGlobal.usrname + "님의 접속시간은 " + clsGlobal.lastLogonTime + "분입니다.";

                        if (XmlParser.hash.Contains("R_RIBD0010_1"))
                        {
                            // Both fields now hold the same ArrayList instance, so a change made
                            // through one field also shows through the other.
                            clsGlobal.arylstAllAcnt = (ArrayList)XmlParser.hash["R_RIBD0010_1"]; //log_on에서 다른 메뉴로 넘어감
                            clsGlobal.arylstRemt = (ArrayList)XmlParser.hash["R_RIBD0010_1"];
                        } 
                    }
                    else
                    {
                        txtInfo.Text = "\r\n" + clsGlobal.usrname + "님의 접속시간은 " + clsGlobal.lastLogonTime + "분입니다.";
                    }
                    // The combo is filled only while it is empty, so loading the form again does
                    // not add the entries twice.
                    if (cboAccount_00.Items.Count == 0)
                    {
                        this.ComboAddItem(cboAccount_00);
                    }
                    // htDisplay must be cleared first because Init_Hash_Display uses
                    // Hashtable.Add, which throws on a key that is already present.
                    clsGlobal.htDisplay.Clear();
                    Init_Hash_Display(sender);
                    Display("로그온");
                }
            }//로그온 해야 되는 처리 
            else
            {
                clsGlobal.htDisplay.Clear();
                Init_Hash_Display(sender);
                this.AccntCategoryInquiry();            //계좌조회는 다시 올리고 
                if (txtInfo.Visible)                //로그온에서 접속시간등의 경고문 안내창을 보이지 않는다.
                {
                    txtInfo.Visible = false;
                }

                
                // Without a registered transfer password, the user sees a notice and both transfer
                // tabs are disabled; otherwise both tabs are enabled again.
                if (!clsGlobal.bIsRegistTransPassWord)   //당타행 이체 
                {
                    MessageBox.Show("이체비밀번호가 등록되지 않았습니다. \n\r당타행이체 및 경조금 이체를 사용하실 수 없습니다.", "알림");
                    tabPage3.Enabled = false; //이체 안되도록 
                    tabPage4.Enabled = false; //이체 안되도록 
                }
                else
                {
                    tabPage3.Enabled = true;
                    tabPage4.Enabled = true;
                }
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region 사용자 정의 메서드
        //콤보박스의 아이템에 계좌번호를 추가한다.
        private void ComboAddItem(ComboBox cbobox)
        {
            string strAcnt = "";
            string strAcnt1 = "";
            // The withdrawal combos are rebuilt from arylstRemt on every call. A row is included
            // only when its row 28 carries the expected label and its value is "1".
            if (cbobox == this.cboOutAcnt_00 || cbobox == this.cbEventOutAccount)
            {
                cbobox.Items.Clear();
                clsGlobal.aryOutAccnt.Clear();
                if (clsGlobal.arylstRemt.Count > 0)
                {
                    foreach (string[,] ss in clsGlobal.arylstRemt)
                    {
                        if (ss[28, 0].Equals("인터넷뱅킹출금계좌여부") && ss[28, 1].Equals("1"))
                        {
                            // If the row 4 label matches and its value is "1", the account number
                            // comes from row 3; in every other case it comes from row 5.
                            if (ss[4, 0].Equals("신계좌변환여부") && ss[4, 1].Equals("1"))//신계좌변환여부 >> 계좌번호가 변경되여 부여 된 계좌.
                            {
                                strAcnt = ss[3, 1];
                            }
                            else
                            {
                                strAcnt = ss[5, 1]; //정상계좌.
                            }
                            cbobox.Items.Add(clsGlobal.getAcntNo(strAcnt));
                            // aryOutAccnt gets the raw numbers in the same order as the combo
                            // items, so one SelectedIndex points to matching entries in both.
                            clsGlobal.aryOutAccnt.Add(strAcnt);
                        }
                    }
                    if (cbobox.Items.Count > 0)
                    {
                        cbobox.SelectedIndex = 0;
                    }
                }
            }
            else
            {
                // Other combos are filled only when they are still empty, and only if accounts
                // were loaded.
                if (clsGlobal.arylstAllAcnt.Count > 0 && cbobox.Items.Count == 0)
                {
                    clsGlobal.htAccountNO.Clear();    //단위업무와 계좌번호           
                    foreach (string[,] ss in clsGlobal.arylstAllAcnt)
                    {
                        strAcnt = ss[3, 1];
                        strAcnt1 = ss[5, 1];

                        // htAccountNO maps each displayed number to its row 3 number. For example,
                        // a converted row with row 3 "A" shows A and stores A→A, while an
                        // unconverted row with row 3 "A" and row 5 "B" shows B and stores B→A.
                        if (ss[4, 0].Equals("신계좌변환여부") && ss[4, 1].Equals("1"))//신계좌변환여부 >> 계좌번호가 변경되여 부여 된 계좌.
                        {
                            cbobox.Items.Add(clsGlobal.getAcntNo(strAcnt));
                            // The Contains check stops Hashtable.Add from throwing on a repeated
                            // number, but the combo still gets a duplicate item.
                            if (!clsGlobal.htAccountNO.Contains(strAcnt))
                            {
                                clsGlobal.htAccountNO.Add(strAcnt, strAcnt);
                            }
                        }
                        else
                        {
                            cbobox.Items.Add(clsGlobal.getAcntNo(strAcnt1));
                            if (!clsGlobal.htAccountNO.Contains(strAcnt1))
                            {
                                clsGlobal.htAccountNO.Add(strAcnt1, strAcnt);
                            }
                        }
                    }
                    if (cbobox.Items.Count > 0)
                    {
                        cbobox.SelectedIndex = 0;
                    }
                }
            }
        }

        #region [메인) Init_Hash_Display]
        /// <summary>
        /// 메인에 해시테이블 Init
        /// </summary>
        /// <param name="sender"></param>
        public static void Init_Hash_Display(object sender)
        {
            // All 17 keys point to the same sender, so the caller must clear htDisplay before
            // calling this.
            clsGlobal.htDisplay.Add("로그온", sender);
            clsGlobal.htDisplay.Add("거래명세조회", sender);
            clsGlobal.htDisplay.Add("계좌상세조회", sender);
            clsGlobal.htDisplay.Add("당행이체1단계", sender);
            clsGlobal.htDisplay.Add("당행이체2단계", sender);
            clsGlobal.htDisplay.Add("타행이체1단계", sender);
            clsGlobal.htDisplay.Add("타행이체2단계", sender);
            clsGlobal.htDisplay.Add("경조금이체1단계", sender);
            clsGlobal.htDisplay.Add("경조금이체2단계", sender);
            clsGlobal.htDisplay.Add("가상계좌이체1단계", sender);
            clsGlobal.htDisplay.Add("가상계좌이체2단계", sender);
            clsGlobal.htDisplay.Add("계좌이체처리결과조회", sender);
            clsGlobal.htDisplay.Add("보안카드검증", sender);
            clsGlobal.htDisplay.Add("계좌목록조회", sender);
            clsGlobal.htDisplay.Add("계좌잔액및비밀번호검증", sender);
            clsGlobal.htDisplay.Add("에러코드조회", sender);
            clsGlobal.htDisplay.Add("자주쓰는입금계좌목록조회", sender);
        }
	#endregion
	#endregion
    }
}
