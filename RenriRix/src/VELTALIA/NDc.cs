/*
 * CsvHelper converter between CSV text and Aeb.WPA: two fixed texts map to y9B and k2, and any
 * other text reads as the default value 0. Writing turns 0 into an empty string and throws
 * ArgumentOutOfRangeException for any value other than 0, y9B or k2, so unknown text that is read
 * in writes back as empty.
 */
using System;
using CsvHelper.TypeConversion;
using CsvHelper;
using CsvHelper.Configuration;

namespace VELTALIA;

internal class NDc : ITypeConverter
{
    public bool CanConvertFrom(Type type)
    {
        if (type == typeof(string)) return true;

        return false;
    }

    public bool CanConvertTo(Type type)
    {
        if (type == typeof(Aeb.WPA)) return true;

        return false;
    }

    public object ConvertFromString(string text, IReaderRow row, MemberMapData propertyMapData)
    {
        if (text == Module.abi<string>(4009086709u))
            return Aeb.WPA.y9B;

        if (text == Module.abj<string>(3337680101u))
            return Aeb.WPA.k2;

        return default(Aeb.WPA);
    }

    public string ConvertToString(object value, IWriterRow row, MemberMapData propertyMapData)
    {
        switch ((Aeb.WPA)value)
        {
            case 0:
                return string.Empty;

            case Aeb.WPA.y9B:
                return Module.abi<string>(4009086709u);

            case Aeb.WPA.k2:
                return Module.abj<string>(3337680101u);

            default:
                throw new ArgumentOutOfRangeException(nameof(value));
        }
    }
}
