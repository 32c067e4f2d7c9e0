/*
 * Drives the BrimeVik library's static helpers and screens directly; only the signature test
 * starts a bank server. ProbeScreen is registered as the screen for a gate, so XmlParser can be
 * fed a canned reply and its Display call and parsed rows observed. clsGlobal, XmlParser.hash and
 * XmlCert2 hold process-wide state, so each test sets the globals it depends on first and puts
 * back any it switches, such as the E2E flag or the private key fields. The crypto tests check
 * generated output with BankServer.ServerCrypto, which opens what the client seals.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrimeVik;
using Xunit;

namespace PdaTests
{
    /// <summary>
    /// Registered under a gate name so the parser's Display call lands here; Display records the
    /// gate and takes the rows the parser left in XmlParser.hash, and Destroy does nothing.
    /// </summary>
    public class ProbeScreen : frmMain, IfrmMain
    {
        /// <summary>
        /// Stays null unless Display runs, which the error-reply test uses to show that no screen
        /// was updated.
        /// </summary>
        public string Gate;
        public ArrayList Rows;

        public void Display(string gatename)
        {
            Gate = gatename;
            // The loop records come back as an ArrayList whose items the tests read as string[,]
            // with the field name in column 0 and the value in column 1.
            Rows = (ArrayList)XmlParser.hash["R_RIBD1110_1"];
        }

        public void Destroy() { }
    }

    public class BrimeVikTests
    {
        /// <summary>
        /// The {0} placeholder takes the error code, so one reply serves both success and error
        /// cases; the second record's withdrawal value is wrapped in a full-width space and a
        /// trailing space, which the success test expects to be trimmed.
        /// </summary>
        const string Reply = "<CYMEDOR-XML><COM_SVC_CODE>D1110</COM_SVC_CODE><ERROR_CODE>{0}</ERROR_CODE><ERRMSG_PRIME>잔액이 부족합니다</ERRMSG_PRIME>" +
            "<R_RIBD1110_1><거래일자>20240301</거래일자><출금>1000</출금></R_RIBD1110_1>" +
            "<R_RIBD1110_1><거래일자>20240302</거래일자><출금>　2500 </출금></R_RIBD1110_1></CYMEDOR-XML>";

        /// <summary>
        /// htDisplay is static, so it is cleared before the probe is added under the gate and
        /// gatename is pointed at it; otherwise a screen from an earlier test could receive the
        /// reply.
        /// </summary>
        static ProbeScreen Register(string gate)
        {
            ProbeScreen probe = new ProbeScreen();
            clsGlobal.htDisplay.Clear();
            clsGlobal.htDisplay.Add(gate, probe);
            clsGlobal.gatename = gate;
            return probe;
        }

        [Fact]
        public void ParserReadsLoopIntoHashAndCallsDisplay()
        {
            ProbeScreen probe = Register("거래명세조회");
            // An error code of all zeros counts as success here.
            XmlParser.Parser(string.Format(Reply, "00000"));

            Assert.Equal("거래명세조회", probe.Gate);
            Assert.False(clsGlobal.bIsErrorCode);
            Assert.Equal("D1110", XmlParser.hash["COM_SVC_CODE"]);
            // Two repeated loop elements give two rows; index 1 is the second record and row[1, *]
            // is its second field, so the name and the trimmed amount are checked.
            Assert.Equal(2, probe.Rows.Count);
            string[,] row = (string[,])probe.Rows[1];
            Assert.Equal("출금", row[1, 0]);
            Assert.Equal("2500", row[1, 1]);
        }

        /// <summary>
        /// With an error code the flag is set and Display is skipped for both gates, but only the
        /// first gate shows a message box, and that box contains the code.
        /// </summary>
        [Theory]
        [InlineData("거래명세조회", 1)]
        [InlineData("입금계좌등록", 0)]
        public void ErrorReplySetsFlagWithoutDisplay(string gate, int boxes)
        {
            ProbeScreen probe = Register(gate);
            // Boxes collects the texts of message boxes shown while it is alive, read back through
            // Texts and Last.
            using (Boxes box = new Boxes())
            {
                XmlParser.Parser(string.Format(Reply, "E1234"));
                Assert.Equal(boxes, box.Texts.Count);
                if (boxes > 0) Assert.Contains("E1234", box.Last);
            }
            Assert.True(clsGlobal.bIsErrorCode);
            Assert.Null(probe.Gate);
        }

        /// <summary>
        /// Output depends on digit count: eight give year/month/day with slashes, six (after
        /// trimming spaces) give year/month, twelve add hours:minutes, fourteen add seconds, a
        /// tilde range formats each side joined by " - ", and four digits pass through.
        /// </summary>
        [Theory]
        [InlineData("20240315", "2024/03/15")]
        [InlineData(" 202403 ", "2024/03")]
        [InlineData("202403151230", "2024/03/15 12:30")]
        [InlineData("20240315123045", "2024/03/15 12:30:45")]
        [InlineData("20240301~20240315", "2024/03/01 - 2024/03/15")]
        [InlineData("2024", "2024")]
        public void AddDateSlash(string input, string expected)
        {
            Assert.Equal(expected, Util.addDateSlash(input));
        }

        /// <summary>
        /// Five digits are read as a rate with three decimals, so "03250" becomes "3.250 %" with
        /// the leading zero dropped; with a space only the part after it is used, and a value that
        /// already has a dot is returned unchanged.
        /// </summary>
        [Theory]
        [InlineData("03250", "3.250 %")]
        [InlineData("12500", "12.500 %")]
        [InlineData("20240315 03250", "3.250 %")]
        [InlineData("3.5", "3.5")]
        public void AddRateDotPercent(string input, string expected)
        {
            Assert.Equal(expected, Util.addRateDotPercent(input));
        }

        /// <summary>
        /// Built once from the ServerCA folder and shared by the crypto tests; it supplies the
        /// certificates the client is given and opens what the client seals.
        /// </summary>
        static readonly BankServer.ServerCrypto Server = new BankServer.ServerCrypto(System.IO.Path.Combine(Host.Dir, "ServerCA"));

        [Fact]
        public void GetEncryptE2EPadsOnlyWhenOn()
        {
            // With E2E off the value is returned as is, without padding to the length.
            clsGlobal.bApplyE2E = false;
            Assert.Equal("123", Util.getEncryptE2E("123", 12, ' '));

            clsGlobal.bApplyE2E = true;
            // With E2E on but no server certificate data, empty input still returns empty while
            // any other input throws the message asserted below.
            clsGlobal.strE2EServersingData = "";
            Assert.Equal("", Util.getEncryptE2E("", 24, ' '));
            Assert.Equal("E2E 암호화중 에러가 발생하였습니다.", Assert.Throws<Exception>(() => Util.getEncryptE2E("123", 12, ' ')).Message);

            clsGlobal.strE2EServersingData = Server.E2ECertBase64;
            // "1000" is padded on the left with '0' to 13 characters, so the server opens
            // "0000000001000", and the header reports 13 as both lengths.
            string field = Util.getEncryptE2E("1000", 13, '0');
            Assert.StartsWith("^|BT|^CRYPTO=Y,", field);
            Assert.Contains(",DEC_LEN=13,PW_LEN=13,", field);
            Assert.Equal("0000000001000", Server.OpenField(field));
            // The flag is global, so it is switched off again for later tests.
            clsGlobal.bApplyE2E = false;
        }

        [Fact]
        public void RequestSealedByGeneratorOpensOnTheServer()
        {
            // LoadCert takes a PEM wrapper around the base64 server certificate and returns 1 when
            // it accepts it.
            Assert.Equal(1, XmlCert2.LoadCert("-----BEGIN CERTIFICATE-----\n" + Server.ServerCertBase64 + "\n-----END CERTIFICATE-----\n"));
            clsGlobal.userno = "0001";
            clsGlobal.strJuminNo = "8001011234567";
            clsGlobal.strSecChal1 = clsGlobal.strSecChal2 = "";
            // The four-argument form wraps the body in a REQUEST envelope whose COMMON header is
            // built from the globals set above and the given transaction name and id.
            string sent = XmlGenerator.Generator("계좌목록조회", XmlFormat.get_D0010("0001", "8001011234567"), "S_RIBD0010", "계좌목록조회");

            byte[] key;
            // The output is URL-encoded in code page 949, so it is decoded the same way before the
            // server opens it; the opened text is a query string whose CLIENTXML value holds the
            // plain XML.
            string opened = Server.OpenRequest(System.Web.HttpUtility.UrlDecode(sent, System.Text.Encoding.GetEncoding(949)), out key);
            Assert.Equal("<?xml version=\"1.0\" encoding=\"euc-kr\"?><REQUEST><COMMON><COM_CHANNEL_KBN>D3</COM_CHANNEL_KBN><COM_CIF_NO>0001</COM_CIF_NO>"
                + "<COM_JUMIN_NO>8001011234567</COM_JUMIN_NO><COM_SEC_CHAL1></COM_SEC_CHAL1><COM_SEC_CHAL2></COM_SEC_CHAL2><TRXNM>계좌목록조회</TRXNM>"
                + "<TRXID>S_RIBD0010</TRXID></COMMON><INDIVIDUAL><고객번호>0001</고객번호><주민등록번호>8001011234567</주민등록번호><거래구분>1</거래구분>"
                + "<보안계좌조회구분>2</보안계좌조회구분><인터넷제한여부>1</인터넷제한여부></INDIVIDUAL></REQUEST>",
                System.Web.HttpUtility.ParseQueryString(opened, System.Text.Encoding.GetEncoding(949))["CLIENTXML"]);

            // The two-argument form instead wraps the body in a CYMEDOR-XML element named after
            // the transaction; only the ending is compared.
            sent = XmlGenerator.Generator("계좌목록조회", XmlFormat.get_D0010("0001", "8001011234567"));
            opened = Server.OpenRequest(System.Web.HttpUtility.UrlDecode(sent, System.Text.Encoding.GetEncoding(949)), out key);
            Assert.EndsWith("<CYMEDOR-XML><계좌목록조회><고객번호>0001</고객번호><주민등록번호>8001011234567</주민등록번호><거래구분>1</거래구분>"
                + "<보안계좌조회구분>2</보안계좌조회구분><인터넷제한여부>1</인터넷제한여부></계좌목록조회></CYMEDOR-XML>",
                System.Web.HttpUtility.ParseQueryString(opened, System.Text.Encoding.GetEncoding(949))["CLIENTXML"]);
        }

        [Fact]
        public void FailedEncryptionStopsTheRequest()
        {
            // The key and certificate sit in private static fields, so reflection is used to blank
            // them, and the originals are saved for the finally block.
            FieldInfo userKey = typeof(XmlCert2).GetField("userKey", BindingFlags.NonPublic | BindingFlags.Static);
            FieldInfo serverCert = typeof(XmlCert2).GetField("serverCert", BindingFlags.NonPublic | BindingFlags.Static);
            object key = userKey.GetValue(null), cert = serverCert.GetValue(null);
            using (Boxes box = new Boxes())
                try
                {
                    userKey.SetValue(null, null);
                    // With no user key, signing the registration request fails; then with no
                    // server certificate as well, the plain request fails and the user is told the
                    // data could not be encrypted.
                    Assert.ThrowsAny<Exception>(() => XmlGenerator.Generator("전자서명등록", XmlFormat.get_C9010("0001", "8001011234567", "D2003", "서명"), "S_RIBC9010", "전자서명등록"));
                    serverCert.SetValue(null, null);
                    Assert.ThrowsAny<Exception>(() => XmlGenerator.Generator("계좌목록조회", XmlFormat.get_D0010("0001", "8001011234567"), "S_RIBD0010", "계좌목록조회"));
                    Assert.Contains("데이터를 암호화하지 못했습니다.", box.Last);
                }
                finally
                {
                    // Both fields are restored even when an assertion fails, so later tests can
                    // still sign and encrypt.
                    userKey.SetValue(null, key);
                    serverCert.SetValue(null, cert);
                }
        }

        [Fact]
        public void TransactionSignatureUsesSha256()
        {
            // getSign needs a logged-in user with a certificate, so a bank server is started here
            // and stopped in finally.
            BankServer.Server host = Host.Start();
            try
            {
                Login.As("김하늘()0001", "sky1234!");
                Org.BouncyCastle.Cms.CmsSignedData signed = new Org.BouncyCastle.Cms.CmsSignedData(Convert.FromBase64String(Util.getSign("당행 즉시이체", "(1)거래일자:2024-03-15\r\n")));
                // getSign returns base64 CMS signed data; the first signer's digest algorithm must
                // be the SHA-256 OID.
                Assert.Equal("2.16.840.1.101.3.4.2.1", signed.GetSignerInfos().GetSigners().Cast<Org.BouncyCastle.Cms.SignerInformation>().First().DigestAlgOid);
            }
            finally
            {
                host.Stop();
            }
        }

        [Theory]
        [InlineData("1101", "1")]
        [InlineData("1102", "2")]
        [InlineData("1103", "2")]
        [InlineData("1104", "3")]
        [InlineData("1105", "3")]
        [InlineData("1106", "2")]
        [InlineData("1200", "")]
        public void GetOutBankType(string account, string expected)
        {
            // aryOutAcctgubun is global, so it is cleared and refilled for each case, keeping
            // entries from other cases out; each entry is four strings.
            clsGlobal.aryOutAcctgubun.Clear();
            clsGlobal.aryOutAcctgubun.Add(new string[] { "1101", "1102", "1", "0" });
            clsGlobal.aryOutAcctgubun.Add(new string[] { "1102", "1103", "0", "0" });
            clsGlobal.aryOutAcctgubun.Add(new string[] { "1200", "1104", "0", "3" });
            clsGlobal.aryOutAcctgubun.Add(new string[] { "1200", "1105", "0", "6" });
            clsGlobal.aryOutAcctgubun.Add(new string[] { "1200", "1106", "0", "1" });
            Assert.Equal(expected, Util.GetOutBankType(account));
        }

        [Theory]
        [InlineData("abc 123", "abc+123")]
        [InlineData("가", "%b0%a1")]
        [InlineData("A-_.!*'()z", "A-_.!*'()z")]
        [InlineData("=&/+", "%3d%26%2f%2b")]
        public void UrlEncodeUsesCp949(string input, string expected)
        {
            // Spaces become '+', Korean text is encoded as its code page 949 bytes, unreserved
            // characters stay, and other symbols are escaped, all with lowercase hex.
            Assert.Equal(expected, PdaHttp.UrlEncode(input));
        }

        [Theory]
        [InlineData("", "")]
        [InlineData("0", "0")]
        [InlineData("000001234567", "1,234,567")]
        [InlineData("1,234", "1,234")]
        [InlineData("-1500", "-1,500")]
        public void GetMoney(string input, string expected)
        {
            // Leading zeros are dropped, thousands separators added and a minus sign kept; the
            // second assertion shows that formatted output passes through unchanged, so formatting
            // twice is harmless.
            Assert.Equal(expected, clsGlobal.getMoney(input));
            Assert.Equal(expected, clsGlobal.getMoney(clsGlobal.getMoney(input)));
        }

        [Fact]
        public void DateTimeAndAccountFormats()
        {
            Assert.Equal("2024.03.15", clsGlobal.getDate("20240315"));
            // Dates need all eight digits; empty or shorter input gives an empty string rather
            // than a partial date.
            Assert.Equal("", clsGlobal.getDate(""));
            Assert.Equal("", clsGlobal.getDate("2024"));
            Assert.Equal("09:30:15", clsGlobal.getTime("093015"));
            Assert.Equal("09:30", clsGlobal.getTime("0930"));
            // Twelve digits are grouped 3-3-6, while input with a dash after three digits is
            // regrouped 3-2-6, as "110-12345678" becomes "110-12-345678".
            Assert.Equal("110-123-456789", clsGlobal.getAcntNo("110123456789"));
            Assert.Equal("110-12-345678", clsGlobal.getAcntNo("110-12345678"));
            Assert.Equal("", clsGlobal.getAcntNo(""));
        }

        [Fact]
        public void BankTableAndAccountKinds()
        {
            Assert.Equal("88", clsGlobal.getBankCode("신한은행"));
            // Every name in aryBankName must survive a round trip through its code, and unknown
            // codes or names map to empty strings.
            foreach (string name in clsGlobal.aryBankName)
                Assert.Equal(name, clsGlobal.getBankName(clsGlobal.getBankCode(name)));
            Assert.Equal("", clsGlobal.getBankName("99"));
            Assert.Equal("", clsGlobal.getBankCode("없는은행"));

            Assert.Equal("3", clsGlobal.CheckAcctType("88", "56201234567890"));
            Assert.NotEqual("3", clsGlobal.CheckAcctType("88", "110123456789"));

            // htAccountNO is global and is reset so the old-to-new lookup sees only this entry;
            // missing or empty keys give an empty string.
            clsGlobal.htAccountNO.Clear();
            clsGlobal.htAccountNO.Add("11012345678", "110123456789");
            Assert.Equal("110123456789", clsGlobal.GetNewAccountFromOldAccount("11012345678"));
            Assert.Equal("", clsGlobal.GetNewAccountFromOldAccount("99999999999"));
            Assert.Equal("", clsGlobal.GetNewAccountFromOldAccount(""));

            Assert.NotEmpty(clsGlobal.GetEvent_Code());
        }

        [Theory]
        [InlineData("701123456789", 0)]
        [InlineData("110123456789", 1)]
        [InlineData("164123456789", 1)]
        [InlineData("150123456789", 2)]
        [InlineData("", 0)]
        public void SearchLoanAccountFindClass(string account, int expected)
        {
            Assert.Equal(expected, clsGlobal.SearchLoanAccountFindClass(account));
        }

        [Fact]
        public void FrmProviderOpensFormByName()
        {
            // showForm takes the assembly name and the full class name, then creates and shows
            // that form, so the probe is found among the open forms and disposed afterwards.
            new frmProvider().showForm("PdaTests", "PdaTests.ProbeScreen");
            Form shown = null;
            foreach (Form f in Application.OpenForms)
                if (f is ProbeScreen) shown = f;
            Assert.NotNull(shown);
            Assert.True(shown.Visible);
            shown.Dispose();
        }

        [Theory]
        [InlineData("PdaTests", "PdaTests.NoSuchForm")]
        [InlineData("NoSuchPart", "NoSuchPart.frmAccount")]
        public void FrmProviderFailsOnUnknownForm(string assembly, string className)
        {
            // An unknown class in a known assembly and an unknown assembly both surface as a plain
            // Exception.
            Assert.Throws<Exception>(() => new frmProvider().showForm(assembly, className));
        }

        [Fact]
        public void MenuPressesOneTabAtATime()
        {
            RALDATECMenu menu = new RALDATECMenu();
            Form form = new Form();
            form.Controls.Add(menu);
            // The host form is shown so that the picture boxes' Visible reflects what the handlers
            // set.
            form.Show();
            string[] tabs = { "picAccount", "picLoan", "picInfoManage", "picExit" };
            // Reads the private picture box field with the given name and reports whether it is
            // visible.
            Func<string, bool> on = name => ((PictureBox)typeof(RALDATECMenu).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(menu)).Visible;
            foreach (string tab in tabs)
            {
                // Each tab has an on image and an off image; pressing one tab's off image, with
                // null sender and args, must show only that tab's on image and leave every other
                // tab showing its off image.
                typeof(RALDATECMenu).GetMethod(tab + "_off_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { null, null });
                foreach (string other in tabs)
                {
                    Assert.Equal(other == tab, on(other + "_on"));
                    Assert.Equal(other != tab, on(other + "_off"));
                }
            }
            // init_PicButton returns every tab to its off image.
            menu.init_PicButton();
            foreach (string tab in tabs)
                Assert.True(!on(tab + "_on") && on(tab + "_off"));
            form.Dispose();
        }
    }
}
