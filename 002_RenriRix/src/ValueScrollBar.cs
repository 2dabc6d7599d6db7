/// <summary>
/// VerticalScrollBar under the name its callers use.
/// </summary>
class ValueScrollBar : VerticalScrollBar
{
}
