/// <summary>
/// FilteredTextBox under the name its callers use; InputMode picks the filter.
/// </summary>
class CustomTextBox : FilteredTextBox
{
    public enum InputType
    {
        Integer,
        Decimal
    }

    private InputType inputMode;

    public InputType InputMode
    {
        get { return inputMode; }
        set
        {
            inputMode = value;
            Filter = value == InputType.Decimal ? InputFilter.Decimal : InputFilter.Digits;
        }
    }
}
