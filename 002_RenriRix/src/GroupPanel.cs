/// <summary>
/// ThemedGroupBox under the name its callers use.
/// </summary>
class GroupPanel : ThemedGroupBox
{
}
