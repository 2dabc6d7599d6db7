/// <summary>
/// The picture and colour of a message box shown through DialogService.ShowMessage. The values are those
/// of MessageButtons, which MessageDialog reads; Error shares the Warning picture.
/// </summary>
internal enum AlertStyle
{
    Warning = MessageButtons.Warning,
    Error = MessageButtons.Warning,
    Information = MessageButtons.Information,
    Question = MessageButtons.Input
}
