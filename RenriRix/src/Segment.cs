/*
 * An immutable value type that pairs a time with start and end Measures; ToString joins the three
 * with fixed Module strings.
 */
using System.Text;

internal struct Segment
{
	public double Time
	{
		get
		{
			return time;
		}
	}

	public Measure Start
	{
		get
		{
			return start;
		}
	}

	public Measure End
	{
		get
		{
			return end;
		}
	}

	private readonly double time;

	private readonly Measure start;

	private readonly Measure end;

	public Segment(double time, Measure start, Measure end)
	{
		this.time = time;
		this.start = start;
		this.end = end;
	}

	public override string ToString()
	{
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.Append(Module.xd<string>(3928398107u));
		// Append(double) formats with the current culture. Appending a Measure calls its ToString,
		// which also formats rawValue with the current culture.
		stringBuilder.Append(time);
		stringBuilder.Append(Module.xd<string>(3432735049u));
		stringBuilder.Append(start);
		stringBuilder.Append(Module.xa<string>(2451802092u));
		stringBuilder.Append(end);
		stringBuilder.Append(Module.ww<string>(2970658509u));
		return stringBuilder.ToString();
	}
}
