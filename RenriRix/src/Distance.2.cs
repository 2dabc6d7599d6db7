/*
 * Holds a distance as a magnitude plus the unit it was given in, and converts only when it is
 * read. Each unit-named setter overwrites the magnitude and retags the unit, so the most recent
 * write decides what is stored. Each getter picks a DateTextFormatter factor by the stored unit.
 * ToString chooses a precision from two app settings and formats through one DateTextFormatter
 * method per unit.
 */
using System;

class Distance
{
	public enum DistanceUnit
	{
		Metre,
		Foot,
		Mile,
		Kilometre
	}

	private DistanceUnit unit;

	private double magnitude;

	/// <summary>
	/// Shared app state, read only by ToString for its display settings.
	/// </summary>
	private readonly AppState appState = AppState.OA;

	public DistanceUnit Unit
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

	public double Metres
	{
		get
		{
			// Example: Magnitude 2 with Unit Foot reads as 2 * cda metres, and Feet on a Metre
			// distance divides by the same cda.
			return Unit switch
			{
				DistanceUnit.Metre => Magnitude, 
				DistanceUnit.Foot => Magnitude * DateTextFormatter.cda, 
				DistanceUnit.Mile => Magnitude * DateTextFormatter.cdf, 
				DistanceUnit.Kilometre => Magnitude * DateTextFormatter.cPC, 
				_ => throw new NotImplementedException(), 
			};
		}
		// Writing stores the value unconverted and retags the unit, so a later read in another
		// unit converts from this one.
		set
		{
			Magnitude = value;
			Unit = DistanceUnit.Metre;
		}
	}

	public double Feet
	{
		get
		{
			return Unit switch
			{
				DistanceUnit.Metre => Magnitude / DateTextFormatter.cda, 
				DistanceUnit.Foot => Magnitude, 
				DistanceUnit.Mile => Magnitude * DateTextFormatter.haD, 
				DistanceUnit.Kilometre => Magnitude * DateTextFormatter.FJC, 
				_ => throw new NotImplementedException(), 
			};
		}
		set
		{
			Magnitude = value;
			Unit = DistanceUnit.Foot;
		}
	}

	public double StatuteMiles
	{
		get
		{
			return Unit switch
			{
				DistanceUnit.Metre => Magnitude / DateTextFormatter.cdf, 
				DistanceUnit.Foot => Magnitude / DateTextFormatter.haD, 
				DistanceUnit.Mile => Magnitude, 
				DistanceUnit.Kilometre => Magnitude * DateTextFormatter.tY, 
				_ => throw new NotImplementedException(), 
			};
		}
		set
		{
			Magnitude = value;
			Unit = DistanceUnit.Mile;
		}
	}

	public double Kilometres
	{
		get
		{
			return Unit switch
			{
				DistanceUnit.Metre => Magnitude / DateTextFormatter.fzc, 
				DistanceUnit.Foot => Magnitude / DateTextFormatter.FJC, 
				DistanceUnit.Mile => Magnitude / DateTextFormatter.tY, 
				DistanceUnit.Kilometre => Magnitude, 
				_ => throw new NotImplementedException(), 
			};
		}
		set
		{
			Magnitude = value;
			Unit = DistanceUnit.Kilometre;
		}
	}

	public override string ToString()
	{
		int precision = Module1.pf<int>(2178909139u);
		// Precision starts at one Module1 value and switches to another if either of two RH
		// settings, looked up by key, is not at its expected value.
		if ((int)appState.oib.WAb.RH[Module1.pe<string>(3122620514u)] != 0 || (int)appState.oib.WAb.RH[Module1.pj<string>(147726433u)] != Module1.pk<int>(2247724904u))
		{
			precision = Module1.pf<int>(12216573u);
		}
		// Magnitude is passed unconverted because each arm's formatter matches the stored unit.
		return Unit switch
		{
			DistanceUnit.Foot => DateTextFormatter.cdm(Magnitude, precision, Module1.pn<int>(2084069165u) != 0), 
			DistanceUnit.Mile => DateTextFormatter.mDB(Magnitude, precision, Module1.pn<int>(2084069165u) != 0), 
			DistanceUnit.Kilometre => DateTextFormatter.IiC(Magnitude, precision, Module1.pe<int>(1969194367u) != 0), 
			_ => throw new NotImplementedException(), 
		};
	}
}
