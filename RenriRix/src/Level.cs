/// <summary>
/// Six levels, each valued as its suffix, from Level0 through Level5.
/// </summary>
internal enum Level
{
    Level0 = 0,
    Level1 = 1,
    Level2 = 2,
    Level3 = 3,
    Level4 = 4,
    Level5 = 5
}
