/*
 * Refreshes the panel form's labels, gauges and buttons from the current session state.
 * RefreshDisplay reads each value from activeState under a key taken from SealedValues, formats it
 * through TextFormatter, and writes it to a control. Calls from a worker thread are re-posted to
 * the UI thread. The identity values are compared with the last* fields so OnIdentityChanged runs
 * only when they change. The smaller methods set button styles from boolean state, or reset a
 * group of buttons and panels before re-activating one of them, so ResetIndicators has to run
 * before that activation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

internal partial class PanelLayoutForm : BaseForm
{
    /// <summary>
    /// Refreshes the whole panel in one pass. It does nothing when the form is disposed or hidden.
    /// Off the UI thread it re-posts itself and returns. All reads and writes run inside a single
    /// try, so a failure ends that pass, is logged, and leaves the controls already written with
    /// their new values and the rest with their old ones.
    /// </summary>
    private void RefreshDisplay()
    {
        // check visible
        if (this.IsDisposed || !this.Visible) return;

        // thread
        if (this.InvokeRequired)
        {
            // WinForms controls may only be touched on the thread that created them. BeginInvoke
            // queues a fresh call on that thread without blocking the caller. The queued call
            // checks IsDisposed and Visible again, so a form closed in between is skipped.
            this.BeginInvoke(new Action(RefreshDisplay));
            // Stops the worker-thread call here, so only the queued UI-thread call touches the
            // controls.
            return;
        }

        // Any exception from a state read, a catalog lookup or a formatter is caught below and
        // logged. It does not reach the timer or event that started the refresh, so later
        // refreshes keep running.
        try
        {
            // Starting connection flag. It is replaced only when the identity changes below. Its
            // final value decides whether the compass badge is rebuilt, and it is passed to
            // UpdateConnection at the end of the pass.
            bool isConnect = SealedValues.Read<int>(640204197u) != 0;
            // The identity, version, revision and variant are read as one group. Together they
            // form the identity that is compared against the values stored from the previous pass.
            string identity = activeState.GetString(SealedValues.Fetch<string>(1151073197u));
            int version = activeState.GetInteger(SealedValues.Load<string>(3192443121u));
            int revision = activeState.GetInteger(SealedValues.Take<string>(1805924946u));
            string variant = activeState.GetString(SealedValues.Load<string>(2254442037u));

            // identity changed
            if (lastIdentity != identity
                || lastVersion != version
                || lastRevision != revision
                || lastVariant != variant)
            {
                // The stored fields are updated before OnIdentityChanged is called. A change is
                // therefore acted on once, because the next pass compares against these new
                // values. The badge at the gauge step also reads these fields instead of the local
                // copies.
                lastIdentity = identity;
                lastVersion = version;
                lastRevision = revision;
                lastVariant = variant;

                OnIdentityChanged();
                // The flag is only reassigned on the identity-change path. An unchanged identity
                // keeps the value read at the top of the pass.
                isConnect = SealedValues.Fetch<int>(602038700u) != 0;
            }

            // Three altitude readings are kept in locals. They feed the three labels here, and
            // later the gauge, where currentSession.AltitudeSource picks one of them.
            double altitude = activeState.GetDouble(SealedValues.Pick<string>(3677699418u));
            double pressureAltitude = activeState.GetDouble(SealedValues.Fetch<string>(690133696u));
            double groundAltitude = activeState.GetDouble(SealedValues.Pick<string>(1457170152u));
            altitudeLabel.Text = TextFormatter.FormatLevel(altitude, SealedValues.Read<int>(640204197u), SealedValues.Pick<int>(784560061u) != 0);
            // The pressure-altitude label joins four parts in order: the primary formatted value,
            // a separator string, a secondary value read under its own key, and a trailing string.
            pressureAltitudeLabel.Text = string.Concat(
                TextFormatter.FormatLevel(pressureAltitude, SealedValues.Take<int>(3722548804u), SealedValues.Take<int>(2581006291u) != 0),
                SealedValues.Load<string>(558565192u),
                TextFormatter.FormatLevelSecondary(activeState.GetDouble(SealedValues.Take<string>(1360376160u)), SealedValues.Load<int>(3313679085u), SealedValues.Read<int>(2588707456u) != 0),
                SealedValues.Read<string>(3144154710u));
            groundAltitudeLabel.Text = TextFormatter.FormatLevel(groundAltitude, SealedValues.Pick<int>(1235259700u), SealedValues.Read<int>(2588707456u) != 0);

            // Distance selects which altitude bands apply. Airspeed is reused later as the speed
            // gauge input.
            double distance = activeState.GetDouble(SealedValues.Load<string>(1099121044u));
            double airspeed = activeState.GetDouble(SealedValues.Load<string>(4270140793u));
            // A warning already raised by the state skips the band scan. The state flag alone then
            // decides the label status.
            bool altitudeWarning = activeState.GetBoolean(SealedValues.Take<string>(2305795490u));

            // altitude limit by distance band
            if (!altitudeWarning)
            {
                // Bands are scanned in list order, and the scan stops at the first band whose
                // Distance is at or below the current distance. Only bands before that point are
                // tested against MaxAltitude. Example: bands (Distance 10, Max 3000) then
                // (Distance 5, Max 1500) at distance 7 test only the first band: 7 < 10, so
                // altitude is compared with 3000, then 7 >= 5 breaks. An empty list raises no
                // warning.
                foreach (LimitBand band in currentSession.AltitudeBands)
                {
                    if (distance >= band.Distance)
                    {
                        break;
                    }
                    if (altitude > band.MaxAltitude)
                    {
                        // The first band whose limit is exceeded sets the flag and ends the scan.
                        // Later bands are not checked.
                        altitudeWarning = SealedValues.Fetch<int>(602038700u) != 0;
                        break;
                    }
                }
            }

            // Both altitude labels get the same status, so the pressure-altitude label shows the
            // warning raised by the main altitude as well.
            if (altitudeWarning)
            {
                altitudeLabel.Status = (TextLabel.LabelStatus)SealedValues.Load<int>(3313679085u);
                pressureAltitudeLabel.Status = (TextLabel.LabelStatus)SealedValues.Load<int>(3313679085u);
            }
            else
            {
                altitudeLabel.Status = (TextLabel.LabelStatus)SealedValues.Load<int>(867761467u);
                pressureAltitudeLabel.Status = (TextLabel.LabelStatus)SealedValues.Load<int>(867761467u);
            }

            altitudeLabel.Text = TextFormatter.FormatLevel(altitude, SealedValues.Take<int>(3722548804u), SealedValues.Load<int>(3699355088u) != 0);
            // FormatScaled takes a fourth integer argument besides the value, the int and the
            // flag. It is used for airspeed, distance and ground speed.
            airspeedLabel.Text = TextFormatter.FormatScaled(airspeed, SealedValues.Load<int>(867761467u), SealedValues.Pick<int>(784560061u) != 0, SealedValues.Take<int>(2581006291u));
            distanceLabel.Text = TextFormatter.FormatScaled(distance, SealedValues.Fetch<int>(1584604583u), SealedValues.Fetch<int>(602038700u) != 0, SealedValues.Read<int>(2588707456u));
            groundSpeedLabel.Text = TextFormatter.FormatScaled(activeState.GetDouble(SealedValues.Load<string>(1162414612u)), SealedValues.Read<int>(640204197u), SealedValues.Take<int>(2581006291u) != 0, SealedValues.Read<int>(2588707456u));

            // position
            double latitude = activeState.GetDouble(SealedValues.Read<string>(4276011910u));
            double longitude = activeState.GetDouble(SealedValues.Fetch<string>(3941621371u));
            // A display option selects one of two position formats. The first uses plain
            // double.ToString with format strings plus a suffix string. The second uses
            // TextFormatter.FormatPosition. The option value is cast to int before it is compared
            // with a sealed int.
            if ((int)AppContext.Settings.Display.Options[SealedValues.Read<string>(1791373576u)] == SealedValues.Fetch<int>(8989656u))
            {
                latitudeLabel.Text = string.Concat(latitude.ToString(SealedValues.Fetch<string>(3039981553u)), SealedValues.Load<string>(587924790u));
                longitudeLabel.Text = string.Concat(longitude.ToString(SealedValues.Read<string>(884276275u)), SealedValues.Take<string>(745078173u));
                // The editable box is only overwritten when ProfileView.IsEditing reports it is
                // not being edited. A value the user is typing is therefore not replaced by the
                // periodic refresh. The same guard is repeated in the other format branch.
                if (!ProfileView.IsEditing(customerNameBox))
                {
                    double fieldValue = activeState.GetDouble(SealedValues.Pick<string>(3616714888u));
                    customerNameBox.Text = fieldValue.ToString(SealedValues.Pick<string>(1769895622u));
                }
            }
            else
            {
                latitudeLabel.Text = TextFormatter.FormatPosition(latitude, SealedValues.Take<int>(1310562308u), SealedValues.Fetch<int>(602038700u) != 0);
                longitudeLabel.Text = TextFormatter.FormatPosition(longitude, SealedValues.Read<int>(2925505253u), SealedValues.Read<int>(2588707456u) != 0);
                if (!ProfileView.IsEditing(customerNameBox))
                {
                    customerNameBox.Text = TextFormatter.FormatPosition(activeState.GetDouble(SealedValues.Pick<string>(3616714888u)), SealedValues.Take<int>(1310562308u), SealedValues.Fetch<int>(1584604583u) != 0);
                }
            }

            // pitch
            double pitch = activeState.GetDouble(SealedValues.Take<string>(1265335477u));
            // Three-way display. If the rounded pitch equals a sealed constant, the value is
            // formatted as is. Below a threshold, the value is negated before formatting and a
            // suffix string is appended, so the sign is carried by the suffix. Otherwise the value
            // is shown with a different suffix.
            if (Math.Round(pitch, SealedValues.Read<int>(2925505253u)) == SealedValues.Load<double>(466262072u))
            {
                pitchLabel.Text = TextFormatter.FormatAngle(pitch, SealedValues.Load<int>(878310395u), SealedValues.Load<int>(3699355088u) != 0);
            }
            else if (pitch < SealedValues.Fetch<double>(3710907908u))
            {
                pitchLabel.Text = string.Concat(TextFormatter.FormatAngle(-pitch, SealedValues.Load<int>(878310395u), SealedValues.Read<int>(2588707456u) != 0), SealedValues.Load<string>(3541044460u));
            }
            else
            {
                pitchLabel.Text = string.Concat(TextFormatter.FormatAngle(pitch, SealedValues.Pick<int>(2193334644u), SealedValues.Pick<int>(784560061u) != 0), SealedValues.Pick<string>(46749783u));
            }

            // Two separate limits from currentSession are checked. Pitch is compared directly with
            // PitchLimit, and pitch scaled by a sealed constant is compared with PitchLimitDown.
            // Exceeding either one sets the warning status.
            if (pitch > currentSession.PitchLimit || pitch * SealedValues.Fetch<double>(1864360198u) > currentSession.PitchLimitDown)
            {
                pitchLabel.Status = (TextLabel.LabelStatus)SealedValues.Fetch<int>(975013489u);
            }
            else
            {
                pitchLabel.Status = (TextLabel.LabelStatus)SealedValues.Read<int>(640204197u);
            }

            // bank
            double bank = activeState.GetDouble(SealedValues.Read<string>(1366414246u));
            // Bank follows the same three-way pattern as pitch. The else-if tests bank above the
            // threshold, so the negated value and its suffix are used for the remaining side.
            if (Math.Round(bank, SealedValues.Load<int>(878310395u)) == SealedValues.Load<double>(466262072u))
            {
                bankLabel.Text = TextFormatter.FormatAngle(bank, SealedValues.Load<int>(878310395u), SealedValues.Read<int>(2588707456u) != 0);
            }
            else if (bank > SealedValues.Pick<double>(3464822133u))
            {
                bankLabel.Text = string.Concat(TextFormatter.FormatAngle(bank, SealedValues.Pick<int>(2193334644u), SealedValues.Load<int>(3699355088u) != 0), SealedValues.Take<string>(1609227691u));
            }
            else
            {
                bankLabel.Text = string.Concat(TextFormatter.FormatAngle(-bank, SealedValues.Pick<int>(2193334644u), SealedValues.Load<int>(3699355088u) != 0), SealedValues.Take<string>(3260185845u));
            }

            // Math.Abs makes the bank limit symmetric. Example: with BankLimit 30, a bank of -35
            // gives 35 > 30 and a warning, while 25 or -25 gives none.
            bool bankWarning = Math.Abs(bank) > currentSession.BankLimit;
            bankLabel.Status = (TextLabel.LabelStatus)(bankWarning ? SealedValues.Load<int>(3313679085u) : SealedValues.Fetch<int>(1584604583u));

            machLabel.Text = TextFormatter.FormatSpeed(activeState.GetDouble(SealedValues.Take<string>(350793131u)), SealedValues.Load<int>(3699355088u), SealedValues.Pick<int>(784560061u) != 0);

            double verticalSpeed = activeState.GetDouble(SealedValues.Pick<string>(2745120800u));
            verticalSpeedLabel.Text = TextFormatter.FormatRate(verticalSpeed, SealedValues.Load<int>(867761467u), SealedValues.Fetch<int>(602038700u) != 0);
            // Vertical speed uses the same absolute-value test against RateLimit, so climb and
            // descent share one limit.
            bool verticalSpeedWarning = Math.Abs(verticalSpeed) > currentSession.RateLimit;
            verticalSpeedLabel.Status = (TextLabel.LabelStatus)(verticalSpeedWarning ? SealedValues.Read<int>(1567193523u) : SealedValues.Fetch<int>(1584604583u));

            double heading = activeState.GetDouble(SealedValues.Read<string>(367141397u));
            // The heading text is the formatted angle, a separator string, and the text that
            // GeometryMath.DescribeDirection returns for the same value. Track is built the same
            // way on the next lines.
            headingLabel.Text = string.Concat(TextFormatter.FormatAngle(heading, SealedValues.Pick<int>(2193334644u), SealedValues.Take<int>(2581006291u) != 0), SealedValues.Read<string>(2679470680u), GeometryMath.DescribeDirection(heading));
            double track = activeState.GetDouble(SealedValues.Take<string>(3050588635u));
            trackLabel.Text = string.Concat(TextFormatter.FormatAngle(track, SealedValues.Load<int>(878310395u), SealedValues.Pick<int>(784560061u) != 0), SealedValues.Fetch<string>(1495439684u), GeometryMath.DescribeDirection(track));

            // axis values
            if (activeState is AlternateDataSession)
            {
                // The axis labels come from different state keys and formatters depending on the
                // session type. An AlternateDataSession uses FormatRatio; any other session uses
                // FormatAngle. Each axis repeats the same split: rounded value equal to a
                // constant, value above a threshold with one suffix, or negated value with another
                // suffix.
                double xValue = activeState.GetDouble(SealedValues.Pick<string>(970795895u));
                if (Math.Round(xValue, SealedValues.Take<int>(1310562308u)) == SealedValues.Read<double>(1628356504u))
                {
                    xAxisLabel.Text = TextFormatter.FormatRatio(xValue, SealedValues.Pick<int>(1235259700u), SealedValues.Fetch<int>(602038700u) != 0);
                }
                else if (xValue > SealedValues.Read<double>(1628356504u))
                {
                    xAxisLabel.Text = string.Concat(TextFormatter.FormatRatio(xValue, SealedValues.Read<int>(640204197u), SealedValues.Load<int>(3699355088u) != 0), SealedValues.Load<string>(2199196834u));
                }
                else
                {
                    xAxisLabel.Text = string.Concat(TextFormatter.FormatRatio(-xValue, SealedValues.Fetch<int>(1584604583u), SealedValues.Fetch<int>(602038700u) != 0), SealedValues.Load<string>(3541044460u));
                }

                // The rounding digits, equality constant and threshold are read separately for
                // each axis. The comparison for y is not necessarily the same as for x.
                double yValue = activeState.GetDouble(SealedValues.Take<string>(1182823694u));
                if (Math.Round(yValue, SealedValues.Load<int>(878310395u)) == SealedValues.Pick<double>(3464822133u))
                {
                    yAxisLabel.Text = TextFormatter.FormatRatio(yValue, SealedValues.Read<int>(640204197u), SealedValues.Take<int>(2581006291u) != 0);
                }
                else if (yValue > SealedValues.Take<double>(4154623563u))
                {
                    yAxisLabel.Text = string.Concat(TextFormatter.FormatRatio(yValue, SealedValues.Take<int>(3722548804u), SealedValues.Fetch<int>(602038700u) != 0), SealedValues.Pick<string>(3356771659u));
                }
                else
                {
                    yAxisLabel.Text = string.Concat(TextFormatter.FormatRatio(-yValue, SealedValues.Take<int>(3722548804u), SealedValues.Fetch<int>(602038700u) != 0), SealedValues.Fetch<string>(3680290084u));
                }

                double zValue = activeState.GetDouble(SealedValues.Take<string>(2479047971u));
                if (Math.Round(zValue, SealedValues.Pick<int>(2193334644u)) == SealedValues.Load<double>(466262072u))
                {
                    zAxisLabel.Text = TextFormatter.FormatRatio(zValue, SealedValues.Read<int>(640204197u), SealedValues.Load<int>(3699355088u) != 0);
                }
                else if (zValue > SealedValues.Take<double>(4154623563u))
                {
                    zAxisLabel.Text = string.Concat(TextFormatter.FormatRatio(zValue, SealedValues.Take<int>(3722548804u), SealedValues.Fetch<int>(602038700u) != 0), SealedValues.Fetch<string>(3892093314u));
                }
                else
                {
                    zAxisLabel.Text = string.Concat(TextFormatter.FormatRatio(-zValue, SealedValues.Pick<int>(1235259700u), SealedValues.Read<int>(2588707456u) != 0), SealedValues.Load<string>(857349208u));
                }
            }
            else
            {
                // In the non-alternate branch the same three axis labels are filled from other
                // keys, shown as angles.
                double xValue = activeState.GetDouble(SealedValues.Pick<string>(3587367748u));
                if (Math.Round(xValue, SealedValues.Pick<int>(2193334644u)) == SealedValues.Pick<double>(3464822133u))
                {
                    xAxisLabel.Text = TextFormatter.FormatAngle(xValue, SealedValues.Fetch<int>(2940145255u), SealedValues.Pick<int>(784560061u) != 0);
                }
                else if (xValue > SealedValues.Take<double>(4154623563u))
                {
                    xAxisLabel.Text = string.Concat(TextFormatter.FormatAngle(xValue, SealedValues.Fetch<int>(2940145255u), SealedValues.Read<int>(2588707456u) != 0), SealedValues.Take<string>(2473377209u));
                }
                else
                {
                    xAxisLabel.Text = string.Concat(TextFormatter.FormatAngle(-xValue, SealedValues.Pick<int>(2193334644u), SealedValues.Read<int>(2588707456u) != 0), SealedValues.Take<string>(4175895951u));
                }

                double yValue = activeState.GetDouble(SealedValues.Read<string>(3607976587u));
                if (Math.Round(yValue, SealedValues.Pick<int>(2193334644u)) == SealedValues.Fetch<double>(3710907908u))
                {
                    yAxisLabel.Text = TextFormatter.FormatAngle(yValue, SealedValues.Read<int>(2925505253u), SealedValues.Load<int>(3699355088u) != 0);
                }
                else if (yValue > SealedValues.Pick<double>(3464822133u))
                {
                    yAxisLabel.Text = string.Concat(TextFormatter.FormatAngle(yValue, SealedValues.Take<int>(1310562308u), SealedValues.Pick<int>(784560061u) != 0), SealedValues.Take<string>(3260185845u));
                }
                else
                {
                    yAxisLabel.Text = string.Concat(TextFormatter.FormatAngle(-yValue, SealedValues.Load<int>(878310395u), SealedValues.Pick<int>(784560061u) != 0), SealedValues.Pick<string>(4177559509u));
                }

                double zValue = activeState.GetDouble(SealedValues.Load<string>(2380815796u));
                if (Math.Round(zValue, SealedValues.Read<int>(2925505253u)) == SealedValues.Pick<double>(3464822133u))
                {
                    zAxisLabel.Text = TextFormatter.FormatAngle(zValue, SealedValues.Take<int>(1310562308u), SealedValues.Load<int>(3699355088u) != 0);
                }
                else if (zValue > SealedValues.Pick<double>(3464822133u))
                {
                    zAxisLabel.Text = string.Concat(TextFormatter.FormatAngle(zValue, SealedValues.Pick<int>(2193334644u), SealedValues.Pick<int>(784560061u) != 0), SealedValues.Read<string>(3989197202u));
                }
                else
                {
                    zAxisLabel.Text = string.Concat(TextFormatter.FormatAngle(-zValue, SealedValues.Fetch<int>(2940145255u), SealedValues.Fetch<int>(602038700u) != 0), SealedValues.Load<string>(857349208u));
                }
            }

            // The compass starts with track and the speed input starts with airspeed. Either
            // layout below may switch the compass to heading, depending on its own session flag.
            double compassValue = track;
            double speedValue = airspeed;
            // The engine mode is read once and passed to both the separate engine gauge and the
            // combined display.
            int engineMode = activeState.GetInteger(SealedValues.Fetch<string>(4156214307u));

            // gauges
            GaugeSettings.Layout layout = currentSession.GaugeLayout;
            // The Separate layout drives the individual gauges. A layout whose int value matches a
            // sealed int drives combinedDisplay instead. Any other layout updates neither.
            if (layout == GaugeSettings.Layout.Separate)
            {
                // The default stays in place when AltitudeSource matches none of the three cases.
                double gaugeAltitude = SealedValues.Pick<double>(3464822133u);
                switch (currentSession.AltitudeSource)
                {
                    case AltitudeSource.Primary:
                        gaugeAltitude = altitude;
                        break;
                    case AltitudeSource.Secondary:
                        gaugeAltitude = pressureAltitude;
                        break;
                    case AltitudeSource.Ground:
                        gaugeAltitude = groundAltitude;
                        break;
                }

                // The gauge maximum starts from a constant. It is replaced by the catalog model's
                // Limit only when the catalog exists, contains the variant, and that Limit is
                // above a threshold. The null check and ContainsKey run first, so a missing
                // catalog or unknown variant keeps the default instead of throwing.
                double gaugeMaximum = SealedValues.Read<double>(2128751219u);
                if (AppContext.Catalog.Models != null
                    && AppContext.Catalog.Models.ContainsKey(variant)
                    && AppContext.Catalog.Models[variant].Limit > SealedValues.Fetch<float>(1584604583u))
                {
                    gaugeMaximum = AppContext.Catalog.Models[variant].Limit;
                }

                if (currentSession.UseHeadingOnCompass)
                {
                    compassValue = heading;
                }

                // Value and maximum both pass through ToGaugeValue, so they are on the same scale
                // when the gauge compares them.
                altimeterGauge.SetValues(TextFormatter.ToGaugeValue(gaugeAltitude), TextFormatter.ToGaugeValue(gaugeMaximum), currentSession.AltitudeSource);
                attitudeGauge.SetAttitude(pitch, bank);
                speedGauge.SetValues(TextFormatter.ToSpeedValue(speedValue), TextFormatter.ToPositionValue(longitude));
                engineGauge.SetValue(activeState.GetDouble(SealedValues.Read<string>(263042504u)), engineMode);
                compassGauge.SetHeading(compassValue);
                variometerGauge.SetValue(TextFormatter.ToRateValue(verticalSpeed));

                // The badge is built from the stored identity fields, which were updated above
                // when the identity changed. A new bitmap is created on each pass where the flag
                // is set.
                if (isConnect)
                {
                    Bitmap badge = ImageRenderer.CreateBadge((ImageRenderer.RenderKind)SealedValues.Read<int>(640204197u), lastIdentity, lastVersion, lastRevision, lastVariant);
                    compassGauge.SetImage(badge, lastIdentity);
                }
            }
            else if ((int)layout == SealedValues.Take<int>(2581006291u))
            {
                if (currentSession.UseHeadingOnDisplay)
                {
                    compassValue = heading;
                }

                // The combined display receives every value in one call. The three altitudes are
                // each converted with ToGaugeValue, and the session's DisplayOptions are passed
                // through.
                combinedDisplay.ShowValues(
                    pitch,
                    bank,
                    TextFormatter.ToGaugeValue(altitude),
                    TextFormatter.ToGaugeValue(pressureAltitude),
                    TextFormatter.ToGaugeValue(groundAltitude),
                    TextFormatter.ToSpeedValue(speedValue),
                    TextFormatter.ToRateValue(verticalSpeed),
                    compassValue,
                    engineMode,
                    TextFormatter.ToPositionValue(longitude),
                    currentSession.DisplayOptions);
            }

            // flaps
            Dictionary<int, float> detents = null;
            // Detents are looked up only when UseDetents is set and the catalog has the variant.
            // Otherwise the map stays null and the flap text falls back to raw indices.
            if (currentSession.UseDetents && AppContext.Catalog.Models != null && AppContext.Catalog.Models.ContainsKey(variant))
            {
                detents = AppContext.Catalog.Models[variant].Detents;
            }

            if (activeState is AlternateDataSession)
            {
                // An alternate session reports flaps as one continuous value. It is scaled by a
                // constant before FormatRatio is applied.
                double flaps = activeState.GetDouble(SealedValues.Read<string>(837356023u));
                flapsLabel.Text = TextFormatter.FormatRatio(flaps * SealedValues.Load<double>(567117019u), SealedValues.Pick<int>(1235259700u), SealedValues.Take<int>(2581006291u) != 0);
                // The equality test becomes 1 or 0 and is compared with a sealed int. That int
                // decides whether the button is enabled at the compared position or away from it.
                // The down button uses the same pattern with its own constant.
                flapsUpButton.Enabled = (flaps == SealedValues.Fetch<double>(3710907908u) ? 1 : 0) == SealedValues.Take<int>(3722548804u);
                flapsDownButton.Enabled = (flaps == SealedValues.Load<double>(419218650u) ? 1 : 0) == SealedValues.Pick<int>(1235259700u);
            }
            else
            {
                // Other sessions report a current index and a target index. Each is shown as its
                // detent angle when the map has it.
                int flapsIndex = activeState.GetInteger(SealedValues.Pick<string>(3185226708u));
                int flapsTarget = activeState.GetInteger(SealedValues.Take<string>(343435132u));

                string flapsText;
                // An index with no entry in the map is shown as the integer. Example: with detents
                // {0: 0, 1: 10}, index 1 shows the formatted 10 and index 2 shows "2".
                if (detents != null && detents.ContainsKey(flapsIndex))
                {
                    flapsText = TextFormatter.FormatAngle(detents[flapsIndex], SealedValues.Pick<int>(1235259700u), SealedValues.Fetch<int>(1584604583u) != 0);
                }
                else
                {
                    flapsText = flapsIndex.ToString();
                }

                string targetText;
                if (detents != null && detents.ContainsKey(flapsTarget))
                {
                    targetText = TextFormatter.FormatAngle(detents[flapsTarget], SealedValues.Pick<int>(1235259700u), SealedValues.Pick<int>(784560061u) != 0);
                }
                else
                {
                    targetText = flapsTarget.ToString();
                }

                // The label shows current and target joined by a separator string, so a flap still
                // moving shows two different values.
                flapsLabel.Text = string.Concat(flapsText, SealedValues.Pick<string>(1272469584u), targetText);
                // Both sides are cast to uint, so a negative index becomes a very large number.
                // Example: -1 becomes 4294967295, which is greater than any other uint, so a
                // negative index enables the button.
                flapsUpButton.Enabled = (uint)flapsIndex > (uint)SealedValues.Load<int>(867761467u);
                flapsLabel.Enabled = (uint)flapsTarget > (uint)SealedValues.Load<int>(867761467u);
                // Whether current equals target becomes 1 or 0 and is compared with a sealed int
                // to enable the down button.
                flapsDownButton.Enabled = (flapsIndex == flapsTarget ? 1 : 0) == SealedValues.Load<int>(867761467u);
            }

            // spoilers
            if (activeState.GetBoolean(SealedValues.Take<string>(2188403582u)))
            {
                // The spoiler position is stored in a field, not a local, so it outlives this pass
                // and is shared with the form's other code. The else branch resets it to a
                // constant.
                spoilerPosition = activeState.GetDouble(SealedValues.Read<string>(919957285u));
                spoilerLabel.Enabled = SealedValues.Load<int>(3699355088u) != 0;
                spoilerLabel.Text = TextFormatter.FormatRatio(spoilerPosition * SealedValues.Load<double>(567117019u), SealedValues.Pick<int>(1235259700u), SealedValues.Load<int>(3699355088u) != 0);
                spoilerRetractButton.Enabled = (spoilerPosition == SealedValues.Take<double>(4154623563u) ? 1 : 0) == SealedValues.Load<int>(867761467u);
                spoilerExtendButton.Enabled = (spoilerPosition == SealedValues.Take<double>(1965337249u) ? 1 : 0) == SealedValues.Fetch<int>(1584604583u);
                spoilerArmButton.Enabled = SealedValues.Take<int>(2581006291u) != 0;
                // The arm button's style follows a separate boolean state value. The button's
                // enabled state is set on the line before.
                spoilerArmButton.Style = (ActionButton.ButtonStyle)(activeState.GetBoolean(SealedValues.Fetch<string>(1182698062u)) ? SealedValues.Pick<int>(784560061u) : SealedValues.Read<int>(640204197u));
            }
            else
            {
                // When the state reports the spoilers as unavailable, the position is reset, the
                // label gets fixed text, and each spoiler button is given a fixed enabled state
                // and style.
                spoilerPosition = SealedValues.Pick<double>(3464822133u);
                spoilerLabel.Text = SealedValues.Take<string>(1809853876u);
                spoilerLabel.Enabled = SealedValues.Read<int>(640204197u) != 0;
                spoilerRetractButton.Enabled = SealedValues.Fetch<int>(1584604583u) != 0;
                spoilerExtendButton.Enabled = SealedValues.Pick<int>(1235259700u) != 0;
                spoilerArmButton.Enabled = SealedValues.Load<int>(867761467u) != 0;
                spoilerArmButton.Style = (ActionButton.ButtonStyle)SealedValues.Take<int>(3722548804u);
            }

            // gear
            gearButton.Style = (ActionButton.ButtonStyle)(activeState.GetBoolean(SealedValues.Read<string>(2216303231u)) ? SealedValues.Take<int>(2581006291u) : SealedValues.Fetch<int>(1584604583u));

            // Math.Round without digits rounds midpoints to the even neighbour. For example, 0.5
            // becomes 0 and 1.5 becomes 2. The rounded value is then matched against two
            // constants, and any other value gets a third style.
            double noseGear = Math.Round(activeState.GetDouble(SealedValues.Take<string>(1518115938u)));
            if (noseGear == SealedValues.Fetch<double>(3710907908u))
            {
                noseGearButton.Style = (ActionButton.ButtonStyle)SealedValues.Pick<int>(1235259700u);
            }
            else if (noseGear == SealedValues.Fetch<double>(2461658183u))
            {
                noseGearButton.Style = (ActionButton.ButtonStyle)SealedValues.Pick<int>(784560061u);
            }
            else
            {
                noseGearButton.Style = (ActionButton.ButtonStyle)SealedValues.Load<int>(878310395u);
            }

            // The left gear uses the same rounding and three-way match. Its styles and constants
            // are read separately from the nose gear's.
            double leftGear = Math.Round(activeState.GetDouble(SealedValues.Fetch<string>(3029018915u)));
            if (leftGear == SealedValues.Fetch<double>(3710907908u))
            {
                leftGearButton.Style = (ActionButton.ButtonStyle)SealedValues.Take<int>(3722548804u);
            }
            else if (leftGear == SealedValues.Fetch<double>(2461658183u))
            {
                leftGearButton.Style = (ActionButton.ButtonStyle)SealedValues.Read<int>(2588707456u);
            }
            else
            {
                leftGearButton.Style = (ActionButton.ButtonStyle)SealedValues.Take<int>(1310562308u);
            }

            // The right gear repeats the pattern. Its first comparison reads a different constant
            // from the left gear's.
            double rightGear = Math.Round(activeState.GetDouble(SealedValues.Take<string>(3781610909u)));
            if (rightGear == SealedValues.Read<double>(1628356504u))
            {
                rightGearButton.Style = (ActionButton.ButtonStyle)SealedValues.Fetch<int>(1584604583u);
            }
            else if (rightGear == SealedValues.Fetch<double>(2461658183u))
            {
                rightGearButton.Style = (ActionButton.ButtonStyle)SealedValues.Load<int>(3699355088u);
            }
            else
            {
                rightGearButton.Style = (ActionButton.ButtonStyle)SealedValues.Fetch<int>(2940145255u);
            }

            // engines
            propellerLabel.Text = TextFormatter.FormatQuantity(activeState.GetDouble(SealedValues.Take<string>(2986573358u)), SealedValues.Pick<int>(784560061u), SealedValues.Read<int>(2588707456u) != 0);
            // The first engine's speed is kept in a local, because it also decides the
            // running-state label below.
            double engineSpeed = activeState.GetDouble(SealedValues.Load<string>(1894071469u));
            engine1SpeedLabel.Text = TextFormatter.FormatQuantity(engineSpeed, SealedValues.Fetch<int>(602038700u), SealedValues.Pick<int>(784560061u) != 0);
            engine1FlowLabel.Text = TextFormatter.FormatFlow(activeState.GetDouble(SealedValues.Read<string>(167715094u)), SealedValues.Pick<int>(784560061u), SealedValues.Load<int>(3699355088u) != 0);

            // The engine-state label's text and status come from constants. Which pair is used
            // depends only on whether the first engine's speed is above a threshold.
            if (engineSpeed > SealedValues.Take<double>(4154623563u))
            {
                engineStateLabel.Text = SealedValues.Fetch<string>(3934453960u);
                engineStateLabel.Status = (TextLabel.LabelStatus)SealedValues.Read<int>(2588707456u);
            }
            else
            {
                engineStateLabel.Text = SealedValues.Load<string>(3408969483u);
                engineStateLabel.Status = (TextLabel.LabelStatus)SealedValues.Read<int>(640204197u);
            }

            // The remaining engines and the auxiliary unit each show a quantity and a flow. The
            // formatter arguments are chosen separately for every label.
            engine2SpeedLabel.Text = TextFormatter.FormatQuantity(activeState.GetDouble(SealedValues.Read<string>(4142565406u)), SealedValues.Load<int>(3699355088u), SealedValues.Load<int>(3699355088u) != 0);
            engine2FlowLabel.Text = TextFormatter.FormatFlow(activeState.GetDouble(SealedValues.Read<string>(3485650625u)), SealedValues.Take<int>(2581006291u), SealedValues.Fetch<int>(602038700u) != 0);
            engine3SpeedLabel.Text = TextFormatter.FormatQuantity(activeState.GetDouble(SealedValues.Take<string>(619957211u)), SealedValues.Pick<int>(784560061u), SealedValues.Fetch<int>(602038700u) != 0);
            engine3FlowLabel.Text = TextFormatter.FormatFlow(activeState.GetDouble(SealedValues.Read<string>(2850976928u)), SealedValues.Load<int>(3699355088u), SealedValues.Pick<int>(784560061u) != 0);
            engine4SpeedLabel.Text = TextFormatter.FormatQuantity(activeState.GetDouble(SealedValues.Read<string>(4175927032u)), SealedValues.Pick<int>(784560061u), SealedValues.Fetch<int>(602038700u) != 0);
            engine4FlowLabel.Text = TextFormatter.FormatFlow(activeState.GetDouble(SealedValues.Load<string>(821648261u)), SealedValues.Pick<int>(784560061u), SealedValues.Read<int>(2588707456u) != 0);
            auxSpeedLabel.Text = TextFormatter.FormatQuantity(activeState.GetDouble(SealedValues.Load<string>(1101621607u)), SealedValues.Pick<int>(784560061u), SealedValues.Read<int>(2588707456u) != 0);
            auxFlowLabel.Text = TextFormatter.FormatFlow(activeState.GetDouble(SealedValues.Load<string>(2179319279u)), SealedValues.Pick<int>(784560061u), SealedValues.Fetch<int>(602038700u) != 0);

            // The parking brake button's style follows a boolean state value.
            parkingBrakeButton.Style = (ActionButton.ButtonStyle)(activeState.GetBoolean(SealedValues.Fetch<string>(3477438450u)) ? SealedValues.Take<int>(2581006291u) : SealedValues.Pick<int>(1235259700u));
            fuelRatioLabel.Text = TextFormatter.FormatRatio(activeState.GetDouble(SealedValues.Load<string>(3362506231u)), SealedValues.Pick<int>(2193334644u), SealedValues.Take<int>(2581006291u) != 0);
            fuelFlowLabel.Text = TextFormatter.FormatFlow(activeState.GetDouble(SealedValues.Pick<string>(2450232639u)), SealedValues.Read<int>(2588707456u), SealedValues.Fetch<int>(602038700u) != 0);

            // The command panel's style is updated only when currentMode, cast to int, matches a
            // sealed int. In other modes it keeps its previous style.
            if ((int)currentMode == SealedValues.Pick<int>(2193334644u))
            {
                commandPanelLeft.Style = (ActionButton.ButtonStyle)(activeState.GetBoolean(SealedValues.Fetch<string>(1772730543u)) ? SealedValues.Fetch<int>(602038700u) : SealedValues.Fetch<int>(1584604583u));
            }

            // doors
            double mainDoor = activeState.GetDouble(SealedValues.Take<string>(2840120509u));
            // Door values are compared exactly, without rounding. A value equal to neither
            // constant gets the third style.
            if (mainDoor == SealedValues.Read<double>(1628356504u))
            {
                mainDoorButton.Style = (ActionButton.ButtonStyle)SealedValues.Fetch<int>(1584604583u);
            }
            else if (mainDoor == SealedValues.Fetch<double>(2461658183u))
            {
                mainDoorButton.Style = (ActionButton.ButtonStyle)SealedValues.Fetch<int>(602038700u);
            }
            else
            {
                mainDoorButton.Style = (ActionButton.ButtonStyle)SealedValues.Fetch<int>(2940145255u);
            }

            // The cargo door's constants and styles are read separately from the main door's, so
            // each door's mapping stands alone.
            double cargoDoor = activeState.GetDouble(SealedValues.Take<string>(273452249u));
            if (cargoDoor == SealedValues.Load<double>(466262072u))
            {
                cargoDoorButton.Style = (ActionButton.ButtonStyle)SealedValues.Read<int>(640204197u);
            }
            else if (cargoDoor == SealedValues.Load<double>(567117019u))
            {
                cargoDoorButton.Style = (ActionButton.ButtonStyle)SealedValues.Fetch<int>(602038700u);
            }
            else
            {
                cargoDoorButton.Style = (ActionButton.ButtonStyle)SealedValues.Pick<int>(2193334644u);
            }

            // The service door uses the same exact three-way match with its own constants.
            double serviceDoor = activeState.GetDouble(SealedValues.Fetch<string>(2004092386u));
            if (serviceDoor == SealedValues.Fetch<double>(3710907908u))
            {
                serviceDoorButton.Style = (ActionButton.ButtonStyle)SealedValues.Fetch<int>(1584604583u);
            }
            else if (serviceDoor == SealedValues.Take<double>(3480184356u))
            {
                serviceDoorButton.Style = (ActionButton.ButtonStyle)SealedValues.Pick<int>(784560061u);
            }
            else
            {
                serviceDoorButton.Style = (ActionButton.ButtonStyle)SealedValues.Fetch<int>(2940145255u);
            }

            // The rear door follows the same pattern. Its second comparison reads yet another
            // constant.
            double rearDoor = activeState.GetDouble(SealedValues.Read<string>(3013027590u));
            if (rearDoor == SealedValues.Fetch<double>(3710907908u))
            {
                rearDoorButton.Style = (ActionButton.ButtonStyle)SealedValues.Load<int>(867761467u);
            }
            else if (rearDoor == SealedValues.Pick<double>(3034665492u))
            {
                rearDoorButton.Style = (ActionButton.ButtonStyle)SealedValues.Read<int>(2588707456u);
            }
            else
            {
                rearDoorButton.Style = (ActionButton.ButtonStyle)SealedValues.Pick<int>(2193334644u);
            }

            // The transponder and the frequency are read as integers from the state and formatted
            // with FormatScaled.
            transponderLabel.Text = TextFormatter.FormatScaled(activeState.GetInteger(SealedValues.Take<string>(543635667u)), SealedValues.Pick<int>(1235259700u), SealedValues.Pick<int>(784560061u) != 0, SealedValues.Fetch<int>(602038700u));
            frequencyLabel.Text = TextFormatter.FormatScaled(activeState.GetInteger(SealedValues.Load<string>(1176317611u)), SealedValues.Fetch<int>(1584604583u), SealedValues.Pick<int>(784560061u) != 0, SealedValues.Pick<int>(784560061u));
            // The barometer, fuel weight and pushback controls each take one value from the state.
            barometerLabel.Text = TextFormatter.FormatDistance(activeState.GetDouble(SealedValues.Load<string>(2919664632u)), SealedValues.Take<int>(3722548804u), SealedValues.Take<int>(2581006291u) != 0);
            fuelWeightLabel.Text = TextFormatter.FormatMass(activeState.GetDouble(SealedValues.Pick<string>(951355411u)), SealedValues.Pick<int>(784560061u), SealedValues.Load<int>(3699355088u) != 0);
            pushbackButton.Style = (ActionButton.ButtonStyle)(activeState.GetBoolean(SealedValues.Read<string>(2278269015u)) ? SealedValues.Read<int>(2588707456u) : SealedValues.Fetch<int>(1584604583u));

            // set device info
            UpdateConnection(isConnect);
            // The grouped button updates run last and inside the same try. An exception in one of
            // them skips the ones after it for this pass.
            ApplyStatusModes();
            ApplyIndicatorModes();
            ApplyFailureModes();
            ApplyWeatherModes();
            ApplyServiceModes();
        }
        catch(Exception ex)
        {
            // The exception is logged with a message from SealedValues and not rethrown. The next
            // refresh starts a full pass again.
            ErrorLog.Error(ex, SealedValues.Take<string>(3718040898u));
        }
    }

    /// <summary>
    /// Each system button's style comes from one boolean state value. The on and off styles are
    /// read separately per button, so two buttons with the same state can look different.
    /// </summary>
    private void ApplyStatusModes()
    {
        batteryButton.Style = (ActionButton.ButtonStyle)(activeState.GetBoolean(SealedValues.Pick<string>(2506908305u)) ? SealedValues.Pick<int>(784560061u) : SealedValues.Pick<int>(1235259700u));
        generatorButton.Style = (ActionButton.ButtonStyle)(activeState.GetBoolean(SealedValues.Read<string>(560115601u)) ? SealedValues.Pick<int>(784560061u) : SealedValues.Take<int>(3722548804u));
        avionicsButton.Style = (ActionButton.ButtonStyle)(activeState.GetBoolean(SealedValues.Read<string>(3895534748u)) ? SealedValues.Fetch<int>(602038700u) : SealedValues.Read<int>(640204197u));
        pitotHeatButton.Style = (ActionButton.ButtonStyle)(activeState.GetBoolean(SealedValues.Read<string>(3255300780u)) ? SealedValues.Load<int>(3699355088u) : SealedValues.Fetch<int>(1584604583u));
        fuelPumpButton.Style = (ActionButton.ButtonStyle)(activeState.GetBoolean(SealedValues.Take<string>(3391848485u)) ? SealedValues.Read<int>(2588707456u) : SealedValues.Pick<int>(1235259700u));
        deIceButton.Style = (ActionButton.ButtonStyle)(activeState.GetBoolean(SealedValues.Fetch<string>(1385224746u)) ? SealedValues.Pick<int>(784560061u) : SealedValues.Fetch<int>(1584604583u));
    }

    /// <summary>
    /// Light buttons follow the same pattern: a boolean from the state selects between two
    /// per-button styles.
    /// </summary>
    private void ApplyIndicatorModes()
    {
        landingLightButton.Style = (ActionButton.ButtonStyle)(activeState.GetBoolean(SealedValues.Read<string>(3647701287u)) ? SealedValues.Pick<int>(784560061u) : SealedValues.Read<int>(640204197u));
        taxiLightButton.Style = (ActionButton.ButtonStyle)(activeState.GetBoolean(SealedValues.Take<string>(4291026550u)) ? SealedValues.Read<int>(2588707456u) : SealedValues.Load<int>(867761467u));
        navLightButton.Style = (ActionButton.ButtonStyle)(activeState.GetBoolean(SealedValues.Fetch<string>(894444565u)) ? SealedValues.Load<int>(3699355088u) : SealedValues.Read<int>(640204197u));
        beaconLightButton.Style = (ActionButton.ButtonStyle)(activeState.GetBoolean(SealedValues.Pick<string>(1921398236u)) ? SealedValues.Load<int>(3699355088u) : SealedValues.Load<int>(867761467u));
        strobeLightButton.Style = (ActionButton.ButtonStyle)(activeState.GetBoolean(SealedValues.Take<string>(73400136u)) ? SealedValues.Take<int>(2581006291u) : SealedValues.Load<int>(867761467u));
        logoLightButton.Style = (ActionButton.ButtonStyle)(activeState.GetBoolean(SealedValues.Fetch<string>(3571436288u)) ? SealedValues.Pick<int>(784560061u) : SealedValues.Fetch<int>(1584604583u));
        wingLightButton.Style = (ActionButton.ButtonStyle)(activeState.GetBoolean(SealedValues.Load<string>(3569490589u)) ? SealedValues.Read<int>(2588707456u) : SealedValues.Read<int>(640204197u));
        recognitionLightButton.Style = (ActionButton.ButtonStyle)(activeState.GetBoolean(SealedValues.Read<string>(3658821829u)) ? SealedValues.Read<int>(2588707456u) : SealedValues.Take<int>(3722548804u));
        panelLightButton.Style = (ActionButton.ButtonStyle)(activeState.GetBoolean(SealedValues.Read<string>(672123824u)) ? SealedValues.Fetch<int>(602038700u) : SealedValues.Load<int>(867761467u));
        cabinLightButton.Style = (ActionButton.ButtonStyle)(activeState.GetBoolean(SealedValues.Load<string>(2497067381u)) ? SealedValues.Pick<int>(784560061u) : SealedValues.Pick<int>(1235259700u));
    }

    /// <summary>
    /// Returns the source selection group to its idle look. Nine buttons and labels get fixed
    /// styles and nine panels are deactivated through ControlState. The callers then re-activate
    /// exactly one panel.
    /// </summary>
    private void ResetIndicators()
    {
        sourceButton.Style = (ActionButton.ButtonStyle)SealedValues.Fetch<int>(1584604583u);
        linkedSourceButton.Style = (ActionButton.ButtonStyle)SealedValues.Take<int>(3722548804u);
        mapButton.Style = (ActionButton.ButtonStyle)SealedValues.Take<int>(3722548804u);
        chartButton.Style = (ActionButton.ButtonStyle)SealedValues.Pick<int>(1235259700u);
        weatherButton.Style = (ActionButton.ButtonStyle)SealedValues.Fetch<int>(1584604583u);
        summaryPanel.Style = (ActionButton.ButtonStyle)SealedValues.Load<int>(867761467u);
        headerLabel.Style = (ActionButton.ButtonStyle)SealedValues.Pick<int>(1235259700u);
        detailPanel.Style = (ActionButton.ButtonStyle)SealedValues.Fetch<int>(1584604583u);
        detailLabel.Style = (ActionButton.ButtonStyle)SealedValues.Take<int>(3722548804u);

        ControlState.Deactivate(sourcePanel);
        ControlState.Deactivate(linkedSourcePanel);
        ControlState.Deactivate(mapPanel);
        ControlState.Deactivate(chartPanel);
        ControlState.Deactivate(weatherPanel);
        ControlState.Deactivate(optionsPanel);
        ControlState.Deactivate(headerPanel);
        ControlState.Deactivate(notesPanel);
        ControlState.Deactivate(logPanel);
    }

    /// <summary>
    /// ResetIndicators must run first, because it also deactivates sourcePanel and restyles
    /// sourceButton. Calling it after these two lines would undo the selection.
    /// </summary>
    private void ResetOutputs()
    {
        ResetIndicators();
        sourceButton.Style = (ActionButton.ButtonStyle)SealedValues.Read<int>(2588707456u);
        ControlState.Activate(sourcePanel);
    }

    /// <summary>
    /// Event-handler wrapper, so the reset can be attached to a control event. The sender and the
    /// arguments are ignored.
    /// </summary>
    private void OnSourceChangedReset(object sender, EventArgs e)
    {
        ResetOutputs();
    }

    /// <summary>
    /// Same reset-then-select order as ResetOutputs, but the linked source's button and panel are
    /// the ones left selected.
    /// </summary>
    private void OnLinkedSourceChanged(object sender, EventArgs e)
    {
        ResetIndicators();
        linkedSourceButton.Style = (ActionButton.ButtonStyle)SealedValues.Pick<int>(784560061u);
        ControlState.Activate(linkedSourcePanel);
    }
}
