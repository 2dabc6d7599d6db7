/// <summary>
/// ListBoxControl under the name its callers use.
/// </summary>
class SelectorControl : ListBoxControl
{
}
