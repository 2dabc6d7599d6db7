/// <summary>
/// FilteredTextBox under the name its callers use.
/// </summary>
class EditBox : FilteredTextBox
{
    /// <summary>
    /// The card account editor (LedgerEditorControl) sets 1 on its date box. Nothing in the program
    /// reads it and no copy of the text box declares it, so the value is only held.
    /// </summary>
    public int DisplayStyle { get; set; }
}
