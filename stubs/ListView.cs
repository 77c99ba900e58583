// Stand-in for the third-party control library that src/Form1.cs imports, which can't be had:
// a list that draws its header row, rows and footer row inside ContentPanel, each cell at the
// alignment that its column or itself sets, and lets one cell be selected with the mouse.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Style;

namespace LidorSystems.IntegralUI.Lists
{
	/// <summary>
	/// Draws a grid on an inner panel: a header band at the top, a footer band at the bottom, and
	/// between them the rows scrolled by a vertical scroll bar whose value is the index of the
	/// first shown row. Adding a column or item, changing a style, resizing, scrolling or
	/// invalidating all go through UpdateView, which does nothing while SuspendUpdate or BeginInit
	/// calls outnumber their ResumeUpdate or EndInit. A left click on the panel selects one cell
	/// when AllowSubItemFocus is set and raises AfterSubItemSelect with it.
	/// </summary>
	public class ListView : Control, ISupportInitialize
	{
		#region Fields

		// Height of a row, and of the header and footer rows
		internal const int RowHeight = 18;
		internal const int BandHeight = 22;

		// Space between a cell's text and its left and right edges
		private const int TextMargin = 4;

		private readonly ContentPanelControl contentPanel;
		private readonly VScrollBar scrollBar = new VScrollBar();
		private int suspendCount = 0;
		private bool useTheme = false;

		#endregion

		#region Constructor

		public ListView()
		{
			this.Columns = new ListViewObjectCollection<ListViewColumn>(column => { column.ListView = this; UpdateView(); });
			this.Items = new ListViewObjectCollection<ListViewItem>(item => { item.ListView = this; UpdateView(); });
			this.ColumnFormatStyle = new ColumnFormatStyle();
			this.ColumnFormatStyle.Changed += (sender, e) => UpdateView();

			this.contentPanel = new ContentPanelControl(this);
			this.scrollBar.Dock = DockStyle.Right;
			this.scrollBar.ValueChanged += (sender, e) => UpdateView();
			this.contentPanel.Controls.Add(this.scrollBar);
			this.Controls.Add(this.contentPanel);
		}

		#endregion

		#region Properties

		public Panel ContentPanel
		{
			get { return contentPanel; }
		}

		public ListViewObjectCollection<ListViewColumn> Columns { get; private set; }

		public ListViewObjectCollection<ListViewItem> Items { get; private set; }

		// The style of every column whose StyleFromParent is true
		public ColumnFormatStyle ColumnFormatStyle { get; private set; }

		// When true, a click on a cell selects that one cell
		public bool AllowSubItemFocus { get; set; }

		// When true, the header and footer rows are drawn raised and shaded instead of flat
		public bool UseTheme
		{
			get { return useTheme; }
			set { useTheme = value; UpdateView(); }
		}

		public ListViewSubItem SelectedSubItem { get; private set; }

		#endregion

		#region Events

		public event ObjectEventHandler AfterSubItemSelect;

		#endregion

		#region Update

		// Nothing is repainted from SuspendUpdate until the matching ResumeUpdate
		public void SuspendUpdate()
		{
			suspendCount++;
		}

		public void ResumeUpdate()
		{
			if (suspendCount > 0 && --suspendCount == 0)
			{
				UpdateView();
			}
		}

		void ISupportInitialize.BeginInit()
		{
			SuspendUpdate();
		}

		void ISupportInitialize.EndInit()
		{
			ResumeUpdate();
		}

		internal void UpdateView()
		{
			if (suspendCount == 0)
			{
				UpdateScrollBar();
				contentPanel.Invalidate();
			}
		}

		// A plain Invalidate of the list, as Form1 calls it, repaints its content too
		protected override void OnInvalidated(InvalidateEventArgs e)
		{
			base.OnInvalidated(e);
			UpdateView();
		}

		private int VisibleRows
		{
			get { return Math.Max(1, (contentPanel.ClientSize.Height - 2 * BandHeight) / RowHeight); }
		}

		// The first shown row when the last row is scrolled to the bottom
		private int MaxFirstRow
		{
			get { return Math.Max(0, this.Items.Count - VisibleRows); }
		}

		private void UpdateScrollBar()
		{
			scrollBar.Maximum = Math.Max(0, this.Items.Count - 1);
			scrollBar.LargeChange = VisibleRows;
			scrollBar.Enabled = MaxFirstRow > 0;
			scrollBar.Value = Math.Min(scrollBar.Value, MaxFirstRow);
		}

		internal void ScrollBy(int rows)
		{
			scrollBar.Value = Math.Max(0, Math.Min(MaxFirstRow, scrollBar.Value + rows));
		}

		#endregion

		#region Paint

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
		}

		private void PaintContent(Graphics g)
		{
			if (suspendCount > 0)
			{
				return;
			}

			Size size = contentPanel.ClientSize;
			int footerTop = size.Height - BandHeight;
			Rectangle body = new Rectangle(0, BandHeight, size.Width - scrollBar.Width, footerTop - BandHeight);

			g.FillRectangle(SystemBrushes.Window, body);

			int x = 0;
			for (int index = 0; index < this.Columns.Count; index++)
			{
				ListViewColumn column = this.Columns[index];
				ColumnFormatStyle style = column.CurrentStyle;

				PaintBand(g, new Rectangle(x, 0, column.Width, BandHeight), column.HeaderText, style.HeaderTextAlign);
				PaintBand(g, new Rectangle(x, footerTop, column.Width, BandHeight), column.FooterText, style.FooterTextAlign);

				g.SetClip(body);
				for (int row = scrollBar.Value; row < this.Items.Count && row <= scrollBar.Value + VisibleRows; row++)
				{
					if (index < this.Items[row].SubItems.Count)
					{
						ListViewSubItem subItem = this.Items[row].SubItems[index];
						Rectangle cell = new Rectangle(x, body.Top + (row - scrollBar.Value) * RowHeight, column.Width, RowHeight);
						bool selected = subItem == this.SelectedSubItem;
						TextFormatFlags flags = subItem.StyleFromParent ? GetFlags(style.ContentAlign) : GetFlags(subItem.FormatStyle.TextAlign);

						if (selected)
						{
							g.FillRectangle(SystemBrushes.Highlight, cell);
						}
						TextRenderer.DrawText(g, subItem.Text, this.Font, Rectangle.Inflate(cell, -TextMargin, 0), selected ? SystemColors.HighlightText : SystemColors.WindowText, flags);
					}
				}
				g.DrawLine(SystemPens.ControlLight, x + column.Width - 1, body.Top, x + column.Width - 1, body.Bottom);
				g.ResetClip();

				x += column.Width;
			}
		}

		private void PaintBand(Graphics g, Rectangle bounds, string text, ContentAlignment align)
		{
			if (useTheme)
			{
				using (LinearGradientBrush brush = new LinearGradientBrush(bounds, SystemColors.Window, SystemColors.Control, LinearGradientMode.Vertical))
				{
					g.FillRectangle(brush, bounds);
				}
				ControlPaint.DrawBorder3D(g, bounds, Border3DStyle.RaisedInner);
			}
			else
			{
				g.FillRectangle(SystemBrushes.Control, bounds);
				ControlPaint.DrawBorder(g, bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
			}
			TextRenderer.DrawText(g, text, this.Font, Rectangle.Inflate(bounds, -TextMargin, 0), SystemColors.ControlText, GetFlags(align));
		}

		private static TextFormatFlags GetFlags(ContentAlignment align)
		{
			TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;

			if ((align & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
			{
				flags |= TextFormatFlags.HorizontalCenter;
			}
			else if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
			{
				flags |= TextFormatFlags.Right;
			}

			if ((align & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0)
			{
				return flags | TextFormatFlags.Top;
			}
			if ((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
			{
				return flags | TextFormatFlags.Bottom;
			}
			return flags | TextFormatFlags.VerticalCenter;
		}

		private static TextFormatFlags GetFlags(HorizontalAlignment align)
		{
			switch (align)
			{
				case HorizontalAlignment.Center:
					return GetFlags(ContentAlignment.MiddleCenter);
				case HorizontalAlignment.Right:
					return GetFlags(ContentAlignment.MiddleRight);
				default:
					return GetFlags(ContentAlignment.MiddleLeft);
			}
		}

		#endregion

		#region Selection

		private void SelectAt(Point point)
		{
			int row = scrollBar.Value + (point.Y - BandHeight) / RowHeight;

			if (!this.AllowSubItemFocus || point.Y < BandHeight || point.Y >= contentPanel.ClientSize.Height - BandHeight || row >= this.Items.Count)
			{
				return;
			}

			int x = 0;
			for (int index = 0; index < this.Columns.Count; index++)
			{
				ListViewColumn column = this.Columns[index];
				if (point.X >= x && point.X < x + column.Width && index < this.Items[row].SubItems.Count)
				{
					this.SelectedSubItem = this.Items[row].SubItems[index];
					UpdateView();
					AfterSubItemSelect?.Invoke(this, new ObjectEventArgs(this.SelectedSubItem));
					return;
				}
				x += column.Width;
			}
		}

		#endregion

		#region ContentPanelControl

		// The panel inside the list that shows its rows, takes the mouse and holds the scroll bar
		private class ContentPanelControl : Panel
		{
			private readonly ListView listView;

			public ContentPanelControl(ListView listView)
			{
				this.listView = listView;
				SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			}

			protected override void OnPaint(PaintEventArgs e)
			{
				base.OnPaint(e);
				listView.PaintContent(e.Graphics);
			}

			protected override void OnMouseDown(MouseEventArgs e)
			{
				base.OnMouseDown(e);
				// Takes the focus, so that the mouse wheel scrolls the rows
				Focus();
				if (e.Button == MouseButtons.Left)
				{
					listView.SelectAt(e.Location);
				}
			}

			protected override void OnMouseWheel(MouseEventArgs e)
			{
				base.OnMouseWheel(e);
				listView.ScrollBy(-e.Delta / 40);
			}

			protected override void OnResize(EventArgs e)
			{
				base.OnResize(e);
				listView.UpdateView();
			}
		}

		#endregion
	}
}
