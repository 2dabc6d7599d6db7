/*
 * Stores a measurement as a magnitude tagged with one of five unit kinds, plus a metric flag. Each
 * As... getter converts from the stored unit using DateTextFormatter factors. Each As... setter
 * replaces the magnitude and retags the unit. Add and Subtract combine two quantities that have
 * the same metric flag by expressing the right operand in the left operand's unit. ToString
 * chooses a formatter from the flag and the unit.
 */
using System;

class Quantity
{
	public enum UnitKind
	{
		Base,
		Second,
		Third,
		Fourth,
		Fifth
	}

	/// <summary>
	/// Read only by ToString and by Add and Subtract, which refuse to combine quantities whose
	/// flags differ; the As... conversions ignore it.
	/// </summary>
	private bool metric;

	private UnitKind unit;

	private double magnitude;

	public bool IsMetric
	{
		get
		{
			return metric;
		}
		set
		{
			metric = value;
		}
	}

	public UnitKind Unit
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

	public double Magnitude
	{
		get
		{
			return magnitude;
		}
		set
		{
			magnitude = value;
		}
	}

	private Quantity()
	{
	}

	public Quantity(bool isMetric)
	{
		IsMetric = isMetric;
	}

	public double AsBaseUnit
	{
		get
		{
			// Each getter first compares Magnitude with a special value from Module1 and returns a
			// fixed value instead of converting.
			if (Magnitude == Module1.pe<double>(2990231320u))
			{
				return Module1.pf<double>(3760766074u);
			}
			// Example: Magnitude 2 with Unit Third reads as 2 * RBA here, and AsTertiaryUnit on a
			// Base quantity divides by the same RBA.
			return Unit switch
			{
				UnitKind.Base => Magnitude, 
				UnitKind.Second => Magnitude * DateTextFormatter.cdd, 
				UnitKind.Third => Magnitude * DateTextFormatter.RBA, 
				UnitKind.Fourth => Magnitude * DateTextFormatter.lqB, 
				UnitKind.Fifth => Magnitude * DateTextFormatter.ccz, 
				_ => throw new NotImplementedException(), 
			};
		}
		set
		{
			Magnitude = value;
			Unit = UnitKind.Base;
		}
	}

	public double AsSecondaryUnit
	{
		get
		{
			if (Magnitude == Module1.pj<double>(2972098931u))
			{
				return Module1.pk<double>(561506413u);
			}
			// Several of these factors (cda, cdf, fzc, haD) are the same DateTextFormatter fields
			// that Distance uses.
			return Unit switch
			{
				UnitKind.Base => Magnitude / DateTextFormatter.cdd, 
				UnitKind.Second => Magnitude, 
				UnitKind.Third => Magnitude * DateTextFormatter.cda, 
				UnitKind.Fourth => Magnitude * DateTextFormatter.cdf, 
				UnitKind.Fifth => Magnitude * DateTextFormatter.fzc, 
				_ => throw new NotImplementedException(), 
			};
		}
		set
		{
			Magnitude = value;
			Unit = UnitKind.Second;
		}
	}

	public double AsTertiaryUnit
	{
		get
		{
			if (Magnitude == Module1.pn<double>(3388595390u))
			{
				return Module1.pf<double>(3760766074u);
			}
			return Unit switch
			{
				UnitKind.Base => Magnitude / DateTextFormatter.RBA, 
				UnitKind.Second => Magnitude / DateTextFormatter.cda, 
				UnitKind.Third => Magnitude, 
				UnitKind.Fourth => Magnitude * DateTextFormatter.haD, 
				UnitKind.Fifth => Magnitude * DateTextFormatter.nLB, 
				_ => throw new NotImplementedException(), 
			};
		}
		set
		{
			Magnitude = value;
			Unit = UnitKind.Third;
		}
	}

	public double AsQuaternaryUnit
	{
		get
		{
			if (Magnitude == Module1.pe<double>(2990231320u))
			{
				return Module1.pe<double>(111923110u);
			}
			return Unit switch
			{
				UnitKind.Base => Magnitude / DateTextFormatter.lqB, 
				UnitKind.Second => Magnitude / DateTextFormatter.cdf, 
				UnitKind.Third => Magnitude / DateTextFormatter.haD, 
				UnitKind.Fourth => Magnitude, 
				UnitKind.Fifth => Magnitude * DateTextFormatter.mLD, 
				_ => throw new NotImplementedException(), 
			};
		}
		set
		{
			Magnitude = value;
			Unit = UnitKind.Fourth;
		}
	}

	public double AsQuinaryUnit
	{
		get
		{
			if (Magnitude == Module1.pe<double>(2990231320u))
			{
				return Module1.pk<double>(561506413u);
			}
			return Unit switch
			{
				UnitKind.Base => Magnitude / DateTextFormatter.ccz, 
				UnitKind.Second => Magnitude / DateTextFormatter.fzc, 
				UnitKind.Third => Magnitude / DateTextFormatter.nLB, 
				UnitKind.Fourth => Magnitude / DateTextFormatter.mLD, 
				UnitKind.Fifth => Magnitude, 
				_ => throw new NotImplementedException(), 
			};
		}
		set
		{
			Magnitude = value;
			Unit = UnitKind.Fifth;
		}
	}

	/// <summary>
	/// The result takes the left operand's flag and unit, and the right operand is converted into
	/// that unit. When the units match, the magnitudes are added directly, without the As...
	/// getters. Example: left 5 in Second plus right 2 in Base gives 5 + 2 / cdd in Second. A null
	/// operand throws NullReferenceException at the flag check.
	/// </summary>
	public static Quantity Add(Quantity left, Quantity right)
	{
		if (left.IsMetric != right.IsMetric)
		{
			throw new InvalidOperationException();
		}
		Quantity result = new Quantity(left.IsMetric);
		result.Unit = left.Unit;
		if (left.Unit == right.Unit)
		{
			result.Magnitude = left.Magnitude + right.Magnitude;
			return result;
		}
		switch (left.Unit)
		{
		case UnitKind.Base:
			result.Magnitude = left.Magnitude + right.AsBaseUnit;
			break;
		case UnitKind.Second:
			result.Magnitude = left.Magnitude + right.AsSecondaryUnit;
			break;
		case UnitKind.Third:
			result.Magnitude = left.Magnitude + right.AsTertiaryUnit;
			break;
		case UnitKind.Fourth:
			result.Magnitude = left.Magnitude + right.AsQuaternaryUnit;
			break;
		case UnitKind.Fifth:
			result.Magnitude = left.Magnitude + right.AsQuinaryUnit;
			break;
		default:
			throw new NotImplementedException();
		}
		return result;
	}

	/// <summary>
	/// Follows the same rules as Add, but takes the right operand's converted value from the left,
	/// so argument order matters.
	/// </summary>
	public static Quantity Subtract(Quantity left, Quantity right)
	{
		if (left.IsMetric != right.IsMetric)
		{
			throw new InvalidOperationException();
		}
		Quantity result = new Quantity(left.IsMetric);
		result.Unit = left.Unit;
		if (left.Unit == right.Unit)
		{
			result.Magnitude = left.Magnitude - right.Magnitude;
			return result;
		}
		switch (left.Unit)
		{
		case UnitKind.Base:
			result.Magnitude = left.Magnitude - right.AsBaseUnit;
			break;
		case UnitKind.Second:
			result.Magnitude = left.Magnitude - right.AsSecondaryUnit;
			break;
		case UnitKind.Third:
			result.Magnitude = left.Magnitude - right.AsTertiaryUnit;
			break;
		case UnitKind.Fourth:
			result.Magnitude = left.Magnitude - right.AsQuaternaryUnit;
			break;
		case UnitKind.Fifth:
			result.Magnitude = left.Magnitude - right.AsQuinaryUnit;
			break;
		default:
			throw new NotImplementedException();
		}
		return result;
	}

	/// <summary>
	/// Metric quantities go to aRD or X3b, with Base, Fourth and Fifth magnitudes rescaled first;
	/// for example, a Base value m is shown as m / cdd. Other quantities use one formatter per unit
	/// on the raw magnitude.
	/// </summary>
	public override string ToString()
	{
		if (IsMetric)
		{
			return Unit switch
			{
				UnitKind.Base => DateTextFormatter.aRD(Magnitude / DateTextFormatter.cdd, Module1.pe<int>(3704882161u), Module1.pf<int>(12216573u) != 0, Module1.pk<int>(400599551u)), 
				UnitKind.Second => DateTextFormatter.aRD(Magnitude, Module1.pj<int>(2365775144u), Module1.pn<int>(2084069165u) != 0, Module1.pf<int>(750262940u)), 
				UnitKind.Third => DateTextFormatter.X3b(Magnitude, Module1.pn<int>(3417675651u), Module1.pj<int>(345816674u) != 0, Module1.pk<int>(400599551u)), 
				UnitKind.Fourth => DateTextFormatter.X3b(Magnitude * DateTextFormatter.haD, Module1.pk<int>(3893097262u), Module1.pe<int>(1969194367u) != 0, Module1.pk<int>(400599551u)), 
				UnitKind.Fifth => DateTextFormatter.aRD(Magnitude * DateTextFormatter.fzc, Module1.pf<int>(2178909139u), Module1.pk<int>(2247724904u) != 0, Module1.pf<int>(750262940u)), 
				_ => throw new NotImplementedException(), 
			};
		}
		return Unit switch
		{
			UnitKind.Base => DateTextFormatter.HVD(Magnitude, Module1.pf<int>(2178909139u), Module1.pj<int>(345816674u) != 0), 
			UnitKind.Second => DateTextFormatter.LZD(Magnitude, Module1.pj<int>(2365775144u), Module1.pf<int>(12216573u) != 0), 
			UnitKind.Third => DateTextFormatter.BeC(Magnitude, Module1.pf<int>(2178909139u), Module1.pe<int>(1969194367u) != 0), 
			UnitKind.Fourth => DateTextFormatter.FoD(Magnitude, Module1.pj<int>(345816674u), Module1.pk<int>(2247724904u) != 0), 
			UnitKind.Fifth => DateTextFormatter.LPC(Magnitude, Module1.pj<int>(345816674u), Module1.pn<int>(2084069165u) != 0), 
			_ => throw new NotImplementedException(), 
		};
	}
}
