internal enum Priority : int
{
    Low = 0,
    Normal = 1,
    High = 2,
    Critical = 3,
}
