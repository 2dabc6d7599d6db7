/// <summary>
/// Names three selection kinds: None 0, Single 1, Multiple 2.
/// </summary>
internal enum SelectionKind : int {
    None = 0,
    Multiple = 2,
    Single = 1
}
