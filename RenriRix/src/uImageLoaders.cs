/*
 * Loads 256-pixel map tiles from a local PNG cache and downloads missing ones in the background.
 * LoadImage looks for the tile's cache file and returns it if it exists. Otherwise it starts an
 * asynchronous download and returns a light-gray placeholder at once. When the download completes,
 * the image is re-encoded as PNG into the cache and the host control is told on its UI thread to
 * refresh its tiles. PendingUrls is shared with other code and has URLs removed when a download
 * ends. RenderOptions is a separate holder of render settings with empty or off defaults.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;


internal class TileImageSource : BitmapSourceBase
{
    /// <summary>
    /// Selects the URL scheme: per-tile host number plus x/y/z, a quadkey, or a fixed template.
    /// </summary>
    public enum TileUrlKind
    {
        Subdomain = 0,
        Quadkey = 1,
        Direct = 2
    }

    private WebClient webClient;
    private TransformInfo.MapType mapType;
    private TileUrlKind urlKind;
    private string url;
    private string cachePath;
    /// <summary>
    /// Set before the one retry a failed or cancelled download gets. It is never reset, so each
    /// instance retries at most once.
    /// </summary>
    private bool retried;
    /// <summary>
    /// Interleaves the bits of tileX and tileY from the top zoom bit down, giving one digit of 0 to
    /// 3 per level (x bit adds 1, y bit adds 2). Example: x=3, y=5, zoom=3 gives "2", then "1",
    /// then "3", so the result is "213". A zoom of 0 or less gives an empty string.
    /// </summary>
    internal string BuildQuadKey(long tileX, long tileY, int zoom)
    {
        StringBuilder builder = new StringBuilder();
        for (int level = zoom; level > 0; level -= 1)
        {
            char digit = (char)48;
            // Subtraction binds tighter than &, so this is (level - 1) & 31, which keeps the shift
            // count within an int's 32 bits.
            int mask = 1 << (level - 1 & 31);
            if ((tileX & (long)mask) != (long)0)
            {
                digit += '\u0001';
            }
            if ((tileY & (long)mask) != (long)0)
            {
                digit += '\u0001';
                digit += '\u0001';
            }
            builder.Append(digit);
        }
        return builder.ToString();
    }
    private readonly string satelliteSubdomainUrl = "https://khms{3}.google.com/kh/v=159&src=app&x={1}&y={2}&z={0}";
    private readonly string highResolutionSubdomainUrl = "https://khms{0}.google.com/kh/v=159&src=app&x={2}&y={3}&z={1}";
    private readonly string satelliteQuadkeyUrl = "https://khms{0}.google.com/kh/v=153&hl=en&src=app&x={1}&y={2}&z={3}&s={4}";
    private readonly string aerialQuadkeyUrl = "https://khms{0}.google.com/kh/v=153&hl=en&src=app&x={2}&y={3}&z={1}&s={4}";
    private readonly string satelliteDirectUrl = "https://a.tiles.bingmapsportal.com/tiles/a{3}.jpeg?n=z";
    private readonly string highResolutionDirectUrl = "https://a.tiles.mapbox.com/v4/mapbox.satellite/{0}/{1}/{2}@2x.jpg90?access_token=YOUR_MAPBOX_ACCESS_TOKEN&v=2";
    public TileImageSource(int tileX, int tileY, int zoom, int scale, int version, MapControl host, TransformInfo.MapType mapType, TileUrlKind urlKind)
    {
        base.TileX = tileX;
        base.TileY = tileY;
        base.Zoom = zoom;
        base.Scale = scale;
        base.Version2 = version;
        base.Host = host;
        this.mapType = mapType;
        this.urlKind = urlKind;
    }
    /// <summary>
    /// String.Format places arguments by index, so each template's placeholders decide which values
    /// it uses. The argument order differs from case to case on purpose. Map types a scheme does
    /// not handle throw NotImplementedException.
    /// </summary>
    private string BuildTileUrl()
    {
        switch (this.urlKind)
        {
            case TileUrlKind.Subdomain:
                {
                    // Spreads tiles over hosts. Example: x=3, y=1 gives (3+2)%4 = 1, which picks
                    // the character at index 1, or host number 2 in the high-resolution branch.
                    int num = (base.TileX + 2 * base.TileY) % 4;
                    TransformInfo.MapType mapType = this.mapType;
                    if (mapType == TransformInfo.MapType.Satellite)
                    {
                        return string.Format(this.satelliteSubdomainUrl, base.Zoom, base.TileX, base.TileY, "rtmcs"[num]);
                    }
                    if (mapType != TransformInfo.MapType.HighResolution)
                    {
                        throw new NotImplementedException();
                    }
                    return string.Format(this.highResolutionSubdomainUrl, num + 1, base.Zoom, base.TileX, base.TileY);
                }
            case TileUrlKind.Quadkey:
                {
                    string arg = this.BuildQuadKey((long)base.TileX, (long)base.TileY, base.Zoom);
                    TransformInfo.MapType mapType = this.mapType;
                    if (mapType == TransformInfo.MapType.Satellite)
                    {
                        // The host digit comes from the quadkey's hash masked to 0 to 3. It
                        // affects only which host is contacted, not the tile requested.
                        return string.Format(this.satelliteQuadkeyUrl, "0123"[arg.GetHashCode() & 3], arg, base.TileX, base.TileY, string.Empty);
                    }
                    if (mapType == TransformInfo.MapType.Aerial)
                    {
                        return string.Format(this.aerialQuadkeyUrl, 0, arg, base.TileX, base.TileY, string.Empty);
                    }
                    throw new NotImplementedException();
                }
            case TileUrlKind.Direct:
                {
                    TransformInfo.MapType mapType = this.mapType;
                    if (mapType == TransformInfo.MapType.Satellite)
                    {
                        // This template uses only {3}, the quadkey. The zoom, x and y arguments
                        // are ignored.
                        return string.Format(this.satelliteDirectUrl, base.Zoom, base.TileX, base.TileY, this.BuildQuadKey((long)base.TileX, (long)base.TileY, base.Zoom));
                    }
                    if (mapType != TransformInfo.MapType.HighResolution)
                    {
                        throw new NotImplementedException();
                    }
                    return string.Format(this.highResolutionDirectUrl, base.Zoom, base.TileX, base.TileY);
                }
        }
        throw new NotImplementedException();
    }
    /// <summary>
    /// Rebuilds the URL on every call, so a retry requests the same tile again. The method returns
    /// without downloading if the URL is already in PendingUrls.
    /// </summary>
    private void StartDownload()
    {
        this.url = this.BuildTileUrl();
        if (PendingUrls.Contains(this.url))
        {
            return;
        }
        // This setting is process-wide and applies to connections opened after it is set.
        ServicePointManager.DefaultConnectionLimit = 4;
        this.webClient = new WebClient();
        this.webClient.DownloadDataCompleted += new DownloadDataCompletedEventHandler(this.OnDownloadCompleted);
        // Passing this as the user state lets the completion handler get back this instance.
        this.webClient.DownloadDataAsync(new Uri(this.url), this);
    }
    /// <summary>
    /// Runs when the download ends. On error or cancellation, it logs the URL, removes it from the
    /// pending set and retries once. After the retry has been used, the failure is dropped and the
    /// placeholder stays. On success, the bytes are decoded and written as PNG only if no cache
    /// file exists yet, and the host is refreshed after writing.
    /// </summary>
    private void OnDownloadCompleted(object sender, DownloadDataCompletedEventArgs e)
    {
        TileImageSource source = (TileImageSource)e.UserState;
        if (e.Error != null || e.Cancelled)
        {
            if (e.Error != null)
            {
                Log.Debug("{0}: {1}", source.url, e.Error.Message);
            }
            else
            {
                Log.Debug("{0}: cancelled.", source.url);
            }
            PendingUrls.Remove(source.url);
            if (!source.retried)
            {
                source.retried = true;
                this.StartDownload();
                return;
            }
        }
        else
        {
            try
            {
                if (!File.Exists(source.cachePath))
                {
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        memoryStream.Write(e.Result, 0, e.Result.Length);
                        // Decoding the bytes before saving means data that is not an image throws
                        // here, is logged, and is never cached.
                        using (Image image = Image.FromStream(memoryStream))
                        {
                            using (MemoryStream memoryStream2 = new MemoryStream())
                            {
                                using (FileStream fileStream = new FileStream(source.cachePath, FileMode.Create, FileAccess.ReadWrite))
                                {
                                    image.Save(memoryStream2, ImageFormat.Png);
                                    byte[] array = memoryStream2.ToArray();
                                    fileStream.Write(array, 0, array.Length);
                                }
                            }
                        }
                    }
                    this.RefreshHost(source.Host);
                }
            }
            catch (Exception ex)
            {
                Log.Info(ex, "Exception in LoadAndSaveImage.");
            }
            finally
            {
                // Runs on success and on a caught exception, so the URL stays out of the pending
                // set whether or not the file was written.
                PendingUrls.Remove(source.url);
            }
        }
    }
    /// <summary>
    /// Invoke runs the delegate on the control's thread and waits for it. The nested call then
    /// finds InvokeRequired false and calls RefreshTiles directly.
    /// </summary>
    private void RefreshHost(MapControl host)
    {
        if (host.InvokeRequired)
        {
            host.Invoke(new MethodInvoker(delegate
            {
                this.RefreshHost(host);
            }));
            return;
        }
        host.RefreshTiles();
    }
    /// <summary>
    /// Only Satellite ("s") and Terrain ("g") have a prefix; other map types throw. Example:
    /// Satellite at zoom 3, x 3, y 5 maps to "s_3_3_5.png". No separator is added, so the name is
    /// joined directly to whatever the directory string ends with.
    /// </summary>
    private string GetCachePath()
    {
        string arg = string.Empty;
        TransformInfo.MapType mapType = this.mapType;
        if (mapType != TransformInfo.MapType.Satellite)
        {
            if (mapType != TransformInfo.MapType.Terrain)
            {
                throw new NotImplementedException();
            }
            arg = "g";
        }
        else
        {
            arg = "s";
        }
        return CacheKeyProvider.GetCacheDirectory() + string.Format("{0}_{1}_{2}_{3}.png", arg, base.Zoom, base.TileX, base.TileY);
    }
    /// <summary>
    /// The cache path is computed once and reused. On a cache hit, the decoded file is returned. On
    /// a miss or any exception, a download is started and the gray placeholder below is returned,
    /// so callers always get a 256x256 bitmap unless the StartDownload call in the catch throws.
    /// </summary>
    protected override Bitmap LoadImage()
    {
        if (this.cachePath == null)
        {
            this.cachePath = this.GetCachePath();
        }
        Bitmap result;
        try
        {
            if (File.Exists(this.cachePath))
            {
                result = new Bitmap(this.cachePath);
                return result;
            }
            this.StartDownload();
        }
        catch (Exception ex)
        {
            // WebExceptions are not logged here; other errors are logged at Debug with the cache
            // path before a download is tried.
            if (!(ex is WebException))
            {
                Log.Debug(ex, "ImageLoader [{0}] exception:", new object[]
                {
                    this.cachePath
                });
            }
            this.StartDownload();
        }
        result = new Bitmap(256, 256);
        using (Graphics graphics = Graphics.FromImage(result))
        {
            graphics.Clear(Color.LightGray);
        }
        return result;
    }
}
/// <summary>
/// Plain settings container. The int fields default to 0.
/// </summary>
internal class RenderOptions
{
    public int Retries;
    public int Timeout;
    public int Quality;
    public ToggleSetting UseCache;
    public ToggleSetting UseSubdomains;
    public ToggleSetting ShowBorders;
    public string Title;
    public string Language;
    public string Theme;
    public string Culture;
    public string Label;
    public RenderOptions()
    {
        this.Title = string.Empty;
        this.Language = string.Empty;
        this.Theme = string.Empty;
        this.Culture = string.Empty;
        this.Label = string.Empty;
        // 0 != 0 is false, so all three toggles start off.
        this.UseCache = new ToggleSetting(0 != 0);
        this.ShowBorders = new ToggleSetting(0 != 0);
        this.UseSubdomains = new ToggleSetting(0 != 0);
    }
}
