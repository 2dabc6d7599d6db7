/// <summary>
/// Holds a start and end hour, a probability, three Quantity readings and five text fields for
/// phenomena, cloud cover, notes, icing and turbulence. The constructor sets every text field to an
/// empty string and creates the three quantities, so none starts null. Visibility and wind speed
/// share one metric flag from Module1, and temperature takes another. The setters store values as
/// given, with no range checks on the hours or the probability.
/// </summary>
class WeatherGroup
{
	private int startHour;

	private int endHour;

	private int probability;

	private Quantity visibility;

	private Quantity windSpeed;

	private Quantity temperature;

	private string phenomena;

	private string cloudCover;

	private string notes;

	private string icing;

	private string turbulence;

	public int StartHour
	{
		get
		{
			return startHour;
		}
		set
		{
			startHour = value;
		}
	}

	public int EndHour
	{
		get
		{
			return endHour;
		}
		set
		{
			endHour = value;
		}
	}

	public int Probability
	{
		get
		{
			return probability;
		}
		set
		{
			probability = value;
		}
	}

	public Quantity Visibility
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

	public Quantity WindSpeed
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

	public Quantity Temperature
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

	public string Phenomena
	{
		get
		{
			return phenomena;
		}
		set
		{
			phenomena = value;
		}
	}

	public string CloudCover
	{
		get
		{
			return cloudCover;
		}
		set
		{
			cloudCover = value;
		}
	}

	public string Notes
	{
		get
		{
			return notes;
		}
		set
		{
			notes = value;
		}
	}

	public string Icing
	{
		get
		{
			return icing;
		}
		set
		{
			icing = value;
		}
	}

	public string Turbulence
	{
		get
		{
			return turbulence;
		}
		set
		{
			turbulence = value;
		}
	}

	public WeatherGroup()
	{
		phenomena = string.Empty;
		cloudCover = string.Empty;
		notes = string.Empty;
		icing = string.Empty;
		turbulence = string.Empty;
		Visibility = new Quantity(Module1.pj<int>(2365775144u) != 0);
		WindSpeed = new Quantity(Module1.pj<int>(2365775144u) != 0);
		Temperature = new Quantity(Module1.pn<int>(3417675651u) != 0);
	}
}
