using System.Collections.Generic;
using System.Drawing;

/// <summary>
/// Written from its callers. Supplies the default page images PageLoader uses when no page
/// folder exists. The tree carries none of the program's embedded images, so the default bundle
/// holds no images and PageLoader's list stays empty.
/// </summary>
internal static class CacheFactory
{
    /// <summary>
    /// Returns a new bundle on every call, so callers may change it freely.
    /// </summary>
    public static ImageBundle LoadDefaultImages()
    {
        ImageBundle bundle = new ImageBundle();
        bundle.Images = new Dictionary<string, Bitmap>();
        return bundle;
    }
}
