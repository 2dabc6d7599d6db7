/// <summary>
/// FilteredTextBox for a number with its range and step; Mode picks the filter.
/// </summary>
class ValueTextBox : FilteredTextBox
{
    public enum TextBoxMode
    {
        IntegerType,
        DoubleType
    }

    private TextBoxMode mode;

    public TextBoxMode Mode
    {
        get { return mode; }
        set
        {
            mode = value;
            Filter = value == TextBoxMode.DoubleType ? InputFilter.Decimal : InputFilter.Digits;
        }
    }

    public double Max { get; set; }

    public double DefaultValue { get; set; }

    public double Up_down { get; set; }

    public char Precission { get; set; }

    public bool Reset { get; set; }
}
