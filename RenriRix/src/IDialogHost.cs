/// <summary>
/// A dialog contract exposing a settable DialogResult and an arbitrary Tag object.
/// </summary>
internal interface IDialogHost
{
	System.Windows.Forms.DialogResult Result { get; set; }

	object Tag { get; set; }
}
