using System.Drawing;
using System.Resources;

/// <summary>
/// The rest of the holder: resources its callers name that its generated part does not list. They
/// are not in the tree either, so they read as blank placeholders.
/// </summary>
internal partial class AppResources
{
    internal static Bitmap AGb => (Bitmap)ResourceManager.GetObject(nameof(AGb), resourceCulture);
    internal static Bitmap AddIcon => (Bitmap)ResourceManager.GetObject(nameof(AddIcon), resourceCulture);
    internal static Bitmap ArrowIcon => (Bitmap)ResourceManager.GetObject(nameof(ArrowIcon), resourceCulture);
    internal static string DefaultTemplate => ResourceManager.GetString(nameof(DefaultTemplate), resourceCulture);
    internal static Bitmap DxD => (Bitmap)ResourceManager.GetObject(nameof(DxD), resourceCulture);
    internal static Bitmap EIB => (Bitmap)ResourceManager.GetObject(nameof(EIB), resourceCulture);
    internal static Bitmap FIB => (Bitmap)ResourceManager.GetObject(nameof(FIB), resourceCulture);
    internal static string HistoricHiddenFormat => ResourceManager.GetString(nameof(HistoricHiddenFormat), resourceCulture);
    internal static Bitmap J5b => (Bitmap)ResourceManager.GetObject(nameof(J5b), resourceCulture);
    internal static Bitmap LaunchIcon => (Bitmap)ResourceManager.GetObject(nameof(LaunchIcon), resourceCulture);
    internal static Bitmap ModuleIcon => (Bitmap)ResourceManager.GetObject(nameof(ModuleIcon), resourceCulture);
    internal static Bitmap PreviewImage => (Bitmap)ResourceManager.GetObject(nameof(PreviewImage), resourceCulture);
    internal static Bitmap RE => (Bitmap)ResourceManager.GetObject(nameof(RE), resourceCulture);
    internal static Bitmap cOc => (Bitmap)ResourceManager.GetObject(nameof(cOc), resourceCulture);
    internal static Bitmap eOA => (Bitmap)ResourceManager.GetObject(nameof(eOA), resourceCulture);
    internal static Icon elz => (Icon)ResourceManager.GetObject(nameof(elz), resourceCulture);
    internal static Icon esu => (Icon)ResourceManager.GetObject(nameof(esu), resourceCulture);
    internal static Bitmap etu => (Bitmap)ResourceManager.GetObject(nameof(etu), resourceCulture);
    internal static Bitmap etv => (Bitmap)ResourceManager.GetObject(nameof(etv), resourceCulture);
    internal static Bitmap gHB => (Bitmap)ResourceManager.GetObject(nameof(gHB), resourceCulture);
    internal static Bitmap qfB => (Bitmap)ResourceManager.GetObject(nameof(qfB), resourceCulture);
    internal static Bitmap ykB => (Bitmap)ResourceManager.GetObject(nameof(ykB), resourceCulture);
}
