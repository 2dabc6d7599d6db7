/*
 * Turns navigation, flight and schedule records into display strings by filling Templates format
 * strings with values passed through Formatter, Converter and Labeler. Describe picks a describer
 * by the record's runtime type. Each describer formats coordinates, altitudes, headings and
 * frequencies, and puts the "-" placeholder where a value is absent. Several describers also
 * append a label list built by the two DescribeLabels overloads. Airport codes are resolved to
 * airport text through the navigation database of the shared services instance. Schedules and
 * recent-file summaries have their own entry points, which Describe does not dispatch to.
 */
using System;
using System.Collections.Generic;

internal sealed class DocumentDescriber
{
    /// <summary>
    /// Placeholder printed wherever a value is missing, zero or not found; several lookups and the
    /// label helpers fall back to it.
    /// </summary>
    private const string NoValue = "-";
    private const string LineBreak = "\n";
    /// <summary>
    /// Line breaks in names and notes are swapped for this tag before formatting, so multi-line
    /// text keeps its breaks when the output is shown as HTML.
    /// </summary>
    private const string HtmlLineBreak = "<br/>";
    private const string LabelSeparator = ", ";
    private const string NameSeparator = " ";
    /// <summary>
    /// Marker for a bearing landmark that also has distance; the empty counterpart below leaves the
    /// type text unmarked.
    /// </summary>
    private const string WithDistanceText = "+";
    private const string WithoutDistanceText = "";
    /// <summary>
    /// Appended to the landmark type only on the distance-only branch, and only when the landmark
    /// is military.
    /// </summary>
    private const string MilitarySuffix = "*";
    /// <summary>
    /// Appended after a formatted altitude to mark a lower bound, while the maximum suffix marks an
    /// upper bound.
    /// </summary>
    private const string MinimumSuffix = "+";
    private const string MaximumSuffix = "-";
    private const string UnrestrictedText = "*";
    private const string ToPrefix = "> ";
    private const string FromPrefix = "< ";
    private const string GroundText = "GND";
    private const string FrequencyNameOpen = " (";
    private const string FrequencyNameClose = ")";
    /// <summary>
    /// The colon is escaped because custom TimeSpan format strings require literal characters to be
    /// escaped; 1 h 30 min prints as "01:30".
    /// </summary>
    private const string DurationFormat = "hh\\:mm";
    /// <summary>
    /// Uppercase HH gives a 24-hour clock, so 14:05 stays "14:05" and the "Z" suffix is appended
    /// after it.
    /// </summary>
    private const string TimeFormat = "HH:mm";
    private const string TimeSuffix = "Z";

    /// <summary>
    /// Added to the primary heading to get the heading of the opposite end, e.g. 90 becomes 270.
    /// </summary>
    private const double OppositeDirection = 180.0;
    /// <summary>
    /// Ranges are multiplied by this, i.e. divided by 1852, before distance formatting, so a range
    /// of 3704 prints as 2.
    /// </summary>
    private const double RangeToNauticalMiles = 1.0 / 1852.0;

    /// <summary>
    /// Private so no instances are created outside the class; every describer is static.
    /// </summary>
    private DocumentDescriber()
    {
    }

    /// <summary>
    /// Type checks run in order and the first match wins, so a type deriving from one checked
    /// earlier goes to that earlier describer. A null or unrecognised document fails every check
    /// and yields an empty string.
    /// </summary>
    public static string Describe(Document document)
    {
        if (document is Invoice)
        {
            return DescribeInvoice((Invoice)document);
        }
        if (document is Fee)
        {
            return DescribeFee((Fee)document);
        }
        if (document is Landmark)
        {
            // Landmarks are routed to DescribePenalty, which handles the Landmark type.
            return DescribePenalty((Landmark)document);
        }
        if (document is Credit)
        {
            return DescribeCredit((Credit)document);
        }
        if (document is Shipment)
        {
            return DescribeShipment((Shipment)document);
        }
        if (document is Reference)
        {
            return DescribeReference((Reference)document);
        }
        if (document is GridNode)
        {
            return DescribeSection((GridNode)document);
        }
        if (document is Link)
        {
            return DescribeLink((Link)document);
        }
        return string.Empty;
    }

    /// <summary>
    /// Builds three optional lists, each wrapped in its list template only when it produced text. A
    /// null or empty collection therefore adds nothing, not even a list heading. The results go
    /// into the invoice template together with the invoice itself at index 0.
    /// </summary>
    public static string DescribeInvoice(Invoice invoice)
    {
        string surcharges = string.Empty;
        if (invoice.Surcharges != null)
        {
            foreach (Surcharge surcharge in invoice.Surcharges)
            {
                surcharges += DescribeSurcharge(surcharge);
            }
            // The wrapper is applied once, after all items are concatenated, so a single heading
            // encloses every surcharge.
            if (!string.IsNullOrEmpty(surcharges))
            {
                surcharges = string.Format(Templates.SurchargeList, surcharges);
            }
        }

        string lineItems = string.Empty;
        if (invoice.LineItems != null)
        {
            foreach (LineItem lineItem in invoice.LineItems)
            {
                lineItems += DescribeLineItem(lineItem);
            }
            if (!string.IsNullOrEmpty(lineItems))
            {
                lineItems = string.Format(Templates.LineItemList, lineItems);
            }
        }

        string chargeLines = string.Empty;
        if (invoice.ChargeLines != null)
        {
            foreach (ChargeLine chargeLine in invoice.ChargeLines)
            {
                chargeLines += DescribeChargeLine(chargeLine);
            }
            if (!string.IsNullOrEmpty(chargeLines))
            {
                chargeLines = string.Format(Templates.ChargeLineList, chargeLines);
            }
        }

        // Elevation comes from the first line item and stays 0 when there is none, so an invoice
        // without line items shows an elevation of 0.
        float elevation = 0f;
        if (invoice.LineItems != null && invoice.LineItems.Count > 0)
        {
            elevation = invoice.LineItems[0].Elevation;
        }

        string transitionAltitude = NoValue;
        // A transition altitude of 0 or below is shown as the placeholder rather than as a
        // formatted altitude.
        if (invoice.TransitionAltitude > 0)
        {
            transitionAltitude = Formatter.FormatAltitude(invoice.TransitionAltitude, 0, true);
        }

        // Resolves to the object overload because Invoice is not a List<Label>. That overload then
        // picks the list or the free text.
        string labels = DescribeLabels(invoice);

        // Argument index 0 is the invoice itself, which the template formats through the object's
        // own string conversion.
        return string.Format(Templates.Invoice,
            invoice,
            Converter.FormatCoordinate(Converter.CoordinateType.Latitude, invoice.Latitude, null, 3, false),
            Converter.FormatCoordinate(Converter.CoordinateType.Longitude, invoice.Longitude, null, 3, false),
            Formatter.FormatElevation(elevation, 0, true),
            transitionAltitude,
            labels,
            surcharges,
            lineItems,
            chargeLines);
    }

    public static string DescribeSurcharge(Surcharge surcharge)
    {
        return string.Format(Templates.Surcharge, Labeler.ForSurcharge(surcharge.Type), Formatter.FormatFrequency(surcharge.Frequency, 3, true));
    }

    /// <summary>
    /// Produces two template rows, one for each end, sharing length and surface but with their own
    /// name, approach and frequency.
    /// </summary>
    public static string DescribeLineItem(LineItem lineItem)
    {
        float heading = lineItem.Heading;
        // The stored heading is shifted by the negated magnetic variation at the item's position.
        // The secondary end reuses this adjusted value.
        heading = (float)Converter.AddAngle(heading, -Rates.MagneticVariation(lineItem.Latitude, lineItem.Longitude));

        string primaryFrequency;
        // Zero or negative frequencies mean no frequency and print as the placeholder; the same
        // rule is repeated for the secondary end.
        if (lineItem.PrimaryFrequency > 0f)
        {
            primaryFrequency = Formatter.FormatFrequency(lineItem.PrimaryFrequency, 3, true);
        }
        else
        {
            primaryFrequency = NoValue;
        }

        string primaryApproach = lineItem.PrimaryApproach;
        if (string.IsNullOrEmpty(primaryApproach))
        {
            primaryApproach = NoValue;
        }

        string primary = string.Format(Templates.LineItem,
            lineItem.PrimaryName,
            Formatter.FormatLength(lineItem.Length, 0, true),
            Formatter.FormatHeading(heading, 1, true),
            Labeler.ForSurface(lineItem.Surface),
            primaryApproach,
            primaryFrequency);

        string secondaryFrequency;
        if (lineItem.SecondaryFrequency > 0f)
        {
            secondaryFrequency = Formatter.FormatFrequency(lineItem.SecondaryFrequency, 3, true);
        }
        else
        {
            secondaryFrequency = NoValue;
        }

        string secondaryApproach = lineItem.SecondaryApproach;
        if (string.IsNullOrEmpty(secondaryApproach))
        {
            secondaryApproach = NoValue;
        }

        string secondary = string.Format(Templates.LineItem,
            lineItem.SecondaryName,
            Formatter.FormatLength(lineItem.Length, 0, true),
            Formatter.FormatHeading(Converter.AddAngle(heading, OppositeDirection), 1, true),
            Labeler.ForSurface(lineItem.Surface),
            secondaryApproach,
            secondaryFrequency);

        // The two rows are joined with no separator, so the template itself must end each row.
        return primary + secondary;
    }

    /// <summary>
    /// Applies the same variation adjustment as line items, then formats type, length, width and
    /// heading into one row.
    /// </summary>
    public static string DescribeChargeLine(ChargeLine chargeLine)
    {
        float heading = chargeLine.Heading;
        heading = (float)Converter.AddAngle(heading, -Rates.MagneticVariation(chargeLine.Latitude, chargeLine.Longitude));

        return string.Format(Templates.ChargeLine,
            Labeler.ForChargeLine(chargeLine.Type),
            Formatter.FormatLength(chargeLine.Length, 0, true),
            Formatter.FormatLength(chargeLine.Width, 0, true),
            Formatter.FormatHeading(heading, 1, true));
    }

    public static string DescribeFee(Fee fee)
    {
        float heading = fee.Heading;
        // Same variation adjustment at the fee's own position before the heading is formatted.
        heading = (float)Converter.AddAngle(heading, -Rates.MagneticVariation(fee.Latitude, fee.Longitude));
        string labels = DescribeLabels(fee);

        return string.Format(Templates.Fee,
            Converter.FormatCoordinate(Converter.CoordinateType.Latitude, fee.Latitude, null, 3, false),
            Converter.FormatCoordinate(Converter.CoordinateType.Longitude, fee.Longitude, null, 3, false),
            Formatter.FormatElevation(fee.Elevation, 0, true),
            Formatter.FormatHeading(heading, 1, true),
            Labeler.ForFee(fee.Type),
            labels);
    }

    /// <summary>
    /// Chooses between two templates by the landmark's capabilities. Bearing landmarks use the full
    /// template, with "+" when they also carry distance. Distance-only landmarks use the shorter
    /// template, with "*" after the type when military. A landmark with neither flag returns an
    /// empty string.
    /// </summary>
    public static string DescribePenalty(Landmark landmark)
    {
        // Normalised first, then newlines become HTML breaks, so multi-line names render as
        // separate lines.
        string name = NameNormalizer.Normalize(landmark.Name).Replace(LineBreak, HtmlLineBreak);
        string labels = DescribeLabels(landmark);
        string result = string.Empty;

        if (landmark.HasBearing)
        {
            string distanceText;
            if (landmark.HasDistance)
            {
                distanceText = WithDistanceText;
            }
            else
            {
                distanceText = WithoutDistanceText;
            }

            result = string.Format(Templates.LandmarkFull,
                landmark,
                Converter.FormatCoordinate(Converter.CoordinateType.Latitude, landmark.Latitude, null, 3, false),
                Converter.FormatCoordinate(Converter.CoordinateType.Longitude, landmark.Longitude, null, 3, false),
                Formatter.FormatElevation(landmark.Elevation, 0, true),
                Labeler.ForLandmark(landmark.Type),
                distanceText,
                Formatter.FormatDistance(landmark.Range * RangeToNauticalMiles, 1, true),
                Formatter.FormatFrequency(landmark.Frequency, 3, true),
                name,
                labels);
        }
        else if (landmark.HasDistance)
        {
            string suffix = string.Empty;
            // The military marker is only checked here, so a bearing landmark that is military
            // gets no suffix.
            if (landmark.IsMilitary)
            {
                suffix += MilitarySuffix;
            }

            result = string.Format(Templates.LandmarkDistanceOnly,
                landmark,
                Converter.FormatCoordinate(Converter.CoordinateType.Latitude, landmark.Latitude, null, 3, false),
                Converter.FormatCoordinate(Converter.CoordinateType.Longitude, landmark.Longitude, null, 3, false),
                Formatter.FormatElevation(landmark.Elevation, 0, true),
                Labeler.ForLandmark(landmark.Type) + suffix,
                Formatter.FormatDistance(landmark.Range * RangeToNauticalMiles, 1, true),
                Formatter.FormatFrequency(landmark.Frequency, 3, true),
                name,
                labels);
        }
        return result;
    }

    /// <summary>
    /// Unlike the other describers, frequency goes through FormatLowFrequency. The name gets the
    /// same normalise-and-break treatment as landmark names.
    /// </summary>
    public static string DescribeCredit(Credit credit)
    {
        string labels = DescribeLabels(credit);

        return string.Format(Templates.Credit,
            credit,
            Converter.FormatCoordinate(Converter.CoordinateType.Latitude, credit.Latitude, null, 3, false),
            Converter.FormatCoordinate(Converter.CoordinateType.Longitude, credit.Longitude, null, 3, false),
            Formatter.FormatElevation(credit.Elevation, 0, true),
            Labeler.ForCredit(credit.Type),
            Formatter.FormatDistance(credit.Range * RangeToNauticalMiles, 1, true),
            Formatter.FormatLowFrequency(credit.Frequency, 3, true),
            NameNormalizer.Normalize(credit.Name).Replace(LineBreak, HtmlLineBreak),
            labels);
    }

    /// <summary>
    /// Maps a limit kind to text. Minimum and Maximum format the altitude and add "+" or "-".
    /// Unrestricted ignores the altitude and prints "*". None, Unknown and any other value print
    /// the placeholder.
    /// </summary>
    private static string DescribeLimit(float altitude, Shipment.LimitKind limit)
    {
        switch (limit)
        {
            case Shipment.LimitKind.Minimum:
                return Formatter.FormatAltitude(altitude, 0, true) + MinimumSuffix;
            case Shipment.LimitKind.Maximum:
                return Formatter.FormatAltitude(altitude, 0, true) + MaximumSuffix;
            case Shipment.LimitKind.Unrestricted:
                return UnrestrictedText;
            case Shipment.LimitKind.None:
            case Shipment.LimitKind.Unknown:
            default:
                return NoValue;
        }
    }

    public static string DescribeShipment(Shipment shipment)
    {
        // Frequency comes from the attached station; without one the placeholder is shown.
        string frequency = NoValue;
        if (shipment.Station != null)
        {
            frequency = Formatter.FormatFrequency(shipment.Station.Frequency, 3, true);
        }
        string labels = DescribeLabels(shipment);

        return string.Format(Templates.Shipment,
            shipment,
            Labeler.ForShipment(shipment.Type),
            DescribeLimit(shipment.LowerAltitude, shipment.LowerLimit),
            DescribeLimit(shipment.UpperAltitude, shipment.UpperLimit),
            frequency,
            labels);
    }

    public static string DescribeReference(Reference reference)
    {
        return string.Format(Templates.Reference,
            reference,
            Converter.FormatCoordinate(Converter.CoordinateType.Latitude, reference.Latitude, null, 3, false),
            Converter.FormatCoordinate(Converter.CoordinateType.Longitude, reference.Longitude, null, 3, false));
    }

    /// <summary>
    /// Resolves the airport code in three ways. An empty code gives the placeholder, a code found
    /// in the database gives that airport's text, and an unknown code is shown as is. Each entry
    /// becomes one row, and the rows are wrapped in the list template only when at least one
    /// exists.
    /// </summary>
    public static string DescribeSection(GridNode node)
    {
        string airport;
        if (string.IsNullOrEmpty(node.AirportCode))
        {
            airport = NoValue;
        }
        else if (services.Database.Navigation.Airports.ContainsKey(node.AirportCode))
        {
            airport = services.Database.Navigation.Airports[node.AirportCode].ToString();
        }
        else
        {
            airport = node.AirportCode;
        }

        string entries = string.Empty;
        if (node.Entries != null)
        {
            foreach (PairedEntry entry in node.Entries)
            {
                string neighbour = string.Empty;
                // Identity comparison decides direction: an entry starting at this exact node
                // prints "> " and its destination, and any other prints "< " and its origin. A
                // separate object with equal values counts as incoming.
                if (object.ReferenceEquals(entry.From, node))
                {
                    neighbour = ToPrefix + entry.To.Name;
                }
                else
                {
                    neighbour = FromPrefix + entry.From.Name;
                }

                string upperAltitude;
                // Upper altitude of 0 or below prints as the placeholder. The lower altitude is
                // always formatted, even when 0.
                if (entry.UpperAltitude > 0f)
                {
                    upperAltitude = Formatter.FormatAltitude(entry.UpperAltitude, 0, true);
                }
                else
                {
                    upperAltitude = NoValue;
                }

                entries += string.Format(Templates.SectionEntry,
                    entry.Identifier,
                    Labeler.ForPairedEntry(entry.Type),
                    neighbour,
                    Formatter.FormatAltitude(entry.LowerAltitude, 0, true),
                    upperAltitude);
            }
        }
        if (entries != string.Empty)
        {
            entries = string.Format(Templates.SectionEntryList, entries);
        }

        return string.Format(Templates.Section,
            node.Name,
            airport,
            Converter.FormatCoordinate(Converter.CoordinateType.Latitude, node.Latitude, null, 3, false),
            Converter.FormatCoordinate(Converter.CoordinateType.Longitude, node.Longitude, null, 3, false),
            entries);
    }

    /// <summary>
    /// Formats a single entry on its own with both end names, using the same upper-altitude
    /// placeholder rule as the section rows.
    /// </summary>
    public static string DescribePairedEntry(PairedEntry entry)
    {
        string upperAltitude;
        if (entry.UpperAltitude > 0f)
        {
            upperAltitude = Formatter.FormatAltitude(entry.UpperAltitude, 0, true);
        }
        else
        {
            upperAltitude = NoValue;
        }

        return string.Format(Templates.PairedEntry,
            entry.Identifier,
            Labeler.ForPairedEntry(entry.Type),
            entry.From.Name,
            entry.To.Name,
            Formatter.FormatAltitude(entry.LowerAltitude, 0, true),
            upperAltitude);
    }

    public static string DescribeLink(Link link)
    {
        return string.Format(Templates.Link,
            link.Identifier,
            Converter.FormatCoordinate(Converter.CoordinateType.Latitude, link.Latitude, null, 3, false),
            Converter.FormatCoordinate(Converter.CoordinateType.Longitude, link.Longitude, null, 3, false));
    }

    /// <summary>
    /// Builds the recent-file summary line. Absent text fields and unknown airports show the
    /// placeholder, and the altitude becomes "GND" when the summary is on the ground.
    /// </summary>
    public static string DescribeSummary(RecentFiles.Summary summary)
    {
        // Title and description are always joined by a space, so two empty parts give " ". That is
        // why the whitespace check, not an empty check, is what falls back to the placeholder.
        string title = string.Concat(summary.Title, NameSeparator, summary.Description);
        if (string.IsNullOrWhiteSpace(title))
        {
            title = NoValue;
        }

        string aircraftTitle = summary.AircraftTitle;
        if (string.IsNullOrEmpty(aircraftTitle))
        {
            aircraftTitle = NoValue;
        }

        string aircraftType = summary.AircraftType;
        if (string.IsNullOrEmpty(aircraftType))
        {
            aircraftType = NoValue;
        }

        string departure = NoValue;
        // Departure and destination show only airports found in the database. An unknown code
        // prints the placeholder rather than the raw code, unlike DescribeSection.
        if (!string.IsNullOrEmpty(summary.DepartureCode) && services.Database.Navigation.Airports.ContainsKey(summary.DepartureCode))
        {
            departure = services.Database.Navigation.Airports[summary.DepartureCode].ToString();
        }

        string destination = NoValue;
        if (!string.IsNullOrEmpty(summary.DestinationCode) && services.Database.Navigation.Airports.ContainsKey(summary.DestinationCode))
        {
            destination = services.Database.Navigation.Airports[summary.DestinationCode].ToString();
        }

        string altitude;
        if (summary.OnGround)
        {
            altitude = GroundText;
        }
        else
        {
            altitude = Formatter.FormatAltitude(summary.Altitude, 0, true);
        }

        return string.Format(Templates.Summary,
            title,
            summary.Name,
            aircraftTitle,
            aircraftType,
            departure,
            destination,
            Converter.FormatCoordinate(Converter.CoordinateType.Latitude, summary.Latitude, null, 3, false),
            Converter.FormatCoordinate(Converter.CoordinateType.Longitude, summary.Longitude, null, 3, false),
            altitude,
            Formatter.FormatSpeed(summary.Speed, 0, true),
            Formatter.FormatHeading(summary.Heading, 0, true),
            Formatter.FormatAmount(summary.Fuel, 0, true));
    }

    /// <summary>
    /// Only the Single mode goes to the single-schedule describer; every other mode is described as
    /// recurring.
    /// </summary>
    public static string DescribeSchedule(Schedule schedule)
    {
        if (schedule.Mode == ScheduleMode.Single)
        {
            return DescribeSingleSchedule(schedule);
        }
        return DescribeRecurringSchedule(schedule);
    }

    /// <summary>
    /// Fills shared fields first: aircraft, airports, registration, altitude and remarks. Direct
    /// schedules return early with the simple template. Every other category also computes
    /// alternate airport, duration, departure and arrival times and repeat interval for the
    /// detailed template.
    /// </summary>
    public static string DescribeSingleSchedule(Schedule schedule)
    {
        string aircraftTitle = NoValue;
        if (!string.IsNullOrEmpty(schedule.AircraftTitle))
        {
            aircraftTitle = schedule.AircraftTitle;
        }

        string departure = NoValue;
        if (!string.IsNullOrEmpty(schedule.DepartureCode) && services.Database.Navigation.Airports.ContainsKey(schedule.DepartureCode))
        {
            departure = services.Database.Navigation.Airports[schedule.DepartureCode].ToString();
        }

        string destination = NoValue;
        if (!string.IsNullOrEmpty(schedule.DestinationCode) && services.Database.Navigation.Airports.ContainsKey(schedule.DestinationCode))
        {
            destination = services.Database.Navigation.Airports[schedule.DestinationCode].ToString();
        }

        string registration = NoValue;
        if (!string.IsNullOrEmpty(schedule.Registration))
        {
            registration = schedule.Registration;
        }

        string altitude;
        if (schedule.OnGround)
        {
            altitude = GroundText;
        }
        else
        {
            altitude = Formatter.FormatAltitude(schedule.Altitude, 0, true);
        }

        string remarks = NoValue;
        if (!string.IsNullOrEmpty(schedule.Remarks))
        {
            remarks = schedule.Remarks;
        }

        if (schedule.Category == ScheduleCategory.Direct)
        {
            string frequency = NoValue;
            if (schedule.Frequency > 0.0)
            {
                // Schedules format frequency with two decimals, while navigation records use
                // three.
                frequency = Formatter.FormatFrequency(schedule.Frequency, 2, true);
            }
            if (!string.IsNullOrEmpty(schedule.FrequencyName))
            {
                // The name is appended even when no frequency is set, giving e.g. "- (Tower)" for
                // frequency 0 and name "Tower".
                frequency = string.Concat(frequency, FrequencyNameOpen, schedule.FrequencyName, FrequencyNameClose);
            }

            return string.Format(Templates.SingleScheduleSimple,
                schedule.Code,
                schedule.Title,
                aircraftTitle,
                frequency,
                departure,
                destination,
                registration,
                Converter.FormatCoordinate(Converter.CoordinateType.Latitude, schedule.Latitude, null, 3, false),
                Converter.FormatCoordinate(Converter.CoordinateType.Longitude, schedule.Longitude, null, 3, false),
                altitude,
                Formatter.FormatSpeed(schedule.Speed, 0, true),
                Formatter.FormatHeading(schedule.Heading, 0, true),
                remarks);
        }

        string alternate = NoValue;
        if (!string.IsNullOrEmpty(schedule.AlternateCode) && services.Database.Navigation.Airports.ContainsKey(schedule.AlternateCode))
        {
            alternate = services.Database.Navigation.Airports[schedule.AlternateCode].ToString();
        }

        // Duration is built from separate hour and minute fields; zero or less prints the
        // placeholder.
        TimeSpan duration = new TimeSpan(schedule.DurationHours, schedule.DurationMinutes, 0);
        string durationText = NoValue;
        if (duration.TotalSeconds > 0.0)
        {
            durationText = duration.ToString(DurationFormat);
        }

        string departureTime = NoValue;
        string arrivalTime = NoValue;
        // DateTime.MinValue means unset, so both times stay placeholders. Otherwise arrival is
        // departure plus duration, e.g. 14:45 plus 1:30 prints "16:15Z", and 23:00 plus 2:00
        // prints "01:00Z".
        if (schedule.DepartureTime > DateTime.MinValue)
        {
            departureTime = string.Concat(schedule.DepartureTime.ToString(TimeFormat), TimeSuffix);
            arrivalTime = string.Concat(schedule.DepartureTime.Add(duration).ToString(TimeFormat), TimeSuffix);
        }

        // Repeat interval follows the same hours-and-minutes rule as the duration.
        TimeSpan interval = new TimeSpan(schedule.IntervalHours, schedule.IntervalMinutes, 0);
        string intervalText = NoValue;
        if (interval.TotalSeconds > 0.0)
        {
            intervalText = interval.ToString(DurationFormat);
        }

        return string.Format(Templates.SingleScheduleDetailed,
            Labeler.ForScheduleCategory(schedule.Category, false),
            schedule.Code,
            schedule.Title,
            aircraftTitle,
            departure,
            departureTime,
            destination,
            arrivalTime,
            durationText,
            intervalText,
            alternate,
            Labeler.ForRecurrence(schedule.Recurrence),
            registration,
            Converter.FormatCoordinate(Converter.CoordinateType.Latitude, schedule.Latitude, null, 3, false),
            Converter.FormatCoordinate(Converter.CoordinateType.Longitude, schedule.Longitude, null, 3, false),
            altitude,
            Formatter.FormatSpeed(schedule.Speed, 0, true),
            Formatter.FormatHeading(schedule.Heading, 0, true),
            Formatter.FormatOffset(schedule.Offset),
            remarks);
    }

    /// <summary>
    /// Recurring schedules show category, code, title, the schedule's own summary text, frequency
    /// and notes, with note line breaks turned into HTML breaks.
    /// </summary>
    public static string DescribeRecurringSchedule(Schedule schedule)
    {
        string frequency = NoValue;
        if (schedule.Frequency > 0.0)
        {
            frequency = Formatter.FormatFrequency(schedule.Frequency, 2, true);
        }

        string notes = NoValue;
        if (!string.IsNullOrEmpty(schedule.Notes))
        {
            notes = schedule.Notes.Replace(LineBreak, HtmlLineBreak);
        }

        return string.Format(Templates.RecurringSchedule,
            Labeler.ForScheduleCategory(schedule.Category, false),
            schedule.Code,
            schedule.Title,
            schedule.GetSummary(),
            frequency,
            notes);
    }

    /// <summary>
    /// For each of the five label-bearing types a non-null Labels list wins, even if empty, which
    /// gives the placeholder without consulting LabelText. Free text is the second choice and the
    /// placeholder the last. Containers have no free-text fallback, and any other type gets the
    /// placeholder.
    /// </summary>
    private static string DescribeLabels(object document)
    {
        if (document is Invoice)
        {
            Invoice invoice = (Invoice)document;
            if (invoice.Labels != null)
            {
                return DescribeLabels(invoice.Labels);
            }
            if (!string.IsNullOrEmpty(invoice.LabelText))
            {
                return invoice.LabelText;
            }
            return NoValue;
        }
        if (document is Landmark)
        {
            Landmark landmark = (Landmark)document;
            if (landmark.Labels != null)
            {
                return DescribeLabels(landmark.Labels);
            }
            if (!string.IsNullOrEmpty(landmark.LabelText))
            {
                return landmark.LabelText;
            }
            return NoValue;
        }
        if (document is Credit)
        {
            Credit credit = (Credit)document;
            if (credit.Labels != null)
            {
                return DescribeLabels(credit.Labels);
            }
            if (!string.IsNullOrEmpty(credit.LabelText))
            {
                return credit.LabelText;
            }
            return NoValue;
        }
        if (document is Fee)
        {
            Fee fee = (Fee)document;
            if (fee.Labels != null)
            {
                return DescribeLabels(fee.Labels);
            }
            if (!string.IsNullOrEmpty(fee.LabelText))
            {
                return fee.LabelText;
            }
            return NoValue;
        }
        if (document is Shipment)
        {
            Shipment shipment = (Shipment)document;
            if (shipment.Labels != null)
            {
                return DescribeLabels(shipment.Labels);
            }
            if (!string.IsNullOrEmpty(shipment.LabelText))
            {
                return shipment.LabelText;
            }
            return NoValue;
        }
        if (document is Container)
        {
            Container container = (Container)document;
            if (container.Labels != null)
            {
                return DescribeLabels(container.Labels);
            }
            return NoValue;
        }
        return NoValue;
    }

    /// <summary>
    /// Callers pass only non-null lists. An empty list gives the placeholder.
    /// </summary>
    private static string DescribeLabels(List<Label> labels)
    {
        if (labels.Count == 0)
        {
            return NoValue;
        }
        string text = string.Empty;
        foreach (Label label in labels)
        {
            // Every label is followed by ", ", and the final separator is cut off below; e.g. "A"
            // and "B" give "A, B, ", then "A, B".
            text = text + label.Text + LabelSeparator;
        }
        return text.Substring(0, text.Length - LabelSeparator.Length);
    }

    /// <summary>
    /// Read once, when the class's static fields are initialised. Every airport lookup above goes
    /// through this same instance.
    /// </summary>
    private static AppServices services = AppServices.Instance;
}
