using System;

/// <summary>
/// MapForm's name for ActionPanel (its floating ledger and info panels; LedgerView changes its
/// captions inside one): Caption, Text and MinimumSize are ActionPanel's own; IsDraggable is its
/// ShowOverlay (the one flag the panel has), Triggered its Clicked and RaiseTriggered its
/// RaiseClick, which hides the panel before the map hears of it.
/// </summary>
internal class DraggablePanel : ActionPanel
{
	public event Action Triggered;

	public DraggablePanel()
	{
		Clicked += delegate { Triggered?.Invoke(); };
	}

	public bool IsDraggable
	{
		get { return ShowOverlay; }
		set { ShowOverlay = value; }
	}

	public void RaiseTriggered()
	{
		RaiseClick();
	}
}
