/// <summary>
/// ThemedLabel under the name its callers use.
/// </summary>
class StatusLabel : ThemedLabel
{
}
