/// <summary>
/// ScrollableListBox under the name its callers use.
/// </summary>
class ComboControl : ScrollableListBox
{
}
