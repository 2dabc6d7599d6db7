/// <summary>
/// The buttons of a message box shown through DialogService.ShowMessage. The values are those of
/// MessageIcon, which MessageDialog reads: Notice and OK give the single button, Confirm and
/// YesNo the No/Yes pair.
/// </summary>
internal enum AlertKind
{
    Notice = MessageIcon.AbortOnly,
    OK = MessageIcon.AbortOnly,
    Confirm = MessageIcon.YesNo,
    YesNo = MessageIcon.YesNo
}
