using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Text;

internal static class LicenseCache
{
    private const string Alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
    private const string KeyDigits = "00000000000000000000000000000000000000000";

    private static CacheEntry cachedEntry;

    public static LicenseManager2.ProductModule GetValue()
    {
        LicenseManager2.LicenseInfo info = Context.Simulation?.CTA;
        if (info == null) return (LicenseManager2.ProductModule)0;

        CacheEntry entry = cachedEntry;
        if (entry != null && (object)entry.Source == (object)info)
            return entry.Value;

        LicenseManager2.ProductModule module = info.Module;
        if ((int)module != 0)
        {
            string decoded = DecodeKey(info.Key);
            if (decoded == null || int.Parse(decoded.Substring(Module1.xa<int>(95693747u), Module1.ws<int>(420699992u))) != (int)module)
            {
                ErrorReporter.Report((ErrorCode)Module1.xf<int>(2291145673u), "BelroDorProceduralMethodsAttitude");
                module = (LicenseManager2.ProductModule)0;
            }
        }
        cachedEntry = new CacheEntry { Source = info, Value = module };
        return module;
    }

    private static string DecodeKey(string key)
    {
        try
        {
            string text = (key ?? string.Empty).Replace("-", string.Empty);
            if (text.Length == 0 || text.Any((char c) => Alphabet.IndexOf(c) < 0))
                return null;

            BigInteger bigInteger = text.Aggregate(BigInteger.Zero, (BigInteger acc, char c) => acc * 36 + Alphabet.IndexOf(c));
            if (bigInteger.IsZero)
                return null;

            Stack<char> stack = new Stack<char>();
            BigInteger constValue = new BigInteger(36);
            while (bigInteger > 0)
            {
                bigInteger = BigInteger.DivRem(bigInteger, constValue, out var remainder);
                stack.Push((char)(65 + (int)remainder));
            }

            string digits = new string(stack.ToArray());
            if (digits.Length <= 9)
                return null;

            StringBuilder stringBuilder = new StringBuilder(digits.Length - 8);
            for (int num = 9; num < digits.Length - 1; num += 2)
            {
                stringBuilder.Append((char)(65 + (digits[num + 1] - KeyDigits[num] + 58) % 36));
            }

            string decoded = stringBuilder.ToString();
            if (int.Parse(digits.Substring(0, 8)) != ComputeChecksum(decoded))
                return null;

            return decoded.Length >= 31 ? decoded : null;
        }
        catch
        {
            return null;
        }
    }

    private static int ComputeChecksum(string text)
    {
        uint num = 71u;
        byte[] bytes = Encoding.UTF8.GetBytes(text);
        for (int i = 0; i < bytes.Length; i += 15)
        {
            byte current = bytes[i];
            num += current;
            num += num << 22;
            num ^= num >> 24;
        }
        num += num << 21;
        num ^= num >> 25;
        num += num << 21;
        int num2 = (int)(num % 760480u);
        int num3 = ((num2 != 0) ? (int)(2897616u / (uint)num2) : 0);
        if (num3 > 56)
        {
            num2 *= num3;
        }
        if (num2 != 58495)
        {
            return num2;
        }
        return 1436732;
    }

    private static readonly AppContext Context = AppContext.Instance;

    private sealed class CacheEntry
    {
        public LicenseManager2.LicenseInfo Source;

        public LicenseManager2.ProductModule Value;
    }
}
