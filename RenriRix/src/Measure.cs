/*
 * Stores one number with the unit it was last written in, and converts it to any of five units
 * only when it is read. Each unit setter stores the raw amount and retags the unit. Each getter
 * switches on the stored unit and multiplies or divides by a Formatter scale. The + and -
 * operators use these getters to bring the right operand into the left operand's unit. ToString
 * picks a Formatter routine by signedness and unit.
 */
using FlightControl;
using System;

internal class Measure
{
	/// <summary>
	/// None is the enum default, so a Measure from either constructor reports unit None until a
	/// unit setter runs.
	/// </summary>
	public enum QuantityUnit
	{
		None,
		Primary,
		Secondary,
		Tertiary,
		Quaternary
	}

	/// <summary>
	/// Read by + and -, which throw InvalidOperationException when the two operands' flags differ,
	/// and by ToString to choose between two formatter families.
	/// </summary>
	private bool isSigned;

	private Measure.QuantityUnit unit;

	private double amount;

	public bool IsSigned
	{
		get
		{
			return this.isSigned;
		}
		set
		{
			this.isSigned = value;
		}
	}

	public Measure.QuantityUnit Unit
	{
		get
		{
			return this.unit;
		}
		set
		{
			this.unit = value;
		}
	}

	public double Amount
	{
		get
		{
			return this.amount;
		}
		set
		{
			this.amount = value;
		}
	}

	private Measure()
	{
	}

	public Measure(bool isSigned)
	{
		this.IsSigned = isSigned;
	}

	public double Plain
	{
		get
		{
			// An Amount exactly equal to this value returns 99999.0 before any unit conversion,
			// whatever the stored unit; Primary and Secondary test the same value, while Tertiary
			// and Quaternary test -1.0 instead.
			if (this.Amount == 9.99999993922529E+37)
			{
				return 99999.0;
			}
			// Plain multiplies by ScaleAyc, ScaleVwB, ScaleCLC or ScaleMpC, and each matching
			// getter divides by the same factor, so writing Plain = 3 and reading Plain back gives
			// 3 with no scaling.
			switch (this.Unit)
			{
			case Measure.QuantityUnit.None:
				return this.Amount;
			case Measure.QuantityUnit.Primary:
				return this.Amount * Formatter.ScaleAyc;
			case Measure.QuantityUnit.Secondary:
				return this.Amount * Formatter.ScaleVwB;
			case Measure.QuantityUnit.Tertiary:
				return this.Amount * Formatter.ScaleCLC;
			case Measure.QuantityUnit.Quaternary:
				return this.Amount * Formatter.ScaleMpC;
			}
			// Reached only for a Unit value outside the five named members, such as one produced
			// by an integer cast.
			throw new NotImplementedException();
		}
		// Stores the value unconverted and retags the unit; the previous amount and unit are
		// overwritten, not converted.
		set
		{
			this.Amount = value;
			this.Unit = Measure.QuantityUnit.None;
		}
	}

	public double Primary
	{
		get
		{
			if (this.Amount == 9.99999993922529E+37)
			{
				return 99999.0;
			}
			switch (this.Unit)
			{
			case Measure.QuantityUnit.None:
				return this.Amount / Formatter.ScaleAyc;
			case Measure.QuantityUnit.Primary:
				return this.Amount;
			case Measure.QuantityUnit.Secondary:
				// Secondary to Primary multiplies by ScaleEnc and the Secondary getter divides by
				// it, so setting Secondary = 2 reads back as Primary 2 * ScaleEnc and as Secondary
				// 2.
				return this.Amount * Formatter.ScaleEnc;
			case Measure.QuantityUnit.Tertiary:
				return this.Amount * Formatter.ScaleHDC;
			case Measure.QuantityUnit.Quaternary:
				return this.Amount * Formatter.ScaleFUc;
			}
			throw new NotImplementedException();
		}
		set
		{
			this.Amount = value;
			this.Unit = Measure.QuantityUnit.Primary;
		}
	}

	public double Secondary
	{
		get
		{
			if (this.Amount == 9.99999993922529E+37)
			{
				return 99999.0;
			}
			switch (this.Unit)
			{
			case Measure.QuantityUnit.None:
				return this.Amount / Formatter.ScaleVwB;
			case Measure.QuantityUnit.Primary:
				return this.Amount / Formatter.ScaleEnc;
			case Measure.QuantityUnit.Secondary:
				return this.Amount;
			case Measure.QuantityUnit.Tertiary:
				return this.Amount * Formatter.ScaleCjf;
			case Measure.QuantityUnit.Quaternary:
				return this.Amount * Formatter.ScaleKod;
			}
			throw new NotImplementedException();
		}
		set
		{
			this.Amount = value;
			this.Unit = Measure.QuantityUnit.Secondary;
		}
	}

	public double Tertiary
	{
		get
		{
			if (this.Amount == -1.0)
			{
				return 99999.0;
			}
			switch (this.Unit)
			{
			case Measure.QuantityUnit.None:
				return this.Amount / Formatter.ScaleCLC;
			case Measure.QuantityUnit.Primary:
				return this.Amount / Formatter.ScaleHDC;
			case Measure.QuantityUnit.Secondary:
				return this.Amount / Formatter.ScaleCjf;
			case Measure.QuantityUnit.Tertiary:
				return this.Amount;
			case Measure.QuantityUnit.Quaternary:
				return this.Amount * Formatter.ScaleLGd;
			}
			throw new NotImplementedException();
		}
		set
		{
			this.Amount = value;
			this.Unit = Measure.QuantityUnit.Tertiary;
		}
	}

	public double Quaternary
	{
		get
		{
			if (this.Amount == -1.0)
			{
				return 99999.0;
			}
			switch (this.Unit)
			{
			case Measure.QuantityUnit.None:
				return this.Amount / Formatter.ScaleMpC;
			case Measure.QuantityUnit.Primary:
				return this.Amount / Formatter.ScaleFUc;
			case Measure.QuantityUnit.Secondary:
				return this.Amount / Formatter.ScaleKod;
			case Measure.QuantityUnit.Tertiary:
				return this.Amount / Formatter.ScaleLGd;
			case Measure.QuantityUnit.Quaternary:
				return this.Amount;
			}
			throw new NotImplementedException();
		}
		set
		{
			this.Amount = value;
			this.Unit = Measure.QuantityUnit.Quaternary;
		}
	}

	/// <summary>
	/// Returns a new Measure with the left operand's unit and sign flag; neither operand is
	/// changed. A null operand throws at the IsSigned read.
	/// </summary>
	public static Measure operator +(Measure left, Measure right)
	{
		if (left.IsSigned != right.IsSigned)
		{
			throw new InvalidOperationException();
		}
		Measure result = new Measure(left.IsSigned);
		result.Unit = left.Unit;
		// With equal units the raw Amounts are added, so the 99999.0 substitution in the getters
		// does not apply; Primary 10 + Primary 5 gives Primary 15.
		if (left.Unit == right.Unit)
		{
			result.Amount = left.Amount + right.Amount;
		}
		else
		{
			// With differing units the right operand is read through the getter for the left's
			// unit, so Primary 10 plus a None operand with Amount x gives Primary 10 + x /
			// ScaleAyc.
			switch (left.Unit)
			{
			case Measure.QuantityUnit.None:
				result.Amount = left.Amount + right.Plain;
				break;
			case Measure.QuantityUnit.Primary:
				result.Amount = left.Amount + right.Primary;
				break;
			case Measure.QuantityUnit.Secondary:
				result.Amount = left.Amount + right.Secondary;
				break;
			case Measure.QuantityUnit.Tertiary:
				result.Amount = left.Amount + right.Tertiary;
				break;
			case Measure.QuantityUnit.Quaternary:
				result.Amount = left.Amount + right.Quaternary;
				break;
			default:
				throw new NotImplementedException();
			}
		}
		return result;
	}

	/// <summary>
	/// Mirrors + in its sign check and unit handling, with the left operand's unit kept for the
	/// result.
	/// </summary>
	public static Measure operator -(Measure left, Measure right)
	{
		if (left.IsSigned != right.IsSigned)
		{
			throw new InvalidOperationException();
		}
		Measure result = new Measure(left.IsSigned);
		result.Unit = left.Unit;
		if (left.Unit == right.Unit)
		{
			result.Amount = left.Amount - right.Amount;
		}
		else
		{
			switch (left.Unit)
			{
			case Measure.QuantityUnit.None:
				result.Amount = left.Amount - right.Plain;
				break;
			case Measure.QuantityUnit.Primary:
				result.Amount = left.Amount - right.Primary;
				break;
			case Measure.QuantityUnit.Secondary:
				result.Amount = left.Amount - right.Secondary;
				break;
			case Measure.QuantityUnit.Tertiary:
				result.Amount = left.Amount - right.Tertiary;
				break;
			case Measure.QuantityUnit.Quaternary:
				result.Amount = left.Amount - right.Quaternary;
				break;
			default:
				throw new NotImplementedException();
			}
		}
		return result;
	}

	/// <summary>
	/// Signed None, Primary and Quaternary values are brought to Primary scale and formatted with
	/// FormatRatioRounded, while Secondary and Tertiary are brought to Secondary scale and
	/// formatted with FormatRatioBase.
	/// </summary>
	public override string ToString()
	{
		if (this.IsSigned)
		{
			Measure.QuantityUnit currentUnit = this.Unit;
			switch (currentUnit)
			{
			case Measure.QuantityUnit.None:
				return Formatter.FormatRatioRounded(this.Amount / Formatter.ScaleAyc, 0, true, 1);
			case Measure.QuantityUnit.Primary:
				return Formatter.FormatRatioRounded(this.Amount, 0, true, 1);
			case Measure.QuantityUnit.Secondary:
				return Formatter.FormatRatioBase(this.Amount, 0, false, 1);
			case Measure.QuantityUnit.Tertiary:
				return Formatter.FormatRatioBase(this.Amount * Formatter.ScaleCjf, 0, true, 0);
			case Measure.QuantityUnit.Quaternary:
				return Formatter.FormatRatioRounded(this.Amount * Formatter.ScaleFUc, 0, true, 1);
			}
			throw new NotImplementedException();
		}
		// Unsigned values are passed as stored, without conversion, to a different formatter per
		// unit; Tertiary and Quaternary pass 1 as the second argument where the others pass 0.
		switch (this.Unit)
		{
		case Measure.QuantityUnit.None:
			return Formatter.FormatFromScale(this.Amount, 0, true);
		case Measure.QuantityUnit.Primary:
			return Formatter.FormatScaleUnit(this.Amount, 0, true);
		case Measure.QuantityUnit.Secondary:
			return Formatter.FormatScaledValue(this.Amount, 0, true);
		case Measure.QuantityUnit.Tertiary:
			return Formatter.FormatFromOffset(this.Amount, 1, true);
		case Measure.QuantityUnit.Quaternary:
			return Formatter.FormatOffsetUnit(this.Amount, 1, true);
		}
		throw new NotImplementedException();
	}
}
