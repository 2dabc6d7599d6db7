/// <summary>
/// Seven int-backed run states valued 0 to 6: Idle through Stopped, then Failed.
/// </summary>
internal enum RunState : int
{
    Idle = 0,
    Starting = 1,
    Running = 2,
    Paused = 3,
    Stopping = 4,
    Stopped = 5,
    Failed = 6,
}
