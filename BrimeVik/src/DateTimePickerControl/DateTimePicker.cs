/*
 * Draws a date field by hand and opens a MonthCalendar beneath it when pressed. The calendar is
 * added to the top-level control, or to the parent if there is none, so it is not clipped by a
 * panel. Picking a date closes the calendar and then sets Value, which repaints and raises
 * ValueChanged. The calendar field is the only open/closed flag: non-null means open, and
 * CloseCalendar removes it, disposes it and clears it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrimeVik.DateTimePickerControl
{
    /// <summary>
    /// 날짜 선택 컨트롤: 누르면 달력이 펼쳐지고, 날짜를 누르면 그 날짜가 선택된다.
    /// </summary>
    public class DateTimePicker : System.Windows.Forms.Control
    {
        private DateTime m_value = DateTime.Today;
        private DateTimePickerFormat m_format = DateTimePickerFormat.Long;
        private MonthCalendar calendar = null;

        public event EventHandler ValueChanged;

        public DateTime Value
        {
            get { return m_value; }
            set
            {
                // Assigning the current date returns here, so it neither repaints nor raises
                // ValueChanged.
                if (m_value == value)
                    return;

                m_value = value;
                Invalidate();
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        public DateTimePickerFormat Format
        {
            get { return m_format; }
            set { m_format = value; Invalidate(); }
        }

        /// <summary>
        /// 짧은 날짜 (ko-KR: yyyy-MM-dd). yyyy/MM/dd, yyyy-MM-dd 를 받는다.
        /// </summary>
        public override string Text
        {
            // Always the short date, whatever Format is set to.
            get { return m_value.ToShortDateString(); }
            set
            {
                // Null or blank input is ignored; unparseable text throws FormatException from
                // DateTime.Parse, which uses the current culture.
                if (value != null && value.Trim().Length > 0)
                    Value = DateTime.Parse(value.Trim());
            }
        }

        #region 그리기

        protected override void OnPaint(PaintEventArgs e)
        {
            string strText = (m_format == DateTimePickerFormat.Short) ? m_value.ToShortDateString() : m_value.ToLongDateString();

            e.Graphics.Clear(Enabled ? Color.White : SystemColors.Control);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            using (Brush brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            {
                // Centres the text vertically: height 20 with font height 12 draws at y = 4.
                e.Graphics.DrawString(strText, Font, brush, 2, (Height - Font.Height) / 2);
            }
        }

        #endregion 그리기

        #region 달력

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // A press while the calendar is open only closes it.
            if (calendar != null)
            {
                CloseCalendar();
                return;
            }

            Control host = TopLevelControl != null ? TopLevelControl : Parent;
            if (host == null)
                return;

            // 달력은 화면(최상위 컨트롤)에 올려 패널 밖으로도 펼쳐지게 한다.
            Point pt = new Point(0, Height);
            // Adds each offset up to the host: a field at (10,5) in a panel at (20,30), height 21,
            // gives (30,56).
            for (Control c = this; c != host; c = c.Parent)
                pt.Offset(c.Left, c.Top);

            calendar = new MonthCalendar();
            calendar.MaxSelectionCount = 1;
            calendar.SetDate(m_value);
            if (pt.Y + calendar.Height > host.ClientSize.Height)
                pt.Y -= Height + calendar.Height;   // 아래에 자리가 없으면 위로 펼친다.
            // Clamps X so the calendar fits the host's width and keeps Y from going negative.
            calendar.Location = new Point(Math.Max(0, Math.Min(pt.X, host.ClientSize.Width - calendar.Width)), Math.Max(0, pt.Y));
            calendar.DateSelected += new DateRangeEventHandler(calendar_DateSelected);
            host.Controls.Add(calendar);
            calendar.BringToFront();
        }

        private void calendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            // Closes first, so ValueChanged handlers run with the calendar already gone.
            CloseCalendar();
            Value = e.Start;
        }

        private void CloseCalendar()
        {
            calendar.Parent.Controls.Remove(calendar);
            calendar.Dispose();
            calendar = null;
        }

        protected override void Dispose(bool disposing)
        {
            // Removes an open calendar from the host along with this control.
            if (disposing && calendar != null)
                CloseCalendar();

            base.Dispose(disposing);
        }

        #endregion 달력
    }
}
