/*
 * Draws a group box's frame and caption itself, with an optional help icon in the top-right corner
 * tied to LinkTarget. Each paint forces theme colours at run time and draws the frame lines around
 * the caption. It then lets CustomPaint subscribers draw, and finally draws the icon. The mouse
 * handlers repaint only the icon, with a hover or background colour, through DrawHelpIcon outside
 * the paint cycle. A click on the icon opens help through HelpService.vnB, and ShouldShowHelpIcon
 * gates all of this.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

internal class ThemedGroupBox : GroupBox
{
	/// <summary>
	/// This is the caption's left offset in pixels; the top frame line stops at this offset and
	/// resumes after the caption.
	/// </summary>
	private static readonly int TextIndent = 3;

	private readonly AppContext appContext;

	private readonly bool designMode;

	private bool showBorder;

	private string linkTarget;

	private bool isHovering;

	private IContainer components;

	[DefaultValue(true)]
	[Browsable(true)]
	public bool ShowBorder
	{
		get
		{
			return showBorder;
		}
		set
		{
			showBorder = value;
			Invalidate();
		}
	}

	[DefaultValue(null)]
	[Browsable(true)]
	public string LinkTarget
	{
		get
		{
			return linkTarget;
		}
		set
		{
			linkTarget = value;
			Invalidate();
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Obsolete]
	[Browsable(false)]
	public Color LegacyForeColor => base.ForeColor;

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	[Obsolete]
	public Color LegacyBackColor => base.BackColor;

	public event PaintEventHandler CustomPaint;

	public ThemedGroupBox()
	{
		// The context is taken once here; ShouldShowHelpIcon and the hover colour read settings
		// through it on each call.
		appContext = AppContext.AcA;
		// This matches the DefaultValue(true) attribute, so the designer does not serialize the
		// default.
		showBorder = true;
		InitializeComponent();
		if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
		{
			designMode = true;
		}
		base.MouseMove += HandleMouseMove;
		base.MouseLeave += HandleMouseLeave;
		base.MouseClick += HandleMouseClick;
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		if (!designMode)
		{
			Color backColor = FormChrome.GetPanelColor(designMode);
			if (!base.BackColor.Equals(backColor))
			{
				base.BackColor = backColor;
			}
			Color foreColor = FormChrome.GetChromeColor(designMode, Enabled);
			if (!base.ForeColor.Equals(foreColor))
			{
				base.ForeColor = foreColor;
			}
		}
		Size size = TextRenderer.MeasureText(Text, Font);
		// The frame's top runs through the middle of the caption: a text height of 14 puts it 7
		// pixels down and shortens the height by 8, keeping the bottom line inside the client
		// area.
		Rectangle rectangle = new Rectangle(base.ClientRectangle.X, base.ClientRectangle.Y + size.Height / 2, base.ClientRectangle.Width - 1, base.ClientRectangle.Height - size.Height / 2 - 1);
		e.Graphics.Clear(base.BackColor);
		TextFormatFlags flags = FormChrome.GetTextFormatFlags(ContentAlignment.TopLeft, ShowKeyboardCues, RightToLeft);
		// The disabled colour is used only when the box is both disabled and has ShowBorder on.
		Color textColor = ((!Enabled && showBorder) ? FormChrome.GetDisabledColor(designMode) : ForeColor);
		TextRenderer.DrawText(e.Graphics, Text, Font, new Point(TextIndent, 0), textColor, flags);
		Bitmap bitmap = FormatTemplates.tD;
		bitmap = IconFactory.fWC(bitmap, ForeColor);
		Pen pen = BrushCache.axd(ForeColor, 1f, DashStyle.Solid);
		e.Graphics.DrawLine(pen, rectangle.X, rectangle.Y, rectangle.X, rectangle.Y + rectangle.Height);
		// The right edge sits half the icon's width in from the side, and the top line after the
		// caption stops a third of the icon's width short, leaving the corner to the icon.
		e.Graphics.DrawLine(pen, rectangle.X + rectangle.Width - bitmap.Width / 2, rectangle.Y, rectangle.X + rectangle.Width - bitmap.Width / 2, rectangle.Y + rectangle.Height);
		e.Graphics.DrawLine(pen, rectangle.X, rectangle.Y + rectangle.Height, rectangle.X + rectangle.Width - bitmap.Width / 2, rectangle.Y + rectangle.Height);
		e.Graphics.DrawLine(pen, rectangle.X, rectangle.Y, rectangle.X + TextIndent, rectangle.Y);
		e.Graphics.DrawLine(pen, rectangle.X + TextIndent + size.Width - 2, rectangle.Y, rectangle.X + rectangle.Width - bitmap.Width / 3, rectangle.Y);
		// This runs after the frame and before the icon, so subscribers draw over the frame but
		// under the icon.
		this.CustomPaint?.Invoke(this, e);
		if (ShouldShowHelpIcon())
		{
			SolidBrush brush = BrushCache.mMb(base.BackColor);
			// The fill starts 7 pixels above the client area and covers that corner of the frame
			// in BackColor before the icon is drawn at y 0.
			e.Graphics.FillRectangle(brush, base.ClientRectangle.Width - bitmap.Width, -7, bitmap.Width, bitmap.Height);
			e.Graphics.DrawImage(bitmap, base.ClientRectangle.Width - bitmap.Width, 0, bitmap.Width, bitmap.Height);
		}
	}

	private void HandleMouseMove(object sender, MouseEventArgs e)
	{
		if (!ShouldShowHelpIcon())
		{
			return;
		}
		Rectangle rectangle = new Rectangle(base.ClientRectangle.Width - FormatTemplates.tD.Width, 4, FormatTemplates.tD.Width, FormatTemplates.tD.Height);
		bool hovering = rectangle.Contains(e.Location);
		// Only a change between inside and outside repaints, so moving within one region does no
		// drawing.
		if (hovering == isHovering)
		{
			return;
		}
		isHovering = hovering;
		Color color;
		if (isHovering)
		{
			// The hover colour is looked up by the key "Hover", and the hand cursor marks the icon
			// as clickable.
			color = appContext.bS.iDB.Wc["Hover"];
			base.Cursor = Cursors.Hand;
		}
		else
		{
			color = base.BackColor;
			base.Cursor = Cursors.Default;
		}
		DrawHelpIcon(color);
	}

	private void HandleMouseLeave(object sender, EventArgs e)
	{
		if (ShouldShowHelpIcon())
		{
			DrawHelpIcon(base.BackColor);
		}
	}

	private void HandleMouseClick(object sender, MouseEventArgs e)
	{
		if (ShouldShowHelpIcon())
		{
			Rectangle rectangle = new Rectangle(base.ClientRectangle.Width - FormatTemplates.tD.Width, -7, FormatTemplates.tD.Width, FormatTemplates.tD.Height);
			// Only a click inside the icon's area opens help, passing a fixed base address
			// together with linkTarget.
			if (rectangle.Contains(e.Location))
			{
				HelpService.vnB(this, "http://telvalix.com/Support/Help/?hid=", linkTarget);
			}
		}
	}

	private bool ShouldShowHelpIcon()
	{
		// The designer always shows the icon; at run time the icon needs both the KZ setting and a
		// non-empty linkTarget.
		if (designMode)
		{
			return true;
		}
		if (appContext.bS.iDB.KZ)
		{
			if (!string.IsNullOrEmpty(linkTarget))
			{
				return true;
			}
			return false;
		}
		return false;
	}

	private void DrawHelpIcon(Color color)
	{
		Bitmap bitmap = FormatTemplates.tD;
		// This paints straight onto the screen through CreateGraphics. The next full paint redraws
		// the icon over BackColor, so the hover colour lasts only until then.
		bitmap = IconFactory.fWC(bitmap, ForeColor);
		Rectangle rect = new Rectangle(base.ClientRectangle.Width - bitmap.Width, 0, bitmap.Width, bitmap.Height);
		using Graphics graphics = CreateGraphics();
		graphics.FillRectangle(BrushCache.mMb(color), rect);
		graphics.DrawImage(bitmap, rect);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		SuspendLayout();
		FlatStyle = FlatStyle.Flat;
		ResumeLayout(performLayout: false);
	}
}
