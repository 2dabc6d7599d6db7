/*
 * Adapts the Localizer base class to the shared lDb connection held in connection. Connection
 * events drive the lifecycle handlers. Each received batch is converted, typed and stored through
 * Qb, and then derived keys (MagVar, weights, time, glideslopes and the initial-state model) are
 * recomputed from values read back with SJA. Writes go the other way: ApplyValues runs ConvertOut
 * and routes command-backed keys to the command method before sending the rest to the connection.
 * ConvertIn and ConvertOut share one semicolon-separated step list per definition, applied forward
 * on input and backward on output. The single instance subscribes its handlers in the private
 * constructor, so no event is handled until Instance has been read once.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Diagnostics;
using System.Text;

class PageCache : Localizer
{
  /// <summary>
  /// Values cycled through by command "15614", one entry per call, in list order A to G.
  /// </summary>
  private List<string> commandSequence;
  /// <summary>
  /// Index of the next commandSequence entry to send. It is wrapped back to 0 before use, never
  /// after, so it can sit at Count between calls.
  /// </summary>
  private int sequenceIndex;
  /// <summary>
  /// Time of the last change seen for each glideslope slot 1 to 16. It starts at DateTime.MinValue,
  /// so a slot with no recorded change always counts as older than the 3000 ms limit in
  /// UpdateGlideslopes.
  /// </summary>
  private Dictionary<int, DateTime> glideslopeUpdates;
  private static PageCache instance;

  /// <summary>
  /// Created on the first read and reused afterwards. The constructor is private, so this is the
  /// only way to get an instance and to get the connection handlers subscribed.
  /// </summary>
  public static PageCache Instance
  {
    get
    {
      if (instance == null)
      {
        instance = new PageCache();
      }
      return instance;
    }
  }

  /// <summary>
  /// Reports InstallationFailed whenever connection.Oe is false, the same flag IsActive returns, so
  /// the two always agree.
  /// </summary>
  public override ka.o5A Kind
  {
    get
    {
      if (!connection.Oe)
      {
        return ka.o5A.InstallationFailed;
      }
      else
      {
        return ka.o5A.OK;
      }
    }
  }

  public override string Title
  {
    get
    {
      return "FSUIPC7";
    }
  }

  /// <summary>
  /// Splits the decimal digits of connection.YSB into major, minor and the remainder. For example,
  /// 712 gives 7.1.2 and 7123 gives 7.1.23. A value with fewer than three digits makes Substring
  /// throw, and the catch then returns an empty Version, the same result as the 0 case.
  /// </summary>
  public override Version AppVersion
  {
    get
    {
      try
      {
        if (connection.YSB == 0)
        {
          return new Version();
        }
        string version = connection.YSB.ToString();
        return new Version(int.Parse(version.Substring(0, 1)), int.Parse(version.Substring(1, 1)), int.Parse(version.Substring(2)));
      }
      catch (Exception exception)
      {
        qD.Error(exception, "Problem converting FSUIPC version number {0}", connection.YSB);
        return new Version();
      }
    }
  }

  public override bool IsActive
  {
    get
    {
      return connection.Oe;
    }
  }

  /// <summary>
  /// Always 0, and SetTargets passes this value to connection.Q5 as its first argument.
  /// </summary>
  public override uint StepSize
  {
    get
    {
      return 0;
    }
  }

  /// <summary>
  /// Shared connection object taken from lDb.emk. The constructor subscribes to its events, OnStart
  /// and OnStop drive it, and ReleaseEngine disposes it.
  /// </summary>
  private lDb connection = lDb.emk;

  /// <summary>
  /// Private so that Instance is the only creator, because each construction adds another set of
  /// event subscriptions to the shared connection.
  /// </summary>
  private PageCache()
  {
    // Maps the keys "1" to "12" onto "I1" to "I12"; for example, "7" maps to "I7".
    emo = new Dictionary<string, string>();
    for (int index = 1; index <= 12; index += 1)
    {
      emo.Add(index.ToString(), "I" + index);
    }
    commandSequence = new List<string>();
    commandSequence.Add("A");
    commandSequence.Add("B");
    commandSequence.Add("C");
    commandSequence.Add("D");
    commandSequence.Add("E");
    commandSequence.Add("F");
    commandSequence.Add("G");
    // Seeds all 16 glideslope slots with DateTime.MinValue. UpdateGlideslopes indexes this
    // dictionary directly, so every slot it visits must exist here.
    glideslopeUpdates = new Dictionary<int, DateTime>();
    for (int slot = 1; slot <= 16; slot += 1)
    {
      glideslopeUpdates.Add(slot, DateTime.MinValue);
    }
    // The handlers refer to state set up above, so they are attached only after the lists and
    // dictionaries exist.
    connection.eml += OnConnectionOpened;
    connection.p1A += OnConnectionClosed;
    connection.u4 += OnSimStopped;
    connection.LvA += OnSimStarted;
    connection.pDA += OnDataReceived;
  }

  protected override void OnStart()
  {
    connection.YnA();
  }

  protected override void OnStop()
  {
    connection.bqr();
  }

  /// <summary>
  /// Registers fixed keys first, then the weight and system groups, then seven keys per glideslope
  /// slot. The slot keys are built by concatenation, so slot 3 yields keys such as "345230",
  /// "30163V" and "32043D", the same patterns UpdateGlideslopes reads back.
  /// </summary>
  protected override void RegisterKeys()
  {
    Kkb("1000");
    Kkb("2473");
    Kkb("3328");
    Kkb("6418");
    Kkb("6022");
    Kkb("7512");
    Kkb("7735");
    Kkb("15072");
    Kkb("16298");
    Kkb("16366");
    Kkb("23297");
    Kkb("24506");
    Kkb("24584");
    Kkb("29244");
    RegisterWeightKeys();
    RegisterSystemKeys();
    dCd.elm.P5B(this);
    foreach (int slot in glideslopeUpdates.Keys)
    {
      Kkb("3452" + slot + "0");
      Kkb("3016" + slot + "V");
      Kkb("3016" + slot + "H");
      Kkb("3376" + slot + "V");
      Kkb("3376" + slot + "H");
      Kkb("3016" + slot + "S");
      Kkb("3204" + slot + "D");
    }
  }

  protected override void Reset()
  {
  }

  /// <summary>
  /// Stamps d0c with the open time before the bra interval is set to 1000 ms and bra is enabled.
  /// OnDataReceived refreshes the same stamp on every batch.
  /// </summary>
  private void OnConnectionOpened()
  {
    qD.Debug("Connection opened");
    d0c = DateTime.Now;
    IYA();
    bra.Interval = 1000;
    bra.Enabled = true;
    BRd();
  }

  private void OnConnectionClosed()
  {
    qD.Debug("Connection closed");
    NWB();
  }

  private void OnSimStopped()
  {
    qD.Debug("Sim stopped");
    Euc(false);
  }

  /// <summary>
  /// Clears hkA when the sim starts. That flag gates LogInfo, LogWarning and the Bvc call in Flush
  /// until it is set again elsewhere.
  /// </summary>
  private void OnSimStarted()
  {
    qD.Debug("Sim started");
    hkA = false;
    kNA();
  }

  /// <summary>
  /// Sends one command and returns whether the send succeeded. "15614" sends the next letter from
  /// commandSequence, and after "G" the following call wraps back to "A". Other codes need a
  /// definition from connection.rzb. If the definition lists targets in RI, each comma-separated
  /// target is handed to hk with the same parameter, the connection is not sent the code, and true
  /// is returned whatever the targets do. With no definition, or with targets but a null parameter,
  /// false is returned.
  /// </summary>
  protected override bool __na1868a8badf33460a6d682d0(string command, object parameter = null)
  {
    bool result = false;
    if (command == "15614")
    {
      if (sequenceIndex >= commandSequence.Count)
      {
        sequenceIndex = 0;
      }
      result = connection.BjD(commandSequence[sequenceIndex]);
      sequenceIndex += 1;
    }
    else
    {
      lDb.KoA definition = connection.rzb(command);
      if (definition == null)
      {
        qD.Info("Unrecognized FSUIPC command code '{0}'", command);
        return false;
      }
      if (!string.IsNullOrEmpty(definition.RI))
      {
        if (parameter == null)
        {
          qD.Info("No parameter specified for custom FSUIPC command.");
          return false;
        }
        string[] targets = definition.RI.Split(',');
        foreach (string target in targets)
        {
          hk(target, parameter);
        }
        return true;
      }
      result = connection.BjD(command);
      // These two codes are sent four times in all, with 200 ms sleeps between sends, so the
      // calling thread blocks for about 600 ms. Only the result of the last send is returned.
      if (command == "65129" || command == "65506")
      {
        for (int attempt = 0; attempt < 3; attempt += 1)
        {
          Thread.Sleep(200);
          result = connection.BjD(command);
        }
      }
    }
    return result;
  }

  /// <summary>
  /// Ignores all its arguments and always reports success.
  /// </summary>
  public override bool __nabb8f7029e6b0e7b85ee39d5(string command, uint source, object parameter = null)
  {
    return true;
  }

  protected override void Cleanup()
  {
  }

  /// <summary>
  /// Calls Bvc only while hkA is set, then writes 0 under "13499" plus each key returned by
  /// m5A.ddp(y9). The keys argument is not read.
  /// </summary>
  protected override void Flush(List<string> keys = null)
  {
    qD.Debug("FSUIPC_FT.BOd()");
    if (hkA)
    {
      connection.Bvc();
    }
    foreach (string key in m5A.ddp(y9))
    {
      connection.eSb("13499", key, 0);
    }
  }

  /// <summary>
  /// Handles one batch from the connection. A float value first passes through ConvertIn using its
  /// definition's step list, and is then cast according to the type code SeA. The casts for "C",
  /// "I" and "B" assume the value is still a float, and any other boxed type throws
  /// InvalidCastException. "S" expects a byte array. An unknown type code throws
  /// NotImplementedException, which stops the batch part-way.
  /// </summary>
  private void OnDataReceived(string source, Dictionary<string, object> values)
  {
    d0c = DateTime.Now;
    foreach (KeyValuePair<string, object> entry in values)
    {
      lDb.v9B definition = connection.QgA(entry.Key);
      object value = entry.Value;
      if (value is float)
      {
        value = ConvertIn((float)value, definition.emm);
      }
      switch (definition.SeA)
      {
        case "C":
          value = (double)(float)value;
          break;
        case "I":
          value = (int)(float)value;
          break;
        case "B":
          // A boolean is true only for exactly 1; values such as 0.99 or 2 give false.
          value = (float)value == 1;
          break;
        case "S":
          using (var stream = new MemoryStream((byte[])value))
          {
            using (var reader = new BinaryReader(stream))
              value = qa.zV(reader, Encoding.ASCII);
          }
          break;

        default:
          throw new NotImplementedException();
      }
      Qb(entry.Key, value);
    }
    // The aircraft name is published only when the stored "1432" value is a known key; otherwise
    // the previous Aircraft value stays in place.
    string aircraftKey = e5A("1432");
    if (Localizer.HB.qtb.eyi.ContainsKey(aircraftKey))
    {
      Qb("Aircraft", Localizer.HB.qtb.eyi[aircraftKey].exs);
    }
    double magVarHigh = SJA("5076");
    double magVarLow = SJA("5077");
    // MagVar is the difference of the two stored values divided by NumberFormatter.eYc.
    Qb("MagVar", (magVarHigh - magVarLow) / NumberFormatter.eYc);
    // The flaps handle counts as above the index only when the index value is positive and the
    // position exceeds it. For example, index 2 and position 3 give true, while index 0 gives
    // false whatever the position.
    bool aboveIndex = false;
    double handleIndex = SJA("2579");
    if (handleIndex > 0)
    {
      double handlePosition = SJA("2580");
      aboveIndex = handlePosition > handleIndex;
    }
    Qb("FlapsHandleAboveIndex", aboveIndex);
    Qb("RealReplay", true);
    // These run after every entry has been stored with Qb, because each one reads its inputs back
    // through SJA and would otherwise see the previous batch.
    UpdateWeights();
    UpdateTime();
    brj();
    UpdateGlideslopes();
    ReadInitialState();
  }

  private void RegisterWeightKeys()
  {
    Kkb("13293");
    Kkb("13294");
    for (int index = 1; index <= 20; index += 1)
    {
      // Registers 20 keys whose parts are joined by the \x1f separator, with the index in the
      // second part.
      Kkb("6218\x1f" + index + "\x1f71\x1f134");
    }
    Kkb("14046");
  }

  /// <summary>
  /// ScenarioTime is the negative of the gap between the two stored times, rounded to whole minutes
  /// and expressed in seconds. For example, 3630 and 100 give 3530 / 60 ≈ 58.8, which rounds to 59
  /// and yields -3540. Math.Round rounds halves to even, so a gap of 30 gives 0.
  /// </summary>
  private void UpdateTime()
  {
    double simTime = SJA("8768");
    double baseTime = SJA("7735");
    Qb("ScenarioTime", -Math.Round((simTime - baseTime) / 60) * 60);
    Qb("Year", DateTime.Now.Year);
  }

  /// <summary>
  /// Keeps the shared EqB map in step with the 16 glideslope slots. A slot whose position, level
  /// and vertical values are all zero is removed. A slot whose vertical, spread and deviation
  /// values have not changed for more than 3000 ms is also removed; otherwise it is left alone. A
  /// changed slot is updated in place, or created and added when new, and its change time is then
  /// recorded.
  /// </summary>
  private void UpdateGlideslopes()
  {
    for (int slot = 1; slot <= 16; slot += 1)
    {
      double posY = SJA("3016" + slot + "H");
      double posX = SJA("3452" + slot + "0");
      double level = SJA("3452" + slot + "0");
      double vertical = SJA("3016" + slot + "V");
      double spread = SJA("3016" + slot + "S");
      double angle = SJA("3328" + slot + "7");
      double deviation = SJA("3016" + slot + "D");
      Localizer.DLd glideslope;
      if (posY == 0 && posX == 0 && level == 0 && vertical == 0)
      {
        if (EqB.ContainsKey(slot))
        {
          EqB.TryRemove(slot, out glideslope);
        }
        continue;
      }
      EqB.TryGetValue(slot, out glideslope);
      if (glideslope == null)
      {
        glideslope = new Localizer.DLd();
      }
      // Unchanged values skip the refresh below. Because the change time is not updated here, an
      // unchanged slot ages out 3 s after its last real change.
      if (vertical == glideslope.BAB && spread == glideslope.PZ && deviation == glideslope.eDb)
      {
        if ((DateTime.Now - glideslopeUpdates[slot]).TotalMilliseconds > 3000)
        {
          EqB.TryRemove(slot, out glideslope);
        }
        continue;
      }
      glideslope.E5B = "Glideslope" + slot;
      glideslope.Le = posY;
      glideslope.Bc = posX;
      glideslope.UD = (int)level;
      glideslope.p7b = glideslope.UD;
      glideslope.BAB = vertical;
      glideslope.PZ = spread;
      glideslope.eDb = deviation;
      // QOb scales the summed magnitudes by 625; for example, spread 0.2 and deviation -0.1 give
      // 0.3 × 625 = 187.5.
      glideslope.QOb = (Math.Abs(spread) + Math.Abs(deviation)) * 625;
      // Converts radians to degrees; for example, π/2 gives 90.
      glideslope.IWA = angle * (180 / Math.PI);
      glideslope.Dr = new PointF((float)glideslope.Bc, (float)glideslope.Le);
      // An existing entry was changed in place above, so only a newly created object needs adding.
      if (!EqB.ContainsKey(slot))
      {
        EqB.TryAdd(slot, glideslope);
      }
      glideslopeUpdates[slot] = DateTime.Now;
    }
  }

  /// <summary>
  /// Publishes weightScale itself as TotalLoadedWeight, and divides the raw empty and fuel weights
  /// by the same factor; for example, a raw value of 25600 gives 50. Each of tanks 1 to 9 gets
  /// EmptyWeight times its level when the level is positive, and 0 otherwise, so stale tank values
  /// are always overwritten.
  /// </summary>
  private void UpdateWeights()
  {
    Qb("TotalLoadedWeight", weightScale);
    double emptyRaw = SJA("2492");
    double emptyWeight = emptyRaw / weightScale;
    Qb("EmptyWeight", emptyWeight);
    double fuelRaw = SJA("3436");
    double fuelWeight = fuelRaw / weightScale;
    Qb("TotalFuelWeight", fuelWeight);
    for (int tank = 1; tank <= 9; tank += 1)
    {
      double level = SJA("28738\x1f" + tank + "\x1f134");
      if (level > 0)
      {
        Qb("Tank" + tank + "Weight", emptyWeight * level);
      }
      else
      {
        Qb("Tank" + tank + "Weight", 0);
      }
    }
    Qb("UseStaticMagVar", staticMagVarKey);
    Qb("PilotN1RevThrustMode", revThrustMode);
  }

  /// <summary>
  /// Works in two passes. The first pass handles each key: a key with no definition is logged and
  /// left in values, so the second pass still tries to write it. A key whose definition names a
  /// command in emn is sent through the command method and removed from values. Any other key is
  /// converted back with ConvertOut. The second pass writes what remains, and an unsupported value
  /// type throws after earlier entries have already been written.
  /// </summary>
  protected override void ApplyValues(Dictionary<string, object> values, uint source)
  {
    foreach (string key in m5A.ddp(values.Keys))
    {
      lDb.v9B definition = connection.QgA(key);
      if (definition == null)
      {
        qD.Info("Found unsupported SimAct '{0}' in MRU results", key);
        continue;
      }
      if (!string.IsNullOrEmpty(definition.emn))
      {
        __na1868a8badf33460a6d682d0(definition.emn, values[key]);
        values.Remove(key);
        continue;
      }
      values[key] = ConvertOut(values[key], definition.emm);
    }
    foreach (KeyValuePair<string, object> entry in values)
    {
      if (entry.Value is double)
      {
        // Doubles and uints are sent as floats, ints as ints, and bools as 1 or 0.
        connection.Vsb(entry.Key, (float)(double)entry.Value);
      }
      else if (entry.Value is int)
      {
        connection.Vsb(entry.Key, (int)entry.Value);
      }
      else if (entry.Value is uint)
      {
        connection.Vsb(entry.Key, (float)(uint)entry.Value);
      }
      else if (entry.Value is bool)
      {
        connection.Vsb(entry.Key, (bool)entry.Value ? 1 : 0);
      }
      else
      {
        throw new NotImplementedException();
      }
    }
  }
  /// <summary>
  /// Applies each semicolon-separated step from left to right, so the order of steps in a
  /// definition matters. For example, "multiply;metersToFt" turns 2 into 1024 and then multiplies
  /// that by NumberFormatter.cgm. An empty or null list returns the value unchanged. Any unknown
  /// step name throws NotImplementedException.
  /// </summary>
  private float ConvertIn(float value, string conversions)
  {
    if (string.IsNullOrEmpty(conversions))
    {
      return value;
    }
    string[] steps = conversions.Split(';');
    for (int index = 0; index < steps.Length; index++)
    {
      string step = steps[index];
      switch (step)
      {
        case "multiply":
          {
            value *= 512f;
            break;
          }
        case "divide":
          {
            value /= 512f;
            break;
          }
        case "metersPerSecToFPMTimes255":
          {
            value *= 655.345f;
            break;
          }
        case "metersPerSecToFPM":
          {
            value *= (float)NumberFormatter.j9;
            break;
          }
        case "headingFSUIPC2RealWorld":
          {
            value *= (float)NumberFormatter.eYc;
            break;
          }
        case "metersToFt":
          {
            value *= (float)NumberFormatter.cgm;
            break;
          }
        case "metersPerSecToKnots":
          {
            // Unlike the other unit steps, this one divides by weightScale after multiplying by
            // NumberFormatter.cgm.
            value = value * (float)NumberFormatter.cgm / (float)weightScale;
            break;
          }
        case "metersPerSecToKnotsTimes256TimesByteMax":
          {
            value *= (float)(NumberFormatter.cgm * NumberFormatter.BRD);
            break;
          }
        case "metersPerSecSquaredToFPMPerSec":
          {
            value *= (float)NumberFormatter.caA;
            break;
          }
        // Gives 1 only for exactly 1.0; every other value, including 2, becomes 0.
        case "falseIfZero":
          {
            if (value == 1.0)
            {
              value = 1;
            }
            else
            {
              value = 0;
            }
            break;
          }
        // Only exactly 256 becomes 1; all other values become 0.
        case "hertzToHz":
          {
            if (value == 256f)
            {
              value = 1;
            }
            else
            {
              value = 0;
            }
            break;
          }
        // Zero is replaced with 255 before dividing, so 0 gives 1 instead of a division by zero.
        // For example, 5 gives 51.
        case "inverse":
          {
            if (value == 0)
            {
              value = 255;
            }
            value = 255 / value;
            break;
          }
        // Any positive value becomes 0, and zero or any negative value becomes 1.
        case "radianToDeg":
          {
            if (value > 0)
            {
              value = 0;
            }
            else
            {
              value = 1;
            }
            break;
          }
        // 0 and 1 give 0, the four listed multiples of 64 give 255, and any other value gives 1.
        // For example, 32 gives 1.
        case "bitGreaterOrZeroToFalse":
          {
            if (value == 0 || value == 1)
            {
              value = 0;
            }
            else if (value == 64 || value == 128 || value == 192 || value == 256)
            {
              value = 255;
            }
            else
            {
              value = 1;
            }
            break;
          }
        // Clamps the value into the range 0 to 1 before scaling, so 0.5 gives 50, 3 gives 100 and
        // -2 gives 0.
        case "percent256ToPercent100":
          {
            if (value > 1)
            {
              value = 1;
            }
            else if (value < 0)
            {
              value = 0;
            }
            value *= 100;
            break;
          }
        default:
          {
            throw new NotImplementedException(String.Format("Unknown convert string {0}", step));
          }
      }
    }
    return value;
  }

  /// <summary>
  /// Undoes ConvertIn by walking the same step list from right to left, so "multiply;metersToFt"
  /// first divides by NumberFormatter.cgm and then by 512. An int stays an int for "multiply" and
  /// "divide", so integer division truncates, for example 1000 / 512 gives 1. Other steps on an int
  /// produce a double. A value of another type is logged and passed on unchanged. Step names
  /// handled only by ConvertIn, such as "inverse", throw here.
  /// </summary>
  private object ConvertOut(object value, string conversions)
  {
    if (string.IsNullOrEmpty(conversions))
    {
      return value;
    }
    string[] steps = conversions.Split(';');
    for (int index = steps.Length - 1; index >= 0; index--)
    {
      string step = steps[index];
      switch (step)
      {
        case "multiply":
          {
            if (value is int)
            {
              value = (int)value / 512;
            }
            else if (value is double)
            {
              value = (double)value / 512.0;
            }
            else
            {
              qD.Error("ConvertOut unhandled type");
            }
            break;
          }
        case "divide":
          {
            if (value is int)
            {
              value = (int)value * 512;
            }
            else if (value is double)
            {
              value = (double)value * 512.0;
            }
            else
            {
              qD.Error("ConvertOut unhandled type");
            }
            break;
          }
        case "metersPerSecToFPMTimes255":
          {
            if (value is int)
            {
              value = (int)value / 655.345;
            }
            else if (value is double)
            {
              value = (double)value / 655.345;
            }
            else
            {
              qD.Error("ConvertOut unhandled type");
            }
            break;
          }
        case "metersPerSecToFPM":
          {
            if (value is int)
            {
              value = (int)value / NumberFormatter.j9;
            }
            else if (value is double)
            {
              value = (double)value / NumberFormatter.j9;
            }
            else
            {
              qD.Error("ConvertOut unhandled type");
            }
            break;
          }
        case "headingFSUIPC2RealWorld":
          {
            if (value is int)
            {
              value = (int)value / NumberFormatter.eYc;
            }
            else if (value is double)
            {
              value = (double)value / NumberFormatter.eYc;
            }
            else
            {
              qD.Error("ConvertOut unhandled type");
            }
            break;
          }
        case "metersToFt":
          {
            if (value is int)
            {
              value = (int)value / NumberFormatter.cgm;
            }
            else if (value is double)
            {
              value = (double)value / NumberFormatter.cgm;
            }
            else
            {
              qD.Error("ConvertOut unhandled type");
            }
            break;
          }
        case "metersPerSecToKnots":
          {
            if (value is int)
            {
              value = (int)value * weightScale / NumberFormatter.cgm;
            }
            else if (value is double)
            {
              value = (double)value * weightScale / NumberFormatter.cgm;
            }
            else
            {
              qD.Error("ConvertOut unhandled type");
            }
            break;
          }
        case "metersPerSecToKnotsTimes256TimesByteMax":
          {
            if (value is int)
            {
              value = (int)value / (NumberFormatter.cgm * NumberFormatter.BRD);
            }
            else if (value is double)
            {
              value = (double)value / (NumberFormatter.cgm * NumberFormatter.BRD);
            }
            else
            {
              qD.Error("ConvertOut unhandled type");
            }
            break;
          }
        case "metersPerSecSquaredToFPMPerSec":
          {
            if (value is int)
            {
              value = (int)value / NumberFormatter.caA;
            }
            else if (value is double)
            {
              value = (double)value / NumberFormatter.caA;
            }
            else
            {
              qD.Error("ConvertOut unhandled type");
            }
            break;
          }
        // Returns straight out of the loop, so any steps to the left of this one are never
        // applied. True becomes 256 and false becomes 0; a non-bool value is logged and processing
        // continues.
        case "falseIfZero":
          {
            if (value is bool)
            {
              if ((bool)value)
              {
                return 256;
              }
              else
              {
                return 0;
              }
            }
            qD.Error("ConvertOut unhandled type");
            break;
          }
        default:
          {
            throw new NotImplementedException(String.Format("Unknown convert string {0}", step));
          }
      }
    }
    return value;
  }

  private void RegisterSystemKeys()
  {
    Kkb("13202");
    Kkb("13201");
    Kkb("13192");
    Kkb("13193");
    Kkb("13194");
    Kkb("13195");
    Kkb("13196");
    Kkb("13197");
    Kkb("13200");
    Kkb("13191");
    Kkb("13026");
    Kkb("13027");
    Kkb("13128");
    Kkb("13013");
    Kkb("13190");
    Kkb("13029");
    Kkb("13318");
    Kkb("13320");
    Kkb("13321");
    Kkb("13131");
    Kkb("13132");
    Kkb("13188");
    Kkb("13189");
    Kkb("12528");
    Kkb("13126");
    Kkb("13049");
    Kkb("13048");
    Kkb("13117");
    Kkb("13118");
    Kkb("13119");
    Kkb("13120");
    Kkb("13121");
    Kkb("13122");
    Kkb("13123");
    Kkb("13124");
    Kkb("12527");
    // "13013" and "13015" each appear twice in this list.
    Kkb("13013");
    Kkb("13052");
    Kkb("13015");
    Kkb("13260");
    Kkb("13261");
    Kkb("13886");
    Kkb("13887");
    Kkb("13015");
    Kkb("13016");
  }

  /// <summary>
  /// Rebuilds the shared Localizer.HB.ejh.HJb model from stored values after every data batch. Each
  /// list is cleared before it is refilled, so an exception part-way is logged and can leave later
  /// lists cleared or holding earlier data. BXB(true) runs only when every step succeeds.
  /// </summary>
  private void ReadInitialState()
  {
    try
    {
      Localizer.HB.ejh.HJb.bNB.Clear();
      for (int index = 0; index < 24; index += 1)
      {
        string slot = (index + 1).ToString();
        // A stored config of 0 marks an empty slot. The values 1 to 6 select the name and eko
        // preset below. Any other nonzero value is logged but still added, with FW's default name
        // and eko.
        int config = brm("13499" + slot);
        if (config != 0)
        {
          FW flaps = new FW();
          switch (config - 1)
          {
            case 0:
              {
                flaps.WxA = "TakeoffFlapsPosition";
                flaps.eko = 4096;
                break;
              }
            case 1:
              {
                flaps.WxA = "LandingFlapsPosition";
                flaps.eko = 1365;
                break;
              }
            case 2:
              {
                flaps.WxA = "CustomFlaps1Position";
                flaps.eko = 2730;
                break;
              }
            case 3:
              {
                flaps.WxA = "CustomFlaps2Position";
                flaps.eko = 4096;
                break;
              }
            case 4:
              {
                flaps.WxA = "CustomFlaps3Position";
                flaps.eko = 5461;
                break;
              }
            case 5:
              {
                flaps.WxA = "CustomFlaps4Position";
                flaps.eko = 2048;
                break;
              }
            default:
              {
                qD.Debug("Unhandled FlapsConfig {0}", config);
                break;
              }
          }
          flaps.FJb.P = SJA("3452" + slot);
          flaps.FAb.P = SJA("15198" + slot);
          Localizer.HB.ejh.HJb.bNB.Add(flaps);
        }
      }
      Localizer.HB.ejh.HJb.bkg.Clear();
      {
        kkB weight = new kkB();
        weight.fHb.P = SJA("11411");
        Localizer.HB.ejh.HJb.bkg.Add(weight);
      }
      {
        if (Localizer.HB.ejh.HJb.oC == null)
        {
          Localizer.HB.ejh.HJb.oC = new ARC();
        }
        Localizer.HB.ejh.HJb.oC.iBA = SJA("11458");
      }
      Localizer.HB.ejh.HJb.IJA.Clear();
      for (int index = 0; index < 16; index += 1)
      {
        string slot = (index + 1).ToString();
        double distance = SJA("2505" + slot);
        // Only approach slots with a nonzero distance are added, so gaps in the slot numbering
        // close up in the list.
        if (distance != 0)
        {
          de approach = new de();
          approach.uHB.P = SJA("3058" + slot);
          approach.nj.bQC = SJA("3016" + slot);
          approach.Xc.CJ = distance;
          approach.KOB.bQC = SJA("2502" + slot);
          approach.Pob.CJ = SJA("3024" + slot);
          // A positive stored value is relative to the distance and is made absolute here, for
          // example 3000 plus distance 10000 gives 13000. ExportState subtracts the distance again
          // when writing it back.
          if (approach.Pob.CJ > 0)
          {
            approach.Pob.CJ += approach.Xc.CJ;
          }
          // A stored value of 0 becomes "False". Any other value is formatted with no decimals
          // after "G", for example 2706.4 gives "G2706"; ExportState parses this form back.
          double glideslope = SJA("3376" + slot);
          if (glideslope == 0)
          {
            approach.nD = "False";
          }
          else
          {
            approach.nD = "G" + glideslope.ToString("0");
          }
          approach.eky = "Cruise";
          approach.Wsb = false;
          Localizer.HB.ejh.HJb.IJA.Add(approach);
        }
      }
      Localizer.HB.ejh.HJb.BuC.l5A.Clear();
      {
        gQb cruise = new gQb();
        cruise.ekv.pw = SJA("18178");
        cruise.ZZA.pw = SJA("18180");
        Localizer.HB.ejh.HJb.BuC.l5A.Add(cruise);
      }
      {
        amA systems = new amA();
        systems.l9A = SJA("25208");
        systems.ZY = SJA("26088");
        systems.zab.P = SJA("26128");
        systems.PcA = SJA("25504");
        systems.CbB = SJA("24676");
        systems.ekl = (WT)brm("26168");
        systems.ekm = d6("24668");
        systems.iXA.P = SJA("1056");
        systems.p3B = brm("242");
        Localizer.HB.ejh.HJb.a6b = systems;
      }
      BXB(true);
    }
    catch (Exception exception)
    {
      qD.Error(exception, "Error reading data file values for initial state setup");
    }
  }

  /// <summary>
  /// Writes a YkA state out through hk, key by key. Flap slots 1 to 16 and approach slots 1 to 24
  /// are always all visited: slots with no list entry get zero writes, so loading a shorter list
  /// clears the leftover slots. The whole method is in a single try, so the first failure logs and
  /// skips every remaining write.
  /// </summary>
  public override void ExportState(YkA state)
  {
    try
    {
      string name = state.k4(YkA.CBc.PYB);
      qD.Debug("Loading initial state for {0}", name);
      for (int index = 0; index < 16; index += 1)
      {
        string slot = (index + 1).ToString();
        if (state.bNB.Count > index)
        {
          FW flaps = state.bNB[index];
          // Each flaps name is sorted into one of three groups. The landing-type group picks its
          // written value from eko: below 4000 gives 1365, below 6000 gives 4096 and below 12000
          // gives 5461. Anything higher writes 16383 under "13499" plus the slot; for example, eko
          // 10000 writes 5461.
          switch (flaps.WxA)
          {
            case "TakeoffFlapsPosition":
            case "CustomFlaps1Position":
            case "CustomFlaps2Position":
              {
                hk("TakeoffFlapsPosition" + slot, 1);
                break;
              }
            case "LandingFlapsPosition":
            case "CustomFlaps3Position":
            case "CustomFlaps4Position":
            case "ApproachFlapsPosition":
              {
                if (flaps.eko < 4000)
                {
                  hk("CustomFlaps1Position" + slot, 1365);
                }
                else if (flaps.eko < 6000)
                {
                  hk("CustomFlaps1Position" + slot, 4096);
                }
                else if (flaps.eko < 12000)
                {
                  hk("CustomFlaps1Position" + slot, 5461);
                }
                else
                {
                  hk("13499" + slot, 16383);
                }
                break;
              }
            case "CruiseFlapsPosition":
            case "HoldingFlapsPosition":
            case "GoAroundFlapsPosition":
              {
                hk("CustomFlaps2Position" + slot, 2730);
                break;
              }
            default:
              {
                qD.Debug("FlapConfig angle {0} unhandled", flaps.WxA);
                break;
              }
          }
          hk("3452" + slot, flaps.FJb.P);
          hk("15198" + slot, flaps.FAb.P);
        }
        else
        {
          hk("TakeoffFlapsPosition" + slot, 0);
          hk("3452" + slot, 0);
          hk("15198" + slot, 0);
        }
      }
      if (state.bkg.Count > 0)
      {
        kkB weight = state.bkg[0];
        hk("11411", weight.fHb.P);
      }
      if (state.oC != null)
      {
        hk("11458", state.oC.iBA);
      }
      else
      {
        // With no oC object, "11460" receives 1.0 in place of the "11458" value.
        hk("11460", 1.0);
      }
      for (int index = 0; index < 24; index += 1)
      {
        string slot = (index + 1).ToString();
        if (state.IJA.Count > index)
        {
          de approach = state.IJA[index];
          hk("13059" + slot, approach.uHB.P);
          hk("3027" + slot, approach.nj.bQC);
          hk("2505" + slot, approach.Xc.CJ);
          hk("2505A" + slot, approach.KOB.bQC);
          // Writes the relative form back by subtracting the distance that ReadInitialState added;
          // values of 0 or less write nothing.
          if (approach.Pob.CJ > 0)
          {
            hk("2505B" + slot, approach.Pob.CJ - approach.Xc.CJ);
          }
          // int.Parse throws on a value such as "G2706.5", which ends the whole export. Names not
          // starting with "G", such as "Autoland" or "False", write 0.
          if (approach.nD.StartsWith("G"))
          {
            int glideslope = int.Parse(approach.nD.Substring(1));
            hk("3376" + slot, glideslope);
          }
          else
          {
            hk("3376" + slot, 0);
          }
        }
        else
        {
          hk("16286" + slot, 0);
          hk("3016" + slot, 0);
          hk("3025" + slot, 0);
          hk("2502" + slot, 0);
          hk("3024" + slot, 0);
          hk("16290" + slot, 0);
        }
      }
      if (state.BuC.l5A.Count > 0)
      {
        gQb cruise = state.BuC.l5A[0];
        hk("18178", cruise.ekv.pw);
        hk("18180", cruise.ZZA.pw);
      }
      else
      {
        // With no cruise entry, the two keys that UpdateTime reads are both zeroed.
        hk("7735", 0);
        hk("8768", 0);
      }
      if (state.a6b != null)
      {
        amA systems = state.a6b;
        hk("25216", systems.l9A);
        hk("26088", systems.ZY);
        hk("26134", systems.zab.P);
        hk("25512", systems.PcA);
        hk("24676", systems.CbB);
        hk("26168", (int)systems.ekl);
        hk("24664", (systems.ekm ? 1 : 0));
        // CbB is written under both "24676" and "24672".
        hk("24672", systems.CbB);
        hk("24680", systems.iXA.P);
        hk("242", systems.p3B);
      }
    }
    catch (Exception exception)
    {
      qD.Error(exception, "Error loading entire initial state");
    }
  }

  /// <summary>
  /// Builds a preset YkA for the given name and sends it through ExportState. Every preset adds its
  /// heights to the current "15198" value read once at the start. An unknown name leaves the
  /// scenario empty apart from oC, so the export zeroes every flap and approach slot.
  /// </summary>
  public override void LoadScenario(string scenarioName)
  {
    try
    {
      YkA scenario = new YkA();
      kkB weight;
      FW flaps;
      gQb cruise;
      double elevation = SJA("15198");
      switch (scenarioName)
      {
        case "Boeing 717 Blank":
          {
            weight = new kkB();
            weight.fHb.ekn = 55250;
            scenario.bkg.Add(weight);
            cruise = new gQb();
            cruise.ekv.pw = 10000;
            cruise.ZZA.pw = 45;
            scenario.BuC.l5A.Add(cruise);
            break;
          }
        case "Boeing 737 Landing":
          {
            weight = new kkB();
            weight.fHb.ekn = 55250;
            scenario.bkg.Add(weight);
            flaps = new FW();
            flaps.WxA = "CustomFlaps1Position";
            flaps.eko = 6000;
            flaps.FJb.ekr = 3000 + elevation;
            flaps.FAb.ekr = 10000 + elevation;
            scenario.bNB.Add(flaps);
            flaps = new FW();
            flaps.WxA = "CustomFlaps1Position";
            flaps.eko = 10000;
            flaps.FJb.ekr = 5000 + elevation;
            flaps.FAb.ekr = 20000 + elevation;
            scenario.bNB.Add(flaps);
            cruise = new gQb();
            cruise.ekv.pw = 10000;
            cruise.ZZA.pw = 45;
            scenario.BuC.l5A.Add(cruise);
            break;
          }
        case "Boeing 737 CruiseStart":
          {
            weight = new kkB();
            weight.fHb.ekn = 55250;
            scenario.bkg.Add(weight);
            flaps = new FW();
            flaps.WxA = "LandingFlapsPosition";
            flaps.eko = 10000;
            flaps.FJb.ekr = 2500 + elevation;
            flaps.FAb.ekr = 19000 + elevation;
            scenario.bNB.Add(flaps);
            cruise = new gQb();
            cruise.ekv.pw = 10000;
            cruise.ZZA.pw = 11000;
            scenario.BuC.l5A.Add(cruise);
            break;
          }
        case "Boeing 747 Blank":
          {
            weight = new kkB();
            weight.fHb.ekn = 56000;
            scenario.bkg.Add(weight);
            flaps = new FW();
            flaps.WxA = "LandingFlapsPosition";
            flaps.eko = 18000;
            flaps.FJb.ekr = 3500 + elevation;
            flaps.FAb.ekr = 9600 + elevation;
            scenario.bNB.Add(flaps);
            cruise = new gQb();
            cruise.ekv.pw = 10000;
            cruise.ZZA.pw = 20000;
            scenario.BuC.l5A.Add(cruise);
            break;
          }
        case "Boeing 747 Landing":
          {
            weight = new kkB();
            weight.fHb.ekn = 300000;
            scenario.bkg.Add(weight);
            flaps = new FW();
            flaps.WxA = "CustomFlaps3Position";
            flaps.eko = 20000;
            flaps.FJb.ekr = 1250 + elevation;
            flaps.FAb.ekr = 6500 + elevation;
            scenario.bNB.Add(flaps);
            cruise = new gQb();
            cruise.ekv.pw = 10000;
            cruise.ZZA.pw = 40000;
            scenario.BuC.l5A.Add(cruise);
            break;
          }
        case "Airbus A320 Blank":
          {
            weight = new kkB();
            weight.fHb.ekn = 48000;
            scenario.bkg.Add(weight);
            flaps = new FW();
            flaps.WxA = "CustomFlaps1Position";
            flaps.eko = 13000;
            flaps.FJb.ekr = 4100 + elevation;
            flaps.FAb.ekr = 23500 + elevation;
            scenario.bNB.Add(flaps);
            flaps = new FW();
            flaps.WxA = "CustomFlaps3Position";
            flaps.eko = 16000;
            flaps.FJb.ekr = 8000 + elevation;
            flaps.FAb.ekr = 28000 + elevation;
            scenario.bNB.Add(flaps);
            cruise = new gQb();
            cruise.ekv.pw = 46000;
            cruise.ZZA.pw = 50000;
            scenario.BuC.l5A.Add(cruise);
            scenario.a6b = new amA();
            scenario.a6b.l9A = 323000;
            break;
          }
        case "Airbus A320 Landing":
          {
            weight = new kkB();
            weight.fHb.ekn = 38000;
            scenario.bkg.Add(weight);
            flaps = new FW();
            flaps.WxA = "CustomFlaps2Position";
            flaps.eko = 16000;
            flaps.FJb.ekr = 3600 + elevation;
            flaps.FAb.ekr = 3000 + elevation;
            scenario.bNB.Add(flaps);
            cruise = new gQb();
            cruise.ekv.pw = 45000;
            cruise.ZZA.pw = 130;
            scenario.BuC.l5A.Add(cruise);
            break;
          }
        case "Airbus A320 CruiseStart":
          {
            weight = new kkB();
            weight.fHb.ekn = 54000;
            scenario.bkg.Add(weight);
            // A new Random is created on each load, so the two approaches differ every time. The
            // second approach's nj value is offset from the first one's through AddAngleWrapped.
            System.Random random = new System.Random();
            de first = new de();
            first.nj.bQC = TdA.ArD(random, 0, 40000);
            first.Xc.CJ = TdA.ArD(random, 2000, 45000);
            first.KOB.bQC = TdA.ArD(random, 0, 360000);
            first.Pob.CJ = first.Xc.CJ + TdA.ArD(random, 7000, 15000);
            first.uHB.ekr = 1200 + elevation;
            first.nD = "Autoland";
            first.eky = "Cruise";
            scenario.IJA.Add(first);
            de second = new de();
            second.nj.bQC = GeoCalculator.AddAngleWrapped(first.nj.bQC, TdA.ArD(random, 1000, 3500));
            second.Xc.CJ = TdA.ArD(random, 7000, 15000);
            second.KOB.bQC = TdA.ArD(random, 0, 110000);
            second.Pob.CJ = second.Xc.CJ + TdA.ArD(random, 15000, 20000);
            second.uHB.ekr = 1700 + elevation;
            second.nD = "G2706";
            second.eky = "Cruise";
            scenario.IJA.Add(second);
            flaps = new FW();
            flaps.WxA = "CustomFlaps3Position";
            flaps.eko = 16000;
            flaps.FJb.ekr = 4200 + elevation;
            flaps.FAb.ekr = 2000 + elevation;
            scenario.bNB.Add(flaps);
            cruise = new gQb();
            cruise.ekv.pw = 45000;
            cruise.ZZA.pw = 130;
            scenario.BuC.l5A.Add(cruise);
            scenario.a6b = new amA();
            scenario.a6b.l9A = 25000;
            scenario.a6b.ZY = 77000;
            break;
          }
      }
      // Every scenario, including an unknown name, gets this oC value before export.
      scenario.oC = new ARC();
      scenario.oC.iBA = 3000;
      ExportState(scenario);
    }
    catch (Exception exception)
    {
      qD.Error(exception, "Error com.fsc::com.fsc::miHB8_2DImPrompt Load common {0}");
    }
  }

  public override void Tick()
  {
  }

  public override void SetTargets(double altitude, double heading, double speed)
  {
    connection.Q5((int)StepSize, altitude, heading, SJA("3024"), speed, SJA("2502"), SJA("3029"));
  }

  /// <summary>
  /// Divides the speed by NumberFormatter.j9 and the climb by NumberFormatter.eYc. On the ground, a
  /// positive climb is clamped to 0, while a negative one passes through. Freezing is sent as
  /// "13139" or "13138" on every call, not only when it changes. Flags are divided by 16; for
  /// example, 8 gives 0.5.
  /// </summary>
  public override void SetMotion(double latitude, double longitude, double climb, double bank, bool onGround, double pitch, double heading, double speed, bool frozen, int flags, double altitude = double.MinValue)
  {
    speed = speed / NumberFormatter.j9;
    double climbRate = climb / NumberFormatter.eYc;
    if (onGround && climbRate > 0)
    {
      climbRate = 0;
    }
    connection.SIA(latitude, longitude, climbRate, bank, onGround, pitch, heading, speed);
    if (frozen)
    {
      HmA("13139", null);
    }
    else
    {
      HmA("13138", null);
    }
    hk("5072", flags / 16.0);
  }

  public override void OnMessage(string message)
  {
  }

  /// <summary>
  /// Does nothing unless hkA is set. The message is substituted into logFileFormat, so it is sent
  /// surrounded by that pattern's text.
  /// </summary>
  public override void LogInfo(string message, string category = null)
  {
    if (!hkA)
    {
      return;
    }
    connection.fWb(string.Format(logFileFormat, message), lDb.yEb.Error);
  }

  public override void LogWarning(string message)
  {
    if (!hkA)
    {
      return;
    }
    connection.fWb(string.Format(logFileFormat, message), lDb.yEb.Warning);
  }

  /// <summary>
  /// Joins Localizer.HB.qtb.Vbc directly with the formatted name, with no separator added; for
  /// example, the name "3" gives Vbc + "FSUIPC3.log". A file that is missing is skipped, and any
  /// other failure is logged.
  /// </summary>
  public override void DeleteCapture(string name)
  {
    try
    {
      string path = Localizer.HB.qtb.Vbc + string.Format(logFileFormat, name);
      if (File.Exists(path))
      {
        File.Delete(path);
      }
    }
    catch (Exception exception)
    {
      qD.Error(exception, "Problem deleting Fsuipc event log file {0}", name);
    }
  }

  public override void OnFrame(double latitude, double longitude, string name, int frame, double altitude, double heading, double speed)
  {
  }

  public override void Suspend()
  {
  }

  /// <summary>
  /// Jan 1 becomes day 0 and 13:30 becomes 48600 seconds. The method always returns true.
  /// </summary>
  public override bool RecordTime(DateTime time)
  {
    qD.Debug<DateTime>("Setting start date/time to {0}", time);
    hk("3296", time.DayOfYear - 1);
    hk("414", time.TimeOfDay.TotalSeconds);
    return true;
  }

  /// <summary>
  /// Reads "3534" but writes the stepped value under a different key, so the read-back reflects the
  /// change only if the connection links the two.
  /// </summary>
  public override void IncrementCounter()
  {
    double current = SJA("3534");
    hk("5919", current + 0.01414);
  }

  public override void DecrementCounter()
  {
    double current = SJA("3534");
    // Only an exact 0 stops the decrement; for example, 0.01 still writes -0.00414.
    if (current == 0)
    {
      return;
    }
    hk("5916", current - 0.01414);
  }

  /// <summary>
  /// Toggles the boolean stored under "11912" plus the flag number; for example, flag 4 toggles
  /// "119124".
  /// </summary>
  public override void SetFlag(int flag)
  {
    string key = "11912" + flag;
    bool isSet = d6(key);
    hk(key, !isSet);
  }

  protected override void ReleaseEngine()
  {
    connection.Dispose();
  }

  /// <summary>
  /// Serves as the raw-weight divisor, as the published TotalLoadedWeight, and as a factor in the
  /// metersPerSecToKnots steps.
  /// </summary>
  private static readonly double weightScale = 512.0;
  private static readonly string staticMagVarKey = "11423";
  private static readonly int revThrustMode = 1;
  private static readonly string logFileFormat = "FSUIPC{0}.log";
}
