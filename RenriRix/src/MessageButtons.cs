internal enum MessageButtons
{
    Caution,
    Warning,
    Information,
    Input,
    // The names the exporter's callers use; as in AlertStyle, Error shares the Warning picture and
    // Question is the Input one.
    Info = Information,
    Error = Warning,
    Question = Input,
    // The migration panel passes the pictures under the names of the boxes it shows: questions
    // (YesNo, YesNoCancel) get the question picture, the finished notice (OK) the information
    // picture, and its error boxes (RetryCancel, Close, OKCancel, OKDetails) the warning picture.
    YesNo = Input,
    YesNoCancel = Input,
    OK = Information,
    RetryCancel = Warning,
    Close = Warning,
    OKCancel = Warning,
    OKDetails = Warning,
    // The recorder's (ApproachMonitor.Replay) finished notices (track imported, track saved): the information picture.
    Success = Information
}
