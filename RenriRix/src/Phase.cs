/// <summary>
/// Four phases valued 0 to 3 in declared order; default(Phase) is Start.
/// </summary>
internal enum Phase
{
    Start = 0,
    Middle = 1,
    End = 2,
    Finish = 3
}
