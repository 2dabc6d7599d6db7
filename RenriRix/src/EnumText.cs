using System;
using System.ComponentModel;
using System.Reflection;

/// <summary>
/// Written from its callers (ComputerMonitor's log lines): the display text of an enum value, its
/// Description attribute where it has one, otherwise its name.
/// </summary>
internal static class EnumText
{
	public static string GetDescription(Enum value)
	{
		if (value == null)
		{
			return string.Empty;
		}
		FieldInfo field = value.GetType().GetField(value.ToString());
		if (field != null)
		{
			DescriptionAttribute attribute = field.GetCustomAttribute<DescriptionAttribute>(false);
			if (attribute != null)
			{
				return attribute.Description;
			}
		}
		return value.ToString();
	}
}
