/*
 * Lets the user change per-row amounts held in c7A and save, apply, rename and delete named
 * presets stored in bep.sYA, showing those presets as a paged set of buttons. Each row button
 * handler reads the row index from the button's name, computes a new amount, then calls
 * SetRowAmount followed by SaveRowAmount. Presets hold values copied from Ucb and a serialized
 * copy of c7A; applying one writes both back. Menus and dialogs go through ib with callbacks, so
 * each action finishes in a separate On...Result method that receives the preset it was started
 * with.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

internal partial class BudgetForm : BaseForm
{
	/// <summary>
	/// Number of preset buttons shown on one page; V0 moves by this amount and the grid's row count
	/// is derived from it.
	/// </summary>
	private static readonly int PresetsPerPage;

	// ----------------------------------------------------------------
	private void DecreaseButton_Click(object sender, EventArgs e)
	{
		FlatButton button = (FlatButton)sender;
		// The row index is the text after a fixed-length prefix of the button name, so a name
		// whose suffix is not a number makes int.Parse throw.
		int row = int.Parse(button.Name.Substring(Module1.aaa<int>(1149004299u)));
		double step = GetStepSize(row, Module1.zt<int>(1601120270u) != 0) / FormatHelper.cen(Module1.aaa<double>(1948104215u));
		// Subtracts the larger of the step and a fixed minimum, so a very small step still lowers
		// the amount by at least that minimum; the increase handlers have no such floor.
		double amount = c7A[row] - Math.Max(Module1.aaf<double>(708984050u), step);

		SetRowAmount(row, amount);
		SaveRowAmount(row);
		zC.Dl(button, Module1.aaa<int>(909020380u) != 0);
	}

	// ----------------------------------------------------------------
	private void SetButton_Click(object sender, EventArgs e)
	{
		FlatButton button = (FlatButton)sender;
		int row = int.Parse(button.Name.Substring(Module1.aad<int>(2480012673u)));
		string boxName = string.Concat(Module1.aaf<string>(1646585730u), row);
		// The matching text box is looked up by name inside BEc, and only the first match is used.
		Control[] found = BEc.Controls.Find(boxName, Module1.zt<int>(3250386916u) != 0);
		InputTextBox box = (InputTextBox)(object)found[Module1.aaf<int>(708984050u)];
		double amount = FormatHelper.ceo(box.Text);

		SetRowAmount(row, amount);
		SaveRowAmount(row);
		zC.Dl(button, Module1.aaa<int>(909020380u) != 0);
	}

	// ----------------------------------------------------------------
	private void IncreaseButton_Click(object sender, EventArgs e)
	{
		FlatButton button = (FlatButton)sender;
		int row = int.Parse(button.Name.Substring(Module1.aaf<int>(917889309u)));
		// Differs from IncreaseStepButton_Click only in the flag passed to GetStepSize and the
		// divisor constant, so the two buttons move the amount by different step sizes.
		double step = GetStepSize(row, Module1.zt<int>(1601120270u) != 0) / FormatHelper.cen(Module1.zt<double>(3790211143u));

		SetRowAmount(row, c7A[row] + step);
		SaveRowAmount(row);
		zC.Dl(button, Module1.aaa<int>(909020380u) != 0);
	}

	// ----------------------------------------------------------------
	private void IncreaseStepButton_Click(object sender, EventArgs e)
	{
		FlatButton button = (FlatButton)sender;
		int row = int.Parse(button.Name.Substring(Module1.zt<int>(1370427865u)));
		double step = GetStepSize(row, Module1.aad<int>(2112825348u) != 0) / FormatHelper.cen(Module1.aaf<double>(3360692889u));

		SetRowAmount(row, c7A[row] + step);
		SaveRowAmount(row);
		zC.Dl(button, Module1.aaa<int>(909020380u) != 0);
	}

	// ----------------------------------------------------------------
	private void PresetPanel_Paint(object sender, PaintEventArgs e)
	{
		// The separator line is drawn across BEc's width less a fixed margin, so it follows the
		// panel's width when it is resized.
		Color lineColor = ControlStyler.GW(DesignMode, Module1.aaa<int>(2660126042u) != 0);
		Pen linePen = BrushFactory.bya(lineColor, Module1.aaf<float>(755035737u), (DashStyle)Module1.aad<int>(336676942u));

		e.Graphics.DrawLine(linePen,
			Module1.aag<int>(2198177730u), Module1.aaa<int>(2047237662u),
			BEc.Width - Module1.zt<int>(2401182222u), Module1.zt<int>(501377104u));
	}

	// ----------------------------------------------------------------
	private void RefreshPresetButtons()
	{
		FW.Controls.Clear();
		// Sorting before paging keeps the same presets on the same page while V0 is unchanged.
		bep.sYA.Sort();

		// remaining counts presets from the page start V0 to the end; vZB stays enabled only while
		// more than one page's worth is left.
		int remaining = bep.sYA.Count - V0;
		Hd.Enabled  = V0 > Module1.zt<int>(1601120270u);
		vZB.Enabled = remaining > PresetsPerPage;

		if (bep.sYA.Count == 0)
		{
			// With no presets, a single placeholder button spanning the columns replaces the grid,
			// and the method stops here.
			FlatButton emptyButton = new FlatButton
			{
				Text    = Module1.aaf<string>(646468570u),
				Dock    = (DockStyle)Module1.zt<int>(231639042u),
				Margin  = new Padding(Module1.aaa<int>(3932056859u)),
				Enabled = Module1.aaf<int>(708984050u) != 0
			};
			FW.Controls.Add((Control)emptyButton, Module1.aad<int>(336676942u), Module1.aag<int>(3829266840u));
			FW.SetColumnSpan((Control)emptyButton, Module1.aaf<int>(1824260543u));
			return;
		}

		int columns = Module1.aag<int>(2732052537u);
		// Example: if remaining were 7, the page size 6 and columns 4, rows = ceil(min(7, 6) / 4)
		// = ceil(1.5) = 2.
		int rows    = (int)Math.Ceiling((double)Math.Min(remaining, PresetsPerPage) / (double)columns);
		int index   = V0;

		for (int row = Module1.aaf<int>(708984050u); row < rows; row += Module1.aaf<int>(2608902236u))
		{
			for (int column = Module1.zt<int>(1601120270u); column < columns; column += Module1.aaa<int>(2660126042u))
			{
				// Stops filling cells once the list is exhausted, so the last page can leave cells
				// empty.
				if (index == bep.sYA.Count)
					break;

				PresetItem preset = bep.sYA[index];
				FlatButton presetButton = new FlatButton
				{
					Name   = preset.rH,
					Text   = preset.rH,
					Tag    = preset,
					Dock   = (DockStyle)Module1.aag<int>(2104287814u),
					Margin = new Padding(Module1.aag<int>(1100963427u))
				};
				presetButton.Click     += PresetButton_Click;
				presetButton.MouseDown += PresetButton_MouseDown;

				FW.Controls.Add((Control)presetButton, column, row);
				index += Module1.aag<int>(3829266840u);
				R8.SetToolTip((Control)presetButton, preset.rH);
			}
		}
	}

	// ----------------------------------------------------------------
	private void PresetButton_Click(object sender, EventArgs e)
	{
		FlatButton button = (FlatButton)sender;
		PresetItem preset = (PresetItem)button.Tag;
		ErrorLogger.Debug(Module1.aad<string>(2762444248u), preset.rH);

		// Only keys already present in Ucb are copied, so values for keys the preset has but Ucb
		// lacks are ignored.
		foreach (KeyValuePair<string, double> pair in preset.CFd)
		{
			if (Ucb.ContainsKey(pair.Key))
				Ucb[pair.Key] = pair.Value;
		}
		SaveCurrentValues();

		// preset.ih was produced from c7A by the same Serializer.DS call in SavePreset, so this
		// restores the row amounts saved with the preset.
		c7A = Serializer.DS<double[]>(preset.ih);
		SaveAllRowAmounts();
		zC.Dl(button, Module1.aag<int>(2010397898u) != 0);
	}

	// ----------------------------------------------------------------
	private void PresetButton_MouseDown(object sender, MouseEventArgs e)
	{
		// Only one mouse button opens the context menu; other presses return here and leave the
		// click to PresetButton_Click.
		if ((int)e.Button != Module1.aaf<int>(1017406125u))
			return;

		FlatButton button = (FlatButton)sender;
		List<MenuRequest.MenuItem> items = new List<MenuRequest.MenuItem>();

		// Both menu items carry the preset in Ui so OnPresetMenuResult knows which preset was
		// targeted.
		MenuRequest.MenuItem item = new MenuRequest.MenuItem
		{
			rs = (MenuRequest.MenuAction)Module1.aaa<int>(3879237932u),
			Ix = Module1.zt<string>(2919605564u),
			Ui = button.Tag
		};
		items.Add(item);

		item = new MenuRequest.MenuItem
		{
			rs = (MenuRequest.MenuAction)Module1.aad<int>(2670492501u),
			Ix = Module1.zt<string>(1718841819u),
			Ui = button.Tag
		};
		items.Add(item);

		ib.m1A(this, button.PointToScreen(e.Location), items, new CommandRequest.RequestCallback(OnPresetMenuResult));
	}

	// ----------------------------------------------------------------
	private void OnPresetMenuResult(CommandRequest request)
	{
		MenuRequest menu = (MenuRequest)(object)request;
		// DdD is null when no item was chosen, so the menu is closed without action.
		if (menu.DdD == null)
			return;

		MenuRequest.MenuAction action = menu.DdD.rs;
		if ((int)action == Module1.aad<int>(1926882238u))
			ShowRenamePresetDialog((PresetItem)menu.DdD.Ui);
		else if ((int)action == Module1.zt<int>(1502983973u))
			ConfirmDeletePreset((PresetItem)menu.DdD.Ui);
	}

	// ----------------------------------------------------------------
	private void ShowRenamePresetDialog(PresetItem preset)
	{
		// The dialog is prefilled with the current name, and Tag carries the preset through to
		// OnRenamePresetResult.
		TextInputArgs args = new TextInputArgs
		{
			Text = Module1.zt<string>(2188234047u),
			Jh   = Module1.aaf<string>(3206013804u),
			lzb  = preset.rH,
			VL   = Module1.zt<string>(1005276431u),
			epg  = (InputTextBox.BorderKind)Module1.aag<int>(2010397898u),
			RI   = (TextInputArgs.DialogResult)Module1.aag<int>(3829266840u),
			Tag  = preset
		};
		ib.Cib(this, args, new CommandRequest.RequestCallback(OnRenamePresetResult));
	}

	// ----------------------------------------------------------------
	private void OnRenamePresetResult(CommandRequest request)
	{
		TextInputArgs args = (TextInputArgs)(object)request;
		if ((int)args.p1 == Module1.aaf<int>(1824260543u))
			return;

		PresetItem preset = (PresetItem)args.Tag;
		preset.rH = args.pM;
		// Rebuilding re-sorts the list and recreates each button, so the new name shows in the
		// button text, name and tooltip.
		RefreshPresetButtons();
	}

	// ----------------------------------------------------------------
	private void ConfirmDeletePreset(PresetItem preset)
	{
		// The preset is passed as dialog state and comes back in result.Ui for
		// OnDeletePresetResult.
		ib.akl((Control)this, Module1.aag<string>(3993580124u), Module1.aad<string>(3076259630u),
			(DialogKind)Module1.aad<int>(4080393361u), (DialogButtons)Module1.aaf<int>(2608902236u),
			preset, new DialogService.DialogCallback(OnDeletePresetResult));
	}

	// ----------------------------------------------------------------
	private void OnDeletePresetResult(DialogResult result)
	{
		if ((int)result.p1 == Module1.zt<int>(4183004976u))
			return;

		PresetItem preset = (PresetItem)result.Ui;
		bep.sYA.Remove(preset);
		RefreshPresetButtons();
	}

	// ----------------------------------------------------------------
	private void PreviousPageButton_Click(object sender, EventArgs e)
	{
		// Moves back one page, clamped below so V0 cannot drop under the fixed lower bound.
		V0 = Math.Max(V0 - PresetsPerPage, Module1.aag<int>(2010397898u));
		RefreshPresetButtons();
		zC.Dl((FlatButton)sender, Module1.zt<int>(1601120270u) != 0);
	}

	// ----------------------------------------------------------------
	private void AddPresetButton_Click(object sender, EventArgs e)
	{
		ShowNewPresetDialog(null);
	}

	// ----------------------------------------------------------------
	private void ShowNewPresetDialog(string name = null)
	{
		TextInputArgs args = new TextInputArgs
		{
			Text = Module1.aad<string>(1468522887u),
			Jh   = Module1.aaa<string>(274629305u),
			lzb  = name,
			VL   = Module1.aaf<string>(1718978480u),
			epg  = (InputTextBox.BorderKind)Module1.zt<int>(1601120270u),
			RI   = (TextInputArgs.DialogResult)Module1.aag<int>(3829266840u)
		};
		ib.Cib(this, args, new CommandRequest.RequestCallback(OnNewPresetResult));
	}

	// ----------------------------------------------------------------
	private void OnNewPresetResult(CommandRequest request)
	{
		TextInputArgs args = (TextInputArgs)(object)request;
		if ((int)args.p1 == Module1.aaa<int>(3950456161u))
			return;

		// The entered name is trimmed before the duplicate check, so a name that differs from an
		// existing one only by surrounding spaces counts as the same.
		PresetItem preset   = new PresetItem { rH = args.pM.Trim() };
		PresetItem existing = null;
		foreach (PresetItem item in bep.sYA)
		{
			// The comparison uses string equality, so names differing only in letter case are
			// separate presets.
			if (item.rH == preset.rH)
			{
				existing = item;
				break;
			}
		}

		if (existing != null)
		{
			string message = Module1.aag<string>(2480349770u) + Environment.NewLine + Environment.NewLine + Module1.aaa<string>(2730940783u);
			// Both presets are passed to the confirmation dialog: the existing one returns as Ui
			// and the new one as gCb in OnOverwritePresetResult.
			ib.akl((Control)this, message, Module1.aaf<string>(3742268759u),
				(DialogKind)Module1.aaa<int>(3950456161u), (DialogButtons)Module1.aaf<int>(2608902236u),
				existing, preset, new DialogService.DialogCallback(OnOverwritePresetResult));
			return;
		}

		SavePreset(Module1.aad<int>(2112825348u) != 0, preset);
	}

	// ----------------------------------------------------------------
	private void OnOverwritePresetResult(DialogResult result)
	{
		PresetItem newPreset = (PresetItem)result.gCb;
		if ((int)result.p1 == Module1.aad<int>(4202789136u))
		{
			// If the overwrite is refused, the name dialog reopens with the entered name so the
			// user can edit it.
			ShowNewPresetDialog(newPreset.rH);
			return;
		}

		PresetItem existing = (PresetItem)result.Ui;
		existing.rH = newPreset.rH;
		// The existing preset object, already in the list, is saved with the current values, so
		// its contents are replaced rather than a second preset with the same name being created.
		SavePreset(Module1.zt<int>(1601120270u) != 0, existing);
	}

	// ----------------------------------------------------------------
	private void SavePreset(bool addToList, PresetItem preset)
	{
		try
		{
			ErrorLogger.Debug(Module1.aaa<string>(3131279073u), preset.rH);

			preset.CFd = new Dictionary<string, double>();
			// fed selects which keys are captured, skipping entries whose value equals a fixed
			// constant, while the stored value is taken from Ucb; a key missing from Ucb throws
			// and is handled by the catch below.
			foreach (KeyValuePair<string, double> pair in fed)
			{
				if (pair.Value != Module1.aad<double>(336676942u))
					preset.CFd.Add(pair.Key, Ucb[pair.Key]);
			}
			preset.ih = Serializer.DS<double[]>(c7A);

			if (addToList)
				bep.sYA.Add(preset);

			RefreshPresetButtons();
		}
		catch (Exception ex)
		{
			// A failure is logged and reported to the user in a dialog with no callback, so
			// nothing runs after it is closed.
			ErrorLogger.Error(ex, Module1.aaf<string>(2378605528u));
			string message = Module1.aag<string>(1635340526u) + Environment.NewLine + Environment.NewLine + Module1.aag<string>(1447560694u);
			ib.akl((Control)this, message, Module1.aaa<string>(2541708416u),
				(DialogKind)Module1.zt<int>(1601120270u), (DialogButtons)Module1.aaf<int>(3100748056u),
				(DialogService.DialogCallback)null);
		}
	}

	// ----------------------------------------------------------------
	private void NextPageButton_Click(object sender, EventArgs e)
	{
		// There is no upper clamp here; RefreshPresetButtons enables vZB only while more presets
		// lie beyond the current page.
		V0 += PresetsPerPage;
		RefreshPresetButtons();
		zC.Dl((FlatButton)sender, Module1.aaa<int>(909020380u) != 0);
	}

	// ----------------------------------------------------------------
	private void AmountTextBox_Enter(object sender, EventArgs e)
	{
		InputTextBox box = (InputTextBox)sender;
		zC.cKc(box);
	}

	// ----------------------------------------------------------------
	public override bool IsFixedHeight
	{
		get { return Module1.aaa<int>(2660126042u) != 0; }
	}

	public override string Caption
	{
		get { return Module1.aaa<string>(2596906322u); }
	}

	// ----------------------------------------------------------------
	public override void BringLayersToFront()
	{
		// Each BringToFront puts that control on top of the others, so the call order matters:
		// fce, called last, ends up in front.
		zbA.BringToFront();
		Yi.BringToFront();
		nyA.BringToFront();
		UO.BringToFront();
		a6B.BringToFront();
		VGB.BringToFront();
		i8.BringToFront();
		oob.BringToFront();
		bex.BringToFront();
		bez.BringToFront();
		aqc.BringToFront();
		fce.BringToFront();
	}

	public override void SendLayersToBack()
	{
		// Each SendToBack puts that control behind the others, so with the same order fce ends up
		// at the very back.
		zbA.SendToBack();
		Yi.SendToBack();
		nyA.SendToBack();
		UO.SendToBack();
		a6B.SendToBack();
		VGB.SendToBack();
		i8.SendToBack();
		oob.SendToBack();
		bex.SendToBack();
		bez.SendToBack();
		aqc.SendToBack();
		fce.SendToBack();
	}

	/// <summary>
	/// The empty body means key presses passed to this form through this method are ignored, and
	/// the base implementation is not called.
	/// </summary>
	public override void OnKeyDown(KeyEventArgs e)
	{
	}

	// ----------------------------------------------------------------
	protected override void Dispose(bool disposing)
	{
		// KE is disposed only during an explicit Dispose and only when it was created, before base
		// disposal releases the form's controls.
		if (disposing && KE != null)
			KE.Dispose();

		base.Dispose(disposing);
	}
}
