/*
 * CsvHelper converter that reads and writes DateTime cells in a fixed day.month.year
 * hour:minute:second format, using the column's configured culture.
 */
using System;
using CsvHelper.TypeConversion;
using CsvHelper.Configuration;
using CsvHelper;


class DateTimeConverter : ITypeConverter
{
	public bool CanConvertFrom(Type type)
	{
			return type == typeof(string);
	}

	public bool CanConvertTo(Type type)
	{
			return type == typeof(DateTime);
	}

	public object ConvertFromString(string text, IReaderRow row, MemberMapData propertyMapData)
	{
			// A null or empty cell reads as DateTime.MinValue. Other text that does not fit the
			// format throws a FormatException.
			if (string.IsNullOrEmpty(text))
			{
					return DateTime.MinValue;
			}
			return DateTime.ParseExact(text, "dd.MM.yyyy HH:mm:ss", propertyMapData.TypeConverterOptions.CultureInfo, System.Globalization.DateTimeStyles.None);
	}

	public string ConvertToString(object value, IWriterRow row, MemberMapData propertyMapData)
	{
			return ((DateTime) value).ToString("dd.MM.yyyy HH:mm:ss", propertyMapData.TypeConverterOptions.CultureInfo);
	}
}
