using System;
using System.Windows.Forms;


using BrimeVik;
using LanveRio;

using C1.Win.C1FlexGrid;

namespace LanveRio
{
	/// <summary>
	/// 계좌 Activation
	/// </summary>
	public partial class frmAccount : BrimeVik.frmMain, BrimeVik.IfrmMain
	{

		#region [계좌정보 조회 전문 전처리]
	
		/// <summary>
		/// 계좌정보 GRID 그리기
		/// </summary>
		private void DrawGridAccntInfo(string strSvcCode)
		{
			//------------------------------------------------------------------------
			// Grid Line 재생성 여부를 Check하기 위해 ROW, COL을 재설정해 준다.
			// 기존에는 Grid Line 이 그려지지 않는 문제가 출현되어 새로 생성하도록 했으나,
			// Grid Line 재생성시 화면 Repaint 가 지연되어 기존 건과 같이 Line 재생성건이 아닌경우
			// Scroll이 툭툭 끊기는 문제가 있다(Redraw 와는 무관하게 지연됨).
			//------------------------------------------------------------------------
			gridAccntInfo.Redraw = false;

			if( gridAccntInfo.Rows.Count > 0 )
			{
				// Setting the count to zero drops every row, the header row too. Each call
				// therefore starts from an empty grid, the header checks below always pass, and
				// the header, widths and fixed row are rebuilt on every call.
				gridAccntInfo.Rows.Count = 0;
			}

			// strSvcCode must not be null, since Equals is called on it. A code that matches no
			// branch leaves the grid with no rows but keeps the column count from the previous
			// call.
			if(	strSvcCode.Equals("D1110")) // 거치식예금
			{
				// 그리드 Header가 한번도 안왔거나
				// 그리드에 아무것도 들어있지 않은 상태이면
				// Line을 다시 생성해 준다.(Line이 그려지지 않는 문제)
				if( gridAccntInfo.Cols.Count == 0 || gridAccntInfo.Rows.Count ==	0 )
				{
					// 그리드 ROW,COL 재설정
					gridAccntInfo.Redraw = false;						// DataBinding 된 Source 갱신시 사용안함.
					// From here AddItem splits its text on '|' and line breaks into cells, one
					// piece per column in order. A value holding '|' would push the values after
					// it into later columns.
					gridAccntInfo.ClipSeparators = "|\n";			// Text Add 시 구분자를 |, 줄바꿈으로 재설정
					// The column count has to be set before the widths below, which index up to
					// column 6. It should equal the nine captions in the header string.
					gridAccntInfo.Cols.Count = 9;

					gridAccntInfo.Cols[2].Width = 103;
					gridAccntInfo.Cols[3].Width = 80;
					gridAccntInfo.Cols[4].Width = 80;
					gridAccntInfo.Cols[5].Width = 80;
					gridAccntInfo.Cols[6].Width = 80;
					gridAccntInfo.AddItem("계좌명|고객명|계좌번호|계좌잔액|출금가능액|수표금액|대출승인액|신규일자|최종거래일");
					// Row 0 holds the captions and stays in place when scrolling, so the data row
					// added below gets index 1.
					gridAccntInfo.Rows.Fixed = 1;
				}

				// Keys differ per service code. This branch reads the balance from "계좌잔액", while
				// D1120, D1130, D1140, D1160 and D1180 read it from "계좌잔액금액".
				string str계좌명	= XmlParser.hash["계좌명"].ToString();
				string str고객명		= XmlParser.hash["고객명"].ToString();

				string str계좌번호 = "";

				// Only the exact text "1" selects the old account number. Any other value,
				// including an empty one, shows the current account number.
				if(XmlParser.hash["구계좌사용여부"].ToString().Equals("1"))
				{
					str계좌번호	= clsGlobal.getAcntNo(XmlParser.hash["구계좌번호"].ToString());
				}
				else
				{
					str계좌번호	= clsGlobal.getAcntNo(XmlParser.hash["계좌번호"].ToString());
				}

				string str계좌잔액 =	clsGlobal.getMoney(XmlParser.hash["계좌잔액"].ToString());
				string str출금가능액 =	clsGlobal.getMoney(XmlParser.hash["출금가능금액"].ToString());
				string str수표금액 =	clsGlobal.getMoney(XmlParser.hash["수표금액"].ToString());
				string str신규일자 =	clsGlobal.getDate(XmlParser.hash["신규일자"].ToString());
				string str최종거래일 =	clsGlobal.getDate(XmlParser.hash["최종거래일"].ToString());
				string str대출승인액 =	clsGlobal.getMoney(XmlParser.hash["대출승인액"].ToString());

				// 그리드에 데이터 채우기
				Row row = gridAccntInfo.Rows.Add();

	
				// This branch writes cells one by one with SetData rather than AddItem, so the
				// values are not split on '|'. The column indexes must follow the header order;
				// for example, index 6 is 대출승인액 although it is read last above.
				gridAccntInfo.SetData(row.Index, 0, str계좌명);
				gridAccntInfo.SetData(row.Index, 1, str고객명);
				gridAccntInfo.SetData(row.Index, 2, str계좌번호);
				gridAccntInfo.SetData(row.Index, 3, str계좌잔액);
				gridAccntInfo.SetData(row.Index, 4, str출금가능액);
				gridAccntInfo.SetData(row.Index, 5, str수표금액);
				gridAccntInfo.SetData(row.Index, 6, str대출승인액);
				gridAccntInfo.SetData(row.Index, 7, str신규일자);
				gridAccntInfo.SetData(row.Index, 8, str최종거래일);				
			}
			else if (strSvcCode.Equals("D1120")) // 정기예금(S)
			{
				// 그리드 Header가 한번도 안왔거나
				// 그리드에 아무것도 들어있지 않은 상태이면
				// Line을 다시 생성해 준다.(Line이 그려지지 않는 문제)
				if( gridAccntInfo.Cols.Count == 0 || gridAccntInfo.Rows.Count ==	0 )
				{
					// 그리드 ROW,COL 재설정
					gridAccntInfo.Redraw = false;						// DataBinding 된 Source 갱신시 사용안함.
					gridAccntInfo.ClipSeparators = "|\n";			// Text Add 시 구분자를 |, 줄바꿈으로 재설정
					// Here the widths are set after the header is added. That works because only
					// Cols.Count has to be set before indexing columns.
					gridAccntInfo.Cols.Count = 10;
					gridAccntInfo.AddItem("계좌명|고객명|계좌번호|신규일자|만기일자|과세적용내용|계좌잔액|적용이율|이자입금계좌번호|이자지급방식");
					gridAccntInfo.Rows.Fixed = 1;

					gridAccntInfo.Cols[2].Width = 103;
					gridAccntInfo.Cols[6].Width = 120;
					gridAccntInfo.Cols[8].Width = 103;
				}

				string str계좌명 = XmlParser.hash["계좌명"].ToString();
				string str고객명 = XmlParser.hash["고객명"].ToString();

				string str계좌번호 = "";

				if(XmlParser.hash["구계좌사용여부"].ToString().Equals("1"))
				{
					str계좌번호	= clsGlobal.getAcntNo(XmlParser.hash["구계좌번호"].ToString());
				}
				else
				{
					str계좌번호	= clsGlobal.getAcntNo(XmlParser.hash["계좌번호"].ToString());
				}

				string str신규일자 =	clsGlobal.getDate(XmlParser.hash["신규일자"].ToString());
				string str만기일자 =	clsGlobal.getDate(XmlParser.hash["만기일자"].ToString());
				string str과세적용 =	XmlParser.hash["과세적용내용"].ToString();
				string str계좌잔액 =	clsGlobal.getMoney(XmlParser.hash["계좌잔액금액"].ToString());
				string str적용이율 =	XmlParser.hash["이율"].ToString();
				string str이자입금계좌 =	clsGlobal.getAcntNo(XmlParser.hash["이자입금계좌번호"].ToString());
				string str이자지급방식 =	XmlParser.hash["이자지급방식"].ToString();

				// 그리드에 데이터 채우기
				gridAccntInfo.AddItem(str계좌명 + "|" + str고객명 + "|" +
									  str계좌번호 + "|" + str신규일자 + "|" +
									  str만기일자 + "|" + str과세적용 + "|" +
									  str계좌잔액 + "|" + str적용이율 + "|" +
									  str이자입금계좌+ "|" + str이자지급방식);
			}
			else if (strSvcCode.Equals("D1130")) // TRUST(정기예금(T))
			{
				// 그리드 Header가 한번도 안왔거나
				// 그리드에 아무것도 들어있지 않은 상태이면
				// Line을 다시 생성해 준다.(Line이 그려지지 않는 문제)
				if( gridAccntInfo.Cols.Count == 0 || gridAccntInfo.Rows.Count ==	0 )
				{
					// 그리드 ROW,COL 재설정
					gridAccntInfo.Redraw = false;						// DataBinding 된 Source 갱신시 사용안함.
					gridAccntInfo.ClipSeparators = "|\n";			// Text Add 시 구분자를 |, 줄바꿈으로 재설정
					gridAccntInfo.Cols.Count = 11;
					gridAccntInfo.AddItem("계좌명|고객명|계좌번호|신규일자|만기일자|과세적용내용|계좌잔액|적용이율|만기지급금액|자동이체계좌번호|납입회차");
					gridAccntInfo.Rows.Fixed = 1;

					gridAccntInfo.Cols[2].Width = 103;
					gridAccntInfo.Cols[6].Width = 80;
					gridAccntInfo.Cols[8].Width = 80;
					gridAccntInfo.Cols[9].Width = 103;
				}

				string str계좌명 = XmlParser.hash["계좌명"].ToString();
				string str고객명 =	XmlParser.hash["고객명"].ToString();

				string str계좌번호 = "";

				if(XmlParser.hash["구계좌사용여부"].ToString().Equals("1"))
				{
					str계좌번호	= clsGlobal.getAcntNo(XmlParser.hash["구계좌번호"].ToString());
				}
				else
				{
					str계좌번호	= clsGlobal.getAcntNo(XmlParser.hash["계좌번호"].ToString());
				}

				string str신규일자 =	clsGlobal.getDate(XmlParser.hash["신규일자"].ToString());
				string str만기일자 =	clsGlobal.getDate(XmlParser.hash["만기일자"].ToString());
				string str과세적용 =	XmlParser.hash["과세적용내용"].ToString();
				string str계좌잔액 =	clsGlobal.getMoney(XmlParser.hash["계좌잔액금액"].ToString());
				string str적용이율 =	XmlParser.hash["이율"].ToString();
				string str만기지급 =	clsGlobal.getMoney(XmlParser.hash["만기지급금액"].ToString());
				string str이체계좌 =	clsGlobal.getAcntNo(XmlParser.hash["자동이체계좌번호"].ToString());
				string str납입회차 =	XmlParser.hash["납입횟수"].ToString();

				// 그리드에 데이터 채우기
				gridAccntInfo.AddItem(str계좌명 + "|" + str고객명 + "|" +
									  str계좌번호 + "|" + str신규일자 + "|" +
									  str만기일자 + "|" + str과세적용 + "|" +
									  str계좌잔액 + "|" + str적용이율 + "|" +
									  str만기지급 + "|" + str이체계좌 + "|" +
									  str납입회차);
			}
			else if (strSvcCode.Equals("D1140")) // 적립식예금
			{
				// 그리드 Header가 한번도 안왔거나
				// 그리드에 아무것도 들어있지 않은 상태이면
				// Line을 다시 생성해 준다.(Line이 그려지지 않는 문제)
				if( gridAccntInfo.Cols.Count == 0 || gridAccntInfo.Rows.Count ==	0 )
				{
					gridAccntInfo.Redraw = false;						// DataBinding 된 Source 갱신시 사용안함.
					gridAccntInfo.ClipSeparators = "|\n";			// Text Add 시 구분자를 |, 줄바꿈으로 재설정
					gridAccntInfo.Cols.Count = 10;
					gridAccntInfo.AddItem("예금종류|계좌번호|예금주명|신규일자|만기일자|과세적용내용|계좌잔액|자동이체계좌|납입방법|현재적용이율");
					gridAccntInfo.Rows.Fixed = 1;

					// In this layout the account number is the second column, so the 103 width
					// goes to column 1 instead of column 2.
					gridAccntInfo.Cols[1].Width = 103;
					gridAccntInfo.Cols[6].Width = 80;
					gridAccntInfo.Cols[7].Width = 103;
				}

				string str계좌명 = XmlParser.hash["계좌명"].ToString();

				string str계좌번호 = "";

				if(XmlParser.hash["구계좌사용여부"].ToString().Equals("1"))
				{
					str계좌번호	= clsGlobal.getAcntNo(XmlParser.hash["구계좌번호"].ToString());
				}
				else
				{
					str계좌번호	= clsGlobal.getAcntNo(XmlParser.hash["계좌번호"].ToString());
				}

				string str고객명 =	XmlParser.hash["고객명"].ToString();
				string str신규일자 =	clsGlobal.getDate(XmlParser.hash["신규일자"].ToString());
				string str만기일자 =	clsGlobal.getDate(XmlParser.hash["만기일자"].ToString());
				// For this product the 과세적용내용 column is filled from the "세금우대종류" key.
				string str과세적용 =	XmlParser.hash["세금우대종류"].ToString();
				string str계좌잔액 =	clsGlobal.getMoney(XmlParser.hash["계좌잔액금액"].ToString());
				string str이체계좌 =	clsGlobal.getAcntNo(XmlParser.hash["자동이체계좌번호"].ToString());
				string str납입방법 =	XmlParser.hash["적금납입방법"].ToString();
				string str적용이율 =	XmlParser.hash["이율"].ToString();

				// 그리드에 데이터 채우기
				gridAccntInfo.AddItem(str계좌명 + "|" + str계좌번호 + "|" +
									  str고객명 + "|" + str신규일자 + "|" +
									  str만기일자 + "|" + str과세적용 + "|" +
									  str계좌잔액 + "|" + str이체계좌 + "|" +
									  str납입방법 + "|" + str적용이율);
			}
			else if (strSvcCode.Equals("D1143")) // 적립신탁
			{
				// 그리드 Header가 한번도 안왔거나
				// 그리드에 아무것도 들어있지 않은 상태이면
				// Line을 다시 생성해 준다.(Line이 그려지지 않는 문제)
				if( gridAccntInfo.Cols.Count == 0 || gridAccntInfo.Rows.Count ==	0 )
				{
					// 그리드 ROW,COL 재설정
					gridAccntInfo.Redraw = false;						// DataBinding 된 Source 갱신시 사용안함.
					gridAccntInfo.ClipSeparators = "|\n";			// Text Add 시 구분자를 |, 줄바꿈으로 재설정
					gridAccntInfo.Cols.Count = 6;
					gridAccntInfo.AddItem("상품명|계좌번호|고객명|신규일자|만기일자|계좌잔액");
					gridAccntInfo.Rows.Fixed = 1;

					gridAccntInfo.Cols[1].Width = 103;
					gridAccntInfo.Cols[5].Width = 80;
				}

				string str상품명 =	XmlParser.hash["상품명"].ToString();
				// This branch has no old-account check and reads its own keys ("성명", "신규일", "만기일")
				// instead of the ones used by the other products.
				string str계좌번호 =	clsGlobal.getAcntNo(XmlParser.hash["계좌번호"].ToString());
				string str고객명 =	XmlParser.hash["성명"].ToString();
				string str신규일자 =	clsGlobal.getDate(XmlParser.hash["신규일"].ToString());
				string str만기일자 =	clsGlobal.getDate(XmlParser.hash["만기일"].ToString());
				string str계좌잔액 =	clsGlobal.getMoney(XmlParser.hash["계좌잔액"].ToString());

				// 그리드에 데이터 채우기
				gridAccntInfo.AddItem(str상품명 + "|" + str계좌번호 + "|" +
									  str고객명 + "|" + str신규일자 + "|" +
									  str만기일자 + "|" + str계좌잔액);
			}
			else if (strSvcCode.Equals("D1150")) // 주식형 표지어음
			{
				// 그리드 Header가 한번도 안왔거나
				// 그리드에 아무것도 들어있지 않은 상태이면
				// Line을 다시 생성해 준다.(Line이 그려지지 않는 문제)
				if( gridAccntInfo.Cols.Count == 0 || gridAccntInfo.Rows.Count ==	0 )
				{
					// 그리드 ROW,COL 재설정
					gridAccntInfo.Redraw = false;						// DataBinding 된 Source 갱신시 사용안함.
					gridAccntInfo.ClipSeparators = "|\n";			// Text Add 시 구분자를 |, 줄바꿈으로 재설정
					gridAccntInfo.Cols.Count = 11;
					gridAccntInfo.AddItem("계좌명|고객명|계좌번호|신규일자|만기일자|과세적용내용|적용이율|이자입금계좌번호|이자지급방식|계약금액|수납금액");
					gridAccntInfo.Rows.Fixed = 1;

					gridAccntInfo.Cols[2].Width = 103;
					gridAccntInfo.Cols[7].Width = 103;
					gridAccntInfo.Cols[9].Width = 80;
					gridAccntInfo.Cols[10].Width = 80;
				}

				string str계좌명 =	XmlParser.hash["계좌명"].ToString();
				string str고객명 =	XmlParser.hash["고객명"].ToString();

				string str계좌번호 = "";

				if(XmlParser.hash["구계좌사용여부"].ToString().Equals("1"))
				{
					str계좌번호	= clsGlobal.getAcntNo(XmlParser.hash["구계좌번호"].ToString());
				}
				else
				{
					str계좌번호	= clsGlobal.getAcntNo(XmlParser.hash["계좌번호"].ToString());
				}

				string str신규일자 =	clsGlobal.getDate(XmlParser.hash["신규일자"].ToString());
				string str만기일자 =	clsGlobal.getDate(XmlParser.hash["만기일자"].ToString());
				string str과세적용 =	XmlParser.hash["과세적용내용"].ToString();
				string str적용이율 =	XmlParser.hash["이율"].ToString();
				string str이자입금계좌 =	clsGlobal.getAcntNo(XmlParser.hash["이자입금계좌번호"].ToString());
				string str이자지급방식 =	XmlParser.hash["이자지급방식"].ToString();
				// The 계약금액 column is filled from the "액면금액" key.
				string str계약금액 =	clsGlobal.getMoney(XmlParser.hash["액면금액"].ToString());
				string str수납금액 =	clsGlobal.getMoney(XmlParser.hash["수납금액"].ToString());

				// 그리드에 데이터 채우기
				gridAccntInfo.AddItem(str계좌명 + "|" + str고객명 + "|" +
									  str계좌번호 + "|" + str신규일자 + "|" +
									  str만기일자 + "|" + str과세적용 + "|" +
									  str적용이율 + "|" + str이자입금계좌 + "|" +
									  str이자지급방식 + "|" + str계약금액 + "|" +
									  str수납금액);
			}
			else if (strSvcCode.Equals("D1160")) // 할인식표지어음
			{
				// 그리드 Header가 한번도 안왔거나
				// 그리드에 아무것도 들어있지 않은 상태이면
				// Line을 다시 생성해 준다.(Line이 그려지지 않는 문제)
				if( gridAccntInfo.Cols.Count == 0 || gridAccntInfo.Rows.Count ==	0 )
				{
					// 그리드 ROW,COL 재설정
					gridAccntInfo.Redraw = false;						// DataBinding 된 Source 갱신시 사용안함.
					gridAccntInfo.ClipSeparators = "|\n";			// Text Add 시 구분자를 |, 줄바꿈으로 재설정
					gridAccntInfo.Cols.Count = 11;
					gridAccntInfo.AddItem("계좌명|고객명|계좌번호|신규일자|만기일자|과세적용내용|액면금액|적용이율|이자지급방식|매출금액|만기상환금액");
					gridAccntInfo.Rows.Fixed = 1;

					gridAccntInfo.Cols[2].Width = 103;
					gridAccntInfo.Cols[6].Width = 80;
					gridAccntInfo.Cols[9].Width = 80;
					gridAccntInfo.Cols[10].Width = 80;
				}

				string str계좌명 =	XmlParser.hash["계좌명"].ToString();
				string str고객명 =	XmlParser.hash["고객명"].ToString();

				string str계좌번호 = "";

				if(XmlParser.hash["구계좌사용여부"].ToString().Equals("1"))
				{
					str계좌번호	= clsGlobal.getAcntNo(XmlParser.hash["구계좌번호"].ToString());
				}
				else
				{
					str계좌번호	= clsGlobal.getAcntNo(XmlParser.hash["계좌번호"].ToString());
				}

				string str신규일자 =	clsGlobal.getDate(XmlParser.hash["신규일자"].ToString());
				string str만기일자 =	clsGlobal.getDate(XmlParser.hash["만기일자"].ToString());
				string str과세적용 =	XmlParser.hash["과세적용내용"].ToString();
				string str계좌잔액 =	clsGlobal.getMoney(XmlParser.hash["계좌잔액금액"].ToString());
				string str적용이율 =	XmlParser.hash["이율"].ToString();
				string str이자지급 =	XmlParser.hash["이자지급방식"].ToString();
				// The 매출금액 column is filled from the "수납금액" key.
				string str매출금액 =	clsGlobal.getMoney(XmlParser.hash["수납금액"].ToString());
				string str만기지급 =	clsGlobal.getMoney(XmlParser.hash["만기지급금액"].ToString());

				// 그리드에 데이터 채우기
				gridAccntInfo.AddItem(str계좌명 + "|" + str고객명 + "|" +
										  str계좌번호 + "|" + str신규일자 + "|" +
										  str만기일자 + "|" + str과세적용 + "|" +
										  str계좌잔액 + "|" + str적용이율 + "|" +
										  str이자지급 + "|" + str매출금액 + "|" +
										  str만기지급);
			}
			else if (strSvcCode.Equals("D1170")) // 부동산중개신탁
			{
				// 그리드 Header가 한번도 안왔거나
				// 그리드에 아무것도 들어있지 않은 상태이면
				// Line을 다시 생성해 준다.(Line이 그려지지 않는 문제)
				if( gridAccntInfo.Cols.Count == 0 || gridAccntInfo.Rows.Count ==	0 )
				{
					gridAccntInfo.Redraw = false;						// DataBinding 된 Source 갱신시 사용안함.
					gridAccntInfo.ClipSeparators = "|\n";			// Text Add 시 구분자를 |, 줄바꿈으로 재설정
					// This is the D1110 layout without the last 최종거래일 column, so it has eight
					// columns and the same widths.
					gridAccntInfo.Cols.Count = 8;

					gridAccntInfo.Cols[2].Width = 103;
					gridAccntInfo.Cols[3].Width = 80;
					gridAccntInfo.Cols[4].Width = 80;
					gridAccntInfo.Cols[5].Width = 80;
					gridAccntInfo.Cols[6].Width = 80;
					gridAccntInfo.AddItem("계좌명|고객명|계좌번호|계좌잔액|출금가능액|수표금액|대출승인액|신규일자");
					gridAccntInfo.Rows.Fixed = 1;
				}

				string str계좌명	= XmlParser.hash["계좌명"].ToString();
				string str고객명		= XmlParser.hash["고객명"].ToString();

				string str계좌번호 = "";

				if(XmlParser.hash["구계좌사용여부"].ToString().Equals("1"))
				{
					str계좌번호	= clsGlobal.getAcntNo(XmlParser.hash["구계좌번호"].ToString());
				}
				else
				{
					str계좌번호	= clsGlobal.getAcntNo(XmlParser.hash["계좌번호"].ToString());
				}

				string str계좌잔액 =	clsGlobal.getMoney(XmlParser.hash["계좌잔액"].ToString());
				string str출금가능액 =	clsGlobal.getMoney(XmlParser.hash["출금가능금액"].ToString());
				string str수표금액 =	clsGlobal.getMoney(XmlParser.hash["수표금액"].ToString());
				string str신규일자 =	clsGlobal.getDate(XmlParser.hash["신규일자"].ToString());
				string str대출승인액 =	clsGlobal.getMoney(XmlParser.hash["대출승인액"].ToString());

				// 그리드에 데이터 채우기
				Row row = gridAccntInfo.Rows.Add();

	
				gridAccntInfo.SetData(row.Index, 0, str계좌명);
				gridAccntInfo.SetData(row.Index, 1, str고객명);
				gridAccntInfo.SetData(row.Index, 2, str계좌번호);
				gridAccntInfo.SetData(row.Index, 3, str계좌잔액);
				gridAccntInfo.SetData(row.Index, 4, str출금가능액);
				gridAccntInfo.SetData(row.Index, 5, str수표금액);
				gridAccntInfo.SetData(row.Index, 6, str대출승인액);
				gridAccntInfo.SetData(row.Index, 7, str신규일자);
			}
			else if (strSvcCode.Equals("D1180") || strSvcCode.Equals("D1185")) // 주택청약
			{
				// 그리드 Header가 한번도 안왔거나
				// 그리드에 아무것도 들어있지 않은 상태이면
				// Line을 다시 생성해 준다.(Line이 그려지지 않는 문제)
				if( gridAccntInfo.Cols.Count == 0 || gridAccntInfo.Rows.Count ==	0 )
				{
					gridAccntInfo.Redraw = false;						// DataBinding 된 Source 갱신시 사용안함.
					gridAccntInfo.ClipSeparators = "|\n";			// Text Add 시 구분자를 |, 줄바꿈으로 재설정
					// D1180 and D1185 share this 19-column layout, and the AddItem string below
					// must supply its values in the same order as these captions.
					gridAccntInfo.Cols.Count = 19;
					gridAccntInfo.AddItem("계좌명|고객명|계좌번호|신규일자|만기일자|과세적용내용|계좌잔액|적용이율|자동이체계좌번호|적금납입방법|청약지역명|청약전용면적|변경전전용면적|전용면적변경일자|차기전용면적변경일자|순위기산일자|현재순위|1순위발생일자|2순위발생일자");
					gridAccntInfo.Rows.Fixed = 1;

					gridAccntInfo.Cols[2].Width = 103;
					gridAccntInfo.Cols[6].Width = 80;
					gridAccntInfo.Cols[8].Width = 103;
				}

				string str계좌명 =	XmlParser.hash["계좌명"].ToString();
				string str고객명 =	XmlParser.hash["고객명"].ToString();

				string str계좌번호 = "";

				if(XmlParser.hash["구계좌사용여부"].ToString().Equals("1"))
				{
					str계좌번호	= clsGlobal.getAcntNo(XmlParser.hash["구계좌번호"].ToString());
				}
				else
				{
					str계좌번호	= clsGlobal.getAcntNo(XmlParser.hash["계좌번호"].ToString());
				}

				string str신규일자 =	clsGlobal.getDate(XmlParser.hash["신규일자"].ToString());
				string str만기일자 =	clsGlobal.getDate(XmlParser.hash["만기일자"].ToString());
				string str과세적용 =	XmlParser.hash["과세적용내용"].ToString();
				string str계좌잔액 =	clsGlobal.getMoney(XmlParser.hash["계좌잔액금액"].ToString());
				string str적용이율 =	XmlParser.hash["이율"].ToString();
				string str이체계좌 =	XmlParser.hash["자동이체계좌번호"].ToString();
				string str납입방법 =	XmlParser.hash["적금납입방법"].ToString();
				string str지역명 =	XmlParser.hash["청약지역명"].ToString();
				string str청약평형 =	XmlParser.hash["청약평형"].ToString();
				string str변경전평형 =	XmlParser.hash["변경전평형"].ToString();
				string str평형변경일자 =	clsGlobal.getDate(XmlParser.hash["평형변경일자"].ToString());
				string str차기평형변경일자 =	clsGlobal.getDate(XmlParser.hash["차기평형변경일자"].ToString());
				string str순위기산일자 =	clsGlobal.getDate(XmlParser.hash["순위기산일자"].ToString());
				// The rank gets the "순위" suffix for display, so "1" becomes "1순위".
				string str현재순위 =	XmlParser.hash["현재순위"].ToString() + "순위";
				string str일순위발생일자 =	clsGlobal.getDate(XmlParser.hash["일순위발생일자"].ToString());
				string str이순위발생일자 =	clsGlobal.getDate(XmlParser.hash["이순위발생일자"].ToString());

				// 그리드에 데이터 채우기
				gridAccntInfo.AddItem(str계좌명 + "|" + str고객명 + "|" +
										  str계좌번호 + "|" + str신규일자 + "|" +
										  str만기일자 + "|" + str과세적용 + "|" +
										  str계좌잔액 + "|" + str적용이율 + "|" +
										  str이체계좌 + "|" + str납입방법 + "|" +
										  str지역명 + "|" + str청약평형 + "|" +
										  str변경전평형 + "|" + str평형변경일자 + "|" +
										  str차기평형변경일자 + "|" + str순위기산일자 + "|" +
										  str현재순위 + "|" + str일순위발생일자 + "|" +
										  str이순위발생일자);
			}

			// Redraw was turned off at the top and is turned back on once here, after whichever
			// branch ran, including when no branch matched.
			gridAccntInfo.Redraw = true;
		}

		#endregion
	}
}
