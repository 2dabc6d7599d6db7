/*
 * Draws a check box entirely by itself. At run time each paint first forces the theme's panel and
 * chrome colours onto the control. It then clears the background, draws the text beside a 13-pixel
 * box, and draws a mark inside the box when Checked. In the designer the control keeps whatever
 * colours were set there.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

internal class ThemedCheckBox : CheckBox
{
	private readonly bool designMode;

	private IContainer components;

	[Obsolete]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public Color LegacyForeColor => base.ForeColor;

	[Obsolete]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public Color LegacyBackColor => base.BackColor;

	public ThemedCheckBox()
	{
		InitializeComponent();
		// Design mode is captured once in the constructor and never rechecked during painting.
		if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
		{
			designMode = true;
		}
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		if (!designMode)
		{
			Color backColor = FormChrome.GetPanelColor(designMode);
			// Colours are assigned only when they differ, so an unchanged theme does not set them
			// again on every paint.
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
		e.Graphics.Clear(base.BackColor);
		e.Graphics.SmoothingMode = SmoothingMode.None;
		TextFormatFlags teaxtFormatFlags = FormChrome.GetTextFormatFlags(TextAlign, ShowKeyboardCues, RightToLeft);
		// The text starts 16 pixels in, leaving room for the box drawn at the left edge.
		Rectangle textBounds = new Rectangle(base.ClientRectangle.Left + 16, base.ClientRectangle.Top, base.ClientRectangle.Width - 16, base.ClientRectangle.Height);
		TextRenderer.DrawText(e.Graphics, Text, Font, textBounds, ForeColor, teaxtFormatFlags);
		Color borderColor = Focused ? FormChrome.GetSuccessColor(designMode) : ForeColor;
		int boxX = base.ClientRectangle.Left;
		// The box's top follows the vertical part of CheckAlign: with a client height of 24,
		// middle alignment gives 24 / 2.0 - 8 = 4 and bottom gives 24 - 18 = 6.
		int boxY = CheckAlign switch
		{
			ContentAlignment.TopLeft or ContentAlignment.TopCenter or ContentAlignment.TopRight => base.ClientRectangle.Top + 1, 
			ContentAlignment.MiddleLeft or ContentAlignment.MiddleCenter or ContentAlignment.MiddleRight => (int)(base.ClientRectangle.Height / 2.0 - 8.0), 
			_ => base.ClientRectangle.Height - 18, 
		};
		e.Graphics.DrawRectangle(BrushCache.axd(borderColor, 1f, DashStyle.Solid), boxX, boxY, 13, 13);
		if (Checked)
		{
			Bitmap image = IconFactory.fWC(FormatTemplates.B9, ForeColor);
			// The mark is 7 by 7 pixels, inset 4 pixels from the box's corner.
			e.Graphics.DrawImage(image, boxX + 4, boxY + 4, 7, 7);
		}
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
	}
}
