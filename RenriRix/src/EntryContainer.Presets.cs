using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

internal partial class EntryContainer : ThemedControl
{
    private void ApplyConfigToControls()
    {
        // When this backend flag is off, every control gets a fixed state and placeholder text
        // instead of live values.
        if (backend.GetBool(Module1.xa<string>(4133822529u)))
        {
            autoSaveEnabled.Enabled = Module1.xa<int>(2025745891u) != 0;
            presetOffButton.State = (ThemedButton.ButtonVisualState)((backend.GetBool(Module1.xa<string>(3597209608u))) ? Module1.xf<int>(2291145673u) : Module1.xa<int>(3702629010u));
            presetLowButton.State = (ThemedButton.ButtonVisualState)((backend.GetBool(Module1.xa<string>(2595443889u))) ? Module1.wp<int>(2385525470u) : Module1.ws<int>(458507554u));
            presetStrictButton.State = (ThemedButton.ButtonVisualState)((backend.GetBool(Module1.xf<string>(2395335844u))) ? Module1.wp<int>(2385525470u) : Module1.wr<int>(4136959822u));
            presetAutoButton.State = (ThemedButton.ButtonVisualState)((backend.GetBool(Module1.xa<string>(1546028142u))) ? Module1.ws<int>(3943356771u) : Module1.wp<int>(3761960705u));
            presetNormalButton.State = (ThemedButton.ButtonVisualState)((backend.GetBool(Module1.xa<string>(3452255272u))) ? Module1.ws<int>(3943356771u) : Module1.ws<int>(458507554u));
            presetManualButton.State = (ThemedButton.ButtonVisualState)((backend.GetBool(Module1.wp<string>(1619101495u))) ? Module1.ws<int>(3943356771u) : Module1.xf<int>(887652438u));
            presetHighButton.State = (ThemedButton.ButtonVisualState)((backend.GetBool(Module1.xf<string>(3602618023u))) ? Module1.wp<int>(2385525470u) : Module1.wr<int>(4136959822u));
            presetMidButton.State = (ThemedButton.ButtonVisualState)((backend.GetBool(Module1.xf<string>(1712209804u))) ? Module1.xa<int>(2025745891u) : Module1.xa<int>(3702629010u));
            presetMaxButton.State = (ThemedButton.ButtonVisualState)((backend.GetBool(Module1.wr<string>(2319815225u))) ? Module1.wp<int>(2385525470u) : Module1.wr<int>(4136959822u));
            modeCButton.State = (ThemedButton.ButtonVisualState)((backend.GetBool(Module1.wr<string>(3528112208u))) ? Module1.ws<int>(3943356771u) : Module1.wr<int>(4136959822u));
            int itemCount = backend.GetInt(Module1.xa<string>(3874203647u));
            // Counts above the threshold are shown with a prefix and the number. Any other count
            // shows a fixed text.
            if (itemCount > Module1.xf<int>(887652438u))
            {
                countLabel.Text = Module1.xf<string>(3512596568u) + itemCount;
            }
            else
            {
                countLabel.Text = Module1.wr<string>(2964342602u);
            }
            presetSoftButton.State = (ThemedButton.ButtonVisualState)((backend.GetBool(Module1.xf<string>(2452587561u))) ? Module1.wp<int>(2385525470u) : Module1.ws<int>(458507554u));
            // Each box is left alone while the helper reports it focus-highlighted, so text being
            // entered there is not overwritten by the backend value.
            if (!controlHelper.IsFocusHighlighted(valueBox))
            {
                valueBox.Text = Formatter.FormatPrimaryUnit(backend.GetInt(Module1.ws<string>(2683155158u)), Module1.wp<int>(3761960705u), Module1.xa<int>(3702629010u) != 0);
            }
            modeAButton.State = (ThemedButton.ButtonVisualState)((backend.GetBool(Module1.xa<string>(3041217278u))) ? Module1.wp<int>(2385525470u) : Module1.ws<int>(458507554u));
            if (!controlHelper.IsFocusHighlighted(secondaryValueBox))
            {
                secondaryValueBox.Text = Formatter.FormatRatioRounded(backend.GetInt(Module1.xf<string>(768395679u)), Module1.xf<int>(887652438u), Module1.wp<int>(3761960705u) != 0, Module1.xa<int>(2025745891u));
            }
            modeBButton.State = (ThemedButton.ButtonVisualState)((backend.GetBool(Module1.ws<string>(3381222803u))) ? Module1.xf<int>(2291145673u) : Module1.ws<int>(458507554u));
            if (!controlHelper.IsFocusHighlighted(primaryValueBox))
            {
                primaryValueBox.Text = Formatter.FormatAlternateUnit(backend.GetDouble(Module1.wp<string>(2194894093u)), Module1.wr<int>(4136959822u), Module1.xf<int>(887652438u) != 0);
            }
            unitSelectButton.State = (ThemedButton.ButtonVisualState)((backend.GetBool(Module1.xf<string>(3247437066u))) ? Module1.xf<int>(2291145673u) : Module1.wr<int>(4136959822u));
            if (!controlHelper.IsFocusHighlighted(minimumBoxC))
            {
                minimumBoxC.Text = Formatter.FormatArea(backend.GetInt(Module1.xa<string>(4260964607u)), Module1.xa<int>(3702629010u), Module1.xf<int>(887652438u) != 0);
            }
            presetFixedButton.State = (ThemedButton.ButtonVisualState)((backend.GetBool(Module1.ws<string>(3983399291u))) ? Module1.wp<int>(2385525470u) : Module1.wp<int>(3761960705u));
            // Both values are negated before formatting. For example, a backend value of -25 is
            // shown as 25.
            remainderLabel.Text = Formatter.FormatArea(-backend.GetDouble(Module1.ws<string>(3211088774u)), Module1.xf<int>(3254970360u), Module1.xf<int>(2291145673u) != 0);
            totalLabel.Text = Formatter.FormatArea(-backend.GetDouble(Module1.wr<string>(2397113122u)), Module1.ws<int>(420699992u), Module1.xa<int>(2025745891u) != 0);
        }
        else
        {
            autoSaveEnabled.Enabled = Module1.ws<int>(458507554u) != 0;
            presetOffButton.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(887652438u);
            presetLowButton.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(887652438u);
            presetStrictButton.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(887652438u);
            presetAutoButton.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(887652438u);
            presetNormalButton.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(3702629010u);
            presetManualButton.State = (ThemedButton.ButtonVisualState)Module1.ws<int>(458507554u);
            presetHighButton.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(3702629010u);
            presetMidButton.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(3761960705u);
            presetMaxButton.State = (ThemedButton.ButtonVisualState)Module1.ws<int>(458507554u);
            countLabel.Text = Module1.xa<string>(2132732444u);
            presetSoftButton.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(3702629010u);
            valueBox.Text = Module1.wr<string>(3289894000u);
            modeAButton.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(3761960705u);
            secondaryValueBox.Text = Module1.wp<string>(2806622275u);
            modeBButton.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(3702629010u);
            primaryValueBox.Text = Module1.ws<string>(4272919244u);
            unitSelectButton.State = (ThemedButton.ButtonVisualState)Module1.wr<int>(4136959822u);
            minimumBoxC.Text = Module1.wp<string>(2806622275u);
            presetFixedButton.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(3761960705u);
            remainderLabel.Text = Module1.ws<string>(4272919244u);
            totalLabel.Text = Module1.xa<string>(2132732444u);
        }
    }

    private void OnSaveOptionChanged(object sender, EventArgs e)
    {
        backend.Send(Module1.ws<string>(611972760u), ((backend.GetBool(Module1.xf<string>(3808834360u))) ? 1 : 0) == Module1.ws<int>(458507554u), Module1.xf<int>(887652438u) != 0);
    }

    private void OnResetClicked(object sender, EventArgs e)
    {
        // The two events are raised in this order, each with a null argument.
        backend.TryInvokeEvent(Module1.wr<string>(1061555008u), null);
        backend.TryInvokeEvent(Module1.xf<string>(1857843676u), null);
    }

    private void OnSaveCurrentClicked(object sender, EventArgs e)
    {
        // The value is written back under the same key that ApplyConfigToControls reads into
        // valueBox, using the matching parser.
        backend.Send(Module1.ws<string>(2683155158u), Formatter.ParsePrimaryUnit(valueBox.Text), Module1.xa<int>(3702629010u) != 0);
        controlHelper.SetItemState(saveTargetOne, Module1.wp<int>(3761960705u) != 0);
    }

    private void OnSaveSecondaryClicked(object sender, EventArgs e)
    {
        backend.Send(Module1.xa<string>(3753074325u), Formatter.ParseRatioBase(secondaryValueBox.Text), Module1.wp<int>(3761960705u) != 0);
        controlHelper.SetItemState(saveSlotTwoButton, Module1.xa<int>(3702629010u) != 0);
    }

    private void OnSaveBulkClicked(object sender, EventArgs e)
    {
        backend.Send(Module1.xa<string>(581002070u), Formatter.ParseWithStyles(primaryValueBox.Text), Module1.ws<int>(458507554u) != 0);
        controlHelper.SetItemState(saveSlotThreeButton, Module1.xf<int>(887652438u) != 0);
    }

    private void OnSaveRawClicked(object sender, EventArgs e)
    {
        // This is the same key that fills RW above, so a saved value reads back into that box.
        backend.Send(Module1.xa<string>(4260964607u), Formatter.ParseArea(minimumBoxC.Text), Module1.wp<int>(3761960705u) != 0);
        controlHelper.SetItemState(saveSlotButton, Module1.ws<int>(458507554u) != 0);
    }

    private void LoadThumbnails()
    {
        // Two source images are shared. Each is shown unrotated once and rotated into the other
        // thumbnail buttons.
        Bitmap bitmap = LocalizedResources.Image003;
        Bitmap bitmap2 = LocalizedResources.Image006;
        thumbSmallTwo.Image = bitmap;
        thumbSmallOne.Image = bitmap2;
        thumbLargeOne.Image = ImageTools.Rotate(bitmap, Module1.wp<float>(1029912547u), Module1.wp<int>(3761960705u), Module1.xa<int>(3702629010u), Module1.xf<int>(887652438u) != 0);
        thumbSmallThree.Image = ImageTools.Rotate(bitmap2, Module1.xf<float>(925444372u), Module1.xa<int>(3702629010u), Module1.wr<int>(4136959822u), Module1.xa<int>(3702629010u) != 0);
        thumbMediumThree.Image = ImageTools.Rotate(bitmap, Module1.wr<float>(1507017753u), Module1.wp<int>(3761960705u), Module1.wr<int>(4136959822u), Module1.xf<int>(887652438u) != 0);
        thumbMediumTwo.Image = ImageTools.Rotate(bitmap2, Module1.xa<float>(3885227033u), Module1.wp<int>(3761960705u), Module1.xf<int>(887652438u), Module1.wp<int>(3761960705u) != 0);
        thumbMediumOne.Image = ImageTools.Rotate(bitmap, Module1.ws<float>(301788298u), Module1.xa<int>(3702629010u), Module1.wp<int>(3761960705u), Module1.wp<int>(3761960705u) != 0);
        thumbLargeTwo.Image = ImageTools.Rotate(bitmap2, Module1.xa<float>(4283350394u), Module1.wp<int>(3761960705u), Module1.wp<int>(3761960705u), Module1.xa<int>(3702629010u) != 0);
        RenderPreview();
    }

    private void RenderPreview()
    {
        Bitmap image = IconRenderer.SelectIcon((IconRenderer.IconStyle)Module1.wr<int>(4136959822u), imageFile, imageWidth, imageHeight, imageFormat);
        // The selected icon is scaled to fit fixed bounds before display.
        image = ImageTools.ScaleToFit(image, Module1.xf<int>(2156644714u), Module1.xf<int>(2593520256u));
        previewImage.Image = image;
    }

    private void LoadSelectedItem()
    {
        string selectedName = backend.GetString(Module1.xa<string>(3112903411u));
        // An empty name is ignored. The list is rebuilt only when the backend names an item not
        // yet in it.
        if (!string.IsNullOrEmpty(selectedName) && !selectionState.Contains2(selectedName))
        {
            RefreshList();
        }
    }

    private void UpdateTotals()
    {
        // Nothing is refreshed while the progress page is visible.
        if (progressPage.Visible)
        {
            return;
        }
        string selectedName = backend.GetString(Module1.ws<string>(1285814099u));
        if (string.IsNullOrEmpty(selectedName))
        {
            return;
        }
        // The selection follows the backend name only when the list holds it. Otherwise the
        // current choice stays.
        if (selectionState.Contains2(selectedName))
        {
            selectionState.DataSource = selectedName;
        }
        double displayValue = backend.GetDouble(Module1.ws<string>(1833882484u));
        // The backend value is scaled and rounded to a whole number before display.
        displayValue = Math.Round(displayValue * Module1.wr<double>(1353584543u));
        // One specific rounded result is replaced by a fixed value before it is shown.
        if (displayValue == Module1.xa<double>(4269531721u))
        {
            displayValue = Module1.xf<double>(280123303u);
        }
        resultBox.Text = Formatter.FormatPrimaryUnit(displayValue, Module1.xf<int>(887652438u), Module1.xf<int>(887652438u) != 0);
    }

    private void RefreshList()
    {
        // The list is cleared first, so a null catalog leaves it empty.
        selectionState.ClearItems();
        if (AppContext2.ActiveDatabase.ChartsByName == null)
        {
            return;
        }
        List<string> names = new List<string>();
        foreach (KeyValuePair<string, ChartSettings> entry in AppContext2.ActiveDatabase.ChartsByName)
        {
            // With a TelemetryBridge backend, entries without a description are left out.
            if (!(backend is TelemetryBridge) || !string.IsNullOrEmpty(entry.Value.Description))
            {
                names.Add(entry.Key);
            }
        }
        // List<string>.Sort uses the current culture's string comparison.
        names.Sort();
        selectionState.AddItems(names.ToArray());
        if (selectionState.ItemCount > Module1.wr<int>(4136959822u))
        {
            selectionState.SelectedIndex = Module1.xf<int>(887652438u);
        }
    }

    private void OnPresetClicked(object sender, EventArgs e)
    {
        ThemedButton button = (ThemedButton)sender;
        // The button's Tag must hold an integer string, or int.Parse throws FormatException.
        presetValueBox.Text = Formatter.FormatArea(int.Parse((string)button.Tag), Module1.wr<int>(4136959822u), Module1.xf<int>(887652438u) != 0);
        SyncPresetButtons();
        presetEnabledCheckBox.Checked = Module1.wp<int>(3761960705u) != 0;
    }

    private void SyncPresetButtons()
    {
        // The cast truncates, so 12.9 compares as 12 against the integer Tags.
        int presetValue = (int)Formatter.ParseArea(presetValueBox.Text);
        thumbMediumThree.State = (ThemedButton.ButtonVisualState)((int.Parse((string)thumbMediumThree.Tag) == presetValue) ? Module1.xa<int>(2025745891u) : Module1.xa<int>(3702629010u));
        thumbMediumTwo.State = (ThemedButton.ButtonVisualState)((int.Parse((string)thumbMediumTwo.Tag) == presetValue) ? Module1.wp<int>(2385525470u) : Module1.xf<int>(887652438u));
        thumbMediumOne.State = (ThemedButton.ButtonVisualState)((int.Parse((string)thumbMediumOne.Tag) == presetValue) ? Module1.xf<int>(2291145673u) : Module1.wp<int>(3761960705u));
        thumbLargeTwo.State = (ThemedButton.ButtonVisualState)((int.Parse((string)thumbLargeTwo.Tag) == presetValue) ? Module1.ws<int>(3943356771u) : Module1.wp<int>(3761960705u));
        thumbSmallTwo.State = (ThemedButton.ButtonVisualState)((int.Parse((string)thumbSmallTwo.Tag) == presetValue) ? Module1.xa<int>(2025745891u) : Module1.ws<int>(458507554u));
        thumbSmallOne.State = (ThemedButton.ButtonVisualState)((int.Parse((string)thumbSmallOne.Tag) == presetValue) ? Module1.xa<int>(2025745891u) : Module1.xf<int>(887652438u));
        thumbLargeOne.State = (ThemedButton.ButtonVisualState)((int.Parse((string)thumbLargeOne.Tag) == presetValue) ? Module1.xa<int>(2025745891u) : Module1.ws<int>(458507554u));
        thumbSmallThree.State = (ThemedButton.ButtonVisualState)((int.Parse((string)thumbSmallThree.Tag) == presetValue) ? Module1.ws<int>(3943356771u) : Module1.ws<int>(458507554u));
    }

    private void OnOverrideChanged(object sender, EventArgs e)
    {
        if (presetEnabledCheckBox.Checked)
        {
            presetValueBox.Enabled = Module1.xf<int>(2291145673u) != 0;
            presetSpinner.Enabled = Module1.xf<int>(2291145673u) != 0;
        }
        else
        {
            presetValueBox.Enabled = Module1.wr<int>(4136959822u) != 0;
            presetSpinner.Enabled = Module1.xa<int>(3702629010u) != 0;
        }
    }

    private void OnRefreshRequested(object sender, EventArgs e)
    {
        SyncPresetButtons();
    }

    private void OnCalculateClicked(object sender, EventArgs e)
    {
        // Nothing is done while the helper tracks launchButton. That button is set after a
        // successful record.
        if (controlHelper.IsItemTracked(launchButton))
        {
            return;
        }
        Log.Debug(Module1.xf<string>(1547706039u));
        // All three result labels are hidden first, so only the outcome of this run is shown.
        WindowButtonPainter.HideControl(gateFlagC);
        WindowButtonPainter.HideControl(gateFlagA);
        WindowButtonPainter.HideControl(gateFlagB);
        double bearingOffset = Formatter.ParseArea(presetValueBox.Text);
        double currentHeading = backend.GetDouble(Module1.wp<string>(35123379u));
        // The target bearing is the current heading plus the chosen offset, normalized.
        double targetBearing = SphericalGeoMath.AddNormalizedAngle(currentHeading, bearingOffset);
        double distance = Formatter.ParseOffsetUnit(angleInputBox.Text);
        double currentLatitude = backend.GetDouble(Module1.ws<string>(872226410u));
        double currentLongitude = backend.GetDouble(Module1.ws<string>(3226965523u));
        double d = backend.GetDouble(Module1.wp<string>(1239502667u));
        double alt = backend.GetDouble(Module1.wr<string>(1720061271u));
        // The new point lies at the given distance along bearing targetBearing from (currentLatitude, currentLongitude).
        SphericalGeoMath.GeoPoint targetPoint = SphericalGeoMath.DestinationPoint(currentLatitude, currentLongitude, targetBearing, distance, (SphericalGeoMath.DistanceUnit)Module1.wp<int>(1931967580u));
        ChartSettings chart = null;
        // chart stays null when no chart is selected or the name is not in the catalog, and Record
        // then receives null.
        string chartName = (string)selectionState.DataSource;
        if (!string.IsNullOrEmpty(chartName) && AppContext2.ActiveDatabase.ChartsByName.ContainsKey(chartName))
        {
            chart = AppContext2.ActiveDatabase.ChartsByName[chartName];
        }
        // The altitude is the current value plus the entered offset, rounded to a whole number.
        // For example, 1200.4 + 300 gives 1500.
        int altitude = (int)Math.Round(alt + Formatter.ParseRatioBase(durationInputBox.Text));
        double windSpeed = Formatter.ParsePrimaryUnit(resultBox.Text);
        double windAngle = Formatter.ParseWithStyles(speedInputBox.Text);
        double placementHeading = Module1.xa<double>(4269531721u);
        bool canRecord = Module1.xf<int>(2291145673u) != 0;
        // The two special offset values skip the intersection test and use the branches below.
        if (bearingOffset != Module1.ws<double>(363988649u) && bearingOffset != Module1.ws<double>(225108669u))
        {
            CircleIntersection intersection = new CircleIntersection
            {
                EndPoint = new Vector2(currentLatitude, currentLongitude)
            };
            // Math.Cos and Math.Sin take radians, so the heading is converted first.
            double headingRadians = GeoMath.ToRadians(currentHeading);
            intersection.ControlPoint = new Vector2(d * Math.Cos(headingRadians), d * Math.Sin(headingRadians));
            intersection.StartPoint = new Vector2(targetPoint.Latitude, targetPoint.Longitude);
            intersection.Radius = windSpeed;
            if (intersection.HasHit)
            {
                // Math.Atan2 returns radians in [-π, π], so the result lies in [-180, 180] degrees
                // after conversion.
                placementHeading = GeoMath.ToDegrees(Math.Atan2(intersection.SecondIntersection.Y, intersection.SecondIntersection.X));
                // Angles below this bound are shifted by a fixed angle and normalized.
                if (placementHeading < Module1.wp<double>(4109045452u))
                {
                    placementHeading = SphericalGeoMath.AddNormalizedAngle(placementHeading, Module1.wp<double>(446958967u));
                }
            }
            else
            {
                // When there is no intersection, canRecord is set to a fixed value, and the branch
                // below then chooses between recording and the error labels.
                canRecord = Module1.wp<int>(3761960705u) != 0;
            }
        }
        else if (bearingOffset == Module1.wr<double>(1299026729u))
        {
            placementHeading = SphericalGeoMath.AddNormalizedAngle(currentHeading, Module1.ws<double>(225108669u));
        }
        else if (windSpeed > d)
        {
            placementHeading = currentHeading;
        }
        else
        {
            canRecord = Module1.ws<int>(458507554u) != 0;
        }
        // canRecord chooses between recording the placement and revealing the two error labels.
        if (canRecord)
        {
            backend.Record(chartName, chart, targetPoint.Latitude, targetPoint.Longitude, altitude, placementHeading, windSpeed, windAngle);
            gateFlagC.State = (ThemedLabel.LabelVisualState)Module1.xf<int>(2291145673u);
            WindowButtonPainter.RevealControl(gateFlagC);
            controlHelper.SetItemState(launchButton, Module1.xa<int>(3702629010u) != 0);
        }
        else
        {
            gateFlagA.State = (ThemedLabel.LabelVisualState)Module1.xf<int>(3096000459u);
            gateFlagB.State = (ThemedLabel.LabelVisualState)Module1.wp<int>(1931967580u);
            WindowButtonPainter.RevealControl(gateFlagA);
            WindowButtonPainter.RevealControl(gateFlagB);
        }
    }

    private void OnResetRequested(object sender, EventArgs e)
    {
        Log.Debug(Module1.xa<string>(495723274u));
        // The backend is paused before the result labels are hidden.
        backend.Pause();
        controlHelper.SetItemState(refreshButton, Module1.ws<int>(458507554u) != 0);
        WindowButtonPainter.HideControl(gateFlagC);
        WindowButtonPainter.HideControl(gateFlagA);
        WindowButtonPainter.HideControl(gateFlagB);
    }

    private void RebuildFilteredList()
    {
        // Read before ClearItems so the previous choice can be restored if it survives the
        // rebuild.
        string previousSelectedItem = (string)secondarySelection.DataSource;
        secondarySelection.ClearItems();
        if (AppContext2.ActiveDatabase.ChartsByName == null)
        {
            return;
        }
        List<string> names = new List<string>();
        foreach (KeyValuePair<string, ChartSettings> entry in AppContext2.ActiveDatabase.ChartsByName)
        {
            // Keys already in vAA are excluded, on top of the same description filter that
            // RefreshList applies.
            if (!AppContext2.AppHub.mMd.aab.vAA.Contains(entry.Key) && (!(backend is TelemetryBridge) || !string.IsNullOrEmpty(entry.Value.Description)))
            {
                names.Add(entry.Key);
            }
        }
        names.Sort();
        secondarySelection.AddItems(names.ToArray());
        if (!string.IsNullOrEmpty(previousSelectedItem) && secondarySelection.Contains2(previousSelectedItem))
        {
            secondarySelection.DataSource = previousSelectedItem;
        }
        else if (secondarySelection.ItemCount > Module1.ws<int>(458507554u))
        {
            secondarySelection.SelectedIndex = Module1.wp<int>(3761960705u);
        }
    }

    private void UpdatePreviewState(object sender, EventArgs e)
    {
        Bitmap bitmap = null;
        bool hasThumbnail = Module1.ws<int>(458507554u) != 0;
        if (secondarySelection.SelectedIndex > Module1.wp<int>(955080867u))
        {
            string key = (string)secondarySelection.DataSource;
            ChartSettings chart = AppContext2.ActiveDatabase.ChartsByName[key];
            if (chart.Thumbnail != null)
            {
                // The toggle shows a new Bitmap built from the thumbnail, not the thumbnail object
                // itself.
                bitmap = new Bitmap(chart.Thumbnail);
                hasThumbnail = Module1.xf<int>(2291145673u) != 0;
            }
        }
        if (hasThumbnail)
        {
            previewToggle.Enabled = Module1.xf<int>(2291145673u) != 0;
        }
        else
        {
            // Without a thumbnail, a caption image takes its place and the toggle is disabled.
            bitmap = ImageTools.CreateCaptionImage(ShowKeyboardCues, RightToLeft);
            previewToggle.Enabled = Module1.ws<int>(458507554u) != 0;
        }
        previewToggle.Image = bitmap;
        previewToggle.TintImage = (hasThumbnail ? 1 : 0) == Module1.wr<int>(4136959822u);
        removeButton.Enabled = secondarySelection.SelectedIndex > Module1.ws<int>(2179059372u);
    }

    private void OnRemoveClicked(object sender, EventArgs e)
    {
        string chartName = (string)secondarySelection.DataSource;
        ChartSettings chart = AppContext2.ActiveDatabase.ChartsByName[chartName];
        backend.Attach(chartName, chart);
        controlHelper.SetItemState(removeButton, Module1.xf<int>(887652438u) != 0);
    }

    private void CollectEntries()
    {
        try
        {
            List<EntryItem> staleItems = new List<EntryItem>();
            // Matches are gathered first and removed in a second pass, because removing from a
            // List inside its own foreach throws InvalidOperationException.
            lock (items)
            {
                foreach (EntryItem entry in items)
                {
                    // Only entries whose Status is below this bound are replaced here.
                    // ReloadFromCatalog removes only those equal to the same bound, so each reload
                    // leaves the other's entries in place.
                    if ((int)entry.Status < Module1.wr<int>(1836624256u))
                    {
                        staleItems.Add(entry);
                    }
                }
                foreach (EntryItem staleItem in staleItems)
                {
                    items.Remove(staleItem);
                }
            }
            foreach (KeyValuePair<string, List<ScenarioEntry>> group in modeState.GroupedItems)
            {
                string key = group.Key;
                foreach (ScenarioEntry scenario in group.Value)
                {
                    EntryItem newItem = new EntryItem
                    {
                        Key = key,
                        Value = scenario.Name,
                        Description = scenario.Title,
                        Category = scenario.Visibility,
                        Status = scenario.Category,
                        Title = scenario.Tag,
                        Priority = scenario.Status,
                        Owner = scenario.Remarks,
                        Source = scenario.Path,
                        Path = scenario.Owner
                    };
                    // The lock is taken once per add, so a reader on another thread may see the
                    // list partly refilled.
                    lock (items)
                    {
                        items.Add(newItem);
                    }
                }
            }
            RebuildButtons(currentFilter);
        }
        catch (Exception ex)
        {
            // Any failure is logged and swallowed. If it happens before the rebuild call, the
            // buttons keep their previous layout.
            Log.Error(ex, Module1.wp<string>(925368310u));
        }
    }

    private void ReloadFromCatalog()
    {
        // Calls from other threads are re-posted to the UI thread and return at once. The work
        // below always runs on the thread that owns the controls.
        if (InvokeRequired)
        {
            BeginInvoke(new Action(ReloadFromCatalog));
            return;
        }
        try
        {
            // Outside this one view mode, the catalog entries are left as they are.
            if ((int)viewMode != Module1.xa<int>(4016362696u))
            {
                return;
            }
            List<EntryItem> staleItems = new List<EntryItem>();
            lock (items)
            {
                foreach (EntryItem entry in items)
                {
                    if ((int)entry.Status == Module1.wr<int>(1836624256u))
                    {
                        staleItems.Add(entry);
                    }
                }
                foreach (EntryItem staleItem in staleItems)
                {
                    items.Remove(staleItem);
                }
            }
            foreach (TelemetryClient.SensorEntry sensor in boolStore.Sensors.Values)
            {
                EntryItem newItem = new EntryItem
                {
                    Value = sensor.Value,
                    Key = sensor.Category,
                    Description = sensor.Status,
                    Category = (ScenarioEntry.EntryVisibility)(sensor.IsOnline ? Module1.xf<int>(2291145673u) : Module1.xf<int>(887652438u)),
                    Status = (ScenarioEntry.EntryCategory)Module1.wp<int>(646243923u),
                    Title = sensor.Name,
                    Enabled = sensor.IsHidden
                };
                lock (items)
                {
                    items.Add(newItem);
                }
            }
            RebuildButtons(currentFilter);
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xa<string>(181989588u));
        }
    }

    private void RebuildButtons(string selected = null)
    {
        try
        {
            List<string> keys = new List<string>();
            lock (items)
            {
                // Keys are collected without duplicates, giving one button per distinct Key.
                foreach (EntryItem entry in items)
                {
                    if (!keys.Contains(entry.Key))
                    {
                        keys.Add(entry.Key);
                    }
                }
            }
            // A selection that no longer names a key is dropped. The first item button built below
            // then becomes the selected one.
            if (!keys.Contains(selected))
            {
                selected = null;
            }
            // Old buttons are removed before the empty check, so an empty list leaves the panel
            // blank. They are disposed, so their window handles do not pile up on every rebuild.
            Control[] oldButtons = new Control[buttonPanel.Controls.Count];
            buttonPanel.Controls.CopyTo(oldButtons, 0);
            buttonPanel.Controls.Clear();
            foreach (Control oldButton in oldButtons)
            {
                oldButton.Dispose();
            }
            if (keys.Count == 0)
            {
                if ((int)pageNavigator.State == Module1.wr<int>(3293658459u))
                {
                    ResetAndShowMain();
                }
                WindowButtonPainter.HideControl(pageNavigator);
                return;
            }
            keys.Sort();
            // The button height is the panel height less a margin, shared among the items plus a
            // fixed number of extra rows, less the gap between buttons, and capped at a maximum.
            int buttonHeight = Math.Min((buttonPanel.Height - Module1.xa<int>(4245706707u)) / (keys.Count + Module1.ws<int>(420699992u)) - Module1.wp<int>(4124807017u), Module1.wr<int>(1602405397u));
            // When that height falls below the minimum, the list is paged. The height is then
            // recomputed for one page of buttons.
            if (buttonHeight < Module1.wr<int>(342387365u))
            {
                // pagesPerView is the number of item buttons placed per page. The loop below
                // breaks once that many are placed.
                pagesPerView = (int)Math.Ceiling(keys.Count / Module1.wp<double>(937667717u));
                buttonHeight = Math.Min((buttonPanel.Height - Module1.wp<int>(1750544424u)) / (pagesPerView + Module1.ws<int>(2398735737u)) - Module1.ws<int>(835210922u), Module1.xf<int>(2663557223u));
            }
            else
            {
                // Everything fits on one page, so the offset returns to the start and all items
                // show at once.
                pagesPerView = keys.Count;
                pageOffset = Module1.wr<int>(4136959822u);
            }
            Font font;
            // The font size steps down as the button height falls through these thresholds,
            // checked from largest to smallest.
            if (buttonHeight >= Module1.wp<int>(1084040248u))
            {
                font = FontFactory.GetCachedFont(Module1.ws<float>(670565901u), (FontStyle)Module1.ws<int>(458507554u));
            }
            else if (buttonHeight >= Module1.ws<int>(2297663319u))
            {
                font = FontFactory.GetCachedFont(Module1.xf<float>(3112116457u), (FontStyle)Module1.ws<int>(458507554u));
            }
            else if (buttonHeight >= Module1.xa<int>(1500480452u))
            {
                font = FontFactory.GetCachedFont(Module1.xf<float>(1084991126u), (FontStyle)Module1.wp<int>(3761960705u));
            }
            else if (buttonHeight >= Module1.xf<int>(3184933393u))
            {
                font = FontFactory.GetCachedFont(Module1.ws<float>(3919271729u), (FontStyle)Module1.wp<int>(3761960705u));
            }
            else
            {
                font = FontFactory.GetCachedFont(Module1.ws<float>(1545321088u), (FontStyle)Module1.wr<int>(4136959822u));
            }
            int buttonY = Module1.wp<int>(4124807017u);
            // The previous-page button is drawn above the items and pushes their y positions down.
            if (pageOffset > Module1.xf<int>(887652438u))
            {
                ThemedButton prevPageButton = new ThemedButton
                {
                    Text = Module1.ws<string>(867186413u),
                    Font = font,
                    UseMnemonic = (Module1.ws<int>(458507554u) != 0),
                    Location = new Point(Module1.wp<int>(4124807017u), buttonY),
                    Size = new Size(Module1.ws<int>(319627574u), buttonHeight),
                    Margin = new Padding(Module1.ws<int>(1607521439u))
                };
                prevPageButton.Click += OnPrevPageClicked;
                buttonPanel.Controls.Add(prevPageButton);
                buttonY += buttonHeight + Module1.xf<int>(2094934617u);
            }
            bool selectFirst = Module1.xa<int>(2025745891u) != 0;
            int placedCount = Module1.xf<int>(887652438u);
            for (int i = pageOffset; i < keys.Count; i += Module1.xf<int>(2291145673u))
            {
                string key = keys[i];
                ThemedButton itemButton = new ThemedButton
                {
                    Text = key,
                    Tag = key,
                    Font = font,
                    UseMnemonic = (Module1.ws<int>(458507554u) != 0),
                    Location = new Point(Module1.wp<int>(4124807017u), buttonY),
                    Size = new Size(Module1.ws<int>(319627574u), buttonHeight),
                    Margin = new Padding(Module1.ws<int>(1607521439u))
                };
                itemButton.Click += OnItemButtonClicked;
                buttonPanel.Controls.Add(itemButton);
                // With no selection, selectFirst lets only the first button created be selected. It is
                // cleared as soon as that happens.
                if (key == selected || (string.IsNullOrEmpty(selected) & selectFirst))
                {
                    selectFirst = (Module1.ws<int>(458507554u) != 0);
                    SelectButton(itemButton);
                }
                // buttonY is the running y position of the next button.
                buttonY += buttonHeight + Module1.ws<int>(835210922u);
                placedCount += Module1.xf<int>(2291145673u);
                if (placedCount == pagesPerView)
                {
                    break;
                }
            }
            buttonY += Module1.xf<int>(1570778478u);
            if (pageOffset == 0 && pagesPerView != keys.Count)
            {
                ThemedButton nextPageButton = new ThemedButton
                {
                    Text = Module1.ws<string>(3617532675u),
                    Font = font,
                    UseMnemonic = (Module1.xf<int>(887652438u) != 0),
                    Location = new Point(Module1.ws<int>(835210922u), buttonY),
                    Size = new Size(Module1.ws<int>(319627574u), buttonHeight),
                    Margin = new Padding(Module1.xf<int>(2534603165u))
                };
                nextPageButton.Click += OnNextPageClicked;
                buttonPanel.Controls.Add(nextPageButton);
                buttonY += buttonHeight + Module1.xa<int>(4245706707u);
            }
            WindowButtonPainter.RevealControl(pageNavigator);
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xf<string>(2089092771u));
        }
    }

    private void OnPrevPageClicked(object sender, EventArgs e)
    {
        ThemedButton button = (ThemedButton)sender;
        // Clamped so that stepping back never goes below the lower bound.
        pageOffset = Math.Max(pageOffset - pagesPerView, Module1.wr<int>(4136959822u));
        RebuildButtons(currentFilter);
        controlHelper.SetItemState(button, Module1.ws<int>(458507554u) != 0);
    }

    private void OnNextPageClicked(object sender, EventArgs e)
    {
        ThemedButton button = (ThemedButton)sender;
        pageOffset += pagesPerView;
        RebuildButtons(currentFilter);
        controlHelper.SetItemState(button, Module1.ws<int>(458507554u) != 0);
    }

    private void OnItemButtonClicked(object sender, EventArgs e)
    {
        ThemedButton button = (ThemedButton)sender;
        SelectButton(button);
    }

    private void SelectButton(ThemedButton button)
    {
        string key = (string)button.Tag;
        // Every control in buttonPanel must be a ThemedButton. Any other control makes this cast
        // throw InvalidCastException.
        foreach (ThemedButton control in buttonPanel.Controls)
        {
            control.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(887652438u);
        }
        firstEntryIndex = Module1.xf<int>(887652438u);
        UpdatePerPage(key);
        // All buttons were reset above, so this one ends as the only button in the selected state.
        button.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(2291145673u);
    }
}
