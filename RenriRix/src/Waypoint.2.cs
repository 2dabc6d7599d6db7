/// <summary>
/// An entry holding three coordinates, exposed as X, Y and Z through holder objects. Both
/// constructors set kind, label and visibility through Initialize, which generates a label from the
/// kind when the name is empty. The record constructor also stores parent and offset, and Load
/// defers to the base class.
/// </summary>
internal class Waypoint : BaseEntry
{
	private ValueHolder x;

	private ValueHolder y;

	private ValueHolder z;

	public double X
	{
		get
		{
			return this.x.Value;
		}
		set
		{
			this.x.Value = value;
		}
	}

	public double Y
	{
		get
		{
			return this.y.Value;
		}
		set
		{
			this.y.Value = value;
		}
	}

	public double Z
	{
		get
		{
			return this.z.Value;
		}
		set
		{
			this.z.Value = value;
		}
	}

	public Waypoint(string name, byte[] data, int offset, BaseEntry parent)
	{
		this.Parent = parent;
		this.Offset = offset;
		this.Initialize(name);
	}

	public Waypoint()
	{
		this.Initialize(string.Empty);
	}

	private void Initialize(string name)
	{
		this.Kind = (EntryKind)Module.ys<int>(1606435930u);
		if (name != string.Empty)
		{
			this.Label = name;
		}
		else
		{
			this.Label = NameFactory.CreateName(this.Kind);
		}
		this.Visibility = (Visibility)Module.yx<int>(2623004958u);
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
	}
}
