using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

/// <summary>
/// Stands in for the Win32 private-profile calls (kernel32 GetPrivateProfileString and
/// WritePrivateProfileString) behind IniFile and RenriRix.IniFile, so the same reads and writes run
/// under Mono: sections and keys match without regard to case, a value loses its surrounding blanks
/// and quotes, a null value deletes the key and a null key the section.
/// </summary>
internal static class PrivateProfile
{
    public static int Read(string section, string key, string def, StringBuilder result, int size, string filePath)
    {
        string value = def ?? string.Empty;
        if (File.Exists(filePath))
        {
            string current = null;
            foreach (string raw in File.ReadAllLines(filePath))
            {
                string line = raw.Trim();
                if (IsSection(line))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                int equals = line.IndexOf('=');
                if (equals > 0 && Same(current, section) && Same(line.Substring(0, equals).Trim(), key))
                {
                    value = Unquote(line.Substring(equals + 1).Trim());
                    break;
                }
            }
        }
        if (value.Length > size - 1)
            value = value.Substring(0, Math.Max(0, size - 1));
        result.Length = 0;
        result.Append(value);
        return value.Length;
    }

    public static long Write(string section, string key, string value, string filePath)
    {
        List<string> lines = File.Exists(filePath) ? new List<string>(File.ReadAllLines(filePath)) : new List<string>();
        int start = -1, end = lines.Count;
        for (int i = 0; i < lines.Count; i++)
        {
            string line = lines[i].Trim();
            if (!IsSection(line))
                continue;
            if (start >= 0)
            {
                end = i;
                break;
            }
            if (Same(line.Substring(1, line.Length - 2).Trim(), section))
                start = i;
        }
        if (start < 0)
        {
            if (key == null || value == null)
                return 1;
            lines.Add("[" + section + "]");
            lines.Add(key + "=" + value);
        }
        else if (key == null)
        {
            lines.RemoveRange(start, end - start);
        }
        else
        {
            int found = -1;
            for (int i = start + 1; i < end && found < 0; i++)
            {
                int equals = lines[i].IndexOf('=');
                if (equals > 0 && Same(lines[i].Substring(0, equals).Trim(), key))
                    found = i;
            }
            if (found >= 0 && value == null)
                lines.RemoveAt(found);
            else if (found >= 0)
                lines[found] = key + "=" + value;
            else if (value != null)
            {
                int at = end;
                while (at > start + 1 && lines[at - 1].Trim().Length == 0)
                    at--;
                lines.Insert(at, key + "=" + value);
            }
        }
        File.WriteAllLines(filePath, lines);
        return 1;
    }

    private static bool IsSection(string line) => line.Length > 1 && line[0] == '[' && line[line.Length - 1] == ']';

    private static bool Same(string a, string b) => a != null && b != null && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

    private static string Unquote(string value)
    {
        if (value.Length > 1 && (value[0] == '"' || value[0] == '\'') && value[value.Length - 1] == value[0])
            return value.Substring(1, value.Length - 2);
        return value;
    }
}
