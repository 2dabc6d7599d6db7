/// <summary>
/// Written from its callers: the three members of this page that its pieces call and no piece or
/// copy declares. RefreshLiveValues is the handler HandleFormLoad ties to the hub's new-data event (CID); the
/// live-value steps it runs (ApplyConfigToControls, ApplyFieldStates, LoadSelectedItem,
/// UpdateTotals) read the backend and are called from nowhere else. ResetAndShowMain is what
/// ApplyModeLayout2 and RebuildButtons run when they hide closeBox or pageNavigator while that
/// button is the selected one. ApplyModeLayout is what LoadSelection runs after taking the
/// selected layout into modeState.
/// </summary>
internal partial class EntryContainer
{
	private void RefreshLiveValues()
	{
		// The hub ticks from the start; until RefreshAll has connected a backend there is
		// nothing to read.
		if (backend == null)
		{
			return;
		}
		ApplyConfigToControls();
		ApplyFieldStates();
		LoadSelectedItem();
		UpdateTotals();
	}

	/// <summary>
	/// Clears the selection of the two page buttons and shows the main page again.
	/// </summary>
	private void ResetAndShowMain()
	{
		closeBox.State = ThemedButton.ButtonVisualState.Normal;
		pageNavigator.State = ThemedButton.ButtonVisualState.Normal;
		WindowButtonPainter.RevealControl(mainForm);
	}

	/// <summary>
	/// The entry pages exist only when the selected layout groups any entries: without groups
	/// the page button is hidden, and the main page comes back if it was the selected one (as
	/// RebuildButtons does when no key is left).
	/// </summary>
	private void ApplyModeLayout()
	{
		if (modeState != null && modeState.GroupedItems != null && modeState.GroupedItems.Count > 0)
		{
			WindowButtonPainter.RevealControl(pageNavigator);
			return;
		}
		if ((int)pageNavigator.State == Module1.wr<int>(3293658459u))
		{
			ResetAndShowMain();
		}
		WindowButtonPainter.HideControl(pageNavigator);
	}
}
