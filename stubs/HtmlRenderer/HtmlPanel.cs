// Stand-in for TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel: a scrollable panel showing the text of its markup.
using System.Drawing;
using System.Windows.Forms;

namespace TheArtOfDev.HtmlRenderer.WinForms
{
	public class HtmlPanel : ScrollableControl
	{
		string plainText = string.Empty;

		public HtmlPanel()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
			BackColor = SystemColors.Window;
			AutoScroll = true;
		}

		public virtual string BaseStylesheet { get; set; }

		public virtual bool UseSystemCursors { get; set; }

		protected override void OnTextChanged(System.EventArgs e)
		{
			plainText = HtmlText.ToPlainText(Text);
			LayoutText();
			base.OnTextChanged(e);
		}

		protected override void OnResize(System.EventArgs e)
		{
			LayoutText();
			base.OnResize(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Size size = HtmlText.Measure(this, plainText, ClientSize.Width);
			HtmlText.Paint(this, e.Graphics, plainText, new Rectangle(AutoScrollPosition, new Size(ClientSize.Width, size.Height)));
			base.OnPaint(e);
		}

		void LayoutText()
		{
			if (AutoScroll)
				AutoScrollMinSize = new Size(0, HtmlText.Measure(this, plainText, ClientSize.Width).Height);
			Invalidate();
		}
	}
}
