using System;

/// <summary>
/// weather values at one point in time
/// </summary>
internal class WeatherSnapshot
{
	/// <summary>
	/// create instance
	/// </summary>
	public WeatherSnapshot()
	{
		// Both measurement objects are created here, so the getters never hand back null unless a
		// caller assigns null later.
		TemperatureMeasure = new Measurement(Module1.wy<int>(1083487777u) != 0);
		PressureMeasure = new Measurement(Module1.ws<int>(2055757897u) != 0);
	}

	/// <summary>
	/// temperature
	/// </summary>
	public double Temperature
	{
		get => temperature;
		set => temperature = value;
	}

	/// <summary>
	/// dew point
	/// </summary>
	public double DewPoint
	{
		get => dewPoint;
		set => dewPoint = value;
	}

	/// <summary>
	/// temperature measurement
	/// </summary>
	public Measurement TemperatureMeasure
	{
		get => temperatureMeasure;
		set => temperatureMeasure = value;
	}

	/// <summary>
	/// pressure
	/// </summary>
	public double Pressure
	{
		get => pressure;
		set => pressure = value;
	}

	/// <summary>
	/// wind speed
	/// </summary>
	public double WindSpeed
	{
		get => windSpeed;
		set => windSpeed = value;
	}

	/// <summary>
	/// wind speed and direction
	/// </summary>
	public WindData WindInfo
	{
		get => windInfo;
		set => windInfo = value;
	}

	/// <summary>
	/// flag for an automatic report
	/// </summary>
	public bool IsAutoReport
	{
		get => isAutoReport;
		set => isAutoReport = value;
	}

	/// <summary>
	/// pressure measurement
	/// </summary>
	public Measurement PressureMeasure
	{
		get => pressureMeasure;
		set => pressureMeasure = value;
	}

	/// <summary>
	/// altitude
	/// </summary>
	public double Altitude
	{
		get => altitude;
		set => altitude = value;
	}

	private double temperature;
	private double dewPoint;
	private Measurement temperatureMeasure;
	private double pressure;
	private double windSpeed;
	private WindData windInfo;
	private bool isAutoReport;
	private Measurement pressureMeasure;
	private double altitude;

}

/// <summary>
/// one weather observation
/// </summary>
internal class Observation : IComparable
{
	/// <summary>
	/// return observation formatted
	/// </summary>
	public override string ToString()
	{
		// The first branch is taken only when fDA is zero, and it also appends the altimeter
		// reading; any other value gives temperature alone.
		if (context.eku.Xt.eut.fDA == 0)
			return string.Concat(MetarFormatter.DqB(Temperature.B7C, Module1.xs<int>(128917544u), Module1.xs<int>(128917544u) != 0, Module1.ws<int>(2055757897u)),
								 Module1.xo<string>(111866681u),
								 MetarFormatter.DqB(Altimeter.B7C, Module1.wy<int>(2948349292u), Module1.ws<int>(2007144692u) != 0, Module1.ws<int>(2055757897u)),
								 Module1.xa<string>(3586448687u),
								 MetarFormatter.KjC());
		return string.Concat(MetarFormatter.DqB(Temperature.B7C, Module1.wy<int>(2948349292u), Module1.xs<int>(128917544u) != 0, Module1.xa<int>(1818083671u)),
		                     Module1.xs<string>(2646268671u),
							 MetarFormatter.KjC());
		
	}

	/// <summary>
	/// get sort index
	/// </summary>
	public int CompareTo(object obj) => Temperature.B7C.CompareTo(((Observation)obj).Temperature.B7C);

	private readonly AppContext context;

	/// <summary>
	/// create new instance
	/// </summary>
	public Observation()
	{
		// The context is captured once at construction, so ToString reads the settings of that
		// context and not of one swapped in later.
		context = AppContext.ekt;
		// Every text field starts empty rather than null, so formatting and string calls on a new
		// observation do not throw.
		stationId = string.Empty;
		reportType = string.Empty;
		rawText = string.Empty;
		remarks = string.Empty;
		windText = string.Empty;
		visibility = string.Empty;
		condition = string.Empty;
		// The three measurements are created up front so that ToString and CompareTo can read B7C
		// on a fresh instance.
		Temperature = new Measurement(Module1.ws<int>(2055757897u) != 0);
		DewPoint = new Measurement(Module1.xo<int>(2115205106u) != 0);
		Altimeter = new Measurement(Module1.xa<int>(1818083671u) != 0);
	}

	/// <summary>
	/// temperature
	/// </summary>
	public Measurement Temperature
	{
		get => temperature;
		set => temperature = value;
	}

	/// <summary>
	/// day of month of the observation
	/// </summary>
	public int DayOfMonth
	{
		get => dayOfMonth;
		set => dayOfMonth = value;
	}

	/// <summary>
	/// hour of the observation in utc
	/// </summary>
	public int HourUtc
	{
		get => hourUtc;
		set => hourUtc = value;
	}

	/// <summary>
	/// station identifier
	/// </summary>
	public string StationId
	{
		get => stationId;
		set => stationId = value;
	}

	/// <summary>
	/// report type
	/// </summary>
	public string ReportType
	{
		get => reportType;
		set => reportType = value;
	}

	/// <summary>
	/// raw report text
	/// </summary>
	public string RawText
	{
		get => rawText;
		set => rawText = value;
	}

	/// <summary>
	/// remarks
	/// </summary>
	public string Remarks
	{
		get => remarks;
		set => remarks = value;
	}

	/// <summary>
	/// wind text
	/// </summary>
	public string WindText
	{
		get => windText;
		set => windText = value;
	}

	/// <summary>
	/// dew point
	/// </summary>
	public Measurement DewPoint
	{
		get => dewPoint;
		set => dewPoint = value;
	}

	/// <summary>
	/// visibility
	/// </summary>
	public string Visibility
	{
		get => visibility;
		set => visibility = value;
	}

	/// <summary>
	/// weather condition
	/// </summary>
	public string Condition
	{
		get => condition;
		set => condition = value;
	}

	/// <summary>
	/// altimeter
	/// </summary>
	public Measurement Altimeter
	{
		get => altimeter;
		set => altimeter = value;
	}

	private Measurement temperature;
	private int dayOfMonth;
	private int hourUtc;
	private string stationId;
	private string reportType;
	private string rawText;
	private string remarks;
	private string windText;
	private Measurement dewPoint;
	private string visibility;
	private string condition;
	private Measurement altimeter;
}
