/*
 * Spells out a code string as a chain of character names, using a static table that the static
 * constructor builds once. Encode upper-cases its input first, so letters match in either case.
 */
using System;
using System.Collections.Generic;

sealed class CodeTranslator
{
	/// <summary>
	/// Set only in the static constructor, which runs before Encode first reads it. Characters
	/// outside 0-9 and A-Z have no entry.
	/// </summary>
	private static Dictionary<char, string> characterNames;

	private CodeTranslator()
	{
	}

	/// <summary>
	/// Puts one underscore before every character but the first, then appends the mapped name plus
	/// two underscores. For "a1" this gives "A__", then "A___", then "A___DIGIT_ONE__". An unmapped
	/// character still adds its underscore but no name.
	/// </summary>
	public static string Encode(string code)
	{
		code = code.ToUpper();
		string text = string.Empty;
		for (int i = 0; i < code.Length; i++)
		{
			if (i > 0)
			{
				text += "_";
			}
			char key = code[i];
			if (CodeTranslator.characterNames.ContainsKey(key))
			{
				text = text + CodeTranslator.characterNames[key] + "__";
			}
		}
		// An empty char array makes TrimEnd strip only trailing white space, so the final two
		// underscores stay.
		return text.TrimEnd(new char[0]);
	}

	static CodeTranslator()
	{
		CodeTranslator.characterNames = new Dictionary<char, string>();
		CodeTranslator.characterNames['0'] = "DIGIT_ZERO";
		CodeTranslator.characterNames['1'] = "DIGIT_ONE";
		CodeTranslator.characterNames['2'] = "DIGIT_TWO";
		CodeTranslator.characterNames['3'] = "DIGIT_THREE";
		CodeTranslator.characterNames['4'] = "DIGIT_FOUR";
		CodeTranslator.characterNames['5'] = "DIGIT_FIVE";
		CodeTranslator.characterNames['6'] = "DIGIT_SIX";
		CodeTranslator.characterNames['7'] = "DIGIT_SEVEN";
		CodeTranslator.characterNames['8'] = "DIGIT_EIGHT";
		CodeTranslator.characterNames['9'] = "DIGIT_NINE";
		CodeTranslator.characterNames['A'] = "A";
		CodeTranslator.characterNames['B'] = "B";
		CodeTranslator.characterNames['C'] = "C";
		CodeTranslator.characterNames['D'] = "D";
		CodeTranslator.characterNames['E'] = "E";
		CodeTranslator.characterNames['F'] = "F";
		CodeTranslator.characterNames['G'] = "G";
		CodeTranslator.characterNames['H'] = "H";
		CodeTranslator.characterNames['I'] = "I";
		CodeTranslator.characterNames['J'] = "J";
		CodeTranslator.characterNames['K'] = "K";
		CodeTranslator.characterNames['L'] = "L";
		CodeTranslator.characterNames['M'] = "M";
		CodeTranslator.characterNames['N'] = "N";
		CodeTranslator.characterNames['O'] = "O";
		CodeTranslator.characterNames['P'] = "P";
		CodeTranslator.characterNames['Q'] = "Q";
		CodeTranslator.characterNames['R'] = "R";
		CodeTranslator.characterNames['S'] = "S";
		CodeTranslator.characterNames['T'] = "T";
		CodeTranslator.characterNames['U'] = "U";
		CodeTranslator.characterNames['V'] = "V";
		CodeTranslator.characterNames['W'] = "W";
		CodeTranslator.characterNames['X'] = "X";
		CodeTranslator.characterNames['Y'] = "Y";
		CodeTranslator.characterNames['Z'] = "Z";
	}
}
