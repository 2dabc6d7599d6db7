internal enum MessageButtons
{
    Caution,
    Warning,
    Information,
    Input,
    // The names the settings screens give the pictures (errors share the warning picture, as in
    // AlertStyle).
    Info = Information,
    Error = Warning,
    Question = Input
}
