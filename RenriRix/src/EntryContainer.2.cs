/*
 * Refreshes a themed container's read-outs from a backend of named values. A call can first do a
 * full refresh of control states and step navigation; it then refreshes a cost panel and applies
 * enabled rules. Last, it fills a family of label panels chosen by imageWidth, as many panels as
 * imageHeight allows. Each panel is a group box plus numbered labels, and each label shows one
 * backend value read by key and turned into text by a Formatter method or by a two-decimal
 * ToString. The value under "SMWG" is read once per call and passed to every FormatPowerUnit call,
 * so all panels filled in one pass share it.
 */
using System.Windows.Forms;
using LanreTec.SimConnect;

internal partial class EntryContainer : ThemedControl
{
	/// <summary>
	/// Rebuilds the visible read-outs; fullRefresh adds ApplyControlStates and NavigateToStep
	/// before anything else. imageWidth picks the panel family: 0, 1 or 2, and any other value
	/// fills no panels. imageHeight sets how many panels of that family are filled. For example,
	/// imageWidth 0 with imageHeight 2 fills the state, zip and city panels and leaves the country
	/// panel as the last pass left it.
	/// </summary>
	private void RefreshControls(bool fullRefresh)
	{
		// The two full-refresh steps come before the imageHeight check, so they still run when
		// imageHeight is 0 and the rest of the method is skipped.
		if (fullRefresh)
		{
			// Control states are applied before NavigateToStep. Both run before any label below is
			// written, so the text, state and Enabled values set later in this method are the ones
			// left when the call returns.
			ApplyControlStates();
			NavigateToStep();
		}
		// At zero, nothing past the full-refresh steps happens: no cost panel, no enabled rules
		// and no panel labels. A negative imageHeight passes this check. In that case only the
		// first panel of the chosen family is filled, because every later panel needs imageHeight
		// of at least 1.
		if (imageHeight == 0)
			return;
		// The cost panel and the enabled rules get the same imageHeight that decides the panel
		// count below. They run before the switch, so any Enabled value they leave on the boxes
		// and labels written there is replaced by the switch's own settings.
		RefreshCostPanel(imageHeight);
		// Called after RefreshCostPanel and before the label switch; moving it below the switch
		// would let it change the Enabled values the switch sets.
		ApplyEnabledRules(imageHeight);

		// Read once and reused by every FormatPowerUnit call in all three cases. All other keys
		// are read afresh at the line that uses them, even when the same key appears several times
		// in a panel.
		var kg = backend.GetDouble("SMWG");

		// Only 0, 1 and 2 have cases. There is no default, so any other width leaves every panel
		// label as it was after the steps above.
		switch (imageWidth)
		{
			case 0:
				{
				// Cases 0 and 2 call RefreshDetailPanel before filling their panels; case 1 does
				// not. The state panel that follows has no height check of its own, so it is
				// filled for any non-zero imageHeight.
				RefreshDetailPanel(imageHeight);

				// This method only ever sets boxes to enabled and never sets them back to
				// disabled. The single exception among labels is the pair 11 and 12, which the
				// speed check below may switch off again in the same pass.
				stateBox.Enabled = true;
				stateLabel1.Enabled = true;
				stateLabel2.Enabled = true;
				stateLabel3.Enabled = true;
				stateLabel4.Enabled = true;
				stateLabel5.Enabled = true;
				stateLabel6.Enabled = true;
				stateLabel7.Enabled = true;
				stateLabel8.Enabled = true;
				stateLabel9.Enabled = true;
				stateLabel10.Enabled = true;
				stateLabel11.Enabled = true;
				stateLabel12.Enabled = true;
				stateLabel13.Enabled = true;
				stateLabel14.Enabled = true;
				stateLabel15.Enabled = true;
				stateLabel16.Enabled = true;
				stateLabel17.Enabled = true;
				stateLabel18.Enabled = true;
				stateLabel19.Enabled = true;
				stateLabel20.Enabled = true;

				// Labels
				stateLabel1.Text = Formatter.FormatPressureUnit(backend.GetDouble("SPWA_MCP_ALTITUDE"), 1, true);
				// Labels 1 to 3 read one key three times and show it through three different
				// formatters. FormatDivided here and FormatSpeedUnit on label 10 get 0 as their
				// second argument, where most other calls pass 1.
				stateLabel2.Text = Formatter.FormatDivided(backend.GetDouble("SPWA_MCP_ALTITUDE"), 0, true);
				stateLabel3.Text = Formatter.FormatMass(backend.GetDouble("VOLT LOAD TOTAL SYSTEM"), 1, true);
				// The "0.00" custom format gives at least one integer digit and exactly two
				// decimals, using the current culture's decimal separator. For example, 0.5
				// becomes "0.50" and 3.14159 becomes "3.14", or "3,14" under a culture that uses a
				// comma.
				stateLabel4.Text = ((double) backend.GetDouble("NAV_ACT_VOR:1")).ToString("0.00");
				// Alert only when the value is strictly above 49.0: 49.0 stays Normal and 49.01
				// turns Alert. Each branch sets the state explicitly, so an Alert from an earlier
				// pass is cleared once the value drops.
				stateLabel4.State = backend.GetDouble("GEAR_CENTER_POSITION") > 49.0 ? ThemedLabel.LabelVisualState.Alert : ThemedLabel.LabelVisualState.Normal;
				// Labels 5 to 10 each take one backend read straight into a formatter or ToString,
				// with no local and no check on the value.
				stateLabel5.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ATTITUDE_PITCH_DEGREES"), 1, true);
				stateLabel6.Text = Formatter.FormatOffsetScaled(backend.GetDouble("HEADING GYRO"), 1, true);
				stateLabel7.Text = Formatter.FormatOffsetScaled(backend.GetDouble("ATTITUDE HEADING DEGREES"), 1, true);
				stateLabel8.Text = ((double) backend.GetDouble("FLAPS_HANDLE_INDEX")).ToString("0.00");
				stateLabel9.Text = Formatter.FormatOffsetScaled(backend.GetDouble("MAG VAR"), 1, true);
				stateLabel10.Text = Formatter.FormatSpeedUnit(backend.GetDouble("AUTOPILOT_AIRSPEED_HOLD"), 0, true);

				// Labels 11 and 12 depend on this reading. Exactly 0.0 disables both and gives
				// them fixed text; negative zero counts too, since -0.0 == 0.0 is true. Any other
				// value, NaN included, enables them and formats the value.
				double stateSpeed = backend.GetDouble("SPWA_MCP_KNOTS_VS_FPM");
				if (stateSpeed == 0.0)
				{
					// These false settings override the true values set on the same two labels
					// just above. Order matters: moving the blanket enable below this check would
					// re-enable the pair even at zero.
					stateLabel11.Enabled = false;
					stateLabel12.Enabled = false;

					// While disabled, the pair shows fixed strings in place of formatted values.
					// Each panel uses its own pair of strings.
					stateLabel11.Text = "Indi";
					stateLabel12.Text = "Mash";
				}
				else
				{
					// Setting the pair back to true here is needed even though the blanket enable
					// above already did so. It keeps both branches self-contained if that block is
					// moved.
					stateLabel11.Enabled = true;
					stateLabel12.Enabled = true;

					// The local that decided the branch is what gets formatted, so the label shows
					// the non-zero value that was just checked rather than a second backend read.
					stateLabel11.Text = Formatter.FormatFromDensity(stateSpeed, 1, true);
					stateLabel12.Text = Formatter.FormatEnergy(backend.GetDouble("BAROMETRIC_PRESSURE"), 1, true);
				}

				// Labels 13 to 17 are filled the same way in every panel of this case: one backend
				// read per label, each passed to a formatter with 1 and true.
				stateLabel13.Text = Formatter.FormatFrequency(backend.GetDouble("SPWA_MCP_HEADING"), 1, true);
				stateLabel14.Text = Formatter.FormatTime(backend.GetDouble("VOLT LOAD TOTAL SYSTEM"), 1, true);
				stateLabel15.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ELEVATOR DEFLECTION PCT"), 1, true);
				stateLabel16.Text = Formatter.FormatFromDensity(backend.GetDouble("GENERAL_ENG_THROTTLE_MGT_SET:2"), 1, true);
				stateLabel17.Text = Formatter.FormatEnergy(backend.GetDouble("ATTITUDE_BANK_DEGREES"), 1, true);

				// A true read shows "LN" in Normal state, and a false read shows "UL" in Alert
				// state. Both text and state are set in each branch, so nothing from an earlier
				// pass survives.
				if (backend.GetBool("TAILWHEEL LOCK ON")) { stateLabel18.Text = "LN"; stateLabel18.State = ThemedLabel.LabelVisualState.Normal; } else { stateLabel18.Text = "UL"; stateLabel18.State = ThemedLabel.LabelVisualState.Alert; }

				// Kept in a local so the sign test and the formatted value come from one backend
				// read.
				double stateTrim = backend.GetDouble("ELEVATOR TRIM PCT");
				// The third argument is 0 when the trim is zero or positive and 1 when it is
				// negative. For example, 3.5 gives 0, 0.0 and -0.0 give 0, -0.2 gives 1, and NaN
				// gives 1 because NaN >= 0.0 is false.
				stateLabel19.Text = Formatter.FormatPowerUnit(stateTrim, kg, (stateTrim >= 0.0 ? 0 : 1), true);

				stateLabel20.Text = Formatter.FormatDensityUnit(backend.GetDouble("BRAKE HYDRAULIC PRESSURE"), 1, true);

				// The zip panel is the second of four in this case. The height checks are separate
				// ifs, not else-ifs, so imageHeight 1 fills only state and zip, while 3 fills all
				// four panels in order.
				if (imageHeight >= 1)
				{
					// Same twenty-label layout as the state panel, with labels 11 and 12 switched
					// by the same key. Labels 1 to 3 again read one key through three formatters.
					zipBox.Enabled = true;
					zipLabel1.Enabled = true;
					zipLabel2.Enabled = true;
					zipLabel3.Enabled = true;
					zipLabel4.Enabled = true;
					zipLabel5.Enabled = true;
					zipLabel6.Enabled = true;
					zipLabel7.Enabled = true;
					zipLabel8.Enabled = true;
					zipLabel9.Enabled = true;
					zipLabel10.Enabled = true;
					zipLabel11.Enabled = true;
					zipLabel12.Enabled = true;
					zipLabel13.Enabled = true;
					zipLabel14.Enabled = true;
					zipLabel15.Enabled = true;
					zipLabel16.Enabled = true;
					zipLabel17.Enabled = true;
					zipLabel18.Enabled = true;
					zipLabel19.Enabled = true;
					zipLabel20.Enabled = true;

					// Labels
					zipLabel1.Text = Formatter.FormatPressureUnit(backend.GetDouble("SPWA_MCP_ALTITUDE"), 1, true);
					zipLabel2.Text = Formatter.FormatDivided(backend.GetDouble("SPWA_MCP_ALTITUDE"), 0, true);
					zipLabel3.Text = Formatter.FormatMass(backend.GetDouble("SPWA_MCP_ALTITUDE"), 1, true);
					zipLabel4.Text = ((double) backend.GetDouble("NAV_ACT_VOR:1")).ToString("0.00");
					// In this panel Alert needs the value to be above 95.0, strictly, so exactly
					// 95.0 stays Normal.
					zipLabel4.State = backend.GetDouble("GEAR_CENTER_POSITION") > 95.0 ? ThemedLabel.LabelVisualState.Alert : ThemedLabel.LabelVisualState.Normal;
					zipLabel5.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ATTITUDE_PITCH_DEGREES"), 1, true);
					zipLabel6.Text = Formatter.FormatOffsetScaled(backend.GetDouble("HOUR OF DAY"), 1, true);
					zipLabel7.Text = Formatter.FormatOffsetScaled(backend.GetDouble("HEADING GYRO"), 1, true);
					zipLabel8.Text = ((double) backend.GetDouble("FLAPS_HANDLE_INDEX")).ToString("0.00");
					zipLabel9.Text = Formatter.FormatOffsetScaled(backend.GetDouble("ATTITUDE HEADING DEGREES"), 1, true);
					zipLabel10.Text = Formatter.FormatSpeedUnit(backend.GetDouble("AUTOPILOT_AIRSPEED_HOLD"), 0, true);

					// A fresh read of the same key the state panel tested; the zip pair is enabled
					// or disabled by this read alone.
					double zipSpeed = backend.GetDouble("SPWA_MCP_KNOTS_VS_FPM");
					if (zipSpeed == 0.0)
					{
						// Overrides the blanket enable above, as in the state panel.
						zipLabel11.Enabled = false;
						zipLabel12.Enabled = false;
						zipLabel11.Text = "Shag";
						zipLabel12.Text = "Shag";
					}
					else
					{
						zipLabel11.Enabled = true;
						zipLabel12.Enabled = true;
						// Formats the checked local, so the text matches the branch taken.
						zipLabel11.Text = Formatter.FormatFromDensity(zipSpeed, 1, true);
						zipLabel12.Text = Formatter.FormatEnergy(backend.GetDouble("BAROMETRIC_PRESSURE"), 1, true);
					}

					zipLabel13.Text = Formatter.FormatFrequency(backend.GetDouble("SPWA_MCP_HEADING"), 1, true);
					zipLabel14.Text = Formatter.FormatTime(backend.GetDouble("VOLT LOAD TOTAL SYSTEM"), 1, true);
					zipLabel15.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ELEVATOR DEFLECTION PCT"), 1, true);
					zipLabel16.Text = Formatter.FormatFromDensity(backend.GetDouble("GENERAL_ENG_THROTTLE_MGT_SET:2"), 1, true);
					zipLabel17.Text = Formatter.FormatEnergy(backend.GetDouble("ATTITUDE_BANK_DEGREES"), 1, true);

					// Same text and state mapping as the state panel: "LN" with Normal on true,
					// "UL" with Alert on false.
					if (backend.GetBool("TAILWHEEL LOCK ON")) { zipLabel18.Text = "LN"; zipLabel18.State = ThemedLabel.LabelVisualState.Normal; } else { zipLabel18.Text = "UL"; zipLabel18.State = ThemedLabel.LabelVisualState.Alert; }

					// One read feeds both the sign test and the formatted value.
					double zipTrim = backend.GetDouble("ELEVATOR TRIM PCT");
					// Uses the shared kg from the top of the method, with the sign selector 0 for
					// zero or positive and 1 for negative.
					zipLabel19.Text = Formatter.FormatPowerUnit(zipTrim, kg, (zipTrim >= 0.0 ? 0 : 1), true);
					zipLabel20.Text = Formatter.FormatDensityUnit(backend.GetDouble("AUTOPILOT RADIO ALTITUDE"), 1, true);
				}

				// The city panel, third in this case, is filled when imageHeight is 2 or more.
				if (imageHeight >= 2)
				{
					// Twenty labels again, all enabled first so the speed check can then switch
					// off labels 11 and 12 only.
					cityBox.Enabled = true;
					cityLabel1.Enabled = true;
					cityLabel2.Enabled = true;
					cityLabel3.Enabled = true;
					cityLabel4.Enabled = true;
					cityLabel5.Enabled = true;
					cityLabel6.Enabled = true;
					cityLabel7.Enabled = true;
					cityLabel8.Enabled = true;
					cityLabel9.Enabled = true;
					cityLabel10.Enabled = true;
					cityLabel11.Enabled = true;
					cityLabel12.Enabled = true;
					cityLabel13.Enabled = true;
					cityLabel14.Enabled = true;
					cityLabel15.Enabled = true;
					cityLabel16.Enabled = true;
					cityLabel17.Enabled = true;
					cityLabel18.Enabled = true;
					cityLabel19.Enabled = true;
					cityLabel20.Enabled = true;

					// Labels
					cityLabel1.Text = Formatter.FormatPressureUnit(backend.GetDouble("SPWA_MCP_ALTITUDE"), 1, true);
					cityLabel2.Text = Formatter.FormatDivided(backend.GetDouble("SPWA_MCP_ALTITUDE"), 0, true);
					cityLabel3.Text = Formatter.FormatMass(backend.GetDouble("SPWA_MCP_ALTITUDE"), 1, true);
					cityLabel4.Text = ((double) backend.GetDouble("NAV_ACT_VOR:1")).ToString("0.00");
					// Here the Alert threshold is 99.0, strictly greater: 99.0 stays Normal and
					// 99.5 turns Alert.
					cityLabel4.State = backend.GetDouble("GEAR_CENTER_POSITION") > 99.0 ? ThemedLabel.LabelVisualState.Alert : ThemedLabel.LabelVisualState.Normal;
					cityLabel5.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ATTITUDE_PITCH_DEGREES"), 1, true);
					cityLabel6.Text = Formatter.FormatOffsetScaled(backend.GetDouble("HOUR OF DAY"), 1, true);
					cityLabel7.Text = Formatter.FormatOffsetScaled(backend.GetDouble("HEADING GYRO"), 1, true);
					cityLabel8.Text = ((double) backend.GetDouble("FLAPS_HANDLE_INDEX")).ToString("0.00");
					cityLabel9.Text = Formatter.FormatOffsetScaled(backend.GetDouble("ATTITUDE HEADING DEGREES"), 1, true);
					cityLabel10.Text = Formatter.FormatSpeedUnit(backend.GetDouble("AUTOPILOT_AIRSPEED_HOLD"), 0, true);

					// Read again for this panel; nothing stored from the earlier panels is reused
					// except kg.
					double citySpeed = backend.GetDouble("SPWA_MCP_KNOTS_VS_FPM");
					if (citySpeed == 0.0)
					{
						// Disabling after the blanket enable leaves these two the only disabled
						// labels in the city panel.
						cityLabel11.Enabled = false;
						cityLabel12.Enabled = false;
						cityLabel11.Text = "Mote";
						cityLabel12.Text = "Shag";
					}
					else
					{
						cityLabel11.Enabled = true;
						cityLabel12.Enabled = true;
						// The non-zero local is what gets formatted.
						cityLabel11.Text = Formatter.FormatFromDensity(citySpeed, 1, true);
						cityLabel12.Text = Formatter.FormatEnergy(backend.GetDouble("BAROMETRIC_PRESSURE"), 1, true);
					}

					cityLabel13.Text = Formatter.FormatFrequency(backend.GetDouble("SPWA_MCP_HEADING"), 1, true);
					cityLabel14.Text = Formatter.FormatTime(backend.GetDouble("VOLT LOAD TOTAL SYSTEM"), 1, true);
					cityLabel15.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ELEVATOR DEFLECTION PCT"), 1, true);
					cityLabel16.Text = Formatter.FormatFromDensity(backend.GetDouble("GENERAL_ENG_THROTTLE_MGT_SET:2"), 1, true);
					cityLabel17.Text = Formatter.FormatEnergy(backend.GetDouble("ATTITUDE_BANK_DEGREES"), 1, true);

					// "LN" with Normal on a true read, "UL" with Alert on false.
					if (backend.GetBool("TAILWHEEL LOCK ON")) { cityLabel18.Text = "LN"; cityLabel18.State = ThemedLabel.LabelVisualState.Normal; } else { cityLabel18.Text = "UL"; cityLabel18.State = ThemedLabel.LabelVisualState.Alert; }

					double cityTrim = backend.GetDouble("ELEVATOR TRIM PCT");
					// The sign selector follows the same rule: 0 at zero or above, 1 below.
					cityLabel19.Text = Formatter.FormatPowerUnit(cityTrim, kg, (cityTrim >= 0.0 ? 0 : 1), true);
					cityLabel20.Text = Formatter.FormatDensityUnit(backend.GetDouble("AUTOPILOT RADIO ALTITUDE"), 1, true);
				}

				// The country panel, last of case 0, needs imageHeight of 3 or more.
				if (imageHeight >= 3)
				{
					// Enables all twenty labels before the speed check switches off labels 11 and
					// 12 when needed.
					countryBox.Enabled = true;
					countryLabel1.Enabled = true;
					countryLabel2.Enabled = true;
					countryLabel3.Enabled = true;
					countryLabel4.Enabled = true;
					countryLabel5.Enabled = true;
					countryLabel6.Enabled = true;
					countryLabel7.Enabled = true;
					countryLabel8.Enabled = true;
					countryLabel9.Enabled = true;
					countryLabel10.Enabled = true;
					countryLabel11.Enabled = true;
					countryLabel12.Enabled = true;
					countryLabel13.Enabled = true;
					countryLabel14.Enabled = true;
					countryLabel15.Enabled = true;
					countryLabel16.Enabled = true;
					countryLabel17.Enabled = true;
					countryLabel18.Enabled = true;
					countryLabel19.Enabled = true;
					countryLabel20.Enabled = true;

					// Labels
					countryLabel1.Text = Formatter.FormatPressureUnit(backend.GetDouble("SPWA_MCP_ALTITUDE"), 1, true);
					countryLabel2.Text = Formatter.FormatDivided(backend.GetDouble("SPWA_MCP_ALTITUDE"), 0, true);
					countryLabel3.Text = Formatter.FormatMass(backend.GetDouble("SPWA_MCP_ALTITUDE"), 1, true);
					countryLabel4.Text = ((double) backend.GetDouble("NAV_ACT_VOR:1")).ToString("0.00");
					// Alert only above 95.0; equal to 95.0 stays Normal.
					countryLabel4.State = backend.GetDouble("GEAR_CENTER_POSITION") > 95.0 ? ThemedLabel.LabelVisualState.Alert : ThemedLabel.LabelVisualState.Normal;
					countryLabel5.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ATTITUDE_PITCH_DEGREES"), 1, true);
					countryLabel6.Text = Formatter.FormatOffsetScaled(backend.GetDouble("HOUR OF DAY"), 1, true);
					countryLabel7.Text = Formatter.FormatOffsetScaled(backend.GetDouble("HEADING GYRO"), 1, true);
					countryLabel8.Text = ((double) backend.GetDouble("FLAPS_HANDLE_INDEX")).ToString("0.00");
					countryLabel9.Text = Formatter.FormatOffsetScaled(backend.GetDouble("ATTITUDE HEADING DEGREES"), 1, true);
					countryLabel10.Text = Formatter.FormatSpeedUnit(backend.GetDouble("AUTOPILOT_AIRSPEED_HOLD"), 0, true);

					// A fresh read decides this panel's pair independently of the other panels.
					double countrySpeed = backend.GetDouble("SPWA_MCP_KNOTS_VS_FPM");
					if (countrySpeed == 0.0)
					{
						// Overrides the enable above for the pair only.
						countryLabel11.Enabled = false;
						countryLabel12.Enabled = false;
						countryLabel11.Text = "Bote";
						countryLabel12.Text = "Mote";
					}
					else
					{
						countryLabel11.Enabled = true;
						countryLabel12.Enabled = true;
						countryLabel11.Text = Formatter.FormatFromDensity(countrySpeed, 1, true);
						countryLabel12.Text = Formatter.FormatEnergy(backend.GetDouble("BAROMETRIC_PRESSURE"), 1, true);
					}

					countryLabel13.Text = Formatter.FormatFrequency(backend.GetDouble("SPWA_MCP_HEADING"), 1, true);
					countryLabel14.Text = Formatter.FormatTime(backend.GetDouble("VOLT LOAD TOTAL SYSTEM"), 1, true);
					countryLabel15.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ELEVATOR DEFLECTION PCT"), 1, true);
					countryLabel16.Text = Formatter.FormatFromDensity(backend.GetDouble("GENERAL_ENG_THROTTLE_MGT_SET:2"), 1, true);
					countryLabel17.Text = Formatter.FormatEnergy(backend.GetDouble("ATTITUDE_BANK_DEGREES"), 1, true);

					// "LN" with Normal on true, "UL" with Alert on false.
					if (backend.GetBool("TAILWHEEL LOCK ON")) { countryLabel18.Text = "LN"; countryLabel18.State = ThemedLabel.LabelVisualState.Normal; } else { countryLabel18.Text = "UL"; countryLabel18.State = ThemedLabel.LabelVisualState.Alert; }

					double countryTrim = backend.GetDouble("ELEVATOR TRIM PCT");
					// Shares kg with every other panel; the third argument again depends only on
					// the sign of the trim.
					countryLabel19.Text = Formatter.FormatPowerUnit(countryTrim, kg, (countryTrim >= 0.0 ? 0 : 1), true);
					countryLabel20.Text = Formatter.FormatDensityUnit(backend.GetDouble("AUTOPILOT RADIO ALTITUDE"), 1, true);
				}

				// Ends case 0. Whatever imageHeight was, the state panel and any panels whose
				// checks passed have now been refreshed.
				break;
				}
			// Case 1 fills the address panel and up to three more, each with nineteen labels. The
			// switched pair sits at labels 10 and 11, and the gear alert in every panel here also
			// needs a positive nav value.
			case 1:
				// As in case 0, boxes and labels are only set to enabled here, and only the
				// switched pair can be turned off later in the pass.
				addressBox.Enabled = true;
				addressLabel1.Enabled = true;
				addressLabel2.Enabled = true;
				addressLabel3.Enabled = true;
				addressLabel4.Enabled = true;
				addressLabel5.Enabled = true;
				addressLabel6.Enabled = true;
				addressLabel7.Enabled = true;
				addressLabel8.Enabled = true;
				addressLabel9.Enabled = true;
				addressLabel10.Enabled = true;
				addressLabel11.Enabled = true;
				addressLabel12.Enabled = true;
				addressLabel13.Enabled = true;
				addressLabel14.Enabled = true;
				addressLabel15.Enabled = true;
				addressLabel16.Enabled = true;
				addressLabel17.Enabled = true;
				addressLabel18.Enabled = true;
				addressLabel19.Enabled = true;

				addressLabel1.Text = Formatter.FormatEnergy(backend.GetDouble("BAROMETRIC_PRESSURE"), 1, true);
				addressLabel2.Text = Formatter.FormatEnergy(backend.GetDouble("ALTERNATE STATIC AIR"), 1, true);
				addressLabel3.Text = Formatter.FormatMass(backend.GetDouble("SPWA_MCP_ALTITUDE"), 1, true);
				// Kept in a local because it is both shown and tested in the alert condition
				// below.
				double addressNav = backend.GetDouble("NAV_ACT_VOR:1");
				// Same two-decimal format as the other direct read-outs, e.g. 2 becomes "2.00".
				addressLabel4.Text = addressNav.ToString("0.00");

				// Alert needs both a nav value above 0.0 and a gear value above 95.0. For example,
				// nav 0.0 with gear 100 stays Normal, and nav 1.2 with gear 96 turns Alert. The &&
				// stops at a non-positive nav, so the gear key is then not read at all.
				if ((addressNav > 0.0) && (backend.GetDouble("GEAR_CENTER_POSITION") > 95.0)) { addressLabel4.State = ThemedLabel.LabelVisualState.Alert; } else { addressLabel4.State = ThemedLabel.LabelVisualState.Normal; }

				addressLabel5.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ATTITUDE_PITCH_DEGREES"), 1, true);
				addressLabel6.Text = Formatter.FormatShiftedUnit(backend.GetDouble("AIRSPEED INDICATED"), 1, true);
				addressLabel7.Text = ((double) backend.GetDouble("FLAPS_HANDLE_INDEX")).ToString("0.00");
				addressLabel8.Text = Formatter.FormatDensityUnit(backend.GetDouble("AUTOPILOT_AIRSPEED_HOLD"), 1, true);
				addressLabel9.Text = ((double) backend.GetDouble("VVIBR 3")).ToString("0.00");

				// Labels 10 and 11 depend on this reading: exactly 0.0 disables both with fixed
				// text, and any other value enables and formats them.
				double addressSpeed = backend.GetDouble("SPWA_MCP_KNOTS_VS_FPM");
				if (addressSpeed == 0.0)
				{
					// Overrides the true set a few lines up; the blanket enable must stay above
					// this check.
					addressLabel10.Enabled = false;
					addressLabel11.Enabled = false;
					addressLabel10.Text = "Mash";
					addressLabel11.Text = "Mote";
				}
				else
				{
					addressLabel10.Enabled = true;
					addressLabel11.Enabled = true;
					// Label 10 formats the checked local, while label 11 reads a separate key, so
					// only label 10 shows the value that chose the branch.
					addressLabel10.Text = Formatter.FormatFromDensity(addressSpeed, 1, true);
					addressLabel11.Text = Formatter.FormatEnergy(backend.GetDouble("VERTICAL SPEED"), 1, true);
				}

				addressLabel12.Text = Formatter.FormatFrequency(backend.GetDouble("SPWA_MCP_HEADING"), 1, true);
				addressLabel13.Text = Formatter.FormatTime(backend.GetDouble("VOLT LOAD TOTAL SYSTEM"), 1, true);
				addressLabel14.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ELEVATOR DEFLECTION PCT"), 1, true);
				addressLabel15.Text = Formatter.FormatFromDensity(backend.GetDouble("GENERAL_ENG_THROTTLE_MGT_SET:2"), 1, true);
				addressLabel16.Text = Formatter.FormatEnergy(backend.GetDouble("ATTITUDE_BANK_DEGREES"), 1, true);

				// "LN" with Normal when the read is true, "UL" with Alert when false.
				if (backend.GetBool("TAILWHEEL LOCK ON")) { addressLabel17.Text = "LN"; addressLabel17.State = ThemedLabel.LabelVisualState.Normal; } else { addressLabel17.Text = "UL"; addressLabel17.State = ThemedLabel.LabelVisualState.Alert; }

				double addressTrim = backend.GetDouble("ELEVATOR TRIM PCT");
				// The sign selector is 0 for zero or positive trim and 1 for negative, e.g. -1.5
				// gives 1.
				addressLabel18.Text = Formatter.FormatPowerUnit(addressTrim, kg, (addressTrim >= 0.0 ? 0 : 1), true);
				addressLabel19.Text = Formatter.FormatDensityUnit(backend.GetDouble("AUTOPILOT RADIO ALTITUDE"), 1, true);

				// The phone panel, second in this case, needs imageHeight of at least 1. The four
				// checks are independent, so each passing panel is filled in turn.
				if (imageHeight >= 1)
				{
					phoneBox.Enabled = true;
					phoneLabel1.Enabled = true;
					phoneLabel2.Enabled = true;
					phoneLabel3.Enabled = true;
					phoneLabel4.Enabled = true;
					phoneLabel5.Enabled = true;
					phoneLabel6.Enabled = true;
					phoneLabel7.Enabled = true;
					phoneLabel8.Enabled = true;
					phoneLabel9.Enabled = true;
					phoneLabel10.Enabled = true;
					phoneLabel11.Enabled = true;
					phoneLabel12.Enabled = true;
					phoneLabel13.Enabled = true;
					phoneLabel14.Enabled = true;
					phoneLabel15.Enabled = true;
					phoneLabel16.Enabled = true;
					phoneLabel17.Enabled = true;
					phoneLabel18.Enabled = true;
					phoneLabel19.Enabled = true;

					// Labels
					phoneLabel1.Text = Formatter.FormatEnergy(backend.GetDouble("ALTERNATE STATIC AIR"), 1, true);
					phoneLabel2.Text = Formatter.FormatEnergy(backend.GetDouble("BAROMETRIC_PRESSURE"), 1, true);
					phoneLabel3.Text = Formatter.FormatMass(backend.GetDouble("SPWA_MCP_ALTITUDE"), 1, true);
					// Kept in a local so the display and the alert test use one read.
					double phoneNav = backend.GetDouble("NAV_ACT_VOR:1");
					phoneLabel4.Text = phoneNav.ToString("0.00");

					// Here the gear threshold is 49.0, still combined with a positive nav value.
					// For example, nav 0.3 with gear 50 turns Alert, and nav 0.3 with gear 49.0
					// stays Normal.
					if ((phoneNav > 0.0) && (backend.GetDouble("GEAR_CENTER_POSITION") > 49.0)) { phoneLabel4.State = ThemedLabel.LabelVisualState.Alert; } else { phoneLabel4.State = ThemedLabel.LabelVisualState.Normal; }

					phoneLabel5.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ATTITUDE_PITCH_DEGREES"), 1, true);
					phoneLabel6.Text = Formatter.FormatShiftedUnit(backend.GetDouble("AIRSPEED INDICATED"), 1, true);
					phoneLabel7.Text = ((double) backend.GetDouble("VOLT BATTERY BUS:1")).ToString("0.00");
					phoneLabel8.Text = Formatter.FormatDensityUnit(backend.GetDouble("AUTOPILOT_AIRSPEED_HOLD"), 1, true);
					phoneLabel9.Text = ((double) backend.GetDouble("CURRENT ANGLE PROP BLADE:1")).ToString("0.00");
					// Read afresh for this panel; the zero test and the formatted text below both
					// use this one local.
					double phoneSpeed = backend.GetDouble("SPWA_MCP_KNOTS_VS_FPM");

					if (phoneSpeed == 0.0)
					{
						// Disables the pair after the blanket enable, so these are the only
						// disabled labels in the phone panel.
						phoneLabel10.Enabled = false;
						phoneLabel11.Enabled = false;
						phoneLabel10.Text = "Mote";
						phoneLabel11.Text = "Mash";
					}
					else
					{
						phoneLabel10.Enabled = true;
						phoneLabel11.Enabled = true;
						// Formats the non-zero local; label 11 comes from its own key.
						phoneLabel10.Text = Formatter.FormatFromDensity(phoneSpeed, 1, true);
						phoneLabel11.Text = Formatter.FormatEnergy(backend.GetDouble("VERTICAL SPEED"), 1, true);
					}

					phoneLabel12.Text = Formatter.FormatFrequency(backend.GetDouble("AUTOPILOT_HEADING_LOCK_DIR"), 1, true);
					phoneLabel13.Text = Formatter.FormatTime(backend.GetDouble("VOLT LOAD TOTAL SYSTEM"), 1, true);
					phoneLabel14.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ELEVATOR DEFLECTION PCT"), 1, true);
					phoneLabel15.Text = Formatter.FormatFromDensity(backend.GetDouble("GENERAL_ENG_THROTTLE_MGT_SET:2"), 1, true);
					phoneLabel16.Text = Formatter.FormatEnergy(backend.GetDouble("ATTITUDE_BANK_DEGREES"), 1, true);

					// Same mapping as the address panel: "LN"/Normal on true, "UL"/Alert on false.
					if (backend.GetBool("TAILWHEEL LOCK ON")) { phoneLabel17.Text = "LN"; phoneLabel17.State = ThemedLabel.LabelVisualState.Normal; } else { phoneLabel17.Text = "UL"; phoneLabel17.State = ThemedLabel.LabelVisualState.Alert; }

					double phoneTrim = backend.GetDouble("ELEVATOR TRIM PCT");
					// Uses the shared kg and the same sign rule for the third argument.
					phoneLabel18.Text = Formatter.FormatPowerUnit(phoneTrim, kg, (phoneTrim >= 0.0 ? 0 : 1), true);
					phoneLabel19.Text = Formatter.FormatDensityUnit(backend.GetDouble("AUTOPILOT RADIO ALTITUDE"), 1, true);
				}

				// The email panel, third in this case, is filled when imageHeight is 2 or more.
				if (imageHeight >= 2)
				{
					emailBox.Enabled = true;
					emailLabel1.Enabled = true;
					emailLabel2.Enabled = true;
					emailLabel3.Enabled = true;
					emailLabel4.Enabled = true;
					emailLabel5.Enabled = true;
					emailLabel6.Enabled = true;
					emailLabel7.Enabled = true;
					emailLabel8.Enabled = true;
					emailLabel9.Enabled = true;
					emailLabel10.Enabled = true;
					emailLabel11.Enabled = true;
					emailLabel12.Enabled = true;
					emailLabel13.Enabled = true;
					emailLabel14.Enabled = true;
					emailLabel15.Enabled = true;
					emailLabel16.Enabled = true;
					emailLabel17.Enabled = true;
					emailLabel18.Enabled = true;
					emailLabel19.Enabled = true;

					emailLabel1.Text = Formatter.FormatEnergy(backend.GetDouble("ALTERNATE STATIC AIR"), 1, true);
					emailLabel2.Text = Formatter.FormatEnergy(backend.GetDouble("BAROMETRIC_PRESSURE"), 1, true);
					emailLabel3.Text = Formatter.FormatMass(backend.GetDouble("SPWA_MCP_ALTITUDE"), 1, true);
					// Kept in a local for both display and the alert test.
					double emailNav = backend.GetDouble("NAV_ACT_VOR:1");
					emailLabel4.Text = emailNav.ToString("0.00");

					// Alert needs a positive nav value and a gear value strictly above 105.1. For
					// example, gear 105.1 stays Normal and 105.2 turns Alert when nav is positive.
					if ((emailNav > 0.0) && (backend.GetDouble("GEAR_CENTER_POSITION") > 105.1)) { emailLabel4.State = ThemedLabel.LabelVisualState.Alert; } else { emailLabel4.State = ThemedLabel.LabelVisualState.Normal; }

					emailLabel5.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ATTITUDE_PITCH_DEGREES"), 1, true);
					emailLabel6.Text = Formatter.FormatShiftedUnit(backend.GetDouble("AIRSPEED INDICATED"), 1, true);
					emailLabel7.Text = ((double) backend.GetDouble("VOLT BATTERY BUS:1")).ToString("0.00");
					emailLabel8.Text = Formatter.FormatDensityUnit(backend.GetDouble("AUTOPILOT_AIRSPEED_HOLD"), 1, true);
					emailLabel9.Text = ((double) backend.GetDouble("CURRENT ANGLE PROP BLADE:1")).ToString("0.00");
					// This read alone decides whether labels 10 and 11 of the email panel are
					// enabled.
					double emailSpeed = backend.GetDouble("SPWA_MCP_KNOTS_VS_FPM");

					if (emailSpeed == 0.0)
					{
						// Overrides the blanket enable for the pair.
						emailLabel10.Enabled = false;
						emailLabel11.Enabled = false;
						emailLabel10.Text = "Mash";
						emailLabel11.Text = "Mote";
					}
					else
					{
						emailLabel10.Enabled = true;
						emailLabel11.Enabled = true;
						// The checked local is what appears, so the text always matches the
						// branch.
						emailLabel10.Text = Formatter.FormatFromDensity(emailSpeed, 1, true);
						emailLabel11.Text = Formatter.FormatEnergy(backend.GetDouble("VERTICAL SPEED"), 1, true);
					}

					emailLabel12.Text = Formatter.FormatFrequency(backend.GetDouble("SPWA_MCP_HEADING"), 1, true);
					emailLabel13.Text = Formatter.FormatTime(backend.GetDouble("VOLT LOAD TOTAL SYSTEM"), 1, true);
					emailLabel14.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ELEVATOR DEFLECTION PCT"), 1, true);
					emailLabel15.Text = Formatter.FormatFromDensity(backend.GetDouble("GENERAL_ENG_THROTTLE_MGT_SET:2"), 1, true);
					emailLabel16.Text = Formatter.FormatEnergy(backend.GetDouble("ATTITUDE_BANK_DEGREES"), 1, true);

					if (backend.GetBool("TAILWHEEL LOCK ON")) { emailLabel17.Text = "UL"; emailLabel17.State = ThemedLabel.LabelVisualState.Normal; } else { emailLabel17.Text = "LN"; emailLabel17.State = ThemedLabel.LabelVisualState.Alert; }

					double emailTrim = backend.GetDouble("ELEVATOR TRIM PCT");
					// Same trim handling: one read, sign selector 0 or 1, shared kg.
					emailLabel18.Text = Formatter.FormatPowerUnit(emailTrim, kg, (emailTrim >= 0.0 ? 0 : 1), true);
					emailLabel19.Text = Formatter.FormatDensityUnit(backend.GetDouble("AUTOPILOT RADIO ALTITUDE"), 1, true);
				}

				// Filled only when imageHeight is exactly 3; a larger height skips this panel
				// while still filling the earlier ones of this case.
				if (imageHeight == 3)
				{
					// Nineteen labels enabled before the speed check decides labels 10 and 11.
					nameBox.Enabled = true;
					nameLabel1.Enabled = true;
					nameLabel2.Enabled = true;
					nameLabel3.Enabled = true;
					nameLabel4.Enabled = true;
					nameLabel5.Enabled = true;
					nameLabel6.Enabled = true;
					nameLabel7.Enabled = true;
					nameLabel8.Enabled = true;
					nameLabel9.Enabled = true;
					nameLabel10.Enabled = true;
					nameLabel11.Enabled = true;
					nameLabel12.Enabled = true;
					nameLabel13.Enabled = true;
					nameLabel14.Enabled = true;
					nameLabel15.Enabled = true;
					nameLabel16.Enabled = true;
					nameLabel17.Enabled = true;
					nameLabel18.Enabled = true;
					nameLabel19.Enabled = true;

					nameLabel1.Text = Formatter.FormatEnergy(backend.GetDouble("BAROMETRIC_PRESSURE"), 1, true);
					nameLabel2.Text = Formatter.FormatEnergy(backend.GetDouble("ALTERNATE STATIC AIR"), 1, true);
					nameLabel3.Text = Formatter.FormatMass(backend.GetDouble("SPWA_MCP_ALTITUDE"), 1, true);

					// Kept in a local for both display and the alert test below.
					double nameNav = backend.GetDouble("NAV_ACT_VOR:1");
					nameLabel4.Text = nameNav.ToString("0.00");

					// Alert when nav is above 0.0 and gear above 95.0; a nav of exactly 0.0 keeps
					// Normal whatever the gear value.
					if ((nameNav > 0.0) && (backend.GetDouble("GEAR_CENTER_POSITION") > 95.0)) { nameLabel4.State = ThemedLabel.LabelVisualState.Alert; } else { nameLabel4.State = ThemedLabel.LabelVisualState.Normal; }

					nameLabel5.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ATTITUDE_PITCH_DEGREES"), 1, true);
					nameLabel6.Text = Formatter.FormatShiftedUnit(backend.GetDouble("AIRSPEED INDICATED"), 1, true);
					nameLabel7.Text = ((double) backend.GetDouble("VOLT BATTERY BUS:1")).ToString("0.00");
					nameLabel8.Text = Formatter.FormatDensityUnit(backend.GetDouble("AUTOPILOT_AIRSPEED_HOLD"), 1, true);
					nameLabel9.Text = ((double) backend.GetDouble("CURRENT ANGLE PROP BLADE:1")).ToString("0.00");

					// The zero test and label 10's text come from this one read.
					double nameSpeed = backend.GetDouble("SPWA_MCP_KNOTS_VS_FPM");
					if (nameSpeed == 0.0)
					{
						// Disables the pair after the blanket enable, leaving them the only
						// disabled labels here.
						nameLabel10.Enabled = false;
						nameLabel11.Enabled = false;
						nameLabel10.Text = "Indi";
						nameLabel11.Text = "Shag";
					}
					else
					{
						nameLabel10.Enabled = true;
						nameLabel11.Enabled = true;
						// Label 10 formats the checked local; label 11 reads its own key.
						nameLabel10.Text = Formatter.FormatFromDensity(nameSpeed, 1, true);
						nameLabel11.Text = Formatter.FormatEnergy(backend.GetDouble("UI_HEADING_BUG_DEGREES"), 1, true);
					}

					nameLabel12.Text = Formatter.FormatFrequency(backend.GetDouble("AUTOPILOT_HEADING_LOCK_DIR"), 1, true);
					nameLabel13.Text = Formatter.FormatTime(backend.GetDouble("VOLT LOAD TOTAL SYSTEM"), 1, true);
					nameLabel14.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ELEVATOR DEFLECTION PCT"), 1, true);
					nameLabel15.Text = Formatter.FormatFromDensity(backend.GetDouble("GENERAL_ENG_THROTTLE_MGT_SET:2"), 1, true);
					nameLabel16.Text = Formatter.FormatEnergy(backend.GetDouble("VERTICAL SPEED"), 1, true);

					if (backend.GetBool("TAILWHEEL LOCK ON")) { nameLabel17.Text = "UL"; nameLabel17.State = ThemedLabel.LabelVisualState.Normal; } else { nameLabel17.Text = "LN"; nameLabel17.State = ThemedLabel.LabelVisualState.Alert; }

					double nameTrim = backend.GetDouble("ELEVATOR TRIM PCT");
					// Shares kg; the third argument is 0 for zero or positive trim and 1 for
					// negative.
					nameLabel18.Text = Formatter.FormatPowerUnit(nameTrim, kg, (nameTrim >= 0.0 ? 0 : 1), true);
					nameLabel19.Text = Formatter.FormatDensityUnit(backend.GetDouble("AUTOPILOT RADIO ALTITUDE"), 1, true);
				}

				// Ends case 1. RefreshDetailPanel was not called on this path.
				break;
			// Case 2 starts with RefreshDetailPanel like case 0 but uses eighteen labels per
			// panel, with the switched pair at labels 9 and 10. The description panel has no
			// height check, so it is filled for any non-zero imageHeight.
			case 2:
				RefreshDetailPanel(imageHeight);

				// Only enables; labels 9 and 10 are the only ones the speed check below can switch
				// off again.
				descriptionBox.Enabled = true;
				descriptionLabel1.Enabled = true;
				descriptionLabel2.Enabled = true;
				descriptionLabel3.Enabled = true;
				descriptionLabel4.Enabled = true;
				descriptionLabel5.Enabled = true;
				descriptionLabel6.Enabled = true;
				descriptionLabel7.Enabled = true;
				descriptionLabel8.Enabled = true;
				descriptionLabel9.Enabled = true;
				descriptionLabel10.Enabled = true;
				descriptionLabel11.Enabled = true;
				descriptionLabel12.Enabled = true;
				descriptionLabel13.Enabled = true;
				descriptionLabel14.Enabled = true;
				descriptionLabel15.Enabled = true;
				descriptionLabel16.Enabled = true;
				descriptionLabel17.Enabled = true;
				descriptionLabel18.Enabled = true;

				descriptionLabel1.Text = Formatter.FormatEnergy(backend.GetDouble("BAROMETRIC_PRESSURE"), 1, true);
				descriptionLabel2.Text = Formatter.FormatEnergy(backend.GetDouble("ALTERNATE STATIC AIR"), 1, true);
				descriptionLabel3.Text = Formatter.FormatMass(backend.GetDouble("SPWA_MCP_ALTITUDE"), 1, true);
				descriptionLabel4.Text = ((double) backend.GetDouble("NAV_ACT_VOR:1")).ToString("0.00");

				// Alert only above 99.0, with no nav condition in this case: 99.0 stays Normal and
				// 99.1 turns Alert.
				descriptionLabel4.State = backend.GetDouble("GEAR_CENTER_POSITION") > 99.0 ? ThemedLabel.LabelVisualState.Alert : ThemedLabel.LabelVisualState.Normal;

				descriptionLabel5.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ATTITUDE_PITCH_DEGREES"), 1, true);
				descriptionLabel6.Text = ((double) backend.GetDouble("FLAPS_HANDLE_INDEX")).ToString("0.00");
				descriptionLabel7.Text = ((double) backend.GetDouble("WHEEL RPM:2")).ToString("0.00");
				descriptionLabel8.Text = Formatter.FormatSpeedUnit(backend.GetDouble("AUTOPILOT_AIRSPEED_HOLD"), 0, true);

				// This reading decides labels 9 and 10: exactly 0.0 disables both with fixed text,
				// and anything else enables and formats them.
				double descriptionSpeed = backend.GetDouble("SPWA_MCP_KNOTS_VS_FPM");

				if (descriptionSpeed == 0.0)
				{
					// Overrides the true set above; keep the blanket enable before this check.
					descriptionLabel9.Enabled = false;
					descriptionLabel10.Enabled = false;

					descriptionLabel9.Text = "Mote";
					descriptionLabel10.Text = "Indi";
				}
				else
				{
					descriptionLabel9.Enabled = true;
					descriptionLabel10.Enabled = true;

					// Formats the checked local; label 10 reads a separate key.
					descriptionLabel9.Text = Formatter.FormatFromDensity(descriptionSpeed, 1, true);
					descriptionLabel10.Text = Formatter.FormatEnergy(backend.GetDouble("VERTICAL SPEED"), 1, true);
				}

				descriptionLabel11.Text = Formatter.FormatFrequency(backend.GetDouble("SPWA_MCP_HEADING"), 1, true);
				descriptionLabel12.Text = Formatter.FormatTime(backend.GetDouble("VOLT LOAD TOTAL SYSTEM"), 1, true);
				descriptionLabel13.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ELEVATOR DEFLECTION PCT"), 1, true);
				descriptionLabel14.Text = Formatter.FormatFromDensity(backend.GetDouble("GENERAL_ENG_THROTTLE_MGT_SET:2"), 1, true);
				descriptionLabel15.Text = Formatter.FormatEnergy(backend.GetDouble("ATTITUDE_BANK_DEGREES"), 1, true);

				if (backend.GetBool("TAILWHEEL LOCK ON")) { descriptionLabel16.Text = "UL"; descriptionLabel16.State = ThemedLabel.LabelVisualState.Normal; } else { descriptionLabel16.Text = "LN"; descriptionLabel16.State = ThemedLabel.LabelVisualState.Alert; }

				// One read feeds both the sign test and the formatted value.
				double descriptionTrim = backend.GetDouble("ELEVATOR TRIM PCT");
				// For example, trim 0.0 passes 0 and trim -4 passes 1, with the shared kg in
				// between.
				descriptionLabel17.Text = Formatter.FormatPowerUnit(descriptionTrim, kg, (descriptionTrim >= 0.0 ? 0 : 1), true);
				descriptionLabel18.Text = Formatter.FormatDensityUnit(backend.GetDouble("AUTOPILOT RADIO ALTITUDE"), 1, true);

				// The title panel, second in this case, needs imageHeight of at least 1; the later
				// checks are independent ifs.
				if (imageHeight >= 1)
				{
					// Eighteen labels enabled before the speed check decides labels 9 and 10.
					titleBox.Enabled = true;
					titleLabel1.Enabled = true;
					titleLabel2.Enabled = true;
					titleLabel3.Enabled = true;
					titleLabel4.Enabled = true;
					titleLabel5.Enabled = true;
					titleLabel6.Enabled = true;
					titleLabel7.Enabled = true;
					titleLabel8.Enabled = true;
					titleLabel9.Enabled = true;
					titleLabel10.Enabled = true;
					titleLabel11.Enabled = true;
					titleLabel12.Enabled = true;
					titleLabel13.Enabled = true;
					titleLabel14.Enabled = true;
					titleLabel15.Enabled = true;
					titleLabel16.Enabled = true;
					titleLabel17.Enabled = true;
					titleLabel18.Enabled = true;

					// Labels
					titleLabel1.Text = Formatter.FormatEnergy(backend.GetDouble("SPWA_MCP_ALTITUDE"), 1, true);
					titleLabel2.Text = Formatter.FormatEnergy(backend.GetDouble("SPWA_MCP_ALTITUDE"), 1, true);
					titleLabel3.Text = Formatter.FormatMass(backend.GetDouble("SPWA_MCP_ALTITUDE"), 1, true);
					titleLabel4.Text = ((double) backend.GetDouble("NAV_ACT_VOR:1")).ToString("0.00");
					// Alert strictly above 95.0, with no nav condition.
					titleLabel4.State = backend.GetDouble("GEAR_CENTER_POSITION") > 95.0 ? ThemedLabel.LabelVisualState.Alert : ThemedLabel.LabelVisualState.Normal;
					titleLabel5.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ATTITUDE_PITCH_DEGREES"), 1, true);
					titleLabel6.Text = ((double) backend.GetDouble("FLAPS_HANDLE_INDEX")).ToString("0.00");
					titleLabel7.Text = ((double) backend.GetDouble("FLAPS_HANDLE_INDEX")).ToString("0.00");
					titleLabel8.Text = Formatter.FormatSpeedUnit(backend.GetDouble("AUTOPILOT_AIRSPEED_HOLD"), 0, true);

					// A fresh read for this panel's pair.
					double titleSpeed = backend.GetDouble("SPWA_MCP_KNOTS_VS_FPM");
					if (titleSpeed == 0.0)
					{
						// Overrides the blanket enable for the pair only.
						titleLabel9.Enabled = false;
						titleLabel10.Enabled = false;
						titleLabel9.Text = "Indi";
						titleLabel10.Text = "Mote";
					}
					else
					{
						titleLabel9.Enabled = true;
						titleLabel10.Enabled = true;
						// The non-zero local is what gets formatted.
						titleLabel9.Text = Formatter.FormatFromDensity(titleSpeed, 1, true);
						titleLabel10.Text = Formatter.FormatEnergy(backend.GetDouble("VERTICAL SPEED"), 1, true);
					}

					titleLabel11.Text = Formatter.FormatFrequency(backend.GetDouble("SPWA_MCP_HEADING"), 1, true);
					titleLabel12.Text = Formatter.FormatTime(backend.GetDouble("VOLT LOAD TOTAL SYSTEM"), 1, true);
					titleLabel13.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ELEVATOR DEFLECTION PCT"), 1, true);
					titleLabel14.Text = Formatter.FormatFromDensity(backend.GetDouble("GENERAL_ENG_THROTTLE_MGT_SET:2"), 1, true);
					titleLabel15.Text = Formatter.FormatEnergy(backend.GetDouble("ATTITUDE_BANK_DEGREES"), 1, true);

					// "LN" with Normal on true, "UL" with Alert on false.
					if (backend.GetBool("TAILWHEEL LOCK ON")) { titleLabel16.Text = "LN"; titleLabel16.State = ThemedLabel.LabelVisualState.Normal; } else { titleLabel16.Text = "UL"; titleLabel16.State = ThemedLabel.LabelVisualState.Alert; }

					// The sign test and the formatted value share this one read.
					double titleTrim = backend.GetDouble("ELEVATION POSITION");
					titleLabel17.Text = Formatter.FormatPowerUnit(titleTrim, kg, (titleTrim >= 0.0 ? 0 : 1), true);
					titleLabel18.Text = Formatter.FormatDensityUnit(backend.GetDouble("AUTOPILOT RADIO ALTITUDE"), 1, true);
				}

				// The tag panel, third in this case, is filled when imageHeight is 2 or more.
				if (imageHeight >= 2)
				{
					tagBox.Enabled = true;
					tagLabel1.Enabled = true;
					tagLabel2.Enabled = true;
					tagLabel3.Enabled = true;
					tagLabel4.Enabled = true;
					tagLabel5.Enabled = true;
					tagLabel6.Enabled = true;
					tagLabel7.Enabled = true;
					tagLabel8.Enabled = true;
					tagLabel9.Enabled = true;
					tagLabel10.Enabled = true;
					tagLabel11.Enabled = true;
					tagLabel12.Enabled = true;
					tagLabel13.Enabled = true;
					tagLabel14.Enabled = true;
					tagLabel15.Enabled = true;
					tagLabel16.Enabled = true;
					tagLabel17.Enabled = true;
					tagLabel18.Enabled = true;

					// Labels
					tagLabel1.Text = Formatter.FormatEnergy(backend.GetDouble("ALTERNATE STATIC AIR"), 1, true);
					tagLabel2.Text = Formatter.FormatEnergy(backend.GetDouble("BAROMETRIC_PRESSURE"), 1, true);
					tagLabel3.Text = Formatter.FormatMass(backend.GetDouble("SPWA_MCP_ALTITUDE"), 1, true);

					tagLabel4.Text = ((double) backend.GetDouble("SPWA_MCP_KNOTS_VS_FPM")).ToString("0.00");
					// Alert strictly above 95.0; exactly 95.0 stays Normal.
					tagLabel4.State = backend.GetDouble("GEAR_CENTER_POSITION") > 95.0 ? ThemedLabel.LabelVisualState.Alert : ThemedLabel.LabelVisualState.Normal;

					tagLabel5.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ATTITUDE_PITCH_DEGREES"), 1, true);
					tagLabel6.Text = ((double) backend.GetDouble("FLAPS_HANDLE_INDEX")).ToString("0.00");
					tagLabel7.Text = ((double) backend.GetDouble("WHEEL RPM:2")).ToString("0.00");
					tagLabel8.Text = Formatter.FormatSpeedUnit(backend.GetDouble("AUTOPILOT_AIRSPEED_HOLD"), 0, true);

					// Read into a local so the zero test and label 9's text agree.
					double tagSpeed = backend.GetDouble("SPWA_MCP_KNOTS_VS_FPM");

					if (tagSpeed == 0.0)
					{
						// Disables the pair after the blanket enable.
						tagLabel9.Enabled = false;
						tagLabel10.Enabled = false;
						tagLabel9.Text = "Mote";
						tagLabel10.Text = "Mote";
					}
					else
					{
						tagLabel9.Enabled = true;
						tagLabel10.Enabled = true;
						// Label 9 shows the checked local, while label 10 reads its own key.
						tagLabel9.Text = Formatter.FormatFromDensity(tagSpeed, 1, true);
						tagLabel10.Text = Formatter.FormatEnergy(backend.GetDouble("AUTOPILOT_HEADING_LOCK_DIR"), 1, true);
					}

					tagLabel11.Text = Formatter.FormatFrequency(backend.GetDouble("SPWA_MCP_HEADING"), 1, true);
					tagLabel12.Text = Formatter.FormatTime(backend.GetDouble("VOLT LOAD TOTAL SYSTEM"), 1, true);
					tagLabel13.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ELEVATOR DEFLECTION PCT"), 1, true);
					tagLabel14.Text = Formatter.FormatFromDensity(backend.GetDouble("GENERAL_ENG_THROTTLE_MGT_SET:2"), 1, true);
					tagLabel15.Text = Formatter.FormatEnergy(backend.GetDouble("VERTICAL SPEED"), 1, true);

					// "LN"/Normal on true, "UL"/Alert on false.
					if (backend.GetBool("TAILWHEEL LOCK ON")) { tagLabel16.Text = "LN"; tagLabel16.State = ThemedLabel.LabelVisualState.Normal; } else { tagLabel16.Text = "UL"; tagLabel16.State = ThemedLabel.LabelVisualState.Alert; }

					double tagTrim = backend.GetDouble("ELEVATOR TRIM PCT");
					// Uses the shared kg and the 0-or-1 sign selector.
					tagLabel17.Text = Formatter.FormatPowerUnit(tagTrim, kg, (tagTrim >= 0.0 ? 0 : 1), true);
					tagLabel18.Text = Formatter.FormatDensityUnit(backend.GetDouble("ELEVATION POSITION"), 1, true);
				}

				// The notes panel, last of case 2, needs imageHeight of 3 or more.
				if (imageHeight >= 3)
				{
					notesBox.Enabled = true;
					notesLabel1.Enabled = true;
					notesLabel2.Enabled = true;
					notesLabel3.Enabled = true;
					notesLabel4.Enabled = true;
					notesLabel5.Enabled = true;
					notesLabel6.Enabled = true;
					notesLabel7.Enabled = true;
					notesLabel8.Enabled = true;
					notesLabel9.Enabled = true;
					notesLabel10.Enabled = true;
					notesLabel11.Enabled = true;
					notesLabel12.Enabled = true;
					notesLabel13.Enabled = true;
					notesLabel14.Enabled = true;
					notesLabel15.Enabled = true;
					notesLabel16.Enabled = true;
					notesLabel17.Enabled = true;
					notesLabel18.Enabled = true;

					// Labels
					notesLabel1.Text = Formatter.FormatEnergy(backend.GetDouble("BAROMETRIC_PRESSURE"), 1, true);
					notesLabel2.Text = Formatter.FormatEnergy(backend.GetDouble("ELEVATION POSITION"), 1, true);
					notesLabel3.Text = Formatter.FormatMass(backend.GetDouble("SPWA_MCP_ALTITUDE"), 1, true);
					notesLabel4.Text = ((double) backend.GetDouble("NAV_ACT_VOR:1")).ToString("0.00");
					// Alert only above 99.0, strictly.
					notesLabel4.State = backend.GetDouble("GEAR_CENTER_POSITION") > 99.0 ? ThemedLabel.LabelVisualState.Alert : ThemedLabel.LabelVisualState.Normal;
					notesLabel5.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ATTITUDE_PITCH_DEGREES"), 1, true);
					notesLabel6.Text = ((double) backend.GetDouble("AIRSPEED INDICATED")).ToString("0.00");
					notesLabel7.Text = ((double) backend.GetDouble("FLAPS_HANDLE_INDEX")).ToString("0.00");
					notesLabel8.Text = Formatter.FormatSpeedUnit(backend.GetDouble("AUTOPILOT_AIRSPEED_HOLD"), 0, true);

					// This read alone decides whether labels 9 and 10 of the notes panel are
					// enabled.
					double notesSpeed = backend.GetDouble("SPWA_MCP_KNOTS_VS_FPM");
					if (notesSpeed == 0.0)
					{
						// Overrides the enable above for the pair.
						notesLabel9.Enabled = false;
						notesLabel10.Enabled = false;
						notesLabel9.Text = "Indi";
						notesLabel10.Text = "Mash";
					}
					else
					{
						notesLabel9.Enabled = true;
						notesLabel10.Enabled = true;
						// Formats the checked local; label 10 reads its own key.
						notesLabel9.Text = Formatter.FormatFromDensity(notesSpeed, 1, true);
						notesLabel10.Text = Formatter.FormatEnergy(backend.GetDouble("BAROMETRIC_PRESSURE"), 1, true);
					}

					notesLabel11.Text = Formatter.FormatFrequency(backend.GetDouble("AUTOPILOT_HEADING_LOCK_DIR"), 1, true);
					notesLabel12.Text = Formatter.FormatTime(backend.GetDouble("VOLT LOAD TOTAL SYSTEM"), 1, true);
					notesLabel13.Text = Formatter.FormatShiftedUnit(backend.GetDouble("ELEVATOR DEFLECTION PCT"), 1, true);
					notesLabel14.Text = Formatter.FormatFromDensity(backend.GetDouble("GENERAL_ENG_THROTTLE_MGT_SET:2"), 1, true);
					notesLabel15.Text = Formatter.FormatEnergy(backend.GetDouble("VERTICAL SPEED"), 1, true);

					// "LN" with Normal on true, "UL" with Alert on false.
					if (backend.GetBool("TAILWHEEL LOCK ON")) { notesLabel16.Text = "LN"; notesLabel16.State = ThemedLabel.LabelVisualState.Normal; } else { notesLabel16.Text = "UL"; notesLabel16.State = ThemedLabel.LabelVisualState.Alert; }

					double notesTrim = backend.GetDouble("ELEVATOR TRIM PCT");
					// The trim sign picks 0 or 1 for the third argument, with the kg read at the
					// top.
					notesLabel17.Text = Formatter.FormatPowerUnit(notesTrim, kg, (notesTrim >= 0.0 ? 0 : 1), true);
					notesLabel18.Text = Formatter.FormatDensityUnit(backend.GetDouble("RADIO ALTITUDE"), 1, true);
				}

				// Ends case 2, the last case; any other imageWidth leaves all panels untouched.
				break;
		}
	}
}
