/*
 * Lays out and paints the grid of tiles that covers a map view. The constructor turns the view's
 * center, resolution and pixel size into a zoom level, the tile under the top-left corner and that
 * tile's pixel offset. It then fills a row-major array with a CachedTile per cell for height maps,
 * or an OnlineTile otherwise. Static helpers give and clear the cache directory and shift a
 * projected point between view center and top-left corner.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using NLog;


internal class TileGrid
{
	private static readonly Logger log = LogManager.GetLogger(Module1.xf<string>(1753371597u));

	private readonly MapTileBase[] tiles;

	private readonly MapStyleConfig.MapType mapType;

	private readonly OnlineTile.Provider provider;

	public TileGrid(double resolution, PointD center, int width, int height, MapControl map, MapRenderer renderer, MapStyleConfig.MapType mapType, OnlineTile.Provider provider)
	{
		try
		{
			// An extra column and row cover partial edge tiles, since the grid rarely starts on a
			// tile boundary: an 800×600 view gets 5 columns and 4 rows.
			int columns = (int)Math.Ceiling(width / 256.0) + 1;
			int rows = (int)Math.Ceiling(height / 256.0) + 1;
			tiles = new MapTileBase[columns * rows];
			this.mapType = mapType;
			this.provider = provider;
			try
			{
				string text = CacheDirectory();
				if (!Directory.Exists(text))
				{
					log.Debug(Module1.ws<string>(604213478u), text);
					Directory.CreateDirectory(text);
				}
			}
			catch (Exception ex2)
			{
				log.Error(ex2, Module1.wr<string>(635026070u));
			}
			int level = TileMath.GetZoomLevel(resolution);
			// The center is projected, moved by half the view size to the top-left corner and
			// projected back.
			PointD origin = MercatorProjection.InverseProjectPoint(OffsetGeoPoint(width, height, MercatorProjection.ProjectPoint(center), resolution));
			Point firstTile = TileMath.PlaneToTile(origin.X, origin.Y, level);
			if (origin.X < Module1.xf<double>(36665811u))
			{
				firstTile.X--;
			}
			TileMath.PlaneToPixel(origin, level, out var pixelX, out var pixelY);
			// Gives the screen offset of the first tile's edges; e.g. first column 3 and corner
			// pixel X 1000 give 768 - 1000 = -232.
			pixelX = firstTile.X * 256 - pixelX;
			pixelY = firstTile.Y * 256 - pixelY;
			int offsetY = (int)pixelY;
			int index = 0;
			for (int row = 0; row < rows; row++)
			{
				int offsetX = (int)pixelX;
				for (int column = 0; column < columns; column++)
				{
					if (mapType == MapStyleConfig.MapType.HeightMap)
					{
						tiles[index] = new CachedTile(firstTile.X + column, firstTile.Y + row, level, offsetX, offsetY, map, renderer);
					}
					else
					{
						tiles[index] = new OnlineTile(firstTile.X + column, firstTile.Y + row, level, offsetX, offsetY, map, mapType, provider);
					}
					offsetX += 256;
					index++;
				}
				offsetY += 256;
			}
		}
		catch (Exception ex)
		{
			log.Error(ex, Module1.xa<string>(2616360611u));
		}
	}

	public static string CacheDirectory()
	{
		return MapObjectRegistry.GetDataDirectory() + Module1.wp<string>(3133427011u);
	}

	/// <summary>
	/// Deletes only files directly in the cache directory, leaving subfolders; the first failed
	/// delete stops the loop and is logged.
	/// </summary>
	public static void ClearCache()
	{
		try
		{
			DirectoryInfo directoryInfo = new DirectoryInfo(CacheDirectory());
			if (!directoryInfo.Exists)
			{
				return;
			}
			FileInfo[] files = directoryInfo.GetFiles();
			foreach (FileInfo fileInfo in files)
			{
				fileInfo.Delete();
			}
		}
		catch (Exception ex)
		{
			log.Error(ex, Module1.wp<string>(668452840u));
		}
	}

	/// <summary>
	/// Moves a projected point to decrease X by half the width and increase Y by half the height,
	/// scaled by a constant over resolution; width &gt;&gt; 1 truncates, so 801 counts as 400.
	/// </summary>
	public static PointD OffsetGeoPoint(int width, int height, PointD point, double resolution)
	{
		double scale = Module1.wp<double>(575812356u) / resolution;
		return new PointD(point.X - scale * (width >> 1), point.Y + scale * (height >> 1));
	}

	public static PointD ReverseOffsetGeoPoint(int width, int height, PointD point, double resolution)
	{
		double scale = Module1.xa<double>(1412082273u) / resolution;
		return new PointD(point.X + scale * (width >> 1), point.Y - scale * (height >> 1));
	}

	/// <summary>
	/// Height maps get one fixed text; otherwise it depends on provider, and for Default on map
	/// type too, some variants inserting the current year.
	/// </summary>
	public string GetCopyright()
	{
		if (mapType == MapStyleConfig.MapType.HeightMap)
		{
			return Module1.wp<string>(2498445965u);
		}
		switch (provider)
		{
		case OnlineTile.Provider.Default:
			switch (mapType)
			{
			case MapStyleConfig.MapType.StreetMap:
				return string.Format(Module1.xa<string>(3665776358u), DateTime.Today.Year);
			case MapStyleConfig.MapType.SatelliteMap:
				return string.Format(Module1.ws<string>(1828842487u), DateTime.Today.Year);
			default:
				throw new NotSupportedException();
			}
		case OnlineTile.Provider.Quadkey:
			return string.Format(Module1.ws<string>(3147990401u), DateTime.Today.Year);
		case OnlineTile.Provider.Terrain:
			return Module1.wp<string>(3981354343u);
		case OnlineTile.Provider.Hybrid:
			return Module1.ws<string>(2676768128u);
		default:
			throw new NotSupportedException();
		}
	}

	public void Draw(Graphics graphics, float opacity)
	{
		MapTileBase[] array = tiles;
		foreach (MapTileBase tile in array)
		{
			tile.Draw(graphics, opacity);
		}
	}
}
