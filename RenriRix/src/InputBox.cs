/// <summary>
/// FilteredTextBox under the name its callers use; MaxChars and MaskChar are their names for its length limit and password character.
/// </summary>
class InputBox : FilteredTextBox
{
    public int MaxChars
    {
        get { return MaxLength; }
        set { MaxLength = value; }
    }

    public char MaskChar
    {
        get { return PasswordChar; }
        set { PasswordChar = value; }
    }
}
