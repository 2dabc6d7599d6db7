/// <summary>
/// ComboBoxControl under the name its callers use.
/// </summary>
class ChoiceBox : ComboBoxControl
{
}
