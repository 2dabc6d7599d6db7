/*
 * Keeps a fixed table of 37 toggle rows in step with an INI file and a service client.
 * RebuildEntries writes each row's two keyed values into the file named in settings, builds one
 * EntryRecord per row keyed by its primary key, and asks the client for both keys of every entry.
 * After that, the client's MetricRecorded callbacks set each record's IsActive and raise Updated,
 * and Refreshed callbacks repeat the key request. The isLoaded flag gates both callbacks, so they
 * do nothing until a rebuild completes or after ClearPending. When the simulation's client
 * changes, the handlers move to the current ServiceClient instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NLog;

internal class LightToggle
{
    /// <summary>
    /// Each row has seven columns. Columns 0 and 1 are written with the primary key and columns 2
    /// and 3 with the secondary key. Columns 4, 5 and 6 become the record's Sequence, Section and
    /// Label. For the first row, those are "LowerECL", "Extended,Left" and "White".
    /// </summary>
    private static readonly string[][] EntryRows =
    {
        new[] { "ATIS", "LowerECL", "ATIS", "IML", "LowerECL", "Extended,Left", "White" },
        new[] { "ATIS_LOGON", "Discord", "CPDLC", "Home CPDLC web", "Discord", "Extended,Left", "LightGreen" },
        new[] { "CPDLC_LOGON", "Goto BRN_SU on VFR Charts", "CPDLC_InUse", "BRN_SU", "BRN_SU", "Extended,Left", "White" },
        new[] { "CPDLC_InUse", "Instructions and details", "CPDLC_PDC", "Instructions and details", "CPDLC", "Top", "LightGreen" },
        new[] { "OBS_CTAF", "BRN_CTAF_JETAC", "OBS_CTAF_1", "Goto BRN_NDB on VFR Charts, alt $78", "BRN_CTAF", "Extended,Left", "LightBlue" },
        new[] { "BRN_NDB", "NDB select ARC mode", "NDB_tracks", "30,60,90: True Track Line Left side, alt $7A", "NDB_150RAD", "Extended,Left", "Yellow" },
        new[] { "NDB_150RAD", "120,150,180: True Track Line Right side, alt $7A", "VOR", "VOR select ARC mode", "NDB_tracks", "Extended,Left", "DarkOrange" },
        new[] { "VOR_tracks", "30,60,90: True Track Line Left side, alt $7A", "VOR_120180", "120,150,180: True Track Line Right side, alt $7A", "VOR_tracks", "Extended,Left", "Yellow" },
        new[] { "ILS", "ILS FINAL Select ARC mode", "WPT_tracks", "30,60,90: True Track Line Left side, alt $7A", "Runway05", "Top", "Red" },
        new[] { "WPT_120180", "120,150,180: True Track Line Right side, alt $7A", "RE1", "Backup 1 Resolution", "WPT_tracks", "Extended,Left", "DarkOrange" },
        new[] { "RE2", "Backup 2 Resolution", "RE3", "Backup 3 Resolution", "Resolutions", "Top", "Magenta" },
        new[] { "SL", "Set backup line", "CL", "Clear backup line", "RE1RE3", "Extended,Right", "DarkOrange" },
        new[] { "SEL25", "Set Heading; +,- for 12", "SEL100", "Set Heading; + for 13, - for 23", "Runway25", "Top", "Yellow" },
        new[] { "SEL95", "Set Heading; + for 33, - for 32", "SELET1", "Select Exact Runway", "Runway95", "Top", "Yellow" },
        new[] { "LN1", "View 70.3mia Wrr DOGGA to SEL100", "LN2", "View 38.4mia ADKRI to SEL5", "VarView", "Extended,Center", "DarkOrange" },
        new[] { "LN3", "Extended Descent to GND", "LN4", "Compound Turn Allowance", "EXTDES", "Top", "White" },
        new[] { "WP100", "Normal Flight Slope", "MAPLN", "WptDIST+1:38.4mi FinNDB.27", "NomAPP", "Top", "DarkOrange" },
        new[] { "CP2", "Right Turn Mode", "CP1", "Left Turn Mode", "Gyros", "Top", "DarkOrange" },
        new[] { "COMOff", "COM Off DEST", "COM1", "COM On $C6 Data $C8 Voice", "COM", "Extended,Left", "LightGreen" },
        new[] { "COM2", "COM 2 $CA Data $CC Voice", "COM0", "COM Default", "COM2", "Extended,Left", "Yellow" },
        new[] { "AutoDCL", "On Taxi Hold Line Stop", "GeneralInfo", "Circuit Info PP BRN_APP", "DIGIS", "Top", "DarkOrange" },
        new[] { "BRNCTAFJETAC", "20, 10 & 5miles intervals", "WeatherInfo", "Manual inputs only", "TestMng", "Extended,Left", "Yellow" },
        new[] { "VORR", "Left twisted arrow", "VORL", "Right twisted arrow", "TwArws", "Top", "$8A" },
        new[] { "RADON", "NDB track load; VOR for 120,150,180; Hdg Marks", "ILSCapt", "Capture Beam", "Tracks", "Extended,Right", "LightBlue" },
        new[] { "BRNTurn1", "Follow Circuit 45dg", "BRNTurn2", "Follow Circuit 90dg", "BRNTurn", "Extended,Left", "Yellow" },
        new[] { "BRNTurn3", "Direct Join", "BRNTurn20", "Circuit Vector", "Circuit", "Extended,Left", "Yellow" },
        new[] { "Entry27", "Entry 27 primary", "Entry27", "Entry 27 secondary", "Entry27", "Extended,Left", "White" },
        new[] { "Entry28", "Entry 28 primary", "Entry28", "Entry 28 secondary", "Entry28", "Extended,Left", "White" },
        new[] { "Entry29", "Entry 29 primary", "Entry29", "Entry 29 secondary", "Entry29", "Extended,Left", "White" },
        new[] { "Entry30", "Entry 30 primary", "Entry30", "Entry 30 secondary", "Entry30", "Extended,Left", "White" },
        new[] { "Entry31", "Entry 31 primary", "Entry31", "Entry 31 secondary", "Entry31", "Extended,Left", "White" },
        new[] { "Entry32", "Entry 32 primary", "Entry32", "Entry 32 secondary", "Entry32", "Extended,Left", "White" },
        new[] { "Entry33", "Entry 33 primary", "Entry33", "Entry 33 secondary", "Entry33", "Extended,Left", "White" },
        new[] { "Entry34", "Entry 34 primary", "Entry34", "Entry 34 secondary", "Entry34", "Extended,Left", "White" },
        new[] { "Entry35", "Entry 35 primary", "Entry35", "Entry 35 secondary", "Entry35", "Extended,Left", "White" },
        new[] { "Entry36", "Entry 36 primary", "Entry36", "Entry 36 secondary", "Entry36", "Extended,Left", "White" },
        new[] { "Entry37", "Entry 37 primary", "Entry37", "Entry 37 secondary", "Entry37", "Extended,Left", "White" }
    };

    /// <summary>
    /// The client whose Refreshed and MetricRecorded events are currently subscribed; AttachClient
    /// replaces it.
    /// </summary>
    private ServiceClient client;

    private static LightToggle instance;

    /// <summary>
    /// Set only at the end of a successful rebuild and cleared by ClearPending; while false, client
    /// callbacks are ignored.
    /// </summary>
    private bool isLoaded;

    /// <summary>
    /// Null until the first rebuild that gets past the path check. Methods that enumerate it assume
    /// a rebuild has already run.
    /// </summary>
    private Dictionary<string, EntryRecord> entries;

    private readonly AppContext appContext = AppContext.Instance;

    private readonly NLog.Logger logger = LogManager.GetLogger("VatsimChartStripHost");

    public static LightToggle Instance
    {
        get
        {
            // Created lazily on first access, and that first access also subscribes to the
            // simulation and client events.
            return instance ?? (instance = new LightToggle());
        }
    }

    public Dictionary<string, EntryRecord> Entries
    {
        get
        {
            return entries;
        }
        set
        {
            entries = value;
        }
    }

    public event Action Updated;

    private LightToggle()
    {
        // Subscribing before attaching means a later client swap will move the handlers.
        appContext.Simulation.ClientChanged += OnSimulationReset;
        AttachClient();
    }

    private void OnSimulationReset()
    {
        AttachClient();
    }

    private void AttachClient()
    {
        // Old handlers are removed first so that the previous client can no longer drive this
        // object and events are not handled twice.
        if (client != null)
        {
            client.Refreshed -= OnClientRefreshed;
            client.MetricRecorded -= OnMetricRecorded;
        }
        client = ServiceClient.GetInstance();
        client.Refreshed += OnClientRefreshed;
        client.MetricRecorded += OnMetricRecorded;
    }

    private void OnClientRefreshed()
    {
        // Before the first rebuild, or after ClearPending, a refresh has no key list to send.
        if (isLoaded)
        {
            RequestKeys();
        }
    }

    /// <summary>
    /// Backs up the INI file, writes every row into it, rebuilds Entries, then requests the keys
    /// and marks the object loaded. Any exception is logged and swallowed, so isLoaded keeps its
    /// earlier value.
    /// </summary>
    public void RebuildEntries()
    {
        try
        {
            logger.Debug("Loading VATSIM CSV data");
            string path = appContext.Simulation.Settings.Gbe.LKb;
            // With no path, the existing Entries dictionary is left untouched.
            if (string.IsNullOrEmpty(path))
            {
                logger.Debug("No VATSIM file path specified");
                return;
            }
            // The dictionary is replaced before the existence check, so a missing file leaves
            // Entries empty and isLoaded unchanged.
            Entries = new Dictionary<string, EntryRecord>();
            // The backup sits next to the source file, using its base name plus ".Backup", a
            // timestamp, and ".ini".
            string backupPath = Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path)) + ".Backup" + DateTime.Now.ToString("yyMMddhhmmss") + ".ini";
            if (File.Exists(path))
            {
                File.Copy(path, backupPath);
            }
            else
            {
                logger.Info("VATSIM file not found");
                return;
            }
            IniFile iniFile = new IniFile(path);
            // Key numbers start at n3b, and each later row adds 3. The primary key uses keyNumber and
            // the secondary uses keyNumber + 1, so keyNumber + 2 is never used. With a base of 100, row 0 gets
            // A0100/A0101 and row 1 gets A0103/A0104.
            int keyNumber = appContext.Simulation.Settings.Gbe.n3b;
            for (int i = 0; i < EntryRows.Length; i++)
            {
                // Row 0 uses the base number itself. Row i uses the base plus 3 × i, so with 37
                // rows the last primary key is the base plus 108.
                if (i > 0)
                {
                    keyNumber += 3;
                }
                string[] row = EntryRows[i];
                string primaryKey = "A0" + keyNumber.ToString("N0");
                var secondaryNumber = keyNumber + 1;
                string secondaryKey = "A0" + secondaryNumber.ToString("N0");
                iniFile.WriteValue(row[0], row[1], primaryKey);
                iniFile.WriteValue(row[2], row[3], secondaryKey);
                // Keys are unique because keyNumber only increases, so Add will not hit a
                // duplicate here.
                Entries.Add(primaryKey, new EntryRecord(primaryKey, secondaryKey, row[4], row[5], row[6]));
            }
            // Equal hashes mean the writes left the file unchanged, so the backup is kept only
            // when the rebuild altered the file.
            string currentHash = Sha1Hasher.HashFile(path);
            string backupHash = Sha1Hasher.HashFile(backupPath);
            if (currentHash == backupHash)
            {
                File.Delete(backupPath);
            }
            // Keys are requested before isLoaded is set, while the rebuilt Entries is already in
            // place.
            RequestKeys();
            isLoaded = true;
            this.Updated?.Invoke();
        }
        catch (Exception ex)
        {
            logger.Error(ex, "Error loading VATSIM CSV file");
        }
    }

    /// <summary>
    /// Sends two keys per entry in dictionary order, primary then secondary, which is 74 keys for
    /// the full table.
    /// </summary>
    private void RequestKeys()
    {
        List<string> keys = new List<string>();
        foreach (EntryRecord entry in Entries.Values)
        {
            keys.Add(entry.PrimaryKey);
            keys.Add(entry.SecondaryKey);
        }
        client.RequestKey(keys, false);
    }

    /// <summary>
    /// Has an effect only after a successful load. Clearing the flag first keeps callbacks idle
    /// until the rebuild sets it again.
    /// </summary>
    public void ReloadIfPending()
    {
        if (isLoaded)
        {
            ClearPending();
            RebuildEntries();
        }
    }

    public void ClearPending()
    {
        logger.Debug("Deactivating VATSIM CSV controller");
        isLoaded = false;
    }

    /// <summary>
    /// Sends 1 for enabled and 0 for disabled to the client under the given key.
    /// </summary>
    public void SetFlag(string key, bool enabled)
    {
        logger.Debug("Toggling VATSIM parameter {0} to {1}", key, enabled);
        client.TryInvokeEvent(key, enabled ? 1 : 0);
    }

    public void ApplyActiveEntries()
    {
        // Only entries currently marked active are sent, each by its primary key with the value
        // -9999.
        foreach (EntryRecord value in Entries.Values)
        {
            if (value.IsActive)
            {
                client.TryInvokeEvent(value.PrimaryKey, -9999);
            }
        }
    }

    private void OnMetricRecorded(string key, uint value)
    {
        // Every generated key begins with "A0", so other keys are dropped before the search.
        if (!isLoaded || !key.StartsWith("A0"))
        {
            return;
        }
        foreach (EntryRecord entry in Entries.Values)
        {
            // Matches when the reported key equals either the entry's primary or its secondary
            // key.
            if (!(entry.PrimaryKey != key) || !(entry.SecondaryKey != key))
            {
                // A value of 1 marks the entry active and any other value marks it inactive.
                // Updated fires once and the search stops at the first match.
                entry.IsActive = value == 1;
                this.Updated?.Invoke();
                break;
            }
        }
    }

    /// <summary>
    /// One toggle row, identified by its primary and secondary keys, with a live IsActive state
    /// updated from client metrics.
    /// </summary>
    public class EntryRecord : IComparable
    {
        private string primaryKey;

        private string secondaryKey;

        private string sequence;

        private string section;

        private string label;

        private bool isActive;

        public string PrimaryKey
        {
            get
            {
                return primaryKey;
            }
            set
            {
                primaryKey = value;
            }
        }

        public string SecondaryKey
        {
            get
            {
                return secondaryKey;
            }
            set
            {
                secondaryKey = value;
            }
        }

        public string Sequence
        {
            get
            {
                return sequence;
            }
            set
            {
                sequence = value;
            }
        }

        public string Section
        {
            get
            {
                return section;
            }
            set
            {
                section = value;
            }
        }

        public string Label
        {
            get
            {
                return label;
            }
            set
            {
                label = value;
            }
        }

        public bool IsActive
        {
            get
            {
                return isActive;
            }
            set
            {
                isActive = value;
            }
        }

        public EntryRecord(string primaryKey, string secondaryKey, string sequence, string section, string label)
        {
            PrimaryKey = primaryKey;
            SecondaryKey = secondaryKey;
            Sequence = sequence;
            Section = section;
            Label = label;
        }

        /// <summary>
        /// Sorts by Section followed by Sequence, compared ordinally. For example, "Extended,Left"
        /// + "LowerECL" sorts before "Top" + "CPDLC" because 'E' precedes 'T'. A non-EntryRecord
        /// argument fails the cast.
        /// </summary>
        public int CompareTo(object obj)
        {
            EntryRecord other = (EntryRecord)obj;
            string left = Section + Sequence;
            string right = other.Section + other.Sequence;
            return string.Compare(left, right, StringComparison.Ordinal);
        }
    }
}
