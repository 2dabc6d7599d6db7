/*
 * Supplies elevation map tiles backed by PNG files on disk. LoadTileImage returns the cached file
 * when one exists; otherwise StartDownload runs the shared TileRenderer on a new thread, and a
 * black 256x256 placeholder is returned at once. When the renderer raises TileReady, OnTileReady
 * moves onto the TfA control's thread, writes the bitmap to the path if no file is there yet, then
 * calls TfA.eir(). The aed collection holds paths with a render in flight, so repeated requests
 * for one tile start only one thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using NLog;

internal class MapTileProvider : TileSourceBase
{
    private readonly ColorScheme colorScheme;
    public TileRenderer renderer = TileRenderer.Instance;
    private string ownPath;

    /// <summary>
    /// Each provider adds a handler to the single shared renderer and removes it once its own tile
    /// is cached or rendered; while subscribed it gets every TileReady event and the file-exists
    /// check skips tiles already saved.
    /// </summary>
    public MapTileProvider(int b, int c, int d, int e, int f, MapView g, ColorScheme j)
    {
        aer = b;
        aes = c;
        aet = d;
        Sw = e;
        tGB = f;
        TfA = g;
        colorScheme = j;
        renderer.TileReady += OnTileReady;
    }

    protected override Bitmap LoadTileImage()
    {
        try
        {
            // E.g. aet 5, aer 10, aes 12 gives the fGB.eUb() prefix followed by
            // ElevationMap\5\10\12.png, so aet picks the folder.
            string text = fGB.eUb() + string.Format("ElevationMap\\{0}\\{1}\\{2}.png", aet, aer, aes);
            if (File.Exists(text))
            {
                renderer.TileReady -= OnTileReady;
                return new Bitmap(text);
            }
            StartDownload(text);
        }
        catch (Exception exception)
        {
            xB.Error(exception, "Error in elevation tile thread start");
        }
        // Reached while a render is pending or after an error; a later call finds the saved PNG
        // through File.Exists.
        var bitmap = new Bitmap(256, 256);
        using (var graphics = Graphics.FromImage(bitmap))
        {
            graphics.Clear(Color.Black);
        }
        return bitmap;
    }


    private void StartDownload(string b)
    {
        ownPath = b;
        // Removing before adding keeps a single subscription even when this runs again for the
        // same provider.
        renderer.TileReady -= OnTileReady;
        renderer.TileReady += OnTileReady;
        var worker = new DownloadWorker();
        worker.owner = this;
        worker.filePath = b;
        // The early return still leaves this provider subscribed, so it receives the TileReady of
        // the render already running for that path.
        if (aed.Contains(worker.filePath))
        {
            return;
        }
        aed.Add(worker.filePath);
        new System.Threading.Thread(worker.Run).Start();
    }

    private void OnTileReady(string b, Bitmap c)
    {
        // Unsubscribes before the null check, so a failed render still detaches the owner.
        if (b == ownPath)
        {
            renderer.TileReady -= OnTileReady;
        }
        if (c == null)
        {
            return;
        }
        if (TfA.InvokeRequired)
        {
            TfA.BeginInvoke(new TileRenderer.TileReadyHandler(OnTileReady), b, c);
            return;
        }
        try
        {
            if (!File.Exists(b))
            {
                using (var memoryStream = new MemoryStream())
                {
                    using (var fileStream = new FileStream(b, FileMode.Create, FileAccess.Write))
                    {
                        c.Save(memoryStream, ImageFormat.Png);
                        byte[] buffer = memoryStream.ToArray();
                        fileStream.Write(buffer, 0, buffer.Length);
                    }
                }
                TfA.eir();
            }
        }
        catch (IOException exception)
        {
            xB.Info(exception, "Unable to save elevation tile - may be hand held device");
        }
        catch (UnauthorizedAccessException exception2)
        {
            xB.Info(exception2, "Do not have write access to save the elevation tile (Possibly being accessed by an outside source");
        }
        catch (Exception exception3)
        {
            xB.Error(exception3, "Unable to save elevation tile");
        }
        // Reached after a save or any caught error, which frees the path for a later
        // StartDownload.
        aed.Remove(b);
    }

    private sealed class DownloadWorker
    {
        public MapTileProvider owner;
        public string filePath;

        internal void Run()
        {
            owner.renderer.RenderAndNotify(owner.TfA, owner.colorScheme, filePath, owner.Sw, owner.tGB);
        }
    }
}
