/*
 * Defines the row shape for CSV flight imports and three CsvHelper type converters: a compact
 * time-of-day parser, a payload name mapper and an eight-digit date parser. Each converter accepts
 * only string input. When reading, it turns a cell into its target type, and when writing it
 * produces the same text layout again. The time converter turns any unparsable cell into
 * DateTime.MinValue, while the date converter lets ParseExact throw, so a malformed date cell
 * fails the read of that row.
 */
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using System;

#pragma warning disable 1591

namespace JalnerelFlightControl.Client
{
    /// <summary>
    /// One CSV row: FlightDate is parsed and ReadyToImport is a bool, while every other field is
    /// kept as raw text.
    /// </summary>
    class FlyOverFlightImportModel
    {
        public DateTime FlightDate { get; set; }
        public bool ReadyToImport { get; set; }
        public string Coordinates { get; set; }
        public string FlightTimes { get; set; }
        public string RobotTimes { get; set; }
        public string Pilot { get; set; }
        public string Aircraft { get; set; }
        public string Payload { get; set; }
        public string Notes { get; set; }
    }
    class DateTimeConverter : ITypeConverter
    {
        public bool CanConvertFrom(Type type)
        {
            // Only accept string
            return type == typeof(string);
        }

        public bool CanConvertTo(Type type)
        {
            // Only convert back to DateTime
            return type == typeof(DateTime);
        }

        public object ConvertFromString(string text, IReaderRow row, MemberMapData propertyMapData)
        {
            // Empty text and the literal "NA" both map to DateTime.MinValue, the same value
            // returned when parsing fails, so a missing time cannot be told apart from a malformed
            // one.
            if (string.IsNullOrEmpty(text) || text == "NA")
            {
                return DateTime.MinValue;
            }
            // pad front with 0
            if(text.Length == 6)
            {
                // The format expects two hour digits, so a one-digit hour is restored here:
                // "934521" becomes "0934521", which parses as 09:34:52.1. Lengths other than 6
                // pass through unchanged.
                text = "0" + text;
            }

            try
            {
                // HHmmssf has no date parts, so with DateTimeStyles.None ParseExact fills in the
                // current date; only the time of day comes from the cell.
                return DateTime.ParseExact(text, "HHmmssf", propertyMapData.TypeConverterOptions.CultureInfo, System.Globalization.DateTimeStyles.None);
            }
            catch(Exception)
            {
                return DateTime.MinValue;
            }
        }

        public string ConvertToString(object value, IWriterRow row, MemberMapData propertyMapData)
        {
            var date = (DateTime)value;
            // Writing always emits seven digits, so a time read from a six-digit cell is written
            // back with its leading zero.
            return date.ToString("HHmmssf");
        }
    }
    class PayloadTypeConverter : ITypeConverter
    {
        public bool CanConvertFrom(Type type)
        {
            // Only accept string
            return type == typeof(string);
        }

        public bool CanConvertTo(Type type)
        {
            // Only convert back to the payload type
            return type == typeof(oBb.Tkb);
        }

        public object ConvertFromString(string text, IReaderRow row, MemberMapData propertyMapData)
        {
           return ParsePayloadType(text);
        }

        public string ConvertToString(object value, IWriterRow row, MemberMapData propertyMapData)
        {
            var val = (oBb.Tkb)value;
            return WriteToString(val);
        }
        /// <summary>
        /// Matching is exact and case-sensitive; any other text, including null, yields
        /// default(oBb.Tkb).
        /// </summary>
        public static oBb.Tkb ParsePayloadType(string p)
        {
            switch (p)
            {
                case ("None"):
                    return oBb.Tkb.vh;
                case ("Alpha-492"):
                    return oBb.Tkb.kce;
                default: 
                    return default(oBb.Tkb);

            }
        }
        /// <summary>
        /// vh is written as an empty string, while parsing maps "None" to vh; a value outside the
        /// three listed cases throws ArgumentOutOfRangeException.
        /// </summary>
        public static string WriteToString(oBb.Tkb p)
        {
            switch (p)
            {
                case (oBb.Tkb.vh):
                    return string.Empty;
                case (oBb.Tkb.kce):
                    return "Alpha-492";
                case (oBb.Tkb.eRC):
                    return "RenvaBex Payload";
                default:
                    throw new ArgumentOutOfRangeException(nameof(p));

            }
        }
    }
    class DateConverter : ITypeConverter
    {
        private const string Format = "yyyyMMdd";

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
            // Empty input becomes DateTime.MinValue; anything else must match yyyyMMdd exactly, or
            // ParseExact throws a FormatException.
            return string.IsNullOrEmpty(text)
                ? DateTime.MinValue
                : DateTime.ParseExact(text, Format, propertyMapData.TypeConverterOptions.CultureInfo, System.Globalization.DateTimeStyles.None);
        }

        public string ConvertToString(object value, IWriterRow row, MemberMapData propertyMapData)
        {
            var date = (DateTime)value;
            return date.ToString(Format);
        }
    }
}
