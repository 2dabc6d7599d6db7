/*
 * Shows fuel and load data for a simulator engine and sends user changes back to it, inside a
 * panel built on LMb. The engine comes from pgb.bpi() and lists its tanks in enm. The first event
 * handler, RBc, fills the per-tank dictionaries and subscribes UpdateFuel to ark.q7B.unA. Each
 * update reads the tank quantities and capacities, station values and weights from the engine and
 * refreshes the controls. It also rebuilds one row of controls per station whenever the station
 * count changes. Button handlers find their tank or station by parsing control names, update the
 * local state and write it back through fsEngine.hC. tankQuantities, stationPercentages and the
 * counters are shared by all of these methods.
 */
using LanreTec;
using BPa;
using RenriRix.Extensions;
using RenriRix.Forms;
using RenriRix.Forms.Builders;
using RenriRix.Modules;
using RenriRix.Modules.FsEngines;
using RenriRix.P3D.Modules.FsEngines.Fuel;
using RenriRix.Win32;
using Js;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZO;
using HSB = LocalizedResources;

partial class niA : LMb
{
    // Key: tank station name, V: Target qty
    System.Collections.Generic.Dictionary<string, double> tankQuantities;
    // Key: tank station name, V: capacity
    System.Collections.Generic.Dictionary<string, double> tankCapacities;

    // The current always validated total fuel qty (empty and full panel values are not validated and may not sum to this value)
    double totalQuantity;
    // The current sum of the tank capacities
    double totalCapacity;
    /// <summary>
    /// Checked before logging a failed tank-control lookup in UpdateFuel, so the error is logged
    /// only while this is unset; the catch block then assigns it.
    /// </summary>
    bool lookupErrorLogged;
    /// <summary>
    /// Per-unit fuel weight read from the engine on each visible update. It is used to format
    /// quantities, to parse typed quantities in arj and to turn totalQuantity into a fuel weight.
    /// </summary>
    double fuelWeight;
    // The currently checked fuel array containing the percentages, index is based in 1 to simplify messing around
    double[] stationPercentages;
    /// <summary>
    /// Together with manualMode, decides whether UpdateFuel pushes the held targets to the engine
    /// or reads the quantities back from it. The read-back branch reassigns it.
    /// </summary>
    bool targetsLoaded;
    /// <summary>
    /// Set by the AUd toggle. It is reset when the aircraft changes.
    /// </summary>
    bool manualMode;
    /// <summary>
    /// Guard against UpdateFuel running again while it is already running. Every early return and
    /// the normal exit assign it again, so the guard is never left set after an exception.
    /// </summary>
    bool updating;
    /// <summary>
    /// Container released by Dispose.
    /// </summary>
    System.ComponentModel.IContainer sg;
    /// <summary>
    /// Current engine, replaced whenever AttachEngine runs. All reads (ZxA, zMb, MXA, enm) and
    /// writes (hC, bpj) in this panel go through it.
    /// </summary>
    pgb fsEngine;
    /// <summary>
    /// Taken from clb.Ak in the constructor. AUd uses it to call sjb when the manual mode changes.
    /// </summary>
    clb simControl;
    /// <summary>
    /// Its ccr decides whether a text box is skipped during a refresh. Jib runs after each button
    /// action, and ccq runs when a station box loses focus.
    /// </summary>
    jlB panelHelper;
    fJb U9A;
    fJb du;
    fJb CDA;
    fjB E9A;
    fjB kLA;
    fjB zdb;
    fjB qxA;
    fjB aqj;
    fjB Ofb;
    fjB Lf;
    fjB eMb;
    fjB uvA;
    fjB nnA;
    System.Windows.Forms.Panel X8b;
    /// <summary>
    /// Holds the tank controls. Each one is found by a name prefix plus the tank key, searching
    /// child controls.
    /// </summary>
    System.Windows.Forms.TableLayoutPanel BKA;
    System.Windows.Forms.Panel Lr;
    fjB c4C;
    aar XwA;
    aar ZVb;
    aar zGB;
    aar bPD;
    aar Iac;
    fjB aqk;
    Wgb fTB;
    fjB JRB;
    PKB BGb;
    System.Windows.Forms.Panel mnb;
    fjB KvA;
    aar rOb;
    aar aql;
    aar aqm;
    aar hZA;
    aar JlB;
    fjB xsA;
    Wgb BCb;
    fjB dIc;
    PKB dKC;
    System.Windows.Forms.Panel aqn;
    fjB y8b;
    aar AZb;
    aar S1B;
    aar AZD;
    aar dnc;
    aar aqo;
    fjB p5;
    Wgb sv;
    fjB A2b;
    PKB vbc;
    System.Windows.Forms.Panel ae;
    fjB aqp;
    aar kdc;
    aar zcc;
    aar gcB;
    aar R3B;
    aar lV;
    fjB aqq;
    Wgb tzB;
    fjB aqr;
    PKB eVA;
    System.Windows.Forms.Panel udb;
    fjB E3;
    aar aqs;
    aar xh;
    aar tvB;
    aar aqt;
    aar up;
    fjB zMA;
    Wgb aqu;
    fjB d4d;
    PKB Dnb;
    System.Windows.Forms.Panel ijB;
    fjB aqv;
    aar Si;
    aar jGb;
    aar DLB;
    aar aqw;
    aar yOb;
    fjB i4b;
    Wgb lH;
    fjB lsB;
    PKB XmB;
    System.Windows.Forms.Panel aqx;
    fjB wSA;
    aar zUb;
    aar TPA;
    aar PY;
    aar PXb;
    aar Zzb;
    fjB tfB;
    Wgb bqD;
    fjB puB;
    PKB jfB;
    System.Windows.Forms.Panel HD;
    fjB Rf;
    aar QRA;
    aar CGd;
    aar uiA;
    aar mFB;
    aar Cwd;
    fjB mV;
    Wgb L0;
    fjB Klb;
    PKB DFC;
    System.Windows.Forms.Panel n4A;
    fjB ZA;
    aar aqy;
    aar iBc;
    aar YMB;
    aar vqB;
    aar fYb;
    fjB Nt;
    Wgb aqz;
    fjB Zu;
    PKB G4A;
    System.Windows.Forms.Panel ara;
    fjB tgb;
    aar rkb;
    aar n1;
    aar aCb;
    aar HzB;
    aar xob;
    fjB ard;
    Wgb VEB;
    fjB qhB;
    PKB KCA;
    System.Windows.Forms.Panel IbB;
    fjB AiA;
    aar YA;
    aar kXb;
    aar YP;
    aar g1A;
    aar HoA;
    fjB imA;
    Wgb ccC;
    fjB Lc;
    PKB ezc;
    aar are;
    aar xVB;
    aar arf;
    aar d0;
    aar ejC;
    aar arg;
    aar F9A;
    aar Gv;
    aar DkC;
    aar TDb;
    aar nE;
    System.Windows.Forms.Panel biD;
    aar tqA;
    fjB D2c;
    aar X1;
    aar vPb;
    aar M5A;
    aar arh;
    aar WQb;
    fjB ari;
    /// <summary>
    /// Total-quantity box. Its Validating event is hooked in RBc, and its text is refreshed from
    /// totalQuantity unless panelHelper.ccr reports it.
    /// </summary>
    Wgb iS;
    fjB fUA;
    /// <summary>
    /// Total indicator. DoD receives the total capacity and jZ the total quantity, both truncated
    /// to int.
    /// </summary>
    PKB SzA;
    /// <summary>
    /// Its visibility is copied from biD on each update.
    /// </summary>
    System.Windows.Forms.Label dLD;
    // the number of stations currently shown
    int stationCount;
    // the highest number of stations requested so far
    int requestedStationCount;
    /// <summary>
    /// Holds the station rows built at runtime. It is cleared and refilled when the station count
    /// changes, and station controls are looked up here by name.
    /// </summary>
    System.Windows.Forms.Panel Rjb;
    fjB Kbc;
    fjB M7b;
    /// <summary>
    /// Button whose rO style and Text show the manual mode. AttachEngine moves it vertically
    /// depending on the engine type.
    /// </summary>
    aar Ls;
    fjB Dl;
    fjB qbb;
    fjB d4A;
    fjB aUb;
    fjB OXb;
    fjB oBB;

    /// <summary>
    /// IA runs before the dictionaries and panelHelper are created. panelHelper receives this
    /// panel's ell value and a Module-supplied flag.
    /// </summary>
    public niA()
    {
        simControl = clb.Ak;
        fuelWeight = Module.abk<double>(1340156049u);
        requestedStationCount = Module.abi<int>(515822083u);
        stationCount = Module.abl<int>(2468632784u);
        // The ck.BtA call is made only outside the designer.
        if (!DesignMode)
            ck.BtA(Module.abj<string>(448420902u));

        IA();

        tankQuantities = new System.Collections.Generic.Dictionary<string, double>();
        tankCapacities = new System.Collections.Generic.Dictionary<string, double>();
        panelHelper = new jlB(DesignMode, ell, Module.abi<int>(281366319u) != 0);
    }

    /// <summary>
    /// Does nothing in the designer. Otherwise it attaches the engine, gives every tank an initial
    /// quantity and capacity, titles each tank's label and hooks validation on each target box.
    /// Only after that does it subscribe to the ark.q7B events, so UpdateFuel finds every tank key
    /// already present in both dictionaries. Any exception is logged through Cd.
    /// </summary>
    void RBc(object b, EventArgs c)
    {
        if (DesignMode)
            return;

        try
        {
            iS.Validating += lo.FIb;

            AttachEngine();

            // Key is the tank key used in control names and engine variable names; Value is the
            // title text shown for the tank.
            foreach (System.Collections.Generic.KeyValuePair<string, string> tank in fsEngine.enm)
            {
                tankQuantities.Add(tank.Key, Module.abl<double>(1255586988u));
                tankCapacities.Add(tank.Key, Module.abk<double>(503016416u));

                // Controls.Find returns an array. If no control matches, indexing it throws, and
                // the outer catch logs the error, skipping the remaining tanks and the event
                // subscriptions.
                fjB title = (fjB)BKA.Controls.Find(Module.abk<string>(1941860532u) + tank.Key, Module.abl<int>(3065690826u) != 0)[Module.abm<int>(2212859663u)];
                title.Text = tank.Value;

                Wgb target = (Wgb)BKA.Controls.Find(Module.abk<string>(1769672013u) + tank.Key, Module.abk<int>(3764852598u) != 0)[Module.abi<int>(281366319u)];

                target.Validating += lo.FIb;
            }

            // Subscribed after both dictionaries are filled, because UpdateFuel indexes them by
            // tank key.
            ark.q7B.unA += UpdateFuel;

            ark.q7B.eku += HandleEngineChanged;
            ark.q7B.qmb += OnAircraftChanged;
            ark.q7B.rGb += ResetStationCount;
        }
        catch (Exception ex)
        {
            Cd.Error(ex, Module.abm<string>(1215253061u));
        }
    }
    void HandleEngineChanged()
    {
        AttachEngine();
    }
    /// <summary>
    /// Puts the panel back to its starting state for a new aircraft: targets, station count, manual
    /// mode and the Ls button style. requestedStationCount is left alone, unlike in OnEngineReset.
    /// </summary>
    void OnAircraftChanged(string b)
    {
        targetsLoaded = Module.abj<int>(3660039906u) != 0;
        stationCount = Module.abm<int>(834166787u);
        manualMode = Module.abi<int>(281366319u) != 0;
        Ls.rO = (aar.aas)Module.abk<int>(503016416u);
    }
    /// <summary>
    /// Resets only the shown station count. The next update compares it with the engine's count and
    /// rebuilds the rows if they differ, without repeating requests already made.
    /// </summary>
    void ResetStationCount()
    {
        stationCount = Module.abi<int>(515822083u);
    }
    /// <summary>
    /// Gets the current engine and listens for its Ex event. A DUB engine uses one layout for aUb,
    /// d4A, CDA and Ls, and any other engine uses the alternative; UpdateFuel makes the same DUB
    /// check when filling OXb and d4A.
    /// </summary>
    void AttachEngine()
    {
        fsEngine = pgb.bpi();
        fsEngine.Ex += OnEngineReset;

        if (fsEngine is DUB)
        {
            jlB.fdb(aUb);
            jlB.fdb(d4A);
            CDA.Height = Module.abl<int>(4022944197u);
            Ls.Top = Module.abk<int>(3590508277u);
        }
        else
        {
            jlB.CXB(aUb);
            jlB.CXB(d4A);
            CDA.Height = Module.abk<int>(3590508277u);
            Ls.Top = Module.abj<int>(2453501339u);
        }
    }
    /// <summary>
    /// Called on the engine's Ex event. It drops the loaded targets and sets both station counters
    /// to the same value, so the station-request logic in UpdateFuel starts over.
    /// </summary>
    void OnEngineReset()
    {
        targetsLoaded = Module.abm<int>(2212859663u) != 0;
        requestedStationCount = Module.abj<int>(803676582u);
        stationCount = Module.abj<int>(803676582u);
    }
    /// <summary>
    /// Refreshes the panel from the engine, always on the UI thread. It keeps tank quantities in
    /// sync even while the panel is hidden. When visible, it also updates totals, capacities,
    /// indicators, station rows and weights.
    /// </summary>
    void UpdateFuel()
    {
        // Calls from other threads are queued with BeginInvoke and the method returns at once; the
        // queued call does the work on the UI thread.
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new Js.cl(UpdateFuel));
            return;
        }

        if (updating)
            return;
        updating = Module.abm<int>(393359749u) != 0;

        try
        {
            // In manual mode with targets loaded, the user's quantities are resent to the engine
            // instead of being read back, so they are not overwritten. No send happens while
            // ark.q7B.mEb.ezx.Yn equals FuV.thi.
            if (manualMode && targetsLoaded)
            {
                if (ark.q7B.mEb.ezx.Yn != FuV.thi)
                {
                    SendTargets();
                }
            }
            else
            {
                targetsLoaded = Module.abm<int>(393359749u) != 0;
                // Locked because the button handlers also write tankQuantities. Each tank's engine
                // variable name is the tank key wrapped in a Module prefix and suffix.
                lock (tankQuantities)
                {
                    foreach (System.Collections.Generic.KeyValuePair<string, string> tank in fsEngine.enm)
                    {
                        tankQuantities[tank.Key] = fsEngine.ZxA(Module.abi<string>(15437983u) + tank.Key + Module.abm<string>(3028086776u));
                    }
                }
            }

            // A hidden panel skips all display work. The guard is cleared before returning.
            if (!Visible)
            {
                updating = Module.abj<int>(3660039906u) != 0;
                return;
            }

            fuelWeight = fsEngine.ZxA(Module.abj<string>(3194026173u));
            // Example: two tanks holding 40 and 25 give totalQuantity 65, counted from the
            // Module-supplied starting value.
            totalQuantity = Module.abl<double>(1255586988u);
            lock (tankQuantities)
            {
                foreach (double quantity in tankQuantities.Values)
                    totalQuantity += quantity;
            }
            if (!panelHelper.ccr(iS))
                iS.Text = KC.wBc(totalQuantity, fuelWeight, Module.abm<int>(2057240920u), Module.abi<int>(281366319u) != 0);

            foreach (System.Collections.Generic.KeyValuePair<string, string> tank in fsEngine.enm)
            {
                // If any tank's target box cannot be found, the error is logged once, jlB.PHA runs
                // and the whole update stops. Capacities, stations and weights then keep their old
                // values until the next update.
                try
                {
                    Wgb target = (Wgb)BKA.Controls.Find(Module.abk<string>(1769672013u) + tank.Key, Module.abl<int>(3065690826u) != 0)[Module.abl<int>(1255586988u)];
                    if (!panelHelper.ccr(target))
                        target.Text = KC.wBc(tankQuantities[tank.Key], fuelWeight, Module.abi<int>(3325071162u), Module.abk<int>(503016416u) != 0);
                }
                catch (Exception ex)
                {
                    if (!lookupErrorLogged)
                    {
                        NLog.Logger logger = Cd;
                        Exception error = ex;
                        string message = Module.abl<string>(2382312971u);
                        object[] args = new object[Module.abj<int>(1588530035u)];
                        args[Module.abk<int>(503016416u)] = tank.Key;
                        args[Module.abl<int>(3065690826u)] = fsEngine.enm.Count;
                        logger.Error(error, message, args);
                        lookupErrorLogged = Module.abm<int>(393359749u) != 0;
                    }

                    jlB.PHA();
                    updating = Module.abl<int>(1255586988u) != 0;
                    return;
                }
            }

            foreach (System.Collections.Generic.KeyValuePair<string, string> tank in fsEngine.enm)
            {
                // Capacities are read again on every visible update, not only at setup.
                tankCapacities[tank.Key] = fsEngine.ZxA(Module.abl<string>(4035093660u) + tank.Key + Module.abj<string>(3622994479u));
            }

            totalCapacity = Module.abl<double>(1255586988u);
            // Example: capacities 100 and 50 give totalCapacity 150, added to the Module-supplied
            // starting value.
            foreach (double capacity in tankCapacities.Values)
                totalCapacity += capacity;

            // The capacity area and dLD are shown only when totalCapacity differs from a
            // Module-supplied value; D2c and qbb follow that state.
            biD.Visible = totalCapacity != Module.abj<double>(3660039906u);
            dLD.Visible = biD.Visible;

            if (biD.Visible)
            {
                D2c.Text = KC.wBc(totalCapacity, fuelWeight, Module.abi<int>(281366319u), Module.abj<int>(708741108u) != 0);
                jlB.fdb(qbb);
            }
            else
                jlB.CXB(qbb);

            lock (tankQuantities)
            {
                foreach (System.Collections.Generic.KeyValuePair<string, double> tank in tankQuantities)
                {
                    System.Windows.Forms.Panel panel = (System.Windows.Forms.Panel)BKA.Controls.Find(Module.abi<string>(2277810296u) + tank.Key, Module.abk<int>(3764852598u) != 0)[Module.abm<int>(2212859663u)];
                    // Only tanks whose capacity differs from a Module-supplied value get their
                    // capacity label and indicator filled. Each panel's visibility is set
                    // according to this test.
                    if (tankCapacities.ContainsKey(tank.Key) && tankCapacities[tank.Key] != Module.abk<double>(503016416u))
                    {
                        fjB capacity = (fjB)panel.Controls.Find(Module.abj<string>(1696148970u) + tank.Key + Module.abl<string>(1352572857u), Module.abm<int>(393359749u) != 0)[Module.abm<int>(2212859663u)];
                        capacity.Text = KC.wBc(tankCapacities[tank.Key], fuelWeight, Module.abk<int>(503016416u), Module.abm<int>(393359749u) != 0);
                        PKB indicator = (PKB)panel.Controls.Find(Module.abk<string>(1902877816u) + tank.Key, Module.abk<int>(3764852598u) != 0)[Module.abl<int>(1255586988u)];
                        // The casts truncate, so a capacity of 120.9 with 45.7 on board sets DoD
                        // 120 and jZ 45.
                        indicator.DoD = (int)tankCapacities[tank.Key];
                        indicator.jZ = (int)tank.Value;
                        panel.Visible = Module.abm<int>(393359749u) != 0;
                    }
                    else
                        panel.Visible = Module.abi<int>(281366319u) != 0;
                }
            }
            SzA.DoD = (int)totalCapacity;
            SzA.jZ = (int)totalQuantity;

            // Number of stations the engine reports, compared with the rows currently shown.
            int extendedStationCount = fsEngine.zMb(Module.abi<string>(1845788592u));
            if (stationCount != extendedStationCount)
            {
                // If the engine reports more stations than have been requested, two variable
                // requests per new station are sent through bpj and the update returns.
                // requestedStationCount is then raised to the reported count. Example: requested
                // 2, reported 5, so the count becomes 5; the next update reporting 5 skips this
                // branch and builds the rows.
                if (requestedStationCount < extendedStationCount)
                {
                    // We should try and request for more extended stations, hopefully we get them
                    System.Collections.Generic.List<string> requests = new System.Collections.Generic.List<string>();
                    // The loop starts after the larger of requestedStationCount and a
                    // Module-supplied value, so stations already requested are not requested
                    // again.
                    for (int station = System.Math.Max(requestedStationCount, Module.abi<int>(281366319u)) + Module.abk<int>(3764852598u); station <= extendedStationCount; station += Module.abk<int>(3764852598u))
                    {
                        string stationText = station.ToString();
                        requests.Add(Module.abi<string>(2440971242u) + stationText + Module.abk<string>(984539048u));
                        requests.Add(Module.abl<string>(4227618177u) + stationText + Module.abi<string>(236037661u));
                    }
                    fsEngine.bpj(requests);
                    requestedStationCount = extendedStationCount;
                    updating = Module.abk<int>(503016416u) != 0;
                    return;
                }
                else
                {
                    // Rebuilds every station row from scratch. Each row has a title label, two
                    // decrease buttons, a value box, a unit label, a set button and two increase
                    // buttons. Every control name ends with the station number, which the handlers
                    // parse back out with Substring.
                    stationCount = extendedStationCount;
                    System.Drawing.Font font = sQb.YIB(Module.abl<float>(139326861u), FontStyle.Bold);

                    jlB.fdb(Rjb);
                    Rjb.Controls.Clear();

                    // Rows are built only when the reported count exceeds a Module-supplied value;
                    // otherwise only Dl is changed.
                    if (extendedStationCount > Module.abk<int>(503016416u))
                    {
                        int left = Module.abj<int>(916695786u);
                        int top = Module.abj<int>(916695786u);
                        int tabIndex = Module.abl<int>(3636529949u);

                        // Positions move right within a row and down between rows. Tab indexes
                        // rise in control order so the Tab key walks each row left to right.
                        for (int station = Module.abm<int>(393359749u); station <= stationCount; station += Module.abm<int>(393359749u))
                        {
                            // Add the text element
                            fjB label = new fjB();
                            label.Name = Module.abj<string>(2160028541u) + station.ToString();
                            label.Font = font;
                            label.Location = new System.Drawing.Point(left, top);
                            label.Size = new System.Drawing.Size(Module.abk<int>(1443046914u), Module.abi<int>(3951267591u));
                            Rjb.Controls.Add(label);
                            top += Module.abk<int>(4166625809u);


                            // Add decrement
                            aar button = new aar();
                            button.Name = Module.abk<string>(1386312259u) + station.ToString();
                            button.Image = HSB.els;
                            button.Size = new System.Drawing.Size(Module.abi<int>(2587410886u), Module.abk<int>(284255304u));
                            button.Location = new System.Drawing.Point(left, top);
                            button.Click += DecreaseStationOuter;
                            button.TabIndex = tabIndex;
                            Rjb.Controls.Add(button);
                            tabIndex += Module.abj<int>(708741108u);

                            // Add second decrement
                            button = new aar();
                            button.Name = Module.abj<string>(608405365u) + station.ToString();
                            button.Image = HSB.EvA;
                            button.Size = new System.Drawing.Size(Module.abk<int>(857139133u), Module.abm<int>(699969751u));
                            button.Location = new System.Drawing.Point(left + Module.abj<int>(3629148465u), top);
                            button.Click += DecreaseStationInner;
                            button.TabIndex = tabIndex;
                            Rjb.Controls.Add(button);
                            tabIndex += Module.abk<int>(3764852598u);

                            // Add set qty box
                            Wgb target = new Wgb();
                            target.Name = Module.abj<string>(664412489u) + station.ToString();
                            target.Size = new System.Drawing.Size(Module.abk<int>(2906065805u), Module.abj<int>(1588781274u));
                            target.Location = new System.Drawing.Point(left + Module.abl<int>(3527959031u), top);
                            target.FJA = Wgb.vWA.XCc;
                            target.Validating += lo.FIb;
                            // On leaving a value box, aqA passes it to panelHelper.ccq.
                            target.Leave += aqA;
                            target.TabIndex = tabIndex;
                            Rjb.Controls.Add(target);
                            tabIndex += Module.abj<int>(708741108u);

                            // Add set to value text element (e.g. Litres)
                            label = new fjB();
                            // The unit text comes from KC.aHb.
                            label.Text = KC.aHb();
                            label.TextAlign = ContentAlignment.MiddleLeft;
                            label.Location = new System.Drawing.Point(left + Module.abm<int>(3123823254u), top);
                            label.Size = new System.Drawing.Size(Module.abk<int>(1623858641u), Module.abm<int>(699969751u));
                            Rjb.Controls.Add(label);


                            // Set from the qty box
                            button = new aar();
                            button.Name = Module.abj<string>(1440224077u) + station.ToString();
                            button.Image = HSB.CGD;
                            button.Size = new System.Drawing.Size(Module.abm<int>(1793928436u), Module.abk<int>(284255304u));
                            button.Location = new System.Drawing.Point(left + Module.abj<int>(3550789287u), top);
                            button.Click += SetStation;
                            button.TabIndex = tabIndex;
                            Rjb.Controls.Add(button);
                            tabIndex += Module.abj<int>(708741108u);

                            // Increment
                            button = new aar();
                            button.Name = Module.abi<string>(2616768261u) + station.ToString();
                            button.Image = HSB.IpA;
                            button.Size = new System.Drawing.Size(Module.abi<int>(2587410886u), Module.abk<int>(284255304u));
                            button.Location = new System.Drawing.Point(left + Module.abj<int>(4142003207u), top);
                            button.Click += IncreaseStationInner;
                            button.TabIndex = tabIndex;
                            Rjb.Controls.Add(button);
                            tabIndex += Module.abl<int>(3065690826u);

                            // Second increment
                            button = new aar();
                            button.Name = Module.abm<string>(3049185481u) + station.ToString();
                            button.Image = HSB.Irb;
                            button.Size = new System.Drawing.Size(Module.abi<int>(2587410886u), Module.abm<int>(699969751u));
                            button.Location = new System.Drawing.Point(left + Module.abk<int>(1071588641u), top);
                            button.Click += IncreaseStationOuter;
                            button.TabIndex = tabIndex;
                            Rjb.Controls.Add(button);
                            tabIndex += Module.abi<int>(3981150965u);

                            top += Module.abj<int>(2364341623u);
                        }
                        jlB.fdb(Dl);
                        jlB.CXB(Rjb);
                    }
                    else
                        jlB.CXB(Dl);

                }
            }

            // Recreated on every visible update and filled from the engine. Station numbers index
            // it directly, so a change made by a button lasts only as long as the engine reports
            // it back.
            stationPercentages = new double[stationCount + Module.abl<int>(3065690826u)];
            double stationSum = Module.abi<double>(281366319u);
            for (int station = Module.abl<int>(3065690826u); station <= stationCount; station += Module.abj<int>(708741108u))
            {
                string stationText = station.ToString();
                fjB stationLabel = (fjB)Rjb.Controls.Find(Module.abj<string>(2160028541u) + station, Module.abm<int>(393359749u) != 0)[Module.abk<int>(503016416u)];
                // Each station's title is read as a string through MXA.
                stationLabel.Text = fsEngine.MXA(Module.abl<string>(4227618177u) + stationText + Module.abi<string>(3218845351u));

                Wgb stationBox = (Wgb)Rjb.Controls.Find(Module.abi<string>(3989825020u) + station, Module.abj<int>(708741108u) != 0)[Module.abl<int>(1255586988u)];
                // The value is stored, added to stationSum and shown in the station's box, unless
                // panelHelper.ccr reports that box.
                double value = fsEngine.ZxA(Module.abm<string>(1074066824u) + stationText + Module.abk<string>(869746702u));
                stationPercentages[station] = value;
                stationSum += value;
                if (!panelHelper.ccr(stationBox))
                    stationBox.Text = KC.eRd(value, Module.abi<int>(3325071162u), Module.abj<int>(3660039906u) != 0);
            }

            double baseWeight = fsEngine.ZxA(Module.abm<string>(688628093u));
            eMb.Text = KC.eRd(baseWeight, Module.abj<int>(3660039906u), Module.abi<int>(3981150965u) != 0);
            Lf.Text = KC.eRd(stationSum, Module.abj<int>(3660039906u), Module.abk<int>(3764852598u) != 0);

            // Station loads are added to the base weight before any fuel is counted.
            double weightWithoutFuel = baseWeight + stationSum;
            aqj.Text = KC.eRd(weightWithoutFuel, Module.abj<int>(3660039906u), Module.abi<int>(3981150965u) != 0);

            // Example: 100 units at a fuelWeight of 6.7 give 670, which is then added to
            // weightWithoutFuel to make totalWeight.
            double fuelTotalWeight = totalQuantity * fuelWeight;

            zdb.Text = KC.eRd(fuelTotalWeight, Module.abl<int>(1255586988u), Module.abm<int>(393359749u) != 0);

            double totalWeight = weightWithoutFuel + fuelTotalWeight;

            E9A.Text = KC.eRd(totalWeight, Module.abm<int>(2212859663u), Module.abi<int>(3981150965u) != 0);

            double maxWeight = fsEngine.ZxA(Module.abl<string>(2683008006u));
            // Colors kLA and E9A one way below the maximum and another way above it. An exact
            // match uses the same style for both.
            if (totalWeight < maxWeight)
            {
                // too little
                kLA.rO = fjB.aat.ckc;
                E9A.rO = fjB.aat.YDc;
            }
            else if (totalWeight > maxWeight)
            {
                // too much
                kLA.rO = fjB.aat.Qxc;
                E9A.rO = fjB.aat.tcc;
            }
            else
            {
                kLA.rO = fjB.aat.noc;
                E9A.rO = fjB.aat.noc;
            }
            Kbc.Text = KC.eRd(maxWeight, Module.abl<int>(1255586988u), Module.abm<int>(393359749u) != 0);

            // DUB engines format OXb with KC.Dib and leave d4A unchanged. Other engines use KC.xvb
            // for both OXb and d4A.
            if (fsEngine is DUB)
                OXb.Text = KC.Dib(fsEngine.ZxA(Module.abm<string>(1926361784u)), Module.abk<int>(3707456425u), Module.abj<int>(708741108u) != 0);
            else
            {
                OXb.Text = KC.xvb(fsEngine.ZxA(Module.abm<string>(1926361784u)), Module.abj<int>(708741108u), Module.abk<int>(3764852598u) != 0);
                d4A.Text = KC.xvb(fsEngine.ZxA(Module.abl<string>(553125042u)), Module.abi<int>(3981150965u), Module.abm<int>(393359749u) != 0);
            }
        }
        catch (Exception ex)
        {
            // Any failure during the refresh is logged, and the guard below is cleared so later
            // updates still run.
            Cd.Error(ex, Module.abj<string>(2064088111u));
        }
        updating = Module.abk<int>(503016416u) != 0;
    }

    /// <summary>
    /// Handles a button tied to a tank target box. The box name is the button name with leading and
    /// trailing characters removed, and the tank key is the rest of that name. A special key
    /// spreads the typed quantity over all tanks by capacity; any other key sets that one tank and
    /// writes it through hC. Example: capacities 100 and 50 with 75 typed give a ratio of 0.5, so
    /// the tanks get 50 and 25.
    /// </summary>
    void arj(object b, EventArgs c)
    {
        aar button = (aar)b;
        string targetName = button.Name.Substring(Module.abi<int>(281366319u), button.Name.Length - Module.abm<int>(278449755u));
        string tankKey = targetName.Substring(Module.abj<int>(3932038617u));
        Wgb targetBox = (Wgb)BKA.Controls.Find(targetName, Module.abj<int>(708741108u) != 0)[Module.abm<int>(2212859663u)];

        // KC.SIb turns the box text into a quantity, using fuelWeight.
        double quantity = KC.SIb(targetBox.Text, fuelWeight);

        if (tankKey == Module.abk<string>(1491358926u))
        {
            double ratio = quantity / totalCapacity;
            lock (tankQuantities)
            {
                foreach (System.Collections.Generic.KeyValuePair<string, double> tank in tankCapacities)
                    tankQuantities[tank.Key] = tank.Value * ratio;
                SendTargets();
            }
        }
        else
        {
            lock (tankQuantities)
            {
                tankQuantities[tankKey] = quantity;
                fsEngine.hC(Module.abi<string>(15437983u) + tankKey + Module.abk<string>(1696018185u), quantity);
            }
        }
        panelHelper.Jib(button, Module.abk<int>(503016416u) != 0);
    }
    /// <summary>
    /// Handles a percentage-style button. The tank key is cut out of the button name. The fill
    /// ratio comes from the button's text, parsed with double.Parse after a Module-supplied
    /// substring is removed, then divided by a Module value. double.Parse throws if the remaining
    /// text is not a number. The special key fills every tank to its capacity times the ratio; any
    /// other key fills only its own tank.
    /// </summary>
    void wwb(object b, EventArgs c)
    {
        aar button = (aar)b;
        string tankKey = button.Name.Substring(Module.abj<int>(3932038617u));
        tankKey = tankKey.Substring(Module.abk<int>(503016416u), tankKey.Length - Module.abk<int>(2224901606u));

        double ratio = double.Parse(button.Text.Replace(Module.abj<string>(3658910700u), string.Empty)) / Module.abi<double>(2794221684u);
        if (tankKey == Module.abi<string>(3570439389u))
        {
            foreach (System.Collections.Generic.KeyValuePair<string, double> tank in tankCapacities)
                tankQuantities[tank.Key] = tank.Value * ratio;
            SendTargets();
        }
        else
        {
            double capacity = tankCapacities[tankKey];
            double quantity = capacity * ratio;

            tankQuantities[tankKey] = quantity;
            fsEngine.hC(Module.abk<string>(1868206704u) + tankKey + Module.abj<string>(3526551571u), quantity);
        }
        panelHelper.Jib(button, Module.abm<int>(2212859663u) != 0);
    }
    /// <summary>
    /// Sends all tank targets in one hC call, leaving out tanks whose capacity equals a
    /// Module-supplied value. It reads tankQuantities for every key in tankCapacities, so both
    /// dictionaries must keep the same keys, as RBc sets them up.
    /// </summary>
    void SendTargets()
    {
        System.Collections.Generic.Dictionary<string, double> values = new System.Collections.Generic.Dictionary<string, double>();
        foreach (System.Collections.Generic.KeyValuePair<string, double> tank in tankCapacities)
        {
            if (tank.Value != Module.abl<double>(1255586988u))
                values.Add(Module.abk<string>(1868206704u) + tank.Key + Module.abi<string>(671517786u), tankQuantities[tank.Key]);
        }

        fsEngine.hC(values);
    }
    /// <summary>
    /// Sets manualMode by comparing its current value, as 0 or 1, with a Module value. It then
    /// calls simControl.sjb when ark.q7B.mEb.ezx.Yn is in the matching state and restyles and
    /// relabels Ls.
    /// </summary>
    void AUd(object b, EventArgs c)
    {
        manualMode = (manualMode ? 1 : 0) == Module.abm<int>(2212859663u);

        if (manualMode)
        {
            if (ark.q7B.mEb.ezx.Yn == FuV.thi)
                simControl.sjb(Module.abm<string>(2771440491u), Module.abl<int>(3065690826u) != 0);
            Ls.rO = (aar.aas)Module.abk<int>(3764852598u);
            Ls.Text = Module.abl<string>(588326410u);
        }
        else
        {
            if (ark.q7B.mEb.ezx.Yn == FuV.Ehi)
                simControl.sjb(Module.abj<string>(1752156094u), Module.abl<int>(1255586988u) != 0);
            Ls.rO = (aar.aas)Module.abm<int>(2212859663u);
            Ls.Text = Module.abl<string>(3463371730u);
        }
    }
    /// <summary>
    /// Writes one station's value from stationPercentages to the engine, with the station number
    /// placed inside the variable name.
    /// </summary>
    void SendStationPercentage(int station)
    {
        fsEngine.hC(Module.abj<string>(3559704163u) + station + Module.abk<string>(869746702u), stationPercentages[station]);
    }
    /// <summary>
    /// Station number comes from the button-name suffix after a fixed offset. The value is lowered
    /// by the larger of two Module integers, then sent.
    /// </summary>
    void DecreaseStationOuter(object b, EventArgs _)
    {
        aar button = (aar)b;
        int station = int.Parse(button.Name.Substring(Module.abk<int>(3726947783u)));
        stationPercentages[station] -= System.Math.Max(Module.abk<int>(503016416u), Module.abj<int>(2436422565u));
        SendStationPercentage(station);
        panelHelper.Jib(button, Module.abm<int>(2212859663u) != 0);
    }
    /// <summary>
    /// Same pattern as DecreaseStationOuter, with its own name offset and step.
    /// </summary>
    void DecreaseStationInner(object b, EventArgs _)
    {
        aar button = (aar)b;
        int station = int.Parse(button.Name.Substring(Module.abj<int>(2548436813u)));
        stationPercentages[station] -= System.Math.Max(Module.abi<int>(281366319u), Module.abk<int>(4079992599u));
        SendStationPercentage(station);
        panelHelper.Jib(button, Module.abj<int>(3660039906u) != 0);
    }
    /// <summary>
    /// Reads the station's box from Rjb, parses its text with KC.JvA, then stores and sends that
    /// value.
    /// </summary>
    void SetStation(object b, EventArgs c)
    {
        aar button = (aar)b;
        int station = int.Parse(button.Name.Substring(Module.abi<int>(801862936u)));
        string boxName = Module.abm<string>(4172009178u) + station;
        Wgb stationBox = (Wgb)Rjb.Controls.Find(boxName, Module.abl<int>(3065690826u) != 0)[Module.abj<int>(3660039906u)];
        double value = KC.JvA(stationBox.Text);
        stationPercentages[station] = value;
        SendStationPercentage(station);
        panelHelper.Jib(button, Module.abj<int>(3660039906u) != 0);
    }
    /// <summary>
    /// Raises the station's value by a Module-supplied step and sends it.
    /// </summary>
    void IncreaseStationInner(object b, EventArgs c)
    {
        aar button = (aar)b;
        int station = int.Parse(button.Name.Substring(Module.abi<int>(3704242960u)));
        stationPercentages[station] += Module.abl<double>(2508002166u);
        SendStationPercentage(station);
        panelHelper.Jib(button, Module.abk<int>(503016416u) != 0);
    }
    /// <summary>
    /// Same as IncreaseStationInner, with its own name offset and step.
    /// </summary>
    void IncreaseStationOuter(object b, EventArgs _)
    {
        aar button = (aar)b;
        int station = int.Parse(button.Name.Substring(Module.abi<int>(328474592u)));
        stationPercentages[station] += Module.abk<double>(1348823827u);
        SendStationPercentage(station);
        panelHelper.Jib(button, Module.abm<int>(2212859663u) != 0);
    }

    void aqA(object b, EventArgs c)
    {
        Wgb box = (Wgb)b;
        panelHelper.ccq(box);
    }
    /// <summary>
    /// Draws two lines on paint, using the color jlB.GLb gives for the design-mode state.
    /// </summary>
    void Rfb(object b, PaintEventArgs c)
    {
        Color lineColor = jlB.GLb(DesignMode, Module.abl<int>(3065690826u) != 0);
        Pen pen = new Pen(lineColor, Module.abi<float>(3911053758u));
        c.Graphics.DrawLine(pen, Module.abl<int>(1124965165u), Module.abl<int>(2260309383u), Module.abj<int>(2153623316u), Module.abl<int>(2260309383u));
        c.Graphics.DrawLine(pen, Module.abi<int>(652490870u), Module.abl<int>(2339212161u), Module.abi<int>(2639152789u), Module.abj<int>(3246894179u));
    }
    public override bool elk
    {
        get { return Module.abl<int>(3065690826u) != 0; }
    }
    /// <summary>
    /// Also passed to the jlB constructor when the panel is created.
    /// </summary>
    public override string ell
    {
        get { return Module.abk<string>(410577318u); }
    }
    /// <summary>
    /// Brings all twelve fill indicators to the front; PW sends the same ones to the back.
    /// </summary>
    public override void cR()
    {
        SzA.BringToFront();
        ezc.BringToFront();
        DFC.BringToFront();
        Dnb.BringToFront();
        KCA.BringToFront();
        XmB.BringToFront();
        dKC.BringToFront();
        G4A.BringToFront();
        eVA.BringToFront();
        jfB.BringToFront();
        vbc.BringToFront();
        BGb.BringToFront();
    }
    public override void PW()
    {
        SzA.SendToBack();
        ezc.SendToBack();
        DFC.SendToBack();
        Dnb.SendToBack();
        KCA.SendToBack();
        XmB.SendToBack();
        dKC.SendToBack();
        G4A.SendToBack();
        eVA.SendToBack();
        jfB.SendToBack();
        vbc.SendToBack();
        BGb.SendToBack();
    }
    /// <summary>
    /// Empty, so key events passed here have no effect on this panel.
    /// </summary>
    public override void kI(System.Windows.Forms.KeyEventArgs b)
    {
    }
    /// <summary>
    /// Disposes the component container only when disposing and when it exists, then lets the base
    /// class finish.
    /// </summary>
    protected override void Dispose(bool b)
    {
        if (b && sg != null)
        {
            sg.Dispose();
        }
        base.Dispose(b);
    }
}
