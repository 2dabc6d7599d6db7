/// <summary>
/// ThemedHtmlPanel (the themed HtmlPanel: BaseStylesheet, UseSystemCursors, AutoScroll) under the name its callers (HelpForm, IgnoreListForm) use.
/// </summary>
class StyledPanel : ThemedHtmlPanel
{
}
