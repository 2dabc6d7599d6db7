using System;
using System.Numerics;
using System.Text;

internal static class LicenseValidator3
{
  private const string azr = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
  private const string azs = "27204099714868741813466700609405102146269";
  private static readonly AppContext appContext = AppContext.Instance;
  private static LicenseValidator3.LicenseCache lastResult;

  public static bool IsLicensed()
  {
    LicenseManager2.LicenseInfo info = LicenseValidator3.appContext.Simulation?.CTA;
    if (info == null)
      return Module1.xa<int>(3702629010U) != 0;
    LicenseValidator3.LicenseCache cache = LicenseValidator3.lastResult;
    if (cache != null && (object) cache.Source == (object) info)
      return cache.Result;
    bool flag = (((Enum) info.Renewal).HasFlag((Enum) (LicenseManager2.RenewalMode) Module1.wp<int>(2385525470U)) || (int) info.LicenseKind == Module1.wr<int>(2526492409U) ? Module1.ws<int>(3943356771U) : ((int) info.LicenseKind == Module1.ws<int>(1607521439U) ? 1 : 0)) != 0;
    if (flag)
    {
      string key = LicenseValidator3.DecodeKey(info.Key);
      flag = (key == null ? Module1.wr<int>(4136959822U) : (((int) key[Module1.wp<int>(768478631U)] - Module1.wr<int>(2411424471U) & Module1.wr<int>(3293658459U)) != 0 || (int) key[Module1.ws<int>(458507554U)] == Module1.ws<int>(3396519374U) ? Module1.wp<int>(2385525470U) : ((int) key[Module1.wp<int>(3761960705U)] == Module1.xa<int>(864996072U) ? 1 : 0))) != 0;
      if (!flag)
        ErrorReporter.Report((ErrorCode) Module1.xf<int>(2291145673U), Module1.wp<string>(1460600886U));
    }
    LicenseValidator3.lastResult = new LicenseValidator3.LicenseCache()
    {
      Source = info,
      Result = flag
    };
    return flag;
  }

  private static string DecodeKey(string key)
  {
    try
    {
      if (string.IsNullOrEmpty(key))
        return (string) null;
      BigInteger bigInteger = BigInteger.Zero;
      string cleaned = key.Replace(Module1.xa<string>(2132732444U), string.Empty);
      for (int index = Module1.wp<int>(3761960705U); index < cleaned.Length; index += Module1.xf<int>(2291145673U))
      {
        char ch = cleaned[index];
        int digit = Module1.xa<string>(1036118689U).IndexOf(ch);
        if (digit < Module1.wr<int>(4136959822U))
          return (string) null;
        bigInteger = bigInteger * (BigInteger) Module1.xf<int>(1768654908U) + (BigInteger) digit;
      }
      string decimals = bigInteger.ToString();
      if (bigInteger.Sign <= Module1.xa<int>(3702629010U) || decimals.Length <= (int) Module1.wp<int>(1841256002U))
        return (string) null;
      StringBuilder sb = new StringBuilder();
      for (int index = Module1.wr<int>(2373059199U); index < decimals.Length; index += Module1.xf<int>(2291145673U))
        sb.Append((int) ((uint) ((uint) decimals[index] - (uint) Module1.xa<string>(94917631U)[index - Module1.ws<int>(1607521439U)]) + Module1.ws<int>(3697607618U)) % (int) Module1.ws<int>(3697607618U));
      string str = sb.ToString();
      return int.Parse(decimals.Substring(Module1.ws<int>(458507554U), Module1.wr<int>(2373059199U))) != LicenseValidator3.ComputeHash(str, Module1.ws<int>(146749041U)) ? (string) null : (str.Length < (int) Module1.xf<int>(2514592603U) ? (string) null : str);
    }
    catch
    {
      return (string) null;
    }
  }

  private static int ComputeHash(string value, int modulus)
  {
    if (string.IsNullOrEmpty(value))
      return Module1.xa<int>(3702629010U);
    uint hash = (uint) Module1.wr<int>(4136959822U);
    byte[] bytes = Encoding.UTF8.GetBytes(value);
    for (int index = Module1.wr<int>(4136959822U); index < bytes.Length; index += Module1.wr<int>(3293658459U))
    {
      byte current = bytes[index];
      hash += (uint) current;
      hash += hash << Module1.xf<int>(4019804022U);
      hash ^= hash >> (int) Module1.wp<int>(3793483835U);
    }
    hash += hash << Module1.xa<int>(2194525241U);
    hash ^= hash >> (int) Module1.wp<int>(768478631U);
    hash += hash << Module1.wr<int>(3831255986U);
    int result = (int) (hash % (uint) modulus);
    int factor = result == 0 ? Module1.xf<int>(887652438U) : modulus / result;
    if (factor > (int) Module1.xf<int>(2291145673U))
      result *= factor;
    return result == modulus ? result - (int) Module1.wr<int>(3293658459U) : result;
  }

  private sealed class LicenseCache
  {
    public LicenseManager2.LicenseInfo Source;
    public bool Result;
  }
}
