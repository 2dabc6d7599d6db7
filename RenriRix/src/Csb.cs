/*
 * A WinForms control that shows fuel, payload and weight figures read from `_sim` and writes the
 * user's changes back to it. `PageLoad` connects the simulator, seeds the per-tank dictionaries
 * from `_sim.WgA` and subscribes to the `eB.g1B` events. Each `UpdateForSim` pass then runs on the
 * UI thread and either pushes locked quantities or reads live ones. It refreshes the tank panels
 * through `UpdateFuel` and rebuilds or refreshes the payload station panels through
 * `UpdateStations`. Finally it derives empty, payload, zero-fuel, fuel and gross weights. The
 * click handlers change `_fuelQuantities` or `_payloadWeights` and send the new values through
 * `_sim.arp`, singly or as a batch.
 */
using bn = LocalizedResources;
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

#endregion

// ReSharper disable once CheckNamespace
internal partial class Csb : Lnd
{
    /// <summary>
    /// Current simulator connection, replaced by `ConnectSim` on load and on each reset. All
    /// simulator reads (`aro`, `K9C`, `nUA`) and writes (`arp`, `vyb`) in this class go through it.
    /// Its runtime type (`UU`, `f9c`) selects layout and request branches.
    /// </summary>
    private qG _sim;
    private readonly oVb _fieldHelper;
    private readonly ek objUpdateDisplay;
    private EBc _settings;
    /// <summary>
    /// Together with `_fuelLocked`, decides in `UpdateForSim` whether tank quantities are pushed to
    /// the simulator or read from it. `OnSimError` and `OnConnectionClosed` reassign it, as does
    /// each unlocked update pass.
    /// </summary>
    private bool _fuelLoaded;
    private bool _fuelLocked;
    /// <summary>
    /// Refreshed from the simulator at the start of every `UpdateFuel`. It converts
    /// `_totalFuelQuantity` into fuel weight and is passed to each `Ggd.LBA` and `Ggd.N1b` call, so
    /// displayed text and parsed input use the same factor.
    /// </summary>
    private double _fuelWeightPerGallon;
    private double _totalFuelQuantity;
    private double _totalFuelCapacity;
    /// <summary>
    /// Per-tank quantities keyed like `_sim.WgA`; the dictionary is also the lock object for tank
    /// reads and writes. It and `_fuelCapacities` are seeded with the same keys in `PageLoad`,
    /// which `SendFuelQuantities` relies on when it indexes quantities by capacity keys.
    /// </summary>
    private readonly Dictionary<string, double> _fuelQuantities;
    private readonly Dictionary<string, double> _fuelCapacities;
    /// <summary>
    /// Counts how many stations have had their names requested. `UpdateStations` compares it with
    /// the live count to decide whether to request more names before building panels.
    /// </summary>
    private int _requestedStationCount;
    /// <summary>
    /// Counts the stations whose panels are currently built. Resetting it makes the next
    /// `UpdateStations` see a mismatch and rebuild the panels.
    /// </summary>
    private int _stationCount;
    /// <summary>
    /// Per-station payload weights. Index 0 is the all-stations entry, as the `station == 0` checks
    /// in `SetPayloadWeight` and `SendPayloadStation` show. `UpdateStations` reallocates the array
    /// on every call.
    /// </summary>
    private double[] _payloadWeights;
    private int _passengerCount;
    /// <summary>
    /// Checked at the top of `UpdateForSim`: a pass that finds it set returns at once. Every exit
    /// path of `UpdateForSim`, including both early returns, reassigns it.
    /// </summary>
    private bool _isWaiting;

    private IContainer components;
    private Dyd layoutPanel1;
    private Dyd layoutPanel2;
    private Dyd settingsPanel;
    private Cbd grossWeightValue;
    private Cbd grossWeightTitle;
    private Cbd fuelWeightValue;
    private Cbd weightTitleLabel1;
    private Cbd zeroFuelWeightValue;
    private Cbd weightTitleLabel2;
    private Cbd payloadWeightValue;
    private Cbd emptyWeightValue;
    private Cbd weightTitleLabel3;
    private Cbd weightTitleLabel4;
    private ua contentPanel;
    private TableLayoutPanel tlpFuelTanks;
    private ub tank1Panel;
    private Cbd tank1Title;
    private un tank1Button1;
    private un tank1Button2;
    private un tank1Button3;
    private un tank1Button4;
    private un tank1Button5;
    private Cbd tank1Capacity;
    private dnb tank1Field;
    private Cbd tank1Unit;
    private CX tank1Bar;
    private ub tank2Panel;
    private Cbd tank2Title;
    private un tank2Button1;
    private un tank2Button2;
    private un tank2Button3;
    private un tank2Button4;
    private un tank2Button5;
    private Cbd tank2Capacity;
    private dnb tank2Field;
    private Cbd tank2Unit;
    private CX tank2Bar;
    private ub tank3Panel;
    private Cbd tank3Title;
    private un tank3Button1;
    private un tank3Button2;
    private un tank3Button3;
    private un tank3Button4;
    private un tank3Button5;
    private Cbd tank3Capacity;
    private dnb tank3Field;
    private Cbd tank3Unit;
    private CX tank3Bar;
    private ub tank4Panel;
    private Cbd tank4Title;
    private un tank4Button1;
    private un tank4Button2;
    private un tank4Button3;
    private un tank4Button4;
    private un tank4Button5;
    private Cbd tank4Capacity;
    private dnb tank4Field;
    private Cbd tank4Unit;
    private CX tank4Bar;
    private ub tank5Panel;
    private Cbd tank5Title;
    private un tank5Button1;
    private un tank5Button2;
    private un tank5Button3;
    private un tank5Button4;
    private un tank5Button5;
    private Cbd tank5Capacity;
    private dnb tank5Field;
    private Cbd tank5Unit;
    private CX tank5Bar;
    private ub tank6Panel;
    private Cbd tank6Title;
    private un tank6Button1;
    private un tank6Button2;
    private un tank6Button3;
    private un tank6Button4;
    private un tank6Button5;
    private Cbd tank6Capacity;
    private dnb tank6Field;
    private Cbd tank6Unit;
    private CX tank6Bar;
    private ub tank7Panel;
    private Cbd tank7Title;
    private un tank7Button1;
    private un tank7Button2;
    private un tank7Button3;
    private un tank7Button4;
    private un tank7Button5;
    private Cbd tank7Capacity;
    private dnb tank7Field;
    private Cbd tank7Unit;
    private CX tank7Bar;
    private ub tank8Panel;
    private Cbd tank8Title;
    private un tank8Button1;
    private un tank8Button2;
    private un tank8Button3;
    private un tank8Button4;
    private un tank8Button5;
    private Cbd tank8Capacity;
    private dnb tank8Field;
    private Cbd tank8Unit;
    private CX tank8Bar;
    private ub tank9Panel;
    private Cbd tank9Title;
    private un tank9Button1;
    private un tank9Button2;
    private un tank9Button3;
    private un tank9Button4;
    private un tank9Button5;
    private Cbd tank9Capacity;
    private dnb tank9Field;
    private Cbd tank9Unit;
    private CX tank9Bar;
    private ub tank10Panel;
    private Cbd tank10Title;
    private un tank10Button1;
    private un tank10Button2;
    private un tank10Button3;
    private un tank10Button4;
    private un tank10Button5;
    private Cbd tank10Capacity;
    private dnb tank10Field;
    private Cbd tank10Unit;
    private CX tank10Bar;
    private ub tank11Panel;
    private Cbd tank11Title;
    private un tank11Button1;
    private un tank11Button2;
    private un tank11Button3;
    private un tank11Button4;
    private un tank11Button5;
    private Cbd tank11Capacity;
    private dnb tank11Field;
    private Cbd tank11Unit;
    private CX tank11Bar;
    private un fuelButton1;
    private un fuelButton2;
    private un fuelButton3;
    private un fuelButton4;
    private un fuelButton5;
    private un fuelButton6;
    private un fuelButton7;
    private un fuelButton8;
    private un fuelButton9;
    private un fuelButton10;
    private un fuelButton11;
    private ub totalFuelPanel;
    private un totalFuelButton1;
    private Cbd totalCapacityLabel;
    private un totalFuelButton2;
    private un totalFuelButton3;
    private un totalFuelButton4;
    private un totalFuelButton5;
    private un totalFuelButton6;
    private Cbd totalFuelTitle;
    private dnb totalFuelField;
    private Cbd totalFuelUnit;
    private CX totalFuelBar;
    private ua payloadContainer;
    private Cbd maxGrossWeightValue;
    private Cbd maxGrossWeightTitle;
    private un lockFuelButton;
    private Cbd noStationsLabel;
    private Cbd noFuelTanksLabel;
    private Cbd balanceSecondValue;
    private Cbd balanceSecondTitle;
    private Cbd balanceValue;
    private Cbd balanceTitle;
    private Dyd layoutPanel3;
    private TableLayoutPanel tlpMain;
    private un headerButton1;
    private un headerButton2;
    private un headerButton3;
    private TableLayoutPanel tlpWeights;
    private jWd pageControl;

    /// <summary>
    /// Initialises the readonly helpers and the counters from `Module1` values. `Lc()` must run
    /// before `payloadContainer` is touched on the next line, because `payloadContainer` has to be
    /// non-null by then.
    /// </summary>
    public Csb()
    {
        objUpdateDisplay = ek.nY;
        _fuelWeightPerGallon = Module1.wv<double>(1911806310u);
        _requestedStationCount = Module1.wl<int>(61493688u);
        _stationCount = Module1.wi<int>(777468757u);
        if (!DesignMode)
        {
            CiA.sqb(Module1.xa<string>(1189536153u));
        }
        Lc();
        payloadContainer.a7d(Module1.wl<int>(1039092641u) != 0);
        _fuelQuantities = new Dictionary<string, double>();
        _fuelCapacities = new Dictionary<string, double>();
        // The same `Module1` value that drives `payloadContainer.a7d` is passed here, so both get
        // the same flag.
        _fieldHelper = new oVb(DesignMode, Nt, Module1.wl<int>(1039092641u) != 0);
    }

    #region Event Handlers

    /// <summary>
    /// Runs the one-time setup, skipped in the designer. Any exception inside the `try` is logged
    /// and the remaining steps are skipped.
    /// </summary>
    private void PageLoad(object c, EventArgs d)
    {
        if (DesignMode)
        {
            return;
        }

        try
        {
            // Tank, total and station fields all share the `bEc.ckc` validator.
            totalFuelField.Validating += bEc.ckc;
            ConnectSim();
            LoadSettings();

            // Seeds both dictionaries with one entry per simulator tank key and labels each tank
            // panel with the tank's display name. `Dictionary.Add` throws on a key that is already
            // present. That exception is caught below, so the event subscriptions after this loop
            // would not happen.
            foreach (var pair in _sim.WgA)
            {
                _fuelQuantities.Add(pair.Key, Module1.wi<double>(4260030233u));
                _fuelCapacities.Add(pair.Key, Module1.xa<double>(512490843u));
                // Controls are found by a name prefix plus the tank key. If no control matches,
                // the array index throws and the handler falls into the catch.
                var tankTitle = (Cbd) tlpFuelTanks.Controls
                    .Find(Module1.wu<string>(2867353616u) + pair.Key, Module1.xa<int>(4291854762u) != 0)[Module1.wu<int>(896890465u)];
                tankTitle.Text = pair.Value;

                var tankField = (dnb) tlpFuelTanks.Controls
                    .Find(Module1.wi<string>(1439688684u) + pair.Key, Module1.wv<int>(3369541278u) != 0)[Module1.xa<int>(2766497972u)];
                tankField.Validating += bEc.ckc;
            }

            // Hooked only after the dictionaries are seeded, so the first `UpdateForSim` already
            // finds an entry for every tank key.
            eB.g1B.os += UpdateForSim;
            eB.g1B.n0A += OnSimReset;
            eB.g1B.xGb += OnSimError;
            eB.g1B.epk += OnSettingsChanged;
            eB.g1B.xw += OnStationsChanged;
        }
        catch (Exception e)
        {
            MC.Error(e, Module1.wi<string>(2095438021u));
        }
    }

    private void OnSimReset()
    {
        ConnectSim();
    }

    /// <summary>
    /// Resets the fuel flags and the station count. The next update then reads quantities from the
    /// simulator instead of pushing them, and compares the station count afresh. The lock button
    /// style is reassigned to match.
    /// </summary>
    private void OnSimError(string s)
    {
        _fuelLoaded = Module1.wu<int>(896890465u) != 0;
        _stationCount = Module1.wi<int>(777468757u);
        _fuelLocked = Module1.wu<int>(896890465u) != 0;
        lockFuelButton.Ur = (un.uu) Module1.wl<int>(1039092641u);
    }

    private void OnSettingsChanged()
    {
        LoadSettings();
    }

    /// <summary>
    /// Reassigning `_stationCount` makes the next `UpdateStations` compare the live count against
    /// it, so the payload panels are rebuilt when they differ.
    /// </summary>
    private void OnStationsChanged()
    {
        _stationCount = Module1.wl<int>(61493688u);
    }

    /// <summary>
    /// Replaces `_sim` and subscribes `OnConnectionClosed` on it, then adjusts the settings area
    /// for the simulator type. `eJC` and `yLA` act as an opposite pair here, as elsewhere in this
    /// class.
    /// </summary>
    private void ConnectSim()
    {
        _sim = qG.fXC();
        _sim.cd += OnConnectionClosed;
        // For `UU` simulators the second balance row is toggled one way and only `balanceValue` is
        // written in `UpdateForSim`. Other simulators get the opposite toggle and both balance
        // rows.
        if (_sim is UU)
        {
            oVb.eJC(balanceSecondTitle);
            oVb.eJC(balanceSecondValue);
            settingsPanel.Height = Module1.wu<int>(2736650535u);
            lockFuelButton.Top = Module1.wu<int>(1341786388u);
            return;
        }

        oVb.yLA(balanceSecondTitle);
        oVb.yLA(balanceSecondValue);
        settingsPanel.Height = Module1.wu<int>(1341786388u);
        lockFuelButton.Top = Module1.xa<int>(3808109862u);
    }

    /// <summary>
    /// `_settings` is replaced before `mBc()` runs, so anything `mBc` reads from `_settings` is
    /// already current.
    /// </summary>
    private void LoadSettings()
    {
        _settings = eB.g1B.wlA.S3;
        mBc();
    }

    /// <summary>
    /// Both station counters are reassigned, so the next `UpdateStations` can repeat the name
    /// request and rebuild the panels for the new connection.
    /// </summary>
    private void OnConnectionClosed()
    {
        _fuelLoaded = Module1.wv<int>(3171830476u) != 0;
        _requestedStationCount = Module1.xa<int>(3305684207u);
        _stationCount = Module1.xa<int>(3305684207u);
    }

    /// <summary>
    /// The periodic refresh driven by the `os` event. It marshals itself onto the UI thread, syncs
    /// tank quantities, updates the fuel and station panels, then derives and shows the weights and
    /// balance. Any exception is logged rather than thrown back to the event source.
    /// </summary>
    private void UpdateForSim()
    {
        if (IsDisposed)
        {
            return;
        }

        // The event may fire on another thread. `BeginInvoke` re-posts this method to the UI
        // thread without blocking the caller, and the re-posted call repeats the `IsDisposed`
        // check.
        if (InvokeRequired)
        {
            BeginInvoke(new Action(UpdateForSim));
            return;
        }

        if (_isWaiting)
        {
            return;
        }

        _isWaiting = Module1.wl<int>(2494910223u) != 0;
        try
        {
            // When the quantities are locked and loaded, the form's own values are sent to the
            // simulator, which holds the tanks at them. Otherwise the simulator's current
            // quantities overwrite `_fuelQuantities`.
            if (_fuelLocked && _fuelLoaded)
            {
                SendFuelQuantities();
            }
            else
            {
                _fuelLoaded = Module1.wl<int>(2494910223u) != 0;
                // Locked because the click handlers also write `_fuelQuantities`.
                lock (_fuelQuantities)
                {
                    foreach (var pair in _sim.WgA)
                    {
                        _fuelQuantities[pair.Key] = _sim.aro(Module1.wi<string>(2467440151u) + pair.Key + Module1.wu<string>(2451101025u));
                    }
                }
            }

            // A hidden control still syncs quantities but skips every control update below.
            if (!Visible)
            {
                _isWaiting = Module1.xa<int>(2766497972u) != 0;
                return;
            }

            UpdateFuel();
            // A `false` result means `UpdateStations` has just requested station names or found no
            // usable data. The weight display is then skipped until a later pass.
            if (!UpdateStations())
            {
                _isWaiting = Module1.wi<int>(3046957580u) != 0;
                return;
            }

            var emptyWeight = _sim.aro(Module1.wi<string>(1651817808u));
            emptyWeightValue.Text = Ggd.PRB(emptyWeight, Module1.wl<int>(1039092641u), Module1.wu<int>(4101624687u) != 0);
            payloadWeightValue.Text = Ggd.PRB(_payloadWeights[Module1.xa<int>(2766497972u)], Module1.wv<int>(3171830476u), Module1.wv<int>(3369541278u) != 0);
            // Zero-fuel weight is empty weight plus the payload entry, and gross adds quantity
            // times weight per unit. For example, empty 2000 plus payload 500 gives 2500; 40 units
            // at 6 per unit gives 240; gross is 2740.
            var zeroFuelWeight = emptyWeight + _payloadWeights[Module1.wu<int>(896890465u)];
            zeroFuelWeightValue.Text = Ggd.PRB(zeroFuelWeight, Module1.wl<int>(1039092641u), Module1.xa<int>(4291854762u) != 0);
            var fuelWeight = _totalFuelQuantity * _fuelWeightPerGallon;
            fuelWeightValue.Text = Ggd.PRB(fuelWeight, Module1.wi<int>(3046957580u), Module1.wv<int>(3369541278u) != 0);
            var grossWeight = zeroFuelWeight + fuelWeight;
            grossWeightValue.Text = Ggd.PRB(grossWeight, Module1.wu<int>(896890465u), Module1.wl<int>(2494910223u) != 0);
            var maxGrossWeight = _sim.aro(Module1.xa<string>(2833931046u));
            // Each of the three outcomes assigns its own `Cbd.eyc` style to the title and value.
            // If either figure is NaN, both comparisons are false and the last branch is taken.
            if (grossWeight < maxGrossWeight)
            {
                grossWeightTitle.Ur = (Cbd.eyc) Module1.wu<int>(4101624687u);
                grossWeightValue.Ur = (Cbd.eyc) Module1.wv<int>(3369541278u);
            }
            else if (grossWeight > maxGrossWeight)
            {
                grossWeightTitle.Ur = (Cbd.eyc) Module1.wi<int>(783159097u);
                grossWeightValue.Ur = (Cbd.eyc) Module1.wl<int>(2124792660u);
            }
            else
            {
                grossWeightTitle.Ur = (Cbd.eyc) Module1.wu<int>(896890465u);
                grossWeightValue.Ur = (Cbd.eyc) Module1.wl<int>(1039092641u);
            }

            maxGrossWeightValue.Text = Ggd.PRB(maxGrossWeight, Module1.wv<int>(3171830476u), Module1.xa<int>(4291854762u) != 0);

            // `UU` simulators supply one balance figure formatted by `p4B`; others supply two
            // formatted by `hbb`, matching the rows toggled in `ConnectSim`.
            if (_sim is UU)
            {
                balanceValue.Text = Ggd.p4B(_sim.aro(Module1.xa<string>(2773267112u)), Module1.xa<int>(3865760838u), Module1.wi<int>(227108190u) != 0);
            }
            else
            {
                balanceValue.Text = Ggd.hbb(_sim.aro(Module1.wu<string>(3780260085u)), Module1.wl<int>(2494910223u), Module1.xa<int>(4291854762u) != 0);
                balanceSecondValue.Text = Ggd.hbb(_sim.aro(Module1.wl<string>(3726604308u)), Module1.xa<int>(4291854762u), Module1.wu<int>(4101624687u) != 0);
            }
        }
        catch (Exception exception)
        {
            MC.Error(exception, Module1.xa<string>(3835609150u));
        }

        // Reached after the `try` completes or after a logged exception, so the guard is
        // reassigned either way.
        _isWaiting = Module1.wi<int>(3046957580u) != 0;
    }

    #endregion

    #region Local Methods

    /// <summary>
    /// Recomputes the fuel totals and refreshes the tank fields, capacity labels, bars and total
    /// panel from `_fuelQuantities` and fresh simulator capacities. It depends on `UpdateForSim`
    /// having filled `_fuelQuantities` first.
    /// </summary>
    private void UpdateFuel()
    {
        _fuelWeightPerGallon = _sim.aro(Module1.wu<string>(1542908258u));
        _totalFuelQuantity = Module1.xa<double>(512490843u);

        // Summed under the lock so a click handler cannot change a quantity halfway through the
        // total.
        lock (_fuelQuantities)
        {
            foreach (var quantity in _fuelQuantities.Values)
            {
                _totalFuelQuantity += quantity;
            }
        }

        // Every field write in this class is guarded by `_fieldHelper.bu`. Text is replaced only
        // when it returns `false` for that field.
        if (!_fieldHelper.bu(totalFuelField))
        {
            totalFuelField.Text = Ggd.LBA(_totalFuelQuantity, _fuelWeightPerGallon, Module1.wl<int>(2388500059u), Module1.wu<int>(896890465u) != 0);
        }

        foreach (var pair in _sim.WgA)
        {
            var tankField = (dnb) tlpFuelTanks.Controls
                .Find(Module1.wi<string>(1439688684u) + pair.Key, Module1.wl<int>(2494910223u) != 0)[Module1.wu<int>(896890465u)];
            if (!_fieldHelper.bu(tankField))
            {
                tankField.Text = Ggd.LBA(_fuelQuantities[pair.Key], _fuelWeightPerGallon, Module1.wu<int>(1550822379u), Module1.wl<int>(1039092641u) != 0);
            }
        }

        // Capacities are re-read on every pass, so a tank whose capacity changes in the simulator
        // is shown or hidden below without a reload.
        foreach (var pair in _sim.WgA)
        {
            _fuelCapacities[pair.Key] = _sim.aro(Module1.wl<string>(3710786998u) + pair.Key + Module1.xa<string>(3211012248u));
        }

        _totalFuelCapacity = Module1.wi<double>(4260030233u);
        foreach (var capacity in _fuelCapacities.Values)
        {
            _totalFuelCapacity += capacity;
        }

        // When the summed capacity equals the `Module1` comparison value, the total panel and the
        // no-tanks label are toggled the opposite way.
        if (_totalFuelCapacity != Module1.wu<double>(460849218u))
        {
            oVb.yLA(totalFuelPanel);
            totalCapacityLabel.Text = Ggd.LBA(_totalFuelCapacity, _fuelWeightPerGallon, Module1.wl<int>(1039092641u), Module1.xa<int>(4291854762u) != 0);
            oVb.eJC(noFuelTanksLabel);
        }
        else
        {
            oVb.eJC(totalFuelPanel);
            oVb.yLA(noFuelTanksLabel);
        }

        lock (_fuelQuantities)
        {
            foreach (var pair in _fuelQuantities)
            {
                var tankPanel = (ub) tlpFuelTanks.Controls
                    .Find(Module1.wu<string>(272921192u) + pair.Key, Module1.xa<int>(4291854762u) != 0)[Module1.wv<int>(3171830476u)];
                // A tank panel is shown with its capacity label and bar only when a capacity entry
                // exists and differs from the comparison value. Otherwise the panel is toggled the
                // other way.
                if (_fuelCapacities.ContainsKey(pair.Key) && _fuelCapacities[pair.Key] != Module1.xa<double>(512490843u))
                {
                    var capacityLabel = (Cbd) tankPanel.Controls
                        .Find(Module1.wv<string>(4214709156u) + pair.Key + Module1.wu<string>(1951641006u), Module1.xa<int>(4291854762u) != 0)[Module1.wi<int>(3046957580u)];
                    capacityLabel.Text = Ggd.LBA(_fuelCapacities[pair.Key], _fuelWeightPerGallon, Module1.wi<int>(3046957580u), Module1.wl<int>(2494910223u) != 0);
                    var tankBar = (CX) tankPanel.Controls
                        .Find(Module1.wl<string>(136802377u) + pair.Key, Module1.wl<int>(2494910223u) != 0)[Module1.xa<int>(2766497972u)];
                    // The bar takes whole units: the `int` cast truncates, so a capacity of 52.9
                    // becomes 52 and a quantity of 37.9 becomes 37.
                    tankBar.fec = (int) _fuelCapacities[pair.Key];
                    tankBar.OtA = (int) pair.Value;
                    oVb.yLA(tankPanel);
                }
                else
                {
                    oVb.eJC(tankPanel);
                }
            }
        }

        // The total bar uses the same truncation on the sums computed above.
        totalFuelBar.fec = (int) _totalFuelCapacity;
        totalFuelBar.OtA = (int) _totalFuelQuantity;
    }

    /// <summary>
    /// Applies the quantity typed next to the clicked button. The button's name carries the field
    /// name, and the field name carries the tank key.
    /// </summary>
    private void OnSetFuelQuantityClick(object c, EventArgs d)
    {
        var button = (un) c;
        // The field name is the button name with a fixed number of characters cut off. The key is
        // the rest of the field name after a fixed offset. Both lengths must match how the buttons
        // and fields are named.
        var fieldName = button.Name.Substring(Module1.wv<int>(3171830476u), button.Name.Length - Module1.wl<int>(1145502805u));
        var key = fieldName.Substring(Module1.wi<int>(3537815276u));
        var field = (dnb) tlpFuelTanks.Controls.Find(fieldName, Module1.wv<int>(3369541278u) != 0)[Module1.wl<int>(1039092641u)];
        // The text is parsed back with the same weight-per-unit factor used to format it.
        var quantity = Ggd.N1b(field.Text, _fuelWeightPerGallon);
        if (key == Module1.xa<string>(1223564209u))
        {
            // The total is spread in proportion to capacity. A total of 60 across tanks of 50 and
            // 30 (capacity 80) gives a ratio of 0.75, so the tanks get 37.5 and 22.5. A total
            // capacity of zero makes the ratio infinite or NaN rather than throwing.
            var ratio = quantity / _totalFuelCapacity;
            lock (_fuelQuantities)
            {
                foreach (var pair in _fuelCapacities)
                {
                    _fuelQuantities[pair.Key] = pair.Value * ratio;
                }

                SendFuelQuantities();
            }
        }
        else
        {
            // A single tank's new quantity is stored locally and sent to the simulator inside the
            // same lock.
            lock (_fuelQuantities)
            {
                _fuelQuantities[key] = quantity;
                _sim.arp(Module1.wl<string>(3710786998u) + key + Module1.wu<string>(2451101025u), quantity, Module1.wu<int>(896890465u) != 0);
            }
        }

        // Called on both paths after the value has been sent.
        _fieldHelper.ti(button, Module1.wv<int>(3171830476u) != 0);
    }

    /// <summary>
    /// Sets a tank, or all tanks, to a share of capacity taken from the clicked button's caption.
    /// The key comes from trimming both ends of the button name.
    /// </summary>
    private void OnSetFuelPercentClick(object c, EventArgs d)
    {
        var button = (un) c;
        var key = button.Name.Substring(Module1.wv<int>(1881879212u));
        key = key.Substring(Module1.xa<int>(2766497972u), key.Length - Module1.xa<int>(648603067u));
        // `double.Parse` uses the current culture and throws `FormatException` if the caption,
        // after the removal, is not a number.
        var ratio = double.Parse(button.Text.Replace(Module1.xa<string>(3178550764u), string.Empty)) / Module1.wl<double>(1964331963u);
        if (key == Module1.wu<string>(1079558512u))
        {
            // Each tank gets its capacity times the ratio; a ratio of 0.25 on a 50-unit tank gives
            // 12.5.
            foreach (var pair in _fuelCapacities)
            {
                _fuelQuantities[pair.Key] = pair.Value * ratio;
            }

            SendFuelQuantities();
        }
        else
        {
            // The `_fuelCapacities` indexer throws `KeyNotFoundException` if the key cut from the
            // button name is not a tank key.
            var capacity = _fuelCapacities[key];
            var quantity = capacity * ratio;
            _fuelQuantities[key] = quantity;
            _sim.arp(Module1.wl<string>(3710786998u) + key + Module1.wv<string>(889677260u), quantity, Module1.wu<int>(896890465u) != 0);
        }

        _fieldHelper.ti(button, Module1.wi<int>(3046957580u) != 0);
    }

    /// <summary>
    /// Sends every tank's quantity in one batched `arp` call instead of one call per tank.
    /// </summary>
    private void SendFuelQuantities()
    {
        var values = new Dictionary<string, double>();
        foreach (var pair in _fuelCapacities)
        {
            // Tanks whose capacity equals the `Module1` comparison value are left out, the same
            // test `UpdateFuel` uses to toggle their panels.
            if (pair.Value != Module1.xa<double>(512490843u))
            {
                values.Add(Module1.wv<string>(3011589719u) + pair.Key + Module1.wl<string>(4034981025u), _fuelQuantities[pair.Key]);
            }
        }

        _sim.arp(values, Module1.wi<int>(3046957580u) != 0);
    }

    /// <summary>
    /// Switches between the two lock states, each with its own button style and caption. While the
    /// result is set and `_fuelLoaded` holds, `UpdateForSim` pushes the form's quantities instead
    /// of reading them.
    /// </summary>
    private void OnLockFuelClick(object c, EventArgs d)
    {
        // The new state comes from comparing the current state, as 0 or 1, with a `Module1` value.
        _fuelLocked = (_fuelLocked ? 1 : 0) == Module1.wu<int>(896890465u);
        if (_fuelLocked)
        {
            lockFuelButton.Ur = (un.uu) Module1.wu<int>(4101624687u);
            lockFuelButton.Text = Module1.wv<string>(759953969u);
            return;
        }

        lockFuelButton.Ur = (un.uu) Module1.wu<int>(896890465u);
        lockFuelButton.Text = Module1.wl<string>(971121332u);
    }

    /// <summary>
    /// Draws two separator lines in the theme colour from `oVb.GnA`, with a pen built by `Khd.N4B`.
    /// </summary>
    private void OnHeaderPaint(object c, PaintEventArgs d)
    {
        var color = oVb.GnA(DesignMode, Module1.wu<int>(4101624687u) != 0);
        var pen = Khd.N4B(color, Module1.wl<float>(98363522u), (DashStyle) Module1.wl<int>(1039092641u));

        d.Graphics.DrawLine(pen, Module1.xa<int>(2732469916u), Module1.wi<int>(2030736969u), Module1.wv<int>(4019117509u), Module1.wv<int>(3453550729u));
        d.Graphics.DrawLine(pen, Module1.wl<int>(2103194281u), Module1.wi<int>(2542103385u), Module1.wv<int>(4019117509u), Module1.wi<int>(2542103385u));
    }

    /// <summary>
    /// Draws one line near the bottom edge of the total fuel panel, offset from its current width
    /// and height so it follows resizing.
    /// </summary>
    private void OnTotalFuelPaint(object c, PaintEventArgs d)
    {
        var color = oVb.GnA(DesignMode, Module1.wl<int>(2494910223u) != 0);
        var pen = Khd.N4B(color, Module1.wl<float>(98363522u), (DashStyle) Module1.wi<int>(3046957580u));
        d.Graphics.DrawLine(pen, Module1.wu<int>(896890465u), totalFuelPanel.Height - Module1.xa<int>(4291854762u),
            totalFuelPanel.Width - Module1.xa<int>(3319825494u), totalFuelPanel.Height - Module1.wl<int>(2494910223u));
    }

    /// <summary>
    /// Sets every tank panel to the given width minus one of two margins chosen by `d`.
    /// </summary>
    private void ResizeTanks(Size c, bool d)
    {
        var margin = d ? Module1.wv<int>(745100900u) : Module1.wl<int>(3542049506u);
        // The `foreach` casts each child to `ub`, so any other control type in `tlpFuelTanks`
        // throws `InvalidCastException`.
        foreach (ub tankPanel in tlpFuelTanks.Controls)
        {
            tankPanel.Width = c.Width - margin;
        }
    }

    /// <summary>
    /// Keeps the payload panels in step with the simulator's station count. When the count grows
    /// past what has been requested, it first asks for station names and returns that branch's
    /// `Module1` value. On a later pass it rebuilds the panels. It then refills `_payloadWeights`
    /// and the station fields.
    /// </summary>
    private bool UpdateStations()
    {
        var count = _sim.K9C(Module1.wl<string>(3391556506u));
        if (_stationCount != count)
        {
            // Names are requested before any panel is built, so the labels filled from `nUA`
            // further down have data on a later pass.
            if (_requestedStationCount < count)
            {
                // Only `f9c` simulators get an explicit request, with two names per station from
                // just past the already requested count up to the new count. Other types just
                // record the count.
                if (_sim is f9c)
                {
                    var names = new List<string>();
                    for (var station = Math.Max(_requestedStationCount, Module1.wv<int>(3171830476u)) + Module1.xa<int>(4291854762u);
                         station <= count;
                         station += Module1.xa<int>(4291854762u))
                    {
                        var index = station.ToString();
                        names.Add(Module1.wv<string>(2733642126u) + index + Module1.wv<string>(66427883u));
                        names.Add(Module1.wi<string>(2201356494u) + index + Module1.wv<string>(3949481239u));
                    }

                    _sim.vyb(names);
                }

                // Recording the count stops the same names from being requested again on the next
                // pass.
                _requestedStationCount = count;
                return Module1.wl<int>(1039092641u) != 0;
            }

            // Reached when the count changed and no new names are needed. The panels are rebuilt
            // from scratch for the new count.
            _stationCount = count;
            var font = Khd.QUB(Module1.wv<float>(843721103u), (FontStyle) Module1.wv<int>(3369541278u));
            oVb.eJC(payloadContainer);
            // Old station panels are cleared before rebuilding, so repeated rebuilds do not stack
            // duplicates.
            payloadContainer.qXb.Clear();
            if (count > Module1.wl<int>(1039092641u))
            {
                var top = Module1.wi<int>(948050738u);
                var tabIndex = Module1.wv<int>(379841592u);
                for (var station = Module1.wv<int>(3171830476u); station <= _stationCount; station += Module1.wv<int>(3369541278u))
                {
                    var stationPanel = new ub
                    {
                        Name = Module1.wl<string>(1609582316u) + station,
                        Location = new Point(Module1.wi<int>(1768691716u), top),
                        Size = new Size(Module1.wu<int>(1233230924u), Module1.wu<int>(2078802292u))
                    };
                    var label = new Cbd
                    {
                        Name = Module1.xa<string>(2961967961u) + station
                    };

                    // The entry for station 0 gets a fixed caption. Other station labels are
                    // filled from the simulator by the refresh loop below.
                    if (station == 0)
                    {
                        label.Text = Module1.wv<string>(2257513335u);
                    }

                    label.Font = font;
                    label.Size = new Size(Module1.wu<int>(666819155u), Module1.wu<int>(3601177918u));
                    stationPanel.Controls.Add(label);

                    var button = new un
                    {
                        Name = Module1.wl<string>(3082362255u) + station,
                        Image = bn.P6b,
                        Size = new Size(Module1.wl<int>(1184063541u), Module1.wl<int>(210882268u)),
                        Location = new Point(Module1.wi<int>(3046957580u), Module1.wu<int>(3491322889u))
                    };
                    button.Click += OnPayloadStepClick;
                    // The tab index advances after each focusable control, keeping tab order
                    // within and across station panels.
                    button.TabIndex = tabIndex;
                    stationPanel.Controls.Add(button);
                    tabIndex += Module1.wi<int>(227108190u);

                    button = new un
                    {
                        Name = Module1.wu<string>(1471969643u) + station,
                        Image = bn.eqe,
                        Size = new Size(Module1.wu<int>(940520581u), Module1.wv<int>(3660923633u)),
                        Location = new Point(Module1.xa<int>(1365401884u), Module1.wv<int>(957657652u))
                    };
                    button.Click += OnPayloadAltStepClick;
                    button.TabIndex = tabIndex;
                    stationPanel.Controls.Add(button);
                    tabIndex += Module1.wv<int>(3369541278u);

                    var field = new dnb
                    {
                        Name = Module1.wv<string>(2909911942u) + station,
                        Size = new Size(Module1.wi<int>(3714158598u), Module1.wi<int>(3881595057u)),
                        Location = new Point(Module1.wv<int>(3335488723u), Module1.wu<int>(3491322889u)),
                        Cbb = (dnb.UqA) Module1.wl<int>(1145502805u),
                        Anchor = (AnchorStyles) Module1.wi<int>(227108190u)
                    };
                    // Station fields share the validator used by the tank fields and also run
                    // `blv` when focus leaves.
                    field.Validating += bEc.ckc;
                    field.Leave += blv;
                    field.TabIndex = tabIndex;
                    stationPanel.Controls.Add(field);
                    tabIndex += Module1.wv<int>(3369541278u);

                    label = new Cbd
                    {
                        Text = Ggd.i9(),
                        TextAlign = (ContentAlignment) Module1.wl<int>(3542049506u),
                        Location = new Point(Module1.wi<int>(4233309644u), Module1.wu<int>(3491322889u)),
                        Size = new Size(Module1.wu<int>(2577169757u), Module1.wl<int>(210882268u)),
                        Anchor = (AnchorStyles) Module1.wu<int>(4101624687u)
                    };
                    stationPanel.Controls.Add(label);

                    button = new un
                    {
                        Name = Module1.xa<string>(1313073662u) + station,
                        Image = bn.TT,
                        Size = new Size(Module1.wl<int>(1184063541u), Module1.wu<int>(701334682u)),
                        Location = new Point(Module1.wv<int>(2323612143u), Module1.wv<int>(957657652u)),
                        Anchor = (AnchorStyles) Module1.wi<int>(227108190u)
                    };
                    button.Click += goA;
                    button.TabIndex = tabIndex;
                    stationPanel.Controls.Add(button);
                    tabIndex += Module1.wu<int>(4101624687u);

                    button = new un
                    {
                        Name = Module1.wu<string>(120215786u) + station,
                        Image = bn.eqj,
                        Size = new Size(Module1.xa<int>(3328704120u), Module1.wv<int>(3660923633u)),
                        Location = new Point(Module1.wv<int>(549281174u), Module1.wl<int>(1716114361u)),
                        Anchor = (AnchorStyles) Module1.wl<int>(2103194281u)
                    };
                    button.Click += jSd;
                    button.TabIndex = tabIndex;
                    stationPanel.Controls.Add(button);
                    tabIndex += Module1.wv<int>(3369541278u);

                    button = new un
                    {
                        Name = Module1.wl<string>(2354453464u) + station,
                        Image = bn.SIb,
                        Size = new Size(Module1.wi<int>(3307730424u), Module1.xa<int>(70126115u)),
                        Location = new Point(Module1.wi<int>(1357324082u), Module1.wl<int>(1716114361u)),
                        Anchor = (AnchorStyles) Module1.wu<int>(809630233u)
                    };
                    button.Click += HjC;
                    button.TabIndex = tabIndex;
                    stationPanel.Controls.Add(button);
                    tabIndex += Module1.wv<int>(3369541278u);

                    payloadContainer.qXb.Add(stationPanel);
                    // Each panel is placed a fixed distance below the previous one.
                    top += Module1.wi<int>(1025817863u);
                }

                oVb.eJC(noStationsLabel);
                oVb.yLA(payloadContainer);
            }
            else
            {
                oVb.yLA(noStationsLabel);
            }
        }

        // A fresh array is allocated on every call, so every slot starts at zero and no earlier
        // total carries over into the sum below.
        _payloadWeights = new double[_stationCount + Module1.wl<int>(2494910223u)];
        if (_stationCount > Module1.wl<int>(1039092641u))
        {
            for (var station = Module1.xa<int>(4291854762u); station <= _stationCount; station += Module1.wl<int>(2494910223u))
            {
                var index = station.ToString();
                // Finding controls by name prefix plus station number depends on the names given
                // when the panels were built above. A missing control makes the index throw.
                var stationLabel = (Cbd) payloadContainer.qXb
                    .Find(Module1.wv<string>(13648611u) + index, Module1.wi<int>(227108190u) != 0)[Module1.wl<int>(1039092641u)];
                stationLabel.Text = _sim.nUA(Module1.xa<string>(119038682u) + index + Module1.wv<string>(66427883u));
                var stationField = (dnb) payloadContainer.qXb
                    .Find(Module1.xa<string>(1739167586u) + index, Module1.wv<int>(3369541278u) != 0)[Module1.wu<int>(896890465u)];

                var weight = _sim.aro(Module1.wv<string>(2733642126u) + index + Module1.xa<string>(2654148885u));
                _payloadWeights[station] = weight;
                // Every station's weight is also added into one shared slot. The total field below
                // displays the same slot.
                _payloadWeights[Module1.wi<int>(3046957580u)] += weight;
                if (!_fieldHelper.bu(stationField))
                {
                    stationField.Text = Ggd.PRB(weight, Module1.wv<int>(2435422418u), Module1.wi<int>(3046957580u) != 0);
                }
            }

            var totalField = (dnb) payloadContainer.qXb
                .Find(Module1.wv<string>(1511207977u), Module1.wu<int>(4101624687u) != 0)[Module1.wv<int>(3171830476u)];
            if (!_fieldHelper.bu(totalField))
            {
                totalField.Text = Ggd.PRB(_payloadWeights[Module1.wi<int>(3046957580u)], Module1.wi<int>(784431506u), Module1.wu<int>(896890465u) != 0);
            }
        }

        return Module1.wi<int>(227108190u) != 0;
    }

    /// <summary>
    /// Station 0 stands for all stations and sends the whole array as a batch; any other station
    /// sends only its own weight.
    /// </summary>
    private void SendPayloadStation(int station)
    {
        if (station == 0)
        {
            SendPayloadWeights();
            return;
        }

        _sim.arp(Module1.wi<string>(2201356494u) + station + Module1.wl<string>(3859139702u), _payloadWeights[station], Module1.xa<int>(2766497972u) != 0);
    }

    /// <summary>
    /// The keys are built from each station index and the values go in one batched `arp` call.
    /// </summary>
    private void SendPayloadWeights()
    {
        var values = new Dictionary<string, double>();
        for (var station = Module1.wi<int>(227108190u); station < _payloadWeights.Length; station += Module1.wl<int>(2494910223u))
        {
            values.Add(Module1.wl<string>(1390107551u) + station + Module1.xa<string>(2654148885u), _payloadWeights[station]);
        }

        _sim.arp(values, Module1.wv<int>(3171830476u) != 0);
    }

    /// <summary>
    /// Stores a new weight for one station, or spreads it across the stations when `station` is 0.
    /// </summary>
    private void SetPayloadWeight(int station, double weight)
    {
        // Weights below the `Module1` floor are replaced by another `Module1` value before
        // anything is stored.
        if (weight < Module1.xa<double>(512490843u))
        {
            weight = Module1.wv<double>(4012042585u);
        }

        // For station 0 the weight is split into equal shares, using a divisor of the array length
        // less a `Module1` amount. The loop writes that share into each slot it covers.
        if (station == 0)
        {
            var share = weight / (_payloadWeights.Length - Module1.wv<int>(3369541278u));
            for (var i = Module1.wl<int>(2494910223u); i < _payloadWeights.Length; i += Module1.wl<int>(2494910223u))
            {
                _payloadWeights[i] = share;
            }
        }

        // Also runs for station 0, so that entry keeps the full weight after the shares are
        // written.
        _payloadWeights[station] = weight;
    }

    /// <summary>
    /// Returns one of four step sizes, chosen by whether the station is the all-stations entry and
    /// by which step button was pressed.
    /// </summary>
    private int GetPayloadStep(int station, bool primary)
    {
        if (primary)
        {
            if (station != 0)
            {
                return Module1.wu<int>(2728315685u);
            }

            return Module1.wv<int>(1624667011u);
        }

        if (station != 0)
        {
            return Module1.wi<int>(2032009378u);
        }

        return Module1.xa<int>(4214920024u);
    }

    /// <summary>
    /// Lowers a station's weight by one step, then stores, clamps, sends and hands the button to
    /// `_fieldHelper.ti`.
    /// </summary>
    private void OnPayloadStepClick(object c, EventArgs d)
    {
        var button = (un) c;
        // The station number is the button name after a fixed prefix. `int.Parse` throws if that
        // suffix is not a number.
        var station = int.Parse(button.Name.Substring(Module1.wv<int>(3552406130u)));
        // The step is the `int` from `GetPayloadStep` divided by the `Ggd.oIb` result, and
        // `Math.Max` keeps it from falling below a `Module1` minimum. With a weight of 100 and a
        // step of 5 the new weight is 95, before `SetPayloadWeight` applies its floor.
        var weight = _payloadWeights[station] -
                     Math.Max(Module1.wv<double>(4012042585u), GetPayloadStep(station, Module1.wl<int>(2494910223u) != 0) / Ggd.oIb(Module1.xa<double>(2686590338u)));
        SetPayloadWeight(station, weight);
        SendPayloadStation(station);
        _fieldHelper.ti(button, Module1.wu<int>(896890465u) != 0);
    }

    /// <summary>
    /// Counterpart of `OnPayloadStepClick` that adds the step instead of subtracting it.
    /// </summary>
    private void OnPayloadAltStepClick(object c, EventArgs d)
    {
        var button = (un) c;
        var station = int.Parse(button.Name.Substring(Module1.wv<int>(1105881954u)));
        // Same step computation with its own `GetPayloadStep` choice and `Module1` minimum. A
        // weight of 100 with a step of 5 becomes 105.
        var weight = _payloadWeights[station] +
                     Math.Max(Module1.wu<double>(460849218u), GetPayloadStep(station, Module1.xa<int>(2766497972u) != 0) / Ggd.oIb(Module1.xa<double>(2686590338u)));
        SetPayloadWeight(station, weight);
        SendPayloadStation(station);
        _fieldHelper.ti(button, Module1.wl<int>(1039092641u) != 0);
    }

    #endregion
}
