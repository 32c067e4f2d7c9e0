/*
 * Static helpers for a client that formats fixed-width date and rate strings for display, signs
 * text with PKCS7 through XmlCert2, builds end-to-end encrypted field headers, and maps an
 * outgoing account number to a fee type. The encryption path runs getEncryptE2E, then
 * EndtoEndEncryptINI, then CreateEnvelopData, then InitGSID. These share state through the static
 * GSID, bInitGSID and ENVELOP_DATA fields. CreateEnvelopData must therefore run before the header
 * is assembled, since the header reads both values it sets.
 */
using System;

using System.Windows.Forms;

namespace BrimeVik
{
    /// <summary>
    /// 유틸 클래스
    /// </summary>
    public class Util
    {
        /// <summary>
        /// GSID는 서버에 던질때만 사용하는것이 바람직하며 혼용할경우 SessionRoad 의 원인이 됨 
        /// </summary>
        public static string GSID = "";
        /// <summary>
        /// Set once InitGSID has stored a session number; while it stays true, later InitGSID calls
        /// do nothing.
        /// </summary>
        public static bool bInitGSID = false;

        /// <summary>
        /// Key under which the session number is stored in and read back from XmlCert2's shared
        /// attributes.
        /// </summary>
        public static String E2ESID = "shbe2eid";
        /// <summary>
        /// Holds the last enveloped data built by CreateEnvelopData, which EndtoEndEncryptINI reads
        /// right after that call.
        /// </summary>
        public static String ENVELOP_DATA = "";

        /// <summary>
        /// 날짜 구분자 생성(/ 넣어주기)
        /// </summary>
        /// <param name="org_date">원 데이터</param>
        /// <returns>string</returns>
        public static string addDateSlash(string org_date)
        {
            // Trim runs first, so the length checks below see no surrounding spaces; a null input
            // throws here.
            org_date = org_date.Trim();

            string strYear = "";
            string strMonth = "";
            string strDay = "";
            string strHour = "";
            string strMin = "";
            string strSec = "";
            string result = "";

            int len = org_date.Length;

            // 두개 모두있음(YYYYMMDD~YYYYMMDD)
            if (len == 17)
            {
                // Positions 0-7 hold the first date and 9-16 the second; the character at 8 is the
                // separator, dropped and replaced by " - ", so YYYYMMDD~YYYYMMDD becomes
                // YYYY/MM/DD - YYYY/MM/DD.
                strYear = org_date.Substring(0, 4);
                strMonth = org_date.Substring(4, 2);
                strDay = org_date.Substring(6, 2);

                result = strYear.Insert(4, "/" + strMonth + "/" + strDay);

                strYear = org_date.Substring(9, 4);
                strMonth = org_date.Substring(13, 2);
                strDay = org_date.Substring(15, 2);

                result = result.Insert(result.Length, " - " + strYear + "/" + strMonth + "/" + strDay);
            }

            else if (len == 14)
            {
                // Fourteen digits are read as YYYYMMDDHHMMSS and become YYYY/MM/DD HH:MM:SS.
                strYear = org_date.Substring(0, 4);
                strMonth = org_date.Substring(4, 2);
                strDay = org_date.Substring(6, 2);
                strHour = org_date.Substring(8, 2);
                strMin = org_date.Substring(10, 2);
                strSec = org_date.Substring(12, 2);

                result = strYear.Insert(4, "/" + strMonth + "/" + strDay + " " + strHour + ":" + strMin + ":" + strSec);
            }

            // 두개 모두있음(YYYYMMDD HH:MM)
            else if (len == 12)
            {
                strYear = org_date.Substring(0, 4);
                strMonth = org_date.Substring(4, 2);
                strDay = org_date.Substring(6, 2);
                strHour = org_date.Substring(8, 2);
                strMin = org_date.Substring(10, 2);

                result = strYear.Insert(4, "/" + strMonth + "/" + strDay + " " + strHour + ":" + strMin);
            }

            // 날짜만 있는경우
            else if (len == 8)
            {
                strYear = org_date.Substring(0, 4);
                strMonth = org_date.Substring(4, 2);
                strDay = org_date.Substring(6, 2);

                result = strYear.Insert(4, "/" + strMonth + "/" + strDay);
            }

            // 년월만 있는경우
            else if (len == 6)
            {
                strYear = org_date.Substring(0, 4);
                strMonth = org_date.Substring(4, 2);

                result = strYear.Insert(4, "/" + strMonth);
            }
                // 데이터 없음
            else
            {
                // Any other length, including empty, comes back trimmed but otherwise unchanged.
                result = org_date;
            }

            return result;
        }

        /// <summary>
        /// 금리관련 문자열 포맷팅하기
        /// </summary>
        /// <param name="org_str">원 문자열</param>
        /// <returns>string</returns>
        public static string addRateDotPercent(string org_str)
        {
            // A null input throws at the Length check below.
            string result = org_str;

            // A 14-character value keeps only its last five characters, which then pass through
            // the five-character rule below.
            if (result.Length == 14)
                result = result.Substring(9, 5);

            if (result.Length == 5)
            {
                // Example: "03250" splits into "03", stripped of one leading zero to "3", and
                // "250", giving "3.250 %". Lengths other than 5 or 14 are returned as given.
                String strInt = result.Substring(0, 2);
                if (strInt.StartsWith("0")) strInt = strInt.Substring(1);
                String strPoint = result.Substring(2);
                result = strInt + "." + strPoint + " %";
            }

            return result;
        }

        /// <summary>
        /// 서명 데이터 생성
        /// </summary>
        /// <param name="data">서명 할 원본 데이터 </param>
        /// <param name="strPurpose">서명 용도</param>
        /// <returns>string</returns>
        public static unsafe string getSign(string data, string strPurpose)
        {
            string strSign = "";

            try
            {
                // The purpose, ended with a newline, follows the data after "=" inside the signed
                // text, so the signature covers both.
                strPurpose += "\n";

                data = "<사용목적>" + data + "=" + strPurpose;

                // PKCS7 서명
                strSign = new string(XmlCert2.PKCS7SignData("sha256", data, PdaHttp.TimeURL));

                // This check throws inside the try, so it too ends up replaced by the generic
                // error below.
                if (strSign == null || strSign.Equals(string.Empty))
                {
                    throw new Exception("서명에 실패하였습니다.");
                }
            }
            catch (Exception)
            {
                // Every failure, including the empty-result one above, surfaces with this same
                // message, and the inner exception is not kept.
                throw new Exception("서명데이터 생성중 에러가 발생하였습니다.");
            }

            return strSign;
        }

        public static void InitGSID()
        {
            // Only the first call creates a number; it then stays in XmlCert2 under the E2ESID key
            // for later reads.
            if (!bInitGSID)
            {
                // 랜덤숫자 구하기 생성
                int nSID = NextRandomInt(9999);

                // *SID 실제로만드는 영역
                XmlCert2.setSharedAttribute(Util.E2ESID, nSID.ToString());
                bInitGSID = true;
            }
        }

        private static int NextRandomInt(int maxExclusive)
        {
            using (System.Security.Cryptography.RNGCryptoServiceProvider rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
            {
                byte[] buf = new byte[4];
                // Rejection sampling: limit is the largest multiple of maxExclusive that fits in a
                // uint, so each remainder is equally likely. For 9999, uint.MaxValue % 9999 is
                // 6834, making limit 4294960461, and draws at or above it are redrawn.
                // maxExclusive must be positive, or the modulo divides by zero.
                uint limit = uint.MaxValue - (uint.MaxValue % (uint)maxExclusive);
                uint value;
                do
                {
                    rng.GetBytes(buf);
                    value = BitConverter.ToUInt32(buf, 0);
                } while (value >= limit);
                return (int)(value % (uint)maxExclusive);
            }
        }

        /// <summary>
        /// E2E암호화 EnvelopData 생성
        /// </summary>
        /// <param name="plainText"></param>
        /// <returns></returns>
        private static unsafe void CreateEnvelopData(String plainText)
        {
            // InitGSID must run before the read below so the shared attribute exists. GSID is then
            // taken back from XmlCert2, not from the generated number directly.
            InitGSID();
            GSID = new string(XmlCert2.getSharedAttribute(Util.E2ESID)); 
            
            // *서버인증서 영역
            if (clsGlobal.strE2EServersingData == string.Empty)
            {
                throw new Exception("E2E 암호화 중 서버인증서가 세팅되지 않았습니다.");
            }

            // The stored certificate body is wrapped in PEM begin and end lines so it can be
            // passed as certificate text.
            string strServerCert = "-----BEGIN CERTIFICATE-----\n" + clsGlobal.strE2EServersingData + "\n-----END CERTIFICATE-----\n";

            // The plaintext is enveloped for the server certificate with SEED-CBC, using the GSID
            // session value.
            ENVELOP_DATA = new string(XmlCert2.MakePKCS7EnvelopedData(GSID, strServerCert, "SEED-CBC", plainText));

            if (ENVELOP_DATA.Length == 0)
            {
                throw new Exception("E2E 서명데이터가 생성되지 않았습니다.");
            }
        }

        /// <summary>
        /// E2E 암호화 
        /// </summary>
        /// <param name="ISE2E"></param>
        /// <param name="plainText"></param>
        /// <returns></returns>
        public static unsafe String EndtoEndEncryptINI(String ISE2E, String plainText)
        {
            try
            {
                // Any flag other than "Y" after trimming skips encryption and returns the
                // plaintext unchanged.
                if (ISE2E.Trim().Equals("Y"))
                {
                    CreateEnvelopData(plainText);

                    if (ENVELOP_DATA.Trim().Equals("FAIL"))
                    {
                        throw new Exception("E2E 암호화 도중 EnvelopData 가 생성되지 않았습니다.");
                    }

                    // The same plaintext is also encrypted under the session value, so the header
                    // carries both ENC_DATA and ENVELOP_DATA.
                    String strEncData = new string(XmlCert2.EncryptWithSKID(GSID, "SEED-CBC", plainText));
                    String strAlign = "L";
                    String strHeaderPreFix = "^|BT|^CRYPTO=Y,GSID=" + GSID + ",";
                    // DEC_LEN and PW_LEN both carry the plaintext length before encryption.
                    String strCryptPostFix = ",DEC_LEN=" + plainText.Length +
                                                     ",PW_LEN=" + plainText.Length +
                                                     ",PAD= ,ALIGN=" + strAlign +
                                                     ",ENC_DATA=" + strEncData +
                                                     ",ENVELOP_DATA="+ ENVELOP_DATA +
                                                     "^|BT|^";
                    // FIELD_SIZE is the length of the whole header. The prefix and postfix are
                    // measured first, and getFieldSize adds the label and its own digits.
                    String strCryptHeader = strHeaderPreFix + "FIELD_SIZE=" + getFieldSize(strHeaderPreFix.Length + strCryptPostFix.Length) + strCryptPostFix;
                    return strCryptHeader;
                }
                else
                    return plainText;
            }
            catch (Exception)
            {
                // Exceptions pass through unchanged here, unlike getSign and getEncryptE2E, which
                // replace them with a generic message.
                throw;
            }
        }

        /// <summary>
        /// E2E암호화 호출
        /// </summary>
        /// <param name="data"></param>
        /// <param name="nDataLength"></param>
        /// <param name="cPad"></param>
        /// <returns></returns>
        public static string getEncryptE2E(string data, int nDataLength, char cPad)
        {
            try
            {
                // 우선 고정패드값으로 처리 한다.
                if (clsGlobal.bApplyE2E)
                {
                    // A '0' pad right-aligns the value with leading zeros, and any other pad
                    // left-aligns it; values already longer than nDataLength are not cut.
                    if (cPad == '0')
                        data = data.PadLeft(nDataLength, cPad);
                    else
                        data = data.PadRight(nDataLength, cPad);

                    // Data that is blank after padding, such as an empty value padded with spaces,
                    // yields an empty string instead of an encrypted header.
                    if (data.Trim().Length == 0)
                        return "";

                    return Util.EndtoEndEncryptINI("Y", data);
                }
            }
            catch (Exception)
            {
                throw new Exception("E2E 암호화중 에러가 발생하였습니다.");
            }
            // Reached only when E2E is switched off, returning the data without padding.
            return data;
        }

        /// <summary>
        /// 3220944 전문 헤더부분 통신사별 사이즈 계산.
        /// </summary>
        /// <param name="len"></param>
        /// <returns></returns>
        private static String getFieldSize(int len)
        {
            // Example: 80 becomes "93", 90 becomes "104" and 990 becomes "1005". The added 13, 14
            // or 15 covers the "FIELD_SIZE=" label plus its own two, three or four digits.
            try
            {
                // 86 is the largest length whose total stays two digits (86 + 13 = 99), and 985
                // the largest whose total stays three digits (985 + 14 = 999).
                if (len < 87)
                {
                    len += 13;
                }
                else if (len < 986)
                {
                    len += 14;
                }
                else
                {
                    len += 15;
                }
            }
            catch (Exception)
            {
                return "0";
            }

            return len.ToString();
        }

        /// <summary>
        /// 본인다른 계좌의 송금수수료에 대한 정책
        /// </summary>
        /// <param name="OutAcctNo">출금계좌번호</param>
        /// <returns></returns>
        public static string GetOutBankType(string OutAcctNo)
        {
            string outbnk_ttype = "";

            // Rows are checked in order and the first match decides. Columns 0 and 1 are compared
            // with the account number, and columns 2 and 3 hold the codes that pick the result.
            foreach (string[] outGubun in clsGlobal.aryOutAcctgubun)
            {
                if (OutAcctNo.Equals(outGubun[0]) && outGubun[2].Equals("1"))
                {
                    outbnk_ttype = "1";
                    break;
                }
                else if (OutAcctNo.Equals(outGubun[1]))
                {
                    // A row whose column 0 matches but whose column 2 is not "1" still has its
                    // column 1 tested. A column 3 of "3" or "6" gives "3", and anything else gives
                    // "2".
                    if (outGubun[3].Equals("3") || outGubun[3].Equals("6"))
                    {
                        outbnk_ttype = "3";
                        break;
                    }
                    else
                    {
                        outbnk_ttype = "2";
                        break;
                    }
                }
            }

            // With no matching row, the result is an empty string.
            return outbnk_ttype;
        }
    }
}
