/*
 * Converts one text report into structured fields and renders those fields back into text.
 * ParseBlock clears the earlier result and cuts up to two trailing sections off the report. It
 * splits the rest into tokens and hands each token to the first RegexHelper test it passes, which
 * fills the lists and fields of this object. The trend section can then merge into legs that are
 * already parsed, and the budget section fills Forecast. FormatReport builds a short joined line,
 * FormatDetailed builds labelled entries, and GetPrimaryLeg, GetTickAt and GetPrimaryBracket
 * return an existing entry or add a default one to the same lists.
 */
using NLog;
using System;
using System.Collections.Generic;
using RenriRix;

/// <summary>
/// Holds the result of the latest ParseBlock call. The lists are created once in the constructor
/// and cleared, not replaced, on each parse. Objects handed out by GetPrimaryLeg, GetTickAt or
/// GetPrimaryBracket therefore stay in these lists until the next parse clears them.
/// </summary>
internal class ParseResult
{
	/// <summary>
	/// Selects what FormatReport writes. Full and Brief append Base to the title and add segment
	/// top heights. Brief also adds leg high ranges and the Forecast block. Compact stamps the
	/// current time and skips the three fixed segment memos. Raw keeps only legs flagged IsEmpty
	/// and subtracts Base from segment heights.
	/// </summary>
	public enum ReportMode
	{
		/// <summary>
		/// Most complete FormatReport output; it shares the title and top-height additions with
		/// Brief but leaves out the Forecast block.
		/// </summary>
		Full,

		/// <summary>
		/// Like Full, but non-empty legs also show HighRange.Step, and the Forecast block is
		/// appended when Forecast is set.
		/// </summary>
		Brief,

		/// <summary>
		/// Stamps DateTime.UtcNow instead of Date, skips the three fixed-memo segments, keeps the
		/// reading text unreplaced and always shows Spread.BaseAmount.
		/// </summary>
		Compact,

		/// <summary>
		/// Shortest output: only IsEmpty legs, a limited number of brackets, level labels and
		/// Base-relative heights for segments, and only the first grid reading.
		/// </summary>
		Raw
	}

	/// <summary>
	/// One logger for the whole class. Parse and format failures are logged through it rather than
	/// thrown to the caller.
	/// </summary>
	private static readonly Logger Log = LogManager.GetLogger(Module1.wp<string>(3263047026u));

	/// <summary>
	/// Taken from AppContext.Instance once, at construction. It supplies the NumberFormat used for
	/// most conversions, the export settings read by both formatters, and the session metadata
	/// groups used for titles.
	/// </summary>
	private readonly AppContext context;

	/// <summary>
	/// Filled by the title branch of ParseBlock only while it is still empty. FormatDetailed may
	/// show Subtitle in its place.
	/// </summary>
	public string Title;

	/// <summary>
	/// Not assigned anywhere in this class. The constructor leaves it null, and ParseBlock does not
	/// clear it.
	/// </summary>
	public string Subtitle;

	/// <summary>
	/// Replaced by a new Measure on each parse. The formatters subtract it from segment base and
	/// top heights, and they append it to the title when its Amount passes a threshold.
	/// </summary>
	public Measure Base;

	public string Status;

	/// <summary>
	/// Collects remark tokens, tokens no test matched and unmatched trend tokens, each followed by
	/// a separator. It is right-trimmed after parsing, and FormatDetailed splits it again.
	/// </summary>
	public string Remarks;

	public string Code;

	public string Category;

	/// <summary>
	/// Built from the captured group of each tag token plus a separator. It is right-trimmed after
	/// parsing, and FormatDetailed splits it back into single tags.
	/// </summary>
	public string Tags;

	/// <summary>
	/// DateTime.MinValue marks "no date". FormatReport prints a placeholder for it, and
	/// FormatDetailed omits the date entry.
	/// </summary>
	public DateTime Date;

	/// <summary>
	/// Periods from both period branches and from unmerged trend tokens. The list is sorted with
	/// the default comparer at the end of ParseBlock.
	/// </summary>
	public List<ForecastPeriod> Legs;

	public List<Sample> Brackets;

	public List<Endpoints> Annotations;

	public List<CloudLayerEntry> Segments;

	/// <summary>
	/// Its Readings list is cleared per parse and sorted through SortReadings. Its Bands are
	/// overwritten in place by the band branches, not cleared.
	/// </summary>
	public ReadingSet Grid;

	/// <summary>
	/// Stays null until a spread token matches. Each match replaces the whole object, and
	/// ParseBlock does not reset it between reports.
	/// </summary>
	public Measurement Spread;

	public List<Observation> Tickets;

	/// <summary>
	/// Rebuilt as a new FlagSettings by any of the four flag branches. ParseBlock does not reset it
	/// between reports.
	/// </summary>
	public FlagSettings SizeInfo;

	/// <summary>
	/// Created from the budget section only when that section has the expected number of fields. It
	/// is not reset between reports, and its presence changes several FormatDetailed entries.
	/// </summary>
	public BudgetPlan Forecast;

	/// <summary>
	/// Set in the constructor and otherwise read and written only through the Revision property.
	/// </summary>
	private int revision;

	/// <summary>
	/// Set in the constructor and otherwise read and written only through the Stage property.
	/// </summary>
	private int stage;

	/// <summary>
	/// Latches after the first accepted date token, so later date-like tokens in the same report
	/// fall through to the following tests.
	/// </summary>
	private bool timeParsed;

	/// <summary>
	/// The most recently added period. A following range token writes its LowRange bounds onto it,
	/// and it is reset to null at the start of each parse.
	/// </summary>
	private ForecastPeriod lastPeriod;

	public int Revision
	{
		get
		{
			return revision;
		}
		set
		{
			revision = value;
		}
	}

	public int Stage
	{
		get
		{
			return stage;
		}
		set
		{
			stage = value;
		}
	}

	/// <summary>
	/// Creates empty lists once and sets every string field except Subtitle to empty. Spread,
	/// SizeInfo and Forecast stay null until a parse fills them.
	/// </summary>
	public ParseResult()
	{
		// Caches the shared context for the lifetime of this object. Later changes to
		// AppContext.Instance are not seen here.
		context = AppContext.Instance;
		Title = string.Empty;
		Status = string.Empty;
		Remarks = string.Empty;
		Code = string.Empty;
		Category = string.Empty;
		Tags = string.Empty;
		// MinValue is the "unset" marker that both formatters check before printing a date.
		Date = DateTime.MinValue;
		revision = Module1.wp<int>(955080867u);
		stage = Module1.ws<int>(2179059372u);
		Tickets = new List<Observation>();
		Legs = new List<ForecastPeriod>();
		Brackets = new List<Sample>();
		Annotations = new List<Endpoints>();
		Segments = new List<CloudLayerEntry>();
		Grid = new ReadingSet();
		// Base gets a fresh Measure here and again on every parse, so a Measure obtained earlier
		// is not changed by later parses.
		Base = new Measure(Module1.xa<int>(2025745891u) != 0);
		Base.Amount = Module1.wp<double>(955080867u);
	}

	/// <summary>
	/// Parses one report against the reference time. All exceptions are caught and logged inside,
	/// so on failure the object keeps whatever was filled before the throw, and the closing trim
	/// and sort steps are skipped. The reference supplies the year, the month and possibly the day
	/// for the report date.
	/// </summary>
	public void ParseBlock(string report, DateTime reference)
	{
		try
		{
			// Resets the parsed fields so nothing from the previous report leaks into this one.
			// Subtitle, Spread, SizeInfo and Forecast are not part of this reset.
			this.Title = string.Empty;
			this.Status = string.Empty;
			this.Remarks = string.Empty;
			this.Code = string.Empty;
			this.Category = string.Empty;
			this.Tags = string.Empty;
			this.Date = DateTime.MinValue;
			this.Base = new Measure(Module1.ws<int>(3943356771u) != 0);
			this.Base.Amount = Module1.wp<double>(955080867u);
			// The lists are cleared rather than replaced, so callers holding these list references
			// see the new contents.
			this.Tickets.Clear();
			this.Legs.Clear();
			this.Brackets.Clear();
			this.Annotations.Clear();
			this.Segments.Clear();
			this.Grid.Readings.Clear();
			// Resets the date latch so the first date token of this report is accepted.
			this.timeParsed = (Module1.wr<int>(4136959822u) != 0);
			this.lastPeriod = null;
			// Holds the last prefix token seen. The bracket test prepends it, with a separator, to
			// every later token it checks.
			string pendingPrefix = string.Empty;
			string trendSection = string.Empty;
			// Splits off the trend section first. The budget section is then searched only in the
			// text before the trend marker, so the budget marker must precede it.
			if (report.Contains(Module1.wr<string>(3150411798u)))
			{
				// The trend text starts a fixed offset past its marker and is trimmed. Empty
				// pieces from its later split are skipped.
				trendSection = report.Substring(report.IndexOf(Module1.ws<string>(4232367178u), StringComparison.Ordinal) + Module1.xa<int>(2194525241u)).Trim();
				// Keeps only the text before the marker as the main report.
				report = report.Substring(Module1.wr<int>(4136959822u), report.IndexOf(Module1.wr<string>(3150411798u), StringComparison.Ordinal));
			}
			string budgetSection = string.Empty;
			// Same cut for the budget section, applied to what is left after the trend cut.
			if (report.Contains(Module1.ws<string>(3441152880u)))
			{
				budgetSection = report.Substring(report.IndexOf(Module1.xf<string>(4247427424u), StringComparison.Ordinal) + Module1.xf<int>(3096000459u)).Trim();
				report = report.Substring(Module1.wr<int>(4136959822u), report.IndexOf(Module1.wr<string>(2996978588u), StringComparison.Ordinal));
			}
			// Trimming first stops an empty leading or trailing token from being created by the
			// split.
			report = report.Trim();
			// Splits on a single separator character. Repeated separators yield empty tokens,
			// which go through the tests like any other token.
			string[] tokens = report.Split(new char[1]
			{
				(char)Module1.xf<int>(3281091639u)
			});
			string[] captures = null;
			string[] items = tokens;
			// Each token goes through an if-else chain where the first passing test wins. Moving a
			// branch up or down changes which field a token that fits two tests ends up in.
			for (int index = Module1.wr<int>(4136959822u); index < items.Length; index += Module1.wr<int>(3293658459u))
			{
				string token = items[index];
				if (RegexHelper.RegexMatch(Module1.ws<string>(2273235214u), token))
				{
					// Remark tokens are appended with a trailing separator. The TrimEnd near the
					// end of the method removes trailing whitespace from the joined text.
					this.Remarks = this.Remarks + token + Module1.wr<string>(1646279004u);
				}
				else if (RegexHelper.RegexMatch(Module1.wr<string>(2229812538u), token))
				{
					// Code and Category keep only the last matching token, because each later
					// match overwrites them.
					this.Code = token;
				}
				else if (RegexHelper.RegexMatch(Module1.ws<string>(3140064636u), token))
				{
					this.Category = token;
				}
				else if (RegexHelper.RegexMatch(Module1.ws<string>(31918787u), token))
				{
					this.Status = token;
				}
				else if (RegexHelper.RegexMatch(Module1.wr<string>(2995816004u), token, ref captures) && this.Title == string.Empty)
				{
					// Title is taken only when the checked group differs from one fixed value. A
					// token holding that value leaves Title empty, so a later token can still set
					// it.
					if (captures[Module1.ws<int>(3943356771u)] != Module1.wp<string>(4041203425u))
					{
						this.Title = captures[Module1.xa<int>(2025745891u)];
					}
					if (!string.IsNullOrEmpty(captures[Module1.xa<int>(4016362696u)]))
					{
						// The optional secondary value of Base is converted with the simulation's
						// NumberFormat, so decimal separators follow that format and not the
						// machine culture.
						this.Base.Secondary = Convert.ToDouble(captures[Module1.xf<int>(3254970360u)], this.context.Simulation.NumberFormat);
					}
				}
				else if (RegexHelper.RegexMatch(Module1.xa<string>(3294371384u), token, ref captures))
				{
					this.Tags = this.Tags + captures[Module1.wp<int>(2385525470u)] + Module1.xa<string>(2055470656u);
				}
				else if (RegexHelper.RegexMatch(Module1.wp<string>(2341490949u), token, ref captures) && !this.timeParsed)
				{
					this.timeParsed = (Module1.xf<int>(2291145673u) != 0);
					// Three captured groups are joined as text and parsed as one integer. A value
					// that is not numeric throws a FormatException, which the outer catch turns
					// into an aborted parse.
					int timeCode = int.Parse(captures[Module1.ws<int>(3943356771u)] + captures[Module1.wr<int>(916024996u)] + captures[Module1.xa<int>(2194525241u)]);
					// Dates are built only when this joined code is above a threshold. Otherwise
					// the token is used up and Date stays MinValue.
					if (timeCode > Module1.xf<int>(887652438u))
					{
						int year = reference.Year;
						int month = reference.Month;
						int day;
						int hour;
						int minute;
						// Without a day group, the reference day is used. With one, day, hour and
						// minute come from later groups.
						if (string.IsNullOrEmpty(captures[Module1.wp<int>(1931967580u)]))
						{
							day = reference.Day;
							hour = Convert.ToInt32(captures[Module1.ws<int>(3943356771u)], this.context.Simulation.NumberFormat);
							minute = Convert.ToInt32(captures[Module1.xf<int>(3254970360u)], this.context.Simulation.NumberFormat);
						}
						else
						{
							day = Convert.ToInt32(captures[Module1.xf<int>(2291145673u)], this.context.Simulation.NumberFormat);
							hour = Convert.ToInt32(captures[Module1.xf<int>(3254970360u)], this.context.Simulation.NumberFormat);
							minute = Convert.ToInt32(captures[Module1.ws<int>(2398735737u)], this.context.Simulation.NumberFormat);
						}
						// A day later than the reference day means the report comes from an
						// earlier month. For example, a token day of 28 read against a reference
						// day of 5 steps the month back, and stepping below the lowest month wraps
						// it and moves the year back.
						if (day > reference.Day)
						{
							month -= Module1.ws<int>(3943356771u);
							if (month < Module1.wp<int>(2385525470u))
							{
								month = Module1.ws<int>(176323091u);
								year -= Module1.ws<int>(3943356771u);
							}
						}
						// Combinations the calendar rejects, such as a day that the stepped-back
						// month does not have, make the DateTime constructor throw
						// ArgumentOutOfRangeException, which derives from ArgumentException.
						try
						{
							this.Date = new DateTime(year, month, day, hour, minute, Module1.ws<int>(458507554u));
						}
						catch (ArgumentException)
						{
							// Falls back to the current UTC time instead of leaving Date unset, so
							// a rejected date still reads as set to both formatters.
							this.Date = DateTime.UtcNow;
						}
					}
				}
				else if (RegexHelper.RegexMatch(Module1.xa<string>(1026760540u), token, ref captures))
				{
					ForecastPeriod period = new ForecastPeriod();
					period.IsEmpty = (Module1.wp<int>(2385525470u) != 0);
					if (captures[Module1.ws<int>(3943356771u)] == Module1.xa<string>(314903493u))
					{
						period.LowRange.Enabled = (Module1.xf<int>(2291145673u) != 0);
					}
					else
					{
						period.LowRange.Step = Convert.ToDouble(captures[Module1.xf<int>(2291145673u)], this.context.Simulation.NumberFormat);
					}
					// An unrecognised unit leaves StartTime at its default, and the period is
					// still added.
					string unit = captures[Module1.wp<int>(1841256002u)];
					if (unit == Module1.wr<string>(1685239507u))
					{
						period.StartTime.AsMiles = Convert.ToDouble(captures[Module1.ws<int>(420699992u)], this.context.Simulation.NumberFormat);
					}
					else if (unit == Module1.xf<string>(3993964651u))
					{
						period.StartTime.AsMetres = Convert.ToDouble(captures[Module1.xa<int>(4016362696u)], this.context.Simulation.NumberFormat);
					}
					else if (unit == Module1.xa<string>(2076176287u))
					{
						period.StartTime.AsFeet = Convert.ToDouble(captures[Module1.xf<int>(3254970360u)], this.context.Simulation.NumberFormat);
					}
					else if (unit == Module1.xf<string>(2188044023u))
					{
						period.StartTime.AsYards = Convert.ToDouble(captures[Module1.xf<int>(3254970360u)], this.context.Simulation.NumberFormat);
					}
					// The end part is optional. When present, its unit is compared with its own
					// set of values and EndTime is written in that unit.
					if (!string.IsNullOrEmpty(captures[Module1.ws<int>(2398735737u)]))
					{
						string endUnit = captures[Module1.wp<int>(1841256002u)];
						if (endUnit == Module1.xa<string>(483682843u))
						{
							period.EndTime.AsMiles = Convert.ToDouble(captures[Module1.wr<int>(2526492409u)], this.context.Simulation.NumberFormat);
						}
						else if (endUnit == Module1.ws<string>(2402817177u))
						{
							period.EndTime.AsMetres = Convert.ToDouble(captures[Module1.xa<int>(2194525241u)], this.context.Simulation.NumberFormat);
						}
						else if (endUnit == Module1.xf<string>(3432567357u))
						{
							period.EndTime.AsFeet = Convert.ToDouble(captures[Module1.ws<int>(2398735737u)], this.context.Simulation.NumberFormat);
						}
						else if (endUnit == Module1.wr<string>(1224939877u))
						{
							period.EndTime.AsYards = Convert.ToDouble(captures[Module1.xf<int>(3096000459u)], this.context.Simulation.NumberFormat);
						}
					}
					if (!string.IsNullOrEmpty(captures[Module1.wp<int>(646243923u)]))
					{
						period.Pressure.Secondary = Convert.ToInt32(captures[Module1.wp<int>(646243923u)], this.context.Simulation.NumberFormat);
					}
					// Summary and Icon get fixed defaults when their groups are empty.
					// FormatReport and FormatDetailed compare against those defaults.
					period.Summary = ((!string.IsNullOrEmpty(captures[Module1.wp<int>(3793483835u)])) ? captures[Module1.wp<int>(3793483835u)] : Module1.ws<string>(3194031475u));
					period.Icon = ((!string.IsNullOrEmpty(captures[Module1.wp<int>(2401287035u)])) ? captures[Module1.wr<int>(1220566248u)] : Module1.ws<string>(2026113809u));
					// Remembers this period so that a range token directly after it can set its
					// LowRange bounds.
					this.lastPeriod = period;
					this.Legs.Add(period);
				}
				else if (RegexHelper.RegexMatch(Module1.xa<string>(3186156695u), token, ref captures))
				{
					ForecastPeriod forecastPeriod = new ForecastPeriod();
					if (captures[Module1.xa<int>(2025745891u)] == Module1.wr<string>(1838672717u))
					{
						forecastPeriod.LowRange.Enabled = (Module1.ws<int>(3943356771u) != 0);
					}
					else
					{
						forecastPeriod.LowRange.Step = Convert.ToDouble(captures[Module1.xf<int>(2291145673u)], this.context.Simulation.NumberFormat);
					}
					string unit = captures[Module1.wp<int>(646243923u)];
					if (unit == Module1.wp<string>(1146478870u))
					{
						forecastPeriod.StartTime.AsMiles = Convert.ToDouble(captures[Module1.xf<int>(3254970360u)], this.context.Simulation.NumberFormat);
					}
					else if (unit == Module1.wp<string>(1055767292u))
					{
						forecastPeriod.StartTime.AsMetres = Convert.ToDouble(captures[Module1.xf<int>(3254970360u)], this.context.Simulation.NumberFormat);
					}
					else if (unit == Module1.xf<string>(3432567357u))
					{
						forecastPeriod.StartTime.AsFeet = Convert.ToDouble(captures[Module1.wp<int>(101974455u)], this.context.Simulation.NumberFormat);
					}
					else if (unit == Module1.xa<string>(1279929565u))
					{
						forecastPeriod.StartTime.AsYards = Convert.ToDouble(captures[Module1.wp<int>(101974455u)], this.context.Simulation.NumberFormat);
					}
					if (!string.IsNullOrEmpty(captures[Module1.wr<int>(2526492409u)]))
					{
						string endUnit = captures[Module1.xa<int>(1313888844u)];
						if (endUnit == Module1.wp<string>(1146478870u))
						{
							forecastPeriod.EndTime.AsMiles = Convert.ToDouble(captures[Module1.wp<int>(1931967580u)], this.context.Simulation.NumberFormat);
						}
						else if (endUnit == Module1.ws<string>(2402817177u))
						{
							forecastPeriod.EndTime.AsMetres = Convert.ToDouble(captures[Module1.wr<int>(2526492409u)], this.context.Simulation.NumberFormat);
						}
						else if (endUnit == Module1.xa<string>(2076176287u))
						{
							forecastPeriod.EndTime.AsFeet = Convert.ToDouble(captures[Module1.ws<int>(2398735737u)], this.context.Simulation.NumberFormat);
						}
						else if (endUnit == Module1.wp<string>(874344136u))
						{
							forecastPeriod.EndTime.AsYards = Convert.ToDouble(captures[Module1.ws<int>(2398735737u)], this.context.Simulation.NumberFormat);
						}
					}
					if (!string.IsNullOrEmpty(captures[Module1.wr<int>(2373059199u)]))
					{
						forecastPeriod.HighRange.Step = Convert.ToDouble(captures[Module1.wr<int>(2373059199u)], this.context.Simulation.NumberFormat);
					}
					if (!string.IsNullOrEmpty(captures[Module1.ws<int>(1400952100u)]))
					{
						forecastPeriod.Pressure.Secondary = Convert.ToInt32(captures[Module1.ws<int>(1400952100u)], this.context.Simulation.NumberFormat);
					}
					forecastPeriod.Summary = ((!string.IsNullOrEmpty(captures[Module1.xf<int>(569712636u)])) ? captures[Module1.xa<int>(348862772u)] : Module1.xf<string>(260394649u));
					forecastPeriod.Icon = ((!string.IsNullOrEmpty(captures[Module1.wp<int>(4124807017u)])) ? captures[Module1.xa<int>(2592648602u)] : Module1.wr<string>(918073457u));
					this.lastPeriod = forecastPeriod;
					this.Legs.Add(forecastPeriod);
				}
				else if (RegexHelper.RegexMatch(Module1.ws<string>(1009426391u), token, ref captures))
				{
					if (this.lastPeriod == null)
					{
						Log.Debug(Module1.ws<string>(2874039450u));
					}
					else
					{
						// Min and Max are later compared: FormatReport prints a range part and
						// FormatDetailed adds a range phrase only when they differ.
						this.lastPeriod.LowRange.Min = Convert.ToDouble(captures[Module1.wp<int>(2385525470u)], this.context.Simulation.NumberFormat);
						this.lastPeriod.LowRange.Max = Convert.ToDouble(captures[Module1.wp<int>(101974455u)], this.context.Simulation.NumberFormat);
					}
				}
				else if (RegexHelper.RegexMatch(Module1.xa<string>(2764208320u), token))
				{
					pendingPrefix = token;
				}
				else if (RegexHelper.RegexMatch(Module1.ws<string>(180404531u), ((!string.IsNullOrEmpty(pendingPrefix)) ? (pendingPrefix + Module1.wp<string>(998785071u)) : string.Empty) + token, ref captures))
				{
					Sample sample = new Sample();
					double position;
					// A fractional position divides two captured numbers, for example "1" and "2"
					// give 0.5. Double division by zero yields infinity or NaN rather than an
					// exception.
					if (captures[Module1.xa<int>(288298111u)] == Module1.wr<string>(3606061092u))
					{
						position = Convert.ToDouble(captures[Module1.wp<int>(1931967580u)], this.context.Simulation.NumberFormat) / Convert.ToDouble(captures[Module1.ws<int>(2756535324u)], this.context.Simulation.NumberFormat);
					}
					else
					{
						position = Convert.ToDouble(captures[Module1.xf<int>(2291145673u)], this.context.Simulation.NumberFormat);
					}
					// Order is chosen by comparing single characters of captured groups. An index
					// past the end of a group string throws IndexOutOfRangeException, which aborts
					// the parse through the outer catch.
					if (captures[Module1.ws<int>(458507554u)][Module1.xa<int>(3702629010u)] == Module1.xa<int>(1612703645u) || captures[Module1.xa<int>(3702629010u)][Module1.wp<int>(3761960705u)] == Module1.ws<int>(1293018422u))
					{
						sample.Order = Module1.xf<int>(3905864404u);
					}
					else
					{
						sample.Order = Module1.wp<int>(3761960705u);
					}
					sample.Position.AsFourth = position;
					if (!string.IsNullOrEmpty(captures[Module1.wp<int>(646243923u)]))
					{
						// Optional counts use int.Parse without the simulation NumberFormat, so
						// they follow the current culture.
						sample.Value.Secondary = int.Parse(captures[Module1.ws<int>(2756535324u)]);
					}
					if (!string.IsNullOrEmpty(captures[Module1.xf<int>(1354556860u)]))
					{
						sample.Total.Secondary = int.Parse(captures[Module1.ws<int>(1400952100u)]);
					}
					this.Brackets.Add(sample);
				}
				else if (RegexHelper.RegexMatch(Module1.wp<string>(468070941u), token, ref captures))
				{
					Sample sample = new Sample();
					if (captures[Module1.ws<int>(3943356771u)] == Module1.xf<string>(6931876u))
					{
						sample.Order = Module1.ws<int>(2179059372u);
						sample.Position.AsAlternate = Module1.wp<double>(316242009u);
					}
					else if (captures[Module1.xa<int>(2025745891u)] == Module1.xf<string>(2495978544u))
					{
						sample.Order = Module1.wp<int>(2385525470u);
						sample.Position.AsAlternate = Module1.wp<double>(134818853u);
					}
					else
					{
						sample.Order = Module1.xa<int>(3702629010u);
						sample.Position.AsAlternate = Convert.ToDouble(captures[Module1.wp<int>(2385525470u)], this.context.Simulation.NumberFormat);
					}
					// A missing label falls back to a fixed value, which FormatDetailed later
					// translates like any other label.
					sample.Label = ((!string.IsNullOrEmpty(captures[Module1.wr<int>(916024996u)])) ? captures[Module1.xa<int>(4016362696u)] : Module1.wp<string>(2191590923u));
					if (!string.IsNullOrEmpty(captures[Module1.xf<int>(3096000459u)]))
					{
						sample.Value.Secondary = int.Parse(captures[Module1.wp<int>(1931967580u)]);
					}
					if (!string.IsNullOrEmpty(captures[Module1.xa<int>(288298111u)]))
					{
						sample.Total.Secondary = int.Parse(captures[Module1.ws<int>(1607521439u)]);
					}
					this.Brackets.Add(sample);
				}
				else if (RegexHelper.RegexMatch(Module1.xa<string>(3995318050u), token, ref captures))
				{
					Sample sample = new Sample();
					sample.Order = Module1.xf<int>(887652438u);
					sample.Position.AsThird = Convert.ToDouble(captures[Module1.xa<int>(2025745891u)], this.context.Simulation.NumberFormat);
					sample.Label = Module1.wr<string>(1457996152u);
					if (!string.IsNullOrEmpty(captures[Module1.xa<int>(4016362696u)]))
					{
						sample.Value.Secondary = int.Parse(captures[Module1.xa<int>(4016362696u)]);
					}
					if (!string.IsNullOrEmpty(captures[Module1.wr<int>(2526492409u)]))
					{
						sample.Total.Secondary = int.Parse(captures[Module1.wr<int>(2526492409u)]);
					}
					this.Brackets.Add(sample);
				}
				else if (RegexHelper.RegexMatch(Module1.ws<string>(4193187364u), token, ref captures))
				{
					Observation observation = new Observation();
					observation.RawText = captures[Module1.xa<int>(2025745891u)];
					if (captures[Module1.xf<int>(3254970360u)] != string.Empty)
					{
						observation.Weather = captures[Module1.wp<int>(101974455u)];
					}
					if (captures[Module1.wr<int>(1220566248u)] != string.Empty)
					{
						if (captures[Module1.wp<int>(646243923u)] != string.Empty)
						{
							observation.Visibility = captures[Module1.wp<int>(646243923u)];
						}
						if (captures[Module1.ws<int>(835210922u)] != string.Empty)
						{
							observation.Clouds = captures[Module1.wp<int>(4124807017u)];
						}
						if (captures[Module1.xa<int>(2194525241u)] == Module1.wr<string>(2991165668u))
						{
							observation.Hour = Module1.xa<int>(2449472508u);
						}
						observation.Dewpoint.Secondary = Convert.ToDouble(captures[Module1.wr<int>(2373059199u)], this.context.Simulation.NumberFormat);
						if (captures[Module1.wp<int>(3793483835u)] == Module1.wr<string>(2837732458u))
						{
							observation.Minute = Module1.xa<int>(2025745891u);
						}
						observation.Pressure.Secondary = Convert.ToDouble(captures[Module1.wp<int>(2401287035u)], this.context.Simulation.NumberFormat);
					}
					else
					{
						if (captures[Module1.xa<int>(1313888844u)] != string.Empty)
						{
							observation.Wind = captures[Module1.ws<int>(2756535324u)];
						}
						// Day is set only when the group equals one of two fixed values.
						// FormatReport prints Day in front of the temperature.
						if (captures[Module1.wr<int>(2526492409u)] == Module1.ws<string>(2761989016u))
						{
							observation.Day = Module1.ws<int>(2179059372u);
						}
						else if (captures[Module1.wr<int>(2526492409u)] == Module1.xa<string>(1727707206u))
						{
							observation.Day = Module1.wr<int>(3293658459u);
						}
						observation.Temperature.Secondary = Convert.ToDouble(captures[Module1.ws<int>(1607521439u)], this.context.Simulation.NumberFormat);
						this.Tickets.Add(observation);
					}
				}
				else if (RegexHelper.RegexMatch(Module1.wp<string>(1769556163u), token, ref captures))
				{
					Endpoints endpoints = new Endpoints();
					endpoints.Key = captures[Module1.xf<int>(2291145673u)];
					endpoints.Name = captures[Module1.xa<int>(4016362696u)];
					endpoints.Host = captures[Module1.wr<int>(2526492409u)];
					endpoints.Path = captures[Module1.xa<int>(288298111u)];
					endpoints.Query = captures[Module1.ws<int>(1400952100u)];
					endpoints.Urls = captures[Module1.wr<int>(1220566248u)];
					this.Annotations.Add(endpoints);
				}
				else if (RegexHelper.RegexMatch(Module1.wp<string>(3311652989u), token))
				{
					CloudLayerEntry cloudLayer = new CloudLayerEntry();
					cloudLayer.Memo = token;
					this.Segments.Add(cloudLayer);
				}
				else if (RegexHelper.RegexMatch(Module1.wr<string>(1993268511u), token, ref captures))
				{
					CloudLayerEntry cloudLayer = new CloudLayerEntry();
					cloudLayer.Memo = captures[Module1.ws<int>(3943356771u)];
					// When the group has the expected length, Precision is parsed from its leading
					// part. If the code group is empty, the rest of that group becomes the
					// provisional Code.
					if (captures[Module1.wr<int>(916024996u)].Length == Module1.ws<int>(2398735737u))
					{
						cloudLayer.Precision = int.Parse(captures[Module1.wp<int>(101974455u)].Substring(Module1.wr<int>(4136959822u), Module1.wr<int>(3293658459u)));
						if (captures[Module1.xa<int>(1313888844u)] == string.Empty)
						{
							cloudLayer.Code = captures[Module1.xf<int>(3254970360u)].Substring(Module1.wr<int>(3293658459u));
						}
					}
					// Three fixed values give preset base heights. Any other non-empty value is
					// scaled by a factor, and an empty value leaves the default height.
					if (captures[Module1.xf<int>(3096000459u)] == Module1.xf<string>(3608767851u))
					{
						cloudLayer.BaseHeight.Primary = Module1.ws<double>(978515405u);
						cloudLayer.Sequence = Module1.ws<int>(2179059372u);
					}
					else if (captures[Module1.xf<int>(3096000459u)] == Module1.ws<string>(4102785215u))
					{
						cloudLayer.BaseHeight.Primary = Module1.xf<double>(3292211515u);
					}
					else if (captures[Module1.ws<int>(2398735737u)] == Module1.ws<string>(2934867549u))
					{
						cloudLayer.BaseHeight.Primary = Module1.wr<double>(3980634091u);
					}
					else if (captures[Module1.xf<int>(3096000459u)] != string.Empty)
					{
						cloudLayer.BaseHeight.Primary = Convert.ToDouble(captures[Module1.wp<int>(1931967580u)], this.context.Simulation.NumberFormat) * Module1.xf<double>(280123303u);
					}
					// Code precedence: the first explicit code group, then the second, then the
					// provisional code from the precision group, then a fixed default.
					if (captures[Module1.wr<int>(2373059199u)] != string.Empty)
					{
						cloudLayer.Code = captures[Module1.xa<int>(288298111u)];
					}
					else if (captures[Module1.xa<int>(1313888844u)] != string.Empty)
					{
						cloudLayer.Code = captures[Module1.xa<int>(1313888844u)];
					}
					else if (string.IsNullOrEmpty(cloudLayer.Code))
					{
						cloudLayer.Code = Module1.wp<string>(219413396u);
					}
					// Label, Note, Reference, Description and Tag get defaults when empty.
					// FormatReport needs all five non-empty before it prints its extra segment
					// block.
					cloudLayer.Label = ((captures[Module1.wp<int>(2401287035u)] != string.Empty) ? captures[Module1.wp<int>(2401287035u)] : Module1.wr<string>(2600025847u));
					cloudLayer.Note = ((captures[Module1.ws<int>(835210922u)] != string.Empty) ? captures[Module1.xa<int>(2592648602u)] : Module1.ws<string>(3194031475u));
					cloudLayer.Reference = ((captures[Module1.wp<int>(2748371782u)] != string.Empty) ? captures[Module1.wp<int>(2748371782u)] : Module1.xa<string>(3205973205u));
					cloudLayer.Description = ((captures[Module1.xa<int>(1002159410u)] != string.Empty) ? captures[Module1.ws<int>(3697607618u)] : Module1.ws<string>(3194031475u));
					if (captures[Module1.ws<int>(948633608u)] != string.Empty)
					{
						// Discount and TopHeight are scaled on input. FormatReport and
						// FormatDetailed divide or subtract to show them again.
						cloudLayer.Discount.Secondary = Convert.ToDouble(captures[Module1.wp<int>(768478631u)], this.context.Simulation.NumberFormat) * Module1.wp<double>(2386186104u);
					}
					cloudLayer.Tag = ((captures[Module1.xf<int>(532471481u)] != string.Empty) ? captures[Module1.xf<int>(532471481u)] : Module1.wp<string>(783632558u));
					if (captures[Module1.ws<int>(2360928175u)] != string.Empty)
					{
						cloudLayer.TopHeight.Primary = Convert.ToDouble(captures[Module1.xa<int>(2508258927u)], this.context.Simulation.NumberFormat) * Module1.ws<double>(978515405u);
					}
					this.Segments.Add(cloudLayer);
				}
				else if (RegexHelper.RegexMatch(Module1.xa<string>(3954569899u), token, ref captures))
				{
					SortableReading reading = new SortableReading();
					reading.MinTemperature.Celsius = Convert.ToDouble(captures[Module1.wr<int>(3293658459u)].Replace(Module1.ws<string>(2761989016u), Module1.wp<string>(2806622275u)), this.context.Simulation.NumberFormat);
					if (captures[Module1.wr<int>(916024996u)] != string.Empty)
					{
						reading.MaxTemperature.Celsius = Convert.ToDouble(captures[Module1.wr<int>(916024996u)].Replace(Module1.ws<string>(2761989016u), Module1.ws<string>(4272919244u)), this.context.Simulation.NumberFormat);
					}
					if (captures[Module1.wr<int>(2526492409u)] != string.Empty)
					{
						reading.Rank.Secondary = Convert.ToDouble(captures[Module1.xf<int>(3096000459u)], this.context.Simulation.NumberFormat);
					}
					this.Grid.Readings.Add(reading);
				}
				else if (RegexHelper.RegexMatch(Module1.ws<string>(3105001578u), token, ref captures))
				{
					this.Spread = new Measurement
					{
						Meters = Convert.ToDouble(captures[Module1.wp<int>(2385525470u)], this.context.Simulation.NumberFormat) / Module1.ws<double>(978515405u)
					};
				}
				else if (RegexHelper.RegexMatch(Module1.xf<string>(4180170426u), token, ref captures))
				{
					this.Spread = new Measurement
					{
						BaseAmount = Convert.ToDouble(captures[Module1.xf<int>(2291145673u)], this.context.Simulation.NumberFormat)
					};
				}
				else if (RegexHelper.RegexMatch(Module1.ws<string>(2728298210u), token, ref captures))
				{
					SortableReading reading = new SortableReading();
					reading.MinTemperature.Text = ((int)(Convert.ToDouble(captures[Module1.xf<int>(2291145673u)], this.context.Simulation.NumberFormat) / Module1.ws<double>(3707521129u))).ToString();
					reading.MaxTemperature.Text = ((int)(Convert.ToDouble(captures[Module1.wp<int>(101974455u)], this.context.Simulation.NumberFormat) / Module1.xa<double>(865885193u))).ToString();
					this.Grid.Readings.Add(reading);
				}
				else if (RegexHelper.RegexMatch(Module1.xa<string>(1107141711u), token, ref captures))
				{
					SortableReading reading = new SortableReading();
					reading.MinTemperature.Text = ((int)(Convert.ToDouble(captures[Module1.xa<int>(2025745891u)], this.context.Simulation.NumberFormat) / Module1.wp<double>(552665484u))).ToString();
					this.Grid.Readings.Add(reading);
				}
				else if (RegexHelper.RegexMatch(Module1.xf<string>(2448732108u), token, ref captures))
				{
					this.Grid.Bands.Lowest.Text = ((int)(Convert.ToDouble(captures[Module1.xa<int>(2025745891u)], this.context.Simulation.NumberFormat) / Module1.xf<double>(1265073147u))).ToString();
				}
				else if (RegexHelper.RegexMatch(Module1.xa<string>(1420875397u), token, ref captures))
				{
					this.Grid.Bands.Low.Text = ((int)(Convert.ToDouble(captures[Module1.xf<int>(2291145673u)], this.context.Simulation.NumberFormat) / Module1.wr<double>(758536681u))).ToString();
				}
				else if (RegexHelper.RegexMatch(Module1.xf<string>(3253586894u), token, ref captures))
				{
					this.Grid.Bands.High.Text = ((int)(Convert.ToDouble(captures[Module1.wr<int>(3293658459u)], this.context.Simulation.NumberFormat) / Module1.ws<double>(3707521129u))).ToString();
					this.Grid.Bands.Highest.Text = ((int)(Convert.ToDouble(captures[Module1.wp<int>(101974455u)], this.context.Simulation.NumberFormat) / Module1.xa<double>(865885193u))).ToString();
				}
				else if (RegexHelper.RegexMatch(Module1.xf<string>(4095682835u), token, ref captures))
				{
					this.SizeInfo = new FlagSettings();
					if (captures[Module1.xa<int>(2025745891u)] == Module1.ws<string>(1028330172u))
					{
						this.SizeInfo.ShowHistory.Plain = Module1.xa<double>(1348398229u);
					}
					else
					{
						this.SizeInfo.ShowHistory.Plain = Convert.ToDouble(captures[Module1.xf<int>(2291145673u)], this.context.Simulation.NumberFormat) / Module1.wp<double>(2386186104u);
					}
				}
				else if (RegexHelper.RegexMatch(Module1.xf<string>(3879461217u), token, ref captures))
				{
					this.SizeInfo = new FlagSettings();
					if (captures[Module1.ws<int>(3943356771u)] == Module1.ws<string>(1028330172u))
					{
						this.SizeInfo.AutoRefresh.Plain = Module1.xf<double>(142278559u);
					}
					else
					{
						this.SizeInfo.AutoRefresh.Plain = Convert.ToDouble(captures[Module1.xa<int>(2025745891u)], this.context.Simulation.NumberFormat) / Module1.xf<double>(280123303u);
					}
				}
				else if (RegexHelper.RegexMatch(Module1.wr<string>(3830979279u), token, ref captures))
				{
					this.SizeInfo = new FlagSettings();
					if (captures[Module1.xa<int>(2025745891u)] == Module1.wr<string>(2071728992u))
					{
						this.SizeInfo.ShowUnits.Plain = Module1.wr<double>(2905439037u);
					}
					else
					{
						this.SizeInfo.ShowUnits.Plain = Convert.ToDouble(captures[Module1.xa<int>(2025745891u)], this.context.Simulation.NumberFormat) / Module1.xf<double>(280123303u);
					}
				}
				else if (RegexHelper.RegexMatch(Module1.xa<string>(1059491683u), token, ref captures))
				{
					this.SizeInfo = new FlagSettings();
					if (captures[Module1.xf<int>(2291145673u)] == Module1.xa<string>(3681584364u))
					{
						this.SizeInfo.UseMetric.Plain = Module1.xa<double>(1348398229u);
					}
					else
					{
						this.SizeInfo.UseMetric.Plain = Convert.ToDouble(captures[Module1.ws<int>(3943356771u)], this.context.Simulation.NumberFormat);
					}
				}
				else
				{
					Log.Debug<string, string>(Module1.xa<string>(3050108488u), token, report);
					this.Remarks = this.Remarks + token + Module1.ws<string>(4178092592u);
				}
			}
			// Trend tokens are matched after the main loop, so every leg from the main part
			// already exists when they are merged.
			if (!string.IsNullOrEmpty(trendSection))
			{
				items = trendSection.Split(new char[1]
				{
					(char)Module1.wr<int>(3063522583u)
				});
				string[] trendItems = items;
				for (int trendIndex = Module1.xa<int>(3702629010u); trendIndex < trendItems.Length; trendIndex += Module1.ws<int>(3943356771u))
				{
					string trendToken = trendItems[trendIndex];
					if (!string.IsNullOrEmpty(trendToken))
					{
						if (RegexHelper.RegexMatch(Module1.ws<string>(3218424264u), trendToken.Trim(), ref captures))
						{
							ForecastPeriod trendPeriod = new ForecastPeriod();
							// Trend fields use double.Parse and int.Parse without the simulation
							// NumberFormat, so they follow the current culture.
							trendPeriod.Pressure.Primary = double.Parse(captures[Module1.wr<int>(3293658459u)]) * Module1.ws<double>(978515405u);
							trendPeriod.Temperature.Celsius = double.Parse(captures[Module1.ws<int>(420699992u)]);
							trendPeriod.LowRange.Step = int.Parse(captures[Module1.xa<int>(2194525241u)]);
							trendPeriod.StartTime.AsMiles = double.Parse(captures[Module1.xa<int>(288298111u)]);
							bool merged = Module1.ws<int>(458507554u) != 0;
							// A trend entry matching an existing leg on LowRange.Step and
							// StartTime unit and value only copies its temperature onto that leg
							// and ends the search, so the first matching leg receives it.
							foreach (ForecastPeriod leg in this.Legs)
							{
								if (leg.LowRange.Step == trendPeriod.LowRange.Step && leg.StartTime.Unit == trendPeriod.StartTime.Unit && leg.StartTime.Value == trendPeriod.StartTime.Value)
								{
									merged = Module1.wr<int>(3293658459u) != 0;
									leg.Temperature.Unit = trendPeriod.Temperature.Unit;
									leg.Temperature.RawValue = trendPeriod.Temperature.RawValue;
									break;
								}
							}
							// Unmatched trend entries become new legs. They are sorted in with the
							// others at the end of the method.
							if (!merged)
							{
								this.Legs.Add(trendPeriod);
							}
						}
						else
						{
							// Trend tokens that fail the test are logged and kept in Remarks, like
							// unmatched main tokens.
							Log.Debug(Module1.ws<string>(1579284325u), trendToken);
							this.Remarks = this.Remarks + trendToken + Module1.xf<string>(852909344u);
						}
					}
				}
			}
			if (!string.IsNullOrEmpty(budgetSection))
			{
				items = budgetSection.Split(new char[1]
				{
					(char)Module1.xa<int>(2579507959u)
				});
				string[] budgetItems = items;
				// The budget section is used only when it splits into exactly the expected number
				// of fields. Otherwise it is logged and Forecast keeps its earlier value.
				if (budgetItems.Length == Module1.wp<int>(2748371782u))
				{
					try
					{
						// Bid and Ask are converted before Forecast is assigned, so a failure
						// there leaves the old Forecast. A failure in a later field leaves the
						// new, partly filled one.
						this.Forecast = new BudgetPlan
						{
							Bid = Convert.ToDouble(budgetItems[Module1.xf<int>(887652438u)], this.context.Simulation.NumberFormat),
							Ask = Convert.ToDouble(budgetItems[Module1.wp<int>(2385525470u)], this.context.Simulation.NumberFormat)
						};
						this.Forecast.Notional.Secondary = Convert.ToDouble(budgetItems[Module1.xf<int>(3254970360u)], this.context.Simulation.NumberFormat);
						this.Forecast.Margin = Convert.ToDouble(budgetItems[Module1.xa<int>(2194525241u)], this.context.Simulation.NumberFormat);
						this.Forecast.Fee = Convert.ToDouble(budgetItems[Module1.xf<int>(2534603165u)], this.context.Simulation.NumberFormat);
						// The integer is cast straight to Kind. A value with no named member is
						// accepted and later produces no side entry in FormatDetailed.
						this.Forecast.Side = (Kind)int.Parse(budgetItems[Module1.ws<int>(2756535324u)], this.context.Simulation.NumberFormat);
						this.Forecast.IsSettled = (budgetItems[Module1.wp<int>(3793483835u)] == Module1.wr<string>(1912482862u));
						this.Forecast.Premium.Secondary = Convert.ToDouble(budgetItems[Module1.wp<int>(2401287035u)], this.context.Simulation.NumberFormat);
						this.Forecast.Weight = Convert.ToDouble(budgetItems[Module1.xf<int>(1570778478u)], this.context.Simulation.NumberFormat);
					}
					catch (Exception exception)
					{
						Log.Error(exception, Module1.wr<string>(1759049652u), new object[1]
						{
							budgetSection
						});
					}
				}
				else
				{
					Log.Debug(Module1.wr<string>(1759049652u), budgetSection);
				}
			}
			// Removes trailing whitespace left by the separators appended to Tags and Remarks.
			this.Tags = this.Tags.TrimEnd();
			this.Remarks = this.Remarks.TrimEnd();
			// Sorting uses each type's default comparer. List.Sort throws
			// InvalidOperationException when that comparer finds no comparison implementation, and
			// that case is logged at debug level below.
			this.Legs.Sort();
			this.Segments.Sort();
			this.Brackets.Sort();
			this.Grid.SortReadings();
		}
		catch (InvalidOperationException exception2)
		{
			// Logged at debug level, apart from the other failures, which are logged as errors.
			Log.Debug(exception2, Module1.wr<string>(685017182u));
		}
		catch (Exception exception3)
		{
			Log.Error(exception3, Module1.xf<string>(1596630886u));
		}
	}

	/// <summary>
	/// Returns the first leg flagged IsEmpty. If there is none, it adds a default leg to Legs and
	/// returns it, so repeated calls return the same object until the next parse.
	/// </summary>
	public ForecastPeriod GetPrimaryLeg()
	{
		ForecastPeriod period = null;
		foreach (ForecastPeriod leg in this.Legs)
		{
			if (leg.IsEmpty)
			{
				period = leg;
				break;
			}
		}
		if (period != null)
		{
			return period;
		}
		// The created leg gets the same Summary and Icon defaults that the parser uses, so the
		// formatters treat it like a parsed leg with no summary or icon.
		period = new ForecastPeriod
		{
			IsEmpty = (Module1.xa<int>(2025745891u) != 0),
			Summary = Module1.ws<string>(3194031475u),
			Icon = Module1.ws<string>(2026113809u)
		};
		// The leg is added without re-sorting Legs.
		this.Legs.Add(period);
		return period;
	}

	/// <summary>
	/// Shortcut for GetTickAt with a fixed index.
	/// </summary>
	public SortableReading GetDefaultTick(double rank)
	{
		return GetTickAt(Module1.ws<int>(458507554u), rank);
	}

	/// <summary>
	/// Returns a grid reading by position when there is one reading per leg, otherwise by exact
	/// rank. If neither finds one, it adds a new reading with that rank.
	/// </summary>
	public SortableReading GetTickAt(int index, double rank)
	{
		// Sorts first so that the position lookup refers to the sorted order. A reading added by
		// an earlier call may therefore be at a different index now.
		this.Grid.SortReadings();
		// Position is used only when Legs and Readings have equal counts and the index is below
		// that count.
		if (Legs.Count == this.Grid.Readings.Count && index < this.Grid.Readings.Count)
		{
			return this.Grid.Readings[index];
		}
		SortableReading reading = null;
		foreach (SortableReading item in this.Grid.Readings)
		{
			// Exact double equality: a rank computed slightly differently from the stored
			// Rank.Primary will not match and adds a new reading instead.
			if (item.Rank.Primary == rank)
			{
				reading = item;
				break;
			}
		}
		if (reading != null)
		{
			return reading;
		}
		reading = new SortableReading();
		reading.Rank.Primary = rank;
		this.Grid.Readings.Add(reading);
		return reading;
	}

	/// <summary>
	/// Sorts Brackets and returns the entry at a fixed index when the list is long enough.
	/// Otherwise it adds a default sample and returns that one without re-sorting.
	/// </summary>
	public Sample GetPrimaryBracket()
	{
		this.Brackets.Sort();
		if (this.Brackets.Count > Module1.xa<int>(3702629010u))
		{
			return this.Brackets[Module1.xa<int>(3702629010u)];
		}
		Sample sample = new Sample();
		sample.Value.Primary = Module1.xf<double>(3292211515u);
		sample.Total.Primary = Module1.wr<double>(1299026729u);
		sample.Position.AsAlternate = Module1.xf<double>(3292211515u);
		sample.Label = Module1.xf<string>(1420430392u);
		this.Brackets.Add(sample);
		return sample;
	}

	/// <summary>
	/// Builds a single line of parts joined by AppendPart. Empty parts are dropped, so a missing
	/// field leaves no double separator. On an exception it returns whatever text was built up to
	/// that point.
	/// </summary>
	public string FormatReport(ReportMode mode = ReportMode.Full)
	{
		string text = string.Empty;
		try
		{
			string title = this.Title;
			if (mode == ReportMode.Full || mode == ReportMode.Brief)
			{
				// Base is appended to the title only when its Amount passes the threshold.
				// Math.Round rounds halves to even, so 2.5 gives "2" and 3.5 gives "4".
				if (this.Base.Amount > Module1.xa<double>(2449472508u))
				{
					title = title + Module1.wp<string>(1205337001u) + Math.Round(this.Base.Secondary).ToString();
				}
			}
			text = this.AppendPart(text, title);
			text = this.AppendPart(text, this.Status);
			text = this.AppendPart(text, this.Tags);
			// Compact mode keeps the current UTC time, which is always after MinValue, so it never
			// prints the placeholder.
			DateTime stamp = DateTime.UtcNow;
			if (mode != ReportMode.Compact)
			{
				stamp = this.Date;
			}
			string stampText = ((stamp > DateTime.MinValue) ? stamp.ToString(Module1.wp<string>(3035330126u)) : Module1.xf<string>(3084611712u)) + Module1.wr<string>(3752518798u);
			text = this.AppendPart(text, stampText);
			foreach (ForecastPeriod leg in this.Legs)
			{
				// Raw mode keeps only legs flagged IsEmpty. The other modes print every leg.
				if (mode != ReportMode.Raw || leg.IsEmpty)
				{
					string legText = string.Empty;
					if (leg.LowRange.Enabled)
					{
						legText += Module1.xa<string>(314903493u);
					}
					else
					{
						legText += leg.LowRange.Step.ToString(Module1.ws<string>(599032217u));
					}
					legText += leg.StartTime.AsMiles.ToString(Module1.xf<string>(2401485672u));
					// The end part is added only when EndTime has a value above the threshold, so
					// a leg without an end shows only its start.
					if (leg.EndTime.Value > Module1.ws<double>(363988649u))
					{
						legText = legText + Module1.ws<string>(2026113809u) + leg.EndTime.AsMiles.ToString(Module1.xf<string>(2401485672u));
					}
					if (mode == ReportMode.Brief && !leg.IsEmpty)
					{
						legText = legText + Module1.wp<string>(661067533u) + leg.HighRange.Step.ToString(Module1.wr<string>(3367191897u));
					}
					legText += Module1.wr<string>(1685239507u);
					// Pressure, Summary and Icon are added outside Raw mode and only when
					// Pressure.Amount passes the threshold. Empty Summary or Icon are filled with
					// fixed text so the part keeps its layout.
					if (mode != ReportMode.Raw && leg.Pressure.Amount > Module1.xf<double>(3292211515u))
					{
						if (leg.IsEmpty)
						{
							legText += Module1.xa<string>(492588972u);
						}
						else
						{
							legText += Module1.wr<string>(71284342u);
						}
						legText += leg.Pressure.Secondary.ToString(Module1.ws<string>(599032217u));
						if (string.IsNullOrEmpty(leg.Summary))
						{
							legText += Module1.ws<string>(3194031475u);
						}
						else
						{
							legText += leg.Summary;
						}
						if (string.IsNullOrEmpty(leg.Icon))
						{
							legText += Module1.xf<string>(3310838611u);
						}
						else
						{
							legText += leg.Icon;
						}
					}
					text = this.AppendPart(text, legText);
					// The range is a separate part, written only when Min and Max differ. A period
					// never touched by a range token normally prints no range.
					if (leg.LowRange.Min != leg.LowRange.Max)
					{
						string rangeText = string.Empty;
						rangeText += leg.LowRange.Min.ToString(Module1.wp<string>(582259708u));
						rangeText += Module1.xa<string>(3205973205u);
						rangeText += leg.LowRange.Max.ToString(Module1.wp<string>(582259708u));
						text = this.AppendPart(text, rangeText);
					}
				}
			}
			for (int i = Module1.xa<int>(3702629010u); i < this.Brackets.Count; i += Module1.xf<int>(2291145673u))
			{
				// Raw mode prints brackets only up to a fixed index of the sorted list.
				if (mode != ReportMode.Raw || i <= Module1.ws<int>(458507554u))
				{
					Sample sample = this.Brackets[i];
					string sampleText = string.Empty;
					// Positions at or above a threshold print a fixed marker in Raw mode and the
					// AsThird value otherwise. Lower positions print AsAlternate directly.
					if (sample.Position.AsAlternate >= Module1.wr<double>(4212527782u))
					{
						if (mode == ReportMode.Raw)
						{
							sampleText += Module1.xf<string>(2495978544u);
						}
						else
						{
							sampleText = sampleText + sample.Position.AsThird.ToString(Module1.xa<string>(1120056344u)) + Module1.wp<string>(3291703295u);
						}
					}
					else
					{
						sampleText += sample.Position.AsAlternate.ToString(Module1.wp<string>(2554437235u));
					}
					if (sample.Position.AsAlternate < Module1.xa<double>(1843825898u))
					{
						if (!string.IsNullOrEmpty(sample.Label))
						{
							sampleText += sample.Label;
						}
						else if (mode == ReportMode.Compact)
						{
							sampleText += Module1.wp<string>(1950979319u);
						}
					}
					// Value and Total are appended outside Raw mode when either carries data. The
					// number format depends on whether Value.Amount passes a threshold.
					if (mode != ReportMode.Raw && (sample.Value.Amount != Module1.ws<double>(363988649u) || sample.Total.Amount > Module1.xa<double>(4269531721u)))
					{
						if (sample.Value.Amount > Module1.xf<double>(3292211515u))
						{
							sampleText = sampleText + Module1.wr<string>(2831919538u) + sample.Value.Secondary.ToString(Module1.wr<string>(2071728992u));
						}
						else
						{
							sampleText = sampleText + Module1.wr<string>(2831919538u) + sample.Value.Secondary.ToString(Module1.wr<string>(3367191897u));
						}
						sampleText = sampleText + Module1.wp<string>(3473126451u) + sample.Total.Secondary.ToString(Module1.wp<string>(2554437235u));
					}
					text = this.AppendPart(text, sampleText);
				}
			}
			foreach (Observation observation in this.Tickets)
			{
				string observationText = string.Empty;
				observationText = observationText + Module1.wp<string>(3110280139u) + observation.RawText;
				observationText += Module1.ws<string>(1480648664u);
				// Observations with both dewpoint and pressure show those two values. The others
				// show Day and temperature.
				if (observation.Dewpoint.Amount > Module1.xa<double>(4269531721u) && observation.Pressure.Amount > Module1.wr<double>(1299026729u))
				{
					observationText += observation.Dewpoint.Primary.ToString(Module1.xa<string>(3681584364u));
					observationText += Module1.xf<string>(250389368u);
					observationText += observation.Pressure.Primary.ToString(Module1.wp<string>(2554437235u));
				}
				else
				{
					observationText = observationText + observation.Day + observation.Temperature.Primary.ToString(Module1.xa<string>(3681584364u));
				}
				text = this.AppendPart(text, observationText);
			}
			// Endpoint fields are concatenated without separators, in the same order the parser
			// captured them.
			foreach (Endpoints endpoints in this.Annotations)
			{
				string endpointText = string.Empty;
				endpointText += endpoints.Key;
				endpointText += endpoints.Name;
				endpointText += endpoints.Host;
				endpointText += endpoints.Path;
				endpointText += endpoints.Query;
				endpointText += endpoints.Urls;
				text = this.AppendPart(text, endpointText);
			}
			foreach (CloudLayerEntry cloudLayer in this.Segments)
			{
				string segmentText = string.Empty;
				// The three fixed memos are printed as they are, or left out entirely in Compact
				// mode.
				if (cloudLayer.Memo == Module1.wr<string>(2525053118u) || cloudLayer.Memo == Module1.xf<string>(2878395375u) || cloudLayer.Memo == Module1.ws<string>(1316003643u))
				{
					if (mode == ReportMode.Compact)
					{
						continue;
					}
					segmentText = cloudLayer.Memo;
				}
				else
				{
					// A segment with a precision and a code prints those two values, or the level
					// label from ParameterHelpers in Raw mode. Otherwise it falls back to its
					// Memo.
					if (cloudLayer.Precision > Module1.wr<int>(4136959822u) && !string.IsNullOrEmpty(cloudLayer.Code))
					{
						if (mode == ReportMode.Raw)
						{
							segmentText += ParameterHelpers.GetLevelLabel(cloudLayer.Precision);
						}
						else
						{
							segmentText += cloudLayer.Precision;
							segmentText += cloudLayer.Code;
						}
					}
					else
					{
						segmentText += cloudLayer.Memo;
					}
					double total = cloudLayer.BaseHeight.Primary;
					// Raw mode shows heights relative to Base. The other modes show the stored
					// height.
					if (mode == ReportMode.Raw)
					{
						total -= this.Base.Primary;
					}
					// Heights at or above a threshold print fixed text. Lower ones are divided,
					// rounded half to even and formatted.
					if (total >= Module1.ws<double>(2463988339u))
					{
						segmentText += Module1.xa<string>(2095992797u);
					}
					else
					{
						segmentText += Math.Round(total / Module1.xa<double>(2764321325u)).ToString(Module1.ws<string>(599032217u));
					}
					// The extra block needs all five optional strings non-empty and a mode other
					// than Raw. The parser's defaults usually fill those strings.
					if (mode != ReportMode.Raw && !string.IsNullOrEmpty(cloudLayer.Label) && !string.IsNullOrEmpty(cloudLayer.Note) && !string.IsNullOrEmpty(cloudLayer.Reference) && !string.IsNullOrEmpty(cloudLayer.Description) && !string.IsNullOrEmpty(cloudLayer.Tag))
					{
						segmentText += Module1.xa<string>(1373225369u);
						segmentText += cloudLayer.Code;
						segmentText += Module1.ws<string>(599032217u);
						segmentText += cloudLayer.Label;
						segmentText += cloudLayer.Note;
						segmentText += cloudLayer.Reference;
						segmentText += cloudLayer.Description;
						segmentText += (cloudLayer.Discount.Primary / Module1.wp<double>(2386186104u)).ToString(Module1.xf<string>(3608767851u));
						segmentText += cloudLayer.Tag;
					}
					// Top height is only part of Full and Brief output.
					if (mode == ReportMode.Full || mode == ReportMode.Brief)
					{
						segmentText += Module1.xf<string>(2438726827u);
						segmentText += (cloudLayer.TopHeight.Primary / Module1.wp<double>(2386186104u)).ToString(Module1.ws<string>(599032217u));
					}
				}
				text = this.AppendPart(text, segmentText);
			}
			foreach (SortableReading reading in this.Grid.Readings)
			{
				// Minimum and maximum are each clamped into their own range before printing, so an
				// out-of-range value shows as the nearest bound text.
				double minimum = reading.MinTemperature.Celsius;
				if (minimum > Module1.ws<double>(430613503u))
				{
					minimum = Module1.ws<double>(430613503u);
				}
				else if (minimum < Module1.xa<double>(818235165u))
				{
					minimum = Module1.ws<double>(3557663133u);
				}
				double maximum = reading.MaxTemperature.Celsius;
				if (maximum > Module1.wr<double>(607428639u))
				{
					maximum = Module1.xa<double>(1614481887u);
				}
				else if (maximum < Module1.xf<double>(2780289847u))
				{
					maximum = Module1.wp<double>(2429943304u);
				}
				string readingText = string.Empty;
				readingText += minimum.ToString(Module1.wr<string>(3599085588u));
				readingText += Module1.ws<string>(1480648664u);
				readingText += maximum.ToString(Module1.wp<string>(751779111u));
				// The text replacement applies in every mode except Compact.
				if (mode != ReportMode.Compact)
				{
					readingText = readingText.Replace(Module1.wr<string>(3289894000u), Module1.xa<string>(2523953928u));
				}
				if (mode != ReportMode.Raw && reading.Rank.Amount > Module1.wp<double>(4109045452u))
				{
					readingText += Module1.ws<string>(1372714986u);
					readingText += reading.Rank.Secondary.ToString(Module1.wp<string>(2554437235u));
				}
				text = this.AppendPart(text, readingText);
				// Raw mode stops after the first reading in the grid's current order.
				if (mode == ReportMode.Raw)
				{
					break;
				}
			}
			if (this.Spread != null)
			{
				string spreadText = string.Empty;
				double spread;
				// Compact mode, or a matching export setting, prints BaseAmount. Otherwise Meters
				// are scaled for display. The setting is read by key from
				// ExportSettings.KeyBindings and cast to int.
				if (mode == ReportMode.Compact || (int)this.context.Storage.ExportSettings.KeyBindings[Module1.wr<string>(3521787691u)] == Module1.ws<int>(2360928175u))
				{
					spreadText += Module1.xa<string>(4075699221u);
					spread = this.Spread.BaseAmount;
				}
				else
				{
					spreadText += Module1.wp<string>(2968426054u);
					spread = this.Spread.Meters * Module1.wp<double>(2386186104u);
				}
				spreadText += spread.ToString(Module1.ws<string>(1028330172u));
				text = this.AppendPart(text, spreadText);
			}
			// The Forecast block appears only in Brief mode. Its numbers use the simulation
			// NumberFormat, and Side is printed as its integer value.
			if (mode == ReportMode.Brief && this.Forecast != null)
			{
				string forecastText = string.Empty;
				forecastText += Module1.xf<string>(4247427424u);
				forecastText = forecastText + this.Forecast.Bid.ToString(this.context.Simulation.NumberFormat) + Module1.xf<string>(294855835u);
				forecastText = forecastText + this.Forecast.Ask.ToString(this.context.Simulation.NumberFormat) + Module1.ws<string>(3310198665u);
				forecastText = forecastText + this.Forecast.Notional.Secondary.ToString(this.context.Simulation.NumberFormat) + Module1.xa<string>(4028049193u);
				forecastText = forecastText + this.Forecast.Margin.ToString(this.context.Simulation.NumberFormat) + Module1.wp<string>(2877714476u);
				forecastText = forecastText + this.Forecast.Fee.ToString(this.context.Simulation.NumberFormat) + Module1.wp<string>(2877714476u);
				forecastText = forecastText + ((int)this.Forecast.Side).ToString() + Module1.wp<string>(2877714476u);
				if (this.Forecast.IsSettled)
				{
					forecastText += Module1.xf<string>(4028425837u);
				}
				else
				{
					forecastText += Module1.wr<string>(4283140821u);
				}
				forecastText = forecastText + this.Forecast.Premium.Secondary.ToString(this.context.Simulation.NumberFormat) + Module1.wr<string>(295039945u);
				forecastText += this.Forecast.Weight.ToString(this.context.Simulation.NumberFormat);
				text = this.AppendPart(text, forecastText);
			}
		}
		catch (InvalidOperationException exception)
		{
			// Formatting failures are logged, and the partial text is still returned below.
			Log.Debug(exception, Module1.xf<string>(856253129u));
		}
		catch (Exception exception2)
		{
			Log.Error(exception2, Module1.wp<string>(2605579742u));
		}
		return text;
	}

	/// <summary>
	/// Joins parts with a fixed separator. It skips empty parts and adds no separator before the
	/// first part, so the result never starts with one.
	/// </summary>
	private string AppendPart(string text, string part)
	{
		if (string.IsNullOrEmpty(part))
		{
			return text;
		}
		if (!string.IsNullOrEmpty(text))
		{
			text += Module1.xa<string>(2055470656u);
		}
		return text + part;
	}

	/// <summary>
	/// Builds labelled entries through AppendEntry, in plain or template form. shortForm keeps only
	/// the main leg, bracket, reading and a few fields. Each list section resets the shared counter
	/// used to number entries when a list holds more than a threshold number of items.
	/// </summary>
	public string FormatDetailed(bool useTemplate, bool shortForm)
	{
		string text = string.Empty;
		try
		{
			string title = this.Title;
			// A title equal to a fixed value is replaced by Subtitle when Subtitle is set.
			if (title == Module1.wp<string>(2242733430u) && !string.IsNullOrEmpty(this.Subtitle))
			{
				title = this.Subtitle;
			}
			if (!string.IsNullOrEmpty(title))
			{
				string titleText;
				if (title == Module1.xa<string>(2604335099u))
				{
					titleText = Module1.xf<string>(1661107915u);
				}
				else
				{
					titleText = Module1.wp<string>(4163438133u);
					// Known titles are shown as their session metadata group value. A null group
					// value adds nothing, because concatenating null gives the same string.
					if (this.context.Session.Metadata.Groups.ContainsKey(title))
					{
						titleText += this.context.Session.Metadata.Groups[title]?.ToString();
					}
					else
					{
						titleText += title;
					}
					// Base is added through its own formatting, only in long form and when its
					// Amount passes the threshold.
					if (!shortForm && this.Base.Amount > Module1.xa<double>(2449472508u))
					{
						titleText += string.Format(Module1.xa<string>(1011841655u), Base);
					}
				}
				text = this.AppendEntry(useTemplate, text, Module1.wr<string>(64308838u), titleText);
			}
			if (!string.IsNullOrEmpty(this.Status))
			{
				string status = this.Status;
				// One status value is silently ignored and one produces an entry. Any other value
				// is only logged.
				if (!(status == Module1.ws<string>(2857880173u)))
				{
					if (status == Module1.xa<string>(1892478052u))
					{
						text = this.AppendEntry(useTemplate, text, Module1.xf<string>(612795637u), Module1.xf<string>(2942872404u));
					}
					else
					{
						Log.Debug(Module1.wp<string>(3149849210u), this.Status);
					}
				}
			}
			if (this.Date != DateTime.MinValue)
			{
				string dateText = Formatter.FormatDate(this.Date, Module1.xa<int>(2025745891u) != 0) + Module1.ws<string>(3819228500u) + Formatter.FormatDateTime(this.Date, Module1.wr<int>(3293658459u) != 0) + Module1.xf<string>(3551516134u);
				text = this.AppendEntry(useTemplate, text, Module1.xf<string>(2990118840u), dateText);
			}
			if (!string.IsNullOrEmpty(this.Tags))
			{
				string tagText = string.Empty;
				string[] tags = this.Tags.Split(new char[1]
				{
					(char)Module1.xa<int>(3008584221u)
				});
				// Known tags are translated and unknown ones logged. The entry is written only if
				// at least one tag was translated.
				foreach (string tag in tags)
				{
					if (tag == Module1.wp<string>(1442090793u))
					{
						tagText += Module1.xa<string>(3606100818u);
					}
					else if (tag == Module1.wr<string>(523445884u))
					{
						tagText += Module1.xa<string>(2664899760u);
					}
					else if (tag == Module1.wp<string>(1260667637u))
					{
						tagText += Module1.xf<string>(1782836661u);
					}
					else if (tag == Module1.wp<string>(1169956059u))
					{
						tagText += Module1.xa<string>(3461146482u);
					}
					else
					{
						Log.Debug(Module1.wr<string>(1371397583u), tag);
					}
				}
				tagText = tagText.TrimEnd();
				if (!string.IsNullOrEmpty(tagText))
				{
					text = this.AppendEntry(useTemplate, text, Module1.xa<string>(3582275804u), tagText);
				}
			}
			// Counts only non-empty legs, and only while the list holds more than a threshold
			// number of legs, so a single main leg carries no number.
			int counter = Module1.wr<int>(4136959822u);
			foreach (ForecastPeriod leg in this.Legs)
			{
				// shortForm keeps only legs flagged IsEmpty.
				if (!shortForm || leg.IsEmpty)
				{
					string legText = string.Empty;
					if (leg.LowRange.Enabled)
					{
						legText += Module1.wp<string>(2652864437u);
					}
					else
					{
						legText = legText + Module1.xa<string>(1989782360u) + Formatter.FormatArea(leg.LowRange.Step, Module1.wp<int>(3761960705u), Module1.xf<int>(2291145673u) != 0) + Module1.wp<string>(2909237606u);
					}
					legText += string.Format(Module1.xa<string>(566068266u), leg.StartTime);
					if (leg.EndTime.Value > Module1.xf<double>(3292211515u))
					{
						legText += string.Format(Module1.xf<string>(481061610u), leg.EndTime);
					}
					if (leg.HighRange.Step > Module1.xa<double>(4269531721u))
					{
						legText = legText + Module1.wr<string>(2597700679u) + Formatter.FormatArea(leg.HighRange.Step, Module1.xa<int>(3702629010u), Module1.wp<int>(2385525470u) != 0) + Module1.ws<string>(3480332694u);
					}
					legText += Module1.wr<string>(3333476961u);
					if (leg.LowRange.Min != leg.LowRange.Max)
					{
						legText = legText + Module1.ws<string>(4271546992u) + Formatter.FormatArea(leg.LowRange.Min, Module1.xa<int>(3702629010u), Module1.ws<int>(3943356771u) != 0) + Module1.xa<string>(1844828024u) + Formatter.FormatArea(leg.LowRange.Max, Module1.ws<int>(458507554u), Module1.wr<int>(3293658459u) != 0) + Module1.wr<string>(1063368579u);
					}
					if (!shortForm)
					{
						// The pressure phrase has three forms: main leg, other leg without a
						// Forecast, and other leg with a Forecast.
						if (leg.Pressure.Amount > Module1.ws<double>(363988649u))
						{
							if (leg.IsEmpty)
							{
								legText += string.Format(Module1.xf<string>(1894560126u), leg.Pressure);
							}
							else if (Forecast == null)
							{
								legText += string.Format(Module1.xf<string>(1735590225u), leg.Pressure);
							}
							else
							{
								legText += string.Format(Module1.xf<string>(1931801281u), leg.Pressure);
							}
						}
						if (leg.Temperature.RawValue > Module1.wp<double>(4109045452u))
						{
							legText += string.Format(Module1.xf<string>(967976594u), leg.Temperature);
						}
						// A Summary that starts with a fixed prefix is either one special value or
						// shown with that prefix removed. Other summaries are looked up in a fixed
						// set, and the parser's default adds nothing. A null Summary here throws,
						// and the outer catch ends the output early.
						if (leg.Summary.StartsWith(Module1.wr<string>(3752518798u)))
						{
							if (leg.Summary == Module1.xa<string>(542243252u))
							{
								legText += Module1.xf<string>(4140149302u);
							}
							else
							{
								legText = legText + Module1.xf<string>(2398705703u) + leg.Summary.Substring(Module1.wr<int>(3293658459u)) + Module1.wr<string>(902959865u);
							}
						}
						else
						{
							string summary = leg.Summary;
							if (!(summary == Module1.xf<string>(260394649u)))
							{
								if (summary == Module1.wr<string>(2666860488u) || summary == Module1.ws<string>(3107746082u))
								{
									legText += Module1.xa<string>(1598560876u);
								}
								else if (summary == Module1.wr<string>(2991165668u))
								{
									legText += Module1.ws<string>(281784696u);
								}
								else if (summary == Module1.ws<string>(2316531784u))
								{
									legText += Module1.xa<string>(3589177681u);
								}
								else if (summary == Module1.ws<string>(1148614118u))
								{
									legText += Module1.xf<string>(3568746727u);
								}
								else
								{
									Log.Debug(Module1.xf<string>(2445952139u), leg.Summary);
								}
							}
						}
						string icon = leg.Icon;
						if (!(icon == Module1.ws<string>(2026113809u)))
						{
							if (icon == Module1.xf<string>(1420430392u))
							{
								legText += Module1.ws<string>(2731042714u);
							}
							else if (icon == Module1.ws<string>(1148614118u))
							{
								legText += Module1.ws<string>(395207382u);
							}
							else if (icon == Module1.xa<string>(1888469548u))
							{
								legText += Module1.xa<string>(4277209714u);
							}
							else
							{
								Log.Debug(Module1.ws<string>(3296783892u), leg.Icon);
							}
						}
					}
					string legLabel = leg.IsEmpty ? Module1.wr<string>(1365584663u) : Module1.ws<string>(4106901971u);
					if (!leg.IsEmpty && this.Legs.Count > Module1.wp<int>(2385525470u))
					{
						counter += Module1.xa<int>(2025745891u);
						legLabel += string.Format(Module1.xa<string>(1780254859u), counter);
					}
					text = this.AppendEntry(useTemplate, text, legLabel, legText);
				}
			}
			// The margin entry needs a Forecast whose Margin and Fee both pass their thresholds.
			if (this.Forecast != null && this.Forecast.Margin > Module1.wr<double>(1299026729u) && this.Forecast.Fee > Module1.xa<double>(4269531721u))
			{
				string marginText = Module1.xa<string>(3372748303u) + Formatter.FormatRatioRounded(this.Forecast.Notional.Primary, Module1.xa<int>(3702629010u), Module1.wp<int>(2385525470u) != 0, Module1.wp<int>(2385525470u)) + Module1.ws<string>(904237217u) + Formatter.FormatAlternateUnit(this.Forecast.Fee, Module1.wr<int>(4136959822u), Module1.wp<int>(2385525470u) != 0) + Module1.ws<string>(527533849u) + Formatter.FormatEnergy(this.Forecast.Margin, Module1.wp<int>(3761960705u), Module1.xf<int>(2291145673u) != 0) + Module1.wr<string>(3333476961u);
				text = this.AppendEntry(useTemplate, text, Module1.ws<string>(1318748147u), marginText);
			}
			counter = Module1.wr<int>(4136959822u);
			for (int j = Module1.ws<int>(458507554u); j < this.Brackets.Count; j += Module1.wp<int>(2385525470u))
			{
				// shortForm skips every bracket after a fixed index; the loop keeps running but
				// writes nothing more.
				if (shortForm && j > Module1.ws<int>(458507554u))
				{
					continue;
				}
				Sample sample = this.Brackets[j];
				string sampleText = string.Empty;
				if (sample.Order == Module1.wr<int>(82619536u))
				{
					sampleText += Module1.wr<string>(1288286766u);
				}
				else if (sample.Order == Module1.wr<int>(3293658459u))
				{
					sampleText += Module1.wp<string>(3267895789u);
				}
				int decimals = Module1.xa<int>(3702629010u);
				// The position uses more decimals when either export setting differs from its
				// default value.
				if (this.context.Storage.ExportSettings.KeyBindings[Module1.xa<string>(2835683362u)] != 0 || (int)this.context.Storage.ExportSettings.KeyBindings[Module1.ws<string>(314103250u)] != Module1.wp<int>(2385525470u))
				{
					decimals = Module1.xa<int>(2025745891u);
				}
				sampleText += Formatter.FormatLegacyUnit(sample.Position.AsThird, decimals, Module1.wr<int>(3293658459u) != 0);
				string labelText = string.Empty;
				string label = sample.Label;
				if (label == null)
				{
					Log.Debug(Module1.xa<string>(116286373u), sample.Label);
				}
				else if (label.Length == 1)
				{
					char first = label[Module1.xa<int>(3702629010u)];
					if (first == Module1.wp<int>(2846798984u))
					{
						labelText = Module1.ws<string>(4182517095u);
					}
					else if (first == Module1.wp<int>(1853159755u))
					{
						labelText = Module1.xf<string>(3633223756u);
					}
					else if (first == Module1.wr<int>(1708767894u))
					{
						labelText = Module1.wr<string>(904122449u);
					}
					else if (first == Module1.wp<int>(1798820070u))
					{
						labelText = Module1.wr<string>(2897591595u);
					}
					else if (first == Module1.ws<int>(565684474u))
					{
						labelText = Module1.xf<string>(488286922u);
					}
					else
					{
						Log.Debug(Module1.xa<string>(116286373u), sample.Label);
					}
				}
				else if (label == Module1.xf<string>(3618773132u))
				{
					labelText = Module1.ws<string>(4182517095u);
				}
				else if (label == Module1.xf<string>(2473188013u))
				{
					labelText = Module1.ws<string>(302060729u);
				}
				else if (label == Module1.xf<string>(1228664679u))
				{
					labelText = Module1.wp<string>(1725798963u);
				}
				else if (label == Module1.ws<string>(1846681763u))
				{
					labelText = Module1.wr<string>(3511324435u);
				}
				else if (label == Module1.xf<string>(2351459267u))
				{
					labelText = Module1.xa<string>(2154553206u);
				}
				else
				{
					Log.Debug(Module1.xa<string>(116286373u), sample.Label);
				}
				if (!string.IsNullOrEmpty(labelText))
				{
					sampleText = sampleText + Module1.xf<string>(852909344u) + labelText;
				}
				if (!shortForm && sample.Value.Amount > Module1.ws<double>(363988649u) && sample.Total.Amount > Module1.ws<double>(363988649u))
				{
					sampleText += string.Format(Module1.wp<string>(2143975911u), sample.Value);
					// The combined measure adds Value.Secondary and Total.Secondary. It is shown
					// only in long form when both amounts pass the threshold.
					Measure combined = new Measure(Module1.wr<int>(3293658459u) != 0)
					{
						Secondary = sample.Value.Secondary + sample.Total.Secondary
					};
					sampleText += string.Format(Module1.wr<string>(1357446575u), combined);
				}
				string sampleLabel = Module1.xa<string>(2835683362u);
				if (!shortForm && this.Brackets.Count > Module1.wp<int>(2385525470u))
				{
					counter += Module1.xa<int>(2025745891u);
					sampleLabel += string.Format(Module1.wp<string>(2435730022u), counter);
				}
				text = this.AppendEntry(useTemplate, text, sampleLabel, sampleText);
			}
			counter = Module1.xa<int>(3702629010u);
			foreach (Observation observation in this.Tickets)
			{
				string observationText = string.Empty;
				observationText = observationText + Module1.ws<string>(1014915399u) + observation.RawText + Module1.xf<string>(1891780157u);
				if (observation.Dewpoint.Amount > Module1.wp<double>(4109045452u) && observation.Pressure.Amount > Module1.xa<double>(4269531721u))
				{
					observationText += string.Format(Module1.xa<string>(453845073u), observation.Dewpoint, observation.Pressure);
				}
				else
				{
					observationText += string.Format(Module1.wp<string>(2522583788u), observation.Temperature);
				}
				string observationLabel = Module1.wr<string>(1126715468u);
				if (this.Tickets.Count > Module1.xf<int>(2291145673u))
				{
					counter += Module1.wp<int>(2385525470u);
					observationLabel += string.Format(Module1.ws<string>(2448858251u), counter);
				}
				text = this.AppendEntry(useTemplate, text, observationLabel, observationText);
			}
			// Side values without a case here leave sideText empty, and AppendEntry then drops the
			// entry.
			if (this.Forecast != null)
			{
				string sideText = string.Empty;
				switch (this.Forecast.Side)
				{
				case Kind.Kind0:
					sideText = Module1.xa<string>(3904915619u);
					break;
				case Kind.Kind1:
					sideText = ((!this.Forecast.IsSettled) ? Module1.xa<string>(406195045u) : Module1.xa<string>(2167467839u));
					break;
				case Kind.Kind2:
					sideText = ((!this.Forecast.IsSettled) ? Module1.xa<string>(3675571608u) : Module1.ws<string>(1900648602u));
					break;
				}
				text = this.AppendEntry(useTemplate, text, Module1.ws<string>(3897588128u), sideText);
			}
			counter = Module1.wp<int>(3761960705u);
			// Each endpoint field is translated from a fixed set and joined with its own
			// separator. Unknown values are logged, and only the separator remains for that field.
			foreach (Endpoints endpoints in this.Annotations)
			{
				string endpointText = string.Empty;
				string key = endpoints.Key;
				if (key == "")
				{
					endpointText += Module1.xf<string>(4062887023u);
				}
				else if (key == Module1.wp<string>(2806622275u))
				{
					endpointText += Module1.xa<string>(828143420u);
				}
				else if (key == Module1.xf<string>(1012443061u))
				{
					endpointText += Module1.wr<string>(3810052767u);
				}
				else
				{
					Log.Debug(Module1.xf<string>(292075866u), endpoints.Key);
				}
				if (!string.IsNullOrEmpty(endpoints.Host))
				{
					endpointText += Module1.wp<string>(998785071u);
					string host = endpoints.Host;
					if (host == Module1.xa<string>(4194824291u))
					{
						endpointText += Module1.wp<string>(2916953230u);
					}
					else if (host == Module1.wr<string>(286901857u))
					{
						endpointText += Module1.xa<string>(1576740114u);
					}
					else if (host == Module1.xf<string>(234824149u))
					{
						endpointText += Module1.ws<string>(149458229u);
					}
					else if (host == Module1.xf<string>(3285268111u))
					{
						endpointText += Module1.ws<string>(54939324u);
					}
					else if (host == Module1.wr<string>(4121569523u))
					{
						endpointText += Module1.xf<string>(955191344u);
					}
					else if (host == Module1.ws<string>(2485293561u))
					{
						endpointText += Module1.wr<string>(2280371003u);
					}
					else if (host == Module1.wr<string>(3814703103u))
					{
						endpointText += Module1.ws<string>(2805285586u);
					}
					else if (host == Module1.xf<string>(1039678935u))
					{
						endpointText += Module1.wr<string>(4044271626u);
					}
					else
					{
						Log.Debug(Module1.ws<string>(3992107033u), endpoints.Host);
					}
				}
				if (!string.IsNullOrEmpty(endpoints.Path))
				{
					endpointText += Module1.xf<string>(852909344u);
					string path = endpoints.Path;
					if (path == Module1.wr<string>(285739273u))
					{
						endpointText += Module1.xf<string>(3454243293u);
					}
					else if (path == Module1.ws<string>(3728826351u))
					{
						endpointText += Module1.ws<string>(243977134u);
					}
					else if (path == Module1.xf<string>(843467879u))
					{
						endpointText += Module1.wr<string>(822174216u);
					}
					else if (path == Module1.wp<string>(739875358u))
					{
						endpointText += Module1.wp<string>(2116310593u);
					}
					else if (path == Module1.wr<string>(3966973729u))
					{
						endpointText += Module1.wr<string>(361874586u);
					}
					else if (path == Module1.wr<string>(3813540519u))
					{
						endpointText += Module1.xf<string>(2686629662u);
					}
					else if (path == Module1.wp<string>(467740624u))
					{
						endpointText += Module1.wp<string>(179844325u);
					}
					else if (path == Module1.wr<string>(3506674099u))
					{
						endpointText += Module1.wp<string>(89132747u);
					}
					else if (path == Module1.wr<string>(3353240889u))
					{
						endpointText += Module1.wr<string>(3582809412u);
					}
					else
					{
						Log.Debug(Module1.xf<string>(2527659761u), endpoints.Path);
					}
				}
				if (!string.IsNullOrEmpty(endpoints.Query))
				{
					endpointText += Module1.xa<string>(2055470656u);
					string query = endpoints.Query;
					if (query == Module1.xa<string>(3719213132u))
					{
						endpointText += Module1.xa<string>(1499252316u);
					}
					else if (query == Module1.xa<string>(2922966410u))
					{
						endpointText += Module1.xa<string>(703005594u);
					}
					else if (query == Module1.xa<string>(1016739280u))
					{
						endpointText += Module1.ws<string>(59056080u);
					}
					else if (query == Module1.xa<string>(220492558u))
					{
						endpointText += Module1.xa<string>(2211109363u);
					}
					else if (query == Module1.wp<string>(2577584107u))
					{
						endpointText += Module1.xf<string>(3555961477u);
					}
					else if (query == Module1.ws<string>(1226973746u))
					{
						endpointText += Module1.ws<string>(77959861u);
					}
					else if (query == Module1.ws<string>(435759448u))
					{
						endpointText += Module1.xf<string>(1946251905u);
					}
					else if (query == Module1.wp<string>(2305449373u))
					{
						endpointText += Module1.xa<string>(2379888713u);
					}
					else
					{
						Log.Debug(Module1.wp<string>(4210392511u), endpoints.Query);
					}
				}
				if (!string.IsNullOrEmpty(endpoints.Urls))
				{
					endpointText += Module1.xa<string>(2055470656u);
					string urls = endpoints.Urls;
					if (urls == Module1.xf<string>(4276328672u))
					{
						endpointText += Module1.wp<string>(3031141997u);
					}
					else if (urls == Module1.ws<string>(397951886u))
					{
						endpointText += Module1.xf<string>(3079051774u);
					}
					else if (urls == Module1.wp<string>(3303276731u))
					{
						endpointText += Module1.wp<string>(1867653048u);
					}
					else if (urls == Module1.xa<string>(1668031666u))
					{
						endpointText += Module1.wr<string>(277601185u);
					}
					else if (urls == Module1.xa<string>(4056771832u))
					{
						endpointText += Module1.xf<string>(2115227087u);
					}
					else
					{
						Log.Debug(Module1.xa<string>(594790905u), endpoints.Urls);
					}
				}
				if (endpoints.Name != "")
				{
					if (endpoints.Name == Module1.wr<string>(814036128u))
					{
						endpointText += Module1.wp<string>(1398333593u);
					}
					else
					{
						Log.Debug(Module1.xa<string>(281057219u), endpoints.Name);
					}
				}
				string endpointLabel = Module1.wr<string>(1043604651u);
				if (this.Annotations.Count > Module1.wr<int>(3293658459u))
				{
					counter += Module1.wp<int>(2385525470u);
					endpointLabel += string.Format(Module1.xa<string>(1780254859u), counter);
				}
				text = this.AppendEntry(useTemplate, text, endpointLabel, endpointText);
			}
			// Bid and Ask each get their own entry, and only when they pass a threshold.
			if (this.Forecast != null)
			{
				if (this.Forecast.Bid > Module1.ws<double>(363988649u))
				{
					string bidText = Module1.wp<string>(309794657u) + Formatter.FormatEnergy(this.Forecast.Bid, Module1.wr<int>(4136959822u), Module1.wp<int>(2385525470u) != 0) + Module1.ws<string>(1487202177u);
					text = this.AppendEntry(useTemplate, text, Module1.xa<string>(2356063699u), bidText);
				}
				if (this.Forecast.Ask > Module1.wr<double>(1299026729u))
				{
					string askText = Module1.ws<string>(3375143520u) + Formatter.FormatEnergy(this.Forecast.Ask, Module1.ws<int>(458507554u), Module1.xa<int>(2025745891u) != 0) + Module1.ws<string>(1487202177u);
					text = this.AppendEntry(useTemplate, text, Module1.xf<string>(3799418969u), askText);
				}
			}
			counter = Module1.xa<int>(3702629010u);
			foreach (CloudLayerEntry cloudLayer in this.Segments)
			{
				string segmentText = string.Empty;
				string memo = cloudLayer.Memo;
				// In shortForm a segment without a memo takes the level label from
				// ParameterHelpers, so it goes through the memo lookup below.
				if (shortForm && string.IsNullOrEmpty(memo))
				{
					memo = ParameterHelpers.GetLevelLabel(cloudLayer.Precision);
				}
				if (!string.IsNullOrEmpty(memo))
				{
					if (memo == Module1.wr<string>(3425888450u))
					{
						segmentText += Module1.wp<string>(1642803009u);
					}
					else if (memo == Module1.xf<string>(3159094022u))
					{
						// This memo builds a unit phrase whose formatter depends on an export
						// setting, together with a fixed ratio phrase.
						string unitText = ((int)this.context.Storage.ExportSettings.KeyBindings[Module1.xa<string>(2835683362u)] == Module1.ws<int>(176323091u)) ? Formatter.FormatExtendedUnit(Module1.xa<double>(1041566420u), Module1.wr<int>(4136959822u), Module1.ws<int>(3943356771u) != 0) : Formatter.FormatLegacyUnit(Module1.ws<double>(3707521129u), Module1.wp<int>(3761960705u), Module1.ws<int>(3943356771u) != 0);
						string ratioText = Formatter.FormatRatioRounded(Module1.wr<double>(4192763854u), Module1.ws<int>(458507554u), Module1.xf<int>(2291145673u) != 0, Module1.wp<int>(2385525470u));
						segmentText = segmentText + Module1.wr<string>(2965588820u) + unitText + Module1.wr<string>(4269189813u) + ratioText + Module1.xf<string>(167567151u);
					}
					else if (memo == Module1.wr<string>(4135520531u))
					{
						Measure measure = new Measure(Module1.wp<int>(2385525470u) != 0)
						{
							Primary = Module1.wp<double>(4049857004u)
						};
						segmentText += string.Format(Module1.wr<string>(2964426236u), measure);
					}
					else if (memo == Module1.xa<string>(2079069660u))
					{
						segmentText += Module1.xf<string>(617240980u);
					}
					else if (memo == Module1.xf<string>(1374849330u))
					{
						segmentText += Module1.wp<string>(901348820u);
					}
					else if (memo == Module1.wr<string>(4288953741u))
					{
						segmentText += Module1.xf<string>(2544890354u);
					}
					else if (memo == Module1.ws<string>(3412951082u))
					{
						segmentText += Module1.ws<string>(4277036000u);
					}
					else if (memo == Module1.wr<string>(3579321660u))
					{
						segmentText += Module1.ws<string>(2732414966u);
					}
					else
					{
						Log.Debug(Module1.xf<string>(681718009u), memo);
					}
				}
				else
				{
					// Segments without a memo show a fixed phrase with their Precision formatted
					// in.
					segmentText = segmentText + Module1.wp<string>(2845861029u) + string.Format(Module1.wr<string>(2650584312u), cloudLayer.Precision);
				}
				// The three fixed memos stop here. All others get the code, height and optional
				// detail text.
				if (cloudLayer.Memo != Module1.wp<string>(3019568561u) && cloudLayer.Memo != Module1.ws<string>(2860624677u) && cloudLayer.Memo != Module1.ws<string>(1316003643u))
				{
					string codeText = string.Empty;
					if (!shortForm)
					{
						string code = cloudLayer.Code;
						if (code == Module1.ws<string>(222328849u))
						{
							codeText = Module1.xa<string>(2068159279u);
						}
						else if (code == Module1.xf<string>(1682783851u))
						{
							codeText = Module1.xf<string>(887934346u);
						}
						else if (code == Module1.ws<string>(3881428851u))
						{
							codeText = Module1.xf<string>(2974553621u);
						}
						else if (code == Module1.xa<string>(3708302751u))
						{
							codeText = Module1.wp<string>(2333114691u);
						}
						else if (code == Module1.xf<string>(999657811u))
						{
							codeText = Module1.wr<string>(3570020988u);
						}
						else if (code == Module1.wp<string>(3950161530u))
						{
							codeText = Module1.ws<string>(2092430916u);
						}
						else if (code == Module1.wr<string>(3647318885u))
						{
							codeText = Module1.xa<string>(161932149u);
						}
						else if (code == Module1.wp<string>(3859449952u))
						{
							codeText = Module1.ws<string>(3561436826u);
						}
						else if (code == Module1.ws<string>(491098539u))
						{
							codeText = Module1.ws<string>(3165829677u);
						}
						else if (code == Module1.ws<string>(3618148169u))
						{
							codeText = Module1.wr<string>(2035688888u);
						}
						else
						{
							Log.Debug(Module1.xa<string>(2236938629u), cloudLayer.Code);
						}
						if (!string.IsNullOrEmpty(codeText))
						{
							// When the segment has no memo, codeText is rebuilt from a character
							// of its upper-cased form plus a substring of the original, to match
							// its position at the start of the entry.
							if (string.IsNullOrEmpty(cloudLayer.Memo))
							{
								codeText = codeText.ToUpper()[Module1.xf<int>(887652438u)] + codeText.Substring(Module1.ws<int>(3943356771u));
							}
							codeText += Module1.xa<string>(2055470656u);
						}
					}
					// segmentText is used as a format string with codeText as its argument, so
					// literal braces in it would throw FormatException. The height shown is the
					// difference between BaseHeight and Base, computed through Measure.
					segmentText = string.Format(segmentText, codeText) + string.Format(Module1.wp<string>(3240230471u), cloudLayer.BaseHeight - this.Base);
					// TopHeight is shown only in long form, and only when a forecast exists or the
					// simulation setting matches.
					if (!shortForm && (Forecast != null || (int)this.context.Simulation.Settings.Control.Mode == Module1.xf<int>(2291145673u)))
					{
						segmentText += string.Format(Module1.ws<string>(1772438891u), cloudLayer.TopHeight - this.Base);
					}
					segmentText += Module1.wr<string>(123005391u);
					// Label, Note, Reference, Description and Tag details are shown only in long
					// form and only when no Forecast exists.
					if (!shortForm && Forecast == null)
					{
						if (!string.IsNullOrEmpty(cloudLayer.Label))
						{
							string labelText = string.Empty;
							string label = cloudLayer.Label;
							if (label == Module1.wr<string>(2600025847u))
							{
								labelText = Module1.wp<string>(3997446225u);
							}
							else if (label == Module1.ws<string>(129182196u))
							{
								labelText = Module1.xf<string>(2234175864u);
							}
							else if (label == Module1.wr<string>(448473155u))
							{
								labelText = Module1.wp<string>(1532472054u);
							}
							else
							{
								Log.Debug(Module1.wp<string>(3634599913u), cloudLayer.Label);
							}
							segmentText = segmentText + Module1.wr<string>(45707494u) + labelText + Module1.ws<string>(1487202177u);
						}
						if (!string.IsNullOrEmpty(cloudLayer.Note))
						{
							string noteText = string.Empty;
							string note = cloudLayer.Note;
							if (note == Module1.wp<string>(783632558u))
							{
								noteText = Module1.wr<string>(3726941950u);
							}
							else if (note == Module1.wp<string>(3599218971u) || note == Module1.xf<string>(3362530390u))
							{
								noteText = Module1.xa<string>(3721217384u);
							}
							else if (note == Module1.ws<string>(2761989016u))
							{
								noteText = Module1.wr<string>(1042442067u);
							}
							else if (note == Module1.xa<string>(2226028248u))
							{
								noteText = Module1.wp<string>(791017865u);
							}
							else if (note == Module1.xa<string>(1429781526u))
							{
								noteText = Module1.xa<string>(3491873373u);
							}
							else
							{
								Log.Debug(Module1.wp<string>(518883131u), cloudLayer.Note);
							}
							if (!string.IsNullOrEmpty(noteText))
							{
								segmentText = segmentText + Module1.xa<string>(2563586948u) + noteText + Module1.xf<string>(3404216888u);
							}
						}
						// Reference and Description are shown as a pair. Both must map to text,
						// and the description must not be the parser's default value.
						if (!string.IsNullOrEmpty(cloudLayer.Reference) && !string.IsNullOrEmpty(cloudLayer.Description) && cloudLayer.Description != Module1.wp<string>(783632558u))
						{
							string referenceText = string.Empty;
							string reference = cloudLayer.Reference;
							if (reference == Module1.wp<string>(37990240u))
							{
								referenceText = Module1.xa<string>(3926736381u);
							}
							else if (reference == Module1.xf<string>(3362530390u))
							{
								referenceText = Module1.xa<string>(3721217384u);
							}
							else if (reference == Module1.wr<string>(2991165668u))
							{
								referenceText = Module1.xf<string>(587225137u);
							}
							else if (reference == Module1.xf<string>(2801133096u))
							{
								referenceText = Module1.wr<string>(3113209110u);
							}
							else if (reference == Module1.wp<string>(661067533u))
							{
								referenceText = Module1.xa<string>(3444223345u);
							}
							else
							{
								Log.Debug(Module1.wp<string>(278271527u), cloudLayer.Reference);
							}
							string descriptionText = string.Empty;
							string description = cloudLayer.Description;
							if (description == Module1.wp<string>(3110280139u))
							{
								descriptionText = Module1.xa<string>(2349161822u);
							}
							else if (description == Module1.ws<string>(3726081847u))
							{
								descriptionText = Module1.xa<string>(4011126056u);
							}
							else if (description == Module1.xa<string>(2226028248u))
							{
								descriptionText = Module1.wr<string>(4043109042u);
							}
							else if (description == Module1.xf<string>(1556609762u))
							{
								descriptionText = Module1.wr<string>(822174216u);
							}
							else
							{
								Log.Debug(Module1.xa<string>(2189288601u), cloudLayer.Description);
							}
							if (!string.IsNullOrEmpty(referenceText) && !string.IsNullOrEmpty(descriptionText))
							{
								segmentText = segmentText + Module1.wr<string>(1427201615u) + referenceText + Module1.wp<string>(998785071u) + descriptionText + Module1.xf<string>(798450633u);
							}
						}
						if (!string.IsNullOrEmpty(cloudLayer.Tag))
						{
							string tagText = string.Empty;
							string tag = cloudLayer.Tag;
							if (!(tag == Module1.xa<string>(1593663251u)))
							{
								if (tag == Module1.wr<string>(660035565u))
								{
									tagText = Module1.xa<string>(3076826875u);
								}
								else if (tag == Module1.xf<string>(3362530390u))
								{
									tagText = Module1.wp<string>(1063152599u);
								}
								else if (tag == Module1.xf<string>(1420430392u))
								{
									tagText = Module1.xf<string>(587225137u);
								}
								else if (tag == Module1.wr<string>(2206560858u))
								{
									tagText = Module1.xf<string>(1831748471u);
								}
								else
								{
									Log.Debug(Module1.ws<string>(2511058602u), cloudLayer.Tag);
								}
							}
							if (!string.IsNullOrEmpty(tagText))
							{
								segmentText = segmentText + Module1.xf<string>(1799516475u) + tagText + Module1.wr<string>(3333476961u);
							}
						}
					}
				}
				string segmentLabel = Module1.wr<string>(2960371131u);
				if (this.Segments.Count > Module1.xf<int>(2291145673u))
				{
					counter += Module1.xf<int>(2291145673u);
					segmentLabel += string.Format(Module1.xa<string>(1780254859u), counter);
				}
				text = this.AppendEntry(useTemplate, text, segmentLabel, segmentText);
			}
			// Decides once whether any reading after the first has a maximum differing from a
			// fixed value. If none does, only the first reading shows its maximum.
			bool showMaximum = Module1.xa<int>(3702629010u) != 0;
			for (int k = Module1.wr<int>(3293658459u); k < this.Grid.Readings.Count; k += Module1.xa<int>(2025745891u))
			{
				SortableReading reading = this.Grid.Readings[k];
				if (reading.MaxTemperature.Celsius != Module1.xa<double>(4269531721u))
				{
					showMaximum = (Module1.xa<int>(2025745891u) != 0);
					break;
				}
			}
			counter = Module1.xf<int>(887652438u);
			for (int l = Module1.ws<int>(458507554u); l < this.Grid.Readings.Count; l += Module1.xa<int>(2025745891u))
			{
				SortableReading reading = this.Grid.Readings[l];
				string readingText = string.Empty;
				readingText += string.Format(Module1.ws<string>(320964510u), reading.MinTemperature);
				if (l == Module1.xa<int>(3702629010u) || showMaximum)
				{
					readingText += string.Format(Module1.wp<string>(3284648305u), reading.MaxTemperature);
				}
				if (!shortForm && reading.Rank.Amount > Module1.wp<double>(4109045452u))
				{
					readingText += string.Format(Module1.xa<string>(3952565647u), reading.Rank);
				}
				string readingLabel = Module1.ws<string>(1286429593u);
				if (this.Grid.Readings.Count > Module1.wr<int>(3293658459u) && !shortForm)
				{
					counter += Module1.xa<int>(2025745891u);
					readingLabel += string.Format(Module1.wr<string>(1058718243u), counter);
				}
				text = this.AppendEntry(useTemplate, text, readingLabel, readingText);
				// shortForm shows only the first reading in the grid's current order.
				if (shortForm)
				{
					break;
				}
			}
			if (this.Spread != null)
			{
				int spreadDecimals = Module1.wr<int>(4136959822u);
				// The spread uses more decimals when an export setting matches a fixed value.
				if ((int)this.context.Storage.ExportSettings.KeyBindings[Module1.ws<string>(939300275u)] == Module1.wp<int>(3083552776u))
				{
					spreadDecimals = Module1.wp<int>(101974455u);
				}
				string spreadText = Formatter.FormatGradeUnit(this.Spread.BaseAmount, spreadDecimals, Module1.xa<int>(2025745891u) != 0) + Module1.wr<string>(1886338661u);
				text = this.AppendEntry(useTemplate, text, Module1.ws<string>(3245561557u), spreadText);
			}
			if (this.Forecast != null && this.Forecast.Premium.Primary > Module1.wp<double>(4109045452u))
			{
				string premiumText = Module1.wp<string>(1486178310u) + Formatter.FormatRatioRounded(this.Forecast.Premium.Primary, Module1.ws<int>(458507554u), Module1.wr<int>(3293658459u) != 0, Module1.wp<int>(2385525470u)) + Module1.xf<string>(723968323u) + Formatter.FormatArea(this.Forecast.Weight, Module1.xf<int>(887652438u), Module1.xa<int>(2025745891u) != 0) + Module1.ws<string>(665349324u);
				text = this.AppendEntry(useTemplate, text, Module1.wr<string>(3726374597u), premiumText);
			}
			if (!string.IsNullOrEmpty(this.Remarks))
			{
				string remarkText = string.Empty;
				string[] remarks = this.Remarks.Split(new char[1]
				{
					(char)Module1.xa<int>(3008584221u)
				});
				// Known remarks are translated and unknown ones logged. The entry is written only
				// if some remark was translated.
				foreach (string remark in remarks)
				{
					if (remark == Module1.ws<string>(3415695586u))
					{
						remarkText += Module1.xa<string>(2341144814u);
					}
					else if (remark == Module1.wr<string>(3112641757u))
					{
						remarkText += Module1.xf<string>(40842283u);
					}
					else if (remark == Module1.ws<string>(2925569532u))
					{
						remarkText += Module1.ws<string>(1532178746u);
					}
					else if (remark == Module1.xa<string>(2739268175u))
					{
						remarkText += Module1.wr<string>(3653727036u);
					}
					else if (remark == Module1.wp<string>(1169956059u))
					{
						remarkText += Module1.xf<string>(2185264054u);
					}
					else
					{
						Log.Debug(Module1.xa<string>(3029176847u), remark);
					}
				}
				remarkText = remarkText.TrimEnd();
				if (!string.IsNullOrEmpty(remarkText))
				{
					text = this.AppendEntry(useTemplate, text, Module1.ws<string>(3453503148u), remarkText);
				}
			}
			// In template mode all entries are wrapped in one outer template. In plain mode a
			// fixed substring is replaced instead.
			text = (useTemplate ? string.Format(LocalizedResources.Text074, text) : text.Replace(Module1.wp<string>(3331933000u), Module1.wr<string>(3333476961u)));
		}
		catch (InvalidOperationException ex)
		{
			Log.Debug(ex, Module1.ws<string>(345357299u));
		}
		catch (Exception exception)
		{
			Log.Error(exception, Module1.wp<string>(3241221422u));
		}
		return text;
	}

	/// <summary>
	/// Adds one labelled entry. An empty label or value drops it, which is how unknown lookups and
	/// empty sections disappear from the output.
	/// </summary>
	private string AppendEntry(bool useTemplate, string text, string label, string value)
	{
		if (string.IsNullOrEmpty(label) || string.IsNullOrEmpty(value))
		{
			return text;
		}
		if (useTemplate)
		{
			// Template entries are concatenated with no separator of their own. Any spacing must
			// come from the entry template.
			text += string.Format(LocalizedResources.Text075, label, value);
		}
		else
		{
			// Plain entries get a separator only between entries, never before the first one.
			if (!string.IsNullOrEmpty(text))
			{
				text += Module1.xa<string>(1871546411u);
			}
			text = text + label + Module1.xa<string>(1075299689u) + value;
		}
		return text;
	}
}
