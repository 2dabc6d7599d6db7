/// <summary>
/// Converts an area between acres, hectares and square metres through one shared base value. Each
/// unit setter divides its input by a factor to get BaseValue. The BaseValue setter then recomputes
/// all three unit fields by multiplying, so writing any unit also rewrites the other two and the
/// one just written.
/// </summary>
class AreaConverter
{
	public enum AreaUnit
	{
		Acres,
		Hectares,
		SquareMetres,
		SquareKilometres
	}

	private double acres;

	private double hectares;

	private double baseValue;

	private double squareMetres;

	public double Acres
	{
		get
		{
			return acres;
		}
		set
		{
			acres = value;
			BaseValue = acres / Module1.pe<double>(524013483u);
		}
	}

	public double Hectares
	{
		get
		{
			return hectares;
		}
		set
		{
			hectares = value;
			BaseValue = hectares / Module1.pn<double>(3480927735u);
		}
	}

	public double BaseValue
	{
		get
		{
			return baseValue;
		}
		set
		{
			baseValue = value;
			hectares = baseValue * Module1.pf<double>(1682701527u);
			acres = baseValue * Module1.pj<double>(3433032262u);
			squareMetres = baseValue * Module1.pk<double>(1413493976u);
		}
	}

	public double SquareMetres
	{
		get
		{
			return squareMetres;
		}
		set
		{
			squareMetres = value;
			BaseValue = squareMetres / Module1.pe<double>(1085620079u);
		}
	}
}
