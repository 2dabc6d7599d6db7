/// <summary>
/// Request phases in order: Idle (0), Sent (1), Answered (2).
/// </summary>
internal enum RequestPhase : int {
    Idle = 0,
    Sent = 1,
    Answered = 2
};
