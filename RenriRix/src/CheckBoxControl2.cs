/// <summary>
/// CircleRadioButton under the name its callers use.
/// </summary>
class CheckBoxControl2 : CircleRadioButton
{
}
