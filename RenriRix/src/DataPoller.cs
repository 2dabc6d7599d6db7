/*
 * Wraps a single, lazily created RegisterBus client that connects, reads and writes byte, short,
 * int and long values at integer addresses, and follows each request with Process. Poll connects
 * only while not connected. If Connect does not succeed, it sets the Forms timer's interval and
 * Enabled state, and each Tick sets Enabled again and retries Connect. Every bus call updates the
 * one errorCode field by reference. Failures are logged, and reads return a fallback value instead
 * of throwing.
 */
using System;
using System.Windows.Forms;
using XgyFpGHkqpIwKzLLevCqWRYsWLnqA;

internal class DataPoller
{
  /// <summary>
  /// Created on first access to Instance without locking. The Forms timer raises Tick on the UI
  /// thread.
  /// </summary>
  private static DataPoller instance;

  private NLog.Logger logger = NLog.LogManager.GetLogger(Module.abl<string>(1488904608u));

  private RegisterBus registerBus;

  private bool connected;

  /// <summary>
  /// Passed by ref to every bus call, so after a failure it holds the code from the most recent
  /// call, which the log messages report.
  /// </summary>
  private int errorCode = Module.abm<int>(287060613u);

  protected Timer pollTimer;

  private DataPoller()
  {
    registerBus = new RegisterBus();
    pollTimer = new Timer();
    pollTimer.Tick += PollTimer_Tick;
  }

  public static DataPoller Instance
  {
    get
    {
      if (instance == null)
      {
        instance = new DataPoller();
      }
      return instance;
    }
  }

  public void Poll()
  {
    this.logger.Debug(Module.abm<string>(1601599669u));
    // When already connected Poll only logs, so repeated calls do not reopen the bus.
    if (this.connected)
    {
      this.logger.Debug(Module.abo<string>(2019107221u));
    }
    else
    {
      try
      {
        // Runs before Connect; if it throws, Connect is skipped for this Poll and the exception is
        // only logged.
        this.registerBus.bvm();
        this.Connect();
      }
      catch (Exception ex)
      {
        this.logger.Debug(ex, Module.abm<string>(1601599669u), new object[Module.abp<int>(2761224909u)]);
      }
    }
  }

  private void PollTimer_Tick(object sender, EventArgs e)
  {
    // Enabled is changed before reconnecting, and Connect sets it again if this attempt also
    // fails.
    this.pollTimer.Enabled = Module.abm<int>(2507613009u) != 0;
    this.Connect();
  }

  private void Connect()
  {
    try
    {
      // An exception from the bus is logged, and connected is then set from a constant, so the
      // check below runs as it would for a normal result.
      this.connected = this.registerBus.p0B(Module.abn<int>(2754214505u), ref this.errorCode);
    }
    catch (Exception ex)
    {
      this.logger.Debug(ex, Module.abo<string>(1921568950u), new object[Module.abm<int>(2507613009u)]);
      this.connected = Module.abn<int>(2754214505u) != 0;
    }
    if (!this.connected)
    {
      this.pollTimer.Interval = Module.abo<int>(3993536891u);
      this.pollTimer.Enabled = Module.abl<int>(503730100u) != 0;
    }
  }

  public byte ReadByte(int address)
  {
    // Each typed read passes its own size to ReadValue and converts the boxed result; the fallback
    // value from a failed read is converted the same way.
    return Convert.ToByte(this.ReadValue(address, Module.abn<int>(1783808075u)));
  }

  public short ReadInt16(int address)
  {
    return Convert.ToInt16(this.ReadValue(address, Module.abn<int>(2553547426u)));
  }

  public int ReadInt32(int address)
  {
    return Convert.ToInt32(this.ReadValue(address, Module.abp<int>(2384055692u)));
  }

  public long ReadInt64(int address)
  {
    return Convert.ToInt64(this.ReadValue(address, Module.abp<int>(4170874645u)));
  }

  /// <summary>
  /// Issues the read request with g7B, which fills token, then calls Process, then fetches the
  /// value through the bvn overload chosen by size. A size outside the four handled ones throws
  /// ArgumentException inside the try, so the catch below logs it and returns a fallback.
  /// </summary>
  private object ReadValue(int address, int size)
  {
    try
    {
      int token = Module.abm<int>(2507613009u);
      bool success = (byte)Module.abn<int>(2754214505u) != 0;
      success = this.registerBus.g7B(address, size, ref token, ref this.errorCode);
      // A failed request logs errorCode with the address and size and returns without calling
      // Process.
      if (!success)
      {
        this.logger.Info<int, int, int>(Module.abm<string>(3355869280u), this.errorCode, address, size);
        return Module.abl<int>(310011910u);
      }
      this.Process();
      if (size == Module.abm<int>(3743628099u))
      {
        byte byteValue = (byte)Module.abp<int>(2761224909u);
        success = this.registerBus.bvn(ref token, ref byteValue);
        // A failed fetch is logged, but the local keeps its initial value and that value is still
        // returned.
        if (!success)
        {
          this.logger.Info<int, int, int>(Module.abo<string>(3733728868u), this.errorCode, address, size);
        }
        return byteValue;
      }
      if (size == Module.abn<int>(2553547426u))
      {
        short shortValue = (short)Module.abl<int>(310011910u);
        success = this.registerBus.bvn(ref token, ref shortValue);
        if (!success)
        {
          this.logger.Info<int, int, int>(Module.abo<string>(3733728868u), this.errorCode, address, size);
        }
        return shortValue;
      }
      if (size == Module.abm<int>(2988285544u))
      {
        int intValue = Module.abn<int>(2754214505u);
        success = this.registerBus.bvn(ref token, ref intValue);
        if (!success)
        {
          this.logger.Info<int, int, int>(Module.abp<string>(4121937218u), this.errorCode, address, size);
        }
        return intValue;
      }
      if (size != Module.abp<int>(4170874645u))
      {
        throw new ArgumentException();
      }
      long longValue = Module.abo<int>(669246385u);
      success = this.registerBus.bvn(ref token, ref longValue);
      if (!success)
      {
        this.logger.Info<int, int, int>(Module.abp<string>(4121937218u), this.errorCode, address, size);
      }
      return longValue;
    }
    catch (Exception ex)
    {
      NLog.Logger log = this.logger;
      Exception exception = ex;
      string message = Module.abp<string>(614317400u);
      object[] args = new object[Module.abp<int>(3072376038u)];
      args[Module.abl<int>(310011910u)] = address;
      args[Module.abn<int>(1783808075u)] = size;
      log.Info(exception, message, args);
      return Module.abm<int>(2507613009u);
    }
  }

  public void Write(int address, byte value)
  {
    this.WriteValue(address, value);
  }

  public void Write(int address, short value)
  {
    this.WriteValue(address, value);
  }

  public void Write(int address, int value)
  {
    this.WriteValue(address, value);
  }

  public void Write(int address, long value)
  {
    this.WriteValue(address, value);
  }

  /// <summary>
  /// Dispatches on the boxed runtime type to the matching JG overload. Process runs only after a
  /// successful write, and a failed write is logged together with the value.
  /// </summary>
  private void WriteValue(int address, object value)
  {
    int token = Module.abp<int>(2761224909u);
    bool success = (byte)Module.abm<int>(2507613009u) != 0;
    if (value is byte)
    {
      success = this.registerBus.JG(address, (byte)value, ref token, ref this.errorCode);
    }
    else if (value is short)
    {
      success = this.registerBus.JG(address, (short)value, ref token, ref this.errorCode);
    }
    else if (value is int)
    {
      success = this.registerBus.JG(address, (int)value, ref token, ref this.errorCode);
    }
    else
    {
      if (!(value is long))
      {
        throw new ArgumentException();
      }
      success = this.registerBus.JG(address, (long)value, ref token, ref this.errorCode);
    }
    if (!success)
    {
      this.logger.Info<int, int, object>(Module.abl<string>(1889036140u), this.errorCode, address, value);
    }
    else
    {
      this.Process();
    }
  }

  /// <summary>
  /// Runs after each successful read request and each successful write. A failure is only logged
  /// with errorCode and is not reported to the caller.
  /// </summary>
  private void Process()
  {
    bool success = this.registerBus.p6A(ref this.errorCode);
    if (!success)
    {
      this.logger.Info(Module.abm<string>(128496545u), this.errorCode);
    }
  }

  /// <summary>
  /// Bus exceptions are logged, and the timer and the connected flag are assigned afterwards either
  /// way, so the next Poll starts from the state these constants give.
  /// </summary>
  public void Reset()
  {
    this.logger.Debug(Module.abo<string>(882300683u));
    try
    {
      this.registerBus.IOA();
    }
    catch (Exception ex)
    {
      this.logger.Debug(ex, Module.abn<string>(1161227803u), new object[Module.abm<int>(2507613009u)]);
    }
    this.pollTimer.Enabled = Module.abm<int>(2507613009u) != 0;
    this.connected = Module.abl<int>(310011910u) != 0;
  }

  /// <summary>
  /// The bit index is ANDed with a constant mask before shifting, and the clear branch inverts the
  /// shifted bit to remove it from value.
  /// </summary>
  public static byte SetBit(byte value, int bit, bool set)
  {
    if (set)
    {
      return (byte)(value | Module.abn<int>(1783808075u) << (bit & Module.abo<int>(2521762260u)));
    }
    return (byte)(value & ~(Module.abp<int>(564227695u) << (bit & Module.abp<int>(1167590642u))));
  }

  /// <summary>
  /// Isolates one bit with the same shift-and-mask pattern as SetBit and compares the result as
  /// unsigned against a constant.
  /// </summary>
  public static bool TestBit(byte value, int bit)
  {
    return (uint)(value & Module.abp<int>(564227695u) << (bit & Module.abn<int>(666585078u))) > (uint)Module.abo<int>(669246385u);
  }
}
