/// <summary>
/// Ranks eight levels from zero to 51, with uneven gaps between values.
/// </summary>
enum Level
{
	Lowest,
	Low = 9,
	LowMedium = 10,
	Medium = 20,
	MediumHigh = 30,
	High = 40,
	Higher = 50,
	Highest = 51
}
