using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

internal partial class ConfigurationPanel : FormBase
{
	private void RefreshDisplay()
	{
		// A disposed or hidden panel is never refreshed. Nothing below runs, so labels keep their
		// last values until the panel is shown again.
		if (IsDisposed || !Visible)
		{
			return;
		}
		// Timer or data events can fire off the UI thread. BeginInvoke queues this same method on
		// the control's thread and returns at once. The queued call checks disposal and visibility
		// again before it touches any control.
		if (InvokeRequired)
		{
			BeginInvoke(new EventHub.RefreshHandler(RefreshDisplay));
			return;
		}
		// Any exception is logged and the rest of this pass is skipped. Controls set before the
		// failure keep their new values, and later ones keep the old values until the next
		// refresh.
		try
		{
			bool collecting = Module.ya<int>(2848183710u) != 0;
			string newSourceName = dataSource.bpr(Module.zs<string>(1018366595u));
			int newPendingPage = dataSource.bpq(Module.ya<string>(2187499450u));
			int newViewHeight = dataSource.bpq(Module.aab<string>(3034273558u));
			string newViewLabel = dataSource.bpr(Module.za<string>(156515608u));
			// The cached source, page, view height and view label are replaced only when at least
			// one of them changes, and only then is collecting recomputed. The image render
			// further down uses these cached values.
			if (sourceName != newSourceName || pendingPage != newPendingPage || viewHeight != newViewHeight || viewLabel != newViewLabel)
			{
				sourceName = newSourceName;
				pendingPage = newPendingPage;
				viewHeight = newViewHeight;
				viewLabel = newViewLabel;
				collecting = Module.aaa<int>(530788013u) != 0;
			}
			double primaryReading = dataSource.bkB(Module.aab<string>(769479458u));
			double combinedReading = dataSource.bkB(Module.aaa<string>(2209384797u));
			double tertiaryReading = dataSource.bkB(Module.ya<string>(3456492916u));
			primaryLabel.Text = Formatter.V3A(primaryReading, Module.za<int>(2810199474u), Module.za<int>(3270585400u) != 0);
			combinedLabel.Text = string.Format(Module.zs<string>(401409986u), Formatter.V3A(combinedReading, Module.aaa<int>(2381480135u), Module.aab<int>(1212584708u) != 0), Formatter.USb(dataSource.bkB(Module.za<string>(2886242980u)), Module.aaa<int>(1483545085u), Module.za<int>(3270585400u) != 0));
			pressureLabelC.Text = Formatter.V3A(tertiaryReading, Module.ya<int>(2848183710u), Module.zs<int>(415916122u) != 0);
			double rate = dataSource.bkB(Module.aab<string>(2136497412u));
			double pumpReading = dataSource.bkB(Module.zs<string>(2789684577u));
			bool exceeded = dataSource.HgA(Module.ya<string>(2531163323u));
			// This scan runs only when the data source has not already flagged the condition.
			// Entries are checked in list order, so the order of appSettings.aad matters.
			if (!exceeded)
			{
				foreach (ThresholdEntry item in appSettings.aad)
				{
					// The scan stops at the first entry whose AH is at or below the current rate,
					// so later entries are never checked. An empty list leaves exceeded false.
					if (rate >= item.AH)
					{
						break;
					}
					// Within the entries that are checked, the first one whose dTA is below the
					// primary reading sets the flag and ends the scan.
					if (primaryReading > item.dTA)
					{
						exceeded = (byte)Module.aab<int>(1212584708u) != 0;
						break;
					}
				}
			}
			// Both the primary and the combined label take the warning style from the same flag.
			if (exceeded)
			{
				primaryLabel.zG = (LabelControl.ActionKind)Module.za<int>(3796740744u);
				combinedLabel.zG = (LabelControl.ActionKind)Module.zs<int>(1540296906u);
			}
			else
			{
				primaryLabel.zG = (LabelControl.ActionKind)Module.aaa<int>(2381480135u);
				combinedLabel.zG = (LabelControl.ActionKind)Module.aaa<int>(2381480135u);
			}
			primaryLabel.Text = Formatter.V3A(primaryReading, Module.aab<int>(1875739950u), Module.aaa<int>(530788013u) != 0);
			pressureLabelB.Text = Formatter.CRB(pumpReading, Module.zs<int>(1459688400u), Module.aab<int>(1212584708u) != 0);
			rateLabel.Text = Formatter.CRB(rate, Module.aab<int>(1875739950u), Module.aaa<int>(530788013u) != 0);
			ratioLabel.Text = Formatter.CRB(dataSource.bkB(Module.aaa<string>(2623380839u)), Module.aab<int>(1875739950u), Module.za<int>(3270585400u) != 0);
			double primaryValue = dataSource.bkB(Module.zs<string>(436606u));
			double secondaryValue = dataSource.bkB(Module.za<string>(1889724147u));
			// The display unit chosen in the global settings decides the format. One unit uses a
			// fixed ToString format plus a suffix, and every other unit goes through
			// Formatter.btC.
			if ((int)AppContext.elq.HeA.rrB[Module.ya<string>(13406625u)] == Module.aaa<int>(613021046u))
			{
				primaryValueLabel.Text = primaryValue.ToString(Module.aaa<string>(1321944296u)) + Module.aaa<string>(593101707u);
				secondaryLabel.Text = secondaryValue.ToString(Module.za<string>(3767517069u)) + Module.za<string>(4267400758u);
				// The detail box is written only when bindings.C8A reports it as not taken, so
				// text the user is editing is not overwritten.
				if (!bindings.C8A(detailBox))
				{
					TextBoxControl detail = detailBox;
					double detailValue = dataSource.bkB(Module.aab<string>(810186928u));
					detail.Text = detailValue.ToString(Module.aaa<string>(1321944296u));
				}
			}
			else
			{
				primaryValueLabel.Text = Formatter.btC(primaryValue, Module.aab<int>(3926266881u), Module.aaa<int>(530788013u) != 0);
				secondaryLabel.Text = Formatter.btC(secondaryValue, Module.za<int>(1155986461u), Module.za<int>(3270585400u) != 0);
				if (!bindings.C8A(detailBox))
				{
					detailBox.Text = Formatter.btC(dataSource.bkB(Module.ya<string>(1933390884u)), Module.zs<int>(797254663u), Module.ya<int>(2848183710u) != 0);
				}
			}
			double balance = dataSource.bkB(Module.aaa<string>(3216963891u));
			// The value is rounded before it is compared, so a value that only differs in digits
			// beyond the rounding shows without a direction suffix. Negative values are shown as
			// their magnitude with the opposite suffix.
			if ((global::System.Math.Round(balance, Module.za<int>(1155986461u)) == Module.ya<double>(2848183710u)))
			{
				balanceLabel.Text = Formatter.ceo(balance, Module.aaa<int>(1276547064u), Module.zs<int>(415916122u) != 0);
			}
			else if (balance > Module.za<double>(2810199474u))
			{
				balanceLabel.Text = Formatter.ceo(balance, Module.zs<int>(797254663u), Module.aaa<int>(530788013u) != 0) + Module.aab<string>(922685422u);
			}
			else
			{
				balanceLabel.Text = Formatter.ceo(-balance, Module.aaa<int>(1276547064u), Module.zs<int>(415916122u) != 0) + Module.zs<string>(2087981162u);
			}
			// A balance above JKA warns, and so does the scaled balance going past YRB. Either
			// test alone is enough.
			if (balance > appSettings.JKA || balance * Module.za<double>(2731796998u) > appSettings.YRB)
			{
				balanceLabel.zG = (LabelControl.ActionKind)Module.ya<int>(2139851048u);
			}
			else
			{
				balanceLabel.zG = (LabelControl.ActionKind)Module.zs<int>(1459688400u);
			}
			double shortfall = dataSource.bkB(Module.aaa<string>(3037376881u));
			// Shortfall, gap and energy A/B use the same round, then sign, then suffix pattern as
			// balance. The rounding digits differ per value.
			if ((global::System.Math.Round(shortfall, Module.aab<int>(3926266881u)) == Module.aaa<double>(2381480135u)))
			{
				shortfallLabel.Text = Formatter.ceo(shortfall, Module.aaa<int>(1276547064u), Module.za<int>(3270585400u) != 0);
			}
			else if (shortfall > Module.aab<double>(1875739950u))
			{
				shortfallLabel.Text = Formatter.ceo(shortfall, Module.ya<int>(3392737795u), Module.aab<int>(1212584708u) != 0) + Module.za<string>(650082768u);
			}
			else
			{
				shortfallLabel.Text = Formatter.ceo(-shortfall, Module.aaa<int>(1276547064u), Module.aaa<int>(530788013u) != 0) + Module.ya<string>(905748098u);
			}
			// The shortfall warning compares the absolute value, so a deviation in either
			// direction beyond lS gets the warning style.
			if (global::System.Math.Abs(shortfall) > appSettings.lS)
			{
				shortfallLabel.zG = (LabelControl.ActionKind)Module.aab<int>(1681826516u);
			}
			else
			{
				shortfallLabel.zG = (LabelControl.ActionKind)Module.ya<int>(2848183710u);
			}
			spreadLabel.Text = Formatter.Txb(dataSource.bkB(Module.zs<string>(562626998u)), Module.ya<int>(2414189848u), Module.aaa<int>(530788013u) != 0);
			double pressure = dataSource.bkB(Module.zs<string>(4195160557u));
			pressureLabel.Text = Formatter.Olb(pressure, Module.zs<int>(1459688400u), Module.zs<int>(415916122u) != 0);
			// Pressure also warns on its magnitude against eym, whatever the sign.
			if (global::System.Math.Abs(pressure) > appSettings.eym)
			{
				pressureLabel.zG = (LabelControl.ActionKind)Module.zs<int>(1540296906u);
			}
			else
			{
				pressureLabel.zG = (LabelControl.ActionKind)Module.zs<int>(1459688400u);
			}
			double flow = dataSource.bkB(Module.aab<string>(2289703376u));
			flowLabel.Text = Formatter.ceo(flow, Module.aaa<int>(1276547064u), Module.zs<int>(415916122u) != 0) + Module.zs<string>(3006724467u) + Geometry.Xcb(flow);
			double energy = dataSource.bkB(Module.za<string>(1176238112u));
			energyLabel.Text = Formatter.ceo(energy, Module.aab<int>(3926266881u), Module.za<int>(3270585400u) != 0) + Module.zs<string>(3006724467u) + Geometry.Xcb(energy);
			double gap = dataSource.bkB(Module.aab<string>(1412280965u));
			if ((global::System.Math.Round(gap, Module.ya<int>(3392737795u)) == Module.aaa<double>(2381480135u)))
			{
				gapLabel.Text = Formatter.ceo(gap, Module.aaa<int>(1276547064u), Module.aab<int>(1212584708u) != 0);
			}
			else if (gap > Module.zs<double>(1459688400u))
			{
				gapLabel.Text = Formatter.ceo(gap, Module.zs<int>(797254663u), Module.ya<int>(2414189848u) != 0) + Module.ya<string>(1339741960u);
			}
			else
			{
				gapLabel.Text = Formatter.ceo(-gap, Module.ya<int>(3392737795u), Module.za<int>(3270585400u) != 0) + Module.ya<string>(3296837854u);
			}
			// A LegacyDataSource fills energy A and B as plain values, with no direction suffix.
			if (dataSource is LegacyDataSource)
			{
				double legacyEnergyA = dataSource.bkB(Module.zs<string>(2549928209u));
				energyLabelA.Text = Formatter.cep(legacyEnergyA, Module.za<int>(1155986461u), Module.aab<int>(1212584708u) != 0);
				double legacyEnergyB = dataSource.bkB(Module.aaa<string>(1959854821u));
				energyLabelB.Text = Formatter.cep(legacyEnergyB, Module.zs<int>(797254663u), Module.aaa<int>(530788013u) != 0);
			}
			else
			{
				double energyA = dataSource.bkB(Module.zs<string>(261896963u));
				if (global::System.Math.Round(energyA, Module.aab<int>(3926266881u)) == Module.aab<double>(1875739950u))
				{
					energyLabelA.Text = Formatter.ceo(energyA, Module.aab<int>(3926266881u), Module.ya<int>(2414189848u) != 0);
				}
				else if (energyA > Module.aaa<double>(2381480135u))
				{
					energyLabelA.Text = Formatter.ceo(energyA, Module.ya<int>(3392737795u), Module.aab<int>(1212584708u) != 0) + Module.zs<string>(4094917212u);
				}
				else
				{
					energyLabelA.Text = Formatter.ceo(-energyA, Module.aaa<int>(1276547064u), Module.aaa<int>(530788013u) != 0) + Module.aab<string>(494151084u);
				}
				double energyB = dataSource.bkB(Module.ya<string>(2371508261u));
				if (global::System.Math.Round(energyB, Module.aaa<int>(1276547064u)) == Module.aab<double>(1875739950u))
				{
					energyLabelB.Text = Formatter.ceo(energyB, Module.aab<int>(3926266881u), Module.aaa<int>(530788013u) != 0);
				}
				else if (energyB > Module.za<double>(2810199474u))
				{
					energyLabelB.Text = Formatter.ceo(energyB, Module.ya<int>(3392737795u), Module.za<int>(3270585400u) != 0) + Module.ya<string>(905748098u);
				}
				else
				{
					energyLabelB.Text = Formatter.ceo(-energyB, Module.ya<int>(3392737795u), Module.aab<int>(1212584708u) != 0) + Module.zs<string>(3332240130u);
				}
			}
			// The exported value defaults to energy. Each layout branch below switches it to flow
			// under its own setting, Dxd or eyp.
			double exportValue = energy;
			double pumpInput = pumpReading;
			int footerIndex = dataSource.bpq(Module.ya<string>(1982485723u));
			AppSettings.LayoutState layout = appSettings.qLB;
			// Only layout 0 drives the recorder, header, pump, left, export and bottom-right
			// previews. Any layout other than 0 or the one checked here updates no preview at all.
			if ((int)layout != 0)
			{
				if ((int)layout == Module.za<int>(3270585400u))
				{
					if (appSettings.Dxd)
					{
						exportValue = flow;
					}
					// Balance is negated here and in the header preview, so those widgets get the
					// opposite sign from the one the label shows.
					centerPreviewButton.eli(-balance, shortfall, Formatter.vlb(primaryReading), Formatter.vlb(combinedReading), Formatter.vlb(tertiaryReading), Formatter.MCA(pumpInput), Formatter.bJb(pressure), exportValue, footerIndex, Formatter.NXb(secondaryValue), appSettings.eyo);
				}
			}
			else
			{
				// Altitude stays at this default when the mode is not one of the three listed
				// cases.
				double altitude = Module.aab<double>(1875739950u);
				ModeKind mode = appSettings.kK;
				switch (mode)
				{
				case ModeKind.quB:
					altitude = primaryReading;
					break;
				case ModeKind.ApD:
					altitude = combinedReading;
					break;
				case ModeKind.SlA:
					altitude = tertiaryReading;
					break;
				}
				double thrustToWeightRatio = Module.ya<double>(2104288777u);
				// The per-view entry replaces the default ratio only when the collection exists,
				// holds the current view label and its aIc is above the threshold. Otherwise the
				// default is recorded.
				if (AppContext.ysA.ku != null && AppContext.ysA.ku.ContainsKey(newViewLabel) && AppContext.ysA.ku[newViewLabel].aIc > Module.za<float>(2810199474u))
				{
					thrustToWeightRatio = AppContext.ysA.ku[newViewLabel].aIc;
				}
				if (appSettings.eyp)
				{
					exportValue = flow;
				}
				recorder.aqC(Formatter.vlb(altitude), Formatter.vlb(thrustToWeightRatio), appSettings.kK);
				headerPreviewButton.ekt(-balance, shortfall);
				pumpController.pFb(Formatter.MCA(pumpInput), Formatter.NXb(secondaryValue));
				leftPreviewButton.E2C(dataSource.bkB(Module.za<string>(462752077u)), footerIndex);
				exporter.aqb(exportValue);
				bottomRightPreviewButton.sBB(Formatter.bJb(pressure));
				// A new image is rendered for the exporter only while collecting. It uses the
				// cached source, page, height and label from the change check above.
				if (collecting)
				{
					Bitmap image = ImageRenderer.bxd((ImageRenderer.ImageKind)Module.aaa<int>(2381480135u), sourceName, pendingPage, viewHeight, viewLabel);
					exporter.bPB = image;
				}
			}
			// The lookup table stays null unless Zy is set and an entry exists for the current
			// view label. In that case both indices below fall back to plain integer text.
			Dictionary<int, float> dictionary = null;
			if (appSettings.Zy && AppContext.ysA.ku != null && AppContext.ysA.ku.ContainsKey(newViewLabel))
			{
				dictionary = AppContext.ysA.ku[newViewLabel].MWB;
			}
			if (dataSource is LegacyDataSource)
			{
				// For a legacy source, each toggle's Enabled depends only on whether the raw value
				// equals one fixed value.
				double legacyValue = dataSource.bkB(Module.ya<string>(189168406u));
				dualValueLabel.Text = Formatter.cep(legacyValue * Module.ya<double>(1758300858u), Module.ya<int>(2848183710u), Module.aaa<int>(530788013u) != 0);
				enableToggleB.Enabled = (legacyValue == Module.aaa<double>(2381480135u) ? 1 : 0) == Module.aaa<int>(2381480135u);
				enableToggleA.Enabled = (legacyValue == Module.ya<double>(4157637644u) ? 1 : 0) == Module.aaa<int>(2381480135u);
			}
			else
			{
				int leftIndex = dataSource.bpq(Module.aaa<string>(882332761u));
				int rightIndex = dataSource.bpq(Module.za<string>(3300814614u));
				string leftText = string.Empty;
				if (dictionary != null && dictionary.ContainsKey(leftIndex))
				{
					leftText = Formatter.ceo(dictionary[leftIndex], Module.zs<int>(1459688400u), Module.za<int>(2810199474u) != 0);
				}
				else
				{
					leftText = leftIndex.ToString();
				}
				string rightText = string.Empty;
				if (dictionary != null && dictionary.ContainsKey(rightIndex))
				{
					rightText = Formatter.ceo(dictionary[rightIndex], Module.aaa<int>(2381480135u), Module.za<int>(3270585400u) != 0);
				}
				else
				{
					rightText = rightIndex.ToString();
				}
				dualValueLabel.Text = string.Format(Module.aab<string>(2299327292u), leftText, rightText);
				// Both comparisons are unsigned, so a negative index wraps to a large number. For
				// example, -1 becomes 4294967295 and passes the test.
				enableToggleB.Enabled = ((uint)leftIndex > (uint)Module.ya<int>(2848183710u));
				dualValueLabel.Enabled = ((uint)rightIndex > (uint)Module.za<int>(2810199474u));
				// Toggle A's Enabled is decided only by whether the left and right indices are
				// equal.
				enableToggleA.Enabled = (leftIndex == rightIndex ? 1 : 0) == Module.aab<int>(1875739950u);
			}
			// When the flag is absent, fsbAmount is reset and the fuel and pump controls are
			// forced into one fixed state. Nothing from the previous reading is left on screen.
			if (dataSource.HgA(Module.za<string>(1449293347u)))
			{
				fsbAmount = dataSource.bkB(Module.aaa<string>(3892779976u));
				fuelValueLabel.Enabled = (Module.ya<int>(2414189848u) != 0);
				fuelValueLabel.Text = Formatter.cep(fsbAmount * Module.ya<double>(1758300858u), Module.aab<int>(1875739950u), Module.ya<int>(2414189848u) != 0);
				pumpStateC.Enabled = (fsbAmount == Module.aaa<double>(2381480135u) ? 1 : 0) == Module.aaa<int>(2381480135u);
				pumpStateB.Enabled = (fsbAmount == Module.aab<double>(2472304472u) ? 1 : 0) == Module.aab<int>(1875739950u);
				pumpStateA.Enabled = (Module.aab<int>(1212584708u) != 0);
				if (dataSource.HgA(Module.za<string>(3892739376u)))
				{
					pumpStateA.zG = (ActionButton.ButtonState)Module.zs<int>(415916122u);
				}
				else
				{
					pumpStateA.zG = (ActionButton.ButtonState)Module.ya<int>(2848183710u);
				}
			}
			else
			{
				fsbAmount = Module.zs<double>(1459688400u);
				fuelValueLabel.Text = Module.zs<string>(3901694633u);
				fuelValueLabel.Enabled = (Module.za<int>(2810199474u) != 0);
				pumpStateC.Enabled = (Module.zs<int>(1459688400u) != 0);
				pumpStateB.Enabled = (Module.ya<int>(2848183710u) != 0);
				pumpStateA.Enabled = (Module.zs<int>(1459688400u) != 0);
				pumpStateA.zG = (ActionButton.ButtonState)Module.aab<int>(1875739950u);
			}
			if (dataSource.HgA(Module.za<string>(1909679273u)))
			{
				heatStateA.zG = (ActionButton.ButtonState)Module.zs<int>(415916122u);
			}
			else
			{
				heatStateA.zG = (ActionButton.ButtonState)Module.aab<int>(1875739950u);
			}
			// The switch readings are rounded before the equality tests, so a value that lands
			// near a position still maps to it. Anything that matches no listed position falls to
			// the last state.
			double pressureSwitchB = global::System.Math.Round(dataSource.bkB(Module.zs<string>(4055647534u)));
			if (pressureSwitchB == Module.ya<double>(2848183710u))
			{
				pressureStateB.zG = (ActionButton.ButtonState)Module.zs<int>(1459688400u);
			}
			else if (pressureSwitchB == Module.aab<double>(2829047786u))
			{
				pressureStateB.zG = (ActionButton.ButtonState)Module.ya<int>(2414189848u);
			}
			else
			{
				pressureStateB.zG = (ActionButton.ButtonState)Module.aab<int>(3926266881u);
			}
			double pressureSwitchC = global::System.Math.Round(dataSource.bkB(Module.aab<string>(2646446690u)));
			if (pressureSwitchC == Module.za<double>(2810199474u))
			{
				pressureStateC.zG = (ActionButton.ButtonState)Module.aaa<int>(2381480135u);
			}
			else if (pressureSwitchC == Module.aab<double>(2829047786u))
			{
				pressureStateC.zG = (ActionButton.ButtonState)Module.zs<int>(415916122u);
			}
			else
			{
				pressureStateC.zG = (ActionButton.ButtonState)Module.aab<int>(3926266881u);
			}
			double pressureSwitchA = global::System.Math.Round(dataSource.bkB(Module.za<string>(2718867415u)));
			if (pressureSwitchA == Module.zs<double>(1459688400u))
			{
				pressureStateA.zG = (ActionButton.ButtonState)Module.aab<int>(1875739950u);
			}
			else if (pressureSwitchA == Module.aaa<double>(2498719051u))
			{
				pressureStateA.zG = (ActionButton.ButtonState)Module.aab<int>(1212584708u);
			}
			else
			{
				pressureStateA.zG = (ActionButton.ButtonState)Module.za<int>(1155986461u);
			}
			heatLabelA.Text = Formatter.svB(dataSource.bkB(Module.aab<string>(3993110909u)), Module.zs<int>(415916122u), Module.ya<int>(2414189848u) != 0);
			double pumpLevel = dataSource.bkB(Module.aaa<string>(3947601998u));
			pumpLabelB.Text = Formatter.svB(pumpLevel, Module.aab<int>(1212584708u), Module.zs<int>(415916122u) != 0);
			pumpLabelC.Text = Formatter.ceq(dataSource.bkB(Module.ya<string>(844282714u)), Module.aab<int>(1212584708u), Module.ya<int>(2414189848u) != 0);
			if (pumpLevel > Module.aab<double>(1875739950u))
			{
				fuelNoteLabel.Text = Module.aaa<string>(784978784u);
				fuelNoteLabel.zG = (LabelControl.ActionKind)Module.aab<int>(1212584708u);
			}
			else
			{
				fuelNoteLabel.Text = Module.aaa<string>(1171563815u);
				fuelNoteLabel.zG = (LabelControl.ActionKind)Module.ya<int>(2848183710u);
			}
			pumpLabelD.Text = Formatter.svB(dataSource.bkB(Module.ya<string>(2907815316u)), Module.za<int>(3270585400u), Module.aab<int>(1212584708u) != 0);
			pumpLabelA.Text = Formatter.ceq(dataSource.bkB(Module.aab<string>(2472886991u)), Module.aaa<int>(530788013u), Module.ya<int>(2414189848u) != 0);
			valveLabelD.Text = Formatter.svB(dataSource.bkB(Module.ya<string>(2093045946u)), Module.aaa<int>(530788013u), Module.ya<int>(2414189848u) != 0);
			valveLabelE.Text = Formatter.ceq(dataSource.bkB(Module.za<string>(2597306142u)), Module.za<int>(3270585400u), Module.aaa<int>(530788013u) != 0);
			valveLabelF.Text = Formatter.svB(dataSource.bkB(Module.aab<string>(3747760186u)), Module.aab<int>(1212584708u), Module.zs<int>(415916122u) != 0);
			valveLabelC.Text = Formatter.ceq(dataSource.bkB(Module.aaa<string>(3219794768u)), Module.za<int>(3270585400u), Module.za<int>(3270585400u) != 0);
			valveLabelB.Text = Formatter.svB(dataSource.bkB(Module.aab<string>(3768113921u)), Module.aab<int>(1212584708u), Module.za<int>(3270585400u) != 0);
			valveLabelA.Text = Formatter.ceq(dataSource.bkB(Module.aaa<string>(4172551840u)), Module.aab<int>(1212584708u), Module.za<int>(3270585400u) != 0);
			if (dataSource.HgA(Module.ya<string>(967213482u)))
			{
				gaugeStateA.zG = (ActionButton.ButtonState)Module.aaa<int>(530788013u);
			}
			else
			{
				gaugeStateA.zG = (ActionButton.ButtonState)Module.aab<int>(1875739950u);
			}
			heatLabelC.Text = Formatter.cep(dataSource.bkB(Module.ya<string>(3632642038u)), Module.aab<int>(3926266881u), Module.ya<int>(2414189848u) != 0);
			heatLabelB.Text = Formatter.ceq(dataSource.bkB(Module.za<string>(2061173235u)), Module.aab<int>(1212584708u), Module.aab<int>(1212584708u) != 0);
			// Alarm B is driven by one of two sources, depending on eyn. For two settings it comes
			// from a data flag. For a third setting it comes from a status bit read from the
			// device. For any other setting alarms A and B are left as they are.
			if ((int)appSettings.eyn == Module.aab<int>(1212584708u) || (int)appSettings.eyn == Module.aaa<int>(1276547064u))
			{
				if (dataSource.HgA(Module.aab<string>(1544027291u)))
				{
					alarmStateB.zG = (ActionButton.ButtonState)Module.zs<int>(415916122u);
				}
				else
				{
					alarmStateB.zG = (ActionButton.ButtonState)Module.za<int>(2810199474u);
				}
				// Alarm A is updated only for this setting inside the first group. For every other
				// setting it keeps its previous state.
				if ((int)appSettings.eyn == Module.aaa<int>(530788013u))
				{
					if (dataSource.HgA(Module.ya<string>(1511767567u)))
					{
						alarmStateA.zG = (ActionButton.ButtonState)Module.za<int>(3270585400u);
					}
					else
					{
						alarmStateA.zG = (ActionButton.ButtonState)Module.aaa<int>(2381480135u);
					}
				}
			}
			else if ((int)appSettings.eyn == Module.aaa<int>(1483545085u))
			{
				// The status byte is read fresh on every refresh, and only the single tested bit
				// affects alarm B.
				byte statusByte = bitReader.GetByte(Module.za<int>(2574398996u));
				if (DeviceConnector.IsBitSet(statusByte, Module.aaa<int>(2877709210u)))
				{
					alarmStateB.zG = (ActionButton.ButtonState)Module.ya<int>(2414189848u);
				}
				else
				{
					alarmStateB.zG = (ActionButton.ButtonState)Module.za<int>(2810199474u);
				}
			}
			// The fuel selectors are compared without rounding, so only exact values pick the
			// first two states. Every other value gets the last one.
			double fuelSelectorA = dataSource.bkB(Module.za<string>(2607283705u));
			if (fuelSelectorA == Module.aab<double>(1875739950u))
			{
				fuelStateA.zG = (ActionButton.ButtonState)Module.ya<int>(2848183710u);
			}
			else if (fuelSelectorA == Module.ya<double>(1758300858u))
			{
				fuelStateA.zG = (ActionButton.ButtonState)Module.za<int>(3270585400u);
			}
			else
			{
				fuelStateA.zG = (ActionButton.ButtonState)Module.aab<int>(3926266881u);
			}
			double fuelSelectorC = dataSource.bkB(Module.aaa<string>(111993576u));
			if (fuelSelectorC == Module.ya<double>(2848183710u))
			{
				fuelStateC.zG = (ActionButton.ButtonState)Module.zs<int>(1459688400u);
			}
			else if (fuelSelectorC == Module.aab<double>(2829047786u))
			{
				fuelStateC.zG = (ActionButton.ButtonState)Module.aaa<int>(530788013u);
			}
			else
			{
				fuelStateC.zG = (ActionButton.ButtonState)Module.ya<int>(3392737795u);
			}
			double fuelSelectorB = dataSource.bkB(Module.ya<string>(537343135u));
			if (fuelSelectorB == Module.ya<double>(2848183710u))
			{
				fuelStateB.zG = (ActionButton.ButtonState)Module.aab<int>(1875739950u);
			}
			else if (fuelSelectorB == Module.za<double>(1129714806u))
			{
				fuelStateB.zG = (ActionButton.ButtonState)Module.za<int>(3270585400u);
			}
			else
			{
				fuelStateB.zG = (ActionButton.ButtonState)Module.aab<int>(3926266881u);
			}
			double fuelSelectorD = dataSource.bkB(Module.za<string>(3001900213u));
			if (fuelSelectorD == Module.aaa<double>(2381480135u))
			{
				fuelStateD.zG = (ActionButton.ButtonState)Module.zs<int>(1459688400u);
			}
			else if (fuelSelectorD == Module.ya<double>(1758300858u))
			{
				fuelStateD.zG = (ActionButton.ButtonState)Module.aaa<int>(530788013u);
			}
			else
			{
				fuelStateD.zG = (ActionButton.ButtonState)Module.aab<int>(3926266881u);
			}
			countLabelA.Text = Formatter.CRB(dataSource.bpq(Module.aaa<string>(4047786852u)), Module.za<int>(2810199474u), Module.za<int>(3270585400u) != 0);
			heatLabelD.Text = Formatter.CRB(dataSource.bpq(Module.aab<string>(3921319885u)), Module.za<int>(2810199474u), Module.za<int>(3270585400u) != 0);
			reserveLabel.Text = Formatter.Neb(dataSource.bkB(Module.ya<string>(4123977769u)), Module.aab<int>(1875739950u), Module.ya<int>(2414189848u) != 0);
			drainLabel.Text = Formatter.EiA(dataSource.bkB(Module.aab<string>(350569036u)), Module.aab<int>(1212584708u), Module.aaa<int>(530788013u) != 0);
			if (dataSource.HgA(Module.ya<string>(4287756346u)))
			{
				gaugeStateB.zG = (ActionButton.ButtonState)Module.aab<int>(1212584708u);
			}
			else
			{
				gaugeStateB.zG = (ActionButton.ButtonState)Module.zs<int>(1459688400u);
			}
			// These sub-refreshes run after all values above are set and share this method's
			// exception handler. If one throws, the ones after it are skipped for this pass.
			RefreshControls(collecting);
			UpdateIndicatorsA();
			UpdateIndicatorsB();
			RefreshLabels();
			RefreshDisplay2();
			RefreshPresetResult();
		}
		catch (global::System.Exception exception)
		{
			Logger2.Error(exception, Module.ya<string>(582314459u));
		}
	}
	/// <summary>
	/// Each flag maps straight to one of two button states. No state is carried over from the
	/// previous pass.
	/// </summary>
	private void UpdateIndicatorsA()
	{
		if (dataSource.HgA(Module.aaa<string>(3743434854u)))
		{
			flowStateC.zG = (ActionButton.ButtonState)Module.za<int>(3270585400u);
		}
		else
		{
			flowStateC.zG = (ActionButton.ButtonState)Module.za<int>(2810199474u);
		}
		if (dataSource.HgA(Module.ya<string>(2703188930u)))
		{
			flowStateB.zG = (ActionButton.ButtonState)Module.ya<int>(2414189848u);
		}
		else
		{
			flowStateB.zG = (ActionButton.ButtonState)Module.aab<int>(1875739950u);
		}
		if (dataSource.HgA(Module.aaa<string>(4130019885u)))
		{
			flowStateA.zG = (ActionButton.ButtonState)Module.aab<int>(1212584708u);
		}
		else
		{
			flowStateA.zG = (ActionButton.ButtonState)Module.aaa<int>(2381480135u);
		}
		if (dataSource.HgA(Module.zs<string>(3872726533u)))
		{
			heatStateB.zG = (ActionButton.ButtonState)Module.zs<int>(415916122u);
		}
		else
		{
			heatStateB.zG = (ActionButton.ButtonState)Module.za<int>(2810199474u);
		}
		if (dataSource.HgA(Module.aaa<string>(3025086814u)))
		{
			heatStateD.zG = (ActionButton.ButtonState)Module.zs<int>(415916122u);
		}
		else
		{
			heatStateD.zG = (ActionButton.ButtonState)Module.aaa<int>(2381480135u);
		}
		if (dataSource.HgA(Module.zs<string>(2347372369u)))
		{
			heatStateC.zG = (ActionButton.ButtonState)Module.aaa<int>(530788013u);
		}
		else
		{
			heatStateC.zG = (ActionButton.ButtonState)Module.ya<int>(2848183710u);
		}
	}
	private void UpdateIndicatorsB()
	{
		if (dataSource.HgA(Module.zs<string>(3591631337u)))
		{
			valveStateD.zG = (ActionButton.ButtonState)Module.aab<int>(1212584708u);
		}
		else
		{
			valveStateD.zG = (ActionButton.ButtonState)Module.aab<int>(1875739950u);
		}
		if (dataSource.HgA(Module.za<string>(32298840u)))
		{
			valveStateC.zG = (ActionButton.ButtonState)Module.zs<int>(415916122u);
		}
		else
		{
			valveStateC.zG = (ActionButton.ButtonState)Module.zs<int>(1459688400u);
		}
		if (dataSource.HgA(Module.ya<string>(1233305252u)))
		{
			valveStateB.zG = (ActionButton.ButtonState)Module.ya<int>(2414189848u);
		}
		else
		{
			valveStateB.zG = (ActionButton.ButtonState)Module.ya<int>(2848183710u);
		}
		if (dataSource.HgA(Module.aab<string>(2696778076u)))
		{
			valveStateA.zG = (ActionButton.ButtonState)Module.aaa<int>(530788013u);
		}
		else
		{
			valveStateA.zG = (ActionButton.ButtonState)Module.aaa<int>(2381480135u);
		}
		if (dataSource.HgA(Module.za<string>(512639892u)))
		{
			reserveStateD.zG = (ActionButton.ButtonState)Module.zs<int>(415916122u);
		}
		else
		{
			reserveStateD.zG = (ActionButton.ButtonState)Module.za<int>(2810199474u);
		}
		if (dataSource.HgA(Module.ya<string>(639656328u)))
		{
			reserveStateC.zG = (ActionButton.ButtonState)Module.aab<int>(1212584708u);
		}
		else
		{
			reserveStateC.zG = (ActionButton.ButtonState)Module.aab<int>(1875739950u);
		}
		if (dataSource.HgA(Module.zs<string>(2427980875u)))
		{
			reserveStateB.zG = (ActionButton.ButtonState)Module.zs<int>(415916122u);
		}
		else
		{
			reserveStateB.zG = (ActionButton.ButtonState)Module.aab<int>(1875739950u);
		}
		if (dataSource.HgA(Module.aaa<string>(1767977744u)))
		{
			reserveStateA.zG = (ActionButton.ButtonState)Module.aab<int>(1212584708u);
		}
		else
		{
			reserveStateA.zG = (ActionButton.ButtonState)Module.aab<int>(1875739950u);
		}
		if (dataSource.HgA(Module.za<string>(3219163593u)))
		{
			drainStateA.zG = (ActionButton.ButtonState)Module.za<int>(3270585400u);
		}
		else
		{
			drainStateA.zG = (ActionButton.ButtonState)Module.aaa<int>(2381480135u);
		}
		if (dataSource.HgA(Module.zs<string>(3391144647u)))
		{
			flowStateD.zG = (ActionButton.ButtonState)Module.zs<int>(415916122u);
		}
		else
		{
			flowStateD.zG = (ActionButton.ButtonState)Module.aab<int>(1875739950u);
		}
	}
	/// <summary>
	/// Every mode button is put back to its idle state and every mode page is detached. Each click
	/// handler relies on this before it selects exactly one mode.
	/// </summary>
	private void ResetModes()
	{
		applyButton.zG = (ActionButton.ButtonState)Module.zs<int>(1459688400u);
		secondModeRadio.zG = (ActionButton.ButtonState)Module.zs<int>(1459688400u);
		alternateModeRadio.zG = (ActionButton.ButtonState)Module.zs<int>(1459688400u);
		fourthModeRadio.zG = (ActionButton.ButtonState)Module.aab<int>(1875739950u);
		thirdModeRadio.zG = (ActionButton.ButtonState)Module.za<int>(2810199474u);
		all.zG = (ActionButton.ButtonState)Module.ya<int>(2848183710u);
		actionPanel.zG = (ActionButton.ButtonState)Module.zs<int>(1459688400u);
		Bindings.pUB(modeWatcherA);
		Bindings.pUB(modeWatcherB);
		Bindings.pUB(modeWatcherC);
		Bindings.pUB(modeWatcherD);
		Bindings.pUB(modeWatcherE);
		Bindings.pUB(modeWatcherF);
		Bindings.pUB(detailPanel);
	}
	/// <summary>
	/// The mode handlers all follow the same steps: reset every mode, highlight the clicked one,
	/// remember it in selectedMode, then attach its page.
	/// </summary>
	private void OnModeAClick(object b, global::System.EventArgs c)
	{
		ResetModes();
		applyButton.zG = (ActionButton.ButtonState)Module.za<int>(3270585400u);
		selectedMode = applyButton;
		Bindings.Ym(modeWatcherA);
	}
	private void OnModeBClick(object b, global::System.EventArgs c)
	{
		ResetModes();
		secondModeRadio.zG = (ActionButton.ButtonState)Module.ya<int>(2414189848u);
		selectedMode = secondModeRadio;
		Bindings.Ym(modeWatcherB);
	}
	private void OnModeCClick(object b, global::System.EventArgs c)
	{
		ResetModes();
		alternateModeRadio.zG = (ActionButton.ButtonState)Module.aaa<int>(530788013u);
		selectedMode = alternateModeRadio;
		Bindings.Ym(modeWatcherC);
		// Selecting this mode also runs the action straight away through a simulated click, after
		// the page is attached.
		runButton.PerformClick();
	}
	private void OnModeDClick(object b, global::System.EventArgs c)
	{
		ResetModes();
		fourthModeRadio.zG = (ActionButton.ButtonState)Module.aaa<int>(530788013u);
		selectedMode = fourthModeRadio;
		Bindings.Ym(modeWatcherD);
	}
	private void OnModeEClick(object b, global::System.EventArgs c)
	{
		ResetModes();
		thirdModeRadio.zG = (ActionButton.ButtonState)Module.aaa<int>(530788013u);
		selectedMode = thirdModeRadio;
		Bindings.Ym(modeWatcherE);
	}
	private void OnModeFClick(object b, global::System.EventArgs c)
	{
		ResetModes();
		all.zG = (ActionButton.ButtonState)Module.aaa<int>(530788013u);
		selectedMode = all;
		Bindings.Ym(modeWatcherF);
	}
	private void OnModeGClick(object b, global::System.EventArgs c)
	{
		ResetModes();
		actionPanel.zG = (ActionButton.ButtonState)Module.aab<int>(1212584708u);
		selectedMode = actionPanel;
		Bindings.Ym(detailPanel);
	}
	/// <summary>
	/// The layout setting is written before UpdatePreviewLayout, so that method reads the new
	/// value.
	/// </summary>
	private void OnUseAlternateChanged(object b, global::System.EventArgs c)
	{
		if (alternateCheck.Checked)
		{
			appSettings.qLB = (AppSettings.LayoutState)Module.zs<int>(1459688400u);
		}
		else
		{
			appSettings.qLB = (AppSettings.LayoutState)Module.zs<int>(415916122u);
		}
		UpdatePreviewLayout();
	}
}
