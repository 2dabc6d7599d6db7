/// <summary>
/// Holds four Toggle instances. The parameterless constructor builds each one with true, so a new
/// set has no null toggle until a setter assigns one.
/// </summary>
internal class ToggleSet
{
    public Toggle PrimaryToggle { get; set; }

    public Toggle SecondaryToggle { get; set; }

    public Toggle TertiaryToggle { get; set; }

    public Toggle QuaternaryToggle { get; set; }

    // constructors
    public ToggleSet()
    {
        PrimaryToggle = new Toggle(true);
        SecondaryToggle = new Toggle(true);
        TertiaryToggle = new Toggle(true);
        QuaternaryToggle = new Toggle(true);
    }   // public ToggleSet()
}
