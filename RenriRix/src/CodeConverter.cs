/*
 * Converts between an unsigned number and a short uppercase text code in both directions. Setting
 * Code upper-cases the text and recomputes the number at once. Setting NumericValue stores only
 * the number, and the Code getter builds text from it while the cached code is null or empty. The
 * shifted flag is fixed at construction: when set, ToCode shifts the number right before encoding
 * and ToNumber shifts it left after decoding.
 */
using XgyFpGHkqpIwKzLLevCqWRYsWLnqA;

internal class CodeConverter
{
  private uint numericValue;

  private bool shifted;

  private string code;

  public CodeConverter(bool shifted)
  {
    this.shifted = shifted;
  }

  public uint NumericValue
  {
    set
    {
      this.numericValue = value;
    }
  }

  public string Code
  {
    get
    {
      if (string.IsNullOrEmpty(this.code))
      {
        this.code = this.ToCode(this.numericValue);
      }
      return this.code;
    }
    set
    {
      this.code = value.ToUpper();
      this.numericValue = this.ToNumber(this.code);
    }
  }

  public CodeConverter()
  {
  }

  private string ToCode(uint value)
  {
    // The buffer has a fixed length. Digits are written from the start index upward, lowest digit
    // first, and any slot the loop does not reach stays '\0' in the string built from it.
    char[] chars = new char[Module.abl<int>(2206060234u)];
    string result;
    // Zero encodes to an empty string, which the Code getter treats as not yet computed, so each
    // read of Code recomputes it.
    if (value == 0U)
    {
      result = string.Empty;
    }
    else
    {
      if (this.shifted)
      {
        value >>= Module.abp<int>(1318566129u);
      }
      int index = Module.abo<int>(669246385u);
      // The loop stops at a digit cap or once the remaining value is no longer above a bound, so
      // large values keep only as many low digits as the cap allows.
      while (index < Module.abo<int>(1877352997u) && value > (uint)Module.abn<int>(2754214505u))
      {
        int digit = (int)(value % (uint)Module.abm<int>(1631631213u));
        chars[index] = Module.abp<string>(3920611810u)[digit];
        value /= (uint)Module.abo<int>(307328821u);
        index += Module.abo<int>(1810758843u);
      }
      string text = new string(chars);
      // The raw digit string goes through two helper calls before it is returned.
      text = GVA.X8(text, Module.abn<string>(3348375601u), Module.abm<int>(3743628099u));
      result = GVA.BUc(text);
    }
    return result;
  }

  private uint ToNumber(string text)
  {
    uint result;
    // Empty text decodes to a fixed constant without entering the loop.
    if (text.Length == 0)
    {
      result = (uint)Module.abl<int>(310011910u);
    }
    else
    {
      uint number = (uint)Module.abm<int>(2507613009u);
      int index = Module.abo<int>(669246385u);
      while (index < text.Length)
      {
        char ch = text[index];
        // The digit starts as the character's code point. One offset is subtracted for characters
        // below one bound and another for characters above a second bound; characters between the
        // bounds keep their raw code point.
        int digit = ch;
        if (ch < Module.abp<int>(3614051474u))
        {
          digit -= Module.abo<int>(3858351260u);
        }
        else if (ch > Module.abp<int>(2827242997u))
        {
          digit -= Module.abo<int>(1882058917u);
        }
        // The sum is taken in long and cast back to uint, so long texts wrap. The multiply runs
        // after every digit, including the last, and the total is divided once after the loop.
        number = (uint)(((long)number + digit) * Module.abm<int>(1631631213u));
        index += Module.abm<int>(3743628099u);
      }
      number /= (uint)Module.abn<int>(2634140325u);
      if (this.shifted)
      {
        number <<= Module.abo<int>(1877352997u);
      }
      result = number;
    }
    return result;
  }
}
