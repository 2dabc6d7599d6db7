/*
 * Renders height-map tiles from the simulation's template map. RenderTile runs on a worker thread:
 * it counts itself in PendingCount, gets a 256×256 bitmap from RenderBitmap and raises
 * TileRendered with the path and the bitmap, or null on failure. RenderBitmap maps the tile's
 * screen square to latitude and longitude, keeps them in range, colors the matching template
 * pixels through the palette and scales them to tile size.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Threading;
using NLog;


internal class TileRenderer
{
	public delegate void TileReadyHandler(string filePath, Bitmap tile);

	private static TileRenderer instance;

	/// <summary>
	/// RenderTile calls in progress, changed with Interlocked; CachedTile reads it to cap render
	/// threads.
	/// </summary>
	private volatile int pendingCount;

	public static TileRenderer Instance
	{
		get
		{
			return instance ?? (instance = new TileRenderer());
		}
	}

	public int PendingCount
	{
		get
		{
			return pendingCount;
		}
	}

	private readonly AppContext context = AppContext.Instance;

	public static readonly double TileScale = Module1.ws<double>(1091938091u);

	private readonly Logger log = LogManager.GetLogger(Module1.xa<string>(505729615u));

	public event TileReadyHandler TileRendered;

	private TileRenderer()
	{
	}

	public void RenderTile(MapControl map, MapRenderer renderer, string filePath, int x, int y)
	{
		Interlocked.Increment(ref pendingCount);
		Bitmap bitmap = RenderBitmap(map, renderer, x, y);
		// Raised on the worker thread, also with a null bitmap; the count drops only after
		// handlers return.
		this.TileRendered(filePath, bitmap);
		Interlocked.Decrement(ref pendingCount);
	}

	private Bitmap RenderBitmap(MapControl map, MapRenderer renderer, int x, int y)
	{
		Bitmap bitmap = null;
		try
		{
			PointD topLeft = map.ScreenToWorld(x, y);
			double top = topLeft.Y;
			double left = topLeft.X;
			PointD bottomRight = map.ScreenToWorld(x + 256, y + 256);
			double bottom = bottomRight.Y;
			double right = bottomRight.X;
			bool topOutside = IsLatitudeOutOfRange(top);
			bool bottomOutside = IsLatitudeOutOfRange(bottom);
			// If either edge is out of range, both are normalized together.
			if (topOutside || bottomOutside)
			{
				top = SphericalGeoMath.NormalizeLatitude(top);
				bottom = SphericalGeoMath.NormalizeLatitude(bottom);
			}
			AdjustLatitudes(ref top, ref bottom);
			bool leftOutside = IsLongitudeOutOfRange(left);
			bool rightOutside = IsLongitudeOutOfRange(right);
			if (leftOutside || rightOutside)
			{
				left = SphericalGeoMath.NormalizeLongitude(left);
				right = SphericalGeoMath.NormalizeLongitude(right);
			}
			AdjustLongitudes(ref left, ref right);
			// Divides the edges by TileScale to get template rows and columns; last ones are
			// inclusive, so the block is lastColumn - firstColumn + 1 pixels wide.
			int firstRow = (int)Math.Ceiling((Module1.xa<double>(1340607231u) - top) / TileScale - Module1.wr<double>(2875779206u));
			int firstColumn = (int)Math.Ceiling((Module1.wp<double>(1660493480u) + left) / TileScale - Module1.xf<double>(3758001342u));
			int lastRow = (int)Math.Ceiling((Module1.ws<double>(1393026335u) - bottom) / TileScale - Module1.xf<double>(3758001342u));
			int lastColumn = (int)Math.Ceiling((Module1.wp<double>(1660493480u) + right) / TileScale - Module1.xf<double>(3758001342u));
			Rectangle rect = new Rectangle(0, 0, lastColumn - firstColumn + 1, lastRow - firstRow + 1);
			bitmap = new Bitmap(rect.Width, rect.Height, PixelFormat.Format24bppRgb);
			BitmapData bitmapData = bitmap.LockBits(rect, ImageLockMode.ReadWrite, bitmap.PixelFormat);
			IntPtr scan = bitmapData.Scan0;
			int length = Math.Abs(bitmapData.Stride) * bitmap.Height;
			byte[] pixelBytes = new byte[length];
			System.Runtime.InteropServices.Marshal.Copy(scan, pixelBytes, 0, length);
			// Rows are padded: 5 pixels take 15 bytes, and a stride of 16 leaves 1 byte that index
			// skips per row.
			int padding = bitmapData.Stride - bitmapData.Width * 3;
			int index = 0;
			Bitmap source = context.Simulation.TemplateMap.Image;
			Dictionary<byte, Color> palette = context.Simulation.TemplateMap.Palette;
			Color background = renderer.GetColor(Module1.xa<string>(3005577843u));
			// Several render threads read this template image; the lock lets one read at a time.
			lock (source)
			{
				for (int row = firstRow; row < lastRow + 1; row++)
				{
					for (int column = firstColumn; column < lastColumn + 1; column++)
					{
						byte value = source.GetPixel(column, row).R;
						// The red channel is the palette key; 0 means background, and a key
						// missing from the palette throws and yields null.
						Color color = (value == 0) ? background : palette[value];
						// Format24bppRgb stores bytes as blue, green, red.
						pixelBytes[index] = color.B;
						pixelBytes[index + 1] = color.G;
						pixelBytes[index + 2] = color.R;
						index += 3;
					}
					index += padding;
				}
			}
			System.Runtime.InteropServices.Marshal.Copy(pixelBytes, 0, scan, length);
			bitmap.UnlockBits(bitmapData);
			Bitmap tile = new Bitmap(256, 256, PixelFormat.Format24bppRgb);
			using (Graphics graphics = Graphics.FromImage(tile))
			{
				// Blocks of 2 pixels or fewer in a direction get the first pixel's color; larger
				// ones are stretched without their last row and column.
				if (bitmap.Width > 2 && bitmap.Height > 2)
				{
					graphics.DrawImage(bitmap, new Rectangle(0, 0, 256, 256), new Rectangle(0, 0, bitmap.Width - 1, bitmap.Height - 1), GraphicsUnit.Pixel);
				}
				else
				{
					using (SolidBrush brush = new SolidBrush(bitmap.GetPixel(0, 0)))
					{
						graphics.FillRectangle(brush, new Rectangle(0, 0, 256, 256));
					}
				}
			}
			return tile;
		}
		catch (OutOfMemoryException ex)
		{
			log.Info(ex, Module1.xf<string>(3110732991u));
		}
		catch (ArgumentException ex)
		{
			log.Info(ex, Module1.wp<string>(3445130816u));
		}
		catch (Exception ex)
		{
			// Other errors are logged only while the theme is a height map.
			if (renderer.Theme.MapKind == MapStyleConfig.MapType.HeightMap)
			{
				log.Error(ex, Module1.wp<string>(3445130816u));
			}
		}
		finally
		{
			if (bitmap != null)
			{
				bitmap.Dispose();
			}
		}
		return null;
	}

	private bool IsLatitudeOutOfRange(double value)
	{
		if (value < Module1.xa<double>(2933100675u) || value > Module1.wp<double>(3656148196u))
		{
			return true;
		}
		return false;
	}

	private bool IsLongitudeOutOfRange(double value)
	{
		if (value < Module1.xf<double>(2403983733u) || value > Module1.wr<double>(1645421005u))
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Only first is changed, to one of two fixed values when it falls in certain ranges, some
	/// checked together with second.
	/// </summary>
	private void AdjustLatitudes(ref double first, ref double second)
	{
		if ((first < Module1.wp<double>(3384013462u) && first > Module1.xa<double>(2933100675u)) || (first > Module1.ws<double>(3691054105u) && first <= Module1.xf<double>(2890898717u) && second < Module1.wp<double>(3202590306u)))
		{
			first = Module1.xf<double>(1964315185u);
		}
		if ((first > Module1.ws<double>(1393026335u) && first < Module1.xa<double>(2136853953u)) || (first < Module1.wp<double>(3111878728u) && first >= Module1.wp<double>(3384013462u) && second > Module1.ws<double>(187301107u)))
		{
			first = Module1.xf<double>(2890898717u);
		}
	}

	private void AdjustLongitudes(ref double first, ref double second)
	{
		if ((first < Module1.xa<double>(4211860433u) && first > Module1.wr<double>(1798854215u)) || (first > Module1.ws<double>(2523136439u) && first <= Module1.ws<double>(225108669u) && second < Module1.xf<double>(1964315185u)))
		{
			first = Module1.xf<double>(36665811u);
		}
		if ((first > Module1.ws<double>(225108669u) && first < Module1.wr<double>(1645421005u)) || (first < Module1.xf<double>(2525712479u) && first >= Module1.xf<double>(36665811u) && second > Module1.xf<double>(2890898717u)))
		{
			first = Module1.xa<double>(544360509u);
		}
	}
}
