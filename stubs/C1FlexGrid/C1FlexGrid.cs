// Stand-in for the C1FlexGrid control of the grid control library (namespace C1.Win.C1FlexGrid),
// with only the members the screens use. It keeps the cells, paints them (fixed rows and columns
// in the Fixed style, the current row in Highlight, column and cell styles, hidden 0-width
// columns, the last column stretched), scrolls with scroll bars when the cells do not fit, and a
// click on a data cell sets Row and Col before Click is raised. DrawMode, FocusRect,
// SelectionMode, AllowEditing, AllowDragging, AllowResizing and Tree only keep their value.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
	public class C1FlexGrid : Control, ISupportInitialize
	{
		private const int DefaultColWidth = 75;
		private RowCollection rows;
		private ColumnCollection cols;
		private VScrollBar vbar = new VScrollBar();
		private HScrollBar hbar = new HScrollBar();
		private bool redraw = true, initializing, extendLastCol;
		private int row = -1, col = -1;

		public C1FlexGrid()
		{
			Styles = new CellStyleCollection();
			Tree = new GridTree();
			ClipSeparators = "\t\r";
			cols = new ColumnCollection(this);
			rows = new RowCollection(this);
			DoubleBuffered = true;
			SetStyle(ControlStyles.ResizeRedraw, true);
			vbar.Visible = hbar.Visible = false;
			vbar.Width = hbar.Height = 13;	// the device's scroll bar size, which the grid sizes were laid out with
			vbar.Scroll += delegate { Invalidate(); };
			hbar.Scroll += delegate { Invalidate(); };
			Controls.Add(vbar);
			Controls.Add(hbar);
		}

		#region Properties
		public RowCollection Rows { get { return rows; } }
		public ColumnCollection Cols { get { return cols; } }
		public CellStyleCollection Styles { get; private set; }
		public GridTree Tree { get; private set; }
		public string ClipSeparators { get; set; }
		public bool AllowEditing { get; set; }
		public AllowDraggingEnum AllowDragging { get; set; }
		public AllowResizingEnum AllowResizing { get; set; }
		public DrawModeEnum DrawMode { get; set; }
		public FocusRectEnum FocusRect { get; set; }
		public SelectionModeEnum SelectionMode { get; set; }

		public bool ExtendLastCol
		{
			get { return extendLastCol; }
			set { extendLastCol = value; Changed(); }
		}

		/// <summary>While false, changes are not painted.</summary>
		public bool Redraw
		{
			get { return redraw; }
			set { redraw = value; Changed(); }
		}

		/// <summary>Current row: the clicked data row, else the first data row; -1 with none.</summary>
		public int Row { get { return Current(row, rows.Fixed, rows.Count); } }
		/// <summary>
		/// Row and Col only have getters in this stub, while in the library both can also be set to
		/// move the current cell.
		/// </summary>
		public int Col { get { return Current(col, cols.Fixed, cols.Count); } }

		private static int Current(int value, int fixedCount, int count)
		{
			if (count <= fixedCount) return -1;
			return value < fixedCount ? fixedCount : Math.Min(value, count - 1);
		}
		#endregion

		#region Data
		public object this[int row, int col]
		{
			get { return GetData(row, col); }
			set { SetData(row, col, value); }
		}

		public object GetData(int row, int col)
		{
			CheckCell(row, col);
			return rows.list[row].data[col];
		}

		public void SetData(int row, int col, object value)
		{
			CheckCell(row, col);
			rows.list[row].data[col] = value;
			Changed();
		}

		public void SetCellStyle(int row, int col, CellStyle style)
		{
			CheckCell(row, col);
			rows.list[row].styles[col] = style;
			Changed();
		}

		/// <summary>Adds a row whose cells are the text split at the first ClipSeparators character.</summary>
		public void AddItem(string item)
		{
			string[] cells = item.Split(ClipSeparators[0]);
			Row newRow = new Row(this);
			for (int i = 0; i < cells.Length && i < cols.Count; i++)
				newRow.data[i] = cells[i];
			rows.list.Add(newRow);
			Changed();
		}

		private void CheckCell(int row, int col)
		{
			if (row < 0 || row >= rows.Count || col < 0 || col >= cols.Count)
				throw new ArgumentOutOfRangeException("row, col", "셀 위치가 범위를 벗어났습니다: " + row + ", " + col);
		}

		void ISupportInitialize.BeginInit() { initializing = true; }
		void ISupportInitialize.EndInit() { initializing = false; Changed(); }
		#endregion

		#region Layout
		internal void Changed()
		{
			if (row >= rows.Count) row = -1;
			if (!redraw || initializing) return;
			UpdateScrollBars();
			Invalidate();
		}

		/// <summary>A 9pt line and a 1-pixel margin above and below: 14 pixels, as on the device.</summary>
		private int RowHeight { get { return (Styles.Normal.Font ?? Font).Height + 2; } }

		private int ColWidth(int c)
		{
			int w = cols[c].Width;
			if (w == 0) return 0;
			return Math.Max(w < 0 ? DefaultColWidth : w, cols.MinSize);
		}

		private Rectangle View
		{
			get
			{
				return new Rectangle(0, 0, ClientSize.Width - (vbar.Visible ? vbar.Width : 0),
					ClientSize.Height - (hbar.Visible ? hbar.Height : 0));
			}
		}

		private void UpdateScrollBars()
		{
			int height = rows.Count * RowHeight, width = 0;
			for (int c = 0; c < cols.Count; c++) width += ColWidth(c);
			Size client = ClientSize;
			bool needV = height > client.Height;
			bool needH = width > client.Width - (needV ? vbar.Width : 0);
			if (needH && !needV) needV = height > client.Height - hbar.Height;
			vbar.Visible = needV;
			hbar.Visible = needH;
			vbar.SetBounds(client.Width - vbar.Width, 0, vbar.Width, client.Height - (needH ? hbar.Height : 0));
			hbar.SetBounds(0, client.Height - hbar.Height, client.Width - (needV ? vbar.Width : 0), hbar.Height);
			Rectangle view = View;
			SetRange(vbar, height, view.Height, RowHeight);
			SetRange(hbar, width, view.Width, 20);
		}

		private static void SetRange(ScrollBar bar, int content, int view, int step)
		{
			if (!bar.Visible || view <= 0) { bar.Value = 0; return; }
			bar.Maximum = content - 1;
			bar.LargeChange = view;
			bar.SmallChange = step;
			bar.Value = Math.Min(bar.Value, Math.Max(0, content - view));
		}

		/// <summary>Left edge and width of each column on screen, fixed columns kept in place.</summary>
		private void ColumnLayout(out int[] xs, out int[] ws)
		{
			xs = new int[cols.Count];
			ws = new int[cols.Count];
			int x = 0, last = -1;
			for (int c = 0; c < cols.Count; c++)
			{
				if (c == cols.Fixed) x -= hbar.Visible ? hbar.Value : 0;
				xs[c] = x;
				ws[c] = ColWidth(c);
				x += ws[c];
				if (ws[c] > 0) last = c;
			}
			int right = View.Width;
			if (extendLastCol && last >= 0 && xs[last] + ws[last] < right)
				ws[last] = right - xs[last];
		}

		private int RowTop(int r)
		{
			int top = r * RowHeight;
			return r < rows.Fixed ? top : top - (vbar.Visible ? vbar.Value : 0);
		}
		#endregion

		#region Painting
		protected override void OnPaint(PaintEventArgs e)
		{
			if (!redraw || initializing) return;
			Graphics g = e.Graphics;
			Rectangle view = View;
			using (Brush empty = new SolidBrush(Styles.EmptyArea.BackColor.IsEmpty ? BackColor : Styles.EmptyArea.BackColor))
				g.FillRectangle(empty, ClientRectangle);
			int[] xs, ws;
			ColumnLayout(out xs, out ws);
			int rh = RowHeight, fixedHeight = rows.Fixed * rh;
			// Data rows first, clipped below the fixed rows; then the fixed rows on top.
			g.SetClip(Rectangle.FromLTRB(0, fixedHeight, view.Width, view.Height));
			for (int r = rows.Fixed; r < rows.Count; r++)
			{
				int y = RowTop(r);
				if (y + rh > fixedHeight && y < view.Height) PaintRow(g, r, y, rh, xs, ws);
			}
			g.SetClip(Rectangle.FromLTRB(0, 0, view.Width, Math.Min(fixedHeight, view.Height)));
			for (int r = 0; r < rows.Fixed; r++)
				PaintRow(g, r, RowTop(r), rh, xs, ws);
			g.ResetClip();
		}

		private void PaintRow(Graphics g, int r, int y, int rh, int[] xs, int[] ws)
		{
			// Right to left, so that fixed columns cover data columns scrolled under them.
			for (int c = cols.Count - 1; c >= 0; c--)
				if (ws[c] > 0) PaintCell(g, r, c, new Rectangle(xs[c], y, ws[c], rh));
		}

		private void PaintCell(Graphics g, int r, int c, Rectangle rect)
		{
			Row cells = rows.list[r];
			bool isFixed = r < rows.Fixed || c < cols.Fixed;
			CellStyle style = isFixed ? Styles.Fixed
				: cells.styles[c] ?? cols[c].style ?? ((r - rows.Fixed) % 2 == 1 ? Styles.Alternate : Styles.Normal);
			Color back = style.BackColor, fore = style.ForeColor;
			if (!isFixed && r == Row)
			{
				back = Styles.Highlight.BackColor;
				fore = Styles.Highlight.ForeColor;
			}
			using (Brush brush = new SolidBrush(back.IsEmpty ? BackColor : back))
				g.FillRectangle(brush, rect);
			using (Pen pen = new Pen(style.Border.Color.IsEmpty ? SystemColors.Control : style.Border.Color))
			{
				g.DrawLine(pen, rect.Right - 1, rect.Top, rect.Right - 1, rect.Bottom - 1);
				g.DrawLine(pen, rect.Left, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
			}
			object value = cells.data[c];
			if (value == null) return;
			Margins m = style.Margins ?? new Margins(2, 2, 0, 0);
			RectangleF text = RectangleF.FromLTRB(rect.Left + m.Left, rect.Top + m.Top, rect.Right - m.Right, rect.Bottom - m.Bottom);
			using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
			using (Brush brush = new SolidBrush(fore.IsEmpty ? ForeColor : fore))
			{
				format.LineAlignment = style.TextAlign == TextAlignEnum.CenterBottom ? StringAlignment.Far : StringAlignment.Center;
				format.Alignment = style.TextAlign == null ? StringAlignment.Near : StringAlignment.Center;
				g.DrawString(value.ToString(), style.Font ?? Font, brush, text, format);
			}
		}
		#endregion

		#region Mouse
		protected override void OnMouseDown(MouseEventArgs e)
		{
			Focus();
			int[] xs, ws;
			ColumnLayout(out xs, out ws);
			int rh = RowHeight, fixedHeight = rows.Fixed * rh;
			int r = e.Y < fixedHeight ? e.Y / rh : rows.Fixed + (e.Y - fixedHeight + (vbar.Visible ? vbar.Value : 0)) / rh;
			int c = -1;
			for (int i = cols.Count - 1; i >= 0; i--)
				if (ws[i] > 0 && e.X >= xs[i] && e.X < xs[i] + ws[i]) c = i;
			if (r >= rows.Fixed && r < rows.Count && c >= cols.Fixed && View.Contains(e.Location))
			{
				row = r;
				col = c;
				Invalidate();
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			if (vbar.Visible)
			{
				int max = vbar.Maximum - vbar.LargeChange + 1;
				vbar.Value = Math.Max(0, Math.Min(max, vbar.Value - e.Delta / 120 * 3 * RowHeight));
				Invalidate();
			}
			base.OnMouseWheel(e);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			Changed();
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			Changed();
		}
		#endregion
	}
}
