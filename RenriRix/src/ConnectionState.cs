/// <summary>
/// Connection lifecycle values: Closed is 0, then Opening, Open, Broken.
/// </summary>
internal enum ConnectionState
{
    Closed,
    Opening,
    Open,
    Broken,
}
