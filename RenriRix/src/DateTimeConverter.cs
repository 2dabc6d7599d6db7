/*
 * CsvHelper type converter that turns CSV text into DateTime and back, using the member map's
 * converter-option culture in both directions.
 */
using System;
using System.Globalization;
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;

internal class DateTimeConverter : ITypeConverter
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
        // Null or empty cells return DateTime.MinValue without parsing, so blank fields read
        // without throwing.
        return string.IsNullOrEmpty(text)
            ? DateTime.MinValue
            : DateTime.ParseExact(text, "", propertyMapData.TypeConverterOptions.CultureInfo, DateTimeStyles.None);
    }

    /// <summary>
    /// Writing uses the converter options culture, the same one reading uses.
    /// </summary>
    public string ConvertToString(object value, IWriterRow row, MemberMapData propertyMapData)
    {
        return ((DateTime)value).ToString("", propertyMapData.TypeConverterOptions.CultureInfo);
    }
}
