using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Provides functions to manipulate strings.
/// </summary>

internal static class PhoneticEncoder
{
    /// <summary>
    /// Allocates each character of a string to a phonetic alphabet word.
    /// </summary>
    /// <param name="text">The String.</param>
    public static string ToPhonetic(string text)
    {
        text = text.ToUpper();
        string result = string.Empty;
        for (int j = 0; j < text.Length; j++)
        {
            if (j > 0)
            {
                result += Translation.FullNameOf.PhoneticSeparator;
            }
            char k = text[j];
            if (Words.ContainsKey(k))
            {
                result = result + Words[k] + Translation.FullNameOf.PhoneticSuffix;
            }
        }
        return result.TrimEnd();
    }

    private static readonly Dictionary<char, string> Words = new Dictionary<char, string>()
    {
      { 'A', Translation.FullNameOf.ixd },{ 'B', Translation.FullNameOf.DAd },
      { 'C', Translation.FullNameOf.jBd },{ 'D', Translation.FullNameOf.TDd },
      { 'E', Translation.FullNameOf.BSd },{ 'F', Translation.FullNameOf.lVd },
      { 'G', Translation.FullNameOf.hDd },{ 'H', Translation.FullNameOf.xQd },
      { 'I', Translation.FullNameOf.pxd },{ 'J', Translation.FullNameOf.uTd },
      { 'K', Translation.FullNameOf.pAd },{ 'L',Translation.FullNameOf.JcC },
      { 'M', Translation.FullNameOf.IxC },{ 'N', Translation.FullNameOf.Rwd },
      { 'O', Translation.FullNameOf.mdd },{ 'P', Translation.FullNameOf.YAd },
      { 'Q', Translation.FullNameOf.QPd },{ 'R', Translation.FullNameOf.vmC },
      { 'S',Translation.FullNameOf.agD },{ 'T',Translation.FullNameOf.dId },
      { 'U', Translation.FullNameOf.RxC },{ 'V', Translation.FullNameOf.dcredits },
      { 'W', Translation.FullNameOf.ping },{ 'X', Translation.FullNameOf.PerC },
      { 'Y', Translation.FullNameOf.Lookup },{ 'Z', Translation.FullNameOf.Lookup },
      { '0', Translation.FullNameOf.Lookup },{ '1', Translation.FullNameOf.Ready },
      { '2', Translation.FullNameOf.ruleNo },{ '3', Translation.FullNameOf.Lookup },
      { '4', Translation.FullNameOf.Lookup },{ '5', Translation.FullNameOf.Lookup },
      { '6', Translation.FullNameOf.Lookup },{ '7', Translation.FullNameOf.Lookup },
      { '8', Translation.FullNameOf.Lookup },{ '9', Translation.FullNameOf.Lookup }
    };
}
