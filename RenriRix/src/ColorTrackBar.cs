/// <summary>
/// Brightness slider tied to a HuePoint. Setting Value tints the bar from the point's colour and
/// moves the bar to its brightness. Input through SetBarValue writes the new brightness back into
/// the stored point and raises ValueChanged. A flag decides whether base BarValueChanged events are
/// passed on.
/// </summary>
internal class ColorTrackBar : BrightnessBar
{
	private bool raiseValueChanged;

	private HuePoint trackValue;

	public HuePoint Value
	{
		get
		{
			return trackValue;
		}
		set
		{
			if (HuePoint.AreEqual(trackValue, value))
			{
				return;
			}
			trackValue = value;
			value.Brightness = Module1.sv<double>(2464249317u);
			TintColor = System.Drawing.Color.FromArgb(Module1.sn<int>(3250331449u), value.RgbColor);
			BarValue = (float)trackValue.Brightness;
			Refresh();
		}
	}

	public event System.EventHandler ValueChanged;

	public ColorTrackBar()
	{
		raiseValueChanged = Module1.sp<int>(45583334u) != 0;
		base.BarValueChanged += new System.EventHandler(OnBaseValueChanged);
	}

	/// <summary>
	/// Passes base BarValueChanged on as ValueChanged only while raiseValueChanged is set.
	/// </summary>
	private void OnBaseValueChanged(object sender, System.EventArgs e)
	{
		if (raiseValueChanged)
		{
			this.ValueChanged?.Invoke(this, e);
		}
	}

	protected override void SetBarValue(System.Drawing.PointF point)
	{
		// The flag is reassigned around the base call, so events the base raises during it follow
		// that setting. ValueChanged is then raised directly.
		raiseValueChanged = Module1.sv<int>(3082823496u) != 0;
		base.SetBarValue(point);
		trackValue.Brightness = BarValue;
		raiseValueChanged = Module1.sv<int>(3794777733u) != 0;
		this.ValueChanged?.Invoke(this, System.EventArgs.Empty);
		Refresh();
	}

	protected override void SetBarValue(float position)
	{
		raiseValueChanged = Module1.sv<int>(3082823496u) != 0;
		base.SetBarValue(position);
		trackValue.Brightness = position / Module1.sx<float>(2133209015u);
		Value = trackValue;
		raiseValueChanged = Module1.sl<int>(965764211u) != 0;
		this.ValueChanged?.Invoke(this, System.EventArgs.Empty);
	}
}
