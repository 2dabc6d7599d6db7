/*
 * Turns route descriptions from many sources into legs of the shared flight plan held by
 * FlightPlanController. The sources are free route text, XML and INI profiles, delimited and
 * legacy text files, a text-block file, a remote XML service, and saved or stored entries kept in
 * XML and INI files in configured folders. Most loaders reset the plan, set start and end airports
 * through SetPrimarySource and SetSecondarySource, append RouteStep legs whose places come from
 * MapObjectRegistry or from new WeightedPlace objects, let ConnectLegs link neighbouring nodes by
 * airway edges, and then refresh and notify the planner. Outcomes come back as FlaggedLabel
 * values; exceptions are logged through NLog and turned into failure labels.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;

/// <summary>
/// Keeps no per-call state of its own. The loaders work on the single Planner and Context captured
/// by the static constructor, so a load replaces or extends whatever plan is current, and two loads
/// running at once would write into the same plan.
/// </summary>
internal static class ProfileImporter
{
    /// <summary>
    /// Composite format string whose placeholder receives the layout title in FetchRemoteProfile.
    /// It is assigned once, in the static constructor.
    /// </summary>
    private static readonly string RemoteUrlFormat;
    /// <summary>
    /// Application singleton that supplies the metadata id lookup for start and end airports, the
    /// simulation settings and number format, and the storage paths used to locate files.
    /// </summary>
    private static readonly AppContext Context;
    /// <summary>
    /// The plan controller that the loaders write into. Legs, start and end nodes and places,
    /// procedures, name, rank, mode and limit all live here, so a load that fails halfway can leave
    /// it partly changed.
    /// </summary>
    private static readonly FlightPlanController Planner;
    /// <summary>
    /// NLog logger. Debug and Info record expected input problems such as missing elements, while
    /// Error records unexpected exceptions together with the exception object.
    /// </summary>
    private static readonly Logger Log;
    /// <summary>
    /// Separator characters handed to string.Split in LoadDelimitedPlan, together with a
    /// StringSplitOptions value that decides whether empty fields survive the split.
    /// </summary>
    private static readonly char[] FieldSeparators;

    /// <summary>
    /// Parses a route string of point names, optionally interleaved with airway names, into legs.
    /// Known airport ids and departure or arrival procedure names at either end are recognised and
    /// removed before the point loop runs. When positions is given and its count matches the number
    /// of point tokens, each point is looked up at its supplied coordinate instead of being
    /// searched around the previous point. The returned label carries the last lookup or connection
    /// warning.
    /// </summary>
    public static FlaggedLabel ParseCoordinateText(Control owner, string text, bool withAirways, List<SphericalGeoMath.GeoPoint> positions = null, bool resetProcedures = true)
    {
        try
        {
            // Trimming first keeps outer whitespace from turning into empty first or last tokens,
            // which would then miss the id lookups below.
            text = text.Trim();
            // Empty input returns before anything is cleared, so the current plan survives an
            // empty entry.
            if (string.IsNullOrEmpty(text))
            {
                return new FlaggedLabel(Module1.wp<int>(3761960705u) != 0, Module1.wp<string>(3103991775u));
            }
            // Only the legs are cleared here. Start and end nodes stay as they were unless the
            // text names new ones below.
            Planner.FlightPlan.Legs.Clear();
            // A caller that has already chosen procedures passes false so they are not wiped
            // before the text is parsed.
            if (resetProcedures)
            {
                Planner.StartProcedure = null;
                Planner.EndProcedure = null;
            }
            // A single separator character is used, so two separators in a row produce an empty
            // token, and that empty token reaches the name lookups.
            string[] tokens = text.Split((char)Module1.xf<int>(3281091639u));
            // A leading token that is a known metadata id becomes the start node.
            // StartPlace.Feature is cleared because any earlier place detail belonged to the
            // previous start node.
            if (Context.Session.Metadata.ItemsById.ContainsKey(tokens[Module1.wr<int>(4136959822u)]))
            {
                Planner.FlightPlan.StartNode = Context.Session.Metadata.ItemsById[tokens[Module1.xa<int>(3702629010u)]];
                Planner.FlightPlan.StartPlace.Feature = null;
                // Removes the consumed token, so the procedure check below compares against the
                // first token of the route itself.
                tokens = tokens.Skip(Module1.wp<int>(2385525470u)).ToArray();
            }
            // The same treatment is applied at the tail: a known id there becomes the end node and
            // is taken off the token list.
            if (Context.Session.Metadata.ItemsById.ContainsKey(tokens[tokens.Length - Module1.xf<int>(2291145673u)]))
            {
                Planner.FlightPlan.EndNode = Context.Session.Metadata.ItemsById[tokens[tokens.Length - Module1.wp<int>(2385525470u)]];
                Planner.FlightPlan.EndPlace.Feature = null;
                tokens = tokens.Take(tokens.Length - Module1.wp<int>(2385525470u)).ToArray();
            }
            // These two flags record whether a procedure name was recognised at either end; the
            // airway alignment step further down depends on them.
            bool hasStartProcedure = Module1.ws<int>(458507554u) != 0;
            // Among the start node's Obstacles, an entry of Kind 0 whose Name equals the first
            // remaining token is taken as the departure procedure. FindElementByName resolves it
            // against the start node and place, the token is removed, and the loop stops at the
            // first match.
            if (Planner.FlightPlan.StartNode?.Obstacles != null)
            {
                foreach (TaggedEntry entry in Planner.FlightPlan.StartNode.Obstacles)
                {
                    if (entry.Kind == 0 && entry.Name == tokens[Module1.xf<int>(887652438u)])
                    {
                        Planner.StartProcedure = RouteHelpers.FindElementByName(Planner.FlightPlan.StartNode, Planner.FlightPlan.StartPlace, (TaggedEntry.PriorityLevel)Module1.wr<int>(4136959822u), tokens[Module1.xf<int>(887652438u)]);
                        tokens = tokens.Skip(Module1.xa<int>(2025745891u)).ToArray();
                        hasStartProcedure = Module1.wr<int>(3293658459u) != 0;
                        break;
                    }
                }
            }
            bool hasEndProcedure = Module1.ws<int>(458507554u) != 0;
            // Mirror of the departure check for the arrival side. The last remaining token is
            // compared with the end node's entries of the matching kind, resolved into
            // EndProcedure, and removed.
            if (Planner.FlightPlan.EndNode?.Obstacles != null)
            {
                foreach (TaggedEntry entry in Planner.FlightPlan.EndNode.Obstacles)
                {
                    if ((int)entry.Kind == Module1.xa<int>(2025745891u) && entry.Name == tokens[tokens.Length - Module1.xf<int>(2291145673u)])
                    {
                        Planner.EndProcedure = RouteHelpers.FindElementByName(Planner.FlightPlan.EndNode, Planner.FlightPlan.EndPlace, (TaggedEntry.PriorityLevel)Module1.xa<int>(2025745891u), tokens[tokens.Length - Module1.wp<int>(2385525470u)]);
                        tokens = tokens.Take(tokens.Length - Module1.xf<int>(2291145673u)).ToArray();
                        hasEndProcedure = Module1.xf<int>(2291145673u) != 0;
                        break;
                    }
                }
            }
            // With interleaved airways, a well-formed list alternates point and airway tokens.
            // When the count divides evenly by the Module1 divisor, one extra airway token is left
            // beside a procedure. It is dropped from the front when only the departure side
            // matched, or from the back on the arrival branch. Any other combination returns an
            // error label, and by then the legs have already been cleared.
            if (withAirways && tokens.Length % Module1.wp<int>(101974455u) == 0)
            {
                if (hasStartProcedure && !hasEndProcedure)
                {
                    tokens = tokens.Skip(Module1.xf<int>(2291145673u)).ToArray();
                }
                else if ((hasStartProcedure ? 1 : 0) == Module1.wr<int>(4136959822u) && hasEndProcedure)
                {
                    tokens = tokens.Take(tokens.Length - Module1.wp<int>(2385525470u)).ToArray();
                }
                else
                {
                    return new FlaggedLabel(Module1.ws<int>(458507554u) != 0, Module1.xa<string>(1488130844u));
                }
            }
            int pointCount = tokens.Length;
            if (withAirways)
            {
                // Converts the interleaved token count into the number of point tokens so it can
                // be compared with positions.Count. Without airways, each token counts as a point.
                pointCount = (pointCount - Module1.ws<int>(3943356771u)) / Module1.xf<int>(3254970360u) + Module1.xa<int>(2025745891u);
            }
            // A count mismatch means the positions cannot be paired with the points. They are
            // discarded, the loop falls back to name searches, and the debug log records both
            // counts.
            if (positions != null && pointCount != positions.Count)
            {
                Log.Debug(Module1.wr<string>(2822563110u), tokens.Length, positions.Count);
                positions = null;
            }
            // Loop stride. With airways it jumps over the airway token between two points;
            // otherwise it visits consecutive tokens.
            int step = withAirways ? Module1.wr<int>(916024996u) : Module1.xa<int>(2025745891u);
            // Initial search centre and search limits. They are overwritten just below when no
            // positions are supplied, and once per point when positions are supplied.
            double latitude = Module1.xf<double>(3292211515u);
            double longitude = Module1.wp<double>(4109045452u);
            int searchRange = Module1.xf<int>(316249863u);
            int searchLimit = Module1.wr<int>(3819007037u);
            // Without positions, the first search is centred on the start node if one is known,
            // otherwise on the planner's own position. This mode uses a different range and limit
            // than the coordinate-driven case.
            if (positions == null)
            {
                if (Planner.FlightPlan.StartNode != null)
                {
                    latitude = Planner.FlightPlan.StartNode.Latitude;
                    longitude = Planner.FlightPlan.StartNode.Longitude;
                }
                else
                {
                    latitude = Planner.Latitude;
                    longitude = Planner.Longitude;
                }
                searchRange = Module1.ws<int>(2248877741u);
                searchLimit = Module1.xa<int>(1680170183u);
            }
            // Stays null without airways. ConnectLegs then compares edge labels with an empty
            // string, so only edges with an empty label can link the legs.
            List<string> airways = null;
            if (withAirways)
            {
                airways = new List<string>();
            }
            string message = string.Empty;
            // Index into positions. It advances for every point token, including unresolved ones,
            // so positions stay paired with point tokens.
            int positionIndex = Module1.ws<int>(458507554u);
            for (int index = Module1.xa<int>(3702629010u); index < tokens.Length; index += step)
            {
                string token = tokens[index];
                if (positions != null)
                {
                    latitude = positions[positionIndex].Latitude;
                    longitude = positions[positionIndex].Longitude;
                }
                RouteStep routeStep = null;
                // Looks the token up by name near the current centre. In coordinate mode the
                // centre is the stored position for this very point, so a same-named place
                // elsewhere is not picked.
                Node node = MapObjectRegistry.FindLandmarkByName(latitude, longitude, token, searchRange, Module1.ws<int>(2248877741u), searchLimit);
                if (node == null)
                {
                    // In coordinate mode an unknown name still becomes a leg: a WeightedPlace
                    // labelled with the token at the supplied position. Without positions the
                    // token is skipped and only a warning message is kept.
                    if (positions != null)
                    {
                        WeightedPlace place = new WeightedPlace()
                        {
                            Label = token,
                            Ev = positions[positionIndex].Latitude,
                            bD = positions[positionIndex].Longitude
                        };
                        routeStep = new RouteStep()
                        {
                            Place = place
                        };
                    }
                    else
                    {
                        message = Module1.xf<string>(3807732802u);
                    }
                }
                else
                {
                    routeStep = new RouteStep()
                    {
                        Place = node
                    };
                }
                if (routeStep != null)
                {
                    Planner.FlightPlan.Legs.Add(routeStep);
                    // In search mode the next name is looked up near the node just found, so the
                    // route is resolved as a chain. node is non-null here, because in this mode
                    // routeStep is only set from a found node.
                    if (positions == null)
                    {
                        latitude = node.Latitude;
                        longitude = node.Longitude;
                    }
                    // The airway token after this point is recorded only when the point produced a
                    // leg and is not the last token. An unresolved point therefore contributes no
                    // airway, and the airway before it now joins its neighbours. This keeps
                    // airways[i] describing the gap between legs i and i+1, as ConnectLegs reads
                    // it.
                    if (withAirways && index < tokens.Length - Module1.wr<int>(3293658459u))
                    {
                        airways.Add(tokens[index + Module1.ws<int>(3943356771u)]);
                    }
                }
                positionIndex += Module1.xf<int>(2291145673u);
            }
            // A connection warning from ConnectLegs replaces any lookup warning, so only one
            // message is reported.
            string connectMessage = ConnectLegs(owner, airways);
            if (!string.IsNullOrEmpty(connectMessage))
            {
                message = connectMessage;
            }
            // Pruning and refreshing happen before the change notification, so listeners see the
            // finished plan.
            Planner.PruneAndRefresh(owner);
            Planner.NotifyChanged();
            return new FlaggedLabel(Module1.xf<int>(2291145673u) != 0, message);
        }
        catch (Exception ex)
        {
            // Any exception is logged and returned as a failure label. This includes index errors
            // when ids and procedures consume every token. Changes already made to the plan remain
            // in place.
            Log.Error(ex, Module1.wp<string>(1396233358u));
            return new FlaggedLabel(Module1.xf<int>(887652438u) != 0, Module1.wr<string>(2289615919u));
        }
    }

    /// <summary>
    /// Lets the user choose an XML profile and loads it through LoadXmlProfile. Returns null when
    /// the dialog result equals the Module1 value or no file name comes back, so callers must treat
    /// null as nothing loaded rather than as a label.
    /// </summary>
    public static FlaggedLabel PickXmlFile(Control owner)
    {
        Log.Debug(Module1.wr<string>(1369016659u));
        OpenFileDialog dialog = new OpenFileDialog()
        {
            Title = Module1.xa<string>(3937435671u),
            Filter = Module1.wr<string>(1752018392u)
        };
        // The start folder comes from the settings' Caption only when the settings object is an
        // ExtendedEntry with a non-empty Caption. Otherwise the dialog keeps its default folder.
        ExtendedEntry entry = Context.Simulation.Settings as ExtendedEntry;
        if (entry != null && !string.IsNullOrEmpty(entry.Caption))
        {
            dialog.InitialDirectory = entry.Caption;
        }
        // The DialogResult is compared as an int with a Module1 value. An empty FileName also
        // counts as no choice.
        if ((int)dialog.ShowDialog() == Module1.wp<int>(101974455u) || string.IsNullOrEmpty(dialog.FileName))
        {
            return null;
        }
        return LoadXmlProfile(owner, dialog.FileName);
    }

    /// <summary>
    /// Loads an XML profile containing a title, an optional rank, origin and destination, and a
    /// list of typed points with positions. The plan is reset before reading, so a failing file
    /// leaves an emptied plan rather than the previous one. A file that is not well-formed XML is
    /// handed to LoadIniProfile with the same path.
    /// </summary>
    public static FlaggedLabel LoadXmlProfile(Control owner, string path)
    {
        Planner.ResetPlan(owner, Module1.wr<int>(4136959822u) != 0);
        string message = string.Empty;
        try
        {
            XmlDocument document = new XmlDocument();
            try
            {
                // This inner catch covers only Load. A parse failure here is taken as the sign
                // that the file is an INI profile, and the outer handlers are bypassed.
                document.Load(path);
            }
            catch (XmlException ex)
            {
                Log.Debug(ex, Module1.xf<string>(2113535639u));
                return LoadIniProfile(owner, path);
            }
            // Root and title are both required. If either is missing, the method returns a label
            // and no legs are added.
            XmlNode root = document.SelectSingleNode(Module1.wr<string>(1214420865u));
            if (root == null)
            {
                Log.Info(Module1.wr<string>(2671455068u));
                return new FlaggedLabel(Module1.wp<int>(3761960705u) != 0, Module1.wr<string>(2665642148u));
            }
            XmlNode titleNode = root.SelectSingleNode(Module1.ws<string>(801626064u));
            if (titleNode == null)
            {
                Log.Info(Module1.wr<string>(3815809931u));
                return new FlaggedLabel(Module1.xf<int>(887652438u) != 0, Module1.wp<string>(133986890u));
            }
            // The name is stored before the remaining elements are read, so it stays set even when
            // a later step fails.
            Planner.FlightPlan.Name = titleNode.InnerText;
            XmlNode rankNode = root.SelectSingleNode(Module1.wp<string>(2054691593u));
            if (rankNode != null)
            {
                // Rank is parsed as a double with the simulation number format and rounded with
                // Math.Round. Its default mode rounds halves to even, so 2.5 becomes 2 and 3.5
                // becomes 4.
                Planner.FlightPlan.Rank = (int)Math.Round(double.Parse(rankNode.InnerText, Context.Simulation.NumberFormat));
            }
            string origin = null;
            XmlNode originNode = root.SelectSingleNode(Module1.wp<string>(1873268437u));
            if (originNode != null)
            {
                origin = originNode.InnerText;
            }
            string originDetail = null;
            XmlNode originDetailNode = root.SelectSingleNode(Module1.xa<string>(2183064754u));
            if (originDetailNode != null)
            {
                originDetail = originDetailNode.InnerText;
            }
            // The origin detail is used only when an origin name is present. SetPrimarySource
            // resolves both the id and the detail.
            if (!string.IsNullOrEmpty(origin))
            {
                SetPrimarySource(origin, originDetail);
            }
            string destination = null;
            XmlNode destinationNode = root.SelectSingleNode(Module1.ws<string>(500537820u));
            if (destinationNode != null)
            {
                destination = destinationNode.InnerText;
            }
            if (!string.IsNullOrEmpty(destination))
            {
                // The destination is set without detail because this format carries none for it.
                SetSecondarySource(destination, null);
            }
            // Counter passed to FindOrCreateObjectAt. It advances only when a point name starts
            // with the Module1 prefix.
            int userPointIndex = Module1.wr<int>(4136959822u);
            XmlNodeList pointNodes = root.SelectNodes(Module1.ws<string>(3231980301u));
            if (pointNodes == null)
            {
                Log.Info(Module1.xf<string>(3824963395u));
                return new FlaggedLabel(Module1.wp<int>(3761960705u) != 0, Module1.wr<string>(976714254u));
            }
            foreach (XmlNode pointNode in pointNodes)
            {
                // A point without a type element gives a null type name, which is passed on to
                // GetTypeByName unchanged.
                string typeName = pointNode.SelectSingleNode(Module1.wr<string>(362981414u))?.InnerText;
                Type itemType = RouteHelpers.GetTypeByName(typeName);
                // A missing name attribute gives a null name. The Facility test compares it as is,
                // and the prefix test below guards it with a null check.
                string name = pointNode.Attributes?.GetNamedItem(Module1.xf<string>(2457085052u))?.InnerText;
                // Facility points whose name equals the origin or destination are not added as
                // legs, because those airports are held as the start and end nodes.
                if (itemType == typeof(Facility) && (name == origin || name == destination))
                {
                    continue;
                }
                string position = pointNode.SelectSingleNode(Module1.xa<string>(796090307u))?.InnerText;
                // The position text must split into exactly the Module1 number of parts. Points
                // with a missing or differently shaped position are skipped without a message.
                string[] coordinates = position?.Split((char)Module1.xa<int>(625856811u));
                if (coordinates == null || coordinates.Length != Module1.ws<int>(2398735737u))
                {
                    continue;
                }
                // One part is parsed as latitude and another as longitude. Each is trimmed and
                // read by SphericalGeoMath.ParseCoordinate with the simulation number format.
                double latitude = SphericalGeoMath.ParseCoordinate(coordinates[Module1.wr<int>(4136959822u)].Trim(), Context.Simulation.NumberFormat);
                double longitude = SphericalGeoMath.ParseCoordinate(coordinates[Module1.xa<int>(2025745891u)].Trim(), Context.Simulation.NumberFormat);
                // Finds a registered map object matching type, name and position, or creates one.
                // The call receives the point counter and a Module1 double.
                MapItem item = MapObjectRegistry.FindOrCreateObjectAt(latitude, longitude, itemType, name, userPointIndex, Module1.ws<double>(377711169u));
                // A WeightedPlace result sets a warning message, but the leg is still added.
                if (item is WeightedPlace)
                {
                    message = Module1.xa<string>(2786707112u);
                }
                if (name != null && name.StartsWith(Module1.ws<string>(3011688442u)))
                {
                    userPointIndex += Module1.ws<int>(3943356771u);
                }
                RouteStep routeStep = new RouteStep()
                {
                    Place = item
                };
                Planner.FlightPlan.Legs.Add(routeStep);
            }
            // This format has no airway names, so ConnectLegs runs with null and can only link
            // through edges with an empty label. Its warning text is discarded.
            ConnectLegs(owner, null);
        }
        catch (XmlException ex)
        {
            // Reached only by XmlException raised after the document has loaded, since a load
            // failure is handled by the inner catch.
            Log.Info(ex, Module1.xf<string>(1261434417u));
            return new FlaggedLabel(Module1.wp<int>(3761960705u) != 0, Module1.xf<string>(3487013031u));
        }
        catch (IOException ex)
        {
            Log.Info(ex, Module1.wp<string>(3210464918u));
            return new FlaggedLabel(Module1.xf<int>(887652438u) != 0, Module1.xa<string>(752448783u));
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xf<string>(1261434417u));
            return new FlaggedLabel(Module1.ws<int>(458507554u) != 0, Module1.xf<string>(2384229005u));
        }
        // Reached only when no handler returned. The plan is pruned and refreshed, then listeners
        // are notified.
        Planner.PruneAndRefresh(owner);
        Planner.NotifyChanged();
        return new FlaggedLabel(Module1.wr<int>(3293658459u) != 0, message);
    }

    /// <summary>
    /// Reads an INI profile. A title key is required; code, rank, origin and destination are
    /// optional; points are numbered keys read until the first empty one or the Module1 upper
    /// bound. It does not reset the plan itself, so when called directly the new legs are appended
    /// to whatever the plan already holds.
    /// </summary>
    public static FlaggedLabel LoadIniProfile(Control owner, string path)
    {
        string message = string.Empty;
        try
        {
            // IniFile.ReadValue takes a section, a key and a flag. An empty title makes the file
            // unusable, and a label is returned.
            IniFile ini = new IniFile(path);
            string title = ini.ReadValue(Module1.wp<string>(2304564414u), Module1.xa<string>(2195979387u), Module1.ws<int>(3943356771u) != 0);
            if (string.IsNullOrEmpty(title))
            {
                Log.Info(Module1.wp<string>(3387699945u));
                return new FlaggedLabel(Module1.wr<int>(4136959822u) != 0, Module1.xf<string>(3655988213u));
            }
            Planner.FlightPlan.Name = title;
            string code = ini.ReadValue(Module1.xa<string>(2922303299u), Module1.xf<string>(1035207518u), Module1.xa<int>(2025745891u) != 0);
            if (!string.IsNullOrEmpty(code))
            {
                Planner.FlightPlan.Code = code;
            }
            string rank = ini.ReadValue(Module1.wp<string>(2304564414u), Module1.xf<string>(3524254186u), Module1.wr<int>(3293658459u) != 0);
            if (!string.IsNullOrEmpty(rank))
            {
                // int.Parse accepts only integer text. Anything else throws, and the whole load
                // ends in the generic failure label.
                Planner.FlightPlan.Rank = int.Parse(rank);
            }
            string originValue = ini.ReadValue(Module1.xf<string>(2616054953u), Module1.wp<string>(816252631u), Module1.ws<int>(3943356771u) != 0);
            // The origin value may carry more than one field. The split keeps one field, trimmed,
            // as the airport id.
            string origin = originValue.Split((char)Module1.xa<int>(625856811u))[Module1.wp<int>(3761960705u)].Trim();
            string originDetail = ini.ReadValue(Module1.xf<string>(2616054953u), Module1.wr<string>(1133635216u), Module1.xa<int>(2025745891u) != 0);
            SetPrimarySource(origin, originDetail);
            string destinationValue = ini.ReadValue(Module1.xa<string>(2922303299u), Module1.wr<string>(673335586u), Module1.xf<int>(2291145673u) != 0);
            // The destination value is treated the same way, using its own separator character.
            string destination = destinationValue.Split((char)Module1.ws<int>(404540715u))[Module1.wp<int>(3761960705u)].Trim();
            SetSecondarySource(destination, null);
            int userPointIndex = Module1.wr<int>(4136959822u);
            // Point keys are a Module1 prefix followed by the running index. The first missing
            // line ends the list, and the loop also stops at a Module1 upper bound.
            for (int index = Module1.ws<int>(458507554u); index < Module1.wr<int>(3701641809u); index += Module1.xf<int>(2291145673u))
            {
                string line = ini.ReadValue(Module1.ws<string>(3870309571u), Module1.xa<string>(458531607u) + index, Module1.xf<int>(2291145673u) != 0);
                if (string.IsNullOrEmpty(line))
                {
                    break;
                }
                // Two line layouts are accepted, told apart by field count. The first has one
                // Module1 count; the second has another Module1 count or one more than it. The two
                // layouts place name, type label, latitude and longitude at different indexes.
                string[] fields = line.Split((char)Module1.wp<int>(3903814790u));
                string name;
                Type itemType;
                double latitude, longitude;
                if (fields.Length == Module1.wr<int>(3065252520u))
                {
                    name = fields[Module1.wp<int>(3761960705u)].Trim();
                    itemType = RouteHelpers.GetTypeByLabel(fields[Module1.wp<int>(2385525470u)].Trim());
                    latitude = SphericalGeoMath.ParseCoordinate(fields[Module1.ws<int>(420699992u)].Trim(), Context.Simulation.NumberFormat);
                    longitude = SphericalGeoMath.ParseCoordinate(fields[Module1.xa<int>(2194525241u)].Trim(), Context.Simulation.NumberFormat);
                }
                else if (fields.Length == Module1.ws<int>(835210922u) || fields.Length == Module1.ws<int>(835210922u) + Module1.xa<int>(2025745891u))
                {
                    name = fields[Module1.xf<int>(3096000459u)].Trim();
                    itemType = RouteHelpers.GetTypeByLabel(fields[Module1.xf<int>(2534603165u)].Trim());
                    latitude = SphericalGeoMath.ParseCoordinate(fields[Module1.wr<int>(1836624256u)].Trim(), Context.Simulation.NumberFormat);
                    longitude = SphericalGeoMath.ParseCoordinate(fields[Module1.ws<int>(1400952100u)].Trim(), Context.Simulation.NumberFormat);
                }
                else
                {
                    // Lines with any other field count are logged, flagged in the message and
                    // skipped, and loading continues with the next key.
                    Log.Info(Module1.xf<string>(3412530721u), line);
                    message = Module1.wr<string>(596037689u);
                    continue;
                }
                // As in the XML profile, Facility points that match the origin or destination are
                // not added as legs.
                if (itemType == typeof(Facility) && (name == origin || name == destination))
                {
                    continue;
                }
                MapItem item = MapObjectRegistry.FindOrCreateObjectAt(latitude, longitude, itemType, name, userPointIndex, Module1.wp<double>(575812356u));
                if (item is WeightedPlace)
                {
                    message = Module1.ws<string>(3966483256u);
                }
                // name is non-null here because it comes from Trim on a split field.
                if (name.StartsWith(Module1.ws<string>(3011688442u)))
                {
                    userPointIndex += Module1.xf<int>(2291145673u);
                }
                RouteStep routeStep = new RouteStep()
                {
                    Place = item
                };
                Planner.FlightPlan.Legs.Add(routeStep);
            }
            ConnectLegs(owner, null);
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wp<string>(2662007321u));
            return new FlaggedLabel(Module1.xa<int>(3702629010u) != 0, Module1.wp<string>(3754734386u));
        }
        Planner.PruneAndRefresh(owner);
        Planner.NotifyChanged();
        return new FlaggedLabel(Module1.ws<int>(3943356771u) != 0, message);
    }

    /// <summary>
    /// Offers the file dialog for route files and dispatches by extension to LoadIniPoints,
    /// LoadDelimitedPlan or LoadXmlRoute. Returns null when nothing was chosen, and a label for an
    /// unrecognised extension.
    /// </summary>
    public static FlaggedLabel PickProfile(Control owner)
    {
        Log.Debug(Module1.xa<string>(3366524456u));
        string initialDirectory = string.Empty;
        // The simulator subfolder is used as the start folder only for one settings Header value,
        // and only if that folder exists. Otherwise the dialog gets an empty InitialDirectory.
        if ((int)Context.Simulation.Settings.Header == Module1.ws<int>(2756535324u))
        {
            initialDirectory = Context.Storage.SimulatorPath + Module1.xf<string>(1765579994u);
            if (!Directory.Exists(initialDirectory))
            {
                initialDirectory = string.Empty;
            }
        }
        OpenFileDialog dialog = new OpenFileDialog()
        {
            Title = Module1.wp<string>(1482756807u),
            Filter = Module1.ws<string>(1120245837u),
            InitialDirectory = initialDirectory
        };
        if ((int)dialog.ShowDialog() == Module1.xa<int>(4016362696u) || string.IsNullOrEmpty(dialog.FileName))
        {
            return null;
        }
        Log.Debug(Module1.xa<string>(1979550009u), dialog.FileName);
        // Extensions are matched with ==, an ordinal case-sensitive comparison. A file whose
        // extension differs only in letter case therefore falls through to the unsupported label.
        string extension = Path.GetExtension(dialog.FileName);
        if (extension == Module1.ws<string>(528739618u))
        {
            return LoadIniPoints(owner, dialog.FileName);
        }
        if (extension == Module1.wp<string>(1096763623u))
        {
            return LoadDelimitedPlan(owner, dialog.FileName);
        }
        if (extension == Module1.ws<string>(1459141643u))
        {
            return LoadXmlRoute(owner, dialog.FileName);
        }
        return new FlaggedLabel(Module1.wr<int>(4136959822u) != 0, Module1.wp<string>(3608692172u));
    }

    /// <summary>
    /// Reads a delimited text plan. A version number on the second line decides whether a key/value
    /// header with origin, destination and procedures follows, and whether waypoint lines carry an
    /// airway column. Waypoint lines become legs, user-coordinate lines become generated
    /// WeightedPlace legs, and airport lines in older versions set start and end. The collected
    /// airways go to ConnectLegs.
    /// </summary>
    private static FlaggedLabel LoadDelimitedPlan(Control owner, string path)
    {
        string message = string.Empty;
        List<string> airways = null;
        int userPointIndex = Module1.wp<int>(3761960705u);
        try
        {
            // The file is opened before ResetPlan. A missing or locked file therefore throws an
            // IOException while the previous plan is still intact.
            using (FileStream stream = File.OpenRead(path))
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8, Module1.xa<int>(2025745891u) != 0, Module1.wr<int>(3519143999u)))
            {
                Planner.ResetPlan(owner, Module1.wp<int>(3761960705u) != 0);
                // The first line is ignored. The version comes from the first field of the second
                // line, and a missing line leaves the Module1 default.
                reader.ReadLine();
                string versionLine = reader.ReadLine();
                int version = Module1.ws<int>(458507554u);
                if (!string.IsNullOrEmpty(versionLine))
                {
                    // int.Parse throws on a non-numeric version field. That exception reaches the
                    // generic handler and yields a failure label after the plan has already been
                    // reset.
                    version = int.Parse(versionLine.Split(FieldSeparators, (StringSplitOptions)Module1.wr<int>(3293658459u))[Module1.ws<int>(458507554u)]);
                }
                // Below the Module1 threshold, the file has two more fixed lines that are skipped
                // unread. No airway list is built, so ConnectLegs later receives null.
                if (version < Module1.ws<int>(2928490616u))
                {
                    reader.ReadLine();
                    reader.ReadLine();
                }
                else
                {
                    airways = new List<string>();
                    string origin = string.Empty;
                    string originDetail = string.Empty;
                    string startProcedure = string.Empty;
                    string destination = string.Empty;
                    string destinationDetail = string.Empty;
                    string endProcedure = string.Empty;
                    // CanRead stays true while the stream is open, so this loop actually ends at
                    // end of file or on the line starting with the Module1 terminator.
                    while (stream.CanRead)
                    {
                        string line = reader.ReadLine();
                        if (line == null || line.StartsWith(Module1.wr<string>(3963430221u)))
                        {
                            break;
                        }
                        string[] fields = line.Split(FieldSeparators, (StringSplitOptions)Module1.wp<int>(2385525470u));
                        // Lines with too few fields carry no value and are skipped.
                        if (fields.Length <= Module1.xf<int>(2291145673u))
                        {
                            continue;
                        }
                        string key = fields[Module1.xf<int>(887652438u)];
                        // Two keys are accepted for the origin id and two for the destination id.
                        // Detail values have a Module1 substring removed before use.
                        if (key == Module1.wr<string>(1739229968u) || key == Module1.wr<string>(1278930338u))
                        {
                            origin = fields[Module1.ws<int>(3943356771u)];
                        }
                        else if (key == Module1.ws<string>(1101342056u))
                        {
                            originDetail = fields[Module1.ws<int>(3943356771u)].Replace(Module1.wr<string>(358331078u), string.Empty);
                        }
                        else if (key == Module1.wr<string>(1125497128u))
                        {
                            startProcedure = fields[Module1.ws<int>(3943356771u)];
                        }
                        else if (key == Module1.wp<string>(780871689u) || key == Module1.xa<string>(3342699442u))
                        {
                            destination = fields[Module1.wr<int>(3293658459u)];
                        }
                        else if (key == Module1.wp<string>(3640215302u))
                        {
                            destinationDetail = fields[Module1.wp<int>(2385525470u)].Replace(Module1.xf<string>(2597670654u), string.Empty);
                        }
                        else if (key == Module1.xa<string>(326491904u))
                        {
                            endProcedure = fields[Module1.wr<int>(3293658459u)];
                        }
                    }
                    // Procedures are resolved only after the whole header is read, because
                    // FindElementByName needs the node and place set by the source call just
                    // before it. An empty procedure name is still passed through.
                    if (!string.IsNullOrEmpty(origin))
                    {
                        SetPrimarySource(origin, originDetail);
                        Planner.StartProcedure = RouteHelpers.FindElementByName(Planner.FlightPlan.StartNode, Planner.FlightPlan.StartPlace, (TaggedEntry.PriorityLevel)Module1.xf<int>(887652438u), startProcedure);
                    }
                    if (!string.IsNullOrEmpty(destination))
                    {
                        SetSecondarySource(destination, destinationDetail);
                        Planner.EndProcedure = RouteHelpers.FindElementByName(Planner.FlightPlan.EndNode, Planner.FlightPlan.EndPlace, (TaggedEntry.PriorityLevel)Module1.xa<int>(2025745891u), endProcedure);
                    }
                }
                // In older versions, the first airport line sets the start and later ones set the
                // end, so the last such line wins as destination. Waypoint and user lines also
                // reassign this flag.
                bool isFirstAirport = Module1.xf<int>(2291145673u) != 0;
                while (stream.CanRead)
                {
                    string line = reader.ReadLine();
                    if (line == null)
                    {
                        break;
                    }
                    string[] fields = line.Split(FieldSeparators, (StringSplitOptions)Module1.xf<int>(2291145673u));
                    if (fields.Length == 0)
                    {
                        continue;
                    }
                    // Each line has its own try block, so a malformed line is logged with its text
                    // and skipped while the rest of the file still loads.
                    try
                    {
                        if (fields[Module1.wr<int>(4136959822u)] == Module1.wr<string>(1912482862u) && version < Module1.xf<int>(3893053080u))
                        {
                            if (isFirstAirport)
                            {
                                SetPrimarySource(fields[Module1.xf<int>(2291145673u)], null);
                                isFirstAirport = Module1.xf<int>(887652438u) != 0;
                            }
                            else
                            {
                                SetSecondarySource(fields[Module1.wr<int>(3293658459u)], null);
                            }
                        }
                        else if (fields[Module1.wr<int>(4136959822u)] == Module1.xf<string>(1947379537u) || fields[Module1.xa<int>(3702629010u)] == Module1.wp<string>(3775569039u) || fields[Module1.wr<int>(4136959822u)] == Module1.xa<string>(3710759023u))
                        {
                            // Three kind strings map to LabeledShape, ChartArea2 and Node. A line
                            // that passed the outer test but matches none of them is skipped.
                            Type itemType;
                            string kind = fields[Module1.xa<int>(3702629010u)];
                            if (kind == Module1.xf<string>(1947379537u))
                            {
                                itemType = typeof(LabeledShape);
                            }
                            else if (kind == Module1.wp<string>(3775569039u))
                            {
                                itemType = typeof(ChartArea2);
                            }
                            else if (kind == Module1.wr<string>(1203985487u))
                            {
                                itemType = typeof(Node);
                            }
                            else
                            {
                                continue;
                            }
                            // From a Module1 version onward, waypoint lines carry an airway
                            // column, and offset shifts the latitude and longitude indexes past
                            // it. A Module1 placeholder airway value is replaced by another
                            // Module1 string before it is recorded.
                            int offset = Module1.wr<int>(4136959822u);
                            if (version >= Module1.xa<int>(1508949480u))
                            {
                                string airway = fields[Module1.xa<int>(4016362696u)];
                                if (airway == Module1.xf<string>(3992273203u))
                                {
                                    airway = Module1.wr<string>(204897868u);
                                }
                                airways.Add(airway);
                                offset = Module1.xa<int>(2025745891u);
                            }
                            double latitude = double.Parse(fields[Module1.ws<int>(2398735737u) + offset], Context.Simulation.NumberFormat);
                            double longitude = double.Parse(fields[Module1.ws<int>(1607521439u) + offset], Context.Simulation.NumberFormat);
                            // The waypoint's name field and the point counter go to
                            // FindOrCreateObjectAt. The counter is not advanced here; only
                            // user-coordinate lines advance it.
                            MapItem item = MapObjectRegistry.FindOrCreateObjectAt(latitude, longitude, itemType, fields[Module1.xa<int>(2025745891u)], userPointIndex, Module1.ws<double>(2020518853u));
                            if (item is WeightedPlace)
                            {
                                message = Module1.xa<string>(2786707112u);
                            }
                            RouteStep routeStep = new RouteStep()
                            {
                                Place = item
                            };
                            Planner.FlightPlan.Legs.Add(routeStep);
                            // Setting the flag here means an airport line that follows a waypoint
                            // is handled by the destination branch.
                            isFirstAirport = Module1.xf<int>(887652438u) != 0;
                        }
                        else if (fields[Module1.xa<int>(3702629010u)] == Module1.wp<string>(1265952709u))
                        {
                            // User-coordinate lines become WeightedPlace legs with generated
                            // labels. They add an empty airway entry, so airways stay aligned with legs.
                            WeightedPlace place = new WeightedPlace()
                            {
                                Ev = double.Parse(fields[Module1.xa<int>(2194525241u)], Context.Simulation.NumberFormat),
                                bD = double.Parse(fields[Module1.wp<int>(1841256002u)], Context.Simulation.NumberFormat),
                                Label = Module1.wp<string>(1537426809u) + userPointIndex.ToString(Module1.xf<string>(2401485672u))
                            };
                            RouteStep routeStep = new RouteStep()
                            {
                                Place = place
                            };
                            Planner.FlightPlan.Legs.Add(routeStep);
                            airways?.Add(string.Empty);
                            userPointIndex += Module1.ws<int>(3943356771u);
                            isFirstAirport = Module1.wr<int>(4136959822u) != 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Info(ex, Module1.wp<string>(1175241131u), line);
                    }
                }
            }
            // Removing the first entry shifts the list so that ConnectLegs reads airways[i] for
            // the gap from leg i to leg i+1.
            if (airways != null && airways.Count > Module1.xf<int>(887652438u))
            {
                airways.Remove(airways.First());
            }
            ConnectLegs(owner, airways);
        }
        catch (IOException ex)
        {
            // IOException covers open and read failures. Other exceptions, including parse errors
            // outside the per-line try, get the generic label.
            Log.Info(ex, Module1.wp<string>(2370253210u));
            return new FlaggedLabel(Module1.xf<int>(887652438u) != 0, Module1.ws<string>(401902159u));
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xa<string>(1473211959u));
            return new FlaggedLabel(Module1.xf<int>(887652438u) != 0, Module1.wp<string>(3754734386u));
        }
        Planner.PruneAndRefresh(owner);
        Planner.NotifyChanged();
        return new FlaggedLabel(Module1.xa<int>(2025745891u) != 0, message);
    }

    /// <summary>
    /// Loads an XML route whose points each carry a type, a position and an optional airway. When
    /// the first set of element names is absent, a second set is tried. Origin and destination
    /// markers set the airports instead of adding legs. Links are resolved directly with FindLink
    /// while points are read, so ConnectLegs and PruneAndRefresh are not called; only NotifyChanged
    /// runs.
    /// </summary>
    private static FlaggedLabel LoadXmlRoute(Control owner, string path)
    {
        string message = string.Empty;
        try
        {
            // A missing file leaves the plan untouched. Only a message is set, and it is returned
            // through the same final return as a normal load.
            if (File.Exists(path))
            {
                Planner.ResetPlan(owner, Module1.xa<int>(3702629010u) != 0);
                XmlDocument document = new XmlDocument();
                document.Load(path);
                Node previousNode = null;
                XmlNode root = document.SelectSingleNode(Module1.xa<string>(2353848356u));
                XmlNodeList pointNodes = root?.SelectNodes(Module1.wp<string>(2082356911u));
                if (pointNodes == null)
                {
                    return new FlaggedLabel(Module1.xa<int>(3702629010u) != 0, Module1.xa<string>(4115121150u));
                }
                foreach (XmlNode pointNode in pointNodes)
                {
                    XmlNode typeNode = pointNode.SelectSingleNode(Module1.xa<string>(1726380984u));
                    XmlNode positionNode = pointNode.SelectSingleNode(Module1.wr<string>(132250307u));
                    XmlNode airwayNode = pointNode.SelectSingleNode(Module1.xa<string>(882484234u));
                    // When either primary element is missing, all three are re-read under the
                    // alternative names, so the airway always comes from the same naming scheme as
                    // the type and position.
                    if (typeNode == null || positionNode == null)
                    {
                        typeNode = pointNode.SelectSingleNode(Module1.ws<string>(3682926541u));
                        positionNode = pointNode.SelectSingleNode(Module1.ws<string>(970387841u));
                        airwayNode = pointNode.SelectSingleNode(Module1.wp<string>(102463760u));
                    }
                    // Points that still lack a type or position are skipped with a message.
                    if (typeNode == null || positionNode == null)
                    {
                        Log.Debug(Module1.xf<string>(1979021643u));
                        message = Module1.xf<string>(88613424u);
                        continue;
                    }
                    XmlNode nameNode = positionNode.SelectSingleNode(Module1.xf<string>(2455931346u));
                    XmlNode latitudeNode = positionNode.SelectSingleNode(Module1.wp<string>(1372425852u));
                    XmlNode longitudeNode = positionNode.SelectSingleNode(Module1.xa<string>(423796212u));
                    // The same two-step lookup is applied to the name, latitude and longitude
                    // inside the position element.
                    if (nameNode == null || latitudeNode == null || longitudeNode == null)
                    {
                        nameNode = positionNode.SelectSingleNode(Module1.xa<string>(1570516267u));
                        latitudeNode = positionNode.SelectSingleNode(Module1.xa<string>(3561133072u));
                        longitudeNode = positionNode.SelectSingleNode(Module1.ws<string>(292596229u));
                    }
                    if (nameNode == null || latitudeNode == null || longitudeNode == null)
                    {
                        Log.Debug(Module1.wr<string>(53789826u));
                        message = Module1.xa<string>(3126270064u);
                        continue;
                    }
                    string name = nameNode.InnerText;
                    string kind = typeNode.InnerText;
                    if (kind == Module1.ws<string>(1221484738u))
                    {
                        SetPrimarySource(name, null);
                        continue;
                    }
                    if (kind == Module1.ws<string>(4152186287u))
                    {
                        SetSecondarySource(name, null);
                        continue;
                    }
                    // Parsed values are converted with GeoMath.ToDegrees before use. Every point
                    // is created with typeof(Node) and a Module1 counter and double, whatever its
                    // type text says.
                    double latitude = GeoMath.ToDegrees(double.Parse(latitudeNode.InnerText, Context.Simulation.NumberFormat));
                    double longitude = GeoMath.ToDegrees(double.Parse(longitudeNode.InnerText, Context.Simulation.NumberFormat));
                    MapItem item = MapObjectRegistry.FindOrCreateObjectAt(latitude, longitude, typeof(Node), name, Module1.ws<int>(458507554u), Module1.wp<double>(575812356u));
                    if (item is WeightedPlace)
                    {
                        message = Module1.xa<string>(2786707112u);
                    }
                    RouteStep routeStep = new RouteStep()
                    {
                        Place = item
                    };
                    Node node = item as Node;
                    if (node != null)
                    {
                        // A link needs a non-empty airway and a previous Node. FindLink receives
                        // both ends and the airway text. A non-Node place resets previousNode, so
                        // the point after it gets no link.
                        if (airwayNode != null && !string.IsNullOrEmpty(airwayNode.InnerText) && previousNode != null)
                        {
                            routeStep.Link = RouteHelpers.FindLink(previousNode, node, airwayNode.InnerText);
                        }
                        previousNode = node;
                    }
                    else
                    {
                        previousNode = null;
                    }
                    Planner.FlightPlan.Legs.Add(routeStep);
                }
            }
            else
            {
                message = Module1.xf<string>(3186303822u);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xf<string>(1941780488u));
            return new FlaggedLabel(Module1.xf<int>(887652438u) != 0, Module1.xf<string>(2384229005u));
        }
        Planner.NotifyChanged();
        return new FlaggedLabel(Module1.wp<int>(2385525470u) != 0, message);
    }

    /// <summary>
    /// Downloads a route for the current layout title from the remote service and builds the plan
    /// from its XML: a status, mode, limit, origin and destination sections, and a list of route
    /// points that may include procedure points. Procedures are cleared first, so the first
    /// procedure points found before and after the arrival stage can claim them.
    /// </summary>
    public static FlaggedLabel FetchRemoteProfile(Control owner)
    {
        Log.Debug(Module1.ws<string>(898889473u), Context.Storage.LayoutSettings.Title);
        string message = string.Empty;
        Planner.StartProcedure = null;
        Planner.EndProcedure = null;
        try
        {
            // string.Format inserts the layout title into RemoteUrlFormat without any encoding.
            string url = string.Format(RemoteUrlFormat, Context.Storage.LayoutSettings.Title);
            string response;
            WebClient client = new WebClient();
            try
            {
                response = client.DownloadString(url);
            }
            catch (WebException ex)
            {
                // WebClient.DownloadString throws WebException for HTTP error statuses. This
                // handler then reads the body of the error response, so an error document from the
                // service is parsed and reported through its status element just like a normal
                // reply.
                using (StreamReader reader = new StreamReader(ex.Response.GetResponseStream()))
                {
                    response = reader.ReadToEnd();
                }
            }
            // XmlResolver is set to null so that LoadXml does not resolve external entities or
            // DTDs referenced by the response.
            XmlDocument document = new XmlDocument { XmlResolver = null };
            document.LoadXml(response);
            // The plan is reset only after the response parses as XML. A malformed reply therefore
            // leaves legs and airports untouched, although the procedures were already cleared.
            Planner.ResetPlan(owner, Module1.wp<int>(3761960705u) != 0);
            XmlNode statusNode = document.SelectSingleNode(Module1.ws<string>(4044842884u));
            // The status is compared lower-cased and trimmed. Two known values produce messages
            // that include the layout title; any other value is reported with its raw text.
            string status = statusNode?.InnerText.ToLower().Trim();
            if (statusNode == null || status != Module1.wp<string>(3700394701u))
            {
                Log.Info(Module1.wr<string>(328643369u), statusNode?.InnerText);
                string error;
                if (status == Module1.xf<string>(2508186941u))
                {
                    error = Module1.xa<string>(222074628u) + Context.Storage.LayoutSettings.Title + Module1.ws<string>(221097861u);
                }
                else if (status == Module1.xf<string>(861236214u))
                {
                    error = Module1.wp<string>(797624205u) + Context.Storage.LayoutSettings.Title + Module1.wp<string>(3065413655u);
                }
                else
                {
                    error = Module1.ws<string>(164386518u) + statusNode.InnerText;
                }
                return new FlaggedLabel(Module1.ws<int>(458507554u) != 0, error);
            }
            // Mode and its suffix are both optional. The suffix is appended with +=, so it is
            // concatenated onto whatever Mode holds at that point.
            XmlNode modeNode = document.SelectSingleNode(Module1.wr<string>(96749678u));
            if (modeNode == null)
            {
                Log.Debug(Module1.ws<string>(2274748730u));
            }
            else
            {
                Planner.FlightPlan.Mode = modeNode.InnerText;
            }
            XmlNode modeSuffixNode = document.SelectSingleNode(Module1.wp<string>(2734090473u));
            if (modeSuffixNode == null)
            {
                Log.Debug(Module1.wr<string>(101400014u));
            }
            else
            {
                Planner.FlightPlan.Mode += modeSuffixNode.InnerText;
            }
            XmlNode limitNode = document.SelectSingleNode(Module1.ws<string>(4177169351u));
            int limit;
            // int.TryParse leaves Limit unchanged when the element is missing or its text is not
            // an integer.
            if (limitNode != null && int.TryParse(limitNode.InnerText, out limit))
            {
                Planner.FlightPlan.Limit = limit;
            }
            XmlNode section = document.SelectSingleNode(Module1.xf<string>(3499247502u));
            XmlNode originNode = section?.SelectSingleNode(Module1.xf<string>(1693326874u));
            XmlNode originDetailNode = section?.SelectSingleNode(Module1.xa<string>(1645788722u));
            // Origin and destination are both required. Each missing one returns a label, and by
            // the time the destination is checked the start airport may already be set.
            if (originNode == null)
            {
                Log.Info(Module1.xf<string>(2535422815u));
                return new FlaggedLabel(Module1.ws<int>(458507554u) != 0, Module1.xa<string>(1598138694u));
            }
            SetPrimarySource(originNode.InnerText, originDetailNode?.InnerText);
            section = document.SelectSingleNode(Module1.xf<string>(898477369u));
            XmlNode destinationNode = section?.SelectSingleNode(Module1.ws<string>(1069023502u));
            XmlNode destinationDetailNode = section?.SelectSingleNode(Module1.xa<string>(1645788722u));
            if (destinationNode == null)
            {
                Log.Info(Module1.wp<string>(3672729383u));
                return new FlaggedLabel(Module1.ws<int>(458507554u) != 0, Module1.wp<string>(3566256240u));
            }
            SetSecondarySource(destinationNode.InnerText, destinationDetailNode?.InnerText);
            // The plan name is built from origin, destination and mode joined by Module1 strings,
            // once both airports have been accepted.
            Planner.FlightPlan.Name = string.Concat(originNode.InnerText, Module1.xf<string>(93622583u), destinationNode.InnerText, Module1.ws<string>(3764953914u), Planner.FlightPlan.Mode, Module1.ws<string>(261200916u));
            section = document.SelectSingleNode(Module1.wp<string>(3112698350u));
            XmlNodeList fixNodes = section?.SelectNodes(Module1.xa<string>(3926314199u));
            if (fixNodes == null)
            {
                Log.Info(Module1.ws<string>(3537185301u));
                return new FlaggedLabel(Module1.ws<int>(458507554u) != 0, Module1.xa<string>(1489924005u));
            }
            // Loop state: the user-point counter, whether the arrival stage has been reached, and
            // the airways collected alongside the legs.
            int userPointIndex = Module1.xa<int>(3702629010u);
            bool reachedArrival = Module1.xa<int>(3702629010u) != 0;
            List<string> airways = new List<string>();
            foreach (XmlNode fixNode in fixNodes)
            {
                XmlNode identNode = fixNode.SelectSingleNode(Module1.xa<string>(3649320160u));
                // A point with a Module1 ident carries the rank rather than a position.
                // Formatter.ParseIntegerStyled reads it, and the point is not added as a leg.
                if (identNode.InnerText == Module1.xf<string>(1683321593u))
                {
                    XmlNode rankNode = fixNode.SelectSingleNode(Module1.xa<string>(1972437041u));
                    if (rankNode != null && !string.IsNullOrEmpty(rankNode.InnerText))
                    {
                        Planner.FlightPlan.Rank = Formatter.ParseIntegerStyled(rankNode.InnerText, Module1.wr<int>(4136959822u) != 0);
                    }
                    continue;
                }
                XmlNode typeNode = fixNode.SelectSingleNode(Module1.wr<string>(400128346u));
                // Two type values are skipped outright. Three map to LabeledShape, ChartArea2 and
                // Node, two more are skipped without logging, and anything else is logged as an
                // error and skipped.
                if (typeNode.InnerText == Module1.wr<string>(246695136u) || typeNode.InnerText == Module1.wr<string>(93261926u))
                {
                    continue;
                }
                Type itemType;
                string kind = typeNode.InnerText;
                if (kind == Module1.wp<string>(762243263u))
                {
                    itemType = typeof(LabeledShape);
                }
                else if (kind == Module1.ws<string>(2724322718u))
                {
                    itemType = typeof(ChartArea2);
                }
                else if (kind == Module1.xa<string>(1859535818u))
                {
                    itemType = typeof(Node);
                }
                else if (kind == Module1.xa<string>(4131833196u) || kind == Module1.xa<string>(3335586474u))
                {
                    continue;
                }
                else
                {
                    Log.Error(Module1.wr<string>(3927929592u), typeNode.InnerText);
                    continue;
                }
                XmlNode latitudeNode = fixNode.SelectSingleNode(Module1.ws<string>(30687799u));
                XmlNode longitudeNode = fixNode.SelectSingleNode(Module1.ws<string>(1594212614u));
                XmlNode viaNode = fixNode.SelectSingleNode(Module1.xf<string>(925713243u));
                XmlNode stageNode = fixNode.SelectSingleNode(Module1.ws<string>(4062374413u));
                // Once a point's stage equals the Module1 arrival value, the flag is never
                // cleared, so every later point is treated as part of the arrival.
                if (stageNode.InnerText == Module1.wp<string>(521631659u))
                {
                    reachedArrival = Module1.wr<int>(3293658459u) != 0;
                }
                XmlNode procedureNode = fixNode.SelectSingleNode(Module1.wr<string>(1319565022u));
                // Procedure points do not become legs. Before the arrival stage their via name
                // becomes StartProcedure, after it EndProcedure, and the null checks let only the
                // first such point on each side set the procedure.
                if (procedureNode.InnerText == Module1.xf<string>(3355305078u))
                {
                    if (reachedArrival && Planner.EndProcedure == null)
                    {
                        Planner.EndProcedure = RouteHelpers.FindElementByName(Planner.FlightPlan.EndNode, Planner.FlightPlan.EndPlace, (TaggedEntry.PriorityLevel)Module1.xa<int>(2025745891u), viaNode.InnerText);
                    }
                    else if (!reachedArrival && Planner.StartProcedure == null)
                    {
                        Planner.StartProcedure = RouteHelpers.FindElementByName(Planner.FlightPlan.StartNode, Planner.FlightPlan.StartPlace, (TaggedEntry.PriorityLevel)Module1.ws<int>(458507554u), viaNode.InnerText);
                    }
                    continue;
                }
                // The airway is recorded before the coordinates are parsed. A parse failure throws
                // and ends the whole load in a failure label.
                airways.Add(viaNode.InnerText);
                double latitude = double.Parse(latitudeNode.InnerText, Context.Simulation.NumberFormat);
                double longitude = double.Parse(longitudeNode.InnerText, Context.Simulation.NumberFormat);
                MapItem item = MapObjectRegistry.FindOrCreateObjectAt(latitude, longitude, itemType, identNode.InnerText, userPointIndex, Module1.wr<double>(2134757357u));
                if (item is WeightedPlace)
                {
                    message = Module1.xa<string>(2786707112u);
                }
                RouteStep routeStep = new RouteStep()
                {
                    Place = item
                };
                Planner.FlightPlan.Legs.Add(routeStep);
                if (identNode.InnerText.StartsWith(Module1.ws<string>(3011688442u)))
                {
                    userPointIndex += Module1.xf<int>(2291145673u);
                }
            }
            // When exactly one airway was collected per leg, the first is dropped so that
            // airways[i] covers the gap from leg i to leg i+1, as ConnectLegs reads it. With any
            // other count the list is passed on unchanged.
            if (airways.Count > Module1.wp<int>(3761960705u) && airways.Count == Planner.FlightPlan.Legs.Count)
            {
                airways.RemoveAt(Module1.wp<int>(3761960705u));
            }
            ConnectLegs(owner, airways);
        }
        catch (XmlException ex)
        {
            Log.Info(ex, Module1.wp<string>(249496925u));
            return new FlaggedLabel(Module1.wp<int>(3761960705u) != 0, Module1.wp<string>(1739129976u));
        }
        catch (IOException ex)
        {
            Log.Info(ex, Module1.ws<string>(2122146230u));
            return new FlaggedLabel(Module1.wr<int>(4136959822u) != 0, Module1.ws<string>(401902159u));
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xf<string>(1206411890u));
            return new FlaggedLabel(Module1.xf<int>(887652438u) != 0, Module1.wr<string>(2289615919u));
        }
        Planner.PruneAndRefresh(owner);
        Planner.NotifyChanged();
        return new FlaggedLabel(Module1.wp<int>(2385525470u) != 0, message);
    }

    /// <summary>
    /// Same dialog pattern as PickProfile, for legacy plan files, dispatching by extension to
    /// LoadLegacyTextPlan or LoadLegacyListPlan. Here the simulator subfolder is offered when the
    /// settings Header differs from a Module1 value.
    /// </summary>
    public static FlaggedLabel PickLegacyProfile(Control owner)
    {
        Log.Debug(Module1.xa<string>(2262345713u));
        string initialDirectory = string.Empty;
        if ((int)Context.Simulation.Settings.Header != Module1.wr<int>(1836624256u))
        {
            initialDirectory = Context.Storage.SimulatorPath + Module1.xf<string>(1926779085u);
            if (!Directory.Exists(initialDirectory))
            {
                initialDirectory = string.Empty;
            }
        }
        OpenFileDialog dialog = new OpenFileDialog()
        {
            Title = Module1.xf<string>(1805050339u),
            Filter = Module1.ws<string>(2479945817u),
            InitialDirectory = initialDirectory
        };
        if ((int)dialog.ShowDialog() == Module1.xf<int>(3254970360u) || string.IsNullOrEmpty(dialog.FileName))
        {
            return null;
        }
        Log.Debug(Module1.wr<string>(3849469111u), dialog.FileName);
        string extension = Path.GetExtension(dialog.FileName);
        // These extension tests are also ordinal and case-sensitive; an unmatched extension yields
        // the unsupported label.
        if (extension == Module1.xa<string>(2989332736u))
        {
            return LoadLegacyTextPlan(owner, dialog.FileName);
        }
        if (extension == Module1.wp<string>(1546463701u))
        {
            return LoadLegacyListPlan(owner, dialog.FileName);
        }
        return new FlaggedLabel(Module1.xf<int>(887652438u) != 0, Module1.wp<string>(3608692172u));
    }

    /// <summary>
    /// Reads a line-oriented legacy plan: header lines, the origin id, more header lines, then
    /// repeated records. Each record is a separator line followed by name, kind, airway and
    /// position lines and a fixed number of trailing lines. A name equal to the Module1 marker ends
    /// the records, and a record of the destination kind sets the end airport instead of adding a
    /// leg.
    /// </summary>
    private static FlaggedLabel LoadLegacyTextPlan(Control owner, string path)
    {
        string message = string.Empty;
        try
        {
            List<string> airways = new List<string>();
            using (FileStream stream = File.OpenRead(path))
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8, Module1.xf<int>(2291145673u) != 0, Module1.wp<int>(2693147138u)))
            {
                // The header skip happens before ResetPlan, so the plan is reset only after the
                // file has opened and its header lines have been read.
                for (int skip = Module1.xa<int>(3702629010u); skip < Module1.wp<int>(1841256002u); skip += Module1.ws<int>(3943356771u))
                {
                    reader.ReadLine();
                }
                Planner.ResetPlan(owner, Module1.xf<int>(887652438u) != 0);
                string origin = reader.ReadLine()?.Trim();
                SetPrimarySource(origin, null);
                for (int skip = Module1.wp<int>(3761960705u); skip < Module1.wp<int>(3052029646u); skip += Module1.xa<int>(2025745891u))
                {
                    reader.ReadLine();
                }
                // The loop condition itself consumes one line per record, and end of file ends the
                // loop. The reads that follow can return null near the end, and the ?. operator
                // keeps Trim from throwing on them.
                while (reader.ReadLine() != null)
                {
                    string name = reader.ReadLine()?.Trim();
                    if (name == Module1.ws<string>(1221484738u))
                    {
                        break;
                    }
                    string kind = reader.ReadLine()?.Trim();
                    string airway = reader.ReadLine()?.Trim();
                    string position = reader.ReadLine()?.Trim();
                    if (kind == Module1.xf<string>(3355305078u))
                    {
                        SetSecondarySource(name, null);
                    }
                    else
                    {
                        // A record without a position line is skipped. Because continue jumps
                        // straight back to the loop condition, the trailing-line skip at the
                        // bottom is bypassed for that record too.
                        if (position == null)
                        {
                            continue;
                        }
                        // The position line is split into parts. One part compared with a Module1
                        // string decides whether latitude is multiplied by a Module1 factor;
                        // longitude has its own test and factor.
                        string[] parts = position.Split((char)Module1.wr<int>(342387365u));
                        double latitude = double.Parse(parts[Module1.wp<int>(101974455u)], Context.Simulation.NumberFormat);
                        if (parts[Module1.wr<int>(3293658459u)] == Module1.xa<string>(1429781526u))
                        {
                            latitude *= Module1.wr<double>(2905439037u);
                        }
                        double longitude = double.Parse(parts[Module1.wr<int>(2373059199u)], Context.Simulation.NumberFormat);
                        if (parts[Module1.ws<int>(2398735737u)] == Module1.wr<string>(3713502539u))
                        {
                            longitude *= Module1.xf<double>(142278559u);
                        }
                        RouteStep routeStep;
                        // The name lookup is centred on the parsed position itself. An unmatched
                        // name becomes a WeightedPlace at that position, so every record with a
                        // position yields a leg.
                        Node node = MapObjectRegistry.FindLandmarkByName(latitude, longitude, name, Module1.xf<int>(316249863u), Module1.xf<int>(316249863u), Module1.ws<int>(2248877741u));
                        if (node == null)
                        {
                            WeightedPlace place = new WeightedPlace()
                            {
                                Label = name,
                                Ev = latitude,
                                bD = longitude
                            };
                            routeStep = new RouteStep()
                            {
                                Place = place
                            };
                        }
                        else
                        {
                            routeStep = new RouteStep()
                            {
                                Place = node
                            };
                        }
                        Planner.FlightPlan.Legs.Add(routeStep);
                        // One airway is stored per leg, taken from the same record. The
                        // destination record adds none.
                        airways.Add(airway);
                    }
                    for (int skip = Module1.xa<int>(3702629010u); skip < Module1.wp<int>(1931967580u); skip += Module1.wr<int>(3293658459u))
                    {
                        reader.ReadLine();
                    }
                }
            }
            // Trims the airway list from the end before ConnectLegs, which reads airways[i] for
            // the gap from leg i to leg i+1.
            if (airways.Count > Module1.xf<int>(887652438u))
            {
                airways.RemoveAt(airways.Count - Module1.wp<int>(2385525470u));
            }
            string connectMessage = ConnectLegs(owner, airways);
            if (!string.IsNullOrEmpty(connectMessage))
            {
                message = connectMessage;
            }
        }
        catch (IOException ex)
        {
            Log.Info(ex, Module1.xa<string>(477247905u));
            return new FlaggedLabel(Module1.ws<int>(458507554u) != 0, Module1.wr<string>(2289615919u));
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wp<string>(3925244740u));
            return new FlaggedLabel(Module1.xf<int>(887652438u) != 0, Module1.xa<string>(752448783u));
        }
        // Only NotifyChanged runs here; the plan is not pruned or refreshed after this format.
        Planner.NotifyChanged();
        return new FlaggedLabel(Module1.wr<int>(3293658459u) != 0, message);
    }

    /// <summary>
    /// Reads a legacy list plan: a count line, origin and destination ids each with a detail line,
    /// two ignored lines, the departure procedure, then pairs of name and airway lines. Points are
    /// inserted through Planner.InsertPoint rather than appended, and the airway read with the
    /// final pair names the arrival procedure.
    /// </summary>
    private static FlaggedLabel LoadLegacyListPlan(Control owner, string path)
    {
        string message = string.Empty;
        try
        {
            using (FileStream stream = File.OpenRead(path))
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8, Module1.xf<int>(2291145673u) != 0, Module1.xa<int>(4057110847u)))
            {
                reader.ReadLine();
                string countLine = reader.ReadLine();
                int count = Module1.wr<int>(4136959822u);
                if (!string.IsNullOrEmpty(countLine))
                {
                    // The stored count is reduced by a Module1 amount to give the number of
                    // name/airway pairs read below. A missing count line leaves the Module1
                    // default.
                    count = int.Parse(countLine.Trim()) - Module1.xa<int>(2025745891u);
                }
                // The reset happens after the count line is read, so an unreadable file leaves the
                // previous plan in place.
                Planner.ResetPlan(owner, Module1.xf<int>(887652438u) != 0);
                string origin = reader.ReadLine()?.Trim();
                string originDetail = reader.ReadLine()?.Trim();
                SetPrimarySource(origin, originDetail);
                string destination = reader.ReadLine()?.Trim();
                string destinationDetail = reader.ReadLine()?.Trim();
                SetSecondarySource(destination, destinationDetail);
                reader.ReadLine();
                reader.ReadLine();
                string startProcedure = reader.ReadLine()?.Trim();
                // A Module1 marker value means no departure procedure. Any other text is resolved
                // against the start node and place.
                if (startProcedure != Module1.wp<string>(2806622275u))
                {
                    Planner.StartProcedure = RouteHelpers.FindElementByName(Planner.FlightPlan.StartNode, Planner.FlightPlan.StartPlace, (TaggedEntry.PriorityLevel)Module1.ws<int>(458507554u), startProcedure);
                }
                double latitude, longitude;
                if (Planner.FlightPlan.StartNode != null)
                {
                    latitude = Planner.FlightPlan.StartNode.Latitude;
                    longitude = Planner.FlightPlan.StartNode.Longitude;
                }
                else
                {
                    latitude = Planner.Latitude;
                    longitude = Planner.Longitude;
                }
                string airway = string.Empty;
                // Each name is searched near the previous found node, or near the start or planner
                // position for the first. An unfound name sets a message and does not move the
                // search centre.
                for (int index = Module1.ws<int>(458507554u); index < count; index += Module1.wr<int>(3293658459u))
                {
                    string name = reader.ReadLine()?.Trim();
                    airway = reader.ReadLine()?.Trim();
                    Node node = MapObjectRegistry.FindLandmarkByName(latitude, longitude, name, Module1.wp<int>(3809245400u), Module1.wp<int>(3809245400u), Module1.xa<int>(776386802u));
                    if (node != null)
                    {
                        // InsertPoint receives an index counted back from the end of Legs, so
                        // points land ahead of the legs already at the end instead of after them.
                        Planner.InsertPoint(node, Planner.FlightPlan.Legs.Count - Module1.ws<int>(3943356771u));
                        latitude = node.Latitude;
                        longitude = node.Longitude;
                    }
                    else
                    {
                        message = Module1.xf<string>(3807732802u);
                    }
                }
                // The airway line of the last pair is not used as a link. Unless it is empty or
                // the Module1 marker, it is looked up as the arrival procedure on the end node and
                // place.
                if (!string.IsNullOrEmpty(airway) && airway != Module1.xf<string>(2935647092u))
                {
                    Planner.EndProcedure = RouteHelpers.FindElementByName(Planner.FlightPlan.EndNode, Planner.FlightPlan.EndPlace, (TaggedEntry.PriorityLevel)Module1.wp<int>(2385525470u), airway);
                }
            }
        }
        catch (IOException ex)
        {
            Log.Info(ex, Module1.xa<string>(4229137504u));
            return new FlaggedLabel(Module1.ws<int>(458507554u) != 0, Module1.ws<string>(401902159u));
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.ws<string>(4194700880u));
            return new FlaggedLabel(Module1.xa<int>(3702629010u) != 0, Module1.xf<string>(2384229005u));
        }
        Planner.NotifyChanged();
        return new FlaggedLabel(Module1.ws<int>(3943356771u) != 0, message);
    }

    /// <summary>
    /// Picks a text file made of blocks separated by a Module1 string and checks a Module1 marker
    /// in the first block. It takes the origin from one leading block, the destination from the
    /// last block, and route tokens from the blocks in between. Tokens of a fixed length are
    /// decoded as coordinates and become generated user points; other tokens are searched by name
    /// near the previous point.
    /// </summary>
    public static FlaggedLabel LoadTextBlockProfile(Control owner)
    {
        Log.Debug(Module1.xa<string>(18559883u));
        string initialDirectory = string.Empty;
        // As in the other pickers, the simulator subfolder is offered only for some Header values
        // and only when it exists.
        if ((int)Context.Simulation.Settings.Header != Module1.xa<int>(1313888844u))
        {
            initialDirectory = Context.Storage.SimulatorPath + Module1.xf<string>(1064672582u);
            if (!Directory.Exists(initialDirectory))
            {
                initialDirectory = string.Empty;
            }
        }
        OpenFileDialog dialog = new OpenFileDialog()
        {
            Title = Module1.xf<string>(3553719250u),
            Filter = Module1.ws<string>(3384582801u),
            InitialDirectory = initialDirectory
        };
        if ((int)dialog.ShowDialog() == Module1.ws<int>(420699992u) || string.IsNullOrEmpty(dialog.FileName))
        {
            return null;
        }
        Log.Debug(Module1.wr<string>(3009655500u), dialog.FileName);
        string message = string.Empty;
        int userPointIndex = Module1.xa<int>(3702629010u);
        try
        {
            // The whole file is read at once and split with a string separator. A file with too
            // few blocks, or a first block that differs from the marker, returns a label before
            // the plan is reset.
            string content = File.ReadAllText(dialog.FileName);
            string[] blocks = content.Split(new[] { Module1.ws<string>(3353328752u) }, (StringSplitOptions)Module1.xa<int>(3702629010u));
            if (blocks.Length < Module1.ws<int>(2398735737u) || blocks[Module1.wp<int>(3761960705u)] != Module1.xa<string>(782286553u))
            {
                Log.Debug(Module1.ws<string>(1972288234u));
                return new FlaggedLabel(Module1.wp<int>(3761960705u) != 0, Module1.ws<string>(4232508442u));
            }
            Planner.ResetPlan(owner, Module1.xf<int>(887652438u) != 0);
            string origin = blocks[Module1.wp<int>(2385525470u)];
            SetPrimarySource(origin, null);
            double latitude, longitude;
            if (Planner.FlightPlan.StartNode != null)
            {
                latitude = Planner.FlightPlan.StartNode.Latitude;
                longitude = Planner.FlightPlan.StartNode.Longitude;
            }
            else
            {
                latitude = Planner.Latitude;
                longitude = Planner.Longitude;
            }
            for (int blockIndex = Module1.xa<int>(4016362696u); blockIndex < blocks.Length - Module1.ws<int>(3943356771u); blockIndex += Module1.xa<int>(2025745891u))
            {
                string[] tokens = blocks[blockIndex].Split((char)Module1.wr<int>(3449416837u));
                // Within a block, tokens are read with a Module1 stride. Past the starting index,
                // the token just before each point is passed as the airway for that point.
                for (int tokenIndex = Module1.xf<int>(887652438u); tokenIndex < tokens.Length; tokenIndex += Module1.ws<int>(420699992u))
                {
                    string token = tokens[tokenIndex];
                    string airway = string.Empty;
                    if (tokenIndex > Module1.wp<int>(3761960705u))
                    {
                        airway = tokens[tokenIndex - Module1.xa<int>(2025745891u)];
                    }
                    RouteStep routeStep = null;
                    // A token of the Module1 length is decoded by fixed substrings. For each axis,
                    // an integer part is added to a second integer part divided by a Module1
                    // divisor, and the sign flips when a Module1 character matches. The point gets
                    // a label built from the Module1 prefix and the formatted counter.
                    if (token.Length == Module1.wr<int>(3600524879u))
                    {
                        double pointLatitude = int.Parse(token.Substring(Module1.xf<int>(2291145673u), Module1.wr<int>(916024996u))) + int.Parse(token.Substring(Module1.xa<int>(2194525241u), Module1.ws<int>(2398735737u))) / Module1.xa<double>(3964055972u);
                        if (token.Substring(Module1.wp<int>(3761960705u), Module1.wp<int>(2385525470u)) == Module1.ws<string>(1148614118u))
                        {
                            pointLatitude *= Module1.xa<double>(1348398229u);
                        }
                        double pointLongitude = int.Parse(token.Substring(Module1.wr<int>(1220566248u), Module1.ws<int>(2398735737u))) + int.Parse(token.Substring(Module1.wr<int>(452237614u))) / Module1.xa<double>(3964055972u);
                        if (token.Substring(Module1.xf<int>(1354556860u), Module1.wr<int>(3293658459u)) == Module1.wp<string>(4005598158u))
                        {
                            pointLongitude *= Module1.ws<double>(618279061u);
                        }
                        WeightedPlace place = new WeightedPlace()
                        {
                            Ev = pointLatitude,
                            bD = pointLongitude,
                            Label = Module1.ws<string>(3011688442u) + userPointIndex.ToString(Module1.xa<string>(1120056344u))
                        };
                        routeStep = new RouteStep()
                        {
                            Place = place
                        };
                        userPointIndex += Module1.wr<int>(3293658459u);
                    }
                    else
                    {
                        // Other tokens are searched by name near the last added place. Unresolved
                        // names set a message and add no leg.
                        Node node = MapObjectRegistry.FindLandmarkByName(latitude, longitude, token, Module1.xf<int>(316249863u), Module1.wr<int>(1607055733u), Module1.xf<int>(2339480630u));
                        if (node != null)
                        {
                            routeStep = new RouteStep()
                            {
                                Place = node
                            };
                        }
                        else
                        {
                            message = Module1.xa<string>(3249403638u);
                        }
                    }
                    if (routeStep != null)
                    {
                        // ResolveTransition is given the airway before the leg is appended. The
                        // place's Ev and bD then become the search centre for the next token.
                        Planner.ResolveTransition(owner, null, routeStep, airway);
                        Planner.FlightPlan.Legs.Add(routeStep);
                        latitude = routeStep.Place.Ev;
                        longitude = routeStep.Place.bD;
                    }
                }
            }
            // The last block holds the destination. Trailing newline characters are stripped with
            // TrimEnd before the id lookup.
            string destination = blocks[blocks.Length - Module1.ws<int>(3943356771u)].TrimEnd(Environment.NewLine.ToCharArray());
            SetSecondarySource(destination, null);
        }
        catch (IOException ex)
        {
            Log.Info(ex, Module1.ws<string>(1387643275u));
            return new FlaggedLabel(Module1.wr<int>(4136959822u) != 0, Module1.xf<string>(2384229005u));
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wr<string>(3547253027u));
            return new FlaggedLabel(Module1.wp<int>(3761960705u) != 0, Module1.xf<string>(2384229005u));
        }
        // As with the legacy loaders, only NotifyChanged runs after a successful load.
        Planner.NotifyChanged();
        return new FlaggedLabel(Module1.wr<int>(3293658459u) != 0, message);
    }

    /// <summary>
    /// Lists saved entries from an XML file under the layout description path. Each entry becomes a
    /// display string combining name prefix and suffix, origin and destination with Module1
    /// separators, and entries missing any of the five elements are left out.
    /// </summary>
    public static List<string> ListSavedEntries()
    {
        List<string> result = new List<string>();
        try
        {
            string path = Context.Storage.LayoutSettings.Description + Module1.wp<string>(371731633u);
            if (File.Exists(path))
            {
                XmlDocument document = new XmlDocument();
                document.Load(path);
                XmlNode root = document.SelectSingleNode(Module1.wp<string>(2201724758u));
                XmlNodeList entries = root?.SelectNodes(Module1.wr<string>(1244592293u));
                if (entries == null)
                {
                    Log.Info(Module1.wp<string>(4031717883u));
                    return result;
                }
                foreach (XmlNode entry in entries)
                {
                    XmlNode namePrefix = entry.SelectSingleNode(Module1.wr<string>(3769846046u));
                    XmlNode nameSuffix = entry.SelectSingleNode(Module1.wr<string>(1238779373u));
                    XmlNode origin = entry.SelectSingleNode(Module1.xf<string>(736727499u));
                    XmlNode destination = entry.SelectSingleNode(Module1.xa<string>(4067260031u));
                    XmlNode route = entry.SelectSingleNode(Module1.wr<string>(625046533u));
                    if (namePrefix != null && nameSuffix != null && origin != null && destination != null && route != null)
                    {
                        // LoadSavedEntry parses this exact string back by separator positions, so
                        // the two methods must keep the same separators and the same order.
                        string[] parts = new[]
                        {
                            namePrefix.InnerText,
                            nameSuffix.InnerText,
                            Module1.wr<string>(4261619078u),
                            origin.InnerText,
                            Module1.xa<string>(3982870356u),
                            destination.InnerText,
                            Module1.xf<string>(2557111788u)
                        };
                        string text = string.Concat(parts);
                        result.Add(text);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // An exception stops the scan, but the entries gathered so far are still sorted and
            // returned.
            Log.Error(ex, Module1.wp<string>(2134490369u));
        }
        // List.Sort without a comparer uses the default string comparer, which is
        // culture-sensitive.
        result.Sort();
        return result;
    }

    /// <summary>
    /// Reloads one saved entry chosen from ListSavedEntries. The display string is split back into
    /// name, origin and destination, and the matching element's route payload is parsed as a
    /// separate XML document of fixed-width point and airway records. These are rebuilt into route
    /// text with a position per point and handed to ParseCoordinateText in coordinate mode.
    /// </summary>
    public static FlaggedLabel LoadSavedEntry(Control owner, string entry)
    {
        Log.Debug(Module1.wr<string>(1468347896u), entry);
        // These Substring and IndexOf calls sit outside the try. An entry string without the
        // expected separators therefore throws to the caller instead of returning a label.
        string name = entry.Substring(Module1.wp<int>(3761960705u), entry.IndexOf(Module1.ws<string>(4178092592u), (StringComparison)Module1.wp<int>(1841256002u)));
        string origin = entry.Substring(name.Length + Module1.ws<int>(420699992u), entry.IndexOf(Module1.xa<string>(3982870356u), (StringComparison)Module1.xa<int>(288298111u)) - name.Length - Module1.xf<int>(3254970360u));
        string destination = entry.Substring(name.Length + origin.Length + Module1.wr<int>(2373059199u), entry.Length - name.Length - origin.Length - Module1.wr<int>(1836624256u));
        string message = string.Empty;
        try
        {
            string path = Context.Storage.LayoutSettings.Description + Module1.xf<string>(2234713606u);
            if (File.Exists(path))
            {
                // The plan is reset and named only when the store file exists.
                Planner.ResetPlan(owner, Module1.xa<int>(3702629010u) != 0);
                Planner.FlightPlan.Name = name;
                XmlDocument document = new XmlDocument();
                document.Load(path);
                string routeXml = string.Empty;
                XmlNode root = document.SelectSingleNode(Module1.xa<string>(2383475035u));
                XmlNodeList entries = root?.SelectNodes(Module1.xf<string>(4003393079u));
                if (entries == null)
                {
                    Log.Info(Module1.xf<string>(550521724u));
                    return new FlaggedLabel(Module1.xa<int>(2025745891u) != 0, Module1.ws<string>(186034803u));
                }
                foreach (XmlNode entryNode in entries)
                {
                    XmlNode namePrefix = entryNode.SelectSingleNode(Module1.ws<string>(996152882u));
                    XmlNode nameSuffix = entryNode.SelectSingleNode(Module1.wr<string>(1238779373u));
                    XmlNode originNode = entryNode.SelectSingleNode(Module1.xa<string>(1678519865u));
                    XmlNode destinationNode = entryNode.SelectSingleNode(Module1.wp<string>(213785666u));
                    XmlNode routeNode = entryNode.SelectSingleNode(Module1.xa<string>(3271013309u));
                    // A match needs all five elements and exact equality of the concatenated name,
                    // origin and destination with the parsed parts. The first match wins.
                    if (namePrefix != null && nameSuffix != null && originNode != null && destinationNode != null && routeNode != null && !(string.Concat(namePrefix.InnerText, nameSuffix.InnerText) != name) && !(originNode.InnerText != origin) && !(destinationNode.InnerText != destination))
                    {
                        routeXml = routeNode.InnerText;
                        break;
                    }
                }
                if (!string.IsNullOrEmpty(routeXml))
                {
                    // The payload is parsed with XmlResolver null, so no external entities are
                    // fetched.
                    XmlDocument routeDocument = new XmlDocument { XmlResolver = null };
                    routeDocument.LoadXml(routeXml);
                    string originDetail = null;
                    XmlNode originDetailNode = routeDocument.SelectSingleNode(Module1.xa<string>(4236039381u));
                    if (originDetailNode != null)
                    {
                        originDetail = originDetailNode.InnerText;
                    }
                    SetPrimarySource(origin, originDetail);
                    string destinationDetail = null;
                    XmlNode destinationDetailNode = routeDocument.SelectSingleNode(Module1.wp<string>(229547231u));
                    if (destinationDetailNode != null)
                    {
                        destinationDetail = destinationDetailNode.InnerText;
                    }
                    SetSecondarySource(destination, destinationDetail);
                    XmlNode routeTextNode = routeDocument.SelectSingleNode(Module1.wr<string>(623883949u));
                    if (routeTextNode != null)
                    {
                        string routeText = routeTextNode.InnerText;
                        Planner.StartProcedure = null;
                        XmlNode startProcedureNode = routeDocument.SelectSingleNode(Module1.xa<string>(460324768u));
                        if (startProcedureNode != null)
                        {
                            // When the route text begins with the departure procedure name, that
                            // name is cut off together with a Module1 count of following
                            // characters. The procedure is resolved whether or not the prefix was
                            // present.
                            if (routeText.StartsWith(startProcedureNode.InnerText))
                            {
                                routeText = routeText.Substring(startProcedureNode.InnerText.Length + Module1.xa<int>(2025745891u));
                            }
                            Planner.StartProcedure = RouteHelpers.FindElementByName(Planner.FlightPlan.StartNode, Planner.FlightPlan.StartPlace, (TaggedEntry.PriorityLevel)Module1.wr<int>(4136959822u), startProcedureNode.InnerText);
                        }
                        Planner.EndProcedure = null;
                        XmlNode endProcedureNode = routeDocument.SelectSingleNode(Module1.wp<string>(1243136154u));
                        if (endProcedureNode != null)
                        {
                            // A trailing arrival procedure name is cut off in the same way,
                            // together with a Module1 count of preceding characters, and the
                            // procedure is resolved either way.
                            if (routeText.EndsWith(endProcedureNode.InnerText))
                            {
                                routeText = routeText.Substring(Module1.xa<int>(3702629010u), routeText.Length - endProcedureNode.InnerText.Length - Module1.xa<int>(2025745891u));
                            }
                            Planner.EndProcedure = RouteHelpers.FindElementByName(Planner.FlightPlan.EndNode, Planner.FlightPlan.EndPlace, (TaggedEntry.PriorityLevel)Module1.xa<int>(2025745891u), endProcedureNode.InnerText);
                        }
                        // Only the first and last names of the route text are kept; they mark the
                        // span of point records to rebuild.
                        string[] routeTokens = routeText.Split((char)Module1.xf<int>(3281091639u));
                        string firstPoint = routeTokens.First();
                        string lastPoint = routeTokens.Last();
                        root = routeDocument.SelectSingleNode(Module1.xf<string>(1541582285u));
                        XmlNodeList pointNodes = root?.SelectNodes(Module1.ws<string>(1052864225u));
                        root = routeDocument.SelectSingleNode(Module1.xa<string>(3247188295u));
                        XmlNodeList airwayNodes = root?.SelectNodes(Module1.wp<string>(3148079292u));
                        // Point and airway records are read at the same index, so the airway list
                        // must be at least as long as the point list. A shorter list throws and
                        // ends in the generic failure label.
                        if (pointNodes == null || airwayNodes == null)
                        {
                            Log.Info(Module1.xa<string>(4212214367u));
                            return new FlaggedLabel(Module1.ws<int>(3943356771u) != 0, Module1.xa<string>(3682051303u));
                        }
                        routeText = string.Empty;
                        List<SphericalGeoMath.GeoPoint> positions = new List<SphericalGeoMath.GeoPoint>();
                        bool started = Module1.xa<int>(3702629010u) != 0;
                        for (int index = Module1.xf<int>(887652438u); index < pointNodes.Count; index += Module1.ws<int>(3943356771u))
                        {
                            XmlNode pointNode = pointNodes[index];
                            XmlNode airwayNode = airwayNodes[index];
                            // Each point record is fixed-width, and the name is a Module1
                            // substring of it. TrimEnd with an array created by new char[...]
                            // strips the '\0' characters that array holds, or white space if the
                            // array is empty.
                            string pointName = pointNode.InnerText.Substring(Module1.xf<int>(2534603165u), Module1.xa<int>(1313888844u)).TrimEnd(new char[Module1.xf<int>(887652438u)]);
                            bool addAirway = Module1.wp<int>(2385525470u) != 0;
                            // Records before the first route name are skipped. On the first match,
                            // started is set and addAirway is reassigned for that record.
                            if (!started)
                            {
                                if (!(pointName == firstPoint))
                                {
                                    continue;
                                }
                                started = Module1.ws<int>(3943356771u) != 0;
                                addAirway = Module1.wr<int>(4136959822u) != 0;
                            }
                            if (addAirway)
                            {
                                string airway = airwayNode.InnerText.Substring(Module1.xf<int>(887652438u), Module1.xf<int>(569712636u)).TrimEnd(new char[Module1.xf<int>(887652438u)]);
                                routeText = routeText + Module1.wp<string>(998785071u) + airway;
                            }
                            // Latitude and longitude text is assembled from fixed substrings of
                            // the record joined by Module1 strings, then parsed with the
                            // simulation number format.
                            string latitudeText = pointNode.InnerText.Substring(Module1.xf<int>(295688522u), Module1.xa<int>(2194525241u)) + Module1.xa<string>(134324641u) + pointNode.InnerText.Substring(Module1.ws<int>(42624372u), Module1.xa<int>(638771444u));
                            string longitudeText = pointNode.InnerText.Substring(Module1.wr<int>(1947637089u), Module1.xa<int>(288298111u)) + Module1.ws<string>(1487202177u) + pointNode.InnerText.Substring(Module1.xa<int>(1586648369u), Module1.wp<int>(3793483835u));
                            SphericalGeoMath.GeoPoint point = new SphericalGeoMath.GeoPoint()
                            {
                                Latitude = double.Parse(latitudeText, Context.Simulation.NumberFormat),
                                Longitude = double.Parse(longitudeText, Context.Simulation.NumberFormat)
                            };
                            // The route text grows by airway and point separated by Module1
                            // strings, and positions grows in step, so ParseCoordinateText can
                            // pair them one to one after the leading characters are trimmed.
                            routeText = routeText + Module1.xf<string>(852909344u) + pointName;
                            positions.Add(point);
                            // Reading stops at the record whose name matches the last route name,
                            // so later records in the payload are ignored.
                            if (pointName == lastPoint)
                            {
                                break;
                            }
                        }
                        routeText = routeText.TrimStart(new char[Module1.ws<int>(458507554u)]);
                        // ParseCoordinateText clears the legs, resolves ids and procedures at the
                        // ends, and uses the positions when their count matches. Its label, if
                        // non-empty, becomes this method's message.
                        FlaggedLabel result = ParseCoordinateText(owner, routeText, Module1.wr<int>(3293658459u) != 0, positions, Module1.xf<int>(887652438u) != 0);
                        if (!string.IsNullOrEmpty(result.Label))
                        {
                            message = result.Label;
                        }
                    }
                }
                else
                {
                    // With no matching entry, a message is returned and the reset plan keeps only
                    // its new name.
                    message = Module1.wr<string>(4079037634u);
                }
            }
            else
            {
                message = Module1.ws<string>(3878825611u);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.ws<string>(1938597428u));
            return new FlaggedLabel(Module1.ws<int>(458507554u) != 0, Module1.ws<string>(401902159u));
        }
        Planner.NotifyChanged();
        return new FlaggedLabel(Module1.ws<int>(3943356771u) != 0, message);
    }

    /// <summary>
    /// Lists plan file names, without extension, that match a Module1 pattern in a subfolder of the
    /// plan path. The order is whatever GetFiles returns, and errors leave an empty or partial
    /// list.
    /// </summary>
    public static List<string> ListLocalFileNames()
    {
        List<string> result = new List<string>();
        try
        {
            DirectoryInfo directory = new DirectoryInfo(Context.Simulation.Settings.Plan.PlanPath + Module1.xa<string>(1031447074u));
            if (directory.Exists)
            {
                FileInfo[] files = directory.GetFiles(Module1.ws<string>(393976394u));
                for (int index = Module1.xa<int>(3702629010u); index < files.Length; index += Module1.ws<int>(3943356771u))
                {
                    FileInfo file = files[index];
                    result.Add(Path.GetFileNameWithoutExtension(file.Name));
                }
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wr<string>(3694873317u));
        }
        return result;
    }

    /// <summary>
    /// Builds the full path from the plan path, a Module1 folder part, the name and an extension,
    /// then loads it with LoadIniPoints.
    /// </summary>
    public static FlaggedLabel LoadNamedProfile(Control owner, string name)
    {
        Log.Debug(Module1.wp<string>(821101394u), name);
        return LoadIniPoints(owner, Context.Simulation.Settings.Plan.PlanPath + Module1.wr<string>(2842327038u) + name + Module1.wp<string>(1187475201u));
    }

    /// <summary>
    /// Reads an INI plan of numbered airway and point keys. A first point name is read until one is
    /// found; every later point is linked to the previous found node with RouteHelpers.FindLink on
    /// the airway read for that index, and its timing is updated from the previous step before it
    /// is appended.
    /// </summary>
    public static FlaggedLabel LoadIniPoints(Control owner, string path)
    {
        string message = string.Empty;
        try
        {
            IniFile ini = new IniFile(path);
            Planner.ResetPlan(owner, Module1.wr<int>(4136959822u) != 0);
            string origin = ini.ReadValue(Module1.xa<string>(159505715u), Module1.ws<string>(4086767202u), Module1.xf<int>(2291145673u) != 0);
            string originDetail = ini.ReadValue(Module1.xf<string>(128083769u), Module1.wp<string>(3936818176u), Module1.ws<int>(3943356771u) != 0);
            // A detail value may repeat the airport id in front. When the detail is longer than
            // the id, the id's length is cut from its front: origin "ABCD" with detail "ABCD27"
            // leaves "27".
            if (!string.IsNullOrEmpty(originDetail) && originDetail.Length > origin.Length)
            {
                originDetail = originDetail.Substring(origin.Length);
            }
            SetPrimarySource(origin, originDetail);
            string destination = ini.ReadValue(Module1.wr<string>(1086508747u), Module1.ws<string>(3596641148u), Module1.xa<int>(2025745891u) != 0);
            string destinationDetail = ini.ReadValue(Module1.wr<string>(1086508747u), Module1.wr<string>(165909487u), Module1.xf<int>(2291145673u) != 0);
            if (!string.IsNullOrEmpty(destinationDetail) && destinationDetail.Length > destination.Length)
            {
                destinationDetail = destinationDetail.Substring(destination.Length);
            }
            SetSecondarySource(destination, destinationDetail);
            double latitude, longitude;
            if (Planner.FlightPlan.StartNode != null)
            {
                latitude = Planner.FlightPlan.StartNode.Latitude;
                longitude = Planner.FlightPlan.StartNode.Longitude;
            }
            else
            {
                latitude = Planner.Latitude;
                longitude = Planner.Longitude;
            }
            // The loop ends at the first empty airway or point name. While no first point has been
            // found, needsFirstPoint stays set, and the next index's first-point key is tried.
            bool needsFirstPoint = Module1.ws<int>(3943356771u) != 0;
            RouteStep previousStep = null;
            Node previousNode = null;
            int index = Module1.wp<int>(2385525470u);
            while (true)
            {
                string airway = ini.ReadValue(Module1.xf<string>(128083769u), Module1.wp<string>(2784572346u) + index, Module1.xa<int>(2025745891u) != 0);
                if (string.IsNullOrEmpty(airway))
                {
                    break;
                }
                if (needsFirstPoint)
                {
                    string firstName = ini.ReadValue(Module1.xf<string>(128083769u), Module1.xa<string>(1092011735u) + index + Module1.wr<string>(2236676530u), Module1.wr<int>(3293658459u) != 0);
                    if (string.IsNullOrEmpty(firstName))
                    {
                        break;
                    }
                    // The first point is searched near the start or planner position. A miss sets
                    // a message, and the point key of the same index is still read below.
                    previousNode = MapObjectRegistry.FindLandmarkByName(latitude, longitude, firstName, Module1.wr<int>(1607055733u), Module1.xa<int>(2436783885u), Module1.ws<int>(2191243157u));
                    if (previousNode == null)
                    {
                        message = Module1.wr<string>(2083243320u);
                    }
                    else
                    {
                        previousStep = new RouteStep()
                        {
                            Place = previousNode
                        };
                        Planner.FlightPlan.Legs.Add(previousStep);
                        needsFirstPoint = Module1.ws<int>(458507554u) != 0;
                    }
                }
                string pointName = ini.ReadValue(Module1.ws<string>(2523242387u), Module1.wr<string>(2917299767u) + index + Module1.wp<string>(3960625682u), Module1.wp<int>(2385525470u) != 0);
                if (string.IsNullOrEmpty(pointName))
                {
                    break;
                }
                // A missing point sets a message and adds no leg. previousNode and previousStep
                // keep pointing at the last found point, so the next point links from there.
                Node node = MapObjectRegistry.FindLandmarkByName(latitude, longitude, pointName, Module1.wr<int>(1607055733u), Module1.wp<int>(3809245400u), Module1.xa<int>(703796629u));
                if (node == null)
                {
                    message = Module1.ws<string>(3219937780u);
                }
                else
                {
                    RouteStep routeStep = new RouteStep()
                    {
                        Place = node,
                        Link = RouteHelpers.FindLink(previousNode, node, airway)
                    };
                    // UpdateLegTiming receives a null previousStep when no first point has been
                    // found yet.
                    routeStep = Planner.UpdateLegTiming(owner, previousStep, routeStep);
                    Planner.FlightPlan.Legs.Add(routeStep);
                    latitude = node.Latitude;
                    longitude = node.Longitude;
                    previousStep = routeStep;
                    previousNode = node;
                }
                index += Module1.wr<int>(3293658459u);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xa<string>(2355641517u));
            return new FlaggedLabel(Module1.xa<int>(3702629010u) != 0, Module1.wp<string>(3754734386u));
        }
        Planner.PruneAndRefresh(owner);
        Planner.NotifyChanged();
        return new FlaggedLabel(Module1.ws<int>(3943356771u) != 0, message);
    }

    /// <summary>
    /// Returns the names of stored entries in the storage folder's XML file, taking only entries
    /// that have a name attribute. The list is sorted with the default comparer, and errors leave
    /// whatever was gathered.
    /// </summary>
    public static List<string> ListStoredNames()
    {
        List<string> result = new List<string>();
        try
        {
            string path = Context.Simulation.Settings.Plan.StorageFolder + Module1.wp<string>(934959844u);
            if (File.Exists(path))
            {
                XmlDocument document = new XmlDocument();
                document.Load(path);
                XmlNode root = document.SelectSingleNode(Module1.wp<string>(3234933058u));
                XmlNodeList entries = root?.SelectNodes(Module1.wr<string>(389665090u));
                if (entries == null)
                {
                    Log.Info(Module1.ws<string>(975876849u));
                    return result;
                }
                foreach (XmlNode entry in entries)
                {
                    XmlAttribute nameAttribute = entry.Attributes?[Module1.xa<string>(4116914311u)];
                    if (nameAttribute != null)
                    {
                        result.Add(nameAttribute.InnerText);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xf<string>(2353662383u));
        }
        result.Sort();
        return result;
    }

    /// <summary>
    /// Loads a stored entry by exact name. Origin and destination are attributes. Departure detail
    /// and procedure come from a child element, and the arrival attribute may combine procedure and
    /// detail around a separator. The points are joined into route text with their airways and
    /// passed to ParseCoordinateText without positions.
    /// </summary>
    public static FlaggedLabel LoadStoredEntry(Control owner, string name)
    {
        Log.Debug(Module1.ws<string>(1691476023u), name);
        string message = string.Empty;
        try
        {
            string path = Context.Simulation.Settings.Plan.StorageFolder + Module1.ws<string>(3450592161u);
            if (File.Exists(path))
            {
                // The plan is reset only when the store file exists.
                Planner.ResetPlan(owner, Module1.wr<int>(4136959822u) != 0);
                XmlDocument document = new XmlDocument();
                document.Load(path);
                XmlNode root = document.SelectSingleNode(Module1.wp<string>(3234933058u));
                XmlNodeList entries = root?.SelectNodes(Module1.xa<string>(533804062u));
                if (entries == null)
                {
                    Log.Info(Module1.xa<string>(3924309947u));
                    return new FlaggedLabel(Module1.wp<int>(2385525470u) != 0, Module1.xa<string>(908102409u));
                }
                bool found = Module1.ws<int>(458507554u) != 0;
                foreach (XmlNode entry in entries)
                {
                    XmlAttribute nameAttribute = entry.Attributes?[Module1.xa<string>(4116914311u)];
                    if (nameAttribute != null && !(nameAttribute.InnerText != name))
                    {
                        // A missing origin or destination attribute yields null, which
                        // SetPrimarySource and SetSecondarySource treat as nothing to set.
                        string origin = entry.Attributes?[Module1.ws<string>(469591518u)]?.InnerText;
                        string destination = entry.Attributes?[Module1.wr<string>(3841331023u)]?.InnerText;
                        string originDetail = null;
                        string startProcedure = null;
                        XmlNode departureNode = entry.SelectSingleNode(Module1.xa<string>(2898719214u));
                        if (departureNode != null)
                        {
                            XmlAttribute detailAttribute = departureNode.Attributes?[Module1.wp<string>(134977841u)];
                            if (detailAttribute != null)
                            {
                                originDetail = detailAttribute.InnerText;
                            }
                            XmlAttribute procedureAttribute = departureNode.Attributes?[Module1.wp<string>(508736955u)];
                            if (procedureAttribute != null)
                            {
                                startProcedure = procedureAttribute.InnerText;
                            }
                        }
                        string destinationDetail = null;
                        string endProcedure = null;
                        XmlNode arrivalNode = entry.SelectSingleNode(Module1.xa<string>(509979048u));
                        if (arrivalNode != null)
                        {
                            XmlAttribute arrivalAttribute = arrivalNode.Attributes?[Module1.ws<string>(1478045424u)];
                            // When the arrival attribute contains the separator, the detail is the
                            // text after its last occurrence and the procedure is the text before
                            // the last occurrence of a Module1 string. Otherwise the whole
                            // attribute is the procedure.
                            if (arrivalAttribute != null && arrivalAttribute.InnerText.Contains(Module1.ws<string>(1487202177u)))
                            {
                                destinationDetail = arrivalAttribute.InnerText.Substring(arrivalAttribute.InnerText.LastIndexOf(Module1.ws<string>(1487202177u)) + Module1.wp<int>(2385525470u));
                                endProcedure = arrivalAttribute.InnerText.Substring(Module1.wp<int>(3761960705u), arrivalAttribute.InnerText.LastIndexOf(Module1.wr<string>(3333476961u)));
                            }
                            else if (arrivalAttribute != null)
                            {
                                endProcedure = arrivalAttribute.InnerText;
                            }
                        }
                        SetPrimarySource(origin, originDetail);
                        SetSecondarySource(destination, destinationDetail);
                        // Procedures are resolved after both airports are set, because
                        // FindElementByName needs the node and place. Null names are passed
                        // through when the attributes were missing.
                        Planner.StartProcedure = RouteHelpers.FindElementByName(Planner.FlightPlan.StartNode, Planner.FlightPlan.StartPlace, (TaggedEntry.PriorityLevel)Module1.xf<int>(887652438u), startProcedure);
                        Planner.EndProcedure = RouteHelpers.FindElementByName(Planner.FlightPlan.EndNode, Planner.FlightPlan.EndPlace, (TaggedEntry.PriorityLevel)Module1.wp<int>(2385525470u), endProcedure);
                        string routeText = string.Empty;
                        XmlNodeList pointNodes = entry.SelectNodes(Module1.ws<string>(1013684411u));
                        // The route text alternates point and airway. The first point is written
                        // alone and each later point is preceded by its own airway attribute, so
                        // the airway on the first point element is never used. A point without the
                        // name attribute throws and ends in the failure label.
                        foreach (XmlNode pointNode in pointNodes)
                        {
                            string airway = pointNode.Attributes[Module1.wp<string>(754197322u)]?.InnerText;
                            string pointName = pointNode.Attributes[Module1.xf<string>(1587753237u)].InnerText;
                            if (!string.IsNullOrEmpty(routeText))
                            {
                                routeText = routeText + airway + Module1.ws<string>(4178092592u);
                            }
                            routeText = routeText + pointName + Module1.xf<string>(852909344u);
                        }
                        // ParseCoordinateText runs in airway mode. Its returned label is ignored,
                        // so lookup warnings from it do not reach the caller.
                        ParseCoordinateText(owner, routeText, Module1.xf<int>(2291145673u) != 0, null, Module1.ws<int>(458507554u) != 0);
                        found = Module1.wr<int>(3293658459u) != 0;
                        break;
                    }
                }
                // found stays unset when no entry carries the requested name; only a message is
                // returned, and the plan remains reset.
                if (!found)
                {
                    message = Module1.xa<string>(2983108889u);
                }
            }
            else
            {
                message = Module1.wr<string>(1154505972u);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wp<string>(2268628830u));
            return new FlaggedLabel(Module1.wr<int>(4136959822u) != 0, Module1.xa<string>(752448783u));
        }
        Planner.NotifyChanged();
        return new FlaggedLabel(Module1.xa<int>(2025745891u) != 0, message);
    }

    /// <summary>
    /// Removes the first stored entry with the given name from the store file, saves the file, and
    /// then calls ReportExporter.ActivateExistingWindow. Returns a label for a missing file, a
    /// missing list or an unknown name. IO and other failures are logged and return the same
    /// failure label.
    /// </summary>
    public static FlaggedLabel DeleteStoredEntry(string name)
    {
        Log.Debug(Module1.xf<string>(500495319u), name);
        try
        {
            string path = Context.Simulation.Settings.Plan.StorageFolder + Module1.wp<string>(934959844u);
            if (!File.Exists(path))
            {
                return new FlaggedLabel(Module1.wr<int>(4136959822u) != 0, Module1.xf<string>(1819500963u));
            }
            XmlDocument document = new XmlDocument();
            document.Load(path);
            XmlNode root = document.SelectSingleNode(Module1.xa<string>(931927423u));
            XmlNodeList entries = root?.SelectNodes(Module1.wp<string>(1042093621u));
            if (entries == null)
            {
                Log.Info(Module1.wp<string>(1164328329u));
                return new FlaggedLabel(Module1.xf<int>(2291145673u) != 0, Module1.xa<string>(908102409u));
            }
            XmlNode match = null;
            foreach (XmlNode entry in entries)
            {
                XmlAttribute nameAttribute = entry.Attributes?[Module1.xa<string>(4116914311u)];
                if (nameAttribute != null && !(nameAttribute.InnerText != name))
                {
                    match = entry;
                    break;
                }
            }
            if (match != null)
            {
                root.RemoveChild(match);
            }
            else
            {
                return new FlaggedLabel(Module1.xf<int>(887652438u) != 0, Module1.xf<string>(23585616u));
            }
            // The document is saved only after an entry has been removed, so an unknown name
            // leaves the file untouched.
            document.Save(path);
            ReportExporter.ActivateExistingWindow();
            return new FlaggedLabel(Module1.ws<int>(3943356771u) != 0, string.Empty);
        }
        catch (IOException ex)
        {
            Log.Info(ex, Module1.xf<string>(3916125519u));
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xa<string>(40380645u));
        }
        return new FlaggedLabel(Module1.xf<int>(887652438u) != 0, Module1.xa<string>(2911633847u));
    }

    /// <summary>
    /// Lists export file names, without extension, that match a Module1 pattern in the export
    /// folder, in GetFiles order.
    /// </summary>
    public static List<string> ListExportFileNames()
    {
        List<string> result = new List<string>();
        try
        {
            DirectoryInfo directory = new DirectoryInfo(Context.Simulation.Settings.Plan.ExportFolder);
            if (directory.Exists)
            {
                FileInfo[] files = directory.GetFiles(Module1.xa<string>(3394146883u));
                for (int index = Module1.xa<int>(3702629010u); index < files.Length; index += Module1.xa<int>(2025745891u))
                {
                    FileInfo file = files[index];
                    result.Add(Path.GetFileNameWithoutExtension(file.Name));
                }
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.ws<string>(1221626002u));
        }
        return result;
    }

    /// <summary>
    /// Loads numbered entries from an INI export file in the export folder. Points whose names
    /// equal the previous point, the origin or the destination are skipped, and the first missing
    /// name ends the loop.
    /// </summary>
    public static FlaggedLabel LoadNumberedEntries(Control owner, string name)
    {
        Log.Debug(Module1.ws<string>(3199661747u), name);
        string message = string.Empty;
        try
        {
            IniFile ini = new IniFile(Context.Simulation.Settings.Plan.ExportFolder + name + Module1.wp<string>(1637175279u));
            Planner.ResetPlan(owner, Module1.ws<int>(458507554u) != 0);
            string origin = ini.ReadValue(Module1.ws<string>(2656941106u), Module1.xa<string>(4281685157u), Module1.wp<int>(2385525470u) != 0);
            SetPrimarySource(origin, null);
            string destination = ini.ReadValue(Module1.wr<string>(3145649950u), Module1.xa<string>(3654217785u), Module1.xa<int>(2025745891u) != 0);
            SetSecondarySource(destination, null);
            string previousName = string.Empty;
            RouteStep previousStep = null;
            int index = Module1.wr<int>(4136959822u);
            while (true)
            {
                // Each key prefix is a Module1 string, the index padded on the left to a Module1
                // width with a Module1 character, and a Module1 suffix. Field names are appended
                // to this prefix.
                string prefix = Module1.xf<string>(3171853198u) + index.ToString().PadLeft(Module1.xf<int>(3096000459u), (char)Module1.xf<int>(3377813701u)) + Module1.xa<string>(2132732444u);
                string pointName = ini.ReadValue(Module1.ws<string>(2656941106u), prefix + Module1.wp<string>(3383075507u), Module1.xa<int>(2025745891u) != 0);
                if (string.IsNullOrEmpty(pointName))
                {
                    break;
                }
                // Skipped names still advance the index, so the next numbered key is read.
                if (!(pointName == previousName) && !(pointName == origin) && !(pointName == destination))
                {
                    // Latitude, longitude and airway for the point are read under the same prefix
                    // with their own key suffixes.
                    double latitude = double.Parse(ini.ReadValue(Module1.wp<string>(1112855505u), prefix + Module1.wr<string>(416460278u), Module1.wp<int>(2385525470u) != 0), Context.Simulation.NumberFormat);
                    double longitude = double.Parse(ini.ReadValue(Module1.xf<string>(686701094u), prefix + Module1.wr<string>(2026927691u), Module1.wp<int>(2385525470u) != 0), Context.Simulation.NumberFormat);
                    string airway = ini.ReadValue(Module1.xf<string>(686701094u), prefix + Module1.wr<string>(2917299767u), Module1.xf<int>(2291145673u) != 0);
                    RouteStep routeStep = new RouteStep();
                    // The lookup is centred on the stored coordinate. An unmatched name becomes a
                    // WeightedPlace leg at that coordinate.
                    Node node = MapObjectRegistry.FindLandmarkByName(latitude, longitude, pointName, Module1.xf<int>(316249863u), Module1.ws<int>(2248877741u), Module1.xf<int>(3185471135u));
                    if (node == null)
                    {
                        WeightedPlace place = new WeightedPlace()
                        {
                            Label = pointName,
                            Ev = latitude,
                            bD = longitude
                        };
                        routeStep.Place = place;
                    }
                    else
                    {
                        routeStep.Place = node;
                        // A link is looked up only when both this place and the previous one are
                        // Nodes.
                        Node previousNode = previousStep?.Place as Node;
                        if (previousNode != null)
                        {
                            routeStep.Link = RouteHelpers.FindLink(previousNode, node, airway);
                        }
                    }
                    if (previousStep != null)
                    {
                        // Timing is updated from the second leg onward; the first leg is appended
                        // as built.
                        routeStep = Planner.UpdateLegTiming(owner, previousStep, routeStep);
                    }
                    Planner.FlightPlan.Legs.Add(routeStep);
                    previousStep = routeStep;
                    previousName = pointName;
                }
                index += Module1.ws<int>(3943356771u);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wp<string>(2670713896u));
            return new FlaggedLabel(Module1.wp<int>(3761960705u) != 0, Module1.xf<string>(2384229005u));
        }
        Planner.PruneAndRefresh(owner);
        Planner.NotifyChanged();
        return new FlaggedLabel(Module1.wr<int>(3293658459u) != 0, message);
    }

    /// <summary>
    /// Links consecutive legs. For each pair it updates timing; when both places are Nodes, it
    /// looks for an edge from the current node to the next one labelled airways[i], or labelled
    /// with an empty string when airways is null. If no direct edge exists but an airway is named,
    /// it follows edges with that label, collects the intermediate steps, inserts them once the
    /// next place is reached, and starts over. Returns the last warning text, or an empty string.
    /// </summary>
    private static string ConnectLegs(Control owner, List<string> airways = null)
    {
        // The first leg has no predecessor, so its transition is resolved with a null previous
        // step.
        if (Planner.FlightPlan.Legs.Count > Module1.xa<int>(3702629010u))
        {
            Planner.ResolveTransition(owner, null, Planner.FlightPlan.Legs[Module1.xa<int>(3702629010u)], null);
        }
        string message = string.Empty;
        for (int index = Module1.wp<int>(3761960705u); index < Planner.FlightPlan.Legs.Count - Module1.xa<int>(2025745891u); index += Module1.xf<int>(2291145673u))
        {
            RouteStep current = Planner.FlightPlan.Legs[index];
            RouteStep next = Planner.FlightPlan.Legs[index + Module1.wp<int>(2385525470u)];
            // UpdateLegTiming runs for every pair, including pairs where one place is not a Node.
            next = Planner.UpdateLegTiming(owner, current, next);
            if (current.Place is Node && next.Place is Node)
            {
                Node node = (Node)current.Place;
                if (node.Edges != null)
                {
                    string airway = string.Empty;
                    if (airways != null)
                    {
                        // airways is read by leg index, so callers must supply an entry for each
                        // gap, with airways[i] describing leg i to leg i+1. A shorter list throws.
                        airway = airways[index];
                    }
                    foreach (Edge edge in node.Edges)
                    {
                        if (edge.Start == node && edge.End == next.Place && edge.Label == airway)
                        {
                            next.Link = edge;
                            break;
                        }
                    }
                    // An airway-labelled path is searched only when a named airway produced no
                    // direct edge. With an empty airway the pair simply stays unlinked.
                    if (next.Link == null && !string.IsNullOrEmpty(airway))
                    {
                        List<RouteStep> insertedSteps = new List<RouteStep>();
                        List<Node> visited = new List<Node>();
                        bool reached = Module1.xa<int>(3702629010u) != 0;
                        RouteStep walker = current;
                        // The walk is greedy: at each node it takes the first unvisited edge
                        // carrying the airway label and does not backtrack. visited keeps it from
                        // looping, but where the airway branches it can end at a dead end even
                        // though another branch would reach the target.
                        while (walker != null)
                        {
                            bool advanced = Module1.xf<int>(887652438u) != 0;
                            node = (Node)walker.Place;
                            visited.Add(node);
                            foreach (Edge edge in node.Edges)
                            {
                                if (edge.Start == node && !visited.Contains(edge.End) && edge.Label == airway)
                                {
                                    if (edge.End == next.Place)
                                    {
                                        next.Link = edge;
                                        walker = null;
                                        reached = Module1.xa<int>(2025745891u) != 0;
                                        break;
                                    }
                                    walker = new RouteStep()
                                    {
                                        Place = edge.End,
                                        Link = edge
                                    };
                                    insertedSteps.Add(walker);
                                    advanced = Module1.ws<int>(3943356771u) != 0;
                                    break;
                                }
                            }
                            if (!advanced)
                            {
                                break;
                            }
                        }
                        // Example: legs A and C with airway X, edges A→B and B→C labelled X, and
                        // no direct A→C edge. The walk adds a step at B, finds B→C, sets C's link
                        // and marks it reached. B is inserted before C, an X entry is inserted
                        // into airways for the new gap, and the recursive call links A→B and B→C
                        // directly.
                        if (reached)
                        {
                            int insertIndex = Planner.FlightPlan.Legs.IndexOf(next);
                            Planner.FlightPlan.Legs.InsertRange(insertIndex, insertedSteps);
                            if (airways == null)
                            {
                                airways = new List<string>();
                            }
                            for (int count = Module1.wr<int>(4136959822u); count < insertedSteps.Count; count += Module1.ws<int>(3943356771u))
                            {
                                airways.Insert(insertIndex - Module1.wp<int>(2385525470u), airway);
                            }
                            // The recursion restarts from the first leg, so transitions and timing
                            // for earlier legs are computed again after each insertion.
                            return ConnectLegs(owner, airways);
                        }
                        // When the target cannot be reached, the pair stays unlinked, the message
                        // is set and the loop moves on. A later warning overwrites an earlier one.
                        message = Module1.xa<string>(1832380330u);
                    }
                }
            }
        }
        return message;
    }

    /// <summary>
    /// Sets the plan's start airport from a metadata id and, optionally, its place detail. An empty
    /// or unknown id leaves StartNode unchanged, and without a detail StartPlace keeps its previous
    /// value. A detail whose returned place has a null Feature still replaces StartPlace and is
    /// only logged. Each outcome returns a Module1 flag, and the callers in this class ignore it.
    /// </summary>
    public static bool SetPrimarySource(string ident, string detail = null)
    {
        if (string.IsNullOrEmpty(ident))
        {
            return Module1.ws<int>(458507554u) != 0;
        }
        if (Context.Session.Metadata.ItemsById.ContainsKey(ident))
        {
            Planner.FlightPlan.StartNode = Context.Session.Metadata.ItemsById[ident];
            if (string.IsNullOrEmpty(detail))
            {
                return Module1.wr<int>(3293658459u) != 0;
            }
            Planner.FlightPlan.StartPlace = GeoHelper.FindLocationInfo(Planner.FlightPlan.StartNode, detail);
            if (Planner.FlightPlan.StartPlace.Feature == null)
            {
                Log.Info(Module1.xf<string>(284273701u));
            }
            return Module1.wr<int>(3293658459u) != 0;
        }
        Log.Info(Module1.wr<string>(1380586743u));
        return Module1.wp<int>(3761960705u) != 0;
    }

    /// <summary>
    /// Mirror of SetPrimarySource for the end airport, writing EndNode and EndPlace under the same
    /// rules.
    /// </summary>
    public static bool SetSecondarySource(string ident, string detail = null)
    {
        if (string.IsNullOrEmpty(ident))
        {
            return Module1.xf<int>(887652438u) != 0;
        }
        if (Context.Session.Metadata.ItemsById.ContainsKey(ident))
        {
            Planner.FlightPlan.EndNode = Context.Session.Metadata.ItemsById[ident];
            if (string.IsNullOrEmpty(detail))
            {
                return Module1.wp<int>(2385525470u) != 0;
            }
            Planner.FlightPlan.EndPlace = GeoHelper.FindLocationInfo(Planner.FlightPlan.EndNode, detail);
            if (Planner.FlightPlan.EndPlace.Feature == null)
            {
                Log.Info(Module1.wp<string>(2505052305u));
            }
            return Module1.ws<int>(3943356771u) != 0;
        }
        Log.Info(Module1.wr<string>(2530754526u));
        return Module1.xf<int>(887652438u) != 0;
    }

    /// <summary>
    /// Runs once, before the class is first used. It captures the AppContext and
    /// FlightPlanController singletons as they exist at that moment, so every later call works on
    /// those instances, and it builds the single-character separator array.
    /// </summary>
    static ProfileImporter()
    {
        RemoteUrlFormat = Module1.ws<string>(57825092u);
        Context = AppContext.Instance;
        Planner = FlightPlanController.Instance;
        Log = LogManager.GetLogger(Module1.xf<string>(1753371597u));
        FieldSeparators = new[]
        {
            (char)Module1.wp<int>(862717704u)
        };
    }
}
