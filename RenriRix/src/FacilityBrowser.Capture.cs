/*
 * Drives the panel's dialog flows for naming profiles and for moving or placing the current
 * aircraft. For profiles, an input dialog's text is checked for duplicates, an overwrite can be
 * confirmed, and the result is saved through SaveProfile. For moves, QueueCaptureRequest opens a
 * ValueEditorForm, and on confirm DispatchCaptureResult routes its values to MoveByPulse,
 * RunActionByKind or archive.OpenFile. MoveByPulse feeds SlewAndExpose, which computes a target
 * point, altitude and heading, then hands them to CaptureFrame; RunActionByKind calls CaptureFrame
 * directly, and CaptureFrame pushes the position to archive. Each dialog's follow-up runs only in
 * the callback given to commandQueue, and the preview images share the lastSelection,
 * lastFirstCount, height and format fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
//using Module1 = OmJJLfUl5qj1IqTYUJIbWPpA9jN;

internal partial class FacilityBrowser : ThemedControl
{
    /// <summary>
    /// Callback for the add-profile input dialog. The typed name is trimmed and a Code is derived
    /// from it with PathHelper.SanitizeFileName. The first entry in options.Items that matches on
    /// Name or on Code counts as a duplicate, which leads to a confirmation instead of a save.
    /// </summary>
    private void HandleAddProfileRequest(DialogBase dialog)
    {
        // Reset before the cancel check, so the button leaves its current state even when the
        // dialog was cancelled.
        nextButton.State = ThemedButton.ButtonVisualState.Clear;
        InputDialog input = (InputDialog)dialog;
        if (input.DialogResult == DialogResult.Cancel)
        {
            return;
        }

        NamedItem item = new NamedItem
        {
            Name = input.EnteredText.Trim()
        };
        item.Code = PathHelper.SanitizeFileName(item.Name);

        // Code is compared as well as Name, so a new name whose sanitized code equals an existing
        // entry's code is treated as a duplicate. The loop stops at the first hit.
        NamedItem existing = null;

        foreach (NamedItem entry in options.Items)
        {
            if (entry.Name == item.Name || entry.Code == item.Code)
            {
                existing = entry;
                break;
            }
        }

        if (existing != null)
        {
            // ApplyProfileOverwrite casts Payload to the existing entry and SecondPayload to the
            // new item, so the order of existing and item here must match that.
            commandQueue.ShowDialog(this, "This mass category or key combination has already been used.\r\n\r\nPlease choose another.", "Duplicate found", MessageIcon.YesNo,
                MessageButtons.Warning, existing, item, ApplyProfileOverwrite);

            return;
        }

        // The addToList flag comes from a Module1 value, not from a local decision.
        SaveProfile(Module1.xa<int>(2025745891u) != 0, item);
    }

    /// <summary>
    /// Handles the answer to the duplicate prompt. Any result other than Yes calls ShowNewDialog
    /// with the existing entry's name. Yes saves the new item under the existing identity.
    /// </summary>
    private void ApplyProfileOverwrite(IDialogResultSource result)
    {
        NamedItem original = (NamedItem)result.Payload;

        if (result.DialogResult != DialogResult.Yes)
        {
            ShowNewDialog(original.Name);
        }
        else
        {
            NamedItem item = (NamedItem)result.SecondPayload;
            // Both Name and Code are copied, because the match may have been on Code alone. The
            // saved item then carries exactly the existing entry's name and code.
            item.Name = original.Name;
            item.Code = original.Code;
            SaveProfile(Module1.ws<int>(458507554u) != 0, item);
        }
    }

    /// <summary>
    /// Records the item with archive, may export a report, optionally appends it to options.Items,
    /// and rebuilds the tiles. An exception at any step is logged and shown as an error dialog.
    /// Steps that ran before the throw, such as archive.LogMessage, are not undone.
    /// </summary>
    private void SaveProfile(bool addToList, NamedItem item)
    {
        try
        {
            Log.Debug("Adding seed mass category: {0} ({1})", item.Name, item.Code);
            archive.LogMessage(item.Code, item.Name);

            ExtendedEntry entry = AppContext2.AppHub.Settings as ExtendedEntry;

            // Export needs all of the following: settings that are an ExtendedEntry, export not
            // suppressed, the Real mode, a non-null leg list longer than a Module1 threshold, and
            // a non-empty caption. Short-circuiting keeps Legs.Count from being read when Legs is
            // null.
            if (entry != null && !AppContext2.GlobalFlags.Preferences.SuppressExport && AppContext2.AppHub.CurrentState == SimulationMode.Real && FlightPlanController.Instance.FlightPlan.Legs != null && FlightPlanController.Instance.FlightPlan.Legs.Count > Module1.wr<int>(4136959822u) &&
                !string.IsNullOrEmpty(entry.Caption))
            {
                // The export name is the entry caption followed by the item code and a trailing
                // "@".
                ReportExporter.ExportToFile(entry.Caption + item.Code + "@");
            }

            // When addToList is false, the item is not appended, but RebuildTiles still runs.
            if (addToList)
            {
                options.Items.Add(item);
            }

            RebuildTiles();
        }
        catch (Exception ex)
        {
            Log.Error(ex, "An error occurred while saving the seed mass category");

            commandQueue.ShowDialog(this, "There was a problem saving the seed mass category.\r\n\r\nIf this problem persists, please contact us.", "Error saving category", MessageIcon.OK, MessageButtons.Error, null);
        }
    }

    /// <summary>
    /// Fires the "categories manage" event with no argument, then sets applyButton to a state taken
    /// from a Module1 value.
    /// </summary>
    private void OnHomeClicked(object sender, EventArgs e)
    {
        archive.TryInvokeEvent("categories manage", null);

        controlStateSetter.SetItemState(applyButton, Module1.xa<int>(3702629010u) != 0);
    }

    /// <summary>
    /// Builds a ValueEditorForm seeded with the given values and the shared fields lastFirstCount,
    /// height and format. It captions the form by kind and queues it with DispatchCaptureResult as
    /// the callback. The optional parameters default to 0 or null. Wide reads position, and Custom
    /// reads range. If either is null for its kind, or anything else throws, the exception is
    /// caught and logged, and no editor is queued.
    /// </summary>
    private void QueueCaptureRequest(ValueEditorForm.ValueKind kind, double premium = 0, double price = 0, double rate = 0, double volume = 0, double strike = 0, double yieldValue = 0, SphericalGeoMath.GeoPoint position = null, double notional = 0, NamedItem range = null, string caption = null)
    {
        try
        {
            double edgeDistance = GeoHelper.GetCurrentEdgeDistance();

            ValueEditorForm editor = new ValueEditorForm
            {
                Kind = kind,
                ReadOnly = edgeDistance > Module1.wr<double>(1299026729u),
                Rank = lastFirstCount,
                Tier = height,
                NumberFormat = position,
                Notional = notional,
                ValueRange = range,
                Code = format,
                Premium = premium,
                Price = price,
                Rate = rate,
                Volume = volume,
                Strike = strike,
                Yield = yieldValue,
                EntryMode = editorPanel.Options
            };

            string prefix = AppContext2.AppHub.CurrentAircraft.Title + " @ " + GeoHelper.GetCurrentLocationName() + " @ ";

            // Movement kinds get the aircraft title, the location name and a direction label.
            // TextOnly says "Straight ahead", Caption is the bare title, and WideText and
            // WideCaption use the caption argument unchanged. A kind with no case leaves Caption
            // unset.
            switch (kind)
            {
                case ValueEditorForm.ValueKind.Bare:
                    editor.Caption = prefix + "Up 45°";
                    break;

                case ValueEditorForm.ValueKind.Labeled:
                    editor.Caption = prefix + "Up 10°";
                    break;

                case ValueEditorForm.ValueKind.Ruled:
                    editor.Caption = prefix + "Down 10°";
                    break;

                case ValueEditorForm.ValueKind.Spread:
                    editor.Caption = prefix + "Down 45°";
                    break;

                case ValueEditorForm.ValueKind.Dashed:
                    editor.Caption = prefix + "Right 45°";
                    break;

                case ValueEditorForm.ValueKind.Offset:
                    editor.Caption = prefix + "Right 45°";
                    break;

                case ValueEditorForm.ValueKind.Upper:
                    editor.Caption = prefix + "Left 45°";
                    break;

                case ValueEditorForm.ValueKind.Lower:
                    editor.Caption = prefix + "Left 45°";
                    break;

                case ValueEditorForm.ValueKind.TextOnly:
                    editor.Caption = prefix + "Straight ahead";
                    break;

                case ValueEditorForm.ValueKind.Caption:
                    editor.Caption = AppContext2.AppHub.CurrentAircraft.Title;
                    break;

                case ValueEditorForm.ValueKind.Legend:
                    // Volume is divided by a Module1 divisor and rounded to a whole-number display
                    // before being appended to the title.
                    editor.Caption = AppContext2.AppHub.CurrentAircraft.Title + " @ " + Formatter.FormatRoundedWhole(volume / Module1.ws<double>(978515405u), Module1.xa<int>(2194525241u), Module1.wr<int>(3293658459u) != 0);
                    break;

                case ValueEditorForm.ValueKind.WideText:
                case ValueEditorForm.ValueKind.WideCaption:
                    editor.Caption = caption;
                    break;

                case ValueEditorForm.ValueKind.Wide:
                    // The caption joins formatted latitude, longitude, ratio and area with " @ ".
                    // Here volume feeds the ratio text and notional feeds the area text.
                    string latitudeText = Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Latitude, position.Latitude, Module1.xa<int>(3346142921u));
                    string longitudeText = Formatter.FormatDisplayValue(SphericalGeoMath.CoordinateAxis.Longitude, position.Longitude, Module1.xf<int>(2550719163u));
                    string ratioText = Formatter.FormatRatioRounded(volume, Module1.wp<int>(3761960705u), Module1.wr<int>(3293658459u) != 0, Module1.xa<int>(2025745891u));
                    string areaText = Formatter.FormatArea(notional, Module1.xa<int>(3702629010u), Module1.xf<int>(2291145673u) != 0);
                    editor.Caption = latitudeText + " @ " + longitudeText + " @ " + ratioText + " @ " + areaText;
                    break;

                case ValueEditorForm.ValueKind.Custom:
                    editor.Caption = range.Name;
                    break;
            }

            // Nothing moves at this point; the action happens only in DispatchCaptureResult after
            // the user confirms.
            commandQueue.AttachDialog(this, editor, DispatchCaptureResult);
        }
        catch (Exception ex)
        {
            Log.Error(ex, "An error occured while moving the aircraft");
        }
    }

    /// <summary>
    /// Runs when the editor closes. Cancel does nothing. The other results use the editor's current
    /// values, which the user may have changed, rather than the values it was opened with. The
    /// eight relative-move kinds go to MoveByPulse, the six placement kinds go to RunActionByKind,
    /// and Custom opens the file named by ValueRange.Code.
    /// </summary>
    private void DispatchCaptureResult(DialogBase dialog)
    {
        ValueEditorForm editor = (ValueEditorForm)dialog;

        if (editor.DialogResult == DialogResult.Cancel)
        {
            return;
        }

        switch (editor.Kind)
        {
            case ValueEditorForm.ValueKind.Bare:
            case ValueEditorForm.ValueKind.Labeled:
            case ValueEditorForm.ValueKind.Ruled:
            case ValueEditorForm.ValueKind.Spread:
            case ValueEditorForm.ValueKind.Dashed:
            case ValueEditorForm.ValueKind.Offset:
            case ValueEditorForm.ValueKind.Upper:
            case ValueEditorForm.ValueKind.Lower:
                MoveByPulse(editor.EntryMode, editor.Kind, editor.Premium, editor.Price, editor.Rate, editor.Volume, editor.Strike, editor.Yield);
                break;

            case ValueEditorForm.ValueKind.TextOnly:
            case ValueEditorForm.ValueKind.Caption:
            case ValueEditorForm.ValueKind.Legend:
            case ValueEditorForm.ValueKind.WideText:
            case ValueEditorForm.ValueKind.WideCaption:
            case ValueEditorForm.ValueKind.Wide:
                RunActionByKind(editor.EntryMode, editor.Kind, editor.NumberFormat, editor.Volume, editor.Notional);
                break;

            case ValueEditorForm.ValueKind.Custom:
                archive.OpenFile(this, editor.ValueRange.Code);
                break;
        }
    }

    /// <summary>
    /// Maps each movement kind onto SlewAndExpose's parameters: heading offset, forward, lateral,
    /// altitude offset and extra. Signs pick the direction. Spread and Offset negate price for
    /// lateral, Offset also negates rate as the heading offset, and Upper and Lower negate premium
    /// and pass volume as the altitude offset. Kinds not listed do nothing.
    /// </summary>
    private void MoveByPulse(SettingsPanel.OptionsModel model, ValueEditorForm.ValueKind kind, double premium = 0, double price = 0, double rate = 0, double volume = 0, double strike = 0, double yieldValue = 0)
    {
        switch (kind)
        {
            case ValueEditorForm.ValueKind.Bare:
            case ValueEditorForm.ValueKind.Labeled:
                // Lateral is passed as -yieldValue / ScaleKod, and SlewAndExpose multiplies
                // lateral by ScaleKod. The net lateral is therefore -yieldValue, up to
                // floating-point rounding. Strike goes in as the extra altitude added at the end.
                SlewAndExpose(model, Module1.wp<double>(4109045452u), premium, -yieldValue / Formatter.ScaleKod, Module1.xf<double>(3292211515u), strike);
                break;

            case ValueEditorForm.ValueKind.Ruled:
                SlewAndExpose(model, Module1.wp<double>(1751205058u), premium, price, Module1.wr<double>(1299026729u), Module1.wp<double>(4109045452u));
                break;

            case ValueEditorForm.ValueKind.Spread:
                SlewAndExpose(model, Module1.wp<double>(3384013462u), premium, -price, Module1.ws<double>(363988649u), Module1.ws<double>(363988649u));
                break;

            case ValueEditorForm.ValueKind.Dashed:
                SlewAndExpose(model, rate, premium, price, Module1.xa<double>(4269531721u), Module1.wp<double>(4109045452u));
                break;

            case ValueEditorForm.ValueKind.Offset:
                SlewAndExpose(model, -rate, premium, -price, Module1.ws<double>(363988649u), Module1.ws<double>(363988649u));
                break;

            case ValueEditorForm.ValueKind.Upper:
                SlewAndExpose(model, Module1.xf<double>(1646375383u), -premium, price, volume, Module1.wp<double>(4109045452u));
                break;

            case ValueEditorForm.ValueKind.Lower:
                SlewAndExpose(model, Module1.xa<double>(544360509u), -premium, -price, volume, Module1.wp<double>(4109045452u));
                break;
        }
    }

    /// <summary>
    /// All six placement kinds call CaptureFrame with the editor's position, with volume as the
    /// altitude and notional as the heading. They differ only in the three boolean flags. TextOnly
    /// uses the model passed in, while the others read editorPanel.Options at this moment.
    /// </summary>
    private void RunActionByKind(SettingsPanel.OptionsModel model, ValueEditorForm.ValueKind kind, SphericalGeoMath.GeoPoint position, double volume, double notional)
    {
        switch (kind)
        {
            case ValueEditorForm.ValueKind.TextOnly:
                CaptureFrame(model, position, volume, notional, Module1.xf<int>(2291145673u) != 0, Module1.ws<int>(3943356771u) != 0, Module1.wp<int>(2385525470u) != 0);
                break;

            case ValueEditorForm.ValueKind.Caption:
                CaptureFrame(editorPanel.Options, position, volume, notional, Module1.xf<int>(2291145673u) != 0, Module1.wp<int>(3761960705u) != 0, Module1.wp<int>(2385525470u) != 0);
                break;

            case ValueEditorForm.ValueKind.Legend:
                CaptureFrame(editorPanel.Options, position, volume, notional, Module1.xa<int>(3702629010u) != 0, Module1.wp<int>(3761960705u) != 0, Module1.ws<int>(458507554u) != 0);
                break;

            case ValueEditorForm.ValueKind.WideText:
                CaptureFrame(editorPanel.Options, position, volume, notional, Module1.xa<int>(3702629010u) != 0, Module1.xf<int>(887652438u) != 0, Module1.wp<int>(3761960705u) != 0);
                break;

            case ValueEditorForm.ValueKind.WideCaption:
                CaptureFrame(editorPanel.Options, position, volume, notional, Module1.xa<int>(2025745891u) != 0, Module1.ws<int>(458507554u) != 0, Module1.ws<int>(3943356771u) != 0);
                break;

            case ValueEditorForm.ValueKind.Wide:
                CaptureFrame(editorPanel.Options, position, volume, notional, Module1.xa<int>(3702629010u) != 0, Module1.wr<int>(4136959822u) != 0, Module1.ws<int>(458507554u) != 0);
                break;
        }
    }

    /// <summary>
    /// Moves the aircraft relative to where it is. Forward and lateral are first scaled by
    /// ScaleKod. A base point is then chosen, forward is applied along the heading, and lateral is
    /// applied with GetPointFromAngle. Next the altitude is resolved and extra is added. The result
    /// goes to CaptureFrame with heading + headingOffset, followed by the move notification and an
    /// optional resume or pause.
    /// </summary>
    private void SlewAndExpose(SettingsPanel.OptionsModel model, double headingOffset = 0, double forward = 0, double lateral = 0, double altitudeOffset = 0, double extra = 0)
    {
        forward *= Formatter.ScaleKod;
        lateral *= Formatter.ScaleKod;

        double heading = GeoHelper.GetCurrentHeading();
        SphericalGeoMath.GeoPoint target;

        // When forward and lateral both equal values read from Module1, the base point is
        // GetAdjustedPosition. Otherwise the shifted position is used, possibly re-projected from
        // the limit point.
        if (forward == Module1.wp<double>(4109045452u) && lateral == Module1.xf<double>(3292211515u))
        {
            target = GeoHelper.GetAdjustedPosition();
        }
        else
        {
            SphericalGeoMath.GeoPoint shifted = GeoHelper.GetShiftedPosition();
            target = GeoHelper.GetLimitPoint();

            if (target != null)
            {
                // The heading is replaced here, so the forward projection, the lateral projection
                // and the final heading below all use GetCurrentDefaultScale instead of the
                // current heading.
                heading = GeoHelper.GetCurrentDefaultScale();
                double distance = SphericalGeoMath.HaversineDistance(shifted, target, SphericalGeoMath.DistanceUnit.Meters);
                // The target becomes the limit point projected along that heading by the haversine
                // distance in meters between the shifted point and the limit point.
                target = GeoHelper.ComputePosition(target.Latitude, target.Longitude, distance, heading, Module1.wp<int>(2385525470u) != 0);
            }
            else
            {
                target = shifted;
            }
        }

        if (forward != Module1.xa<double>(4269531721u))
        {
            target = GeoHelper.ComputePosition(target.Latitude, target.Longitude, forward, heading, Module1.xa<int>(2025745891u) != 0);
        }

        if (lateral != Module1.xf<double>(3292211515u))
        {
            target = GeoHelper.GetPointFromAngle(target.Latitude, target.Longitude, lateral, heading);
        }

        bool onGround = Module1.xa<int>(3702629010u) != 0;
        double altitude;

        // Three altitude cases. With no altitude offset and no forward or lateral movement, the
        // current Y is scaled by ScaleEnc and onGround is set from Module1. With no offset but
        // some movement, the altitude comes from ComputeOffsetX(forward). With an offset, the
        // offset is added to the scaled current Y.
        if (altitudeOffset == Module1.wp<double>(4109045452u))
        {
            if (forward == Module1.wp<double>(4109045452u) && lateral == Module1.wp<double>(4109045452u))
            {
                altitude = GeoHelper.GetCurrentY() * Formatter.ScaleEnc;
                onGround = Module1.xa<int>(2025745891u) != 0;
            }
            else
            {
                altitude = GeoHelper.ComputeOffsetX(forward) * Formatter.ScaleEnc;
            }
        }
        else
        {
            altitude = altitudeOffset + GeoHelper.GetCurrentY() * Formatter.ScaleEnc;
        }

        // Extra is added after every branch, including the case that set onGround.
        altitude += extra;

        double newHeading = heading + headingOffset;
        // The heading is not wrapped into a range here; for example, 350 + 45 passes 395.
        CaptureFrame(model, target, altitude, newHeading, onGround, Module1.xf<int>(2291145673u) != 0, Module1.wr<int>(4136959822u) != 0);

        AppContext2.AppHub.NotifyMoved(AppContext2.AppHub.CurrentAircraft, AppContext2.AppHub.CurrentState);

        // ResumeAfterMove is checked first, so it wins when both preferences are set.
        if (AppContext2.GlobalFlags.Preferences.ResumeAfterMove)
        {
            AppContext2.AppHub.SetMode(SimulationMode.TournamentPlayback);
            AppContext2.AppHub.StartPlayback();
        }
        else if (AppContext2.GlobalFlags.Preferences.PauseAfterMove)
        {
            AppContext2.AppHub.SetMode(SimulationMode.Pause);
        }
    }

    /// <summary>
    /// Pushes a position to the simulator through archive.ShowPosition. It then retracts the gear
    /// and sets minimum flaps if the preferences call for it and they are not already in that
    /// state. Next it resets tracking and raises NotifyPositionSet. Only when applyExtras is true
    /// does it go on to send the terrain- and baro-related values.
    /// </summary>
    private void CaptureFrame(SettingsPanel.OptionsModel model, SphericalGeoMath.GeoPoint position, double altitude, double heading, bool onGround, bool applyExtras = false, bool keepMotion = false)
    {
        string locationName = GeoHelper.GetCurrentLocationName();
        double currentY = GeoHelper.GetCurrentY();

        double verticalSpeed = Module1.xa<double>(4269531721u);
        int modelType = Module1.wp<int>(3761960705u);

        // With keepMotion false, vertical speed and model type come from the model, with Ratio
        // negated. With keepMotion true, the Module1 defaults stay.
        if (!keepMotion)
        {
            verticalSpeed = -model.Ratio;
            modelType = model.Count;
        }

        // When FaxEnabled is set and the aircraft is not on the ground, FaxNumber replaces
        // whatever altitude the caller computed.
        if (model.FaxEnabled && !onGround)
        {
            Log.Debug("Pinning altitude to {0} (was {1})", model.FaxNumber, altitude);
            altitude = model.FaxNumber;
        }

        Log.Debug("{0} @ {1}: Moving aircraft to: {2}, {3} ({4}) @ {5} ft, on ground: {6} @ v/s (ft/s): {7} modelType: {8}", AppContext2.AppHub.CurrentAircraft, locationName, position.Latitude, position.Longitude, altitude, heading, onGround, verticalSpeed, modelType);

        bool setOnGround;

        // On the ground the flag comes from Module1. Otherwise model.SecondaryFlag is used when
        // model.Enabled is set, and the simulator's current "on ground" value is used when it is
        // not.
        if (onGround)
        {
            setOnGround = Module1.wr<int>(3293658459u) != 0;
        }
        else if (model.Enabled)
        {
            setOnGround = model.SecondaryFlag;
        }
        else
        {
            setOnGround = archive.GetBool("on ground");
        }

        // The ground offset is model.Limit when Encrypt is set, and the simulator's "AGL" value
        // otherwise.
        int groundOffset = model.Encrypt ? model.Limit : archive.GetInt("AGL");

        // Math.Round uses banker's rounding by default, so an altitude of 2.5 becomes 2 and 3.5
        // becomes 4. When on the ground, a Module1 value replaces the vertical speed.
        archive.ShowPosition(this, position, (int)Math.Round(altitude), heading, onGround, onGround ? Module1.ws<double>(363988649u) : verticalSpeed, Module1.wr<double>(1299026729u), modelType, setOnGround, groundOffset, currentY);

        if (!archive.GetBool("gears") && AppContext2.GlobalFlags.Preferences.RetractGear)
        {
            archive.TryInvokeEvent("gears up", Module1.wr<int>(3293658459u));
        }

        if (!archive.GetBool("flaps") && AppContext2.GlobalFlags.Preferences.SetMinimumFlaps)
        {
            archive.TryInvokeEvent("min flaps", Module1.xa<int>(2025745891u));
        }

        // Tracking is reset and the position-set notice is raised before any extras are sent, so
        // both happen even when applyExtras is false.
        AppContext2.AppHub.ResetTracking();

        AppContext2.AppHub.NotifyPositionSet(AppContext2.AppHub.CurrentAircraft, AppContext2.AppHub.CurrentState);

        if (!applyExtras)
        {
            return;
        }

        // The ground level is interpolated at the target position and shared by both extra sends
        // below.
        double groundLevel = GridInterpolation.Interpolate(position, null);
        if (model.CacheEnabled)
        {
            // The value sent is the heading argument minus the ground level. It is rounded to a
            // Module1 digit count and then converted through uint, so the sent value is a whole
            // number.
            double aboveGroundLevel = heading - groundLevel;
            aboveGroundLevel = (uint)Math.Round(aboveGroundLevel, Module1.xf<int>(887652438u));
            archive.Send("set height", aboveGroundLevel, Module1.wr<int>(4136959822u) != 0);
        }

        if (model.TraceEnabled)
        {
            // The current heading minus the ground level is sent to each of the two targets whose
            // option flag (IsPinned, IsMuted) is set.
            double terrainAltitude = GeoHelper.GetCurrentHeading() - groundLevel;
            terrainAltitude = (uint)Math.Round(terrainAltitude, Module1.wr<int>(4136959822u));

            if (options.IsPinned)
            {
                archive.Send("set fs alt terrain", terrainAltitude, Module1.wp<int>(3761960705u) != 0);
            }

            if (options.IsMuted)
            {
                archive.Send("set fenix chr alt terrain", terrainAltitude, Module1.wp<int>(3761960705u) != 0);
            }
        }

        // The current edge distance is sent as a baro altitude only when it exceeds a Module1
        // threshold. It goes to each target whose option flag (IsLoaded, IsSaved) is set.
        if (model.ResetOnStart)
        {
            double edgeDistance = GeoHelper.GetCurrentEdgeDistance();

            if (edgeDistance > Module1.xf<double>(3292211515u))
            {
                if (options.IsLoaded)
                {
                    archive.Send("set tbm baro alt", edgeDistance, Module1.xf<int>(887652438u) != 0);
                }

                if (options.IsSaved)
                {
                    archive.Send("set daher baro alt", edgeDistance, Module1.wp<int>(3761960705u) != 0);
                }
            }
        }
    }

    /// <summary>
    /// Does nothing without a current aircraft. Otherwise it applies Module1 simulation flags to
    /// the aircraft, pauses, and updates stopButton's state.
    /// </summary>
    private void OnStopClicked(object sender, EventArgs e)
    {
        if (AppContext2.AppHub.CurrentAircraft == null)
        {
            return;
        }

        AppContext2.AppHub.SetSimulationFlags(AppContext2.AppHub.CurrentAircraft, Module1.wr<int>(452237614u));
        AppContext2.AppHub.SetMode(SimulationMode.Pause);

        controlStateSetter.SetItemState(stopButton, Module1.xa<int>(3702629010u) != 0);
    }

    /// <summary>
    /// Queries the output form with the aircraft title and marks parkButton busy. OnParkCompleted
    /// clears the button whatever the dialog's result.
    /// </summary>
    private void OnParkClicked(object sender, EventArgs e)
    {
        if (AppContext2.AppHub.CurrentAircraft == null)
        {
            return;
        }

        OutputForm output = new OutputForm();
        output.SubmitQuery(AppContext2.AppHub.CurrentAircraft.Title);

        parkButton.State = ThemedButton.ButtonVisualState.Busy;
        commandQueue.AttachDialog(this, output, OnParkCompleted);
    }

    private void OnParkCompleted(DialogBase dialog)
    {
        parkButton.State = ThemedButton.ButtonVisualState.Clear;
    }

    private void OnResized(object sender, EventArgs e)
    {
        ResizePreviews();
    }

    /// <summary>
    /// Redraws the chart, then regenerates the preview images for three groups. In each group the
    /// image size is the button size minus padding and a band proportional to the font size. Images
    /// are rendered only when both dimensions pass minimums, and the height is capped. The font
    /// size is truncated by the int cast, so 9.75 counts as 9.
    /// </summary>
    private void ResizePreviews()
    {
        RenderChart();
        int imageWidth = costButton.Width - Module1.ws<int>(2783672617u);
        int imageHeight = costButton.Height - Module1.wp<int>(2428952353u) - (int)costButton.Font.Size * Module1.wp<int>(1931967580u);

        // The whole first group is sized from costButton, and the second group from pointButton.
        // The other buttons in each group are assumed to share those dimensions.
        if (imageWidth > Module1.xf<int>(887652438u) && imageHeight > Module1.wp<int>(3761960705u))
        {
            imageHeight = Math.Min(imageHeight, Module1.wp<int>(305871508u));
            costButton.Image = RenderPreview(imageWidth, imageHeight, Module1.ws<float>(458507554u));
            previewB.Image = RenderPreview(imageWidth, imageHeight, Module1.xf<float>(887652438u));
            previewC.Image = RenderPreview(imageWidth, imageHeight, Module1.wp<float>(3041328828u));
            firstSummary.Image = RenderPreview(imageWidth, imageHeight, Module1.ws<float>(1903453641u));
            previewE.Image = RenderPreview(imageWidth, imageHeight, Module1.xa<float>(3191604426u));
            previewF.Image = RenderPreview(imageWidth, imageHeight, Module1.ws<float>(1112239343u));
            previewG.Image = RenderPreview(imageWidth, imageHeight, Module1.wr<float>(3884651216u));
            previewH.Image = RenderPreview(imageWidth, imageHeight, Module1.xa<float>(1285377296u));
        }

        imageWidth = pointButton.Width - Module1.ws<int>(2783672617u);
        imageHeight = pointButton.Height - Module1.ws<int>(2783672617u) - (int)pointButton.Font.Size * Module1.xf<int>(3254970360u);

        if (imageWidth > Module1.wp<int>(3761960705u) && imageHeight > Module1.xf<int>(887652438u))
        {
            imageHeight = Math.Min(imageHeight, Module1.xa<int>(1227691089u));
            pointButton.Image = RenderPreview(imageWidth, imageHeight, Module1.xf<float>(887652438u));
            portButton.Image = RenderPreview(imageWidth, imageHeight, Module1.xf<float>(887652438u));
            secondaryPreviewC.Image = RenderPreview(imageWidth, imageHeight, Module1.ws<float>(458507554u));
            cancelButton.Image = RenderPreview(imageWidth, imageHeight, Module1.wp<float>(3761960705u));
        }

        // Each slotGrid child is cast to ThemedButton and sized individually. A child of any other
        // type would throw InvalidCastException here.
        foreach (ThemedButton button in slotGrid.Controls)
        {
            imageWidth = button.Width - Module1.xa<int>(3346142921u);
            imageHeight = button.Height - Module1.wr<int>(2491614889u) - ((int)button.Font.Size * Module1.ws<int>(420699992u));

            if (imageWidth > Module1.wp<int>(3761960705u) && imageHeight > Module1.wr<int>(4136959822u))
            {
                button.Image = RenderPreview(imageWidth, imageHeight, Module1.xa<float>(3702629010u));
            }
        }
    }

    /// <summary>
    /// Builds a new bitmap from the shared fields lastSelection, lastFirstCount, height and format.
    /// Only the size and scale vary per call.
    /// </summary>
    private Bitmap RenderPreview(int imageWidth, int imageHeight, float scale)
    {
        return IconRenderer.BuildTrayIcon(lastSelection, lastFirstCount, height, format, imageWidth, imageHeight, scale);
    }

    /// <summary>
    /// When the control is taller than its width divided by a Module1 ratio, detailsGrid's maximum
    /// height is tied to the width, truncated by the int cast. Otherwise Size.Empty lifts the
    /// limit.
    /// </summary>
    private void OnPreviewResize(object sender, EventArgs e)
    {
        if (Height > Width / Module1.ws<double>(4239288973u))
        {
            detailsGrid.MaximumSize = new Size(Module1.wp<int>(1383946292u), (int)(Width / Module1.xf<double>(1103808871u)));
        }
        else
        {
            detailsGrid.MaximumSize = Size.Empty;
        }
    }

    /// <summary>
    /// Returns a fixed value from Module1 rather than a tracked state.
    /// </summary>
    public override bool IsActive
    {
        get { return Module1.xa<int>(2025745891u) != 0; }
    }

    public override string Caption
    {
        get { return "Reset"; }
    }

    /// <summary>
    /// Brings the header and footer panels above their siblings when this view becomes active;
    /// Deactivate reverses it.
    /// </summary>
    public override void Activate()
    {
        headerPanel2.BringToFront();
        footerPanel.BringToFront();
    }

    public override void Deactivate()
    {
        headerPanel2.SendToBack();
        footerPanel.SendToBack();
    }

    /// <summary>
    /// Reacts only to one key code from Module1. The key is ignored while the dialog count for this
    /// control exceeds a threshold. Otherwise it focuses a choiceGrid child at a Module1 index,
    /// provided the child count exceeds a Module1 threshold.
    /// </summary>
    public override void HandleKeyDown(KeyEventArgs e)
    {
        if ((int)e.KeyCode != Module1.wp<int>(954420233u))
        {
            return;
        }

        int dialogCount = commandQueue.GetDialogCount(this);

        if (dialogCount > Module1.ws<int>(458507554u))
        {
            return;
        }

        if (choiceGrid.Controls.Count > Module1.xa<int>(3702629010u))
        {
            choiceGrid.Controls[Module1.ws<int>(458507554u)].Focus();
        }
    }

    /// <summary>
    /// Disposes the designer container, if it exists, when disposing from managed code, then defers
    /// to the base class.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }
}
