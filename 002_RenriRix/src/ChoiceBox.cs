/// <summary>
/// ListBoxControl under the name its callers use.
/// </summary>
class ChoiceBox : ListBoxControl
{
}
