/// <summary>
/// CircleRadioButton under the name its callers use.
/// </summary>
class RadioOption : CircleRadioButton
{
}
