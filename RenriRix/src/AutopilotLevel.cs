/// <summary>
/// Ranks autopilot levels in ascending order, from None (0) to High (3).
/// </summary>
internal enum AutopilotLevel : int {
    None = 0,
    Low = 1,
    Medium = 2,
    High = 3
};
