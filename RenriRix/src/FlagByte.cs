/*
 * Exposes single bits of one byte as boolean properties. Getters read through BitAccessor.ckg, and
 * setters change the byte in place through ckh by ref. Flags holds the raw byte and is marked
 * read-only for property grids, though its setter stays public.
 */
using System.ComponentModel;
using XgyFpGHkqpIwKzLLevCqWRYsWLnqA;

internal class FlagByte
{
  private readonly BitAccessor bits = new BitAccessor();

  private byte flags;

  public FlagByte()
  {
  }

  [ReadOnly(true)]
  public byte Flags
  {
    get
    {
      return this.flags;
    }
    set
    {
      this.flags = value;
    }
  }

  public bool IsReady
  {
    get
    {
      // IsReady and IsVisible compare the ckg result with a constant instead of returning it
      // directly.
      return (this.bits.ckg(this.flags, Module.abp<int>(2761224909u)) ? 1 : 0) == Module.abn<int>(2754214505u);
    }
    set
    {
      // The setter passes ckh the result of comparing value with a constant, not value itself.
      this.bits.ckh(ref this.flags, Module.abo<int>(669246385u), (value ? 1 : 0) == Module.abm<int>(2507613009u));
    }
  }

  public bool HasAlarm
  {
    get
    {
      return this.bits.ckg(this.flags, Module.abp<int>(3072376038u));
    }
    set
    {
      this.bits.ckh(ref this.flags, Module.abl<int>(4198967653u), value);
    }
  }

  public bool IsLocked
  {
    get
    {
      return this.bits.ckg(this.flags, Module.abl<int>(3520953988u));
    }
    set
    {
      this.bits.ckh(ref this.flags, Module.abl<int>(3520953988u), value);
    }
  }

  public bool IsDirty
  {
    get
    {
      return this.bits.ckg(this.flags, Module.abp<int>(2384055692u));
    }
    set
    {
      this.bits.ckh(ref this.flags, Module.abo<int>(3387486262u), value);
    }
  }

  public bool IsVisible
  {
    get
    {
      return (this.bits.ckg(this.flags, Module.abo<int>(1877352997u)) ? 1 : 0) == Module.abn<int>(2754214505u);
    }
    set
    {
      this.bits.ckh(ref this.flags, Module.abo<int>(1877352997u), value);
    }
  }
}
