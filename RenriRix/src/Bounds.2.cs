/// <summary>
/// Holds four stored edges whose getters pad outward: minimums read as the stored value minus a
/// constant, and maximums as the stored value plus one. A read-modify-write such as += therefore
/// writes that padding into the stored value.
/// </summary>
internal struct Bounds
{
	public double MinX
	{
		get
		{
			return this.minX - Module.aam<double>(522543075u);
		}
		set
		{
			this.minX = value;
		}
	}

	public double MaxX
	{
		get
		{
			return this.maxX + Module.aap<double>(161228559u);
		}
		set
		{
			this.maxX = value;
		}
	}

	public double MinY
	{
		get
		{
			return this.minY - Module.aan<double>(49589336u);
		}
		set
		{
			this.minY = value;
		}
	}

	public double MaxY
	{
		get
		{
			return this.maxY + Module.aao<double>(1906260113u);
		}
		set
		{
			this.maxY = value;
		}
	}

	private double minX;

	private double maxX;

	private double minY;

	private double maxY;
}
