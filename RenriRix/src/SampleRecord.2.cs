/*
 * Holds one sample value with bounds, limits, unit, notes and origin. ToString and CompareTo both
 * treat a blank record specially.
 */
using System;

internal class SampleRecord : IComparable
{
	private bool isBlank;

	private i8b lowerBound;

	private i8b upperBound;

	private WWb lowerLimit;

	private WWb upperLimit;

	private Lm value;

	private string unit;

	private string notes;

	private ca origin;

	public bool IsBlank
	{
		get
		{
			return isBlank;
		}
		set
		{
			isBlank = value;
		}
	}

	public i8b LowerBound
	{
		get
		{
			return lowerBound;
		}
		set
		{
			lowerBound = value;
		}
	}

	public i8b UpperBound
	{
		get
		{
			return upperBound;
		}
		set
		{
			upperBound = value;
		}
	}

	public WWb LowerLimit
	{
		get
		{
			return lowerLimit;
		}
		set
		{
			lowerLimit = value;
		}
	}

	public WWb UpperLimit
	{
		get
		{
			return upperLimit;
		}
		set
		{
			upperLimit = value;
		}
	}

	public Lm Value
	{
		get
		{
			return this.value;
		}
		set
		{
			this.value = value;
		}
	}

	public string Unit
	{
		get
		{
			return unit;
		}
		set
		{
			unit = value;
		}
	}

	public string Notes
	{
		get
		{
			return notes;
		}
		set
		{
			notes = value;
		}
	}

	public ca Origin
	{
		get
		{
			return origin;
		}
		set
		{
			origin = value;
		}
	}

	/// <summary>
	/// Every reference field starts non-null, and unit and notes start empty. Value is built with
	/// the same flag expression MeasuredItem uses for its reading.
	/// </summary>
	public SampleRecord()
	{
		unit = string.Empty;
		notes = string.Empty;
		LowerBound = new i8b();
		UpperBound = new i8b();
		LowerLimit = new WWb();
		UpperLimit = new WWb();
		Value = new Lm(Module1.us<int>(2443752866u) != 0);
		Origin = new ca();
	}

	/// <summary>
	/// A blank record prints a fixed string instead of formatting Value.N6B.
	/// </summary>
	public override string ToString()
	{
		if (!IsBlank)
		{
			return TextFormatter.KEB(Value.N6B, Module1.ue<int>(982610753u), Module1.us<int>(2771544071u) != 0, Module1.um<int>(589803827u)) + Module1.um<string>(176252251u) + TextFormatter.sEB();
		}
		return Module1.um<string>(3888777830u);
	}

	/// <summary>
	/// A blank record compares using a fixed fallback number instead of Value.N6B, so a blank and a
	/// non-blank record sort by that fallback. A null argument or one that is not a SampleRecord
	/// throws.
	/// </summary>
	public int CompareTo(object obj)
	{
		double ownValue = Module1.uf<double>(2726569359u);
		if (!IsBlank)
		{
			ownValue = Value.N6B;
		}
		SampleRecord other = (SampleRecord)obj;
		double otherValue = Module1.um<double>(4040910363u);
		if (!other.IsBlank)
		{
			otherValue = other.Value.N6B;
		}
		return ownValue.CompareTo(otherValue);
	}
}
