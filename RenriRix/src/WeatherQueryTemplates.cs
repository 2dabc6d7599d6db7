using System.Globalization;
using System.Resources;

/// <summary>
/// Written from its callers (MetarController.SendCorrection): the resource holder of the remote
/// weather query templates, composite format strings filled with string.Format. CorrectionQuery is the whole
/// correction query (station, time shift, surface wind and temperature, the wind-layer lines, the
/// cloud, the cloud-layer lines, the wind speed), WindLayerLine one wind-layer line, CloudLayerLine one cloud-layer
/// line. The texts are not in the tree: a template the assembly does not hold reads as empty.
/// </summary>
internal static class WeatherQueryTemplates
{
	static ResourceManager resourceMan;

	internal static ResourceManager Manager
	{
		get
		{
			if (resourceMan == null)
				resourceMan = new PlaceholderResourceManager("oDA", typeof(WeatherQueryTemplates));
			return resourceMan;
		}
	}

	internal static CultureInfo Culture { get; set; }

	internal static string CorrectionQuery => Manager.GetString("jYd", Culture);

	internal static string WindLayerLine => Manager.GetString("MFC", Culture);

	internal static string CloudLayerLine => Manager.GetString("jBd", Culture);
}
