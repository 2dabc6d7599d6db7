/// <summary>
/// ThemedCheckBox under the name its callers use.
/// </summary>
class CheckBoxControl : ThemedCheckBox
{
}
