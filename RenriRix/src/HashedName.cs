/*
 * Converts between a 32-bit hash and a text name. Setting Identifier upper-cases the text and
 * encodes it. Setting Hash clears the cached text, and the Identifier getter then decodes the hash
 * and caches the result. The shifted flag makes Decode shift right before decoding and Encode
 * shift left after encoding, by constant amounts.
 */
using System;

internal class HashedName
{
    private uint hash;
    private bool shifted;
    private string text;

    public uint Hash
    {
        // Setting the code clears any cached text, so Identifier decodes the new code on its next
        // read.
        set
        {
            hash = value;
            text = null;
        }
    }

    public string Identifier
    {
        get
        {
            // Empty cached text counts as missing, so a hash that decodes to an empty string is
            // decoded again on every read.
            if (string.IsNullOrEmpty(text))
            {
                text = Decode(hash);
            }
            return text;
        }
        set
        {
            // ToUpper on a null value throws NullReferenceException. Encode always sees
            // upper-cased text.
            text = value.ToUpper();
            hash = Encode(text);
        }
    }

    public HashedName(bool shifted)
    {
        this.shifted = shifted;
    }

    public HashedName()
    {
    }

    /// <summary>
    /// Zero decodes to an empty string. Otherwise each step takes value modulo a constant as an
    /// index into a lookup string, then divides value by a constant. This stops at a slot limit or
    /// when value drops to a constant. Slots that are never filled stay '\0' until the two DbB
    /// helpers process the string.
    /// </summary>
    private string Decode(uint value)
    {
        char[] chars = new char[Module.aaq<int>(3798802574u)];
        string result;
        if (value == 0u)
        {
            result = string.Empty;
        }
        else
        {
            if (shifted)
            {
                value = value >> Module.aau<int>(4019000193u);
            }
            for (int index = Module.aat<int>(2391753541u); index < Module.aar<int>(3649442529u) && value > (uint)Module.aaq<int>(44615010u); value /= (uint)Module.aat<int>(1404463196u), index += Module.aau<int>(1527031327u))
            {
                int charIndex = (int)(value % (uint)Module.aaq<int>(2764579041u));
                chars[index] = Module.aas<string>(1637658186u)[charIndex];
            }
            string decoded = new string(chars);
            decoded = DbB.Wt(decoded, Module.aas<string>(4011044923u), Module.aar<int>(3474010175u));
            result = DbB.h9(decoded);
        }
        return result;
    }

    /// <summary>
    /// Empty text encodes to a constant. Each character is adjusted by subtracting one of two
    /// constants depending on its range, then folded in as (code + charCode) times a multiplier.
    /// The product is computed in long and truncated to uint, and the result is divided once by the
    /// same multiplier.
    /// </summary>
    private uint Encode(string value)
    {
        uint result;
        if (value.Length == 0)
        {
            result = (uint)Module.aaq<int>(44615010u);
        }
        else
        {
            uint code = (uint)Module.aau<int>(413003333u);
            string source = value;
            for (int i = Module.aat<int>(2391753541u); i < source.Length; i += Module.aat<int>(247026503u))
            {
                char c = source[i];
                int charCode = (int)c;
                if (c < Module.aaq<int>(892075365u))
                {
                    charCode -= Module.aas<int>(3919295373u);
                }
                else if ((int)c > Module.aaq<int>(3289293402u))
                {
                    charCode -= Module.aar<int>(2852159768u);
                }
                code = (uint)(((long)code + charCode) * Module.aar<int>(2545145240u));
            }
            code /= (uint)Module.aar<int>(2545145240u);
            if (shifted)
            {
                code = code << Module.aaq<int>(3798802574u);
            }
            result = code;
        }
        return result;
    }
}
