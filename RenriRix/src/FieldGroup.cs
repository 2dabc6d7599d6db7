/// <summary>
/// FilteredTextBox under the name its callers use.
/// </summary>
class FieldGroup : FilteredTextBox
{
}
