// Stand-in for the bank's account services of frmAccount: account detail and history (S_RIBD1110 1140 1120 1150 1160
// 1180 1185 1130 1143; S_RIBD1170 is in Bank.Loan.cs), transfers in two steps (S_RIBC2090; S_RIBD2001/2011/2041/2021,
// then 2003/2013/2043/2023), the security step (S_RIBC2098 card, S_RIBC2099 OTP), 전자서명등록 (S_RIBC9010), the payee
// list (S_RIBC2210), transfer results (S_RIBD4110) with their error texts (S_RIBD4200) and logoff (S_RIBC0020).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Linq;

namespace BankServer
{
    public partial class Bank
    {
        const int ResultPage = 5;
        const string Housing = "신규일자 만기일자 과세적용내용 계좌잔액금액 이율 자동이체계좌번호 적금납입방법 청약지역명 청약평형 변경전평형 평형변경일자 차기평형변경일자 순위기산일자 현재순위 일순위발생일자 이순위발생일자";

        /// <summary>The summary keys frmAccount.DrawGridAccntInfo reads per service, besides 계좌명 고객명 구계좌사용여부 구계좌번호 계좌번호.</summary>
        static readonly Dictionary<string, string> DetailFields = new Dictionary<string, string> {
            { "D1110", "계좌잔액 출금가능금액 수표금액 대출승인액 신규일자 최종거래일" },
            { "D1120", "신규일자 만기일자 과세적용내용 계좌잔액금액 이율 이자입금계좌번호 이자지급방식" },
            { "D1130", "신규일자 만기일자 과세적용내용 계좌잔액금액 이율 만기지급금액 자동이체계좌번호 납입횟수" },
            { "D1140", "신규일자 만기일자 세금우대종류 계좌잔액금액 자동이체계좌번호 적금납입방법 이율" },
            { "D1143", "상품명 성명 신규일 만기일 계좌잔액" },
            { "D1150", "신규일자 만기일자 과세적용내용 이율 이자입금계좌번호 이자지급방식 액면금액 수납금액" },
            { "D1160", "신규일자 만기일자 과세적용내용 계좌잔액금액 이율 이자지급방식 수납금액 만기지급금액" },
            { "D1180", Housing }, { "D1185", Housing } };

        static string Today { get { return DateTime.Now.ToString("yyyyMMdd"); } }

        static long Amount(string s)
        {
            long n;
            long.TryParse(s, out n);
            return n;
        }

        #region 조회

        /// <summary>The account's summary, then its history newest first: the period asked, or the last 10 without one.
        /// Row children follow the layout frmAccount.Display reads for the service ("-": a field it skips).</summary>
        [Trx("S_RIBD1110", "S_RIBD1140", "S_RIBD1120", "S_RIBD1150", "S_RIBD1160", "S_RIBD1180", "S_RIBD1185", "S_RIBD1130", "S_RIBD1143")]
        Reply History(Req q)
        {
            XElement c = q.Customer, a = Held(c, "계좌", q.Open("계좌번호"));
            if (a == null) return q.Error("30003");
            string name = a.Get("상품명") == "" ? a.Get("과목명") : a.Get("상품명");
            XElement last = a.Elements("거래").LastOrDefault();
            Dictionary<string, string> v = new Dictionary<string, string> { { "계좌명", name }, { "상품명", name }, { "고객명", c.Get("고객성명") },
                { "성명", c.Get("고객성명") }, { "구계좌사용여부", "0" }, { "계좌잔액", a.Get("잔액") }, { "계좌잔액금액", a.Get("잔액") },
                { "출금가능금액", a.Get("잔액") }, { "최종거래일", last == null ? a.Get("신규일자") : last.Get("거래일자") },
                { "신규일", a.Get("신규일자") }, { "만기일", a.Get("만기일자") } };
            Reply r = q.Ok();
            foreach (string f in ("계좌명 고객명 구계좌사용여부 구계좌번호 계좌번호 " + DetailFields[q.Svc]).Split(' '))
                r.Add(f, v.ContainsKey(f) ? v[f] : a.Get(f));

            string from = q["조회시작일"], to = q["조회종료일"];
            IEnumerable<XElement> rows = a.Elements("거래").Reverse();
            rows = from.Length > 0 ? rows.Where(t => string.CompareOrdinal(t.Get("거래일자"), from) >= 0 && string.CompareOrdinal(t.Get("거래일자"), to) <= 0) : rows.Take(10);
            string[] layout = (q.Svc == "D1110" ? "거래일자 거래시간 적요 출금금액 입금금액 비고 거래후잔액 거래점"
                : q.Svc == "D1140" ? "거래일자 거래시간 업무구분 수신거래구분 취소구분 적요구분 거래금액 거래후잔액 거래점 적요"
                : q.Svc == "D1143" ? "순번 거래일자 업무구분 수신거래구분 - 취소구분 거래금액 - - - 거래후잔액 - - - - - - - - - - 적요구분 적요 - 거래시간 - 거래점"
                : "거래일자 거래시간 적요 거래구분 출금금액 입금금액 거래후잔액 거래점 지급이자").Split(' ');
            int n = 0;
            foreach (XElement t in rows)
            {
                bool outgo = t.Num("출금금액") > 0;
                Dictionary<string, string> d = new Dictionary<string, string> { { "순번", (++n).ToString() }, { "거래구분", outgo ? "출금" : "입금" },
                    { "업무구분", "수신" }, { "수신거래구분", outgo ? "지급" : "입금" }, { "취소구분", "정상" }, { "적요구분", t.Get("적요") },
                    { "거래금액", outgo ? t.Get("출금금액") : t.Get("입금금액") }, { "지급이자", t.Num("지급이자").ToString() } };
                Fields row = r.Row();
                for (int i = 0; i < layout.Length; i++)
                    row.Add(layout[i] == "-" ? "예비" + i : layout[i], layout[i] == "-" ? "" : d.ContainsKey(layout[i]) ? d[layout[i]] : t.Get(layout[i]));
            }
            return r;
        }

        [Trx("S_RIBC2210")]
        Reply PayeeList(Req q)
        {
            Reply r = q.Ok();
            int n = 0;
            foreach (XElement p in q.Customer.Elements("자주쓰는입금계좌"))
                r.Row().Add("우선순위", ++n).Copy(p, "입금은행코드", "입금계좌번호", "입금계좌성명", "nick_name");
            return r;
        }

        /// <summary>The customer's transfer results in the period, newest first, ResultPage a page; a later page
        /// (조회다음구분 2) starts after the row 조회거래일자/조회일련번호.</summary>
        [Trx("S_RIBD4110")]
        Reply Results(Req q)
        {
            string from = q["조회시작일"], to = q["조회종료일"], day = q["조회거래일자"];
            long serial = Amount(q["조회일련번호"]);
            List<XElement> rows = q.Customer.Elements("이체결과")
                .Where(x => string.CompareOrdinal(x.Get("이체일자"), from) >= 0 && string.CompareOrdinal(x.Get("이체일자"), to) <= 0)
                .OrderByDescending(x => x.Get("이체일자")).ThenByDescending(x => x.Num("이체일련번호"))
                .SkipWhile(x => q["조회다음구분"] == "2" && (string.CompareOrdinal(x.Get("이체일자"), day) > 0 || x.Get("이체일자") == day && x.Num("이체일련번호") >= serial))
                .ToList();
            Reply r = q.Ok();
            r.Add("다음거래여부", rows.Count > ResultPage ? "Y" : "N").Add("거래건수", Math.Min(rows.Count, ResultPage));
            foreach (XElement x in rows.Take(ResultPage))
                r.Row().Copy(x, "처리결과", "처리구분", "이체일자", "이체일련번호", "이체시간", "출금계좌번호", "이체구분", "이용매체", "입금은행코드",
                    "입금계좌번호", "수취인성명", "이체금액", "수수료");
            return r;
        }

        [Trx("S_RIBD4200")]
        Reply ErrorText(Req q)
        {
            XElement e = Find("오류", "코드", q["에러코드"]);
            return e == null ? q.Error("30004") : (Reply)q.Ok().Add("에러메세지1", e.Get("메시지1")).Add("에러메세지2", e.Get("메시지2"));
        }

        #endregion

        #region 이체

        /// <summary>The customer's withdrawal account (출금계좌번호) with its password and the money, or the refusal.</summary>
        Reply Withdrawal(Req q, long amount, out XElement a)
        {
            a = Held(q.Customer, "계좌", q.Open("출금계좌번호"));
            if (a == null || a.Get("인터넷뱅킹출금계좌여부") != "1") return q.Error("30003");
            if (q.Open("출금계좌비밀번호") != a.Get("계좌비밀번호")) return q.Error("20001");
            return amount > a.Num("잔액") ? q.Error("20002") : null;
        }

        /// <summary>The one-time limit and the daily limit with today's transfers.</summary>
        Reply OverLimit(Req q, long amount)
        {
            XElement c = q.Customer;
            long today = c.Elements("이체결과").Where(x => x.Get("이체일자") == Today && x.Get("처리결과") == "정상").Sum(x => x.Num("이체금액"));
            return amount > c.Num("일회이체한도") || today + amount > c.Num("일일이체한도") ? q.Error("20006") : null;
        }

        /// <summary>Where money goes, by the service's kind digit: 4 a virtual account, 1 another bank's account, else ours.</summary>
        XElement Target(string svc, string bank, string no)
        {
            if (svc[3] == '4') return Find("가상계좌", "계좌번호", no);
            if (svc[3] == '1') return Data.Elements("타행계좌").FirstOrDefault(x => x.Get("은행코드") == bank && x.Get("계좌번호") == no);
            return Find("계좌", "계좌번호", no);
        }

        static string Holder(XElement t) { return t.Name == "계좌" ? t.Parent.Get("고객성명") : t.Get("예금주명"); }

        [Trx("S_RIBC2090")]
        Reply BalanceCheck(Req q)
        {
            XElement a;
            return Withdrawal(q, Amount(q["납부금액"]), out a) ?? (Reply)q.Ok().Add("출금가능금액", a.Get("잔액"));
        }

        /// <summary>Step one: checks both accounts, the money and the limits, and keeps the result row to be for step two.
        /// Mobile transfers are free (notice 1): the other-bank fee of 500 is waived.</summary>
        [Trx("S_RIBD2001", "S_RIBD2011", "S_RIBD2041", "S_RIBD2021")]
        Reply TransferStart(Req q)
        {
            XElement c = q.Customer, a, t;
            long amount = Amount(q.Open("이체금액"));
            string bank = q.Svc == "D2041" ? "88" : q["입금은행코드"], no = q.Open("입금계좌번호");
            Reply refused = Withdrawal(q, amount, out a) ?? OverLimit(q, amount);
            if (refused != null) return refused;
            if ((t = Target(q.Svc, bank, no)) == null) return q.Error("20007");
            string name = Holder(t), outMemo = q["출금계좌통장메모"].Trim(), inMemo = q["입금계좌통장메모"].Trim();
            XElement x = new XElement("이체결과", new XAttribute("종류", q.Svc.Substring(0, 4) + "3"), new XAttribute("출금계좌번호", a.Get("계좌번호")),
                new XAttribute("이체구분", q.Svc == "D2011" ? "타행이체" : q.Svc == "D2041" ? "가상계좌이체" : q.Svc == "D2021" ? "경조금이체" : "당행이체"),
                new XAttribute("입금은행코드", bank), new XAttribute("입금계좌번호", no), new XAttribute("수취인성명", name), new XAttribute("이체금액", amount),
                new XAttribute("수수료", 0), new XAttribute("출금계좌통장메모", outMemo == "" ? name : outMemo),
                new XAttribute("입금계좌통장메모", inMemo != "" ? inMemo : q.Svc == "D2021" ? q["경조코드"] : c.Get("고객성명")));
            q.Session.Values["이체"] = x;
            bool twice = c.Elements("이체결과").Any(p => p.Get("이체일자") == Today && p.Get("처리결과") == "정상" && p.Get("입금계좌번호") == no && p.Num("이체금액") == amount);
            return (Reply)q.Ok().Add("중복여부", twice ? "1" : "0").Add("출금계좌성명", c.Get("고객성명")).Add("입금계좌번호", no).Add("입금계좌성명", name)
                .Add("이체금액", amount).Copy(x, "출금계좌통장메모", "입금계좌통장메모").Add("정상수수료금액", q.Svc == "D2011" ? "500.00" : "0.00")
                .Add("적용수수료금액", "0.00").Add("수수료", "0").Add("전화번호", c.Get("전화번호")).Add("수수료우대사유코드", "01").Add("수수료우대방법코드", "1")
                .Add("계정코드", "0").Add("세목코드", "").Add("부세목코드", "").Add("가상계좌출금기관번호", "88").Add("가상계좌입금기관번호", "88");
        }

        /// <summary>Step two: the transfer step one kept, after the security step and a signature naming its account and
        /// amount. Money moves, both accounts get a history row, the customer a transfer-result row (a virtual account's
        /// with the fee its step two names).</summary>
        [Trx("S_RIBD2003", "S_RIBD2013", "S_RIBD2043", "S_RIBD2023")]
        Reply TransferFinish(Req q)
        {
            XElement c = q.Customer, a, x = q.Session.Values.ContainsKey("이체") ? (XElement)q.Session.Values["이체"] : null;
            long amount = Amount(q.Open("이체금액"));
            string no = q.Open("입금계좌번호");
            if (x == null || x.Get("종류") != q.Svc || x.Get("입금계좌번호") != no || x.Num("이체금액") != amount) return q.Error("30005");
            Reply refused = Unsigned(q, q.Svc, "입금계좌번호:" + no, "이체금액:" + amount);
            if (refused != null) return refused;
            if ((refused = Withdrawal(q, amount, out a) ?? OverLimit(q, amount)) != null) return refused;
            if (a.Get("계좌번호") != x.Get("출금계좌번호")) return q.Error("30005");
            XElement t = Target(q.Svc, x.Get("입금은행코드"), no);
            Book(a, -amount, x.Get("출금계좌통장메모"));
            if (t.Name == "계좌") Book(t, amount, x.Get("입금계좌통장메모"));
            else t.SetAttributeValue("잔액", t.Num("잔액") + amount);

            x.SetAttributeValue("종류", null);
            if (q.Svc == "D2043") x.SetAttributeValue("수수료", q["수수료"]);
            x.Add(new XAttribute("처리결과", "정상"), new XAttribute("처리구분", "2"), new XAttribute("이체일자", Today),
                new XAttribute("이체시간", DateTime.Now.ToString("HHmmss")), new XAttribute("이용매체", "모바일"),
                new XAttribute("이체일련번호", (Data.Descendants("이체결과").Select(e => e.Num("이체일련번호")).DefaultIfEmpty().Max() + 1).ToString("000000")));
            c.Add(x);
            q.Session.Values.Remove("이체");
            return (Reply)q.Ok().Add("출금계좌성명", c.Get("고객성명")).Add("입금계좌성명", x.Get("수취인성명")).Add("이체금액", amount).Add("수수료", "0")
                .Copy(x, "출금계좌통장메모", "입금계좌통장메모");
        }

        /// <summary>Moves money on one of our accounts and writes its history row.</summary>
        static void Book(XElement a, long amount, string memo, string branch = "모바일", string note = "")
        {
            a.SetAttributeValue("잔액", a.Num("잔액") + amount);
            a.Add(new XElement("거래", new XAttribute("거래일자", Today), new XAttribute("거래시간", DateTime.Now.ToString("HHmmss")),
                new XAttribute("적요", memo), new XAttribute("출금금액", Math.Max(-amount, 0)), new XAttribute("입금금액", Math.Max(amount, 0)),
                new XAttribute("거래후잔액", a.Get("잔액")), new XAttribute("거래점", branch), new XAttribute("비고", note)));
        }

        #endregion

        #region 보안매체, 전자서명, 로그오프

        /// <summary>Security card: the first digits of the number at COM_SEC_CHAL1 and the last digits of the number at
        /// COM_SEC_CHAL2 (one digit each for 보안매체정보 1, else two), then the transfer password.</summary>
        [Trx("S_RIBC2098")]
        Reply CardCheck(Req q)
        {
            XElement c = q.Customer;
            string[] card = c.Get("보안카드").Split(' ');
            int k = c.Get("보안매체정보") == "1" ? 1 : 2, i, j;
            if (!int.TryParse(q.Session.Chal1, out i) || !int.TryParse(q.Session.Chal2, out j)
                || q.Open("보안카드암호1") != card[i - 1].Substring(0, k) || q.Open("보안카드암호2") != card[j - 1].Substring(4 - k)) return q.Error("20003");
            return Verified(q);
        }

        /// <summary>OTP: the code of the customer's OTP비밀키 (see Otp) for this 30-second step or the one before or after.</summary>
        [Trx("S_RIBC2099")]
        Reply OtpCheck(Req q)
        {
            string key = q.Customer.Get("OTP비밀키"), code = q.Open("OTP카드암호");
            long step = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds / 30;
            if (key == "" || !new[] { step - 1, step, step + 1 }.Any(s => Otp(key, s) == code)) return q.Error("20004");
            return Verified(q);
        }

        Reply Verified(Req q)
        {
            if (q.Open("이체비밀번호") != q.Customer.Get("이체비밀번호")) return q.Error("20005");
            q.Session.Values["보안매체"] = true;
            return (Reply)q.Ok().Add("COM_SEC_CHAL1", q.Session.Chal1).Add("COM_SEC_CHAL2", q.Session.Chal2);
        }

        /// <summary>TOTP (RFC 6238): HMAC-SHA1 of the big-endian step under the base32 key, 6 digits.</summary>
        public static string Otp(string base32, long step)
        {
            List<byte> key = new List<byte>();
            int bits = 0, buffer = 0;
            foreach (char ch in base32.TrimEnd('='))
            {
                buffer = buffer << 5 | "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567".IndexOf(char.ToUpper(ch));
                if ((bits += 5) >= 8) key.Add((byte)(buffer >> (bits -= 8)));
            }
            byte[] msg = BitConverter.GetBytes(step);
            Array.Reverse(msg);
            byte[] h = new HMACSHA1(key.ToArray()).ComputeHash(msg);
            int o = h[19] & 15;
            return (((h[o] & 0x7f) << 24 | h[o + 1] << 16 | h[o + 2] << 8 | h[o + 3]) % 1000000).ToString("000000");
        }

        /// <summary>전자서명등록: a signature by the logged-in customer's certificate; its text is kept for the step it
        /// names (서비스코드).</summary>
        [Trx("S_RIBC9010")]
        Reply Sign(Req q)
        {
            string content, signer;
            if (!Crypto.VerifySigned(q["서명데이타"], out content, out signer) || signer != q.Customer.Get("인증서사용자")) return q.Error("10001");
            q.Session.Values["서명" + q["서비스코드"]] = content;
            return q.Ok();
        }

        /// <summary>For the step a signature names: null when the session passed the security step (C2098/C2099) and then
        /// signed svc with a text holding each of texts; both are used up either way. Otherwise the refusal.</summary>
        Reply Unsigned(Req q, string svc, params string[] texts)
        {
            object verified, signed;
            bool ok = q.Session.Values.TryGetValue("보안매체", out verified) & q.Session.Values.TryGetValue("서명" + svc, out signed)
                && texts.All(s => ((string)signed).Contains(s));
            q.Session.Values.Remove("보안매체");
            q.Session.Values.Remove("서명" + svc);
            return ok ? null : q.Error("30005");
        }

        /// <summary>로그오프 (frmAccount.SearchLogin2): ends the session, so its cookie is refused from now on.</summary>
        [Trx("S_RIBC0020")]
        Reply Logoff(Req q)
        {
            Sessions.End(q.Session);
            return q.Ok();
        }

        #endregion
    }
}
