/// <summary>
/// Numbered 0 to 3 in declaration order; AbortOnly is the default value.
/// </summary>
internal enum MessageIcon {
    AbortOnly, RetryCancel, YesNo, NoOk
}
