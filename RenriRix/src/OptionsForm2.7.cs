/*
 * Binds an options page to shared settings under AppContext2.GlobalFlags. LoadGeneralSettings and
 * LoadSettings copy stored values into controls, and the change handlers write control values
 * back. Most checkbox handlers do nothing until the initialized flag is set, so loading does not
 * echo values back into the settings. The three editable lists (MinuteOffset, TimeSlot and string
 * entries) share one cycle: change the stored list, then a Refresh method sorts it, refills the
 * control and restores the selection, or falls back to an Update*Navigation method that fills the
 * detail fields. Two export handlers write items from AppContext2.ekp to a user-chosen text file,
 * and the file-list handlers keep X5B.Items in step with two list controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

internal partial class OptionsForm2 : ThemedControl
{
	/// <summary>
	/// Fills the general section from GlobalFlags.ewp. The license check only decides the Enabled
	/// values of enabledCheck and detailsPanel and whether statusPanel is shown.
	/// UpdateDependentControls then sets detailsPanel.Enabled again from the stored enable flag, so
	/// the branch's detailsPanel value lasts only until that call. The three Refresh calls run
	/// last, so each list is sorted and its detail fields filled after the simple fields are
	/// loaded.
	/// </summary>
	private void LoadGeneralSettings()
	{
		if (LicenseValidator3.IsLicensed())
		{
			enabledCheck.Enabled = Module1.xf<int>(2291145673u) != 0;
			detailsPanel.Enabled = Module1.wr<int>(3293658459u) != 0;
			WindowButtonPainter.HideControl(statusPanel);
		}
		else
		{
			enabledCheck.Enabled = Module1.ws<int>(458507554u) != 0;
			detailsPanel.Enabled = Module1.wr<int>(4136959822u) != 0;
			WindowButtonPainter.RevealControl(statusPanel);
		}
		enabledCheck.Checked = AppContext2.GlobalFlags.ewp.mr;
		UpdateDependentControls();
		// Values are shown through Formatter, and OnPathChanged2 and OnLimitChanged2 parse them
		// back with the matching Parse methods, so the format and parse pairs must agree.
		pathBox.Text = Formatter.FormatIntegerPlain(AppContext2.GlobalFlags.ewp.Ayc);
		limitBox.Text = Formatter.FormatTorque(AppContext2.GlobalFlags.ewp.X7b, Module1.wp<int>(3761960705u), Module1.ws<int>(458507554u) != 0);
		flagCheck.Checked = AppContext2.GlobalFlags.ewp.IMD;
		trackingCheck.Checked = AppContext2.GlobalFlags.ewp.hmB;
		RefreshEntryList();
		RefreshSecondList();
		RefreshStringList();
	}

	/// <summary>
	/// The initialized guard lets loading set enabledCheck.Checked without writing back or running
	/// the side effects. Otherwise the handler stores the check state, ties detailsPanel to it and
	/// calls AppHub.h9A. If the option has just been turned on while X5B.LayoutName is null or
	/// empty, it shows a message dialog with no callback, so the setting stays on whatever the user
	/// answers.
	/// </summary>
	private void OnEnableChanged(object sender, EventArgs e)
	{
		if (!initialized)
		{
			return;
		}
		AppContext2.GlobalFlags.ewp.mr = enabledCheck.Checked;
		UpdateDependentControls();
		AppContext2.AppHub.h9A();
		if (AppContext2.GlobalFlags.ewp.mr && string.IsNullOrEmpty(AppContext2.GlobalFlags.X5B.LayoutName))
		{
			dialogService.ShowDialog(this, Module1.wp<string>(3982332953u) + Environment.NewLine + Environment.NewLine + Module1.wr<string>(2333933501u), Module1.wr<string>(410786748u), (MessageIcon)Module1.wr<int>(4136959822u), (MessageButtons)Module1.wp<int>(101974455u), null);
		}
	}

	/// <summary>
	/// Keeps detailsPanel.Enabled equal to the stored enable flag; called on load and on every
	/// toggle.
	/// </summary>
	private void UpdateDependentControls()
	{
		detailsPanel.Enabled = AppContext2.GlobalFlags.ewp.mr;
	}

	/// <summary>
	/// Unlike the checkbox handlers this has no initialized check, so it stores the parsed text
	/// every time it runs.
	/// </summary>
	private void OnPathChanged2(object sender, EventArgs e)
	{
		AppContext2.GlobalFlags.ewp.Ayc = Formatter.ParseIntegerStyled(pathBox.Text, Module1.xa<int>(3702629010u) != 0);
	}

	private void OnLimitChanged2(object sender, EventArgs e)
	{
		// Also unguarded; ParseTorque's result goes through an int cast before it is stored.
		AppContext2.GlobalFlags.ewp.X7b = (int)Formatter.ParseTorque(limitBox.Text);
	}

	private void OnFlagChanged(object sender, EventArgs e)
	{
		if (!initialized)
		{
			return;
		}
		AppContext2.GlobalFlags.ewp.IMD = flagCheck.Checked;
	}

	/// <summary>
	/// Stores the tracking flag. When tracking is on and GlobalFlags.ewo either has a Kind other
	/// than the Module1 value or is not active, it builds a message and asks for confirmation, and
	/// OnConfirmResult receives the answer. Turning tracking off never prompts.
	/// </summary>
	private void OnTrackingChanged(object sender, EventArgs e)
	{
		if (!initialized)
		{
			return;
		}
		AppContext2.GlobalFlags.ewp.hmB = trackingCheck.Checked;
		if (AppContext2.GlobalFlags.ewp.hmB && ((int)AppContext2.GlobalFlags.ewo.Kind != Module1.wp<int>(2385525470u) || !AppContext2.GlobalFlags.ewo.IsActive))
		{
			ControlDialogRegistry dialogs = dialogService;
			OptionsForm2 owner = this;
			// string.Concat over the array treats any element left null as empty, so an index not
			// assigned below adds nothing to the message.
			string[] parts = new string[Module1.wp<int>(3793483835u)];
			parts[Module1.ws<int>(458507554u)] = Module1.wr<string>(1867820951u);
			parts[Module1.wp<int>(2385525470u)] = Environment.NewLine;
			parts[Module1.ws<int>(420699992u)] = Module1.xa<string>(2076824479u);
			parts[Module1.xf<int>(3096000459u)] = Environment.NewLine;
			parts[Module1.wr<int>(2373059199u)] = Environment.NewLine;
			parts[Module1.ws<int>(2756535324u)] = Module1.ws<string>(923024953u);
			dialogs.ShowDialog(owner, string.Concat(parts), Module1.xf<string>(2407557278u), (MessageIcon)Module1.wr<int>(916024996u), (MessageButtons)Module1.xa<int>(2025745891u), OnConfirmResult);
		}
	}

	/// <summary>
	/// Callback for the tracking confirmation. Any DialogResult other than the compared one leaves
	/// ewo unchanged, while the tracking flag stays stored either way. On the accepted answer,
	/// ewo.Kind and IsActive are both set before anD is called.
	/// </summary>
	private void OnConfirmResult(IDialogResultSource result)
	{
		if ((int)result.DialogResult != Module1.ws<int>(1400952100u))
		{
			return;
		}
		AppContext2.GlobalFlags.ewo.Kind = (SessionConfig.ItemKind)Module1.ws<int>(3943356771u);
		AppContext2.GlobalFlags.ewo.IsActive = Module1.xa<int>(2025745891u) != 0;
		anD();
	}

	private void OnResetClick(object sender, EventArgs e)
	{
		// The button state changes here and is only set back in OnResetCompleted, so the button
		// keeps this state for as long as the LedgerEditorDialog is attached.
		resetButton.State = (ThemedButton.ButtonVisualState)Module1.ws<int>(3943356771u);
		dialogService.AttachDialog(this, new LedgerEditorDialog(), OnResetCompleted);
	}

	private void OnResetCompleted(DialogBase dialog)
	{
		resetButton.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(3761960705u);
	}

	private void OnRefreshClick(object sender, EventArgs e)
	{
		UpdateEntryNavigation();
	}

	/// <summary>
	/// Sorts ewp.Asb in place, which changes the stored order, then refills entryList from a
	/// ToArray copy. Passing the item just added or edited reselects it wherever the sort put it.
	/// With no item, or one no longer in the list, UpdateEntryNavigation sets the detail fields
	/// instead. Any exception is logged, for example from Sort when items cannot be compared, and
	/// entryList may then stay cleared or partly filled.
	/// </summary>
	private void RefreshEntryList(MinuteOffset selected = null)
	{
		try
		{
			AppContext2.GlobalFlags.ewp.Asb.Sort();
			entryList.ClearItems();
			entryList.AddItems(AppContext2.GlobalFlags.ewp.Asb.ToArray());
			if (selected != null && entryList.ContainsItem(selected))
			{
				entryList.SelectedItem = selected;
			}
			else
			{
				UpdateEntryNavigation();
			}
		}
		catch (Exception exception)
		{
			Log.Error(exception, Module1.xf<string>(1724431238u));
		}
	}

	/// <summary>
	/// Chooses one of three cases by comparing SelectedIndex with Module1 values. In the first,
	/// when ItemCount also exceeds a Module1 value, it only changes SelectedIndex and leaves the
	/// detail fields alone in this call. In the second it clears entryMinutesBox and sets
	/// entryDetailsGroup.Enabled. In the third it casts SelectedItem to MinuteOffset and shows its
	/// Minutes.
	/// </summary>
	private void UpdateEntryNavigation()
	{
		if (entryList.SelectedIndex == Module1.xf<int>(3905864404u) && entryList.ItemCount > Module1.xa<int>(3702629010u))
		{
			entryList.SelectedIndex = Module1.ws<int>(458507554u);
		}
		else if (entryList.SelectedIndex == Module1.xa<int>(2449472508u))
		{
			entryMinutesBox.Text = string.Empty;
			entryDetailsGroup.Enabled = Module1.wr<int>(4136959822u) != 0;
		}
		else
		{
			MinuteOffset offset = (MinuteOffset)entryList.SelectedItem;
			entryMinutesBox.Text = Formatter.FormatTorque(offset.Minutes, Module1.wr<int>(4136959822u), Module1.wr<int>(4136959822u) != 0);
			entryDetailsGroup.Enabled = Module1.ws<int>(3943356771u) != 0;
		}
	}

	private void OnAddEntry(object sender, EventArgs e)
	{
		// The new MinuteOffset is appended to ewp.Asb and selected through RefreshEntryList. That
		// method sorts first, so the new row need not appear at the end.
		MinuteOffset offset = new MinuteOffset();
		AppContext2.GlobalFlags.ewp.Asb.Add(offset);
		RefreshEntryList(offset);
		controlState.SetItemState(addEntryButton, Module1.wp<int>(3761960705u) != 0);
	}

	private void OnRemoveEntry(object sender, EventArgs e)
	{
		// Remove drops the first stored element equal to the selected object. The refresh passes
		// no item to reselect, so UpdateEntryNavigation decides the detail state.
		MinuteOffset offset = (MinuteOffset)entryList.SelectedItem;
		AppContext2.GlobalFlags.ewp.Asb.Remove(offset);
		RefreshEntryList();
		controlState.SetItemState(removeEntryButton, Module1.ws<int>(458507554u) != 0);
	}

	private void OnEntryEdited(object sender, EventArgs e)
	{
		// The parsed minutes are written into the selected object, then the refresh re-sorts and
		// reselects that same object wherever its new position is.
		MinuteOffset offset = (MinuteOffset)entryList.SelectedItem;
		offset.Minutes = (int)Formatter.ParseTorque(entryMinutesBox.Text);
		RefreshEntryList(offset);
	}

	private void OnEntrySelected(object sender, EventArgs e)
	{
		UpdateSecondNavigation();
	}

	/// <summary>
	/// Same sort, refill and reselect cycle as RefreshEntryList, applied to ewp.euv and secondList.
	/// </summary>
	private void RefreshSecondList(TimeSlot selected = null)
	{
		try
		{
			AppContext2.GlobalFlags.ewp.euv.Sort();
			secondList.ClearItems();
			secondList.AddItems(AppContext2.GlobalFlags.ewp.euv.ToArray());
			if (selected != null && secondList.ContainsItem(selected))
			{
				secondList.SelectedItem = selected;
			}
			else
			{
				UpdateSecondNavigation();
			}
		}
		catch (Exception exception)
		{
			Log.Error(exception, Module1.wp<string>(3221259387u));
		}
	}

	/// <summary>
	/// Follows UpdateEntryNavigation, but for a selected TimeSlot it also fills secondIndexBox and
	/// gates two controls on slot.Minutes. secondMinutesBox and removeSecondButton are each enabled
	/// only when Minutes exceeds its own Module1 value, so a slot can be shown yet be neither
	/// editable nor removable.
	/// </summary>
	private void UpdateSecondNavigation()
	{
		if (secondList.SelectedIndex == Module1.xa<int>(2449472508u) && secondList.ItemCount > Module1.xa<int>(3702629010u))
		{
			secondList.SelectedIndex = Module1.ws<int>(458507554u);
		}
		else if (secondList.SelectedIndex == Module1.wr<int>(82619536u))
		{
			secondMinutesBox.Text = string.Empty;
			secondIndexBox.Text = string.Empty;
			secondDetailsGroup.Enabled = Module1.xf<int>(887652438u) != 0;
		}
		else
		{
			TimeSlot slot = (TimeSlot)secondList.SelectedItem;
			secondMinutesBox.Text = Formatter.FormatTorque(slot.Minutes, Module1.ws<int>(458507554u), Module1.xf<int>(887652438u) != 0);
			secondIndexBox.Text = Formatter.FormatIntegerPlain(slot.Index);
			secondDetailsGroup.Enabled = Module1.wr<int>(3293658459u) != 0;
			secondMinutesBox.Enabled = slot.Minutes > Module1.xa<int>(2025745891u);
			removeSecondButton.Enabled = slot.Minutes > Module1.ws<int>(3943356771u);
		}
	}

	private void OnAddSecond(object sender, EventArgs e)
	{
		// The new TimeSlot is appended to euv and selected after sorting.
		TimeSlot slot = new TimeSlot();
		AppContext2.GlobalFlags.ewp.euv.Add(slot);
		RefreshSecondList(slot);
		controlState.SetItemState(addSecondButton, Module1.xa<int>(3702629010u) != 0);
	}

	private void OnRemoveSecond(object sender, EventArgs e)
	{
		// Removes the first stored slot equal to the selected one; the refresh gets no item, so
		// UpdateSecondNavigation sets the fields.
		TimeSlot slot = (TimeSlot)secondList.SelectedItem;
		AppContext2.GlobalFlags.ewp.euv.Remove(slot);
		RefreshSecondList();
		controlState.SetItemState(removeSecondButton, Module1.wp<int>(3761960705u) != 0);
	}

	private void OnSecondEdited(object sender, EventArgs e)
	{
		TimeSlot slot = (TimeSlot)secondList.SelectedItem;
		// Writes the parsed minutes into the selected slot and reselects it after the re-sort,
		// since its sorted position may change.
		slot.Minutes = (int)Formatter.ParseTorque(secondMinutesBox.Text);
		RefreshSecondList(slot);
	}

	private void OnSecondNoteEdited(object sender, EventArgs e)
	{
		TimeSlot slot = (TimeSlot)secondList.SelectedItem;
		// Index is parsed with ParseIntegerStyled, and the refresh keeps the same slot selected
		// after sorting.
		slot.Index = Formatter.ParseIntegerStyled(secondIndexBox.Text, Module1.wp<int>(3761960705u) != 0);
		RefreshSecondList(slot);
	}

	private void OnStringSelected(object sender, EventArgs e)
	{
		UpdateStringNavigation();
	}

	private void RefreshStringList(string selected = null)
	{
		try
		{
			AppContext2.GlobalFlags.ewp.JnB.Sort();
			stringList.ClearItems();
			// AddItems receives the stored JnB list itself, not a ToArray copy as in the other two
			// refresh methods.
			stringList.AddItems(AppContext2.GlobalFlags.ewp.JnB);
			if (selected != null && stringList.ContainsItem(selected))
			{
				stringList.SelectedItem = selected;
			}
			else
			{
				UpdateStringNavigation();
			}
		}
		catch (Exception exception)
		{
			Log.Error(exception, Module1.xf<string>(1068541072u));
		}
	}

	private void UpdateStringNavigation()
	{
		// Same three cases as the other navigation methods, using early returns; a selected string
		// is copied into stringTextBox unchanged.
		if (stringList.SelectedIndex == Module1.xa<int>(2449472508u) && stringList.ItemCount > Module1.wr<int>(4136959822u))
		{
			stringList.SelectedIndex = Module1.xa<int>(3702629010u);
			return;
		}
		if (stringList.SelectedIndex == Module1.xf<int>(3905864404u))
		{
			stringTextBox.Text = string.Empty;
			stringDetailsGroup.Enabled = Module1.xa<int>(3702629010u) != 0;
			return;
		}
		string text = (string)stringList.SelectedItem;
		stringTextBox.Text = text;
		stringDetailsGroup.Enabled = Module1.xf<int>(2291145673u) != 0;
	}

	private void OnAddString(object sender, EventArgs e)
	{
		// Adds an empty string only when none is stored, so repeated clicks leave at most one
		// blank entry from this handler. Example: with ["b", "a"] stored, one click gives ["",
		// "a", "b"] after the default string sort, with the blank first and selected. A second
		// click adds nothing and reselects it.
		if (!AppContext2.GlobalFlags.ewp.JnB.Contains(string.Empty))
		{
			AppContext2.GlobalFlags.ewp.JnB.Add(string.Empty);
		}
		RefreshStringList(string.Empty);
		controlState.SetItemState(addStringButton, Module1.xf<int>(887652438u) != 0);
	}

	private void OnRemoveString(object sender, EventArgs e)
	{
		// Remove deletes only the first stored string equal to the selected one.
		string item = (string)stringList.SelectedItem;
		AppContext2.GlobalFlags.ewp.JnB.Remove(item);
		RefreshStringList();
		controlState.SetItemState(removeStringButton, Module1.xa<int>(3702629010u) != 0);
	}

	private void OnEditString(object sender, EventArgs e)
	{
		// Strings are immutable, so an edit replaces the entry: the old value is removed, the box
		// text is added, and the refresh selects the new text after sorting. Example: editing "a"
		// to "c" in ["a", "b"] gives ["b", "c"] with "c" selected.
		string item = (string)stringList.SelectedItem;
		AppContext2.GlobalFlags.ewp.JnB.Remove(item);
		string item2 = stringTextBox.Text;
		AppContext2.GlobalFlags.ewp.JnB.Add(item2);
		RefreshStringList(item2);
	}

	/// <summary>
	/// Writes every TimedItem in ekp.Lcc to a text file the user chooses. With none, an
	/// informational dialog is shown and no file dialog opens. If the save dialog returns anything
	/// other than the compared result, nothing is written. The file gets a fixed first line, a line
	/// with the UTC date and time plus an optional license notice, another fixed line, and then one
	/// line per item.
	/// </summary>
	private void ExportEntries(object sender, EventArgs e)
	{
		controlState.SetItemState(exportEntriesButton, Module1.ws<int>(458507554u) != 0);
		// ToList builds a separate list, so the later Sort reorders only this list, not the values
		// held in Lcc.
		List<ItemBase> list = AppContext2.ekp.Lcc.Values.Where((ItemBase entry) => entry is TimedItem).ToList();
		if (list.Count == 0)
		{
			dialogService.ShowDialog(this, Module1.xa<string>(1607226076u), Module1.xf<string>(2313064406u), (MessageIcon)Module1.xa<int>(3702629010u), (MessageButtons)Module1.xa<int>(4016362696u), null);
			return;
		}
		SaveFileDialog saveFileDialog = new SaveFileDialog();
		saveFileDialog.Title = Module1.wr<string>(2637312169u);
		saveFileDialog.Filter = Module1.xf<string>(3495890680u);
		if ((int)saveFileDialog.ShowDialog() != Module1.ws<int>(3943356771u))
		{
			return;
		}
		try
		{
			string fileName = saveFileDialog.FileName;
			// File.CreateText creates the file or overwrites an existing one, and the using block
			// closes it even when a row fails.
			using (StreamWriter streamWriter = File.CreateText(fileName))
			{
				streamWriter.WriteLine(Module1.xa<string>(3995966242u));
				string text = Module1.wp<string>(2874174640u) + Formatter.FormatDate(DateTime.UtcNow, Module1.xf<int>(887652438u) != 0) + Module1.xf<string>(852909344u) + Formatter.FormatDateTime(DateTime.UtcNow, Module1.ws<int>(3943356771u) != 0) + Module1.xf<string>(3594828895u);
				string text2 = reportInfo.GetLicenseNotice();
				if (!string.IsNullOrEmpty(text2))
				{
					// The license notice is appended only when GetLicenseNotice returns a
					// non-empty string; otherwise the line ends after the time part.
					text = text + Module1.xa<string>(133209510u) + text2;
				}
				streamWriter.WriteLine(text);
				streamWriter.WriteLine(Module1.xf<string>(3642075331u));
				// List.Sort uses the items' default comparer. If the elements cannot be compared
				// it throws, and the catch reports the failure after the header lines are already
				// in the file.
				list.Sort();
				foreach (TimedItem item in list)
				{
					// Each row resolves the item's Revision to a Sheet through ekp.l7C, then that
					// sheet's Checksum to a Document through ekp.KHb. An exception from either
					// lookup ends the export in the catch, and the rows written so far remain in
					// the file.
					Sheet sheet = AppContext2.ekp.l7C[item.Revision];
					Document document = AppContext2.ekp.KHb[sheet.Checksum];
					// Fields are joined by Module1 strings. Timestamp2 is written only when it is
					// later than DateTime.MinValue; otherwise its field is empty, but the
					// separators around it are still written.
					string text3 = item.Id + Module1.ws<string>(2755743250u) + item.Timestamp.ToString(Module1.xf<string>(2340300280u)) + Module1.xf<string>(2301996678u) + item.Revision + Module1.xa<string>(2030093410u) + item.Title + Module1.wr<string>(2870229054u) + item.Length + Module1.xa<string>(2030093410u) + document.Id + Module1.ws<string>(2755743250u) + document.Name + Module1.wp<string>(3876532785u) + document.Alias + Module1.xf<string>(2301996678u) + ((item.Timestamp2 > DateTime.MinValue) ? item.Timestamp2.ToString(Module1.xa<string>(1047225242u)) : string.Empty) + Module1.ws<string>(2755743250u) + item.Level + Module1.xa<string>(2030093410u) + item.Depth + Module1.wp<string>(3876532785u) + item.Priority + Module1.xf<string>(2301996678u) + item.Weight + Module1.wp<string>(3876532785u) + item.Rank + Module1.wr<string>(2870229054u) + item.Code + Module1.wr<string>(2870229054u) + item.Mode + Module1.ws<string>(2755743250u) + item.Scale + Module1.wp<string>(3876532785u) + item.Offset;
					streamWriter.WriteLine(text3);
				}
			}
			// Reached only after the using block has closed the file; the message includes the
			// full path that was chosen.
			dialogService.ShowDialog(this, Module1.ws<string>(2905177454u) + Environment.NewLine + fileName, Module1.xf<string>(571620807u), (MessageIcon)Module1.ws<int>(458507554u), (MessageButtons)Module1.xf<int>(887652438u), null);
		}
		catch (Exception ex)
		{
			// Failures anywhere after the save dialog, including creating the file, are logged at
			// Info level and reported in a dialog; nothing is rethrown.
			Log.Info(ex, Module1.ws<string>(493726998u));
			dialogService.ShowDialog(this, Module1.wr<string>(3625908654u) + Environment.NewLine + Module1.xf<string>(4131770284u), Module1.ws<string>(4160752765u), (MessageIcon)Module1.xa<int>(3702629010u), (MessageButtons)Module1.wr<int>(2526492409u), null);
		}
	}

	/// <summary>
	/// Same flow as ExportEntries for NamedItem2 items, with its own Module1 texts, a wider row and
	/// an optional label at the end.
	/// </summary>
	private void ExportDetailed(object sender, EventArgs e)
	{
		controlState.SetItemState(exportDetailedButton, Module1.xa<int>(3702629010u) != 0);
		List<ItemBase> list = AppContext2.ekp.Lcc.Values.Where((ItemBase entry) => entry is NamedItem2).ToList();
		if (list.Count == 0)
		{
			dialogService.ShowDialog(this, Module1.ws<string>(1808758156u), Module1.wr<string>(1180277966u), (MessageIcon)Module1.wp<int>(3761960705u), (MessageButtons)Module1.ws<int>(420699992u), null);
			return;
		}
		SaveFileDialog saveFileDialog = new SaveFileDialog();
		saveFileDialog.Title = Module1.wr<string>(481109141u);
		saveFileDialog.Filter = Module1.xf<string>(3495890680u);
		if ((int)saveFileDialog.ShowDialog() != Module1.wr<int>(3293658459u))
		{
			return;
		}
		try
		{
			string fileName = saveFileDialog.FileName;
			using (StreamWriter streamWriter = File.CreateText(fileName))
			{
				streamWriter.WriteLine(Module1.wr<string>(4247779582u));
				string text = Module1.ws<string>(268253878u) + Formatter.FormatDate(DateTime.UtcNow, Module1.ws<int>(458507554u) != 0) + Module1.xa<string>(2055470656u) + Formatter.FormatDateTime(DateTime.UtcNow, Module1.xf<int>(2291145673u) != 0) + Module1.xf<string>(3594828895u);
				string text2 = reportInfo.GetLicenseNotice();
				if (!string.IsNullOrEmpty(text2))
				{
					text = text + Module1.wr<string>(3457278218u) + text2;
				}
				streamWriter.WriteLine(text);
				streamWriter.WriteLine(Module1.ws<string>(3809814438u));
				list.Sort();
				foreach (NamedItem2 item in list)
				{
					Sheet sheet = AppContext2.ekp.l7C[item.Revision];
					Document document = AppContext2.ekp.KHb[sheet.Checksum];
					// Created minus Timestamp is written as whole minutes with Math.Round, which
					// rounds halves to even by default. So 90 s (1.5 min) gives 2, 150 s (2.5 min)
					// also gives 2, and a Created earlier than Timestamp gives a negative count.
					TimeSpan timeSpan = item.Created - item.Timestamp;
					string text3 = item.Id + Module1.ws<string>(2755743250u) + item.Timestamp.ToString(Module1.wp<string>(448439223u)) + Module1.wr<string>(2870229054u) + item.Revision + Module1.ws<string>(2755743250u) + item.Title + Module1.xf<string>(2301996678u) + item.Length + Module1.xf<string>(2301996678u) + document.Id + Module1.wp<string>(3876532785u) + document.Name + Module1.wp<string>(3876532785u) + document.Alias + Module1.xa<string>(2030093410u) + item.Kind + Module1.xf<string>(2301996678u) + item.Code + Module1.xf<string>(2301996678u) + item.Mode + Module1.ws<string>(2755743250u) + item.Scale + Module1.wp<string>(3876532785u) + item.Offset + Module1.ws<string>(2755743250u) + item.Count + Module1.wr<string>(2870229054u) + item.Created.ToString(Module1.ws<string>(154831192u)) + Module1.ws<string>(2755743250u) + (int)Math.Round(timeSpan.TotalMinutes) + Module1.wr<string>(2870229054u);
					// The label is appended as the last field only when it is non-empty. When it
					// contains the string used between fields, it is wrapped in an opening and a
					// closing Module1 string. If it also contains the opening string, occurrences
					// of the closing string are replaced before wrapping.
					if (!string.IsNullOrEmpty(item.Label))
					{
						string text4 = item.Label;
						if (text4.Contains(Module1.xf<string>(2301996678u)))
						{
							if (text4.Contains(Module1.xa<string>(2041666902u)))
							{
								text4 = text4.Replace(Module1.wp<string>(2048191245u), Module1.wr<string>(484596893u));
							}
							text4 = Module1.xa<string>(2041666902u) + text4 + Module1.wp<string>(2048191245u);
						}
						text3 += text4;
					}
					streamWriter.WriteLine(text3);
				}
			}
			dialogService.ShowDialog(this, Module1.wp<string>(3035648102u) + Environment.NewLine + fileName, Module1.ws<string>(324965221u), (MessageIcon)Module1.ws<int>(458507554u), (MessageButtons)Module1.wr<int>(4136959822u), null);
		}
		catch (Exception ex)
		{
			Log.Info(ex, Module1.wr<string>(251540618u));
			dialogService.ShowDialog(this, Module1.wp<string>(4230660181u) + Environment.NewLine + Module1.wr<string>(2570477528u), Module1.ws<string>(4160752765u), (MessageIcon)Module1.wr<int>(4136959822u), (MessageButtons)Module1.wr<int>(2526492409u), null);
		}
	}

	/// <summary>
	/// Copies X5B values into the display page in a fixed order: LoadBasicFlags, the checkboxes,
	/// the size boxes, the text fields and file lists, then the license-dependent controls,
	/// printers and mode radios. pathTextBox is loaded only on the activated path. Otherwise it
	/// keeps its current text and pathPanel is shown.
	/// </summary>
	private void LoadSettings()
	{
		LoadBasicFlags();
		enableLogBox.Checked = AppContext2.GlobalFlags.X5B.AutoScroll;
		autoSaveBox.Checked = AppContext2.GlobalFlags.X5B.SnapToGrid;
		keepHistoryBox.Checked = AppContext2.GlobalFlags.X5B.EnableTooltips;
		autoCloseBox.Checked = AppContext2.GlobalFlags.X5B.ShowStatusBar;
		autoRestartBox.Checked = AppContext2.GlobalFlags.X5B.InvertColors;
		useCustomBox.Checked = AppContext2.GlobalFlags.X5B.UseDarkMode;
		autoRefreshCheck.Checked = AppContext2.GlobalFlags.X5B.ShowHorizon;
		confirmExitBox.Checked = AppContext2.GlobalFlags.X5B.ShowWind;
		compactBox.Checked = AppContext2.GlobalFlags.X5B.ShowFuel;
		widthBox.Text = Formatter.FormatHumidity(AppContext2.GlobalFlags.X5B.WindowWidth, Module1.wp<int>(3761960705u), Module1.wp<int>(3761960705u) != 0);
		heightBox.Text = Formatter.FormatHumidity(AppContext2.GlobalFlags.X5B.WindowHeight, Module1.wp<int>(3761960705u), Module1.wr<int>(4136959822u) != 0);
		LoadTextFields2();
		RefreshFileList();
		cacheCheck.Checked = AppContext2.GlobalFlags.X5B.ShowCompass;
		compressCheck.Checked = AppContext2.GlobalFlags.X5B.ShowAltimeter;
		if (LicenseValidator.IsActivated())
		{
			pathTextBox.Text = AppContext2.GlobalFlags.X5B.LayoutName;
			WindowButtonPainter.HideControl(pathPanel);
			browseButton.Enabled = Module1.wr<int>(3293658459u) != 0;
		}
		else
		{
			browseButton.Enabled = Module1.wp<int>(3761960705u) != 0;
			WindowButtonPainter.RevealControl(pathPanel);
		}
		autoSaveCheck.Checked = AppContext2.GlobalFlags.X5B.ShowClock;
		LoadPrinters();
		hostTextBox.Text = AppContext2.GlobalFlags.X5B.CultureCode;
		// LicenseValidator.IsActivated is called a second time here; printerPanel and hostTextBox
		// get their Enabled values from Module1 values chosen by the result.
		if (LicenseValidator.IsActivated())
		{
			printerPanel.Enabled = Module1.wp<int>(2385525470u) != 0;
			hostTextBox.Enabled = Module1.ws<int>(3943356771u) != 0;
		}
		else
		{
			printerPanel.Enabled = Module1.xa<int>(3702629010u) != 0;
			hostTextBox.Enabled = Module1.xa<int>(3702629010u) != 0;
		}
		// Only the radio matching the stored ViewMode is set, and a Mode outside these three cases
		// sets none. ApplyModeSelection runs afterwards in every case.
		switch (AppContext2.GlobalFlags.X5B.Mode)
		{
		case ProfileSettings.ViewMode.Unset:
			minimalModeRadio.Checked = Module1.xa<int>(2025745891u) != 0;
			break;
		case ProfileSettings.ViewMode.Primary:
			compactModeRadio.Checked = Module1.xa<int>(2025745891u) != 0;
			break;
		case ProfileSettings.ViewMode.Secondary:
			fileRadio.Checked = Module1.ws<int>(3943356771u) != 0;
			break;
		}
		ApplyModeSelection();
		captionBox.Text = AppContext2.GlobalFlags.X5B.ProfileName;
		// RefreshRate is shown with plain ToString, not through Formatter like the size boxes.
		iterationBox.Text = AppContext2.GlobalFlags.X5B.RefreshRate.ToString();
		localModeCheck.Checked = AppContext2.GlobalFlags.X5B.ShowRadar;
		remoteModeCheck.Checked = AppContext2.GlobalFlags.X5B.ShowMap;
		logCheck.Checked = AppContext2.GlobalFlags.X5B.ShowNotes;
	}

	/// <summary>
	/// Adds each installed printer name to hostList and selects the one equal to X5B.Language only
	/// if it was found, so a stored name that is not installed leaves the selection as it was.
	/// Exceptions are logged at Info, and LoadSettings carries on with the remaining fields.
	/// </summary>
	private void LoadPrinters()
	{
		try
		{
			string language = AppContext2.GlobalFlags.X5B.Language;
			bool flag = Module1.xa<int>(3702629010u) != 0;
			PrinterSettings.StringCollection installedPrinters = PrinterSettings.InstalledPrinters;
			foreach (string text in installedPrinters)
			{
				hostList.AddItem(text);
				if (text == language)
				{
					flag = Module1.xa<int>(2025745891u) != 0;
				}
			}
			if (flag)
			{
				hostList.SelectedItem = language;
			}
		}
		catch (Exception exception)
		{
			Log.Info(exception, Module1.ws<string>(2435327433u));
		}
	}

	private void LoadBasicFlags()
	{
		showHiddenBox.Checked = AppContext2.GlobalFlags.X5B.ShowGrid;
		showSystemCheck.Checked = AppContext2.GlobalFlags.X5B.ShowLabels;
	}

	private void LoadTextFields2()
	{
		titleBox.Text = AppContext2.GlobalFlags.X5B.ServerHost;
		subtitleBox.Text = AppContext2.GlobalFlags.X5B.ServerPath;
		footerBox.Text = AppContext2.GlobalFlags.X5B.ServerName;
	}

	/// <summary>
	/// This and the following checkbox handlers share the initialized guard, so loading can set
	/// Checked without writing back. Each one stores a single X5B property.
	/// </summary>
	private void OnShowHiddenChanged(object sender, EventArgs e)
	{
		if (!initialized)
		{
			return;
		}
		AppContext2.GlobalFlags.X5B.ShowGrid = showHiddenBox.Checked;
	}

	private void OnShowSystemChanged(object sender, EventArgs e)
	{
		if (!initialized)
		{
			return;
		}
		AppContext2.GlobalFlags.X5B.ShowLabels = showSystemCheck.Checked;
	}

	private void OnLogEnabledChanged(object sender, EventArgs e)
	{
		if (!initialized)
		{
			return;
		}
		AppContext2.GlobalFlags.X5B.AutoScroll = enableLogBox.Checked;
	}

	private void OnAutoSaveChanged(object sender, EventArgs e)
	{
		if (!initialized)
		{
			return;
		}
		AppContext2.GlobalFlags.X5B.SnapToGrid = autoSaveBox.Checked;
		// afs is called only after the new SnapToGrid value is stored.
		AppContext2.AppHub.afs();
	}

	private void OnKeepHistoryChanged(object sender, EventArgs e)
	{
		if (!initialized)
		{
			return;
		}
		AppContext2.GlobalFlags.X5B.EnableTooltips = keepHistoryBox.Checked;
	}

	private void OnAutoCloseChanged(object sender, EventArgs e)
	{
		if (!initialized)
		{
			return;
		}
		AppContext2.GlobalFlags.X5B.ShowStatusBar = autoCloseBox.Checked;
	}

	private void OnAutoRestartChanged(object sender, EventArgs e)
	{
		if (!initialized)
		{
			return;
		}
		AppContext2.GlobalFlags.X5B.InvertColors = autoRestartBox.Checked;
		// aft is called only after InvertColors is stored.
		AppContext2.AppHub.aft();
	}

	private void OnUseCustomChanged(object sender, EventArgs e)
	{
		if (!initialized)
		{
			return;
		}
		AppContext2.GlobalFlags.X5B.UseDarkMode = useCustomBox.Checked;
		// When UseDarkMode is turned on, autoRefreshCheck's Checked and Enabled are both set from
		// the same Module1 value. When it is turned off only Enabled changes, so Checked keeps
		// whatever it had.
		if (AppContext2.GlobalFlags.X5B.UseDarkMode)
		{
			autoRefreshCheck.Checked = Module1.xf<int>(887652438u) != 0;
			autoRefreshCheck.Enabled = Module1.xf<int>(887652438u) != 0;
		}
		else
		{
			autoRefreshCheck.Enabled = Module1.wp<int>(2385525470u) != 0;
		}
	}

	private void OnAutoRefreshChanged(object sender, EventArgs e)
	{
		if (!initialized)
		{
			return;
		}
		AppContext2.GlobalFlags.X5B.ShowHorizon = autoRefreshCheck.Checked;
	}

	private void OnConfirmExitChanged(object sender, EventArgs e)
	{
		if (!initialized)
		{
			return;
		}
		AppContext2.GlobalFlags.X5B.ShowWind = confirmExitBox.Checked;
	}

	private void OnCompactChanged(object sender, EventArgs e)
	{
		if (!initialized)
		{
			return;
		}
		AppContext2.GlobalFlags.X5B.ShowFuel = compactBox.Checked;
	}

	private void OnWidthChanged(object sender, EventArgs e)
	{
		// Width and height have no initialized guard and store the ParseHumidity result through an
		// int cast every time they run.
		AppContext2.GlobalFlags.X5B.WindowWidth = (int)Formatter.ParseHumidity(widthBox.Text);
	}

	private void OnHeightChanged(object sender, EventArgs e)
	{
		AppContext2.GlobalFlags.X5B.WindowHeight = (int)Formatter.ParseHumidity(heightBox.Text);
	}

	private void OnTitleChanged(object sender, EventArgs e)
	{
		// Each of the three server text handlers stores its text and calls AppHub.VP on every
		// call, without an initialized check.
		AppContext2.GlobalFlags.X5B.ServerHost = titleBox.Text;
		AppContext2.AppHub.VP();
	}

	private void OnSubtitleChanged(object sender, EventArgs e)
	{
		AppContext2.GlobalFlags.X5B.ServerPath = subtitleBox.Text;
		AppContext2.AppHub.VP();
	}

	private void OnFooterChanged(object sender, EventArgs e)
	{
		AppContext2.GlobalFlags.X5B.ServerName = footerBox.Text;
		AppContext2.AppHub.VP();
	}

	/// <summary>
	/// Resets the three server strings to the static defaults on RemoteProfileSource,
	/// JsonWeatherProvider and XmlWeatherProvider. It calls VP once, then reloads the text boxes so
	/// they show the restored values.
	/// </summary>
	private void OnRestoreDefaults(object sender, EventArgs e)
	{
		AppContext2.GlobalFlags.X5B.ServerHost = RemoteProfileSource.DefaultProfileUrl;
		AppContext2.GlobalFlags.X5B.ServerPath = JsonWeatherProvider.BaseUrl;
		AppContext2.GlobalFlags.X5B.ServerName = XmlWeatherProvider.XmlFeedUrl;
		AppContext2.AppHub.VP();
		LoadTextFields2();
		controlState.SetItemState(restoreButton, Module1.xa<int>(3702629010u) != 0);
	}

	private void OnExportClick(object sender, EventArgs e)
	{
		AppContext2.AppHub.EpB();
		controlState.SetItemState(exportButton, Module1.wp<int>(3761960705u) != 0);
	}

	private void OnRefreshDataClick(object sender, EventArgs e)
	{
		AppContext2.AppHub.NM();
		controlState.SetItemState(refreshButton, Module1.xf<int>(887652438u) != 0);
	}

	private void RefreshFileList()
	{
		// availableList shows GetItems minus the chosen Items; Except also drops duplicates within
		// the GetItems result. selectedList shows Items in stored order. Both use ModeLabel text,
		// which the add and remove handlers turn back with ParseModeCode, so each label must map
		// back to its ColorEntry. Button states are recomputed at the end.
		List<ColorEntry> list = AppContext2.GlobalFlags.X5B.GetItems();
		List<ColorEntry> list2 = list.Except(AppContext2.GlobalFlags.X5B.Items).ToList();
		availableList.ClearItems();
		foreach (ColorEntry item in list2)
		{
			availableList.AddItem(EnumLabels.ModeLabel(item, Module1.xf<int>(2291145673u) != 0));
		}
		selectedList.ClearItems();
		foreach (ColorEntry item2 in AppContext2.GlobalFlags.X5B.Items)
		{
			selectedList.AddItem(EnumLabels.ModeLabel(item2, Module1.ws<int>(3943356771u) != 0));
		}
		UpdateFileButtons();
	}

	private void OnFileListChanged(object sender, EventArgs e)
	{
		UpdateFileButtons();
	}

	private void OnFileSelectionChanged(object sender, EventArgs e)
	{
		UpdateFileButtons();
	}

	private void LoadIcons()
	{
		// Three buttons share Image007 rotated by different Module1 angles, while moveUpButton
		// uses it unrotated.
		addFileButton.Image = (Image)ImageTools.Rotate(LocalizedResources.Image007, Module1.wr<float>(3884651216u), Module1.xa<int>(3702629010u), Module1.xf<int>(887652438u), Module1.ws<int>(458507554u) != 0);
		removeFileButton.Image = (Image)ImageTools.Rotate(LocalizedResources.Image007, Module1.ws<float>(301788298u), Module1.xa<int>(3702629010u), Module1.xf<int>(887652438u), Module1.xf<int>(887652438u) != 0);
		moveUpButton.Image = (Image)LocalizedResources.Image007;
		moveDownButton.Image = (Image)ImageTools.Rotate(LocalizedResources.Image007, Module1.xa<float>(3885227033u), Module1.xf<int>(887652438u), Module1.xa<int>(3702629010u), Module1.wr<int>(4136959822u) != 0);
	}

	private void UpdateFileButtons()
	{
		// addFileButton depends only on availableList having a selection past the Module1 index.
		// removeFileButton also requires that the selected label not parse to one particular
		// Module1 code. moveDownButton requires SelectedIndex to be below ItemCount minus a
		// Module1 value.
		addFileButton.Enabled = availableList.SelectedIndex > Module1.xa<int>(2449472508u);
		if (selectedList.SelectedIndex > Module1.wr<int>(82619536u) && (int)EnumLabels.ParseModeCode((string)selectedList.SelectedItem) != Module1.wr<int>(1451297355u))
		{
			removeFileButton.Enabled = Module1.xf<int>(2291145673u) != 0;
		}
		else
		{
			removeFileButton.Enabled = Module1.xa<int>(3702629010u) != 0;
		}
		moveUpButton.Enabled = selectedList.SelectedIndex > Module1.wr<int>(4136959822u);
		if (selectedList.SelectedIndex > Module1.xf<int>(3905864404u) && selectedList.SelectedIndex < selectedList.ItemCount - Module1.xa<int>(2025745891u))
		{
			moveDownButton.Enabled = Module1.wp<int>(2385525470u) != 0;
		}
		else
		{
			moveDownButton.Enabled = Module1.xf<int>(887652438u) != 0;
		}
	}

	private void OnAddFile(object sender, EventArgs e)
	{
		// Every selected available label is parsed and appended to the end of Items in the order
		// SelectedItems returns them. The lists are then rebuilt and Dnc is called.
		foreach (object item in availableList.SelectedItems)
		{
			AppContext2.GlobalFlags.X5B.Items.Add(EnumLabels.ParseModeCode((string)item));
		}
		RefreshFileList();
		AppContext2.AppHub.Dnc();
		controlState.SetItemState(addFileButton, Module1.ws<int>(458507554u) != 0);
	}

	private void OnRemoveFile(object sender, EventArgs e)
	{
		foreach (object item in selectedList.SelectedItems)
		{
			// A label equal to this Module1 string is skipped, so that entry stays in Items even
			// when it is selected together with removable ones.
			if (!((string)item == Module1.wr<string>(3781667032u)))
			{
				AppContext2.GlobalFlags.X5B.Items.Remove(EnumLabels.ParseModeCode((string)item));
			}
		}
		RefreshFileList();
		AppContext2.AppHub.Dnc();
		controlState.SetItemState(removeFileButton, Module1.xa<int>(3702629010u) != 0);
	}

	private void OnMoveUp(object sender, EventArgs e)
	{
		// Swaps entries in X5B.Items rather than in the control. SelectedIndex is read after the
		// swap but before RefreshFileList clears and refills selectedList, and the selection is
		// then restored at an offset from it.
		ListExtensions.Swap(AppContext2.GlobalFlags.X5B.Items, selectedList.SelectedIndex, selectedList.SelectedIndex - Module1.wr<int>(3293658459u));
		int index = selectedList.SelectedIndex;
		RefreshFileList();
		selectedList.SelectedIndex = index - Module1.ws<int>(3943356771u);
		AppContext2.AppHub.Dnc();
		controlState.SetItemState(moveUpButton, Module1.wp<int>(3761960705u) != 0);
	}

	private void OnMoveDown(object sender, EventArgs e)
	{
		// Moving down uses the same Module1 value for the swap partner and for the new selection,
		// so the selection lands on the position the entry was swapped into.
		ListExtensions.Swap(AppContext2.GlobalFlags.X5B.Items, selectedList.SelectedIndex, selectedList.SelectedIndex + Module1.wr<int>(3293658459u));
		int index = selectedList.SelectedIndex;
		RefreshFileList();
		selectedList.SelectedIndex = index + Module1.wr<int>(3293658459u);
		AppContext2.AppHub.Dnc();
		controlState.SetItemState(moveDownButton, Module1.xa<int>(3702629010u) != 0);
	}

	private void OnLiveUpdateChanged(object sender, EventArgs e)
	{
		if (!initialized)
		{
			return;
		}
		// Stores ShowCompass, then calls Dnc, as the other handlers that change the file list do.
		AppContext2.GlobalFlags.X5B.ShowCompass = cacheCheck.Checked;
		AppContext2.AppHub.Dnc();
	}

	private void OnDebugChanged(object sender, EventArgs e)
	{
		if (!initialized)
		{
			return;
		}
		// Stores ShowAltimeter before calling Dnc.
		AppContext2.GlobalFlags.X5B.ShowAltimeter = compressCheck.Checked;
		AppContext2.AppHub.Dnc();
	}
}
