/*
 * Parses reply XML into the shared static hash, then reports errors or tells the registered screen
 * to display the result. Parser and ParserNotice stream through the reply. Plain elements become
 * hash entries keyed by element name. List elements are cut out with getXmlFragment, reloaded as a
 * document and stored as an ArrayList of string[n, 2] rows. Both methods clear hash and
 * arylstTable on each call, so the previous reply's data is gone once a new one is parsed. Both
 * then call XmlDisplay, which checks ERROR_CODE and then looks up the screen in
 * clsGlobal.htDisplay by clsGlobal.gatename.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace BrimeVik
{
    public class XmlParser
    {
        /// <summary>
        /// Holds the ERROR_CODE of the last reply that had one. It is not cleared when a later
        /// reply lacks that element.
        /// </summary>
        public static string strErrcode = "";

        #region 파일읽기

        /// <summary>
        /// Keys are element names. Values are strings for plain fields, or ArrayList copies of
        /// arylstTable for lists.
        /// </summary>
        public static System.Collections.Hashtable hash = new System.Collections.Hashtable();
        /// <summary>
        /// Holds the rows of the list read most recently. Each list's rows are copied into hash
        /// before the next list clears this field.
        /// </summary>
        public static System.Collections.ArrayList arylstTable = new System.Collections.ArrayList();

        public static string getFile(string path)
        {
            //파일읽기
            string ret = "";
            // Reads with the system default encoding and joins lines without their terminators.
            System.IO.StreamReader reader = new System.IO.StreamReader(path, System.Text.Encoding.Default);
            string str = "";
            while ((str = reader.ReadLine()) != null)
            {
                ret += str;
            }
            reader.Close();
            return ret;
        }

        #endregion 파일읽기

        #region OUTPUT XML데이터 Parsing

        public static void Parser(string strRecvMsg)
        {
            string strColumn = "";
            string strValue = "";
            string strSvCode = "";
            string formname = "";

            // Newlines, tabs and NUL characters are removed before reading, but the list step
            // below still slices the original strRecvMsg.
            string strDATA = strRecvMsg;
            strDATA = strDATA.Replace("\n", "");
            strDATA = strDATA.Replace("\t", "");
            strDATA = strDATA.Replace("\0", "");

            if (strDATA.Length > 0)
            {
                StringReader stream = new StringReader(strDATA);

                XmlTextReader reader = new XmlTextReader(stream);
                reader.WhitespaceHandling = WhitespaceHandling.None;
                // With no resolver set, external entities and DTDs are not fetched.
                reader.XmlResolver = null;

                try
                {
                    hash.Clear();
                    arylstTable.Clear();
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element:
                                string strTempName = reader.Name;
                                // strSvCode starts empty, and IndexOf("") returns 0, so every
                                // element is a plain field until a COM_SVC_CODE value sets the
                                // code. After that, an element whose name contains the code after
                                // its first character is read as a list. Example: the value
                                // "A1234B" gives "1234", so "R1234" matches at index 1.
                                if (strTempName.IndexOf(strSvCode) > 0)
                                {
                                    string CurrentLoopName = strTempName;

                                    // formname holds the name of the last list read, so a directly
                                    // following element with the same name is a row already
                                    // captured and its subtree is skipped. The first occurrence is
                                    // not skipped, so its children also pass through this switch.
                                    if (CurrentLoopName.Equals(formname))
                                    {
                                        reader.Skip();
                                    }
                                    else
                                    {
                                        #region 테이블 읽기

                                        try
                                        {
                                            // The fragment runs from the first opening tag to the
                                            // last closing tag, so it covers every row. After it
                                            // is wrapped in LOOP, the name of its last child
                                            // selects all the rows.
                                            string XmlFragment = getXmlFragment(strRecvMsg, strTempName);
                                            StringReader sr2 = new StringReader(XmlFragment);

                                            XmlDocument doc2 = new XmlDocument();
                                            doc2.XmlResolver = null;
                                            doc2.Load(sr2);

                                            XmlElement root = doc2.DocumentElement;

                                            if (root.HasChildNodes)
                                            {
                                                arylstTable.Clear();

                                                // GetElementsByTagName matches at any depth, in
                                                // document order.
                                                XmlNodeList tempNode = root.GetElementsByTagName(root.LastChild.Name);

                                                for (int i = 0; i < tempNode.Count; ++i)
                                                {
                                                    int arrayLength = tempNode[i].ChildNodes.Count;
                                                    int coloumn = 2;     //배열의 행의 갯수.
                                                    // Each row becomes a table with one line per child:
                                                    // column 0 holds the child's name, column 1 its
                                                    // text. A row with no children gives a 0-by-2 table.
                                                    string[,] table = new string[arrayLength, coloumn];

                                                    for (int j = 0; j < arrayLength; ++j)
                                                    {
                                                        table[j, 0] = tempNode[i].ChildNodes[j].Name;

                                                        // The text is trimmed, ideographic spaces are
                                                        // removed, and the result is written back into the
                                                        // node before it is copied.
                                                        tempNode[i].ChildNodes[j].InnerText = tempNode[i].ChildNodes[j].InnerText.Trim().Replace("　", "");

                                                        table[j, 1] = tempNode[i].ChildNodes[j].InnerText.Trim();
                                                    }
                                                    arylstTable.Add(table);
                                                }

                                                // A copy is stored because arylstTable is cleared
                                                // for the next list. Add throws if the name is
                                                // already a key, and the catch below shows that
                                                // exception.
                                                hash.Add(strTempName, new System.Collections.ArrayList(arylstTable));
                                            }
                                        }
                                        catch (System.Exception except)
                                        {
                                            MessageBox.Show(except.ToString());
                                        }
                                        formname = CurrentLoopName;

                                        #endregion 테이블 읽기
                                    }
                                }
                                //공통전문 FORM NAME은 PASS.
                                else if (!(reader.Name.Equals("CYMEDOR-XML")))
                                {
                                    // Ideographic spaces are removed from the name. The key is
                                    // added with an empty value so that elements without text
                                    // still appear in hash.
                                    strColumn = reader.Name.Replace("　", "");

                                    if (!(hash.Contains(strColumn)))
                                    {
                                        hash.Add(strColumn, "");
                                    }
                                }
                                break;
                            case XmlNodeType.Text:
                                strValue = reader.Value;
                                if (strColumn.Equals("COM_SVC_CODE"))
                                {
                                    // The service code is characters 1 to 4 of the value. A value
                                    // shorter than five characters throws, and the outer catch
                                    // turns that into the error flag.
                                    strSvCode = strValue.Substring(1, 4);
                                }
                                // Text is stored under the most recent plain element name,
                                // replacing the placeholder or an earlier value.
                                hash[strColumn] = strValue;
                                break;
                        }
                    }

                    reader.Close();

                    stream.Close();
                }
                catch (Exception except)
                {
                    // A parse failure shows the exception, sets clsGlobal.bIsErrorCode and returns
                    // without calling XmlDisplay.
                    MessageBox.Show(except.ToString());
                    clsGlobal.bIsErrorCode = true;
                    return;
                }

                //송수신한 데이터 화면에 출력.
                XmlDisplay();
            }
        }
        public static void ParserNotice(string strRecvMsg)
        {
            // Same walk as Parser, except that only an element named "공지사항" is read as a list, and
            // a failure neither sets the error flag nor skips XmlDisplay.
            string strColumn = "";
            string formname = "";

            string strDATA = strRecvMsg;
            strDATA = strDATA.Replace("\n", "");
            strDATA = strDATA.Replace("\t", "");
            strDATA = strDATA.Replace("\0", "");

            if (strDATA.Length > 0)
            {
                StringReader stream = new StringReader(strDATA);

                XmlTextReader reader = new XmlTextReader(stream);
                reader.WhitespaceHandling = WhitespaceHandling.None;
                reader.XmlResolver = null;

                try
                {
                    hash.Clear();
                    arylstTable.Clear();

                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element:
                                string strTempName = reader.Name;

                                if (strTempName.Equals("공지사항"))
                                {
                                    string CurrentLoopName = strTempName;

                                    if (CurrentLoopName.Equals(formname))
                                    {
                                        reader.Skip();
                                    }
                                    else
                                    {
                                        #region 테이블 읽기

                                        try
                                        {
                                            string XmlFragment = getXmlFragment(strRecvMsg, strTempName);
                                            StringReader sr2 = new StringReader(XmlFragment);

                                            XmlDocument doc2 = new XmlDocument();
                                            doc2.XmlResolver = null;
                                            doc2.Load(sr2);

                                            XmlElement root = doc2.DocumentElement;

                                            if (root.HasChildNodes)
                                            {
                                                arylstTable.Clear();

                                                XmlNodeList tempNode = root.GetElementsByTagName(root.LastChild.Name);

                                                for (int i = 0; i < tempNode.Count; ++i)
                                                {
                                                    int arrayLength = tempNode[i].ChildNodes.Count;
                                                    int coloumn = 2;     //배열의 행의 갯수.
                                                    string[,] table = new string[arrayLength, coloumn];

                                                    for (int j = 0; j < arrayLength; ++j)
                                                    {
                                                        table[j, 0] = tempNode[i].ChildNodes[j].Name;

                                                        tempNode[i].ChildNodes[j].InnerText = tempNode[i].ChildNodes[j].InnerText.Trim().Replace("　", "");

                                                        // Unlike Parser, the text is not trimmed again after
                                                        // ideographic spaces are removed.
                                                        table[j, 1] = tempNode[i].ChildNodes[j].InnerText;
                                                    }

                                                    arylstTable.Add(table);
                                                }

                                                hash.Add(strTempName, new System.Collections.ArrayList(arylstTable));
                                            }
                                        }
                                        catch (System.Exception except)
                                        {
                                            MessageBox.Show(except.ToString());
                                        }

                                        formname = CurrentLoopName;

                                        #endregion 테이블 읽기
                                    }
                                }
                                else if (!(reader.Name.Equals("CYMEDOR-XML")))
                                {
                                    strColumn = reader.Name.Replace("　", "");

                                    if (!(hash.Contains(strColumn)))
                                    {
                                        hash.Add(strColumn, "");
                                    }
                                }
                                break;
                            case XmlNodeType.Text:
                                string strValue = reader.Value;
                                if (strColumn.Equals("COM_SVC_CODE"))
                                {
                                    strValue.Substring(1, 4);
                                }
                                hash[strColumn] = strValue;
                                break;
                        }
                    }
                    reader.Close();

                    stream.Close();
                }
                catch (Exception except)
                {
                    // Errors are only shown; XmlDisplay still runs on whatever was stored.
                    MessageBox.Show(except.ToString());
                }

                //송수신한 데이터 화면에 출력.
                XmlDisplay();
            }
        }

        #endregion  OUTPUT XML데이터 Parsing

        #region LOOP XML 데이터만 추출

        /// <summary>
        /// XML 에서 원하는 위치에 있는 테그와 그 말단에 있는 테그들을 다 찾고 하나의 element 로 감싸준다.
        /// </summary>
        public static string getXmlFragment(string xmldata, string element)
        {
            string strBegin = "<" + element + ">";
            string strDone = "</" + element + ">";
            string tempdata = "";
            // Returns an empty string when either tag is missing, and loading that empty text
            // makes the caller's XmlDocument.Load throw. Tags are matched literally, so an opening
            // tag with attributes is not found. Example: for "<X><R>1</R><R>2</R></X>" and R,
            // begin 3 and done 19 give "<LOOP><R>1</R><R>2</R></LOOP>".
            if (xmldata.IndexOf(strBegin) >= 0 && xmldata.IndexOf(strDone) >= 0)
            {
                int begin = xmldata.IndexOf(strBegin);
                int done = xmldata.LastIndexOf(strDone) + strDone.Length;
                tempdata = xmldata.Substring(begin, done - begin).Trim();
                tempdata = "<LOOP>" + tempdata + "</LOOP>";
            }
            return tempdata;
        }

        #endregion LOOP XML 데이터만 추출

        #region XML 수신 데이터 화면에 출력

        public static void XmlDisplay()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                // When the reply has no ERROR_CODE nothing happens: no screen is updated and the
                // error flag keeps its previous value.
                if (hash.Contains("ERROR_CODE"))
                {
                    strErrcode = hash["ERROR_CODE"].ToString();

                    // Both the five-zero and the six-zero code count as success.
                    if (strErrcode == "00000")//성공전문
                    {
                        clsGlobal.bIsErrorCode = false;
                    }
                    else if (strErrcode == "000000")//성공전문
                    {
                        clsGlobal.bIsErrorCode = false;
                    }
                    else
                    {
                        string strErrMsg1 = "";
                        string strErrMsg2 = "";
                        string strUserErrMsg = "";
                        string strErrMsg4 = "";
                        string strERROR_MSG = "";
                        string strPrintMessage = "";
                        if (hash.Contains("ERRMSG_PRIME"))
                        {
                            strErrMsg1 = hash["ERRMSG_PRIME"].ToString();
                        }

                        if (hash.Contains("ERRMSG_ADD1"))
                        {
                            strErrMsg2 = hash["ERRMSG_ADD1"].ToString();
                        }

                        if (hash.Contains("ERRMSG_USER1"))
                        {
                            strUserErrMsg = hash["ERRMSG_USER1"].ToString();
                        }

                        if (hash.Contains("ERRMSG_USER2"))
                        {
                            strErrMsg4 = hash["ERRMSG_USER2"].ToString();
                        }

                        if (hash.Contains("ERROR_MSG"))
                        {
                            strERROR_MSG = hash["ERROR_MSG"].ToString();
                        }
                        // PRIME and ADD1 are joined on the first line, with USER1 and USER2 on the
                        // next lines. If all four are blank, ERROR_MSG is shown instead.
                        strPrintMessage = strErrMsg1 + strErrMsg2 + "\r\n" + strUserErrMsg + "\r\n" + strErrMsg4;

                        if (strErrMsg1.Trim().Length == 0 && strErrMsg2.Trim().Length == 0 && strUserErrMsg.Trim().Length == 0 && strErrMsg4.Trim().Length == 0)
                        {
                            strPrintMessage = strERROR_MSG;
                        }
                        // For the "입금계좌등록" gate the dialog is suppressed, but the error flag is
                        // still set.
                        if (!(clsGlobal.gatename.Equals("입금계좌등록")))
                        {
                            MessageBox.Show("*오류코드 : " + strErrcode + "\r\n" + "*오류내용 : " + "\r\n" + strPrintMessage, "오류메세지안내");
                        }
                        //DEATH ERROR CHECK FLAG SET
                        clsGlobal.bIsErrorCode = true;

                        return;
                    }

                    // On success, the form registered in clsGlobal.htDisplay under the current
                    // gate name must implement IfrmMain, and its Display is called with the gate
                    // name. A gate with no registered form gets no display.
                    if ((clsGlobal.gatename != null) && (clsGlobal.htDisplay.Contains(clsGlobal.gatename)))
                    {
                        clsGlobal.bIsErrorCode = false;

                        object obj = clsGlobal.htDisplay[clsGlobal.gatename];

                        IfrmMain from = (IfrmMain)obj;
                        from.Display(clsGlobal.gatename);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion XML 수신 데이터 화면에 출력
    }
}
