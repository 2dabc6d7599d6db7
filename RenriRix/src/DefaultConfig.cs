using System.Globalization;
using System.Resources;

/// <summary>
/// Written from its callers (UdpDataClient): the resource holder of the plug-in link's tables, one
/// entry a line, fields split by ';'. FyC is the command table (name;text;text); qLB and eon are
/// the data-ref tables (name and seven fields, the sixth "1" for settable), eon for plug-ins of
/// version 20 and up. The texts are not in the tree: a table the assembly does not hold reads as
/// empty.
/// </summary>
internal static class DefaultConfig
{
	static ResourceManager resourceMan;

	internal static ResourceManager Manager
	{
		get
		{
			if (resourceMan == null)
				resourceMan = new PlaceholderResourceManager("DefaultConfig", typeof(DefaultConfig));
			return resourceMan;
		}
	}

	internal static CultureInfo Culture { get; set; }

	internal static string FyC => Manager.GetString("FyC", Culture);

	internal static string qLB => Manager.GetString("qLB", Culture);

	internal static string eon => Manager.GetString("eon", Culture);
}
