// Stand-in for the third-party control library that src/Form1.cs imports, which can't be had:
// the styles that the label and the list draw from.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LidorSystems.IntegralUI.Style
{
	/// <summary>
	/// The background of a control, faded from BackColor at the top to BackFadeColor at the bottom.
	/// </summary>
	public class ControlColorStyle
	{
		public Color BackColor { get; set; }

		public Color BackFadeColor { get; set; }
	}

	/// <summary>
	/// The space between a control's border and its content.
	/// </summary>
	public class ControlFormatStyle
	{
		public Padding Padding { get; set; }
	}

	/// <summary>
	/// The alignment of a list column's header, cells and footer. The list repaints on each change.
	/// </summary>
	public class ColumnFormatStyle
	{
		private ContentAlignment headerTextAlign = ContentAlignment.MiddleLeft;
		private HorizontalAlignment contentAlign = HorizontalAlignment.Left;
		private ContentAlignment footerTextAlign = ContentAlignment.MiddleLeft;

		internal event EventHandler Changed;

		public ContentAlignment HeaderTextAlign
		{
			get { return headerTextAlign; }
			set { headerTextAlign = value; Changed?.Invoke(this, EventArgs.Empty); }
		}

		public HorizontalAlignment ContentAlign
		{
			get { return contentAlign; }
			set { contentAlign = value; Changed?.Invoke(this, EventArgs.Empty); }
		}

		public ContentAlignment FooterTextAlign
		{
			get { return footerTextAlign; }
			set { footerTextAlign = value; Changed?.Invoke(this, EventArgs.Empty); }
		}
	}

	/// <summary>
	/// The alignment of one list cell. The list repaints on each change.
	/// </summary>
	public class SubItemFormatStyle
	{
		private ContentAlignment textAlign = ContentAlignment.MiddleLeft;

		internal event EventHandler Changed;

		public ContentAlignment TextAlign
		{
			get { return textAlign; }
			set { textAlign = value; Changed?.Invoke(this, EventArgs.Empty); }
		}
	}
}
