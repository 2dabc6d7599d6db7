/*
 * Fills the dialog from an optional DialogState when the form loads, hides or disables controls
 * according to the DialogRequest, and on OK builds a fresh DialogState from whichever options are
 * checked. Load attaches the validators, sets the unit labels, then places the OK button and sizes
 * the form to fit the controls left for the request's rQ mode. Each CheckedChanged handler ties
 * its value box and unit label to its checkbox and refreshes the OK caption. Request must be set
 * before the form loads, because Load reads it on every path, while Result may be null.
 */
using System;
using System.Windows.Forms;
using NLog;

internal partial class EditDialog
{
	/// <summary>
	/// Used only in B1B mode, by Formatter.cfs when loading the altitude and by Formatter.dec when
	/// reading it back.
	/// </summary>
	private double conversionRate;
	private DialogRequest request;
	/// <summary>
	/// Holds the incoming state before Load; OkButton_Click replaces it with a new object.
	/// </summary>
	private DialogState result;

	/// <summary>
	/// Cleared on OK; nothing in this class sets it to true.
	/// </summary>
	private bool isChanged;


	private void EditDialog_Load(object sender, System.EventArgs e)
	{
		// Skips runtime setup inside the designer, where Request is not set.
		if (DesignMode)
			return;

		// Validators are attached here, not in InitializeComponent; decrease speed, speed, stall
		// margin and offset share DbD.
		minutesBox.Validating += ValidationHandlers.pZ;
		decreaseSpeedBox.Validating += ValidationHandlers.DbD;
		speedBox.Validating += ValidationHandlers.DbD;
		stallMarginBox.Validating += ValidationHandlers.DbD;
		offsetBox.Validating += ValidationHandlers.DbD;
		altitudeBox.Validating += ValidationHandlers.AtA;
		headingBox.Validating += ValidationHandlers.Hpd;

		titleLabel.Text = Request.sH.Replace(Environment.NewLine, string.Empty);

		minutesUnitLabel.Text = Formatter.HYc();
		stallMarginUnitLabel.Text = Formatter.JGD() + "+";
		// Copies the stall margin unit text, so it must run after the line above.
		offsetUnitLabel.Text = stallMarginUnitLabel.Text;
		decreaseSpeedUnitLabel.Text = Formatter.cfn();
		speedUnitLabel.Text = decreaseSpeedUnitLabel.Text;

		altitudeUnitLabel.Text = Formatter.TlA();

		// Stays true unless Result exists and eS is set; while true, the block further down
		// disables every editing control.
		bool locked = true;

		if (Result != null) {
			// DateTime.MinValue means no time, the same value OK stores when the box is unchecked.
			// A target 30.4 minutes ahead shows 30.4 formatted, while a target already past gives
			// a negative span that Max raises to 1.
			if (Result.UfA > DateTime.MinValue) {
				// Setting Checked raises MinutesCheckBox_CheckedChanged, which enables the box;
				// the lock block below can disable it again.
				minutesCheckBox.Checked = true;
				double min = Math.Max((Result.UfA - DateTime.Now).TotalMinutes, 1);
				minutesBox.Text = Formatter.reb(min, 0, true);
				clockTimeLabel.Text = Formatter.wPb(DateTime.Now.AddMinutes(min), false);
			}

			// Each option has its own unset value, matching what OK writes: -1 here and for speed,
			// 0 for offset and decrease speed.
			if (Result.gdc > -1) {
				stallMarginCheckBox.Checked = true;
				stallMarginBox.Text = Formatter.EaD(Result.gdc, 15, false, 0);
			}

			if (Result.iGb != 0) {
				offsetCheckBox.Checked = true;
				offsetBox.Text = Formatter.EaD(Result.iGb, 0, true, 1);
			}

			if (Result.jVb > 0) {
				decreaseSpeedCheckBox.Checked = true;
				decreaseSpeedBox.Text = Formatter.EaD(Result.jVb, 1, true, 0);
			}

			if (Result.eA > -1) {
				speedCheckBox.Checked = true;
				speedBox.Text = Formatter.EaD(Result.eA, 1, true, 1);
			}

			if (Request.rQ == EditMode.B1B) {
				altitudeBox.Text = Formatter.cfs(Result.drc, ConversionRate, 1, true);
			}

			if (Request.rQ == EditMode.m8) {
				if (Request.erk && Result.f0B > 0) {
					// The heading is shown as four hex digits and parsed back with HexNumber on
					// OK, so 200 shows as 00C8.
					headingBox.Text = Result.f0B.ToString("X4");
				}
				assistanceCheckBox.Checked = Result.WBA;
			} else if (Request.rQ == EditMode.wF) {
				groundSpeedCheckBox.Checked = Result.z1;
			}

			if (Result.eS) {
				locked = false;
			} else {
				okButton.Enabled = false;
			}

			if (Request.wj || !Result.eS) {
				ControlHelper.jDe(cancelButton);
			}
		} else {
			okButton.Enabled = false;
			ControlHelper.ccr(cancelButton);
		}

		// Runs after the values are loaded so it overrides the enabling done by the CheckedChanged
		// handlers above.
		if (!Request.Tc || locked) {
			minutesCheckBox.Enabled = false;
			minutesBox.Enabled = false;
			minutesUnitLabel.Enabled = false;
			clockTimeLabel.Enabled = false;

			stallMarginCheckBox.Enabled = false;
			stallMarginBox.Enabled = false;
			stallMarginUnitLabel.Enabled = false;

			offsetCheckBox.Enabled = false;
			offsetBox.Enabled = false;
			offsetUnitLabel.Enabled = false;

			decreaseSpeedCheckBox.Enabled = false;
			decreaseSpeedBox.Enabled = false;
			decreaseSpeedUnitLabel.Enabled = false;

			speedCheckBox.Enabled = false;
			speedBox.Enabled = false;
			speedUnitLabel.Enabled = false;

			headingLabel.Enabled = false;
			headingBox.Enabled = false;

			assistanceCheckBox.Enabled = false;
			groundSpeedCheckBox.Enabled = false;

			okButton.Enabled = false;
		}

		//Ground Assistance
		if (Request.rQ == EditMode.m8) {
			// Current values are shown only when erk is set; otherwise the heading input is
			// disabled and a placeholder is shown.
			if (Request.erk) {
				currentValueLabel.Text = Request.KVb;
				headingValueLabel.Text = Request.IaD;
			} else {
				headingLabel.Enabled = false;
				headingBox.Enabled = false;
				headingValueLabel.Text = "0°";
				headingValueLabel.Enabled = false;
			}
			if (!Request.WBA) {
				assistanceCheckBox.Enabled = false;
			}
		} else {
			ControlHelper.ccr(headingLabel);
			ControlHelper.ccr(headingBox);
			ControlHelper.ccr(currentValueLabel);
			ControlHelper.ccr(headingValueLabel);
			ControlHelper.ccr(assistanceCheckBox);
		}

		//Level Flight
		if (Request.rQ == EditMode.wF) {
			if (Request.erk) {
				currentValueLabel.Text = Request.KVb;
				headingValueLabel.Text = Request.IaD;
			} else {
				headingLabel.Enabled = false;
				headingBox.Enabled = false;
				headingValueLabel.Text = "+0";
				headingValueLabel.Enabled = false;
			}
			if (!Request.WBA) {
				assistanceCheckBox.Enabled = false;
			}
		} else {
			ControlHelper.ccr(groundSpeedCheckBox);
		}

		// Altitude controls are passed to ccr in every mode except B1B.
		if (Request.rQ != EditMode.B1B) {
			ControlHelper.ccr(altitudeLabel);
			ControlHelper.ccr(altitudeBox);
			ControlHelper.ccr(altitudeUnitLabel);
		}

		// Puts OK right under the last control the mode uses; with designer values, kX gives 181 +
		// 25 = 206. Any mode not listed throws NotImplementedException.
		switch (Request.rQ) {
			case EditMode.CZC:
			case EditMode.CJB:
			case EditMode.SmA:
			case EditMode.IZ:
			case EditMode.GxA:
			case (EditMode)7:
			case EditMode.m8:
			case EditMode.sw:
			case EditMode.zPb:
			case EditMode.cjB:
			case (EditMode)13:
				okButton.Top = speedCheckBox.Top + speedCheckBox.Height;
				break;
			case EditMode.yf:
				okButton.Top = assistanceCheckBox.Top + assistanceCheckBox.Height;
				break;
			case EditMode.Q3A:
				okButton.Top = groundSpeedCheckBox.Top + groundSpeedCheckBox.Height;
				break;
			case EditMode.kX:
				okButton.Top = altitudeLabel.Top + altitudeLabel.Height;
				break;
			default:
				throw new NotImplementedException();
		}

		cancelButton.Top = okButton.Top;
		helpButton.Top = okButton.Top;

		// With OK at 206 and its height of 52, the panel becomes 258 high, and the form adds 15
		// pixels below the panel.
		contentPanel.Height = okButton.Top + okButton.Height;

		Height = contentPanel.Top + contentPanel.Height + 15;
		// Runs after all Checked assignments so the caption matches the loaded state.
		UpdateOkButtonText();
	}

	private void OkButton_Click(object sender, System.EventArgs e)
	{
		// A new object is built, so any field not set below keeps the new object's default.
		Result = new DialogState();
		Result.erm = Request;
		Result.tpA = true;

		// Unchecked options get the same unset values that Load tests for.
		Result.UfA = minutesCheckBox.Checked ? DateTime.Now.AddMinutes(int.Parse(minutesBox.Text)) : DateTime.MinValue;

		Result.gdc = stallMarginCheckBox.Checked ? Formatter.Wf(stallMarginBox.Text) : -1;
		Result.iGb = offsetCheckBox.Checked ? Formatter.Wf(offsetBox.Text) : 0;
		Result.jVb = decreaseSpeedCheckBox.Checked ? Formatter.ujA(decreaseSpeedBox.Text) : 0;

		if (speedCheckBox.Checked) {
			Result.eA = Formatter.ujA(speedBox.Text);
		} else {
			Result.eA = -1;
		}

		// Altitude is converted only in B1B mode and is 0 otherwise.
		Result.drc = Request.rQ == EditMode.B1B ? Formatter.dec(altitudeBox.Text, ConversionRate) : 0;

		if (Request.rQ == EditMode.m8) {
			Result.f0B = int.Parse(headingBox.Text, System.Globalization.NumberStyles.HexNumber);
			Result.WBA = assistanceCheckBox.Checked;
		} else {
			Result.f0B = 0;
		}

		// z1 is written only in wF mode.
		if (Request.rQ == EditMode.wF) {
			Result.z1 = groundSpeedCheckBox.Checked;
		}

		IsChanged = false;
		// Result and IsChanged are set before F0d receives OK.
		F0d(DialogResult.OK);
	}

	private void CancelButton_Click(object sender, System.EventArgs e)
	{
		F0d(DialogResult.Cancel);
	}

	private void HelpButton_Click(object sender, System.EventArgs e)
	{
		//Знак вопроса - нажатие на вопрос
		dRB();
	}

	private void MinutesCheckBox_CheckedChanged(object sender, System.EventArgs e)
	{
		minutesBox.Enabled = minutesCheckBox.Checked;
		minutesUnitLabel.Enabled = minutesCheckBox.Checked;
		clockTimeLabel.Enabled = minutesCheckBox.Checked;
		UpdateOkButtonText();
	}

	private void StallMarginCheckBox_CheckedChanged(object sender, System.EventArgs e)
	{
		stallMarginBox.Enabled = stallMarginCheckBox.Checked;
		stallMarginUnitLabel.Enabled = stallMarginCheckBox.Checked;
		UpdateOkButtonText();
	}

	private void OffsetCheckBox_CheckedChanged(object sender, System.EventArgs e)
	{
		offsetBox.Enabled = offsetCheckBox.Checked;
		offsetUnitLabel.Enabled = offsetCheckBox.Checked;
		UpdateOkButtonText();
	}

	private void DecreaseSpeedCheckBox_CheckedChanged(object sender, System.EventArgs e)
	{
		decreaseSpeedBox.Enabled = decreaseSpeedCheckBox.Checked;
		decreaseSpeedUnitLabel.Enabled = decreaseSpeedCheckBox.Checked;
		UpdateOkButtonText();
	}

	private void SpeedCheckBox_CheckedChanged(object sender, System.EventArgs e)
	{
		speedBox.Enabled = speedCheckBox.Checked;
		speedUnitLabel.Enabled = speedCheckBox.Checked;
		UpdateOkButtonText();
	}

	/// <summary>
	/// Only these five options count; heading, assistance, ground speed and altitude do not change
	/// the caption.
	/// </summary>
	private void UpdateOkButtonText()
	{
		if (minutesCheckBox.Checked || stallMarginCheckBox.Checked || offsetCheckBox.Checked || decreaseSpeedCheckBox.Checked || speedCheckBox.Checked) {
			okButton.Text = "Do";
		} else {
			okButton.Text = "STOP";
		}
	}

	private void EditDialog_KeyDown(object sender, KeyEventArgs e)
	{
		// Only Escape is handled; it calls dRB, the same call the help button makes, and marks the
		// key handled.
		if (e.KeyCode != Keys.Escape) {
			return;
		}

		dRB();
		e.Handled = true;
	}
}
