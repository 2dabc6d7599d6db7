// EventDispatcher is the name StateLoader, ProjectLoader and PRESETS.2 give the dialog registry
// ControlDialogRegistry: they take EventDispatcher.Default2 (Instance) and call T6(owner, text, title,
// MessageIcon, MessageButtons, handler), its ShowDialog, and cOc(owner, dialog, handler), its
// AttachDialog. The name is joined here, not a second class.
global using EventDispatcher = global::ControlDialogRegistry;
