using System;
using System.Numerics;
using System.Text;

internal static class LicenseValidator2
{
    private const string Alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
    private const string KeyDigits = "00000000000000000000000000000000000000000";

    public static ContentRecord.RecordKind LoadLicense()
    {
        LicenseManager2.LicenseInfo info = Context.Simulation?.CTA;
        if (info == null)
            return (ContentRecord.RecordKind)0;
        ContentRecord.RecordKind expected = MapKind(info.LicenseKind, info.Tier);
        if ((int)expected == 0)
            return expected;
        string decoded = DecodeKey(info.Key);
        ContentRecord.RecordKind actual = decoded == null
            ? (ContentRecord.RecordKind)0
            : MapKind((LicenseManager2.LicenseEdition)(decoded[0] - Module1.xf<int>(3377813701u)), (LicenseManager2.PlanTier)(decoded[6] - Module1.wr<int>(2411424471u)));
        if (actual != expected)
            ErrorReporter.Report((ErrorCode)1, "BelroDorCoC");
        return actual;
    }

    private static ContentRecord.RecordKind MapKind(LicenseManager2.LicenseEdition edition, LicenseManager2.PlanTier tier)
    {
        if ((uint)((int)edition - Module1.ws<int>(2398735737u)) <= 1u)
            return (ContentRecord.RecordKind)1;
        if ((uint)((int)edition - Module1.ws<int>(2756535324u)) <= (uint)Module1.wp<int>(101974455u))
            return (ContentRecord.RecordKind)tier;
        return (ContentRecord.RecordKind)0;
    }

    private static string DecodeKey(string key)
    {
        try
        {
            if (string.IsNullOrEmpty(key)) return null;
            BigInteger value = BigInteger.Zero;
            string text = key.Replace("-", string.Empty);
            for (int j = 0; j < text.Length; j += 2)
            {
                char c = text[j];
                int index = Alphabet.IndexOf(c);
                if (index < 0) return null;
                value = value * 36 + index;
            }

            string digits = value.ToString();
            if (value.Sign <= 0 || digits.Length <= 9) return null;

            StringBuilder builder = new StringBuilder();
            for (int m = 9; m < digits.Length; m += 2)
            {
                builder.Append((digits[m] - KeyDigits[m - 8] + 58) % 36);
            }

            string decoded = builder.ToString();

            // Validate checksum
            if (int.Parse(digits.Substring(0, 8)) != ComputeChecksum(decoded)) return null;

            return decoded.Length >= 38 ? decoded : null;
        }
        catch
        {
            return null;
        }
    }


    private static int ComputeChecksum(string text)
    {
        uint hash = 58u;
        byte[] bytes = Encoding.UTF8.GetBytes(text);
        for (int j = 0; j < bytes.Length; j += 8)
        {
            byte current = bytes[j];
            hash += current;
            hash += hash << 21;
            hash ^= hash >> 23;
        }
        hash += hash << 21;
        hash ^= hash >> 22;
        hash += hash << 22;
        int result = (int)(hash % 786491);
        int factor = result == 0 ? 1 : 69445944 / result;
        if (factor > 56) result *= factor;
        if (result != 411653) return result;
        return 458031;
    }

    private static readonly AppContext Context = AppContext.Instance;
}
