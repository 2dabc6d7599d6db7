/*
 * Holds one value with the unit it was written in, from four units, and converts it on read as
 * Measure does but with no sentinel check. Base to Alternate and Base to Third use ScaleEnc and
 * ScaleHDC, the same factors Measure uses from Secondary and Tertiary to Primary. ToString reads
 * shared settings to choose a display mode and passes it to a Formatter routine chosen by the
 * stored unit.
 */
using FlightControl;
using System;

internal class Position
{
	public enum MeasureUnit
	{
		Base,
		Alternate,
		Third,
		Fourth
	}

	/// <summary>
	/// Taken from the shared instance at construction; ToString reads its settings on every call,
	/// so a later settings change alters the formatting.
	/// </summary>
	private readonly AppContext context = AppContext.Instance;

	private Position.MeasureUnit unit;

	private double value;

	public Position.MeasureUnit Unit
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

	public double Value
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

	/// <summary>
	/// Each getter inverts its counterpart: Fourth multiplies by ScaleKPc here and AsFourth divides
	/// by it, so AsFourth = 4 reads back as AsBase 4 * ScaleKPc. A Unit outside the four members
	/// throws NotImplementedException.
	/// </summary>
	public double AsBase
	{
		get
		{
			switch (this.Unit)
			{
			case Position.MeasureUnit.Base:
				return this.Value;
			case Position.MeasureUnit.Alternate:
				return this.Value * Formatter.ScaleEnc;
			case Position.MeasureUnit.Third:
				return this.Value * Formatter.ScaleHDC;
			case Position.MeasureUnit.Fourth:
				return this.Value * Formatter.ScaleKPc;
			}
			throw new NotImplementedException();
		}
		set
		{
			this.Value = value;
			this.Unit = Position.MeasureUnit.Base;
		}
	}

	public double AsAlternate
	{
		get
		{
			switch (this.Unit)
			{
			case Position.MeasureUnit.Base:
				return this.Value / Formatter.ScaleEnc;
			case Position.MeasureUnit.Alternate:
				return this.Value;
			case Position.MeasureUnit.Third:
				return this.Value * Formatter.ScaleCjf;
			case Position.MeasureUnit.Fourth:
				return this.Value * Formatter.ScaleZEB;
			}
			throw new NotImplementedException();
		}
		set
		{
			this.Value = value;
			this.Unit = Position.MeasureUnit.Alternate;
		}
	}

	public double AsThird
	{
		get
		{
			switch (this.Unit)
			{
			case Position.MeasureUnit.Base:
				return this.Value / Formatter.ScaleHDC;
			case Position.MeasureUnit.Alternate:
				return this.Value / Formatter.ScaleCjf;
			case Position.MeasureUnit.Third:
				return this.Value;
			case Position.MeasureUnit.Fourth:
				return this.Value * Formatter.ScaleE0b;
			}
			throw new NotImplementedException();
		}
		set
		{
			this.Value = value;
			this.Unit = Position.MeasureUnit.Third;
		}
	}

	public double AsFourth
	{
		get
		{
			switch (this.Unit)
			{
			case Position.MeasureUnit.Base:
				return this.Value / Formatter.ScaleKPc;
			case Position.MeasureUnit.Alternate:
				return this.Value / Formatter.ScaleZEB;
			case Position.MeasureUnit.Third:
				return this.Value / Formatter.ScaleE0b;
			case Position.MeasureUnit.Fourth:
				return this.Value;
			}
			throw new NotImplementedException();
		}
		set
		{
			this.Value = value;
			this.Unit = Position.MeasureUnit.Fourth;
		}
	}

	public override string ToString()
	{
		Position.MeasureUnit displayUnit = Position.MeasureUnit.Base;
		// The display mode stays Base (0) only when the clbspd binding is 0 and the cruspd
		// binding, cast to int, is 1; any other combination selects Alternate (1), which is passed
		// as the integer second argument below.
		if (this.context.Storage.ExportSettings.KeyBindings["clbspd"] != 0 || (int)this.context.Storage.ExportSettings.KeyBindings["cruspd"] != 1)
		{
			displayUnit = Position.MeasureUnit.Alternate;
		}
		// Base has no formatter of its own, so a value held in Base is converted to Alternate and
		// formatted as such.
		switch (this.Unit)
		{
		case Position.MeasureUnit.Base:
		{
			string result = Formatter.FormatExtendedUnit(this.AsAlternate, (int)displayUnit, true);
			return result;
		}
		case Position.MeasureUnit.Alternate:
		{
			string result = Formatter.FormatExtendedUnit(this.Value, (int)displayUnit, true);
			return result;
		}
		case Position.MeasureUnit.Third:
		{
			// Third is the only case that passes false as the last formatter argument.
			string result = Formatter.FormatLegacyUnit(this.Value, (int)displayUnit, false);
			return result;
		}
		case Position.MeasureUnit.Fourth:
		{
			string result = Formatter.FormatFromExtended(this.Value, (int)displayUnit, true);
			return result;
		}
		}
		throw new NotImplementedException();
	}
}
