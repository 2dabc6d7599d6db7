using System;
using System.Windows.Forms;

internal enum CommandKind : int {
	Open = 0,
	Close = 1,
	Save = 2,
	Copy = 3,
	Paste = 4,
	Cut = 5,
	Undo = 6,
	Redo = 7,
	Find = 8,
	Replace = 9,
	Print = 10,
	Help = 11,
	Zoom = 12,
	Rotate = 13,
	Select = 14,
	Delete = 15,
	Insert = 16,
	Rename = 17,
}
