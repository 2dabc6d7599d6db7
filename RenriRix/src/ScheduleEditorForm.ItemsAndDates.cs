/*
 * Handles the events of a schedule editor form in five groups. The first group copies drop-down
 * choices into the CloudLayerEntry bound to detailSource. The second keeps the start, end and
 * position text boxes in step with the document's primary bracket and spread. The third builds a
 * paged grid of buttons for the saved Stations in AppContext2.GlobalFlags.WeatherSettings, with
 * edit, select and delete actions that save the settings after each change. The last groups pick
 * dates from cacheStore or from picker dialogs and pass them to the connection through ApplyDate.
 * The shared state is the document, pageOffset and WeatherSettings, and dialogService calls the
 * Closed handlers back after each dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal partial class ScheduleEditorForm : ThemedControl
{
    /// <summary>
    /// Copies the priority choice into the bound entry's Precision as the selected index plus an
    /// offset read from Module1. Each row further down the list therefore gives a Precision one
    /// higher. Nothing is written when no entry is bound or when the index equals the skip value
    /// read from Module1.
    /// </summary>
    private void OnPriorityChanged(object sender, EventArgs e)
	{
		// DataSource must hold a CloudLayerEntry or null; any other object makes this cast throw
		// InvalidCastException.
		CloudLayerEntry annotation = (CloudLayerEntry)detailSource.DataSource;
		if (annotation == null)
		{
			return;
		}
		if (this.categorySelector.SelectedIndex == Module1.wr<int>(82619536u))
		{
			return;
		}
		annotation.Precision = this.categorySelector.SelectedIndex + Module1.xf<int>(2291145673u);
	}

	/// <summary>
	/// Maps selector indices 0 to 3 onto four Code strings. Any other index, after the skip check,
	/// leaves Code unchanged.
	/// </summary>
	private void OnLabelChanged(object sender, EventArgs e)
	{
		CloudLayerEntry annotation = (CloudLayerEntry)detailSource.DataSource;
		if (annotation == null)
		{
			return;
		}
		if (this.firmwareCaption.SelectedIndex == Module1.wr<int>(82619536u))
		{
			return;
		}
		// The nested ifs act as a switch on the index; index 1, for example, falls through the
		// first test and lands on the else branch that assigns the second string.
		int index = this.firmwareCaption.SelectedIndex;
		if (index != 0)
		{
			if (index != 1)
			{
				if (index != 2)
				{
					if (index == 3)
					{
						annotation.Code = Module1.ws<string>(3618148169u);
					}
				}
				else
				{
					annotation.Code = Module1.xf<string>(1168632993u);
				}
			}
			else
			{
				annotation.Code = Module1.ws<string>(754379221u);
			}
		}
		else
		{
			annotation.Code = Module1.xf<string>(2925641811u);
		}
	}

	/// <summary>
	/// Maps indices 0 to 4 onto five Note strings. Index 4 reads the same Module1 key that
	/// OnColorChanged uses for its index 4, so both fields receive the same text.
	/// </summary>
	private void OnStyleChanged(object sender, EventArgs e)
	{
		CloudLayerEntry annotation = (CloudLayerEntry)detailSource.DataSource;
		if (annotation == null)
		{
			return;
		}
		if (this.modeCaption.SelectedIndex == Module1.wp<int>(955080867u))
		{
			return;
		}
		int index = this.modeCaption.SelectedIndex;
		if (index != 0)
		{
			if (index != 1)
			{
				if (index != 2)
				{
					if (index != 3)
					{
						if (index == 4)
						{
							annotation.Note = Module1.wp<string>(3327084237u);
						}
					}
					else
					{
						annotation.Note = Module1.wr<string>(2359994068u);
					}
				}
				else
				{
					annotation.Note = Module1.xf<string>(1420430392u);
				}
			}
			else
			{
				annotation.Note = Module1.wr<string>(2513427278u);
			}
		}
		else
		{
			annotation.Note = Module1.xf<string>(260394649u);
		}
	}

	/// <summary>
	/// Maps indices 0 to 4 onto Reference. Index 2 reads the same key as index 3 in OnColorChanged.
	/// Indices outside 0 to 4 write nothing.
	/// </summary>
	private void OnWeightChanged(object sender, EventArgs e)
	{
		CloudLayerEntry annotation = (CloudLayerEntry)detailSource.DataSource;
		if (annotation == null)
		{
			return;
		}
		if (this.levelSelector.SelectedIndex == Module1.wr<int>(82619536u))
		{
			return;
		}
		int index = this.levelSelector.SelectedIndex;
		if (index != 0)
		{
			if (index != 1)
			{
				if (index != 2)
				{
					if (index != 3)
					{
						if (index == 4)
						{
							annotation.Reference = Module1.ws<string>(3331846950u);
						}
					}
					else
					{
						annotation.Reference = Module1.wp<string>(3417795815u);
					}
				}
				else
				{
					annotation.Reference = Module1.xa<string>(2523953928u);
				}
			}
			else
			{
				annotation.Reference = Module1.xa<string>(4132255378u);
			}
		}
		else
		{
			annotation.Reference = Module1.xa<string>(3205973205u);
		}
	}

	/// <summary>
	/// Maps indices 0 to 4 onto Description. The skip check reads the same Module1 key as
	/// OnStyleChanged.
	/// </summary>
	private void OnSizeChanged(object sender, EventArgs e)
	{
		CloudLayerEntry annotation = (CloudLayerEntry)detailSource.DataSource;
		if (annotation == null)
		{
			return;
		}
		if (this.phaseSelector.SelectedIndex == Module1.wp<int>(955080867u))
		{
			return;
		}
		int index = this.phaseSelector.SelectedIndex;
		if (index != 0)
		{
			if (index != 1)
			{
				if (index != 2)
				{
					if (index != 3)
					{
						if (index == 4)
						{
							annotation.Description = Module1.xf<string>(1556609762u);
						}
					}
					else
					{
						annotation.Description = Module1.xf<string>(2801133096u);
					}
				}
				else
				{
					annotation.Description = Module1.xf<string>(2364244517u);
				}
			}
			else
			{
				annotation.Description = Module1.ws<string>(129182196u);
			}
		}
		else
		{
			annotation.Description = Module1.wp<string>(783632558u);
		}
	}

	/// <summary>
	/// Maps indices 0 to 4 onto Tag. Two of its strings are shared with other selectors, as noted
	/// on OnStyleChanged and OnWeightChanged.
	/// </summary>
	private void OnColorChanged(object sender, EventArgs e)
	{
		CloudLayerEntry annotation = (CloudLayerEntry)detailSource.DataSource;
		if (annotation == null)
		{
			return;
		}
		if (this.colorChoice.SelectedIndex == Module1.xf<int>(3905864404u))
		{
			return;
		}
		int index = this.colorChoice.SelectedIndex;
		if (index != 0)
		{
			if (index != 1)
			{
				if (index != 2)
				{
					if (index != 3)
					{
						if (index == 4)
						{
							annotation.Tag = Module1.wp<string>(3327084237u);
						}
					}
					else
					{
						annotation.Tag = Module1.xa<string>(2523953928u);
					}
				}
				else
				{
					annotation.Tag = Module1.xf<string>(3362530390u);
				}
			}
			else
			{
				annotation.Tag = Module1.ws<string>(2492154821u);
			}
		}
		else
		{
			annotation.Tag = Module1.ws<string>(3194031475u);
		}
	}

	/// <summary>
	/// Redraws the start, end and position boxes from the document's primary bracket. The start box
	/// shows Value.Primary, the end box shows Value.Primary plus Total.Primary, and fifthInput
	/// shows Position.AsAlternate. The method ends by setting saveButton.Enabled from a Module1
	/// flag.
	/// </summary>
	private void RefreshTotals(Sample changed = null)
	{
		// The sort runs only when Brackets holds more entries than the Module1 threshold, and it
		// always runs before GetPrimaryBracket, so that lookup sees the list already sorted.
		if (this.document.Brackets.Count > Module1.ws<int>(458507554u))
		{
			this.document.Brackets.Sort();
		}
		Sample sample = this.document.GetPrimaryBracket();
		this.startValueBox.Text = Formatter.FormatRatioRounded(sample.Value.Primary, Module1.wr<int>(4136959822u), Module1.ws<int>(458507554u) != 0, Module1.wp<int>(2385525470u));
		// End is derived as start plus total. With Value.Primary 2 and Total.Primary 3, the end
		// box shows 5.
		double d = sample.Value.Primary + sample.Total.Primary;
		this.endValueBox.Text = Formatter.FormatRatioRounded(d, Module1.xa<int>(3702629010u), Module1.xa<int>(3702629010u) != 0, Module1.ws<int>(3943356771u));
		int format = Module1.xa<int>(3702629010u);
		// The alternate format is used only when the first key binding is nonzero and the second
		// binding differs from the comparison value. Otherwise the default format from the line
		// above stays in force.
		if (AppContext2.GlobalFlags.X5B.KeyBindings[Module1.wp<string>(3374699249u)] != 0 && (int)AppContext2.GlobalFlags.X5B.KeyBindings[Module1.xf<string>(2759446598u)] != Module1.wp<int>(2385525470u))
		{
			format = Module1.wp<int>(2385525470u);
		}
		this.fifthInput.Text = Formatter.FormatExtendedUnit(sample.Position.AsAlternate, format, Module1.ws<int>(458507554u) != 0);
		this.saveButton.Enabled = (Module1.wp<int>(2385525470u) != 0);
	}

	/// <summary>
	/// Parses both boxes and shows a message dialog when start is greater than end. Equal values
	/// pass. The boxes and the bracket are left as they are.
	/// </summary>
	private void ValidateRange()
	{
		double start = Formatter.ParseRatioBase(this.startValueBox.Text);
		double end = Formatter.ParseRatioBase(this.endValueBox.Text);
		if (start > end)
		{
			this.dialogService.ShowDialog(this, Module1.ws<string>(1884580151u), Module1.ws<string>(3203728065u), (MessageIcon)Module1.ws<int>(458507554u), (MessageButtons)Module1.xf<int>(3096000459u), default(ControlDialogRegistry.DialogClosedHandler));
		}
	}

	private void OnFormClosingCheck(object sender, CancelEventArgs e)
	{
		// The CancelEventArgs is not touched, so this check only shows the message and leaves the
		// close or validation to continue.
		this.ValidateRange();
	}

	/// <summary>
	/// Stores the new start in Value.Primary and keeps Total.Primary, so the end moves with the
	/// start. With start 2, total 3 and end 5, typing 4 here makes RefreshTotals show an end of 7.
	/// </summary>
	private void OnStartValueChanged(object sender, EventArgs e)
	{
		Sample sample = this.document.GetPrimaryBracket();
		sample.Value.Primary = Formatter.ParseRatioBase(this.startValueBox.Text);
		this.RefreshTotals(sample);
	}

	private void OnSecondaryClosingCheck(object sender, CancelEventArgs e)
	{
		this.ValidateRange();
	}

	/// <summary>
	/// Works backwards from the end box: total is the typed end minus the stored start. With start
	/// 2 and end typed as 5, Total.Primary becomes 3, and RefreshTotals then shows 2 + 3 = 5 again.
	/// </summary>
	private void OnEndValueChanged(object sender, EventArgs e)
	{
		Sample sample = this.document.GetPrimaryBracket();
		double total = Formatter.ParseRatioBase(this.endValueBox.Text) - sample.Value.Primary;
		sample.Total.Primary = total;
		this.RefreshTotals(sample);
	}

	/// <summary>
	/// Writes the parsed legacy unit straight into Position.AsAlternate without calling
	/// RefreshTotals, so the box keeps the text exactly as typed.
	/// </summary>
	private void OnTotalChanged2(object sender, EventArgs e)
	{
		Sample sample = this.document.GetPrimaryBracket();
		sample.Position.AsAlternate = Formatter.ParseLegacyUnit(this.fifthInput.Text);
	}

	/// <summary>
	/// Shows the spread's BaseAmount. When the document has no Spread, a fixed default amount is
	/// shown instead and the format lookup is skipped.
	/// </summary>
	private void RefreshAmount()
	{
		Measurement measurement = this.document.Spread;
		if (measurement == null)
		{
			this.amountInput2.Text = Formatter.FormatGradeUnit(Module1.wp<double>(4109045452u), Module1.xa<int>(2449472508u), Module1.wr<int>(4136959822u) != 0);
			return;
		}
		// The format comes from the key binding. It picks the first value only when the binding
		// equals the comparison value, and the second value otherwise.
		int format = (int)AppContext2.GlobalFlags.X5B.KeyBindings[Module1.xa<string>(3279452499u)] == Module1.wr<int>(379590053u) ? Module1.wp<int>(101974455u) : Module1.ws<int>(458507554u);
		this.amountInput2.Text = Formatter.FormatGradeUnit(measurement.BaseAmount, format, Module1.wp<int>(3761960705u) != 0);
	}

	/// <summary>
	/// Creates the Measurement on first edit, so typing an amount works even when the document has
	/// no spread yet. Later edits then overwrite BaseAmount on that same object.
	/// </summary>
	private void OnAmountChanged2(object sender, EventArgs e)
	{
		if (this.document.Spread == null)
		{
			this.document.Spread = new Measurement();
		}
		this.document.Spread.BaseAmount = Formatter.ParseGradeUnit(this.amountInput2.Text);
	}

	/// <summary>
	/// Rebuilds pageGrid from scratch each time, clearing controls and both style lists first so
	/// old rows and columns do not pile up. With no stations it places a single placeholder button,
	/// which is enabled or disabled by a Module1 flag, and returns. Otherwise it lays out one page
	/// of station buttons starting at pageOffset and adds a paging row when needed.
	/// </summary>
	private void RebuildGrid2()
	{
		this.pageGrid.Controls.Clear();
		this.pageGrid.ColumnStyles.Clear();
		this.pageGrid.RowStyles.Clear();
		if (AppContext2.GlobalFlags.WeatherSettings.Stations.Count == 0)
		{
			ThemedButton s = new ThemedButton
			{
				Text = Module1.wp<string>(1315325298u),
				Size = new Size(Module1.xa<int>(3013722775u), Module1.wp<int>(518275493u)),
				Margin = new Padding(Module1.wr<int>(2373059199u)),
				Enabled = (Module1.wr<int>(4136959822u) != 0)
			};
			this.pageGrid.RowStyles.Add(new RowStyle((SizeType)Module1.wp<int>(101974455u), Module1.wr<float>(3726056073u)));
			this.pageGrid.ColumnStyles.Add(new ColumnStyle((SizeType)Module1.xf<int>(3254970360u), Module1.xf<float>(973805403u)));
			this.pageGrid.Controls.Add(s, Module1.wr<int>(4136959822u), Module1.xf<int>(887652438u));
			return;
		}
		// This sorts the shared Stations list in place. pageOffset and every index below refer to
		// this sorted order, so the sort must come first.
		AppContext2.GlobalFlags.WeatherSettings.Stations.Sort();
		// remaining counts the stations from the current offset to the end of the list. The column
		// tiers below are picked from it.
		int remaining = AppContext2.GlobalFlags.WeatherSettings.Stations.Count - this.pageOffset;
		int columns;
		// The three thresholds are checked in turn. The first one that remaining does not exceed
		// sets the column count, and the last branch covers anything larger.
		if (remaining <= Module1.ws<int>(1607521439))
		{
			columns = Module1.xa<int>(4016362696u);
		}
		else if (remaining <= Module1.wr<int>(3907391299u))
		{
			columns = Module1.wr<int>(2526492409u);
		}
		else if (remaining <= Module1.ws<int>(176323091u))
		{
			columns = Module1.wp<int>(1841256002u);
		}
		else
		{
			columns = Module1.xa<int>(1313888844u);
		}
		this.pageGrid.ColumnCount = columns;
		// Rows hold at most PageSize items, rounded up to whole rows. For example, with remaining
		// 10, PageSize at least 10 and 4 columns, this gives ceil(10 / 4.0) = 3 rows, and the last
		// row holds 2 buttons.
		int rows = (int)Math.Ceiling(Math.Min(remaining, ScheduleEditorForm.PageSize) / (double)columns);
		this.pageGrid.RowCount = rows;
		int index = this.pageOffset;
		for (int row = Module1.wr<int>(4136959822u); row < rows; row += Module1.ws<int>(3943356771u))
		{
			// Every item row gets the same share of the height total read from Module1, divided by
			// the row count.
			this.pageGrid.RowStyles.Add(new RowStyle((SizeType)Module1.wp<int>(101974455u), Module1.ws<float>(2629697865u) / rows));
			for (int column = Module1.xa<int>(3702629010u); column < columns; column += Module1.wp<int>(2385525470u))
			{
				// Stops filling once the list runs out. This ends the last, partly filled row
				// early, and any rows after it get a style but no buttons.
				if (index == AppContext2.GlobalFlags.WeatherSettings.Stations.Count)
				{
					break;
				}
				NamedEntry entry = AppContext2.GlobalFlags.WeatherSettings.Stations[index];
				ThemedButton s2 = new ThemedButton
				{
					Name = entry.Name,
					Text = entry.Name,
					Tag = entry,
					Size = new Size(Module1.ws<int>(4140012599u), Module1.xf<int>(2156644714u)),
					Margin = new Padding(Module1.xf<int>(2534603165u))
				};
				// The NamedEntry is carried in Tag, which is how OnItemClicked and
				// ShowItemContextMenu know which station a button stands for.
				s2.Click += new EventHandler(this.OnItemClicked);
				s2.MouseDown += new MouseEventHandler(this.ShowItemContextMenu);
				// Column styles are added only while filling row 0, one for each button placed
				// there, so their count matches the first row's buttons.
				if (row == 0)
				{
					this.pageGrid.ColumnStyles.Add(new ColumnStyle((SizeType)Module1.xa<int>(4016362696u), Module1.xf<float>(973805403u) / columns));
				}
				this.pageGrid.Controls.Add(s2, column, row);
				index += Module1.xf<int>(2291145673u);
			}
		}
		// The paging row appears when the whole list, not just the remainder, is longer than one
		// page. It sits in grid row index rows, just below the item rows.
		if (AppContext2.GlobalFlags.WeatherSettings.Stations.Count > ScheduleEditorForm.PageSize)
		{
			this.pageGrid.RowStyles.Add(new RowStyle((SizeType)Module1.wp<int>(2385525470u), Module1.wr<float>(1357072295u)));
			ThemedButton s3 = new ThemedButton
			{
				Text = Module1.wp<string>(2830311448u),
				Size = new Size(Module1.wr<int>(1867335159u), Module1.ws<int>(1352474269u)),
				Margin = new Padding(Module1.wp<int>(1841256002u)),
				Enabled = (this.pageOffset > Module1.wp<int>(3761960705u))
			};
			s3.Click += new EventHandler(this.OnPageUp);
			this.pageGrid.Controls.Add(s3, Module1.wr<int>(4136959822u), rows);
			this.pageGrid.RowStyles.Add(new RowStyle((SizeType)Module1.xa<int>(2025745891u), Module1.xa<float>(1738745511u)));
			ThemedButton s4 = new ThemedButton
			{
				Text = Module1.xf<string>(3333616105u),
				Size = new Size(Module1.wp<int>(1375676026u), Module1.wr<int>(342387365u)),
				Margin = new Padding(Module1.wr<int>(2373059199u)),
				Enabled = (remaining > ScheduleEditorForm.PageSize)
			};
			s4.Click += new EventHandler(this.OnPageDown);
			this.pageGrid.Controls.Add(s4, columns - Module1.ws<int>(3943356771u), rows);
		}
	}

	/// <summary>
	/// Opens the station context menu for one mouse button only, compared against a Module1 value.
	/// Every menu entry carries the clicked button's NamedEntry in Tag, so OnContextMenuChoice can
	/// act on it.
	/// </summary>
	private void ShowItemContextMenu(object sender, MouseEventArgs e)
	{
		if ((int)e.Button != Module1.xa<int>(1175595456u))
		{
			return;
		}
		ThemedButton s = (ThemedButton)sender;
		List<SelectionListControl.Entry> list = new List<SelectionListControl.Entry>();
		SelectionListControl.Entry item = new SelectionListControl.Entry
		{
			Category = (SelectionListControl.EntryKind)Module1.xf<int>(2550719163u),
			Text = Module1.wr<string>(2267666213u),
			Tag = s.Tag
		};
		list.Add(item);
		item = new SelectionListControl.Entry
		{
			Category = (SelectionListControl.EntryKind)Module1.wp<int>(3126979659u),
			Text = Module1.ws<string>(4124882511u),
			Tag = s.Tag
		};
		list.Add(item);
		// The delete entry is offered only when WeatherSettings.UseRealTime is false. The other two are always offered.
		if (!AppContext2.GlobalFlags.WeatherSettings.UseRealTime)
		{
			item = new SelectionListControl.Entry
			{
				Category = (SelectionListControl.EntryKind)Module1.wp<int>(2941698691u),
				Text = Module1.ws<string>(1807592775u),
				Tag = s.Tag
			};
			list.Add(item);
		}
		// PointToScreen turns the click point, which is relative to the button, into screen
		// coordinates for placing the menu.
		this.dialogService.ShowContextMenu(this, s.PointToScreen(e.Location), list, new DialogBase.ClosedHandler(this.OnContextMenuChoice));
	}

	/// <summary>
	/// Sends the chosen menu entry to its action. Nothing happens when the menu closes with no
	/// selection.
	/// </summary>
	private void OnContextMenuChoice(DialogBase dialog)
	{
		SelectionListControl selection = (SelectionListControl)dialog;
		if (selection.SelectedEntry == null)
		{
			return;
		}
		SelectionListControl.EntryKind kind = selection.SelectedEntry.Category;
		// Category minus a Module1 base gives offset 0 for edit, 1 for select and 2 for delete.
		// Any other offset is ignored, so the Category values set in ShowItemContextMenu must land
		// on these offsets.
		switch ((int)kind - Module1.xa<int>(3346142921u))
		{
		case 0:
			this.EditItem((NamedEntry)selection.SelectedEntry.Tag);
			return;
		case 1:
			this.SelectItem((NamedEntry)selection.SelectedEntry.Tag);
			return;
		case 2:
			this.ConfirmDeleteItem((NamedEntry)selection.SelectedEntry.Tag);
			return;
		}
	}

	/// <summary>
	/// Opens a rename dialog prefilled with the current name. The entry travels in the dialog's Tag
	/// so that OnEditItemClosed can find it.
	/// </summary>
	private void EditItem(NamedEntry entry)
	{
		InputDialog dialog = new InputDialog
		{
			Text = Module1.wr<string>(1049166669u),
			Message = Module1.xf<string>(2946871264u),
			InitialText = entry.Name,
			HeaderText = Module1.wp<string>(3642515180u),
			InputKind = (FilteredTextBox.InputFilter)Module1.xf<int>(887652438u),
			Result = (InputDialog.ButtonMode)Module1.ws<int>(3943356771u),
			Tag = entry
		};
		this.dialogService.AttachDialog(this, dialog, new DialogBase.ClosedHandler(this.OnEditItemClosed));
	}

	/// <summary>
	/// Renames a station unless another station already has the typed name. On a clash it shows a
	/// message and reopens EditItem. entry.Name is still unchanged at that point, so the reopened
	/// dialog shows the old name and the rejected text is lost.
	/// </summary>
	private void OnEditItemClosed(DialogBase closed)
	{
		InputDialog dialog = (InputDialog)closed;
		if ((int)dialog.DialogResult == Module1.xa<int>(4016362696u))
		{
			return;
		}
		NamedEntry entry = (NamedEntry)dialog.Tag;
		foreach (NamedEntry other in AppContext2.GlobalFlags.WeatherSettings.Stations)
		{
			// The comparison skips the entry itself by reference, so saving a station under its
			// own unchanged name is allowed. Names are compared with ordinal, case-sensitive
			// string equality, so "Home" and "home" count as different.
			if (other != entry)
			{
				if (other.Name == dialog.EnteredText)
				{
					this.dialogService.ShowDialog(this, Module1.xf<string>(785769679u) + Environment.NewLine + Environment.NewLine + Module1.xa<string>(2831282514u), Module1.wr<string>(3118771128u), (MessageIcon)Module1.ws<int>(458507554u), (MessageButtons)Module1.wp<int>(1931967580u), default(ControlDialogRegistry.DialogClosedHandler));
					this.EditItem(entry);
					return;
				}
			}
		}
		// The rename is written and the settings are saved only when no clash was found.
		entry.Name = dialog.EnteredText;
		AppContext2.AppHub.SaveSettings();
	}

	/// <summary>
	/// Runs the station's Label through ExecuteRequest and stores its Name in pendingText before
	/// clicking editItemButton from code, so that button's handlers find pendingText already set.
	/// </summary>
	private void SelectItem(NamedEntry entry)
	{
		this.ExecuteRequest(entry.Label, Module1.wr<int>(4136959822u) != 0);
		this.pendingText = entry.Name;
		this.editItemButton.PerformClick();
	}

	/// <summary>
	/// Asks for confirmation and passes the entry as the dialog payload. OnDeleteConfirmed reads it
	/// back from there.
	/// </summary>
	private void ConfirmDeleteItem(NamedEntry entry)
	{
		this.dialogService.ShowDialog(this, Module1.xf<string>(823010834u), Module1.ws<string>(1563215874u), (MessageIcon)Module1.wr<int>(916024996u), (MessageButtons)Module1.xf<int>(2291145673u), entry, new ControlDialogRegistry.DialogClosedHandler(this.OnDeleteConfirmed));
	}

	/// <summary>
	/// Removes the station and saves the settings only when the dialog result equals the expected
	/// Module1 value. Any other result leaves the list unchanged.
	/// </summary>
	private void OnDeleteConfirmed(IDialogResultSource source)
	{
		if ((int)source.DialogResult != Module1.xf<int>(1354556860u))
		{
			return;
		}
		NamedEntry item = (NamedEntry)source.Payload;
		AppContext2.GlobalFlags.WeatherSettings.Stations.Remove(item);
		AppContext2.AppHub.SaveSettings();
	}

	/// <summary>
	/// Confirms, parses the station's Label against the date in anchorDate, marks the clicked
	/// button as the active selection and hands the parsed result to navigator.ApplyProfile, in
	/// that order.
	/// </summary>
	private void OnItemClicked(object sender, EventArgs e)
	{
		ThemedButton button = (ThemedButton)sender;
		NamedEntry entry = (NamedEntry)button.Tag;
		this.ShowConfirmation();
		ParseResult result = new ParseResult();
		result.ParseBlock(entry.Label, this.anchorDate.DateTime);
		this.SetActiveSelection((ScheduleEditorForm.ActionKind)Module1.wp<int>(646243923u), button);
		this.navigator.ApplyProfile(result, Module1.ws<int>(3943356771u) != 0, Module1.wp<int>(3761960705u) != 0);
	}

	/// <summary>
	/// Moves back one page, clamped with Math.Max so the offset never drops below the Module1
	/// bound. With PageSize 12 and offset 20 the new offset is 8, as long as the bound is no
	/// higher. The settings are then saved.
	/// </summary>
	private void OnPageUp(object sender, EventArgs e)
	{
		this.pageOffset = Math.Max(this.pageOffset - ScheduleEditorForm.PageSize, Module1.xa<int>(3702629010u));
		AppContext2.AppHub.SaveSettings();
		this.ChangeTracker.SetItemState((ThemedButton)sender, Module1.wr<int>(4136959822u) != 0);
	}

	/// <summary>
	/// Moves forward one page without an upper limit. It depends on the page-down button being
	/// disabled when no further items exist.
	/// </summary>
	private void OnPageDown(object sender, EventArgs e)
	{
		this.pageOffset += ScheduleEditorForm.PageSize;
		AppContext2.AppHub.SaveSettings();
		this.ChangeTracker.SetItemState((ThemedButton)sender, Module1.wp<int>(3761960705u) != 0);
	}

	/// <summary>
	/// Adds a station, or offers to overwrite a station that already has the same name. The name is
	/// matched exactly, and only the first match found is used.
	/// </summary>
	private void AddItem(string name, string label)
	{
		NamedEntry entry = new NamedEntry
		{
			Name = name,
			Label = label
		};
		NamedEntry existing = null;
		foreach (NamedEntry other in AppContext2.GlobalFlags.WeatherSettings.Stations)
		{
			if (other.Name == name)
			{
				existing = other;
				break;
			}
		}
		if (existing != null)
		{
			// Both the existing and the new entry ride along as the first and second payloads, so
			// OnAddItemClosed can copy one onto the other.
			this.dialogService.ShowDialog(this, Module1.wr<string>(1359520841u) + Environment.NewLine + Environment.NewLine + Module1.ws<string>(150921307u), Module1.xa<string>(816840695u), (MessageIcon)Module1.ws<int>(420699992u), (MessageButtons)Module1.xa<int>(2025745891u), existing, entry, new ControlDialogRegistry.DialogClosedHandler(this.OnAddItemClosed));
			return;
		}
		this.SaveItem(Module1.xf<int>(2291145673u) != 0, entry);
	}

	/// <summary>
	/// On the expected result, copies the new Name and Label onto the existing object. The entry
	/// therefore keeps its place in Stations, and SaveItem is called on it.
	/// </summary>
	private void OnAddItemClosed(IDialogResultSource source)
	{
		if ((int)source.DialogResult != Module1.wr<int>(3065252520u))
		{
			return;
		}
		NamedEntry existing = (NamedEntry)source.Payload;
		NamedEntry replacement = (NamedEntry)source.SecondPayload;
		existing.Name = replacement.Name;
		existing.Label = replacement.Label;
		this.SaveItem(Module1.wp<int>(3761960705u) != 0, existing);
	}

	/// <summary>
	/// Appends the entry to Stations only when isNew is true. It always saves the settings and then
	/// shows a message with the entry's name between two fixed strings.
	/// </summary>
	private void SaveItem(bool isNew, NamedEntry entry)
	{
		if (isNew)
		{
			AppContext2.GlobalFlags.WeatherSettings.Stations.Add(entry);
		}
		AppContext2.AppHub.SaveSettings();
		this.dialogService.ShowDialog(this, Module1.xa<string>(1781866767u) + entry.Name + Module1.ws<string>(866520481u), Module1.wp<string>(3658276745u), (MessageIcon)Module1.xf<int>(887652438u), (MessageButtons)Module1.wr<int>(4136959822u), default(ControlDialogRegistry.DialogClosedHandler));
	}

	/// <summary>
	/// Loads the seed and the deterministic flag from WeatherSettings into feeInput and
	/// enabledCheckBox. ApplyDate calls this after it changes the flag.
	/// </summary>
	private void RefreshFee()
	{
		this.feeInput.Text = Formatter.FormatAngle(AppContext2.GlobalFlags.WeatherSettings.Seed, Module1.ws<int>(458507554u), Module1.xf<int>(887652438u) != 0);
		this.enabledCheckBox.Checked = AppContext2.GlobalFlags.WeatherSettings.IsDeterministic;
	}

	/// <summary>
	/// Uses SpringDay for baseRatio as the reference day and takes its Dawn time with baseRatio and
	/// scaleRatio. It applies that date and then updates the button state.
	/// </summary>
	private void OnStartCenterClick(object sender, EventArgs e)
	{
		try
		{
			DateTime fromUtc = this.cacheStore.SpringDay(this.baseRatio);
			DateTime dateTime = this.cacheStore.Dawn(this.baseRatio, this.scaleRatio, fromUtc);
			this.ApplyDate(dateTime);
			this.ChangeTracker.SetItemState(this.startCenterButton, Module1.ws<int>(458507554u) != 0);
		}
		catch (Exception ex)
		{
			this.Log.Error(ex, Module1.ws<string>(4012473892u), new object[]
			{
				this.baseRatio,
				this.scaleRatio
			});
		}
	}

	/// <summary>
	/// Same pattern as OnStartCenterClick, but takes SolarNoon on the SpringDay reference day.
	/// </summary>
	private void OnStartNextClick(object sender, EventArgs e)
	{
		try
		{
			DateTime fromUtc = this.cacheStore.SpringDay(this.baseRatio);
			DateTime dateTime = this.cacheStore.SolarNoon(this.baseRatio, this.scaleRatio, fromUtc);
			this.ApplyDate(dateTime);
			this.ChangeTracker.SetItemState(this.startNextButton, Module1.xf<int>(887652438u) != 0);
		}
		catch (Exception ex)
		{
			this.Log.Error(ex, Module1.xf<string>(2300986379u), new object[]
			{
				this.baseRatio,
				this.scaleRatio
			});
		}
	}

	/// <summary>
	/// Takes Dusk on the SpringDay reference day.
	/// </summary>
	private void OnStartPrevClick(object sender, EventArgs e)
	{
		try
		{
			DateTime fromUtc = this.cacheStore.SpringDay(this.baseRatio);
			DateTime dateTime = this.cacheStore.Dusk(this.baseRatio, this.scaleRatio, fromUtc);
			this.ApplyDate(dateTime);
			this.ChangeTracker.SetItemState(this.startPrevButton, Module1.wr<int>(4136959822u) != 0);
		}
		catch (Exception ex)
		{
			this.Log.Error(ex, Module1.xa<string>(1191139042u), new object[]
			{
				this.baseRatio,
				this.scaleRatio
			});
		}
	}

	/// <summary>
	/// Takes SolarMidnight on the SpringDay reference day.
	/// </summary>
	private void OnStartLastClick(object sender, EventArgs e)
	{
		try
		{
			DateTime fromUtc = this.cacheStore.SpringDay(this.baseRatio);
			DateTime dateTime = this.cacheStore.SolarMidnight(this.baseRatio, this.scaleRatio, fromUtc);
			this.ApplyDate(dateTime);
			this.ChangeTracker.SetItemState(this.startLastButton, Module1.wr<int>(4136959822u) != 0);
		}
		catch (Exception ex)
		{
			this.Log.Error(ex, Module1.xf<string>(1158181229u), new object[]
			{
				this.baseRatio,
				this.scaleRatio
			});
		}
	}

	/// <summary>
	/// The End handlers repeat the Start pattern with SummerDay as the reference day. This one
	/// takes Dawn.
	/// </summary>
	private void OnEndCenterClick(object sender, EventArgs e)
	{
		try
		{
			DateTime fromUtc = this.cacheStore.SummerDay(this.baseRatio);
			DateTime dateTime = this.cacheStore.Dawn(this.baseRatio, this.scaleRatio, fromUtc);
			this.ApplyDate(dateTime);
			this.ChangeTracker.SetItemState(this.endCenterButton, Module1.wp<int>(3761960705u) != 0);
		}
		catch (Exception ex)
		{
			this.Log.Error(ex, Module1.xa<string>(256839861u), new object[]
			{
				this.baseRatio,
				this.scaleRatio
			});
		}
	}

	/// <summary>
	/// Takes SolarNoon on the SummerDay reference day.
	/// </summary>
	private void OnEndNextClick(object sender, EventArgs e)
	{
		try
		{
			DateTime fromUtc = this.cacheStore.SummerDay(this.baseRatio);
			DateTime dateTime = this.cacheStore.SolarNoon(this.baseRatio, this.scaleRatio, fromUtc);
			this.ApplyDate(dateTime);
			this.ChangeTracker.SetItemState(this.endNextButton, Module1.wr<int>(4136959822u) != 0);
		}
		catch (Exception ex)
		{
			this.Log.Error(ex, Module1.wp<string>(218952405u), new object[]
			{
				this.baseRatio,
				this.scaleRatio
			});
		}
	}

	/// <summary>
	/// Takes Dusk on the SummerDay reference day.
	/// </summary>
	private void OnEndPrevClick(object sender, EventArgs e)
	{
		try
		{
			DateTime fromUtc = this.cacheStore.SummerDay(this.baseRatio);
			DateTime dateTime = this.cacheStore.Dusk(this.baseRatio, this.scaleRatio, fromUtc);
			this.ApplyDate(dateTime);
			this.ChangeTracker.SetItemState(this.endPrevButton, Module1.ws<int>(458507554u) != 0);
		}
		catch (Exception ex)
		{
			this.Log.Error(ex, Module1.xa<string>(2935488699u), new object[]
			{
				this.baseRatio,
				this.scaleRatio
			});
		}
	}

	/// <summary>
	/// Takes SolarMidnight on the SummerDay reference day.
	/// </summary>
	private void OnEndLastClick(object sender, EventArgs e)
	{
		try
		{
			DateTime fromUtc = this.cacheStore.SummerDay(this.baseRatio);
			DateTime dateTime = this.cacheStore.SolarMidnight(this.baseRatio, this.scaleRatio, fromUtc);
			this.ApplyDate(dateTime);
			this.ChangeTracker.SetItemState(this.endLastButton, Module1.xf<int>(887652438u) != 0);
		}
		catch (Exception ex)
		{
			this.Log.Error(ex, Module1.ws<string>(1680755316u), new object[]
			{
				this.baseRatio,
				this.scaleRatio
			});
		}
	}

	/// <summary>
	/// The Span handlers use AutumnDay as the reference day. This one takes Dawn.
	/// </summary>
	private void OnSpanCenterClick(object sender, EventArgs e)
	{
		try
		{
			DateTime fromUtc = this.cacheStore.AutumnDay(this.baseRatio);
			DateTime dateTime = this.cacheStore.Dawn(this.baseRatio, this.scaleRatio, fromUtc);
			this.ApplyDate(dateTime);
			this.ChangeTracker.SetItemState(this.spanCenterButton, Module1.xa<int>(3702629010u) != 0);
		}
		catch (Exception ex)
		{
			this.Log.Error(ex, Module1.wp<string>(2459076537u), new object[]
			{
				this.baseRatio,
				this.scaleRatio
			});
		}
	}

	/// <summary>
	/// Takes SolarNoon on the AutumnDay reference day.
	/// </summary>
	private void OnSpanNextClick(object sender, EventArgs e)
	{
		try
		{
			DateTime fromUtc = this.cacheStore.AutumnDay(this.baseRatio);
			DateTime dateTime = this.cacheStore.SolarNoon(this.baseRatio, this.scaleRatio, fromUtc);
			this.ApplyDate(dateTime);
			this.ChangeTracker.SetItemState(this.spanNextButton, Module1.xf<int>(887652438u) != 0);
		}
		catch (Exception ex)
		{
			this.Log.Error(ex, Module1.xa<string>(1632903927u), new object[]
			{
				this.baseRatio,
				this.scaleRatio
			});
		}
	}

	/// <summary>
	/// Takes Dusk on the AutumnDay reference day.
	/// </summary>
	private void OnSpanPrevClick(object sender, EventArgs e)
	{
		try
		{
			DateTime fromUtc = this.cacheStore.AutumnDay(this.baseRatio);
			DateTime dateTime = this.cacheStore.Dusk(this.baseRatio, this.scaleRatio, fromUtc);
			this.ApplyDate(dateTime);
			this.ChangeTracker.SetItemState(this.spanPrevButton, Module1.xa<int>(3702629010u) != 0);
		}
		catch (Exception ex)
		{
			this.Log.Error(ex, Module1.wr<string>(1583276444u), new object[]
			{
				this.baseRatio,
				this.scaleRatio
			});
		}
	}

	/// <summary>
	/// Takes SolarMidnight on the AutumnDay reference day.
	/// </summary>
	private void OnSpanLastClick(object sender, EventArgs e)
	{
		try
		{
			DateTime fromUtc = this.cacheStore.AutumnDay(this.baseRatio);
			DateTime dateTime = this.cacheStore.SolarMidnight(this.baseRatio, this.scaleRatio, fromUtc);
			this.ApplyDate(dateTime);
			this.ChangeTracker.SetItemState(this.spanLastButton, Module1.wr<int>(4136959822u) != 0);
		}
		catch (Exception ex)
		{
			this.Log.Error(ex, Module1.wr<string>(1659411757u), new object[]
			{
				this.baseRatio,
				this.scaleRatio
			});
		}
	}

	/// <summary>
	/// The Anchor handlers use WinterDay as the reference day. This one takes Dawn.
	/// </summary>
	private void OnAnchorCenterClick(object sender, EventArgs e)
	{
		try
		{
			DateTime fromUtc = this.cacheStore.WinterDay(this.baseRatio);
			DateTime dateTime = this.cacheStore.Dawn(this.baseRatio, this.scaleRatio, fromUtc);
			this.ApplyDate(dateTime);
			this.ChangeTracker.SetItemState(this.anchorCenterButton, Module1.wr<int>(4136959822u) != 0);
		}
		catch (Exception ex)
		{
			this.Log.Error(ex, Module1.wp<string>(826268133u), new object[]
			{
				this.baseRatio,
				this.scaleRatio
			});
		}
	}

	/// <summary>
	/// Takes SolarNoon on the WinterDay reference day.
	/// </summary>
	private void OnAnchorNextClick(object sender, EventArgs e)
	{
		try
		{
			DateTime fromUtc = this.cacheStore.WinterDay(this.baseRatio);
			DateTime dateTime = this.cacheStore.SolarNoon(this.baseRatio, this.scaleRatio, fromUtc);
			this.ApplyDate(dateTime);
			this.ChangeTracker.SetItemState(this.anchorNextButton, Module1.xa<int>(3702629010u) != 0);
		}
		catch (Exception ex)
		{
			this.Log.Error(ex, Module1.xf<string>(2578905057u), new object[]
			{
				this.baseRatio,
				this.scaleRatio
			});
		}
	}

	/// <summary>
	/// Takes Dusk on the WinterDay reference day.
	/// </summary>
	private void OnAnchorPrevClick(object sender, EventArgs e)
	{
		try
		{
			DateTime fromUtc = this.cacheStore.WinterDay(this.baseRatio);
			DateTime dateTime = this.cacheStore.Dusk(this.baseRatio, this.scaleRatio, fromUtc);
			this.ApplyDate(dateTime);
			this.ChangeTracker.SetItemState(this.anchorPrevButton, Module1.xa<int>(3702629010u) != 0);
		}
		catch (Exception ex)
		{
			this.Log.Error(ex, Module1.xf<string>(1736809116u), new object[]
			{
				this.baseRatio,
				this.scaleRatio
			});
		}
	}

	/// <summary>
	/// Takes SolarMidnight on the WinterDay reference day.
	/// </summary>
	private void OnAnchorLastClick(object sender, EventArgs e)
	{
		try
		{
			DateTime fromUtc = this.cacheStore.WinterDay(this.baseRatio);
			DateTime dateTime = this.cacheStore.SolarMidnight(this.baseRatio, this.scaleRatio, fromUtc);
			this.ApplyDate(dateTime);
			this.ChangeTracker.SetItemState(this.anchorLastButton, Module1.xa<int>(3702629010u) != 0);
		}
		catch (Exception ex)
		{
			this.Log.Error(ex, Module1.wp<string>(1228683516u), new object[]
			{
				this.baseRatio,
				this.scaleRatio
			});
		}
	}

	/// <summary>
	/// Opens a calendar prefilled with the date currently in startDateBox. The picker button is
	/// switched to another visual state while the dialog is open.
	/// </summary>
	private void OnStartPickerClick(object sender, EventArgs e)
	{
		DateTime dateTime = Formatter.ParseDate(this.startDateBox.Text, Module1.wr<int>(4136959822u) != 0);
		this.startPickerButton.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(2025745891u);
		CalendarDialog calendar = new CalendarDialog();
        calendar.SelectedDate = dateTime;
		this.dialogService.AttachDialog(this, calendar, new DialogBase.ClosedHandler(this.OnStartPicked));
	}

	/// <summary>
	/// Restores the button state before checking the result, so both the cancel and the accept path
	/// reset it. The box is rewritten only when the result differs from the cancel value.
	/// </summary>
	private void OnStartPicked(DialogBase dialog)
	{
		this.startPickerButton.State = (ThemedButton.ButtonVisualState)Module1.ws<int>(458507554u);
		CalendarDialog calendar = (CalendarDialog)dialog;
		if ((int)calendar.DialogResult == Module1.ws<int>(420699992u))
		{
			return;
		}
		this.startDateBox.Text = Formatter.FormatDate(calendar.SelectedDate, Module1.ws<int>(458507554u) != 0);
	}

	/// <summary>
	/// Same pattern as the start picker, but it uses a TimePickerDialog and the time text in
	/// endDateInput.
	/// </summary>
	private void OnEndPickerClick(object sender, EventArgs e)
	{
		DateTime dateTime = Formatter.ParseDateTime(this.endDateInput.Text, Module1.ws<int>(458507554u) != 0);
		this.endPickerButton.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(2025745891u);
		TimePickerDialog picker = new TimePickerDialog();
        picker.CurrentTime = dateTime;
		this.dialogService.AttachDialog(this, picker, new DialogBase.ClosedHandler(this.OnEndPicked));
	}

	private void OnEndPicked(DialogBase dialog)
	{
		this.endPickerButton.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(3702629010u);
		TimePickerDialog picker = (TimePickerDialog)dialog;
		if ((int)picker.DialogResult == Module1.xf<int>(3254970360u))
		{
			return;
		}
		this.endDateInput.Text = Formatter.FormatDateTime(picker.CurrentTime, Module1.xf<int>(887652438u) != 0);
	}

	/// <summary>
	/// Combines the day from startDateBox with the hour and minute from endDateInput. A time of
	/// 14:37:59, for example, adds 14 hours and 37 minutes on top of whatever time the parsed date
	/// already carries, and the seconds are dropped. Parse failures are logged and nothing is
	/// applied.
	/// </summary>
	private void OnApplyClick(object sender, EventArgs e)
	{
		try
		{
			DateTime dateTime = Formatter.ParseDate(this.startDateBox.Text, Module1.wp<int>(3761960705u) != 0);
			DateTime dateTime2 = Formatter.ParseDateTime(this.endDateInput.Text, Module1.ws<int>(458507554u) != 0);
			DateTime dateTime3 = dateTime.AddHours(dateTime2.Hour).AddMinutes(dateTime2.Minute);
			this.ApplyDate(dateTime3);
			this.ChangeTracker.SetItemState((ThemedButton)sender, Module1.ws<int>(458507554u) != 0);
		}
		catch (Exception ex)
		{
			this.Log.Error(ex, Module1.wr<string>(2418439719u));
		}
	}

	/// <summary>
	/// Central path for every date button above. If deterministic mode is on, it first overwrites
	/// the flag with a Module1 value and reloads the fee controls so the checkbox shows the change.
	/// It then hands the date to connection.IsExpired.
	/// </summary>
	private void ApplyDate(DateTime date)
	{
		if (AppContext2.GlobalFlags.WeatherSettings.IsDeterministic)
		{
			AppContext2.GlobalFlags.WeatherSettings.IsDeterministic = (Module1.ws<int>(458507554u) != 0);
			this.RefreshFee();
		}
		this.connection.IsExpired(date);
	}

	private void OnFeeChanged(object sender, EventArgs e)
	{
		// The cast truncates toward zero, so 12.9 becomes 12 and -12.9 becomes -12.
		AppContext2.GlobalFlags.WeatherSettings.Seed = (int)Formatter.ParseAngle(this.feeInput.Text);
	}

	/// <summary>
	/// Writes the checkbox value to IsDeterministic only while hasPendingChanges is set. At other
	/// times a change to the checkbox is not saved.
	/// </summary>
	private void OnIncludeChanged(object sender, EventArgs e)
	{
		if (!this.hasPendingChanges)
		{
			return;
		}
		AppContext2.GlobalFlags.WeatherSettings.IsDeterministic = this.enabledCheckBox.Checked;
	}

	/// <summary>
	/// Sends the local current time straight to the connection. Unlike ApplyDate, it does not touch
	/// IsDeterministic.
	/// </summary>
	private void OnTodayClick(object sender, EventArgs e)
	{
		this.connection.IsExpired(DateTime.Now);
		this.ChangeTracker.SetItemState(this.todayButton, Module1.ws<int>(458507554u) != 0);
	}

	/// <summary>
	/// Chooses the total label's format and the chart width by whether connection is a
	/// TelemetryBridge. The two extra labels are shown only in that case.
	/// </summary>
	private void UpdateLayout()
	{
		if (this.connection is TelemetryBridge)
		{
			this.totalLabel.Text = this.lastLevel.ToString(Module1.xa<string>(4065918890u));
			WindowButtonPainter.RevealControl(this.primaryLabel);
			WindowButtonPainter.RevealControl(this.secondaryLabel);
			this.chartPanel.Width = Module1.wr<int>(3540582108u);
		}
		else
		{
			// Outside bridge mode, the format depends on whether lastLevel is below a Module1
			// threshold.
			this.totalLabel.Text = this.lastLevel.ToString((this.lastLevel < Module1.xf<double>(2958155715u)) ? Module1.ws<string>(2203865856u) : Module1.xa<string>(4065918890u));
			WindowButtonPainter.HideControl(this.primaryLabel);
			WindowButtonPainter.HideControl(this.secondaryLabel);
			this.chartPanel.Width = Module1.xa<int>(3534753700u);
		}
		// trailingPanel is placed after chartPanel plus a gap. It must run after the width is set
		// above, or it would use the old width.
		this.trailingPanel.Left = this.chartPanel.Left + this.chartPanel.Width + Module1.xa<int>(2592648602u);
	}

	/// <summary>
	/// Asks the connection to wait for a tick, then updates the refresh button's state.
	/// </summary>
	private void OnRefreshClick2(object sender, EventArgs e)
	{
		this.connection.WaitTick();
		this.ChangeTracker.SetItemState(this.refreshButton, Module1.wp<int>(3761960705u) != 0);
	}
}
