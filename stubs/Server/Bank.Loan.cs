// Stand-in for the bank's loan services of frmLoan: loan list (S_RIBL0010), detail and history of a general loan
// (S_RIBL1110), of a limit loan on a demand account (S_RIBL1120) and of a current account (S_RIBD1170, also the
// account screen's current-account detail), interest payment (S_RIBL1210/1211 general, S_RIBL1230/1231 limit).
// Loans are the 대출 elements of a customer, class by the first three digits of 계좌번호 as in
// clsGlobal.SearchLoanAccountFindClass. A general loan has 대출잔액; a limit loan is an account whose 잔액 goes down
// to -승인한도. Interest = used amount × 이율 × days / 365 from 이자기산일 (paid up to) to the chosen date, plus
// 연체가산이율 for the days past 다음이자납입일 up to today.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace BankServer
{
    public partial class Bank
    {
        const decimal OverdueRate = 3m;

        static DateTime Day(string s)
        {
            DateTime d;
            return DateTime.TryParseExact(s, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
        }

        static long Used(XElement l)
        {
            return l.Attribute("대출잔액") != null ? l.Num("대출잔액") : Math.Max(0, -l.Num("잔액"));
        }

        static void Interest(XElement l, DateTime to, out long normal, out long overdue)
        {
            decimal used = Used(l), rate = decimal.Parse(l.Get("이율"), CultureInfo.InvariantCulture);
            DateTime end = to < DateTime.Today ? to : DateTime.Today;
            normal = (long)(used * rate * (to - Day(l.Get("이자기산일"))).Days / 36500);
            overdue = (long)(used * OverdueRate * Math.Max(0, (end - Day(l.Get("다음이자납입일"))).Days) / 36500);
        }

        /// <summary>History rows in [from, to] (blank = open), the last count of them when count is given.</summary>
        static List<XElement> Rows(XElement a, string from, string to, string count)
        {
            List<XElement> rows = a.Elements("거래").Where(t => (from == "" || string.CompareOrdinal(t.Get("거래일자"), from) >= 0)
                && (to == "" || string.CompareOrdinal(t.Get("거래일자"), to) <= 0)).ToList();
            int n;
            return int.TryParse(count, out n) && n < rows.Count ? rows.Skip(rows.Count - n).ToList() : rows;
        }

        [Trx("S_RIBL0010")]
        Reply LoanList(Req q)
        {
            Reply r = q.Ok();
            int n = 0;
            foreach (XElement l in q.Customer.Elements("대출"))
                r.Row().Add("순번", ++n).Add("은행구분", "88").Add("신계좌번호", l.Get("계좌번호")).Add("대출명", l.Get("대출명"))
                    .Add("대출일자", l.Get("신규일자")).Add("만기일자", l.Get("만기일자")).Add("통화코드", "KRW").Add("대출잔액", Used(l))
                    .Add("이율", l.Get("이율")).Add("승인한도", l.Get("승인한도")).Add("계좌번호", l.Get("계좌번호")).Add("신계좌변환여부", "0")
                    .Add("관리점명", "본점").Add("상환방법", l.Attribute("대출잔액") != null ? "만기일시상환" : "한도대출").Add("이자납입일", l.Get("다음이자납입일"));
            return r;
        }

        [Trx("S_RIBL1110")]
        Reply LoanDetail(Req q)
        {
            XElement l = Held(q.Customer, "대출", q.Open("계좌번호"));
            if (l == null) return q.Error("40001");
            Reply r = q.Ok();
            r.Add("상품코드명KI", l.Get("대출명")).Add("계좌번호KI", l.Get("계좌번호")).Add("약정시작일자KI", l.Get("신규일자"))
                .Add("상환일자SI", l.Get("만기일자")).Add("대출누계금액KI", l.Get("대출원금")).Add("대출잔액KI", l.Get("대출잔액"))
                .Add("적용이율SI", l.Get("이율")).Add("다음이자납입일SI", l.Get("다음이자납입일")).Add("이체계좌번호KI", l.Get("이체계좌번호"))
                .Add("담보계좌번호1YE", l.Get("담보계좌번호"));
            foreach (XElement t in Rows(l, q["조회시작일자"], q["조회종료일자"], ""))
                r.Row().Copy(t, "거래일자", "거래내용", "이자종류", "금액", "원금", "이자", "이자시작일", "이자종료일", "대출잔액");
            return r;
        }

        /// <summary>A limit loan or a current account (either a 대출 or a 계좌 of the customer): detail and history.</summary>
        [Trx("S_RIBL1120", "S_RIBD1170")]
        Reply LimitDetail(Req q)
        {
            string no = q.Open("계좌번호");
            XElement a = Held(q.Customer, "대출", no) ?? Held(q.Customer, "계좌", no);
            if (a == null) return q.Error("40001");
            List<XElement> rows = Rows(a, q["조회시작일"], q["조회종료일"], q["조회건수"]);
            XElement last = a.Elements("거래").LastOrDefault();
            Reply r = q.Ok();
            r.Add("계좌명", a.Get("대출명") != "" ? a.Get("대출명") : a.Get("상품명") != "" ? a.Get("상품명") : a.Get("과목명"))
                .Add("고객명", q.Customer.Get("고객성명")).Add("구계좌사용여부", "0").Add("구계좌번호", "").Add("계좌번호", no)
                .Add("신규일자", a.Get("신규일자")).Add("최종거래일", last.Get("거래일자")).Add("계좌잔액", a.Get("잔액"))
                .Add("출금가능금액", a.Num("잔액") + a.Num("승인한도")).Add("대출승인액", a.Num("승인한도")).Add("대출이율", a.Get("이율"))
                .Add("수표금액", a.Num("수표금액")).Add("한도초과미수이자", 0).Add("입금지급정지여부", "0").Add("인감분실여부", "0")
                .Add("통장분실여부", "0").Add("거래내역여부", "1").Add("반복횟수", rows.Count);
            foreach (XElement t in rows)
                r.Row().Copy(t, "거래일자", "거래시간", "적요", "출금금액", "입금금액", "비고", "거래후잔액", "거래점");
            return r;
        }

        /// <summary>Step 1 of a general loan: the interest from 이자기산일 to the chosen date; step 2 pays it.</summary>
        [Trx("S_RIBL1210", "S_RIBL1211")]
        Reply LoanInterest(Req q)
        {
            XElement l = Held(q.Customer, "대출", q.Open("계좌번호"));
            if (l == null) return q.Error("40001");
            DateTime to = Day(q[q.Svc == "L1210" ? "이자수입종료일자" : "이자납입기준일"]);
            if (to <= Day(l.Get("이자기산일"))) return q.Error("40002");
            long normal, overdue;
            Interest(l, to, out normal, out overdue);
            if (q.Svc == "L1211")
            {
                string from = l.Get("이자기산일");
                Reply e = PayInterest(q, l, q.Open("출금계좌번호"), q.Open("출금비밀번호"), normal + overdue, to);
                if (e != null) return e;
                l.Add(new XElement("거래", new XAttribute("거래일자", Today), new XAttribute("거래내용", "이자납입"),
                    new XAttribute("이자종류", overdue > 0 ? "연체이자" : "정상이자"), new XAttribute("금액", normal + overdue), new XAttribute("원금", 0),
                    new XAttribute("이자", normal + overdue), new XAttribute("이자시작일", from),
                    new XAttribute("이자종료일", to.ToString("yyyyMMdd")), new XAttribute("대출잔액", Used(l))));
            }
            Reply r = q.Ok();
            r.Add("이자수입종료일자", to.ToString("yyyyMMdd")).Add("합계금액", normal + overdue).Add("정상이자합계금액", normal)
                .Add("연체이자합계금액", overdue).Add("거래전대출잔액", Used(l)).Add("거래후대출잔액", Used(l));
            return r;
        }

        /// <summary>Step 1 of a limit loan: the interest up to today; step 2 pays it.</summary>
        [Trx("S_RIBL1230", "S_RIBL1231")]
        Reply LimitInterest(Req q)
        {
            XElement l = Held(q.Customer, "대출", q.Open("한도대출계좌번호"));
            if (l == null) return q.Error("40001");
            long normal, overdue;
            Interest(l, DateTime.Today, out normal, out overdue);
            if (normal + overdue <= 0) return q.Error("40003");
            if (q.Svc == "L1231") return PayInterest(q, l, q.Open("출금계좌번호"), q.Open("출금계좌비밀번호"), normal + overdue, DateTime.Today) ?? q.Ok();
            Reply r = q.Ok();
            r.Add("이자수입종료일", Today).Add("이자금액", normal + overdue).Add("한도초과미수이자", 0)
                .Add("한도미사용수수료", 0).Add("카드론미수수수료", 0).Add("이자합계금액", normal + overdue);
            return r;
        }

        /// <summary>After the security step (C2098/C2099, used up here), debits the withdrawal account (a 계좌, or the limit
        /// loan itself) and moves the loan's interest dates on; an error reply when the step, the account, its password or
        /// its balance refuses.</summary>
        Reply PayInterest(Req q, XElement l, string outNo, string password, long amount, DateTime to)
        {
            if (!q.Session.Values.Remove("보안매체")) return q.Error("30005");
            XElement a = Held(q.Customer, "계좌", outNo) ?? Held(q.Customer, "대출", outNo);
            if (a == null) return q.Error("40001");
            if (a.Get("계좌비밀번호") != password) return q.Error("20001");
            if (a.Num("잔액") + a.Num("승인한도") < amount) return q.Error("20002");
            // A limit loan's own demand account stands both as a 계좌 and as the 대출: both move.
            foreach (XElement e in new[] { Held(q.Customer, "계좌", outNo), Held(q.Customer, "대출", outNo) }.Where(e => e != null))
                Book(e, -amount, "대출이자", "인터넷", l.Get("계좌번호"));
            l.SetAttributeValue("이자기산일", to.ToString("yyyyMMdd"));
            l.SetAttributeValue("다음이자납입일", to.AddMonths(1).ToString("yyyyMMdd"));
            return null;
        }
    }
}
