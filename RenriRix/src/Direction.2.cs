internal enum Direction : int
{
    Normal = 0,
    Inverted = 1,
}
