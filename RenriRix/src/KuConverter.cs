using System;
using CsvHelper.TypeConversion;
using CsvHelper.Configuration;
using CsvHelper;

/// <summary>
/// Maps text columns to BY.Ku values. iSB writes as "Entirely" and reads back from "Entirely" or
/// "Empty"; any unknown text becomes None.
/// </summary>
class KuConverter : ITypeConverter
{
	public bool CanConvertFrom(Type type)
	{
			return type == typeof(string);
	}

	public bool CanConvertTo(Type type)
	{
			return type == typeof(BY.Ku);
	}

	public object ConvertFromString(string text, IReaderRow row, MemberMapData propertyMapData)
	{
			switch (text)
			{
					case "Empty":
					case "Entirely":
							return BY.Ku.iSB;
					case "Partially":
							return BY.Ku.Partially;
					default:
							return BY.Ku.None;
			}
	}

	public string ConvertToString(object value, IWriterRow row, MemberMapData propertyMapData)
	{
			switch ((BY.Ku) value)
			{
					case BY.Ku.None:
					{
							return string.Empty;
					}
					case BY.Ku.iSB:
					{
							return "Entirely";
					}
					case BY.Ku.Partially:
					{
							return "Partially";
					}
					default:
							// Only None, iSB and Partially have a text form; any other value
							// throws.
							throw new ArgumentOutOfRangeException("value");
			}
	}
}
