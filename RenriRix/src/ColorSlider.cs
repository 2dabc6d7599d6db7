/*
 * Extends BrightnessBar to edit the brightness of a HuePoint and report it through its own
 * ValueChanged. Each SetBarValue override sets raiseValueChanged before and after the base call,
 * writes the new brightness into the selection and raises ValueChanged itself; OnBaseValueChanged
 * forwards BarValueChanged only while the flag is set.
 */
using System;
using System.Drawing;

internal class ColorSlider : BrightnessBar {
	public ColorSlider() {
		this.raiseValueChanged = Module1.pn<int>(2084069165u) != 0;
		base.BarValueChanged += new EventHandler(this.OnBaseValueChanged);
	}

	private bool raiseValueChanged;

	private HuePoint selection;
	/// <summary>Value of control</summary>
	public HuePoint Selection {
		get {
			return this.selection;
		}
		// The early return on an equal value stops the repaint. It also ends the reassignment made
		// from SetBarValue(float).
		set {
			if (HuePoint.AreEqual(this.selection, value)) {
				return;
			}
			this.selection = value;
			value.Brightness = ColorWheel.UnitValue;
			// The tint takes a fixed alpha and the RgbColor read after Brightness is set to
			// ColorWheel.UnitValue.
			base.TintColor = Color.FromArgb(Module1.pn<int>(964393476u), value.RgbColor);
			this.BarValue = (float)this.selection.Brightness;
			this.Refresh();
		}
	}

	public event EventHandler ValueChanged;

	private void OnBaseValueChanged(object sender, EventArgs e) {
		if (this.raiseValueChanged) {
			this.ValueChanged?.Invoke(this, e);
		}
	}

	protected override void SetBarValue(PointF value) {
		this.raiseValueChanged = Module1.pj<int>(2365775144u) != 0;
		base.SetBarValue(value);
		this.selection.Brightness = this.BarValue;
		this.raiseValueChanged = Module1.pj<int>(345816674u) != 0;
		this.ValueChanged?.Invoke(this, new EventArgs());
		this.Refresh();
	}

	protected override void SetBarValue(float value) {
		this.raiseValueChanged = Module1.pe<int>(3704882161u) != 0;
		base.SetBarValue(value);
		// This overload scales the incoming value by a constant, whereas the PointF overload
		// copies BarValue as is.
		this.selection.Brightness = value / Module1.pj<float>(1992281894u);
		this.Selection = this.selection;
		this.raiseValueChanged = Module1.pe<int>(1969194367u) != 0;
		this.ValueChanged?.Invoke(this, new EventArgs());
	}
}
