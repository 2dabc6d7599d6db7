/// <summary>
/// An immutable set of four values: distance, offset, span and scale. FromDistance sets span to a
/// constant divided by scale, and offset to that constant minus span, times distance. FromRatio
/// uses the ratio as span, sets scale to a constant divided by the ratio, and sets offset to a
/// constant minus the ratio, times distance. A zero scale or ratio divides by zero in double
/// arithmetic, which gives non-finite values instead of throwing. The private constructor means
/// every non-default value comes from these factories, which also build the static presets once
/// from fixed arguments.
/// </summary>
internal struct SegmentParams
{
	private readonly double distance;

	private readonly double offset;

	private readonly double span;

	private readonly double scale;

	public double Distance
	{
		get
		{
			return this.distance;
		}
	}

	public double Offset
	{
		get
		{
			return this.offset;
		}
	}

	public double Span
	{
		get
		{
			return this.span;
		}
	}

	public double Scale
	{
		get
		{
			return this.scale;
		}
	}

	private SegmentParams(double distance, double offset, double span, double scale)
	{
		this.distance = distance;
		this.offset = offset;
		this.span = span;
		this.scale = scale;
	}

	public static SegmentParams FromDistance(double distance, double scale)
	{
		double span = Module.za<double>(2308197248u) / scale;
		double offset = (Module.zg<double>(2255404419u) - span) * distance;
		return new SegmentParams(distance, offset, span, scale);
	}

	public static SegmentParams FromRatio(double distance, double ratio)
	{
		double scale = Module.zg<double>(2255404419u) / ratio;
		double offset = (Module.zd<double>(2222168241u) - ratio) * distance;
		return new SegmentParams(distance, offset, ratio, scale);
	}

	public static readonly SegmentParams PresetLegA = FromDistance(Module.za<double>(307839465u), Module.yx<double>(2715290816u));

	public static readonly SegmentParams PresetLegB = FromDistance(Module.zd<double>(3958535032u), Module.za<double>(3412952301u));

	public static readonly SegmentParams PresetLegC = FromDistance(Module.zd<double>(2010399422u), Module.zg<double>(1561072798u));

	public static readonly SegmentParams PresetLegD = FromDistance(Module.yx<double>(2548783212u), Module.ys<double>(2576213964u));

	public static readonly SegmentParams PresetLegE = FromDistance(Module.zg<double>(264112404u), Module.zd<double>(3825636340u));

	public static readonly SegmentParams PresetLegF = FromDistance(Module.zg<double>(1965158912u), Module.za<double>(772290009u));

	public static readonly SegmentParams PresetLegG = FromDistance(Module.zd<double>(282716426u), Module.za<double>(3877402845u));

	public static readonly SegmentParams PresetLegH = FromRatio(Module.yx<double>(761835342u), Module.za<double>(532397937u));
}
