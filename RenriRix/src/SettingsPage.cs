/*
 * Edit handlers and load routines for a settings page. Entries are kept in lists under the key
 * held by SelectedKeyHolder.TRb, and the entry being edited is SelectedEntryHolder.TRb. The entry
 * handlers write to that entry and then call Context.tJB.FTB(). The enabled state of the edit
 * controls follows the entry's mHb, and numeric text is checked against the entry's exl type.
 * View-mode radio options and many checkboxes are copied to and from Store and Context.ekq. Most
 * checkbox handlers do nothing until IsInitialized is true. The page also imports and exports the
 * Context.ekq.ezn.YrA records as CSV with CsvHelper.
 */
using CsvHelper;
using CsvHelper.Configuration;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
internal partial class SettingsPage : ThemedUserControl {
	/// <summary>
	/// Picks the first of "Module1" to "Module15" that no entry under the key uses in RA. For
	/// example, if Module1 and Module2 exist, the loop breaks at i = 3 and gives "Module3". If all
	/// fifteen are taken, the loop ends with "Module15", and that name is added again.
	/// </summary>
	private void AddEntry(object c, System.EventArgs d) {
		string key = (string)SelectedKeyHolder.TRb;
		string moduleName = null;
		for (int i = 0x1; i <= 0xf; i++) {
			moduleName = "Module" + i.ToString();
			if (!Store.GgA.gXD[key].Any((ListEntry existing) =>
			{
				return existing.RA == moduleName;
			})) {
				break;
			}
		}
		// A new entry starts with p4 "0" and tzA "1". These are the same fallback values that
		// OnValueKindChanged, OnP4Changed and ValidateTza write.
		ListEntry prineTraShiftRegister = new ListEntry();
		prineTraShiftRegister.RA = moduleName;
		prineTraShiftRegister.p4 = "0";
		prineTraShiftRegister.tzA = "1";
		Store.GgA.gXD[key].Add(prineTraShiftRegister);
		vmB(prineTraShiftRegister);
		Persistence.VWB(VmaPath, false);
		Context.tJB.FTB();
	}

	/// <summary>
	/// StatusBox.hhA is set before the dialog opens. OnDeleteConfirmed sets it back first, whatever
	/// the answer.
	/// </summary>
	private void ConfirmDelete(object c, System.EventArgs d) {
		StatusBox.hhA = ListSelector.ikc.id;
		Dialogs.etb(this, "Are you sure you want to remove this entry?", "Remove Shift Register", DialogIcon.a8, DialogButtons.oqc, OnDeleteConfirmed);
	}

	private void OnDeleteConfirmed(EventPayload c) {
		StatusBox.hhA = ListSelector.ikc.yc;
		// Only result 6 (Yes) removes the entry; any other dialog answer leaves the list as it was.
		if ((int)c.FEb != 6) {
			return;
		}
		// The key and entry are read when the callback runs, not when the dialog was opened.
		string key = (string)SelectedKeyHolder.TRb;
		ListEntry value = (ListEntry)SelectedEntryHolder.TRb;
		Store.GgA.gXD[key].Remove(value);
		vmB(null);
		Context.tJB.FTB();
	}

	/// <summary>
	/// Unlike the other text handlers, this one also passes the entry to vmB after changing RA.
	/// </summary>
	private void OnNameChanged(object c, System.EventArgs d) {
		ListEntry value = (ListEntry)SelectedEntryHolder.TRb;
		value.RA = RaText.Text;
		vmB(value);
		Context.tJB.FTB();
	}

	private void OnExkChanged(object c, System.EventArgs d) {
		ListEntry value = (ListEntry)SelectedEntryHolder.TRb;
		value.exk = ExkText.Text;
		Context.tJB.FTB();
	}

	/// <summary>
	/// Updates the value controls for the chosen mode and writes that mode into the entry's mHb. It
	/// finishes by updating the payload controls and calling FTB.
	/// </summary>
	private void RefreshModeControls(object c, System.EventArgs d) {
		ErrorText.Text = string.Empty;
		// When ModeCombo.S9B is -1 the value controls are disabled and the entry is not touched.
		if (ModeCombo.S9B == -1) {
			ValueLabel.Enabled = false;
			ErrorText.Enabled = false;
			return;
		}
		ValueLabel.Enabled = true;
		ErrorText.Enabled = true;
		ListEntry value = (ListEntry)SelectedEntryHolder.TRb;
		// The combo index is cast straight to EntryKind, so the order of the combo items must
		// match the enum values.
		ListEntry.EntryKind value2 = value.mHb = (ListEntry.EntryKind)ModeCombo.S9B;
		switch (value2) {
			case ListEntry.EntryKind.Crb: {
					ValueLabel.Text = "Description";
					ActionButtonA.Enabled = false;
					ValueCombo.Enabled = false;
					ValueCombo.IYA();
					CombinedButton.Enabled = false;
					ExmText.Enabled = false;
					ExmText.Text = string.Empty;
					value.exl = ListEntry.ValueKind.kXd;
					break;
				}
			case ListEntry.EntryKind.bL: {
					ValueLabel.Text = "Assignment";
					ActionButtonA.Enabled = true;
					ValueCombo.Enabled = true;
					// When SuppressReset is set, the entry's current exl and the ExmText content
					// are kept instead of being reset.
					if (!SuppressReset) {
						value.exl = ListEntry.ValueKind.kXd;
					}
					ValueCombo.IYA();
					// This mode offers only four value kinds. The ocb case further down fills the
					// combo with every ValueKind.
					ValueCombo.jXA(ListItemFormatter.bJB(ListEntry.ValueKind.kXd));
					ValueCombo.jXA(ListItemFormatter.bJB(ListEntry.ValueKind.phD));
					ValueCombo.jXA(ListItemFormatter.bJB(ListEntry.ValueKind.ztc));
					ValueCombo.jXA(ListItemFormatter.bJB(ListEntry.ValueKind.GyD));
					// ListItemFormatter.bJB turns a kind into its combo item, and bxh in
					// OnValueKindChanged turns it back.
					ValueCombo.TRb = ListItemFormatter.bJB(value.exl);
					CombinedButton.Enabled = true;
					ExmText.Enabled = true;
					if (!SuppressReset) {
						ExmText.Text = string.Empty;
					}
					break;
				}
			// This case leaves the entry's exl as it is, while the other cases reset it or set it.
			case ListEntry.EntryKind.yPb: {
					ValueLabel.Text = "MIDI Note";
					ActionButtonA.Enabled = false;
					ValueCombo.Enabled = false;
					ValueCombo.IYA();
					CombinedButton.Enabled = false;
					ExmText.Enabled = false;
					ExmText.Text = string.Empty;
					break;
				}
			case ListEntry.EntryKind.bkD: {
					ValueLabel.Text = "Client";
					ActionButtonA.Enabled = false;
					ValueCombo.Enabled = false;
					ValueCombo.IYA();
					CombinedButton.Enabled = false;
					ExmText.Enabled = false;
					if (!SuppressReset) {
						ExmText.Text = string.Empty;
					}
					value.exl = ListEntry.ValueKind.ztc;
					break;
				}
			case ListEntry.EntryKind.ocb:
				{
					ValueLabel.Text = "Branch";
					// Without SuppressReset, the same "8" is written both to ErrorText and to the
					// entry's r2b, so the field and the entry agree.
					if (!SuppressReset) {
						ErrorText.Text = "8";
						value.r2b = "8";
						value.exl = ListEntry.ValueKind.kXd;
					}
					ActionButtonA.Enabled = true;
					ValueCombo.Enabled = true;
					ValueCombo.IYA();
					ListEntry.ValueKind[] values = (ListEntry.ValueKind[])Enum.GetValues(typeof(ListEntry.ValueKind));
					for (int i = 0; i < values.Length; i++) {
						ListEntry.ValueKind kind = values[i];
						ValueCombo.jXA(ListItemFormatter.bJB(kind));
					}
					ValueCombo.TRb = ListItemFormatter.bJB(value.exl);
					CombinedButton.Enabled = false;
					ExmText.Enabled = false;
					ExmText.Text = string.Empty;
					break;
				}
		}
		// Runs after mHb has been assigned, so RefreshPayloadControls sees the new mode.
		RefreshPayloadControls();
		Context.tJB.FTB();
	}

	private void OnOptionChecked(object c, System.EventArgs d) {
		ToggleOption option = (ToggleOption)c;
		// Only the event for an option that has become checked does anything.
		if (!option.Checked) {
		}
		else {
			RefreshPayloadControls();
			Context.tJB.FTB();
		}
	}

	/// <summary>
	/// Writes to the entry as well as the controls: the ChkTjA box sets tjA to iy or bL. When the
	/// mode is yPb, both payload pairs are cleared and disabled. When there is no selected entry,
	/// it returns.
	/// </summary>
	private void RefreshPayloadControls() {
		ListEntry value = (ListEntry)SelectedEntryHolder.TRb;
		if (value == null) {
			return;
		}
		if (value.mHb == ListEntry.EntryKind.yPb) {
			P4Button.Enabled = false;
			P4Text.Enabled = false;
			P4Text.Text = string.Empty;
			TzaButton.Enabled = false;
			TzaText.Enabled = false;
			TzaText.Text = string.Empty;
		}
		else {
			P4Button.Enabled = true;
			P4Text.Enabled = true;
			P4Text.Text = value.p4;
			if (ChkTjA.Checked) {
				value.tjA = ListEntry.SortMode.iy;
				TzaButton.Enabled = true;
				TzaText.Enabled = true;
				TzaText.Text = value.tzA;
			}
			else {
				value.tjA = ListEntry.SortMode.bL;
				TzaButton.Enabled = false;
				TzaText.Enabled = false;
				TzaText.Text = string.Empty;
			}
		}
	}

	/// <summary>
	/// Checks ErrorText only when the mode is bL. Empty text becomes "0" before parsing. Parsing
	/// uses Context.tJB.f3A as the format provider, while TypeAccepts uses the current culture.
	/// Setting d.Cancel rejects the text.
	/// </summary>
	private void ValidateNumeric(object c, CancelEventArgs d) {
		ListEntry value = (ListEntry)SelectedEntryHolder.TRb;
		if (value.mHb == ListEntry.EntryKind.bL) {
			if (string.IsNullOrEmpty(ErrorText.Text)) {
				ErrorText.Text = "0";
			}
			if (!int.TryParse(ErrorText.Text, NumberStyles.Integer, Context.tJB.f3A, out int _)) {
				d.Cancel = true;
			}
		}
	}

	private void OnR2bChanged(object c, System.EventArgs d) {
		ListEntry value = (ListEntry)SelectedEntryHolder.TRb;
		value.r2b = ErrorText.Text;
		Context.tJB.FTB();
	}

	private void OnValueKindChanged(object c, System.EventArgs d) {
		if (ValueCombo.S9B == -1) {
			return;
		}
		string items = (string)ValueCombo.TRb;
		// exl must be stored before the TypeAccepts calls below, because TypeAccepts reads the
		// type from the selected entry.
		ListEntry.ValueKind dRc = ListItemFormatter.bxh(items);
		ListEntry value = (ListEntry)SelectedEntryHolder.TRb;
		value.exl = dRc;
		// Values that no longer fit the new type are reset. For example, p4 "300" fails when the
		// type becomes kXd (sbyte, up to 127), so p4 and the box become "0".
		if (!TypeAccepts(value.p4)) {
			value.p4 = "0";
			P4Text.Text = "0";
		}
		// tzA is checked only while tjA is iy, matching the times when its controls are enabled.
		if (value.tjA == ListEntry.SortMode.iy && !TypeAccepts(value.tzA)) {
			value.tzA = "1";
			TzaText.Text = "1";
		}
		Context.tJB.FTB();
	}

	/// <summary>
	/// Maps the selected entry's exl to a TryParse of one numeric type, using the current culture.
	/// For example, "-5" passes for kXd (sbyte) but fails for BPD (byte). Kinds with no case, such
	/// as phD, ztc and GyD, reject every string.
	/// </summary>
	private bool TypeAccepts(string c) {
		ListEntry entry = (ListEntry)SelectedEntryHolder.TRb;
		ListEntry.ValueKind exl = entry.exl;
		switch (exl) {
			case ListEntry.ValueKind.kXd:
				if (sbyte.TryParse(c, out var _)) {
					return true;
				}
				return false;
			case ListEntry.ValueKind.BPD:
				if (byte.TryParse(c, out var _)) {
					return true;
				}
				return false;
			case ListEntry.ValueKind.KLB:
				if (short.TryParse(c, out var _)) {
					return true;
				}
				return false;
			case ListEntry.ValueKind.UShort:
				if (ushort.TryParse(c, out var _)) {
					return true;
				}
				return false;
			case ListEntry.ValueKind.inC:
				if (int.TryParse(c, out var _)) {
					return true;
				}
				return false;
			case ListEntry.ValueKind.ice:
				if (uint.TryParse(c, out var _)) {
					return true;
				}
				return false;
			case ListEntry.ValueKind.rA:
				if (long.TryParse(c, out var _)) {
					return true;
				}
				return false;
			case ListEntry.ValueKind.QDB:
				if (ulong.TryParse(c, out var _)) {
					return true;
				}
				return false;
			case ListEntry.ValueKind.juD:
				if (float.TryParse(c, out var _)) {
					return true;
				}
				return false;
			case ListEntry.ValueKind.Double:
				if (double.TryParse(c, out var _)) {
					return true;
				}
				return false;
			default:
				return false;
		}
	}

	private void OnExmChanged(object c, System.EventArgs d) {
		ListEntry value = (ListEntry)SelectedEntryHolder.TRb;
		value.exm = ExmText.Text;
		Context.tJB.FTB();
	}

	private void ValidateP4(object c, CancelEventArgs d) {
		// Empty text fails TryParse here. OnP4Changed later stores "0" in place of empty text.
		d.Cancel = !TypeAccepts(P4Text.Text);
	}

	private void OnP4Changed(object c, System.EventArgs d) {
		if (string.IsNullOrEmpty(P4Text.Text)) {
			P4Text.Text = "0";
		}
		ListEntry value = (ListEntry)SelectedEntryHolder.TRb;
		value.p4 = P4Text.Text;
		Context.tJB.FTB();
	}

	private void ValidateTza(object c, CancelEventArgs d) {
		// Empty text becomes "1" before the check, so it passes whenever "1" fits the type.
		if (string.IsNullOrEmpty(TzaText.Text)) {
			TzaText.Text = "1";
		}
		d.Cancel = !TypeAccepts(TzaText.Text);
	}

	private void OnTzaChanged(object c, System.EventArgs d) {
		ListEntry value = (ListEntry)SelectedEntryHolder.TRb;
		value.tzA = TzaText.Text;
		Context.tJB.FTB();
	}

	/// <summary>
	/// The two limits go through FormatHelpers in both directions. The change handlers cast the
	/// parsed result to int before storing it.
	/// </summary>
	private void LoadRetentionLimits() {
		PrimaryLimitText.Text = FormatHelpers.wJB(Store.c5.wkb, 0, false);
		SecondaryLimitText.Text = FormatHelpers.zqb(Store.c5.XuA, 0, false);
	}

	private void OnPrimaryLimitChanged(object c, System.EventArgs d) {
		Store.c5.wkb = (int)FormatHelpers.nXb(PrimaryLimitText.Text);
	}

	private void OnSecondaryLimitChanged(object c, System.EventArgs d) {
		Store.c5.XuA = (int)FormatHelpers.CUB(SecondaryLimitText.Text);
	}

	private void RefreshModeOptions() {
		// A value with no case leaves every option as it was. The buttons are refreshed afterwards
		// in either case.
		switch (Store.kdb.oNb) {
			case ViewModeSet.ViewMode.OP:
				FirstModeOption.Checked = true;
				break;
			case ViewModeSet.ViewMode.GWA:
				ThirdModeOption.Checked = true;
				break;
			case ViewModeSet.ViewMode.ySb:
				SecondModeOption.Checked = true;
				break;
			case ViewModeSet.ViewMode.PKA:
				FourthModeOption.Checked = true;
				break;
			case ViewModeSet.ViewMode.w4A:
				FifthModeOption.Checked = true;
				break;
			case ViewModeSet.ViewMode.XQA:
				TenthModeOption.Checked = true;
				break;
			case ViewModeSet.ViewMode.h0A:
				SixthModeOption.Checked = true;
				break;
			case ViewModeSet.ViewMode.Gz:
				SeventhModeOption.Checked = true;
				break;
			case ViewModeSet.ViewMode.XB:
				EighthModeOption.Checked = true;
				break;
			case ViewModeSet.ViewMode.fsB:
				NinthModeOption.Checked = true;
				break;
		}
		RefreshModeButtons();
	}

	/// <summary>
	/// Each flag becomes true if any ItemRow's WIb reports it. Each flag enables one option and one
	/// button through ControlStateHelper.QEB, and a false flag disables them through daB. The
	/// seventh option also depends on the active view and on Du.lib not being 3.
	/// </summary>
	private void RefreshModeButtons() {
		bool flag = false;
		bool flag2 = false;
		bool flag3 = false;
		foreach (ItemRow item in Context.ekq.xJB) {
			if (item.WIb.djg()) {
				flag = true;
			}
			if (item.WIb.EIc()) {
				flag2 = true;
			}
			if (item.WIb.djh()) {
				flag3 = true;
			}
		}
		if (flag) {
			ThirdModeOption.Enabled = true;
			ControlStateHelper.QEB(FirstModeButton);
		}
		else {
			ThirdModeOption.Enabled = false;
			ControlStateHelper.daB(FirstModeButton);
		}
		if (flag2) {
			FifthModeOption.Enabled = true;
			ControlStateHelper.QEB(SecondModeButton);
		}
		else {
			FifthModeOption.Enabled = false;
			ControlStateHelper.daB(SecondModeButton);
		}
		if (flag3) {
			SixthModeOption.Enabled = true;
			ControlStateHelper.QEB(ThirdModeButton);
		}
		else {
			SixthModeOption.Enabled = false;
			ControlStateHelper.daB(ThirdModeButton);
		}
		if (!(ActiveView is ManagedView) && (int)Context.tJB.Du.lib != 3) {
			SeventhModeOption.Enabled = true;
			ControlStateHelper.QEB(SeventhModeButton);
		}
		else {
			SeventhModeOption.Enabled = false;
			ControlStateHelper.daB(SeventhModeButton);
		}
	}

	private void OnModeOptionChecked(object c, System.EventArgs d) {
		if (!IsInitialized) {
			return;
		}
		ToggleOption option = (ToggleOption)c;
		if (!option.Checked) {
		}
		else {
			// The first checked option in this chain wins. FirstModeOption is never tested; it
			// gets OP as the fallback when no other option is checked.
			if (ThirdModeOption.Checked) {
				Store.kdb.oNb = ViewModeSet.ViewMode.GWA;
			}
			else if (SecondModeOption.Checked) {
				Store.kdb.oNb = ViewModeSet.ViewMode.ySb;
			}
			else if (FourthModeOption.Checked) {
				Store.kdb.oNb = ViewModeSet.ViewMode.PKA;
			}
			else if (FifthModeOption.Checked) {
				Store.kdb.oNb = ViewModeSet.ViewMode.w4A;
			}
			else if (TenthModeOption.Checked) {
				Store.kdb.oNb = ViewModeSet.ViewMode.XQA;
			}
			else if (SixthModeOption.Checked) {
				Store.kdb.oNb = ViewModeSet.ViewMode.h0A;
			}
			else if (SeventhModeOption.Checked) {
				Store.kdb.oNb = ViewModeSet.ViewMode.Gz;
			}
			else if (EighthModeOption.Checked) {
				Store.kdb.oNb = ViewModeSet.ViewMode.XB;
			}
			else if (NinthModeOption.Checked) {
				Store.kdb.oNb = ViewModeSet.ViewMode.fsB;
			}
			else {
				Store.kdb.oNb = ViewModeSet.ViewMode.OP;
			}
			// wdB runs only after the mode has been written.
			Context.tJB.wdB();
		}
	}

	/// <summary>
	/// Copies seven ezm flags into their boxes. Each On...Changed handler below writes one flag
	/// back once IsInitialized is true.
	/// </summary>
	private void LoadOptionChecks() {
		ItOption.Checked = Context.ekq.ezm.It;
		JyOption.Checked = Context.ekq.ezm.jy;
		XqbOption.Checked = Context.ekq.ezm.xqb;
		EfdOption.Checked = Context.ekq.ezm.eFD;
		HjOption.Checked = Context.ekq.ezm.HJ;
		FlAOption.Checked = Context.ekq.ezm.FlA;
		GmdOption.Checked = Context.ekq.ezm.GMd;
	}

	private void OnItChanged(object c, System.EventArgs d) {
		if (!IsInitialized) {
		}
		else {
			Context.ekq.ezm.It = ItOption.Checked;
		}
	}

	private void OnJyChanged(object c, System.EventArgs d) {
		if (!IsInitialized) {
		}
		else {
			Context.ekq.ezm.jy = JyOption.Checked;
		}
	}

	private void OnXqbChanged(object c, System.EventArgs d) {
		if (!IsInitialized) {
		}
		else {
			Context.ekq.ezm.xqb = XqbOption.Checked;
		}
	}

	private void OnEfdChanged(object c, System.EventArgs d) {
		if (!IsInitialized) {
		}
		else {
			Context.ekq.ezm.eFD = EfdOption.Checked;
		}
	}

	private void OnHjChanged(object c, System.EventArgs d) {
		if (!IsInitialized) {
		}
		else {
			Context.ekq.ezm.HJ = HjOption.Checked;
		}
	}

	private void OnFlaChanged(object c, System.EventArgs d) {
		if (!IsInitialized) {
		}
		else {
			Context.ekq.ezm.FlA = FlAOption.Checked;
		}
	}

	private void OnGmdChanged(object c, System.EventArgs d) {
		if (!IsInitialized) {
		}
		else {
			Context.ekq.ezm.GMd = GmdOption.Checked;
		}
	}

	private void LoadRetentionSettings() {
		EnableRetention.Checked = Context.ekq.ezn.m9;
		RetentionDaysBox.SrB = Context.ekq.ezn.CNC;
		// The group's enabled state is the opposite of m9, the same rule OnRetentionToggled keeps.
		RetentionGroup.Enabled = !Context.ekq.ezn.m9;
		// "F2" shows two decimals in the current culture, for example 1.5 is shown as "1.50".
		DefaultTimeText.Text = Context.ekq.ezn.ded.ToString("F2");
		MzaOption.Checked = Context.ekq.ezn.MzA;
		BoaOption.Checked = Context.ekq.ezn.boA;
		WqbOption.Checked = Context.ekq.ezn.WQb;
		DycOption.Checked = Context.ekq.ezn.DYc;
		PtbOption.Checked = Context.ekq.ezn.ptb;
		RobOption.Checked = Context.ekq.ezn.rob;
		KaeOption.Checked = Context.ekq.ezn.kAe;
		ZoneText.Text = FormatHelpers.e8B(Context.ekq.ezn.e6d, 0, false, 1);
		B5dText.Text = Context.ekq.ezn.b5D;
		HqText.Text = Context.ekq.ezn.Hq;
		ExdText.Text = Context.ekq.ezn.exD;
		RefreshZoneControls();
		BscText.Text = Context.ekq.ezn.bSC.ToString();
		DmaText.Text = Context.ekq.ezn.DmA.ToString();
		FsdText.Text = Context.ekq.ezn.Fsd.ToString();
		HvcText.Text = FormatHelpers.zqb(Context.ekq.ezn.hVc, 0, false);
		LjCheck.Checked = Context.ekq.ezn.Lj;
		TimeoutText.Text = FormatHelpers.e8B(Context.ekq.ezn.heC, 0, false, 1);
		// Each key is matched to a control named "B_" plus the key. When none is found, indexing
		// [0] throws; the catch logs it and moves on to the next key.
		foreach (KeyValuePair<string, bool> flagEntry in Context.ekq.ezn.ezf) {
			try {
				LayoutBox box = (LayoutBox)SettingsPanel.Controls.Find("B_" + flagEntry.Key, true)[0];
				box.Checked = flagEntry.Value;
			}
			catch (Exception ex) {
				Exception exception = ex;
				Log.Info(exception, "DisableDevices");
			}
		}
		// Uses the same "B_" prefix as the ezf loop above, so a key found in both dictionaries
		// sets the same box twice.
		foreach (KeyValuePair<string, bool> hiddenEntry in Context.ekq.ezn.N0B) {
			try {
				LayoutBox box = (LayoutBox)SettingsPanel.Controls.Find("B_" + hiddenEntry.Key, true)[0];
				box.Checked = hiddenEntry.Value;
			}
			catch (Exception ex2) {
				Exception exception = ex2;
				Log.Info(exception, "HideDevices");
			}
		}
		// Runs after the boxes are set, so the "H_" controls follow the loaded ezf values.
		UpdateDependentControls();
	}

	private void OnRetentionToggled(object c, System.EventArgs d) {
		if (!IsInitialized) {
		}
		else {
			// Turning m9 on forces CNC to 1 and syncs the box and the group before cEC runs.
			Context.ekq.ezn.m9 = EnableRetention.Checked;
			if (Context.ekq.ezn.m9) {
				Context.ekq.ezn.CNC = 1;
				RetentionDaysBox.SrB = 1;
				RetentionGroup.Enabled = false;
			}
			else {
				RetentionGroup.Enabled = true;
			}
			Context.tJB.cEC();
		}
	}

	private void OnRetentionDaysChanged(object c, System.EventArgs d) {
		if (!IsInitialized) {
		}
		else {
			Context.ekq.ezn.CNC = RetentionDaysBox.SrB;
			Context.tJB.cEC();
		}
	}

	private void OnDefaultTimeChanged(object c, System.EventArgs d) {
		Context.ekq.ezn.ded = FormatHelpers.L4A(DefaultTimeText.Text, false);
	}

	private void OnTimeoutChanged(object c, System.EventArgs d) {
		// Math.Round uses banker's rounding by default, so 2.5 becomes 2 and 3.5 becomes 4.
		Context.ekq.ezn.heC = (int)Math.Round(FormatHelpers.cbt(TimeoutText.Text));
	}

	/// <summary>
	/// "B_Foo" gives the key "Foo". The indexer adds keys that are not yet in ezf. Then the
	/// matching "H_" controls are enabled or disabled again.
	/// </summary>
	private void OnFlagChanged(object c, System.EventArgs d) {
		if (!IsInitialized) {
			return;
		}
		LayoutBox box = (LayoutBox)c;
		string key = box.Name.Substring(2);
		Context.ekq.ezn.ezf[key] = box.Checked;
		UpdateDependentControls();
	}

	private void OnSecondaryFlagChanged(object c, System.EventArgs d) {
		if (!IsInitialized) {
			return;
		}
		LayoutBox box = (LayoutBox)c;
		// Strips the two-character "B_" prefix used when loading, so these controls' names must
		// start with exactly two characters before the key.
		string key = box.Name.Substring(2);
		Context.ekq.ezn.N0B[key] = box.Checked;
	}

	/// <summary>
	/// Unlike the load loops, this lookup has no try/catch, so an ezf key with no "H_" control
	/// throws here.
	/// </summary>
	private void UpdateDependentControls() {
		foreach (KeyValuePair<string, bool> flagEntry in Context.ekq.ezn.ezf) {
			LayoutBox box = (LayoutBox)SettingsPanel.Controls.Find("H_" + flagEntry.Key, true)[0];
			box.Enabled = flagEntry.Value;
		}
	}

	private void OnMzaChanged(object c, System.EventArgs d) {
		if (!IsInitialized) {
		}
		else {
			Context.ekq.ezn.MzA = MzaOption.Checked;
		}
	}

	private void OnBoaChanged(object c, System.EventArgs d) {
		if (!IsInitialized) {
		}
		else {
			Context.ekq.ezn.boA = BoaOption.Checked;
		}
	}

	private void OnWqbChanged(object c, System.EventArgs d) {
		if (!IsInitialized) {
		}
		else {
			Context.ekq.ezn.WQb = WqbOption.Checked;
		}
	}

	private void OnDycChanged(object c, System.EventArgs d) {
		if (!IsInitialized) {
		}
		else {
			Context.ekq.ezn.DYc = DycOption.Checked;
		}
	}

	private void OnPtbChanged(object c, System.EventArgs d) {
		if (!IsInitialized) {
		}
		else {
			Context.ekq.ezn.ptb = PtbOption.Checked;
		}
	}

	private void OnRobChanged(object c, System.EventArgs d) {
		if (!IsInitialized) {
		}
		else {
			Context.ekq.ezn.rob = RobOption.Checked;
		}
	}

	private void OnKaeChanged(object c, System.EventArgs d) {
		if (!IsInitialized) {
		}
		else {
			Context.ekq.ezn.kAe = KaeOption.Checked;
			// The zone controls follow the checkbox state, not the stored kAe.
			RefreshZoneControls();
		}
	}

	private void RefreshZoneControls() {
		if (KaeOption.Checked) {
			ZoneText.Enabled = true;
			ZoneButton.Enabled = true;
			return;
		}
		ZoneText.Enabled = false;
		ZoneButton.Enabled = false;
	}

	private void OnZoneTextChanged(object c, System.EventArgs d) {
		Context.ekq.ezn.e6d = FormatHelpers.L4A(ZoneText.Text, false);
	}

	private void OnB5dChanged(object c, System.EventArgs d) {
		Context.ekq.ezn.b5D = B5dText.Text;
	}

	private void OnHqChanged(object c, System.EventArgs d) {
		Context.ekq.ezn.Hq = HqText.Text;
	}

	private void OnExdChanged(object c, System.EventArgs d) {
		Context.ekq.ezn.exD = ExdText.Text;
	}

	private void OnBscChanged(object c, System.EventArgs d) {
		Context.ekq.ezn.bSC = FormatHelpers.L4A(BscText.Text, false);
	}

	private void OnDmaChanged(object c, System.EventArgs d) {
		Context.ekq.ezn.DmA = FormatHelpers.L4A(DmaText.Text, false);
	}

	private void OnFsdChanged(object c, System.EventArgs d) {
		Context.ekq.ezn.Fsd = FormatHelpers.L4A(FsdText.Text, false);
	}

	/// <summary>
	/// Reads the whole file into a list before the reader closes. Rows whose first field starts
	/// with "sep=" are skipped, which covers the line ExportCsv writes first. Parsing uses en-GB,
	/// while export uses en-US. When records already exist, the new list travels as the dialog
	/// payload to OnImportConfirmed; otherwise it is appended at once. Any read or parse exception
	/// is logged and reported in a dialog.
	/// </summary>
	private void ImportCsv(object c, System.EventArgs d) {
		Persistence.VWB(ExportFormat, false);
		OpenFileDialog openFileDialog = new OpenFileDialog {
			Title = "Select Hub12Cherry input device configuration file",
			Filter = "Configuration file CSV|*.csv"
		};
		if (openFileDialog.ShowDialog() != DialogResult.OK) {
			return;
		}
		string fileName = openFileDialog.FileName;
		try {
			Configuration config = new Configuration {
				CultureInfo = CultureInfo.GetCultureInfo("en-GB"),
				ShouldSkipRecord = row => row[0].StartsWith("sep="),
				AllowComments = true,
				HasHeaderRecord = true
			};
			List<ExportRecord> records = null;
			using (StreamReader reader = new StreamReader(fileName)) {
				using (CsvReader csvReader = new CsvReader((TextReader)reader, config)) {
					records = csvReader.GetRecords<ExportRecord>().ToList();
				}
			}
			if (Context.ekq.ezn.YrA.Count > 0) {
				Dialogs.etb(this, "This will erase any existing input device configuration and causes any PrineTra Trigger Action or Joystick configuration to malfunction" + Environment.NewLine + "Do you wish to continue?", "Import", DialogIcon.Db, DialogButtons.oqc, records, OnImportConfirmed);
			}
			else {
				AppendRecords(records);
			}
		}
		catch (Exception ex) {
			Exception exception = ex;
			Log.Info(exception, "HubCherryInputDeviceConfigFile");
			Dialogs.etb(this, "Configuration file import went wrong" + Environment.NewLine + "File might be corrupt", "Import", DialogIcon.Lab, DialogButtons.nUA, null);
		}
	}

	private void OnImportConfirmed(EventPayload c) {
		// Only result 6, which is DialogResult.Yes, imports: the existing list is wiped and the
		// records take its place. Any other answer leaves the list as it was.
		if ((int)c.FEb == 6) {
			Context.ekq.ezn.YrA.Clear();
			AppendRecords((List<ExportRecord>)c.WZ);
		}
	}

	/// <summary>
	/// Adds without clearing. Clearing happens only in OnImportConfirmed; the direct call from
	/// ImportCsv happens only when the list was empty.
	/// </summary>
	private void AppendRecords(List<ExportRecord> c) {
		Context.ekq.ezn.YrA.AddRange(c);
		Dialogs.etb(this, "Configuration was successfully imported", "Import", DialogIcon.Lab, DialogButtons.Lab, null);
	}

	private void ExportCsv(object c, System.EventArgs d) {
		Persistence.VWB(SaveFormat, false);
		// An empty list stops the export before any file dialog opens.
		if (Context.ekq.ezn.YrA.Count == 0) {
			Dialogs.etb(this, "You have to import a Hub12Cherry input device configuration file first", "Export failed", DialogIcon.Lab, DialogButtons.Eb, null);
			return;
		}
		SaveFileDialog saveFileDialog = new SaveFileDialog {
			Title = "Save Hub12Cherry configuration file",
			Filter = "Configuration file CSV|*.csv"
		};
		if (saveFileDialog.ShowDialog() != DialogResult.OK) {
			return;
		}
		string fileName = saveFileDialog.FileName;
		try {
			Configuration config = new Configuration {
				CultureInfo = CultureInfo.GetCultureInfo("en-US")
			};
			using (StreamWriter writer = new StreamWriter(fileName))
			using (CsvWriter csvWriter = new CsvWriter((TextWriter)writer, config)) {
				// The first line declares the delimiter, then a title line with the current date
				// and time, then the header and the records.
				csvWriter.WriteField("sep=" + config.Delimiter, false);
				csvWriter.NextRecord();
				csvWriter.WriteField("PrineTra - " + FormatHelpers.qWb(DateTime.Today, false) + " " + FormatHelpers.bbC(DateTime.Now, true) + " - Hub12Cherry configuration file");
				csvWriter.NextRecord();
				csvWriter.WriteHeader<ExportRecord>();
				csvWriter.NextRecord();
				csvWriter.WriteRecords(Context.ekq.ezn.YrA);
			}
			// The success message is shown only after the using blocks have disposed the writers,
			// so the file has been written in full.
			Dialogs.etb(this, "Configuration file was successfully created as:" + Environment.NewLine + fileName, "Export", DialogIcon.Lab, DialogButtons.Lab, null);
		}
		catch (Exception ex) {
			Exception exception = ex;
			Log.Info(exception, "HubCherryOutputDeviceConfigFile");
			Dialogs.etb(this, "Writing the file failed." + Environment.NewLine + "Please check with the support forum.", "Export", DialogIcon.Lab, DialogButtons.nUA, null);
		}
	}

	private void ClearRecords(object c, System.EventArgs d) {
		// The confirmation is shown only when records exist, and the DQb callback handles the
		// answer. With an empty list nothing happens after VWB.
		Persistence.VWB(ClearAction, false);
		if (Context.ekq.ezn.YrA.Count > 0) {
			Dialogs.etb(this, "This will delete not imported output device configuration", "Remove", DialogIcon.Wlc, DialogButtons.oqc, DQb);
		}
	}
}
