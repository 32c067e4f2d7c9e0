/*
 * Sends form-encoded POST requests to the bank server over HTTP and passes the replies to
 * XmlParser. It also URL-encodes text through code page 949 or another encoding. SendToServer
 * picks a production or test endpoint from the gate name and clsGlobal.bUsingReal, then xmlRequest
 * writes the body and at once calls xmlResponse, which reads the reply through the same static
 * req. The session cookie lives in clsGlobal.COOKIE: xmlResponse stores it from Set-Cookie,
 * xmlRequest sends it back, and ServerDisconnect clears it along with req. Results reach the rest
 * of the program through clsGlobal fields and XmlParser.hash, because xmlRequest discards what
 * xmlResponse returns.
 */
using System;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace BrimeVik
{
    public class PdaHttp
    {
        /// <summary>
        /// Holds the last request so that xmlResponse can read its reply and ServerDisconnect can
        /// abort it. It is null before the first request and after a disconnect.
        /// </summary>
        public static HttpWebRequest req = null;

        /// <summary>
        /// XmlGenerator.MakeEncryptData passes this to XmlCert2.MakeINIpluginData on every
        /// encryption call.
        /// </summary>
        public static string TimeURL = "http://ebank.example/client/initech/plugin/tools/Time.jsp";

        public static void SendToServer(string gatename, string xmldata)
        {
            string strURL = "";
            string strData = "";

            // The gate name is recorded before any request so that XmlParser.XmlDisplay can later
            // choose the screen for this reply.
            clsGlobal.gatename = gatename;

            // An empty gate name targets the certificate page and leaves strData empty, so
            // xmlRequest posts with ContentLength 0 and writes no body.
            if (gatename.Length == 0)
            {
                if (clsGlobal.bUsingReal)
                {
                    strURL = "http://ebank.example/client/cert.jsp";
                }
                else
                {
                    strURL = "http://test.ebank.example/client/cert.jsp";
                }
            }
            else
            {
                // Named gates map to their own pages, and any other non-empty name goes to the
                // general transaction page. In each branch the test host is chosen when bUsingReal
                // is false.
                if (gatename.Equals("로그온"))
                {
                    if (clsGlobal.bUsingReal)
                    {
                        strURL = "http://ebank.example/client/login_pda.jsp";
                    }
                    else
                    {
                        strURL = "http://test.ebank.example/client/login_pda.jsp";
                    }
                }
                else if (gatename.Equals("E2E"))
                {
                    if (clsGlobal.bUsingReal)
                    {
                        strURL = "http://ebank.example/client/signcert.jsp";
                    }
                    else
                    {
                        strURL = "http://test.ebank.example/client/signcert.jsp";
                    }
                }
                else if (gatename.Equals("공지사항"))
                {
                    if (clsGlobal.bUsingReal)
                    {
                        strURL = "http://ebank.example/client/notice_list_pda.jsp";
                    }
                    else
                    {
                        strURL = "http://test.ebank.example/client/notice_list_pda.jsp";
                    }
                }
                else
                {
                    if (clsGlobal.bUsingReal)
                    {
                        strURL = "http://ebank.example/client/trans.jsp";
                    }
                    else
                    {
                        strURL = "http://test.ebank.example/client/trans.jsp";
                    }
                }
                // xmldata is appended as it is, so it must already be URL-encoded;
                // XmlGenerator.Generator returns data in that form.
                strData = "INIpluginData=" + xmldata;
            }

            xmlRequest(strURL, strData, gatename);
        }

        public static void xmlRequest(string url, string postdata, string gatename)
        {
            try
            {
                // The wait cursor is restored later, by xmlResponse or by the catch below.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                req = (HttpWebRequest)WebRequest.Create(url);

                req.ProtocolVersion = HttpVersion.Version11;

                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                // Replays the cookie kept from an earlier reply. After start-up or
                // ServerDisconnect the cookie is empty and no Cookie header is sent.
                if (clsGlobal.COOKIE.Length > 0)
                {
                    req.Headers.Set("Cookie", clsGlobal.COOKIE.Trim());
                }
                // ContentLength must be set before GetRequestStream is called, so the byte count
                // of the UTF-8 body is computed first.
                byte[] sendData = Encoding.UTF8.GetBytes(postdata);
                req.ContentLength = sendData.Length;
                System.IO.Stream reqStream = req.GetRequestStream();

                if (req.ContentLength > 0L)
                {
                    reqStream.Write(sendData, 0, sendData.Length);
                }

                reqStream.Close();

                // The reply is read synchronously right after the body is sent. Its return value
                // is dropped, so callers see results only through the state that xmlResponse
                // updates.
                xmlResponse(gatename);
            }
            catch (WebException e)
            {
                // Only WebException is caught here, for example when the connection fails; the
                // dialog shows the full exception text.
                Cursor.Current = Cursors.Default;
                System.Windows.Forms.MessageBox.Show("인터넷 연결을 확인해 주세요. \r\n" + e.ToString(), "알림");
            }
        }

        /// <summary>
        /// Reads the reply for req, stores any session cookie, then routes the body to XmlParser by
        /// gate name and content. It returns the body as read, the cleaned body for signed-data
        /// replies, or the stripped PKCS7 payload when that branch runs. The result is empty on
        /// failure.
        /// </summary>
        public static unsafe string xmlResponse(string strGatename)
        {
            string rtnStr = "";
            string t = "";
            string startCook = "";
            string endCook = "";
            string CookTempStr = "";

            try
            {
                HttpWebResponse responses = (HttpWebResponse)req.GetResponse();

                System.IO.Stream resStream = responses.GetResponseStream();

                System.IO.StreamReader reader = null;

                if (strGatename.Equals("공지사항"))
                {
                    // For the notice gate the body is decoded with code page 949 when the OS
                    // version string starts with "3", and with the system default encoding
                    // otherwise. Every other gate is read as UTF-8.
                    if (
                    System.Environment.OSVersion.Version.ToString().Substring(0, 1).Equals("3"))
                        reader = new System.IO.StreamReader(resStream, System.Text.Encoding.GetEncoding(949));
                    else
                        reader = new System.IO.StreamReader(resStream, System.Text.Encoding.Default);
                }
                else
                {
                    reader = new System.IO.StreamReader(resStream, System.Text.Encoding.UTF8);
                }

                CookTempStr = responses.GetResponseHeader("Set-Cookie");

                if (CookTempStr.Length > 0)
                {
                    clsGlobal.COOKIE = CookTempStr;

                    // Rewrites the header into a Cookie value: the text before the first ';' plus
                    // the text after the first ','. Example: "A=1; path=/,B=2; path=/" gives "A=1"
                    // and "B=2; path=/", stored as "A=1; B=2; path=/". With no comma the stored
                    // value ends in "; ". When ';' is missing or comes first, the raw header is
                    // kept.
                    int idx2 = clsGlobal.COOKIE.IndexOf(";");
                    if (idx2 > 0)
                    {
                        startCook = clsGlobal.COOKIE.Substring(0, idx2);
                        idx2 = clsGlobal.COOKIE.IndexOf(",");
                        if (idx2 > 0)
                        {
                            endCook = clsGlobal.COOKIE.Substring(idx2 + 1);
                        }
                        clsGlobal.COOKIE = startCook + "; " + endCook;
                    }
                }

                if (strGatename.Equals("공지사항"))
                {
                    // ReadLine drops line terminators, so the lines are joined without them; the
                    // branches below read the same way.
                    while ((t = reader.ReadLine()) != null)
                    {
                        rtnStr += t;
                    }
                }
                else
                {
                    while ((t = reader.ReadLine()) != null)
                    {
                        rtnStr += t;
                    }
                }
                // The cursor is reset before parsing, so any dialogs XmlParser shows appear with
                // the normal cursor.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                reader.Close();

                if (rtnStr.Length > 0)
                {
                    // An E2E reply carrying SERVERSIGNEDDATA is stored in strE2EServersingData. An
                    // E2E reply without that tag falls through to the general checks below.
                    // IndexOf > 0 requires the tag to come after the first character, which is the
                    // case when a declaration or root tag precedes it.
                    if (strGatename.Equals("E2E"))
                    {
                        if (rtnStr.IndexOf("<SERVERSIGNEDDATA>") > 0)
                        {
                            rtnStr = rtnStr.Replace("\n\t", "").Replace("\n", "");
                            XmlParser.Parser(rtnStr);
                            clsGlobal.strE2EServersingData = XmlParser.hash["SERVERSIGNEDDATA"].ToString();
                            return rtnStr;
                        }
                    }
                    else if (strGatename.Equals("공지사항"))
                    {
                        // Notice replies always return here, whether or not the parse found a
                        // notice list.
                        XmlParser.ParserNotice(rtnStr);
                        return rtnStr;
                    }
                    // The checks run in order: signed data, then an error code, then an encrypted
                    // PKCS7 block. The first match wins.
                    if (rtnStr.IndexOf("<SERVERSIGNEDDATA>") > 0)
                    {
                        rtnStr = rtnStr.Replace("\n\t", "").Replace("\n", "");
                        XmlParser.Parser(rtnStr);
                        clsGlobal.SERVERSIGNEDDATA = XmlParser.hash["SERVERSIGNEDDATA"].ToString();
                        return rtnStr;
                    }
                    else if (rtnStr.IndexOf("<ERROR_CODE>") > 0)
                    {
                        // Parsing lets XmlParser.XmlDisplay report the code and set
                        // clsGlobal.bIsErrorCode.
                        XmlParser.Parser(rtnStr);
                        return rtnStr;
                    }

                    string strBegin = "-----BEGIN PKCS7 ENCRYPTED DATA-----";
                    string strEnd = "-----END PKCS7 ENCRYPTED DATA-----";
                    // The payload lies between the first begin marker and the last end marker, and
                    // end is turned into the payload length. Example: a 36-character begin marker
                    // found at 10 and an end marker at 100 give begin 46 and length 54.
                    int begin = rtnStr.IndexOf(strBegin);
                    int end = rtnStr.LastIndexOf(strEnd);

                    if (begin > -1)
                    {
                        begin += strBegin.Length;
                        end -= begin;
                        // Literal backslash-n pairs, newlines and spaces are removed so that only
                        // the encoded ciphertext reaches XmlCert2.Decrypt. The decrypted text is
                        // then parsed like any other reply.
                        rtnStr = rtnStr.Substring(begin, end).Replace("\\n", "\n").Replace("\n", "");
                        rtnStr = rtnStr.Replace(" ", "");
                        XmlParser.Parser(new string(XmlCert2.Decrypt("seed-cbc", rtnStr)));
                    }
                }
            }
            catch (System.Net.WebException e)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                // A protocol-error status, such as an HTTP error reply, is reported as an
                // automatic logoff and the user is offered an exit. Other network failures show
                // nothing, and the text read so far is returned.
                if (e.Status == System.Net.WebExceptionStatus.ProtocolError)
                    if (System.Windows.Forms.MessageBox.Show("자동 로그오프 되었습니다. 다시 로그인 후 사용가능합니다. 프로그램을 종료하시겠습니까?", "종료", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        System.Windows.Forms.Application.Exit();
                    }
            }
            catch (System.Exception ex)
            {
                // Any other exception, for example a missing SERVERSIGNEDDATA entry after parsing,
                // shows the exception and ends the application.
                System.Windows.Forms.MessageBox.Show("서버연결에 실패하였습니다.\r\n" + ex.ToString());
                System.Windows.Forms.Application.Exit();
            }
            return rtnStr;
        }

        public static void ServerDisconnect()
        {
            // 로그오프: 진행 중인 요청을 끊고 세션 쿠키를 버린다.
            if (req != null)
            {
                req.Abort();
                req = null;
            }
            // With COOKIE empty, the next xmlRequest sends no Cookie header.
            clsGlobal.COOKIE = "";
        }

        public static string UrlEncode(string str)
        {
            // Defaults to code page 949. Characters outside ASCII become multi-byte sequences, and
            // each byte is percent-encoded.
            return PdaHttp.UrlEncode(str, Encoding.GetEncoding(949));
        }

        public static string UrlEncode(string str, Encoding e)
        {
            if (str == null)
            {
                return null;
            }

            byte[] bytes = PdaHttp.UrlEncodeToBytes(str, e);
            // ASCII decoding loses nothing, because every byte the encoder emits is an ASCII
            // letter, digit, safe mark, '+' or '%'.
            return Encoding.ASCII.GetString(bytes, 0, bytes.Length);
        }

        private static byte[] UrlEncodeToBytes(string str, Encoding e)
        {
            if (str == null)
            {
                return null;
            }

            byte[] bytes = e.GetBytes(str);
            return PdaHttp.UrlEncodeBytesToBytesInternal(bytes, 0, bytes.Length, false);
        }

        private static byte[] UrlEncodeBytesToBytesInternal(byte[] bytes, int offset, int count, bool alwaysCreateReturnValue)
        {
            // The first pass counts spaces and bytes that fail IsSafe, to size the output. Every
            // byte of 0x80 or above counts as unsafe.
            int nSpaces = 0;
            int nUnsafe = 0;
            for (int i = 0; i < count; i++)
            {
                char ch = (char)bytes[offset + i];
                if (ch == ' ')
                {
                    nSpaces++;
                }
                else if (!PdaHttp.IsSafe(ch))
                {
                    nUnsafe++;
                }
            }
            // When there is nothing to encode, the input array itself is returned.
            if (!alwaysCreateReturnValue && nSpaces == 0 && nUnsafe == 0)
            {
                return bytes;
            }
            // A space keeps one byte ('+'), while each unsafe byte grows to three ('%' and two hex
            // digits), hence count plus two per unsafe byte. Example: bytes 61 20 2F become
            // "a+%2f", five bytes from three.
            byte[] array = new byte[count + nUnsafe * 2];
            int nPos = 0;
            for (int j = 0; j < count; j++)
            {
                byte b = bytes[offset + j];
                char ch2 = (char)b;
                if (PdaHttp.IsSafe(ch2))
                {
                    array[nPos++] = b;
                }
                else if (ch2 == ' ')
                {
                    array[nPos++] = 43;
                }
                else
                {
                    array[nPos++] = 37;
                    // Writes the high nibble and then the low nibble as lowercase hex, so byte
                    // 0xB0 gives "%b0".
                    array[nPos++] = (byte)PdaHttp.IntToHex(b >> 4 & 15);
                    array[nPos++] = (byte)PdaHttp.IntToHex(b & 15);
                }
            }
            return array;
        }

        private static bool IsSafe(char ch)
        {
            // ASCII letters and digits, and the marks ' ( ) * - . ! _ pass through unencoded.
            // Space and everything else return false.
            if (ch >= 'a' && ch <= 'z' || ch >= 'A' && ch <= 'Z' || ch >= '0' && ch <= '9')
            {
                return true;
            }
            switch (ch)
            {
                case '\'':
                case '(':
                case ')':
                case '*':
                case '-':
                case '.':
                case '!':
                    return true;
                default:
                    if (ch != '_')
                    {
                        return false;
                    }
                    return true;
            }
        }

        private static char IntToHex(int n)
        {
            // Maps 0–9 to '0'–'9' and 10–15 to 'a'–'f'; for example, 10 becomes 97, which is 'a'.
            if (n <= 9)
            {
                return (char)(n + 48);
            }
            return (char)(n - 10 + 97);
        }
    }
}
