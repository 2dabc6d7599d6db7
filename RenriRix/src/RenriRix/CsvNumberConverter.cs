/*
 * Converts CSV cells to double for CsvHelper by looking at a marker character at a fixed position
 * in the cell. One marker parses the rest of the cell as an integer. Another splits fixed-position
 * whole and fraction digit runs and divides the fraction by a scale. A third divides the remaining
 * integer by a scale. Writing rounds the double and puts a prefix string in front of it.
 */
using System;
using CsvHelper.TypeConversion;
using CsvHelper;
using CsvHelper.Configuration;

namespace RenriRix
{
	internal class CsvNumberConverter : ITypeConverter
	{
		public bool CanConvertFrom(Type type)
		{
			if (type == typeof(double))
			{
				return Module.zw<int>(799146083u) != 0;
			}
			return Module.zz<int>(4076720648u) != 0;
		}

		public bool CanConvertTo(Type type)
		{
			if (type == typeof(double))
			{
				return Module.zz<int>(1625522034u) != 0;
			}
			return Module.zu<int>(2279875624u) != 0;
		}

		/// <summary>
		/// The first character of the cell picks the parsing rule. Every branch returns a boxed
		/// double.
		/// </summary>
		public object ConvertFromString(string text, IReaderRow row, MemberMapData propertyMapData)
		{
			if (string.IsNullOrEmpty(text))
			{
				// An empty cell is not an error; it becomes a double built from an int lookup.
				return (double)Module.zu<int>(2279875624u);
			}
			if (text[Module.zw<int>(1750054961u)] == Module.aaa<int>(2679214110u))
			{
				return (double)int.Parse(text.Substring(Module.zz<int>(1625522034u)));
			}
			if (text[Module.zz<int>(4076720648u)] == Module.zu<int>(2100122007u))
			{
				string wholePart = text.Substring(Module.aaa<int>(2453434115u), Module.zz<int>(1625522034u));
				string fractionPart = text.Substring(Module.zv<int>(4171483140u), Module.zz<int>(3398218687u));
				// The fraction digits are divided as a double, so the result keeps the fractional
				// part and is added to the whole part.
				return int.Parse(wholePart) + (double)int.Parse(fractionPart) / Module.zw<int>(3676699129u);
			}
			if (text[Module.zz<int>(4076720648u)] == Module.zu<int>(2205047010u))
			{
				string digits = text.Substring(Module.zu<int>(2356413146u));
				return int.Parse(digits) / Module.zz<double>(1653487669u);
			}
			// A marker that matches no branch throws ArgumentException. A cell too short for the
			// indexed character or the Substring ranges throws from those calls before reaching
			// this line.
			throw new ArgumentException();
		}

		public string ConvertToString(object value, IWriterRow row, MemberMapData propertyMapData)
		{
			double number = (double)value;
			// No CultureInfo is passed here, so the rounded double is formatted with the thread's
			// current culture, unlike the date converter.
			return Module.zw<string>(4083880935u) + Math.Round(number, Module.zv<int>(1656757443u));
		}
	}
}
