using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// Written from its callers: ColorPicker (its palette of preset colours).
/// A grid of colour swatches: Colors holds the colours, Columns the number of columns and SwatchSize the size of
/// one swatch. Clicking a swatch selects its colour (SelectedColor) and raises SelectedColorChanged; Color.Empty means no
/// swatch is selected.
/// </summary>
internal class SwatchPalette : RotatedLabel {
	private Color[] colors = new Color[0];
	private int columns = 8;
	private Size swatchSize = new Size(16, 16);
	private Color selected = Color.Empty;

	public SwatchPalette() {
		this.SetStyle(ControlStyles.Selectable, true);
	}

	/// <summary>Raised when SelectedColor changes.</summary>
	public event EventHandler SelectedColorChanged;

	/// <summary>The palette's colours, laid out row by row.</summary>
	public Color[] Colors {
		get { return this.colors; }
		set { this.colors = value ?? new Color[0]; this.Invalidate(); }
	}

	/// <summary>Swatches per row (at least one).</summary>
	public int Columns {
		get { return this.columns; }
		set { this.columns = Math.Max(1, value); this.Invalidate(); }
	}

	/// <summary>The size of one swatch.</summary>
	public Size SwatchSize {
		get { return this.swatchSize; }
		set { this.swatchSize = value; this.Invalidate(); }
	}

	/// <summary>The selected colour, or Color.Empty when none is selected.</summary>
	public Color SelectedColor {
		get {
			return this.selected;
		}
		set {
			if (value == this.selected) {
				return;
			}
			this.selected = value;
			this.Invalidate();
			this.SelectedColorChanged?.Invoke(this, EventArgs.Empty);
		}
	}

	/// <summary>True when the palette holds a colour with the same ARGB value.</summary>
	public bool ContainsColor(Color color) {
		return this.IndexOf(color) >= 0;
	}

	private int IndexOf(Color color) {
		for (int i = 0; i < this.colors.Length; i++) {
			if (ColorExtensions.SameArgb(this.colors[i], color)) {
				return i;
			}
		}
		return -1;
	}

	/// <summary>Swatch i sits in column i mod Columns and row i / Columns, one pixel apart, after Padding.</summary>
	private Rectangle SwatchBounds(int index) {
		int column = index % this.columns;
		int row = index / this.columns;
		return new Rectangle(
			this.Padding.Left + column * (this.swatchSize.Width + 1),
			this.Padding.Top + row * (this.swatchSize.Height + 1),
			this.swatchSize.Width, this.swatchSize.Height);
	}

	/// <summary>The index of the swatch under a point, or -1.</summary>
	private int HitTest(Point point) {
		for (int i = 0; i < this.colors.Length; i++) {
			if (this.SwatchBounds(i).Contains(point)) {
				return i;
			}
		}
		return -1;
	}

	protected override void OnMouseDown(MouseEventArgs e) {
		base.OnMouseDown(e);
		this.Focus();
		int index = this.HitTest(e.Location);
		if (e.Button == MouseButtons.Left && index >= 0) {
			this.SelectedColor = this.colors[index];
		}
	}

	protected override void OnPaint(PaintEventArgs e) {
		base.OnPaint(e);
		Color foreColor = WindowButtonPainter.GetButtonColor(this.DesignMode, this.Enabled);
		int selectedIndex = this.selected == Color.Empty ? -1 : this.IndexOf(this.selected);
		for (int i = 0; i < this.colors.Length; i++) {
			Rectangle bounds = this.SwatchBounds(i);
			e.Graphics.FillRectangle(FontFactory.GetSharedBrush(this.colors[i]), bounds);
			if (i == selectedIndex) {
				bounds.Inflate(1, 1);
				e.Graphics.DrawRectangle(FontFactory.GetSharedPen(foreColor, 2f, DashStyle.Solid), bounds);
			}
		}
	}
}
