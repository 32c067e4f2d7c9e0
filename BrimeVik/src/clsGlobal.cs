/*
 * Process-wide state and display helpers shared by the app's screens. The static fields hold the
 * logged-in session, certificate and security-challenge values, lookup tables and account lists.
 * Every field is static and mutable, so each reader sees whatever the last writer stored. The
 * helper methods are stateless. They map between bank codes and bank names through two parallel
 * arrays, and reformat amounts, dates, times and account numbers for display. They also classify
 * accounts by bank code, length or number prefix, and map old account numbers to current ones
 * through htAccountNO, which has to be filled before GetNewAccountFromOldAccount can find
 * anything.
 */
using System;
using System.Collections;
using System.Globalization;

namespace BrimeVik
{
    /// <summary>
    /// 전역 변수 및 공통 함수 클래스
    /// </summary>
    public class clsGlobal
    {
        #region 세션 정보

        public static string gatename = "";
        public static string COOKIE = "";
        public static string SERVERSIGNEDDATA = "";
        public static string strE2EServersingData = "";
        public static string strObjName = "";

        public static int iCertIndex = 0;
        public static string certpass = "";
        public static string certtype = "";
        public static string elecid = "";
        public static string userno = "";
        public static string strUserid = "";
        public static string usrname = "";
        public static string usertype = "";
        public static string strJuminNo = "";
        public static string strUserTelNo = "";
        public static string strDuoChoice = "";
        public static string secrtype = "";
        public static string strSecChal1 = "";
        public static string strSecChal2 = "";
        public static string serverTime = "";
        public static string lastLogonTime = "";

        public static bool bUsingReal = false;
        public static bool bApplyE2E = false;
        public static bool bDebug = false;
        public static bool bIsErrorCode = false;
        public static bool bIsLogined = false;
        public static bool bIsDuChoice = false;
        public static bool bIsRegistTransPassWord = false;

        #endregion 세션 정보

        #region 화면 공유 목록

        public static Hashtable htDisplay = new Hashtable();    // 전문명 -> 응답을 받을 화면(IfrmMain)
        public static Hashtable htClassName = new Hashtable();
        public static Hashtable htRemtInfo = new Hashtable();   // 이체1단계 -> 2단계 값
        public static Hashtable htAccountNO = new Hashtable();  // 화면(구)계좌번호 -> 계좌번호

        public static ArrayList arylstAllAcnt = new ArrayList();
        public static ArrayList arylstRemt = new ArrayList();
        public static ArrayList arylstLoan = new ArrayList();
        public static ArrayList arylstFrequencyAccount = new ArrayList();
        public static ArrayList aryOutAccnt = new ArrayList();
        public static ArrayList aryOutAcctgubun = new ArrayList();

        #endregion 화면 공유 목록

        #region 은행코드

        /// <summary>
        /// The code and name arrays are parallel: index i of one matches index i of the other. Both
        /// hold 19 entries, and an edit to one needs the same edit at the same position in the
        /// other, or every later lookup shifts.
        /// </summary>
        private static string[] aryBankCode = new string[] {
            "88", "02", "03", "04", "07", "11", "20", "23", "27", "31",
            "32", "34", "35", "37", "39", "45", "48", "71", "81" };

        public static string[] aryBankName = new string[] {
            "신한은행", "산업은행", "기업은행", "국민은행", "수협은행", "농협은행", "우리은행", "SC제일은행", "씨티은행", "대구은행",
            "부산은행", "광주은행", "제주은행", "전북은행", "경남은행", "새마을금고", "신협", "우체국", "하나은행" };

        /// <summary>
        /// 은행코드로 은행명 구하기 (없는 코드는 "")
        /// </summary>
        public static string getBankName(string strBankCode)
        {
            // Trim lets padded input match, so " 04 " finds index 3. A null argument throws at
            // Trim instead of returning "".
            int idx = Array.IndexOf(aryBankCode, strBankCode.Trim());
            return idx < 0 ? "" : aryBankName[idx];
        }

        /// <summary>
        /// 은행명으로 은행코드 구하기 (없는 이름은 "")
        /// </summary>
        public static string getBankCode(string strBankName)
        {
            int idx = Array.IndexOf(aryBankName, strBankName.Trim());
            return idx < 0 ? "" : aryBankCode[idx];
        }

        #endregion 은행코드

        #region 포맷

        /// <summary>
        /// 금액에 천단위 쉼표 넣기 (이미 쉼표가 있으면 그대로, 숫자가 아니면 원문)
        /// </summary>
        public static string getMoney(string strMoney)
        {
            decimal dMoney;
            // Parsing uses the invariant culture and NumberStyles.Number, so digit grouping and a
            // leading sign are accepted. Any text that fails to parse comes back exactly as given.
            if (!decimal.TryParse(strMoney, NumberStyles.Number, CultureInfo.InvariantCulture, out dMoney))
                return strMoney;

            // The pattern keeps at most two decimals, rounding the rest and dropping trailing
            // zeros: "1234.567" gives "1,234.57" and "10.50" gives "10.5".
            return dMoney.ToString("#,##0.##", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 날짜 포맷 (yyyyMMdd -> yyyy.MM.dd, 날짜가 아니면 "")
        /// </summary>
        public static string getDate(string strDate)
        {
            DateTime dt;
            // Only exactly eight digits forming a real calendar day pass; a month of 13 or a ninth
            // digit yields "".
            if (!DateTime.TryParseExact(strDate.Trim(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                return "";

            return dt.ToString("yyyy.MM.dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 시간 포맷 (HHmmss -> HH:mm:ss, HHmm -> HH:mm)
        /// </summary>
        public static string getTime(string strTime)
        {
            string strTemp = strTime.Trim();

            // The later colon is inserted first so index 2 is still unshifted: "123456" becomes
            // "1234:56" and then "12:34:56". Any other length comes back trimmed but otherwise
            // unchanged.
            if (strTemp.Length == 6)
                return strTemp.Insert(4, ":").Insert(2, ":");
            else if (strTemp.Length == 4)
                return strTemp.Insert(2, ":");

            return strTemp;
        }

        /// <summary>
        /// 계좌번호에 '-' 넣기 (앞 3자리 - 가운데 - 끝 6자리)
        /// </summary>
        public static string getAcntNo(string strAcntNo)
        {
            // Stripping dashes first makes the result the same whether or not the input was
            // already formatted.
            string strTemp = strAcntNo.Replace("-", "").Trim();

            if (strTemp.Length <= 9)
                return strTemp;

            // Inserting the later dash first keeps offset 3 valid: "123456789012" becomes
            // "123456-789012" and then "123-456-789012".
            return strTemp.Insert(strTemp.Length - 6, "-").Insert(3, "-");
        }

        #endregion 포맷

        #region 계좌구분

        /// <summary>
        /// 당행 계좌유형 ("3" 가상계좌: 12자리를 넘는 당행계좌, 그 외 "1")
        /// </summary>
        public static string CheckAcctType(string strBankCode, string strAcctNo)
        {
            // Length is counted without dashes, so a 13-digit "88" account gives "3" and a
            // 12-digit one gives "1". The code is compared untrimmed, so " 88" is not matched.
            if (strBankCode.Equals("88") && strAcctNo.Replace("-", "").Trim().Length > 12)
                return "3";

            return "1";
        }

        /// <summary>
        /// 화면의 (구)계좌번호로 현재 계좌번호 구하기 (없으면 "")
        /// </summary>
        public static string GetNewAccountFromOldAccount(string strOldAcctNo)
        {
            // The key must match exactly, so the same number with and without dashes counts as two
            // different keys.
            if (htAccountNO.Contains(strOldAcctNo))
                return htAccountNO[strOldAcctNo].ToString();

            return "";
        }

        /// <summary>
        /// 대출계좌 구분 (0 일반대출, 1 입출식 한도대출, 2 당좌대출)
        /// 계좌번호 앞 세 자리를 계좌조회의 상품 구분과 같이 읽는다.
        /// </summary>
        public static int SearchLoanAccountFindClass(string currentAcctNo)
        {
            int iFindClass = 0;
            int i = 0;

            // int.TryParse also accepts a leading sign or spaces, so "-12…" parses to -12 and
            // falls through to 0.
            if (currentAcctNo.Length < 3 || !int.TryParse(currentAcctNo.Substring(0, 3), out i))
                return iFindClass;

            // Worked cases: prefix "140" gives 1, "164" gives 1, "155" gives 2, "160" gives 0.
            if ((100 <= i && i < 150) || i == 164)      // 입출식예금 한도대출
            {
                iFindClass = 1;
            }
            else if (150 <= i && i < 160)               // 당좌예금 당좌대출
            {
                iFindClass = 2;
            }

            return iFindClass;
        }

        #endregion 계좌구분

        #region 경조문구

        public static string[] GetEvent_Code()
        {
            // A new array is built on each call, so a caller that changes it leaves later calls
            // unaffected.
            return new string[] {
                "축 결혼", "축 화혼", "축 생일", "축 회갑", "축 개업",
                "축 발전", "축 승진", "축 합격", "축 출산", "삼가 고인의 명복을 빕니다" };
        }

        #endregion 경조문구
    }
}
