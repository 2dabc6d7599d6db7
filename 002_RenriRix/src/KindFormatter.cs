using System.Text;

/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// Display text for PageEditorForm's page states and page actions: the value's name with its words
/// spaced out ("ItemSelected" shows as "Item selected").
/// </summary>
internal static class KindFormatter
{
    public static string Format(PageModel.PageChange change)
    {
        return Words(change.ToString());
    }

    public static string FormatAction(ActionItem.ActionKind kind)
    {
        return Words(kind.ToString());
    }

    private static string Words(string name)
    {
        StringBuilder text = new StringBuilder(name.Length + 4);
        for (int i = 0; i < name.Length; i++)
        {
            char c = name[i];
            if (i > 0 && char.IsUpper(c))
            {
                text.Append(' ');
                c = char.ToLowerInvariant(c);
            }
            text.Append(c);
        }
        return text.ToString();
    }
}
