/// <summary>
/// A fixed set of keys, from arrows and editing keys through F1–F3.
/// </summary>
internal enum KeyCode
{
    None,
    Up,
    Down,
    Left,
    Right,
    Enter,
    Escape,
    Tab,
    Space,
    Back,
    Delete,
    Home,
    End,
    PageUp,
    PageDown,
    Insert,
    Plus,
    Minus,
    Shift,
    Control,
    Alt,
    F1,
    F2,
    F3
}
