/*
 * Pairs two ca values with an Lm reading. ToString formats Reading.N6B through TextFormatter, and
 * CompareTo orders items by that same number.
 */
using System;

internal class MeasuredItem : IComparable
{
	private ca primary;

	private ca secondary;

	private Lm reading;

	public ca Primary
	{
		get
		{
			return primary;
		}
		set
		{
			primary = value;
		}
	}

	public ca Secondary
	{
		get
		{
			return secondary;
		}
		set
		{
			secondary = value;
		}
	}

	public Lm Reading
	{
		get
		{
			return reading;
		}
		set
		{
			reading = value;
		}
	}

	public MeasuredItem()
	{
		Primary = new ca();
		Secondary = new ca();
		Reading = new Lm(Module1.us<int>(2443752866u) != 0);
	}

	public override string ToString()
	{
		return TextFormatter.KEB(Reading.N6B, Module1.uo<int>(1934925839u), Module1.ue<int>(982610753u) != 0, Module1.um<int>(589803827u)) + Module1.us<string>(630558954u) + TextFormatter.sEB();
	}

	/// <summary>
	/// Primary and Secondary play no part in the ordering; a null argument or one that is not a
	/// MeasuredItem throws.
	/// </summary>
	public int CompareTo(object obj)
	{
		return Reading.N6B.CompareTo(((MeasuredItem)obj).Reading.N6B);
	}
}
