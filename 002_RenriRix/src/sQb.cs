using System.Collections.Generic;
using System.Drawing;

internal sealed class sQb
{
    private sQb()
    {
    }
    
    /// <summary>
    /// Fonts are cached per style and size and never disposed, so each distinct pair keeps one GDI
    /// font for the life of the process. The cache is not thread-safe.
    /// </summary>
    public static Font YIB(float b, FontStyle c = FontStyle.Regular)
    {
        if (!fontCache.ContainsKey(c))
        {
            fontCache.Add(c, new Dictionary<float, Font>());
        }

        if (!fontCache[c].ContainsKey(b))
        {
            fontCache[c].Add(b, new Font(FontName, b, c));
        }

        return fontCache[c][b];
    }

    private static readonly string FontName = "Cambria";
    private static Dictionary<FontStyle, Dictionary<float, Font>> fontCache = new Dictionary<FontStyle, Dictionary<float, Font>>();
}
