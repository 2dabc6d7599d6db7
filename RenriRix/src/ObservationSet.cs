/// <summary>
/// Holds temperature, dew point, pressure and visibility as Quantity objects. The constructor
/// creates each one with a metric flag taken from a Module1 value, so none starts null, and each
/// keeps the Base unit kind until a setter changes it.
/// </summary>
class ObservationSet
{
	private Quantity temperature;

	private Quantity dewPoint;

	private Quantity pressure;

	private Quantity visibility;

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

	public Quantity DewPoint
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

	public ObservationSet()
	{
		Temperature = new Quantity(Module1.pf<int>(12216573u) != 0);
		DewPoint = new Quantity(Module1.pk<int>(2247724904u) != 0);
		Pressure = new Quantity(Module1.pn<int>(2084069165u) != 0);
		Visibility = new Quantity(Module1.pk<int>(2247724904u) != 0);
	}
}
