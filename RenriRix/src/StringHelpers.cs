/// <summary>
/// ContainsText reports whether value occurs in text, using string.IndexOf. SplitField splits text
/// on the separator's first character and returns the field at a 1-based position, clamped into
/// range. For "a,b,c", 0 gives "a" and 9 gives "c". Null or empty text returns an empty string.
/// </summary>
internal static class StringHelpers
{
    public static bool ContainsText(string text, string value)
    {
        return text.IndexOf(value) != -1;
    }

    public static string SplitField(string text, string separator, int position)
    {
        if (text == null || text.Length == 0)
        {
            return string.Empty;
        }
        string[] fields = text.Split(new char[] { separator.ToCharArray()[0] });
        int lastIndex = fields.Length - 1;
        if (position > lastIndex + 1)
        {
            position = lastIndex + 1;
        }
        else if (position < 1)
        {
            position = 1;
        }
        return fields[position - 1];
    }
}
