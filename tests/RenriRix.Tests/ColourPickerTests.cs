using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The colour picker dialog (ColorPickerDialog hosting ColorPicker: the wheel+brightness panel
/// ColorWheelPicker, the opacity bar, the palette). Only OptionsForm2 opens it, and OptionsForm2 is not
/// in the build yet: nothing built opens the dialog. The dialog itself cannot be made under the
/// neutral hidden values (its buttons' font takes a hidden GraphicsUnit that GDI+ refuses), so the
/// tests make its ColorPicker, drive the controls through their own mouse handlers as a user
/// would, and read ColorPicker.SelectedColor: what the dialog's OK handler returns.
/// </summary>
[Collection("AppContext")]
public class ColourPickerTests
{
	public ColourPickerTests()
	{
		if (AppContext.Instance.Simulation == null)
		{
			AppContext.Instance.Simulation = new SimulationHub();
		}
	}

	static T Find<T>(Control parent) where T : Control
	{
		foreach (Control child in parent.Controls)
		{
			if (child.GetType() == typeof(T)) return (T)child;
			T inner = Find<T>(child);
			if (inner != null) return inner;
		}
		return null;
	}

	static void Call(object target, string method, params object[] args)
	{
		target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
	}

	static void Press(Control control, MouseButtons button, int x, int y)
	{
		Call(control, "OnMouseDown", new MouseEventArgs(button, 1, x, y, 0));
	}

	static ColorPicker OpenWith(Color color)
	{
		// As ColorPickerDialog.SelectedColor hands the colour OptionsForm2 opens it with.
		var picker = new ColorPicker { SelectedColor = color };
		// The designer geometry in this tree is scrambled (the wheel anchors down to nothing in
		// its panel), so the wheel is given a plain square to be pressed on.
		Find<ColorWheel>(picker).Bounds = new Rectangle(0, 0, 100, 100);
		return picker;
	}

	static Color PressOk(ColorPicker picker)
	{
		// ColorPickerDialog.OkButton_Click: selectedColor = colorPicker.SelectedColor.
		return picker.SelectedColor;
	}

	[Fact]
	public void WheelSliderAndOpacityPicksAreTheColourTheDialogReturns()
	{
		using (var dialog = OpenWith(Color.Blue))
		{
			var picker = dialog;
			var wheel = Find<ColorWheel>(picker);
			var slider = Find<ColorSlider>(picker);
			var opacity = Find<BrightnessBar>(picker);

			// The wheel picks with the button its handler is written for.
			Press(wheel, (MouseButtons)Module1.pf<int>(47499928u), 10, 80);
			HuePoint picked = wheel.Selection;
			Assert.NotEqual(Color.Blue.ToArgb(), picked.RgbColor.ToArgb());
			Assert.Equal(1.0, picked.Brightness); // the wheel keeps the brightness

			// The brightness slider stands upright: a quarter of the way up its bar gives 0.25.
			RectangleF bar = new RectangleF(slider.BarPadding.Left, slider.BarPadding.Top, slider.Width - slider.BarPadding.Horizontal, slider.Height - slider.BarPadding.Vertical);
			Press(slider, MouseButtons.Left, (int)bar.X + 5, (int)(bar.Bottom - bar.Height / 4));
			Assert.Equal(0.25, slider.BarValue, 2);
			Assert.Equal(slider.BarValue, (float)wheel.Selection.Brightness);
			Assert.Equal(picked.Hue, wheel.Selection.Hue);

			// The opacity bar lies flat: the pick's share of its width becomes the alpha.
			Press(opacity, MouseButtons.Left, opacity.BarPadding.Left + 40, 5);
			float share = 40f / (opacity.Width - opacity.BarPadding.Horizontal);
			Assert.Equal(share, opacity.BarValue, 3);

			Color expected = Color.FromArgb((int)Math.Round(255 * share), new HuePoint(picked.Hue, picked.Saturation, slider.BarValue).RgbColor);
			Assert.Equal(expected, PressOk(dialog));
		}
	}

	[Fact]
	public void PressesOffTheControlsChangeNothingOrClamp()
	{
		using (var dialog = OpenWith(Color.FromArgb(255, 0, 128, 255)))
		{
			var picker = dialog;
			var wheel = Find<ColorWheel>(picker);
			var slider = Find<ColorSlider>(picker);
			HuePoint before = wheel.Selection;

			// Outside the wheel's client area, and with another button: ignored.
			Press(wheel, (MouseButtons)Module1.pf<int>(47499928u), wheel.Width + 5, 3);
			Press(wheel, MouseButtons.Middle, 10, 10);
			Assert.True(HuePoint.AreEqual(before, wheel.Selection));

			// Above the top of the slider's bar: full brightness, not more.
			Press(slider, MouseButtons.Left, slider.BarPadding.Left + 2, 0);
			Assert.Equal(1f, slider.BarValue);
			Press(slider, MouseButtons.Left, slider.BarPadding.Left + 2, slider.Height + 50);
			Assert.Equal(0f, slider.BarValue);
			Assert.Equal(Color.FromArgb(255, 0, 0, 0), PressOk(dialog));
		}
	}

	[Fact]
	public void OpacityTypedAboveAHundredPercentIsFullOpacity()
	{
		using (var dialog = OpenWith(Color.Blue))
		{
			// The opacity box takes three digits, so 150 can be typed: it reads as 100 percent.
			var box = (FilteredTextBox)typeof(ColorPicker).GetField("opacityTextBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
			box.Text = "150";
			Call(dialog, "OpacityTextChanged", box, EventArgs.Empty);
			Assert.Equal(255, PressOk(dialog).A);
		}
	}

	[Fact]
	public void PaletteSwatchIsTheColourTheDialogReturns()
	{
		using (var dialog = OpenWith(Color.Blue))
		{
			var palette = Find<SwatchPalette>(dialog);
			Assert.True(palette.ContainsColor(Color.FromArgb(255, 128, 128)));
			Assert.False(palette.ContainsColor(Color.FromArgb(1, 2, 3)));

			// The opening colour is in the palette, so its swatch shows selected; a press beside
			// the swatches changes nothing.
			Assert.Equal(Color.Blue.ToArgb(), palette.SelectedColor.ToArgb());
			Press(palette, MouseButtons.Left, palette.Padding.Left - 5, palette.Padding.Top - 5);
			Assert.Equal(Color.Blue.ToArgb(), palette.SelectedColor.ToArgb());

			// The second swatch of the first row.
			Press(palette, MouseButtons.Left, palette.Padding.Left + palette.SwatchSize.Width + 3, palette.Padding.Top + 2);
			Assert.Equal(palette.Colors[1], palette.SelectedColor);
			Assert.Equal(Color.FromArgb(255, palette.Colors[1]), PressOk(dialog));

			// A pick on the wheel afterwards clears the palette selection.
			var wheel = Find<ColorWheel>(dialog);
			Press(wheel, (MouseButtons)Module1.pf<int>(47499928u), 10, 80);
			Assert.Equal(Color.Empty, palette.SelectedColor);
		}
	}
}
