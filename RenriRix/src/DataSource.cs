using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using LanreTec.SimConnect;

/// <summary>
/// The program's link to the simulator. One current source (GetCurrent) opens a session through
/// LanreTec.SimConnect, keeps the latest value of every variable it was asked for, and reports
/// the connection (ConnectionChanged), the simulator's name and version (VersionReceived) and changes of the pressure
/// setting (PressureChanged). A session the library refuses leaves the source disconnected.
/// </summary>
public class DataSource : IDisposable
{
    private const string PressureName = "KOHLSMAN SETTING MB";

    public delegate void PressureChangedHandler();
    public delegate void VersionReceivedHandler();
    public delegate void ConnectionStatusHandler(bool isSet);

    public event PressureChangedHandler PressureChanged;
    public event VersionReceivedHandler VersionReceived;
    public event ConnectionStatusHandler ConnectionChanged;

    private static DataSource current;

    private readonly object sync = new object();
    private readonly Dictionary<string, uint> defines = new Dictionary<string, uint>();
    private readonly Dictionary<uint, string> names = new Dictionary<uint, string>();
    private readonly Dictionary<string, bool> texts = new Dictionary<string, bool>();
    private readonly Dictionary<string, object> values = new Dictionary<string, object>();
    private SimConnect session;
    private EventWaitHandle signal;
    private Thread receiver;

    // Events are passed on only while EventsEnabled is set; the caller turns it off while it is blocked.
    public bool EventsEnabled;

    public string ApplicationName { get; private set; }

    public Version ApplicationVersion { get; private set; }

    public double Pressure
    {
        get { return this.ReadNumber(PressureName); }
    }

    protected DataSource()
    {
        this.ApplicationName = string.Empty;
        this.ApplicationVersion = new Version(0, 0);
        // The pressure setting is always followed, so PressureChanged can report its changes.
        this.texts[PressureName] = false;
    }

    public static DataSource GetCurrent()
    {
        if (current == null)
        {
            current = new LiveMode();
        }
        return current;
    }

    // Opens the session if none is open. A refused or failed open reports a lost connection.
    public void OpenSession()
    {
        lock (this.sync)
        {
            if (this.session != null)
            {
                return;
            }
            try
            {
                this.signal = new EventWaitHandle(false, EventResetMode.AutoReset);
                this.session = SimConnect.Create(Application.ProductName, IntPtr.Zero, 0, this.signal, 0u);
                this.session.OnRecvOpen += this.OnOpen;
                this.session.OnRecvQuit += this.OnQuit;
                this.session.OnRecvSimobjectData += this.OnData;
                this.receiver = new Thread(this.ReceiveLoop) { IsBackground = true };
                this.receiver.Start(this.session);
            }
            catch (Exception)
            {
                this.session = null;
            }
        }
        if (this.session == null)
        {
            this.RaiseStatus(false);
        }
    }

    // Stops the session; the values read so far are kept.
    public void CloseSession()
    {
        lock (this.sync)
        {
            if (this.session == null)
            {
                return;
            }
            SimConnect old = this.session;
            this.session = null;
            this.defines.Clear();
            this.names.Clear();
            this.signal.Set();
            old.Dispose();
        }
    }

    public string ReadText(string name)
    {
        object value = this.Read(name, true);
        return value == null ? string.Empty : Convert.ToString(value).TrimEnd('\0');
    }

    public bool ReadFlag(string name)
    {
        return this.ReadNumber(name) != 0.0;
    }

    public double ReadNumber(string name)
    {
        object value = this.Read(name, false);
        return value == null ? 0.0 : Convert.ToDouble(value);
    }

    // CHECK: sets the check flag the button shows.
    public void SetCheckFlag()
    {
        this.Write(Module.ve<string>(3761260796u), 1.0);
    }

    // APPLY: sets the apply flag the button shows.
    public void SetApplyFlag()
    {
        this.Write(Module.uk<string>(1447568878u), 1.0);
    }

    public void Dispose()
    {
        this.EventsEnabled = false;
        this.CloseSession();
        if (current == this)
        {
            current = null;
        }
    }

    private object Read(string name, bool text)
    {
        lock (this.sync)
        {
            if (!this.texts.ContainsKey(name))
            {
                this.texts[name] = text;
                this.Define(name);
            }
            object value;
            this.values.TryGetValue(name, out value);
            return value;
        }
    }

    private void Write(string name, double value)
    {
        lock (this.sync)
        {
            if (!this.texts.ContainsKey(name))
            {
                this.texts[name] = false;
            }
            if (this.Define(name))
            {
                this.session.SetDataOnSimObject(this.defines[name], SimConnect.SIMCONNECT_OBJECT_ID_USER, SIMCONNECT_DATA_SET_FLAG.DEFAULT, value);
            }
        }
    }

    // Registers the variable with the open session and asks for its changes; without a session
    // it is registered when the next one opens.
    private bool Define(string name)
    {
        if (this.session == null)
        {
            return false;
        }
        if (this.defines.ContainsKey(name))
        {
            return true;
        }
        uint id = this.session.IdManager.GetNextDefineId();
        if (this.texts[name])
        {
            this.session.AddToDataDefinition(id, name, null, SIMCONNECT_DATATYPE.STRING256, 0f, SimConnect.SIMCONNECT_UNUSED);
        }
        else
        {
            this.session.AddToDataDefinition(id, name, name == PressureName ? "millibars" : "number", SIMCONNECT_DATATYPE.FLOAT64, 0f, SimConnect.SIMCONNECT_UNUSED);
        }
        this.session.RequestDataOnSimObject(this.session.IdManager.GetNextRequestId(), id, SimConnect.SIMCONNECT_OBJECT_ID_USER, SIMCONNECT_PERIOD.SECOND, SIMCONNECT_DATA_REQUEST_FLAG.CHANGED, 0, 0, 0);
        this.defines[name] = id;
        this.names[id] = name;
        return true;
    }

    private void ReceiveLoop(object state)
    {
        SimConnect owner = (SimConnect)state;
        try
        {
            while (this.session == owner)
            {
                if (this.signal.WaitOne(500) && this.session == owner)
                {
                    owner.ReceiveMessage();
                }
            }
        }
        catch (Exception)
        {
            if (this.session == owner)
            {
                this.CloseSession();
                this.RaiseStatus(false);
            }
        }
    }

    private void OnOpen(SimConnect sender, SIMCONNECT_RECV_OPEN data)
    {
        this.ApplicationName = data.szApplicationName;
        this.ApplicationVersion = new Version((int)data.dwApplicationVersionMajor, (int)data.dwApplicationVersionMinor);
        lock (this.sync)
        {
            foreach (string name in new List<string>(this.texts.Keys))
            {
                this.Define(name);
            }
        }
        VersionReceivedHandler handler = this.VersionReceived;
        if (this.EventsEnabled && handler != null)
        {
            handler();
        }
    }

    private void OnQuit(SimConnect sender, SIMCONNECT_RECV data)
    {
        this.CloseSession();
        this.RaiseStatus(false);
    }

    private void OnData(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA data)
    {
        string name;
        object old;
        lock (this.sync)
        {
            if (!this.names.TryGetValue(data.dwDefineID, out name) || data.dwData == null || data.dwData.Length == 0)
            {
                return;
            }
            this.values.TryGetValue(name, out old);
            this.values[name] = data.dwData[0];
        }
        PressureChangedHandler handler = this.PressureChanged;
        if (name == PressureName && !object.Equals(old, data.dwData[0]) && this.EventsEnabled && handler != null)
        {
            handler();
        }
    }

    private void RaiseStatus(bool isSet)
    {
        ConnectionStatusHandler handler = this.ConnectionChanged;
        if (this.EventsEnabled && handler != null)
        {
            handler(isSet);
        }
    }
}
