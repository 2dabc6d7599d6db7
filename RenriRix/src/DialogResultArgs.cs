// DialogResultArgs is the name some screens (SearchFilter, PresetEditor, the flight plan grid, ...)
// give the outcome a message dialog hands its closed handler, IDialogResultSource: the same
// OnFolderConfirmed in OptionsForm2.3 reads b.DialogResult and b.Payload where SearchFilter reads
// args.TQ / args.Result and args.yGA / args.Tag. The name is joined here, not a second type.
global using DialogResultArgs = global::IDialogResultSource;
