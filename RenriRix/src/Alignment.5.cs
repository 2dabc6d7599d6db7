public enum Alignment : int
{
    Start = 0,
    Center = 1,
    End = 2,
}
