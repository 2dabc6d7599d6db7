/// <summary>
/// Holds the drawing settings of one Shape, the owner passed to the constructor. The constructor
/// fills every field except Angle from Module1 calls, and turns the int results into bools for
/// Enabled, IsLocked, IsDashed and IsSelectable by comparing them with zero. Angle keeps the C#
/// default of 0.0 until it is set. Every property is a plain get and set over its own private
/// field, with no range checks. Any value a caller stores, such as a negative Width, is returned
/// unchanged, and changing one setting updates nothing else.
/// </summary>
internal class DrawOptions
{
	public DrawOptions(Shape owner)
	{
		this.Owner = owner;
		this.Enabled = (Module1.qt<int>(3837634229u) != 0);
		this.Width = Module1.qt<int>(1506490764u);
		this.Tolerance = Module1.qr<double>(2427532094u);
		this.IsLocked = (Module1.qa<int>(4076081430u) != 0);
		this.Thickness = Module1.qa<int>(2168957803u);
		this.Style = Module1.qt<int>(1205598905u);
		this.IsDashed = (Module1.qa<int>(4076081430u) != 0);
		this.Layer = Module1.qt<int>(3531238131u);
		this.IsSelectable = (Module1.qa<int>(4076081430u) != 0);
	}

	public Shape Owner
	{
		get
		{
			return this.owner;
		}
		set
		{
			this.owner = value;
		}
	}

	public bool Enabled
	{
		get
		{
			return this.enabled;
		}
		set
		{
			this.enabled = value;
		}
	}

	public int Width
	{
		get
		{
			return this.width;
		}
		set
		{
			this.width = value;
		}
	}

	public double Tolerance
	{
		get
		{
			return this.tolerance;
		}
		set
		{
			this.tolerance = value;
		}
	}

	public bool IsLocked
	{
		get
		{
			return this.isLocked;
		}
		set
		{
			this.isLocked = value;
		}
	}

	public int Thickness
	{
		get
		{
			return this.thickness;
		}
		set
		{
			this.thickness = value;
		}
	}

	public int Style
	{
		get
		{
			return this.style;
		}
		set
		{
			this.style = value;
		}
	}

	public bool IsDashed
	{
		get
		{
			return this.isDashed;
		}
		set
		{
			this.isDashed = value;
		}
	}

	public int Layer
	{
		get
		{
			return this.layer;
		}
		set
		{
			this.layer = value;
		}
	}

	public double Angle
	{
		get
		{
			return this.angle;
		}
		set
		{
			this.angle = value;
		}
	}

	public bool IsSelectable
	{
		get
		{
			return this.isSelectable;
		}
		set
		{
			this.isSelectable = value;
		}
	}

	private Shape owner;

	private bool enabled;

	private int width;

	private double tolerance;

	private bool isLocked;

	private int thickness;

	private int style;

	private bool isDashed;

	private int layer;

	private double angle;

	private bool isSelectable;
}
