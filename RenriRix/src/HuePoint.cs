using System;
using System.Drawing;

/// <summary>
/// Written from its callers: ColorWheel, ColorSlider, ColorTrackBar, ColorWheelPicker, ColorPicker.
/// A colour as hue (degrees, 0 to 360), saturation and brightness (0 to 1 each), the value the
/// wheel and the brightness slider share.
/// </summary>
public struct HuePoint {
	public HuePoint(double hue, double saturation, double brightness) {
		this.Hue = hue;
		this.Saturation = saturation;
		this.Brightness = brightness;
	}

	/// <summary>Splits an RGB colour into hue, saturation and brightness; alpha is dropped.</summary>
	public HuePoint(Color color) {
		int max = Math.Max(color.R, Math.Max(color.G, color.B));
		int min = Math.Min(color.R, Math.Min(color.G, color.B));
		this.Hue = color.GetHue();
		this.Saturation = max == 0 ? 0.0 : (max - min) / (double)max;
		this.Brightness = max / 255.0;
	}

	/// <summary>Hue in degrees.</summary>
	public double Hue { get; set; }

	/// <summary>Saturation, 0 (grey) to 1 (full colour).</summary>
	public double Saturation { get; set; }

	/// <summary>Brightness, 0 (black) to 1.</summary>
	public double Brightness { get; set; }

	/// <summary>
	/// The opaque RGB colour. Saturation and brightness are clamped to 0..1 and the hue is taken
	/// modulo 360, so a pick just outside the wheel still gives a valid colour.
	/// </summary>
	public Color RgbColor {
		get {
			double s = Math.Max(0.0, Math.Min(1.0, this.Saturation));
			double v = Math.Max(0.0, Math.Min(1.0, this.Brightness));
			double h = this.Hue % 360.0;
			if (h < 0) {
				h += 360.0;
			}
			double sector = h / 60.0;
			int i = (int)Math.Floor(sector) % 6;
			double f = sector - Math.Floor(sector);
			double p = v * (1 - s);
			double q = v * (1 - s * f);
			double t = v * (1 - s * (1 - f));
			double r, g, b;
			switch (i) {
				case 0: r = v; g = t; b = p; break;
				case 1: r = q; g = v; b = p; break;
				case 2: r = p; g = v; b = t; break;
				case 3: r = p; g = q; b = v; break;
				case 4: r = t; g = p; b = v; break;
				default: r = v; g = p; b = q; break;
			}
			return Color.FromArgb((int)Math.Round(r * 255), (int)Math.Round(g * 255), (int)Math.Round(b * 255));
		}
	}

	/// <summary>True when the two values hold the same hue, saturation and brightness.</summary>
	public static bool AreEqual(HuePoint a, HuePoint b) {
		return a.Hue == b.Hue && a.Saturation == b.Saturation && a.Brightness == b.Brightness;
	}
}
