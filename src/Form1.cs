/*
 * Demonstrates horizontal alignment in an IntegralUI ListView at two levels: whole columns and the
 * single selected subitem. The constructor lays out the form, turns on subitem focus for the
 * subitem panel, fills the info label and then builds five columns and 100 rows. The Apply
 * handlers read the radio buttons through the Get* helpers each time they are clicked. The
 * checkbox handlers only enable or disable the inputs that a later Apply reads. Combo entries are
 * added in column order, so a combo index is also a column index.
 */
using System;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists;
using LidorSystems.IntegralUI;
using LidorSystems.IntegralUI.Controls;
using ListViewItem = LidorSystems.IntegralUI.Lists.ListViewItem;

namespace Column_Alignment 
{
	public partial class Form1 : Form 
	{
        #region Constructor

        // Constructor
        public Form1()
        {
            InitializeComponent();

            // Lets single cells take focus, which the subitem panel works on through
            // SelectedSubItem.
            listView1.AllowSubItemFocus = true;

            listView1.UseTheme = true;

            CreateLabelContent();

            InitList();
        }

		private void CreateLabelContent()
		{
			// This is the html text we will use to create the content of the control
			string htmlText = "<div style=\"font:Verdana,9,r\">";

			// Next we create the html body of our message
			htmlText += "<p>   By default each column is aligned to the left side. In thi sample we will show you how to align column header, body and footer content to the left, center or right side.</p><br></br>" +
				"<p>   We can align all columns at the same time or we can choose which column to align separately from others. Select the column you want and choose the horizontal alignment, then click on Apply button to update the change.</p><br></br>"+
				"<p>   Aditionally each subitem can inherit the alignment from their parent column, or can have a separate alignment from other subitems. To see this is action, at first make sure StyleFromParent is set to false, then choose the alignment and click on Apply button to update the change.</p><br></br>"+
				"<p><table width=\"100%\" cellpadding=\"5\"><tr><td width=\"100%\" style=\"align:middleright;textcolor:DarkRed;hovertextcolor:Red\"><a href=\"www.sample-vendor.example/support/articles/winforms/listview/\">More Info ...</a></td></tr></table></p>";

			htmlText += "</div>";

			labelInfo.Content = htmlText;
		}

        #endregion

        #region Events

        private void labelInfo_ContentObjectClicked(object sender, LidorSystems.IntegralUI.ObjectClickEventArgs e)
        {
            // Only link objects in the label content are handled; the first link's data is passed
            // to the shell as the target to open.
            if (e.Object is LinkLabel)
            {
                // Open link in browser
                System.Diagnostics.Process.Start((e.Object as LinkLabel).Links[0].LinkData.ToString());
            }
        }

        #endregion

		#region InitList
		private void InitList ()
		{
			// Paired with ResumeUpdate at the end so the bulk adds below are not redrawn one by
			// one; both calls must stay paired.
			this.listView1.SuspendUpdate();

			// Create some columns
			ListViewColumn column = null;
			
			for (int i = 0; i < 5; i++)
			{
				// For example, i = 2 gives header "Column 2" and footer "Footer 2".
				column = new ListViewColumn("Column " + i.ToString(), "Footer " + i.ToString());
				column.Width = 100;
				this.listView1.Columns.Add(column);
				// The combo gets its entries in the same order the columns are added, which lets
				// btnApply_Click use SelectedIndex directly as a column index.
				this.comboColumns.Items.Add(column.HeaderText);
			}
			
			// Add some items
			ListViewItem item = null;
			ListViewSubItem subItem = null;

			for (int i= 0; i < 100; i++)
			{
				item = new ListViewItem("Item " + i.ToString());

				// Add subItem
				for ( int j = 0; j < this.listView1.Columns.Count; j++)
				{
					// Row and column numbers are joined with no separator, so i = 1, j = 2 gives
					// "Item 12". The loop bound is Columns.Count, giving five subitems per row.
					subItem = new ListViewSubItem("Item " + i.ToString() + j.ToString());
					item.SubItems.Add(subItem);
				}
				this.listView1.Items.Add(item);
			}
			
			this.listView1.ResumeUpdate();
		}
		#endregion

		private void checkAllColumns_CheckedChanged(object sender, System.EventArgs e)
		{
			// A single column can be picked only when "All Columns" is unchecked.
			this.comboColumns.Enabled = !this.checkAllColumns.Checked;

			if ( !this.comboColumns.Enabled)
			{
				this.comboColumns.Text = string.Empty;
			}
		}

		#region GetAlignment

		/// <summary>
		/// Maps the column radio group to the body alignment. Left is the fallback when neither
		/// Center nor Right is checked.
		/// </summary>
		private HorizontalAlignment GetAlignment()
		{

			if (this.rbColumnOnCenter.Checked)
			{
				return HorizontalAlignment.Center;
			}
			else if (this.rbColumnOnRight.Checked)
			{
				return HorizontalAlignment.Right;
			}
			else
			{
				return HorizontalAlignment.Left;
			}
			
		}
		#endregion

		#region GetColumnContentAlignment
		/// <summary>
		/// Reads the same radio group as GetAlignment, giving the matching Middle* value for header
		/// and footer text.
		/// </summary>
		private System.Drawing.ContentAlignment GetColumnContentAlignment()
		{
			
			if (this.rbColumnOnCenter.Checked)
			{
				return System.Drawing.ContentAlignment.MiddleCenter;
			}
			else if (this.rbColumnOnRight.Checked)
			{
				return System.Drawing.ContentAlignment.MiddleRight;
			}
			else
			{
				return System.Drawing.ContentAlignment.MiddleLeft;
			}
		}
		#endregion

		#region Apply

		private void btnApply_Click(object sender, System.EventArgs e)
		{
			if ( this.checkAllColumns.Checked)
			{
				foreach (ListViewColumn column in this.listView1.Columns)
				{
					// Every column is reset to inherit, so overrides left by earlier single-column
					// applies give way to the shared ColumnFormatStyle set below.
					column.StyleFromParent = true;
				}

                this.listView1.ColumnFormatStyle.HeaderTextAlign = GetColumnContentAlignment();
				this.listView1.ColumnFormatStyle.ContentAlign = GetAlignment();
                this.listView1.ColumnFormatStyle.FooterTextAlign = GetColumnContentAlignment();
			}
			else
			{
				int index = this.comboColumns.SelectedIndex;

				// If no column is chosen, SelectedIndex is -1 and no column is changed.
				if ( index >= 0 && index < this.listView1.Columns.Count)
				{
					// Switches the column to its own FormatStyle so the three alignments below
					// apply to it alone.
					this.listView1.Columns[index].StyleFromParent = false;

					this.listView1.Columns[index].FormatStyle.HeaderTextAlign = GetColumnContentAlignment();
					this.listView1.Columns[index].FormatStyle.ContentAlign = GetAlignment();
					this.listView1.Columns[index].FormatStyle.FooterTextAlign = GetColumnContentAlignment();
				}
				this.listView1.Invalidate();
			}
		}
		#endregion

		#region listView1_AfterSubItemSelect
		private void listView1_AfterSubItemSelect(object sender, LidorSystems.IntegralUI.ObjectEventArgs e)
		{
			if (e.Object is ListViewSubItem)
			{
				ListViewSubItem subItem = (ListViewSubItem)e.Object;

				// The label shows the text of the most recently selected subitem.
				this.lblSubItem.Text = subItem.Text;
			}
		}
		#endregion

		#region GetContentAlignment

		private System.Drawing.ContentAlignment GetContentAlignment()
		{
			if (this.rbSubItemOnCenter.Checked)
			{
				return System.Drawing.ContentAlignment.MiddleCenter;
			}
			else if (this.rbSubItemOnRight.Checked)
			{
				return System.Drawing.ContentAlignment.MiddleRight;
			}
			else
			{
				return System.Drawing.ContentAlignment.MiddleLeft;
			}
		}
		#endregion

		private void checkStyleFromParent_CheckedChanged(object sender, System.EventArgs e)
		{
			// The subitem radio buttons are usable only when the subitem is not inheriting its
			// style.
			this.rbSubItemOnLeft.Enabled = !this.checkStyleFromParent.Checked;
			this.rbSubItemOnCenter.Enabled = !this.checkStyleFromParent.Checked;
			this.rbSubItemOnRight.Enabled = !this.checkStyleFromParent.Checked;
		}

		#region btnApplySubItem_Click
		private void btnApplySubItem_Click(object sender, EventArgs e)
		{
			// The button does nothing if no subitem is selected.
			if (this.listView1.SelectedSubItem != null)
			{
				if (this.checkStyleFromParent.Checked)
				{
					// Inheriting again makes the subitem follow its column's alignment.
					this.listView1.SelectedSubItem.StyleFromParent = true;
				}
				else
				{
					this.listView1.SelectedSubItem.StyleFromParent = false;
					// Uses the subitem radio group, which is separate from the column radio group.
					this.listView1.SelectedSubItem.FormatStyle.TextAlign = GetContentAlignment();
				}
				this.listView1.Invalidate();
			}
		}
		#endregion
	}

}
