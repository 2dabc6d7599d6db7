/*
 * Edits the document's list sections and single-value sections behind one form: record segments,
 * day readings, entry brackets, forecast periods, the spread measurement and the budget plan. The
 * list sections follow one cycle. A Refresh method sorts the document list, refills its binder,
 * and either selects a given item or calls the matching Show method. Show methods format the
 * selected item's fields into text boxes through Formatter, and change handlers parse box text
 * back into the item taken from the binder's DataSource, doing nothing when it is null. Add and
 * Remove handlers change the document collection and the binder together, then report their button
 * to ChangeTracker. The single-value sections create their Spread or Forecast object on first
 * edit, and the summary handlers create a bracket or reading when that list is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

internal partial class ScheduleEditorForm : ThemedControl
{
	/// <summary>
	/// Appends a new segment whose heights come from the existing ones and fills its text fields
	/// with preset values. It then hands the new entry to RebuildRowGrid and reports the add button
	/// to ChangeTracker. The entry is appended and is not sorted into place here.
	/// </summary>
	private void OnAddRecord(object b, EventArgs i)
	{
		// Starts from the highest TopHeight or BaseHeight over all segments. It stays at the seed value when
		// the list is empty or no value exceeds it.
		double j = Module1.wp<double>(4109045452u);
		foreach (CloudLayerEntry n in this.document.Segments)
		{
			// Both heights of every segment are compared, so a segment whose BaseHeight exceeds
			// its TopHeight still raises the start value.
			if (n.TopHeight.Primary > j)
			{
				j = n.TopHeight.Primary;
			}
			if (n.BaseHeight.Primary > j)
			{
				j = n.BaseHeight.Primary;
			}
		}
		CloudLayerEntry k = new CloudLayerEntry();
		k.BaseHeight.Primary = j;
		// TopHeight is placed a fixed step above the shared starting value, which BaseHeight and Discount
		// both take.
		k.TopHeight.Primary = j + Module1.xa<double>(3078055011u);
		// Memo, Code, Label, Note, Reference and Description keep these presets until the matching
		// selector handlers below overwrite them.
		k.Memo = Module1.wr<string>(3886188080u);
		k.Code = Module1.wp<string>(219413396u);
		k.Label = Module1.xa<string>(4002219927u);
		k.Note = Module1.xa<string>(1593663251u);
		k.Reference = Module1.ws<string>(2558164181u);
		k.Description = Module1.ws<string>(3194031475u);
		k.Discount.Primary = j;
		// This uses the same lookup as case 0 of OnRecordUnitChanged, so a new segment starts on
		// that option.
		k.Tag = Module1.wr<string>(1071506667u);
		this.document.Segments.Add(k);
		this.RebuildRowGrid(k);
		this.ChangeTracker.SetItemState(this.addRecordButton, Module1.xf<int>(887652438u) != 0);
	}

	private void OnRemoveRecord(object b, EventArgs i)
	{
		// DataSource is the selected segment, or null when nothing is selected, in which case the
		// handler does nothing. Removing the entry from the document list and from the binder
		// keeps the two in the same order without a re-sort.
		CloudLayerEntry j = (CloudLayerEntry)this.recordBinder.DataSource;
		if (j == null)
		{
			return;
		}
		this.document.Segments.Remove(j);
		this.recordBinder.RemoveItem(j);
		// Called after both removals so that the detail view reads the binder's state once the row
		// is gone.
		this.ShowSelectedRow();
		this.ChangeTracker.SetItemState(this.removeRecordButton, Module1.wp<int>(3761960705u) != 0);
	}

	private void OnRecordCostChanged(object b, EventArgs i)
	{
		CloudLayerEntry j = (CloudLayerEntry)this.recordBinder.DataSource;
		if (j == null)
		{
			return;
		}
		// A box text equal to one fixed string stores a fixed height, so that text never reaches
		// ParseRatioBase.
		if (this.recordCostBox.Text == Module1.ws<string>(2934867549u))
		{
			j.BaseHeight.Primary = Module1.xa<double>(262242835u);
		}
		else
		{
			// The parsed value is divided by one constant, rounded, and multiplied by another;
			// when both are the same step s, this snaps the value to the nearest multiple of s.
			// Math.Round uses banker's rounding by default, so a quotient of 2.5 becomes 2 and 3.5
			// becomes 4.
			j.BaseHeight.Primary = System.Math.Round(Formatter.ParseRatioBase(this.recordCostBox.Text) / Module1.ws<double>(978515405u)) * Module1.wr<double>(419117909u);
		}
		// Only the cost edit rebuilds the grid; the selector and total handlers below change the
		// entry without redrawing it.
		this.RebuildRowGrid(j);
	}

	private void OnRecordKindChanged(object b, EventArgs i)
	{
		CloudLayerEntry j = (CloudLayerEntry)this.recordBinder.DataSource;
		if (j == null)
		{
			return;
		}
		// A SelectedIndex equal to this constant returns early and leaves the entry alone; each
		// selector handler below starts with a similar guard.
		if (this.kindSelector.SelectedIndex == Module1.wr<int>(82619536u))
		{
			return;
		}
		// This selector sets two different fields. Indices above a threshold set Precision to the
		// index minus an offset, and lower ones go to the switch, where only 0 to 3 set Memo and
		// any other index changes nothing.
		if (this.kindSelector.SelectedIndex > Module1.ws<int>(2398735737u))
		{
			j.Precision = this.kindSelector.SelectedIndex - Module1.wr<int>(2526492409u);
		}
		else
		{
			switch (this.kindSelector.SelectedIndex)
			{
			case 0:
				j.Memo = Module1.xa<string>(2079069660u);
				break;
			case 1:
				j.Memo = Module1.xa<string>(1910290310u);
				break;
			case 2:
				j.Memo = Module1.ws<string>(3412951082u);
				break;
			case 3:
				j.Memo = Module1.xa<string>(3671563104u);
				break;
			}
		}
	}

	private void OnRecordGroupChanged(object b, EventArgs i)
	{
		CloudLayerEntry j = (CloudLayerEntry)this.recordBinder.DataSource;
		if (j == null)
		{
			return;
		}
		if (this.codeChoice.SelectedIndex == Module1.wr<int>(82619536u))
		{
			return;
		}
		// Indices 0 to 3 each write one preset into Code; any other index leaves Code unchanged.
		switch (this.codeChoice.SelectedIndex)
		{
		case 0:
			j.Code = Module1.xf<string>(2925641811u);
			break;
		case 1:
			j.Code = Module1.ws<string>(754379221u);
			break;
		case 2:
			j.Code = Module1.wp<string>(865967878u);
			break;
		case 3:
			j.Code = Module1.ws<string>(3618148169u);
			break;
		}
	}

	private void OnRecordRegionChanged(object b, EventArgs i)
	{
		CloudLayerEntry j = (CloudLayerEntry)this.recordBinder.DataSource;
		if (j == null)
		{
			return;
		}
		if (this.groupChoice.SelectedIndex == Module1.wr<int>(82619536u))
		{
			return;
		}
		// Only three choices exist here: indices 0 to 2 set Label, and other indices leave it as
		// it was.
		switch (this.groupChoice.SelectedIndex)
		{
		case 0:
			j.Label = Module1.wr<string>(2600025847u);
			break;
		case 1:
			j.Label = Module1.wp<string>(3110280139u);
			break;
		case 2:
			j.Label = Module1.xa<string>(529328619u);
			break;
		}
	}

	private void OnRecordSourceChanged(object b, EventArgs i)
	{
		CloudLayerEntry j = (CloudLayerEntry)this.recordBinder.DataSource;
		if (j == null)
		{
			return;
		}
		if (this.sourceSelector.SelectedIndex == Module1.wp<int>(955080867u))
		{
			return;
		}
		// Indices 0 to 4 map to Note presets; any other index leaves Note unchanged.
		switch (this.sourceSelector.SelectedIndex)
		{
		case 0:
			j.Note = Module1.xf<string>(260394649u);
			break;
		case 1:
			j.Note = Module1.xa<string>(4132255378u);
			break;
		case 2:
			j.Note = Module1.wp<string>(1950979319u);
			break;
		case 3:
			j.Note = Module1.xa<string>(2226028248u);
			break;
		case 4:
			j.Note = Module1.wp<string>(3327084237u);
			break;
		}
	}

	private void OnRecordStatusChanged(object b, EventArgs i)
	{
		CloudLayerEntry j = (CloudLayerEntry)this.recordBinder.DataSource;
		if (j == null)
		{
			return;
		}
		if (this.phaseChoice.SelectedIndex == Module1.xa<int>(2449472508u))
		{
			return;
		}
		// Indices 0 to 4 map to five Reference presets; any other index leaves Reference
		// unchanged.
		switch (this.phaseChoice.SelectedIndex)
		{
		case 0:
			j.Reference = Module1.xa<string>(3205973205u);
			break;
		case 1:
			j.Reference = Module1.ws<string>(3107746082u);
			break;
		case 2:
			j.Reference = Module1.wr<string>(2991165668u);
			break;
		case 3:
			j.Reference = Module1.wp<string>(3417795815u);
			break;
		case 4:
			j.Reference = Module1.ws<string>(3331846950u);
			break;
		}
	}

	private void OnRecordMethodChanged(object b, EventArgs i)
	{
		CloudLayerEntry j = (CloudLayerEntry)this.recordBinder.DataSource;
		if (j == null)
		{
			return;
		}
		if (this.methodSelector.SelectedIndex == Module1.xf<int>(3905864404u))
		{
			return;
		}
		// Indices 0 to 4 map to five Description presets; any other index leaves Description
		// unchanged.
		switch (this.methodSelector.SelectedIndex)
		{
		case 0:
			j.Description = Module1.xa<string>(1593663251u);
			break;
		case 1:
			j.Description = Module1.wr<string>(2678486328u);
			break;
		case 2:
			j.Description = Module1.xf<string>(2364244517u);
			break;
		case 3:
			j.Description = Module1.ws<string>(2316531784u);
			break;
		case 4:
			j.Description = Module1.xf<string>(1556609762u);
			break;
		}
	}

	private void OnRecordTotalChanged(object b, EventArgs i)
	{
		CloudLayerEntry j = (CloudLayerEntry)this.recordBinder.DataSource;
		if (j == null)
		{
			return;
		}
		// Unlike the cost box, the parsed value is stored as it is, with no rounding and no grid
		// rebuild.
		j.Discount.Primary = Formatter.ParseRatioBase(this.endBox.Text);
	}

	private void OnRecordUnitChanged(object b, EventArgs i)
	{
		CloudLayerEntry j = (CloudLayerEntry)this.recordBinder.DataSource;
		if (j == null)
		{
			return;
		}
		if (this.rankChoice.SelectedIndex == Module1.ws<int>(2179059372u))
		{
			return;
		}
		switch (this.rankChoice.SelectedIndex)
		{
		case 0:
			// Case 0 is the same lookup that OnAddRecord stores as a new segment's Tag.
			j.Tag = Module1.wr<string>(1071506667u);
			break;
		case 1:
			j.Tag = Module1.xf<string>(2042973967u);
			break;
		case 2:
			j.Tag = Module1.wp<string>(3508507393u);
			break;
		case 3:
			j.Tag = Module1.ws<string>(2761989016u);
			break;
		case 4:
			j.Tag = Module1.xa<string>(1429781526u);
			break;
		}
	}

	/// <param name="b">Point à mettre en évidence.</param>
	private void RefreshDays(SortableReading b = null)
	{
		// Sorting first keeps the binder's order equal to the document's sorted order, because the
		// binder is refilled from the list item by item.
		this.document.Grid.SortReadings();
		this.dayBinder.ClearItems();
		foreach (SortableReading j in this.document.Grid.Readings)
		{
			this.dayBinder.AddItem(j);
		}
		// With no item given, ShowDayDetails deals with the selection; with one, assigning
		// DataSource selects that reading, such as one just added or edited.
		if (b == null)
		{
			ShowDayDetails();
		}
		else
		{
			this.dayBinder.DataSource = b;
		}
	}

	private void ShowDayDetails()
	{
		// When SelectedIndex equals one constant and the binder holds more items than another
		// constant, a fixed index is selected and the method returns at once, so the boxes are not
		// filled on this pass.
		if (this.dayBinder.SelectedIndex == Module1.xa<int>(2449472508u) && this.dayBinder.ItemCount > Module1.wp<int>(3761960705u))
		{
			this.dayBinder.SelectedIndex = Module1.xf<int>(887652438u);
			return;
		}
		// In this case all three boxes are emptied and the panel's Enabled state is set from a
		// constant.
		if (this.dayBinder.SelectedIndex == Module1.wr<int>(82619536u))
		{
			this.dayAmountBox.Text = string.Empty;
			this.dayStartBox.Text = string.Empty;
			this.dayEndBox.Text = string.Empty;
			this.dayPanel.Enabled = (Module1.xf<int>(887652438u) != 0);
			return;
		}
		SortableReading k = (SortableReading)this.dayBinder.DataSource;
		// Rank is formatted with FormatRatioRounded and both temperatures with FormatOffsetScaled;
		// the change handlers parse them back with ParseRatioBase and ParseShiftedUnit.
		dayAmountBox.Text = Formatter.FormatRatioRounded(k.Rank.Primary, Module1.xf<int>(887652438u), Module1.wp<int>(3761960705u) != 0, Module1.xa<int>(2025745891u));
		dayStartBox.Text = Formatter.FormatOffsetScaled(k.MinTemperature.Celsius, Module1.ws<int>(458507554u), Module1.xa<int>(3702629010u) != 0);
		dayEndBox.Text = Formatter.FormatOffsetScaled(k.MaxTemperature.Celsius, Module1.ws<int>(458507554u), Module1.wr<int>(4136959822u) != 0);
		dayPanel.Enabled = (Module1.wr<int>(3293658459u) != 0);
	}

	private void OnDayListChanged(object b, EventArgs i)
	{
		ShowDayDetails();
	}

	private void OnAddDay(object b, EventArgs i)
	{
		// A new reading gets a preset rank and preset temperatures and is appended; RefreshDays
		// then sorts it into place and selects it.
		SortableReading k = new SortableReading();
		k.Rank.Primary = Module1.xa<double>(4269531721u);
		k.MinTemperature.Celsius = Module1.wr<double>(1299026729u);
		k.MaxTemperature.Celsius = Module1.ws<double>(363988649u);
		document.Grid.Readings.Add(k);
		this.RefreshDays(k);
		ChangeTracker.SetItemState(this.addDayButton, Module1.wr<int>(4136959822u) != 0);
	}

	private void OnRemoveDay(object b, EventArgs i)
	{
		SortableReading j = (SortableReading)this.dayBinder.DataSource;
		if (j == null)
		{
			return;
		}
		// Removing the reading from both the document and the binder keeps their orders aligned,
		// so no re-sort is needed; ShowDayDetails then handles the new selection state.
		this.document.Grid.Readings.Remove(j);
		this.dayBinder.RemoveItem(j);
		ShowDayDetails();
		ChangeTracker.SetItemState(this.removeDayButton, Module1.xf<int>(887652438u) != 0);
	}

	private void OnDayAmountChanged(object b, EventArgs i)
	{
		SortableReading j = (SortableReading)this.dayBinder.DataSource;
		if (j == null)
		{
			return;
		}
		// Rank is the only reading field whose edit calls RefreshDays, which re-sorts the list and
		// reselects the same reading; the temperature handlers below store their values without
		// re-sorting.
		j.Rank.Primary = Formatter.ParseRatioBase(this.dayAmountBox.Text);
		this.RefreshDays(j);
	}

	private void OnDayStartChanged(object b, EventArgs i)
	{
		SortableReading j = (SortableReading)this.dayBinder.DataSource;
		if (j == null)
		{
			return;
		}
		j.MinTemperature.Celsius = Formatter.ParseShiftedUnit(this.dayStartBox.Text);
	}

	private void OnDayEndChanged(object b, EventArgs i)
	{
		SortableReading j = (SortableReading)this.dayBinder.DataSource;
		if (j == null)
		{
			return;
		}
		j.MaxTemperature.Celsius = Formatter.ParseShiftedUnit(this.dayEndBox.Text);
	}

	/// <param name="b">Point à mettre en évidence.</param>
	private void RefreshEntries(Sample b = null)
	{
		// Brackets is sorted with the default comparer of Sample before the binder is refilled
		// from it.
		this.document.Brackets.Sort();
		this.entryBinder.ClearItems();
		foreach (Sample j in this.document.Brackets)
		{
			this.entryBinder.AddItem(j);
		}
		if (b == null)
		{
			ShowEntryDetails();
		}
		else
		{
			this.entryBinder.DataSource = b;
		}
	}

	private void ShowEntryDetails()
	{
		// Follows the same selection rule as ShowDayDetails: it selects a fixed index when items
		// exist; otherwise it clears the boxes, resets the kind selector and sets the panel state.
		if (this.entryBinder.SelectedIndex == Module1.xa<int>(2449472508u) && this.entryBinder.ItemCount > Module1.wr<int>(4136959822u))
		{
			this.entryBinder.SelectedIndex = Module1.xf<int>(887652438u);
			return;
		}
		if (this.entryBinder.SelectedIndex == Module1.ws<int>(2179059372u))
		{
			this.entryAmountBox.Text = string.Empty;
			this.entryTotalBox.Text = string.Empty;
			this.entryDateBox.Text = string.Empty;
			this.entryKindSelector.SelectedIndex = Module1.wr<int>(82619536u);
			this.entryPanel.Enabled = (Module1.xa<int>(3702629010u) != 0);
			return;
		}
		Sample k = (Sample)this.entryBinder.DataSource;
		entryAmountBox.Text = Formatter.FormatRatioRounded(k.Value.Primary, Module1.xa<int>(3702629010u), Module1.xf<int>(887652438u) != 0, Module1.xa<int>(2025745891u));
		// Total is stored as a difference from Value, so this box shows their sum: Value 10 and
		// Total 5 display as 15. OnEntryTotalChanged subtracts Value again when the box is edited.
		double l = k.Value.Primary + k.Total.Primary;
		entryTotalBox.Text = Formatter.FormatRatioRounded(l, Module1.ws<int>(458507554u), Module1.wr<int>(4136959822u) != 0, Module1.xa<int>(2025745891u));
		// The date precision starts at a default value and becomes a second value when the key
		// binding is non-zero and differs from that second value.
		int i = Module1.ws<int>(458507554u);
		if (AppContext2.GlobalFlags.X5B.KeyBindings[Module1.wr<string>(3764144638u)] != 0)
		{
			if ((int)AppContext2.GlobalFlags.X5B.KeyBindings[Module1.wr<string>(3764144638u)] != Module1.xa<int>(2025745891u))
			{
				i = Module1.xa<int>(2025745891u);
			}
		}
		entryDateBox.Text = Formatter.FormatExtendedUnit(k.Position.AsAlternate, i, Module1.ws<int>(458507554u) != 0);
		// The kind selector is derived from Label, where offset is the label's length minus a base
		// length. Offset 0 tests one character against five characters; offset 1 tests a character
		// and then the whole string against two candidates; offset 2 compares the whole string
		// with one candidate.
		string n = k.Label;
		bool matched = false;
		if (n != null)
		{
			int offset = n.Length - Module1.xa<int>(2025745891u);
			if (offset == 0)
			{
				char c = n[Module1.ws<int>(458507554u)];
				matched = true;
				if (c == Module1.xa<int>(3728458276u))
				{
					entryKindSelector.SelectedIndex = Module1.wp<int>(1841256002u);
				}
				else if (c == Module1.ws<int>(593578525u))
				{
					entryKindSelector.SelectedIndex = Module1.xf<int>(887652438u);
				}
				else if (c == Module1.xa<int>(600916666u))
				{
					entryKindSelector.SelectedIndex = Module1.xa<int>(4016362696u);
				}
				else if (c == Module1.xa<int>(3347921163u))
				{
					entryKindSelector.SelectedIndex = Module1.wr<int>(3065252520u);
				}
				else if (c == Module1.ws<int>(565684474u))
				{
					entryKindSelector.SelectedIndex = Module1.wp<int>(4124807017u);
				}
				else
				{
					// An unknown character undoes the provisional match, so the label is logged
					// below.
					matched = false;
				}
			}
			else if (offset == 1)
			{
				char c = n[Module1.wp<int>(3761960705u)];
				// The character test only narrows the candidates; matched is set only after a full
				// string comparison succeeds.
				if (c == Module1.wp<int>(954420233u))
				{
					if (n == Module1.wr<string>(2591887759u))
					{
						entryKindSelector.SelectedIndex = Module1.xf<int>(2291145673u);
						matched = true;
					}
					else if (n == Module1.wr<string>(2438454549u))
					{
						entryKindSelector.SelectedIndex = Module1.ws<int>(2398735737u);
						matched = true;
					}
				}
				else if (c == Module1.ws<int>(959919371u))
				{
					if (n == Module1.ws<string>(1846681763u))
					{
						entryKindSelector.SelectedIndex = Module1.ws<int>(2756535324u);
						matched = true;
					}
					else if (n == Module1.ws<string>(678764097u))
					{
						entryKindSelector.SelectedIndex = Module1.xa<int>(348862772u);
						matched = true;
					}
				}
			}
			else if (offset == 2)
			{
				if (n == Module1.xf<string>(3618773132u))
				{
					entryKindSelector.SelectedIndex = Module1.xf<int>(887652438u);
					matched = true;
				}
			}
		}
		// A null label, or any label that passed no test, is logged, and entryKindSelector keeps
		// whatever index it had before.
		if (!matched)
		{
			Log.Debug(Module1.ws<string>(302151555u), k.Label);
		}
		entryPanel.Enabled = (Module1.wr<int>(3293658459u) != 0);
	}

	private void OnEntryListChanged(object b, EventArgs i)
	{
		ShowEntryDetails();
	}

	private void OnAddEntry(object b, EventArgs i)
	{
		// A new bracket gets a preset Value, Total, Position and Label; RefreshEntries then sorts
		// it in and selects it.
		Sample j = new Sample();
		j.Value.Primary = Module1.wr<double>(1299026729u);
		j.Total.Primary = Module1.wp<double>(4109045452u);
		j.Position.AsAlternate = Module1.wr<double>(1299026729u);
		j.Label = Module1.wp<string>(1950979319u);
		document.Brackets.Add(j);
		this.RefreshEntries(j);
		this.ChangeTracker.SetItemState(this.addEntryButton, Module1.wr<int>(4136959822u) != 0);
	}

	private void OnRemoveEntry(object b, EventArgs i)
	{
		Sample j = (Sample)this.entryBinder.DataSource;
		if (j == null)
		{
			return;
		}
		this.document.Brackets.Remove(j);
		this.entryBinder.RemoveItem(j);
		this.ShowEntryDetails();
		this.ChangeTracker.SetItemState(this.removeEntryButton, Module1.ws<int>(458507554u) != 0);
	}

	private void ValidateEntryRange()
	{
		// Both boxes are read as displayed, so the check compares Value with Value plus Total. An
		// amount of 20 and a total of 15 show the dialog; that pair corresponds to a stored Total
		// of −5.
		double j = Formatter.ParseRatioBase(this.entryAmountBox.Text);
		double i = Formatter.ParseRatioBase(this.entryTotalBox.Text);
		if (j > i)
		{
			// The dialog only informs: the CancelEventArgs the callers receive is never touched,
			// so closing or validating goes on either way.
			this.dialogService.ShowDialog(this, Module1.xf<string>(4174164005u), Module1.xa<string>(3493485281u), (MessageIcon)Module1.xf<int>(887652438u), (MessageButtons)Module1.wr<int>(2526492409u), null);
		}
	}

	private void OnEntryFormClosing(object b, System.ComponentModel.CancelEventArgs i)
	{
		this.ValidateEntryRange();
	}

	private void OnEntryStartChanged(object b, EventArgs i)
	{
		Sample j = (Sample)this.entryBinder.DataSource;
		if (j == null)
		{
			return;
		}
		// Total is not adjusted, so the implied end moves with the start: changing Value from 10
		// to 12 with Total 5 gives an end of 17 once redisplayed.
		j.Value.Primary = Formatter.ParseRatioBase(entryAmountBox.Text);
		this.RefreshEntries(j);
	}

	private void OnEntryValidating(object b, System.ComponentModel.CancelEventArgs i)
	{
		this.ValidateEntryRange();
	}

	private void OnEntryTotalChanged(object b, EventArgs i)
	{
		Sample j = (Sample)this.entryBinder.DataSource;
		if (j == null)
		{
			return;
		}
		// Stores the entered end as a difference from the current Value: an end of 15 with Value
		// 10 stores 5. RefreshEntries then re-sorts and reselects the bracket.
		double k = Formatter.ParseRatioBase(entryTotalBox.Text) - j.Value.Primary;
		j.Total.Primary = k;
		this.RefreshEntries(j);
	}

	private void OnEntryDateChanged(object b, EventArgs i)
	{
		Sample j = (Sample)this.entryBinder.DataSource;
		if (j == null)
		{
			return;
		}
		// Position is parsed with ParseLegacyUnit, while ShowEntryDetails formats it with
		// FormatExtendedUnit.
		j.Position.AsAlternate = Formatter.ParseLegacyUnit(this.entryDateBox.Text);
	}

	private void OnEntryKindChanged(object b, EventArgs i)
	{
		Sample j = (Sample)this.entryBinder.DataSource;
		if (j == null)
		{
			return;
		}
		if (this.entryKindSelector.SelectedIndex == Module1.ws<int>(2179059372u))
		{
			return;
		}
		// There are nine Label presets. Case 5 uses the same lookup as one of the offset-1 strings
		// that ShowEntryDetails compares against, so that label is recognised there.
		switch (this.entryKindSelector.SelectedIndex)
		{
		case 0:
			j.Label = Module1.wr<string>(2991165668u);
			break;
		case 1:
			j.Label = Module1.xf<string>(2473188013u);
			break;
		case 2:
			j.Label = Module1.xa<string>(1593663251u);
			break;
		case 3:
			j.Label = Module1.xf<string>(1228664679u);
			break;
		case 4:
			j.Label = Module1.xf<string>(3940711794u);
			break;
		case 5:
			j.Label = Module1.ws<string>(1846681763u);
			break;
		case 6:
			j.Label = Module1.xf<string>(1556609762u);
			break;
		case 7:
			j.Label = Module1.xf<string>(2351459267u);
			break;
		case 8:
			j.Label = Module1.ws<string>(961538835u);
			break;
		}
	}

	private void ShowBudget()
	{
		// Spread may be null until its first edit; a preset value is then shown without creating
		// the object.
		Measurement j = document.Spread;
		if (j == null)
		{
			this.budgetBox.Text = Formatter.FormatGradeUnit(Module1.wp<double>(4109045452u), Module1.wp<int>(955080867u), Module1.xf<int>(887652438u) != 0);
			return;
		}
		// The display precision depends on a key binding: one value when the binding equals a
		// given setting, another value otherwise.
		int i = ((int)AppContext2.GlobalFlags.X5B.KeyBindings[Module1.wp<string>(191748078u)] == Module1.wp<int>(3083552776u)) ? Module1.xf<int>(3254970360u) : Module1.wr<int>(4136959822u);
		budgetBox.Text = Formatter.FormatGradeUnit(j.BaseAmount, i, Module1.wp<int>(3761960705u) != 0);
	}

	private void OnBudgetChanged(object b, EventArgs i)
	{
		// Creates Spread on first edit. seventhInput writes the same BaseAmount through
		// OnSummaryBudgetChanged, so both boxes edit one field.
		if (document.Spread == null)
		{
			document.Spread = new Measurement();
		}
		document.Spread.BaseAmount = Formatter.ParseGradeUnit(this.budgetBox.Text);
	}

	private void OnSaveClick3(object b, EventArgs i)
	{
		// ApplyProfile receives the whole document, and both of its flags are constants.
		this.navigator.ApplyProfile(document, Module1.ws<int>(3943356771u) != 0, Module1.xa<int>(3702629010u) != 0);
		this.ChangeTracker.SetItemState(this.saveButton3, Module1.wr<int>(4136959822u) != 0);
	}

	private void ShowSummary()
	{
		// Fills the summary boxes from a bracket and a reading at fixed indices, from Spread and
		// from Forecast. Each box falls back to a preset value when its source is empty or null,
		// and nothing is created here.
		BudgetPlan j = document.Forecast;
		if (document.Brackets.Count == 0)
		{
			entryDueBox.Text = Formatter.FormatExtendedUnit(Module1.xf<double>(3292211515u), Module1.xa<int>(3702629010u), Module1.wp<int>(3761960705u) != 0);
		}
		else
		{
			Sample k = document.Brackets[Module1.wr<int>(4136959822u)];
			entryDueBox.Text = Formatter.FormatExtendedUnit(k.Position.AsAlternate, Module1.wr<int>(4136959822u), Module1.wr<int>(4136959822u) != 0);
		}
		if (document.Grid.Readings.Count == 0)
		{
			summaryStartBox.Text = Formatter.FormatOffsetScaled(Module1.wr<double>(1299026729u), Module1.xf<int>(887652438u), Module1.wp<int>(3761960705u) != 0);
			summaryEndBox.Text = Formatter.FormatOffsetScaled(Module1.wr<double>(1299026729u), Module1.wr<int>(4136959822u), Module1.xf<int>(887652438u) != 0);
		}
		else
		{
			SortableReading i = document.Grid.Readings[Module1.ws<int>(458507554u)];
			summaryStartBox.Text = Formatter.FormatOffsetScaled(i.MinTemperature.Celsius, Module1.wr<int>(4136959822u), Module1.wr<int>(4136959822u) != 0);
			summaryEndBox.Text = Formatter.FormatOffsetScaled(i.MaxTemperature.Celsius, Module1.xa<int>(3702629010u), Module1.xf<int>(887652438u) != 0);
		}
		if (document.Spread == null)
		{
			seventhInput.Text = Formatter.FormatGradeUnit(Module1.wp<double>(4109045452u), Module1.ws<int>(2179059372u), Module1.wp<int>(3761960705u) != 0);
		}
		else
		{
			Measurement m = document.Spread;
			int n = ((int)AppContext2.GlobalFlags.X5B.KeyBindings[Module1.xa<string>(3279452499u)] == Module1.wr<int>(379590053u)) ? Module1.wr<int>(916024996u) : Module1.xf<int>(887652438u);
			seventhInput.Text = Formatter.FormatGradeUnit(m.BaseAmount, n, Module1.xf<int>(887652438u) != 0);
		}
		if (j == null)
		{
			budgetIncomeBox.Text = Formatter.FormatEnergy(Module1.xf<double>(3292211515u), Module1.xf<int>(887652438u), Module1.ws<int>(458507554u) != 0);
			budgetExpenseBox.Text = Formatter.FormatEnergy(Module1.xa<double>(4269531721u), Module1.ws<int>(458507554u), Module1.ws<int>(458507554u) != 0);
		}
		else
		{
			budgetIncomeBox.Text = Formatter.FormatEnergy(j.Bid, Module1.xf<int>(887652438u), Module1.xf<int>(887652438u) != 0);
			budgetExpenseBox.Text = Formatter.FormatEnergy(j.Ask, Module1.xa<int>(3702629010u), Module1.wp<int>(3761960705u) != 0);
		}
	}

	private void OnSummaryEntryChanged(object b, EventArgs i)
	{
		// Creates a bracket when the list is empty so that the indexed access has a target. The
		// new bracket is not added to entryBinder or sorted here, so the entry list shows it only
		// after RefreshEntries.
		if (document.Brackets.Count == 0)
		{
			document.Brackets.Add(new Sample());
		}
		Sample j = document.Brackets[Module1.ws<int>(458507554u)];
		j.Position.AsAlternate = Formatter.ParseLegacyUnit(this.entryDueBox.Text);
	}

	private void OnPlanIncomeChanged(object b, EventArgs i)
	{
		// Forecast is created on the first edit of any plan field, so the Bid, Ask, Notional,
		// Margin and Fee handlers each start with this check.
		if (document.Forecast == null)
		{
			document.Forecast = new BudgetPlan();
		}
		document.Forecast.Bid = Formatter.ParseEnergy(this.budgetIncomeBox.Text);
	}

	private void OnPlanExpenseChanged(object b, EventArgs i)
	{
		if (document.Forecast == null)
		{
			document.Forecast = new BudgetPlan();
		}
		document.Forecast.Ask = Formatter.ParseEnergy(this.budgetExpenseBox.Text);
	}

	private void OnSummaryStartChanged(object b, EventArgs i)
	{
		// An empty reading list gets a new reading before the indexed element is written; that
		// reading is not added to dayBinder and not sorted here.
		if (document.Grid.Readings.Count == 0)
		{
			document.Grid.Readings.Add(new SortableReading());
		}
		SortableReading j = document.Grid.Readings[Module1.xa<int>(3702629010u)];
		j.MinTemperature.Celsius = Formatter.ParseShiftedUnit(this.summaryStartBox.Text);
	}

	private void OnSummaryEndChanged(object b, EventArgs i)
	{
		if (document.Grid.Readings.Count == 0)
		{
			document.Grid.Readings.Add(new SortableReading());
		}
		SortableReading j = document.Grid.Readings[Module1.xa<int>(3702629010u)];
		j.MaxTemperature.Celsius = Formatter.ParseShiftedUnit(this.summaryEndBox.Text);
	}

	private void OnSummaryBudgetChanged(object b, EventArgs i)
	{
		if (document.Spread == null)
		{
			document.Spread = new Measurement();
		}
		document.Spread.BaseAmount = Formatter.ParseGradeUnit(this.seventhInput.Text);
	}

	private void ShowBudgetPlan()
	{
		// The null branch formats the third box with FormatRatioRounded, while the other branch
		// formats Fee with FormatFromAlternate; OnPlanNoteChanged reads the box back with
		// ParseToAlternateUnit.
		BudgetPlan j = document.Forecast;
		if (j == null)
		{
			budgetTargetBox.Text = Formatter.FormatRatioRounded(Module1.ws<double>(363988649u), Module1.wp<int>(3761960705u), Module1.wr<int>(4136959822u) != 0, Module1.xa<int>(2025745891u));
			budgetSpentBox.Text = Formatter.FormatEnergy(Module1.xa<double>(4269531721u), Module1.xf<int>(887652438u), Module1.xa<int>(3702629010u) != 0);
			budgetNoteBox.Text = Formatter.FormatRatioRounded(Module1.xf<double>(3292211515u), Module1.wp<int>(3761960705u), Module1.wr<int>(4136959822u) != 0, Module1.xa<int>(2025745891u));
		}
		else
		{
			budgetTargetBox.Text = Formatter.FormatRatioRounded(j.Notional.Primary, Module1.xa<int>(3702629010u), Module1.ws<int>(458507554u) != 0, Module1.xa<int>(2025745891u));
			budgetSpentBox.Text = Formatter.FormatEnergy(j.Margin, Module1.ws<int>(458507554u), Module1.xa<int>(3702629010u) != 0);
			budgetNoteBox.Text = Formatter.FormatFromAlternate(j.Fee, Module1.xf<int>(887652438u), Module1.wp<int>(3761960705u) != 0);
		}
	}

	private void OnPlanTargetChanged(object b, EventArgs i)
	{
		if (document.Forecast == null)
		{
			document.Forecast = new BudgetPlan();
		}
		document.Forecast.Notional.Primary = Formatter.ParseRatioBase(this.budgetTargetBox.Text);
	}

	private void OnPlanSpentChanged(object b, EventArgs i)
	{
		if (document.Forecast == null)
		{
			document.Forecast = new BudgetPlan();
		}
		document.Forecast.Margin = Formatter.ParseEnergy(this.budgetSpentBox.Text);
	}

	private void OnPlanNoteChanged(object b, EventArgs i)
	{
		if (document.Forecast == null)
		{
			document.Forecast = new BudgetPlan();
		}
		document.Forecast.Fee = Formatter.ParseToAlternateUnit(this.budgetNoteBox.Text);
	}

	/// <param name="b">Valeur à mettre en évidence.</param>
	private void RefreshProjects(ForecastPeriod b = null)
	{
		// Legs is sorted with the default comparer of ForecastPeriod before the binder is
		// refilled.
		document.Legs.Sort();
		this.projectBinder.ClearItems();
		foreach (ForecastPeriod j in document.Legs)
		{
			this.projectBinder.AddItem(j);
		}
		if (b == null)
		{
			ShowProjectDetails();
		}
		else
		{
			this.projectBinder.DataSource = b;
		}
		// The add button's state compares two booleans: whether the item count equals a fixed
		// number, and a constant flag. The state therefore differs only between that one count and
		// every other count.
		this.addProjectButton.Enabled = ((projectBinder.ItemCount == Module1.xf<int>(3096000459u)) == (Module1.ws<int>(458507554u) != 0));
	}

	private void ShowProjectDetails()
	{
		if (this.projectBinder.SelectedIndex == Module1.xf<int>(3905864404u) && this.projectBinder.ItemCount > Module1.ws<int>(458507554u))
		{
			this.projectBinder.SelectedIndex = Module1.ws<int>(458507554u);
			return;
		}
		if (this.projectBinder.SelectedIndex == Module1.xf<int>(3905864404u))
		{
			this.projectCostBox.Text = string.Empty;
			this.projectStartBox.Text = string.Empty;
			this.projectDueBox.Text = string.Empty;
			this.projectNoteBox.Text = string.Empty;
			this.projectDeadlineBox.Text = string.Empty;
			this.projectSpentBox.Text = string.Empty;
			this.projectPanel.Enabled = (Module1.xa<int>(3702629010u) != 0);
			return;
		}
		ForecastPeriod j = (ForecastPeriod)this.projectBinder.DataSource;
		projectCostBox.Text = Formatter.FormatRatioRounded(j.Pressure.Primary, Module1.wp<int>(3761960705u), Module1.wr<int>(4136959822u) != 0, Module1.ws<int>(3943356771u));
		projectStartBox.Text = Formatter.FormatArea(j.LowRange.Step, Module1.xa<int>(3702629010u), Module1.xf<int>(887652438u) != 0);
		projectDueBox.Text = Formatter.FormatPrimaryUnit(j.StartTime.AsMiles, Module1.wp<int>(3761960705u), Module1.wp<int>(3761960705u) != 0);
		// Summary is shown without its leading prefix. When Summary starts with the prefix string,
		// the text from a fixed index onward is shown; otherwise a fixed string is shown.
		// OnProjectNoteChanged puts a prefix back on input.
		projectNoteBox.Text = (j.Summary.StartsWith(Module1.wp<string>(842490689u))) ? j.Summary.Substring(Module1.xa<int>(2025745891u)) : Module1.xf<string>(4000075368u);
		projectDeadlineBox.Text = Formatter.FormatArea(j.HighRange.Step, Module1.xa<int>(3702629010u), Module1.xa<int>(3702629010u) != 0);
		// EndTime is shown as a span from StartTime: StartTime 100 and EndTime 130 show as 30. At
		// or below the threshold, a fixed string is shown instead.
		projectSpentBox.Text = ((j.EndTime.AsMiles > Module1.xa<double>(4269531721u)) ? Formatter.FormatPrimaryUnit(j.EndTime.AsMiles - j.StartTime.AsMiles, Module1.xa<int>(3702629010u), Module1.xa<int>(3702629010u) != 0) : Module1.xf<string>(4000075368u));
		this.projectPanel.Enabled = (Module1.wp<int>(2385525470u) != 0);
	}

	private void OnProjectListChanged(object b, EventArgs i)
	{
		ShowProjectDetails();
	}

	private void OnAddProject(object b, EventArgs i)
	{
		// A new period gets preset values for every displayed field, plus Icon and IsEmpty;
		// RefreshProjects then sorts it in, selects it and updates the add button.
		ForecastPeriod j = new ForecastPeriod();
		j.Pressure.Primary = Module1.xf<double>(3292211515u);
		j.LowRange.Step = Module1.wr<double>(1299026729u);
		j.StartTime.AsMiles = Module1.xa<double>(4269531721u);
		j.Summary = Module1.wp<string>(783632558u);
		j.EndTime.AsMiles = Module1.wr<double>(1299026729u);
		j.HighRange.Step = Module1.xa<double>(4269531721u);
		j.Icon = Module1.xf<string>(3310838611u);
		j.IsEmpty = (Module1.xa<int>(3702629010u) != 0);
		document.Legs.Add(j);
		this.RefreshProjects(j);
		ChangeTracker.SetItemState(this.addProjectButton, Module1.xa<int>(3702629010u) != 0);
	}

	private void OnRemoveProject(object b, EventArgs i)
	{
		ForecastPeriod j = (ForecastPeriod)this.projectBinder.DataSource;
		if (j == null)
		{
			return;
		}
		document.Legs.Remove(j);
		this.projectBinder.RemoveItem(j);
		// Unlike the other lists, removal ends with a full RefreshProjects, which re-sorts, shows
		// the details and re-evaluates the add button for the new count.
		RefreshProjects();
		this.ChangeTracker.SetItemState(this.removeProjectButton, Module1.xf<int>(887652438u) != 0);
	}

	private void OpenProjectEditor(object b, EventArgs i)
	{
		ForecastPeriod j = (ForecastPeriod)projectBinder.DataSource;
		if (j == null)
		{
			return;
		}
		// The dialog starts from the selected period's LowRange step and StartTime. It also gets
		// the filter and display options kept from the last closed dialog, or the hub's defaults
		// before any dialog has closed.
		PresetForm k = new PresetForm();
		k.FirstValue = j.LowRange.Step;
		k.SecondValue = j.StartTime.AsMiles;
		k.CurrentProfile = ((lastFilterOptions == null) ? AppContext2.AppHub.Airport : lastFilterOptions);
		k.CurrentImage = ((lastDisplayOptions == null) ? AppContext2.AppHub.Runway : lastDisplayOptions);
		dialogService.AttachDialog(this, k, new DialogBase.ClosedHandler(ApplyProjectEdit));
	}

	private void ApplyProjectEdit(DialogBase b)
	{
		PresetForm k = (PresetForm)b;
		// The options are stored before the dialog result is checked, so they carry over to the
		// next dialog even when this one returns early.
		lastFilterOptions = k.CurrentProfile;
		lastDisplayOptions = k.CurrentImage;
		if ((int)k.DialogResult == Module1.xf<int>(3254970360u))
		{
			return;
		}
		// The selection is read again on close rather than captured at open, so the values go to
		// whichever period is selected at that moment; if none is selected, nothing is written.
		ForecastPeriod j = (ForecastPeriod)projectBinder.DataSource;
		if (j == null)
		{
			return;
		}
		j.LowRange.Step = k.FirstValue;
		j.StartTime.AsMiles = k.SecondValue;
		// EndTime is set to a fixed value and the spent box to a fixed string, which drops any
		// previous span; only the start and due boxes are reformatted from the new values.
		j.EndTime.AsMiles = Module1.xf<double>(3292211515u);
		projectStartBox.Text = Formatter.FormatArea(j.LowRange.Step, Module1.xa<int>(3702629010u), Module1.ws<int>(458507554u) != 0);
		projectDueBox.Text = Formatter.FormatPrimaryUnit(j.StartTime.AsMiles, Module1.ws<int>(458507554u), Module1.wr<int>(4136959822u) != 0);
		projectSpentBox.Text = Module1.ws<string>(3955363976u);
	}

	private void OnProjectCostChanged(object b, EventArgs i)
	{
		ForecastPeriod j = (ForecastPeriod)projectBinder.DataSource;
		if (j == null)
		{
			return;
		}
		j.Pressure.Primary = Formatter.ParseRatioBase(projectCostBox.Text);
	}

	private void OnProjectStartChanged(object b, EventArgs i)
	{
		ForecastPeriod j = (ForecastPeriod)projectBinder.DataSource;
		if (j == null)
		{
			return;
		}
		// LowRange and HighRange both use ParseArea and StartTime uses ParsePrimaryUnit, matching
		// the formatters in ShowProjectDetails.
		j.LowRange.Step = Formatter.ParseArea(this.projectStartBox.Text);
	}

	private void OnProjectDueChanged(object b, EventArgs i)
	{
		ForecastPeriod j = (ForecastPeriod)projectBinder.DataSource;
		if (j == null)
		{
			return;
		}
		j.StartTime.AsMiles = Formatter.ParsePrimaryUnit(this.projectDueBox.Text);
	}

	private void OnProjectNoteChanged(object b, EventArgs i)
	{
		ForecastPeriod j = (ForecastPeriod)projectBinder.DataSource;
		if (j == null)
		{
			return;
		}
		// One fixed text stores a fixed Summary; any other text is stored with a prefix in front,
		// the reverse of the prefix stripping in ShowProjectDetails.
		if (projectNoteBox.Text == Module1.wr<string>(3561882900u))
		{
			j.Summary = Module1.ws<string>(3194031475u);
		}
		else
		{
			j.Summary = Module1.ws<string>(996011618u) + projectNoteBox.Text;
		}
	}

	private void OnProjectDeadlineChanged(object b, EventArgs i)
	{
		ForecastPeriod j = (ForecastPeriod)projectBinder.DataSource;
		if (j == null)
		{
			return;
		}
		j.HighRange.Step = Formatter.ParseArea(this.projectDeadlineBox.Text);
	}

	private void OnProjectSpentChanged(object b, EventArgs i)
	{
		ForecastPeriod j = (ForecastPeriod)projectBinder.DataSource;
		if (j == null)
		{
			return;
		}
		double k = Formatter.ParsePrimaryUnit(this.projectSpentBox.Text);
		// A span above the threshold sets EndTime to StartTime plus the span: StartTime 100 and a
		// span of 30 give 130. Any other span sets EndTime to a fixed value.
		if (k > Module1.xf<double>(3292211515u))
		{
			j.EndTime.AsMiles = j.StartTime.AsMiles + k;
		}
		else
		{
			j.EndTime.AsMiles = Module1.ws<double>(363988649u);
		}
	}

	/// <param name="b">Point à mettre en évidence.</param>
	private void RefreshRecords(CloudLayerEntry b = null)
	{
		System.Collections.Generic.List<CloudLayerEntry> j = new System.Collections.Generic.List<CloudLayerEntry>();
		foreach (CloudLayerEntry k in document.Segments)
		{
			// Segments whose Memo equals any of three fixed strings are collected for removal.
			if (k.Memo == Module1.wp<string>(3019568561u) || k.Memo == Module1.wr<string>(4288953741u) || k.Memo == Module1.ws<string>(1316003643u))
			{
				j.Add(k);
			}
		}
		// Except yields a set difference, so besides dropping the collected segments it also
		// collapses repeated elements, judged by the type's equality. document.Segments becomes a
		// new list, and anything still holding the old list keeps the unfiltered one.
		this.document.Segments = System.Linq.Enumerable.ToList<CloudLayerEntry>(System.Linq.Enumerable.Except<CloudLayerEntry>(document.Segments, j));
		// Sorts with the default comparer of CloudLayerEntry.
		document.Segments.Sort();
		this.filteredRecordBinder.ClearItems();
		foreach (CloudLayerEntry n in document.Segments)
		{
			this.filteredRecordBinder.AddItem(n);
		}
		// With no item given, ShowSelectedRecord deals with the selection; with one, assigning
		// DataSource selects that segment.
		if (b == null)
		{
			ShowSelectedRecord();
		}
		else
		{
			this.filteredRecordBinder.DataSource = b;
		}
		// Uses the same two-boolean comparison as the add-project button, here keyed on the
		// filtered record count.
		this.addPageCommand.Enabled = ((filteredRecordBinder.ItemCount == Module1.xa<int>(2194525241u)) == (Module1.xf<int>(887652438u) != 0));
	}
}
