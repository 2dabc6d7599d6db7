/*
 * Fills the model's B6B list with named thumbnail images. They come either from a fixed set of
 * eight files in a subdirectory of the given base path or, when that directory is missing, from
 * the bitmaps returned by ProfileLoader.LoadProfile. The caller's cancel flag is checked between
 * files, and status text goes through the reportStatus callback before loading starts and for each
 * file. LoadImages is the entry point; LoadImageFile scales and crops one file and CreateEntry
 * pairs a bitmap with its name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using NLog;
using System.IO;

internal class ImageLoader
{
    public ImageLoader(ThumbnailModel model, Action<string> reportStatus)
    {
        this.model = model;
        this.reportStatus = reportStatus;
    }

    /// <summary>
    /// Replaces B6B with a new list first, so earlier entries are dropped even if loading stops
    /// early. The ref flag is read before each file, so setting it stops further loads but not the
    /// one in progress; the profile branch never reads it. The list is then sorted by ImageEntry's
    /// default ordering and its count is returned, which is 0 when nothing was found.
    /// </summary>
    public int LoadImages(string basePath, ref bool cancelled)
    {
        this.log.Debug(Module1.rx<string>(1640420382u));
        this.reportStatus(Module1.rt<string>(1227168232u));
        this.model.B6B = new List<ImageEntry>();
        string fileName;
        string text = basePath + Module1.ru<string>(2035457098u);
        if (Directory.Exists(text))
        {
            fileName = text + Module1.ru<string>(561644205u);
            ImageEntry item;
            // Each of the eight slots is skipped when its file is absent, so the result can be
            // anywhere from 0 to 8 entries.
            if (!cancelled && File.Exists(fileName))
            {
                item = this.LoadImageFile(Module1.rx<string>(2121805569u), fileName);
                this.model.B6B.Add(item);
            }
            fileName = text + Module1.sa<string>(3281214221u);
            if (!cancelled && File.Exists(fileName))
            {
                item = this.LoadImageFile(Module1.rw<string>(1517248781u), fileName);
                this.model.B6B.Add(item);
            }
            fileName = text + Module1.ru<string>(2442413807u);
            if (!cancelled && File.Exists(fileName))
            {
                item = this.LoadImageFile(Module1.rx<string>(2181485374u), fileName);
                this.model.B6B.Add(item);
            }
            fileName = text + Module1.ru<string>(3204989244u);
            if (!cancelled && File.Exists(fileName))
            {
                item = this.LoadImageFile(Module1.rt<string>(2627297934u), fileName);
                this.model.B6B.Add(item);
            }
            fileName = text + Module1.sa<string>(2400689432u);
            if (!cancelled && File.Exists(fileName))
            {
                item = this.LoadImageFile(Module1.sa<string>(3354292089u), fileName);
                this.model.B6B.Add(item);
            }
            fileName = text + Module1.ru<string>(3027179880u);
            if (!cancelled && File.Exists(fileName))
            {
                item = this.LoadImageFile(Module1.ru<string>(3611945953u), fileName);
                this.model.B6B.Add(item);
            }
            fileName = text + Module1.rw<string>(2919334759u);
            if (!cancelled && File.Exists(fileName))
            {
                item = this.LoadImageFile(Module1.rx<string>(3467624850u), fileName);
                this.model.B6B.Add(item);
            }
            fileName = text + Module1.rx<string>(2966502401u);
            if (!cancelled && File.Exists(fileName))
            {
                item = this.LoadImageFile(Module1.ru<string>(842129531u), fileName);
                this.model.B6B.Add(item);
            }
        }
        else
        {
            this.log.Debug(Module1.sa<string>(2416328425u));
            ImageSet imageSet = ProfileLoader.LoadProfile();
            foreach (KeyValuePair<string, Bitmap> keyValuePair in imageSet.NAb)
            {
                fileName = keyValuePair.Key;
                // The profile bitmap is copied into a new Bitmap, so the entry's image is separate
                // from the profile's.
                ImageEntry item = this.CreateEntry(fileName, new Bitmap(keyValuePair.Value));
                this.model.B6B.Add(item);
            }
        }
        this.model.B6B.Sort();
        return this.model.B6B.Count;
    }

    /// <summary>
    /// Scales the file's image with IconFactory.ANc, then copies a horizontally centered band into
    /// a fixed-size canvas drawn at its origin. The band starts at half the width difference: a
    /// 2000-pixel scaled width and a 1600-pixel canvas would start it at x = 200. The division by
    /// 2f allows a half-pixel start when the difference is odd.
    /// </summary>
    private ImageEntry LoadImageFile(string name, string path)
    {
        this.log.Debug(Module1.sa<string>(2570902053u), path);
        this.reportStatus(Module1.rw<string>(291953835u) + name);
        Bitmap source = new Bitmap(path);
        Bitmap scaled = IconFactory.ANc(source, Module1.rw<int>(1510139443u), Module1.rt<int>(2529088402u));
        Bitmap thumbnail = new Bitmap(Module1.rt<int>(2720376199u), Module1.ru<int>(869414687u));
        using (Graphics graphics = Graphics.FromImage(thumbnail))
        {
            graphics.DrawImage(scaled, 0f, 0f, new RectangleF((scaled.Width - Module1.rt<int>(2720376199u)) / 2f, 0f, 1728f, Module1.rw<float>(3014274422u)), GraphicsUnit.Pixel);
        }
        return this.CreateEntry(name, thumbnail);
    }

    /// <summary>
    /// Assigns name to both ab and Vs and stores the passed bitmap itself in u7, without copying
    /// it.
    /// </summary>
    private ImageEntry CreateEntry(string name, Bitmap image)
    {
        return new ImageEntry
        {
            ab = name,
            Vs = name,
            u7 = image
        };
    }

    private readonly ThumbnailModel model;

    private readonly Action<string> reportStatus;

    private readonly Logger log = LogManager.GetLogger(Module1.rt<string>(2107305419u));
}
