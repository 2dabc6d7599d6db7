/*
 * Converts raw measured doubles into display strings in a user-selected unit, and parses typed
 * text back into the stored unit, through chains of small extension methods. Each measurement
 * group pairs a suffix method with one or more To/From converters and Format wrappers. A wrapper
 * calls its converter, applies an "F" plus precision fixed-point format and optionally attaches
 * the suffix; Parse methods run the inverse arithmetic on the parsed number. The shared state is
 * the static Context, from whose KeyBindings each call looks up a unit key through a getter such
 * as Context.X4(), plus the Scale fields that the arithmetic multiplies or divides by. Parse
 * methods catch every exception, log it and return a fallback, while converters and suffix methods
 * let NotImplementedException reach the caller.
 */
using System;
using System.Globalization;

/// <summary>
/// Extension methods that convert and format measured values. Each group reads the chosen unit from
/// Context.Storage.ExportSettings.KeyBindings at every call, so a changed setting applies to the next call
/// without caching. A binding value no branch handles throws NotImplementedException. Formatting
/// and parsing follow the current culture.
/// </summary>
internal static class Formatter
{
	/// <summary>
	/// Captured once when the class is first used. Each lookup below goes through its
	/// Storage.ExportSettings.KeyBindings, so Storage is read on every call while the AppContext
	/// instance itself stays fixed.
	/// </summary>
	private static readonly AppContext Context = AppContext.Instance;

	/// <summary>
	/// Named after the class. Every Parse method and UsesTwelveHourClock report caught exceptions
	/// here, logging the input text and CultureInfo.CurrentCulture as structured properties so
	/// culture-dependent failures can be diagnosed.
	/// </summary>
	private static readonly NLog.Logger Log = NLog.LogManager.GetLogger(nameof(Formatter));

	/// <summary>
	/// The Scale fields are the factors the converters multiply or divide by, chosen per unit key.
	/// Being static readonly, they can only be set during type initialization. A field is often
	/// shared across unrelated groups: ScaleEnc appears in the alternate, ratio, scale, extended
	/// and legacy conversions, so changing one value changes all of them.
	/// </summary>
	public static readonly double ScaleGyA;

	public static readonly double ScaleLkc;

	public static readonly double ScaleM5C;

	public static readonly double ScaleDvB;

	public static readonly double ScaleGWC;

	public static readonly double ScaleLGd;

	public static readonly double ScaleKod;

	public static readonly double ScaleFUc;

	public static readonly double ScaleMpC;

	public static readonly double ScaleEnc;

	public static readonly double ScaleVwB;

	public static readonly double ScaleAyc;

	public static readonly double ScaleCjf;

	public static readonly double ScaleHDC;

	public static readonly double ScaleCLC;

	public static readonly double ScaleE0b;

	public static readonly double ScaleZEB;

	public static readonly double ScaleKPc;

	public static readonly double ScaleDtA;

	public static readonly double ScaleAbD;

	public static readonly double ScaleADB;

	public static readonly double ScaleE4D;

	public static readonly double ScaleVHA;

	public static readonly double ScaleFyC;

	public static readonly double ScaleJud;

	public static readonly double ScaleYd;

	/// <summary>
	/// Also supplies the suffix for FormatFromPrimary, FormatSecondaryUnit and FormatTertiaryUnit.
	/// Those three therefore label their output from the Context.HxC() binding, whichever getter
	/// their converter reads.
	/// </summary>
	public static string PrimaryUnitSuffix() => Context.Storage.ExportSettings.KeyBindings[Context.HxC()] switch
	{
		ProfileSettings.BindingKey.InchesOfMercury => "in.Hg", 
		ProfileSettings.BindingKey.Hectopascals => "hPa", 
		ProfileSettings.BindingKey.MillimetersOfMercury => "mmHg", 
		_ => throw new NotImplementedException(), 
	};

	/// <summary>
	/// InchesOfMercury passes the value through unchanged, and the other two keys multiply: 2.0
	/// with Hectopascals becomes 2.0 * ScaleDvB.
	/// </summary>
	public static double ToPrimaryUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.HxC()] switch
	{
		ProfileSettings.BindingKey.InchesOfMercury => value, 
		ProfileSettings.BindingKey.Hectopascals => value * ScaleDvB, 
		ProfileSettings.BindingKey.MillimetersOfMercury => value * ScaleLGd, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatPrimaryUnit(this double value, int precision, bool withUnit = false)
	{
		// Conversion runs before formatting, so rounding to precision digits applies to the
		// converted number. A converted 12.341 with precision 2 prints "12.34" under a culture
		// using a dot separator.
		string formatted = value.ToPrimaryUnit().ToString("F" + precision);
		// The suffix is appended after a single space only when withUnit is true; the default
		// returns the bare number.
		if (withUnit)
		{
			formatted = formatted + " " + PrimaryUnitSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Reads Context.C7(). In this method Hectopascals passes through, InchesOfMercury divides by
	/// ScaleDvB and MillimetersOfMercury multiplies by ScaleE0b.
	/// </summary>
	public static double FromPrimaryUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.C7()] switch
	{
		ProfileSettings.BindingKey.InchesOfMercury => value / ScaleDvB, 
		ProfileSettings.BindingKey.Hectopascals => value, 
		ProfileSettings.BindingKey.MillimetersOfMercury => value * ScaleE0b, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatFromPrimary(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.FromPrimaryUnit().ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + PrimaryUnitSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Reads Context.Tbc(). MillimetersOfMercury passes through, and both other keys divide rather
	/// than multiply.
	/// </summary>
	public static double ToSecondaryUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.Tbc()] switch
	{
		ProfileSettings.BindingKey.InchesOfMercury => value / ScaleLGd, 
		ProfileSettings.BindingKey.Hectopascals => value / ScaleE0b, 
		ProfileSettings.BindingKey.MillimetersOfMercury => value, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatSecondaryUnit(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToSecondaryUnit().ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + PrimaryUnitSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Reads the same Context.Tbc() key as ToSecondaryUnit. Every branch multiplies, so no key
	/// returns the value unchanged.
	/// </summary>
	public static double ToTertiaryUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.Tbc()] switch
	{
		ProfileSettings.BindingKey.InchesOfMercury => value * ScaleLkc, 
		ProfileSettings.BindingKey.Hectopascals => value * ScaleM5C, 
		ProfileSettings.BindingKey.MillimetersOfMercury => value * ScaleGyA, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatTertiaryUnit(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToTertiaryUnit().ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + PrimaryUnitSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Null or empty text yields 0.0 and unparseable text yields -1.0. The NotImplementedException
	/// from the switch is thrown inside the try, so an unknown binding also lands in the catch and
	/// returns -1.0 instead of escaping.
	/// </summary>
	public static double ParsePrimaryUnit(this string text)
	{
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0.0;
			}
			// With no culture argument, double.Parse uses the current culture's separators. "1,5"
			// is one and a half under a comma-decimal culture but may read as 15 where the comma
			// is a group separator.
			double number = double.Parse(text);
			// Reads Context.K3B() and divides where ToPrimaryUnit multiplies. When both lookups
			// give the same key, ToPrimaryUnit followed by this parse returns the starting value,
			// apart from rounding done during formatting.
			return Context.Storage.ExportSettings.KeyBindings[Context.K3B()] switch
			{
				ProfileSettings.BindingKey.InchesOfMercury => number, 
				ProfileSettings.BindingKey.Hectopascals => number / ScaleDvB, 
				ProfileSettings.BindingKey.MillimetersOfMercury => number / ScaleLGd, 
				_ => throw new NotImplementedException(), 
			};
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			// This fallback cannot be told apart from a typed "-1", so callers that accept
			// negative input see the two cases as equal.
			return -1.0;
		}
	}

	public static string IdentityPrefix() => "haPa";

	/// <summary>
	/// Returns its input unchanged, so FormatIdentityValue only formats and labels.
	/// </summary>
	public static double IdentityValue(this double value) => value;

	public static string FormatIdentityValue(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.IdentityValue().ToString("F" + precision);
		if (withUnit)
		{
			// The label goes first here, unlike in most wrappers: 3.5 with precision 1 and
			// withUnit gives the prefix, a space, then "3.5".
			formatted = IdentityPrefix() + " " + formatted;
		}
		return formatted;
	}

	public static string SecondaryUnitSuffix() => Context.Storage.ExportSettings.KeyBindings[Context.X4()] switch
	{
		ProfileSettings.BindingKey.Imperial => "din. lb", 
		ProfileSettings.BindingKey.Metric => "kPa", 
		_ => throw new NotImplementedException(), 
	};

	/// <summary>
	/// Imperial passes through and Metric divides by ScaleEnc. FromAlternateUnit performs the same
	/// arithmetic on the same Context.X4() key, so the two return equal results.
	/// </summary>
	public static double ToAlternateUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.X4()] switch
	{
		ProfileSettings.BindingKey.Imperial => value, 
		ProfileSettings.BindingKey.Metric => value / ScaleEnc, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatAlternateUnit(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToAlternateUnit().ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + SecondaryUnitSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Converts no units. NumberStyles.Float allows surrounding white space, a leading sign, a
	/// decimal point and an exponent, but no group separator. "1e3" gives 1000, while "1,000" in a
	/// comma-grouping culture fails and, like null or empty text, returns 0.0.
	/// </summary>
	public static double ParseWithStyles(this string text)
	{
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0.0;
			}
			return double.Parse(text, NumberStyles.Float);
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return 0.0;
		}
	}

	public static string AlternateUnitSuffix() => Context.Storage.ExportSettings.KeyBindings[Context.X4()] switch
	{
		ProfileSettings.BindingKey.Imperial => "in.Hg", 
		ProfileSettings.BindingKey.Metric => "hPa", 
		_ => throw new NotImplementedException(), 
	};

	public static double FromAlternateUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.X4()] switch
	{
		ProfileSettings.BindingKey.Imperial => value, 
		ProfileSettings.BindingKey.Metric => value / ScaleEnc, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatFromAlternate(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.FromAlternateUnit().ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + AlternateUnitSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// There is no empty check here. Null text makes double.Parse throw ArgumentNullException and
	/// empty text throws FormatException; both are caught, so either returns -1.0 rather than the
	/// 0.0 other parsers give for empty input.
	/// </summary>
	public static double ParseToAlternateUnit(this string text)
	{
		try
		{
			double number = double.Parse(text);
			// Metric multiplies by ScaleEnc, the inverse of the division in ToAlternateUnit.
			return Context.Storage.ExportSettings.KeyBindings[Context.X4()] switch
			{
				ProfileSettings.BindingKey.Imperial => number, 
				ProfileSettings.BindingKey.Metric => number * ScaleEnc, 
				_ => throw new NotImplementedException(), 
			};
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return -1.0;
		}
	}

	/// <summary>
	/// Shared by FormatRatioRounded and FormatRatioBase, so both label with the Context.X4()
	/// binding.
	/// </summary>
	public static string RatioUnitSuffix() => Context.Storage.ExportSettings.KeyBindings[Context.X4()] switch
	{
		ProfileSettings.BindingKey.Imperial => "mb", 
		ProfileSettings.BindingKey.Metric => "hPa", 
		_ => throw new NotImplementedException(), 
	};

	public static double FromRatioBase(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.X4()] switch
	{
		ProfileSettings.BindingKey.Imperial => value, 
		ProfileSettings.BindingKey.Metric => value / ScaleEnc, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatRatioRounded(this double value, int precision, bool withUnit = false, int roundedToInt = 1)
	{
		double converted = value.FromRatioBase();
		// A roundedToInt of 1 or less, including zero and negatives, skips snapping entirely,
		// which also keeps the division below from using zero.
		if (roundedToInt > 1)
		{
			// Snaps to the nearest multiple. 1013 with roundedToInt 5 gives Math.Round(202.6) =
			// 203, times 5 = 1015. Math.Round defaults to banker's rounding, so 1012.5 / 5 = 202.5
			// rounds to 202 and yields 1010.
			converted = Math.Round(converted / roundedToInt) * roundedToInt;
		}
		// Precision applies after snapping, so the 1015 above with precision 1 prints "1015.0".
		string formatted = converted.ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + RatioUnitSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// The opposite direction to FromRatioBase: Imperial multiplies by ScaleEnc and Metric passes
	/// through.
	/// </summary>
	public static double ToRatioBase(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.X4()] switch
	{
		ProfileSettings.BindingKey.Imperial => value * ScaleEnc, 
		ProfileSettings.BindingKey.Metric => value, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatRatioBase(this double value, int precision, bool withUnit = false, int roundedToInt = 1)
	{
		// Same snapping and formatting steps as FormatRatioRounded, applied to the ToRatioBase
		// result.
		double converted = value.ToRatioBase();
		if (roundedToInt > 1)
		{
			converted = Math.Round(converted / roundedToInt) * roundedToInt;
		}
		string formatted = converted.ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + RatioUnitSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Parses with NumberStyles.Float like ParseWithStyles, so exponents are accepted and group
	/// separators are not. The unit key comes from Context.Tbc(); Metric multiplies by ScaleEnc and
	/// Imperial passes through.
	/// </summary>
	public static double ParseRatioBase(this string text)
	{
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0.0;
			}
			double number = double.Parse(text, NumberStyles.Float);
			return Context.Storage.ExportSettings.KeyBindings[Context.Tbc()] switch
			{
				ProfileSettings.BindingKey.Imperial => number, 
				ProfileSettings.BindingKey.Metric => number * ScaleEnc, 
				_ => throw new NotImplementedException(), 
			};
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return -1.0;
		}
	}

	public static string DecimalPrefix() => "°";

	/// <summary>
	/// Returns its input unchanged; the rounding happens in FormatRoundedWhole.
	/// </summary>
	public static double RoundedValue(this double value) => value;

	public static string FormatRoundedWhole(this double value, int precision, bool withUnit = false)
	{
		// Rounds, casts to int, then applies the fixed-point format to that integer. 2.6 with
		// precision 2 becomes 3 and prints "3.00"; 2.5 rounds to 2 under banker's rounding.
		string formatted = ((int)Math.Round(value.RoundedValue())).ToString("F" + precision);
		if (withUnit)
		{
			// The prefix is joined with no space, giving the prefix followed directly by "3.00".
			formatted = DecimalPrefix() + formatted;
		}
		return formatted;
	}

	/// <summary>
	/// Converts no units. Null or empty text gives 0.0, and any parse failure gives -1.0.
	/// </summary>
	public static double ParseDoubleSafe(this string text)
	{
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0.0;
			}
			return double.Parse(text);
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return -1.0;
		}
	}

	/// <summary>
	/// The suffix reads Context.hCd(), while ToOffsetUnit reads Context.SSB() and FromOffsetUnit
	/// reads Context.Eux(), so each lookup follows its own binding.
	/// </summary>
	public static string OffsetUnitSuffix() => Context.Storage.ExportSettings.KeyBindings[Context.hCd()] switch
	{
		ProfileSettings.BindingKey.Feet => "ft", 
		ProfileSettings.BindingKey.Meters => "m", 
		_ => throw new NotImplementedException(), 
	};

	/// <summary>
	/// Feet passes through. Meters multiplies by ScaleLGd, the same factor ToPrimaryUnit uses for
	/// MillimetersOfMercury.
	/// </summary>
	public static double ToOffsetUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.SSB()] switch
	{
		ProfileSettings.BindingKey.Feet => value, 
		ProfileSettings.BindingKey.Meters => value * ScaleLGd, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatOffsetUnit(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToOffsetUnit().ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + OffsetUnitSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Inverse arithmetic of ToOffsetUnit: Feet divides by ScaleLGd and Meters passes through.
	/// </summary>
	public static double FromOffsetUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.Eux()] switch
	{
		ProfileSettings.BindingKey.Feet => value / ScaleLGd, 
		ProfileSettings.BindingKey.Meters => value, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatFromOffset(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.FromOffsetUnit().ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + OffsetUnitSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Reads Context.hCd(), the same getter as OffsetUnitSuffix. Meters divides by ScaleLGd, and
	/// failures return -1.0.
	/// </summary>
	public static double ParseOffsetUnit(this string text)
	{
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0.0;
			}
			double number = double.Parse(text);
			return Context.Storage.ExportSettings.KeyBindings[Context.hCd()] switch
			{
				ProfileSettings.BindingKey.Feet => number, 
				ProfileSettings.BindingKey.Meters => number / ScaleLGd, 
				_ => throw new NotImplementedException(), 
			};
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return -1.0;
		}
	}

	public static string ScaleUnitSuffix() => Context.Storage.ExportSettings.KeyBindings[Context.Euc()] switch
	{
		ProfileSettings.BindingKey.Imperial => "lb", 
		ProfileSettings.BindingKey.Metric => "kg", 
		_ => throw new NotImplementedException(), 
	};

	/// <summary>
	/// Imperial passes through and Metric divides by ScaleEnc.
	/// </summary>
	public static double ToScaleUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.Euc()] switch
	{
		ProfileSettings.BindingKey.Imperial => value, 
		ProfileSettings.BindingKey.Metric => value / ScaleEnc, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatScaleUnit(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToScaleUnit().ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + ScaleUnitSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Divides in both branches, by ScaleAyc for Imperial and by ScaleVwB for Metric, so neither
	/// unit returns the value unchanged.
	/// </summary>
	public static double FromScaleUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.Euc()] switch
	{
		ProfileSettings.BindingKey.Imperial => value / ScaleAyc, 
		ProfileSettings.BindingKey.Metric => value / ScaleVwB, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatFromScale(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.FromScaleUnit().ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + ScaleUnitSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Imperial multiplies by ScaleEnc and Metric passes through, the reverse of ToScaleUnit's
	/// branch roles.
	/// </summary>
	public static double ToScaledValue(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.Euc()] switch
	{
		ProfileSettings.BindingKey.Imperial => value * ScaleEnc, 
		ProfileSettings.BindingKey.Metric => value, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatScaledValue(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToScaledValue().ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + ScaleUnitSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Written as a switch statement rather than an expression, but the default's
	/// NotImplementedException is still thrown inside the try and becomes the fallback. Here
	/// failures return 0.0, not -1.0, so a bad entry reads as zero.
	/// </summary>
	public static double ParseScaledValue(this string text)
	{
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0.0;
			}
			double number = double.Parse(text);
			switch (Context.Storage.ExportSettings.KeyBindings[Context.Euc()])
			{
			case ProfileSettings.BindingKey.Imperial:
				return number;
			case ProfileSettings.BindingKey.Metric:
				return number * ScaleEnc;
			default:
				throw new NotImplementedException();
			}
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return 0.0;
		}
	}

	/// <summary>
	/// Imperial divides by ScaleEnc where ToScaledValue multiplies, so parsing undoes that
	/// converter for the same Context.Euc() key. Failures return 0.0.
	/// </summary>
	public static double ParseInvertedScale(this string text)
	{
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0.0;
			}
			double number = double.Parse(text);
			return Context.Storage.ExportSettings.KeyBindings[Context.Euc()] switch
			{
				ProfileSettings.BindingKey.Imperial => number / ScaleEnc, 
				ProfileSettings.BindingKey.Metric => number, 
				_ => throw new NotImplementedException(), 
			};
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return 0.0;
		}
	}

	/// <summary>
	/// Four keys are handled; any other Context.cjh() binding throws.
	/// </summary>
	public static string ExtendedUnitSuffix() => Context.Storage.ExportSettings.KeyBindings[Context.cjh()] switch
	{
		ProfileSettings.BindingKey.Celsius => "°C", 
		ProfileSettings.BindingKey.Kelvin => "K", 
		ProfileSettings.BindingKey.Fahrenheit => "°F", 
		ProfileSettings.BindingKey.Rankine => "°R", 
		_ => throw new NotImplementedException(), 
	};

	/// <summary>
	/// Kelvin is the pass-through unit. Every branch is pure scaling with no added offset, unlike
	/// ToOffsetScaled and ToShiftedUnit.
	/// </summary>
	public static double ToExtendedUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.cjh()] switch
	{
		ProfileSettings.BindingKey.Celsius => value * ScaleEnc, 
		ProfileSettings.BindingKey.Kelvin => value, 
		ProfileSettings.BindingKey.Fahrenheit => value / ScaleCjf, 
		ProfileSettings.BindingKey.Rankine => value / ScaleZEB, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatExtendedUnit(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToExtendedUnit().ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + ExtendedUnitSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Reads Context.C7(). Rankine passes through, and the other three keys multiply by their
	/// factor.
	/// </summary>
	public static double FromExtendedUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.C7()] switch
	{
		ProfileSettings.BindingKey.Celsius => value * ScaleKPc, 
		ProfileSettings.BindingKey.Kelvin => value * ScaleZEB, 
		ProfileSettings.BindingKey.Fahrenheit => value * ScaleE0b, 
		ProfileSettings.BindingKey.Rankine => value, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatFromExtended(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.FromExtendedUnit().ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + ExtendedUnitSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Reads Context.iEB(). Fahrenheit passes through, Rankine divides by ScaleE0b and the other
	/// two multiply. FormatLegacyUnit labels the result with ExtendedUnitSuffix.
	/// </summary>
	public static double ToLegacyUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.iEB()] switch
	{
		ProfileSettings.BindingKey.Celsius => value * ScaleHDC, 
		ProfileSettings.BindingKey.Kelvin => value * ScaleCjf, 
		ProfileSettings.BindingKey.Fahrenheit => value, 
		ProfileSettings.BindingKey.Rankine => value / ScaleE0b, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatLegacyUnit(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToLegacyUnit().ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + ExtendedUnitSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Kelvin returns the parsed number unchanged, and every other key multiplies by its factor.
	/// Null or empty text gives 0.0 and failures give -1.0.
	/// </summary>
	public static double ParseLegacyUnit(this string text)
	{
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0.0;
			}
			double number = double.Parse(text);
			return Context.Storage.ExportSettings.KeyBindings[Context.iEB()] switch
			{
				ProfileSettings.BindingKey.Celsius => number * ScaleEnc, 
				ProfileSettings.BindingKey.Kelvin => number, 
				ProfileSettings.BindingKey.Fahrenheit => number * ScaleCjf, 
				ProfileSettings.BindingKey.Rankine => number * ScaleZEB, 
				_ => throw new NotImplementedException(), 
			};
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return -1.0;
		}
	}

	/// <summary>
	/// Only Celsius and Fahrenheit are handled. Any other Context.qjC() binding, Kelvin included,
	/// throws NotImplementedException.
	/// </summary>
	public static string SignSuffix() => Context.Storage.ExportSettings.KeyBindings[Context.qjC()] switch
	{
		ProfileSettings.BindingKey.Celsius => "°C", 
		ProfileSettings.BindingKey.Fahrenheit => "°F", 
		_ => throw new NotImplementedException(), 
	};

	/// <summary>
	/// Fahrenheit scales and then adds 32.0, so the step is affine rather than proportional: a
	/// value of 0 becomes 32.0 for any finite ScaleCjf.
	/// </summary>
	public static double ToOffsetScaled(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.qjC()] switch
	{
		ProfileSettings.BindingKey.Celsius => value, 
		ProfileSettings.BindingKey.Fahrenheit => value * ScaleCjf + 32.0, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatOffsetScaled(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToOffsetScaled().ToString("F" + precision);
		if (withUnit)
		{
			// Appended with no space, so output reads as "21.5" directly followed by the suffix.
			formatted += SignSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Celsius subtracts 32.0 before dividing. The order matters, since (value - 32) / s differs
	/// from value / s - 32.
	/// </summary>
	public static double FromOffsetScaled(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.qjC()] switch
	{
		ProfileSettings.BindingKey.Celsius => (value - 32.0) / ScaleCjf, 
		ProfileSettings.BindingKey.Fahrenheit => value, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatFromOffsetScaled(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.FromOffsetScaled().ToString("F" + precision);
		if (withUnit)
		{
			formatted += SignSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Reads Context.C6(). Rankine only subtracts 459.67, so 500 becomes 40.33; Kelvin subtracts
	/// 273.15 and then divides by ScaleFUc.
	/// </summary>
	public static double ToShiftedUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.C6()] switch
	{
		ProfileSettings.BindingKey.Kelvin => (value - 273.15) / ScaleFUc, 
		ProfileSettings.BindingKey.Rankine => value - 459.67, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatShiftedUnit(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToShiftedUnit().ToString("F" + precision);
		if (withUnit)
		{
			// SignSuffix does its own lookup, so the label follows the Context.qjC() binding, not
			// the Context.C6() binding that chose the arithmetic.
			formatted += SignSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Reads Context.hCd(). Kelvin passes through; Rankine subtracts 459.67 before dividing by
	/// ScaleFUc. Failures return -1.0.
	/// </summary>
	public static double ParseShiftedUnit(this string text)
	{
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0.0;
			}
			double number = double.Parse(text);
			return Context.Storage.ExportSettings.KeyBindings[Context.hCd()] switch
			{
				ProfileSettings.BindingKey.Kelvin => number, 
				ProfileSettings.BindingKey.Rankine => (number - 459.67) / ScaleFUc, 
				_ => throw new NotImplementedException(), 
			};
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return -1.0;
		}
	}

	public static string GradeSuffix() => Context.Storage.ExportSettings.KeyBindings[Context.X4()] switch
	{
		ProfileSettings.BindingKey.Feet => "ft", 
		ProfileSettings.BindingKey.Meters => "m", 
		_ => throw new NotImplementedException(), 
	};

	/// <summary>
	/// Meters divides by ScaleDtA; ParseGradeUnit multiplies by it, so the two undo each other
	/// under the same Context.X4() key.
	/// </summary>
	public static double ToGradeUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.X4()] switch
	{
		ProfileSettings.BindingKey.Feet => value, 
		ProfileSettings.BindingKey.Meters => value / ScaleDtA, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatGradeUnit(this double value, int precision, bool withUnit = false)
	{
		double converted = value.ToGradeUnit();
		string formatted;
		// The formatting style comes from a separate Context.mkD() lookup, independent of the key
		// that drove the conversion.
		switch (Context.Storage.ExportSettings.KeyBindings[Context.mkD()])
		{
		case ProfileSettings.BindingKey.Feet:
			// For Feet, a precision of zero or less switches to the culture's general format,
			// which keeps every significant digit: 12.25 prints as "12.25" instead of a fixed
			// zero-decimal string.
			formatted = ((precision <= 0) ? converted.ToString(CultureInfo.CurrentCulture) : converted.ToString("F" + precision));
			break;
		case ProfileSettings.BindingKey.Meters:
			// Meters always uses fixed-point, even for precision 0.
			formatted = converted.ToString("F" + precision);
			break;
		default:
			throw new NotImplementedException();
		}
		if (withUnit)
		{
			formatted = formatted + " " + GradeSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Null, empty and unparseable text all return 0.0 here.
	/// </summary>
	public static double ParseGradeUnit(this string text)
	{
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0.0;
			}
			double number = double.Parse(text);
			return Context.Storage.ExportSettings.KeyBindings[Context.X4()] switch
			{
				ProfileSettings.BindingKey.Feet => number, 
				ProfileSettings.BindingKey.Meters => number * ScaleDtA, 
				_ => throw new NotImplementedException(), 
			};
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return 0.0;
		}
	}

	/// <summary>
	/// Handles MilesPerHour, FeetPerSecond and KilometersPerHour; any other Context.wuA() binding
	/// throws.
	/// </summary>
	public static string DensitySuffix() => Context.Storage.ExportSettings.KeyBindings[Context.wuA()] switch
	{
		ProfileSettings.BindingKey.MilesPerHour => "mph", 
		ProfileSettings.BindingKey.FeetPerSecond => "fps", 
		ProfileSettings.BindingKey.KilometersPerHour => "kph", 
		_ => throw new NotImplementedException(), 
	};

	/// <summary>
	/// Reads Context.x6(). KilometersPerHour passes through, and Knots and MilesPerHour multiply by
	/// their factors.
	/// </summary>
	public static double ToDensityUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.x6()] switch
	{
		ProfileSettings.BindingKey.Knots => value * ScaleADB, 
		ProfileSettings.BindingKey.KilometersPerHour => value, 
		ProfileSettings.BindingKey.MilesPerHour => value * ScaleAbD, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatDensityUnit(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToDensityUnit().ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + DensitySuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Reads Context.ExC(). KilometersPerHour passes through; Knots divides by ScaleE4D and
	/// MilesPerHour by ScaleAbD.
	/// </summary>
	public static double FromDensityUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.ExC()] switch
	{
		ProfileSettings.BindingKey.Knots => value / ScaleE4D, 
		ProfileSettings.BindingKey.MilesPerHour => value / ScaleAbD, 
		ProfileSettings.BindingKey.KilometersPerHour => value, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatFromDensity(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.FromDensityUnit().ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + DensitySuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Reads Context.hyA() with Knots as the pass-through unit. FormatPressureUnit labels the
	/// result with DensitySuffix.
	/// </summary>
	public static double ToPressureUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.hyA()] switch
	{
		ProfileSettings.BindingKey.Knots => value, 
		ProfileSettings.BindingKey.MilesPerHour => value / ScaleADB, 
		ProfileSettings.BindingKey.KilometersPerHour => value * ScaleE4D, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatPressureUnit(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToPressureUnit().ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + DensitySuffix();
		}
		return formatted;
	}

	public static string TemperatureSuffix() => Context.Storage.ExportSettings.KeyBindings[Context.cjr()] switch
	{
		ProfileSettings.BindingKey.Inches => "in.", 
		ProfileSettings.BindingKey.Millimeters => "mm", 
		_ => throw new NotImplementedException(), 
	};

	/// <summary>
	/// Reads Context.hyA(). Millimeters passes through and Inches divides by ScaleVHA.
	/// </summary>
	public static double ToTemperatureUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.hyA()] switch
	{
		ProfileSettings.BindingKey.Inches => value / ScaleVHA, 
		ProfileSettings.BindingKey.Millimeters => value, 
		_ => throw new NotImplementedException(), 
	};

	/// <summary>
	/// Reads Context.x6(). Inches passes through and Millimeters multiplies by ScaleVHA.
	/// </summary>
	public static double FromTemperatureUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.x6()] switch
	{
		ProfileSettings.BindingKey.Inches => value, 
		ProfileSettings.BindingKey.Millimeters => value * ScaleVHA, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatTemperatureUnit(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToTemperatureUnit().ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + TemperatureSuffix();
		}
		return formatted;
	}

	public static string FormatFromTemperature(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.FromTemperatureUnit().ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + TemperatureSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Inches multiplies by ScaleVHA, the inverse of ToTemperatureUnit's Inches branch. Failures
	/// return -1.0.
	/// </summary>
	public static double ParseTemperatureUnit(this string text)
	{
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0.0;
			}
			double number = double.Parse(text);
			return Context.Storage.ExportSettings.KeyBindings[Context.x6()] switch
			{
				ProfileSettings.BindingKey.Inches => number * ScaleVHA, 
				ProfileSettings.BindingKey.Millimeters => number, 
				_ => throw new NotImplementedException(), 
			};
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return -1.0;
		}
	}

	public static string FlowSuffix() => Context.Storage.ExportSettings.KeyBindings[Context.kid()] switch
	{
		ProfileSettings.BindingKey.Inches => "in.", 
		ProfileSettings.BindingKey.Millimeters => "mm", 
		ProfileSettings.BindingKey.Meters => "m", 
		_ => throw new NotImplementedException(), 
	};

	/// <summary>
	/// Scale is used only by the Inches and Millimeters branches; Meters returns the value
	/// unchanged whatever scale is.
	/// </summary>
	public static double ToFlowUnit(this double value, double scale)
	{
		// An exact 0.0 scale is replaced by 1.0, so those branches never multiply the value down
		// to zero.
		if (scale == 0.0)
		{
			scale = 1.0;
		}
		return Context.Storage.ExportSettings.KeyBindings[Context.kid()] switch
		{
			ProfileSettings.BindingKey.Inches => value * scale / ScaleVHA, 
			ProfileSettings.BindingKey.Millimeters => value * scale, 
			ProfileSettings.BindingKey.Meters => value, 
			_ => throw new NotImplementedException(), 
		};
	}

	public static string FormatFlowUnit(this double value, double scale, int precision, bool withUnit = false)
	{
		// -1.0 works as a sentinel that selects 1E-06 before ToFlowUnit runs; any other value is
		// passed on as given. For example, 2000000 with scale -1 under Millimeters gives 2000000 *
		// 1E-06 = 2, which prints "2.0" at precision 1.
		if (scale == -1.0)
		{
			scale = 1E-06;
		}
		string formatted = value.ToFlowUnit(scale).ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + FlowSuffix();
		}
		return formatted;
	}

	public static double ParseFlowUnit(this string text, double scale)
	{
		// Substituted before the try, so the logged scale is the value actually used. A -1 scale
		// has no special meaning here: "5" under Millimeters parses to -5.
		if (scale == 0.0)
		{
			scale = 1.0;
		}
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0.0;
			}
			double number = double.Parse(text);
			// Reads Context.BQB(). Inches divides by scale and then multiplies by ScaleVHA,
			// reversing the Inches branch of ToFlowUnit.
			return Context.Storage.ExportSettings.KeyBindings[Context.BQB()] switch
			{
				ProfileSettings.BindingKey.Inches => number / scale * ScaleVHA, 
				ProfileSettings.BindingKey.Millimeters => number / scale, 
				ProfileSettings.BindingKey.Meters => number, 
				_ => throw new NotImplementedException(), 
			};
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} with scale {@Scale} using {@CultureInfo}", text, scale, CultureInfo.CurrentCulture);
			return -1.0;
		}
	}

	public static string AreaSuffix() => "°";

	/// <summary>
	/// Returns its input unchanged. FormatArea built on it is also used by FormatDisplayValue for
	/// decimal output.
	/// </summary>
	public static double IdentityArea(this double value) => value;

	public static string FormatArea(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.IdentityArea().ToString("F" + precision);
		if (withUnit)
		{
			// Appended with no space, so 45.0 prints as "45.0" immediately followed by the suffix.
			formatted += AreaSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Converts no units. Null or empty text gives 0.0, and failures give -1.0.
	/// </summary>
	public static double ParseArea(this string text)
	{
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0.0;
			}
			return double.Parse(text);
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return -1.0;
		}
	}

	/// <summary>
	/// A constant suffix needs no binding lookup, so this method and FormatVolume cannot throw
	/// NotImplementedException.
	/// </summary>
	public static string VolumeSuffix() => "%";

	public static string FormatVolume(this double value, int precision, bool withUnit = false)
	{
		// There is no converter step: the value is formatted as passed in.
		string formatted = value.ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + VolumeSuffix();
		}
		return formatted;
	}

	public static string MassSuffix() => Context.Storage.ExportSettings.KeyBindings[Context.uEC()] switch
	{
		ProfileSettings.BindingKey.Gallons => "gal", 
		ProfileSettings.BindingKey.Liters => "l", 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatMass(this double value, int precision, bool withUnit = false)
	{
		// Converts with ToSpeedUnit, using the same Context.uEC() key and ScaleJud factor as
		// FormatSpeedUnit; only the suffix differs.
		string formatted = value.ToSpeedUnit().ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + MassSuffix();
		}
		return formatted;
	}

	public static string SpeedSuffix() => Context.Storage.ExportSettings.KeyBindings[Context.uEC()] switch
	{
		ProfileSettings.BindingKey.Gallons => "gal/h", 
		ProfileSettings.BindingKey.Liters => "l/h", 
		_ => throw new NotImplementedException(), 
	};

	/// <summary>
	/// Gallons passes through and Liters multiplies by ScaleJud. FromSpeedUnit reads Context.dxB()
	/// and divides for Gallons instead.
	/// </summary>
	public static double ToSpeedUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.uEC()] switch
	{
		ProfileSettings.BindingKey.Gallons => value, 
		ProfileSettings.BindingKey.Liters => value * ScaleJud, 
		_ => throw new NotImplementedException(), 
	};

	public static double FromSpeedUnit(this double value) => Context.Storage.ExportSettings.KeyBindings[Context.dxB()] switch
	{
		ProfileSettings.BindingKey.Gallons => value / ScaleJud, 
		ProfileSettings.BindingKey.Liters => value, 
		_ => throw new NotImplementedException(), 
	};

	public static string FormatSpeedUnit(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToSpeedUnit().ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + SpeedSuffix();
		}
		return formatted;
	}

	public static string FormatDivided(this double value, int precision, bool withUnit = false)
	{
		// Divides by 3600 with no binding lookup. 7200 with precision 1 prints "2.0", and with
		// withUnit it prints "2.0/h", with no space before the slash.
		string formatted = (value / 3600.0).ToString("F" + precision);
		if (withUnit)
		{
			formatted += "/h";
		}
		return formatted;
	}

	public static string FormatFromSpeed(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.FromSpeedUnit().ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + SpeedSuffix();
		}
		return formatted;
	}

	public static string PowerSuffix() => Context.Storage.ExportSettings.KeyBindings[Context.Euc()] switch
	{
		ProfileSettings.BindingKey.Pounds => "lbs", 
		ProfileSettings.BindingKey.Kilograms => "kg", 
		ProfileSettings.BindingKey.Grams => "g", 
		_ => throw new NotImplementedException(), 
	};

	/// <summary>
	/// Reads Context.BQB(), while PowerSuffix reads Context.Euc(). Scale affects only the Grams
	/// branch, Pounds divides by ScaleVHA, and Kilograms passes through.
	/// </summary>
	public static double ToPowerUnit(this double value, double scale)
	{
		// An exact 0.0 scale becomes 1.0, so the Grams branch never divides by zero.
		if (scale == 0.0)
		{
			scale = 1.0;
		}
		return Context.Storage.ExportSettings.KeyBindings[Context.BQB()] switch
		{
			ProfileSettings.BindingKey.Pounds => value / ScaleVHA, 
			ProfileSettings.BindingKey.Kilograms => value, 
			ProfileSettings.BindingKey.Grams => value / scale, 
			_ => throw new NotImplementedException(), 
		};
	}

	public static string FormatPowerUnit(this double value, double scale, int precision, bool withUnit = false)
	{
		// -1.0 selects 454.0 before conversion. Under Grams, 908 becomes 908 / 454 = 2 and prints
		// "2" at precision 0; Pounds and Kilograms ignore the substituted scale.
		if (scale == -1.0)
		{
			scale = 454.0;
		}
		string formatted = value.ToPowerUnit(scale).ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + PowerSuffix();
		}
		return formatted;
	}

	public static string EnergySuffix() => "%";

	public static string FormatEnergy(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + EnergySuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Null, empty and unparseable text all return 0.0.
	/// </summary>
	public static double ParseEnergy(this string text)
	{
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0.0;
			}
			return double.Parse(text);
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return 0.0;
		}
	}

	/// <summary>
	/// Each constant suffix method like this one returns a fixed string with no binding lookup, so
	/// its format method never throws NotImplementedException.
	/// </summary>
	public static string FrequencySuffix() => "ppg";

	public static string FormatFrequency(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + FrequencySuffix();
		}
		return formatted;
	}

	public static string TimeSuffix() => "°C";

	public static string FormatTime(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + TimeSuffix();
		}
		return formatted;
	}

	public static string LengthSuffix() => "nm";

	public static string FormatLength(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + LengthSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Null, empty and unparseable text all return 0.0, unlike ParseForce, which returns -1.0 on
	/// failure.
	/// </summary>
	public static double ParseLength(this string text)
	{
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0.0;
			}
			return double.Parse(text);
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return 0.0;
		}
	}

	public static string ForceSuffix() => "s";

	public static string FormatForce(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + ForceSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Null or empty text gives 0.0, and failures give -1.0.
	/// </summary>
	public static double ParseForce(this string text)
	{
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0.0;
			}
			return double.Parse(text);
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return -1.0;
		}
	}

	public static string AngleSuffix() => "kg";

	public static string FormatAngle(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + AngleSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Null, empty and unparseable text all return 0.0.
	/// </summary>
	public static double ParseAngle(this string text)
	{
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0.0;
			}
			return double.Parse(text);
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return 0.0;
		}
	}

	public static string TorqueSuffix() => "#";

	public static string FormatTorque(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + TorqueSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Null or empty text gives 0.0, and failures give -1.0.
	/// </summary>
	public static double ParseTorque(this string text)
	{
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0.0;
			}
			return double.Parse(text);
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return -1.0;
		}
	}

	public static string HumiditySuffix() => "x";

	public static string FormatHumidity(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + HumiditySuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Null or empty text gives 0.0, and failures give -1.0.
	/// </summary>
	public static double ParseHumidity(this string text)
	{
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0.0;
			}
			return double.Parse(text);
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return -1.0;
		}
	}

	/// <summary>
	/// Made of two spaces, so FormatCurrent with withUnit turns 1.0 at precision 1 into "1.0"
	/// followed by three spaces.
	/// </summary>
	public static string CurrentSuffix() => "  ";

	public static string FormatCurrent(this double value, int precision, bool withUnit = false)
	{
		string formatted = value.ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + CurrentSuffix();
		}
		return formatted;
	}

	/// <summary>
	/// Null or empty text gives 0.0, and failures give -1.0.
	/// </summary>
	public static double ParseCurrent(this string text)
	{
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0.0;
			}
			return double.Parse(text);
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return -1.0;
		}
	}

	/// <summary>
	/// Switches between the bare letter and the parenthesized form.
	/// </summary>
	public static string BoolSuffix(bool withParentheses = false) => withParentheses ? "(N)" : "N";

	public static string FormatWithBoolSuffix(this double value, int precision, bool withUnit = false, bool withParentheses = false)
	{
		string formatted = value.ToString("F" + precision);
		if (withUnit)
		{
			formatted = formatted + " " + BoolSuffix(withParentheses);
		}
		return formatted;
	}

	/// <summary>
	/// Pads to at least four digits without truncating: 7 gives "0007", 12345 gives "12345" and -7
	/// gives "-0007".
	/// </summary>
	public static string FormatInteger(this int value) => value.ToString("0000");

	/// <summary>
	/// int.Parse with default styles accepts only surrounding white space and a leading sign.
	/// "1,000", "1.5" and values beyond int range all fail and return 0, the same as empty text.
	/// </summary>
	public static int ParseInteger(this string text)
	{
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				return 0;
			}
			return int.Parse(text);
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return 0;
		}
	}

	/// <summary>
	/// Output depends on the Context.Euc() binding. Degrees-minutes-seconds output comes from
	/// SphericalGeoMath; decimal-degrees output trims trailing zeros from a high-precision fixed
	/// format.
	/// </summary>
	public static string FormatDisplayValue(this SphericalGeoMath.CoordinateAxis axis, double value, int precision = 20)
	{
		ProfileSettings.BindingKey format = Context.Storage.ExportSettings.KeyBindings[Context.Euc()];
		if (format == ProfileSettings.BindingKey.DegreesMinutesSeconds)
		{
			// Axis is used only on this branch, and precision is ignored here.
			return SphericalGeoMath.FormatCoordinate(axis, value, null, 3, false);
		}
		if (format != ProfileSettings.BindingKey.DecimalDegrees)
		{
			// Any binding other than the two coordinate formats throws, since this check sits
			// outside any try.
			throw new NotImplementedException();
		}
		// FormatArea with the default withUnit adds no suffix. Trimming zeros from the fixed
		// format gives 12.5 as "12.5" and 12 as "12." under a dot separator.
		string formatted = value.FormatArea(precision).TrimEnd('0');
		string numberDecimalSeparator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
		// Puts back one digit after a bare separator, so "12." becomes "12.0" and a whole number
		// still shows a decimal place.
		if (formatted.EndsWith(numberDecimalSeparator))
		{
			formatted += "0";
		}
		return formatted;
	}

	/// <summary>
	/// Pads to at least five digits: 42 gives "00042" and -42 gives "-00042".
	/// </summary>
	public static string FormatIntegerPlain(this int value) => value.ToString("D5");

	public static int ParseIntegerStyled(this string text, bool withOutSign = false)
	{
		try
		{
			// With withOutSign, only group separators are allowed, so "-5" and " 5" fail and
			// return 0. NumberStyles.Number also permits white space, a sign and a decimal point;
			// "12.0" parses as 12, but "12.5" fails because int has no fractional part.
			NumberStyles style = (withOutSign ? NumberStyles.AllowThousands : NumberStyles.Number);
			return string.IsNullOrEmpty(text) ? 0 : int.Parse(text, style, CultureInfo.CurrentCulture);
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return 0;
		}
	}

	/// <summary>
	/// Pads to three digits: 7 gives "007".
	/// </summary>
	public static string FormatByte(this byte value) => value.ToString("D3");

	public static byte ParseByte(this string text)
	{
		try
		{
			// Only group separators are allowed, so signs and surrounding white space fail. "200"
			// gives 200, while "256" overflows the byte range and returns 0 after logging.
			return (byte)(string.IsNullOrEmpty(text) ? 0 : byte.Parse(text, NumberStyles.AllowThousands, CultureInfo.CurrentCulture));
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return 0;
		}
	}

	public static ushort ParseUnsignedShort(this string text)
	{
		try
		{
			// Same rules as ParseByte but over 0 to 65535, so "65,535" parses in a comma-grouping
			// culture and "65536" returns 0.
			return (ushort)(string.IsNullOrEmpty(text) ? 0 : ushort.Parse(text, NumberStyles.AllowThousands, CultureInfo.CurrentCulture));
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return 0;
		}
	}

	/// <summary>
	/// showWordOnly chooses "TRUE"/"FALSE"; otherwise the result is "ON"/"OFF".
	/// </summary>
	public static string BoolWord(bool value, bool showWordOnly = false)
	{
		if (showWordOnly)
		{
			if (!value)
			{
				return "FALSE";
			}
			return "TRUE";
		}
		if (!value)
		{
			return "OFF";
		}
		return "ON";
	}

	/// <summary>
	/// In these custom patterns "/" is the culture's date separator, so under a culture using dots,
	/// "MM/dd/yyyy" prints with dots. ParseDate reads the same patterns with the same culture, so
	/// text written here parses back when swapFormat matches.
	/// </summary>
	public static string FormatDate(this DateTime date, bool swapFormat = false) => date.ToString(swapFormat ? "MM/dd/yyyy" : "yyyyMMdd");

	public static DateTime ParseDate(this string text, bool swapFormat = false)
	{
		try
		{
			// DateTimeStyles.None rejects leading and trailing white space. Null, empty or
			// non-matching text is logged and returns DateTime.MinValue.
			return DateTime.ParseExact(text, swapFormat ? "MM/dd/yyyy" : "yyyyMMdd", CultureInfo.CurrentCulture, DateTimeStyles.None);
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo}", text, CultureInfo.CurrentCulture);
			return DateTime.MinValue;
		}
	}

	/// <summary>
	/// Contains only date parts; the default order is year, day, month. ParseDateTime accepts the
	/// same two patterns when swapFormat matches.
	/// </summary>
	public static string FormatDateTime(this DateTime date, bool swapFormat = false) => date.ToString(swapFormat ? "yyyy/MM/dd" : "yyyy/dd/MM");

	public static DateTime ParseDateTime(this string text, bool swapFormat = false)
	{
		try
		{
			// The normalized text replaces the input, so a failure logs the normalized string, not
			// the caller's. Null text throws inside the try and returns DateTime.MinValue.
			text = text.NormalizeTimeText();
			// AssumeLocal marks the parsed result with DateTimeKind.Local.
			return DateTime.ParseExact(text, swapFormat ? "yyyy/MM/dd" : "yyyy/dd/MM", CultureInfo.CurrentCulture, DateTimeStyles.AssumeLocal);
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error parsing value {@Value} using {@CultureInfo} {@SwapFormat}", text, CultureInfo.CurrentCulture, swapFormat);
			return DateTime.MinValue;
		}
	}

	/// <summary>
	/// FormatDate with swapFormat produces the same string as this method without it, since both
	/// use month, day, year.
	/// </summary>
	public static string FormatShortDateTime(this DateTime date, bool swapFormat = false) => date.ToString(swapFormat ? "dd/MM/yyyy" : "MM/dd/yyyy");

	/// <summary>
	/// "hh" is the hours component, not total hours, so a span of one day, two hours and five
	/// minutes prints "02:05". The colon is escaped because TimeSpan custom formats require literal
	/// characters to be escaped.
	/// </summary>
	public static string FormatTimeSpan(this TimeSpan time) => time.ToString("hh\\:mm");

	public static bool UsesTwelveHourClock()
	{
		try
		{
			// Matches only a doubled "hh", so a culture whose pattern is "h:mm tt" reports false
			// and NormalizeTimeText leaves text untouched.
			return CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern.Contains("hh");
		}
		catch (Exception ex)
		{
			Log.Error(ex, "Error matching ShortTimePattern {@CultureInfo}", CultureInfo.CurrentCulture);
			return false;
		}
	}

	public static string NormalizeTimeText(this string text)
	{
		// On cultures reported as 24-hour, text is returned unchanged. Null text is only
		// dereferenced on the 12-hour path, where it throws.
		if (UsesTwelveHourClock())
		{
			if (text.IndexOf(" ") == 1)
			{
				// A space at index 1 means a single leading digit, so "7 PM" becomes "07 PM".
				text = "0" + text;
			}
			else if (!text.Contains(":") && text.Length == 9)
			{
				// Reached only when no space sits at index 1. A nine-character string without a
				// colon gets one after its first two characters, so "1230 P.M." becomes "12:30
				// P.M.".
				text = text.Substring(0, 2) + ":" + text.Substring(2);
			}
		}
		return text;
	}
}
