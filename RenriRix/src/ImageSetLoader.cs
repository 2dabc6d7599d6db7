/*
 * Fills the target's KCb list with named image items and returns how many were loaded. If a
 * subdirectory built from basePath exists, up to eight fixed file paths are checked in turn, and
 * each file that exists is scaled and cropped by LoadImageFile. Otherwise every bitmap in the
 * collection from aXC.KMb() is copied as it is. Either way the list is sorted before its count is
 * returned, and CreateItem builds every entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using NLog;

internal class ImageSetLoader {
	/// <summary>
	/// The object whose KCb list is replaced at the start of each Load call.
	/// </summary>
	private Y7B target;

	/// <summary>
	/// Progress callback: called once when Load starts and once for each file read from disk.
	/// </summary>
	private Action<string> reportStatus;

	private Logger logger = LogManager.GetLogger(Module.to<string>(754655331u));

	public ImageSetLoader(Y7B target, Action<string> reportStatus) {
		this.target = target;
		this.reportStatus = reportStatus;
	}

	/// <summary>
	/// cancel is passed by ref, so each check reads the caller's variable. Setting it skips only
	/// the files not yet loaded. Items already added stay, the list is still sorted and counted,
	/// and the resource branch never reads it.
	/// </summary>
	public int Load(string basePath, ref bool cancel) {
		this.logger.Debug(Module.to<string>(3957864734u));
		this.reportStatus(Module.ua<string>(2937321503u));
		// A new list is assigned rather than cleared, so anything still holding the previous list
		// keeps its old items.
		this.target.KCb = new List<ded>();
		string text = basePath + Module.tn<string>(1155855659u);
		ded item;
		string path;
		// Each candidate file is optional. A missing path is skipped without an error, so the
		// count can be anywhere from zero to eight.
		if (Directory.Exists(text)) {
			path = text + Module.ty<string>(1802461451u);
			if (!cancel && File.Exists(path)) {
				item = LoadImageFile(Module.to<string>(1665293454u), path);
				this.target.KCb.Add(item);
			}
			path = text + Module.ua<string>(2028604936u);
			if (!cancel && File.Exists(path)) {
				item = LoadImageFile(Module.tn<string>(2080156213u), path);
				this.target.KCb.Add(item);
			}
			path = text + Module.ty<string>(3933148405u);
			if (!cancel && File.Exists(path)) {
				item = LoadImageFile(Module.ty<string>(2774820604u), path);
				this.target.KCb.Add(item);
			}
			path = text + Module.th<string>(1658830283u);
			if (!cancel && File.Exists(path)) {
				item = LoadImageFile(Module.tn<string>(764225697u), path);
				this.target.KCb.Add(item);
			}
			path = text + Module.th<string>(3567587832u);
			if (!cancel && File.Exists(path)) {
				item = LoadImageFile(Module.ty<string>(2316657977u), path);
				this.target.KCb.Add(item);
			}
			path = text + Module.ua<string>(1364585168u);
			if (!cancel && File.Exists(path)) {
				item = LoadImageFile(Module.tn<string>(971075848u), path);
				this.target.KCb.Add(item);
			}
			path = text + Module.ua<string>(621089795u);
			if (!cancel && File.Exists(path)) {
				item = LoadImageFile(Module.to<string>(2458493797u), path);
				this.target.KCb.Add(item);
			}
			path = text + Module.th<string>(3885538883u);
			if (!cancel && File.Exists(path)) {
				item = LoadImageFile(Module.to<string>(4185879732u), path);
				this.target.KCb.Add(item);
			}
		} else {
			this.logger.Debug(Module.tn<string>(3372544270u));
			// Each resource bitmap is copied with new Bitmap(...), so items never share the
			// collection's bitmap objects.
			qp resources = aXC.KMb();
			foreach (KeyValuePair<string, Bitmap> entry in resources.fjv) {
				item = CreateItem(entry.Key, new Bitmap(entry.Value));
				this.target.KCb.Add(item);
			}
		}
		// Uses ded's default comparison, so the order comes from ded and not from the order of
		// loading.
		this.target.KCb.Sort();
		return this.target.KCb.Count;
	}

	/// <summary>
	/// The file is scaled by cK.aTB. A horizontally centred band of it is then drawn at the origin
	/// of a fixed-size result. For example, a 300-wide scaled image with 200 subtracted gives x =
	/// 100 / 2 = 50. Odd differences lose the half pixel to integer division. The source and the
	/// scaled copy are disposed; the result is not, because the returned item owns it.
	/// </summary>
	private ded LoadImageFile(string name, string path) {
		this.logger.Debug(Module.ua<string>(3099407705u), path);
		this.reportStatus(Module.ty<string>(4173301853u) + name);
		Bitmap result = new Bitmap(Module.tn<int>(2116144778u), Module.to<int>(617957133u));
		using (Bitmap source = new Bitmap(path))
		using (Bitmap original = cK.aTB(source, Module.tn<int>(2105109608u), Module.ty<int>(3163038584u)))
		using (Graphics graphics = Graphics.FromImage(result)) {
			graphics.DrawImage(original, Module.tn<float>(3409790830u), Module.tn<float>(3409790830u), new RectangleF((float)((original.Width - Module.th<int>(1203806594u)) / Module.to<int>(2296442629u)), Module.th<float>(164802758u), Module.to<float>(4007241512u), Module.to<float>(2563809096u)), (GraphicsUnit)Module.ty<int>(811694464u));
		}
		return CreateItem(name, result);
	}

	/// <summary>
	/// The same name fills both ab and HMb. The item takes the bitmap without copying it.
	/// </summary>
	private ded CreateItem(string name, Bitmap image) {
		return new ded {
			ab = name,
			HMb = name,
			fja = image
		};
	}
}
