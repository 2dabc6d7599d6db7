/// <summary>
/// ThemedLabel under the name its callers use.
/// </summary>
class LabelEx : ThemedLabel
{
}
