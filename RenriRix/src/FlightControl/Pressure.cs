/*
 * Holds one pressure reading as a raw number plus the unit it was entered in, and converts it on
 * demand. Each unit property's setter overwrites both Value and Unit, so the last write decides
 * the stored unit, and each getter converts from whatever unit is stored. ToString picks the
 * decimal places from global settings and formats through Unit2String.
 */
using System;

namespace FlightControl
{
	class Pressure
	{
		public enum PressureUnit
		{
			mBar,
			hPa,
			inHg,
			mmHg,
		}

		/// <summary>
		/// Unit and Value must stay paired: assigning Value alone makes the number be read in the
		/// previous unit.
		/// </summary>
		public PressureUnit Unit;

		public double Value;

		public double hPa
		{
			get
			{
				switch (this.Unit)
				{
					case PressureUnit.mBar:
						return this.Value;
					case PressureUnit.hPa:
						return this.Value * 1;
					case PressureUnit.inHg:
						// Example: 29.92 inHg reads as 29.92 × 33.8638840328465 ≈ 1013.2 hPa.
						return this.Value * 33.8638840328465;
					case PressureUnit.mmHg:
						return this.Value * 1.33321857616472;
					default:
						break;
				}
				// Reached only for an enum value outside the four declared members, such as an
				// integer cast to PressureUnit.
				throw new NotImplementedException();
			}
			set
			{
				this.Value = value;
				this.Unit = PressureUnit.hPa;
			}
		}
		public double mBar
		{
			get
			{
				switch (this.Unit)
				{
					case PressureUnit.mBar:
						return this.Value / 1;
					case PressureUnit.hPa:
						return this.Value;
					case PressureUnit.inHg:
						return this.Value * 33.8638840328465;
					case PressureUnit.mmHg:
						return this.Value * 1.33321857616472;
					default:
						break;
				}
				throw new NotImplementedException();
			}
			set
			{
				this.Value = value;
				this.Unit = PressureUnit.mBar;
			}
		}
		public double inHg
		{
			get
			{
				switch (this.Unit)
				{
					case PressureUnit.mBar:
						return this.Value / 33.8638840328465;
					case PressureUnit.hPa:
						return this.Value / 33.8638840328465;
					case PressureUnit.inHg:
						return this.Value;
					case PressureUnit.mmHg:
						return this.Value * 0.0393700787401575;
					default:
						break;
				}
				throw new NotImplementedException();
			}
			set
			{
				this.Value = value;
				this.Unit = PressureUnit.inHg;
			}
		}
		public double mmHg
		{
			get
			{
				switch (this.Unit)
				{
					case PressureUnit.mBar:
						return this.Value / 1.33321857616472;
					case PressureUnit.hPa:
						return this.Value / 1.33321857616472;
					case PressureUnit.inHg:
						// 25.4 mm per inch; the mmHg-to-inHg factor 0.0393700787401575 is its
						// inverse.
						return this.Value * 25.4000;
					case PressureUnit.mmHg:
						return this.Value;
					default:
						break;
				}
				throw new NotImplementedException();
			}
			set
			{
				this.Value = value;
				this.Unit = PressureUnit.mmHg;
			}
		}




		public override string ToString()
		{
			// One decimal place only when EnglishUnit is 0 and DistanceUnit is 1; any other
			// combination gives whole units. Both settings entries must unbox to int, or the cast
			// throws.
			int digits = 1;
			if (((int)Settings.CurrentSettings["EnglishUnit"] != 0) || ((int)Settings.CurrentSettings["DistanceUnit"] != 1))
			{
				digits = 0;
			}
			switch (this.Unit)
			{
				case PressureUnit.mBar:
					return Unit2String.MBar(this.Value, digits, false);
				case PressureUnit.hPa:
					return Unit2String.HPa(this.Value, digits, false);
				case PressureUnit.inHg:
					return Unit2String.InHg(this.Value, digits, false);
				case PressureUnit.mmHg:
					// An mmHg reading is shown in hPa, converted through the hPa getter rather
					// than from Value directly.
					return Unit2String.HPa(this.hPa, digits, false);
				default:
					break;
			}
			throw new NotImplementedException();
		}
	}
}
