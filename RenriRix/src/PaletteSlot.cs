/// <summary>
/// Background through Text are 0 to 10, Muted 11, Warning 12, Link 13, Success 14, Danger 15.
/// </summary>
internal enum PaletteSlot {
    Background, Foreground, Accent, Border, Hover, Pressed, Disabled, Selected, Shadow, Highlight, Text, Warning = 12, Muted = 11, Link = 13, Success, Danger
}
