/// <summary>
/// Request states Idle, Running and Done, numbered 0–2, plus Other as 3.
/// </summary>
internal enum RequestState : int {
    Idle = 0,
    Running = 1,
    Done = 2,
    Other = 3
};
