using System;
using System.Text.RegularExpressions;

/// <summary>
/// Class to handle validation of arguments.
/// </summary>
public class Guard
{
    /// <summary>
    /// Compares a string with a regular expression pattern.
    /// Basically the same as the default c# RegularExpression except that you can use groups.
    /// </summary>
    /// <param name="pattern">Regular expression pattern</param>
    /// <param name="input">String to check.</param>
    /// <param name="groups">Collection of groups captured in regex.</param>
    /// <returns>true if the string matches the pattern.</returns>
    public static Boolean MatchesPattern(string pattern, string input, ref string[] groups)
    {
        // Every false result leaves groups as it was.
        if (input == string.Empty) return false;

        if (!Regex.IsMatch(input, pattern, RegexOptions.IgnoreCase)) return false;

        Match match = Regex.Match(input, pattern, RegexOptions.IgnoreCase);

        // Index 0 holds the whole match. Groups that took no part come out as empty strings, never
        // null.
        groups = new string[match.Groups.Count];

        for (var index = 0; index < match.Groups.Count; index++)
        {
            if (match.Groups[index].Captures.Count > 0)
            {
                groups[index] = match.Groups[index].Captures[0].Value;
            }
            else
            {
                groups[index] = string.Empty;
            }
        }
        return true;
    }

    /// <summary>
    /// Unlike the overload above, empty input is judged by the pattern itself.
    /// </summary>
    public static Boolean MatchesPattern(string pattern, string input)
    {
        return Regex.IsMatch(input, pattern, RegexOptions.IgnoreCase);
    }
}
