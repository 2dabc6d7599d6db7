internal enum MessageButtons
{
    Caution,
    Warning,
    Information,
    Input
}
