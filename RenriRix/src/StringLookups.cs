/*
 * Converts enum values into display strings and, for three types, converts strings back into enum
 * values. Each returned string comes either from a Module1 call keyed by an unsigned constant or
 * from string.Empty. Some lookups subtract a base integer, also fetched through Module1, from the
 * enum's underlying value and switch on the offset. Others switch directly on enum members,
 * writing raw casts such as (ZoneKind)3 where a value is matched by number. The methods are static
 * and share no state, so they can be called in any order. When a value is unknown, a method throws
 * NotImplementedException, returns string.Empty or returns a fallback string, and the choice
 * differs from method to method.
 */
using System;

internal static partial class StringLookups
{
	/// <summary>
	/// The underlying integer is shifted by the base from pp&lt;int&gt;(31612423u) and the result
	/// is switched on offsets 0 to 13. For a base B, the value B+2 lands on case 2. The alternate
	/// flag only changes the result at offsets 2, 5 and 6, where it picks a second string. Every
	/// other case ignores it.
	/// </summary>
	public static string GetItemKindLabel(ItemKind value, bool alternate = false)
	{
		// A value below the base gives a negative offset, and a value more than 13 above it gives
		// a large one. Both go to default.
		switch ((int)value - Module1.pp<int>(31612423u))
		{
		case 0:
			return Module1.pl<string>(3948530588u);
		case 1:
			return Module1.pl<string>(3602254377u);
		case 2:
			if (!alternate)
			{
				return Module1.po<string>(3308800934u);
			}
			return Module1.pp<string>(1575745892u);
		case 3:
			return Module1.po<string>(456610292u);
		case 4:
			return Module1.po<string>(3105906697u);
		case 5:
			if (!alternate)
			{
				return Module1.po<string>(122681776u);
			}
			return Module1.pl<string>(1091348677u);
		case 6:
			if (!alternate)
			{
				return Module1.pm<string>(3394839660u);
			}
			return Module1.pl<string>(4056219475u);
		case 7:
			return Module1.pl<string>(1053113084u);
		case 8:
			return Module1.pp<string>(43532967u);
		case 9:
			return Module1.pp<string>(3857628469u);
		case 10:
			return Module1.pl<string>(1262109088u);
		case 11:
			return Module1.pp<string>(1919344939u);
		case 12:
			return Module1.pl<string>(2078480178u);
		case 13:
			return Module1.pk<string>(3905699700u);
		default:
			// No fallback label exists here. Any offset outside 0–13 throws, so callers must pass
			// only values inside that range.
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// The input is compared with each known string in a fixed order using string ==, which is
	/// ordinal and case-sensitive. The method returns the enum built from the paired Module1
	/// integer at the first match. The checks at the second, fifth, ninth and fourteenth branches
	/// use the same call and key as offsets 1, 4, 8 and 12 of GetItemKindLabel. Text that matches
	/// no branch throws NotImplementedException.
	/// </summary>
	public static ItemKind ParseItemKind(string value)
	{
		if (value == Module1.pp<string>(1436006920u))
		{
			// This is the same pk<int>(3572502004u) call that GetFlightPhaseName subtracts as its
			// base.
			return (ItemKind)Module1.pk<int>(3572502004u);
		}
		if (value == Module1.pl<string>(3602254377u))
		{
			return (ItemKind)Module1.pp<int>(441792075u);
		}
		// Two different strings map to this one kind, so either spelling is accepted. The same
		// two-way check appears again for two later kinds.
		if (value == Module1.pm<string>(2695229470u) || value == Module1.pm<string>(4167936330u))
		{
			return (ItemKind)Module1.pk<int>(3600389421u);
		}
		if (value == Module1.pk<string>(688849249u))
		{
			return (ItemKind)Module1.pl<int>(3705564388u);
		}
		if (value == Module1.po<string>(3105906697u))
		{
			return (ItemKind)Module1.pl<int>(3925119881u);
		}
		if (value == Module1.pm<string>(3751498292u) || value == Module1.po<string>(2004771919u))
		{
			return (ItemKind)Module1.pm<int>(223351209u);
		}
		if (value == Module1.po<string>(1536129192u) || value == Module1.pk<string>(2260214252u))
		{
			// The integer call used here, pm<int>(1310278772u), also supplies a result in
			// ParseFileFormat and ParseOrderStatus.
			return (ItemKind)Module1.pm<int>(1310278772u);
		}
		if (value == Module1.pk<string>(2675820443u))
		{
			return (ItemKind)Module1.pm<int>(2066026593u);
		}
		if (value == Module1.pp<string>(43532967u))
		{
			return (ItemKind)Module1.pp<int>(3831733729u);
		}
		if (value == Module1.pl<string>(305731097u))
		{
			return (ItemKind)Module1.pm<int>(1643186739u);
		}
		if (value == Module1.pp<string>(2225130196u))
		{
			return (ItemKind)Module1.pp<int>(3723229291u);
		}
		if (value == Module1.pm<string>(3202369639u))
		{
			return (ItemKind)Module1.pl<int>(1057495385u);
		}
		if (value == Module1.pl<string>(2151877383u))
		{
			return (ItemKind)Module1.pp<int>(4079156724u);
		}
		if (value == Module1.pl<string>(2078480178u))
		{
			return (ItemKind)Module1.po<int>(1574216390u);
		}
		// Unlike ParseFileFormat, there is no default kind. Unrecognised text always ends in an
		// exception.
		throw new NotImplementedException();
	}

	/// <summary>
	/// This uses the same offset scheme and base call as GetItemKindLabel, with 37 cases for
	/// offsets 0 to 36. Unknown values return string.Empty instead of throwing, so callers get an
	/// empty name rather than a failure.
	/// </summary>
	public static string GetObjectKindName(ObjectKind value)
	{
		switch ((int)value - Module1.pp<int>(31612423u))
		{
		case 0:
			// This is the same call and key as offset 13 of GetNotificationKindName, so both
			// methods return this string for their respective values.
			return Module1.pm<string>(318340000u);
		case 1:
			return Module1.pl<string>(3149623400u);
		case 2:
			return Module1.pp<string>(1091582976u);
		case 3:
			return Module1.po<string>(2335179874u);
		case 4:
			return Module1.pl<string>(254264348u);
		case 5:
			return Module1.pp<string>(2322121932u);
		case 6:
			return Module1.pp<string>(414252272u);
		case 7:
			return Module1.pm<string>(392715450u);
		case 8:
			return Module1.pp<string>(1234611576u);
		case 9:
			return Module1.pm<string>(4215556386u);
		case 10:
			return Module1.pl<string>(7438490u);
		case 11:
			return Module1.pl<string>(707242612u);
		case 12:
			return Module1.po<string>(579331459u);
		case 13:
			return Module1.pk<string>(2474155317u);
		case 14:
			return Module1.pm<string>(1902482867u);
		case 15:
			return Module1.pk<string>(469782815u);
		case 16:
			return Module1.pk<string>(2044413650u);
		case 17:
			return Module1.pp<string>(3780355826u);
		case 18:
			return Module1.pp<string>(1071854919u);
		case 19:
			return Module1.po<string>(2509538750u);
		case 20:
			return Module1.pp<string>(3834608045u);
		case 21:
			return Module1.po<string>(3987555768u);
		case 22:
			return Module1.pp<string>(3315923955u);
		case 23:
			return Module1.po<string>(2248672674u);
		case 24:
			return Module1.pk<string>(1070931274u);
		case 25:
			return Module1.pm<string>(2658230688u);
		case 26:
			return Module1.pp<string>(251495615u);
		case 27:
			return Module1.pk<string>(3906083235u);
		case 28:
			return Module1.po<string>(3778930131u);
		case 29:
			return Module1.pm<string>(2940123924u);
		case 30:
			return Module1.pk<string>(2903896984u);
		case 31:
			return Module1.pk<string>(3218823151u);
		case 32:
			return Module1.pm<string>(863113585u);
		case 33:
			return Module1.pm<string>(1759808024u);
		case 34:
			return Module1.pm<string>(3128628823u);
		case 35:
			return Module1.po<string>(1431471566u);
		case 36:
			return Module1.pm<string>(627050405u);
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// This is a second name table for ObjectKind. It is keyed by offsets from a different base,
	/// pl&lt;int&gt;(947485543u), so offset n here need not match offset n in GetObjectKindName.
	/// Offsets 0 to 35 are covered except 8. Anything not covered returns string.Empty.
	/// </summary>
	public static string GetObjectKindAltName(ObjectKind value)
	{
		switch ((int)value - Module1.pl<int>(947485543u))
		{
		case 0:
			return Module1.pp<string>(3231260107u);
		case 1:
			return Module1.pm<string>(3423325691u);
		case 2:
			return Module1.pl<string>(2500533001u);
		case 3:
			return Module1.pl<string>(922506907u);
		case 4:
			return Module1.pm<string>(1906645374u);
		case 5:
			return Module1.pl<string>(1622311029u);
		case 6:
			return Module1.po<string>(302896669u);
		case 7:
			return Module1.pl<string>(3639448109u);
		// Offset 8 has no case, so an ObjectKind eight above this base reaches default and returns
		// string.Empty.
		case 9:
			return Module1.pk<string>(1099635149u);
		case 10:
			return Module1.pm<string>(4216262443u);
		case 11:
			return Module1.pk<string>(4249713277u);
		case 12:
			return Module1.pk<string>(3431790844u);
		case 13:
			return Module1.pk<string>(3489375827u);
		case 14:
			return Module1.po<string>(4197914131u);
		case 15:
			return Module1.pp<string>(4123133711u);
		case 16:
			return Module1.pm<string>(3261640373u);
		case 17:
			return Module1.pk<string>(1025741325u);
		case 18:
			return Module1.pl<string>(3049189638u);
		case 19:
			return Module1.po<string>(3031270902u);
		case 20:
			return Module1.pk<string>(2187933025u);
		case 21:
			return Module1.pk<string>(2342853743u);
		case 22:
			return Module1.pp<string>(1546975342u);
		case 23:
			return Module1.pl<string>(3322357479u);
		case 24:
			return Module1.po<string>(162132316u);
		case 25:
			return Module1.pk<string>(54708323u);
		case 26:
			return Module1.pk<string>(2429781826u);
		case 27:
			return Module1.pl<string>(2993720526u);
		case 28:
			return Module1.pp<string>(41065248u);
		case 29:
			return Module1.pl<string>(1733249253u);
		case 30:
			return Module1.pp<string>(3865022164u);
		case 31:
			return Module1.pp<string>(3194269969u);
		case 32:
			return Module1.pm<string>(2951199331u);
		case 33:
			return Module1.po<string>(214320624u);
		case 34:
			return Module1.pl<string>(2202993420u);
		case 35:
			return Module1.pp<string>(403568700u);
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// The switch handles offsets 0 to 16 from the pl&lt;int&gt;(1825707515u) base. Any other value
	/// reaches default, which tests the raw value against two more integers before returning a
	/// generic fallback string. No path here returns string.Empty.
	/// </summary>
	public static string GetNotificationKindName(NotificationKind value)
	{
		switch ((int)value - Module1.pl<int>(1825707515u))
		{
		case 0:
			return Module1.pp<string>(2332807994u);
		case 1:
			return Module1.pk<string>(3877379360u);
		case 2:
			return Module1.po<string>(3100812781u);
		case 3:
			return Module1.pk<string>(3819155152u);
		case 4:
			return Module1.pm<string>(3882648419u);
		case 5:
			return Module1.pk<string>(3131895068u);
		case 6:
			return Module1.pk<string>(1528560358u);
		case 7:
			return Module1.pm<string>(2938395699u);
		case 8:
			return Module1.pm<string>(3174458879u);
		case 9:
			return Module1.pl<string>(2957802463u);
		case 10:
			return Module1.pp<string>(831007943u);
		case 11:
			return Module1.pk<string>(4218530959u);
		case 12:
			return Module1.pk<string>(411558607u);
		case 13:
			return Module1.pm<string>(318340000u);
		case 14:
			return Module1.pk<string>(2416747567u);
		case 15:
			return Module1.po<string>(335766823u);
		case 16:
			return Module1.pl<string>(1860024998u);
		default:
			// These tests compare the original enum integer, not the offset. A value already
			// matched by cases 0–16 never reaches them.
			if ((int)value == Module1.pm<int>(3855959021u))
			{
				return Module1.pp<string>(641129285u);
			}
			if ((int)value == Module1.pl<int>(3883982238u))
			{
				return Module1.po<string>(1813783841u);
			}
			// This string is returned for any value that matches neither the offset cases nor the
			// two raw integers above.
			return Module1.pp<string>(2719149546u);
		}
	}

	/// <summary>
	/// The switch is on FileFormat members, not on an offset. It mixes named members with raw casts
	/// such as (FileFormat)2, 12 and 23. Values 5, 6, 10 and 11 are listed to return string.Empty.
	/// Any other unlisted value also returns string.Empty unless it equals the one integer tested
	/// in default.
	/// </summary>
	public static string GetFileFormatName(FileFormat value)
	{
		switch (value)
		{
		case FileFormat.Xm:
			return Module1.pm<string>(767997023u);
		case FileFormat.aHb:
			return Module1.pk<string>(2301932067u);
		case (FileFormat)2:
			return Module1.po<string>(428553044u);
		case FileFormat.FAD:
			return Module1.pk<string>(4277600694u);
		case FileFormat.GJB:
			return Module1.pk<string>(3619044485u);
		case FileFormat.Jc:
			return Module1.pk<string>(1299745816u);
		case FileFormat.ApB:
			return Module1.pp<string>(4148616874u);
		case FileFormat.Eud:
			return Module1.pl<string>(4110584849u);
		case (FileFormat)12:
			return Module1.pk<string>(3933970652u);
		case FileFormat.kB:
			return Module1.pk<string>(3991378402u);
		case FileFormat.Kld:
			return Module1.pm<string>(2795720856u);
		case FileFormat.NrA:
			return Module1.po<string>(3952616769u);
		case FileFormat.wOA:
			return Module1.po<string>(996582733u);
		case FileFormat.Zsb:
			return Module1.pp<string>(1024178719u);
		case FileFormat.Cce:
			return Module1.pk<string>(4220192944u);
		case FileFormat.gzB:
			return Module1.pl<string>(995670304u);
		case FileFormat.kfD:
			return Module1.pm<string>(4259658217u);
		case FileFormat.AfA:
			return Module1.pk<string>(1557264233u);
		case FileFormat.KwB:
			return Module1.pm<string>(3362963778u);
		case (FileFormat)23:
			return Module1.pm<string>(3787531857u);
		// Because a matching case is taken before default is considered, these four values return
		// string.Empty even if one of them equals the integer tested in default.
		case (FileFormat)5:
		case (FileFormat)6:
		case (FileFormat)10:
		case (FileFormat)11:
			return string.Empty;
		default:
			if ((int)value == Module1.po<int>(2017861694u))
			{
				return Module1.pl<string>(4137855214u);
			}
			return string.Empty;
		}
	}

	/// <summary>
	/// The input is normalised, then tested against a fixed sequence of strings. The method returns
	/// the FileFormat built from the paired Module1 integer at the first match. Unknown text never
	/// throws and gets the value from pp&lt;int&gt;(3798855128u) instead. A null argument fails at
	/// ToLower with a NullReferenceException before any comparison is made.
	/// </summary>
	public static FileFormat ParseFileFormat(string value)
	{
		// Lowering first lets mixed-case input match the branch strings below, which are compared
		// with ordinal ==. ToLower() follows the current culture's casing rules.
		value = value.ToLower();
		// The replacement runs on the already-lowered text and rewrites every occurrence of the
		// first string before any comparison.
		value = value.Replace(Module1.pp<string>(3788578651u), Module1.pp<string>(1085009696u));
		if (value == Module1.pp<string>(1407232137u))
		{
			return (FileFormat)Module1.pl<int>(3046897909u);
		}
		if (value == Module1.pp<string>(2583518874u))
		{
			// This returns pp<int>(31612423u), the same call that ItemKind, ObjectKind,
			// MissionStatus and UnitKind subtract as their offset base.
			return (FileFormat)Module1.pp<int>(31612423u);
		}
		if (value == Module1.pp<string>(4169985263u))
		{
			return (FileFormat)Module1.pm<int>(1734846851u);
		}
		if (value == Module1.po<string>(1641777798u))
		{
			return (FileFormat)Module1.pl<int>(659522042u);
		}
		if (value == Module1.po<string>(233302659u))
		{
			return (FileFormat)Module1.po<int>(513450646u);
		}
		if (value == Module1.pp<string>(532620614u))
		{
			return (FileFormat)Module1.pm<int>(1310278772u);
		}
		if (value == Module1.pk<string>(678845451u))
		{
			return (FileFormat)Module1.po<int>(982942359u);
		}
		if (value == Module1.pp<string>(2885194088u))
		{
			return (FileFormat)Module1.pl<int>(1290453965u);
		}
		if (value == Module1.pl<string>(3843857230u))
		{
			return (FileFormat)Module1.pk<int>(1654241127u);
		}
		if (value == Module1.pl<string>(4282968216u))
		{
			return (FileFormat)Module1.pl<int>(2923484980u);
		}
		if (value == Module1.pl<string>(468249549u))
		{
			return (FileFormat)Module1.pl<int>(1057495385u);
		}
		if (value == Module1.pp<string>(2776689650u))
		{
			return (FileFormat)Module1.po<int>(2947752530u);
		}
		if (value == Module1.pk<string>(811779941u))
		{
			return (FileFormat)Module1.pm<int>(3575794010u);
		}
		if (value == Module1.pm<string>(320130000u))
		{
			return (FileFormat)Module1.pk<int>(1646893005u);
		}
		if (value == Module1.pl<string>(2965635258u))
		{
			return (FileFormat)Module1.po<int>(1488045309u);
		}
		if (value == Module1.po<string>(3311119013u))
		{
			return (FileFormat)Module1.pm<int>(3594804485u);
		}
		if (value == Module1.pm<string>(2349582058u))
		{
			return (FileFormat)Module1.po<int>(3696420116u);
		}
		if (value == Module1.pl<string>(785690891u))
		{
			return (FileFormat)Module1.pm<int>(269181265u);
		}
		if (value == Module1.po<string>(3711068847u))
		{
			return (FileFormat)Module1.pm<int>(3905245527u);
		}
		if (value == Module1.pm<string>(3670844576u))
		{
			return (FileFormat)Module1.pl<int>(3570605136u);
		}
		if (value == Module1.po<string>(894118569u))
		{
			return (FileFormat)Module1.pk<int>(1130223255u);
		}
		// This is the catch-all result. Because it is a valid-looking FileFormat rather than an
		// exception, callers must compare against it to detect unrecognised input.
		return (FileFormat)Module1.pp<int>(3798855128u);
	}

	/// <summary>
	/// Two offset windows are tried in turn. The first switch, relative to
	/// po&lt;int&gt;(287523569u), handles offsets 0 to 22 and has no default, so an unmatched value
	/// falls through. The second switch, relative to pp&lt;int&gt;(3560472634u), handles offsets 0
	/// to 3. For a first base A and second base B, A+5 returns the first table's sixth string and
	/// B+2 returns the second table's third. If the two windows overlapped, the first switch would
	/// win.
	/// </summary>
	public static string GetRouteKindName(RouteKind value)
	{
		switch ((int)value - Module1.po<int>(287523569u))
		{
		case 0:
			return Module1.pm<string>(554464955u);
		case 1:
			return Module1.pp<string>(1847825908u);
		case 2:
			return Module1.po<string>(476867295u);
		case 3:
			return Module1.po<string>(3363359452u);
		case 4:
			return Module1.po<string>(1954884313u);
		case 5:
			return Module1.pk<string>(3045783443u);
		case 6:
			return Module1.pl<string>(2320836057u);
		case 7:
			return Module1.pk<string>(67928565u);
		case 8:
			// This call and key match offset 5 of GetAlertKindName. Offset 11 below likewise
			// shares its call and key with that method's offset 8.
			return Module1.pp<string>(3036446011u);
		case 9:
			return Module1.pm<string>(3433053171u);
		case 10:
			return Module1.pl<string>(3020640179u);
		case 11:
			return Module1.pm<string>(3575728014u);
		case 12:
			return Module1.pm<string>(3811791194u);
		case 13:
			return Module1.pp<string>(152855081u);
		case 14:
			return Module1.pp<string>(2505428555u);
		case 15:
			return Module1.po<string>(4093717241u);
		case 16:
			return Module1.pl<string>(526098068u);
		case 17:
			return Module1.po<string>(3293817573u);
		case 18:
			return Module1.po<string>(1885342434u);
		case 19:
			return Module1.pl<string>(1964000357u);
		case 20:
			return Module1.pl<string>(3761581944u);
		case 21:
			return Module1.pl<string>(2156285485u);
		case 22:
			return Module1.pk<string>(1269409025u);
		}
		// This is reached only when the value fell outside offsets 0–22 of the first base. It is
		// then re-measured against a second, independent base.
		switch ((int)value - Module1.pp<int>(3560472634u))
		{
		case 0:
			return Module1.pl<string>(3734311579u);
		case 1:
			return Module1.pk<string>(1584335192u);
		case 2:
			return Module1.pk<string>(1899261359u);
		case 3:
			return Module1.pp<string>(2752851550u);
		default:
			// This fallback shares its call and key with the defaults of GetZoneKindShortName and
			// GetSignalKindName.
			return Module1.pp<string>(1766450194u);
		}
	}

	/// <summary>
	/// Four offsets from the pl&lt;int&gt;(1825707515u) base, the same base as
	/// GetNotificationKindName, each return a name. Anything else yields string.Empty. Offset 3
	/// uses the same call and key as ZoneKind.Cp in GetZoneKindName.
	/// </summary>
	public static string GetMarkerKindName(MarkerKind value)
	{
		switch ((int)value - Module1.pl<int>(1825707515u))
		{
		case 0:
			return Module1.pp<string>(1823987808u);
		case 1:
			return Module1.po<string>(4093381122u);
		case 2:
			return Module1.pl<string>(1767424031u);
		case 3:
			return Module1.pk<string>(3103191193u);
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Offsets 0 to 2 from the pk&lt;int&gt;(3572502004u) base each return a name. Every other
	/// value returns string.Empty.
	/// </summary>
	public static string GetFlightPhaseName(FlightPhase value)
	{
		switch ((int)value - Module1.pk<int>(3572502004u))
		{
		case 0:
			return Module1.pm<string>(788799910u);
		case 1:
			return Module1.pl<string>(2197423128u);
		case 2:
			return Module1.pl<string>(231463962u);
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// This uses the same base as GetRouteKindName and GetReportKindName and covers offsets 0 to
	/// 14. Out-of-range values get a non-empty fallback, which GetZoneKindName also uses for its
	/// default.
	/// </summary>
	public static string GetAlertKindName(AlertKind value)
	{
		switch ((int)value - Module1.po<int>(287523569u))
		{
		case 0:
			return Module1.pk<string>(2185483651u);
		case 1:
			return Module1.pm<string>(1828169192u);
		case 2:
			return Module1.pk<string>(2844039860u);
		case 3:
			return Module1.po<string>(2198112830u);
		case 4:
			return Module1.pp<string>(261359519u);
		case 5:
			return Module1.pp<string>(3036446011u);
		case 6:
			return Module1.pk<string>(2043597192u);
		case 7:
			return Module1.pp<string>(2861355988u);
		case 8:
			return Module1.pm<string>(3575728014u);
		case 9:
			return Module1.pl<string>(1621031935u);
		case 10:
			return Module1.po<string>(1413037152u);
		case 11:
			return Module1.pl<string>(2019005278u);
		case 12:
			return Module1.pk<string>(1498223567u);
		case 13:
			return Module1.pp<string>(3766381630u);
		case 14:
			return Module1.pp<string>(2481590455u);
		default:
			return Module1.pm<string>(1103339272u);
		}
	}

	/// <summary>
	/// Four offsets from the pl&lt;int&gt;(1825707515u) base each return a label. Every other
	/// value, including negative offsets, returns the fallback that GetSensorKindName's default
	/// also uses.
	/// </summary>
	public static string GetHelipadTypeLabel(EJb.HelipadType value)
	{
		switch ((int)value - Module1.pl<int>(1825707515u))
		{
		case 0:
			return Module1.pl<string>(4050009636u);
		case 1:
			return Module1.pl<string>(675216858u);
		case 2:
			return Module1.pm<string>(2224384438u);
		case 3:
			return Module1.pk<string>(1870557484u);
		default:
			return Module1.pk<string>(1428412033u);
		}
	}

	/// <summary>
	/// Five offsets from pm&lt;int&gt;(2443036391u) each return a name. The default shares its call
	/// and key with the final fallback of GetReceiptKindName.
	/// </summary>
	public static string GetConnectionStateName(ConnectionState value)
	{
		switch ((int)value - Module1.pm<int>(2443036391u))
		{
		case 0:
			return Module1.pl<string>(4269565129u);
		case 1:
			return Module1.pl<string>(1333068434u);
		case 2:
			return Module1.pp<string>(74764762u);
		case 3:
			return Module1.po<string>(639195395u);
		case 4:
			return Module1.pp<string>(732367409u);
		default:
			return Module1.pl<string>(2540742262u);
		}
	}

	/// <summary>
	/// The switch is on members directly. Unlike GetZoneKindShortName, it has its own case for
	/// ZoneKind.Cp.
	/// </summary>
	public static string GetZoneKindName(ZoneKind value)
	{
		switch (value)
		{
		case ZoneKind.bqc:
			return Module1.pk<string>(3760930944u);
		case ZoneKind.kdB:
			return Module1.pp<string>(4261227620u);
		case ZoneKind.Sv:
			return Module1.pm<string>(2439513945u);
		case (ZoneKind)3:
			return Module1.pm<string>(3336208384u);
		case ZoneKind.Cp:
			return Module1.pk<string>(3103191193u);
		default:
			return Module1.pm<string>(1103339272u);
		}
	}

	/// <summary>
	/// This covers the same members as GetZoneKindName except ZoneKind.Cp, which therefore takes
	/// the default string here.
	/// </summary>
	public static string GetZoneKindShortName(ZoneKind value)
	{
		switch (value)
		{
		case ZoneKind.bqc:
			return Module1.pp<string>(3139193102u);
		case ZoneKind.kdB:
			return Module1.pl<string>(276428612u);
		case ZoneKind.Sv:
			return Module1.po<string>(1780861556u);
		case (ZoneKind)3:
			return Module1.pm<string>(552736730u);
		default:
			return Module1.pp<string>(1766450194u);
		}
	}

	/// <summary>
	/// Four members get their own strings. Any other value returns the fallback shared with
	/// GetRouteKindName and GetZoneKindShortName.
	/// </summary>
	public static string GetSignalKindName(SignalKind value)
	{
		switch (value)
		{
		case SignalKind.GPD:
			return Module1.po<string>(4197862000u);
		case SignalKind.fP:
			return Module1.pm<string>(1213367989u);
		case SignalKind.Ebc:
			return Module1.po<string>(2579132760u);
		case SignalKind.ahd:
			return Module1.pl<string>(1195788227u);
		default:
			return Module1.pp<string>(1766450194u);
		}
	}

	/// <summary>
	/// Four members get their own strings, and any other value returns the fallback shared with
	/// GetHelipadTypeLabel.
	/// </summary>
	public static string GetSensorKindName(SensorKind value)
	{
		switch (value)
		{
		case SensorKind.cAe:
			return Module1.pk<string>(2020146531u);
		case SensorKind.n6B:
			return Module1.pm<string>(1620206921u);
		case SensorKind.H5c:
			return Module1.pk<string>(382038274u);
		case SensorKind.J0C:
			return Module1.pm<string>(1401872888u);
		default:
			return Module1.pk<string>(1428412033u);
		}
	}

	/// <summary>
	/// Offsets 0 to 3 from pp&lt;int&gt;(31612423u) each pick a name. Anything else returns a
	/// fallback string, not string.Empty.
	/// </summary>
	public static string GetMissionStatusName(MissionStatus value)
	{
		switch ((int)value - Module1.pp<int>(31612423u))
		{
		case 0:
			return Module1.pk<string>(1699150692u);
		case 1:
			return Module1.pm<string>(3431324946u);
		case 2:
			return Module1.pm<string>(1165809708u);
		case 3:
			return Module1.po<string>(3380997011u);
		default:
			return Module1.pm<string>(2920281430u);
		}
	}

	/// <summary>
	/// Short names are keyed by offsets from pm&lt;int&gt;(2443036391u), a different base call from
	/// the one GetMissionStatusName uses. The two tables are therefore indexed independently.
	/// </summary>
	public static string GetMissionStatusShortName(MissionStatus value)
	{
		switch ((int)value - Module1.pm<int>(2443036391u))
		{
		case 0:
			return Module1.pk<string>(2614408860u);
		case 1:
			return Module1.pp<string>(1800149708u);
		case 2:
			return Module1.pl<string>(1689904134u);
		case 3:
			return Module1.pm<string>(418703012u);
		default:
			return Module1.pk<string>(1984556526u);
		}
	}

	/// <summary>
	/// Three offsets from the po&lt;int&gt;(287523569u) base each return a name, and other values
	/// return a fallback.
	/// </summary>
	public static string GetReportKindName(ReportKind value)
	{
		switch ((int)value - Module1.po<int>(287523569u))
		{
		case 0:
			return Module1.pm<string>(985945934u);
		case 1:
			return Module1.po<string>(1694354356u);
		case 2:
			return Module1.po<string>(3050589056u);
		default:
			return Module1.pl<string>(811682162u);
		}
	}

	/// <summary>
	/// Only three members are handled. The alternate flag picks the second string for kIc and jLA
	/// and is ignored for yJb. Any other value throws NotImplementedException.
	/// </summary>
	public static string GetPaymentKindName(PaymentKind value, bool alternate = false)
	{
		switch (value)
		{
		case PaymentKind.kIc:
			if (!alternate)
			{
				return Module1.po<string>(2298134298u);
			}
			return Module1.pm<string>(1401235842u);
		case PaymentKind.jLA:
			if (!alternate)
			{
				return Module1.po<string>(350625567u);
			}
			return Module1.pp<string>(1008564689u);
		case PaymentKind.yJb:
			return Module1.pl<string>(2009896814u);
		default:
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// Two equality tests replace a switch. The first uses pl&lt;int&gt;(1825707515u) and the
	/// second uses pm&lt;int&gt;(1734846851u), a call ParseFileFormat also returns. If both
	/// integers were equal, the first test would win. Any other value returns the fallback shared
	/// with GetConnectionStateName.
	/// </summary>
	public static string GetReceiptKindName(ReceiptKind value)
	{
		if ((int)value == Module1.pl<int>(1825707515u))
		{
			return Module1.pm<string>(1509600521u);
		}
		if ((int)value == Module1.pm<int>(1734846851u))
		{
			return Module1.po<string>(1008045533u);
		}
		return Module1.pl<string>(2540742262u);
	}

	/// <summary>
	/// Four members each return a name, and any other level yields string.Empty rather than
	/// throwing.
	/// </summary>
	public static string GetAccessLevelName(AccessLevel value)
	{
		switch (value)
		{
		case AccessLevel.mJ:
			return Module1.pk<string>(343586291u);
		case AccessLevel.aSb:
			return Module1.pp<string>(1449158460u);
		case AccessLevel.fxD:
			return Module1.pk<string>(2178873530u);
		case AccessLevel.yJb:
			return Module1.pp<string>(3005210730u);
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// Five MapType members are listed here. Any other value, such as one produced by casting an
	/// arbitrary integer, throws NotImplementedException.
	/// </summary>
	public static string GetMapTypeLabel(eo.MapType value)
	{
		switch (value)
		{
		case eo.MapType.Normal:
			return Module1.po<string>(1824768528u);
		case eo.MapType.NormalPrint:
			return Module1.po<string>(4209855044u);
		case eo.MapType.StreetMap:
			return Module1.pp<string>(3015897290u);
		case eo.MapType.SatelliteMap:
			return Module1.po<string>(1792854600u);
		case eo.MapType.HeightMap:
			return Module1.po<string>(2331888192u);
		default:
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// Six members each return a name, and any other value throws NotImplementedException.
	/// </summary>
	public static string GetVehicleClassName(VehicleClass value)
	{
		switch (value)
		{
		case VehicleClass.CiD:
			return Module1.pl<string>(3148230827u);
		case VehicleClass.hmB:
			return Module1.pp<string>(1726169432u);
		case VehicleClass.wDB:
			return Module1.pk<string>(3530483486u);
		case VehicleClass.jud:
			return Module1.pk<string>(2929335027u);
		case VehicleClass.Ny:
			return Module1.pl<string>(2430845899u);
		case VehicleClass.fId:
			return Module1.po<string>(3991145837u);
		default:
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// This matches four named members plus the raw value 3. Anything else throws.
	/// </summary>
	public static string GetCargoKindName(CargoKind value)
	{
		switch (value)
		{
		case CargoKind.wM:
			return Module1.pl<string>(1891765342u);
		case CargoKind.PXB:
			return Module1.po<string>(1705446283u);
		case CargoKind.bsB:
			return Module1.po<string>(488295341u);
		case (CargoKind)3:
			return Module1.pp<string>(3125218657u);
		case CargoKind.jHD:
			return Module1.pp<string>(2385415648u);
		default:
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// This handles raw values 1 and 3 plus five named members, and any value not listed throws.
	/// GetTrafficKindShortName lists the same seven cases, so a value accepted by one method is
	/// accepted by the other.
	/// </summary>
	public static string GetTrafficKindName(TrafficKind value)
	{
		switch (value)
		{
		case (TrafficKind)1:
			return Module1.pk<string>(1927148776u);
		case TrafficKind.DSb:
			return Module1.pk<string>(1583518734u);
		case (TrafficKind)3:
			return Module1.pl<string>(2058114226u);
		case TrafficKind.IY:
			return Module1.po<string>(946695127u);
		case TrafficKind.SZB:
			return Module1.pm<string>(2147189584u);
		case TrafficKind.jw:
			return Module1.pl<string>(1744909055u);
		case TrafficKind.Cp:
			return Module1.po<string>(2683225388u);
		default:
			throw new NotImplementedException();
		}
	}

	public static string GetTrafficKindShortName(TrafficKind value)
	{
		switch (value)
		{
		case (TrafficKind)1:
			return Module1.pp<string>(19690634u);
		case TrafficKind.DSb:
			return Module1.pm<string>(3299851472u);
		case (TrafficKind)3:
			return Module1.pk<string>(323224229u);
		case TrafficKind.IY:
			return Module1.pl<string>(4122595363u);
		case TrafficKind.SZB:
			return Module1.pk<string>(1690140585u);
		case TrafficKind.jw:
			return Module1.pm<string>(2260482190u);
		case TrafficKind.Cp:
			return Module1.pm<string>(3694143520u);
		default:
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// Four members are mapped, and others throw NotImplementedException.
	/// </summary>
	public static string GetWeatherKindName(WeatherKind value)
	{
		switch (value)
		{
		case WeatherKind.eRA:
			return Module1.pm<string>(707896682u);
		case WeatherKind.i3C:
			return Module1.pm<string>(235770322u);
		case WeatherKind.kZd:
			return Module1.po<string>(2276958801u);
		case WeatherKind.SPB:
			return Module1.pm<string>(234042097u);
		default:
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// This matches six named members and the raw value 5. Any other value throws.
	/// </summary>
	public static string GetRegionKindName(RegionKind value)
	{
		switch (value)
		{
		case RegionKind.pEb:
			return Module1.pp<string>(2718331621u);
		case RegionKind.F3d:
			return Module1.pp<string>(2265405729u);
		case RegionKind.Jqb:
			return Module1.pk<string>(1709686189u);
		case RegionKind.Pqb:
			return Module1.po<string>(2894203858u);
		case RegionKind.eKA:
			return Module1.pk<string>(3293475295u);
		case (RegionKind)5:
			return Module1.po<string>(311653140u);
		case RegionKind.yqB:
			return Module1.pp<string>(3375110367u);
		default:
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// This matches the raw value 0 and two named members. Any other value throws
	/// NotImplementedException.
	/// </summary>
	public static string GetPriorityLevelName(PriorityLevel value)
	{
		switch (value)
		{
		case (PriorityLevel)0:
			return Module1.pl<string>(4022739271u);
		case PriorityLevel.Kwb:
			return Module1.pk<string>(438629566u);
		case PriorityLevel.RZA:
			return Module1.pp<string>(439736929u);
		default:
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// This has seven cases, including raw values 2 and 6. Unlisted values return a fallback string
	/// rather than throwing, unlike most switch-on-member lookups here.
	/// </summary>
	public static string GetServiceTierName(ServiceTier value)
	{
		switch (value)
		{
		case ServiceTier.SZB:
			return Module1.pl<string>(734457950u);
		case ServiceTier.TFB:
			return Module1.pp<string>(2383772079u);
		case (ServiceTier)2:
			return Module1.pm<string>(2349199348u);
		case ServiceTier.d1c:
			return Module1.pm<string>(1833353867u);
		case ServiceTier.qp:
			return Module1.po<string>(1485728719u);
		case ServiceTier.tX:
			return Module1.pk<string>(3788818361u);
		case (ServiceTier)6:
			return Module1.pm<string>(1597290687u);
		default:
			return Module1.pk<string>(724851858u);
		}
	}

	/// <summary>
	/// Offsets 0 to 7 from the pp&lt;int&gt;(31612423u) base each return a name. Any other value
	/// returns string.Empty.
	/// </summary>
	public static string GetUnitKindName(UnitKind value)
	{
		switch ((int)value - Module1.pp<int>(31612423u))
		{
		case 0:
			return Module1.po<string>(2407074586u);
		case 1:
			return Module1.pk<string>(3701890278u);
		case 2:
			return Module1.pk<string>(1382591609u);
		case 3:
			return Module1.pm<string>(3154616385u);
		case 4:
			return Module1.pp<string>(3427716278u);
		case 5:
			return Module1.pp<string>(1129395023u);
		case 6:
			return Module1.pm<string>(180911607u);
		case 7:
			return Module1.pk<string>(3615778653u);
		default:
			return string.Empty;
		}
	}

	/// <summary>
	/// This has ten cases, including raw values 0 and 9, and throws for anything else. The strings
	/// for (OrderStatus)0, IRd and LTA come from the same calls and keys that ParseOrderStatus
	/// compares in its first, eighth and ninth checks.
	/// </summary>
	public static string GetOrderStatusName(OrderStatus value)
	{
		switch (value)
		{
		case (OrderStatus)0:
			return Module1.pl<string>(1456945554u);
		case OrderStatus.ITA:
			return Module1.pl<string>(2156749676u);
		case OrderStatus.LHc:
			return Module1.pl<string>(2376305169u);
		case OrderStatus.RXA:
			return Module1.pm<string>(2444698620u);
		case OrderStatus.LpC:
			return Module1.po<string>(1120381765u);
		case OrderStatus.Xsb:
			return Module1.po<string>(4006873922u);
		case OrderStatus.XkB:
			return Module1.pp<string>(2034420665u);
		case OrderStatus.IRd:
			return Module1.pl<string>(839416718u);
		case OrderStatus.LTA:
			return Module1.pm<string>(2633203519u);
		case (OrderStatus)9:
			return Module1.pm<string>(2539815182u);
		default:
			throw new NotImplementedException();
		}
	}

	/// <summary>
	/// The input is compared in order with ordinal ==, and the first match returns the enum built
	/// from its paired integer. Unmatched text throws NotImplementedException instead of getting a
	/// default. Several result calls here, such as pl&lt;int&gt;(659522042u),
	/// po&lt;int&gt;(513450646u) and pm&lt;int&gt;(1310278772u), are also result calls in
	/// ParseFileFormat.
	/// </summary>
	public static OrderStatus ParseOrderStatus(string value)
	{
		if (value == Module1.pl<string>(1456945554u))
		{
			return (OrderStatus)Module1.pk<int>(2827834170u);
		}
		if (value == Module1.pk<string>(1153777067u))
		{
			// This returns pm<int>(2443036391u), the same call that GetConnectionStateName and
			// GetMissionStatusShortName use as their offset base.
			return (OrderStatus)Module1.pm<int>(2443036391u);
		}
		if (value == Module1.pk<string>(3129445694u))
		{
			return (OrderStatus)Module1.pk<int>(1911759544u);
		}
		if (value == Module1.pl<string>(3734775770u))
		{
			return (OrderStatus)Module1.pl<int>(659522042u);
		}
		if (value == Module1.pk<string>(552628608u))
		{
			return (OrderStatus)Module1.po<int>(513450646u);
		}
		if (value == Module1.pp<string>(447954276u))
		{
			return (OrderStatus)Module1.pp<int>(3228383301u);
		}
		if (value == Module1.po<string>(1520331599u))
		{
			return (OrderStatus)Module1.po<int>(2617344575u);
		}
		if (value == Module1.pl<string>(839416718u))
		{
			return (OrderStatus)Module1.pm<int>(1310278772u);
		}
		if (value == Module1.pm<string>(2633203519u))
		{
			return (OrderStatus)Module1.pm<int>(2066026593u);
		}
		if (value == Module1.po<string>(2650639222u))
		{
			return (OrderStatus)Module1.pl<int>(1290453965u);
		}
		// Because this throws, callers must pass text that matches one of the ten checks above, or
		// handle the exception.
		throw new NotImplementedException();
	}
}
