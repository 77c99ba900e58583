// Stand-in for the third-party control library that src/Form1.cs imports, which can't be had:
// the columns, items and cells of the list.
using System;
using System.Collections.ObjectModel;
using LidorSystems.IntegralUI.Style;

namespace LidorSystems.IntegralUI.Lists
{
	/// <summary>
	/// The columns, items or subitems of a list; each one added is handed to its owner.
	/// </summary>
	public class ListViewObjectCollection<T> : Collection<T>
	{
		private readonly Action<T> added;

		internal ListViewObjectCollection(Action<T> added)
		{
			this.added = added;
		}

		protected override void InsertItem(int index, T item)
		{
			base.InsertItem(index, item);
			added(item);
		}
	}

	/// <summary>
	/// A column with a header and a footer. It draws from the list's ColumnFormatStyle while
	/// StyleFromParent is true, and from its own FormatStyle while it is false.
	/// </summary>
	public class ListViewColumn
	{
		private bool styleFromParent = true;

		internal ListView ListView;

		public ListViewColumn(string headerText, string footerText)
		{
			this.HeaderText = headerText;
			this.FooterText = footerText;
			this.Width = 100;
			this.FormatStyle = new ColumnFormatStyle();
			this.FormatStyle.Changed += (sender, e) => this.ListView?.UpdateView();
		}

		public string HeaderText { get; private set; }

		internal string FooterText { get; private set; }

		public int Width { get; set; }

		public ColumnFormatStyle FormatStyle { get; private set; }

		public bool StyleFromParent
		{
			get { return styleFromParent; }
			set { styleFromParent = value; this.ListView?.UpdateView(); }
		}

		// The style that the header, the footer and the cells of this column follow
		internal ColumnFormatStyle CurrentStyle
		{
			get { return styleFromParent ? this.ListView.ColumnFormatStyle : this.FormatStyle; }
		}
	}

	/// <summary>
	/// A row of the list: SubItems[j] is drawn in Columns[j].
	/// </summary>
	public class ListViewItem
	{
		internal ListView ListView;

		// The item's own text is not drawn: its subitems fill the columns
		public ListViewItem(string text)
		{
			this.SubItems = new ListViewObjectCollection<ListViewSubItem>(subItem => subItem.Item = this);
		}

		public ListViewObjectCollection<ListViewSubItem> SubItems { get; private set; }
	}

	/// <summary>
	/// A cell. It follows its column's ContentAlign while StyleFromParent is true, and its own
	/// FormatStyle.TextAlign while it is false.
	/// </summary>
	public class ListViewSubItem
	{
		private bool styleFromParent = true;

		internal ListViewItem Item;

		public ListViewSubItem(string text)
		{
			this.Text = text;
			this.FormatStyle = new SubItemFormatStyle();
			this.FormatStyle.Changed += (sender, e) => this.Item?.ListView?.UpdateView();
		}

		public string Text { get; private set; }

		public SubItemFormatStyle FormatStyle { get; private set; }

		public bool StyleFromParent
		{
			get { return styleFromParent; }
			set { styleFromParent = value; this.Item?.ListView?.UpdateView(); }
		}
	}
}
