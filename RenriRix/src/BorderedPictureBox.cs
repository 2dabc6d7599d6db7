/*
 * Draws a picture box itself instead of leaving it to the base control. OnPaint clears the client
 * area to a fill color and can recolor the image to a line color. It places the image with
 * GetImageRectangle, which follows SizeMode and Padding, and can then outline the control. Border
 * and fill colors set to Color.Empty fall back to WindowButtonPainter colors, which take the
 * designMode flag set in the constructor. Setters for TintImage, BorderColor and FillColor call
 * Invalidate so the change is repainted.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

public class BorderedPictureBox : PictureBox
{
	/// <summary>
	/// Set once in the constructor from LicenseManager.UsageMode and passed to WindowButtonPainter
	/// when a color falls back.
	/// </summary>
	private readonly bool designMode;
	private bool tintImage;
	private Color borderColor;
	private Color fillColor;
	private bool showBorder;
	private IContainer components;

	/// <summary>
	/// Whether the picture should be recolored to the border color.
	/// </summary>
	[Browsable(true)]
	[DefaultValue(true)]
	public bool TintImage
	{
		get { return this.tintImage; }
		set
		{
			this.tintImage = value;
			Invalidate();
		}
	}

	[Obsolete]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public Color LegacyBackColor => base.BackColor;

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	[Obsolete("use DrawCustomBorder instead")]
	public System.Windows.Forms.BorderStyle LegacyBorderStyle => BorderStyle;

	[Browsable(true)]
	[DefaultValue(false)]
	public bool ShowBorder
	{
		get { return this.showBorder; }
		set { this.showBorder = value; }
	}

	[Browsable(true)]
	public Color BorderColor
	{
		get { return this.borderColor; }
		set
		{
			this.borderColor = value;
			Invalidate();
		}
	}

	[Browsable(true)]
	public Color FillColor
	{
		get { return this.fillColor; }
		set
		{
			this.fillColor = value;
			Invalidate();
		}
	}

	public BorderedPictureBox()
	{
		tintImage = true;
		borderColor = Color.Empty;
		fillColor = Color.Empty;
		InitializeComponent();
		if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
		{
			designMode = true;
		}
	}

	/// <inheritdoc />
	protected override void OnPaint(PaintEventArgs e)
	{
		// Color.Empty means no color was set, so each color falls back to the painter's color.
		// lineColor serves both the image tint and the border pen.
		var lineColor = borderColor != Color.Empty ? borderColor : WindowButtonPainter.GetButtonColor(designMode, Enabled);
		var backColor = fillColor != Color.Empty ? fillColor : WindowButtonPainter.GetBorderColor(designMode);
		// Clearing first paints the background under any transparent or unscaled parts of the
		// image.
		e.Graphics.Clear(backColor);
		var image = Image;
		if (image != null)
		{
			if (tintImage)
			{
				// The tinted result is only drawn here; the Image property keeps the image it had.
				image = ImageTools.TintImage(image, lineColor);
			}
			var imageRectangle = GetImageRectangle(SizeMode);
			e.Graphics.DrawImage(image, imageRectangle);
		}

		if (!ShowBorder)
		{
			return;
		}

		var pen = FontFactory.GetPen(lineColor, 5f, DashStyle.Solid);
		// Subtracting 1 keeps the right and bottom edges of the outline on the last pixel row and
		// column of the client area.
		e.Graphics.DrawRectangle(pen, ClientRectangle.X, ClientRectangle.Y, ClientRectangle.Width - 1, ClientRectangle.Height - 1);
	}

	/// <summary>
	/// Starts from the client rectangle minus Padding; Normal and AutoSize keep its top-left corner
	/// and use the image's own size, and StretchImage keeps it whole.
	/// </summary>
	private Rectangle GetImageRectangle(PictureBoxSizeMode mode)
	{
		var rectangle = DeflateRectangle(ClientRectangle, Padding);
		if (Image == null)
		{
			return rectangle;
		}

		switch (mode)
		{
			case PictureBoxSizeMode.Normal:
			case PictureBoxSizeMode.AutoSize:
				rectangle.Size = Image.Size;
				break;
			case PictureBoxSizeMode.CenterImage:
				// Centers the image in the padded area, for example a 100x100 area with a 40x20
				// image gives X 30 and Y 40; a larger image gets a negative offset.
				rectangle.X += (rectangle.Width - Image.Width) / 2;
				rectangle.Y += (rectangle.Height - Image.Height) / 2;
				rectangle.Size = Image.Size;
				break;
			case PictureBoxSizeMode.Zoom:
				var imageSize = Image.Size;
				// Zoom takes the smaller of the two scale factors so the whole image fits,
				// measured against the full client size. For example, a 200x100 client and a 50x50
				// image give ratio 2, a 100x100 rectangle, X 50 and Y 0.
				var ratio = Math.Min((float)ClientRectangle.Width / imageSize.Width, (float)ClientRectangle.Height / imageSize.Height);
				rectangle.Width = (int)(imageSize.Width * ratio);
				rectangle.Height = (int)(imageSize.Height * ratio);
				rectangle.X = (ClientRectangle.Width - rectangle.Width) / 2;
				rectangle.Y = (ClientRectangle.Height - rectangle.Height) / 2;
				break;
			case PictureBoxSizeMode.StretchImage:
				break;
			default:
				throw new ArgumentOutOfRangeException("mode");
		}

		return rectangle;
	}

	/// <summary>
	/// Rectangle is a struct, so the caller's value is unchanged and the shrunk copy is returned.
	/// </summary>
	private static Rectangle DeflateRectangle(Rectangle rectangle, Padding padding)
	{
		rectangle.X += padding.Left;
		rectangle.Y += padding.Top;
		rectangle.Width -= padding.Horizontal;
		rectangle.Height -= padding.Vertical;
		return rectangle;
	}

	/// <inheritdoc />
	protected override void Dispose(bool disposing)
	{
		// Frees the components container only on an explicit Dispose, then lets the base class
		// release its own resources.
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
