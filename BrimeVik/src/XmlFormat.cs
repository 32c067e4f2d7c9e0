/*
 * Builds request tables for numbered banking transactions, one static method per transaction code,
 * each returning a string array with one row per field: column 0 holds a fixed Korean label and
 * column 1 the value. Plain arguments are wrapped as ""+x+"", which turns a null argument into an
 * empty string. Account numbers, passwords and most transfer amounts instead go through
 * Util.getEncryptE2E. Its second and third arguments vary by field: 12, 14 or 16 with ' ' for
 * accounts, 24 with ' ' for passwords, and 13, 16 or 18 with '0' for amounts. Many rows hold
 * literals or empty strings, so each table has a fixed row count. No state is shared, so the
 * methods can be called in any order.
 */
using System;
using System.Windows.Forms;

namespace BrimeVik
{
    /// <summary>
    /// The class holds no fields, so no call affects another and each call returns a newly
    /// allocated array that the caller may change freely.
    /// </summary>
    public class XmlFormat
    {
        /// <summary>
        /// The bank-division value and the account number each fill two rows, the 거래점용 pair and the
        /// plain pair, so Util.getEncryptE2E runs twice on the same account with 12 and ' '. 구계좌번호
        /// and the three 연속 rows are always empty, so any continuation values have to be written
        /// into the returned array afterwards.
        /// </summary>
        public static String[,] get_D1110(String pt_gubun, String pt_cifid, String pt_BankGubun, String pt_AccountNo,
                String pt_SearchGubun, String pt_SearchStart, String pt_SearchEnd, String pt_Sort,
                String pt_SearchCount)
        {
            // The [15, 2] size must match the initializer exactly or the code will not compile, so
            // adding or removing a row also means changing the 15.
            return new String[15, 2] { 
                    {"업무구분","" + pt_gubun +""} ,
                    {"고객번호","" + pt_cifid +""} ,
                    {"거래점용은행구분","" + pt_BankGubun +""} ,
                    {"거래점용계좌번호",Util.getEncryptE2E(pt_AccountNo, 12, ' ')} ,
                    {"은행구분","" + pt_BankGubun +""} ,
                    {"계좌번호",Util.getEncryptE2E(pt_AccountNo, 12, ' ')} ,
                    {"구계좌번호",""} ,
                    {"조회기간구분",""+pt_SearchGubun+""} ,
                    {"조회시작일",""+pt_SearchStart+""} ,
                    {"조회종료일",""+pt_SearchEnd+""} ,
                    {"정렬구분",""+pt_Sort+""} ,
                    {"조회건수",""+pt_SearchCount+""} ,
                    {"연속구분",""} ,
                    {"연속거래번호",""} ,
                    {"연속SUB거래번호",""} 
                  };
        }

        /// <summary>
        /// Uses the same account and bank values as get_D1110, but has an 직원여부 row instead of
        /// 조회기간구분 and 조회건수, and no continuation rows.
        /// </summary>
        public static String[,] get_D1120(String pt_gubun, String pt_cifid, String pt_BankGubun, String pt_AccountNo,
               String pt_Empolyee, String pt_SearchStart, String pt_SearchEnd, String pt_Sort)
        {
            // Row order starts with 거래점용계좌번호 and then moves 업무구분 to fourth place, unlike
            // get_D1140, so code reading these rows by index instead of by label must follow this
            // method's own order.
            return new String[10, 2] { 
                    {"거래점용계좌번호",Util.getEncryptE2E(pt_AccountNo, 12, ' ')} ,
                    {"고객번호",""+pt_cifid+""} ,
                    {"거래점용은행구분",""+pt_BankGubun+""} ,
                    {"업무구분",""+pt_gubun+""} , 
                    {"은행구분",""+pt_BankGubun+""} ,
                    {"계좌번호",Util.getEncryptE2E(pt_AccountNo, 12, ' ')} ,
                    {"직원여부",""+pt_Empolyee+""} ,
                    {"조회시작일",""+pt_SearchStart+""} ,
                    {"조회종료일",""+pt_SearchEnd+""} ,
                    {"정렬구분",""+pt_Sort+""} 
                  };
        }

        /// <summary>
        /// Eleven rows: the fields of get_D1120 plus 조회건수, with pt_gubun placed under 거래구분 instead
        /// of 업무구분.
        /// </summary>
        public static String[,] get_D1140(String pt_gubun, String pt_cifid, String pt_BankGubun, String pt_AccountNo,
                String pt_Empolyee, String pt_SearchStart, String pt_SearchEnd, String pt_Sort, String pt_strSearchCount)
        {
            return new String[11, 2] { 
                    {"고객번호",""+pt_cifid+""} ,
                    {"거래구분",""+pt_gubun+""} ,
                    {"거래점용은행구분",""+pt_BankGubun+""} ,
                    {"거래점용계좌번호",Util.getEncryptE2E(pt_AccountNo, 12, ' ')} ,
                    {"은행구분",""+pt_BankGubun+""} ,
                    {"계좌번호",Util.getEncryptE2E(pt_AccountNo, 12, ' ')} ,
                    {"직원여부",""+pt_Empolyee+""} ,
                    {"조회시작일",""+pt_SearchStart+""} ,
                    {"조회종료일",""+pt_SearchEnd+""} ,
                    {"정렬구분",""+pt_Sort+""} ,
                    {"조회건수",""+pt_strSearchCount+""} 
                  };
        }

        /// <summary>
        /// Produces exactly the same labels, order and conversions as get_D1140. Only the parameter
        /// spelling differs, so an edit to one table does not carry over to the other.
        /// </summary>
        public static String[,] get_D1143(String pt_gubun, String pt_cifid, String pt_BankGubun, String pt_AccountNo,
              String pt_Employee, String pt_SearchStart, String pt_SearchEnd, String pt_Sort, String pt_strSearchCount)
        {
            return new String[11, 2] { 
                    {"고객번호",""+pt_cifid+""} ,
                    {"거래구분",""+pt_gubun+""} ,
                    {"거래점용은행구분",""+pt_BankGubun+""} ,
                    {"거래점용계좌번호",Util.getEncryptE2E(pt_AccountNo, 12, ' ')} ,
                    {"은행구분",""+pt_BankGubun+""} ,
                    {"계좌번호",Util.getEncryptE2E(pt_AccountNo, 12, ' ')} ,
                    {"직원여부",""+pt_Employee+""} ,
                    {"조회시작일",""+pt_SearchStart+""} ,
                    {"조회종료일",""+pt_SearchEnd+""} ,
                    {"정렬구분",""+pt_Sort+""} ,
                    {"조회건수",""+pt_strSearchCount+""} 
                  };
        }

        /* 공인인증 의뢰코드 */

        public static String[,] get_C2098(String pt_SecChal1, String pt_SecChal2, String pt_TransPW)
        {
            // All three secret values get the 24 and ' ' arguments, the same ones used for every
            // password row in this class. None of the three is placed in the table unconverted.
            return new String[3, 2] { 
                    {"보안카드암호1",Util.getEncryptE2E(pt_SecChal1 , 24, ' ')} ,
                    {"보안카드암호2",Util.getEncryptE2E(pt_SecChal2 , 24, ' ')} ,
                    {"이체비밀번호",Util.getEncryptE2E(pt_TransPW , 24, ' ')} 
                  };
        }

        //OTP 전자서명입력화면 
        public static String[,] get_C2099(String pt_OTPCardPW, String pt_TransPW)
        {
            // Two-row counterpart of get_C2098: the OTP card value takes the place of the two 보안카드
            // values, and the transfer password gets the same 24, ' ' conversion.
            return new String[2, 2] { 
                    {"OTP카드암호",Util.getEncryptE2E(pt_OTPCardPW , 24, ' ')} ,
                    {"이체비밀번호",Util.getEncryptE2E(pt_TransPW , 24, ' ')} 
                  };
        }

        //STM 이체

        public static String[,] get_D2001(String pt_cifid, String pt_JuminNo, String pt_OutAcct, String pt_OutAcctPW, String pt_InAcct,
                String pt_Money, String pt_OutAcctNote, String pt_InAcctNote, String pt_OutBankGubun, String pt_CMSCode)
        {
            // The receiving bank code is the literal "88", not a parameter. pt_Money is used
            // twice: 이체금액 gets the converted form with 18 and '0', while 목록합계금액 gets the raw
            // string, so for "50000" that row holds exactly "50000". The inbound account uses
            // width 14 and the outbound account 12.
            return new String[15, 2] { 
                    {"고객번호",""+pt_cifid+""} ,
                    {"주민번호",""+pt_JuminNo+""} ,
                    {"출금계좌번호",Util.getEncryptE2E(pt_OutAcct, 12, ' ')} ,
                    {"출금계좌비밀번호",Util.getEncryptE2E(pt_OutAcctPW, 24, ' ')} ,
                    {"입금은행코드","88"} ,
                    {"입금계좌번호",Util.getEncryptE2E(pt_InAcct, 14, ' ')} ,
                    {"이체금액",Util.getEncryptE2E(pt_Money, 18, '0')} ,
                    {"출금계좌통장메모",""+pt_OutAcctNote+""} ,         
                    {"입금계좌통장메모",""+pt_InAcctNote+""} ,
                    {"CMS코드",""+pt_CMSCode+""} ,
                    {"수수료코드",""} ,
                    {"모바일IC코드",""} ,
                    {"목록합계금액",""+pt_Money+""} ,
                    {"거래구분",""} ,
                    {"출금은행구분",""+pt_OutBankGubun+""} 
                  };
        }

        //자행 계좌이체 

        public static String[,] get_D2003(String pt_cifid, String pt_JuminNo, String pt_Gubun, String pt_OutAcct, String pt_OutAcctPW,
                String pt_OutAcctName, String pt_BankCode, String pt_InAcct, String pt_InAcctName,
                String pt_Money, String pt_OutAcctNote, String pt_InAcctNote, String pt_CmsCode, String pt_TelNo, String pt_NomalFee,
                String pt_ApplyFee, String pt_TotalMoney, String pt_OutBankGubun, String pt_duplicated)
        {
            // At 30 rows this is the largest table here. 적요코드 is the literal "0182", shared with
            // get_D2013, get_D2023, get_D2043 and get_L1211. 수수료코드, the two 수수료우대 codes and the
            // 계정, 세목 and 부세목 codes are always empty; get_D2013 fills them. pt_TotalMoney goes raw
            // into 이체합계금액 and is not derived from pt_Money here.
            return new String[30, 2] { 
                    {"고객번호",""+pt_cifid+""} ,
                    {"주민번호",""+pt_JuminNo+""} ,
                    {"전문구분",""+pt_Gubun+""} ,
                    {"출금계좌번호",Util.getEncryptE2E(pt_OutAcct, 12, ' ')} ,
                    {"출금계좌비밀번호",Util.getEncryptE2E(pt_OutAcctPW, 24, ' ')} ,
                    {"출금계좌성명",""+pt_OutAcctName+""} ,
                    {"입금은행코드",""+pt_BankCode+""} ,
                    {"입금계좌번호",Util.getEncryptE2E(pt_InAcct, 14, ' ')} ,
                    {"입금계좌성명",""+pt_InAcctName+""} ,
                    {"이체금액",Util.getEncryptE2E(pt_Money, 18, '0')} , 
                    {"출금계좌통장메모",""+pt_OutAcctNote+""} ,
                    {"입금계좌통장메모",""+pt_InAcctNote+""} ,
                    {"CMS코드",""+pt_CmsCode+""} ,
                    {"적요코드","0182"} ,
                    {"모바일IC코드",""} ,
                    {"출금계좌인자정보",""} ,
                    {"입금계좌인자정보",""} ,
                    {"전화번호",""+pt_TelNo+""} ,
                    {"수수료코드",""} ,
                    {"정상수수료금액",""+pt_NomalFee+""} ,
                    {"적용수수료금액",""+pt_ApplyFee+""} ,
                    {"수수료우대사유코드",""} ,
                    {"수수료우대방법코드",""} ,
                    {"계정코드",""} ,
                    {"세목코드",""} ,
                    {"부세목코드",""} ,
                    {"이체합계금액",""+pt_TotalMoney+""} ,
                    {"출금계좌부기명",""} ,
                    {"출금은행구분",""+pt_OutBankGubun+""} ,
                    {"중복여부",""+pt_duplicated+""} 
                  };
        }

        //공동망 이체 

        public static String[,] get_D2011(String pt_cifid, String pt_JuminNo, String pt_OutAcct, String pt_OutAcctPW, String pt_InputBankCode,
                String pt_InAcct, String pt_Money, String pt_OutAcctNote, String pt_InAcctNote, String pt_ExecGroup,
                String pt_OutBankGubun, String pt_CMSCode)
        {
            // Unlike get_D2001, the receiving bank code comes from pt_InputBankCode and the
            // inbound account uses width 16. 수수료코드 is the literal "10502200" and 공동망구분 is empty.
            // 목록합계금액 again repeats pt_Money unconverted.
            return new String[16, 2] { 
                    {"고객번호",""+pt_cifid+""} ,
                    {"주민번호",""+pt_JuminNo+""} ,
                    {"출금계좌번호",Util.getEncryptE2E(pt_OutAcct, 12, ' ')} ,
                    {"출금계좌비밀번호",Util.getEncryptE2E(pt_OutAcctPW, 24, ' ')} ,
                    {"입금은행코드",""+pt_InputBankCode+""} ,
                    {"입금계좌번호",Util.getEncryptE2E(pt_InAcct, 16, ' ')} , 
                    {"이체금액",Util.getEncryptE2E(pt_Money, 18, '0')} ,
                    {"출금계좌통장메모",""+pt_OutAcctNote+""} ,
                    {"입금계좌통장메모",""+pt_InAcctNote+""} ,
                    {"공동망구분",""} ,
                    {"우수그룹코드",""+pt_ExecGroup+""} ,
                    {"수수료코드","10502200"} ,
                    {"모바일IC코드",""} ,
                    {"목록합계금액",""+pt_Money+""} ,         
                    {"출금은행구분",""+pt_OutBankGubun+""} ,
                    {"CMS코드",""+pt_CMSCode+""} 
                  };
        }

        //타행 계좌이체 

        public static String[,] get_D2013(String pt_cifid, String pt_JuminNo, String pt_OutAcct, String pt_OutAcctPW, String pt_OutAcctName,
                String pt_BankCode, String pt_InAcct, String pt_InAcctName, String pt_Money, String pt_OutAcctNote,
                String pt_InAcctNote, String pt_NomalFee, String pt_ApplyFee, String pt_SpecialFeeReason,
                String pt_SpecialFeeMethod, String pt_AccountCode, String pt_TaxItemcode, String pt_SubAccountCode,
                String pt_TelNo, String pt_OutBankGubun, String pt_CMSCode, String pt_Duplicated)
        {
            // 전화번호 is the only value assigned without the ""+x+"" wrapper, so a null pt_TelNo
            // stays null in the array instead of becoming an empty string. Code that reads the
            // values will see null there. The fee, reason, method and account-code rows come from
            // parameters. 수취은행교환소코드 and the two 인자정보 rows stay empty.
            return new String[28, 2] { 
                    {"고객번호",""+pt_cifid+""} ,
                    {"주민번호",""+pt_JuminNo+""} ,
                    {"출금계좌번호",Util.getEncryptE2E(pt_OutAcct, 12, ' ')} ,
                    {"출금계좌비밀번호",Util.getEncryptE2E(pt_OutAcctPW, 24, ' ')} ,
                    {"출금계좌성명",""+pt_OutAcctName+""} ,
                    {"입금은행코드",""+pt_BankCode+""} ,
                    {"입금계좌번호",Util.getEncryptE2E(pt_InAcct, 16, ' ')} ,
                    {"입금계좌성명",""+pt_InAcctName+""} ,
                    {"이체금액",Util.getEncryptE2E(pt_Money, 18, '0')} ,
                    {"출금계좌통장메모",""+pt_OutAcctNote+""} ,         
                    {"입금계좌통장메모",""+pt_InAcctNote+""} ,
                    {"적요코드","0182"} ,
                    {"모바일IC코드",""} ,
                    {"출금계좌인자정보",""} ,
                    {"입금계좌인자정보",""} ,
                    {"수취은행교환소코드",""} ,
                    {"수수료코드","10502200"} ,
                    {"정상수수료금액",""+pt_NomalFee+""} ,       
                    {"적용수수료금액",""+pt_ApplyFee+""} ,
                    {"수수료우대사유코드",""+pt_SpecialFeeReason+""} ,
                    {"수수료우대방법코드",""+pt_SpecialFeeMethod+""} ,
                    {"계정코드",""+pt_AccountCode+""} ,
                    {"세목코드",""+pt_TaxItemcode+""} ,         
                    {"부세목코드",""+pt_SubAccountCode+""} , 
                    {"전화번호",pt_TelNo} , 
                    {"출금은행구분",""+pt_OutBankGubun+""} ,
                    {"CMS코드",""+pt_CMSCode+""} ,
                    {"중복여부",""+pt_Duplicated+""} 
                  };
        }

        public static String[,] get_D2021(String pt_cifid, String pt_JuminNo, String pt_OutAcct, String pt_OutAcctPW,
                String pt_InputBankCode, String pt_InAcct, String pt_Money, String pt_OutAcctNote,
                String pt_InAcctNote, String pt_EventCode, String pt_OutBankGubun)
        {
            // Built like get_D2001, but the receiving bank code is a parameter and there are two
            // 경조 rows: 경조방법 is empty and 경조코드 takes pt_EventCode. There is no 목록합계금액 or CMS row.
            return new String[13, 2] { 
                    {"고객번호",""+pt_cifid+""} ,
                    {"주민번호",""+pt_JuminNo+""} ,
                    {"출금계좌번호",Util.getEncryptE2E(pt_OutAcct, 12, ' ')} ,
                    {"출금계좌비밀번호",Util.getEncryptE2E(pt_OutAcctPW, 24, ' ')} ,
                    {"입금은행코드",""+pt_InputBankCode+""} ,
                    {"입금계좌번호",Util.getEncryptE2E(pt_InAcct, 14, ' ')} ,
                    {"이체금액",Util.getEncryptE2E(pt_Money, 18, '0')} ,
                    {"출금계좌통장메모",""+pt_OutAcctNote+""} ,
                    {"입금계좌통장메모",""+pt_InAcctNote+""} ,
                    {"경조방법",""} ,
                    {"경조코드",""+pt_EventCode+""} ,         
                    {"모바일IC코드",""} ,
                    {"출금은행구분",""+pt_OutBankGubun+""}
                  };
        }

        public static String[,] get_D2023(String pt_cifid, String pt_JuminNo, String pt_Gubun, String pt_OutAcct, String pt_OutAcctPW, String pt_OutAcctName,
                 String pt_BankCode, String pt_InAcct, String pt_InAcctName, String pt_Money, String pt_OutAcctNote, String pt_InAcctNote, String pt_EventCode,
                 String pt_TelNo, String pt_OutBankGubun, String pt_Duplicated)
        {
            // Twenty-row counterpart of get_D2021. It adds 전문구분, both account names, phone, 중복여부
            // and the literal 적요코드 "0182". The inbound account keeps width 14, and 경조방법 is again
            // empty.
            return new String[20, 2] { 
                    {"고객번호",""+pt_cifid+""} ,
                    {"주민번호",""+pt_JuminNo+""} ,
                    {"전문구분",""+pt_Gubun+""} ,
                    {"출금계좌번호",Util.getEncryptE2E(pt_OutAcct, 12, ' ')} ,
                    {"출금계좌비밀번호",Util.getEncryptE2E(pt_OutAcctPW, 24, ' ')} ,
                    {"출금계좌성명",""+pt_OutAcctName+""} ,
                    {"입금은행코드",""+pt_BankCode+""} ,
                    {"입금계좌번호",Util.getEncryptE2E(pt_InAcct, 14, ' ')} ,
                    {"입금계좌성명",""+pt_InAcctName+""} ,
                    {"이체금액",Util.getEncryptE2E(pt_Money, 18, '0')} ,
                    {"출금계좌통장메모",""+pt_OutAcctNote+""} ,
                    {"입금계좌통장메모",""+pt_InAcctNote+""} ,
                    {"경조방법",""} ,
                    {"경조코드",""+pt_EventCode+""} ,
                    {"적요코드","0182"} ,
                    {"모바일IC코드",""} ,
                    {"전화번호",""+pt_TelNo+""} ,
                    {"출금계좌부기명",""} ,
                    {"출금은행구분",""+pt_OutBankGubun+""} ,
                    {"중복여부",""+pt_Duplicated+""} 
                  };
        }

        /// <summary>
        /// The parameter order differs from the other transfer builders: the inbound account comes
        /// before the outbound one, and pt_Money comes before the password. Positional callers must
        /// follow this signature.
        /// </summary>
        public static String[,] get_D2041(String pt_cifid, String pt_JuminNo, String pt_InAcct, String pt_OutAcct, String pt_Money,
             String pt_OutAcctPW, String pt_OutAcctNote, String pt_InAcctNote, String pt_OutBankGubun)
        {
            // Both accounts use width 16 here, so the outbound account is not 12 as elsewhere.
            // pt_Money is converted twice with different arguments: 13 and '0' for 이체금액, and 16
            // and '0' for 목록합계금액. The two 가상계좌 기관번호 rows are empty.
            return new String[13, 2] { 
                    {"고객번호",""+pt_cifid+""} ,
                    {"주민번호",""+pt_JuminNo+""} ,
                    {"가상계좌입금기관번호",""} ,
                    {"입금계좌번호",Util.getEncryptE2E(pt_InAcct, 16, ' ')} ,
                    {"가상계좌출금기관번호",""} ,
                    {"출금계좌번호",Util.getEncryptE2E(pt_OutAcct, 16, ' ')} , 
                    {"이체금액",Util.getEncryptE2E(pt_Money, 13, '0')} ,
                    {"출금계좌비밀번호",Util.getEncryptE2E(pt_OutAcctPW, 24, ' ')} ,
                    {"출금계좌통장메모",""+pt_OutAcctNote+""} ,         
                    {"입금계좌통장메모",""+pt_InAcctNote+""} ,
                    {"모바일IC코드",""} ,
                    {"목록합계금액",Util.getEncryptE2E(pt_Money, 16, '0')} , 
                    {"출금은행구분",""+pt_OutBankGubun+""} 
                  };
        }

        /// <summary>
        /// pt_VirtualAcctOrgNo fills only the 출금 기관번호 row. 전문구분, 가상계좌발생구분 and 입금은행코드 stay empty.
        /// 수수료면제코드 is the literal "1", while pt_Fee goes raw into 수수료.
        /// </summary>
        public static String[,] get_D2043(String pt_cifid, String pt_JuminNo, String pt_InAcct, String pt_VirtualAcctOrgNo, String pt_OutAcct,
                String pt_OutAcctName, String pt_Money, String pt_InAcctName, String pt_OutAcctPW, String pt_OutAcctNote,
                String pt_InAcctNote, String pt_TelNo, String pt_Fee, String pt_OutBankGubun, String pt_Duplicated)
        {
            // The same pt_Money yields two widths: 13 under 이체금액 and 18 under 대체금액, both filled
            // with '0'. 출금은행구분 sits before the password here, unlike in get_D2041, so readers that
            // go by index must use this order.
            return new String[23, 2] { 
                    {"고객번호",""+pt_cifid+""} ,
                    {"주민번호",""+pt_JuminNo+""} ,
                    {"전문구분",""} ,
                    {"가상계좌발생구분",""} ,
                    {"입금계좌번호",Util.getEncryptE2E(pt_InAcct, 16, ' ')} ,
                    {"가상계좌출금기관번호",""+pt_VirtualAcctOrgNo+""} ,
                    {"출금계좌번호",Util.getEncryptE2E(pt_OutAcct, 16, ' ')} ,
                    {"출금계좌성명",""+pt_OutAcctName+""} ,
                    {"이체금액",Util.getEncryptE2E(pt_Money, 13, '0')} , 
                    {"대체금액",Util.getEncryptE2E(pt_Money, 18, '0')} ,
                    {"입금계좌성명",""+pt_InAcctName+""} ,
                    {"수수료면제코드","1"} ,
                    {"출금은행구분",""+pt_OutBankGubun+""} ,         
                    {"출금계좌비밀번호",Util.getEncryptE2E(pt_OutAcctPW, 24, ' ')} ,
                    {"출금계좌통장메모",""+pt_OutAcctNote+""} ,
                    {"입금계좌통장메모",""+pt_InAcctNote+""} ,
                    {"적요코드","0182"} ,
                    {"모바일IC코드",""} ,
                    {"전화번호",""+pt_TelNo+""} ,
                    {"수수료",""+pt_Fee+""} , 
                    {"출금계좌부기명",""} ,         
                    {"입금은행코드",""} ,
                    {"중복여부",""+pt_Duplicated+""} 
                  };
        }

        /* 경영정보 */

        public static String[,] get_D4110(String pt_StartDate, String pt_EndDate, String pt_SearchDate, String pt_SearchNo, String pt_SearchNext)
        {
            // Only 조회결과순서 is a literal ("1"). The dates, 조회거래일자, 조회일련번호 and 조회다음구분 take the
            // caller's strings unchanged.
            return new String[6, 2] { 
                    {"조회시작일",""+pt_StartDate+""} ,
                    {"조회종료일",""+pt_EndDate+""} ,
                    {"조회결과순서","1"} ,
                    {"조회거래일자",""+pt_SearchDate+""} ,
                    {"조회일련번호",""+pt_SearchNo+""} ,
                    {"조회다음구분",""+pt_SearchNext+""} 
                  };
        }

        /* 금융정보 */

        public static String[,] get_L0010(String pt_CifNo, String pt_JuminNo)
        {
            // Same shape as get_D0010, but 거래구분 is "4" instead of "1", and the last label reads
            // 인터넷조회제한여부 instead of 인터넷제한여부. The two tables are not interchangeable even when the
            // values match.
            return new String[5, 2] { 
                    {"고객번호",""+pt_CifNo+""} ,
                    {"주민등록번호",""+pt_JuminNo+""} ,
                    {"거래구분","4"} ,
                    {"보안계좌조회구분","2"} ,
                    {"인터넷조회제한여부","1"}
                  };
        }

        public static String[,] get_L1110(String pt_Userno, String pt_AcctNo, String pt_Gubun, String pt_StartDate, String pt_EndDate)
        {
            // Only the account number is converted. 실행번호 is the literal "0", as in get_L1210 and
            // get_L1211.
            return new String[6, 2] { 
                    {"고객번호",""+pt_Userno+""} ,
                    {"계좌번호",Util.getEncryptE2E(pt_AcctNo,12,' ')} ,
                    {"실행번호","0"} ,
                    {"조회구분",""+pt_Gubun+""} ,
                    {"조회시작일자",""+pt_StartDate+""} ,
                    {"조회종료일자",""+pt_EndDate+""} 
                  };
        }

        public static String[,] get_L1120(String pt_gubun, String pt_cifid, String pt_BankGubun, String pt_AccountNo,
               String pt_SearchGubun, String pt_SearchStart, String pt_SearchEnd, String pt_Sort,
               String pt_SearchCount)
        {
            // Follows the rows of get_D1110 with three differences. The second bank and account
            // pair is labelled 은행구분2 and 계좌번호2 instead of using the 거래점용 prefix, and it follows
            // the first pair. Empty 직원여부 and 계좌비밀번호 rows are appended, giving 17 rows. The account
            // is again converted twice.
            return new String[17, 2] { 
                    {"업무구분",""+pt_gubun+""} ,
                    {"고객번호",""+pt_cifid+""} ,
                    {"은행구분",""+pt_BankGubun+""} ,
                    {"계좌번호",Util.getEncryptE2E(pt_AccountNo, 12, ' ')} ,
                    {"은행구분2",""+pt_BankGubun+""} ,
                    {"계좌번호2",Util.getEncryptE2E(pt_AccountNo, 12, ' ')} ,
                    {"구계좌번호",""} ,
                    {"조회기간구분",""+pt_SearchGubun+""} ,
                    {"조회시작일",""+pt_SearchStart+""} ,
                    {"조회종료일",""+pt_SearchEnd+""} , 
                    {"정렬구분",""+pt_Sort+""} ,
                    {"조회건수",""+pt_SearchCount+""} ,
                    {"연속구분",""} , 
                    {"연속거래번호",""} ,         
                    {"연속SUB거래번호",""} ,
                    {"직원여부",""} ,
                    {"계좌비밀번호",""} 
                  };
        }

        public static String[,] get_L1210(String pt_AcctNo, String pt_Date)
        {
            // Only pt_Date and the converted account vary; 거래구분 "51", 실행번호 "0" and 원리금납입회차 "1" are
            // literals. The date goes under 이자수입종료일자, whereas get_L1211 puts its date under
            // 이자납입기준일.
            return new String[5, 2] { 
                    {"거래구분","51"} ,
                    {"계좌번호",Util.getEncryptE2E(pt_AcctNo,12,' ')} ,
                    {"실행번호","0"} ,
                    {"이자수입종료일자",""+pt_Date+""} ,
                    {"원리금납입회차","1"}
                  };
        }

        /* 예금이자납입 */

        public static String[,] get_L1211(String pt_AcctNo, String pt_Date, String pt_OutAcct, String pt_OutAcctPw, String pt_TotalInterest)
        {
            // The two accounts (12) and the withdrawal password (24) are converted, but 이자합계금액
            // takes pt_TotalInterest raw, unlike the converted amounts in the transfer builders.
            // Apart from these and the date, the remaining eight rows are literals.
            return new String[13, 2] { 
                    {"거래구분","1"} ,
                    {"계좌번호",Util.getEncryptE2E(pt_AcctNo,12,' ')} ,
                    {"실행번호","0"} ,
                    {"이자납입기준일",""+pt_Date+""} ,
                    {"원리금납입회차","1"} ,
                    {"출금계좌번호",Util.getEncryptE2E(pt_OutAcct ,12,' ')} , 
                    {"출금비밀번호",Util.getEncryptE2E(pt_OutAcctPw ,24,' ')} ,         
                    {"이자합계금액",""+pt_TotalInterest+""} ,
                    {"지급은행구분","1"} ,
                    {"회수사유","01"} ,
                    {"입금분류","2"} ,
                    {"적요코드","0182"} ,
                    {"이자수납단위","1"} 
                  };
        }

        public static String[,] get_L1230(String pt_AcctNo)
        {
            // The one account fills both 한도대출계좌번호 and 거래점용계좌번호, each converted separately. Both
            // bank-division rows are fixed to "1". 조회여부 is "2", where get_L1231 sends "1".
            return new String[5, 2] { 
                    {"한도대출계좌번호",Util.getEncryptE2E(pt_AcctNo, 12,' ')} ,
                    {"은행구분","1"} ,
                    {"거래점용은행구분","1"} ,
                    {"거래점용계좌번호",Util.getEncryptE2E(pt_AcctNo, 12,' ')} ,
                    {"조회여부","2"} 
                  };
        }


        public static String[,] get_L1231(String pt_AcctNo, String pt_Date, String pt_OutAcct, String pt_OutAcctPw, String pt_TotalInterest)
        {
            // pt_TotalInterest is copied raw into both 이자금액 and 이자금액2, so those two rows always
            // hold the same string. The parameters are taken in the same order as get_L1211.
            return new String[11, 2] { 
                    {"한도대출계좌번호",Util.getEncryptE2E(pt_AcctNo, 12,' ')} , 
                    {"은행구분","1"} ,
                    {"거래점용은행구분","1"} ,
                    {"거래점용계좌번호",Util.getEncryptE2E(pt_AcctNo, 12,' ')} ,
                    {"이자금액",""+pt_TotalInterest+""} ,
                    {"이자금액2",""+pt_TotalInterest+""} ,
                    {"업무구분","1"} ,
                    {"출금계좌번호",Util.getEncryptE2E(pt_OutAcct, 12,' ')} ,
                    {"입금증발급여부","0"} ,
                    {"조회여부","1"} ,
                    {"출금계좌비밀번호",Util.getEncryptE2E(pt_OutAcctPw, 24,' ')} 
                  };
        }

        /* 금융인증비밀번호 확인 */

        public static String[,] get_D0010(String pt_cifNo, String pt_JuminNo)
        {
            // 거래구분 is "1" here; compare get_L0010, which sends "4" with otherwise matching values.
            return new String[5, 2] { 
                    {"고객번호",""+pt_cifNo+""} ,
                    {"주민등록번호",""+pt_JuminNo+""} ,
                    {"거래구분","1"} ,
                    {"보안계좌조회구분","2"} ,
                    {"인터넷제한여부","1"} 
                  };
        }

        /* 1회/1일 이체한도 변경 */
        public static String[,] get_C2142(String pt_OldOneDay, String pt_OldOneTime, String pt_NewOneDay, String pt_NewOneTime)
        {
            // Parameters arrive as old-day, old-time, new-day, new-time, but rows are emitted day
            // before/after and then time before/after. So pt_NewOneDay lands in the second row and
            // pt_OldOneTime in the third. All four pass through raw.
            return new String[4, 2] { 
                    {"변경전1일이체한도",""+pt_OldOneDay+""} ,
                    {"변경후1일이체한도",""+pt_NewOneDay+""} ,
                    {"변경전1회이체한도",""+pt_OldOneTime+""} ,
                    {"변경후1회이체한도",""+pt_NewOneTime+""} 
                  };
        }

        /* 1회/1일 이체한도 입력 */

        public static String[,] get_C2141()
        {
            // Returns a 1-by-1 array holding a single empty string, not a two-column table.
            // GetLength(1) is 1, so reading [0, 1] as with the other builders throws
            // IndexOutOfRangeException.
            return new String[1, 1] { 
                    {""} 
                  };
        }

        /* 타행 계좌등록 */

        public static String[,] get_C2210_1()
        {
            // Every value is empty and only the labels, including the English nick_name, are
            // fixed. Values can arrive only by writing into column 1 of the returned array.
            return new String[5, 2] { 
                    {"우선순위",""} ,
                    {"입금은행코드",""} ,
                    {"입금계좌번호",""} ,
                    {"입금계좌성명",""} ,
                    {"nick_name",""} 
                  };
        }

        public static String[,] get_C2210(String pt_Count)
        {
            // Single row carrying pt_Count raw under 데이타건수. Nothing here ties it to a number of
            // get_C2210_1 tables.
            return new String[1, 2] { 
                    {"데이타건수",""+pt_Count+""} 
                  };
        }

        /* 타행 자주이체계좌 별명변경 */

        public static String[,] get_C2231(String pt_Accnt, String pt_BankCode, String pt_AcctMemo)
        {
            // The inbound account uses width 16, and rows run account, bank code, memo. get_C2237
            // builds the same three labels in the order bank code, account, memo.
            return new String[3, 2] { 
                    {"입금계좌번호",Util.getEncryptE2E(pt_Accnt, 16, ' ')} ,
                    {"입금은행코드",""+pt_BankCode+""} ,
                    {"입금계좌메모",""+pt_AcctMemo+""} 
                  };
        }

        /* 타행 간편조회계좌 별명변경 */

        public static String[,] get_C2233(String pt_Userno, String pt_JuminNo, String pt_OutAccnt, String pt_Accnt, String pt_BankCode, String pt_AcctMemo)
        {
            // 거래구분 "99" and 이체금액 "10" are literals, and 이체금액 is placed unconverted here, unlike
            // the transfer builders. The outbound account is width 12 and the inbound account 16.
            return new String[9, 2] { 
                    {"고객번호",""+pt_Userno+""} ,
                    {"주민번호",""+pt_JuminNo+""} ,
                    {"거래구분","99"} ,
                    {"출금계좌번호",Util.getEncryptE2E(pt_OutAccnt, 12, ' ')} ,
                    {"입금은행코드",""+pt_BankCode+""} ,
                    {"입금계좌번호",Util.getEncryptE2E(pt_Accnt, 16, ' ')} ,
                    {"입금계좌메모",""+pt_AcctMemo+""} , 
                    {"이체금액","10"} , 
                    {"공동망구분",""}         
                  };
        }

        /* 자행 간편조회계좌 별명변경 */

        public static String[,] get_C2235(String pt_Userno, String pt_JuminNo, String pt_OutAccnt, String pt_Accnt, String pt_AcctMemo)
        {
            // There is no bank-code parameter: 입금은행코드 is the literal "88", as in get_D2001. The
            // two 가상계좌 기관번호 rows, 출금계좌번호여유 and 계좌비밀번호검증생략 are empty.
            return new String[10, 2] { 
                    {"고객번호",""+pt_Userno+""} ,
                    {"주민번호",""+pt_JuminNo+""} ,
                    {"가상계좌입금기관번호",""} ,
                    {"입금계좌번호",Util.getEncryptE2E(pt_Accnt, 16, ' ')} ,
                    {"가상계좌출금기관번호",""} ,
                    {"출금계좌번호",Util.getEncryptE2E(pt_OutAccnt, 12, ' ')} ,
                    {"출금계좌번호여유",""} ,
                    {"입금계좌메모",""+pt_AcctMemo+""} , 
                    {"입금은행코드","88"} , 
                    {"계좌비밀번호검증생략",""}         
                  };
        }

        /* 타행 삭제 */

        public static String[,] get_C2237(String pt_Accnt, String pt_BankCode, String pt_AcctMemo)
        {
            // The inbound account is converted with 16 and ' ', matching get_C2231 and get_C2233
            // but not get_C2222_1.
            return new String[3, 2] { 
                    {"입금은행코드",""+pt_BankCode+""} ,
                    {"입금계좌번호",Util.getEncryptE2E(pt_Accnt, 16, ' ')} ,
                    {"입금계좌메모",""+pt_AcctMemo+""} 
                  };
        }

        /* 타행 자주이체 해지 */

        public static String[,] get_C2222_1(String pt_Accnt, String pt_BankCode)
        {
            // The inbound account here uses width 14, while get_C2231 and get_C2237 use 16 for the
            // same label.
            return new String[2, 2] { 
                    {"입금은행코드",""+pt_BankCode+""} ,
                    {"입금계좌번호",Util.getEncryptE2E(pt_Accnt, 14, ' ')}
                  };
        }

        /* 등록전 이체비번확인 */

        public static String[,] get_C2121(String pt_Userno)
        {
            // pt_Userno fills both 조회고객번호 and 검색번호. Every other row is empty, including the two
            // 이체비번 rows, which are what set this table apart from get_C2131.
            return new String[9, 2] { 
                    {"업무구분",""} ,
                    {"거래구분",""} ,
                    {"조회고객번호",""+pt_Userno+""} ,
                    {"검색구분",""} ,
                    {"검색번호",""+pt_Userno+""} ,
                    {"은행구분",""} , 
                    {"은행거래신청서",""} ,
                    {"등록전이체비번",""} , 
                    {"등록후이체비번",""}         
                  };
        }

        /* 등록후 이체비번 입력 */

        public static String[,] get_C2122(String pt_Userno, String pt_JuminNo, String pt_NewPw, String pt_NewPwCommit, String pt_CustNo,
                 String pt_HomeAreaCode, String pt_HomeTelCode, String pt_HomeTelNo, String pt_OfficeAreaCode,
                 String pt_OfficeTelCode, String pt_OfficeTelNo, String pt_MobileAreaCode, String pt_MobileTelCode,
                 String pt_MobileTelNo)
        {
            // The new password and its confirmation are converted independently, and nothing here
            // compares them, so a mismatch is sent as two different values. 보관이체비번 converts a
            // literal empty string rather than a parameter. Phone parts pass through raw, in home,
            // office, mobile order.
            return new String[16, 2] { 
                    {"실명번호",""+pt_JuminNo+""} ,
                    {"등록후이체비번",Util.getEncryptE2E(pt_NewPw, 24, ' ')} ,
                    {"등록후이체비번확인",Util.getEncryptE2E(pt_NewPwCommit, 24, ' ')} ,
                    {"자택전화지역번호",""+pt_HomeAreaCode+""} ,
                    {"자택전화국번호",""+pt_HomeTelCode+""} ,
                    {"자택전화통신일련번호",""+pt_HomeTelNo+""} ,
                    {"직장전화지역번호",""+pt_OfficeAreaCode+""} , 
                    {"직장전화국번호",""+pt_OfficeTelCode+""} , 
                    {"직장전화통신일련번호",""+pt_OfficeTelNo+""} , 
                    {"휴대폰지역번호",""+pt_MobileAreaCode+""} , 
                    {"휴대폰국번호",""+pt_MobileTelCode+""} , 
                    {"휴대폰통신일련번호",""+pt_MobileTelNo+""} , 
                    {"고객번호",""+pt_Userno+""} , 
                    {"가입번호",""+pt_CustNo+""} , 
                    {"업무구분",""} , 
                    {"보관이체비번",Util.getEncryptE2E("" , 24, ' ')}
                  };
        }

        /* 등록된 이체비번 확인 */

        public static String[,] get_C2131(String pt_Userno)
        {
            // Matches the first seven rows of get_C2121 exactly; pt_Userno again fills both 조회고객번호
            // and 검색번호.
            return new String[7, 2] { 
                    {"업무구분",""} ,
                    {"거래구분",""} ,
                    {"조회고객번호",""+pt_Userno+""} ,
                    {"검색구분",""} ,
                    {"검색번호",""+pt_Userno+""} , 
                    {"은행구분",""} , 
                    {"은행거래신청서",""}
                  };
        }

        public static String[,] get_C2132(String pt_Userno, String pt_JuminNo, String pt_OldPw, String pt_NewPw, String pt_HomeAreaCode,
                 String pt_HomeTelCode, String pt_HomeTelNo, String pt_OfficeAreaCode, String pt_OfficeTelCode,
                 String pt_OfficeTelNo, String pt_MobileAreaCode, String pt_MobileTelCode, String pt_MobileTelNo)
        {
            // Uses the same phone rows as get_C2122, but with 변경전 and 변경후 passwords (each
            // converted with 24) and no 가입번호 or 보관이체비번 rows, giving 14 rows.
            return new String[14, 2] { 
                    {"실명번호",""+pt_JuminNo+""} ,
                    {"변경전이체비번",Util.getEncryptE2E(pt_OldPw, 24, ' ')} ,
                    {"변경후이체비번",Util.getEncryptE2E(pt_NewPw, 24, ' ')} ,
                    {"자택전화지역번호",""+pt_HomeAreaCode+""} ,
                    {"자택전화국번호",""+pt_HomeTelCode+""} ,
                    {"자택전화통신일련번호",""+pt_HomeTelNo+""} , 
                    {"직장전화지역번호",""+pt_OfficeAreaCode+""} , 
                    {"직장전화국번호",""+pt_OfficeTelCode+""} , 
                    {"직장전화통신일련번호",""+pt_OfficeTelNo+""} , 
                    {"휴대폰지역번호",""+pt_MobileAreaCode+""} , 
                    {"휴대폰국번호",""+pt_MobileTelCode+""} , 
                    {"휴대폰통신일련번호",""+pt_MobileTelNo+""} , 
                    {"고객번호",""+pt_Userno+""} , 
                    {"업무구분",""}
                  };
        }

        /* 공캐밀번호 오류 */

        public static String[,] get_C2090(String pt_cifid, String pt_JuminNo, String pt_OutAcct, String pt_OutAcctPW, String pt_Money)
        {
            // Only the outbound account (12) and its password (24) are converted. 납부금액 takes
            // pt_Money raw, and 출금은행구분, 신출금계좌번호 and both fee rows are empty.
            return new String[9, 2] { 
                    {"고객번호",""+pt_cifid+""} ,
                    {"실명번호",""+pt_JuminNo+""} ,
                    {"출금은행구분",""} ,
                    {"출금계좌번호",Util.getEncryptE2E(pt_OutAcct, 12, ' ')} ,
                    {"신출금계좌번호",""} ,
                    {"출금계좌비밀번호",Util.getEncryptE2E(pt_OutAcctPW, 24, ' ')} , 
                    {"납부금액",""+pt_Money+""} , 
                    {"수수료코드",""} ,         
                    {"수수료면제",""}
                  };
        }

        /* 접근매체(OTP 발급요청) */

        public static String[,] get_C2510(String pt_cifid, String pt_JuminNo, String pt_SvcCode, String pt_SignData)
        {
            // pt_SignData is stored as given under 서명데이타; no signing or conversion happens in this
            // method.
            return new String[4, 2] { 
                    {"고객번호",""+pt_cifid+""} ,
                    {"실명번호",""+pt_JuminNo+""} ,
                    {"서비스코드",""+pt_SvcCode+""} ,
                    {"서명데이타",""+pt_SignData+""} 
                  };
        }

        public static String[,] get_C9010(String pt_cifid, String pt_JuminNo, String pt_SvcCode, String pt_SignData)
        {
            // Same four labels, order and raw pass-through as get_C2510, so the two tables differ
            // only in which method built them.
            return new String[4, 2] { 
                    {"고객번호",""+pt_cifid+""} ,
                    {"실명번호",""+pt_JuminNo+""} ,
                    {"서비스코드",""+pt_SvcCode+""} ,
                    {"서명데이타",""+pt_SignData+""}
                  };
        }

        public static String[,] get_D4200(String pt_ErrorCode, String pt_ChannelCode, String pt_Lang)
        {
            // All three values pass through raw, and a null argument becomes an empty string
            // through the concatenation.
            return new String[3, 2] { 
                    {"에러코드",""+pt_ErrorCode+""} ,
                    {"채널코드",""+pt_ChannelCode+""} ,
                    {"언어구분",""+pt_Lang+""}
                  };
        }
    }
}
