// Stand-in for the third-party control library that src/Form1.cs imports, which can't be had:
// a label that draws the paragraphs and line breaks of its HTML-like Content over a faded
// background, and shows each link as a LinkLabel.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Style;

namespace LidorSystems.IntegralUI.Controls
{
	public class Label : Control, ISupportInitialize
	{
		#region Fields

		private string content = string.Empty;
		private ControlColorStyle colorStyle = new ControlColorStyle();
		private ControlFormatStyle formatStyle = new ControlFormatStyle();

		// The content in reading order: a string for each line of text, a LinkLabel for each link
		private readonly List<object> blocks = new List<object>();

		#endregion

		#region Constructor

		public Label()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
		}

		#endregion

		#region Properties

		// The text to show, marked up with <p>, <br> and <a href="..."> tags; other tags are left out
		public string Content
		{
			get { return content; }
			set
			{
				content = value;
				ParseContent();
				ArrangeContent(null);
				Invalidate();
			}
		}

		public ControlColorStyle ColorStyle
		{
			get { return colorStyle; }
			set { colorStyle = value; Invalidate(); }
		}

		public ControlFormatStyle FormatStyle
		{
			get { return formatStyle; }
			set { formatStyle = value; ArrangeContent(null); Invalidate(); }
		}

		#endregion

		#region Events

		// Raised with the LinkLabel of a link of the content that was clicked
		public event ObjectClickEventHandler ContentObjectClicked;

		#endregion

		#region ISupportInitialize

		// The content is laid out each time it is set, so there is nothing to hold back
		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

		#endregion

		#region Content

		private void ParseContent()
		{
			foreach (object block in blocks)
			{
				if (block is LinkLabel)
				{
					this.Controls.Remove((LinkLabel)block);
					((LinkLabel)block).Dispose();
				}
			}
			blocks.Clear();

			StringBuilder text = new StringBuilder();
			string href = null;

			foreach (Match token in Regex.Matches(content, "<(/?)(\\w+)([^>]*)>|[^<]+"))
			{
				string tag = token.Groups[2].Value.ToLowerInvariant();
				bool closing = token.Groups[1].Length > 0;

				if (tag.Length == 0)
				{
					text.Append(token.Value);
				}
				else if (tag == "br" && !closing)
				{
					// A line break ends the current line, or adds an empty one
					blocks.Add(text.ToString());
					text.Clear();
				}
				else if (tag == "a" && !closing)
				{
					AddLine(text);
					href = Regex.Match(token.Groups[3].Value, "href=\"([^\"]*)\"").Groups[1].Value;
				}
				else if (tag == "a" && href != null)
				{
					LinkLabel link = new LinkLabel();
					link.AutoSize = true;
					link.BackColor = Color.Transparent;
					link.Text = text.ToString();
					link.Links.Clear();
					link.Links.Add(0, link.Text.Length, href);
					link.LinkClicked += link_LinkClicked;
					this.Controls.Add(link);
					blocks.Add(link);
					text.Clear();
					href = null;
				}
				else if (tag == "p" || tag == "div")
				{
					AddLine(text);
				}
			}
			AddLine(text);
		}

		private void AddLine(StringBuilder text)
		{
			if (text.Length > 0)
			{
				blocks.Add(text.ToString());
				text.Clear();
			}
		}

		// Draws the text when a Graphics is given, and else places the links below the text before them
		private void ArrangeContent(Graphics g)
		{
			Padding padding = formatStyle.Padding;
			int width = Math.Max(1, this.ClientSize.Width - padding.Horizontal);
			int y = padding.Top;
			TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix;

			foreach (object block in blocks)
			{
				if (block is LinkLabel)
				{
					LinkLabel link = (LinkLabel)block;
					if (g == null)
					{
						link.Location = new Point(padding.Left, y);
					}
					y += link.Height;
				}
				else
				{
					string line = (string)block;
					int height = TextRenderer.MeasureText(line.Length > 0 ? line : " ", this.Font, new Size(width, int.MaxValue), flags).Height;

					if (g != null)
					{
						TextRenderer.DrawText(g, line, this.Font, new Rectangle(padding.Left, y, width, height), this.ForeColor, flags);
					}
					y += height;
				}
			}
		}

		private void link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ContentObjectClicked?.Invoke(this, new ObjectClickEventArgs(sender));
		}

		#endregion

		#region Paint

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			if (this.ClientSize.Width > 0 && this.ClientSize.Height > 0)
			{
				using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, colorStyle.BackColor, colorStyle.BackFadeColor, LinearGradientMode.Vertical))
				{
					e.Graphics.FillRectangle(brush, this.ClientRectangle);
				}
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			ArrangeContent(e.Graphics);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			ArrangeContent(null);
		}

		#endregion
	}
}
