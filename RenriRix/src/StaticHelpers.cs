/*
 * Loads a saved ImageSet from a file next to the executable, calls the Windows PowrProf power API,
 * starts external processes, and turns model items into display strings. ItemFormatter's
 * FormatItem dispatches an item by runtime type to a per-type formatter. FormatFull builds on
 * FormatThreshold and FormatReferences, and FormatReferences uses JoinNames. Format strings come
 * from FormatTemplates, and fixed texts and digit settings come from Module1 lookups. The static
 * classes hold no state beyond a logger and the shared AppContext, which is read for the
 * references setting.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NLog;

// ReSharper disable once CheckNamespace

internal static class ProfileLoader
{
	/// <summary>
	/// One logger is shared by every LoadProfile call and receives the failure that makes the
	/// method return null.
	/// </summary>
	private static readonly Logger Log = LogManager.GetLogger(Module1.rt<string>(2107305419u));

	/// <summary>
	/// Returns null on any read or deserialize failure, after logging it, so callers must handle
	/// null.
	/// </summary>
	public static ImageSet LoadProfile()
	{
		// The try also covers model creation and opening the file, so a missing or locked file
		// ends in the null return as well, not an exception.
		try
		{
			// A new type model is built on each call, so nothing is cached between loads.
			var typeModel = SerializerFactory.CreateModel();
			// The path is the application base directory joined to a fixed name, so the file
			// location does not depend on the current working directory.
			using (FileStream fileStream = new FileStream(AppDomain.CurrentDomain
				.BaseDirectory + Module1.ru<string>(2356420232u), 
				(FileMode)Module1.rt<int>(4193023383u), 
				(FileAccess)Module1.rw<int>(290512247u), 
				(FileShare)Module1.rx<int>(3302060841u)))
			{
				// The using block closes the stream even when Deserialize throws, before the catch
				// logs the error.
				return typeModel.Deserialize<ImageSet>(fileStream);
			}
		}
		catch (Exception ex)
		{
			Log.Error(ex, Module1.rt<string>(3993156293u));
		}
		return null;
	}
}

internal static class PowerControl
{
	/// <summary>
	/// The three bool parameters are passed through as given, and the returned bool is ignored by
	/// both callers below.
	/// </summary>
	[DllImport("PowrProf.dll", 
		EntryPoint = "SetSuspendState", 
		ExactSpelling = true, 
		CharSet = CharSet.Auto)]
	public static extern bool SetSuspendState(
		bool hibernate,
		bool forceCritical,
		bool disableWakeEvent);

	/// <summary>
	/// Process.Start gets a file name and an argument string, both from fixed lookups; any
	/// exception it throws is not caught here.
	/// </summary>
	public static void OpenHelpPage()
	{
		System.Diagnostics.Process.Start(Module1.rt<string>(2713352774u), 
			Module1.sa<string>(1212031985u));
	}

	public static void OpenSupportPage()
	{
		System.Diagnostics.Process.Start(Module1.rx<string>(2818115442u), 
			Module1.sa<string>(4023818973u));
	}

	/// <summary>
	/// Both calls go through PowrProf SetSuspendState, whose first argument chooses hibernate over
	/// sleep.
	/// </summary>
	public static void Hibernate()
	{
		// The first two arguments come from the same lookup, so hibernate and forceCritical always
		// match in this call.
		SetSuspendState(Module1.rt<int>(1899798267u) != 0,
			Module1.rt<int>(1899798267u) != 0, 
			Module1.sa<int>(214806441u) != 0);
	}

	public static void Suspend()
	{
		// Unlike Hibernate, each of the three arguments here comes from a different lookup.
		SetSuspendState(Module1.sa<int>(3613609955u) != 0, 
			Module1.rx<int>(3302060841u) != 0, 
			Module1.rw<int>(290512247u) != 0);
	}
}

internal static partial class ItemFormatter
{
	/// <summary>
	/// The shared context is captured once, when the class is first used, and FormatReferences
	/// reads its setting on every call.
	/// </summary>
	private static readonly AppContext Context = AppContext.AcA;

	/// <summary>
	/// Dispatch by runtime type; an unlisted type throws ArgumentOutOfRangeException.
	/// </summary>
	public static string FormatItem(aWC item)
	{
		// The first cast that succeeds wins, so if one listed type derives from another, this
		// order decides which formatter runs.
		var azaItem = item as AZA;
		if (azaItem != null)
		{
			return DDd(azaItem);
		}
		var psItem = item as ps;
		if (psItem != null)
		{
			return OIb(psItem);
		}
		var g9aItem = item as G9A;
		if (g9aItem != null)
		{
			return EWc(g9aItem);
		}
		var a3bItem = item as a3B;
		if (a3bItem != null)
		{
			return Euc(a3bItem);
		}
		var jwItem = item as Jw;
		if (jwItem != null)
		{
			// Jw is the only branch handled by a formatter in this class, FormatFull, which adds
			// thresholds and references.
			return FormatFull(jwItem);
		}
		var elbItem = item as ELB;
		if (elbItem != null)
		{
			return lDb(elbItem);
		}
		var s0Item = item as s0;
		if (s0Item != null)
		{
			return M6B(s0Item);
		}
		var zibItem = item as zib;
		if (zibItem != null)
		{
			return Emc(zibItem);
		}
		throw new ArgumentOutOfRangeException(nameof(item));
	}

	public static string FormatAmount(JhA amount)
	{
		// The name comes from YV, and the amount dA is formatted with fixed digits and flag.
		return string.Format(FormatTemplates.tJb, NameFormatter.KFB(amount.YV),
			Formatter.lBc(amount.dA, Module1.rw<int>(2917893171u), Module1.rw<int>(290512247u) != 0));
	}

	/// <summary>
	/// Builds two lines from one label: the second reuses the shifted value after a further WTB
	/// step, and each line uses a fallback name when its own is empty.
	/// </summary>
	public static string FormatTwoLevelLabel(px label)
	{
		// The raw value ST is shifted by the negated result of fwD on exe and exf, and both lines
		// below reuse that shifted value.
		var value = label.ST;
		value = (float)MathUtil.WTB(value, -ShiftCalculator.fwD(label.exe, label.exf));
		// The extra text appears only for a positive value.
		var extra = label.QXB > Module1.ru<float>(3279865242u) ? Formatter.lBc(label.QXB, Module1.ru<int>(387324576u), Module1.sa<int>(214806441u) != 0) : Module1.sa<string>(3795628539u);
		var name = label.ACc;
		if (string.IsNullOrEmpty(name))
		{
			name = Module1.ru<string>(4080616018u);
		}
		// Both lines share the template VyA, O8 and wY, but take their own field (gCB or XVB),
		// extra amount (QXB or cOb) and name (ACc or cBc).
		var line = string.Format(FormatTemplates.VyA, label.gCB, 
			Formatter.ciq(label.O8, Module1.rt<int>(164438009u), Module1.rw<int>(290512247u) != 0), 
			Formatter.r0B(value, Module1.sa<int>(214806441u), Module1.rx<int>(3302060841u) != 0), 
			NameFormatter.cwD(label.wY), name, extra);
		var result = line;
		extra = label.cOb > Module1.ru<float>(3279865242u) ? Formatter.lBc(label.cOb, Module1.rt<int>(4193023383u), Module1.rt<int>(1899798267u) != 0) : Module1.sa<string>(3795628539u);
		name = label.cBc;
		if (string.IsNullOrEmpty(name))
		{
			name = Module1.rw<string>(3523791813u);
		}
		line = string.Format(FormatTemplates.VyA, label.XVB, 
			Formatter.ciq(label.O8, Module1.ru<int>(3279865242u), Module1.rw<int>(290512247u) != 0), 
			Formatter.r0B(MathUtil.WTB(value, Module1.rw<double>(1950783717u)), Module1.rx<int>(3302060841u), Module1.ru<int>(510048820u) != 0), 
			NameFormatter.cwD(label.wY), name, extra);
		// The two formatted lines are joined directly, so any separator between them must come
		// from the VyA template.
		result += line;
		return result;
	}

	public static string FormatRange(O4A range)
	{
		var value = range.ST;
		// This uses the same shift as FormatTwoLevelLabel, with ewo and ewp as the inputs to fwD.
		value = (float)MathUtil.WTB(value, -ShiftCalculator.fwD(range.ewo, range.ewp));
		return string.Format(FormatTemplates.XCB, NameFormatter.wPA(range.YV), 
			Formatter.ciq(range.O8, Module1.rw<int>(1365181309u), Module1.rw<int>(290512247u) != 0), 
			Formatter.ciq(range.D, Module1.rx<int>(1890894099u), Module1.rw<int>(290512247u) != 0), 
			Formatter.r0B(value, Module1.rw<int>(290512247u), Module1.rt<int>(1899798267u) != 0));
	}

	/// <summary>
	/// Modes qt and mrA give an empty suffix; an unlisted mode throws.
	/// </summary>
	private static string FormatThreshold(float value, Jw.ird mode)
	{
		switch (mode)
		{
			// slB and a1D both format the number but use different digit settings and append
			// different suffixes.
			case Jw.ird.slB:
				return Formatter.eY(value, Module1.sa<int>(3613609955u), 
					Module1.rw<int>(290512247u) != 0,
					Module1.ru<int>(510048820u)) + Module1.sa<string>(3653932047u);
			case Jw.ird.a1D:
				return Formatter.eY(value, Module1.rw<int>(1365181309u), 
					Module1.rx<int>(3302060841u) != 0, 
					Module1.ru<int>(510048820u)) + Module1.rx<string>(2414297433u);
			// Ldb returns fixed text and ignores the value.
			case Jw.ird.Ldb:
				return Module1.rt<string>(1967984435u);
			case Jw.ird.qt:
			case Jw.ird.mrA:
				return Module1.sa<string>(3795628539u);
		}
		throw new ArgumentOutOfRangeException(nameof(mode));
	}

	public static string FormatFull(Jw item)
	{
		// If zvB is null, the amount keeps this fixed text instead of a formatted number.
		var amount = Module1.rw<string>(3523791813u);
		if (item.zvB != null)
		{
			amount = Formatter.lBc(item.zvB.dA, Module1.rw<int>(2917893171u), 
				Module1.rt<int>(1899798267u) != 0);
		}
		var references = FormatReferences(item);
		// The item itself is the first format argument, so its ToString output goes into the
		// template. Each threshold pairs a value with its own mode: e3D with qlB and PfA with iMC.
		return string.Format(FormatTemplates.ekk, item, 
			NameFormatter.CuB(item.YV), FormatThreshold(item.e3D, item.qlB), 
			FormatThreshold(item.PfA, item.iMC), amount, references);
	}

	public static string FormatSummary(DNb summary)
	{
		// Dkb and ewn are dereferenced without a null check, so a null one throws here.
		return string.Format(FormatTemplates.CBe, summary.ab, 
			NameFormatter.eYC(summary.YV), summary.Dkb.l8, 
			summary.ewn.l8, FormatOptionalValue(summary.e3D), FormatOptionalValue(summary.PfA));
	}

	/// <summary>
	/// Two sentinel values get their own text before ordinary number formatting.
	/// </summary>
	public static string FormatOptionalValue(float value)
	{
		// These are exact float equality tests, so only a value equal to a sentinel takes the
		// special text. Nearby values still go through eY.
		if (value == Module1.sa<float>(780497238u))
		{
			return Module1.rw<string>(3523791813u);
		}
		if (value == Module1.rx<float>(918431975u))
		{
			return Module1.sa<string>(3751448481u);
		}
		return Formatter.eY(value, Module1.rt<int>(164438009u), 
			Module1.rw<int>(290512247u) != 0, 
			Module1.sa<int>(214806441u));
	}

	public static string FormatCoordinates(double latitude, double longitude, bool onGround, double altitude, double heading, double track, 
		double speed, double bearing, double distance, double rate)
	{
		// On the ground the altitude number is replaced by fixed text.
		var altitudeText = onGround ? Module1.rt<string>(1516538188u) : 
			Formatter.eY(altitude, Module1.ru<int>(3279865242u), 
				Module1.rx<int>(3302060841u) != 0, 
				Module1.sa<int>(214806441u));
		// Latitude and longitude go to Z9A with different gc modes and widths. Heading, track and
		// bearing share bvD with the same digits, while speed, distance and rate each use their
		// own formatter.
		return string.Format(FormatTemplates.ekm, Formatter.Z9A((MathUtil.gc)Module1.ru<int>(3279865242u), 
			latitude, Module1.rx<int>(1309532802u)), 
			Formatter.Z9A((MathUtil.gc)Module1.rt<int>(1899798267u), 
				longitude, Module1.ru<int>(1074766611u)), 
			altitudeText, Formatter.bvD(heading, Module1.sa<int>(3613609955u), Module1.ru<int>(510048820u) != 0), 
			Formatter.bvD(track, Module1.sa<int>(3613609955u), Module1.rt<int>(1899798267u) != 0), 
			Formatter.csB(speed, Module1.rx<int>(1890894099u), Module1.rx<int>(3302060841u) != 0), 
			Formatter.bvD(bearing, Module1.sa<int>(3613609955u), Module1.ru<int>(510048820u) != 0), 
			Formatter.r0B(distance, Module1.rt<int>(164438009u), Module1.rt<int>(1899798267u) != 0), 
			Formatter.RkA(rate, Module1.rt<int>(164438009u), Module1.ru<int>(510048820u) != 0));
	}

	public static string FormatRecord(AzC record)
	{
		// One value of zvA takes bgd; every other value takes the detailed format.
		if ((int)record.zvA != Module1.ru<int>(510048820u))
		{
			return FormatDetails(record);
		}
		return bgd(record);
	}

	public static string FormatDetails(AzC record)
	{
		var amount = Module1.rt<string>(2346612625u);
		// Zero or negative amounts keep the placeholder text.
		if (record.dA > Module1.rx<double>(1890894099u))
		{
			// Only a positive amount is formatted, using its own digit setting.
			amount = Formatter.lBc(record.dA, Module1.rt<int>(2944102706u), Module1.rx<int>(3302060841u) != 0);
		}
		var remarks = Module1.rx<string>(2973039739u);
		if (!string.IsNullOrEmpty(record.hfb))
		{
			// The Replace runs on a copy, so record.hfb is left unchanged.
			remarks = record.hfb.Replace(Module1.sa<string>(996718687u), Module1.sa<string>(255128533u));
		}
		// Q5A is called each time a record is formatted, and its result fills the fifth template
		// slot.
		return string.Format(FormatTemplates.eae, NameFormatter.v8B(record.Cfc, Module1.ru<int>(3279865242u) != 0), record.bu, 
			record.HiD, record.Q5A(), amount, remarks);
	}

	/// <summary>
	/// Returns empty unless the context setting is on; when it is, a name list is preferred, then
	/// the hfA text, then a placeholder. KEB items skip the hfA step, and an unlisted type throws.
	/// </summary>
	private static string FormatReferences(object item)
	{
		var text = string.Empty;
		// When the setting is off, the empty string is returned directly, without the ekl
		// template.
		if (!Context.bS.tf.Ykb)
		{
			return text;
		}
		var azaItem = item as AZA;
		if (azaItem != null)
		{
			if (azaItem.ItA != null)
			{
				text = JoinNames(azaItem.ItA);
			}
			else
			{
				if (!string.IsNullOrEmpty(azaItem.hfA))
				{
					text = azaItem.hfA;
				}
				else
				{
					// AZA and Jw fall back to texts from different lookups than G9A, a3B and ps,
					// which share one.
					text = Module1.rw<string>(3523791813u);
				}
			}
		}
		else
		{
			var g9aItem = item as G9A;
			if (g9aItem != null)
			{
				if (g9aItem.ItA != null)
				{
					text = JoinNames(g9aItem.ItA);
				}
				else
				{
					if (!string.IsNullOrEmpty(g9aItem.hfA))
					{
						text = g9aItem.hfA;
					}
					else
					{
						text = Module1.rx<string>(2973039739u);
					}
				}
			}
			else
			{
				var a3bItem = item as a3B;
				if (a3bItem != null)
				{
					if (a3bItem.ItA != null)
					{
						text = JoinNames(a3bItem.ItA);
					}
					else
					{
						if (!string.IsNullOrEmpty(a3bItem.hfA))
						{
							text = a3bItem.hfA;
						}
						else
						{
							text = Module1.rx<string>(2973039739u);
						}
					}
				}
				else
				{
					var psItem = item as ps;
					if (psItem != null)
					{
						if (psItem.ItA != null)
						{
							text = JoinNames(psItem.ItA);
						}
						else
						{
							if (!string.IsNullOrEmpty(psItem.hfA))
							{
								text = psItem.hfA;
							}
							else
							{
								text = Module1.rx<string>(2973039739u);
							}
						}
					}
					else
					{
						var jwItem = item as Jw;
						if (jwItem != null)
						{
							if (jwItem.ItA != null)
							{
								text = JoinNames(jwItem.ItA);
							}
							else
							{
								if (!string.IsNullOrEmpty(jwItem.hfA))
								{
									text = jwItem.hfA;
								}
								else
								{
									text = Module1.sa<string>(3795628539u);
								}
							}
						}
						else
						{
							var kebItem = item as KEB;
							if (kebItem == null)
							{
								// Every unlisted type reaches this throw, but only when the
								// setting is on, because the early return comes first.
								throw new ArgumentOutOfRangeException(nameof(item));
							}
							if (kebItem.ItA != null)
							{
								text = JoinNames(kebItem.ItA);
							}
							else
							{
								text = Module1.ru<string>(4080616018u);
							}
						}
					}
				}
			}
		}
		// Every non-empty result passes through the ekl template, including the JoinNames text and
		// the fallbacks.
		return string.Format(FormatTemplates.ekl, text);
	}

	/// <summary>
	/// Each name is appended with a separator, then the Substring call cuts characters from the
	/// end; an empty list returns fixed text without reaching it.
	/// </summary>
	private static string JoinNames(System.Collections.Generic.List<Hyd> entries)
	{
		if (entries.Count == 0)
		{
			return Module1.rt<string>(2346612625u);
		}
		var text = string.Empty;
		foreach (var entry in entries)
		{
			// The separator is appended after every name, including the last, which is why the
			// trailing cut below is needed.
			text = text + entry.LuB + Module1.ru<string>(82369890u);
		}
		// The start index and the count removed both come from lookups. If the joined text is
		// shorter than the removed count, Substring throws.
		return text.Substring(Module1.rx<int>(1890894099u), text.Length - Module1.rx<int>(2507834806u));
	}
}
