/*
 * Holds layout values for a record and writes them out as text. Several dimensions live in Measure
 * fields and are exposed as whole numbers by truncating u8, while TotalOffset sums the iv parts of
 * three of them. ToText fills a fixed-size string array slot by slot and joins it through JU.iC.
 * Some slots hold formatted fields, some hold fields scaled down by looked-up divisors, and some
 * hold fixed strings. No Parse override appears here, so the data constructor runs the inherited
 * Parse.
 */
using System;

internal class LayoutRecord : MapObject
{
	private double ratio;

	private int index;

	private int width;

	private int height;

	private int depth;

	private Measure xOffset;

	private Measure yOffset;

	private Measure zOffset;

	private Measure extent;

	private Measure bottom;

	private int start;

	private int span;

	private int left;

	private int right;

	private int top;

	private int padding;

	private int margin;

	private int gap;

	private int spacing;

	/// <summary>
	/// The data constructor keeps this initializer value, and the parameterless one replaces it
	/// with another looked-up constant.
	/// </summary>
	private LayoutKind layout = (LayoutKind)Module.zl<int>(769995912u);

	public double Ratio
	{
		get
		{
			return ratio;
		}
		set
		{
			ratio = value;
		}
	}

	public int Index
	{
		get
		{
			return index;
		}
		set
		{
			index = value;
		}
	}

	public int Width
	{
		get
		{
			return width;
		}
		set
		{
			width = value;
		}
	}

	public int Height
	{
		get
		{
			return height;
		}
		set
		{
			height = value;
		}
	}

	public int Depth
	{
		get
		{
			return depth;
		}
		set
		{
			depth = value;
		}
	}

	public int XOffset
	{
		get
		{
			// The cast truncates toward zero, so a stored 2.9 reads back as 2 and -2.9 as -2.
			return (int)xOffset.u8;
		}
		set
		{
			xOffset.u8 = value;
		}
	}

	public int YOffset
	{
		get
		{
			return (int)yOffset.u8;
		}
		set
		{
			yOffset.u8 = value;
		}
	}

	public int ZOffset
	{
		get
		{
			return (int)zOffset.u8;
		}
		set
		{
			zOffset.u8 = value;
		}
	}

	public int Start
	{
		get
		{
			return start;
		}
		set
		{
			start = value;
		}
	}

	public int Span
	{
		get
		{
			return span;
		}
		set
		{
			span = value;
		}
	}

	public int Extent
	{
		get
		{
			return (int)extent.u8;
		}
		set
		{
			extent.u8 = value;
		}
	}

	public int Left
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

	public int Right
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

	public int Top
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

	public int Bottom
	{
		get
		{
			return (int)bottom.u8;
		}
		set
		{
			bottom.u8 = value;
		}
	}

	public int Padding
	{
		get
		{
			return padding;
		}
		set
		{
			padding = value;
		}
	}

	public int Margin
	{
		get
		{
			return margin;
		}
		set
		{
			margin = value;
		}
	}

	public int Gap
	{
		get
		{
			return gap;
		}
		set
		{
			gap = value;
		}
	}

	public int Spacing
	{
		get
		{
			return spacing;
		}
		set
		{
			spacing = value;
		}
	}

	public LayoutKind Layout => layout;

	/// <summary>
	/// The three iv values are added before the single truncation, so 1.6 + 1.6 + 0 gives 3, not
	/// the 2 that truncating each part would give.
	/// </summary>
	public int TotalOffset => (int)(zOffset.iv + extent.iv + bottom.iv);

	public LayoutRecord(string name, byte[] data, int position, MapObject parent)
	{
		ki = parent;
		yq = position;
		Initialize(name);
		// Only buffers longer than a looked-up length are parsed, and shorter ones leave the
		// fields at their defaults.
		if (data.Length > Module.zp<int>(1509483271u))
		{
			Parse(data);
		}
	}

	public LayoutRecord()
	{
		layout = (LayoutKind)Module.zs<int>(1168007484u);
		Initialize(string.Empty);
	}

	private void Initialize(string name)
	{
		WJ = (ErrorCode)Module.zs<int>(696472869u);
		// The default name is derived from WJ, which is why WJ is assigned just before.
		if (name != string.Empty)
		{
			It = name;
		}
		else
		{
			It = RecordFormatter.iUb(WJ);
		}
		jUb = (RecordFlags)Module.zk<int>(16388915u);
	}

	public override string ToText()
	{
		string[] parts = new string[Module.zp<int>(3154216039u)];
		// The first slot is the inherited pc shifted down by a looked-up amount and formatted with
		// a looked-up format string.
		parts[Module.zs<int>(3082435439u)] = ((int)pc - Module.zk<int>(1345562978u)).ToString(Module.zp<string>(2228775428u));
		parts[Module.zp<int>(1509483271u)] = index.ToString(Module.zl<string>(3356570144u));
		parts[Module.zv<int>(104816661u)] = depth.ToString(Module.zs<string>(3600961572u));
		parts[Module.zl<int>(3576934533u)] = height.ToString(Module.zk<string>(3952892708u));
		parts[Module.zk<int>(575934204u)] = width.ToString(Module.zs<string>(3600961572u));
		parts[Module.zv<int>(2671843398u)] = Module.zk<string>(155920020u);
		parts[Module.zk<int>(4019271345u)] = Module.zp<string>(3533081436u);
		// These slots use integer division by looked-up divisors. Integer division drops the
		// remainder and rounds negative results toward zero, so the text keeps less precision than
		// the field.
		parts[Module.zs<int>(4016465954u)] = (start / Module.zl<int>(567990959u)).ToString(Module.zv<string>(3138861272u));
		parts[Module.zs<int>(3289596055u)] = (span / Module.zv<int>(187763666u)).ToString(Module.zl<string>(4244279309u));
		parts[Module.zv<int>(3484724047u)] = (left / Module.zp<int>(1668976477u)).ToString(Module.zv<string>(3138861272u));
		parts[Module.zv<int>(2711995473u)] = (right / Module.zk<int>(1387579675u)).ToString(Module.zv<string>(3138861272u));
		parts[Module.zs<int>(1473325179u)] = (top / Module.zk<int>(1387579675u)).ToString(Module.zp<string>(1073621023u));
		parts[Module.zp<int>(1834458862u)] = (padding / Module.zv<int>(187763666u)).ToString(Module.zs<string>(776099197u));
		parts[Module.zl<int>(972000865u)] = (margin / Module.zl<int>(567990959u)).ToString(Module.zp<string>(1073621023u));
		parts[Module.zp<int>(2251788506u)] = (gap / Module.zl<int>(567990959u)).ToString(Module.zp<string>(1073621023u));
		// Slots not tied to a field get fixed strings. Any index left unassigned stays null in the
		// array handed to JU.iC.
		parts[Module.zp<int>(858902997u)] = Module.zs<string>(776099197u);
		parts[Module.zp<int>(2853197164u)] = (spacing / Module.zl<int>(567990959u)).ToString(Module.zl<string>(4244279309u));
		parts[Module.zp<int>(2485039136u)] = Module.zv<string>(3138861272u);
		parts[Module.zv<int>(2794942478u)] = Module.zp<string>(1073621023u);
		parts[Module.zp<int>(1896237928u)] = Module.zp<string>(1073621023u);
		parts[Module.zk<int>(1080134568u)] = Module.zl<string>(4244279309u);
		return JU.iC(parts);
	}
}
