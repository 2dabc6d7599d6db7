/*
 * Central holder of shared application state and an event hub. Other components read and replace
 * the current contexts, airport, runway, module definition, session and flags through plain
 * properties, subscribe to the events, and call the Raise methods to notify subscribers
 * synchronously. Setting a property never raises an event by itself, so a change others must see
 * takes an assignment followed by the matching Raise call. A timer, created stopped in the
 * constructor, calls cTB each interval between StartTimer and StopTimer, and a culture-independent
 * number format with its own decimal separator is kept for callers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Timers;

internal partial class EpA
{
    /// <summary>
    /// System.Timers.Timer raises Elapsed on a thread-pool thread by default, so cTB can run at the
    /// same time as code on other threads.
    /// </summary>
    private System.Timers.Timer timer;
    private bool isBusy;
    /// <summary>
    /// Stays null until AddComboEntry or the ComboEntries setter supplies a list.
    /// </summary>
    private List<string> comboEntries;
    private rf primaryContext;
    private NumberFormatInfo numberFormat;
    private bool isOptionSet;
    private Qwb coordinator;
    private vBc displayController;
    private vPb viewManager;
    private dDC.a8A moduleDefinition;
    private tw connection;
    private ALd dispatcher;
    private ww currentAirport;
    private xtA.a9b currentRunway;
    private bZ session;
    private bool isInitialized;

    #region Constructor

    /// <summary>
    /// The Elapsed handler is attached once here and the timer is left stopped, so StartTimer and
    /// StopTimer can toggle it repeatedly without adding duplicate subscriptions.
    /// </summary>
    public EpA()
    {
        this.timer = new System.Timers.Timer();
        // Interval is in milliseconds; a value of zero or less makes the setter throw
        // ArgumentException, and the constructor fails with it.
        this.timer.Interval = Module.zy<double>(4256686051u);
        this.timer.Elapsed += new System.Timers.ElapsedEventHandler(this.cTB);
        // A new NumberFormatInfo starts culture-independent and only its decimal separator is
        // replaced, so numbers handled with it do not depend on the user's regional settings.
        this.NumberFormat = new NumberFormatInfo();
        this.NumberFormat.NumberDecimalSeparator = Module.aaa<string>(2953600677u);
    }

    /// <summary>
    /// AutoReset defaults to true, so once started the timer keeps firing every interval until
    /// StopTimer is called.
    /// </summary>
    public void StartTimer()
    {
        this.timer.Start();
    }

    /// <summary>
    /// An Elapsed call already queued on the thread pool can still run shortly after Stop returns.
    /// </summary>
    public void StopTimer()
    {
        this.timer.Stop();
    }
    #endregion

    public event Notification01Handler Notification01;

    #region Properties

    /// <summary>
    /// Only stores the flag; BusyChanged subscribers learn of a change only when RaiseBusyChanged
    /// is called.
    /// </summary>
    public bool IsBusy
    {
        get
        {
            return this.isBusy;
        }
        set
        {
            this.isBusy = value;
        }
    }

    /// <summary>
    /// The setter replaces the whole list and may set it to null, in which case AddComboEntry
    /// starts a fresh list.
    /// </summary>
    public List<string> ComboEntries
    {
        get
        {
            return this.comboEntries;
        }
        set
        {
            this.comboEntries = value;
        }
    }

    /// <summary>
    /// Adds the text at most once: List.Contains uses ordinal, case-sensitive string equality, so
    /// adding "A", "a", "A" leaves ["A", "a"]. The duplicate check scans the whole list, so its
    /// cost grows with the list length.
    /// </summary>
    public void AddComboEntry(string theText)
    {
        if (this.ComboEntries == null)
        {
            this.ComboEntries = new List<string>();
        }
        if (this.ComboEntries.Contains(theText))
        {
            return;
        }
        this.ComboEntries.Add(theText);
    }

    /// <summary>
    /// The context objects from here on are plain storage: each setter just replaces the reference,
    /// with no validation and no event.
    /// </summary>
    public rf PrimaryContext
    {
        get
        {
            return this.primaryContext;
        }
        set
        {
            this.primaryContext = value;
        }
    }

    /// <summary>
    /// Filled by the constructor; replacing it swaps the format for every caller that reads this
    /// property afterwards.
    /// </summary>
    public NumberFormatInfo NumberFormat
    {
        get
        {
            return this.numberFormat;
        }
        set
        {
            this.numberFormat = value;
        }
    }

    public bool IsOptionSet
    {
        get
        {
            return this.isOptionSet;
        }
        set
        {
            this.isOptionSet = value;
        }
    }

    public Qwb Coordinator
    {
        get
        {
            return this.coordinator;
        }
        set
        {
            this.coordinator = value;
        }
    }

    public vBc DisplayController
    {
        get
        {
            return this.displayController;
        }
        set
        {
            this.displayController = value;
        }
    }

    public vPb ViewManager
    {
        get
        {
            return this.viewManager;
        }
        set
        {
            this.viewManager = value;
        }
    }

    public dDC.a8A ModuleDefinition
    {
        get
        {
            return this.moduleDefinition;
        }
        set
        {
            this.moduleDefinition = value;
        }
    }

    public tw Connection
    {
        get
        {
            return this.connection;
        }
        set
        {
            this.connection = value;
        }
    }

    public ALd Dispatcher
    {
        get
        {
            return this.dispatcher;
        }
        set
        {
            this.dispatcher = value;
        }
    }

    /// <summary>
    /// Assigning CurrentAirport or CurrentRunway raises nothing; RaiseAirportRunwayChanged or
    /// RaiseRunwayDefinitionChanged has to be called so subscribers learn of the new values.
    /// </summary>
    public ww CurrentAirport
    {
        get
        {
            return this.currentAirport;
        }
        set
        {
            this.currentAirport = value;
        }
    }

    public xtA.a9b CurrentRunway
    {
        get
        {
            return this.currentRunway;
        }
        set
        {
            this.currentRunway = value;
        }
    }

    public bZ Session
    {
        get
        {
            return this.session;
        }
        set
        {
            this.session = value;
        }
    }

    public bool IsInitialized
    {
        get
        {
            return this.isInitialized;
        }
        set
        {
            this.isInitialized = value;
        }
    }

    #endregion
    #region External events

    /// <summary>
    /// Handlers receive the value passed to RaiseBusyChanged, which need not match IsBusy because
    /// the two are set independently.
    /// </summary>
    public event BusyChangedHandler BusyChanged;

    /// <summary>
    /// Each Raise method does nothing without subscribers; otherwise handlers run synchronously on
    /// the caller's thread in subscription order, and an exception from one handler stops the later
    /// ones and reaches the caller.
    /// </summary>
    public void RaiseBusyChanged(bool busy)
    {
        if (this.BusyChanged != null)
        {
            this.BusyChanged(busy);
        }
    }

    /// <summary>
    /// Parameterless notifications give handlers no arguments, so any state a handler needs has to
    /// be obtained on its own.
    /// </summary>
    public event Notification02Handler Notification02;

    public void RaiseNotification02()
    {
        if (this.Notification02 != null)
        {
            this.Notification02();
        }
    }

    public event TitleChangedHandler TitleChanged;

    /// <summary>
    /// The title text is handed to every handler unchanged, null included.
    /// </summary>
    public void RaiseTitleChanged(string theMessage)
    {
        if (this.TitleChanged != null)
        {
            this.TitleChanged(theMessage);
        }
    }

    public event Notification03Handler Notification03;

    public event Notification04Handler Notification04;

    public void RaiseNotification04()
    {
        if (this.Notification04 != null)
        {
            this.Notification04();
        }
    }

    public event RunwayDefinitionChangedHandler RunwayDefinitionChanged;

    public void RaiseRunwayDefinitionChanged(xtA.a9b runwayDefinition)
    {
        if (this.RunwayDefinitionChanged != null)
        {
            this.RunwayDefinitionChanged(runwayDefinition);
        }
    }

    public event AirportRunwayChangedHandler AirportRunwayChanged;

    /// <summary>
    /// runway defaults to null, so announcing only an airport change gives handlers a null runway
    /// they must tolerate.
    /// </summary>
    public void RaiseAirportRunwayChanged(ww airport, xtA.a9b runway = null)
    {
        if (this.AirportRunwayChanged != null)
        {
            this.AirportRunwayChanged(airport, runway);
        }
    }

    public event ModuleChangedHandler ModuleChanged;

    public void RaiseModuleChanged(dgb module)
    {
        // The module goes straight to handlers with no null or sameness check, so raising twice
        // with the same module notifies twice.
        if (this.ModuleChanged != null)
        {
            this.ModuleChanged(module);
        }
    }

    public event MapPositionRequestedHandler MapPositionRequested;

    /// <summary>
    /// If the caller omits zoomFactor, handlers receive int.MinValue and need to tell it apart from
    /// a real zoom level; latitude and longitude are passed through unchecked.
    /// </summary>
    public void RaiseMapPositionRequested(double latitude, double longitude, int zoomFactor = int.MinValue)
    {
        if (this.MapPositionRequested != null)
        {
            this.MapPositionRequested(latitude, longitude, zoomFactor);
        }
    }

    public event Notification05Handler Notification05;

    public void RaiseNotification05()
    {
        if (this.Notification05 != null)
        {
            this.Notification05();
        }
    }

    public event Notification06Handler Notification06;

    public void RaiseNotification06()
    {
        if (this.Notification06 != null)
        {
            this.Notification06();
        }
    }

    public event Notification07Handler Notification07;

    public void RaiseNotification07()
    {
        if (this.Notification07 != null)
        {
            this.Notification07();
        }
    }

    public event Notification08Handler Notification08;

    public void RaiseNotification08()
    {
        if (this.Notification08 != null)
        {
            this.Notification08();
        }
    }

    public event Notification09Handler Notification09;

    public void RaiseNotification09()
    {
        if (this.Notification09 != null)
        {
            this.Notification09();
        }
    }

    public event Notification10Handler Notification10;

    public event Notification11Handler Notification11;

    public void RaiseNotification11()
    {
        if (this.Notification11 != null)
        {
            this.Notification11();
        }
    }

    public event Notification12Handler Notification12;

    public void RaiseNotification12()
    {
        if (this.Notification12 != null)
        {
            this.Notification12();
        }
    }

    public event Notification13Handler Notification13;

    public void RaiseNotification13()
    {
        if (this.Notification13 != null)
        {
            this.Notification13();
        }
    }

    public event Notification14Handler Notification14;

    public void RaiseNotification14()
    {
        if (this.Notification14 != null)
        {
            this.Notification14();
        }
    }

    public event Notification15Handler Notification15;

    public void RaiseNotification15()
    {
        if (this.Notification15 != null)
        {
            this.Notification15();
        }
    }

    public event Notification16Handler Notification16;

    public event Notification17Handler Notification17;

    public void RaiseNotification17()
    {
        if (this.Notification17 != null)
        {
            this.Notification17();
        }
    }

    public event Notification18Handler Notification18;

    public void RaiseNotification18()
    {
        if (this.Notification18 != null)
        {
            this.Notification18();
        }
    }

    public event Notification19Handler Notification19;

    public void RaiseNotification19()
    {
        if (this.Notification19 != null)
        {
            this.Notification19();
        }
    }

    public event Notification20Handler Notification20;

    public void RaiseNotification20()
    {
        if (this.Notification20 != null)
        {
            this.Notification20();
        }
    }

    public event Notification21Handler Notification21;

    public void RaiseNotification21()
    {
        if (this.Notification21 != null)
        {
            this.Notification21();
        }
    }

    public event Notification22Handler Notification22;

    public void RaiseNotification22()
    {
        if (this.Notification22 != null)
        {
            this.Notification22();
        }
    }

    public event Notification23Handler Notification23;

    public void RaiseNotification23()
    {
        if (this.Notification23 != null)
        {
            this.Notification23();
        }
    }

    public event Notification24Handler Notification24;

    public void RaiseNotification24()
    {
        if (this.Notification24 != null)
        {
            this.Notification24();
        }
    }

    public event Notification25Handler Notification25;

    public void RaiseNotification25()
    {
        if (this.Notification25 != null)
        {
            this.Notification25();
        }
    }

    public event Notification26Handler Notification26;

    public void RaiseNotification26()
    {
        if (this.Notification26 != null)
        {
            this.Notification26();
        }
    }

    public event Notification27Handler Notification27;

    public void RaiseNotification27()
    {
        if (this.Notification27 != null)
        {
            this.Notification27();
        }
    }

    public event Notification28Handler Notification28;

    public void RaiseNotification28()
    {
        if (this.Notification28 != null)
        {
            this.Notification28();
        }
    }

    public event Notification29Handler Notification29;

    public void RaiseNotification29()
    {
        if (this.Notification29 != null)
        {
            this.Notification29();
        }
    }

    public event Notification30Handler Notification30;

    public void RaiseNotification30()
    {
        if (this.Notification30 != null)
        {
            this.Notification30();
        }
    }

    #endregion

    /// <summary>
    /// Computed once when the type is initialized and shared by all instances.
    /// </summary>
    public static readonly string SharedText = Module.aad<string>(772297535u);

    /// <summary>
    /// Nested delegate types, so outside code names them through the class, as in
    /// EpA.Notification01Handler.
    /// </summary>
    public delegate void ModuleChangedHandler(dgb module);
    public delegate void TitleChangedHandler(string title);
    public delegate void AirportRunwayChangedHandler(ww airport, xtA.a9b runway);
    public delegate void BusyChangedHandler(bool busy);
    public delegate void RunwayDefinitionChangedHandler(xtA.a9b runwayDefinition);
    public delegate void MapPositionRequestedHandler(double latitude, double longitude, int zoomFactor);
    /// <summary>
    /// Each NotificationNNHandler is a distinct type even with the same signature, so a delegate of
    /// one type cannot be attached to another type's event, though the same method can be wrapped
    /// in either.
    /// </summary>
    public delegate void Notification01Handler();
    public delegate void Notification02Handler();
    public delegate void Notification03Handler();
    public delegate void Notification04Handler();
    public delegate void Notification05Handler();
    public delegate void Notification06Handler();
    public delegate void Notification07Handler();
    public delegate void Notification08Handler();
    public delegate void Notification09Handler();
    public delegate void Notification10Handler();
    public delegate void Notification11Handler();
    public delegate void Notification12Handler();
    public delegate void Notification13Handler();
    public delegate void Notification14Handler();
    public delegate void Notification15Handler();
    public delegate void Notification16Handler();
    public delegate void Notification17Handler();
    public delegate void Notification18Handler();
    public delegate void Notification19Handler();
    public delegate void Notification20Handler();
    public delegate void Notification21Handler();
    public delegate void Notification22Handler();
    public delegate void Notification23Handler();
    public delegate void Notification24Handler();
    public delegate void Notification25Handler();
    public delegate void Notification26Handler();
    public delegate void Notification27Handler();
    public delegate void Notification28Handler();
    public delegate void Notification29Handler();
    public delegate void Notification30Handler();
}
