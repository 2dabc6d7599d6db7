/// <summary>
/// Holds one set of conditions. Temperature, dew point, wind speed, visibility and humidity are
/// plain doubles with no unit attached, and altitude and pressure are Quantity objects. It also
/// holds a ZoomMode precipitation value and a night flag. Only altitude and pressure are created in
/// the constructor, each with a metric flag from Module1; the setters store values unchanged and do
/// no validation.
/// </summary>
class WeatherReport
{
	private double temperature;

	private double dewPoint;

	private Quantity altitude;

	private double windSpeed;

	private double visibility;

	private ZoomMode precipitation;

	private bool isNight;

	private Quantity pressure;

	private double humidity;

	public double Temperature
	{
		get
		{
			return temperature;
		}
		set
		{
			temperature = value;
		}
	}

	public double DewPoint
	{
		get
		{
			return dewPoint;
		}
		set
		{
			dewPoint = value;
		}
	}

	public Quantity Altitude
	{
		get
		{
			return altitude;
		}
		set
		{
			altitude = value;
		}
	}

	public double WindSpeed
	{
		get
		{
			return windSpeed;
		}
		set
		{
			windSpeed = value;
		}
	}

	public double Visibility
	{
		get
		{
			return visibility;
		}
		set
		{
			visibility = value;
		}
	}

	public ZoomMode Precipitation
	{
		get
		{
			return precipitation;
		}
		set
		{
			precipitation = value;
		}
	}

	public bool IsNight
	{
		get
		{
			return isNight;
		}
		set
		{
			isNight = value;
		}
	}

	public Quantity Pressure
	{
		get
		{
			return pressure;
		}
		set
		{
			pressure = value;
		}
	}

	public double Humidity
	{
		get
		{
			return humidity;
		}
		set
		{
			humidity = value;
		}
	}

	public WeatherReport()
	{
		Altitude = new Quantity(Module1.pk<int>(2247724904u) != 0);
		Pressure = new Quantity(Module1.pj<int>(345816674u) != 0);
	}
}
