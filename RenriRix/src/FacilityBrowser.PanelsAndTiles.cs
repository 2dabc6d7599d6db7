/*
 * Drives the buttons, lists and tile grid of a browser control. Most action handlers mark their
 * button through controlStateSetter, gather position, heading, altitude or values from
 * options.Metrics, and then either hand them to QueueCaptureRequest when
 * AppContext2.GlobalFlags.Current.QueueRequests is set or run them at once through RunActionByKind
 * or MoveByPulse. Two drill-down lists follow one pattern: a selection handler writes the chosen
 * item's text into a pair of labels, and a refresh method reads which labels are filled to decide
 * what to list and how tall to make the enclosing panels. A paged grid of tiles is rebuilt from
 * options.Items starting at pageOffset, and its rename and delete flows go through dialogs opened
 * via commandQueue whose callbacks end by rebuilding the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

internal partial class FacilityBrowser : ThemedControl
{

    private void OnConfigClicked(object sender, EventArgs e)
    {
        CheckConfiguration();
    }

    /// <summary>
    /// Reveals and focuses configButton when the current runway has a Feature, and gridPanel
    /// otherwise. ResetControls runs before the checkState change and the reveal.
    /// </summary>
    private void CheckConfiguration()
    {
        ResetControls();
        checkState.State = (ThemedButton.ButtonVisualState)Global.ValueA<int>(3943356771u);
        if (AppContext2.AppHub.Runway.Feature != null)
        {
            WindowButtonPainter.RevealControl(configButton);
            configButton.Focus();
        }
        else
        {
            WindowButtonPainter.RevealControl(gridPanel);
            gridPanel.Focus();
        }
    }

    /// <summary>
    /// Redraws backButton's image from the last selection, count, height and format plus the
    /// button's own height and font size, so the image matches the button it is placed on.
    /// </summary>
    private void RenderChart()
    {
        Bitmap image = IconRenderer.DrawStatusImage(lastSelection, lastFirstCount, height, format, backButton.Height, backButton.Font.Size, Global.ValueA<int>(3943356771u) != 0, null);
        // A null image leaves backButton showing whatever image it already had instead of clearing
        // it.
        if (image == null)
        {
            return;
        }
        backButton.Image = image;
    }

    /// <summary>
    /// Uses the adjusted position, the current heading and the current Y scaled by
    /// Formatter.ScaleEnc. With QueueRequests set they are packed into a capture request and the
    /// handler returns; otherwise the action runs at once.
    /// </summary>
    private void OnExportChart(object sender, EventArgs e)
    {
        controlStateSetter.SetItemState(backButton, Global.ValueD<int>(3702629010u) != 0);
        SphericalGeoMath.GeoPoint position = GeoHelper.GetAdjustedPosition();
        double heading = GeoHelper.GetCurrentHeading();
        // Altitude is the raw Y multiplied by ScaleEnc, so a Y of 1000 with a ScaleEnc of 2 would
        // give 2000.
        double altitude = GeoHelper.GetCurrentY() * Formatter.ScaleEnc;
        if (AppContext2.GlobalFlags.Current.QueueRequests)
        {
            // QueueCaptureRequest takes a kind, six numbers, an optional position, a heading, an
            // optional NamedItem and an optional caption. Here the position and heading are filled
            // and the last two are null.
            QueueCaptureRequest((ValueEditorForm.ValueKind)Global.ValueB<int>(455725366u), Global.ValueA<double>(363988649u), Global.ValueB<double>(1299026729u), Global.ValueA<double>(363988649u), altitude, Global.ValueD<double>(4269531721u), Global.ValueE<double>(3292211515u), position, heading, null, null);
            return;
        }
        // The direct path reads its kind from a different Global key than the queued call above,
        // and passes position, altitude and heading to RunActionByKind.
        RunActionByKind(editorPanel.Options, (ValueEditorForm.ValueKind)Global.ValueD<int>(2592648602u), position, altitude, heading);
    }

    /// <summary>
    /// Unlike OnExportChart, this uses no position. Its numbers come from options.Metrics looked up
    /// by Global keys, so the request carries the currently configured metrics.
    /// </summary>
    private void OnExportSummary(object sender, EventArgs e)
    {
        controlStateSetter.SetItemState(costButton, Global.ValueE<int>(887652438u) != 0);
        if (AppContext2.GlobalFlags.Current.QueueRequests)
        {
            QueueCaptureRequest((ValueEditorForm.ValueKind)Global.ValueC<int>(3761960705u), options.Metrics[Global.ValueB<string>(1278502375u)], Global.ValueE<double>(3292211515u), Global.ValueB<double>(1299026729u), Global.ValueB<double>(1299026729u), options.Metrics[Global.ValueB<string>(511336325u)], options.Metrics[Global.ValueC<string>(2089623885u)], null, Global.ValueA<double>(363988649u), null, null);
            return;
        }
        // MoveByPulse takes the editor options, a kind and six numbers. The direct path uses its
        // own set of metric keys, distinct from the queued call's keys.
        MoveByPulse(editorPanel.Options, (ValueEditorForm.ValueKind)Global.ValueB<int>(4136959822u), options.Metrics[Global.ValueD<string>(2180141543u)], Global.ValueB<double>(1299026729u), Global.ValueE<double>(3292211515u), Global.ValueE<double>(3292211515u), options.Metrics[Global.ValueE<string>(4256278999u)], options.Metrics[Global.ValueE<string>(2047930978u)]);
    }

    /// <summary>
    /// Same queue-or-run shape as OnExportSummary, applied to previewB with its own kind and metric
    /// keys.
    /// </summary>
    private void OnExportDetails(object sender, EventArgs e)
    {
        controlStateSetter.SetItemState(previewB, Global.ValueA<int>(458507554u) != 0);
        if (AppContext2.GlobalFlags.Current.QueueRequests)
        {
            QueueCaptureRequest((ValueEditorForm.ValueKind)Global.ValueD<int>(2025745891u), options.Metrics[Global.ValueD<string>(1950797532u)], Global.ValueE<double>(3292211515u), Global.ValueB<double>(1299026729u), Global.ValueD<double>(4269531721u), options.Metrics[Global.ValueC<string>(259630760u)], options.Metrics[Global.ValueE<string>(2047930978u)], null, Global.ValueD<double>(4269531721u), null, null);
            return;
        }
        MoveByPulse(editorPanel.Options, (ValueEditorForm.ValueKind)Global.ValueB<int>(3293658459u), options.Metrics[Global.ValueB<string>(3195836208u)], Global.ValueE<double>(3292211515u), Global.ValueA<double>(363988649u), Global.ValueE<double>(3292211515u), options.Metrics[Global.ValueE<string>(4256278999u)], options.Metrics[Global.ValueE<string>(2047930978u)]);
    }

    /// <summary>
    /// Both the queued and the direct call read the kind from the same Global key. Two of the six
    /// numbers come from options.Metrics and the rest from Global.
    /// </summary>
    private void OnExportTotals(object sender, EventArgs e)
    {
        controlStateSetter.SetItemState(previewG, Global.ValueA<int>(458507554u) != 0);
        if (AppContext2.GlobalFlags.Current.QueueRequests)
        {
            QueueCaptureRequest((ValueEditorForm.ValueKind)Global.ValueC<int>(101974455u), options.Metrics[Global.ValueC<string>(2468231762u)], options.Metrics[Global.ValueE<string>(840648799u)], Global.ValueD<double>(4269531721u), Global.ValueB<double>(1299026729u), Global.ValueD<double>(4269531721u), Global.ValueE<double>(3292211515u), null, Global.ValueC<double>(4109045452u), null, null);
            return;
        }
        MoveByPulse(editorPanel.Options, (ValueEditorForm.ValueKind)Global.ValueC<int>(101974455u), options.Metrics[Global.ValueB<string>(1277339791u)], options.Metrics[Global.ValueA<string>(2348734293u)], Global.ValueE<double>(3292211515u), Global.ValueE<double>(3292211515u), Global.ValueC<double>(4109045452u), Global.ValueB<double>(1299026729u));
    }

    /// <summary>
    /// Mirrors OnExportTotals for previewH. The kind key is again shared by both paths, while the
    /// metric keys and the order of fixed values differ.
    /// </summary>
    private void OnExportTrend(object sender, EventArgs e)
    {
        controlStateSetter.SetItemState(previewH, Global.ValueA<int>(458507554u) != 0);
        if (AppContext2.GlobalFlags.Current.QueueRequests)
        {
            QueueCaptureRequest((ValueEditorForm.ValueKind)Global.ValueA<int>(2398735737u), options.Metrics[Global.ValueE<string>(1009623981u)], options.Metrics[Global.ValueA<string>(2348734293u)], Global.ValueD<double>(4269531721u), Global.ValueA<double>(363988649u), Global.ValueC<double>(4109045452u), Global.ValueE<double>(3292211515u), null, Global.ValueB<double>(1299026729u), null, null);
            return;
        }
        MoveByPulse(editorPanel.Options, (ValueEditorForm.ValueKind)Global.ValueA<int>(2398735737u), options.Metrics[Global.ValueB<string>(1277339791u)], options.Metrics[Global.ValueE<string>(840648799u)], Global.ValueB<double>(1299026729u), Global.ValueE<double>(3292211515u), Global.ValueB<double>(1299026729u), Global.ValueC<double>(4109045452u));
    }

    /// <summary>
    /// Three of the six numbers here come from options.Metrics on both paths. The queued and direct
    /// calls read different kind keys.
    /// </summary>
    private void OnExportRatio(object sender, EventArgs e)
    {
        controlStateSetter.SetItemState(previewE, Global.ValueB<int>(4136959822u) != 0);
        if (AppContext2.GlobalFlags.Current.QueueRequests)
        {
            QueueCaptureRequest((ValueEditorForm.ValueKind)Global.ValueD<int>(288298111u), options.Metrics[Global.ValueC<string>(4266701757u)], options.Metrics[Global.ValueB<string>(3425404731u)], options.Metrics[Global.ValueD<string>(2203966557u)], Global.ValueB<double>(1299026729u), Global.ValueD<double>(4269531721u), Global.ValueC<double>(4109045452u), null, Global.ValueE<double>(3292211515u), null, null);
            return;
        }
        MoveByPulse(editorPanel.Options, (ValueEditorForm.ValueKind)Global.ValueC<int>(1841256002u), options.Metrics[Global.ValueA<string>(1538616214u)], options.Metrics[Global.ValueA<string>(1934223363u)], options.Metrics[Global.ValueA<string>(2725437661u)], Global.ValueE<double>(3292211515u), Global.ValueA<double>(363988649u), Global.ValueE<double>(3292211515u));
    }

    /// <summary>
    /// Same shape as OnExportRatio for previewF, with three metric-backed numbers on each path.
    /// </summary>
    private void OnExportGrid(object sender, EventArgs e)
    {
        controlStateSetter.SetItemState(previewF, Global.ValueD<int>(3702629010u) != 0);
        if (AppContext2.GlobalFlags.Current.QueueRequests)
        {
            QueueCaptureRequest((ValueEditorForm.ValueKind)Global.ValueB<int>(1836624256u), options.Metrics[Global.ValueA<string>(1538616214u)], options.Metrics[Global.ValueE<string>(2524840681u)], options.Metrics[Global.ValueD<string>(2203966557u)], Global.ValueD<double>(4269531721u), Global.ValueB<double>(1299026729u), Global.ValueB<double>(1299026729u), null, Global.ValueD<double>(4269531721u), null, null);
            return;
        }
        MoveByPulse(editorPanel.Options, (ValueEditorForm.ValueKind)Global.ValueA<int>(2756535324u), options.Metrics[Global.ValueC<string>(4266701757u)], options.Metrics[Global.ValueE<string>(2524840681u)], options.Metrics[Global.ValueC<string>(1711016008u)], Global.ValueB<double>(1299026729u), Global.ValueC<double>(4109045452u), Global.ValueD<double>(4269531721u));
    }

    /// <summary>
    /// Here a metric fills the fourth number slot on both paths, and the direct call reuses the
    /// first two metric keys of the queued call.
    /// </summary>
    private void OnExportMargins(object sender, EventArgs e)
    {
        controlStateSetter.SetItemState(previewC, Global.ValueD<int>(3702629010u) != 0);
        if (AppContext2.GlobalFlags.Current.QueueRequests)
        {
            QueueCaptureRequest((ValueEditorForm.ValueKind)Global.ValueD<int>(638771444u), options.Metrics[Global.ValueC<string>(3663243841u)], options.Metrics[Global.ValueD<string>(81310049u)], Global.ValueA<double>(363988649u), options.Metrics[Global.ValueA<string>(2895571690u)], Global.ValueD<double>(4269531721u), Global.ValueD<double>(4269531721u), null, Global.ValueA<double>(363988649u), null, null);
            return;
        }
        MoveByPulse(editorPanel.Options, (ValueEditorForm.ValueKind)Global.ValueA<int>(1400952100u), options.Metrics[Global.ValueC<string>(3663243841u)], options.Metrics[Global.ValueD<string>(81310049u)], Global.ValueD<double>(4269531721u), options.Metrics[Global.ValueD<string>(1444459482u)], Global.ValueC<double>(4109045452u), Global.ValueE<double>(3292211515u));
    }

    /// <summary>
    /// Variant of OnExportMargins for firstSummary. Only one metric key is shared between the
    /// queued and the direct path.
    /// </summary>
    private void OnExportHistory(object sender, EventArgs e)
    {
        controlStateSetter.SetItemState(firstSummary, Global.ValueE<int>(887652438u) != 0);
        if (AppContext2.GlobalFlags.Current.QueueRequests)
        {
            QueueCaptureRequest((ValueEditorForm.ValueKind)Global.ValueC<int>(2401287035u), options.Metrics[Global.ValueC<string>(3663243841u)], options.Metrics[Global.ValueA<string>(540832577u)], Global.ValueA<double>(363988649u), options.Metrics[Global.ValueC<string>(4026090153u)], Global.ValueE<double>(3292211515u), Global.ValueE<double>(3292211515u), null, Global.ValueB<double>(1299026729u), null, null);
            return;
        }
        MoveByPulse(editorPanel.Options, (ValueEditorForm.ValueKind)Global.ValueE<int>(569712636u), options.Metrics[Global.ValueA<string>(2518868322u)], options.Metrics[Global.ValueD<string>(81310049u)], Global.ValueE<double>(3292211515u), options.Metrics[Global.ValueD<string>(1444459482u)], Global.ValueB<double>(1299026729u), Global.ValueA<double>(363988649u));
    }

    /// <summary>
    /// Follows the same pattern as OnRangeClicked and OnSortClicked: reset, mark one button's
    /// visual state, then reveal and focus one panel, here bottomPanel.
    /// </summary>
    private void OnResetClicked(object sender, EventArgs e)
    {
        ResetControls();
        modeButton.State = (ThemedButton.ButtonVisualState)Global.ValueB<int>(3293658459u);
        WindowButtonPainter.RevealControl(bottomPanel);
        bottomPanel.Focus();
    }

    private void OnClearClicked(object sender, EventArgs e)
    {
        ClearSelection2();
    }

    /// <summary>
    /// Clearing both hoursLabel and minutesLabel sends RefreshPanels past its first two branches.
    /// It then shows either a status message or the top-level list of matches.
    /// </summary>
    private void ClearSelection2()
    {
        WindowButtonPainter.RevealControl(resultPanel2);
        WindowButtonPainter.HideControl(infoLabel);
        WindowButtonPainter.HideControl(emptyLabel);
        hoursLabel.Text = string.Empty;
        minutesLabel.Text = string.Empty;
        RefreshPanels();
    }

    /// <summary>
    /// Two-level selection on previewControl. At the top level the list holds TaggedEntry items;
    /// after one is chosen it holds Envelope items from RefreshPanels' second branch.
    /// </summary>
    private void OnItemChanged(object sender, EventArgs e)
    {
        // Nothing is selected, so there is nothing to record and the panels are left as they are.
        if (previewControl.SelectedItem == null)
        {
            return;
        }
        try
        {
            // minutesLabel serves as the level marker: filled means the list now holds Envelope
            // entries, empty means it holds TaggedEntry matches. A cast that does not fit the
            // list's contents throws, and the catch below logs it before any label changes.
            if (!string.IsNullOrEmpty(minutesLabel.Text))
            {
                Envelope entry = (Envelope)previewControl.SelectedItem;
                hoursLabel.Text = entry.ToString();
            }
            else
            {
                // detailsModel is kept because RefreshPanels needs it to collect connectors for
                // the second level.
                detailsModel = (TaggedEntry)previewControl.SelectedItem;
                minutesLabel.Text = detailsModel.ToString();
            }
            RefreshPanels();
        }
        catch (Exception ex)
        {
            Log.Error(ex, Global.ValueC<string>(94735795u));
        }
    }

    /// <summary>
    /// Emptying both labels returns to the top-level list.
    /// </summary>
    private void OnFilterCleared(object sender, EventArgs e)
    {
        minutesLabel.Text = string.Empty;
        hoursLabel.Text = string.Empty;
        RefreshPanels();
    }

    /// <summary>
    /// Emptying only hoursLabel returns to the second level, which RefreshPanels rebuilds from
    /// detailsModel.
    /// </summary>
    private void OnSearchCleared(object sender, EventArgs e)
    {
        hoursLabel.Text = string.Empty;
        RefreshPanels();
    }

    /// <summary>
    /// Picks one layout in priority order: a final Envelope choice, then a chosen TaggedEntry, then
    /// three status checks (no simulator path, no runway Feature, no obstacles), and finally the
    /// top-level list. Each branch shows or hides controls and sizes resultPanel2 and bottomPanel
    /// to end a margin below the lowest visible control.
    /// </summary>
    private void RefreshPanels()
    {
        try
        {
            // A final choice hides the list and shows the chosen text plus refreshButton, which
            // OnCalculateClicked marks.
            if (!string.IsNullOrEmpty(hoursLabel.Text))
            {
                WindowButtonPainter.HideControl(previewControl);
                WindowButtonPainter.RevealControl(nameLabel);
                WindowButtonPainter.RevealControl(hoursLabel);
                WindowButtonPainter.RevealControl(refreshButton);
                refreshButton.Top = Global.ValueD<int>(2118167493u);
                // Heights cascade outward: resultPanel2 is sized from refreshButton, then
                // bottomPanel from resultPanel2, so this order is required. If refreshButton.Top
                // were 40, its Height 30 and the margin 10, resultPanel2 would be 80 high.
                resultPanel2.Height = refreshButton.Top + refreshButton.Height + Global.ValueB<int>(3291333291u);
                bottomPanel.Height = resultPanel2.Top + resultPanel2.Height + Global.ValueD<int>(2025745891u);
            }
            else if (!string.IsNullOrEmpty(minutesLabel.Text))
            {
                // entries is kept in a field because OnCalculateClicked passes the full set to
                // ComputeSegmentCost.
                entries = RouteHelpers.CollectConnectors(detailsModel, AppContext2.AppHub.Airport, AppContext2.AppHub.Runway);
                // Lists only the first Envelope for each Content node, using List.Contains and
                // therefore Equals. For entries A(n1), B(n2), C(n1) the list shows A and B, while
                // entries still holds all three.
                List<Node> shownNodes = new List<Node>();
                previewControl.ClearItems();
                foreach (Envelope entry in entries)
                {
                    if (!shownNodes.Contains(entry.Content))
                    {
                        previewControl.AddItem(entry);
                        shownNodes.Add(entry.Content);
                    }
                }
                WindowButtonPainter.RevealControl(nameLabel);
                WindowButtonPainter.RevealControl(hoursLabel);
                WindowButtonPainter.RevealControl(previewControl);
                previewControl.Top = Global.ValueE<int>(2844753839u);
                previewControl.Height = Global.ValueD<int>(3614230831u);
                resultPanel2.Height = previewControl.Top + previewControl.Height + Global.ValueD<int>(4245706707u);
                bottomPanel.Height = resultPanel2.Top + resultPanel2.Height + Global.ValueC<int>(2385525470u);
                WindowButtonPainter.HideControl(refreshButton);
            }
            else if (string.IsNullOrEmpty(AppContext2.GlobalFlags.SimulatorPath))
            {
                infoLabel.Text = Global.ValueC<string>(1652594186u);
                WindowButtonPainter.RevealControl(infoLabel);
                WindowButtonPainter.HideControl(resultPanel2);
                bottomPanel.Height = infoLabel.Top + infoLabel.Height + Global.ValueB<int>(3291333291u);
            }
            else if (AppContext2.AppHub.Runway.Feature == null)
            {
                infoLabel.Text = Global.ValueB<string>(2829622248u);
                WindowButtonPainter.RevealControl(infoLabel);
                WindowButtonPainter.HideControl(resultPanel2);
                bottomPanel.Height = infoLabel.Top + infoLabel.Height + Global.ValueB<int>(3291333291u);
            }
            else if (AppContext2.AppHub.Airport.Obstacles == null)
            {
                infoLabel.Text = Global.ValueD<string>(1928765679u);
                WindowButtonPainter.RevealControl(infoLabel);
                WindowButtonPainter.HideControl(resultPanel2);
                bottomPanel.Height = infoLabel.Top + infoLabel.Height + Global.ValueE<int>(2094934617u);
            }
            else
            {
                // Top level: the check boxes and radio decide the priority level, with downCheck
                // taking precedence, then secondRadio, then hideCheck, and a fallback level when
                // none is checked.
                previewControl.ClearItems();
                TaggedEntry.PriorityLevel level;
                if (downCheck.Checked)
                {
                    level = (TaggedEntry.PriorityLevel)Global.ValueC<int>(3761960705u);
                }
                else if (secondRadio.Checked)
                {
                    level = (TaggedEntry.PriorityLevel)Global.ValueC<int>(2385525470u);
                }
                else if (hideCheck.Checked)
                {
                    level = (TaggedEntry.PriorityLevel)Global.ValueA<int>(420699992u);
                }
                else
                {
                    level = (TaggedEntry.PriorityLevel)Global.ValueB<int>(2526492409u);
                }
                WindowButtonPainter.HideControl(refreshButton);
                WindowButtonPainter.HideControl(infoLabel);
                List<TaggedEntry> matches = RouteHelpers.FindMatchingElements(level, AppContext2.AppHub.Airport, AppContext2.AppHub.Runway);
                // The match count is compared with a Global threshold. Above it the sorted matches
                // are listed; otherwise emptyLabel reports that nothing matched for the chosen
                // level.
                if (matches.Count > Global.ValueD<int>(3702629010u))
                {
                    // List.Sort uses TaggedEntry's default ordering. If that ordering cannot
                    // compare the items, Sort throws and the catch below logs it.
                    matches.Sort();
                    foreach (TaggedEntry match in matches)
                    {
                        previewControl.AddItem(match);
                    }
                    WindowButtonPainter.RevealControl(coordLabel);
                    WindowButtonPainter.RevealControl(minutesLabel);
                    WindowButtonPainter.HideControl(nameLabel);
                    WindowButtonPainter.HideControl(hoursLabel);
                    WindowButtonPainter.RevealControl(previewControl);
                    previewControl.Top = Global.ValueD<int>(3013722775u);
                    previewControl.Height = Global.ValueB<int>(3572622863u);
                    WindowButtonPainter.HideControl(emptyLabel);
                    resultPanel2.Height = previewControl.Top + previewControl.Height + Global.ValueE<int>(2094934617u);
                    bottomPanel.Height = resultPanel2.Top + resultPanel2.Height + Global.ValueE<int>(2291145673u);
                }
                else
                {
                    WindowButtonPainter.HideControl(previewControl);
                    WindowButtonPainter.HideControl(coordLabel);
                    WindowButtonPainter.HideControl(minutesLabel);
                    WindowButtonPainter.HideControl(nameLabel);
                    WindowButtonPainter.HideControl(hoursLabel);
                    // The message wraps the level's orientation label between two Global strings.
                    emptyLabel.Text = Global.ValueB<string>(3294572214u) + EnumLabels.OrientationLabel(level) + Global.ValueD<string>(106928224u);
                    WindowButtonPainter.RevealControl(emptyLabel);
                    resultPanel2.Height = emptyLabel.Top + emptyLabel.Height + Global.ValueC<int>(4124807017u);
                    bottomPanel.Height = resultPanel2.Top + resultPanel2.Height + Global.ValueE<int>(2291145673u);
                }
            }
        }
        catch (Exception ex)
        {
            // Any exception is logged and swallowed, so the layout keeps whatever changes were
            // applied before the throw.
            Log.Error(ex, Global.ValueC<string>(777001536u));
        }
    }

    /// <summary>
    /// Assumes previewControl's selection is an Envelope, as it is when RefreshPanels has revealed
    /// refreshButton in its hoursLabel branch. ComputeSegmentCost returns the heading and an
    /// altitude through its out parameter.
    /// </summary>
    private void OnCalculateClicked(object sender, EventArgs e)
    {
        Envelope selected = (Envelope)previewControl.SelectedItem;
        // Chooses between only two levels based on downCheck, unlike RefreshPanels' four-way
        // choice.
        TaggedEntry.PriorityLevel level = (TaggedEntry.PriorityLevel)(downCheck.Checked ? Global.ValueE<int>(887652438u) : Global.ValueC<int>(2385525470u));
        double altitude;
        double heading = RouteHelpers.ComputeSegmentCost(level, entries, selected, AppContext2.AppHub.Runway.Feature, out altitude);
        // An altitude exactly equal to a Global value is replaced with the current Y scaled by
        // ScaleEnc plus a fixed Global offset. The comparison is exact equality on doubles.
        if (altitude == Global.ValueE<double>(3292211515u))
        {
            altitude = GeoHelper.GetCurrentY() * Formatter.ScaleEnc + Global.ValueA<double>(4109989538u);
        }
        controlStateSetter.SetItemState(refreshButton, Global.ValueB<int>(4136959822u) != 0);
        if (AppContext2.GlobalFlags.Current.QueueRequests)
        {
            // The caption is built from slots whose count and indices come from Global: airport
            // key, separators, orientation label, the chosen TaggedEntry's text and the node name.
            // string.Concat treats any slot left null as empty.
            string[] parts = new string[Global.ValueB<int>(1220566248u)];
            parts[Global.ValueE<int>(887652438u)] = AppContext2.AppHub.Airport.Key;
            parts[Global.ValueB<int>(3293658459u)] = Global.ValueA<string>(2963992588u);
            parts[Global.ValueB<int>(916024996u)] = EnumLabels.OrientationLabel(level);
            parts[Global.ValueD<int>(2194525241u)] = Global.ValueD<string>(1456062812u);
            parts[Global.ValueB<int>(2373059199u)] = minutesLabel.Text;
            parts[Global.ValueD<int>(1313888844u)] = Global.ValueA<string>(2963992588u);
            parts[Global.ValueE<int>(1354556860u)] = selected.Content.Name;
            string caption = string.Concat(parts);
            QueueCaptureRequest((ValueEditorForm.ValueKind)Global.ValueC<int>(768478631u), Global.ValueA<double>(363988649u), Global.ValueE<double>(3292211515u), Global.ValueC<double>(4109045452u), altitude, Global.ValueC<double>(4109045452u), Global.ValueC<double>(4109045452u), selected.Content.Position, heading, null, caption);
            return;
        }
        RunActionByKind(editorPanel.Options, (ValueEditorForm.ValueKind)Global.ValueB<int>(3368631188u), selected.Content.Position, altitude, heading);
    }

    /// <summary>
    /// Scales the distance once, then enables each button only while the scaled distance is
    /// strictly below that button's metric times a Global factor. With a scaled distance of 900 and
    /// a limit of 1000 the button is enabled; at exactly 1000 it is disabled.
    /// </summary>
    private void UpdateButtonStates(double distance)
    {
        distance *= Formatter.ScaleEnc;
        pointButton.Enabled = distance < options.Metrics[Global.ValueE<string>(2852785764u)] * Global.ValueE<double>(280123303u);
        portButton.Enabled = distance < options.Metrics[Global.ValueC<string>(3919617010u)] * Global.ValueC<double>(2386186104u);
        secondaryPreviewC.Enabled = distance < options.Metrics[Global.ValueA<string>(3196659934u)] * Global.ValueD<double>(2764321325u);
        cancelButton.Enabled = distance < options.Metrics[Global.ValueD<string>(4231323009u)] * Global.ValueD<double>(2764321325u);
    }

    /// <summary>
    /// Reveals and focuses infoPanel after marking resetStateButton.
    /// </summary>
    private void OnRangeClicked(object sender, EventArgs e)
    {
        ResetControls();
        resetStateButton.State = (ThemedButton.ButtonVisualState)Global.ValueB<int>(3293658459u);
        WindowButtonPainter.RevealControl(infoPanel);
        infoPanel.Focus();
    }

    /// <summary>
    /// Shared by several buttons: the metrics key is the button's Name with a leading prefix of a
    /// Global length cut off. Substring throws if the name is shorter than that length.
    /// </summary>
    private void OnSampleClicked(object sender, EventArgs e)
    {
        ThemedButton button = (ThemedButton)sender;
        controlStateSetter.SetItemState(button, Global.ValueB<int>(4136959822u) != 0);
        string key = button.Name.Substring(Global.ValueA<int>(420699992u));
        // Uses the same Global factor that UpdateButtonStates applies to pointButton's limit.
        double distance = options.Metrics[key] * Global.ValueE<double>(280123303u);
        double heading = GeoHelper.GetCurrentHeading();
        SphericalGeoMath.GeoPoint position = GeoHelper.GetCurrentPosition();
        if (AppContext2.GlobalFlags.Current.QueueRequests)
        {
            QueueCaptureRequest((ValueEditorForm.ValueKind)Global.ValueD<int>(1002159410u), Global.ValueA<double>(363988649u), Global.ValueA<double>(363988649u), Global.ValueB<double>(1299026729u), distance, Global.ValueD<double>(4269531721u), Global.ValueD<double>(4269531721u), position, heading, null, null);
            return;
        }
        RunActionByKind(editorPanel.Options, (ValueEditorForm.ValueKind)Global.ValueA<int>(3697607618u), position, distance, heading);
    }

    /// <summary>
    /// Reveals and focuses sidePanel after marking closeStateButton.
    /// </summary>
    private void OnSortClicked(object sender, EventArgs e)
    {
        ResetControls();
        closeStateButton.State = (ThemedButton.ButtonVisualState)Global.ValueB<int>(3293658459u);
        WindowButtonPainter.RevealControl(sidePanel);
        sidePanel.Focus();
    }

    /// <summary>
    /// headerPanel2's checked state selects one pair of enabled flags for modePanel and mapPanel.
    /// OnComputeClicked branches on the same check box.
    /// </summary>
    private void OnModeChanged(object sender, EventArgs e)
    {
        if (headerPanel2.Checked)
        {
            modePanel.Enabled = Global.ValueC<int>(2385525470u) != 0;
            mapPanel.Enabled = Global.ValueA<int>(458507554u) != 0;
        }
        else
        {
            modePanel.Enabled = Global.ValueC<int>(3761960705u) != 0;
            mapPanel.Enabled = Global.ValueD<int>(2025745891u) != 0;
        }
    }

    /// <summary>
    /// Altitude and target heading are parsed from amountBox and searchBox. The target comes from a
    /// relative bearing and distance when headerPanel2 is checked, and from
    /// activeProfile.CurrentValue otherwise.
    /// </summary>
    private void OnComputeClicked(object sender, EventArgs e)
    {
        SphericalGeoMath.GeoPoint target;
        double altitude = Formatter.ParseRatioBase(amountBox.Text);
        double targetHeading = Formatter.ParseArea(searchBox.Text);
        if (headerPanel2.Checked)
        {
            // The typed bearing plus a Global angle is combined with the current heading, and the
            // offset is projected from the shifted position along that direction.
            double bearing = SphericalGeoMath.AddNormalizedAngle(Formatter.ParseArea(codeBox.Text), Global.ValueE<double>(1646375383u));
            // The offset distance is parsed from nameBox and scaled by Formatter.ScaleZEB before
            // GetPointFromOffset uses it.
            double offset = Formatter.ParseOffsetUnit(nameBox.Text) * Formatter.ScaleZEB;
            double currentHeading = GeoHelper.GetCurrentHeading();
            double direction = SphericalGeoMath.AddNormalizedAngle(currentHeading, bearing);
            target = GeoHelper.GetShiftedPosition();
            target = GeoHelper.GetPointFromOffset(target.Latitude, target.Longitude, offset, direction);
        }
        else
        {
            target = activeProfile.CurrentValue;
        }
        if (AppContext2.GlobalFlags.Current.QueueRequests)
        {
            QueueCaptureRequest((ValueEditorForm.ValueKind)Global.ValueE<int>(1168351085u), Global.ValueD<double>(4269531721u), Global.ValueE<double>(3292211515u), Global.ValueE<double>(3292211515u), altitude, Global.ValueA<double>(363988649u), Global.ValueB<double>(1299026729u), target, targetHeading, null, null);
        }
        else
        {
            RunActionByKind(editorPanel.Options, (ValueEditorForm.ValueKind)Global.ValueC<int>(2566948626u), target, altitude, targetHeading);
        }
        // Unlike the other action handlers, this one does not return early on the queued path, so
        // actionButton is marked after either path.
        controlStateSetter.SetItemState(actionButton, Global.ValueC<int>(3761960705u) != 0);
    }

    /// <summary>
    /// Same two-level pattern as OnItemChanged, on mapControl: remarksLabel marks the level, a
    /// ContextMenuBuilder is a category and a ChartItem is a final choice.
    /// </summary>
    private void OnSpecSelected(object sender, EventArgs e)
    {
        if (mapControl.SelectedItem == null)
        {
            return;
        }
        try
        {
            if (!string.IsNullOrEmpty(remarksLabel.Text))
            {
                ChartItem item = (ChartItem)mapControl.SelectedItem;
                commentLabel.Text = item.ToString();
            }
            else
            {
                menuBuilder = (ContextMenuBuilder)mapControl.SelectedItem;
                remarksLabel.Text = menuBuilder.ToString();
            }
            RefreshSpecPanels();
        }
        catch (Exception ex)
        {
            Log.Error(ex, Global.ValueB<string>(3831007157u));
        }
    }

    /// <summary>
    /// Emptying both labels returns to the category list; OnSpecTextCleared empties only
    /// commentLabel and returns to the items of the chosen category.
    /// </summary>
    private void OnSpecCleared(object sender, EventArgs e)
    {
        remarksLabel.Text = string.Empty;
        commentLabel.Text = string.Empty;
        RefreshSpecPanels();
    }

    private void OnSpecTextCleared(object sender, EventArgs e)
    {
        commentLabel.Text = string.Empty;
        RefreshSpecPanels();
    }

    /// <summary>
    /// Three layouts: a chosen ChartItem, the items of a chosen category, or the category list.
    /// mapControl's position and height change per layout, and hintPanel is sized to end a margin
    /// below mapControl or closeButton.
    /// </summary>
    private void RefreshSpecPanels()
    {
        try
        {
            if (!string.IsNullOrEmpty(commentLabel.Text))
            {
                WindowButtonPainter.RevealControl(noteLabel);
                WindowButtonPainter.RevealControl(commentLabel);
                WindowButtonPainter.HideControl(mapControl);
                WindowButtonPainter.RevealControl(closeButton);
                closeButton.Top = Global.ValueD<int>(476893971u);
                hintPanel.Height = closeButton.Top + closeButton.Height + Global.ValueB<int>(3291333291u);
            }
            else if (!string.IsNullOrEmpty(remarksLabel.Text))
            {
                // Without an airport this returns before clearing or resizing anything, so the
                // previous list stays on screen.
                if (AppContext2.AppHub.Airport == null)
                {
                    return;
                }
                List<ChartItem> matching = new List<ChartItem>();
                foreach (ChartItem item in AppContext2.AppHub.Airport.Lights)
                {
                    // A menuBuilder whose Source equals this Global value matches every light. The
                    // catch-all category added in the category list is created with that same
                    // Source.
                    if ((int)menuBuilder.Source == Global.ValueB<int>(1607055733u) || item.Mode == menuBuilder.Source)
                    {
                        matching.Add(item);
                    }
                }
                matching.Sort();
                mapControl.ClearItems();
                foreach (ChartItem item in matching)
                {
                    mapControl.AddItem(item);
                }
                WindowButtonPainter.RevealControl(noteLabel);
                WindowButtonPainter.RevealControl(commentLabel);
                WindowButtonPainter.RevealControl(mapControl);
                WindowButtonPainter.HideControl(closeButton);
                mapControl.Top = Global.ValueA<int>(2892978547u);
                mapControl.Height = Global.ValueA<int>(1838483567u);
                hintPanel.Height = mapControl.Top + mapControl.Height + Global.ValueB<int>(3291333291u);
            }
            else
            {
                mapControl.ClearItems();
                // Builds one category per distinct light Mode with a linear scan, then adds the
                // catch-all category. The result is sorted by ContextMenuBuilder's default
                // ordering.
                if (AppContext2.AppHub.Airport?.Lights != null)
                {
                    List<ContextMenuBuilder> categories = new List<ContextMenuBuilder>();
                    foreach (ChartItem item in AppContext2.AppHub.Airport.Lights)
                    {
                        bool known = Global.ValueE<int>(887652438u) != 0;
                        foreach (ContextMenuBuilder category in categories)
                        {
                            if (category.Source == item.Mode)
                            {
                                known = Global.ValueC<int>(2385525470u) != 0;
                                break;
                            }
                        }
                        if (!known)
                        {
                            categories.Add(new ContextMenuBuilder(item.Mode, EnumLabels.ErrorCodeText(item.Mode)));
                        }
                    }
                    // The catch-all's label comes from a different Global kind than its Source.
                    categories.Add(new ContextMenuBuilder((ChartItem.ItemKind)Global.ValueB<int>(1607055733u), EnumLabels.ErrorCodeText((ChartItem.ItemKind)Global.ValueD<int>(2436783885u))));
                    categories.Sort();
                    foreach (ContextMenuBuilder category in categories)
                    {
                        mapControl.AddItem(category);
                    }
                    WindowButtonPainter.RevealControl(hintPanel);
                }
                else
                {
                    // With no lights hintPanel is hidden, though the lines below still reposition
                    // mapControl and resize hintPanel.
                    WindowButtonPainter.HideControl(hintPanel);
                }
                WindowButtonPainter.HideControl(noteLabel);
                WindowButtonPainter.HideControl(commentLabel);
                WindowButtonPainter.RevealControl(mapControl);
                WindowButtonPainter.HideControl(closeButton);
                mapControl.Top = Global.ValueE<int>(3377813701u);
                mapControl.Height = Global.ValueD<int>(3614230831u);
                hintPanel.Height = mapControl.Top + mapControl.Height + Global.ValueB<int>(3291333291u);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Global.ValueD<string>(1470077657u));
        }
    }

    /// <summary>
    /// Uses the light's Minimum and Maximum as the GeoPoint, its Ratio as the heading and the
    /// current elevation scaled by ScaleEnc as the altitude.
    /// </summary>
    private void OnSpecClicked(object sender, EventArgs e)
    {
        ChartItem item = (ChartItem)mapControl.SelectedItem;
        if (item == null)
        {
            return;
        }
        controlStateSetter.SetItemState(closeButton, Global.ValueD<int>(3702629010u) != 0);
        SphericalGeoMath.GeoPoint position = new SphericalGeoMath.GeoPoint(item.Minimum, item.Maximum);
        double elevation = GeoHelper.GetCurrentElevation() * Formatter.ScaleEnc;
        if (AppContext2.GlobalFlags.Current.QueueRequests)
        {
            // Caption slots hold the airport key, separators, the Mode's text and the item's text.
            // Concat treats empty slots as empty strings.
            string[] parts = new string[Global.ValueA<int>(2756535324u)];
            parts[Global.ValueA<int>(458507554u)] = AppContext2.AppHub.Airport.Key;
            parts[Global.ValueA<int>(3943356771u)] = Global.ValueB<string>(48004784u);
            parts[Global.ValueB<int>(916024996u)] = EnumLabels.ErrorCodeText(item.Mode);
            parts[Global.ValueA<int>(2398735737u)] = Global.ValueC<string>(2328041603u);
            parts[Global.ValueD<int>(288298111u)] = item.ToString();
            string caption = string.Concat(parts);
            QueueCaptureRequest((ValueEditorForm.ValueKind)Global.ValueE<int>(532471481u), Global.ValueC<double>(4109045452u), Global.ValueE<double>(3292211515u), Global.ValueB<double>(1299026729u), elevation, Global.ValueE<double>(3292211515u), Global.ValueA<double>(363988649u), position, item.Ratio, null, caption);
            return;
        }
        RunActionByKind(editorPanel.Options, (ValueEditorForm.ValueKind)Global.ValueD<int>(95693747u), position, elevation, item.Ratio);
    }

    /// <summary>
    /// Removes every control found in a Global-bounded range of grid cells, re-sorts options.Items,
    /// and lays out one page starting at pageOffset. With 23 items, pageOffset 12, a PageSize of 12
    /// and 3 columns, remaining is 11 and rows is ceil(11 / 3) = 4.
    /// </summary>
    private void RebuildTiles()
    {
        for (int column = Global.ValueA<int>(458507554u); column < Global.ValueC<int>(1931967580u); column += Global.ValueC<int>(2385525470u))
        {
            for (int row = Global.ValueC<int>(3761960705u); row < Global.ValueE<int>(3254970360u); row += Global.ValueA<int>(3943356771u))
            {
                // The cell is looked up again on each step, so removing a control does not disturb
                // the scan.
                Control existing = mainGrid.GetControlFromPosition(column, row);
                if (existing != null)
                {
                    mainGrid.Controls.Remove(existing);
                }
            }
        }
        // Sorting on each rebuild means a rename can move a tile to another position or page.
        options.Items.Sort();
        int remaining = options.Items.Count - pageOffset;
        // The back button depends only on pageOffset, and the forward button is enabled only when
        // more than a page of items remains past pageOffset.
        okButton.Enabled = pageOffset > Global.ValueB<int>(4136959822u);
        pageForwardButton.Enabled = remaining > PageSize;
        // An empty list shows a single placeholder tile and returns before the tile loop, leaving
        // the paging buttons as set above.
        if (options.Items.Count == 0)
        {
            ThemedButton placeholder = new ThemedButton
            {
                Text = Global.ValueA<string>(3794411919u),
                Dock = (DockStyle)Global.ValueB<int>(1836624256u),
                Margin = new Padding(Global.ValueC<int>(1841256002u)),
                Enabled = Global.ValueB<int>(4136959822u) != 0
            };
            mainGrid.Controls.Add(placeholder, Global.ValueA<int>(3943356771u), Global.ValueE<int>(2291145673u));
            return;
        }
        int columns = Global.ValueB<int>(2526492409u);
        int rows = (int)Math.Ceiling((double)Math.Min(remaining, PageSize) / columns);
        int index = pageOffset;
        for (int row = Global.ValueC<int>(3761960705u); row < rows; row += Global.ValueB<int>(3293658459u))
        {
            for (int column = Global.ValueB<int>(4136959822u); column < columns; column += Global.ValueB<int>(3293658459u))
            {
                // The last row may be partial: in the example above the fourth row gets 2 tiles
                // before index reaches Count.
                if (index == options.Items.Count)
                {
                    break;
                }
                NamedItem item = options.Items[index];
                // Tag holds the NamedItem so the click and context-menu handlers can recover it
                // from the tile.
                ThemedButton tile = new ThemedButton
                {
                    Name = item.Name,
                    Text = item.Name,
                    Tag = item,
                    Dock = (DockStyle)Global.ValueD<int>(1313888844u),
                    Margin = new Padding(Global.ValueD<int>(288298111u))
                };
                tile.Click += OnTileClicked;
                tile.MouseDown += OnTileMouseDown;
                mainGrid.Controls.Add(tile, column, row);
                index += Global.ValueE<int>(2291145673u);
                settings.SetToolTip(tile, item.Name);
            }
        }
    }

    /// <summary>
    /// Logs the item, marks the tile, then either queues a request carrying the item in its item
    /// slot or opens the item's Code through archive.
    /// </summary>
    private void OnTileClicked(object sender, EventArgs e)
    {
        ThemedButton tile = (ThemedButton)sender;
        NamedItem item = (NamedItem)tile.Tag;
        Log.Debug(Global.ValueB<string>(2143241847u), item.Name, item.Code);
        controlStateSetter.SetItemState(tile, Global.ValueB<int>(4136959822u) != 0);
        if (AppContext2.GlobalFlags.Current.QueueRequests)
        {
            QueueCaptureRequest((ValueEditorForm.ValueKind)Global.ValueD<int>(216823069u), Global.ValueB<double>(1299026729u), Global.ValueC<double>(4109045452u), Global.ValueD<double>(4269531721u), Global.ValueA<double>(363988649u), Global.ValueA<double>(363988649u), Global.ValueB<double>(1299026729u), null, Global.ValueE<double>(3292211515u), item, null);
            return;
        }
        archive.OpenFile(this, item.Code);
    }

    private void OnTileMouseDown(object sender, MouseEventArgs e)
    {
        // Reacts to one mouse button only, the one whose value matches this Global value.
        if ((int)e.Button != Global.ValueB<int>(1424074204u))
        {
            return;
        }
        ThemedButton tile = (ThemedButton)sender;
        // Both menu entries carry the tile's NamedItem in Tag, so OnMenuResult can act on it
        // without the tile.
        List<SelectionListControl.Entry> menuEntries = new List<SelectionListControl.Entry>();
        menuEntries.Add(new SelectionListControl.Entry
        {
            Category = (SelectionListControl.EntryKind)Global.ValueE<int>(887652438u),
            Text = Global.ValueE<string>(3550913207u),
            Tag = tile.Tag
        });
        menuEntries.Add(new SelectionListControl.Entry
        {
            Category = (SelectionListControl.EntryKind)Global.ValueC<int>(2385525470u),
            Text = Global.ValueA<string>(4124882511u),
            Tag = tile.Tag
        });
        // PointToScreen turns the click point, which is relative to the tile, into screen
        // coordinates for the menu.
        commandQueue.ShowContextMenu(this, tile.PointToScreen(e.Location), menuEntries, new DialogBase.ClosedHandler(OnMenuResult));
    }

    /// <summary>
    /// Dismissing the menu leaves SelectedEntry null and does nothing. Category 0 opens rename, a
    /// category equal to a Global value opens delete, and any other category is ignored.
    /// </summary>
    private void OnMenuResult(DialogBase dialog)
    {
        SelectionListControl menu = (SelectionListControl)dialog;
        if (menu.SelectedEntry == null)
        {
            return;
        }
        SelectionListControl.EntryKind kind = menu.SelectedEntry.Category;
        if (kind == 0)
        {
            RenameTile((NamedItem)menu.SelectedEntry.Tag);
        }
        else if ((int)kind == Global.ValueE<int>(2291145673u))
        {
            DeleteTile((NamedItem)menu.SelectedEntry.Tag);
        }
    }

    /// <summary>
    /// Pre-fills the dialog with the current name and carries the item in Tag to OnRenameResult.
    /// </summary>
    private void RenameTile(NamedItem item)
    {
        InputDialog dialog = new InputDialog
        {
            Text = Global.ValueA<string>(2256793409u),
            Message = Global.ValueA<string>(316565226u),
            InitialText = item.Name,
            HeaderText = Global.ValueD<string>(3979947145u),
            InputKind = (FilteredTextBox.InputFilter)Global.ValueA<int>(458507554u),
            Result = (InputDialog.ButtonMode)Global.ValueA<int>(3943356771u),
            Tag = item
        };
        commandQueue.AttachDialog(this, dialog, new DialogBase.ClosedHandler(OnRenameResult));
    }

    private void OnRenameResult(DialogBase dialog)
    {
        InputDialog input = (InputDialog)dialog;
        // A DialogResult equal to this Global value ends the rename without changes. Otherwise the
        // entered text becomes the name and the grid is rebuilt and re-sorted.
        if ((int)input.DialogResult == Global.ValueE<int>(3254970360u))
        {
            return;
        }
        NamedItem item = (NamedItem)input.Tag;
        item.Name = input.EnteredText;
        RebuildTiles();
    }

    /// <summary>
    /// Asks for confirmation and passes the item as the dialog's payload to OnDeleteResult.
    /// </summary>
    private void DeleteTile(NamedItem item)
    {
        commandQueue.ShowDialog(this, Global.ValueB<string>(531611850u), Global.ValueC<string>(1699878881u), (MessageIcon)Global.ValueB<int>(916024996u), (MessageButtons)Global.ValueC<int>(2385525470u), item, new ControlDialogRegistry.DialogClosedHandler(OnDeleteResult));
    }

    private void OnDeleteResult(IDialogResultSource result)
    {
        // Only one DialogResult value goes on to delete; any other result leaves the item in
        // place.
        if ((int)result.DialogResult != Global.ValueE<int>(1354556860u))
        {
            return;
        }
        NamedItem item = (NamedItem)result.Payload;
        // Calls archive.Load with the item's Code before removing the item from options.Items.
        archive.Load(item.Code);
        options.Items.Remove(item);
        // If the page now starts past the end, it steps back one page with a floor from Global.
        // With PageSize 12 and 13 items at offset 12, deleting one leaves 12 items, so the offset
        // becomes 0.
        if (pageOffset >= options.Items.Count)
        {
            pageOffset = Math.Max(pageOffset - PageSize, Global.ValueE<int>(887652438u));
        }
        RebuildTiles();
    }

    private void OnPageBack(object sender, EventArgs e)
    {
        // Steps back one page, with Math.Max keeping the offset at or above a Global floor.
        pageOffset = Math.Max(pageOffset - PageSize, Global.ValueE<int>(887652438u));
        RebuildTiles();
        controlStateSetter.SetItemState(okButton, Global.ValueC<int>(3761960705u) != 0);
    }

    private void OnPageForward(object sender, EventArgs e)
    {
        // Has no upper bound check of its own; RebuildTiles enables pageForwardButton only when
        // more than PageSize items remain past pageOffset.
        pageOffset += PageSize;
        RebuildTiles();
        controlStateSetter.SetItemState(pageForwardButton, Global.ValueB<int>(4136959822u) != 0);
    }

    /// <summary>
    /// Marks nextButton and opens the new-item dialog with no initial text.
    /// </summary>
    private void OnAddClicked(object sender, EventArgs e)
    {
        nextButton.State = (ThemedButton.ButtonVisualState)Global.ValueD<int>(2025745891u);
        ShowNewDialog(null);
    }

    /// <summary>
    /// The entered text is handled by HandleAddProfileRequest when the dialog closes.
    /// </summary>
    private void ShowNewDialog(string initialText = null)
    {
        InputDialog dialog = new InputDialog
        {
            Text = Global.ValueB<string>(2903432393u),
            Message = Global.ValueB<string>(2136266343u),
            InitialText = initialText,
            HeaderText = Global.ValueE<string>(1090190934u),
            InputKind = (FilteredTextBox.InputFilter)Global.ValueC<int>(3761960705u),
            Result = (InputDialog.ButtonMode)Global.ValueE<int>(2291145673u)
        };
        commandQueue.AttachDialog(this, dialog, new DialogBase.ClosedHandler(HandleAddProfileRequest));
    }
}
