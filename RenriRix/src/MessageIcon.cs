/// <summary>
/// Numbered 0 to 3 in declaration order; AbortOnly is the default value.
/// </summary>
internal enum MessageIcon {
    AbortOnly, RetryCancel, YesNo, NoOk,
    // The names the settings screens give the layouts: one button, and the Yes/No question.
    Default = AbortOnly, Confirmation = YesNo,
    // The single-button layout under the name the exporter's callers use (as AlertKind.OK).
    OK = AbortOnly,
    // The migration panel's names for the same two layouts: a plain box, and a question answered
    // Yes or No (its handlers wait for Yes).
    None = AbortOnly, Question = YesNo,
    // The recorder's names (ApproachMonitor.Export): its export notice asks Yes or No (its handler opens the file on
    // Yes), its error notices have the one button.
    Information = YesNo, Error = AbortOnly,
    // The card account editor's (LedgerEditorControl) warnings ask Yes or No (its handlers stop on
    // No).
    Warning = YesNo
}
