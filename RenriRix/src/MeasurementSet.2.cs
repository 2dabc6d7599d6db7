/// <summary>
/// weather measurements
/// </summary>
internal class MeasurementSet
{
	/// <summary>
	/// create new instance
	/// </summary>
	public MeasurementSet()
	{
		// All four measurements exist from construction on, so readers do not need to check for
		// null.
		WindDirection = new Measurement(Module1.xo<int>(2115205106u) != 0);
		Humidity = new Measurement(Module1.xa<int>(1818083671u) != 0);
		Ceiling = new Measurement(Module1.xo<int>(2115205106u) != 0);
		Gust = new Measurement(Module1.ws<int>(2055757897u) != 0);
	}

	/// <summary>
	/// wind direction
	/// </summary>
	public Measurement WindDirection
	{
		get => windDirection;
		set => windDirection = value;
	}

	/// <summary>
	/// humidity
	/// </summary>
	public Measurement Humidity
	{
		get => humidity;
		set => humidity = value;
	}

	/// <summary>
	/// ceiling
	/// </summary>
	public Measurement Ceiling
	{
		get => ceiling;
		set => ceiling = value;
	}

	/// <summary>
	/// gust
	/// </summary>
	public Measurement Gust
	{
		get => gust;
		set => gust = value;
	}

	private Measurement windDirection;
	private Measurement humidity;
	private Measurement ceiling;
	private Measurement gust;
}
