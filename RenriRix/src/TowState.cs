/// <summary>
/// Tow states Idle, Attached, Towing and Released, numbered 0 to 3.
/// </summary>
internal enum TowState : int {
    Idle = 0,
    Attached = 1,
    Towing = 2,
    Released = 3
};
