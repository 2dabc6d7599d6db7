/// <summary>
/// Marks a checklist mode as Undefined (0, the default) or Active (1).
/// </summary>
internal enum ChecklistMode : int {
    Undefined = 0,
    Active = 1
};
