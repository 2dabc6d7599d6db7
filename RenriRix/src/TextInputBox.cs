/// <summary>
/// Written from its callers: BudgetControl (BudgetControl.cs, BudgetControl.Designer.cs).
/// FilteredTextBox under the name its callers use; they set its character filter as InputFilter,
/// from their own list of filters.
/// </summary>
class TextInputBox : FilteredTextBox
{
    internal enum InputFilterKind
    {
        // No character filter: every key is accepted and the Validating handler checks the value.
        LeftAndTextChanged,
        // Digits and one decimal separator.
        Numeric
    }

    private InputFilterKind inputFilter;

    public new InputFilterKind InputFilter
    {
        get { return inputFilter; }
        set
        {
            inputFilter = value;
            Filter = value == InputFilterKind.Numeric ? FilteredTextBox.InputFilter.Decimal : FilteredTextBox.InputFilter.None;
        }
    }
}
