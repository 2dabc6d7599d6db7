/*
 * Builds a grid of map tiles that covers a width-by-height pixel image, draws them, and supplies
 * attribution text. The constructor derives a zoom level, shifts the center point by half the
 * image size, finds the starting tile and its pixel offset, then creates one tile per grid cell,
 * row by row. OpenStreetMap cells become DirectTile and all other map types become ProviderTile.
 * Static helpers manage the on-disk tile cache folder.
 */
using System;
using System.Drawing;

using NLog;

class TileLayer
{
    private int columnCount; //x

    private int rowCount; //y

    private MapTile[] tiles;

    private Mapping.MapType mapType;

    private ProviderTile.TileProvider provider;

    private static Logger logger = LogManager.GetLogger("TileLayer");

    /// <summary>
    /// 地図描画オブジェクト
    /// </summary>
    /// <param name="scale">地図ズーム率</param>
    /// <param name="location">地図中心</param>
    /// <param name="width">画像幅(pixel)</param>
    /// <param name="height">画像高さ(pixel)</param>
    /// <param name="options">描画オプション</param>
    /// <param name="settings">タイル設定</param>
    /// <param name="mapType">マップスタイル</param>
    /// <param name="provider">タイルプロバイダ</param>
    public TileLayer(double scale, GeoPoint location, int width, int height, RenderOptions options, TileSettings settings, Mapping.MapType mapType, ProviderTile.TileProvider provider)
    {
        try
        {
            // One extra column and row cover the partial tile left by the offset; for example, a
            // width of 600 gives ceil(600/256) = 3, plus 1, so 4 columns.
            columnCount = (int)Math.Ceiling(width / 256d) + 1;
            rowCount = (int)Math.Ceiling(height / 256d) + 1;

            // Stored row-major, so the tile at row wk and column y sits at wk * columnCount + y.
            tiles = new MapTile[columnCount * rowCount];
            this.mapType = mapType;
            this.provider = provider;

            // A cache folder failure is only logged, so the tiles are still built.
            try
            {
                string directory = CacheDirectory();
                if (!System.IO.Directory.Exists(directory))
                {
                    logger.Debug("create cache directory {0}", directory);
                    System.IO.Directory.CreateDirectory(directory);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "cache directory creation error");
            }

            //XYタイルの計算
            int zoom = TileMath.I1A(scale);
            // ShiftCoordinate moves the point by half the image width and height, scaled by the
            // zoom factor, before the tile lookup.
            GeoPoint latlng = Projection.I6(ShiftCoordinate(width, height, Projection.wgB(location), scale));
            Point r = TileMath.aOA(latlng.fgt, latlng.DZA, zoom);

            //左上XYタイル
            long offsetX, offsetY;
            TileMath.HCA(latlng, zoom, out offsetX, out offsetY);
            // Turns the pixel position into the offset of the first tile's edge; with r.X = 3 and
            // HCA returning 1000, offsetX becomes 768 - 1000 = -232.
            offsetX = r.X * 256 - offsetX;
            offsetY = r.Y * 256 - offsetY;

            // Here x carries the vertical pixel offset of the current row and y counts columns;
            // both offsets advance by 256 per tile.
            int x = (int)offsetY;
            int t = 0;
            for (int wk = 0; wk < rowCount; wk++)
            {
                int wd = (int)offsetX;
                for (int y = 0; y < columnCount; y++)
                {
                    if (mapType == Mapping.MapType.OSM)
                    {
                        tiles[t] = new DirectTile(r.X + y, r.Y + wk, zoom, wd, x, options, settings);
                    }
                    else
                    {
                        tiles[t] = new ProviderTile(r.X + y, r.Y + wk, zoom, wd, x, options, mapType, provider);
                    }

                    wd += 256;
                    t += 1;
                }
                x += 256;
            }
        }
        catch (Exception e)
        {
            logger.Error(e, "creating initialization error");
        }
    }

    public static string CacheDirectory()
    {
        // The trailing backslash lets callers append file names directly.
        return AppData2.Deb() + @"\NtpNavi\TileCache\";
    }

    public static void ClearCacheFiles()
    {
        // Delete Cache
        try
        {
            System.IO.DirectoryInfo directory = new System.IO.DirectoryInfo(CacheDirectory());
            if (directory.Exists == false)
            {
                return;
            }

            // Deletes only the files directly in the folder; the first failed delete stops the
            // loop and is logged.
            System.IO.FileInfo[] files = directory.GetFiles();
            for (int i = 0; i < files.Length; i++)
            {
                System.IO.FileInfo file = files[i];
                file.Delete();
            }
        }
        catch (Exception e)
        {
            logger.Error(e, "deleteCache Error");
        }
    }

    public static GeoPoint ShiftCoordinate(int width, int height, GeoPoint location, double scale)
    {
        // For example, a scale of 40075.02 gives t = 1, so a width of 801 shifts fgt by 400,
        // because width >> 1 truncates.
        double t = 40075.02 / scale; //経度差計算

        return new GeoPoint(location.fgt - t * (width >> 1), location.DZA + t * (height >> 1));
    }

    public static GeoPoint ShiftCoordinateBack(int width, int height, GeoPoint location, double scale)
    {
        double t = 40008.00 / scale;

        // The signs are the reverse of ShiftCoordinate on both axes.
        return new GeoPoint(location.fgt + t * (width >> 1), location.DZA - t * (height >> 1));
    }

    public string GetAttribution()
    {
        // OpenStreetMap attribution ignores the provider.
        if (mapType == Mapping.MapType.OSM) return "© OpenStreetMap";

        switch (provider)
        {
            case ProviderTile.TileProvider.AJC:
                switch (mapType)
                {
                    case Mapping.MapType.TRV:
                        return string.Format("© NPActive {0} / Ministry of Land, Infrastructure, Transport, and Tourism", DateTime.Today.Year);

                    case Mapping.MapType.PHOTO:
                        return string.Format("© Geospatial Information Authority of Japan / © NPActive {0} / Ministry of Land, Infrastructure, Transport, and Tourism", DateTime.Today.Year);
                }
                // For AJC, any map type other than TRV or PHOTO reaches this throw.
                throw new InvalidOperationException();

            case ProviderTile.TileProvider.LRb:
                // The current year fills both {0} slots.
                return string.Format("© {0} IBM / © NPActive {0} / Ministry of Land, Infrastructure, Transport, and Tourism", DateTime.Today.Year);

            case ProviderTile.TileProvider.hCb:
                return "© Rainbow T1-Weather";
        }

        throw new InvalidOperationException();
    }

    public void Draw(Graphics graphics, float mapScale)
    {
        // Each tile draws itself at the pixel offset it was given, in row order.
        for (int i = 0; i < tiles.Length; i++)
        {
            tiles[i].ueA(graphics, mapScale);
        }
    }
}
