/// <summary>
/// FilteredTextBox for numbers: Mode picks the filter and whether a sign may be typed, MaxDigits
/// limits the length.
/// </summary>
class NumericTextBox : FilteredTextBox
{
    public enum InputMode
    {
        Integer,
        SignedInteger,
        Decimal,
        Degrees,
        Heading,
        Squawk
    }

    private InputMode mode;

    public InputMode Mode
    {
        get { return mode; }
        set
        {
            mode = value;
            Filter = value == InputMode.Decimal ? InputFilter.Decimal : InputFilter.Digits;
            AllowNegative = value == InputMode.SignedInteger;
        }
    }

    public int MaxDigits
    {
        get { return MaxLength; }
        set { MaxLength = value; }
    }

    public bool Masked { get; set; }
}
