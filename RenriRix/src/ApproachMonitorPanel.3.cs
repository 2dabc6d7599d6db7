/*
 * Builds a text export of recorded flight samples plus map items near the route, prints chart
 * pages, and handles several panel events. ExportButtonClick walks flightSamples once, building a
 * track string, a thinned detail list and an event list from state changes and limit checks. It
 * then widens the samples' bounding box by a distance derived from flightOptions.Q8A, queries
 * places inside it, and appends the enabled sections before writing the file. Chart handlers flip
 * the XDA flags in the shared Model.Fo.R4A.eog map, and RefreshChartLayout moves the charts to
 * match. PrintReportPage reads the same flags to choose what to print, while OpenLinkResult and
 * OnRecordDialogClosed are callbacks handed to dialogService.
 */
using System.Linq;
using IconResources = LocalizedResources;

internal partial class ApproachMonitorPanel : System.Windows.Forms.UserControl, IReportView
{
	/// <summary>
	/// Builds the whole export in memory, then writes it in one call, so a failed write leaves no
	/// partial content from this method.
	/// </summary>
	private void ExportButtonClick(object sender, System.EventArgs e)
	{
		// prompt for the filename
		System.Windows.Forms.SaveFileDialog saveDialog =
			new System.Windows.Forms.SaveFileDialog();
		saveDialog.Filter = Module.sg<string>(3462588169u);
		
		// Any dialog result other than OK returns before a single sample is read.
		if (saveDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
			return;
		
		string fileName = saveDialog.FileName;
		
		// Read once and passed to every fuel formatting call, so detail and event entries share
		// one conversion factor.
		double fuelFactor = simReader.cnd(Module.sa<string>(637184299u));
		
		// isFirst lets the first sample seed the three trackers below, so that sample reports no
		// ground, gear or flap change.
		bool isFirst = true;
		bool isOnGround = false;
		bool isGearDown = false;
		int flaps = 0;
		
		// These strings grow by concatenation on every sample; track gets every sample, details
		// only thinned ones, events only samples with a message.
		string track = string.Empty;
		string details = string.Empty;
		string events = string.Empty;
		
		// Holds the position of every sample, thinned or not, and later feeds the bounding box
		// used for the place search.
		System.Collections.Generic.List<GeoMath.GeoPoint> points =
			new System.Collections.Generic.List<GeoMath.GeoPoint>();
		
		// Counts processed samples; it is compared with flightOptions.PC and the list length to
		// thin the detail list.
		int index = 0;
			
		foreach (FlightSample sample in flightSamples)
		{
			// track details
			string trackPoint = string.Format(
				Module.sg<string>(422841084u),
				sample.Longitude.ToString(Model.B9B.ywA),
				sample.Latitude.ToString(Model.B9B.ywA),
				(sample.Altitude / Module.ro<double>(1418334592u)).ToString(Model.B9B.ywA));
			// Each point is prefixed with a newline, so the finished track starts with a line
			// break rather than ending with one.
			track = track + System.Environment.NewLine + trackPoint;
			
			// flight details
			if (index % flightOptions.PC == 0 || index == flightSamples.Count - Module.rz<int>(1718485925u))
			{
				// Entries are written when index is a multiple of flightOptions.PC, or when index
				// equals Count minus a constant. With PC = 10, samples 0, 10, 20 and so on
				// qualify. PC must be nonzero, because the modulo throws DivideByZeroException on
				// zero.
				string timeAndPosition = string.Format(
					Module.sg<string>(3997396104u),
					sample.Time.ToShortDateString(),
					sample.Time.ToLongTimeString(),
					GeoMath.fuA(
						(GeoMath.CoordinateFormat)Module.sa<int>(3187938584u),
						sample.Latitude,
						null,
						Module.sg<int>(1107351605u),
						Module.sg<int>(1473059015u) != 0),
					GeoMath.fuA(
						(GeoMath.CoordinateFormat)Module.ro<int>(2405984874u),
						sample.Longitude,
						null,
						Module.sg<int>(1107351605u),
						Module.sd<int>(4091143215u) != 0));
				
				// Fills resource template bJC with time and position, the formatted measurements,
				// a constant text and the raw track point; event entries below reuse the same
				// template.
				string detailEntry = string.Format(
					IconResources.bJC,
					timeAndPosition,
					UnitFormat.hMB(
						sample.Altitude,
						Module.sa<int>(3187938584u),
						Module.ro<int>(2405984874u) != 0),
					UnitFormat.hMB(sample.GroundAltitude, Module.sd<int>(4091143215u), Module.sa<int>(726963258u) != 0),
					UnitFormat.R2B(sample.HeadingMagnetic, Module.ro<int>(2714864848u), Module.sa<int>(726963258u) != 0),
					UnitFormat.R2B(sample.HeadingTrue, Module.sd<int>(4091143215u), Module.sd<int>(1647369205u) != 0),
					UnitFormat.NuA(
						sample.AirspeedIndicated,
						Module.ro<int>(2714864848u),
						Module.ro<int>(2405984874u) != 0),
					UnitFormat.NuA(
						sample.AirspeedTrue,
						Module.rz<int>(3037442559u),
						Module.sd<int>(1647369205u) != 0),
					UnitFormat.NuA(
						sample.GroundSpeed,
						Module.rz<int>(3037442559u),
						Module.sg<int>(2542674885u) != 0),
					UnitFormat.V7(
						sample.VerticalSpeed,
						Module.sd<int>(4091143215u),
						Module.sd<int>(1647369205u) != 0),
					UnitFormat.gS(
						sample.FuelRemaining,
						fuelFactor,
						Module.ro<int>(2714864848u),
						Module.rz<int>(1718485925u) != 0),
					UnitFormat.G0(
						sample.TemperatureAmbient,
						Module.sd<int>(4091143215u),
						Module.ro<int>(2405984874u) != 0),
					UnitFormat.G0(
						sample.TemperatureTotalAir,
						Module.rz<int>(3037442559u),
						Module.sg<int>(2542674885u) != 0),
					UnitFormat.NuA(
						sample.WindVelocity,
						Module.ro<int>(2714864848u),
						Module.sa<int>(726963258u) != 0),
					UnitFormat.R2B(
						sample.WindDirection,
						Module.sa<int>(3187938584u),
						Module.ro<int>(2405984874u) != 0),
					Module.sa<string>(3627120847u),
					trackPoint);
				
				details += detailEntry;
			}
			// Incremented after the thinning test, so the first sample is tested with index 0 and
			// always gets a detail entry.
			++index;
			
			// reports
			if (isFirst)
			{
				isFirst = false;
				isOnGround = sample.OnGround;
				isGearDown = sample.GearDown;
				flaps = sample.FlapsCurrent;
			}
			
			// isWarning is set only by the limit and warning checks; ground, gear and flap changes
			// alone produce a non-warning event.
			bool isWarning = false;
			string message = string.Empty;
			
			// Each state is compared with the last seen value and then updated, so a change is
			// reported once, on the first sample that shows it.
			if (isOnGround != sample.OnGround)
			{
				if (!string.IsNullOrEmpty(message))
				{
					message += Module.sa<string>(3350051376u);
				}
				// Ground-to-air uses one text and air-to-ground the other.
				if (isOnGround && !sample.OnGround)
				{
					message += Module.ro<string>(927807487u);
				}
				else
				{
					message += Module.rz<string>(2734462584u);
				}
				isOnGround = sample.OnGround;
			}
			
			if (isGearDown != sample.GearDown)
			{
				if (!string.IsNullOrEmpty(message))
				{
					message += Module.sd<string>(4008430775u);
				}
				if (sample.GearDown)
				{
					message += Module.ro<string>(2221129566u);
				}
				else
				{
					message += Module.sg<string>(4171997901u);
				}
				isGearDown = sample.GearDown;
			}
			
			// Reports the new flap value as text, whatever its size or direction of change.
			if (flaps != sample.FlapsCurrent)
			{
				if (!string.IsNullOrEmpty(message))
				{
					message += Module.sa<string>(3350051376u);
				}
				message += string.Format(Module.ro<string>(1593886337u), sample.FlapsCurrent.ToString());
				flaps = sample.FlapsCurrent;
			}
			
			// Pitch is checked against two limits: directly against limits.Avd, and after scaling
			// by a constant against limits.ce.
			if (sample.PitchAngle > limits.Avd)
			{
				isWarning = true;
				if (!string.IsNullOrEmpty(message))
				{
					message += Module.sa<string>(3350051376u);
				}
				message += string.Format(Module.sd<string>(3870556099u), UnitFormat.R2B(
					limits.Avd,
					Module.sa<int>(3187938584u),
					Module.sg<int>(2542674885u) != 0));
			}
			
			if (sample.PitchAngle * Module.ro<double>(2810600155u) > limits.ce)
			{
				isWarning = true;
				if (!string.IsNullOrEmpty(message))
				{
					message += Module.sd<string>(4008430775u);
				}
				message += string.Format(Module.sg<string>(946646475u), UnitFormat.R2B(
					limits.ce,
					Module.rz<int>(3037442559u),
					Module.ro<int>(2405984874u) != 0));
			}
			
			// Bank and vertical speed are compared as absolute values, so left and right, or climb
			// and descent, trigger alike.
			if (System.Math.Abs(sample.BankAngle) > limits.Mf)
			{
				isWarning = true;
				if (!string.IsNullOrEmpty(message))
				{
					message += Module.sg<string>(2523316895u);
				}
				message += string.Format(Module.sd<string>(303658538u), UnitFormat.R2B(
					limits.Mf,
					Module.sd<int>(4091143215u),
					Module.sa<int>(726963258u) != 0));
			}
			
			if (System.Math.Abs(sample.VerticalSpeed) > limits.enp)
			{
				isWarning = true;
				if (!string.IsNullOrEmpty(message))
				{
					message += Module.sa<string>(3350051376u);
				}
				message += string.Format(Module.sd<string>(542544044u), UnitFormat.V7(
					limits.enp,
					Module.ro<int>(2714864848u),
					Module.sa<int>(726963258u) != 0));
			}
			
			// Bands are walked in stored order, and a band applies only while altitude is below
			// its nR. With bands nR 10000 then 5000 and altitude 7000, the first band is checked,
			// then the walk stops at the second. It also stops after the first speed exceedance,
			// so each sample gives at most one band warning.
			foreach (AltitudeBand band in limits.mQb)
			{
				if (sample.Altitude >= band.nR)
					break;
				
				if (sample.AirspeedIndicated > band.e9)
				{
					isWarning = true;
					if (!string.IsNullOrEmpty(message))
					{
						message += Module.rz<string>(1289645511u);
					}
					message += string.Format(Module.sa<string>(2114509432u),
						UnitFormat.NuA(
							band.e9,
							Module.sd<int>(4091143215u),
							Module.sd<int>(1647369205u) != 0),
						UnitFormat.hMB(
							band.nR,
							Module.rz<int>(3037442559u),
							Module.sd<int>(1647369205u) != 0));
					break;
				}
			}
			
			// Overspeed and stall come from flags already on the sample, not from limits.
			if (sample.WarningOverspeed)
			{
				isWarning = true;
				if (!string.IsNullOrEmpty(message))
				{
					message += Module.sd<string>(4008430775u);
				}
				message += Module.rz<string>(1885179383u);
			}
			
			if (sample.WarningStall)
			{
				isWarning = true;
				if (!string.IsNullOrEmpty(message))
				{
					message += Module.sd<string>(4008430775u);
				}
				message += Module.sd<string>(3516860881u);
			}
			
			// A sample becomes an event only if some check appended text; severity then picks one
			// of two labels.
			if (!string.IsNullOrEmpty(message))
			{
				string severity = string.Empty;
				
				if (isWarning)
				{
					severity = Module.rz<string>(124713152u);
				}
				else
				{
					severity = Module.ro<string>(3041648403u);
				}
				
				// Same bJC template as the detail entries, with the message in the
				// time-and-position slot and severity in place of that constant text.
				string eventEntry = string.Format(
					IconResources.bJC,
					message,
					UnitFormat.hMB(
						sample.Altitude,
						Module.sd<int>(4091143215u),
						Module.sd<int>(1647369205u) != 0),
					UnitFormat.hMB(
						sample.GroundAltitude,
						Module.sd<int>(4091143215u),
						Module.sg<int>(2542674885u) != 0),
					UnitFormat.R2B(
						sample.HeadingMagnetic,
						Module.sa<int>(3187938584u),
						Module.rz<int>(1718485925u) != 0),
					UnitFormat.R2B(
						sample.HeadingTrue,
						Module.sg<int>(1473059015u),
						Module.sa<int>(726963258u) != 0),
					UnitFormat.NuA(
						sample.AirspeedIndicated,
						Module.ro<int>(2714864848u),
						Module.sa<int>(726963258u) != 0),
					UnitFormat.NuA(
						sample.AirspeedTrue,
						Module.sa<int>(3187938584u),
						Module.sa<int>(726963258u) != 0),
					UnitFormat.NuA(
						sample.GroundSpeed,
						Module.sg<int>(1473059015u),
						Module.rz<int>(1718485925u) != 0),
					UnitFormat.V7(
						sample.VerticalSpeed,
						Module.sg<int>(1473059015u),
						Module.rz<int>(1718485925u) != 0),
					UnitFormat.gS(
						sample.FuelRemaining,
						fuelFactor,
						Module.sd<int>(4091143215u),
						Module.rz<int>(1718485925u) != 0),
					UnitFormat.G0(
						sample.TemperatureAmbient,
						Module.ro<int>(2714864848u),
						Module.sa<int>(726963258u) != 0),
					UnitFormat.G0(
						sample.TemperatureTotalAir,
						Module.ro<int>(2714864848u),
						Module.sg<int>(2542674885u) != 0),
					UnitFormat.NuA(
						sample.WindVelocity,
						Module.sa<int>(3187938584u),
						Module.rz<int>(1718485925u) != 0),
					UnitFormat.R2B(
						sample.WindDirection,
						Module.rz<int>(3037442559u),
						Module.sd<int>(1647369205u) != 0),
					severity,
					trackPoint);
				
				events += eventEntry;
			}
			
			// Added for every sample, so the bounding box spans the whole flight, not only thinned
			// points.
			points.Add(new GeoMath.GeoPoint(
				sample.Latitude,
				sample.Longitude));
		}
		
		string sections = string.Empty;
		
		// The details section is always added, even when its entry list is empty; the sections
		// after it appear only when they have entries.
		string detailsSection = string.Format(
			IconResources.wYA,
			Module.sd<string>(2940665186u),
			details);
		sections = sections + detailsSection;
		
		if (!string.IsNullOrEmpty(events))
		{
			string eventsSection = string.Format(
				IconResources.wYA,
				Module.sd<string>(143195958u),
				events);
			sections = sections + eventsSection;
		}
		
		// GeoMath.acp derives a rectangle from the collected points; with an empty flightSamples
		// this list is empty.
		System.Drawing.RectangleF bounds =
			GeoMath.acp(points);
		
		// The same constant serves as both multiplier and exponent on flightOptions.Q8A before the
		// square root.
		double distance = System.Math.Sqrt(
			Module.rz<double>(3205261866u) *
			System.Math.Pow(
				(double)flightOptions.Q8A,
				Module.rz<double>(3205261866u)));
		// Each corner of the box is passed to GeoMath.pz with distance and its own constant and
		// frame value, giving the two points that span the search area.
		GeoMath.GeoPoint topLeft = GeoMath.pz(
			(double)bounds.Top,
			(double)bounds.Left,
			Module.ro<double>(4061878436u),
			distance,
			(GeoMath.GeoFrame)Module.ro<int>(1624301658u));
		
		GeoMath.GeoPoint bottomRight = GeoMath.pz(
			(double)bounds.Bottom,
			(double)bounds.Right,
			Module.rz<double>(1181738505u),
			distance,
			(GeoMath.GeoFrame)Module.sd<int>(2437476837u));
		
		// Min and Abs make the rectangle valid whichever corner ends up larger. For Le values 5
		// and 3 it gives X = 3 and Width = 2; Le feeds X and Width, kg feeds Y and Height.
		System.Drawing.RectangleF rect = default(System.Drawing.RectangleF);
		rect.X = (float)System.Math.Min(topLeft.Le, bottomRight.Le);
		rect.Y = (float)System.Math.Min(topLeft.kg, bottomRight.kg);
		rect.Width = (float)System.Math.Abs(topLeft.Le - bottomRight.Le);
		rect.Height = (float)System.Math.Abs(topLeft.kg - bottomRight.kg);
		
		// Every place returned for the rectangle is then filtered by its runtime type and by the
		// matching flightOptions flag.
		System.Collections.Generic.List<AirportBase> places =
			Model.nX.WGb.r9(rect);
		
		string warningEntries = string.Empty;
		string airspaceEntries = string.Empty;
		string lookupEntries = string.Empty;
		
		foreach (AirportBase place in places)
		{
			// A place is formatted only when its type matches and the option flag for that type is
			// on. When a flag is off, the place falls through to the next type test.
			if (place is MapWarning && flightOptions.b7B)
			{
				MapWarning warning = (MapWarning)place;
				
				// Each boolean on the warning picks one of two constant strings for the template.
				string firstFlag = (warning.VXb ? Module.sd<string>(1185644451u) : Module.sg<string>(3553152081u));
				string secondFlag = (warning.PeB ? Module.ro<string>(2002612292u) : Module.sd<string>(436895417u));
				
				// Le comes before kg here, while the coordinate arguments below pass kg first.
				string position = string.Format(Module.sa<string>(233934528u), warning.Le.ToString(Model.B9B.ywA), warning.kg.ToString(Model.B9B.ywA));
				
				// The fr value is scaled by a constant before formatting, and the US text is run
				// through TextSanitizer.hIA and a Replace before insertion.
				string entry = string.Format(
					IconResources.efp,
					warning.Cb,
					GeoMath.fuA(
						(GeoMath.CoordinateFormat)Module.sd<int>(4091143215u),
						warning.kg,
						null,
						Module.sa<int>(3642492138u),
						Module.sa<int>(3187938584u) != 0),
					GeoMath.fuA(
						(GeoMath.CoordinateFormat)Module.sa<int>(726963258u),
						warning.Le,
						null,
						Module.rz<int>(1500517205u),
						Module.ro<int>(2714864848u) != 0),
					UnitFormat.cdf(
						warning.FDA,
						Module.rz<int>(3037442559u),
						Module.ro<int>(2405984874u) != 0),
					firstFlag,
					secondFlag,
					UnitFormat.xpB(
						warning.fr * Module.sg<double>(2296556552u),
						Module.rz<int>(1718485925u),
						Module.ro<int>(2405984874u) != 0),
					UnitFormat.DeA(
						warning.oAA,
						Module.sa<int>(3642492138u),
						Module.sg<int>(2542674885u) != 0),
					TextSanitizer.hIA(warning.US).Replace(Module.sg<string>(1583020866u), Module.sg<string>(1228316000u)),
					position);
				
				warningEntries = warningEntries + entry;
			}
			else if (place is MapAirspace && flightOptions.nnB)
			{
				MapAirspace airspace = (MapAirspace)place;
				// Built like the warning position string, with its own format string.
				string position = string.Format(Module.rz<string>(3192991703u), airspace.Le.ToString(Model.B9B.ywA), airspace.kg.ToString(Model.B9B.ywA));
				
				// The airspace template adds Formatter.YYB of dx and formats oAA with nY, where
				// the warning template used DeA.
				string entry = string.Format(
					IconResources.E4C,
					airspace.Cb,
					GeoMath.fuA(
						(GeoMath.CoordinateFormat)Module.ro<int>(2714864848u),
						airspace.kg,
						null,
						Module.rz<int>(1500517205u),
						Module.ro<int>(2714864848u) != 0),
					GeoMath.fuA(
						(GeoMath.CoordinateFormat)Module.sg<int>(2542674885u),
						airspace.Le,
						null,
						Module.sg<int>(1107351605u),
						Module.sa<int>(3187938584u) != 0),
					UnitFormat.cdf(
						airspace.FDA,
						Module.sg<int>(1473059015u),
						Module.rz<int>(1718485925u) != 0),
					Formatter.YYB(airspace.dx),
					UnitFormat.xpB(
						airspace.fr * Module.sa<double>(1298912057u),
						Module.sa<int>(726963258u),
						Module.rz<int>(1718485925u) != 0),
					UnitFormat.nY(
						airspace.oAA,
						Module.rz<int>(1500517205u),
						Module.sa<int>(726963258u) != 0),
					TextSanitizer.hIA(airspace.US).Replace(Module.sd<string>(3806266070u), Module.rz<string>(169801562u)),
					position);
				
				airspaceEntries = airspaceEntries + entry;
			}
			else if (place is LookupResult && flightOptions.YIb)
			{
				LookupResult lookup = (LookupResult)place;
				// Lookup entries carry US and epr as given, with no unit formatting.
				string position = string.Format(Module.sg<string>(3256417647u), lookup.Le.ToString(Model.B9B.ywA), lookup.kg.ToString(Model.B9B.ywA));
				
				string entry = string.Format(
					IconResources.DcC,
					lookup.US,
					GeoMath.fuA(
						(GeoMath.CoordinateFormat)Module.sd<int>(4091143215u),
						lookup.kg,
						null,
						Module.ro<int>(1624301658u),
						Module.sg<int>(1473059015u) != 0),
					GeoMath.fuA(
						(GeoMath.CoordinateFormat)Module.sa<int>(726963258u),
						lookup.Le,
						null,
						Module.sd<int>(2437476837u),
						Module.rz<int>(3037442559u) != 0),
					lookup.epr,
					position);
				
				lookupEntries = lookupEntries + entry;
			}
		}
		
		// Sections are appended in a fixed order (warnings, airspace, lookups), and each only when
		// it has at least one entry.
		if (!string.IsNullOrEmpty(warningEntries))
		{
			string section = string.Format(
				IconResources.wYA,
				Module.sa<string>(1550637092u),
				warningEntries);
			sections = sections + section;
		}
		
		if (!string.IsNullOrEmpty(airspaceEntries))
		{
			string section = string.Format(
				IconResources.wYA,
				Module.sd<string>(2368763761u),
				airspaceEntries);
			sections = sections + section;
		}
		
		if (!string.IsNullOrEmpty(lookupEntries))
		{
			string section = string.Format(
				IconResources.wYA,
				Module.sg<string>(1826595639u),
				lookupEntries);
			sections = sections + section;
		}
		
		// file contents
		string contents = string.Format(
			IconResources.B5,
			flightSamples.First().Time.ToShortDateString(),
			flightSamples.First().Time.ToLongTimeString(),
			flightSamples.Last().Time.ToShortDateString(),
			flightSamples.Last().Time.ToLongTimeString(),
			track,
			sections);
		
		// write file
		try
		{
			// The contents above call First() and Last() on flightSamples, so the export needs at
			// least one sample. WriteAllText replaces any existing file of that name.
			System.IO.File.WriteAllText(fileName, contents);
			
			// Passes fileName and OpenLinkResult to the success dialog, so the dialog's link
			// result can ask to open the written file.
			dialogService.KW(
				this,
				string.Concat(
					Module.rz<string>(991015875u),
					System.Environment.NewLine,
					fileName,
					System.Environment.NewLine,
					System.Environment.NewLine,
					Module.sg<string>(1286286432u)),
				Module.sa<string>(3408108111u),
				(MessageIcon)Module.sg<int>(3437688958u),
				(MessageButtons)Module.sa<int>(726963258u),
				fileName,
				OpenLinkResult);
		}
		catch (System.Exception ex)
		{
			// Write failures are logged at Error level and reported to the user; nothing is
			// retried.
			logger.Error(ex, Module.sd<string>(2763817577u));
			dialogService.KW(
				this,
				string.Concat(
					Module.sg<string>(25564949u),
					System.Environment.NewLine,
					Module.sd<string>(813522066u)),
				Module.rz<string>(1231273223u),
				(MessageIcon)Module.sa<int>(3187938584u),
				(MessageButtons)Module.sa<int>(3642492138u),
				(DialogService.DialogOptions)null);
		}
	}
	/// <summary>
	/// Returns without action when the request's boA equals a constant; otherwise it treats O6b as
	/// a path and starts it.
	/// </summary>
	private void OpenLinkResult(LinkRequest request)
	{
		if ((int)request.boA == Module.rz<int>(3914889596u))
			return;
		
		string fileName = (string) request.O6b;
		
		try
		{
			// Process.Start opens the path through the system's file association; any failure
			// shows a dialog instead of propagating.
			System.Diagnostics.Process.Start(fileName);
		}
		catch (System.Exception)
		{
			dialogService.KW(
				this,
				string.Concat(
					Module.ro<string>(213409735u),
					System.Environment.NewLine,
					System.Environment.NewLine,
					Module.ro<string>(1921732873u),
					System.Environment.NewLine,
					Module.rz<string>(3187419546u)),
				Module.sg<string>(3054309490u),
				(MessageIcon)Module.rz<int>(3037442559u),
				(MessageButtons)Module.sg<int>(1107351605u),
				(DialogService.DialogOptions)null);
		}
	}
	private void OnWarningsToggled(object sender, System.EventArgs e)
	{
		// Copies the checkbox state into flightOptions.b7B, which ExportButtonClick reads when it
		// filters warning places.
		flightOptions.b7B = asiGauge.Checked;
	}
	private void OnNotesToggled(object sender, System.EventArgs e)
	{
		// Controls whether airspace places are included in the next export.
		flightOptions.nnB = notesCheck.Checked;
	}
	private void OnLabelsToggled(object sender, System.EventArgs e)
	{
		// Controls whether lookup places are included in the next export.
		flightOptions.YIb = labelsCheck.Checked;
	}
	/// <summary>
	/// Each key in eog names a chart control. XDA true moves that chart into chartHost, false moves
	/// it into chartsLayout. flag records whether any chart went to chartHost, and chooses between
	/// ErrorHandler.UNb and ErrorHandler.QZ on chartsLayout.
	/// </summary>
	private void RefreshChartLayout()
	{
		bool flag = false;
		
		foreach (System.Collections.Generic.KeyValuePair<string, LayerSettings> keyValuePair in Model.Fo.R4A.eog)
		{
			// Find searches chartHost recursively and indexes the result, so a missing control
			// makes the indexer throw.
			System.Windows.Forms.DataVisualization.Charting.Chart chart =
				(System.Windows.Forms.DataVisualization.Charting.Chart)chartHost.Controls.Find(
					keyValuePair.Key,
					true)[Module.sd<int>(4091143215u)];
			
			if (keyValuePair.Value.XDA)
			{
				// Removal comes before Add so the chart has one parent at a time.
				chartsLayout.Controls.Remove(chart);
				chartHost.Controls.Add(chart);
				flag = true;
			}
			else
			{
				chartHost.Controls.Remove(chart);
				chartsLayout.Controls.Add(chart);
			}
		}
		
		if (flag)
		{
			ErrorHandler.UNb(
				chartsLayout);
		}
		else
		{
			ErrorHandler.QZ(
				chartsLayout);
		}
	}
	/// <summary>
	/// Flips the clicked chart's flag and clears all the others, so at most one chart is selected
	/// afterwards. Clicking the selected chart again clears every flag.
	/// </summary>
	private void OnChartSelected(object sender, System.EventArgs e)
	{
		System.Windows.Forms.DataVisualization.Charting.Chart chart =
			(System.Windows.Forms.DataVisualization.Charting.Chart)sender;
		
		foreach (System.Collections.Generic.KeyValuePair<string, LayerSettings> keyValuePair in Model.Fo.R4A.eog)
		{
			if (keyValuePair.Key == chart.Name)
			{
				keyValuePair.Value.XDA = !keyValuePair.Value.XDA;
			}
			else
			{
				keyValuePair.Value.XDA = false;
			}
		}
		
		RefreshChartLayout();
	}
	private void ShowChartTooltip(object sender, System.EventArgs e)
	{
		System.Windows.Forms.PictureBox pictureBox =
			(System.Windows.Forms.PictureBox)sender;
		
		string toolTip = alertBanner.GetToolTip(pictureBox);
		
		// ToolTip.Show takes the text, the control, an x and y offset from the control's size
		// divided by constants, and a display duration in milliseconds.
		alertBanner.Show(
			toolTip,
			pictureBox,
			pictureBox.Width / Module.ro<int>(4268747999u),
			pictureBox.Height / Module.sd<int>(2021743722u),
			Module.sa<int>(1181516812u));
	}
	private void OnOverlayLayoutChanged(object sender, System.EventArgs e)
	{
		// Re-runs the placement on each layout change so the overlay follows resizes of
		// chartLayout.
		PositionOverlayBadge();
	}
	private void PositionOverlayBadge()
	{
		// Location is chartLayout's Left and Top plus a share of its size, minus a share of the
		// overlay's own size, each share given by a constant divisor.
		overlay.Location = new System.Drawing.Point(
			chartLayout.Width / Module.sd<int>(2021743722u) -
			overlay.Width / Module.ro<int>(4268747999u) +
			chartLayout.Left,
			
			chartLayout.Height / Module.ro<int>(4268747999u) -
			overlay.Height / Module.sa<int>(2129880723u) +
			chartLayout.Top);
	}
	private void ShowRecordDialog(object sender, System.EventArgs e)
	{
		// The sender must be an ActionButton whose Tag holds an Airport; either cast throws
		// otherwise.
		ActionButton button = (ActionButton)sender;
		Airport airport = (Airport)button.Tag;
		
		RecordDialog recordDialog = new RecordDialog();
		recordDialog.yUb(airport);
		
		// The dialog is shown through dialogService, which calls OnRecordDialogClosed with the
		// form when it closes.
		dialogService.pr(this, recordDialog, OnRecordDialogClosed);
	}
	private void OnRecordDialogClosed(FormBase form)
	{
		RecordDialog recordDialog = (RecordDialog)form;
		
		// Returns when boA equals a constant or emp is null; otherwise emp is stored with od
		// through ddD and then passed to J4A.
		if ((int)recordDialog.boA == Module.sg<int>(3437688958u) || recordDialog.emp == null)
			return;
		
		Model.B9B.ddD(recordDialog.od, recordDialog.emp);
		Model.B9B.J4A(recordDialog.emp);
	}
	private void PrintReportClick(object sender, System.EventArgs e)
	{
		System.Drawing.Printing.PrintDocument document =
			new System.Drawing.Printing.PrintDocument();
		
		// The test reads Model.Fo.eok.GFB, while the printer name is taken from Model.Fo.R4A.GFB.
		if (!string.IsNullOrEmpty(Model.Fo.eok.GFB))
		{
			document.PrinterSettings.PrinterName = Model.Fo.R4A.GFB;
		}
		
		document.DefaultPageSettings.Landscape = Module.rz<int>(1718485925u) != 0;
		// Page drawing happens in PrintReportPage during Print().
		document.PrintPage += PrintReportPage;
		
		try
		{
			document.Print();
			
			// The confirmation appears only after Print() returns without an exception.
			dialogService.KW(
				this,
				Module.rz<string>(3462451360u),
				Module.rz<string>(1260475532u),
				(MessageIcon)Module.rz<int>(3037442559u),
				(MessageButtons)Module.ro<int>(2714864848u),
				(DialogService.DialogOptions)null);
		}
		catch (System.Exception ex)
		{
			// Print failures are logged at Debug level and then reported in a dialog.
			logger.Debug(ex, Module.sg<string>(3414515628u));
			dialogService.KW(
				this,
				Module.sa<string>(2901698461u),
				Module.rz<string>(3669275766u),
				(MessageIcon)Module.ro<int>(2714864848u),
				(MessageButtons)Module.ro<int>(1624301658u),
				(DialogService.DialogOptions)null);
		}
	}
	/// <summary>
	/// Saves the Graphics state and restores it in finally, so the PageUnit change and any drawing
	/// state do not leak even when drawing throws. HasMorePages is never set, so the document is a
	/// single page.
	/// </summary>
	private void PrintReportPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
	{
		System.Drawing.Drawing2D.GraphicsState state =
			e.Graphics.Save();
		
		try
		{
			bool restorePageUnit = false;
			
			// A Display page unit is switched to Pixel, and restorePageUnit passes that fact on to
			// each PrintChart call.
			if (e.Graphics.PageUnit == System.Drawing.GraphicsUnit.Display)
			{
				e.Graphics.PageUnit = System.Drawing.GraphicsUnit.Pixel;
				restorePageUnit = true;
			}
			
			// DrawHeader's returned rectangle supplies the width and height every chart rectangle
			// below is sized from.
			System.Drawing.RectangleF printRectangle = DrawHeader(
				e.Graphics);
			
			// The flags are checked in a fixed order, and only the first set one prints, at the
			// full rectangle size. The eog indexer throws if a key is missing.
			if (Model.Fo.R4A.eog[Module.rz<string>(1960730801u)].XDA)
			{
				System.Drawing.Rectangle destRect1 = new System.Drawing.Rectangle(
					Module.ro<int>(2714864848u),
					Module.sa<int>(3187938584u),
					(int)printRectangle.Width,
					(int)printRectangle.Height);
				
				PrintChart(
					airspeedChart,
					e.Graphics,
					destRect1,
					restorePageUnit);
			}
			else if (Model.Fo.R4A.eog[Module.sd<string>(3565338426u)].XDA)
			{
				System.Drawing.Rectangle destRect2 = new System.Drawing.Rectangle(
					Module.sa<int>(3187938584u),
					Module.sa<int>(3187938584u),
					(int)printRectangle.Width,
					(int)printRectangle.Height);
				
				PrintChart(
					altitudeChart,
					e.Graphics,
					destRect2,
					restorePageUnit);
			}
			else if (Model.Fo.R4A.eog[Module.rz<string>(641774167u)].XDA)
			{
				System.Drawing.Rectangle destRect3 = new System.Drawing.Rectangle(
					Module.sa<int>(3187938584u),
					Module.sg<int>(1473059015u),
					(int)printRectangle.Width,
					(int)printRectangle.Height);
				
				PrintChart(
					verticalSpeedChart,
					e.Graphics,
					destRect3,
					restorePageUnit);
			}
			else if (Model.Fo.R4A.eog[Module.rz<string>(1742762081u)].XDA)
			{
				System.Drawing.Rectangle destRect4 = new System.Drawing.Rectangle(
					Module.sa<int>(3187938584u),
					Module.sa<int>(3187938584u),
					(int)printRectangle.Width,
					(int)printRectangle.Height);
				
				PrintChart(
					attitudeChart,
					e.Graphics,
					destRect4,
					restorePageUnit);
			}
			else
			{
				// With no chart flag set, all four charts print, each in a rectangle whose
				// position and size come from printRectangle divided by constants.
				System.Drawing.Rectangle destRect5 = new System.Drawing.Rectangle(
					Module.sa<int>(3187938584u),
					Module.sa<int>(3187938584u),
					(int)(printRectangle.Width / Module.rz<float>(2654767909u)),
					(int)(printRectangle.Height / Module.rz<float>(2654767909u)));
				
				PrintChart(
					airspeedChart,
					e.Graphics,
					destRect5,
					restorePageUnit);
				
				destRect5 = new System.Drawing.Rectangle(
					(int)(printRectangle.Width / Module.sa<float>(4206739642u)),
					Module.rz<int>(3037442559u),
					(int)(printRectangle.Width / Module.ro<float>(69516010u)),
					(int)(printRectangle.Height / Module.sa<float>(4206739642u)));
				
				PrintChart(
					altitudeChart,
					e.Graphics,
					destRect5,
					restorePageUnit);
				
				destRect5 = new System.Drawing.Rectangle(
					Module.sg<int>(1473059015u),
					(int)(printRectangle.Height / Module.ro<float>(69516010u)),
					(int)(printRectangle.Width / Module.sd<float>(3916442741u)),
					(int)(printRectangle.Height / Module.sg<float>(3944990533u)));
				
				PrintChart(
					verticalSpeedChart,
					e.Graphics,
					destRect5,
					restorePageUnit);
				
				destRect5 = new System.Drawing.Rectangle(
					(int)(printRectangle.Width / Module.ro<float>(69516010u)),
					(int)(printRectangle.Height / Module.sg<float>(3944990533u)),
					(int)(printRectangle.Width / Module.ro<float>(69516010u)),
					(int)(printRectangle.Height / Module.sg<float>(3944990533u)));
				
				PrintChart(
					attitudeChart,
					e.Graphics,
					destRect5,
					restorePageUnit);
			}
		}
		catch (System.Exception ex)
		{
			// Drawing failures are logged at Debug level and swallowed, so the page still
			// completes and Print() does not see the exception.
			logger.Debug(ex, Module.sa<string>(3596315667u));
		}
		finally
		{
			e.Graphics.Restore(state);
		}
	}
	/// <summary>
	/// Same printer and orientation setup as PrintReportClick, but pages come from PrintPage. There
	/// is no success dialog, and failures are only logged.
	/// </summary>
	private void PrintSummaryClick(object sender, System.EventArgs e)
	{
		System.Drawing.Printing.PrintDocument document =
			new System.Drawing.Printing.PrintDocument();
		
		if (!string.IsNullOrEmpty(Model.Fo.eok.GFB))
		{
			document.PrinterSettings.PrinterName = Model.Fo.R4A.GFB;
		}
		
		document.DefaultPageSettings.Landscape = Module.rz<int>(1718485925u) != 0;
		document.PrintPage += PrintPage;
		
		try
		{
			document.Print();
		}
		catch (System.Exception ex)
		{
			logger.Debug(ex, Module.ro<string>(1419577291u));
		}
	}
}
