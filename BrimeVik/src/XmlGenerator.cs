/*
 * Builds request XML from name/value arrays, encrypts it through XmlCert2 and URL-encodes the
 * result for posting. Each Generator overload records the gate name in clsGlobal and builds an
 * XmlDocument around a body from getBody. For transaction requests it also adds a COMMON block
 * from MakeCommonXML. It then turns the escaped inner markup back into tags. The text next goes
 * through MakeEncryptData, which URL-encodes it as a CLIENTXML field and hands it to
 * XmlCert2.MakeINIpluginData, and finally through PdaHttp.UrlEncode once more. Field arrays are
 * string[rows, 2], with column 0 the element name and column 1 its text.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace BrimeVik
{
    public class XmlGenerator
    {
        #region  XML 전문 생성 - 단일 레코드

        public static string Generator(string gatename, string[,] format)
        {
            string retunstr = "";

            try
            {
                clsGlobal.gatename = gatename;

                XmlDocument xmldoc = new XmlDocument();
                // The declared encoding is only text in the declaration. The characters are later
                // turned into bytes with code page 949 by PdaHttp.UrlEncode inside
                // MakeEncryptData.
                String version = "version=\"1.0\" encoding=\"ISO-8859-1\"";
                XmlProcessingInstruction xpi = xmldoc.CreateProcessingInstruction("xml", version);
                xmldoc.AppendChild(xpi);

                XmlElement root = xmldoc.CreateElement("CYMEDOR-XML");

                // Length counts every cell, so any row gives at least 2. An empty array leaves the
                // root with no body.
                if (format.Length > 0)
                {
                    // The body is added as a text node, so OuterXml escapes its angle brackets.
                    // The two replacements below undo that, so the body becomes real child
                    // elements of the root.
                    root.AppendChild(xmldoc.CreateTextNode(getBody(gatename, format)));
                }

                xmldoc.AppendChild(root);

                retunstr = xmldoc.OuterXml; // 생성된 XML데이타 로딩

                retunstr = retunstr.Replace("&gt;", ">");
                retunstr = retunstr.Replace("&lt;", "<");

                // Encryption comes before the final URL encoding. The result is ready to follow
                // "INIpluginData=" in a form body like the one PdaHttp.SendToServer builds.
                retunstr = MakeEncryptData(retunstr); //SEED128 암호
                retunstr = PdaHttp.UrlEncode(retunstr);
            }
            catch (Exception)
            {
                throw;
            }

            return retunstr;
        }

        #endregion XML 생성 - 단일 레코드

        #region  XML 전문 생성 - 다중 레코드.

        public static string Generator(string gatename, string[,] format, string strTrxID, string strTrxName)
        {
            string retunstr = "";

            try
            {
                clsGlobal.gatename = gatename;

                XmlDocument xmldoc = new XmlDocument();
                String version = "version=\"1.0\" encoding=\"euc-kr\"";
                XmlProcessingInstruction xpi = xmldoc.CreateProcessingInstruction("xml", version);
                xmldoc.AppendChild(xpi);
                XmlElement root = xmldoc.CreateElement("REQUEST");

                // The COMMON block goes first and the INDIVIDUAL body second, both under a REQUEST
                // root.
                string CommonStr = MakeCommonXML(strTrxID, strTrxName);
                root.AppendChild(xmldoc.CreateTextNode(CommonStr));

                // format.Length > 1 holds for any array with at least one row, since each row adds
                // two cells.
                if (format.Length > 1)
                {
                    root.AppendChild(xmldoc.CreateTextNode(getBody("INDIVIDUAL", format)));
                }

                #region Common Data 완성

                xmldoc.AppendChild(root);

                retunstr = xmldoc.OuterXml; // 생성된 XML데이타 로딩

                retunstr = retunstr.Replace("&gt;", ">");
                retunstr = retunstr.Replace("&lt;", "<");

                #endregion Common Data 완성

                // Only the transaction named "전자서명등록" passes mode 1 to XmlCert2.MakeINIpluginData;
                // all others use mode 0.
                if (strTrxName.Equals("전자서명등록"))
                {
                    retunstr = MakeEncryptData(1, retunstr); //SEED128 암호
                }
                else
                {
                    retunstr = MakeEncryptData(retunstr); //SEED128 암호
                }
                retunstr = PdaHttp.UrlEncode(retunstr);
            }
            catch (Exception)
            {
                throw;
            }

            return retunstr;
        }

        public static string getBody(string gatename, string[,] format)
        {
            XmlDocument xmldoc = null;
            try
            {
                xmldoc = new XmlDocument();

                XmlElement root = xmldoc.CreateElement(gatename);

                XmlElement firstChild = null;

                // format.Length / 2 is the row count. For a 3-row array Length is 6, so three
                // elements are added in array order, each named by column 0 and holding column 1
                // as its text.
                for (int i = 0; (i < (format.Length / 2)); i++)
                {
                    firstChild = xmldoc.CreateElement(format[i, 0]);
                    firstChild.AppendChild(xmldoc.CreateTextNode(format[i, 1]));
                    root.AppendChild(firstChild);
                }

                xmldoc.AppendChild(root);
            }
            catch (System.Exception except)
            {
                // On failure the message is shown and the OuterXml of the unfinished document is
                // returned. The root is attached only at the end, so the result is an empty string
                // when element creation fails, for example on an invalid name.
                MessageBox.Show(except.ToString());
            }
            return xmldoc.OuterXml;
        }

        #endregion XML 생성 - 다중 레코드.

        #region 공통 전문 생성

        private static string MakeCommonXML(string strTrxID, string strTrxName)
        {
            // Values are concatenated as raw text in a fixed order: channel code D3, then the
            // clsGlobal user and security fields, then TRXNM and TRXID.
            string TrxNameTrxID = "<TRXNM>" + strTrxName + "</TRXNM><TRXID>" + strTrxID + "</TRXID>";

            string CIF_USERID = "<COM_CIF_NO>" + clsGlobal.userno + "</COM_CIF_NO>"; //사용자 CIF(로그온)
            string CIF_JUMIN = "<COM_JUMIN_NO>" + clsGlobal.strJuminNo + "</COM_JUMIN_NO>";
            string chal1 = "<COM_SEC_CHAL1>" + clsGlobal.strSecChal1 + "</COM_SEC_CHAL1>";
            string chal2 = "<COM_SEC_CHAL2>" + clsGlobal.strSecChal2 + "</COM_SEC_CHAL2>";

            string strCOMMONXML = "<COM_CHANNEL_KBN>D3</COM_CHANNEL_KBN>" + CIF_USERID + CIF_JUMIN + chal1 + chal2 + TrxNameTrxID;
            strCOMMONXML = "<COMMON>" + strCOMMONXML + "</COMMON>";
            return strCOMMONXML;
        }

        #endregion 공통 전문 생성

        #region INI Plug_in 생성

        public static unsafe string MakeEncryptData(string reqdata)
        {
            string RetunData = "";

            try
            {
                // reqdata is URL-encoded with code page 949 and sent as the CLIENTXML field.
                // XmlCert2.MakeINIpluginData receives mode 0, the cipher name "seed-cbc" and
                // PdaHttp.TimeURL.
                RetunData = "CLIENTXML=" + PdaHttp.UrlEncode(reqdata);

                RetunData = new string(XmlCert2.MakeINIpluginData(0, "seed-cbc", RetunData, PdaHttp.TimeURL));
                // An empty result counts as failure. The catch shows the exception and rethrows it
                // to the Generator caller.
                if (RetunData.Length == 0)
                {
                    throw new System.Exception("데이터를 암호화하지 못했습니다.");
                }
            }
            catch (System.Exception except)
            {
                MessageBox.Show(except.ToString());
                throw;
            }

            return RetunData;
        }

        public static unsafe string MakeEncryptData(int vf, string reqdata)
        {
            string RetunData = "";

            try
            {
                // Same steps as the one-argument form, except that vf is passed as the mode;
                // Generator passes 1.
                RetunData = "CLIENTXML=" + PdaHttp.UrlEncode(reqdata);

                RetunData = new string(XmlCert2.MakeINIpluginData(vf, "seed-cbc", RetunData, PdaHttp.TimeURL));
                if (RetunData.Length == 0)
                {
                    throw new System.Exception("데이터를 암호화하지 못했습니다.");
                }
            }
            catch (System.Exception except)
            {
                MessageBox.Show(except.ToString());
                throw;
            }

            return RetunData;
        }

        #endregion IniWeb INI Plug_in 생성

        #region  XML 전문 생성 - 다중 레코드.

        public static string Generator(string gatename, string[,] format, string strLoopName, string[,] LoopFormat, string strTrxID, string strTrxName)
        {
            string retunstr = "";

            try
            {
                clsGlobal.gatename = gatename;

                XmlDocument xmldoc = new XmlDocument();

                String version = "version=\"1.0\" encoding=\"euc-kr\"";
                XmlProcessingInstruction xpi = xmldoc.CreateProcessingInstruction("xml", version);
                xmldoc.AppendChild(xpi);

                XmlElement root = xmldoc.CreateElement("REQUEST");

                // Same flow as the transaction overload, but the body also carries one nested loop
                // element, and the encryption mode is always 0.
                string CommonStr = MakeCommonXML(strTrxID, strTrxName);
                root.AppendChild(xmldoc.CreateTextNode(CommonStr));

                if (format.Length > 1)
                {
                    root.AppendChild(xmldoc.CreateTextNode(getBody("INDIVIDUAL", format, strLoopName, LoopFormat)));
                }

                #region Common Data 완성

                xmldoc.AppendChild(root);

                retunstr = xmldoc.OuterXml; // 생성된 XML데이타 로딩

                retunstr = retunstr.Replace("&gt;", ">");
                retunstr = retunstr.Replace("&lt;", "<");

                #endregion Common Data 완성

                retunstr = MakeEncryptData(retunstr); //SEED128 암호
                retunstr = PdaHttp.UrlEncode(retunstr);
            }
            catch (Exception)
            {
                throw;
            }

            return retunstr;
        }

        public static string getBody(string gatename, string[,] format, string strLoopName, string[,] LoopData)
        {
            XmlDocument xmldoc = null;
            try
            {
                xmldoc = new XmlDocument();

                XmlElement root = xmldoc.CreateElement(gatename);

                XmlElement firstChild = null;

                for (int i = 0; (i < (format.Length / 2)); i++)
                {
                    firstChild = xmldoc.CreateElement(format[i, 0]);
                    firstChild.AppendChild(xmldoc.CreateTextNode(format[i, 1]));
                    root.AppendChild(firstChild);
                }

                // The loop element follows the plain fields and holds one child per LoopData row.
                // It is still added, as an empty element, when LoopData has no rows.
                firstChild = xmldoc.CreateElement(strLoopName);
                XmlElement SecondChild = null;

                for (int j = 0; (j < (LoopData.Length / 2)); j++)
                {
                    SecondChild = xmldoc.CreateElement(LoopData[j, 0]);
                    SecondChild.AppendChild(xmldoc.CreateTextNode(LoopData[j, 1]));
                    firstChild.AppendChild(SecondChild);
                }
                root.AppendChild(firstChild);
                xmldoc.AppendChild(root);
            }
            catch (System.Exception except)
            {
                MessageBox.Show(except.ToString());
            }
            return xmldoc.OuterXml;
        }

        #endregion XML 생성 - 다중 레코드.
    }
}
