/*
 * CsvHelper type converters. SourceKindConverter reads and writes fh.dDb values as text.
 * DateTimeTextConverter parses and formats DateTime with fixed format strings and the culture in
 * the member map's converter options.
 */
using System;
using System.Globalization;
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;

internal class SourceKindConverter : ITypeConverter
{
    #region Methods

    public bool CanConvertFrom(Type type)
    {
        return type == typeof(string);
    }

    public bool CanConvertTo(Type type)
    {
        return type == typeof(fh.dDb);
    }

    public object ConvertFromString(string text,
        IReaderRow row, MemberMapData propertyMapData)
    {
        // Text that matches none of the three compared strings maps to fm, so unknown values are
        // read without an error.
        if (text == Module.sv<string>(1439864188u))
            return fh.dDb.jcc;
        return text == Module.sn<string>(4241258998u) ? fh.dDb.Q5A :
            text == Module.sv<string>(1110509941u) ?
                fh.dDb.dw :
                fh.dDb.fm;
    }

    public string ConvertToString(object value,
        IWriterRow row, MemberMapData propertyMapData)
    {
        switch ((fh.dDb)value)
        {
            // fm is written as an empty field.
            case fh.dDb.fm:
                return string.Empty;

            case fh.dDb.dw:
                return Module.td<string>(3304701350u);

            case fh.dDb.jcc:
                return Module.sn<string>(4241258998u);

            case fh.dDb.Q5A:
                return Module.ta<string>(4168560186u);

            // Any value outside the four named members throws.
            default:
                throw new ArgumentOutOfRangeException(nameof(value));
        }
    }

    #endregion
}

internal class DateTimeTextConverter : ITypeConverter
{
    #region Methods

    public bool CanConvertFrom(Type type)
    {
        return type == typeof(string);
    }

    public bool CanConvertTo(Type type)
    {
        return type == typeof(DateTime);
    }

    public object ConvertFromString(string text,
        IReaderRow row, MemberMapData propertyMapData)
    {
        // A null or empty cell reads as DateTime.MinValue; any other text must match the format
        // exactly, or ParseExact throws FormatException.
        return string.IsNullOrEmpty(text)
            ? DateTime.MinValue
            : DateTime.ParseExact(text, Module.sv<string>(2759710646u),
                propertyMapData.TypeConverterOptions.CultureInfo, DateTimeStyles.None);
    }

    public string ConvertToString(object value,
        IWriterRow row, MemberMapData propertyMapData)
    {
        // Formatted with the culture from the member map's converter options, the same one used
        // when reading.
        return ((DateTime)value).ToString(Module.sy<string>(2888824412u),
            propertyMapData.TypeConverterOptions.CultureInfo);
    }

    #endregion
}
