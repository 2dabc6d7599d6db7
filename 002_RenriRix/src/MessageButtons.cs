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
    Question = Input
}
