/*
 * Two static helpers for reading binary records: ByteSlice copies part of a byte array and turns
 * any failure into an empty result, and BinaryCodec maps raw codes, scales numbers by constants
 * from Module1 lookups and decodes ASCII text. Section loaders such as DirectorySection slice
 * their payloads with ByteSlice.
 */
using System;
using System.Text;

/// <summary>Copies parts of byte arrays.</summary>
internal static class ByteSlice
{
    /// <summary>
    /// The same zero-length instance is returned for every failed Slice.
    /// </summary>
    public static byte[] EmptyBytes = new byte[0];

    /// <summary>Returns a copy of <paramref name="count"/> bytes from <paramref name="src"/>, or an empty array if that fails.</summary>
    public static byte[] Slice(byte[] src, int pos, int count)
    {
        byte[] ary;

        // Any exception becomes EmptyBytes, so a negative count, a null src or a range past the
        // end never throws. Example: with a 10-byte src, pos 8 and count 4 need bytes 8 to 11, so
        // the copy throws and the result is empty; pos 2 and count 3 return bytes 2, 3 and 4.
        try
        {
            var result1 = new byte[count];

            Array.Copy(src, pos, result1, 0, count);

            ary = result1;
        }
        catch (Exception)
        {
            ary = EmptyBytes;
        }

        return ary;
    }
}

/// <summary>Converts raw values read from binary data.</summary>
internal static class BinaryCodec
{
    public static int MapCode(int unt)
    {
        int result = 0;
        // Rules are tried in order. Codes up to one constant, except one excluded value, are
        // offset and reduced modulo another constant. One exact code maps to a fixed value. The
        // rest pick one of eight constants by their distance 0 to 7 from a base, and any other
        // code returns 0.
        if (unt <= Module1.LookupByToken<int>(2081611071u) && unt != Module1.LookupByIndex<int>(1515923852u))
        {
            result = (unt + Module1.LookupByHandle<int>(3921616041u)) % Module1.LookupByCode<int>(3071136923u);
        }
        else if (unt == Module1.LookupByCode<int>(1241447301u))
        {
            result = Module1.LookupByKey<int>(3964841045u);
        }
        else
        {
            switch (unt - Module1.LookupByIndex<int>(3861628845u))
            {
                case 0: result = Module1.LookupByIndex<int>(1356075387u);
                    break;
                case 1: result = Module1.LookupByKey<int>(2540094855u);
                    break;
                case 2: result = Module1.LookupByCode<int>(309426267u);
                    break;
                case 3: result = Module1.LookupByToken<int>(1333834305u);
                    break;
                case 4: result = Module1.LookupByKey<int>(3999612894u);
                    break;
                case 5: result = Module1.LookupByKey<int>(4210248550u);
                    break;
                case 6: result = Module1.LookupByIndex<int>(1076594684u);
                    break;
                case 7: result = Module1.LookupByIndex<int>(504227869u);
                    break;
            }
        }

        return result;
    }

    public static double ToSeconds(int value)
    {
        // The int is promoted to double before dividing, so the fraction is kept.
        return value / Module1.LookupByCode<double>(4169209847u);
    }

    public static double ToRatio(double value)
    {
        return value / Module1.LookupByKey<double>(3732543477u);
    }

    public static double Scale(double value)
    {
        return value * Module1.LookupByToken<double>(262720799u);
    }

    public static string ReadString(byte[] src, int pos, int count)
    {
        string text = Encoding.ASCII.GetString(src, pos, count);
        // Only one character is dropped when the first suffix matches, whatever that suffix's
        // length.
        if (text.EndsWith(Module1.LookupByHandle<string>(2055933035u)))
        {
            text = text.Remove(text.Length - 1);
        }

        if (!text.EndsWith(Module1.LookupByToken<string>(2032582411u)))
        {
            return text;
        }

        return StringUtil.cjk(text, Module1.LookupByKey<string>(3798243233u), 1);
    }
}
