/// <summary>
/// Holds one length in four units. Every setter routes through Millimetres, which writes the other
/// three fields directly so the setters do not recurse. Setting Centimetres, Inches or Points
/// therefore ends with that field recomputed from millimetres, which can differ from the assigned
/// value by rounding.
/// </summary>
internal class Measurement
{
	public enum UnitSystem
	{
		Unset,
		Metric,
		Imperial,
		Custom
	}

	private double centimetres;

	private double inches;

	private double millimetres;

	private double points;

	public double Centimetres
	{
		get
		{
			return centimetres;
		}
		set
		{
			centimetres = value;
			Millimetres = centimetres / Module1.us<double>(602558433u);
		}
	}

	public double Inches
	{
		get
		{
			return inches;
		}
		set
		{
			inches = value;
			Millimetres = inches / Module1.uo<double>(3173676615u);
		}
	}

	public double Millimetres
	{
		get
		{
			return millimetres;
		}
		set
		{
			millimetres = value;
			inches = millimetres * Module1.us<double>(2087738207u);
			centimetres = millimetres * Module1.uo<double>(3554380281u);
			points = millimetres * Module1.ue<double>(2591072811u);
		}
	}

	public double Points
	{
		get
		{
			return points;
		}
		set
		{
			points = value;
			Millimetres = points / Module1.ue<double>(2591072811u);
		}
	}
}
