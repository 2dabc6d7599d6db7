using System;
using System.Windows.Forms;

internal enum SourceKind : int {
	Memory = 0,
	File = 1,
	Network = 2,
}
