/*
 * Converts CSV cells to and from DateTime for CsvHelper. Reading parses the text against an exact
 * format using the member map's culture. Writing formats the DateTime with a format string and
 * that same culture. A null or empty cell reads as DateTime.MinValue instead of failing.
 */
using System;
using System.Globalization;
using CsvHelper.TypeConversion;
using CsvHelper;
using CsvHelper.Configuration;

namespace RenriRix
{
	internal class CsvDateTimeConverter : ITypeConverter
	{
		public bool CanConvertFrom(Type type)
		{
			if (type == typeof(string))
			{
				return Module.zw<int>(799146083u) != 0;
			}
			return Module.zw<int>(1750054961u) != 0;
		}

		public bool CanConvertTo(Type type)
		{
			if (type == typeof(DateTime))
			{
				return Module.zw<int>(799146083u) != 0;
			}
			return Module.zu<int>(2279875624u) != 0;
		}

		public object ConvertFromString(string text, IReaderRow row, MemberMapData propertyMapData)
		{
			if (string.IsNullOrEmpty(text))
			{
				return DateTime.MinValue;
			}
			// ParseExact throws FormatException when the text does not match the format string
			// exactly. The style flags are a Module lookup cast to DateTimeStyles.
			return DateTime.ParseExact(text, Module.zv<string>(1847387828u), propertyMapData.TypeConverterOptions.CultureInfo, (DateTimeStyles)Module.zw<int>(1750054961u));
		}

		public string ConvertToString(object value, IWriterRow row, MemberMapData propertyMapData)
		{
			return ((DateTime)value).ToString(Module.zz<string>(1259483119u), propertyMapData.TypeConverterOptions.CultureInfo);
		}
	}
}
