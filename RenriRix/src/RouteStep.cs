/// <summary>
/// Holds one step of a route: the place reached, the edge and tagged segment used, and distance,
/// time and cost values, all as plain settable properties. The constructor sets Sequence from a
/// Module1 value; the other fields keep their defaults until assigned.
/// </summary>
internal class RouteStep
{
	private int sequence;
	private MapItem place;

	private Edge link;

	private TaggedEntry segment;

	private double distance;

	private double time;

	private double cost;

	public MapItem Place
	{
		get
		{
			return this.place;
		}
		set
		{
			this.place = value;
		}
	}

	public Edge Link
	{
		get
		{
			return this.link;
		}
		set
		{
			this.link = value;
		}
	}

	public TaggedEntry Segment
	{
		get
		{
			return this.segment;
		}
		set
		{
			this.segment = value;
		}
	}

	public int Sequence
	{
		get
		{
			return this.sequence;
		}
		set
		{
			this.sequence = value;
		}
	}

	public double Distance
	{
		get
		{
			return this.distance;
		}
		set
		{
			this.distance = value;
		}
	}

	public double Time
	{
		get
		{
			return this.time;
		}
		set
		{
			this.time = value;
		}
	}

	public double Cost
	{
		get
		{
			return this.cost;
		}
		set
		{
			this.cost = value;
		}
	}

	public RouteStep()
	{
		this.sequence = Module1.ws<int>(2179059372u);
	}
}
