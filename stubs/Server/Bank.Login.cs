// Stand-in for the bank's certificate login (login_pda.jsp) and account list (계좌목록조회, S_RIBD0010):
// both reply with the account loop R_RIBD0010_1 that frmAccount reads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace BankServer
{
    public partial class Bank
    {
        /// <summary>The children of an R_RIBD0010_1 row in the order frmAccount indexes them ([3], [4], [5], [6], [8]-[10], [13], [14], [28]).</summary>
        static readonly string[] AccountFields = { "순번", "은행구분", "계좌구분", "신계좌번호", "신계좌변환여부", "계좌번호", "계좌종류코드", "통화코드",
            "신규일자", "만기일자", "잔액", "출금가능금액", "관리점명", "상품명", "과목명", "계좌상태", "이율", "최종거래일자", "보안계좌여부",
            "인터넷제한여부", "통장발행여부", "자동이체여부", "세금우대구분", "계좌별칭", "관리점코드", "거래정지여부", "예금주명", "개설채널",
            "인터넷뱅킹출금계좌여부" };

        /// <summary>The signed data of frmCert names the customer by its certificate's user name; the session starts here.</summary>
        Reply Login(string signed, out Session session)
        {
            session = null;
            string content, name;
            if (!Crypto.VerifySigned(signed, out content, out name)) return Error("D0010", "10001");
            XElement c = Data.Elements("고객").FirstOrDefault(x => x.Get("인증서사용자") == name);
            if (c == null) return Error("D0010", "10002");

            session = Sessions.Start(c);
            Reply r = new Reply("D0010", "00000");
            r.Copy(c, "고객번호", "고객성명", "고객선택구분", "고객상태", "전화번호", "최종접속일자", "최종접속시간");
            if (c.Attribute("보안매체정보") != null) r.Add("보안매체정보", c.Get("보안매체정보"));   // none registered: no field
            r.Add("COM_JUMIN_NO", c.Get("실명번호")).Add("COM_SEC_CHK", "Y");
            if (c.Get("보안매체정보") != "5")
            {
                session.NewChallenge();
                r.Add("COM_SEC_CHAL1", session.Chal1).Add("COM_SEC_CHAL2", session.Chal2);
            }
            c.SetAttributeValue("최종접속일자", DateTime.Now.ToString("yyyyMMdd"));
            c.SetAttributeValue("최종접속시간", DateTime.Now.ToString("HHmmss"));
            AccountRows(r, c);
            return r;
        }

        [Trx("S_RIBD0010")]
        Reply AccountList(Req q)
        {
            Reply r = q.Ok();
            AccountRows(r, q.Customer);
            return r;
        }

        /// <summary>One row an account; the number stands both as [3] (the number queries use) and [5] (the one shown).</summary>
        void AccountRows(Reply r, XElement c)
        {
            int n = 0;
            foreach (XElement a in c.Elements("계좌"))
            {
                Dictionary<string, string> own = new Dictionary<string, string> { { "순번", (++n).ToString() }, { "은행구분", "88" },
                    { "신계좌번호", a.Get("계좌번호") }, { "신계좌변환여부", "0" }, { "출금가능금액", a.Get("잔액") }, { "예금주명", c.Get("고객성명") } };
                Fields row = r.Row();
                foreach (string f in AccountFields) row.Add(f, own.ContainsKey(f) ? own[f] : a.Get(f));
            }
        }
    }
}
