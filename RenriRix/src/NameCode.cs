/*
 * Turns a packed unsigned integer into a text code the first time Code is read, then caches the
 * result. The shifted flag makes Decode drop low bits before decoding.
 */
using System;
using System.Linq;

internal class NameCode
{
    private uint rawValue;
    private readonly bool shifted;
    private string cachedCode;

    public uint RawValue
    {
        set
        {
            rawValue = value;
        }
    }

    public string Code
    {
        get
        {
            // An empty result is not cached, so a zero raw value is decoded again on each read.
            // Setting RawValue after a non-empty read does not refresh the cached code.
            if (string.IsNullOrEmpty(cachedCode))
            {
                cachedCode = Decode(rawValue);
            }

            return cachedCode;
        }
    }

    public NameCode(bool isShifted)
    {
        shifted = isShifted;
    }

    public NameCode()
    {
    }

    private string Decode(uint value)
    {
        char[] chars = new char[Module1.se<int>(2793459053u)];
        string result;
        if (value == 0U)
        {
            result = string.Empty;
        }
        else
        {
            if (shifted)
            {
                value >>= Module1.se<int>(2793459053u);
            }

            int index;
            string text;
            // Each pass takes the value modulo a fixed base as an index into DefaultLabel, then
            // divides by that base. Characters therefore fill the array least significant first,
            // and the loop stops at a count limit or when the value drops to a threshold.
            for (index = Module1.se<int>(754903369u); index < Module1.sd<int>(2526679087u) && value > (uint)Module1.sd<int>(1988583931u); value /= (uint)Module1.se<int>(1087029785u), index += Module1.se<int>(3204528554u))
            {
                int digit = (int)(value % (uint)Module1.se<int>(1087029785u));
                chars[index] = TextHelpers.DefaultLabel[digit];
            }

            text = new string(chars);
            if (!string.IsNullOrEmpty(text))
            {
                text = text.Split(new char[Module1.sn<int>(454721559u)]).First();
            }

            result = NameSplitter.ZjB(text);
        }

        return result;
    }
}
