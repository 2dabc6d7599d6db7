/// <summary>
/// Declares two enumerations with explicit values: an internal five-member item state numbered 0 to
/// 4, and a public set of action codes.
/// </summary>
internal enum ItemState
{
    Idle = 0,
    Active = 1,
    Pending = 2,
    Waiting = 3,
    Done = 4,
}

/// <summary>
/// Values are explicit and distinct but not in ascending order, and Cancel alone is negative, so
/// code should not assume ordering or a positive range.
/// </summary>
public enum ActionCode
{
    None = 0x0000,
    Step = 0x0003,
    Reset = 0x0004,
    Enter = 0x0011,
    Exit = 0x0012,
    Select = 0x0019,
    Focus = 0x001A,
    Blur = 0x001B,
    Scroll = 0x001C,
    Zoom = 0x001D,
    Drag = 0x0022,
    Drop = 0x002A,
    Copy = 0x0024,
    Paste = 0x0026,
    Cut = 0x0030,
    Undo = 0x0031,
    Redo = 0x0033,
    Save = 0x0037,
    Load = 0x0038,
    Open = 0x0039,
    Close = 0x003A,
    Refresh = 0x003B,
    Move = 0x003D,
    Resize = 0x0066,
    Cancel = -0x01D0,
    Confirm = 0x003E,
    Help = 0x0040,
    Print = 0x0041,
    Rotate = 0x00AC,
    Flip = 0x00AD,
    Invert = 0x00AE,
    Clear = 0x00AF,
    Fill = 0x00B0,
    Search = 0x00CE,
    Filter = 0x00D3,
    Sort = 0x00D4,
    Export = 0x00E7
}
