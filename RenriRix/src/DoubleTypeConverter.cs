using System;

using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;

/// <summary>
/// A simple CSV data type converter for double values.
/// </summary>
internal class DoubleTypeConverter : ITypeConverter
{
    public bool CanConvertFrom(Type type)
    {
        return (type == typeof(double)) ? true : false;
    }

    public bool CanConvertTo(Type type)
    {
        return (type == typeof(double)) ? true : false;
    }

    /// <summary>
    /// An empty field becomes 0, boxed as double.
    /// </summary>
    public object ConvertFromString(string text, IReaderRow row, MemberMapData propertyMapData)
    {
        // Number exists?
        if (string.IsNullOrEmpty(text))
            return 0.0;

        // Determine type
        if (text[0] == 'M')
        {
            return (double)int.Parse(text.Substring(1)); // Skip M
        }
        else if (text[0] == '+')
        {
            // The part after the first digit is divided by 100 with its fraction kept, e.g.
            // digits 250 add 2.5.
            return int.Parse(text.Substring(1, 1)) + int.Parse(text.Substring(3, 3)) / 100.0;
        }
        else if (text[0] == 'F')
        {
            // Shifts two decimal places, e.g. F1234 gives 12.34.
            return int.Parse(text.Substring(1)) / 100.0;
        }
        else
            throw new ArgumentException();
    }

    public string ConvertToString(object value, IWriterRow row, MemberMapData propertyMapData)
    {
        double curVal = (double)value;
        // Writes the M form, rounded to a whole number, which ConvertFromString reads back as a
        // whole-valued double.
        return "M" + System.Math.Round(curVal, 0);
    }
}
