// Stand-in for TheArtOfDev.HtmlRenderer.WinForms.HtmlLabel: a label showing the text of its markup,
// sized to it when AutoSize or AutoSizeHeightOnly is set.
using System.Drawing;
using System.Windows.Forms;

namespace TheArtOfDev.HtmlRenderer.WinForms
{
	public class HtmlLabel : Control
	{
		string plainText = string.Empty;

		bool autoSizeHeightOnly;

		public HtmlLabel()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
		}

		public virtual string BaseStylesheet { get; set; }

		public virtual bool UseSystemCursors { get; set; }

		public override bool AutoSize
		{
			get { return base.AutoSize; }
			set
			{
				base.AutoSize = value;
				if (value)
					autoSizeHeightOnly = false;
				SizeToText();
			}
		}

		public virtual bool AutoSizeHeightOnly
		{
			get { return autoSizeHeightOnly; }
			set
			{
				autoSizeHeightOnly = value;
				if (value)
					base.AutoSize = false;
				SizeToText();
			}
		}

		protected override void OnTextChanged(System.EventArgs e)
		{
			plainText = HtmlText.ToPlainText(Text);
			SizeToText();
			Invalidate();
			base.OnTextChanged(e);
		}

		protected override void OnResize(System.EventArgs e)
		{
			SizeToText();
			base.OnResize(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			HtmlText.Paint(this, e.Graphics, plainText, ClientRectangle);
			base.OnPaint(e);
		}

		void SizeToText()
		{
			if (AutoSize)
				Size = HtmlText.Measure(this, plainText, int.MaxValue);
			else if (autoSizeHeightOnly)
				Height = HtmlText.Measure(this, plainText, Width).Height;
		}
	}
}
