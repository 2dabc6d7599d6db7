public enum DisplayMode : int {
    Normal = 0,
    Compact = 1,
    Expanded = 2,
    Hidden = 3
};
