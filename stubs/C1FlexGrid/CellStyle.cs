// Stand-in for the cell styles, rows, columns and enums of the grid control library
// (namespace C1.Win.C1FlexGrid): only the members the screens use. See C1FlexGrid.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace C1.Win.C1FlexGrid
{
	#region Enums
	public enum DrawModeEnum { OwnerDraw }
	public enum FocusRectEnum { None }
	public enum SelectionModeEnum { Row }
	/// <summary>
	/// Only two alignment values exist in this stub; the library's TextAlignEnum also has the left,
	/// right, top and general combinations, so code using those does not compile against it.
	/// </summary>
	public enum TextAlignEnum { CenterCenter, CenterBottom }
	public enum AllowDraggingEnum { None }
	public enum AllowResizingEnum { Both }
	#endregion

	#region CellStyle
	/// <summary>A cell look; a value left unset is taken from the parent style (Normal).</summary>
	public class CellStyle
	{
		private CellStyle parent;
		private Color backColor, foreColor;
		private Font font;
		private Margins margins;
		private TextAlignEnum? textAlign;

		internal CellStyle(string name, CellStyle parent)
		{
			Name = name;
			this.parent = parent;
			Border = new CellBorder(this);
		}

		public string Name { get; set; }
		public CellBorder Border { get; private set; }

		public Color BackColor
		{
			get { return backColor.IsEmpty && parent != null ? parent.BackColor : backColor; }
			set { backColor = value; }
		}

		public Color ForeColor
		{
			get { return foreColor.IsEmpty && parent != null ? parent.ForeColor : foreColor; }
			set { foreColor = value; }
		}

		public Font Font
		{
			get { return font == null && parent != null ? parent.Font : font; }
			set { font = value; }
		}

		public Margins Margins
		{
			get { return margins == null && parent != null ? parent.Margins : margins; }
			set { margins = value; }
		}

		public TextAlignEnum? TextAlign
		{
			get { return textAlign == null && parent != null ? parent.TextAlign : textAlign; }
			set { textAlign = value; }
		}

		internal CellStyle Parent { get { return parent; } }
	}

	public class CellBorder
	{
		private CellStyle owner;
		private Color color;

		internal CellBorder(CellStyle owner) { this.owner = owner; }

		public Color Color
		{
			get { return color.IsEmpty && owner.Parent != null ? owner.Parent.Border.Color : color; }
			set { color = value; }
		}
	}

	/// <summary>The grid's named styles; Add returns the style of that name, made when new.</summary>
	public class CellStyleCollection
	{
		private Hashtable styles = new Hashtable();

		internal CellStyleCollection()
		{
			foreach (string name in new string[] { "Normal", "Alternate", "Fixed", "Highlight", "Focus", "Frozen", "Search", "EmptyArea" })
				Add(name);
		}

		public CellStyle Add(string name)
		{
			CellStyle style = (CellStyle)styles[name];
			if (style == null)
				styles[name] = style = new CellStyle(name, (CellStyle)styles["Normal"]);
			return style;
		}

		public CellStyle Normal { get { return Add("Normal"); } }
		public CellStyle Alternate { get { return Add("Alternate"); } }
		public CellStyle Fixed { get { return Add("Fixed"); } }
		public CellStyle Highlight { get { return Add("Highlight"); } }
		public CellStyle Focus { get { return Add("Focus"); } }
		public CellStyle Frozen { get { return Add("Frozen"); } }
		public CellStyle Search { get { return Add("Search"); } }
		public CellStyle EmptyArea { get { return Add("EmptyArea"); } }
	}

	public class GridTree
	{
		public Color LineColor { get; set; }
	}
	#endregion

	#region Rows and columns
	public class Row
	{
		private C1FlexGrid grid;
		internal object[] data;
		internal CellStyle[] styles;

		internal Row(C1FlexGrid grid)
		{
			this.grid = grid;
			data = new object[grid.Cols.Count];
			styles = new CellStyle[grid.Cols.Count];
		}

		public int Index { get { return grid.Rows.list.IndexOf(this); } }
	}

	public class RowCollection
	{
		private C1FlexGrid grid;
		private int fixedCount;
		internal List<Row> list = new List<Row>();

		internal RowCollection(C1FlexGrid grid) { this.grid = grid; }

		public int Count
		{
			get { return list.Count; }
			set
			{
				if (value < list.Count) list.RemoveRange(value, list.Count - value);
				while (list.Count < value) list.Add(new Row(grid));
				if (fixedCount > value) fixedCount = value;
				grid.Changed();
			}
		}

		public int Fixed
		{
			get { return fixedCount; }
			set
			{
				if (value > Count) Count = value;
				fixedCount = value;
				grid.Changed();
			}
		}

		public Row Add()
		{
			Row row = new Row(grid);
			list.Add(row);
			grid.Changed();
			return row;
		}
	}

	public class Column
	{
		private C1FlexGrid grid;
		private int width = -1;
		internal CellStyle style;

		internal Column(C1FlexGrid grid) { this.grid = grid; }

		/// <summary>Width in pixels; -1 is the default width, 0 hides the column.</summary>
		public int Width
		{
			get { return width; }
			set { width = value; grid.Changed(); }
		}

		/// <summary>The column's own style, made from Normal on first use.</summary>
		public CellStyle StyleNew
		{
			get
			{
				if (style == null) style = new CellStyle("", grid.Styles.Normal);
				return style;
			}
		}
	}

	public class ColumnCollection
	{
		private C1FlexGrid grid;
		private int fixedCount, minSize;
		internal List<Column> list = new List<Column>();

		internal ColumnCollection(C1FlexGrid grid) { this.grid = grid; }

		public Column this[int index] { get { return list[index]; } }

		public int Count
		{
			get { return list.Count; }
			set
			{
				if (value < list.Count) list.RemoveRange(value, list.Count - value);
				while (list.Count < value) list.Add(new Column(grid));
				foreach (Row row in grid.Rows.list)
				{
					Array.Resize(ref row.data, value);
					Array.Resize(ref row.styles, value);
				}
				if (fixedCount > value) fixedCount = value;
				grid.Changed();
			}
		}

		public int Fixed
		{
			get { return fixedCount; }
			set
			{
				if (value > Count) Count = value;
				fixedCount = value;
				grid.Changed();
			}
		}

		/// <summary>Smallest width a shown column is drawn with.</summary>
		public int MinSize
		{
			get { return minSize; }
			set { minSize = value; grid.Changed(); }
		}
	}
	#endregion
}
