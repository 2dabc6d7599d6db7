/*
 * Supplies the 256-pixel map tiles that a tile grid paints. When drawn, each tile loads its image
 * from a file in the cache directory. If the file is missing, it returns a plain placeholder and
 * starts producing the file. CachedTile has the file rendered on a worker thread by the shared
 * TileRenderer and gets it back through that renderer's TileRendered event, while OnlineTile
 * downloads it asynchronously from a provider URL. Both save the result as PNG and ask the owning
 * MapControl to repaint, so the next Draw loads the file. Static pending lists shared by all tiles
 * of one type keep a file or URL from being requested twice at once.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Drawing;
using System.Threading;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Collections.Generic;
using NLog;


/// <summary>
/// Holds a tile's grid position, zoom and the screen offset of its top-left corner; subclasses only
/// supply the image, which Draw places at that offset at its own pixel size.
/// </summary>
internal abstract class MapTileBase
{
	protected int TileX;

	protected int TileY;

	protected int Zoom;

	protected int OffsetX;

	protected int OffsetY;

	protected MapControl Owner;

	protected Logger Log = LogManager.GetLogger(Module1.xa<string>(505729615u));

	public void Draw(Graphics graphics, float opacity)
	{
		// A new bitmap is made for every Draw and disposed after painting, so a tile that is not
		// cached yet asks for its file again on each repaint until the file exists.
		using (Bitmap image = this.CreateSourceBitmap())
		{
			// Red, green and blue pass unchanged and alpha is multiplied by opacity, so with 0.5 a
			// pixel of alpha 255 is drawn at about 128.
			float[][] matrix = new float[5][]
			{
				new float[5] { 1f, 0f, 0f, 0f, 0f },
				new float[5] { 0f, 1f, 0f, 0f, 0f },
				new float[5] { 0f, 0f, 1f, 0f, 0f },
				new float[5] { 0f, 0f, 0f, opacity, 0f },
				new float[5] { 0f, 0f, 0f, 0f, 1f }
			};
			ColorMatrix newColorMatrix = new ColorMatrix(matrix);
			ImageAttributes imageAttributes = new ImageAttributes();
			imageAttributes.SetColorMatrix(newColorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
			graphics.DrawImage(image, new Rectangle(OffsetX, OffsetY, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imageAttributes);
		}
	}

	protected abstract Bitmap CreateSourceBitmap();
}

/// <summary>
/// Tile rendered locally from the simulation's template map; TileGrid uses it for height maps.
/// </summary>
internal class CachedTile : MapTileBase
{
	/// <summary>
	/// Paths with a render in progress, shared by all CachedTile instances and emptied in
	/// OnTileRendered.
	/// </summary>
	private static SynchronizedCollection<string> pendingFiles = new SynchronizedCollection<string>();

	private readonly MapRenderer mapRenderer;

	public TileRenderer Renderer = TileRenderer.Instance;

	/// <summary>
	/// Path this tile waits for; every waiting tile subscribes to the same renderer event, so
	/// results are matched against it.
	/// </summary>
	private string renderPath;

	public CachedTile(int tileX, int tileY, int zoom, int offsetX, int offsetY, MapControl owner, MapRenderer renderer)
	{
		TileX = tileX;
		TileY = tileY;
		Zoom = zoom;
		OffsetX = offsetX;
		OffsetY = offsetY;
		Owner = owner;
		mapRenderer = renderer;
	}

	protected override Bitmap CreateSourceBitmap()
	{
		// Any failure while checking, loading or starting the render is logged and falls through
		// to the placeholder.
		try
		{
			string tilePath = TileGrid.CacheDirectory() + string.Format(Module1.ws<string>(3145245897u), Zoom, TileX, TileY);
			if (File.Exists(tilePath))
			{
				return new Bitmap(tilePath);
			}
			StartRender(tilePath);
		}
		catch (Exception ex)
		{
			Log.Error(ex, Module1.xf<string>(144776620u));
		}
		// Opaque black placeholder shown until the rendered file exists.
		Bitmap bitmap = new Bitmap(256, 256, PixelFormat.Format32bppArgb);
		using (Graphics graphics = Graphics.FromImage(bitmap))
		{
			graphics.Clear(Color.Black);
		}
		return bitmap;
	}

	private void StartRender(string filePath)
	{
		RenderJob job = new RenderJob();
		job.Owner = this;
		job.FilePath = filePath;
		if (pendingFiles.Contains(job.FilePath))
		{
			return;
		}
		// Caps concurrent renders at the processor count; at the cap nothing is queued, and since
		// the file is still missing, a later Draw calls StartRender again.
		if (Renderer.PendingCount < Environment.ProcessorCount)
		{
			pendingFiles.Add(job.FilePath);
			renderPath = job.FilePath;
			// Subscribing before the thread starts means the event raised when it finishes cannot
			// be missed.
			Renderer.TileRendered += OnTileRendered;
			new Thread(job.Run).Start();
		}
	}

	private void OnTileRendered(string filePath, Bitmap tile)
	{
		if (filePath != renderPath)
		{
			return;
		}
		// Unsubscribed at once so the singleton renderer no longer holds this tile or calls it
		// again.
		Renderer.TileRendered -= OnTileRendered;
		if (tile == null)
		{
			return;
		}
		// The event arrives on the render thread; the call is posted to the UI thread, where this
		// method runs again and, with InvokeRequired false, saves the file.
		if (Owner.InvokeRequired)
		{
			Owner.BeginInvoke(new TileRenderer.TileReadyHandler(OnTileRendered), filePath, tile);
			return;
		}
		try
		{
			// Only the tile that requested this file handles its result. An existing file is
			// left as it is.
			if (!File.Exists(filePath))
			{
				using (MemoryStream memoryStream = new MemoryStream())
				{
					using (FileStream fileStream = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite))
					{
						tile.Save(memoryStream, ImageFormat.Png);
						byte[] pngBytes = memoryStream.ToArray();
						fileStream.Write(pngBytes, 0, pngBytes.Length);
					}
				}
				// Repainting makes the next Draw load the saved file instead of the placeholder.
				Owner.InvalidateMap();
			}
		}
		catch (IOException ex)
		{
			Log.Info(ex, Module1.ws<string>(3559756827u));
		}
		catch (UnauthorizedAccessException ex)
		{
			Log.Info(ex, Module1.xf<string>(3719376721u));
		}
		catch (Exception ex)
		{
			Log.Error(ex, Module1.ws<string>(3559756827u));
		}
		// Runs after success and after logged failures, so a still missing path can be rendered
		// again.
		pendingFiles.Remove(filePath);
	}

	private sealed class RenderJob
	{
		public CachedTile Owner;

		public string FilePath;

		internal void Run()
		{
			// The tile's screen offsets let the renderer map the 256-pixel square at that spot
			// back to world coordinates.
			Owner.Renderer.RenderTile(Owner.Owner, Owner.mapRenderer, FilePath, Owner.OffsetX, Owner.OffsetY);
		}
	}
}

/// <summary>
/// Tile downloaded from a web tile service chosen by Provider and map type; only street and
/// satellite map types have URLs and folders, others throw NotSupportedException.
/// </summary>
internal class OnlineTile : MapTileBase
{
	public enum Provider
	{
		Default,
		Quadkey,
		Terrain,
		Hybrid
	}

	private static SynchronizedCollection<string> pendingUrls = new SynchronizedCollection<string>();

	private WebClient webClient;

	private readonly MapStyleConfig.MapType mapType;

	private readonly Provider provider;

	private string url;

	private string filePath;

	/// <summary>
	/// Set after the first failed or cancelled download, so each tile retries once.
	/// </summary>
	private bool retried;

	private static readonly string DefaultStreetUrl = Module1.wr<string>(2557010239u);

	private static readonly string DefaultSatelliteUrl = Module1.wp<string>(2289357491u);

	private static readonly string QuadkeyStreetUrl = Module1.xa<string>(2674921020u);

	private static readonly string QuadkeySatelliteUrl = Module1.wr<string>(873895265u);

	private static readonly string TerrainStreetUrl = Module1.xf<string>(2725536191u);

	private static readonly string TerrainSatelliteUrl = Module1.xf<string>(1687229194u);

	private static readonly string HybridStreetUrl = Module1.wr<string>(3862936400u);

	private static readonly string HybridSatelliteUrl = Module1.xf<string>(2472073418u);

	/// <summary>
	/// Interlaces the tile-number bits from the highest level down, one digit per level, with X
	/// adding 1 and Y adding 2. For tileX 3, tileY 5, zoom 3, level 3 has only the Y bit (2), level
	/// 2 only X (1) and level 1 both (3), giving "213". Zoom 0 gives an empty string.
	/// </summary>
	internal string ToQuadKey(long tileX, long tileY, int zoom)
	{
		StringBuilder stringBuilder = new StringBuilder();
		for (int level = zoom; level > 0; level--)
		{
			char digit = '0';
			int mask = 1 << (level - 1);
			if ((tileX & mask) != 0)
			{
				digit = (char)(digit + 1);
			}
			if ((tileY & mask) != 0)
			{
				digit = (char)(digit + 1);
				digit = (char)(digit + 1);
			}
			stringBuilder.Append(digit);
		}
		return stringBuilder.ToString();
	}

	public OnlineTile(int tileX, int tileY, int zoom, int offsetX, int offsetY, MapControl owner, MapStyleConfig.MapType mapType, Provider provider)
	{
		TileX = tileX;
		TileY = tileY;
		Zoom = zoom;
		OffsetX = offsetX;
		OffsetY = offsetY;
		Owner = owner;
		this.mapType = mapType;
		this.provider = provider;
	}

	private string BuildUrl()
	{
		switch (provider)
		{
		case Provider.Default:
		{
			// Spreads satellite requests over three numbered servers: TileX 4 and TileY 5 give (4
			// + 10) % 3 = 2, so server 3 is used.
			int server = (TileX + 2 * TileY) % 3;
			switch (mapType)
			{
			case MapStyleConfig.MapType.StreetMap:
				return string.Format(DefaultStreetUrl, Zoom, TileX, TileY);
			case MapStyleConfig.MapType.SatelliteMap:
				return string.Format(DefaultSatelliteUrl, server + 1, Zoom, TileX, TileY);
			default:
				throw new NotSupportedException();
			}
		}
		case Provider.Quadkey:
		{
			string quadKey = ToQuadKey(TileX, TileY, Zoom);
			switch (mapType)
			{
			case MapStyleConfig.MapType.StreetMap:
				return string.Format(QuadkeyStreetUrl, Module1.xa<string>(991136024u), quadKey, Module1.xa<string>(194889302u), Module1.xa<string>(363668652u), string.Empty);
			case MapStyleConfig.MapType.SatelliteMap:
				return string.Format(QuadkeySatelliteUrl, Module1.xf<string>(4000075368u), quadKey, Module1.ws<string>(2787446310u), Module1.xf<string>(2390365796u), string.Empty);
			default:
				throw new NotSupportedException();
			}
		}
		case Provider.Terrain:
			switch (mapType)
			{
			case MapStyleConfig.MapType.StreetMap:
				return string.Format(TerrainStreetUrl, Zoom, TileX, TileY);
			case MapStyleConfig.MapType.SatelliteMap:
				return string.Format(TerrainSatelliteUrl, Zoom, TileX, TileY);
			default:
				throw new NotSupportedException();
			}
		case Provider.Hybrid:
			switch (mapType)
			{
			case MapStyleConfig.MapType.StreetMap:
				return string.Format(HybridStreetUrl, Zoom, TileX, TileY);
			case MapStyleConfig.MapType.SatelliteMap:
				return string.Format(HybridSatelliteUrl, Zoom, TileX, TileY);
			default:
				throw new NotSupportedException();
			}
		default:
			throw new NotSupportedException();
		}
	}

	/// <summary>
	/// A URL already in flight is not requested again; this tile keeps its placeholder until that
	/// download saves the file.
	/// </summary>
	private void StartDownload()
	{
		url = BuildUrl();
		if (pendingUrls.Contains(url))
		{
			return;
		}
		pendingUrls.Add(url);
		// DefaultConnectionLimit is a process-wide setting for service points created afterwards.
		ServicePointManager.DefaultConnectionLimit = Module1.ws<int>(1607521439u);
		// The header value combines a platform text (empty off Windows NT), the OS major and minor
		// version and the runtime version.
		string platformName = (Environment.OSVersion.Platform == PlatformID.Win32NT) ? Module1.xf<string>(2109667149u) : string.Empty;
		string format = Module1.xa<string>(761792013u);
		object[] formatArgs = new object[4];
		formatArgs[0] = platformName;
		formatArgs[1] = Environment.OSVersion.Version.Major;
		formatArgs[2] = Environment.OSVersion.Version.Minor;
		formatArgs[3] = Environment.Version;
		string headerValue = string.Format(format, formatArgs);
		webClient = new WebClient();
		webClient.Headers.Add(Module1.wp<string>(2265880302u), headerValue);
		webClient.DownloadDataCompleted += OnDownloadCompleted;
		// The tile is passed as user state, which OnDownloadCompleted reads back.
		webClient.DownloadDataAsync(new Uri(url), this);
	}

	private void OnDownloadCompleted(object sender, DownloadDataCompletedEventArgs e)
	{
		OnlineTile tile = (OnlineTile)e.UserState;
		if (e.Error != null || e.Cancelled)
		{
			if (e.Error != null)
			{
				Log.Debug(Module1.wr<string>(3177718583u), tile.url, e.Error.Message);
			}
			else
			{
				Log.Debug(Module1.wp<string>(2833626959u), tile.url);
			}
			pendingUrls.Remove(tile.url);
			if (!tile.retried)
			{
				tile.retried = true;
				StartDownload();
			}
		}
		else
		{
			try
			{
				if (File.Exists(tile.filePath))
				{
					return;
				}
				using (MemoryStream memoryStream = new MemoryStream())
				{
					memoryStream.Write(e.Result, 0, e.Result.Length);
					// Decoding and saving again as PNG keeps the cache in PNG whatever format the
					// server sent; undecodable data throws and is logged below.
					using (Image image = Image.FromStream(memoryStream))
					{
						using (MemoryStream pngStream = new MemoryStream())
						{
							using (FileStream fileStream = new FileStream(tile.filePath, FileMode.Create, FileAccess.ReadWrite))
							{
								image.Save(pngStream, ImageFormat.Png);
								byte[] pngBytes = pngStream.ToArray();
								fileStream.Write(pngBytes, 0, pngBytes.Length);
							}
						}
					}
				}
				RefreshOwner(Owner);
			}
			catch (Exception ex)
			{
				Log.Info(ex, Module1.wr<string>(3554907396u));
			}
			finally
			{
				pendingUrls.Remove(tile.url);
			}
		}
	}

	/// <summary>
	/// Off the UI thread it first runs itself through Invoke, where the map is invalidated on the
	/// UI thread, and then also calls InvalidateMap directly.
	/// </summary>
	private void RefreshOwner(MapControl host)
	{
		RefreshAction refreshAction = new RefreshAction();
		refreshAction.Owner = this;
		refreshAction.Host = host;
		if (refreshAction.Host.InvokeRequired)
		{
			refreshAction.Host.Invoke(new MethodInvoker(refreshAction.Refresh));
		}
		refreshAction.Host.InvalidateMap();
	}

	private string GetFilePath()
	{
		string folder;
		switch (mapType)
		{
		case MapStyleConfig.MapType.StreetMap:
			folder = Module1.wp<string>(4012877473u);
			break;
		case MapStyleConfig.MapType.SatelliteMap:
			folder = Module1.xa<string>(3893116117u);
			break;
		default:
			throw new NotSupportedException();
		}
		return TileGrid.CacheDirectory() + string.Format(Module1.wp<string>(2849388524u), folder, Zoom, TileX, TileY);
	}

	protected override Bitmap CreateSourceBitmap()
	{
		// The path is computed once per tile and outside the try, so an unsupported map type
		// throws to the caller.
		if (filePath == null)
		{
			filePath = GetFilePath();
		}
		try
		{
			if (File.Exists(filePath))
			{
				return new Bitmap(filePath);
			}
			StartDownload();
		}
		catch (Exception ex)
		{
			// Web errors are not logged; any failure, including an unreadable cached file, still
			// calls StartDownload.
			if (!(ex is WebException))
			{
				Log.Debug(ex, Module1.wr<string>(3477609499u), filePath);
			}
			StartDownload();
		}
		Bitmap bitmap = new Bitmap(256, 256, PixelFormat.Format24bppRgb);
		using (Graphics graphics = Graphics.FromImage(bitmap))
		{
			graphics.Clear(Color.LightGray);
		}
		return bitmap;
	}

	/// <summary>
	/// Bundles tile and host so RefreshOwner can go to Invoke as a parameterless MethodInvoker.
	/// </summary>
	private sealed class RefreshAction
	{
		public OnlineTile Owner;

		public MapControl Host;

		internal void Refresh()
		{
			Owner.RefreshOwner(Host);
		}
	}
}
