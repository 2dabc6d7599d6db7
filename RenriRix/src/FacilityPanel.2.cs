/*
 * A WinForms panel that copies its input controls into fields of `facility` and redraws chart
 * buttons to fit their size. Most change handlers write one control's value into `facility` and
 * then call `settingsStore.fkB.Ckc()`. `RefreshItems` rebuilds `selectionCombo` only when the
 * count from `session` changes, using `lastCount` to remember the last count. The `lastName`,
 * `lastPort`, `lastFlag` and `lastTag` fields feed every image that `RenderChart` builds.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

internal partial class FacilityPanel : UserControl, IDisplayable
{
	private void RefreshItems()
	{
		// A `ConnectedState` session shows the free-text input instead of the combo and returns
		// before querying the count, so `lastCount` stays unchanged.
		if (session is ConnectedState) { FormChrome.HideControl(selectionCombo); FormChrome.ShowControl(usaInput); FormChrome.ShowControl(detailGroup); return; }

		int count = session.azd(Module.aan<string>(1830393839u));

		// The combo is rebuilt only when the count differs, so repeated refreshes keep the user's
		// current selection.
		if (lastCount != count)

		{
			// The index is saved first because `Items.Clear()` resets `SelectedIndex`.
			int selected = selectionCombo.SelectedIndex;

			Dictionary<int, float> labels = null;
			// Custom labels apply only when `viewMode.S7A` is set and the settings map has an
			// entry for `lastTag`; otherwise every item is a plain number.
			if (viewMode.S7A && settingsStore.eke.y2A != null && settingsStore.eke.y2A.ContainsKey(lastTag))

			{
				labels = settingsStore.eke.y2A[lastTag].eyw;
			}

			selectionCombo.Items.Clear();

			lastCount = count;

			// Items run in steps of 5 up to and including the count. A count of 12 gives 0, 5 and
			// 10; a count of 15 also adds 15.
			for (int value = 0; value <= lastCount; value += 5)

			{
				if (labels != null && labels.ContainsKey(value))
				{
					selectionCombo.Items.Add(FormatHelper.XOA(labels[value], Module.aal<int>(1965346585u), Module.aal<int>(1984455131u) != 0));
				}

				else
				{
					selectionCombo.Items.Add(value.ToString());
				}
			}

			// The old index is restored only if it is above 0 and still fits the new item list;
			// otherwise a module-supplied default index is used.
			if (selected > 0 && selected < selectionCombo.Items.Count)
			{
				selectionCombo.SelectedIndex = selected;
			}

			else
			{
				selectionCombo.SelectedIndex = Module.aal<int>(1965346585u);
			}
		}

		FormChrome.ShowControl(selectionCombo);
		FormChrome.HideControl(usaInput);
		FormChrome.HideControl(detailGroup);
	}

	private void DtbInputChanged(object b, EventArgs c)
	{
		facility.DTB = (int)FormatHelper.CXD(dtbInput.Text);
		settingsStore.fkB.Ckc();
	}

	private void ExlInputChanged(object b, EventArgs c)

	{
		double value;
		// Text that does not parse leaves `exl` unchanged and skips the `Ckc` call.
		if (!double.TryParse(exlInput.Text, out value)) { return; }
		facility.exl = value;
		settingsStore.fkB.Ckc();
	}

	private void ExmCheckChanged(object b, EventArgs c)

	{
		facility.exm = exmCheck.Checked;
		settingsStore.fkB.Ckc();
	}

	private void SelectionChanged(object b, EventArgs c)

	{
		// One module-supplied index stores a fixed module value and returns without calling `Ckc`.
		if (selectionCombo.SelectedIndex == Module.aal<int>(1391545578u))

		{
			facility.USA = Module.aao<int>(2642779100u);
			return;
		}

		// This stores the item position, not the number shown: position 2 holds "10" when no
		// custom labels are used.
		facility.USA = selectionCombo.SelectedIndex;

		settingsStore.fkB.Ckc();
	}

	private void UsaInputChanged(object b, EventArgs c)
	{
		facility.USA = (int)FormatHelper.VQA(usaInput.Text);
		settingsStore.fkB.Ckc();
	}

	private void AodCheckChanged(object b, EventArgs c)

	{
		facility.AOD = aodCheck.Checked;
		// The enabled state of both labels follows the check box. This handler does not call
		// `Ckc`.
		if (aodCheck.Checked)

		{
			costLabel.Enabled = Module.aam<int>(3204878840u) != 0;
			iNaLabel.Enabled = Module.aao<int>(1871789270u) != 0;
			return;
		}

		costLabel.Enabled = Module.aam<int>(2420683130u) != 0;
		iNaLabel.Enabled = Module.aap<int>(3446130816u) != 0;
	}

	private void INaInputChanged(object b, EventArgs e)
	{
		facility.iNA = (int)FormatHelper.cei(costLabel.Text);
	}

	private void EnableCheckChanged(object b, EventArgs c)

	{
		facility.rWA = enableCheck.Checked;
		settingsStore.fkB.Ckc();
	}

	private void TxCheckChanged(object b, EventArgs c)

	{
		facility.Tx = txCheck.Checked;
		settingsStore.fkB.Ckc();
	}

	private void FtaCheckChanged(object b, EventArgs c)

	{
		facility.ftA = ftaCheck.Checked;
		settingsStore.fkB.Ckc();
	}

	#region Tasks

	private void ShowContextMenu(object b, EventArgs c)
	{
		// The menu arguments are built from `OUB.Dk` and passed to `viewState` with this panel as
		// the source.
		MenuArgs args = new MenuArgs();
		args.DuC(settingsStore.fkB.OUB.Dk);
		viewState.ACd(this, args, null);
	}

	private void ApplyAndRefresh(object b, EventArgs c)
	{
		settingsStore.fkB.CNb(settingsStore.fkB.OUB.ezs, settingsStore.fkB.OUB.MB, Module.aal<int>(1041948404u));
		settingsStore.fkB.Irb((PanelKind)Module.aao<int>(3260612267u));
	}

	#endregion Tasks

	#region Form Handling

	public bool IsReady() { return Module.aao<int>(1871789270u) != 0; }

	public string Title() { return "XPlaneVORControl"; }

	/// <summary>
	/// `bottomLayer` moves to the front after `dynamicRadio`, so it ends up on top.
	/// </summary>
	public void BringLayersToFront()
	{
		dynamicRadio.BringToFront();
		bottomLayer.BringToFront();
	}

	private void OnResize(object b, EventArgs c) { ResizeCharts(); }

	private void ResizeCharts()
	{
		// `BuildPreviewImage` runs before any chart is rendered.
		BuildPreviewImage();

		int width = chartMain.Width - Module.aao<int>(532282989u);
		// The usable height subtracts a margin plus a text allowance scaled by font size; a font
		// size of 9.75 is cast to 9 before the multiplication.
		int height = chartMain.Height - Module.aam<int>(186198353u) - (int)chartMain.Font.Size * Module.aan<int>(1734816042u);

		// Charts that are too small are skipped, and the height is capped before rendering.
		if (width > Module.aap<int>(3446130816u) && height > Module.aao<int>(2642779100u))
		{
			height = Math.Min(height, Module.aan<int>(3919450109u));
			RenderChart(chartMain, width, height, Module.aam<float>(2420683130u));
			RenderChart(chartBackground, width, height, Module.aan<float>(717051545u));
			RenderChart(chartLegend, width, height, Module.aal<float>(387999362u));
			RenderChart(chartAxisX, width, height, Module.aan<float>(3647714374u));
			RenderChart(chartGrid, width, height, Module.aao<float>(1840395084u));
			RenderChart(chartTicks, width, height, Module.aan<float>(3225681288u));
			RenderChart(chartBorder, width, height, Module.aan<float>(1286717761u));
			RenderChart(chartOverlay, width, height, Module.aam<float>(3684426008u));
		}

		width = chartSide.Width - Module.aan<int>(1932939820u);
		height = chartSide.Height - Module.aam<int>(432637047u) - (int)chartSide.Font.Size * Module.aal<int>(3210223748u);

		if (width > Module.aal<int>(1965346585u) && height > Module.aap<int>(3446130816u))
		{
			height = Math.Min(height, Module.aam<int>(1136545662u));
			RenderChart(chartSide, width, height, Module.aao<float>(2642779100u));
			RenderChart(chartSideTop, width, height, Module.aao<float>(2642779100u));
			RenderChart(chartSideMid, width, height, Module.aan<float>(717051545u));
			RenderChart(chartSideBottom, width, height, Module.aao<float>(2642779100u));
		}

		// The `foreach` casts each control to `ActionButton`, so `pageGrid` must hold only that
		// type or the loop throws `InvalidCastException`.
		foreach (ActionButton button in pageGrid.Controls)
		{
			width = button.Width - Module.aan<int>(1932939820u);
			height = button.Height - Module.aan<int>(1932939820u) - (int)button.Font.Size * Module.aal<int>(3210223748u);

			if (width > Module.aal<int>(1965346585u) && height > Module.aan<int>(717051545u))
			{
				RenderChart(button, width, height, Module.aap<float>(3446130816u));
			}
		}
	}

	private void RenderChart(ActionButton target, int width, int height, float angle)
	{
		// Builds a new tile from the `last*` fields, filters it, recolours it white, rotates it by
		// `angle`, scales it to the given size and assigns it to `target`.
		Bitmap image = TileRenderer.GBc((TileRenderer.TileKind)Module.aan<int>(717051545u), lastName, lastPort, lastFlag, lastTag);
		image = ImageFilters.ivb(image, Color.Transparent, Module.aan<int>(717051545u));
		image = CheckIconProvider.O0(image, Color.White);
		image = CheckIconProvider.cck(image, angle, Module.aan<int>(717051545u), Module.aan<int>(717051545u));
		image = CheckIconProvider.qcB(image, width, height);
		target.Image = image;
	}

	public void SendLayersToBack()
	{
		// `bottomLayer` is sent back last, so it ends up behind `dynamicRadio`.
		dynamicRadio.SendToBack();
		bottomLayer.SendToBack();
	}

	public void HandleKeyDown(KeyEventArgs e)

	{
		// Keys are ignored while `viewState.Zbc` reports a value above the threshold.
		if (viewState.Zbc(this) > Module.aan<int>(717051545u)) { return; }

		// The matching key moves focus to a `slotGrid` control, but only if that index exists.
		if ((int)e.KeyCode == Module.aap<int>(2566430635u) && slotGrid.Controls.Count > Module.aam<int>(2420683130u))

		{
			slotGrid.Controls[Module.aam<int>(2420683130u)].Focus();
		}
	}

	#endregion Form Handling

	protected override void Dispose(bool b)
	{
		// `components` is disposed only on an explicit dispose (`b` true), not from a finalizer.
		if (b && components != null) { components.Dispose(); }
		base.Dispose(b);
	}
}
