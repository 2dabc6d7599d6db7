/*
 * Case-insensitive regex helpers; TryMatchGroups returns the first capture of each group of the
 * first match.
 */
using System.Text.RegularExpressions;

public class RegexMatcher
{
    public static bool TryMatchGroups(string pattern, string dataValue, ref string[] groups)
    {
        // Empty input returns false before any regex call, and on every false return groups is
        // left unchanged.
        if (dataValue == string.Empty)
        {
            return false;
        }

        if (!Regex.IsMatch(dataValue, pattern, RegexOptions.IgnoreCase))
        {
            return false;
        }

        Match m = Regex.Match(dataValue, pattern, RegexOptions.IgnoreCase);
        // Index 0 is the whole match, and groups that did not take part become empty strings.
        // Captures[0] is the first repetition: "(\d)+" on "123" yields "1" for group 1, where
        // Group.Value would give "3".
        groups = new string[m.Groups.Count];
        for (int i = 0; i < m.Groups.Count; i++)
        {
            if (m.Groups[i].Captures.Count > 0)
            {
                groups[i] = m.Groups[i].Captures[0].Value;
            }
            else
            {
                groups[i] = string.Empty;
            }
        }
        return true;
    }

    public static bool IsMatch(string pattern, string dataValue) {
        return Regex.IsMatch(dataValue, pattern, RegexOptions.IgnoreCase);
    }
}
