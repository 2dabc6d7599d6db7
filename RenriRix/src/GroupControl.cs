/// <summary>
/// ThemedGroupBox under the name its callers use.
/// </summary>
class GroupControl : ThemedGroupBox
{
}
