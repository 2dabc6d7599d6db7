/// <summary>
/// HtmlLabelPanel under the name its callers use.
/// </summary>
class StyledPanel : HtmlLabelPanel
{
}
