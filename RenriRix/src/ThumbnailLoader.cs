/*
 * Builds the owner's list of theme previews. LoadFromFolder replaces the owner's Hh with a new
 * list and fills it either from up to eight fixed PNG files in a flightbarback subfolder or, when
 * that folder is absent, from the bitmaps in NAb.CdC(). It then sorts the list and returns its
 * count. Each file goes through LoadThemePreview, which scales and crops it into a 455×345 bitmap,
 * and each entry is wrapped by CreateTheme. The progress callback gets one status line at the
 * start and one for each file read.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

internal class ThumbnailLoader
{
    private SyncMode themeOwner;
    private Action<string> reportProgress;
    private Logger logger = LogManager.GetLogger("ThemeFinder");

    public ThumbnailLoader(SyncMode owner, Action<string> progress)
    {
        this.themeOwner = owner;
        this.reportProgress = progress;
    }

    public int LoadFromFolder(string folder, ref bool cancel)
    {
        this.logger.Debug("Getting theme preview images...");
        this.reportProgress("Loading themes...");
        // The list is replaced rather than cleared, so each call starts empty and earlier entries
        // are dropped.
        this.themeOwner.Hh = new List<BEb>();
        BEb theme;
        string themeFolder = folder + "\\flightbarback";
        if (Directory.Exists(themeFolder))
        {
            string path = themeFolder + "\\3d metallic.png";
            // cancel is passed by ref and read again before each file, so once it is true the
            // remaining files are skipped. Entries already added are still sorted and counted. A
            // missing file is skipped without a message.
            if (cancel == false && File.Exists(path))
            {
                theme = this.LoadThemePreview("3d metallic", path);
                this.themeOwner.Hh.Add(theme);
            }

            path = themeFolder + "\\default_black.png";
            if (cancel == false && File.Exists(path))
            {
                theme = this.LoadThemePreview("default_black", path);
                this.themeOwner.Hh.Add(theme);
            }

            path = themeFolder + "\\fs2020.png";
            if (cancel == false && File.Exists(path))
            {
                theme = this.LoadThemePreview("fs2020", path);
                this.themeOwner.Hh.Add(theme);
            }

            path = themeFolder + "\\gns430.png";
            if (cancel == false && File.Exists(path))
            {
                theme = this.LoadThemePreview("gns430", path);
                this.themeOwner.Hh.Add(theme);
            }

            path = themeFolder + "\\gtn750.png";
            if (cancel == false && File.Exists(path))
            {
                theme = this.LoadThemePreview("gtn750", path);
                this.themeOwner.Hh.Add(theme);
            }

            path = themeFolder + "\\msfs.png";
            if (cancel == false && File.Exists(path))
            {
                theme = this.LoadThemePreview("msfs", path);
                this.themeOwner.Hh.Add(theme);
            }

            path = themeFolder + "\\steam.png";
            if (cancel == false && File.Exists(path))
            {
                theme = this.LoadThemePreview("steam", path);
                this.themeOwner.Hh.Add(theme);
            }

            path = themeFolder + "\\xbox.png";
            if (cancel == false && File.Exists(path))
            {
                theme = this.LoadThemePreview("xbox", path);
                this.themeOwner.Hh.Add(theme);
            }
        }
        else
        {
            this.logger.Debug("files not found, using resources...");
            // This fallback path does not check cancel. Each bitmap in resources.DCd is copied
            // with new Bitmap before it is stored.
            hJb resources = NAb.CdC();
            foreach (KeyValuePair<string, Bitmap> entry in resources.DCd)
            {
                theme = this.CreateTheme(entry.Key, new Bitmap((Image)entry.Value));
                this.themeOwner.Hh.Add(theme);
            }
        }

        // Sorting uses BEb's default comparison.
        this.themeOwner.Hh.Sort();
        return this.themeOwner.Hh.Count;
    }

    private BEb LoadThemePreview(string name, string path)
    {
        this.logger.Debug("getting theme preview from path: {0}", (object)path);
        this.reportProgress("Reading theme: " + name);
        Bitmap source = new Bitmap(path);
        // The source goes through BitmapTools.HXB with 455 and 61 before it is cropped.
        Bitmap scaled = BitmapTools.HXB(source, 455, 61);
        Bitmap preview = new Bitmap(455, 345);
        using (Graphics graphics = Graphics.FromImage((Image)preview))
            graphics.DrawImage((Image)scaled, 0.0f, 0.0f, new RectangleF((float)((scaled.Width - 455) / 2), 0.0f, 455f, 345f), GraphicsUnit.Pixel);
        return this.CreateTheme(name, preview);
    }

    /// <summary>
    /// The name fills both tg and zrB, and the bitmap is stored as the caller passed it.
    /// </summary>
    private BEb CreateTheme(string name, Bitmap image) => new BEb()
    {
        tg = name,
        zrB = name,
        a5 = image
    };
}
