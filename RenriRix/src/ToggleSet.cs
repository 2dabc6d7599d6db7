/// <summary>
/// Holds four Lm values, each created in the constructor so none starts null. The first two use the
/// same flag expression as MeasuredItem and SampleRecord, and the other two take their flags from
/// separate constants.
/// </summary>
internal class ToggleSet
{
	private Lm firstToggle;

	private Lm secondToggle;

	private Lm thirdToggle;

	private Lm fourthToggle;

	public Lm FirstToggle
	{
		get
		{
			return firstToggle;
		}
		set
		{
			firstToggle = value;
		}
	}

	public Lm SecondToggle
	{
		get
		{
			return secondToggle;
		}
		set
		{
			secondToggle = value;
		}
	}

	public Lm ThirdToggle
	{
		get
		{
			return thirdToggle;
		}
		set
		{
			thirdToggle = value;
		}
	}

	public Lm FourthToggle
	{
		get
		{
			return fourthToggle;
		}
		set
		{
			fourthToggle = value;
		}
	}

	public ToggleSet()
	{
		FirstToggle = new Lm(Module1.us<int>(2443752866u) != 0);
		SecondToggle = new Lm(Module1.us<int>(2443752866u) != 0);
		ThirdToggle = new Lm(Module1.uo<int>(2283454804u) != 0);
		FourthToggle = new Lm(Module1.ue<int>(3737842552u) != 0);
	}
}
