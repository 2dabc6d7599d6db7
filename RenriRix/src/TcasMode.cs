/// <summary>
/// Two TCAS modes: Standby (0, the default) and Active (1).
/// </summary>
internal enum TcasMode : int {
    Standby = 0,
    Active = 1
};
