/*
 * Shows HTML text inside a scrolling container, with the label colored from the current theme and
 * optionally framed by a one-pixel border. Setting Text swaps every color placeholder for the
 * themed button color as an HTML hex value and fixes the label's width. The container's
 * content-size notifications keep a stored usable width up to date. Once Text has been set to a
 * non-empty value, that width is also applied to the label. Outside the designer, theme changes
 * and the Load event both recolor the label.
 */
using System;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using System.ComponentModel;

using TheArtOfDev.HtmlRenderer.WinForms;

internal class HtmlLabelPanel : UserControl
{
	const string ColorPlaceholder = "%color%";

	readonly AppContext systems;
	readonly bool designMode;

	/// <summary>
	/// Last usable label width, as reported by the container minus any 20-pixel allowance.
	/// </summary>
	int widths = 0;
	/// <summary>
	/// Stays false until Text receives a non-empty value; after that, every content-size change
	/// resizes the label.
	/// </summary>
	bool tris_resize = false;

	#region " Designer generated code "

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			components?.Dispose();
		}

		base.Dispose(disposing);
	}

	#endregion

	#region Properties

	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Obsolete]
	public Color TextColor => ForeColor;


	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Obsolete]
	public Color BackgroundColor => BackColor;


	[DefaultValue(BorderStyle.None), Browsable(true)]
	public BorderStyle BorderType
	{
		get => BorderStyle;
		set
		{
			// A single border takes one pixel on each side, so the container is inset from it; for
			// a 200x19 control it becomes 197x17 at (1,1).
			if (value == BorderStyle.FixedSingle)
			{
				myscroll.Top = 1;
				myscroll.Left = 1;
				myscroll.Width = Width - 3;
				myscroll.Height = Height - 2;
			}
			else
			{
				myscroll.Top = 0;
				myscroll.Left = 0;
				myscroll.Width = Width;
				myscroll.Height = Height;
			}

			BorderStyle = value;
		}
	}


	[Browsable(true)]
	public override string Text
	{
		// The label's Text can be null, for example after the designer's initial null assignment,
		// so callers get an empty string instead.
		get => MainText.Text ?? string.Empty;
		set
		{
			myscroll.ScrollOffset = 0;
			// Null or empty text is stored as is, without color substitution and without turning
			// on width tracking.
			if (string.IsNullOrEmpty(value))
			{
				MainText.Text = value;
				return;
			}

			Color Res = WindowButtonPainter.GetButtonColor(designMode, Enabled);
			string hexConverter = ColorTranslator.ToHtml(Res);
			MainText.Text = value.Replace(ColorPlaceholder, hexConverter);
			tris_resize = true;
			MainText.Width = widths;
		}
	}

	#endregion

	public HtmlLabelPanel()
	{
		systems = AppContext.Instance;
		InitializeComponent();

		// In the designer, the width is not captured and no theme handler is attached.
		if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
		{
			designMode = true;
		}
		else
		{
			widths = MainText.Width;
			systems.Simulation.ThemeChanged += OnThemeChanged;
		}
	}


	void OnThemeChanged()
	{
		ColorsChanged();
	}


	protected override CreateParams CreateParams
	{
		get
		{
			CreateParams createParams = base.CreateParams;
			// Clears the window's own vertical scrollbar style, leaving scrolling to the hosted
			// container.
			createParams.Style &= ~Win32Methods.WsVScroll;
			return createParams;
		}
	}


	void Text_Load(object sender, EventArgs e)
	{
		ColorsChanged();
	}


	void ColorsChanged()
	{
		MainText.ForeColor = WindowButtonPainter.GetButtonColor(designMode, Enabled);
		MainText.BackColor = WindowButtonPainter.GetBorderColor(designMode);
	}


	/// <summary>
	/// When the second argument is true, 20 pixels are kept back from the content width; a
	/// 300-pixel report with true stores 280.
	/// </summary>
	void MainText_SizeChanged(Size size, bool v)
	{
		int shift = (v ? 20 : 0);
		widths = size.Width - shift;

		if (tris_resize)
		{
			MainText.Width = widths;
		}
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		// Fills with the label's background so the strip around an inset container matches it.
		e.Graphics.Clear(MainText.BackColor);

		if (BorderStyle == BorderStyle.FixedSingle)
		{
			e.Graphics.DrawRectangle(
				FontFactory.CreatePen(MainText.ForeColor, 0.5F, System.Drawing.Drawing2D.DashStyle.Solid), 
							0, 0, ClientSize.Width-1, ClientSize.Height-1);
		}
	}

	#region " Component Designer generated code "

	/// <summary>
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	void InitializeComponent()
	{
		this.myscroll = new ScrollingContainer();
		this.MainText = new HtmlLabel();

		this.myscroll.SuspendLayout();
		this.SuspendLayout();

		// View_Scroll Control
		this.myscroll.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
		this.myscroll.HostedControls.Add(this.MainText);
		this.myscroll.Location = new System.Drawing.Point(0, 0);
		this.myscroll.Name = "View_Scroll";
		this.myscroll.Size = new System.Drawing.Size(150, 150);
		this.myscroll.TabIndex = 0;
		this.myscroll.Text = "Engine";
		this.myscroll.ContentSizeChanged += new ScrollingContainer.ContentSizeChangedHandler(this.MainText_SizeChanged);

		// MainText
		this.MainText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
		this.MainText.AutoSize = false;
		this.MainText.AutoSizeHeightOnly = true;
		this.MainText.BackColor = SystemColors.Window;
		this.MainText.BaseStylesheet = null;
		this.MainText.Location = new System.Drawing.Point(0, 0);
		this.MainText.Name = "MainText";
		this.MainText.Size = new System.Drawing.Size(1000, 0);
		this.MainText.TabIndex = 0;
		this.MainText.Text = null;
		this.MainText.UseSystemCursors = true;

		this.Controls.Add(this.myscroll);

		this.Name = "Text";
		this.Size = new System.Drawing.Size(200, 19);
		this.Load += new System.EventHandler(this.Text_Load);
		myscroll.ResumeHostLayout(false);

		this.ResumeLayout(false);
	}

	System.ComponentModel.IContainer components;
	ScrollingContainer myscroll;
	HtmlLabel MainText;
	#endregion
}
