/// <summary>
/// Pairs a mutable on/off flag with a text label, both stored in plain fields behind properties
/// that read and write them without checks.
/// </summary>
internal class FlagLabel {
    private bool isActive;
    private string label;
    public bool IsActive {
        get {
            return isActive;
        }
        set {
            isActive = value;
        }
    }
    public string Label {
        get {
            return label;
        }
        set {
            label = value;
        }
    }
    /// <summary>
    /// Assigns through the properties, so any value, including a null label, is stored unchanged.
    /// </summary>
    public FlagLabel(bool isActive, string label) {
        IsActive = isActive;
        Label = label;
    }
}
