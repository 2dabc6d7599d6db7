/*
 * Builds the human-readable description text for map items, contracts, sessions, schedules and
 * cached records, for display elsewhere. Describe picks a per-type describer by trying each
 * concrete type in turn. Each describer fills one format string from LocalizedResources with
 * values run through Formatter and EnumLabels. Several describers correct a stored angle by
 * subtracting the GridInterpolation value at the item's position, and look up ids in the shared
 * session metadata dictionary. DescribeSources appends a source-file list only when the
 * ShowSourceFiles setting is on; the three static singleton fields at the bottom supply the
 * context, profile and observation data.
 */
using System;
using System.Collections.Generic;

static class Describer
{
    /// <summary>
    /// Dispatches on the runtime type with successive 'as' casts, and the first cast that succeeds
    /// wins. If one of these types derives from another, moving a check below its base type would
    /// send it to the base describer. A null item or an unlisted type fails every cast and ends in
    /// NotSupportedException.
    /// </summary>
    public static string Describe(MapItem b)
    {
        Facility facility = b as Facility;

        if (facility != null)
        {
            return DescribeFacility(facility);
        }

        PlacedShape placedShape = b as PlacedShape;

        if (placedShape != null)
        {
            return DescribePlacedShape(placedShape);
        }

        ChartArea2 chartArea = b as ChartArea2;

        if (chartArea != null)
        {
            return DescribeChartArea(chartArea);
        }

        LabeledShape labeledShape = b as LabeledShape;

        if (labeledShape != null)
        {
            return DescribeLabeledShape(labeledShape);
        }

        Shape shape = b as Shape;

        if (shape != null)
        {
            return DescribeShape(shape);
        }

        Glyph glyph = b as Glyph;

        if (glyph != null)
        {
            return DescribeGlyph(glyph);
        }

        Node node = b as Node;

        if (node != null)
        {
            return DescribeNode(node);
        }

        NamedLocation location = b as NamedLocation;

        if (location != null)
        {
            return DescribeNamedLocation(location);
        }

        throw new NotSupportedException();

    }

    public static string DescribeFacility(Facility facility)
    {
        // Each of the three sections starts empty and stays empty when its collection is null or
        // yields no text. Only a non-empty section is wrapped in its heading format, so the outer
        // format never shows an empty heading.
        string runwayText = string.Empty;

        if (facility.Runways != null)
        {
            foreach (Runway runway in facility.Runways)
            {
                runwayText += DescribeRunway(runway);
            }
            if (!string.IsNullOrEmpty(runwayText))
                runwayText = string.Format(LocalizedResources.Text050, runwayText);
        }
        string featureText = string.Empty;
        if (facility.Features != null)
        {
            foreach (Metrics feature in facility.Features)
            {
                featureText += DescribeFeature(feature);
            }
            if (!string.IsNullOrEmpty(featureText))
                featureText = string.Format(LocalizedResources.Text062, featureText);
        }

        string helipadText = string.Empty;
        if (facility.Helipads != null)
        {
            foreach (Helipad helipad in facility.Helipads)
            {
                helipadText += DescribeHelipad(helipad);
            }
            if (!string.IsNullOrEmpty(helipadText))
                helipadText = string.Format(LocalizedResources.Text052, helipadText);
        }

        // Elevation comes from GeoHelper rather than from a field on the facility.
        float elevation = GeoHelper.GetElevation(facility);
        // A rank of zero or less shows as the "#" placeholder instead of a number.
        string rankText = "#";
        if (facility.Rank > 0)
        {
            rankText = Formatter.FormatRatioRounded(facility.Rank, 0, true, 1);
        }


        string sources = DescribeSources(facility);
        // The facility object itself is argument 0, so the text comes from its ToString. Latitude
        // and longitude are formatted per axis with the same argument 20 used by every describer
        // here.
        return string.Format(LocalizedResources.Text045, facility, Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Latitude, facility.Latitude, 20), Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Longitude, facility.Longitude, 20), Formatter.FormatRatioBase(elevation, 0, true, 1), rankText, sources, runwayText, featureText, helipadText);
    }

    public static string DescribeRunway(Runway runway)
    {
        return string.Format(LocalizedResources.Text051, EnumLabels.StatusLabel(runway.Surface), Formatter.FormatLength(runway.Width, 3, true));
    }

    public static string DescribeFeature(Metrics feature)
    {
        // Zeta is corrected by subtracting the GridInterpolation value at (Alpha, Beta), the same
        // correction used for helipads, placed shapes and contracts. Example: Zeta 90 with an
        // interpolated value of 10 gives 80 for the first end, and the second end then gets 80 +
        // 180 = 260.
        float heading = feature.Zeta;
        heading = (float)SphericalGeoMath.AddNormalizedAngle(heading, -GridInterpolation.Interpolate(feature.Alpha, feature.Beta, null));


        // The first end uses Title, Caption and Padding. The second end uses Label, Footer and
        // Width, and both ends share Style and Delta.
        string featureInfo = DescribeFeatureEnd(feature.Title, feature.Style, heading, feature.Delta, feature.Caption, feature.Padding);

        // The second end uses the first end's heading plus 180, normalized the same way. It is not
        // computed from Zeta again.
        heading = (float)SphericalGeoMath.AddNormalizedAngle(heading, 180);
        featureInfo += DescribeFeatureEnd(feature.Label, feature.Style, heading, feature.Delta, feature.Footer, feature.Width);

        return featureInfo;

    }
    /// <summary>
    /// Formats one end of a feature. Padding of zero or less leaves the padding column empty rather
    /// than showing a zero length, and a null or empty caption becomes "-".
    /// </summary>
    private static string DescribeFeatureEnd(string title, Appearance appearance, float heading, float delta, string caption, float padding)
    {
        string paddingText = "";
        if (padding > 0)
        {
            paddingText = Formatter.FormatLength(padding, 3, true);
        }

        if (string.IsNullOrEmpty(caption))
            caption = "-";

        return string.Format(LocalizedResources.Text063, title, Formatter.FormatScaledValue(delta, 0, true), Formatter.FormatArea(heading, 0, true), EnumLabels.ChannelLabel(appearance), caption, paddingText);
    }
    public static string DescribeHelipad(Helipad helipad)
    {
        // The value read from Elevation is the angle being corrected here. The correction is the
        // GridInterpolation value at (PositionY, PositionX), and the result is shown with one
        // decimal.
        float heading = helipad.Elevation;
        heading = (float)SphericalGeoMath.AddNormalizedAngle(heading, -GridInterpolation.Interpolate(helipad.PositionY, helipad.PositionX, null));

        return string.Format(LocalizedResources.Text053, EnumLabels.HelipadLabel(helipad.Style), Formatter.FormatScaledValue(helipad.Depth, 0, true), Formatter.FormatScaledValue(helipad.Heading, 0, true), Formatter.FormatArea(heading, 1, true));
    }

    public static string DescribePlacedShape(PlacedShape placedShape)
    {
        // Scale is the angle being corrected, using the interpolated value at (Ev, bD). Ev is
        // passed as the latitude and bD as the longitude in every describer that uses them.
        float heading = placedShape.Scale;
        heading = (float)SphericalGeoMath.AddNormalizedAngle(heading, -GridInterpolation.Interpolate(placedShape.Ev, placedShape.bD, null));

        string sources = DescribeSources(placedShape);

        return string.Format(LocalizedResources.Text054, Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Latitude, placedShape.Ev, 20), Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Longitude, placedShape.bD, 20), Formatter.FormatRatioBase(placedShape.StrokeWidth, 0, true, 1), Formatter.FormatArea(heading, 1, true), EnumLabels.QualityLabel(placedShape.Kind), sources);
    }

    public static string DescribeChartArea(ChartArea2 chartArea)
    {
        // The phonetic form is computed before the branch and used by both formats. Every "KR" in
        // it is replaced with "IC".
        string phoneticName = PhoneticEncoder.ToPhonetic(chartArea.Name).Replace("KR", "IC");

        string sources = DescribeSources(chartArea);
        string areaText = string.Empty;
        // A visible area uses the Text066 format, which adds a direction word chosen by Locked and
        // the interpolated value at the area's position. A hidden but locked area uses the shorter
        // Text067 format. An area that is neither visible nor locked returns an empty string.
        if (chartArea.Visible)
        {
            string directionType = chartArea.Locked ? "상하행" : "단방향";

            double offset = GridInterpolation.Interpolate(chartArea.Ev, chartArea.bD, null);

            // Corner is multiplied by 1000 before FormatOffsetUnit, so a Corner of 0.25 is passed
            // as 250.
            areaText = string.Format(LocalizedResources.Text066, chartArea, Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Latitude, chartArea.Ev, 20), Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Longitude, chartArea.bD, 20), Formatter.FormatRatioBase(chartArea.Thickness, 0, true, 1), EnumLabels.SeverityLabel(chartArea.Placement), directionType, Formatter.FormatOffsetUnit(chartArea.Corner * 1000, 1, true), Formatter.FormatLength(chartArea.Stroke, 3, true), phoneticName, Formatter.FormatArea(offset, 2, true), sources);

        }
        else if (chartArea.Locked)
        {
            string suffix = string.Empty;
            if (chartArea.Enabled)
            {
                suffix += string.Empty;
            }

            areaText = string.Format(LocalizedResources.Text067, chartArea, Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Latitude, chartArea.Ev, 20), Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Longitude, chartArea.bD, 20), Formatter.FormatRatioBase(chartArea.Thickness, 0, true, 1), EnumLabels.SeverityLabel(chartArea.Placement) + suffix, Formatter.FormatOffsetUnit(chartArea.Corner * 1000, 1, true), Formatter.FormatLength(chartArea.Stroke, 3, true), phoneticName, sources);
        }
        return areaText;
    }


    public static string DescribeLabeledShape(LabeledShape labeledShape)
    {
        string sources = DescribeSources(labeledShape);
        // Follows the ChartArea2 layout: Margin is multiplied by 1000 before formatting, and the
        // name goes through the same phonetic conversion with "KR" replaced by "IC".
        return string.Format(LocalizedResources.Text055, labeledShape, Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Latitude, labeledShape.Ev, 20), Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Longitude, labeledShape.bD, 20), Formatter.FormatRatioBase(labeledShape.StrokeWidth, 0, true, 1), EnumLabels.RotationLabel(labeledShape.Alignment), Formatter.FormatOffsetUnit(labeledShape.Margin * 1000, 1, true), Formatter.FormatForce(labeledShape.Opacity, 3, true), PhoneticEncoder.ToPhonetic(labeledShape.Name).Replace("KR", "IC"), sources);
    }

    /// <summary>
    /// Maps a cap style to its column text. Round and Diamond show the scale rounded with a degree
    /// sign, Arrow shows a fixed symbol, None and Square show "-". Any other enum value throws
    /// ArgumentOutOfRangeException, so adding a CapStyle member needs a case here.
    /// </summary>
    private static string DescribeCap(float scale, Shape.CapStyle capStyle)
    {
        switch (capStyle)
        {
            case Shape.CapStyle.Round:
                return Formatter.FormatRatioRounded(scale, 0, true, 1) + "°";
            case Shape.CapStyle.Diamond:
                return Formatter.FormatRatioRounded(scale, 0, true, 1) + "°";
            case Shape.CapStyle.Arrow:
                return "⇔";
            case Shape.CapStyle.None:
            case Shape.CapStyle.Square:
                return "-";
            default:
                throw new ArgumentOutOfRangeException("capStyle");
        }
    }

    public static string DescribeShape(Shape shape)
    {
        // A shape with no Style shows the "#### " placeholder in the width column in place of a
        // length.
        string widthText = "#### ";
        if (shape.Style != null) { widthText = Formatter.FormatLength(shape.Style.Width, 3, true); }
        string sources = DescribeSources(shape);
        // The start cap is paired with ScaleX and the end cap with ScaleY.
        return string.Format(LocalizedResources.Text046, shape, EnumLabels.PhaseLabel(shape.Format), DescribeCap(shape.ScaleX, shape.StartCap), DescribeCap(shape.ScaleY, shape.EndCap), widthText, sources);
    }

    public static string DescribeGlyph(Glyph glyph)
    {
        // Glyphs are the only map items here that get no sources text.
        return string.Format(LocalizedResources.Text069, glyph, Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Latitude, glyph.Ev, 20), Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Longitude, glyph.bD, 20), Formatter.FormatRatioBase(glyph.Zoom, 0, true, 1));
    }

    public static string DescribeNode(Node node)
    {
        string keyText;
        // An empty key shows as "FB". A key found in the session metadata shows that item's
        // ToString, and an unknown key is shown as it is.
        if (string.IsNullOrEmpty(node.Key))
        {
            keyText = "FB";
        }
        else
        {
            keyText = context.Session.Metadata.ItemsById.ContainsKey(node.Key) ? context.Session.Metadata.ItemsById[node.Key].ToString() : node.Key;
        }

        string edgeText = string.Empty;
        if (node.Edges != null)
        {
            foreach (Edge edge in node.Edges)
            {
                string direction;
                // The prefix tells which end this node is. When the node is the edge's Start the
                // text is "A" plus the End name, otherwise "D" plus the Start name. An edge whose
                // Start and End are both this node takes the "A" branch.
                if (edge.Start == node)
                {
                    direction = "A" + edge.End.Name;
                }
                else
                {
                    direction = "D" + edge.Start.Name;
                }

                string edgeLine = string.Format(LocalizedResources.Text048, edge.Label, EnumLabels.DirectionLabel(edge.Kind), direction, FormatEdgeValue(edge.Width), FormatEdgeValue(edge.Height));
                edgeText += edgeLine;
            }

        }

        // As in DescribeFacility, the edge list gets its heading format only when at least one
        // edge was written.
        if (edgeText != string.Empty)
        {
            edgeText = string.Format(LocalizedResources.Text047, edgeText);
        }

        return string.Format(LocalizedResources.Text068, node.Name, keyText, Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Latitude, node.Latitude, 20), Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Longitude, node.Longitude, 20), edgeText);
    }

    public static string DescribeEdge(Edge edge)
    {
        // The stand-alone edge format names both ends directly instead of the A/D prefix used
        // inside DescribeNode.
        string edgeText = string.Format(LocalizedResources.Text049, edge.Label, EnumLabels.DirectionLabel(edge.Kind), edge.Start.Name, edge.End.Name, FormatEdgeValue(edge.Width), FormatEdgeValue(edge.Height));
        return edgeText;
    }

    /// <summary>
    /// Zero shows as "-" and the exact value -6666666 shows as "#". Every other value, negatives
    /// included, is rounded through FormatRatioRounded.
    /// </summary>
    public static string FormatEdgeValue(float value)
    {
        if (value == 0)
            return "-";
        if (value == -6666666)
            return "#";

        return Formatter.FormatRatioRounded(value, 0, true, 1);
    }



    public static string DescribeNamedLocation(NamedLocation location)
    {
        return string.Format(LocalizedResources.Text061, location.Name, Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Latitude, location.Ev, 20), Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Longitude, location.bD, 20));
    }

    /// <summary>
    /// Each time value goes through its own Formatter unit method in placeholder order, so
    /// ark_from_ltstart alone uses FormatIdentityValue and takeoffalt alone uses
    /// FormatAlternateUnit.
    /// </summary>
    public static string DescribeSchedule(double latitude, double longitude, bool open_start, double each_flight_duration, double start_wait_time, double ground_wait_time, double ark_from_ltstart, double ark_from_ltend, double dep_from_egend, double turnaround, double takeoffalt)
    {
        // When open_start is true a fixed word replaces the per-flight duration, and
        // each_flight_duration is ignored.
        string open_start_str = open_start ? "오픈" : Formatter.FormatRatioRounded(each_flight_duration, 0, true, 1);
        string scheduleText = string.Format(LocalizedResources.Text065, Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Latitude, latitude, 20), Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Longitude, longitude, 20), open_start_str, Formatter.FormatPrimaryUnit(start_wait_time, 0, true), Formatter.FormatPrimaryUnit(ground_wait_time, 0, true), Formatter.FormatIdentityValue(ark_from_ltstart, 0, true), Formatter.FormatPrimaryUnit(ark_from_ltend, 0, true), Formatter.FormatArea(dep_from_egend, 0, true), Formatter.FormatArea(turnaround, 0, true), Formatter.FormatAlternateUnit(takeoffalt, 0, true));

        return scheduleText;
    }

    public static string DescribeSession(ServiceClient.Session session)
    {
        // The two parts are joined with a space, so two null or empty parts give " ". The
        // whitespace check, not an empty check, catches that case and turns it into "-".
        string nameText = session.Name + " " + session.Title;
        if (string.IsNullOrWhiteSpace(nameText))
        {
            nameText = "-";
        }

        string tagText = session.Tag;
        if (string.IsNullOrEmpty(tagText))
        {
            tagText = "-";
        }

        string hostText = session.Host;
        if (string.IsNullOrEmpty(hostText))
        {
            hostText = "-";
        }

        string errorText = "-";
        // Error and Status are ids. They are shown through their metadata entry only when they are
        // present in ItemsById, otherwise "-".
        if (!string.IsNullOrEmpty(session.Error) && context.Session.Metadata.ItemsById.ContainsKey(session.Error))
        {
            errorText = context.Session.Metadata.ItemsById[session.Error].ToString();
        }

        string statusText = "-";
        if (!string.IsNullOrEmpty(session.Status) && context.Session.Metadata.ItemsById.ContainsKey(session.Status))
        {
            statusText = context.Session.Metadata.ItemsById[session.Status].ToString();
        }

        // A skipped session shows "-" instead of its speed.
        string speedText = session.IsSkipped ? "-" : Formatter.FormatRatioRounded(session.Speed, 0, true, 1);

        return string.Format(LocalizedResources.Text044, nameText, session.Path, tagText, hostText, errorText, statusText, Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Latitude, session.Latitude, 20), Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Longitude, session.Longitude, 20), speedText, Formatter.FormatPrimaryUnit(session.Offset, 0, true), Formatter.FormatArea(session.Angle, 0, true), Formatter.FormatArea(session.Scale, 0, true), Formatter.FormatAlternateUnit(session.Progress, 0, true));
    }

    public static string DescribeContract(TradeContract contract)
    {
        // Only the Pilot tier gets the detailed description, and every other tier gets the compact
        // one.
        if (contract.Tier != TradeContract.ServiceTier.Pilot)
        {
            return DescribeCompactContract(contract);
        }

        return DescribeDetailedContract(contract);
    }

    public static string DescribeDetailedContract(TradeContract contract)
    {
        string hostText = "N/A";
        if (!string.IsNullOrEmpty(contract.Host))
        {
            hostText = contract.Host;
        }

        string protocolText = "#";
        if (!string.IsNullOrEmpty(contract.Protocol) && context.Session.Metadata.ItemsById.ContainsKey(contract.Protocol))
        {
            protocolText = context.Session.Metadata.ItemsById[contract.Protocol].ToString();
        }

        string secretText = "#";
        if (!string.IsNullOrEmpty(contract.Secret) && context.Session.Metadata.ItemsById.ContainsKey(contract.Secret))
        {
            secretText = context.Session.Metadata.ItemsById[contract.Secret].ToString();
        }

        string noteText = "N/A";
        if (!string.IsNullOrEmpty(contract.Note))
        {
            noteText = contract.Note;
        }

        // An enabled contract shows "-" in the width column, and only a disabled one shows the
        // rounded Width.
        string widthText = contract.IsEnabled ? "-" : Formatter.FormatRatioRounded(contract.Width, 0, true, 1);

        string displayName = "-";
        if (!string.IsNullOrEmpty(contract.DisplayName))
        {
            displayName = contract.DisplayName;
        }

        // Amount is corrected the same way as the map headings, by subtracting the interpolated
        // value at the contract's latitude and longitude. The format shows both the raw and the
        // corrected value.
        double correctedAmount = SphericalGeoMath.AddNormalizedAngle(contract.Amount, -GridInterpolation.Interpolate(contract.Latitude, contract.Longitude, null));

        // The Secondary network returns early with Text057, which has a price column and no times,
        // alias, mode or priority. The price shows "-" unless it is above zero, and the venue is
        // added in parentheses when present, even after "-".
        if (contract.Network == TradeContract.NetworkKind.Secondary)
        {
            string priceText = "-";
            if (contract.Price > 0)
            {
                priceText = Formatter.FormatLength(contract.Price, 3, true);
            }

            if (!string.IsNullOrEmpty(contract.Venue))
            {
                priceText = priceText + " (" + contract.Venue + ")";
            }

            return string.Format(LocalizedResources.Text057, contract.Name, contract.Symbol, hostText, priceText, protocolText, secretText, noteText, Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Latitude, contract.Latitude, 20), Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Longitude, contract.Longitude, 20), widthText, Formatter.FormatPrimaryUnit(contract.Height, 0, true), Formatter.FormatArea(contract.Amount, 0, true), Formatter.FormatArea(correctedAmount, 0, true), displayName);
        }

        string aliasText = "-";
        if (!string.IsNullOrEmpty(contract.Alias) && context.Session.Metadata.ItemsById.ContainsKey(contract.Alias))
        {
            aliasText = context.Session.Metadata.ItemsById[contract.Alias].ToString();
        }

        string durationText = "#";
        // A zero or negative duration shows "#".
        if (contract.Duration.TotalSeconds > 0)
        {
            durationText = contract.Duration.ToString(@"hh\:mm\:ss");
        }

        string startText = "#";
        string endText = "-";
        // Times are shown only when CreatedAt is later than DateTime.MinValue. The end is
        // CreatedAt plus Duration, and both are formatted as hour and minute with a literal "Z"
        // added, without any time-zone conversion. Example: 22:30 plus 2 hours gives start
        // "22:30Z" and end "00:30Z".
        if (contract.CreatedAt > DateTime.MinValue)
        {
            DateTime time = contract.CreatedAt;
            startText = time.ToString("HH:mm") + "Z";
            time = contract.CreatedAt;
            time = time.Add(contract.Duration);
            endText = time.ToString("HH:mm") + "Z";
        }

        string timeoutText = "-";
        if (contract.Timeout.TotalSeconds > 0)
        {
            timeoutText = contract.Timeout.ToString(@"hh\:mm");
        }

        // The array index must match the placeholder number in Text056, so reordering entries or
        // inserting one means renumbering the format string too. With 21 entries the format may
        // use placeholders 0 to 20.
        object[] values = new object[21];
        values[0] = EnumLabels.ToneLabel(contract.Network, false);
        values[1] = contract.Name;
        values[2] = contract.Symbol;
        values[3] = hostText;
        values[4] = protocolText;
        values[5] = startText;
        values[6] = secretText;
        values[7] = endText;
        values[8] = durationText;
        values[9] = timeoutText;
        values[10] = aliasText;
        values[11] = EnumLabels.PolarityLabel(contract.Mode);
        values[12] = noteText;
        values[13] = Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Latitude, contract.Latitude, 20);
        values[14] = Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Longitude, contract.Longitude, 20);
        values[15] = widthText;
        values[16] = Formatter.FormatPrimaryUnit(contract.Height, 0, true);
        values[17] = Formatter.FormatArea(contract.Amount, 0, true);
        values[18] = Formatter.FormatArea(correctedAmount, 0, true);
        values[19] = Formatter.FormatInteger(contract.Priority);
        values[20] = displayName;
        return string.Format(LocalizedResources.Text056, values);
    }

    /// <summary>
    /// Used for every tier other than Pilot. A price of zero or less shows "-" and a missing code
    /// shows "N/A".
    /// </summary>
    public static string DescribeCompactContract(TradeContract contract)
    {
        string priceText = "-";
        if (contract.Price > 0)
        {
            priceText = Formatter.FormatLength(contract.Price, 3, true);
        }

        string codeText = "N/A";
        if (!string.IsNullOrEmpty(contract.Code))
        {
            codeText = contract.Code;
        }

        return string.Format(LocalizedResources.Text058, EnumLabels.ToneLabel(contract.Network, false), contract.Name, contract.Symbol, contract.DescribeTier(), priceText, codeText);
    }

    /// <summary>
    /// Returns null when no profile is cached under the facility key, so callers must be ready for
    /// a null result. OpenedAt is converted with ToUniversalTime before formatting.
    /// </summary>
    public static string DescribeOrder(Facility facility)
    {
        if (!profileSource.Profiles.ContainsKey(facility.Key))
        {
            return null;
        }

        OrderRecord order = profileSource.Profiles[facility.Key];
        return string.Format(LocalizedResources.Text060, facility.Key, Formatter.FormatShortDateTime(order.OpenedAt.ToUniversalTime(), false), order.Symbol, order.DescribeSide(), Formatter.FormatLength(order.Price, 3, true), order.Label, order.Comment);
    }

    /// <summary>
    /// Like DescribeOrder, returns null when the observation cache has no entry for the facility
    /// key. A missing postal code shows "#".
    /// </summary>
    public static string DescribeContact(Facility facility)
    {
        if (!weatherProvider.ObservationCache.ContainsKey(facility.Key))
        {
            return null;
        }

        ContactRecord contact = weatherProvider.ObservationCache[facility.Key];
        string postalCode = "#";
        if (!string.IsNullOrEmpty(contact.PostalCode))
        {
            postalCode = contact.PostalCode;
        }

        return string.Format(LocalizedResources.Text059, facility.Key, Formatter.FormatShortDateTime(contact.CreatedAt.ToUniversalTime(), false), contact.Title, contact.Description, contact.Address, contact.City, contact.Country, postalCode, contact.Comment, Formatter.BoolWord(contact.IsEnabled, true));
    }

    /// <summary>
    /// Builds the sources line for map items and chart settings. When ShowSourceFiles is off it
    /// returns an empty string without the Text064 wrapper. Otherwise each type prefers its label
    /// list and falls back to its legacy string. When both are missing, each type uses its own
    /// placeholder ("N/A", "-" or "#").
    /// </summary>
    private static string DescribeSources(object b)
    {
        string sources = string.Empty;
        if (!context.Storage.Settings.ShowSourceFiles)
        {
            return sources;
        }

        Facility facility = b as Facility;
        if (facility != null)
        {
            if (facility.SourceFiles != null)
            {
                sources = JoinLabels(facility.SourceFiles);
            }
            else if (!string.IsNullOrEmpty(facility.LegacySourceFile))
            {
                sources = facility.LegacySourceFile;
            }
            else
            {
                sources = "N/A";
            }
        }
        else
        {
            ChartArea2 chartArea = b as ChartArea2;
            if (chartArea != null)
            {
                if (chartArea.SourceFiles != null)
                {
                    sources = JoinLabels(chartArea.SourceFiles);
                }
                else if (!string.IsNullOrEmpty(chartArea.LegacySources))
                {
                    sources = chartArea.LegacySources;
                }
                else
                {
                    sources = "-";
                }
            }
            else
            {
                LabeledShape labeledShape = b as LabeledShape;
                if (labeledShape != null)
                {
                    if (labeledShape.SourceFiles != null)
                    {
                        sources = JoinLabels(labeledShape.SourceFiles);
                    }
                    else if (!string.IsNullOrEmpty(labeledShape.LegacySource))
                    {
                        sources = labeledShape.LegacySource;
                    }
                    else
                    {
                        sources = "#";
                    }

                }
                else
                {
                    PlacedShape placedShape = b as PlacedShape;
                    if (placedShape != null)
                    {
                        if (placedShape.SourceFiles != null)
                        {
                            sources = JoinLabels(placedShape.SourceFiles);
                        }
                        else if (!string.IsNullOrEmpty(placedShape.LegacySource))
                        {
                            sources = placedShape.LegacySource;
                        }
                        else
                        {
                            sources = "-";
                        }
                    }
                    else
                    {
                        Shape shape = b as Shape;
                        if (shape != null)
                        {
                            if (shape.Labels != null)
                            {
                                sources = JoinLabels(shape.Labels);
                            }
                            else if (!string.IsNullOrEmpty(shape.LegacyFiles))
                            {
                                sources = shape.LegacyFiles;
                            }
                            else
                            {
                                sources = "#";
                            }
                        }
                        else
                        {
                            ChartSettings chartSettings = b as ChartSettings;
                            if (chartSettings != null)
                            {
                                sources = chartSettings.Labels != null ? JoinLabels(chartSettings.Labels) : "N/A";
                            }
                            else
                            {
                                // Only the types checked above are supported. A Glyph, Node,
                                // NamedLocation or any other object throws here, but only while
                                // ShowSourceFiles is on, because the early return above runs
                                // first.
                                throw new NotSupportedException();
                            }
                        }
                    }
                }
            }
        }
        return string.Format(LocalizedResources.Text064, sources);
    }

    /// <summary>
    /// Joins the labels with ", " and returns "N/A" for an empty list. Each label is followed by ",
    /// " and the last two characters are cut off. Example: labels "X" and "Y" build "X, Y, " and
    /// return "X, Y". The list must not be null; every caller checks for null first.
    /// </summary>
    private static string JoinLabels(List<LabelItem> labels)
    {
        if (labels.Count == 0)
        {
            return "N/A";
        }
        string joined = string.Empty;
        foreach (LabelItem item in labels)
        {
            joined = joined + item.Label + ", ";
        }
        return joined.Substring(0, joined.Length - 2);
    }

    /// <summary>
    /// The three singletons are read once, when Describer's static fields are initialized, and
    /// every describer shares them. The context provides the metadata dictionary and the
    /// ShowSourceFiles setting, the profile source serves DescribeOrder, and the weather provider's
    /// cache serves DescribeContact.
    /// </summary>
    private static readonly AppContext context = AppContext.Instance;
    private static readonly RemoteProfileSource profileSource = RemoteProfileSource.Instance;
    private static readonly XmlWeatherProvider weatherProvider = XmlWeatherProvider.Instance;

}
