// Stand-in for the bank's information services of frmInfoManage: transfer limits (S_RIBC2141/2142), payee
// registration and deletion (S_RIBC2231/2233/2235/2237, S_RIBC2222) and the transfer password (S_RIBC2121/2122,
// S_RIBC2131/2132). The payee list (S_RIBC2210), the security step and the signature (Unsigned) are in Bank.Account.cs.
using System.Linq;
using System.Xml.Linq;

namespace BankServer
{
    public partial class Bank
    {
        [Trx("S_RIBC2141")]
        Reply LimitQuery(Req q)
        {
            return (Reply)q.Ok().Add("변경전1일이체한도", q.Customer.Get("일일이체한도")).Add("변경전1회이체한도", q.Customer.Get("일회이체한도"));
        }

        /// <summary>After the security step and a signature naming the new limits; only lowers, and the old limits sent
        /// must be the current ones.</summary>
        [Trx("S_RIBC2142")]
        Reply LimitChange(Req q)
        {
            XElement c = q.Customer;
            long day = Amount(q["변경후1일이체한도"]), once = Amount(q["변경후1회이체한도"]);
            Reply refused = Unsigned(q, "C2142", "1일 이체한도:" + day.ToString("#,##0") + "(원)", "1회 이체한도:" + once.ToString("#,##0") + "(원)");
            if (refused != null) return refused;
            if (q["변경전1일이체한도"] != c.Get("일일이체한도") || q["변경전1회이체한도"] != c.Get("일회이체한도")) return q.Error("50001");
            if (day > c.Num("일일이체한도") || once > c.Num("일회이체한도") || once > day) return q.Error("50002");
            c.SetAttributeValue("일일이체한도", day);
            c.SetAttributeValue("일회이체한도", once);
            return (Reply)q.Ok().Add("변경후1일이체한도", day).Add("변경후1회이체한도", once);
        }

        /// <summary>Own bank (2231), virtual (2235), other bank (2233): the holder must be found. 2237 saves it as typed.</summary>
        [Trx("S_RIBC2231", "S_RIBC2233", "S_RIBC2235", "S_RIBC2237")]
        Reply PayeeAdd(Req q)
        {
            string bank = q["입금은행코드"], no = q.Open("입금계좌번호");
            XElement holder = q.Svc == "C2231" ? Find("계좌", "계좌번호", no)
                : q.Svc == "C2235" ? Find("가상계좌", "계좌번호", no)
                : Data.Elements("타행계좌").FirstOrDefault(a => a.Get("은행코드") == bank && a.Get("계좌번호") == no);
            if (holder == null && q.Svc != "C2237") return q.Error("20007");
            Payee(q.Customer, bank, no)?.Remove();
            q.Customer.Add(new XElement("자주쓰는입금계좌", new XAttribute("입금은행코드", bank), new XAttribute("입금계좌번호", no),
                new XAttribute("입금계좌성명", holder == null ? "" : Holder(holder)), new XAttribute("nick_name", q["입금계좌메모"])));
            return q.Ok();
        }

        [Trx("S_RIBC2222")]
        Reply PayeeDelete(Req q)
        {
            XElement row = q.Individual.Element("S_RIBC2222_1");
            XElement p = Payee(q.Customer, (string)row.Element("입금은행코드"), Crypto.OpenField((string)row.Element("입금계좌번호")).Trim());
            if (p == null) return q.Error("20007");
            p.Remove();
            return q.Ok();
        }

        XElement Payee(XElement c, string bank, string no)
        {
            return c.Elements("자주쓰는입금계좌").FirstOrDefault(p => p.Get("입금은행코드") == bank && p.Get("입금계좌번호") == no);
        }

        /// <summary>Step one of registration and change: the customer's record that step two sends back.</summary>
        [Trx("S_RIBC2121", "S_RIBC2131")]
        Reply PasswordCustomer(Req q)
        {
            XElement c = q.Customer;
            string id = c.Get("실명번호"), tel = c.Get("전화번호");
            return (Reply)q.Ok().Add("고객번호", c.Get("고객번호")).Add("실명번호", id).Add("조립실명번호", id.Substring(0, 6) + "-" + id.Substring(6))
                .Add("거래인자격CODE", "01").Add("실명번호구분", "1").Add("고객명", c.Get("고객성명")).Add("부기고객명", "")
                .Add("자택전화지역번호", "").Add("자택전화국번호", "").Add("자택전화통신일련번호", "")
                .Add("직장전화지역번호", "").Add("직장전화국번호", "").Add("직장전화통신일련번호", "")
                .Add("휴대폰지역번호", tel.Substring(0, 3)).Add("휴대폰국번호", tel.Substring(3, tel.Length - 7)).Add("휴대폰통신일련번호", tel.Substring(tel.Length - 4));
        }

        /// <summary>가입번호: 7 digits are the back of the 실명번호.</summary>
        [Trx("S_RIBC2122")]
        Reply PasswordRegister(Req q)
        {
            XElement c = q.Customer;
            if (!q.Session.Values.Remove("서명C2122")) return q.Error("50005");
            string pw = q.Open("등록후이체비번"), no = q["가입번호"];
            if (pw != q.Open("등록후이체비번확인")) return q.Error("50003");
            if (no.Length != 7 || !c.Get("실명번호").EndsWith(no)) return q.Error("50004");
            c.SetAttributeValue("이체비밀번호", pw);
            c.SetAttributeValue("고객상태", "00");
            return q.Ok();
        }

        [Trx("S_RIBC2132")]
        Reply PasswordChange(Req q)
        {
            if (!q.Session.Values.Remove("서명C2132")) return q.Error("50005");
            if (q.Open("변경전이체비번") != q.Customer.Get("이체비밀번호")) return q.Error("20005");
            q.Customer.SetAttributeValue("이체비밀번호", q.Open("변경후이체비번"));
            return q.Ok();
        }
    }
}
