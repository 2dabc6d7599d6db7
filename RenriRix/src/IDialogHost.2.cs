using System;
using System.Windows.Forms;

internal interface IDialogHost {
	DialogResult Result {
		get;
		set;
	}
	object Tag {
		get;
		set;
	}
}
