/// <summary>
/// Written from its callers: BudgetControl (BudgetControl.cs, BudgetControl.Designer.cs).
/// ProgressBarControl under the name its callers use: they set the bar's full length as feh and
/// its filled part as pt (a zone's capacity and its amount, truncated to whole numbers), in that
/// order, as SettingsForm sets Maximum and Value.
/// </summary>
class ProgressBar : ProgressBarControl
{
    public int feh
    {
        get { return Maximum; }
        set { Maximum = value; }
    }

    public int pt
    {
        get { return Value; }
        set { Value = value; }
    }

    /// <summary>
    /// The designer clears it; the bar draws only from feh and pt.
    /// </summary>
    public object DataSource { get; set; }
}
