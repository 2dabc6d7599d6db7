/*
 * Draws a progress bar control by hand in a Paint handler. The handler splits the width by Value /
 * Maximum into a filled part and a remaining part, outlines the control and writes a percentage or
 * custom text. The Minimum, Maximum and Value setters keep Value between Minimum and Maximum and
 * repaint. Outside the designer, the control also repaints whenever the shared simulation raises
 * Changed or Updated. Colors come from WindowButtonPainter and the export settings palette, with
 * fixed colors in the designer.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

public class ProgressBarControl : UserControl
{
	/// <summary>
	/// Shared application context; supplies the simulation events and the export color palette used
	/// when painting.
	/// </summary>
	private readonly AppContext appContext;
	private readonly bool designMode;
	private TextMode displayMode;
	private string customText;
	private int minimum;
	private int maximum;
	private int value;
	private IContainer components;

	[Browsable(true)]
	[DefaultValue(TextMode.Percentage)]
	public TextMode DisplayMode
	{
		get { return this.displayMode; }
		set
		{
			this.displayMode = value;
			Invalidate();
		}
	}

	[Browsable(true)]
	[DefaultValue("")]
	public string CustomText
	{
		get { return this.customText; }
		set
		{
			this.customText = value;
			Invalidate();
		}
	}

	[DefaultValue(0)]
	[Browsable(true)]
	public int Minimum
	{
		get { return this.minimum; }
		set
		{
			// Negative minimums are stored as 0, and a Value below the new minimum is raised to
			// it.
			if (value < 0)
				this.minimum = 0;
			else
				this.minimum = value;
			if (this.value < this.minimum)
				this.value = this.minimum;
			Invalidate();
		}
	}

	[Browsable(true)]
	[DefaultValue(100)]
	public int Maximum
	{
		get { return this.maximum; }
		set
		{
			// A maximum below the current minimum pulls the minimum down to it. For example, with
			// Minimum 20 and Maximum set to 10, both become 10 and Value is clamped to 10.
			if (value < this.minimum)
			{
				this.minimum = value;
			}

			this.maximum = value;
			if (this.value > this.maximum)
			{
				this.value = this.maximum;
			}

			Invalidate();
		}
	}

	/// <summary>
	/// Value of progress.
	/// </summary>
	[Browsable(true)]
	[DefaultValue(0)]
	public int Value
	{
		get
		{
			return this.value;
		}
		set
		{
			// Clamps into the Minimum to Maximum range, for example Value 70 with Maximum 50 is
			// stored as 50.
			if (value < this.minimum)
			{
				this.value = this.minimum;
			}
			else if (value > this.maximum)
			{
				this.value = this.maximum;
			}
			else
			{
				this.value = value;
			}

			Invalidate();
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	[Obsolete]
	public Color LegacyForeColor
	{
		get { return base.ForeColor; }
		// Writes are ignored; the paint handler sets base.ForeColor itself.
		set { }
	}

	[Obsolete]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public Color LegacyBackColor
	{
		get { return base.BackColor; }
		set { }
	}

	public ProgressBarControl()
	{
		this.appContext = AppContext.Instance;
		this.customText = string.Empty;
		this.maximum = 100;
		InitializeComponent();
		if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
		{
			this.designMode = true;
		}

		// In the designer, no simulation events are hooked up, so the designer does not subscribe
		// to the live application state.
		if (this.designMode)
		{
			return;
		}

		// Both simulation events only request a repaint; the bar re-reads Value and colors in the
		// Paint handler.
		this.appContext.Simulation.Changed += new Action(OnSimulationChanged);
		this.appContext.Simulation.Updated += new Action(OnSimulationUpdated);
	}

	private void OnSimulationChanged()
	{
		Invalidate();
	}

	private void OnSimulationUpdated()
	{
		Invalidate();
	}

	private void ProgressBarControl_Paint(object sender, PaintEventArgs e)
	{
		if (!designMode)
		{
			var backColor = WindowButtonPainter.GetBorderColor(designMode);
			// Assigns only on a difference, so the property does not raise a change and repaint on
			// every paint pass.
			if (!base.BackColor.Equals(backColor))
			{
				base.BackColor = backColor;
			}
			var foreColor = WindowButtonPainter.GetButtonColor(designMode, Enabled);
			if (!base.ForeColor.Equals(foreColor))
			{
				base.ForeColor = foreColor;
			}
		}

		// A disabled bar is filled with the background color only, and no progress parts are drawn
		// over it.
		if (!Enabled)
		{
			var disabledBrush = FontFactory.GetBrush(base.BackColor);
			e.Graphics.FillRectangle(disabledBrush, this.ClientRectangle);
		}

		// The fraction is Value over Maximum and ignores Minimum; for example Value 25 with
		// Maximum 100 gives 0.25 even when Minimum is 20.
		var ratio = (double)this.value / this.maximum;

		// Ends up holding the color of the last part drawn, which the text contrast check below
		// uses.
		var color = base.BackColor;
		if (Enabled)
		{
			// For example, a 200-pixel-wide bar at ratio 0.25 has a filled width of 50. The
			// remaining part covers pixels 50 to 200 and the filled part covers 0 to 50.
			var filledWidth = (int)(ClientRectangle.Width * ratio);

			// RemainRect
			if (filledWidth < ClientRectangle.Width)
			{
				color = this.designMode ? Color.Gray : this.appContext.Storage.ExportSettings.ColorPalette["WhiteSmoke"];

				var remainBrush = FontFactory.GetBrush(color);
				e.Graphics.FillRectangle(remainBrush, filledWidth, 0, ClientRectangle.Width - filledWidth, ClientRectangle.Height);
			}

			// ElapseRect
			if (filledWidth > 0)
			{
				color = this.designMode ? Color.DarkGreen : this.appContext.Storage.ExportSettings.ColorPalette["Success"];

				var elapsedBrush = FontFactory.GetBrush(color);
				e.Graphics.FillRectangle(elapsedBrush, 0, 0, filledWidth, ClientRectangle.Height);
			}
		}

		var textColor = base.ForeColor;

		var pen = FontFactory.GetPen(textColor, 1f, DashStyle.Solid);

		e.Graphics.DrawRectangle(pen, 0, 0, ClientRectangle.Width - 1, ClientRectangle.Height - 1);

		// Pure white or black text is swapped for a color that contrasts with the last fill drawn,
		// so it stays readable on the bar.
		if (ColorExtensions.SameArgb(textColor, Color.White) || ColorExtensions.SameArgb(textColor, Color.Black))
		{
			textColor = ImageTools.GetContrastColor(color);
		}

		var flags = TextFormatFlags.Left |
		            TextFormatFlags.VerticalCenter |
		            TextFormatFlags.PreserveGraphicsTranslateTransform |
		            TextFormatFlags.VerticalCenter;

		switch (this.DisplayMode)
		{
			case TextMode.Percentage:
				// The ratio is shown rounded to whole percent, for example 0.257 becomes "26%".
				TextRenderer.DrawText(e.Graphics, string.Format("{0:0}%", ratio * 100), Font, new Rectangle(0, 0, ClientRectangle.Width, ClientRectangle.Height), textColor, flags);
				break;
			case TextMode.Custom:
				TextRenderer.DrawText(e.Graphics, this.customText, Font, new Rectangle(0, 0, ClientRectangle.Width, ClientRectangle.Height), textColor,
					flags);
				break;
		}
	}

	/// <inheritdoc />
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Double buffering keeps the bar from flickering when the simulation events repaint it often,
	/// and the Paint handler is attached here.
	/// </summary>
	private void InitializeComponent()
	{
		this.SuspendLayout();
		this.DoubleBuffered = true;
		this.Paint += new PaintEventHandler(ProgressBarControl_Paint);
		this.ResumeLayout(false);
	}

	public enum TextMode
	{
		Percentage = 0,
		Custom = 1,
		/// <summary>
		/// None matches no case in the Paint switch, so no text is drawn.
		/// </summary>
		None = 2,
	}
}
