/*
 * Fills properties.Layers with page thumbnails. When a page directory exists under the folder, the
 * pages come from a fixed table of file names and labels; otherwise they come from a default image
 * bundle. Each page file is scaled, drawn into a new fixed-size bitmap and wrapped with its label.
 * The list is then sorted and its size returned.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using NLog;

internal class PageLoader
{
    private readonly DocumentProperties properties;
    private readonly Action<string> report;
    // Logger access
    private readonly Logger logger = LogManager.GetLogger(Module1.xf<string>(1753371597u));

    public PageLoader(DocumentProperties properties, Action<string> report)
    {
        this.properties = properties;
        this.report = report;
    }

    /// <summary>
    /// Layers is replaced before loading, so earlier pages are dropped. Setting cancel does not end
    /// the loop, but every remaining file is skipped once it is set. Missing files are skipped
    /// quietly, while a file that fails to load as an image throws out of this method.
    /// </summary>
    public int LoadPages(string folder, ref bool cancel)
    {
        logger.Debug(Module1.xa<string>(941767430u));
        report(Module1.wp<string>(1596484583u));
        properties.Layers = new List<Thumbnail>();

        Thumbnail page;

        string pageDir = folder + Module1.xf<string>(3452656141u);

        if (Directory.Exists(pageDir))
        {
            // File name and label of each known page, in load order
            string[][] pages = new string[][]
            {
                new string[] { Module1.ws<string>(299240568u), Module1.xa<string>(3868824164u) },
                new string[] { Module1.wp<string>(1308588284u), Module1.xa<string>(3925454916u) },
                new string[] { Module1.xa<string>(1761839166u), Module1.wp<string>(3184108527u) },
                new string[] { Module1.xa<string>(2473696213u), Module1.xa<string>(3536237684u) },
                new string[] { Module1.xf<string>(1535012048u), Module1.ws<string>(3268365173u) },
                new string[] { Module1.xa<string>(3536026593u), Module1.wr<string>(1541367664u) },
                new string[] { Module1.ws<string>(92671229u), Module1.ws<string>(111575010u) },
                new string[] { Module1.ws<string>(4010935157u), Module1.wr<string>(160468774u) },
                new string[] { Module1.wp<string>(3245054552u), Module1.xa<string>(3925454916u) },
                new string[] { Module1.wp<string>(3063631396u), Module1.wr<string>(3362858012u) },
                new string[] { Module1.wp<string>(689368803u), Module1.xf<string>(3742271548u) },
                new string[] { Module1.wr<string>(2921103970u), Module1.wp<string>(2225850240u) },
                new string[] { Module1.xf<string>(4061299871u), Module1.xf<string>(412217460u) },
                new string[] { Module1.ws<string>(1731811168u), Module1.ws<string>(111575010u) },
                new string[] { Module1.wp<string>(811603511u), Module1.xa<string>(2679215210u) }
            };

            // Two pairs of table rows use the same label lookup, the second and ninth and the
            // seventh and fourteenth, so two layers can carry the same label.
            foreach (string[] entry in pages)
            {
                string file = pageDir + entry[0];
                if (!cancel && File.Exists(file))
                {
                    page = LoadPage(entry[1], file);
                    properties.Layers.Add(page);
                }
            }
        }
        else
        {
            logger.Debug(Module1.wp<string>(539468777u));
            ImageBundle bundle = CacheFactory.LoadDefaultImages();
            foreach (KeyValuePair<string, Bitmap> image in bundle.Images)
            {
                // Each bundle image is copied into a new Bitmap, so Layers does not hold the
                // bundle's own instances.
                page = CreateThumbnail(image.Key, new Bitmap(image.Value));
                properties.Layers.Add(page);
            }
        }

        // Sorting uses the default comparer for Thumbnail, so the final order need not follow the
        // table.
        properties.Layers.Sort();
        return properties.Layers.Count;
    }

    /// <summary>
    /// Reports the label, scales the source to fit a fixed box and draws a rectangle of the scaled
    /// image into a new bitmap of fixed size, with the rectangle's left edge derived from the
    /// scaled width. source, scaled and graphics are disposed here, while result goes into the
    /// thumbnail and stays alive.
    /// </summary>
    private Thumbnail LoadPage(string label, string path)
    {
        logger.Debug(Module1.ws<string>(2070706974u), path);
        report(Module1.wp<string>(1809430869u) + label);

        Bitmap result = new Bitmap(Module1.wp<int>(3353811600u), Module1.ws<int>(2248877741u), (PixelFormat)Module1.wr<int>(2265534118u));

        using (Bitmap source = new Bitmap(path))
        using (Bitmap scaled = ImageTools.ScaleToFit(source, Module1.xf<int>(568624115u), Module1.ws<int>(2248877741u)))
        using (Graphics graphics = Graphics.FromImage(result))
        {
            RectangleF area = new RectangleF(
                (scaled.Width - Module1.wr<int>(3858534893u)) / Module1.xa<float>(1102357091u),
                Module1.xa<float>(3702629010u),
                Module1.xa<float>(2100399992u),
                Module1.xa<float>(1225490665u));
            graphics.DrawImage(scaled, Module1.xf<float>(887652438u), Module1.wp<float>(3761960705u), area, (GraphicsUnit)Module1.xf<int>(3254970360u));
        }

        return CreateThumbnail(label, result);
    }

    private Thumbnail CreateThumbnail(string label, Bitmap image)
    {
        // The same label is used as both Label and Name.
        Thumbnail thumbnail = new Thumbnail() { Label = label, Name = label, Image = image };
        return thumbnail;
    }
}
