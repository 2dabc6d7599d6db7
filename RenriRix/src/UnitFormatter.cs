/*
 * Converts numbers between internal values and display units chosen in shared settings, turns them
 * into text with an optional unit label, and parses typed text back into internal values.
 * Quantities with selectable units read an int selector from the settings map on every call, and
 * their Get...Unit, Convert, Format and Parse methods each branch on it; the quantities with fixed
 * units only format, parse or pass values through. A Format method first runs the matching Convert
 * method, then builds a format string from a fixed prefix plus the decimals count, then adds the
 * unit label when appendUnit is set. Parse methods parse with the current culture and undo the
 * selected conversion where there is one. On any exception they log the text and culture and
 * return a fallback, while Get, Convert and Format methods let NotImplementedException from an
 * unrecognised selector reach the caller.
 */
using CD;
using NLog;
using System;
using System.Globalization;

internal sealed class UnitFormatter
{
	/// <summary>
	/// The settings object is captured once, when the type initialises. The chain UF.exg.ewy under
	/// it is evaluated on every call, so a change inside that object shows at the next call, but a
	/// later change to what CDC.JL refers to is not seen here.
	/// </summary>
	private static CDC settings = CDC.JL;

	/// <summary>
	/// Shared logger, used only by the catch blocks of the Parse methods.
	/// </summary>
	private static Logger logger = LogManager.GetLogger(Module.aax<string>(2229186064u));

	/// <summary>
	/// Private and empty, so no instance can be made outside the class; every member is static.
	/// </summary>
	private UnitFormatter()
	{
	}

	/// <summary>
	/// The stored selector minus a base value picks one of three labels. For example, a stored
	/// value equal to base+1 lands on case 1, and anything below base or above base+2 falls to
	/// default and throws. This method and ConvertDistance look up their selector through separate
	/// key and base calls.
	/// </summary>
	public static string GetDistanceUnit()
	{
		switch ((int)settings.UF.exg.ewy[Module.aax<string>(1321338995u)] - Module.aaz<int>(1397140222u))
		{
		case 0:
			return Module.aaw<string>(1961898687u);
		case 1:
			return Module.aba<string>(2685834174u);
		case 2:
			return Module.aay<string>(2056011121u);
		default:
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// Case 0 returns the internal value unchanged, and cases 1 and 2 scale it by a constant.
	/// ParseDistance's case 1 divides by the same constant call that case 1 here multiplies by.
	/// </summary>
	public static double ConvertDistance(double value)
	{
		switch ((int)settings.UF.exg.ewy[Module.aaz<string>(254887844u)] - Module.aba<int>(74325706u))
		{
		case 0:
			return value;
		case 1:
			return value * Module.aay<double>(3800718740u);
		case 2:
			return value * Module.aay<double>(2096163325u);
		default:
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// The format string is the prefix followed by decimals as text, so decimals = 3 adds the
	/// character 3 to the prefix. decimals is not range-checked, and ToString formats with the
	/// current culture.
	/// </summary>
	public static string FormatDistance(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertDistance(value);
		string str = num.ToString(Module.aaw<string>(624094462u) + decimals);
		if (appendUnit)
		{
			string str1 = str;
			// Adding the label calls GetDistanceUnit after the number is already converted and
			// formatted, so an unrecognised selector still throws here.
			str = str1 + Module.aaw<string>(3235090250u) + UnitFormatter.GetDistanceUnit();
		}
		return str;
	}

	/// <summary>
	/// Case 1 returns the value unchanged, case 0 divides by the same constant call that
	/// ConvertDistance's case 1 multiplies by, and case 2 multiplies by a factor of its own.
	/// </summary>
	public static double ConvertDistanceFromSecondary(double value)
	{
		switch ((int)settings.UF.exg.ewy[Module.aaz<string>(254887844u)] - Module.aaz<int>(1397140222u))
		{
		case 0:
			return value / Module.aay<double>(3800718740u);
		case 1:
			return value;
		case 2:
			return value * Module.aaz<double>(2314946554u);
		default:
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// The label comes from GetDistanceUnit whichever conversion branch ran, so it reflects the
	/// display selector and not the scale the input arrived in.
	/// </summary>
	public static string FormatDistanceFromSecondary(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertDistanceFromSecondary(value);
		string str = num.ToString(Module.aay<string>(1667725986u) + decimals);
		if (appendUnit)
		{
			string str1 = str;
			str = str1 + Module.aay<string>(2992522118u) + UnitFormatter.GetDistanceUnit();
		}
		return str;
	}

	/// <summary>
	/// Case 2 returns the value unchanged, and cases 0 and 1 divide. Case 0 divides by the same
	/// constant call that ParseDistance uses in its case 2, and the base value is the same call
	/// ParseDistance subtracts.
	/// </summary>
	public static double ConvertDistanceFromTertiary(double value)
	{
		switch ((int)settings.UF.exg.ewy[Module.aaw<string>(3870005247u)] - Module.aax<int>(2847816177u))
		{
		case 0:
			return value / Module.aaz<double>(3470667276u);
		case 1:
			return value / Module.aax<double>(601281637u);
		case 2:
			return value;
		default:
			throw new NotImplementedException();
		}
	}

	public static string FormatDistanceFromTertiary(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertDistanceFromTertiary(value);
		string str = num.ToString(Module.aaz<string>(1843933477u) + decimals);
		if (appendUnit)
		{
			string str1 = str;
			str = str1 + Module.aba<string>(1868360425u) + UnitFormatter.GetDistanceUnit();
		}
		return str;
	}

	/// <summary>
	/// Every case multiplies by its own constant, so unlike ConvertDistance no selector returns the
	/// input unchanged.
	/// </summary>
	public static double ConvertDistanceScaled(double value)
	{
		switch ((int)settings.UF.exg.ewy[Module.aaz<string>(254887844u)] - Module.aaw<int>(3041140485u))
		{
		case 0:
			return value * Module.aax<double>(1872829088u);
		case 1:
			return value * Module.aax<double>(1452132228u);
		case 2:
			return value * Module.aaw<double>(595628488u);
		default:
			throw new NotImplementedException();
		}
	}

	public static string FormatDistanceScaled(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertDistanceScaled(value);
		string str = num.ToString(Module.aax<string>(209841136u) + decimals);
		if (appendUnit)
		{
			string str1 = str;
			str = str1 + Module.aaw<string>(3235090250u) + UnitFormatter.GetDistanceUnit();
		}
		return str;
	}

	/// <summary>
	/// Null or empty text gives a fallback without calling double.Parse. Other text is read with
	/// the current culture; for example, "1,5" gives 15 under a culture that uses the comma as
	/// group separator and 1.5 under one that uses it as decimal separator. This is why the culture
	/// goes into the log entry.
	/// </summary>
	public static double ParseDistance(string text)
	{
		double num;
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				num = Module.aba<double>(573166539u);
			}
			else
			{
				double num1 = double.Parse(text);
				// The unit switch sits inside the try. An unrecognised selector's
				// NotImplementedException is therefore caught, logged and replaced by the fallback
				// instead of reaching the caller as it does in ConvertDistance.
				switch ((int)settings.UF.exg.ewy[Module.aax<string>(1321338995u)] - Module.aax<int>(2847816177u))
				{
					case 0:
						{
							num = num1;
							break;
						}
					case 1:
						{
							num = num1 / Module.aay<double>(3800718740u);
							break;
						}
					case 2:
						{
							num = num1 / Module.aaz<double>(3470667276u);
							break;
						}
					default:
						{
							throw new NotImplementedException();
						}
				}
			}
		}
		catch (Exception exception)
		{
			// Text and culture are passed as message arguments to the logger. The failure result
			// on the next line and the empty-text result above come from separate constant calls.
			UnitFormatter.logger.Error(exception, Module.aba<string>(4099629890u), new object[] { text, CultureInfo.CurrentCulture });
			num = Module.aaz<double>(3860350019u);
		}
		return num;
	}

	/// <summary>
	/// Fixed label; it does not depend on settings.
	/// </summary>
	public static string GetRateUnit()
	{
		return Module.aax<string>(2035964612u);
	}

	/// <summary>
	/// Returns its input unchanged, so FormatRate only formats the value.
	/// </summary>
	public static double ConvertRate(double value)
	{
		return value;
	}

	public static string FormatRate(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertRate(value);
		string str = num.ToString(Module.aba<string>(44776013u) + decimals);
		if (appendUnit)
		{
			string str1 = str;
			str = str1 + Module.aaz<string>(2056979481u) + UnitFormatter.GetRateUnit();
		}
		return str;
	}

	/// <summary>
	/// Only two selector values are recognised, 0 and the value from a constant call; any other
	/// value throws. GetHeightUnit and ParseHeight look up their selector through the same key
	/// call, while ConvertAltitude and ParseAltitude use a different one.
	/// </summary>
	public static string GetAltitudeUnit()
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aaz<string>(3558838772u)];
		if ((int)unit == 0)
		{
			return Module.aax<string>(3638010041u);
		}
		if ((int)unit == Module.aax<int>(1912698588u))
		{
			return Module.aay<string>(1602107772u);
		}
		throw new NotImplementedException();
	}

	/// <summary>
	/// Selector 0 passes the value through. The other divisor is the same constant call that
	/// ConvertHeight divides by and that ConvertHeightFromSecondary, ConvertLengthFromSecondary and
	/// the first ConvertSpeed branch multiply by.
	/// </summary>
	public static double ConvertAltitude(double value)
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aaw<string>(3399530575u)];
		if ((int)unit == 0)
		{
			return value;
		}
		if ((int)unit == Module.aax<int>(1912698588u))
		{
			return value / Module.aax<double>(2666172697u);
		}
		throw new NotImplementedException();
	}

	public static string FormatAltitude(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertAltitude(value);
		string str = num.ToString(Module.aay<string>(1667725986u) + decimals);
		if (appendUnit)
		{
			string str1 = str;
			str = str1 + Module.aax<string>(2286565420u) + UnitFormatter.GetAltitudeUnit();
		}
		return str;
	}

	/// <summary>
	/// The typed value is returned to internal units by reversing the ConvertAltitude division for
	/// the second choice, like ParseElevation and ParseHeight.
	/// </summary>
	public static double ParseAltitude(string text)
	{
		double num;
		try
		{
			// Empty text skips parsing and yields a fallback. The unit test on the next line
			// checks for empty text again, so that fallback is never scaled.
			num = (string.IsNullOrEmpty(text) ? Module.aaz<double>(3860350019u) : double.Parse(text));
			if (!string.IsNullOrEmpty(text) && (int)settings.UF.exg.ewy[Module.aaw<string>(3399530575u)] == Module.aax<int>(1912698588u))
			{
				num = num * Module.aax<double>(2666172697u);
			}
		}
		catch (Exception exception)
		{
			// The failure result comes from a different constant call than the empty-text result
			// above.
			UnitFormatter.logger.Error(exception, Module.aax<string>(3680079727u), new object[] { text, CultureInfo.CurrentCulture });
			num = Module.aba<double>(573166539u);
		}
		return num;
	}

	/// <summary>
	/// The key call here matches ParseElevation's. ConvertElevation reads its selector through the
	/// same key call as ConvertHeight.
	/// </summary>
	public static string GetElevationUnit()
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aba<string>(3943473224u)];
		if ((int)unit == 0)
		{
			return Module.aaw<string>(1399106506u);
		}
		if ((int)unit == Module.aaz<int>(2343988233u))
		{
			return Module.aax<string>(3385591925u);
		}
		throw new NotImplementedException();
	}

	/// <summary>
	/// The second recognised value divides by the constant call that ParseHeight and ParseLength
	/// multiply by. ParseElevation multiplies by a separate constant call.
	/// </summary>
	public static double ConvertElevation(double value)
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aax<string>(3829572355u)];
		if ((int)unit == 0)
		{
			return value;
		}
		if ((int)unit == Module.aaw<int>(3774420282u))
		{
			return value / Module.aaw<double>(3207556573u);
		}
		throw new NotImplementedException();
	}

	public static string FormatElevation(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertElevation(value);
		string str = num.ToString(Module.aba<string>(44776013u) + decimals);
		if (appendUnit)
		{
			string str1 = str;
			str = str1 + Module.aax<string>(2286565420u) + UnitFormatter.GetElevationUnit();
		}
		return str;
	}

	/// <summary>
	/// There is no empty-text branch. Null makes double.Parse throw ArgumentNullException and empty
	/// text makes it throw FormatException; both land in the catch, are logged as failures and
	/// return the catch fallback.
	/// </summary>
	public static double ParseElevation(string text)
	{
		double num;
		try
		{
			double num1 = double.Parse(text);
			D0C.xz unit = settings.UF.exg.ewy[Module.aba<string>(3943473224u)];
			if ((int)unit == 0)
			{
				num = num1;
			}
			else if ((int)unit == Module.aay<int>(2969347254u))
			{
				num = num1 * Module.aaz<double>(2359739094u);
			}
			else
			{
				throw new NotImplementedException();
			}
		}
		catch (Exception exception)
		{
			UnitFormatter.logger.Error(exception, Module.aaz<string>(3809371035u), new object[] { text, CultureInfo.CurrentCulture });
			num = Module.aay<double>(2978111848u);
		}
		return num;
	}

	public static string GetHeightUnit()
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aaz<string>(3558838772u)];
		if ((int)unit == 0)
		{
			return Module.aba<string>(3767854855u);
		}
		if ((int)unit == Module.aaw<int>(3774420282u))
		{
			return Module.aaz<string>(533274725u);
		}
		throw new NotImplementedException();
	}

	/// <summary>
	/// Reads its selector through the same key call as ConvertElevation but divides by the constant
	/// shared with ConvertAltitude.
	/// </summary>
	public static double ConvertHeight(double value)
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aax<string>(3829572355u)];
		if ((int)unit == 0)
		{
			return value;
		}
		if ((int)unit == Module.aaw<int>(3774420282u))
		{
			return value / Module.aax<double>(2666172697u);
		}
		throw new NotImplementedException();
	}

	public static string FormatHeight(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertHeight(value);
		string str = num.ToString(Module.aaz<string>(1843933477u) + decimals);
		if (appendUnit)
		{
			string str1 = str;
			str = str1 + Module.aba<string>(1868360425u) + UnitFormatter.GetHeightUnit();
		}
		return str;
	}

	/// <summary>
	/// Mirrors ConvertHeight with the roles swapped: selector 0 multiplies by the constant
	/// ConvertHeight divides by, and the other recognised value passes the input through.
	/// </summary>
	public static double ConvertHeightFromSecondary(double value)
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aax<string>(3829572355u)];
		if ((int)unit == 0)
		{
			return value * Module.aax<double>(2666172697u);
		}
		if ((int)unit == Module.aba<int>(1452649433u))
		{
			return value;
		}
		throw new NotImplementedException();
	}

	public static string FormatHeightFromSecondary(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertHeightFromSecondary(value);
		string str = num.ToString(Module.aaz<string>(1843933477u) + decimals);
		if (appendUnit)
		{
			string str1 = str;
			str = str1 + Module.aaz<string>(2056979481u) + UnitFormatter.GetHeightUnit();
		}
		return str;
	}

	/// <summary>
	/// The empty-text check comes before double.Parse, so null or empty input returns a fallback
	/// without a log entry.
	/// </summary>
	public static double ParseHeight(string text)
	{
		double num;
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				num = Module.aba<double>(573166539u);
			}
			else
			{
				double num1 = double.Parse(text);
				D0C.xz unit = settings.UF.exg.ewy[Module.aaz<string>(3558838772u)];
				if ((int)unit == 0)
				{
					num = num1;
				}
				else if ((int)unit == Module.aay<int>(2969347254u))
				{
					// Multiplies by the same constant call that ConvertElevation and
					// ConvertLength's neighbour ParseLength use.
					num = num1 * Module.aaw<double>(3207556573u);
				}
				else
				{
					throw new NotImplementedException();
				}
			}
		}
		catch (Exception exception)
		{
			UnitFormatter.logger.Error(exception, Module.aaw<string>(169221222u), new object[] { text, CultureInfo.CurrentCulture });
			num = Module.aax<double>(1786489530u);
		}
		return num;
	}

	public static string GetCurrencySymbol()
	{
		return Module.aaw<string>(3872913307u);
	}

	public static double ConvertCurrency(double value)
	{
		return value;
	}

	/// <summary>
	/// The symbol is put in front of the number with no separator string, unlike the unit labels,
	/// which follow the number. For example, number text "12.50" becomes the symbol followed
	/// directly by "12.50".
	/// </summary>
	public static string FormatCurrency(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertCurrency(value);
		string str = num.ToString(Module.aay<string>(1667725986u) + decimals);
		if (appendUnit)
		{
			str = UnitFormatter.GetCurrencySymbol() + str;
		}
		return str;
	}

	/// <summary>
	/// No conversion is applied. The empty-text result and the failure result come from the same
	/// constant call.
	/// </summary>
	public static double ParseCurrency(string text)
	{
		double num;
		try
		{
			num = (string.IsNullOrEmpty(text) ? Module.aaz<double>(3860350019u) : double.Parse(text));
		}
		catch (Exception exception)
		{
			UnitFormatter.logger.Error(exception, Module.aaz<string>(887343758u), new object[] { text, CultureInfo.CurrentCulture });
			num = Module.aaz<double>(3860350019u);
		}
		return num;
	}

	/// <summary>
	/// Both recognised selector values come from constant calls; there is no literal 0 branch as in
	/// the altitude or length methods.
	/// </summary>
	public static string GetWeightUnit()
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aaw<string>(3619106478u)];
		if ((int)unit == Module.aaz<int>(3102169126u))
		{
			return Module.aaz<string>(1899642713u);
		}
		if ((int)unit == Module.aax<int>(3190098838u))
		{
			return Module.aax<string>(2943860222u);
		}
		throw new NotImplementedException();
	}

	/// <summary>
	/// The second branch multiplies by one constant. ConvertWeightFromSecondary and ParseWeight
	/// both divide by a separate, shared constant call.
	/// </summary>
	public static double ConvertWeight(double value)
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aaw<string>(3619106478u)];
		if ((int)unit == Module.aba<int>(1541701570u))
		{
			return value;
		}
		if ((int)unit == Module.aba<int>(3389719495u))
		{
			return value * Module.aaw<double>(166030823u);
		}
		throw new NotImplementedException();
	}

	public static string FormatWeight(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertWeight(value);
		string str = num.ToString(Module.aax<string>(209841136u) + decimals);
		if (appendUnit)
		{
			string str1 = str;
			str = str1 + Module.aaz<string>(2056979481u) + UnitFormatter.GetWeightUnit();
		}
		return str;
	}

	/// <summary>
	/// The first branch divides by the constant ParseWeight divides by, and the other branch passes
	/// the value through.
	/// </summary>
	public static double ConvertWeightFromSecondary(double value)
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aaw<string>(3619106478u)];
		if ((int)unit == Module.aax<int>(1723385001u))
		{
			return value / Module.aba<double>(3715792816u);
		}
		if ((int)unit == Module.aaw<int>(1456654300u))
		{
			return value;
		}
		throw new NotImplementedException();
	}

	public static string FormatWeightFromSecondary(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertWeightFromSecondary(value);
		string str = num.ToString(Module.aay<string>(1667725986u) + decimals);
		if (appendUnit)
		{
			string str1 = str;
			str = str1 + Module.aba<string>(1868360425u) + UnitFormatter.GetWeightUnit();
		}
		return str;
	}

	/// <summary>
	/// The selector is looked up through its own key call, not the one GetWeightUnit and
	/// ConvertWeight share; the branch values are compared in order and the first match wins.
	/// </summary>
	public static double ParseWeight(string text)
	{
		double num;
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				num = Module.aba<double>(573166539u);
			}
			else
			{
				double num1 = double.Parse(text);
				D0C.xz unit = settings.UF.exg.ewy[Module.aay<string>(1614189714u)];
				if ((int)unit == Module.aay<int>(826245903u))
				{
					num = num1;
				}
				else if ((int)unit == Module.aax<int>(3190098838u))
				{
					num = num1 / Module.aba<double>(3715792816u);
				}
				else
				{
					throw new NotImplementedException();
				}
			}
		}
		catch (Exception exception)
		{
			UnitFormatter.logger.Error(exception, Module.aaw<string>(3328972958u), new object[] { text, CultureInfo.CurrentCulture });
			num = Module.aax<double>(1786489530u);
		}
		return num;
	}

	public static string GetLengthUnit()
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aaw<string>(255979061u)];
		if ((int)unit == 0)
		{
			return Module.aax<string>(3112138966u);
		}
		if ((int)unit == Module.aaz<int>(2343988233u))
		{
			return Module.aax<string>(3184317488u);
		}
		throw new NotImplementedException();
	}

	/// <summary>
	/// Selector 0 passes the value through, and the other recognised value divides by a constant.
	/// </summary>
	public static double ConvertLength(double value)
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aay<string>(690709367u)];
		if ((int)unit == 0)
		{
			return value;
		}
		if ((int)unit == Module.aaw<int>(3774420282u))
		{
			return value / Module.aba<double>(1077591282u);
		}
		throw new NotImplementedException();
	}

	public static string FormatLength(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertLength(value);
		string str = num.ToString(Module.aay<string>(1667725986u) + decimals);
		if (appendUnit)
		{
			string str1 = str;
			str = str1 + Module.aax<string>(2286565420u) + UnitFormatter.GetLengthUnit();
		}
		return str;
	}

	/// <summary>
	/// Both branches divide, so no selector returns the input unchanged. The label is still taken
	/// from GetLengthUnit.
	/// </summary>
	public static double ConvertLengthScaled(double value)
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aba<string>(1405488762u)];
		if ((int)unit == 0)
		{
			return value / Module.aba<double>(1498171306u);
		}
		if ((int)unit == Module.aax<int>(1912698588u))
		{
			return value / Module.aaz<double>(2388744084u);
		}
		throw new NotImplementedException();
	}

	public static string FormatLengthScaled(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertLengthScaled(value);
		string str = num.ToString(Module.aba<string>(44776013u) + decimals);
		if (appendUnit)
		{
			string str1 = str;
			str = str1 + Module.aax<string>(2286565420u) + UnitFormatter.GetLengthUnit();
		}
		return str;
	}

	/// <summary>
	/// Selector 0 multiplies by the constant shared with the altitude and height conversions, and
	/// the other recognised value passes through.
	/// </summary>
	public static double ConvertLengthFromSecondary(double value)
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aay<string>(690709367u)];
		if ((int)unit == 0)
		{
			return value * Module.aax<double>(2666172697u);
		}
		if ((int)unit == Module.aay<int>(2969347254u))
		{
			return value;
		}
		throw new NotImplementedException();
	}

	public static string FormatLengthFromSecondary(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertLengthFromSecondary(value);
		string str = num.ToString(Module.aay<string>(1667725986u) + decimals);
		if (appendUnit)
		{
			string str1 = str;
			str = str1 + Module.aay<string>(2992522118u) + UnitFormatter.GetLengthUnit();
		}
		return str;
	}

	/// <summary>
	/// The empty-text result and the failure result come from separate constant calls.
	/// </summary>
	public static double ParseLength(string text)
	{
		double num;
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				num = Module.aaw<double>(1116089632u);
			}
			else
			{
				double num1 = double.Parse(text);
				D0C.xz unit = settings.UF.exg.ewy[Module.aaz<string>(2244949038u)];
				if ((int)unit == 0)
				{
					num = num1;
				}
				else if ((int)unit == Module.aay<int>(2969347254u))
				{
					num = num1 * Module.aaw<double>(3207556573u);
				}
				else
				{
					throw new NotImplementedException();
				}
			}
		}
		catch (Exception exception)
		{
			UnitFormatter.logger.Error(exception, Module.aaz<string>(3542733094u), new object[] { text, CultureInfo.CurrentCulture });
			num = Module.aba<double>(573166539u);
		}
		return num;
	}

	/// <summary>
	/// Four labels are checked as an if chain, so the first matching constant wins if two calls
	/// yield the same number. The last branch returns the same string call as GetRateUnit.
	/// </summary>
	public static string GetSpeedUnit()
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aaz<string>(261423186u)];
		if ((int)unit == 0)
		{
			return Module.aaw<string>(2259944092u);
		}
		if ((int)unit == Module.aax<int>(1912698588u))
		{
			return Module.aaw<string>(40542910u);
		}
		if ((int)unit == Module.aba<int>(3389719495u))
		{
			return Module.aaw<string>(1124728532u);
		}
		if ((int)unit == Module.aax<int>(1654555299u))
		{
			return Module.aax<string>(2035964612u);
		}
		throw new NotImplementedException();
	}

	/// <summary>
	/// The four branches are one multiplication, one pass-through and two divisions, each by a
	/// separate constant.
	/// </summary>
	public static double ConvertSpeed(double value)
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aba<string>(1481145862u)];
		if ((int)unit == 0)
		{
			return value * Module.aax<double>(2666172697u);
		}
		if ((int)unit == Module.aaw<int>(3774420282u))
		{
			return value;
		}
		if ((int)unit == Module.aax<int>(3190098838u))
		{
			return value / Module.aaw<double>(1971290491u);
		}
		if ((int)unit == Module.aay<int>(198906213u))
		{
			return value / Module.aaw<double>(847160159u);
		}
		throw new NotImplementedException();
	}

	public static string FormatSpeed(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertSpeed(value);
		string str = num.ToString(Module.aaz<string>(1843933477u) + decimals);
		if (appendUnit)
		{
			string str1 = str;
			str = str1 + Module.aba<string>(1868360425u) + UnitFormatter.GetSpeedUnit();
		}
		return str;
	}

	/// <summary>
	/// The last branch passes through. The second branch multiplies by the constant that
	/// ConvertSpeed's fourth branch divides by, and the third multiplies by the constant that
	/// ConvertSpeedFromTertiary's last branch divides by.
	/// </summary>
	public static double ConvertSpeedFromQuaternary(double value)
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aay<string>(1945388747u)];
		if ((int)unit == 0)
		{
			return value * Module.aba<double>(4174448538u);
		}
		if ((int)unit == Module.aba<int>(1452649433u))
		{
			return value * Module.aaw<double>(847160159u);
		}
		if ((int)unit == Module.aaw<int>(1456654300u))
		{
			return value * Module.aay<double>(1468823635u);
		}
		if ((int)unit == Module.aax<int>(1654555299u))
		{
			return value;
		}
		throw new NotImplementedException();
	}

	public static string FormatSpeedFromQuaternary(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertSpeedFromQuaternary(value);
		string str = num.ToString(Module.aaz<string>(1843933477u) + decimals);
		if (appendUnit)
		{
			string str1 = str;
			str = str1 + Module.aay<string>(2992522118u) + UnitFormatter.GetSpeedUnit();
		}
		return str;
	}

	/// <summary>
	/// The third recognised value passes through; the others scale by constants, and the last
	/// divides rather than multiplies.
	/// </summary>
	public static double ConvertSpeedFromTertiary(double value)
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aba<string>(1481145862u)];
		if ((int)unit == 0)
		{
			return value * Module.aaw<double>(1187724827u);
		}
		if ((int)unit == Module.aax<int>(1912698588u))
		{
			return value * Module.aax<double>(2679409807u);
		}
		if ((int)unit == Module.aba<int>(3389719495u))
		{
			return value;
		}
		if ((int)unit == Module.aax<int>(1654555299u))
		{
			return value / Module.aay<double>(1468823635u);
		}
		throw new NotImplementedException();
	}

	public static string FormatSpeedFromTertiary(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertSpeedFromTertiary(value);
		string str = num.ToString(Module.aba<string>(44776013u) + decimals);
		if (appendUnit)
		{
			string str1 = str;
			str = str1 + Module.aaw<string>(3235090250u) + UnitFormatter.GetSpeedUnit();
		}
		return str;
	}

	/// <summary>
	/// Unlike ConvertSpeed, the first branch multiplies and the pass-through is the second branch.
	/// The third branch multiplies by the constant that ConvertSpeed's third branch divides by.
	/// </summary>
	public static double ParseSpeed(string text)
	{
		double num;
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				num = Module.aay<double>(2978111848u);
			}
			else
			{
				double num1 = double.Parse(text);
				D0C.xz unit = settings.UF.exg.ewy[Module.aaz<string>(261423186u)];
				if ((int)unit == 0)
				{
					num = num1 * Module.aba<double>(1077591282u);
				}
				else if ((int)unit == Module.aba<int>(1452649433u))
				{
					num = num1;
				}
				else if ((int)unit == Module.aay<int>(521340652u))
				{
					num = num1 * Module.aaw<double>(1971290491u);
				}
				else if ((int)unit == Module.aay<int>(198906213u))
				{
					num = num1 * Module.aba<double>(3435241368u);
				}
				else
				{
					throw new NotImplementedException();
				}
			}
		}
		catch (Exception exception)
		{
			UnitFormatter.logger.Error(exception, Module.aba<string>(2837148374u), new object[] { text, CultureInfo.CurrentCulture });
			num = Module.aaw<double>(1116089632u);
		}
		return num;
	}

	public static string GetTemperatureUnit()
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aaw<string>(596543729u)];
		if ((int)unit == Module.aaw<int>(2729058847u))
		{
			return Module.aaw<string>(457635429u);
		}
		if ((int)unit == Module.aba<int>(3071339497u))
		{
			return Module.aay<string>(3701386153u);
		}
		throw new NotImplementedException();
	}

	/// <summary>
	/// The second branch is affine, value * a + b, so an input of 0 returns the offset b, not 0.
	/// This is the only Convert method that adds a constant.
	/// </summary>
	public static double ConvertTemperature(double value)
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aaz<string>(2425269570u)];
		if ((int)unit == Module.aba<int>(1083045848u))
		{
			return value;
		}
		if ((int)unit == Module.aaz<int>(180141849u))
		{
			return value * Module.aaz<double>(2063680041u) + Module.aaz<double>(2244000573u);
		}
		throw new NotImplementedException();
	}

	/// <summary>
	/// The label is added straight after the number, with no separator string.
	/// </summary>
	public static string FormatTemperature(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertTemperature(value);
		string str = num.ToString(Module.aaz<string>(1843933477u) + decimals);
		if (appendUnit)
		{
			str = str + UnitFormatter.GetTemperatureUnit();
		}
		return str;
	}

	/// <summary>
	/// The first branch subtracts before dividing. The order matters: (value - c) / d differs from
	/// value / d - c unless c is 0. The other value passes through.
	/// </summary>
	public static double ConvertTemperatureFromFahrenheit(double value)
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aaw<string>(596543729u)];
		if ((int)unit == Module.aba<int>(1083045848u))
		{
			return (value - Module.aay<double>(115561946u)) / Module.aay<double>(2572333142u);
		}
		if ((int)unit == Module.aaz<int>(180141849u))
		{
			return value;
		}
		throw new NotImplementedException();
	}

	public static string FormatTemperatureFromFahrenheit(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertTemperatureFromFahrenheit(value);
		string str = num.ToString(Module.aay<string>(1667725986u) + decimals);
		if (appendUnit)
		{
			str = str + UnitFormatter.GetTemperatureUnit();
		}
		return str;
	}

	/// <summary>
	/// Both branches subtract a constant, so neither returns the input unchanged; only the first
	/// also divides.
	/// </summary>
	public static double ConvertTemperatureOffset(double value)
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aaz<string>(2425269570u)];
		if ((int)unit == Module.aba<int>(1083045848u))
		{
			return (value - Module.aaz<double>(2632949066u)) / Module.aax<double>(3276438396u);
		}
		if ((int)unit == Module.aba<int>(3071339497u))
		{
			return value - Module.aaz<double>(575625684u);
		}
		throw new NotImplementedException();
	}

	public static string FormatTemperatureOffset(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertTemperatureOffset(value);
		string str = num.ToString(Module.aaz<string>(1843933477u) + decimals);
		if (appendUnit)
		{
			str = str + UnitFormatter.GetTemperatureUnit();
		}
		return str;
	}

	/// <summary>
	/// The second branch subtracts the same constant call that ConvertTemperature adds, and it
	/// subtracts before it divides.
	/// </summary>
	public static double ParseTemperature(string text)
	{
		double num;
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				num = Module.aax<double>(1786489530u);
			}
			else
			{
				double num1 = double.Parse(text);
				D0C.xz unit = settings.UF.exg.ewy[Module.aay<string>(2528905467u)];
				if ((int)unit == Module.aaw<int>(2729058847u))
				{
					num = num1;
				}
				else if ((int)unit == Module.aay<int>(2385830534u))
				{
					num = (num1 - Module.aaz<double>(2244000573u)) / Module.aax<double>(3276438396u);
				}
				else
				{
					throw new NotImplementedException();
				}
			}
		}
		catch (Exception exception)
		{
			UnitFormatter.logger.Error(exception, Module.aay<string>(24993953u), new object[] { text, CultureInfo.CurrentCulture });
			num = Module.aba<double>(573166539u);
		}
		return num;
	}

	public static string GetPressureUnit()
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aay<string>(2518404705u)];
		if ((int)unit == Module.aax<int>(1155444240u))
		{
			return Module.aba<string>(1855218306u);
		}
		if ((int)unit == Module.aax<int>(3899558327u))
		{
			return Module.aba<string>(1116011136u);
		}
		throw new NotImplementedException();
	}

	/// <summary>
	/// ParsePressure multiplies by the same constant call that the second branch here divides by.
	/// </summary>
	public static double ConvertPressure(double value)
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aay<string>(2518404705u)];
		if ((int)unit == Module.aba<int>(2369960877u))
		{
			return value;
		}
		if ((int)unit == Module.aax<int>(3899558327u))
		{
			return value / Module.aay<double>(1765990494u);
		}
		throw new NotImplementedException();
	}

	/// <summary>
	/// The format choice reads a selector through its own key call. For one value, decimals at or
	/// below a threshold use the parameterless ToString, which takes the general format and ignores
	/// decimals. Above the threshold, and for the other value, the prefix-plus-decimals format
	/// applies. Any third value throws before a label is added.
	/// </summary>
	public static string FormatPressure(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertPressure(value);
		string str;
		D0C.xz unit = settings.UF.exg.ewy[Module.aaw<string>(3758947075u)];
		if ((int)unit != Module.aaw<int>(47060766u))
		{
			if ((int)unit != Module.aaw<int>(3504857907u))
			{
				throw new NotImplementedException();
			}
			str = num.ToString(Module.aaz<string>(1843933477u) + decimals);
		}
		else if (decimals <= Module.aba<int>(1187849583u))
		{
			// The general format with the current culture, so the number of digits shown depends
			// on the value and not on decimals.
			str = num.ToString();
		}
		else
		{
			str = num.ToString(Module.aaz<string>(1843933477u) + decimals);
		}
		if (appendUnit)
		{
			str = str + Module.aay<string>(2992522118u) + UnitFormatter.GetPressureUnit();
		}
		return str;
	}

	/// <summary>
	/// Selector values are compared in order; an unrecognised one throws inside the try and becomes
	/// the logged fallback.
	/// </summary>
	public static double ParsePressure(string text)
	{
		double num;
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				num = Module.aaz<double>(3860350019u);
			}
			else
			{
				double num1 = double.Parse(text);
				D0C.xz unit = settings.UF.exg.ewy[Module.aay<string>(2518404705u)];
				if ((int)unit == Module.aaw<int>(47060766u))
				{
					num = num1;
				}
				else if ((int)unit == Module.aaz<int>(3864523312u))
				{
					num = num1 * Module.aay<double>(1765990494u);
				}
				else
				{
					throw new NotImplementedException();
				}
			}
		}
		catch (Exception exception)
		{
			UnitFormatter.logger.Error(exception, Module.aay<string>(652333643u), new object[] { text, CultureInfo.CurrentCulture });
			num = Module.aba<double>(573166539u);
		}
		return num;
	}

	public static string GetAngleUnit()
	{
		return Module.aaz<string>(1956747071u);
	}

	public static double ConvertAngle(double value)
	{
		return value;
	}

	public static string FormatAngle(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertAngle(value);
		string str = num.ToString(Module.aax<string>(209841136u) + decimals);
		if (appendUnit)
		{
			string str1 = str;
			str = str1 + Module.aaz<string>(2056979481u) + UnitFormatter.GetAngleUnit();
		}
		return str;
	}

	/// <summary>
	/// Reads no settings and always multiplies by one constant.
	/// </summary>
	public static double ConvertAngleFromRadians(double value)
	{
		return value * Module.aax<double>(1323212480u);
	}

	public static string FormatAngleFromRadians(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertAngleFromRadians(value);
		string str = num.ToString(Module.aaw<string>(624094462u) + decimals);
		if (appendUnit)
		{
			string str1 = str;
			str = str1 + Module.aba<string>(1868360425u) + UnitFormatter.GetAngleUnit();
		}
		return str;
	}

	public static string GetVolumeUnit()
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aay<string>(3027461123u)];
		if ((int)unit == Module.aax<int>(2868851020u))
		{
			return Module.aba<string>(1167234723u);
		}
		if ((int)unit == Module.aaw<int>(3864274407u))
		{
			return Module.aaz<string>(2391185665u);
		}
		throw new NotImplementedException();
	}

	/// <summary>
	/// The first branch divides. ParseVolume's first branch multiplies by a separate constant call,
	/// the one ConvertFuelFlow's case 0 divides by.
	/// </summary>
	public static double ConvertVolume(double value)
	{
		D0C.xz unit = settings.UF.exg.ewy[Module.aba<string>(95628878u)];
		if ((int)unit == Module.aay<int>(1591963558u))
		{
			return value / Module.aax<double>(3242087358u);
		}
		if ((int)unit == Module.aaw<int>(3864274407u))
		{
			return value;
		}
		throw new NotImplementedException();
	}

	public static string FormatVolume(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertVolume(value);
		string str = num.ToString(Module.aax<string>(209841136u) + decimals);
		if (appendUnit)
		{
			str = str + Module.aax<string>(2286565420u) + UnitFormatter.GetVolumeUnit();
		}
		return str;
	}

	public static double ParseVolume(string text)
	{
		double num;
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				num = Module.aaw<double>(1116089632u);
			}
			else
			{
				double num1 = double.Parse(text);
				D0C.xz unit = settings.UF.exg.ewy[Module.aax<string>(2706289813u)];
				if ((int)unit == Module.aay<int>(1591963558u))
				{
					num = num1 * Module.aba<double>(1778101999u);
				}
				else if ((int)unit == Module.aba<int>(3478771632u))
				{
					num = num1;
				}
				else
				{
					throw new NotImplementedException();
				}
			}
		}
		catch (Exception exception)
		{
			UnitFormatter.logger.Error(exception, Module.aay<string>(364957580u), new object[] { text, CultureInfo.CurrentCulture });
			num = Module.aay<double>(2978111848u);
		}
		return num;
	}

	/// <summary>
	/// The selector minus a base picks one of three labels; values outside base to base+2 throw.
	/// </summary>
	public static string GetFuelUnit()
	{
		switch ((int)settings.UF.exg.ewy[Module.aaw<string>(1708091858u)] - Module.aaz<int>(278318265u))
		{
		case 0:
			return Module.aax<string>(530578450u);
		case 1:
			return Module.aaw<string>(1455662002u);
		case 2:
			return Module.aax<string>(3527110653u);
		default:
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// A density equal to one constant is replaced by a default before the switch. Case 0
	/// multiplies by density and then divides by a constant, case 1 multiplies by density only, and
	/// case 2 ignores density. For example, value 10 in case 1 returns 10 * density.
	/// </summary>
	public static double ConvertFuel(double value, double density)
	{
		if (density == Module.aay<double>(2978111848u))
		{
			density = Module.aaw<double>(1016604309u);
		}
		switch ((int)settings.UF.exg.ewy[Module.aax<string>(849243204u)] - Module.aay<int>(1591963558u))
		{
		case 0:
			return value * density / Module.aay<double>(4196467908u);
		case 1:
			return value * density;
		case 2:
			return value;
		default:
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// The density check here uses its own constant calls and runs before ConvertFuel, which then
	/// applies its own check to the result.
	/// </summary>
	public static string FormatFuel(double value, double density, int decimals, bool appendUnit = false)
	{
		if (density == Module.aba<double>(573166539u))
		{
			density = Module.aba<double>(3808190106u);
		}
		double num = UnitFormatter.ConvertFuel(value, density);
		string str = num.ToString(Module.aaw<string>(624094462u) + decimals);
		if (appendUnit)
		{
			string str1 = str;
			str = str1 + Module.aay<string>(2992522118u) + UnitFormatter.GetFuelUnit();
		}
		return str;
	}

	/// <summary>
	/// Density substitution happens before the try, and density is also passed to the log. The
	/// division is floating-point, so a zero density that survives the substitution gives infinity
	/// or NaN, which is returned rather than caught.
	/// </summary>
	public static double ParseFuel(string text, double density)
	{
		if (density == Module.aaw<double>(1116089632u))
		{
			density = Module.aaz<double>(3528261134u);
		}
		double num;
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				num = Module.aay<double>(2978111848u);
			}
			else
			{
				double num1 = double.Parse(text);
				// Uses the same key and base calls as GetFuelFlowUnit.
				switch ((int)settings.UF.exg.ewy[Module.aax<string>(849243204u)] - Module.aax<int>(2868851020u))
				{
					case 0:
						{
							num = num1 / density * Module.aaw<double>(2885322004u);
							break;
						}
					case 1:
						{
							num = num1 / density;
							break;
						}
					case 2:
						{
							num = num1;
							break;
						}
					default:
						{
							throw new NotImplementedException();
						}
				}
			}
		}
		catch (Exception exception)
		{
			UnitFormatter.logger.Error(exception, Module.aax<string>(677822351u), new object[] { text, density, CultureInfo.CurrentCulture });
			num = Module.aax<double>(1786489530u);
		}
		return num;
	}

	public static string GetPercentUnit()
	{
		return Module.aax<string>(65435551u);
	}

	public static double ConvertPercent(double value)
	{
		return value;
	}

	/// <summary>
	/// The label is added with no separator string.
	/// </summary>
	public static string FormatPercent(double value, int decimals, bool appendUnit = false)
	{
		double num = UnitFormatter.ConvertPercent(value);
		string str = value.ToString(Module.aaw<string>(624094462u) + decimals);
		if (appendUnit)
		{
			str += UnitFormatter.GetPercentUnit();
		}
		return str;
	}

	/// <summary>
	/// No conversion is applied; the result is the parsed number or one of the two fallbacks.
	/// </summary>
	public static double ParsePercent(string text)
	{
		double num;
		try
		{
			num = (string.IsNullOrEmpty(text) ? Module.aaw<double>(1116089632u) : double.Parse(text));
		}
		catch (Exception exception)
		{
			UnitFormatter.logger.Error(exception, Module.aax<string>(3232622851u), new object[] { text, CultureInfo.CurrentCulture });
			num = Module.aba<double>(573166539u);
		}
		return num;
	}

	public static string GetFrequencyUnit()
	{
		return Module.aay<string>(2613550295u);
	}

	/// <summary>
	/// Formats the raw value with no conversion step and no settings read; the duration, torque,
	/// voltage, current, ratio, density, power, force, area and time formatters below work the same
	/// way.
	/// </summary>
	public static string FormatFrequency(double value, int decimals, bool appendUnit = false)
	{
		string str = value.ToString(Module.aaw<string>(624094462u) + decimals);
		if (appendUnit)
		{
			str = str + Module.aay<string>(2992522118u) + UnitFormatter.GetFrequencyUnit();
		}
		return str;
	}

	public static string GetDurationUnit()
	{
		return Module.aay<string>(3431539278u);
	}

	public static string FormatDuration(double value, int decimals, bool appendUnit = false)
	{
		string str = value.ToString(Module.aba<string>(44776013u) + decimals);
		if (appendUnit)
		{
			str = str + Module.aba<string>(1868360425u) + UnitFormatter.GetDurationUnit();
		}
		return str;
	}

	public static string GetTorqueUnit()
	{
		return Module.aax<string>(488508764u);
	}

	public static string FormatTorque(double value, int decimals, bool appendUnit = false)
	{
		string str = value.ToString(Module.aba<string>(44776013u) + decimals);
		if (appendUnit)
		{
			str = str + Module.aaz<string>(2056979481u) + UnitFormatter.GetTorqueUnit();
		}
		return str;
	}

	public static string GetFuelFlowUnit()
	{
		switch ((int)settings.UF.exg.ewy[Module.aax<string>(849243204u)] - Module.aax<int>(2868851020u))
		{
		case 0:
			return Module.aay<string>(2367825427u);
		case 1:
			return Module.aba<string>(695183964u);
		case 2:
			return Module.aaz<string>(3801024449u);
		default:
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// A density equal to one constant is replaced by a default. Case 0 divides by a constant, case
	/// 1 passes through, and case 2 divides by density.
	/// </summary>
	public static double ConvertFuelFlow(double value, double density)
	{
		if (density == Module.aay<double>(2978111848u))
		{
			density = Module.aba<double>(3808190106u);
		}
		switch ((int)settings.UF.exg.ewy[Module.aba<string>(3928095233u)] - Module.aaz<int>(278318265u))
		{
		case 0:
			return value / Module.aba<double>(1778101999u);
		case 1:
			return value;
		case 2:
			return value / density;
		default:
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// Runs its own density substitution with separate constant calls before ConvertFuelFlow runs
	/// its own.
	/// </summary>
	public static string FormatFuelFlow(double value, double density, int decimals, bool appendUnit = false)
	{
		if (density == Module.aaz<double>(3860350019u))
		{
			density = Module.aay<double>(2541737687u);
		}
		double num = UnitFormatter.ConvertFuelFlow(value, density);
		string str = num.ToString(Module.aaz<string>(1843933477u) + decimals);
		if (appendUnit)
		{
			string str1 = str;
			str = str1 + Module.aax<string>(2286565420u) + UnitFormatter.GetFuelFlowUnit();
		}
		return str;
	}

	public static string GetRpmUnit()
	{
		return Module.aaz<string>(2542954018u);
	}

	public static string FormatRpm(double value, int decimals, bool appendUnit = false)
	{
		string str = value.ToString(Module.aax<string>(209841136u) + decimals);
		if (appendUnit)
		{
			str = str + Module.aba<string>(1868360425u) + UnitFormatter.GetRpmUnit();
		}
		return str;
	}

	public static double ParseRpm(string text)
	{
		double num;
		try
		{
			num = (string.IsNullOrEmpty(text) ? Module.aaw<double>(1116089632u) : double.Parse(text));
		}
		catch (Exception exception)
		{
			UnitFormatter.logger.Error(exception, Module.aay<string>(1165733611u), new object[] { text, CultureInfo.CurrentCulture });
			num = Module.aaz<double>(3860350019u);
		}
		return num;
	}

	public static string GetVoltageUnit()
	{
		return Module.aaw<string>(1806567827u);
	}

	public static string FormatVoltage(double value, int decimals, bool appendUnit = false)
	{
		string str = value.ToString(Module.aax<string>(209841136u) + decimals);
		if (appendUnit)
		{
			str = str + Module.aaz<string>(2056979481u) + UnitFormatter.GetVoltageUnit();
		}
		return str;
	}

	public static string GetCurrentUnit()
	{
		return Module.aaw<string>(1896421952u);
	}

	public static string FormatCurrent(double value, int decimals, bool appendUnit = false)
	{
		string str = value.ToString(Module.aay<string>(1667725986u) + decimals);
		if (appendUnit)
		{
			str = str + Module.aaz<string>(2056979481u) + UnitFormatter.GetCurrentUnit();
		}
		return str;
	}

	public static string GetRatioUnit()
	{
		return Module.aay<string>(4223550715u);
	}

	public static string FormatRatio(double value, int decimals, bool appendUnit = false)
	{
		string str = value.ToString(Module.aay<string>(1667725986u) + decimals);
		if (appendUnit)
		{
			str = str + Module.aay<string>(2992522118u) + UnitFormatter.GetRatioUnit();
		}
		return str;
	}

	public static double ParseRatio(string text)
	{
		double num;
		try
		{
			num = (string.IsNullOrEmpty(text) ? Module.aaw<double>(1116089632u) : double.Parse(text));
		}
		catch (Exception exception)
		{
			UnitFormatter.logger.Error(exception, Module.aaz<string>(3223164088u), new object[] { text, CultureInfo.CurrentCulture });
			num = Module.aaz<double>(3860350019u);
		}
		return num;
	}

	public static string GetDensityUnit()
	{
		return Module.aaz<string>(3116641086u);
	}

	public static string FormatDensity(double value, int decimals, bool appendUnit = false)
	{
		string str = value.ToString(Module.aaz<string>(1843933477u) + decimals);
		if (appendUnit)
		{
			str = str + Module.aay<string>(2992522118u) + UnitFormatter.GetDensityUnit();
		}
		return str;
	}

	public static double ParseDensity(string text)
	{
		double num;
		try
		{
			num = (string.IsNullOrEmpty(text) ? Module.aax<double>(1786489530u) : double.Parse(text));
		}
		catch (Exception exception)
		{
			UnitFormatter.logger.Error(exception, Module.aba<string>(4008221192u), new object[] { text, CultureInfo.CurrentCulture });
			num = Module.aay<double>(2978111848u);
		}
		return num;
	}

	public static string GetPowerUnit()
	{
		return Module.aax<string>(46777061u);
	}

	public static string FormatPower(double value, int decimals, bool appendUnit = false)
	{
		string str = value.ToString(Module.aax<string>(209841136u) + decimals);
		if (appendUnit)
		{
			str = str + Module.aaw<string>(3235090250u) + UnitFormatter.GetPowerUnit();
		}
		return str;
	}

	public static double ParsePower(string text)
	{
		double num;
		try
		{
			num = (string.IsNullOrEmpty(text) ? Module.aba<double>(573166539u) : double.Parse(text));
		}
		catch (Exception exception)
		{
			UnitFormatter.logger.Error(exception, Module.aax<string>(1492456055u), new object[] { text, CultureInfo.CurrentCulture });
			num = Module.aba<double>(573166539u);
		}
		return num;
	}

	public static string GetForceUnit()
	{
		return Module.aaz<string>(374934341u);
	}

	public static string FormatForce(double value, int decimals, bool appendUnit = false)
	{
		string str = value.ToString(Module.aaw<string>(624094462u) + decimals);
		if (appendUnit)
		{
			str = str + Module.aaw<string>(3235090250u) + UnitFormatter.GetForceUnit();
		}
		return str;
	}

	public static double ParseForce(string text)
	{
		double num;
		try
		{
			num = (string.IsNullOrEmpty(text) ? Module.aaz<double>(3860350019u) : double.Parse(text));
		}
		catch (Exception exception)
		{
			UnitFormatter.logger.Error(exception, Module.aba<string>(2721306163u), new object[] { text, CultureInfo.CurrentCulture });
			num = Module.aay<double>(2978111848u);
		}
		return num;
	}

	public static string GetAreaUnit()
	{
		return Module.aba<string>(4275377603u);
	}

	public static string FormatArea(double value, int decimals, bool appendUnit = false)
	{
		string str = value.ToString(Module.aax<string>(209841136u) + decimals);
		if (appendUnit)
		{
			str = str + Module.aax<string>(2286565420u) + UnitFormatter.GetAreaUnit();
		}
		return str;
	}

	public static double ParseArea(string text)
	{
		double num;
		try
		{
			num = (string.IsNullOrEmpty(text) ? Module.aaz<double>(3860350019u) : double.Parse(text));
		}
		catch (Exception exception)
		{
			UnitFormatter.logger.Error(exception, Module.aay<string>(3852239790u), new object[] { text, CultureInfo.CurrentCulture });
			num = Module.aay<double>(2978111848u);
		}
		return num;
	}

	public static string GetTimeUnit()
	{
		return Module.aax<string>(2419854996u);
	}

	public static string FormatTime(double value, int decimals, bool appendUnit = false)
	{
		string str = value.ToString(Module.aba<string>(44776013u) + decimals);
		if (appendUnit)
		{
			str = str + Module.aba<string>(1868360425u) + UnitFormatter.GetTimeUnit();
		}
		return str;
	}

	public static double ParseTime(string text)
	{
		double num;
		try
		{
			num = (string.IsNullOrEmpty(text) ? Module.aaz<double>(3860350019u) : double.Parse(text));
		}
		catch (Exception exception)
		{
			UnitFormatter.logger.Error(exception, Module.aay<string>(3843475196u), new object[] { text, CultureInfo.CurrentCulture });
			num = Module.aba<double>(573166539u);
		}
		return num;
	}

	/// <summary>
	/// Returns one of two fixed strings depending on plural; it reads no settings.
	/// </summary>
	public static string GetCountUnit(bool plural = false)
	{
		if (plural)
		{
			return Module.aaz<string>(3751605805u);
		}
		return Module.aaz<string>(1513961891u);
	}

	/// <summary>
	/// plural is passed through only to pick the label and has no effect when appendUnit is false.
	/// </summary>
	public static string FormatCount(double value, int decimals, bool appendUnit = false, bool plural = false)
	{
		string str = value.ToString(Module.aba<string>(44776013u) + decimals);
		if (appendUnit)
		{
			str = str + Module.aay<string>(2992522118u) + UnitFormatter.GetCountUnit(plural);
		}
		return str;
	}

	/// <summary>
	/// Uses a fixed format string with the current culture; the int has no unit or conversion.
	/// </summary>
	public static string FormatInteger(int value)
	{
		string str = value.ToString(Module.aay<string>(622841884u));
		return str;
	}

	/// <summary>
	/// int.Parse throws OverflowException for text outside the Int32 range, such as "3000000000",
	/// and FormatException for text like "1.5". Both are caught, logged and replaced by the
	/// fallback.
	/// </summary>
	public static int ParseInteger(string text)
	{
		int num;
		try
		{
			num = (string.IsNullOrEmpty(text) ? Module.aba<int>(573166539u) : int.Parse(text));
		}
		catch (Exception exception)
		{
			UnitFormatter.logger.Error(exception, Module.aaw<string>(1295216148u), new object[] { text, CultureInfo.CurrentCulture });
			num = Module.aay<int>(2978111848u);
		}
		return num;
	}

	/// <summary>
	/// Uses a fixed format string; the value is not converted first.
	/// </summary>
	public static string FormatHex(int value)
	{
		return value.ToString(Module.aba<string>(2299481744u));
	}

	/// <summary>
	/// The NumberStyles value comes from an integer constant cast to the enum, and the culture is
	/// passed explicitly. Empty text returns a fallback without logging, and a parse failure logs
	/// and returns another.
	/// </summary>
	public static int ParseHex(string text)
	{
		int num;
		try
		{
			if (string.IsNullOrEmpty(text))
			{
				num = Module.aaw<int>(1116089632u);
			}
			else
			{
				num = int.Parse(text, (NumberStyles)Module.aaw<int>(2462259251u), CultureInfo.CurrentCulture);
			}
		}
		catch (Exception exception)
		{
			UnitFormatter.logger.Error(exception, Module.aax<string>(2251576252u), new object[] { text, CultureInfo.CurrentCulture });
			num = Module.aax<int>(1786489530u);
		}
		return num;
	}
}
