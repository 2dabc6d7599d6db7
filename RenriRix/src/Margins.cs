/// <summary>
/// Plain mutable value type with four independent edges; nothing here checks that the values are
/// non-negative or ordered.
/// </summary>
internal struct Margins
{
    private double left;
    private double top;
    private double right;
    private double bottom;
	public double Left
	{
		get
		{
			return left;
		}
		set
		{
			left = value;
		}
	}
	public double Top
	{
		get
		{
			return top;
		}
		set
		{
			top = value;
		}
	}

	public double Right
	{
		get
		{
			return right;
		}
		set
		{
			right = value;
		}
	}
	public double Bottom
	{
		get
		{
			return bottom;
		}
		set
		{
			bottom = value;
		}
	}
}
