/*
 * Runs Form1 through xUnit facts that set its radio buttons, check boxes and combo box, press its
 * buttons and send mouse events to the list's content panel, then check the result by reading the
 * controls or by scanning a bitmap of the drawn panel for where each cell's text ink falls. The
 * helpers take every column to be 100 pixels wide and place rows by the list's BandHeight and
 * RowHeight, so Cell, ClickCell and DrawnAlignment count rows from the first row shown, not by
 * item index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists;
using Xunit;
using ListView = LidorSystems.IntegralUI.Lists.ListView;

namespace Column_Alignment.Tests
{
	// Each test opens Form1 as Program.Main does and works its controls, found by name, as a user would.
	public class Form1Tests
	{
		#region Helpers

		private static Form1 OpenForm()
		{
			Form1 form = new Form1();
			form.Show();
			// DoEvents lets the shown form handle its pending messages before a test reads or
			// clicks its controls.
			Application.DoEvents();
			return form;
		}

		private static T Find<T>(Form form, string name) where T : Control
		{
			// Controls.Find with true searches nested controls too, and Single makes the test fail
			// if the name matches no control or more than one.
			return (T)form.Controls.Find(name, true).Single();
		}

		private static void Click(Form form, string button)
		{
			Find<Button>(form, button).PerformClick();
		}

		// Hands a mouse event to the control's own handler, as a mouse press does
		private static void Mouse(Control control, string handler, Point point, int delta = 0)
		{
			// The handlers are protected, so they are reached by reflection; the event always
			// reports one left-button click.
			MethodInfo method = typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
			try
			{
				method.Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, delta) });
			}
			catch (TargetInvocationException e)
			{
				// Rethrows the handler's own exception with its original stack trace, which
				// OpenInfoLink_HandsTheHrefToProcessStart inspects; without this the test would
				// only see the TargetInvocationException wrapper.
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		// The bounds of a cell in the list's content panel: row -1 is the header, row 100 the footer
		private static Rectangle Cell(Form form, int row, int column)
		{
			Panel panel = Find<ListView>(form, "listView1").ContentPanel;
			// For example row 1, column 2 gives X 200, top 22 + 18 = 40, and a 100 by 18
			// rectangle.
			int top = row < 0 ? 0 : row >= 100 ? panel.ClientSize.Height - ListView.BandHeight : ListView.BandHeight + row * ListView.RowHeight;
			return new Rectangle(column * 100, top, 100, row < 0 || row >= 100 ? ListView.BandHeight : ListView.RowHeight);
		}

		private static void ClickCell(Form form, int row, int column)
		{
			Rectangle cell = Cell(form, row, column);
			// Clicks the cell's centre; for row 1, column 2 that is the point (250, 49).
			Mouse(Find<ListView>(form, "listView1").ContentPanel, "OnMouseDown", new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
		}

		// The list's content panel as it is drawn
		private static Bitmap Snapshot(Form form)
		{
			Panel panel = Find<ListView>(form, "listView1").ContentPanel;
			Bitmap bitmap = new Bitmap(panel.Width, panel.Height);
			// The caller owns the returned bitmap and disposes it.
			panel.DrawToBitmap(bitmap, new Rectangle(Point.Empty, panel.Size));
			return bitmap;
		}

		// Where the text of a cell is drawn: the ink's margins to the left and right of the cell
		private static HorizontalAlignment DrawnAlignment(Form form, int row, int column)
		{
			Rectangle cell = Cell(form, row, column);
			int left = int.MaxValue, right = -1;

			using (Bitmap bitmap = Snapshot(form))
			{
				// Skips three pixels at each edge so the cell's border and grid line are not taken
				// for text.
				for (int y = cell.Top + 3; y < cell.Bottom - 3; y++)
				{
					// The colour two pixels in from the left edge stands for the cell's background
					// on this pixel row, so a selected or shaded cell is read against its own
					// fill.
					Color back = bitmap.GetPixel(cell.Left + 2, y);
					for (int x = cell.Left + 3; x < cell.Right - 3; x++)
					{
						if (bitmap.GetPixel(x, y) != back)
						{
							left = Math.Min(left, x);
							right = Math.Max(right, x);
						}
					}
				}
			}
			Assert.True(right >= 0, "no text drawn in the cell");

			int leftMargin = left - cell.Left, rightMargin = cell.Right - 1 - right;
			// Margins within 4 pixels of each other count as centred; for instance ink from 204 to
			// 230 in a cell starting at 200 gives margins 4 and 69, so Left.
			if (Math.Abs(leftMargin - rightMargin) <= 4)
			{
				return HorizontalAlignment.Center;
			}
			return leftMargin < rightMargin ? HorizontalAlignment.Left : HorizontalAlignment.Right;
		}

		// Header, first row and footer of a column
		private static void AssertColumnDrawn(Form form, int column, HorizontalAlignment align)
		{
			// Row -1 is the header band, row 0 the first shown row and row 100 the footer band.
			Assert.Equal(align, DrawnAlignment(form, -1, column));
			Assert.Equal(align, DrawnAlignment(form, 0, column));
			Assert.Equal(align, DrawnAlignment(form, 100, column));
		}

		#endregion

		#region Jobs

		[Fact]
		public void Start_ShowsColumnsRowsComboAndInfoLink()
		{
			using (Form1 form = OpenForm())
			{
				ListView list = Find<ListView>(form, "listView1");
				string[] headers = Enumerable.Range(0, 5).Select(i => "Column " + i).ToArray();

				Assert.Equal(headers, list.Columns.Select(column => column.HeaderText));
				Assert.Equal(Enumerable.Range(0, 5).Select(i => "Footer " + i), list.Columns.Select(column => column.FooterText));
				// Cell and DrawnAlignment rely on these 100-pixel widths.
				Assert.All(list.Columns, column => Assert.Equal(100, column.Width));
				Assert.Equal(100, list.Items.Count);
				// Cell text follows item index then column index, so item 1, column 2 reads "Item
				// 12".
				Assert.Equal("Item 12", list.Items[1].SubItems[2].Text);
				Assert.Equal(headers, Find<ComboBox>(form, "comboColumns").Items.Cast<string>());
				Assert.Equal("More Info ...", Find<Control>(form, "labelInfo").Controls.OfType<LinkLabel>().Single().Text);
				AssertColumnDrawn(form, 4, HorizontalAlignment.Left);
			}
		}

		[Fact]
		public void AlignAllColumns_MovesEveryHeaderCellAndFooter()
		{
			using (Form1 form = OpenForm())
			{
				bool repainted = false;
				// Checks that applying an alignment asks the content panel to repaint, not just
				// that the drawn bitmap changes.
				Find<ListView>(form, "listView1").ContentPanel.Invalidated += (sender, e) => repainted = true;

				Find<RadioButton>(form, "rbColumnOnRight").Checked = true;
				Click(form, "btnApply");

				Assert.True(repainted);
				for (int column = 0; column < 5; column++)
				{
					AssertColumnDrawn(form, column, HorizontalAlignment.Right);
				}
			}
		}

		[Fact]
		public void AlignOneColumn_MovesThatColumnAlone()
		{
			using (Form1 form = OpenForm())
			{
				ComboBox combo = Find<ComboBox>(form, "comboColumns");

				// Clearing the all-columns box is what enables the combo box for picking one
				// column.
				Find<CheckBox>(form, "checkAllColumns").Checked = false;
				Assert.True(combo.Enabled);
				combo.SelectedIndex = 2;
				Find<RadioButton>(form, "rbColumnOnCenter").Checked = true;
				Click(form, "btnApply");

				AssertColumnDrawn(form, 2, HorizontalAlignment.Center);
				AssertColumnDrawn(form, 1, HorizontalAlignment.Left);
				AssertColumnDrawn(form, 3, HorizontalAlignment.Left);

				Find<CheckBox>(form, "checkAllColumns").Checked = true;
				Assert.False(combo.Enabled);
				// Checking the box again disables the combo box and clears its shown text.
				Assert.Equal(string.Empty, combo.Text);
			}
		}

		[Fact]
		public void SelectCell_ShowsItsTextAndDrawsItSelected()
		{
			using (Form1 form = OpenForm())
			{
				ClickCell(form, 1, 2);

				Assert.Equal("Item 12", Find<Label>(form, "lblSubItem").Text);
				using (Bitmap bitmap = Snapshot(form))
				{
					Rectangle cell = Cell(form, 1, 2);
					Assert.Equal(SystemColors.Highlight.ToArgb(), bitmap.GetPixel(cell.Left + 2, cell.Top + 2).ToArgb());
					// The row below must not be highlighted, so only the clicked cell is selected.
					Assert.NotEqual(SystemColors.Highlight.ToArgb(), bitmap.GetPixel(cell.Left + 2, cell.Top + 2 + ListView.RowHeight).ToArgb());
				}
			}
		}

		[Fact]
		public void AlignSelectedCell_MovesThatCellAlone()
		{
			using (Form1 form = OpenForm())
			{
				ClickCell(form, 1, 2);
				// Clearing this box enables the cell alignment radio buttons.
				Find<CheckBox>(form, "checkStyleFromParent").Checked = false;
				RadioButton right = Find<RadioButton>(form, "rbSubItemOnRight");
				Assert.True(right.Enabled);
				right.Checked = true;
				Click(form, "btnApplySubItem");

				Assert.Equal(HorizontalAlignment.Right, DrawnAlignment(form, 1, 2));
				// The cell below and the cell to the left keep the column's alignment.
				Assert.Equal(HorizontalAlignment.Left, DrawnAlignment(form, 2, 2));
				Assert.Equal(HorizontalAlignment.Left, DrawnAlignment(form, 1, 1));
			}
		}

		[Fact]
		public void OpenInfoLink_HandsTheHrefToProcessStart()
		{
			using (Form1 form = OpenForm())
			{
				LinkLabel link = Find<Control>(form, "labelInfo").Controls.OfType<LinkLabel>().Single();
				Point point = new Point(link.Width / 2, link.Height / 2);

				Assert.Equal("www.sample-vendor.example/support/articles/winforms/listview/", link.Links[0].LinkData);
				// The link acts on the button release, so a press must come first; the release
				// reaches the label's ContentObjectClicked and then Form1's handler.
				Mouse(link, "OnMouseDown", point);
				// This host's Mono can't shell-execute an address, so Process.Start fails there
				Win32Exception error = Assert.Throws<Win32Exception>(() => Mouse(link, "OnMouseUp", point));
				Assert.Contains("Process.Start", error.StackTrace);
				// The stack trace proves the click went from the label's event through Form1's
				// handler to Process.Start.
				Assert.Contains("Form1.labelInfo_ContentObjectClicked", error.StackTrace);
			}
		}

		#endregion

		#region Rules

		[Fact]
		public void ColumnApply_WithoutPickedColumnChangesNothing_AllColumnsDropsOverride()
		{
			using (Form1 form = OpenForm())
			{
				CheckBox allColumns = Find<CheckBox>(form, "checkAllColumns");

				allColumns.Checked = false;
				Find<RadioButton>(form, "rbColumnOnRight").Checked = true;
				Click(form, "btnApply");
				// With no column picked in the combo box, Apply leaves column 0 as it was.
				AssertColumnDrawn(form, 0, HorizontalAlignment.Left);

				Find<ComboBox>(form, "comboColumns").SelectedIndex = 2;
				// This gives column 2 a right alignment of its own, which the next all-columns
				// Apply must replace with center.
				Click(form, "btnApply");
				allColumns.Checked = true;
				Find<RadioButton>(form, "rbColumnOnCenter").Checked = true;
				Click(form, "btnApply");
				AssertColumnDrawn(form, 2, HorizontalAlignment.Center);
			}
		}

		[Fact]
		public void CellApply_WithoutSelectionDoesNothing_StyleFromParentFollowsColumn()
		{
			using (Form1 form = OpenForm())
			{
				CheckBox fromParent = Find<CheckBox>(form, "checkStyleFromParent");

				fromParent.Checked = false;
				Find<RadioButton>(form, "rbSubItemOnRight").Checked = true;
				// With no cell selected, Apply for a cell changes nothing.
				Click(form, "btnApplySubItem");
				Assert.Equal(HorizontalAlignment.Left, DrawnAlignment(form, 0, 0));

				ClickCell(form, 1, 2);
				Click(form, "btnApplySubItem");
				Find<RadioButton>(form, "rbColumnOnCenter").Checked = true;
				Click(form, "btnApply");
				// The cell keeps its own right alignment while StyleFromParent is off, even after
				// every column is centred.
				Assert.Equal(HorizontalAlignment.Right, DrawnAlignment(form, 1, 2));

				fromParent.Checked = true;
				// With StyleFromParent on again, the cell follows its column's center alignment.
				Click(form, "btnApplySubItem");
				Assert.Equal(HorizontalAlignment.Center, DrawnAlignment(form, 1, 2));
			}
		}

		[Fact]
		public void ScrolledToTheEnd_TheLastRowIsShownAndSelectable()
		{
			using (Form1 form = OpenForm())
			{
				Panel panel = Find<ListView>(form, "listView1").ContentPanel;
				// The number of whole rows the body holds, less one, is the last row on screen.
				int lastShown = (panel.ClientSize.Height - 2 * ListView.BandHeight) / ListView.RowHeight - 1;

				for (int i = 0; i < 40; i++)
				{
					// Each notch of -120 scrolls 120 / 40 = 3 rows, so 40 notches ask for 120 rows
					// and the scroll bar clamps at the last full page; with a 200-pixel panel, for
					// example, 8 rows show, the first shown is 92 and the last screen row 7 holds
					// item 99.
					Mouse(panel, "OnMouseWheel", new Point(10, 100), -120);
				}
				ClickCell(form, lastShown, 3);

				// Item 99, column 3 reads "Item 993".
				Assert.Equal("Item 993", Find<Label>(form, "lblSubItem").Text);
			}
		}

		#endregion
	}
}
