// Fc is the name the options and schedule copies (fQA, frmOptions, FS2020_Option, DZC, TrimIndicator)
// give the screen base ThemedControl: they override eau, vN, q4(), pD() and JM(KeyEventArgs) where
// ScheduleEditorForm (DZC's built copy) overrides IsActive, Caption, Activate() (SendToBack first),
// Deactivate() (BringToFront) and HandleKeyDown(KeyEventArgs). The name is joined here, not a second class.
global using Fc = global::ThemedControl;
