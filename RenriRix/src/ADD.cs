/*
 * Connects BridgeBase to a UdpSyncClient and converts values in both directions between the
 * client's channels and named variables. Incoming change batches arrive through
 * OnClientDataChanged. There each value is unit-converted and cast by channel owner, then stored
 * with gEb, and a fixed chain of steps derives quantities, time values, traffic and host
 * configuration from what was just stored. Outgoing values go back through ApplyConversions and
 * ConvertToSim to SendValue, or straight to named variables through bqm from the configuration,
 * scenario, control, time and counter methods. The client events are subscribed in the private
 * constructor, which runs on first access to Instance. The static conversion constants,
 * cycleIndex, trafficUpdateTimes and staleTraffic carry state from one call or batch to the next.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;

/// <summary>
/// Only one instance exists: the constructor is private and Instance creates the object lazily on
/// first access.
/// </summary>
internal class ADD : BridgeBase
{
    /// <summary>
    /// Stays null until Instance is first read. After that it holds the only object, whose
    /// constructor has already subscribed to the client's events.
    /// </summary>
    private static ADD instance;

    /// <summary>
    /// Set once in the static constructor and shared by UpdateQuantities, ConvertFromSim and
    /// ConvertToSim. UpdateQuantities and ConvertFromSim divide by it, so a zero here gives
    /// infinity or NaN in those results rather than an exception.
    /// </summary>
    private static double conversionFactor;

    /// <summary>
    /// UpdateQuantities publishes this text on every data batch. The same applies to fixedValue
    /// below, so both are re-sent even when nothing else changed.
    /// </summary>
    private static string fixedText;

    private static int fixedValue;

    /// <summary>
    /// Used as a composite format string by LogMessage and LogWarning. The message is passed as a
    /// format argument, so braces inside the message text are not parsed, but a malformed format
    /// here would make string.Format throw.
    /// </summary>
    private static string messageFormat;

    /// <summary>
    /// Holds the shared UdpSyncClient.Instance. Every send, connect and event in this class goes
    /// through it, and ReleaseResources disposes it.
    /// </summary>
    private readonly UdpSyncClient client;

    /// <summary>
    /// Maps the decimal text of each slot number to a prefix followed by that number. It is filled
    /// in the constructor only.
    /// </summary>
    private readonly Dictionary<string, string> slotNames;

    /// <summary>
    /// Ordered list of names that ReadParameter sends in rotation, one entry per call to the
    /// special name, with cycleIndex marking the next entry.
    /// </summary>
    private readonly List<string> cycleEvents;

    /// <summary>
    /// Its keys define the traffic slots that RegisterParameters registers variables for. Each
    /// value is the local time at which UpdateTraffic last saw that slot's compared fields change.
    /// </summary>
    private readonly Dictionary<int, DateTime> trafficUpdateTimes;
    /// <summary>
    /// Keeps the AircraftData of slots that UpdateTraffic removed for being unchanged too long. If
    /// such a slot later reports new data, the same object is filled again instead of a new one
    /// being created, and the entry is removed here.
    /// </summary>
    private readonly Dictionary<int, BridgeBase.AircraftData> staleTraffic = new Dictionary<int, BridgeBase.AircraftData>();

    /// <summary>
    /// Position in cycleEvents of the next name to send. ReadParameter resets it before indexing
    /// once it reaches Count.
    /// </summary>
    private int cycleIndex;

    /// <summary>
    /// Runs once before the type is first used, so the four static values are set before Instance
    /// builds the object and before any conversion runs.
    /// </summary>
    static ADD()
    {
        conversionFactor = Module.tu<double>(3833972805u);
        fixedText = Module.tu<string>(502907200u);
        fixedValue = Module.ud<int>(2610545980u);
        messageFormat = Module.tu<string>(2863120999u);
    }

    public static ADD Instance
    {
        get
        {
            // The check and the assignment are not locked, so creation relies on the first access
            // finishing before any other.
            if (instance == null)
            {
                instance = new ADD();
            }
            return instance;
        }
    }

    /// <summary>
    /// Re-evaluated on every read, so the reported descriptor follows client.IsReady as soon as
    /// readiness changes.
    /// </summary>
    public override VersionInfo.ModuleDescriptor Mode
    {
        get
        {
            if (client.IsReady)
            {
                return (VersionInfo.ModuleDescriptor)Module.uw<int>(2722007133u);
            }
            return (VersionInfo.ModuleDescriptor)Module.uw<int>(4260635081u);
        }
    }

    public override string DisplayName
    {
        get
        {
            return Module.uw<string>(3439878559u);
        }
    }

    public override System.Version Version
    {
        get
        {
            try
            {
                // A revision of zero returns new System.Version(), which is 0.0, without parsing
                // any digits.
                if (client.CurrentRevision == 0)
                {
                    return new System.Version();
                }
                string text = client.CurrentRevision.ToString();
                // The revision number is split into major, minor and build by fixed digit
                // positions. A revision with too few digits makes Substring throw, which is
                // logged, and an empty Version is returned.
                return new System.Version(int.Parse(text.Substring(Module.ud<int>(2784706526u), Module.uw<int>(366813470u))), int.Parse(text.Substring(Module.uw<int>(366813470u), Module.ud<int>(450622293u))), int.Parse(text.Substring(Module.uu<int>(393289541u))));
            }
            catch (Exception ex)
            {
                // Logs the exception together with the raw revision number, then falls through to
                // the empty Version below.
                Nh.Error(ex, Module.ud<string>(1805313931u), new object[]
                {
                    client.CurrentRevision
                });
            }
            return new System.Version();
        }
    }

    public override bool IsReady
    {
        get
        {
            return client.IsReady;
        }
    }

    /// <summary>
    /// A constant. SendPosition casts it to int and sends it with every pose.
    /// </summary>
    public override uint DeviceId
    {
        get
        {
            return (uint)Module.ud<int>(2784706526u);
        }
    }

    /// <summary>
    /// Traffic slot keys are fixed here. UpdateTraffic indexes trafficUpdateTimes directly, so its
    /// loop must stay inside this range or the lookup throws KeyNotFoundException.
    /// </summary>
    private ADD()
    {
        client = UdpSyncClient.Instance;
        slotNames = new Dictionary<string, string>();
        // Slot keys are the decimal text of each loop value, so the same number always yields the
        // same key. The bounds and step come from the same accessors that are used elsewhere for
        // slot loops.
        for (int i = Module.tu<int>(4200352595u); i <= Module.ua<int>(4128918344u); i += Module.ua<int>(3918888573u))
        {
            slotNames.Add(i.ToString(), Module.uw<string>(3979229500u) + i);
        }
        cycleEvents = new List<string>();
        cycleEvents.Add(Module.ua<string>(1126297331u));
        cycleEvents.Add(Module.uu<string>(3721533048u));
        cycleEvents.Add(Module.ua<string>(1444054695u));
        cycleEvents.Add(Module.uu<string>(2809449857u));
        cycleEvents.Add(Module.uw<string>(1397622771u));
        cycleEvents.Add(Module.uw<string>(99682234u));
        cycleEvents.Add(Module.ud<string>(1208192059u));
        trafficUpdateTimes = new Dictionary<int, DateTime>();
        // This loop fixes the slot set used in two places: RegisterParameters iterates these keys,
        // and UpdateTraffic indexes them directly.
        for (int j = Module.tu<int>(4200352595u); j <= Module.ua<int>(1392010708u); j += Module.ud<int>(2610545980u))
        {
            // DateTime.MinValue means "never updated", so a slot whose position has not moved
            // since then counts as stale at once.
            trafficUpdateTimes.Add(j, DateTime.MinValue);
        }
        // Handlers are attached last, after every collection has been created. A handler that
        // fired during construction would otherwise find slotNames, cycleEvents or
        // trafficUpdateTimes still null.
        client.Ready += new UdpSyncClient.ReadyHandler(OnClientReady);
        client.Stopped += new UdpSyncClient.StoppedHandler(OnClientStopped);
        client.Restarted += new UdpSyncClient.RestartedHandler(OnClientRestarted);
        client.DataChanged += new UdpSyncClient.DataChangedHandler(OnClientDataChanged);
    }

    protected override void OnStart()
    {
        // Paired with OnStop. Readiness and data arrive later through the events attached in the
        // constructor, not through this call's result.
        client.Connect();
    }

    protected override void OnStop()
    {
        client.Disconnect();
    }

    protected override void RegisterParameters()
    {
        // Fixed names come first, then the tank and additional groups, and then per-slot names.
        // The per-slot names must be registered for dWD in UpdateTraffic to find values under
        // them.
        AddWatchVariable(Module.tu<string>(3927156998u));
        AddWatchVariable(Module.tu<string>(1760359044u));
        AddWatchVariable(Module.ud<string>(3243715356u));
        AddWatchVariable(Module.ua<string>(234479559u));
        AddWatchVariable(Module.ud<string>(1973166795u));
        AddWatchVariable(Module.tu<string>(3669658211u));
        AddWatchVariable(Module.ua<string>(1531175826u));
        AddWatchVariable(Module.uw<string>(1971524621u));
        AddWatchVariable(Module.tu<string>(3868834882u));
        AddWatchVariable(Module.uu<string>(3132981588u));
        AddWatchVariable(Module.uw<string>(1985798966u));
        RegisterTankVariables();
        RegisterAdditionalVariables();
        eEb.ox.iE(this);
        // Iterates the keys created in the constructor. Each slot gets seven names of the form
        // prefix + slot number + suffix, and UpdateTraffic reads values by names built the same
        // way.
        foreach (int num in trafficUpdateTimes.Keys)
        {
            AddWatchVariable(Module.tu<string>(3045714738u) + num + Module.ua<string>(4056065595u));
            AddWatchVariable(Module.uu<string>(2220898397u) + num + Module.uw<string>(3270123706u));
            AddWatchVariable(Module.uu<string>(2220898397u) + num + Module.uu<string>(2834771602u));
            AddWatchVariable(Module.uu<string>(2220898397u) + num + Module.uw<string>(4254101915u));
            AddWatchVariable(Module.uw<string>(3684885188u) + num + Module.uw<string>(2868319473u));
            AddWatchVariable(Module.tu<string>(3045714738u) + num + Module.uw<string>(3765114325u));
            AddWatchVariable(Module.ud<string>(1425805079u) + num + Module.ua<string>(3837538156u));
        }
    }

    protected override void OnReset()
    {
    }

    private void OnClientReady()
    {
        Nh.Debug(Module.ua<string>(2945720384u));
        // Stamped before the other setup calls, so becoming ready also counts as activity.
        LastEventReceived = DateTime.Now;
        C4B();
        // The interval is set before the enabled flag is assigned, so by the time the flag is set
        // the new interval is already in place.
        Im.Interval = Module.uw<double>(748780306u);
        Im.Enabled = (Module.ud<int>(2610545980u) != 0);
        bqh();
    }

    private void OnClientStopped()
    {
        Nh.Debug(Module.ua<string>(4242416651u));
        yAA(Module.tu<int>(2773099073u) != 0);
    }

    private void OnClientRestarted()
    {
        Nh.Debug(Module.tu<string>(3689468306u));
        // W7 is what LogMessage, LogWarning and FlushPending check, so after a restart their
        // behaviour follows the value set here.
        W7 = (Module.ua<int>(689981311u) != 0);
        cQc();
    }

    /// <summary>
    /// The special name steps through cycleEvents and wraps back to the start once the index runs
    /// past the end. Two other names are re-sent several times, with a sleep between sends, and
    /// this blocks the calling thread for the whole loop.
    /// </summary>
    public override bool ReadParameter(string name, object argument = null)
    {
        bool result = Module.ua<int>(689981311u) != 0;
        if (name == Module.tu<string>(717027374u))
        {
            // The reset comes before the index is used, so cycleIndex is brought back into range
            // even if it was advanced past the end by the previous call.
            if (cycleIndex >= cycleEvents.Count)
            {
                cycleIndex = Module.uu<int>(3364444982u);
            }
            result = client.SendRemoval(cycleEvents[cycleIndex]);
            // The index moves on only after the send, so the next call to the special name sends
            // the following entry whatever the send returned.
            cycleIndex += Module.ud<int>(2610545980u);
        }
        else
        {
            result = client.SendRemoval(name);
            if (name == Module.tu<string>(922807410u) || name == Module.tu<string>(318674032u))
            {
                // Each extra send overwrites result, so the return value reflects only the last
                // send. A failure on an earlier attempt is not reported if the final one succeeds.
                for (int i = Module.ud<int>(2784706526u); i < Module.tu<int>(3377232451u); i += Module.ud<int>(2610545980u))
                {
                    Thread.Sleep(Module.tu<int>(3487338214u));
                    result = client.SendRemoval(name);
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Ignores its arguments and returns a constant. ApplyConversions routes every channel that has
    /// a Description here and then removes it, so those values are not sent to the client by
    /// ApplyConversions.
    /// </summary>
    public override bool WriteParameter(string name, uint index, object value = null)
    {
        return Module.tu<int>(4200352595u) != 0;
    }

    protected override void OnIdle()
    {
    }

    protected override void FlushPending(List<string> pending = null)
    {
        Nh.Debug(Module.ua<string>(813600316u));
        // The client's pending data is flushed only while W7 is true. The registrations below run
        // either way.
        if (W7)
        {
            client.FlushPending();
        }
        // Each entry in j4B is registered with the client under the same fixed first argument and
        // the same constant, one call per entry.
        foreach (string text in j4B)
        {
            client.Register(Module.uw<string>(3750839980u), text, Module.uu<int>(3098996323u));
        }
    }

    /// <summary>
    /// Runs for every change batch from the client. Each float is unit-converted first and then
    /// cast according to its channel owner, so an owner branch that casts to float will throw when
    /// the value arrived as some other type. An unknown owner throws NotImplementedException and
    /// stops the rest of the batch.
    /// </summary>
    private void OnClientDataChanged(string source, Dictionary<string, object> values)
    {
        LastEventReceived = DateTime.Now;
        foreach (KeyValuePair<string, object> keyValuePair in values)
        {
            // The channel is looked up by the key from the batch, and its Label and Owner decide
            // both the conversion and the cast below.
            UdpSyncClient.ChannelInfo channel = client.FindChannel(keyValuePair.Key);
            object obj = keyValuePair.Value;
            if (obj is float)
            {
                // Conversion uses the channel label as a separator-joined list of unit tokens,
                // applied left to right. ConvertToSim must undo them in reverse order.
                obj = ConvertFromSim((float)obj, channel.Label);
            }
            string owner = channel.Owner;
            if (owner == Module.uw<string>(994500632u))
            {
                // Here obj must be a boxed float, which the conversion step above returns for
                // float input. Casting it to int truncates toward zero: 2.7 becomes 2 and -2.7
                // becomes -2.
                obj = (double)((float)obj);
            }
            else if (owner == Module.ua<string>(3350598879u))
            {
                obj = (int)((float)obj);
            }
            else if (owner == Module.ua<string>(2889326413u))
            {
                // The result is true only when the float equals the constant exactly. Any other
                // value, however close, stores false.
                obj = ((float)obj == Module.uw<float>(2504963908u));
            }
            else if (owner == Module.uu<string>(3662163186u))
            {
                // For this owner the value must be a byte array. It is decoded as ASCII through
                // PacketReader, and the streams are disposed even if decoding throws.
                using (MemoryStream input = new MemoryStream((byte[])obj))
                {
                    using (BinaryReader binaryReader = new BinaryReader(input))
                    {
                        obj = PacketReader.HxA(binaryReader, Encoding.ASCII);
                    }
                }
            }
            else
            {
                throw new NotImplementedException();
            }
            // The converted value is stored under the original channel key, so later reads in this
            // batch see the converted and cast form.
            gEb(keyValuePair.Key, obj);
        }
        // HOA builds the lookup key from a constant. The key must exist in the host table for the
        // assignment below to run.
        string key = HOA(Module.uu<string>(3759722693u));
        // This value is published only when the host table has the computed key, so a missing
        // entry leaves the previous value in place.
        if (BridgeBase.Host.sx.Hj.ContainsKey(key))
        {
            gEb(Module.tu<string>(2917917874u), BridgeBase.Host.sx.Hj[key].cmd);
        }
        // Both are read back after this batch's gEb calls above, so they reflect values that may
        // have just changed.
        int num = qeb(Module.ud<string>(861362234u));
        int num2 = qeb(Module.ua<string>(3932061757u));
        // Derived from the difference of two integer variables, divided and then rounded to the
        // nearest integer. Math.Round uses banker's rounding, so an exact .5 result goes to the
        // even neighbour.
        gEb(Module.uu<string>(1827273554u), (int)Math.Round((num - num2) / Module.tu<double>(718344389u)));
        // This default is published whenever the reference value read below does not exceed the
        // threshold.
        bool value = Module.uw<int>(4260635081u) != 0;
        double num3 = dWD(Module.uu<string>(1044224407u));
        // The comparison is made only when the reference value exceeds the threshold. Otherwise
        // the default from the line above is kept.
        if (num3 > Module.tu<double>(2773099073u))
        {
            double num4 = dWD(Module.tu<string>(1689841023u));
            value = (num4 > num3);
        }
        gEb(Module.uw<string>(509831450u), value);
        // A constant bool, republished with every batch.
        gEb(Module.ua<string>(3328369387u), (Module.tu<int>(4200352595u) != 0));
        // These steps run in this order after every batch, so each one reads the values that gEb
        // has just stored for this batch.
        UpdateQuantities();
        UpdateTimeValues();
        i9();
        UpdateTraffic();
        ReadConfiguration();
    }

    private void RegisterTankVariables()
    {
        // Two fixed names are registered first, then one name per index as prefix + index +
        // suffix, then a final fixed name.
        AddWatchVariable(Module.ud<string>(704282817u));
        AddWatchVariable(Module.ud<string>(2764686192u));
        for (int i = Module.tu<int>(4200352595u); i <= Module.ud<int>(1735100151u); i += Module.uu<int>(1246431800u))
        {
            AddWatchVariable(Module.ua<string>(2053902612u) + i + Module.uw<string>(2255035067u));
        }
        AddWatchVariable(Module.ud<string>(3565491787u));
    }

    private void UpdateTimeValues()
    {
        // Both readings come from values already stored for this batch, because this step runs
        // after UpdateQuantities in OnClientDataChanged.
        double num = dWD(Module.uw<string>(3253141097u));
        double num2 = dWD(Module.ud<string>(4008690092u));
        // The difference is divided, rounded with banker's rounding, negated and then scaled. For
        // example, a quotient of 2.5 rounds to 2 and the published value is -2 times the scale
        // constant.
        gEb(Module.uu<string>(774915378u), -Math.Round((num - num2) / Module.tu<double>(1043166482u)) * Module.ud<double>(1653450935u));
        // Uses the local machine clock, not any value received from the client.
        gEb(Module.tu<string>(4196702651u), DateTime.Now.Year);
    }

    /// <summary>
    /// A slot whose key values all equal the empty marker is removed. A slot whose position fields
    /// are unchanged is dropped once the time since its last change passes the timeout. Any change
    /// refreshes the data and restarts the timer.
    /// </summary>
    private void UpdateTraffic()
    {
        // Every slot in the loop range is checked on each batch, whether or not its values changed
        // in that batch.
        for (int i = Module.uw<int>(3203381955u); i <= Module.tu<int>(4067209574u); i += Module.ua<int>(3918888573u))
        {
            double num = dWD(Module.ua<string>(1705418088u) + i + Module.ua<string>(4056065595u));
            double num2 = dWD(Module.uu<string>(2220898397u) + i + Module.uw<string>(3270123706u));
            double num3 = dWD(Module.ua<string>(1705418088u) + i + Module.uw<string>(1968230261u));
            double num4 = dWD(Module.tu<string>(3045714738u) + i + Module.tu<string>(3250684683u));
            double num5 = dWD(Module.tu<string>(3045714738u) + i + Module.tu<string>(1830844617u));
            double num6 = dWD(Module.tu<string>(3045714738u) + i + Module.uu<string>(426416946u));
            double num7 = dWD(Module.tu<string>(3045714738u) + i + Module.ua<string>(3837538156u));
            BridgeBase.AircraftData aircraft;
            // All four readings must equal their constants exactly for the slot to count as empty.
            // A slot with any one reading different is treated as present.
            if (num == Module.tu<double>(2773099073u) && num2 == Module.tu<double>(2773099073u) && num3 == Module.ua<double>(689981311u) && num4 == Module.ua<double>(689981311u))
            {
                if (nwb.ContainsKey(i))
                {
                    // The removed object is discarded, and it is not added to staleTraffic here,
                    // so a slot that comes back after being emptied starts from a new
                    // AircraftData.
                    nwb.TryRemove(i, out aircraft);
                }
            }
            else
            {
                // The live entry is tried first, then the stale cache, and only then a new object.
                // A slot that timed out keeps its old field values, so if it resumes with the same
                // compared fields it stays unchanged and timed out.
                nwb.TryGetValue(i, out aircraft);
                if (aircraft == null && !staleTraffic.TryGetValue(i, out aircraft))
                {
                    aircraft = new BridgeBase.AircraftData();
                }
                // Only these three fields decide whether the slot moved. A change in the value
                // read into num6 alone does not refresh the data or restart the timer.
                if (num4 == aircraft.MwA && num5 == aircraft.Dib && num7 == aircraft.LK)
                {
                    double totalMilliseconds = (DateTime.Now - trafficUpdateTimes[i]).TotalMilliseconds;
                    if (totalMilliseconds > Module.uu<double>(3986704390u))
                    {
                        // The live entry is removed and moved to staleTraffic in one step, so the
                        // object is kept for possible reuse without being reported.
                        nwb.TryRemove(i, out _);
                        staleTraffic[i] = aircraft;
                    }
                }
                else
                {
                    aircraft.m6A = Module.ud<string>(1330927866u) + i;
                    aircraft.epg = num;
                    aircraft.GC = num2;
                    // Casting the double truncates toward zero, and aDB receives the same integer.
                    aircraft.Ji = (int)num3;
                    aircraft.aDB = aircraft.Ji;
                    aircraft.MwA = num4;
                    aircraft.Dib = num5;
                    aircraft.LK = num7;
                    // Sums the absolute values before scaling, so the signs are lost. For example,
                    // -3 and 4 give 7 times the constant.
                    aircraft.gnA = (Math.Abs(num5) + Math.Abs(num7)) * Module.uu<double>(1823476036u);
                    aircraft.zIA = num6 * Module.ua<double>(325950674u);
                    // The point is built as (longitude-like GC, latitude-like epg) in that order,
                    // taken from the fields assigned just above.
                    aircraft.g = new PointF((float)aircraft.GC, (float)aircraft.epg);
                    // An existing entry is changed in place, so any holder of the same
                    // AircraftData reference sees the new fields without a new add.
                    if (!nwb.ContainsKey(i))
                    {
                        nwb.TryAdd(i, aircraft);
                    }
                    // Clearing the stale copy and stamping the time together marks the slot live
                    // again and restarts its timeout from now.
                    staleTraffic.Remove(i);
                    trafficUpdateTimes[i] = DateTime.Now;
                }
            }
        }
    }

    /// <summary>
    /// Tank values are scaled from one total. A tank whose reading is at or below the threshold
    /// gets a constant value instead of a product, so it never inherits a stale quantity.
    /// </summary>
    private void UpdateQuantities()
    {
        // The factor itself is published alongside the quantities derived from it.
        gEb(Module.uu<string>(2657090946u), conversionFactor);
        double num = dWD(Module.uu<string>(1397012139u));
        // The total is divided by the factor, and each tank below scales this result. For example,
        // a reading of 600 with a factor of 6 gives 100.
        double num2 = num / conversionFactor;
        gEb(Module.ua<string>(3381326039u), num2);
        double num3 = dWD(Module.ud<string>(2764686192u));
        double num4 = num3 / conversionFactor;
        gEb(Module.uw<string>(733536252u), num4);
        for (int i = Module.ud<int>(2610545980u); i <= Module.uu<int>(1392711805u); i += Module.uw<int>(3203381955u))
        {
            // Each tank's reading is used as a multiplier. With the 100 from above and a reading
            // of 0.25, the tank receives 25.
            double num5 = dWD(Module.ua<string>(2053902612u) + i + Module.ua<string>(3524841141u));
            if (num5 > Module.tu<double>(2773099073u))
            {
                gEb(Module.uw<string>(1396378127u) + i + Module.ua<string>(3632720459u), num2 * num5);
            }
            else
            {
                gEb(Module.tu<string>(3371696695u) + i + Module.tu<string>(3696337301u), Module.ua<int>(689981311u));
            }
        }
        // These two static values are written again on every batch, right after the tank values.
        gEb(Module.tu<string>(1458904735u), fixedText);
        gEb(Module.ud<string>(3538161177u), fixedValue);
    }

    /// <summary>
    /// Channels that have a Description are routed to WriteParameter and removed. Everything else
    /// is converted to sim units, and then every entry still in the dictionary is sent with its
    /// type.
    /// </summary>
    public override void ApplyConversions(Dictionary<string, object> values, uint index)
    {
        // The loop body removes entries from values and replaces others, and the keys are passed
        // through ListHelper.dhm before iterating.
        foreach (string text in ListHelper.dhm<Dictionary<string, object>.KeyCollection>(values.Keys))
        {
            UdpSyncClient.ChannelInfo channel = client.Channels[text];
            if (!string.IsNullOrEmpty(channel.Description))
            {
                // The value goes out under the channel's Description instead of its own key, and
                // is removed so the send loop below does not also send it.
                WriteParameter(channel.Description, index, values[text]);
                values.Remove(text);
            }
            else
            {
                // The conversion can change the boxed type. For example, an int divided by a
                // double constant becomes a double, and a bool can become an int, so the send loop
                // dispatches on the converted type.
                values[text] = ConvertToSim(values[text], channel.Label);
            }
        }
        foreach (KeyValuePair<string, object> keyValuePair in values)
        {
            if (keyValuePair.Value is double)
            {
                // Narrowing double to float loses precision beyond about seven significant digits
                // before the value is sent.
                client.SendValue(keyValuePair.Key, (float)((double)keyValuePair.Value));
            }
            else if (keyValuePair.Value is int)
            {
                client.SendValue(keyValuePair.Key, (int)keyValuePair.Value);
            }
            else if (keyValuePair.Value is uint)
            {
                // A float holds integers exactly only up to 16,777,216, so for example 16,777,217
                // arrives as 16,777,216.
                client.SendValue(keyValuePair.Key, (float)((uint)keyValuePair.Value));
            }
            else if (keyValuePair.Value is bool)
            {
                // Bools go out as one of two float constants, and uint values are widened to
                // float. Any other type throws NotImplementedException after earlier entries have
                // already been sent.
                client.SendValue(keyValuePair.Key, (bool)keyValuePair.Value ? Module.ud<float>(1526422679u) : Module.ua<float>(689981311u));
            }
            else
            {
                throw new NotImplementedException();
            }
        }
    }

    /// <summary>
    /// Applies each separator-joined unit token in turn, so a label with two tokens is converted
    /// twice, in the order written. An unrecognised token throws NotImplementedException, so every
    /// label the client reports must use known tokens.
    /// </summary>
    private float ConvertFromSim(float value, string units)
    {
        if (string.IsNullOrEmpty(units))
        {
            return value;
        }
        // A label without the separator splits into a single token, so the loop runs once for it.
        string[] array = units.Split(new char[]
        {
            (char)Module.uu<int>(301232238u)
        });
        for (int i = Module.ua<int>(689981311u); i < array.Length; i += Module.tu<int>(4200352595u))
        {
            string text = array[i];
            if (text == Module.ua<string>(126751966u))
            {
                // Maps exact input values to one of three outputs by float equality, so the result
                // depends only on which listed value the input equals.
                if (value == Module.uw<float>(4260635081u) || value == Module.tu<float>(379751858u))
                {
                    value = Module.uu<float>(3970745219u);
                }
                else if (value == Module.ua<float>(874344271u) || value == Module.tu<float>(3736263681u) || value == Module.tu<float>(1009106384u) || value == Module.tu<float>(1011374417u))
                {
                    value = Module.tu<float>(379751858u);
                }
                else
                {
                    value = Module.uw<float>(476689417u);
                }
            }
            else if (text == Module.uu<string>(2073331602u))
            {
                value *= Module.ud<float>(1110905634u);
            }
            else if (text == Module.ud<string>(2520528511u))
            {
                // The float is widened to double for this comparison, so it matches only when the
                // widened float equals the double constant exactly.
                if (value == Module.uu<double>(4206080017u))
                {
                    value = Module.ud<float>(1526422679u);
                }
                else
                {
                    value = Module.tu<float>(2773099073u);
                }
            }
            else if (text == Module.tu<string>(3317528424u))
            {
                // Inputs above the constant are replaced by that same constant, and all other
                // inputs by a second constant.
                if (value > Module.tu<float>(2773099073u))
                {
                    value = Module.tu<float>(2773099073u);
                }
                else
                {
                    value = Module.uw<float>(2504963908u);
                }
            }
            else if (text == Module.ud<string>(808446228u))
            {
                value *= Module.ud<float>(954180885u);
            }
            else if (text == Module.tu<string>(3111748388u))
            {
                // This guard replaces one specific value instead of the division below, so that the
                // reciprocal is not taken of it.
                if (value == Module.uu<float>(3364444982u))
                {
                    value = Module.ua<float>(689981311u);
                }
                else
                {
                    value = Module.ua<float>(3566073832u) / value;
                }
            }
            else if (text == Module.uw<string>(3071600782u))
            {
                value *= Module.uu<float>(1064032914u);
            }
            else if (text == Module.ua<string>(4103961898u))
            {
                // Only an exact match with the constant produces the first result. Every other
                // input gives the second.
                if (value == Module.uw<float>(985514809u))
                {
                    value = Module.ua<float>(3566073832u);
                }
                else
                {
                    value = Module.ud<float>(2784706526u);
                }
            }
            else if (text == Module.uw<string>(541674500u))
            {
                // The value is clamped to a range before scaling, so out-of-range readings
                // saturate instead of growing without limit.
                if (value > Module.uw<float>(809171641u))
                {
                    value = Module.uu<float>(2516878813u);
                }
                else if (value < Module.uu<float>(2411598566u))
                {
                    value = Module.ud<float>(961625166u);
                }
                value *= Module.ua<float>(285630648u);
            }
            else if (text == Module.uw<string>(4020076081u))
            {
                value *= Module.ud<float>(1086025556u);
            }
            else if (text == Module.ua<string>(4073234738u))
            {
                // Divides by the same constant that the earlier token multiplies by, so a label
                // holding both tokens returns the original value apart from float rounding.
                value /= Module.ud<float>(954180885u);
            }
            else if (text == Module.uw<string>(1934118519u))
            {
                value *= Module.uw<float>(3234273409u);
            }
            else if (text == Module.uu<string>(720263746u))
            {
                value *= Module.ua<float>(2130720512u);
            }
            else if (text == Module.tu<string>(1279538159u))
            {
                value *= Module.uw<float>(1775874598u);
            }
            else if (text == Module.uu<string>(2691139063u))
            {
                // Depends on the static conversionFactor, the same factor that UpdateQuantities
                // divides by. Changing it changes both paths.
                value = value * Module.ua<float>(1438811813u) / (float)conversionFactor;
            }
            else
            {
                // The exception escapes to OnClientDataChanged, which stops the rest of that
                // batch.
                throw new NotImplementedException();
            }
        }
        return value;
    }

    /// <summary>
    /// Reverse of ConvertFromSim. The tokens are walked from last to first, so a label "a,b" is
    /// undone as b then a. Int and double inputs are handled separately, and any other type is only
    /// logged and passed on unchanged.
    /// </summary>
    private object ConvertToSim(object value, string units)
    {
        if (string.IsNullOrEmpty(units))
        {
            return value;
        }
        string[] array = units.Split(new char[]
        {
            (char)Module.uu<int>(301232238u)
        });
        for (int i = array.Length - Module.uw<int>(3203381955u); i >= Module.tu<int>(2773099073u); i -= Module.uw<int>(3203381955u))
        {
            string text = array[i];
            if (text == Module.ua<string>(3094295835u))
            {
                if (value is int)
                {
                    // An int divided by a double constant becomes a double, so any token to its
                    // left takes the double branch. For example, 7 divided by 2.0 gives 3.5.
                    value = (int)value / Module.uu<double>(2352228704u);
                }
                else if (value is double)
                {
                    value = (double)value / Module.ud<double>(2992505364u);
                }
                else
                {
                    // The value stays unchanged after the error is logged, and the loop goes on to
                    // the next token on the left.
                    Nh.Error(Module.uw<string>(868007981u));
                }
            }
            else if (text == Module.ua<string>(1710478437u))
            {
                if (value is int)
                {
                    // This is integer division, which truncates toward zero, so 7 / 2 gives 3 and
                    // -7 / 2 gives -3. A zero divisor would throw DivideByZeroException.
                    value = (int)value / Module.uw<int>(2750555823u);
                }
                else if (value is double)
                {
                    value = (double)value / Module.tu<double>(2465041399u);
                }
                else
                {
                    Nh.Error(Module.ud<string>(2710282937u));
                }
            }
            else if (text == Module.ud<string>(3043010149u))
            {
                if (value is int)
                {
                    // An int times an int stays an int. In an unchecked context an overflow wraps
                    // silently instead of throwing.
                    value = (int)value * Module.uw<int>(1932526083u);
                }
                else if (value is double)
                {
                    value = (double)value * Module.ua<double>(2027525436u);
                }
                else
                {
                    Nh.Error(Module.tu<string>(2487804915u));
                }
            }
            else if (text == Module.ud<string>(2595168745u))
            {
                // A bool returns at once with an integer code and skips any remaining tokens on
                // its left. A non-bool value is logged and falls through unchanged.
                if (value is bool)
                {
                    if ((bool)value)
                    {
                        return Module.ud<int>(450622293u);
                    }
                    return Module.uw<int>(4260635081u);
                }
                Nh.Error(Module.ud<string>(1943643618u));
            }
            else if (text == Module.ud<string>(584525526u))
            {
                if (value is int)
                {
                    value = (int)value / Module.uw<double>(3999158677u);
                }
                else if (value is double)
                {
                    value = (double)value / Module.uu<double>(2646504434u);
                }
                else
                {
                    Nh.Error(Module.uu<string>(3484911460u));
                }
            }
            else if (text == Module.ua<string>(4073234738u))
            {
                if (value is int)
                {
                    // This token multiplies here, while the same token divides in ConvertFromSim,
                    // so the two methods undo each other for it.
                    value = (int)value * Module.tu<int>(2401159191u);
                }
                else if (value is double)
                {
                    value = (double)value * Module.uu<double>(3015517620u);
                }
                else
                {
                    Nh.Error(Module.tu<string>(270448074u));
                }
            }
            else if (text == Module.uw<string>(1934118519u))
            {
                if (value is int)
                {
                    // This token divides here, while the same token multiplies in ConvertFromSim.
                    value = (int)value / Module.uw<double>(1939260922u);
                }
                else if (value is double)
                {
                    value = (double)value / Module.ua<double>(2287641906u);
                }
                else
                {
                    Nh.Error(Module.uw<string>(3100149472u));
                }
            }
            else if (text == Module.uw<string>(3633204741u))
            {
                if (value is int)
                {
                    value = (int)value / Module.ud<double>(751283111u);
                }
                else if (value is double)
                {
                    value = (double)value / Module.uw<double>(1165444980u);
                }
                else
                {
                    Nh.Error(Module.uu<string>(3690990257u));
                }
            }
            else if (text == Module.ud<string>(659165760u))
            {
                if (value is int)
                {
                    // Int and double inputs use the same constant here. The result is a double in
                    // both cases.
                    value = (int)value / Module.uw<double>(2904499449u);
                }
                else if (value is double)
                {
                    value = (double)value / Module.uw<double>(2904499449u);
                }
                else
                {
                    Nh.Error(Module.uu<string>(601952952u));
                }
            }
            else if (text == Module.tu<string>(51461308u))
            {
                if (value is int)
                {
                    // Multiplies by conversionFactor before the division, the inverse of the
                    // matching float path in ConvertFromSim.
                    value = (int)value * conversionFactor / Module.ud<double>(728418266u);
                }
                else if (value is double)
                {
                    value = (double)value * conversionFactor / Module.ua<double>(3488871099u);
                }
                else
                {
                    Nh.Error(Module.uw<string>(4025493014u));
                }
            }
            else
            {
                // Thrown into ApplyConversions. Entries already converted in that call stay
                // converted in the caller's dictionary, and nothing from the send loop has been
                // sent yet.
                throw new NotImplementedException();
            }
        }
        return value;
    }

    private void RegisterAdditionalVariables()
    {
        // Registers 45 names in a fixed list. Several are the same keys that ReadConfiguration
        // reads and SaveConfiguration writes, so they must stay registered for those reads to
        // return current values.
        AddWatchVariable(Module.uu<string>(3690561327u));
        AddWatchVariable(Module.uu<string>(1101878549u));
        AddWatchVariable(Module.ua<string>(3017295402u));
        AddWatchVariable(Module.uu<string>(2513887337u));
        AddWatchVariable(Module.uw<string>(2151674173u));
        AddWatchVariable(Module.ud<string>(3357164965u));
        AddWatchVariable(Module.uu<string>(2366749472u));
        AddWatchVariable(Module.uw<string>(2633048995u));
        AddWatchVariable(Module.ua<string>(1998238773u));
        AddWatchVariable(Module.ua<string>(153148909u));
        AddWatchVariable(Module.tu<string>(1695550154u));
        AddWatchVariable(Module.ud<string>(1564134766u));
        AddWatchVariable(Module.ud<string>(3773818609u));
        AddWatchVariable(Module.ua<string>(558027404u));
        AddWatchVariable(Module.ua<string>(3469177302u));
        AddWatchVariable(Module.tu<string>(552092288u));
        AddWatchVariable(Module.ua<string>(712443911u));
        AddWatchVariable(Module.tu<string>(199962501u));
        AddWatchVariable(Module.uw<string>(3221225190u));
        AddWatchVariable(Module.uw<string>(625344116u));
        AddWatchVariable(Module.uw<string>(3542141738u));
        AddWatchVariable(Module.tu<string>(1721963614u));
        AddWatchVariable(Module.uu<string>(12972562u));
        AddWatchVariable(Module.uu<string>(3043068935u));
        AddWatchVariable(Module.uu<string>(1719257080u));
        AddWatchVariable(Module.tu<string>(892240105u));
        AddWatchVariable(Module.ud<string>(743092192u));
        AddWatchVariable(Module.ud<string>(618691802u));
        AddWatchVariable(Module.tu<string>(1297196812u));
        AddWatchVariable(Module.tu<string>(1907933555u));
        AddWatchVariable(Module.uu<string>(4101861061u));
        AddWatchVariable(Module.uw<string>(332976258u));
        AddWatchVariable(Module.uu<string>(1218902553u));
        AddWatchVariable(Module.ud<string>(1120936461u));
        AddWatchVariable(Module.ua<string>(3991904088u));
        AddWatchVariable(Module.tu<string>(1735170344u));
        AddWatchVariable(Module.ua<string>(14694156u));
        AddWatchVariable(Module.uw<string>(2447482510u));
        AddWatchVariable(Module.ud<string>(697975135u));
        AddWatchVariable(Module.uw<string>(2928857332u));
        AddWatchVariable(Module.uw<string>(3395957809u));
        AddWatchVariable(Module.ua<string>(2638813850u));
        AddWatchVariable(Module.ua<string>(1254996452u));
        AddWatchVariable(Module.uw<string>(2499162957u));
        AddWatchVariable(Module.uu<string>(1865966015u));
    }

    /// <summary>
    /// Rebuilds the host lists from sim variables on every data batch. Each list is cleared first,
    /// so entries are never duplicated, and any exception leaves the lists partly filled and is
    /// only logged.
    /// </summary>
    private void ReadConfiguration()
    {
        try
        {
            BridgeBase.Host.FH.Fqb.Em.Clear();
            for (int i = Module.ua<int>(689981311u); i < Module.ua<int>(3314101005u); i += Module.uu<int>(1246431800u))
            {
                // The slot number in each variable name is the loop index plus a constant, turned
                // into decimal text.
                string text = (i + Module.uu<int>(1246431800u)).ToString();
                int num = qeb(Module.uw<string>(1055038491u) + text);
                // A zero value means the slot is unused and gets no entry. Codes outside the known
                // cases are logged, but an entry with default kind is still added.
                if (num != 0)
                {
                    qCB item = new qCB();
                    // The code is offset by a constant before the switch. Cases 2 and 3 share one
                    // kind string and differ only in HMA, while cases 0 and 1 share HMA and differ
                    // in kind.
                    switch (num - Module.uu<int>(1246431800u))
                    {
                        case 0:
                            item.k5b = Module.uu<string>(2068184442u);
                            item.HMA = Module.tu<int>(3178055780u);
                            break;
                        case 1:
                            item.k5b = Module.ud<string>(41105609u);
                            item.HMA = Module.tu<int>(3178055780u);
                            break;
                        case 2:
                            item.k5b = Module.uu<string>(2157239235u);
                            item.HMA = Module.ud<int>(724303151u);
                            break;
                        case 3:
                            item.k5b = Module.uu<string>(2157239235u);
                            item.HMA = Module.tu<int>(1013525859u);
                            break;
                        case 4:
                            item.k5b = Module.tu<string>(1375212432u);
                            item.HMA = Module.ud<int>(2884226838u);
                            break;
                        case 5:
                            item.k5b = Module.ud<string>(4286312749u);
                            item.HMA = Module.tu<int>(3184659145u);
                            break;
                        default:
                            Nh.Debug(Module.ud<string>(175493497u), new object[]
                            {
                                num
                            });
                            break;
                    }
                    // Read for every nonzero slot, including one that hit the default case, so
                    // such an entry still carries both values.
                    item.r6.ent = dWD(Module.ua<string>(824451146u) + text);
                    item.R6.ent = dWD(Module.uu<string>(3836841332u) + text);
                    BridgeBase.Host.FH.Fqb.Em.Add(item);
                }
            }
            // Rebuilt with exactly one entry on every call, which SaveConfiguration reads back as
            // the first element.
            BridgeBase.Host.FH.Fqb.jKA.Clear();
            g0b g0b2 = new g0b();
            g0b2.BZd.enr = dWD(Module.uu<string>(1219331483u));
            BridgeBase.Host.FH.Fqb.jKA.Add(g0b2);
            // JeA is created only when missing, and is otherwise updated in place, so existing
            // references to it stay valid.
            if (BridgeBase.Host.FH.Fqb.JeA == null)
            {
                BridgeBase.Host.FH.Fqb.JeA = new bfD();
            }
            BridgeBase.Host.FH.Fqb.JeA.enx = dWD(Module.tu<string>(488177632u));
            BridgeBase.Host.FH.Fqb.cfc.Clear();
            for (int i = Module.ud<int>(2784706526u); i < Module.uu<int>(2599499656u); i += Module.ud<int>(2610545980u))
            {
                string text = (i + Module.ua<int>(3918888573u)).ToString();
                double num2 = dWD(Module.tu<string>(3009470750u) + text);
                // A slot whose reading equals the constant is skipped, so cfc holds only the slots
                // that differ from it.
                if (num2 != Module.uu<double>(3364444982u))
                {
                    anA layer = new anA();
                    layer.SJ.ent = dWD(Module.uw<string>(2716718611u) + text);
                    layer.bkr.bko = dWD(Module.tu<string>(3002867385u) + text);
                    layer.GGA.qHA = num2;
                    layer.mlA.bko = dWD(Module.ua<string>(3679207073u) + text);
                    layer.bkq.qHA = dWD(Module.ua<string>(2526025908u) + text);
                    if (layer.bkq.qHA > Module.uw<double>(4260635081u))
                    {
                        // The sim stores this top as an offset above the base. It is kept here as
                        // an absolute value, and SaveConfiguration subtracts the base again, so
                        // the two must change together.
                        layer.bkq.qHA += layer.GGA.qHA;
                    }
                    double num3 = dWD(Module.ud<string>(439888157u) + text);
                    if (num3 == Module.ua<double>(689981311u))
                    {
                        layer.bks = Module.uw<string>(129328639u);
                    }
                    else
                    {
                        // The number is formatted with the given format string after a prefix.
                        // SaveConfiguration later takes the text after its prefix and parses it
                        // back as an int.
                        layer.bks = Module.ua<string>(10049448u) + num3.ToString(Module.tu<string>(2909312106u));
                    }
                    layer.bkt = Module.uu<string>(626919653u);
                    layer.bkp = (Module.tu<int>(2773099073u) != 0);
                    BridgeBase.Host.FH.Fqb.cfc.Add(layer);
                }
            }
            // Like jKA, this list always ends up with one entry built from two readings.
            BridgeBase.Host.FH.Fqb.bjz.xh.Clear();
            tLA item2 = new tLA();
            item2.WFA.f9b = dWD(Module.ud<string>(697975135u));
            item2.QpB.f9b = dWD(Module.ud<string>(598454823u));
            BridgeBase.Host.FH.Fqb.bjz.xh.Add(item2);
            // Unlike JeA, FG is replaced with a new object on every call, so references to the
            // previous one keep stale values.
            DuB duB = new DuB();
            duB.Ygb = dWD(Module.ud<string>(3649418219u));
            duB.KfB = dWD(Module.tu<string>(2711243604u));
            duB.lm.ent = dWD(Module.uu<string>(159681497u));
            duB.l0A = dWD(Module.ua<string>(3791995015u));
            duB.Kq = dWD(Module.ua<string>(2843783272u));
            // The integer is cast to ij without a range check. Any int value is accepted by the
            // cast.
            duB.AA = (ij)qeb(Module.tu<string>(4211134141u));
            duB.i2A = FRb(Module.tu<string>(526903588u));
            duB.f7B.ent = dWD(Module.uw<string>(3825652184u));
            duB.J6b = qeb(Module.uw<string>(2447482510u));
            BridgeBase.Host.FH.Fqb.FG = duB;
            jCc(Module.uu<int>(1246431800u) != 0);
        }
        catch (Exception ex)
        {
            Nh.Error(ex, Module.ua<string>(3853449335u));
        }
    }

    /// <summary>
    /// Writes every slot up to the fixed count. Slots beyond the registry's list get neutral
    /// values, so data left from an earlier, larger configuration is overwritten.
    /// </summary>
    public override void SaveConfiguration(FleetRegistry registry)
    {
        try
        {
            // The text is only logged here. Nothing below depends on it.
            string text = registry.pPb((FleetRegistry.TextMessageKind)Module.uw<int>(3203381955u));
            Nh.Debug(Module.uu<string>(2306950680u), new object[]
            {
                text
            });
            // Slot numbers in the names are the loop index plus a constant. The loop runs to a
            // fixed count whatever the size of registry.Em.
            for (int i = Module.tu<int>(2773099073u); i < Module.ud<int>(2411505356u); i += Module.tu<int>(4200352595u))
            {
                string text2 = (i + Module.uw<int>(3203381955u)).ToString();
                if (registry.Em.Count > i)
                {
                    qCB entry = registry.Em[i];
                    string kind = entry.k5b;
                    // Kinds fall into three groups that each write a code, and any other kind is
                    // only logged. The two writes after the chain run for every present entry,
                    // including unknown kinds.
                    if (kind == Module.uu<string>(2068184442u) || kind == Module.ud<string>(3510387232u) || kind == Module.tu<string>(637936033u))
                    {
                        bqm(Module.ua<string>(2121147413u) + text2, Module.ua<int>(3918888573u));
                    }
                    else if (kind == Module.tu<string>(1375212432u) || kind == Module.ud<string>(3410866920u) || kind == Module.uu<string>(4009803758u) || kind == Module.uu<string>(4126827762u))
                    {
                        // The HMA thresholds are checked in ascending order, so the first bound
                        // that HMA falls below selects the code.
                        if (entry.HMA < Module.uw<int>(1919715763u))
                        {
                            bqm(Module.ud<string>(2285657028u) + text2, Module.ua<int>(4149524806u));
                        }
                        else if (entry.HMA < Module.tu<int>(3390439181u))
                        {
                            bqm(Module.uw<string>(1055038491u) + text2, Module.uu<int>(2599499656u));
                        }
                        else if (entry.HMA < Module.ud<int>(3650866157u))
                        {
                            bqm(Module.ua<string>(2121147413u) + text2, Module.uw<int>(2641777996u));
                        }
                        else
                        {
                            bqm(Module.ua<string>(2121147413u) + text2, Module.ud<int>(2933986994u));
                        }
                    }
                    else if (kind == Module.ud<string>(4286312749u) || kind == Module.ua<string>(2280624269u) || kind == Module.ua<string>(1819351803u))
                    {
                        bqm(Module.tu<string>(1137640331u) + text2, Module.uu<int>(3187193256u));
                    }
                    else
                    {
                        Nh.Debug(Module.tu<string>(2006984030u), new object[]
                        {
                            entry.k5b
                        });
                    }
                    bqm(Module.uw<string>(1616642450u) + text2, entry.r6.ent);
                    bqm(Module.uu<string>(3836841332u) + text2, entry.R6.ent);
                }
                else
                {
                    bqm(Module.tu<string>(1137640331u) + text2, Module.tu<int>(2773099073u));
                    bqm(Module.ua<string>(824451146u) + text2, Module.ud<int>(2784706526u));
                    bqm(Module.uu<string>(3836841332u) + text2, Module.tu<int>(2773099073u));
                }
            }
            // Only the first entry of jKA is written, so extra entries in the list are ignored.
            if (registry.jKA.Count > Module.uu<int>(3364444982u))
            {
                g0b g0b = registry.jKA[Module.ua<int>(689981311u)];
                bqm(Module.ua<string>(3151419938u), g0b.BZd.enr);
            }
            if (registry.JeA != null)
            {
                bqm(Module.uw<string>(2303421154u), registry.JeA.enx);
            }
            else
            {
                // With no JeA, a constant is written, so this variable is set on every save.
                bqm(Module.uw<string>(2303421154u), Module.ud<double>(1827611481u));
            }
            for (int i = Module.uw<int>(4260635081u); i < Module.ud<int>(2411505356u); i += Module.ud<int>(2610545980u))
            {
                string text2 = (i + Module.ua<int>(3918888573u)).ToString();
                if (registry.cfc.Count > i)
                {
                    anA layer = registry.cfc[i];
                    bqm(Module.uw<string>(2716718611u) + text2, layer.SJ.ent);
                    bqm(Module.ua<string>(768057175u) + text2, layer.bkr.bko);
                    bqm(Module.ud<string>(862849483u) + text2, layer.GGA.qHA);
                    bqm(Module.tu<string>(1164053791u) + text2, layer.mlA.bko);
                    // The top is written as an offset from the base only when it is positive.
                    // Otherwise that variable is not written for the slot.
                    if (layer.bkq.qHA > Module.ua<double>(689981311u))
                    {
                        bqm(Module.uu<string>(1512749353u) + text2, layer.bkq.qHA - layer.GGA.qHA);
                    }
                    if (layer.bks.StartsWith(Module.ud<string>(4046798167u)))
                    {
                        // The number is read from the text after the prefix, which is the inverse
                        // of how ReadConfiguration builds bks.
                        int value = int.Parse(layer.bks.Substring(Module.uu<int>(1246431800u)));
                        bqm(Module.ua<string>(4227600670u) + text2, value);
                    }
                    else
                    {
                        bqm(Module.uw<string>(1673739830u) + text2, Module.uu<int>(3364444982u));
                    }
                }
                else
                {
                    bqm(Module.uu<string>(424272296u) + text2, Module.tu<int>(2773099073u));
                    bqm(Module.ua<string>(768057175u) + text2, Module.tu<int>(2773099073u));
                    bqm(Module.ua<string>(680936044u) + text2, Module.ud<int>(2784706526u));
                    bqm(Module.ua<string>(3679207073u) + text2, Module.ud<int>(2784706526u));
                    bqm(Module.uw<string>(1900152896u) + text2, Module.uu<int>(3364444982u));
                    bqm(Module.tu<string>(3407824092u) + text2, Module.ud<int>(2784706526u));
                }
            }
            // Only the first entry is used. With none, both variables get neutral values.
            if (registry.bjz.xh.Count > Module.tu<int>(2773099073u))
            {
                tLA tLA = registry.bjz.xh[Module.ud<int>(2784706526u)];
                bqm(Module.tu<string>(2339303722u), tLA.WFA.f9b);
                bqm(Module.uw<string>(2928857332u), tLA.QpB.f9b);
            }
            else
            {
                bqm(Module.uw<string>(4146568732u), Module.ud<int>(2784706526u));
                bqm(Module.uu<string>(2630911341u), Module.ua<int>(689981311u));
            }
            // With no FG, none of these variables are written, so a preset without FG leaves them
            // as they were.
            if (registry.FG != null)
            {
                DuB fG = registry.FG;
                bqm(Module.uu<string>(1866394945u), fG.Ygb);
                bqm(Module.ua<string>(3469177302u), fG.KfB);
                bqm(Module.uw<string>(880305872u), fG.lm.ent);
                bqm(Module.tu<string>(533506953u), fG.l0A);
                bqm(Module.uu<string>(2395147613u), fG.Kq);
                bqm(Module.ud<string>(2509577730u), (int)fG.AA);
                // The bool is written as one of two integer constants.
                bqm(Module.tu<string>(526903588u), (fG.i2A ? Module.uu<int>(1246431800u) : Module.ud<int>(2784706526u)));
                bqm(Module.uw<string>(3372826052u), fG.Kq);
                bqm(Module.tu<string>(3368203902u), fG.f7B.ent);
                bqm(Module.uu<string>(4278254927u), fG.J6b);
            }
        }
        catch (Exception ex)
        {
            Nh.Error(ex, Module.tu<string>(1183863886u));
        }
    }

    /// <summary>
    /// Builds a fresh registry for the named preset and pushes it through SaveConfiguration. An
    /// unknown name still saves a registry holding only JeA, which resets every slot to neutral
    /// values. Positions are offsets from the integer read first, so presets follow the current
    /// value of that variable.
    /// </summary>
    public override void LoadScenario(string name)
    {
        try
        {
            FleetRegistry registry = new FleetRegistry();
            g0b item;
            qCB item3;
            tLA item2;
            // Read once before the branches, so every offset position in one load uses the same
            // base. For example, loading the same preset at 500 and then at 600 places every entry
            // 100 higher.
            int num = qeb(Module.tu<string>(494780997u));
            // Names are compared with ordinal, case-sensitive string equality.
            if (name == Module.ud<string>(3963573035u))
            {
                item = new g0b();
                item.BZd.enq = Module.uu<double>(173987800u);
                registry.jKA.Add(item);
                item2 = new tLA();
                item2.WFA.f9b = Module.ud<double>(2603710314u);
                item2.QpB.f9b = Module.ud<double>(2628590392u);
                registry.bjz.xh.Add(item2);
            }
            else if (name == Module.tu<string>(3644320472u))
            {
                item = new g0b();
                item.BZd.enq = Module.ua<double>(1275420381u);
                registry.jKA.Add(item);
                item3 = new qCB();
                item3.k5b = Module.ud<string>(3485507154u);
                item3.HMA = Module.uu<int>(3511582847u);
                item3.r6.ens = Module.tu<int>(747272265u) + num;
                item3.R6.ens = Module.ua<int>(3207631376u) + num;
                registry.Em.Add(item3);
                item3 = new qCB();
                item3.k5b = Module.ua<string>(3664441667u);
                item3.HMA = Module.tu<int>(3178055780u);
                item3.r6.ens = Module.uu<int>(585716464u) + num;
                item3.R6.ens = Module.uw<int>(180149270u) + num;
                registry.Em.Add(item3);
                item2 = new tLA();
                item2.WFA.f9b = Module.ud<double>(2603710314u);
                item2.QpB.f9b = Module.uu<double>(644657396u);
                registry.bjz.xh.Add(item2);
            }
            else if (name == Module.uw<string>(762670633u))
            {
                item = new g0b();
                item.BZd.enq = Module.ua<double>(1275420381u);
                registry.jKA.Add(item);
                item3 = new qCB();
                item3.k5b = Module.uw<string>(124204754u);
                item3.HMA = Module.uw<int>(366813470u);
                item3.r6.ens = Module.ua<int>(2054450211u) + num;
                item3.R6.ens = Module.ud<int>(3528916299u) + num;
                registry.Em.Add(item3);
                item2 = new tLA();
                item2.WFA.f9b = Module.uw<double>(939617605u);
                item2.QpB.f9b = Module.ud<double>(2628590392u);
                registry.bjz.xh.Add(item2);
            }
            else if (name == Module.uw<string>(2301298581u))
            {
                item = new g0b();
                item.BZd.enq = Module.tu<double>(3203425967u);
                registry.jKA.Add(item);
                item3 = new qCB();
                item3.k5b = Module.uu<string>(2157239235u);
                item3.HMA = Module.uw<int>(2641777996u);
                item3.r6.ens = Module.ua<int>(1131905279u) + num;
                item3.R6.ens = Module.ud<int>(3379635831u) + num;
                registry.Em.Add(item3);
                item2 = new tLA();
                item2.WFA.f9b = Module.ua<double>(814147915u);
                item2.QpB.f9b = Module.ua<double>(670632813u);
                registry.bjz.xh.Add(item2);
            }
            else if (name == Module.ud<string>(3536230593u))
            {
                item = new g0b();
                item.BZd.enq = Module.ud<double>(1294352378u);
                registry.jKA.Add(item);
                item3 = new qCB();
                item3.k5b = Module.tu<string>(1375212432u);
                item3.HMA = Module.ua<int>(3437009645u);
                item3.r6.ens = Module.ud<int>(1319232456u) + num;
                item3.R6.ens = Module.tu<int>(953052301u) + num;
                registry.Em.Add(item3);
                item2 = new tLA();
                item2.WFA.f9b = Module.uw<double>(939617605u);
                item2.QpB.f9b = Module.tu<double>(1769569080u);
                registry.bjz.xh.Add(item2);
            }
            else if (name == Module.uu<string>(1571261355u))
            {
                item = new g0b();
                item.BZd.enq = Module.ud<double>(3280115519u);
                registry.jKA.Add(item);
                item3 = new qCB();
                item3.k5b = Module.ua<string>(3915684362u);
                item3.HMA = Module.ud<int>(3919903916u);
                item3.r6.ens = Module.tu<int>(509518677u) + num;
                item3.R6.ens = Module.ud<int>(974417864u) + num;
                registry.Em.Add(item3);
                item3 = new qCB();
                item3.k5b = Module.tu<string>(1375212432u);
                item3.HMA = Module.ud<int>(3919903916u);
                item3.r6.ens = Module.tu<int>(1152228972u) + num;
                item3.R6.ens = Module.uu<int>(3704009770u) + num;
                registry.Em.Add(item3);
                item2 = new tLA();
                item2.WFA.f9b = Module.uu<double>(879992194u);
                item2.QpB.f9b = Module.ud<double>(3329875675u);
                registry.bjz.xh.Add(item2);
                // Only this preset and the last one create FG. For the others SaveConfiguration
                // skips all FG variables.
                registry.FG = new DuB();
                registry.FG.Ygb = Module.tu<double>(362093205u);
            }
            else if (name == Module.ud<string>(1629488802u))
            {
                item = new g0b();
                item.BZd.enq = Module.ud<double>(2818695468u);
                registry.jKA.Add(item);
                item3 = new qCB();
                item3.k5b = Module.ua<string>(3915684362u);
                item3.HMA = Module.uu<int>(2423105790u);
                item3.r6.ens = Module.ua<int>(2939949670u) + num;
                item3.R6.ens = Module.uw<int>(3578321714u) + num;
                registry.Em.Add(item3);
                item2 = new tLA();
                item2.WFA.f9b = Module.ua<double>(814147915u);
                item2.QpB.f9b = Module.uw<double>(2280381177u);
                registry.bjz.xh.Add(item2);
            }
            else if (name == Module.ua<string>(281117898u))
            {
                item = new g0b();
                item.BZd.enq = Module.ud<double>(1294352378u);
                registry.jKA.Add(item);
                // The layer values are randomised on each load, so loading this preset twice gives
                // different results.
                Random random = new Random();
                anA layer = new anA();
                layer.bkr.bko = og.GPB(random, Module.ud<double>(2784706526u), Module.ua<double>(65845245u));
                layer.GGA.qHA = og.GPB(random, Module.uw<double>(1787367012u), Module.ud<double>(2603710314u));
                layer.mlA.bko = og.GPB(random, Module.tu<double>(2773099073u), Module.uu<double>(488940931u));
                // The top is built as the base plus a random offset, matching how
                // SaveConfiguration subtracts the base again when writing.
                layer.bkq.qHA = layer.GGA.qHA + og.GPB(random, Module.ua<double>(1566252970u), Module.uw<double>(3968267223u));
                layer.SJ.ens = Module.uu<int>(1762390454u) + num;
                layer.bks = Module.tu<string>(792113909u);
                layer.bkt = Module.tu<string>(1029686010u);
                registry.cfc.Add(layer);
                anA item4 = new anA();
                item4.bkr.bko = mvb.rLA(layer.bkr.bko, og.GPB(random, Module.tu<double>(1968745751u), Module.ua<double>(1767420007u)));
                item4.GGA.qHA = og.GPB(random, Module.uu<double>(2039775267u), Module.uu<double>(879992194u));
                item4.mlA.bko = og.GPB(random, Module.ua<double>(689981311u), Module.uu<double>(488940931u));
                item4.bkq.qHA = item4.GGA.qHA + og.GPB(random, Module.ud<double>(914057577u), Module.uu<double>(2952287388u));
                item4.SJ.ens = Module.uu<int>(56105936u) + num;
                item4.bks = Module.ud<string>(21569930u);
                item4.bkt = Module.ud<string>(3182303119u);
                registry.cfc.Add(item4);
                item3 = new qCB();
                item3.k5b = Module.ua<string>(3915684362u);
                item3.HMA = Module.uw<int>(1655896595u);
                item3.r6.ens = Module.uu<int>(1074756164u) + num;
                item3.R6.ens = Module.tu<int>(329108828u) + num;
                registry.Em.Add(item3);
                item2 = new tLA();
                item2.WFA.f9b = Module.uu<double>(879992194u);
                item2.QpB.f9b = Module.tu<double>(3601779309u);
                registry.bjz.xh.Add(item2);
                registry.FG = new DuB();
                registry.FG.Ygb = Module.ud<double>(1020671520u);
                registry.FG.KfB = Module.ud<double>(846510974u);
            }
            // Set for every name, including unknown ones, just before saving.
            registry.JeA = new bfD();
            registry.JeA.enx = Module.uw<double>(1626908738u);
            // SaveConfiguration catches and logs its own errors, so this catch sees only failures
            // from building the registry.
            SaveConfiguration(registry);
        }
        catch (Exception ex)
        {
            Nh.Error(ex, Module.uw<string>(1301142835u));
        }
    }

    public override void OnFrameEnd()
    {
    }

    public override void SendPosition(double latitude, double longitude, double heading)
    {
        // Latitude, longitude and heading pass through unchanged. The other three values are read
        // from variables at call time, and DeviceId is cast to int.
        client.SendPose((int)DeviceId, latitude, longitude, qeb(Module.ud<string>(861362234u)), heading, dWD(Module.uu<string>(3540775996u)), dWD(Module.uw<string>(2945254250u)));
    }

    /// <summary>
    /// VerticalSpeed is rescaled and throttle is turned into a fraction. When limitThrottle is set,
    /// that fraction is capped at the limit constant before sending.
    /// </summary>
    public override void SendControl(double aileron, double LocalElevatorPosition, int throttle, double rudder, bool limitThrottle, double pitch, double bank, double VerticalSpeed, bool toggleState, int level, double limit = -1.7976931348623157E+308)
    {
        VerticalSpeed *= Module.ua<double>(931996206u);
        // Dividing an int by a double constant yields a double, so no integer truncation occurs.
        // For example, 50 over 100.0 gives 0.5.
        double num = throttle / Module.ua<double>(4075079835u);
        if (limitThrottle && num > Module.uu<double>(3364444982u))
        {
            num = Module.uu<double>(3364444982u);
        }
        // limitThrottle is forwarded as well as being used for the cap above.
        client.SendTransform(aileron, LocalElevatorPosition, num, rudder, limitThrottle, pitch, bank, VerticalSpeed);
        // One of two named events is sent on every call, chosen by toggleState, even when the
        // state has not changed.
        if (toggleState)
        {
            bql(Module.tu<string>(451156001u), null);
        }
        else
        {
            bql(Module.ud<string>(1978688528u), null);
        }
        // level is divided by a double constant, so the variable receives a fraction rather than
        // the raw integer.
        bqm(Module.ua<string>(1242157526u), level / Module.uu<double>(3015517620u));
    }

    public override void __n9f72ccec2994512037c4bf5b(string text)
    {
    }

    /// <summary>
    /// Messages are dropped while W7 is false, so nothing is queued before the client becomes
    /// ready.
    /// </summary>
    public override void LogMessage(string message, string caption = null)
    {
        if (!W7)
        {
            return;
        }
        client.SendMessage(string.Format(messageFormat, message), (UdpSyncClient.MessageKind)Module.tu<int>(2773099073u));
    }

    public override void LogWarning(string message)
    {
        if (!W7)
        {
            return;
        }
        // Uses the same format as LogMessage and differs only in the message kind sent.
        client.SendMessage(string.Format(messageFormat, message), (UdpSyncClient.MessageKind)Module.uu<int>(1246431800u));
    }

    public override void OnDataUpdate(double latitude, double longitude, string name, int altitude, double heading, double speed, double verticalSpeed)
    {
    }

    public override void OnPause()
    {
    }

    public override bool RecordTime(DateTime time)
    {
        Nh.Debug(Module.uu<string>(2218324817u), new object[]
        {
            time.ToString()
        });
        // Time is written as day of year plus seconds since midnight, so the year of the given
        // date is not sent.
        bqm(Module.ud<string>(1609251823u), time.DayOfYear);
        bqm(Module.uw<string>(3028777747u), time.TimeOfDay.TotalSeconds);
        // Returns a constant whatever the writes above did.
        return Module.uw<int>(3203381955u) != 0;
    }

    public override void IncrementCounter()
    {
        double num = dWD(Module.uu<string>(2932404995u));
        // Adds a fixed step to the current reading with no upper limit. The value is read from one
        // variable and written to another.
        bqm(Module.ua<string>(382527178u), num + Module.ua<double>(1104980504u));
    }

    /// <summary>
    /// Stops at the floor value, so repeated calls never push the counter below it.
    /// </summary>
    public override void DecrementCounter()
    {
        double num = dWD(Module.uw<string>(4208204306u));
        if (num == Module.tu<double>(210215810u))
        {
            return;
        }
        bqm(Module.ud<string>(1370265225u), num - Module.ua<double>(1104980504u));
    }

    /// <summary>
    /// Reads the flag and writes back the result of comparing it with a constant, so each call
    /// flips the stored state.
    /// </summary>
    public override void SetFlag(int index)
    {
        string text = Module.uu<string>(3336057875u) + index;
        bool flag = FRb(text);
        // The bool comparison result is passed to bqm as is, so the flag is written as a bool and
        // not as an int.
        bqm(text, (flag ? 1 : 0) == Module.ud<int>(2784706526u));
    }

    protected override void ReleaseResources()
    {
        // Disposes the client taken from UdpSyncClient.Instance in the constructor.
        client.Dispose();
    }
}
