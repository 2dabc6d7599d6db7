/*
 * A dialog that edits one alert: on Load it copies the given Draft into the controls, shows, hides
 * or disables rows by Settings.Mode, and sizes itself. On save it builds a new Draft from the
 * checked rows and closes. ExchangeRate, Settings and Draft must be set before the form loads.
 * Settings is read with no null check, and a null Draft gives the empty-form path. Each condition
 * checkbox enables its own input and unit label and then refreshes the save button caption. The
 * Load handler and the save path share those caption rules.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using System.Windows.Forms;

/// <summary>Dialog for editing the alert of a monitored candidate.</summary>
internal partial class ReminderEditorForm : DialogBase {
	/// <summary>
	/// Read on Load to format the offset and on save to parse it back, so changes made after Load
	/// reach only the save step.
	/// </summary>
	private double exchangeRate;
	private EntrySyncControl.Candidate settings;
	/// <summary>
	/// Replaced, not edited, on save, so a caller holding the old object keeps its old values.
	/// </summary>
	private EntrySyncControl.ActiveTrade draft;
	private bool accepted;

	/// <summary>Rate used to convert the offset value.</summary>
	public double ExchangeRate
	{ get { return exchangeRate; } set { exchangeRate = value; } }

	/// <summary>The candidate the alert belongs to.</summary>
	public EntrySyncControl.Candidate Settings
	{ get { return settings; } set { settings = value; } }

	/// <summary>The alert being edited; rebuilt on save.</summary>
	public EntrySyncControl.ActiveTrade Draft
	{ get { return draft; } set { draft = value; } }

	/// <summary>Whether the dialog was closed by saving.</summary>
	public bool Accepted
	{ get { return accepted; } set { accepted = value; } }

	/// <summary>
	/// InitializeComponent creates every control and wires the Load, KeyDown, Click and
	/// CheckedChanged handlers below.
	/// </summary>
	public ReminderEditorForm() {
		InitializeComponent();
	}

	private void ReminderEditorForm_Load(object sender, EventArgs e) {
		// In the Forms designer nothing has set Settings, so stopping here avoids the dereferences
		// below.
		if (this.DesignMode) {
			return;
		}

		// WinForms raises Validating when focus leaves each box. Attaching the handlers here keeps
		// them out of the designer file. They are added once per Load.
		minutesTextBox.Validating += new CancelEventHandler(InputValidators.ValidatePositiveInt);
		lowerSpreadTextBox.Validating += new CancelEventHandler(InputValidators.ValidateDoubleBelowLimit);
		upperSpreadTextBox.Validating += new CancelEventHandler(InputValidators.ValidateDoubleBelowLimit);
		lowerLimitTextBox.Validating += new CancelEventHandler(InputValidators.ValidateDoubleBelowLimit);
		upperLimitTextBox.Validating += new CancelEventHandler(InputValidators.ValidateDoubleBelowLimit);
		offsetTextBox.Validating += new CancelEventHandler(InputValidators.ValidatePositiveDouble);
		attemptsTextBox.Validating += new CancelEventHandler(InputValidators.ValidateIntBelowLimit);

		// Only the exact Environment.NewLine sequence is removed; a lone line feed stays in the
		// label.
		currencyLabel.Text = Settings.QuoteCurrency.Replace(Environment.NewLine, string.Empty);
		minutesUnitLabel.Text = string.Concat(Formatter.TorqueSuffix(), Module1.ws<string>(2901716580u));
		lowerLimitUnitLabel.Text = string.Concat(Formatter.RatioUnitSuffix(), Module1.xa<string>(2685679986u));
		// Each upper unit label copies its lower partner, so a pair always shows the same suffix.
		upperLimitUnitLabel.Text = lowerLimitUnitLabel.Text;
		lowerSpreadUnitLabel.Text = string.Concat(Formatter.PrimaryUnitSuffix(), Module1.xa<string>(333679467u));
		upperSpreadUnitLabel.Text = lowerSpreadUnitLabel.Text;
		offsetUnitLabel.Text = Formatter.FlowSuffix();

		bool disableInputs = Module1.ws<int>(458507554u) != 0;
		if (Draft != null) {
			// A LastSeen above DateTime.MinValue means a due time is set. On save an unchecked
			// time box writes MinValue, so that state is read back as no time.
			if (Draft.LastSeen > DateTime.MinValue) {
				timeCheckBox.Checked = Module1.wp<int>(2385525470u) != 0;
				// Remaining minutes are LastSeen minus now, floored by Math.Max at a Module1
				// value. For example, LastSeen 30 minutes ahead gives about 30, and the due label
				// then shows now plus 30 minutes.
				double minutes = Math.Max((Draft.LastSeen - DateTime.Now).TotalMinutes, Module1.wp<double>(4109045452u));
				minutesTextBox.Text = Formatter.FormatTorque(minutes, Module1.wr<int>(4136959822u), Module1.wp<int>(3761960705u) != 0);
				dueTimeLabel.Text = Formatter.FormatDateTime(DateTime.Now.AddMinutes(minutes), Module1.xa<int>(3702629010u) != 0);
			}

			// Lower bounds are filled only when above a Module1 value, upper bounds only when
			// below one. Rows that fail the test stay unchecked with their designer text.
			if (Draft.LowerLimit > Module1.xf<double>(3905864404u)) {
				lowerLimitCheckBox.Checked = Module1.xa<int>(2025745891u) != 0;
				lowerLimitTextBox.Text = Formatter.FormatRatioRounded(Draft.LowerLimit, Module1.xf<int>(887652438u), Module1.ws<int>(458507554u) != 0, Module1.xa<int>(2025745891u));
			}

			if (Draft.UpperLimit < Module1.ws<double>(353177116u)) {
				upperLimitCheckBox.Checked = Module1.xa<int>(2025745891u) != 0;
				upperLimitTextBox.Text = Formatter.FormatRatioRounded(Draft.UpperLimit, Module1.wr<int>(4136959822u), Module1.wp<int>(3761960705u) != 0, Module1.xa<int>(2025745891u));
			}

			if (Draft.LowerSpread > Module1.wp<double>(955080867u)) {
				lowerSpreadCheckBox.Checked = Module1.wr<int>(3293658459u) != 0;
				lowerSpreadTextBox.Text = Formatter.FormatRatioRounded(Draft.LowerSpread, Module1.wr<int>(4136959822u), Module1.xf<int>(887652438u) != 0, Module1.wr<int>(3293658459u));
			}

			if (Draft.UpperSpread < Module1.xf<double>(447446148u)) {
				upperSpreadCheckBox.Checked = Module1.ws<int>(3943356771u) != 0;
				upperSpreadTextBox.Text = Formatter.FormatRatioRounded(Draft.UpperSpread, Module1.wr<int>(4136959822u), Module1.ws<int>(458507554u) != 0, Module1.xf<int>(2291145673u));
			}

			// Uses ExchangeRate, which must be set before Load. This mode test uses the same
			// Module1 value as the offset-hiding test further down.
			if ((int)Settings.Mode == Module1.ws<int>(2756535324u)) {
				offsetTextBox.Text = Formatter.FormatFlowUnit(Draft.RandomOffset, ExchangeRate, Module1.wp<int>(3761960705u), Module1.xa<int>(3702629010u) != 0);
			}

			if ((int)Settings.Mode == Module1.xf<int>(3254970360u)) {
				// Attempts are shown only for a paused candidate whose count passes the Module1
				// threshold; otherwise the designer text stays.
				if (Settings.IsPaused && Draft.Attempts > Module1.ws<int>(85779678u)) {
					attemptsTextBox.Text = Draft.Attempts.ToString(Module1.xf<string>(3587078878u));
				}

				lockedCheckBox.Checked = Draft.IsLocked;
			} else if ((int)Settings.Mode == Module1.wp<int>(4124807017u)) {
				readyCheckBox.Checked = Draft.IsReady;
			}

			// A new draft sets disableInputs instead of changing the save button. The shared
			// disabling block below then acts on it.
			if (Draft.IsNew) {
				disableInputs = Module1.wr<int>(3293658459u) != 0;
			} else {
				saveButton.Enabled = Module1.xf<int>(2291145673u) != 0;
			}

			// Delete is revealed when the candidate is flagged or the draft already exists.
			if (Settings.IsFlagged || !Draft.IsNew) {
				WindowButtonPainter.RevealControl(deleteButton);
			}
		} else {
			// With no Draft there is nothing to delete, so the button is hidden and save is set
			// from a Module1 value.
			saveButton.Enabled = Module1.xa<int>(2025745891u) != 0;
			WindowButtonPainter.HideControl(deleteButton);
		}

		// The non-short-circuit | evaluates both sides. Either the selection test or disableInputs
		// is enough to reset every input, label and the save button.
		if ((Settings.IsSelected ? 1 : 0) == Module1.wp<int>(3761960705u) | disableInputs) {
			timeCheckBox.Enabled = Module1.wp<int>(3761960705u) != 0;
			minutesTextBox.Enabled = Module1.wp<int>(3761960705u) != 0;
			minutesUnitLabel.Enabled = Module1.xf<int>(887652438u) != 0;
			dueTimeLabel.Enabled = Module1.wr<int>(4136959822u) != 0;
			lowerLimitCheckBox.Enabled = Module1.ws<int>(458507554u) != 0;
			lowerLimitTextBox.Enabled = Module1.xf<int>(887652438u) != 0;
			lowerLimitUnitLabel.Enabled = Module1.xf<int>(887652438u) != 0;
			upperLimitCheckBox.Enabled = Module1.ws<int>(458507554u) != 0;
			upperLimitTextBox.Enabled = Module1.xf<int>(887652438u) != 0;
			upperLimitUnitLabel.Enabled = Module1.ws<int>(458507554u) != 0;
			lowerSpreadCheckBox.Enabled = Module1.wr<int>(4136959822u) != 0;
			lowerSpreadTextBox.Enabled = Module1.xf<int>(887652438u) != 0;
			lowerSpreadUnitLabel.Enabled = Module1.wr<int>(4136959822u) != 0;
			upperSpreadCheckBox.Enabled = Module1.ws<int>(458507554u) != 0;
			upperSpreadTextBox.Enabled = Module1.wp<int>(3761960705u) != 0;
			upperSpreadUnitLabel.Enabled = Module1.wr<int>(4136959822u) != 0;
			attemptsLabel.Enabled = Module1.wr<int>(4136959822u) != 0;
			attemptsTextBox.Enabled = Module1.wp<int>(3761960705u) != 0;
			lockedCheckBox.Enabled = Module1.xf<int>(887652438u) != 0;
			readyCheckBox.Enabled = Module1.wp<int>(3761960705u) != 0;
			saveButton.Enabled = Module1.wp<int>(3761960705u) != 0;
		}

		// In this mode a paused candidate shows its Comment and Reference. A running one gets a
		// fixed reference text and its attempts row reset. Every other mode hides these five
		// controls.
		if ((int)Settings.Mode == Module1.ws<int>(420699992u)) {
			if (Settings.IsPaused) {
				commentLabel.Text = Settings.Comment;
				referenceLabel.Text = Settings.Reference;
			} else {
				attemptsLabel.Enabled = Module1.xf<int>(887652438u) != 0;
				attemptsTextBox.Enabled = Module1.xf<int>(887652438u) != 0;
				referenceLabel.Text = Module1.wp<string>(1022343570u);
				referenceLabel.Enabled = Module1.ws<int>(458507554u) != 0;
			}

			if (!Settings.IsLocked) {
				lockedCheckBox.Enabled = Module1.ws<int>(458507554u) != 0;
			}
		} else {
			WindowButtonPainter.HideControl(attemptsLabel);
			WindowButtonPainter.HideControl(attemptsTextBox);
			WindowButtonPainter.HideControl(commentLabel);
			WindowButtonPainter.HideControl(referenceLabel);
			WindowButtonPainter.HideControl(lockedCheckBox);
		}

		// A second, independent mode test. Every mode except this one hides the ready checkbox.
		if ((int)Settings.Mode == Module1.wr<int>(455725366u)) {
			if (Settings.IsPaused) {
				commentLabel.Text = Settings.Comment;
				referenceLabel.Text = Settings.Reference;
			} else {
				attemptsLabel.Enabled = Module1.xf<int>(887652438u) != 0;
				attemptsTextBox.Enabled = Module1.xf<int>(887652438u) != 0;
				referenceLabel.Text = Module1.wr<string>(1859236815u);
				referenceLabel.Enabled = Module1.wr<int>(4136959822u) != 0;
			}

			if (!Settings.IsLocked) {
				lockedCheckBox.Enabled = Module1.xf<int>(887652438u) != 0;
			}
		} else {
			WindowButtonPainter.HideControl(readyCheckBox);
		}

		if ((int)Settings.Mode != Module1.ws<int>(2756535324u)) {
			WindowButtonPainter.HideControl(offsetLabel);
			WindowButtonPainter.HideControl(offsetTextBox);
			WindowButtonPainter.HideControl(offsetUnitLabel);
		}

		// Each mode sets save's Top below the last row it leaves visible: the spreads, the locked
		// box, the ready box or the offset row. Any EntryKind not listed throws
		// ArgumentOutOfRangeException, so a new kind needs its own case here.
		switch (Settings.Mode) {
			case EntrySyncControl.EntryKind.Initial:
			case EntrySyncControl.EntryKind.Loading:
			case EntrySyncControl.EntryKind.Stale:
			case EntrySyncControl.EntryKind.Expired:
			case EntrySyncControl.EntryKind.Pinned:
			case EntrySyncControl.EntryKind.Locked:
			case EntrySyncControl.EntryKind.Clean:
			case EntrySyncControl.EntryKind.Queued:
			case EntrySyncControl.EntryKind.Flushing:
			case (EntrySyncControl.EntryKind)12:
			case EntrySyncControl.EntryKind.Failed:
			case EntrySyncControl.EntryKind.Disposed:
				saveButton.Top = upperSpreadCheckBox.Top + Module1.ws<int>(1352474269u);
				break;
			case (EntrySyncControl.EntryKind)2:
				saveButton.Top = lockedCheckBox.Top + Module1.wr<int>(342387365u);
				break;
			case EntrySyncControl.EntryKind.Dirty:
				saveButton.Top = readyCheckBox.Top + Module1.wp<int>(862717704u);
				break;
			case (EntrySyncControl.EntryKind)5:
				saveButton.Top = offsetLabel.Top + Module1.wr<int>(342387365u);
				break;
			default:
				throw new ArgumentOutOfRangeException();
		}

		// Panel height ends at save's bottom edge. For example, Top 200 and Height 30 give 230.
		// With the panel at Top 40, the form becomes 270 plus a Module1 margin.
		deleteButton.Top = saveButton.Top;
		cancelButton.Top = saveButton.Top;
		contentPanel.Height = saveButton.Top + saveButton.Height;
		this.Height = contentPanel.Top + contentPanel.Height + Module1.xa<int>(4245706707u);
		// Setting Checked above already raises CheckedChanged when the value changes. This call
		// covers the case where no box changed.
		UpdateSaveButtonText();
	}

	private void SaveButton_Click(object sender, EventArgs e) {
		// Starts from a fresh object with only Candidate and IsMonitored set; nothing is copied
		// from the previous Draft.
		Draft = new EntrySyncControl.ActiveTrade { Candidate = Settings, IsMonitored = Module1.wr<int>(3293658459u) != 0 };
		// int.Parse throws FormatException on text that is not a whole number. For example, "45"
		// gives a LastSeen of now plus 45 minutes.
		Draft.LastSeen = timeCheckBox.Checked ? DateTime.Now.AddMinutes(int.Parse(minutesTextBox.Text)) : DateTime.MinValue;
		// Limits go through ParseRatioBase and spreads through ParsePrimaryUnit. The upper limit
		// and upper spread share one unchecked value.
		Draft.LowerLimit = lowerLimitCheckBox.Checked ? Formatter.ParseRatioBase(lowerLimitTextBox.Text) : Module1.ws<double>(2179059372u);
		Draft.UpperLimit = upperLimitCheckBox.Checked ? Formatter.ParseRatioBase(upperLimitTextBox.Text) : Module1.xa<double>(25333836u);
		Draft.LowerSpread = lowerSpreadCheckBox.Checked ? Formatter.ParsePrimaryUnit(lowerSpreadTextBox.Text) : Module1.xa<double>(2449472508u);
		if (upperSpreadCheckBox.Checked) {
			Draft.UpperSpread = Formatter.ParsePrimaryUnit(upperSpreadTextBox.Text);
		} else {
			Draft.UpperSpread = Module1.xa<double>(25333836u);
		}

		// The offset is parsed with ExchangeRate only in one mode; every other mode writes a fixed
		// Module1 value.
		Draft.RandomOffset = (int)Settings.Mode == Module1.wr<int>(1836624256u) ? Formatter.ParseFlowUnit(offsetTextBox.Text, ExchangeRate) : Module1.wr<double>(82619536u);
		if ((int)Settings.Mode == Module1.ws<int>(420699992u)) {
			// The NumberStyles come from a Module1 value; text outside them makes int.Parse throw.
			Draft.Attempts = int.Parse(attemptsTextBox.Text, (System.Globalization.NumberStyles)Module1.ws<int>(4206637453u));
			Draft.IsLocked = lockedCheckBox.Checked;
		} else {
			Draft.Attempts = Module1.wp<int>(219796709u);
		}

		// IsReady is written only in this mode; otherwise it keeps the new object's default.
		if ((int)Settings.Mode == Module1.wp<int>(4124807017u)) {
			Draft.IsReady = readyCheckBox.Checked;
		}

		// Accepted is set before closing, so a caller can read it together with the rebuilt Draft
		// once the dialog returns.
		Accepted = Module1.xf<int>(2291145673u) != 0;
		CloseWithResult((DialogResult)Module1.wp<int>(2385525470u));
	}

	private void DeleteButton_Click(object sender, EventArgs e) {
		// Closes with a different result and leaves Draft and Accepted as they were.
		CloseWithResult((DialogResult)Module1.wr<int>(3293658459u));
	}

	private void CancelButton_Click(object sender, EventArgs e) {
		// Cancel leaves Draft and Accepted untouched.
		BOB();
	}

	/// <summary>
	/// Each condition checkbox enables only its own input and labels, then refreshes the caption.
	/// The four handlers below follow the same pattern.
	/// </summary>
	private void TimeCheckBox_CheckedChanged(object sender, EventArgs e) {
		minutesTextBox.Enabled = timeCheckBox.Checked;
		minutesUnitLabel.Enabled = timeCheckBox.Checked;
		dueTimeLabel.Enabled = timeCheckBox.Checked;
		UpdateSaveButtonText();
	}

	private void LowerLimitCheckBox_CheckedChanged(object sender, EventArgs e) {
		lowerLimitTextBox.Enabled = lowerLimitCheckBox.Checked;
		lowerLimitUnitLabel.Enabled = lowerLimitCheckBox.Checked;
		UpdateSaveButtonText();
	}

	private void UpperLimitCheckBox_CheckedChanged(object sender, EventArgs e) {
		upperLimitTextBox.Enabled = upperLimitCheckBox.Checked;
		upperLimitUnitLabel.Enabled = upperLimitCheckBox.Checked;
		UpdateSaveButtonText();
	}

	private void LowerSpreadCheckBox_CheckedChanged(object sender, EventArgs e) {
		lowerSpreadTextBox.Enabled = lowerSpreadCheckBox.Checked;
		lowerSpreadUnitLabel.Enabled = lowerSpreadCheckBox.Checked;
		UpdateSaveButtonText();
	}

	private void UpperSpreadCheckBox_CheckedChanged(object sender, EventArgs e) {
		upperSpreadTextBox.Enabled = upperSpreadCheckBox.Checked;
		upperSpreadUnitLabel.Enabled = upperSpreadCheckBox.Checked;
		UpdateSaveButtonText();
	}

	/// <summary>Shows a different caption depending on whether any condition is active.</summary>
	private void UpdateSaveButtonText() {
		// Only these five condition boxes count; the locked, ready, offset and attempts rows never
		// change the caption.
		if (timeCheckBox.Checked || lowerLimitCheckBox.Checked || upperLimitCheckBox.Checked || lowerSpreadCheckBox.Checked || upperSpreadCheckBox.Checked) {
			saveButton.Text = Module1.xf<string>(1801823887u);
			return;
		}

		saveButton.Text = Module1.wr<string>(3162837808u);
	}

	private void ReminderEditorForm_KeyDown(object sender, KeyEventArgs e) {
		// Only one key code, from a Module1 value, is handled; others pass through untouched.
		if ((int)e.KeyCode != Module1.xa<int>(2960934193u)) {
			return;
		}

		BOB();
		// Handled is set so the key is not processed further once the dialog has acted on it.
		e.Handled = Module1.xf<int>(2291145673u) != 0;
	}
}
#pragma warning restore 1591
