/*
 * Draws a flat group box with its own caption and border lines, plus a tinted icon in the
 * top-right corner that works as a link. The icon appears only when a link address is set and a
 * flag read through the application context is on. OnPaint draws the whole box. The mouse handlers
 * follow whether the pointer is over the icon square, redraw only that square with a highlight
 * through CreateGraphics, and pass clicks on it to the link opener. IsLinkEnabled gates every part
 * of this, and it returns false in design mode.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// A custom Group Box control.
/// </summary>
class HelpLinkGroupBox : GroupBox
{
	/// <summary>
	/// The context is captured when the control is created; IsLinkEnabled reads a flag through it
	/// on every call.
	/// </summary>
	private AppContext appContext = AppContext.of;
	/// <summary>
	/// The caption starts this many pixels from the left, and the top border line stops here to
	/// leave a gap for it.
	/// </summary>
	private readonly int textIndent = 8;
	/// <summary>
	/// Used as the border colour when disabled, as the caption colour when dimming, and as the icon
	/// background while hovering.
	/// </summary>
	private Color accentColor = Color.Gray;
	/// <summary>
	/// When false, a disabled box keeps its caption in ForeColor, but the border still switches to
	/// AccentColor.
	/// </summary>
	private bool dimWhenDisabled = true;
	private string linkUrl;
	private bool isHoveringLink;
	private System.ComponentModel.IContainer components;

	/// <summary>
	/// Raised after the caption and border are drawn but before the icon, so the icon is painted
	/// over anything handlers draw in its corner.
	/// </summary>
	public event PaintEventHandler CustomPaint;

	#region properties
	[System.ComponentModel.DefaultValue(typeof(Color), "Gray")]
	[System.ComponentModel.Browsable(true)]
	public Color AccentColor
	{
		get
		{
			return this.accentColor;
		}
		set
		{
			this.accentColor = value;
			this.Invalidate();
		}
	}

	[System.ComponentModel.DefaultValue(true)]
	[System.ComponentModel.Browsable(true)]
	public bool DimWhenDisabled
	{
		get
		{
			return this.dimWhenDisabled;
		}
		set
		{
			this.dimWhenDisabled = value;
			this.Invalidate();
		}
	}

	[System.ComponentModel.DefaultValue(null)]
	[System.ComponentModel.Browsable(true)]
	public string LinkUrl
	{
		get
		{
			return this.linkUrl;
		}
		set
		{
			// Invalidating repaints the box, so the icon appears or disappears as the address
			// becomes set or empty.
			this.linkUrl = value;
			this.Invalidate();
		}
	}
	#endregion

	#region constructors
	public HelpLinkGroupBox()
	{
		this.InitializeComponent();
		this.MouseMove += new MouseEventHandler(this.HandleMouseMove);
		this.MouseLeave += new EventHandler(this.HandleMouseLeave);
		this.MouseClick += new MouseEventHandler(this.HandleMouseClick);
	}
	#endregion

	protected override void OnPaint(PaintEventArgs e)
	{
		Color color;
		if (base.Enabled)
		{
			color = base.ForeColor;
		}
		else
		{
			color = this.accentColor;
		}
		SolidBrush brush = new SolidBrush(color);
		Pen pen = new Pen(brush);
		SizeF size = TextRenderer.MeasureText(this.Text, this.Font);
		// The border rectangle starts half the caption height down, so the top line runs through
		// the middle of the text; for a caption 20 pixels high the top is at y 10 and the height
		// shrinks by 11.
		Rectangle rClient = new Rectangle(this.ClientRectangle.X, this.ClientRectangle.Y + (int)(size.Height / 2f), this.ClientRectangle.Width - 1, this.ClientRectangle.Height - (int)(size.Height / 2f) - 1);
		e.Graphics.Clear(this.BackColor);
		TextFormatFlags textFormatFlags = TextFormatHelper.RcB(System.Drawing.ContentAlignment.TopLeft, this.ShowKeyboardCues, this.RightToLeft);
		Color foreColor;
		if (base.Enabled || !this.dimWhenDisabled)
		{
			foreColor = base.ForeColor;
		}
		else
		{
			foreColor = this.accentColor;
		}
		TextRenderer.DrawText(e.Graphics, this.Text, this.Font, new Point(this.textIndent, 0), foreColor, textFormatFlags);
		Bitmap bitmap = AppResources.Image12;
		// The icon is tinted with the same colour as the border, so it follows the enabled state.
		bitmap = ImageTinter.F1B(bitmap, color);
		e.Graphics.DrawLine(pen, rClient.X, rClient.Y, rClient.X, rClient.Y + rClient.Height);
		e.Graphics.DrawLine(pen, rClient.X + rClient.Width - bitmap.Width / 5, rClient.Y, rClient.X + rClient.Width - bitmap.Width / 3, rClient.Y + rClient.Height);
		e.Graphics.DrawLine(pen, rClient.X, rClient.Y + rClient.Height, rClient.X + rClient.Width - bitmap.Width / 3, rClient.Y + rClient.Height);
		// The top edge is drawn in two pieces, one before textIndent and one after the measured
		// caption width, so the line does not cross the text.
		e.Graphics.DrawLine(pen, rClient.X, rClient.Y, rClient.X + this.textIndent, rClient.Y);
		e.Graphics.DrawLine(pen, rClient.X + this.textIndent + (int)size.Width - 2, rClient.Y, rClient.X + rClient.Width - bitmap.Width / 5, rClient.Y);
		if (this.CustomPaint != null)
		{
			this.CustomPaint(this, e);
		}
		if (!this.IsLinkEnabled())
		{
			return;
		}
		// The corner is filled with BackColor first; a full repaint therefore also clears any
		// hover highlight drawn by DrawLinkIcon.
		e.Graphics.FillRectangle(new SolidBrush(base.BackColor), this.ClientRectangle.Width - bitmap.Width, 0, bitmap.Width, bitmap.Height);
		e.Graphics.DrawImage(bitmap, this.ClientRectangle.Width - bitmap.Width, 0, bitmap.Width, bitmap.Height);
	}

	private void HandleMouseMove(object sender, MouseEventArgs e)
	{
		if (!this.IsLinkEnabled())
		{
			return;
		}
		Rectangle rectangle = new Rectangle(this.ClientRectangle.Width - AppResources.Image12.Width, 2, AppResources.Image12.Width, AppResources.Image12.Height);
		bool flag = rectangle.Contains(e.Location);
		// Redrawing happens only when the hover state changes, not on every mouse move.
		if (flag != this.isHoveringLink)
		{
			this.isHoveringLink = flag;
			Color backColor;
			if (this.isHoveringLink)
			{
				backColor = this.accentColor;
				this.Cursor = Cursors.Hand;
			}
			else
			{
				backColor = base.BackColor;
				this.Cursor = Cursors.Default;
			}
			// Only the icon square is redrawn, with the accent colour while hovering and BackColor
			// otherwise.
			this.DrawLinkIcon(backColor);
		}
	}

	private void HandleMouseLeave(object sender, EventArgs e)
	{
		if (!this.IsLinkEnabled())
		{
			return;
		}
		this.DrawLinkIcon(base.BackColor);
	}

	private void HandleMouseClick(object sender, MouseEventArgs e)
	{
		if (!this.IsLinkEnabled())
		{
			return;
		}
		Rectangle rectangle = new Rectangle(this.ClientRectangle.Width - AppResources.Image12.Width, 0, AppResources.Image12.Width, AppResources.Image12.Height);
		// Clicks outside the icon-sized square at the right edge are ignored.
		if (rectangle.Contains(e.Location))
		{
			LinkOpener.Nw(this, "wiki", this.linkUrl);
		}
	}

	private bool IsLinkEnabled()
	{
		// In the designer no icon is drawn and the mouse handlers do nothing.
		if (base.DesignMode)
		{
			return false;
		}
		// Both the context flag and a non-empty address are needed; either one alone shows no
		// link.
		return this.appContext.cYb.exx.C7d && string.IsNullOrEmpty(this.linkUrl) == false;
	}

	private void DrawLinkIcon(Color backColor)
	{
		Bitmap bitmap = AppResources.Image12;
		// Here the icon is tinted with ForeColor, while OnPaint tints it with the border colour,
		// so the two differ when the box is disabled.
		bitmap = ImageTinter.F1B(bitmap, base.ForeColor);
		Rectangle rectangle = new Rectangle(this.ClientRectangle.Width - bitmap.Width, 2, bitmap.Width, bitmap.Height);
		// Drawing goes straight to the control's surface outside the paint cycle, and the next
		// full paint replaces it.
		Graphics graphics = this.CreateGraphics();
		graphics.FillRectangle(new SolidBrush(backColor), rectangle);
		graphics.DrawImage(bitmap, rectangle);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Sets flat style, a Segoe UI font and white text; the constructor calls this before attaching
	/// the mouse handlers.
	/// </summary>
	private void InitializeComponent()
	{
		base.SuspendLayout();
		base.FlatStyle = FlatStyle.Flat;
		base.Font = new System.Drawing.Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		base.ForeColor = System.Drawing.Color.White;
		base.ResumeLayout(false);
	}
}
