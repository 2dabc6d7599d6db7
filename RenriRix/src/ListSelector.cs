/// <summary>
/// ThemedButton under the name its callers use.
/// </summary>
class ListSelector : ThemedButton
{
}
