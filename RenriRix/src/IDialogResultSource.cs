/// <summary>
/// Exposes a dialog outcome together with an arbitrary payload object that the implementer sets.
/// </summary>
internal interface IDialogResultSource
{
    System.Windows.Forms.DialogResult DialogResult { get; set; }
    object Payload { get; set; }
    // The control the dialog was asked for, and a second payload object.
    System.Windows.Forms.Control Host { get; set; }
    object SecondPayload { get; set; }
}
