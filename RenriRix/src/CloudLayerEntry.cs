using FlightControl;
using System;

/// <summary>
/// Sorts by BaseHeight read in the Primary unit, so entries stored in different units still compare on
/// one scale.
/// </summary>
internal class CloudLayerEntry : IComparable
{
	private readonly AppContext context;

	private Measure baseHeight;

	private int sequence;

	private int precision;

	private string code;

	private string label;

	private string note;

	private string reference;

	private string description;

	private Measure discount;

	private string tag;

	private string memo;

	private Measure topHeight;

	public Measure BaseHeight
	{
		get
		{
			return this.baseHeight;
		}
		set
		{
			this.baseHeight = value;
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

	public int Precision
	{
		get
		{
			return this.precision;
		}
		set
		{
			this.precision = value;
		}
	}

	public string Code
	{
		get
		{
			return this.code;
		}
		set
		{
			this.code = value;
		}
	}

	public string Label
	{
		get
		{
			return this.label;
		}
		set
		{
			this.label = value;
		}
	}

	public string Note
	{
		get
		{
			return this.note;
		}
		set
		{
			this.note = value;
		}
	}

	public string Reference
	{
		get
		{
			return this.reference;
		}
		set
		{
			this.reference = value;
		}
	}

	public string Description
	{
		get
		{
			return this.description;
		}
		set
		{
			this.description = value;
		}
	}

	public Measure Discount
	{
		get
		{
			return this.discount;
		}
		set
		{
			this.discount = value;
		}
	}

	public string Tag
	{
		get
		{
			return this.tag;
		}
		set
		{
			this.tag = value;
		}
	}

	public string Memo
	{
		get
		{
			return this.memo;
		}
		set
		{
			this.memo = value;
		}
	}

	public Measure TopHeight
	{
		get
		{
			return this.topHeight;
		}
		set
		{
			this.topHeight = value;
		}
	}

	/// <summary>
	/// All strings start empty rather than null. BaseHeight and TopHeight are signed and Discount is not, so
	/// Discount cannot be combined with them through + or -.
	/// </summary>
	public CloudLayerEntry()
	{
		this.context = AppContext.Instance;
		this.code = string.Empty;
		this.label = string.Empty;
		this.note = string.Empty;
		this.reference = string.Empty;
		this.description = string.Empty;
		this.tag = string.Empty;
		this.memo = string.Empty;
		this.BaseHeight = new Measure(true);
		this.Discount = new Measure(false);
		this.TopHeight = new Measure(true);
	}

	public override string ToString()
	{
		// When Control.Mode is 0, the top height is shown after the base height. Otherwise only the base height and the unit
		// suffix are shown.
		if (this.context.Simulation.Settings.Control.Mode == 0)
		{
			string[] parts = new string[5];
			parts[0] = Formatter.FormatRatioRounded(this.BaseHeight.Primary, 0, true, 1);
			parts[1] = " ";
			parts[2] = Formatter.FormatRatioRounded(this.TopHeight.Primary, 0, false, 1);
			parts[3] = " ";
			parts[4] = Formatter.RatioUnitSuffix();
			return string.Concat(parts);
		}
		return string.Concat(new string[]
		{
			Formatter.FormatRatioRounded(this.BaseHeight.Primary, 0, true, 1),
			" ",
			Formatter.RatioUnitSuffix()
		});
	}

	/// <summary>
	/// obj must be a non-null CloudLayerEntry. Anything else throws from the cast or the member access.
	/// </summary>
	public int CompareTo(object obj)
	{
		return this.BaseHeight.Primary.CompareTo(((CloudLayerEntry)obj).BaseHeight.Primary);
	}
}
