/// <summary>
/// Unset is -1, so the default value 0 is Off; On, Auto and Manual are 1 to 3.
/// </summary>
internal enum Mode {
    Unset = -1, Off = 0, On = 1, Auto = 2, Manual = 3
}
