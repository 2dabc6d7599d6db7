/*
 * Scans a simulator-reported number of slots and builds Entries, keyed by slot, then writes the
 * user's selection of up to MaxSelected entries back as persisted variables. The simulation's CID
 * event drives OnTick, which walks the slots one at a time: it writes a slot index, then waits for
 * a new "atc_sector_prime" value and records it with a label taken from one of three tables. Start
 * sets running and re-registers the extra keys, which also resets the scan. A simulation change
 * fetches a new client and stops the scan unless that client is a TelemetryBridge. Finished is
 * raised when a scan completes and after each selection change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

internal class ScanController
{
    private ServiceClient client;
    private readonly UdpSyncClient syncClient;
    private readonly AppContext context;
    
    private readonly NLog.Logger log;
    private static ScanController instance;
    
    /// <summary>
    /// Label tables, one per ScanMode. GetLabel picks one by the current mode and reads it with a
    /// 1-based index, so index 1 in the primary table gives "airline".
    /// </summary>
    private readonly string[] primaryLabels;
    private readonly string[] secondaryLabels;
    private readonly string[] tertiaryLabels;
    
    /// <summary>
    /// When false, RegisterKeys and OnTick return at once. scanComplete stops OnTick's scan work
    /// until the next Reset.
    /// </summary>
    private bool running;
    private bool scanComplete;
    private ScanController.ScanMode mode;
    /// <summary>
    /// -1 means the slot count has not been read yet, and OnTick is in its discovery step.
    /// </summary>
    private int currentSlot;
    private int slotCount;
    /// <summary>
    /// The last sector value that was accepted. A reading equal to it counts as no reply yet, so a
    /// slot is recorded only when the value changes.
    /// </summary>
    private string lastValue;
    /// <summary>
    /// Time of the last slot request. OnTick re-sends the request once more than RequestTimeoutMs
    /// has passed without a new value.
    /// </summary>
    private DateTime lastRequestTime;
    private Dictionary<int, ScanController.ScanEntry> entries;
    /// <summary>
    /// Caps the selection in SetChecked and sets how many LVAR{i} groups WriteSelection writes.
    /// </summary>
    private static readonly int MaxSelected = 20;
    private static readonly int RequestTimeoutMs = 1000;
    public event Action Finished;

    public static ScanController Instance
    {
        get
        {
            // Created on first access. The constructor subscribes to simulation events, so that
            // first access also starts tick handling.
            return ScanController.instance ?? ( ScanController.instance = new ScanController() );
        }
    }

    public Dictionary<int, ScanController.ScanEntry> Entries
    {
        get
        {
            return this.entries;
        }
        set
        {
            this.entries = value;
        }
    }
    
    private ScanController()
    {
        this.syncClient = UdpSyncClient.Instance;
        this.context = AppContext.Instance;
        this.log = NLog.LogManager.GetLogger( "SimTraffDataAid" );
        
        this.primaryLabels = new string[]
        {
      "airline",
      "enginetype",
      "flight_rules",
      "departure_airport",
      "arrival_airport",
      "alternative_airport",
      "destination_eta",
      "callsign",
      "aircraft",
      "speed",
      "remarks"
        }
    ;
        this.secondaryLabels = new string[]
        {
      "COMPANY",
      "AIRACID",
      "ATC_SECTOR_RMK2",
      "ATC_SECTOR_RMK3",
      "ATC_SECTOR_RMK4",
      "ATC_SECTOR_RMK5",
      "ARC_RMK",
      "ARC_RMK2",
      "ARC_RMK3",
      "CDM_STATUS",
      "CDM_TOBT",
      "CDM_TOBT_STATUS",
      "CDM_TOBT_UTC",
      "CDM_TOBT_FIXED",
      "CDM_TSAT",
      "CDM_TSAT_CALCULATED",
      "CDM_TSAT_STATUS",
      "CDM_TWY",
      "CDM_TTOT",
      "CDM_TTOT_CALCULATED",
      "CDM_TLDT",
      "CDM_TLDT_CALCULATED",
      "CDM_TLDT_STATUS",
      "CDM_TLDT_UTC"
        }
    ;
        this.tertiaryLabels = new string[]
        {
      "Callsign",
      "DepartureAirport",
      "ArrivalAirport",
      "SOBT",
      "Destination_ETA",
      "Aircraft",
      "Destination_Airport_ATA",
      "FlightRules",
      "EET",
      "Departure_Airport_ATD"
        }
    ;
        this.currentSlot = 0;
        this.slotCount = -1;
        this.lastValue = string.Empty;
        this.lastRequestTime = DateTime.MinValue;
        this.context.Simulation.sEB += new Action( this.OnSimulationChanged );
        this.context.Simulation.CID += new Action( this.OnTick );
        // running is still false at this point, so RegisterKeys returns without resetting or
        // registering anything.
        this.RefreshClient();
    }

    private void OnSimulationChanged()
    {
        this.RefreshClient();
        if ( ! ( this.client is TelemetryBridge ) )
        {
            // Stop only clears running. Entries and the scan position are kept until the next
            // Reset.
            this.Stop();
        }
    }

    private void RefreshClient()
    {
        this.client = ServiceClient.GetInstance();
        this.client.Idled += new Action( this.OnClientIdled );
        // On a new client, keys are registered again only while running.
        this.RegisterKeys();
    }

    public void Start()
    {
        this.log.Debug( "WD_StartDataWrite" );
        this.running = true;
        this.RegisterKeys();
    }

    private void RegisterKeys()
    {
        if ( ! this.running || ! ( this.client is TelemetryBridge ) )
        {
            return;
        }
        // Reset runs before the keys are added, so a fresh registration always starts the scan
        // from discovery.
        this.Reset();
        
        this.client.AddExtraKey( "prsc_name" );
        this.client.AddExtraKey( "atc_sector" );
        this.client.AddExtraKey( "atc_sector_prime" );
        this.client.AddExtraKey( "filedflighttype" );
        this.client.AddExtraKey("atc_remarks");
        
        this.client.StopAndWait();
    }

    private void OnClientIdled()
    {
        // An idle client discards the scan, and the next tick starts over by reading "prsc_name".
        this.Reset();
    }

    public void Restart()
    {
        if ( ! this.running )
        {
            return;
        }
        // Stop followed by Start re-registers the keys, which resets the scan and clears Entries.
        this.Stop();
        this.Start();
    }

    public void Stop()
    {
        this.log.Debug( "WD_StopDataWrite" );
        this.running = false;
    }

    private void Reset()
    {
        // The existing dictionary is cleared in place rather than replaced, so a reference
        // obtained from Entries sees it empty.
        if ( this.Entries == null )
        {
            this.Entries = new Dictionary<int, ScanController.ScanEntry>();
        }
        else
        {
            this.Entries.Clear();
        }
        this.scanComplete = false;
        this.mode = ScanMode.Primary;
        // -1 sends OnTick back to its discovery branch on the next tick.
        this.currentSlot = -1;
        this.slotCount = -1;
        this.lastValue = string.Empty;
        this.lastRequestTime = DateTime.MinValue;
    }

    private void OnTick()
    {
        if ( ! this.running || ! this.client.IsSynced || ! ( this.client is TelemetryBridge ) )
        {
            return;
        }
        if ( ! this.scanComplete )
        {
            // Discovery step: choose the label table and read how many slots to scan.
            if ( this.currentSlot == -1 )
            {
                string text = this.client.GetString( "prsc_name" );
                if ( string.IsNullOrEmpty( text ) )
                {
                    return;
                }
                // The substrings are checked in order. A name containing "B747" picks Tertiary
                // even if it also contains "AirbusIndependent", and any other non-empty name picks
                // Primary.
                if ( text.Contains( "B747" ) )
                {
                    this.mode = ScanMode.Tertiary;
                }
                else if ( text.Contains( "AirbusIndependent" ) )
                {
                    this.mode = ScanMode.Secondary;
                }
                else
                {
                    this.mode = ScanMode.Primary;
                }
                this.slotCount = this.client.GetInt( "PRSC_Lvars" );
                // When the count is zero or negative, currentSlot stays -1 and the next tick
                // repeats discovery.
                if ( this.slotCount > 0 )
                {
                    this.currentSlot = 0;
                    this.RequestSlot();
                    return;
                }
            }
            else
            {
                string sectorValue = this.client.GetString( "atc_sector_prime" );
                if ( ! string.IsNullOrEmpty( sectorValue ) && sectorValue != this.lastValue )
                {
                    this.lastValue = sectorValue;
                    // 1-based index into the label table of the current mode. Out-of-range values
                    // give an empty label.
                    int index = this.client.GetInt( "LVarIndex" );
                    string flightPlanText = this.GetLabel( index );
                    ScanController.ScanEntry entry = new ScanController.ScanEntry( this.currentSlot, flightPlanText, sectorValue );
                    // Add throws if the slot key is already present. Reset clears the dictionary,
                    // so each scan records every slot once.
                    this.Entries.Add( entry.Slot, entry );
                    // With slotCount 3, slots 0, 1 and 2 are requested in turn. After slot 2 is
                    // recorded, 2 < 2 is false and the scan is marked complete.
                    if ( this.currentSlot < this.slotCount - 1 )
                    {
                        this.currentSlot += 1;
                        this.RequestSlot();
                        return;
                    }
                    this.scanComplete = true;
                    if ( this.Finished != null )
                    {
                        this.Finished();
                        return;
                    }
                }
                else if ( ( DateTime.UtcNow - this.lastRequestTime ).TotalMilliseconds > RequestTimeoutMs )
                {
                    this.RequestSlot();
                }
            }
        }
    }

    private void RequestSlot()
    {
        // persist false routes the value through SendChannelValue rather than SendFloatValue. The
        // int converts to float implicitly.
        this.WriteVariable( "PLC_LVAR_INDEX", this.currentSlot, false );
        this.lastRequestTime = DateTime.UtcNow;
    }


    /// <summary>
    /// Maps a 1-based index to a label. For example, index 3 in Secondary mode gives
    /// "ATC_SECTOR_RMK2", while 0 or any index past the table's length logs and returns an empty
    /// string.
    /// </summary>
    private string GetLabel( int index )
    {
        string[] flightPlanTextAirbus;
        switch ( this.mode )
        {
            case ScanMode.Primary:
                flightPlanTextAirbus = this.primaryLabels;
                break;
            case ScanMode.Secondary:
                flightPlanTextAirbus = this.secondaryLabels;
                break;
            case ScanMode.Tertiary:
                flightPlanTextAirbus = this.tertiaryLabels;
                break;
            // mode is only assigned the three named values in this class, so this branch is a
            // guard.
            default:
                this.log.Error( "Unknown PRSC type={0}", this.mode );
                return string.Empty;
        }
        if ( index < 1 || flightPlanTextAirbus.Length < index )
        {
            this.log.Info( "inddex out of range i={0}", index );
            return string.Empty;
        }
        return flightPlanTextAirbus[ index - 1 ];
    }

    /// <summary>
    /// Entries[slot] throws KeyNotFoundException for a slot that was not scanned. Setting an
    /// unchanged state only logs. Otherwise the full selection is rewritten and Finished is raised.
    /// </summary>
    public void SetChecked( int slot, bool selected )
    {
        if ( this.Entries[ slot ].IsSelected == selected )
        {
            this.log.Info<int, bool>( "Aircraft {0} already send={1}", slot, selected );
            return;
        }
        this.log.Debug<int, bool>( "Set SP for aircraft={0} send={1}", slot, selected );
        if ( selected )
        {
            // Counts the entries already selected. Only selecting is limited, so deselecting
            // always goes through.
            int num = 0;
            using ( Dictionary<int, ScanController.ScanEntry>.ValueCollection.Enumerator enumerator = this.Entries.Values.GetEnumerator() )
            {
                while ( enumerator.MoveNext() )
                {
                    ScanController.ScanEntry entry = enumerator.Current;
                    if ( entry.IsSelected )
                    {
                        num += 1;
                    }
                }
            }
            // With 20 entries already selected, a further selection is refused and only logged.
            // The entry stays unselected and nothing is written.
            if ( num >= MaxSelected )
            {
                this.log.Info( "Maximal number of aircraft reached" );
                return;
            }
        }
        this.Entries[ slot ].IsSelected = selected;
        this.WriteSelection();
        if ( this.Finished != null )
        {
            this.Finished();
        }
    }

    public void ClearSelection()
    {
        this.log.Debug( "Clear all SPs" );
        // Every entry is deselected and written out even when none was selected, so all ACTIVE
        // flags end up at 0.
        using ( Dictionary<int, ScanController.ScanEntry>.ValueCollection.Enumerator enumerator = this.Entries.Values.GetEnumerator() )
        {
            while ( enumerator.MoveNext() )
            {
                ScanController.ScanEntry entry = enumerator.Current;
                entry.IsSelected = false;
            }
        }
        this.WriteSelection();
        if ( this.Finished != null )
        {
            this.Finished();
        }
    }

    /// <summary>
    /// Selected entries are gathered in the dictionary's enumeration order, which Dictionary does
    /// not define, so LVAR{i} positions follow that order rather than slot order.
    /// </summary>
    private void WriteSelection()
    {
        List<ScanController.ScanEntry> list = new List<ScanController.ScanEntry>();
        using ( Dictionary<int, ScanController.ScanEntry>.ValueCollection.Enumerator enumerator = this.Entries.Values.GetEnumerator() )
        {
            while ( enumerator.MoveNext() )
            {
                ScanController.ScanEntry entry = enumerator.Current;
                if ( entry.IsSelected )
                {
                    list.Add( entry );
                }
            }
        }
        this.WriteVariable( "LVAR_COUNT", list.Count, true );
        for ( int i = 0; i < ScanController.MaxSelected; i += 1 )
        {
            // With two entries selected, groups 0 and 1 get INDEX set to the slot, DELAY 0.1 and
            // ACTIVE 1. Groups 2 to 19 get only ACTIVE 0, so their INDEX and DELAY keep older
            // values.
            int num = ( list.Count > i ) ? 1 : 0;
            if ( num == 1 )
            {
                this.WriteVariable( string.Format( "LVAR{0}_INDEX", i ), list[ i ].Slot, true );
                this.WriteVariable( string.Format( "LVAR{0}_DELAY", i ), 0.1f, true );
            }
            this.WriteVariable( string.Format( "LVAR{0}_ACTIVE", i ), num, true );
        }
    }

    /// <summary>
    /// persist true sends through SendFloatValue and false through SendChannelValue. Int arguments
    /// such as slot numbers arrive converted to float.
    /// </summary>
    private void WriteVariable( string name, float value, bool persist = true )
    {
        this.log.Debug<string, float, bool>( "Write L:var {0} = {1}, saveToXML {2}", name, value, persist );
        if ( persist )
        {
            this.syncClient.SendFloatValue( name, value );
        }
        else
        {
            this.syncClient.SendChannelValue( name, value );
        }
    }

    private enum ScanMode
    {
        Primary,
        Secondary,
        Tertiary
    }
    
    /// <summary>
    /// One scanned slot: its slot number, its label and the raw sector value. CompareTo orders
    /// entries by RawValue using the current culture. Passing a non-ScanEntry throws
    /// InvalidCastException.
    /// </summary>
    public class ScanEntry : IComparable
    {
        private int slot;
        private string label;
        private string rawValue;
        private bool isSelected;
        public int Slot
        {
            get
            {
                return this.slot;
            }
            set
            {
                this.slot = value;
            }
        }
        public string Label
        {
            get
            {
                return this.label;
            }
            set
            {
                this.label = value;
            }
        }
        public string RawValue
        {
            get
            {
                return this.rawValue;
            }
            set
            {
                this.rawValue = value;
            }
        }
        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }
            set
            {
                this.isSelected = value;
            }
        }
        public ScanEntry( int slot, string label, string rawValue )
        {
            this.Slot = slot;
            this.Label = label;
            this.RawValue = rawValue;
        }
        public int CompareTo( object obj )
        {
            ScanController.ScanEntry other = (ScanController.ScanEntry)obj;
            return string.Compare( this.RawValue, other.RawValue, StringComparison.CurrentCulture );
        }
    }

}
