/*
 * A double stored in one base unit and read or written in the unit mode chosen by RPA.AP. The base
 * reading is rounded to fixed digits. The converted reading multiplies by a factor and rounds, and
 * its setter divides. Rounding happens only on read, so the stored amount keeps full precision.
 * Any mode other than default or the single supported one throws NotImplementedException.
 */
using System;

internal struct UnitValue {
	private double amount;

	/// <summary>
	/// Casting to float drops precision on read.
	/// </summary>
	public float RawValue {
		get {
			return (float)amount;
		}
		set {
			amount = value;
		}
	}

	public double BaseValue {
		get {
			return Math.Round(amount, Module.ty<int>(811694464u), (MidpointRounding)Module.tn<int>(3409790830u));
		}
		set {
			amount = value;
		}
	}

	public double ConvertedValue {
		get {
			return Math.Round(amount * Module.ua<double>(1492190119u), Module.th<int>(2815796507u), (MidpointRounding)Module.tn<int>(3409790830u));
		}
		set {
			amount = value / Module.th<double>(3147196520u);
		}
	}

	/// <summary>
	/// Uses the same default-or-one-supported-mode check as Value. Any other mode throws.
	/// </summary>
	public string UnitLabel {
		get {
			ku unit = RPA.AP;
			if (unit != default(ku)) {
				if (unit != (ku)Module.th<int>(3982317856u)) {
					throw new NotImplementedException();
				}
				return Module.to<string>(2934954842u);
			}
			return Module.tn<string>(2563940930u);
		}
	}

	/// <summary>
	/// The default mode reads BaseValue and the supported mode reads ConvertedValue. The setter
	/// makes the same choice, so a round trip stays in one unit.
	/// </summary>
	public double Value {
		get {
			ku unit = RPA.AP;
			if (unit != default(ku)) {
				if (unit != (ku)Module.to<int>(288991552u)) {
					throw new NotImplementedException();
				}
				return ConvertedValue;
			}
			return BaseValue;
		}
		set {
			ku unit = RPA.AP;
			if (unit != default(ku)) {
				if (unit != (ku)Module.to<int>(288991552u)) {
					throw new NotImplementedException();
				}
				ConvertedValue = value;
			} else {
				BaseValue = value;
			}
		}
	}
}
