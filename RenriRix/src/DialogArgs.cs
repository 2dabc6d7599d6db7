// DialogArgs is the name the flight plan grid copies (RecordGridControl, FlightPlanController.2,
// HelpForm) give the dialog base DialogBase: its DialogCallback is DialogBase.ClosedHandler, handed to
// ShowContextMenu(owner, point, items, handler) and to AttachDialog(owner, dialog, handler) (ShowDialog
// there); the handler casts it to the context menu, and reads Result (DialogResult). The name is
// joined here, not a second class.
global using DialogArgs = global::DialogBase;
