/*
 * Keeps a table of Candidate definitions and a shared dictionary of active trades in step with
 * values read from activeSource, and dispatches each trade's outcome to the matching output.
 * InitializeRuleDefinitions fills entriesByKey keyed by Symbol. SetRuleValue runs on the UI thread
 * for a fixed set of keys: it creates or updates an ActiveTrade in activeRules, removes it when it
 * is closing and not new, and otherwise calls H1D. RefreshRules also runs on the UI thread. It
 * updates indicators through yUA and ANb, then walks a copy of activeRules, evaluates each trade
 * against the current readings and acts according to Candidate.Mode. Afterwards it removes the
 * collected keys under a lock on activeRules and calls w8 when anything changed.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Windows.Forms.DataVisualization;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;

internal partial class EntrySyncControl : ThemedControl
{
    /// <summary>
    /// Adds 22 fixed Candidate definitions to entriesByKey, each under its own Symbol.
    /// Dictionary.Add throws ArgumentException on a duplicate key and ArgumentNullException on a
    /// null one. A second call on the same dictionary, or two Symbols that resolve equal, therefore
    /// stops at that entry, and the entries added before it stay in place.
    /// </summary>
    private void InitializeRuleDefinitions()
    {
        // Each boolean property is set by testing a Module1 integer against zero. Mode is a
        // Module1 integer cast to EntryKind, and C# accepts that cast even when the number matches
        // no named member of the enum.
        EntrySyncControl.Candidate candidate = new Candidate
        {
            Symbol = Module1.xf<string>(1144124940u),
            IsActive = (Module1.xa<int>(2025745891u) != 0),
            QuoteCurrency = Module1.wp<string>(2970950257u),
            BaseCurrency = Module1.xf<string>(3552079950u),
            Note = Module1.wr<string>(85942093u),
            Mode = (EntryKind)Module1.xf<int>(1354556860u),
            IsSelected = Module1.ws<int>(3943356771u) != 0,
            IsFlagged = Module1.xa<int>(2025745891u) != 0
        };
        // The key is read from Symbol after the object is built, so Symbol is what later lookups
        // in SetRuleValue and RefreshRules must match.
        entriesByKey.Add(candidate.Symbol, candidate);


        candidate = new Candidate
        {
            Symbol = Module1.wr<string>(3460310129u),
            IsActive = (Module1.xf<int>(2291145673u) != 0),
            QuoteCurrency = Module1.xa<string>(4046057623u),
            BaseCurrency = Module1.xf<string>(3552079950u),
            Note = Module1.ws<string>(3089483014u),
            Mode = (EntryKind)Module1.wr<int>(3065252520u),
            IsSelected = Module1.wp<int>(2385525470u) != 0,
            IsFlagged = Module1.ws<int>(3943356771u) != 0
        };
        entriesByKey.Add(candidate.Symbol, candidate);


        candidate = new Candidate
        {
            Symbol = Module1.wp<string>(2911761809u),
            IsActive = (Module1.wr<int>(3293658459u) != 0),
            QuoteCurrency = Module1.ws<string>(490367000u),
            BaseCurrency = Module1.xa<string>(3918508282u),
            Note = Module1.wp<string>(446787638u),
            Mode = (EntryKind)Module1.wr<int>(3065252520u),
            IsSelected = Module1.xa<int>(2025745891u) != 0,
            IsFlagged = Module1.xa<int>(2025745891u) != 0
        };
        entriesByKey.Add(candidate.Symbol, candidate);


        candidate = new Candidate
        {
            Symbol = Module1.xa<string>(2092180465u),
            IsActive = (Module1.ws<int>(3943356771u) != 0),
            QuoteCurrency = Module1.ws<string>(1300485079u),
            BaseCurrency = Module1.xf<string>(3552079950u),
            Note = Module1.xf<string>(3362478242u),
            Mode = (EntryKind)Module1.wp<int>(3793483835u),
            IsSelected = Module1.xf<int>(2291145673u) != 0,
            IsFlagged = Module1.xf<int>(2291145673u) != 0
        };
        entriesByKey.Add(candidate.Symbol, candidate);


        candidate = new Candidate
        {
            Symbol = Module1.wp<string>(158891339u),
            IsActive = (Module1.xa<int>(2025745891u) != 0),
            QuoteCurrency = Module1.wr<string>(3919447175u),
            BaseCurrency = Module1.wp<string>(1202800457u),
            Note = Module1.wp<string>(4181723901u),
            Mode = (EntryKind)Module1.ws<int>(1400952100u),
            IsSelected = Module1.wp<int>(2385525470u) != 0,
            IsFlagged = Module1.xf<int>(2291145673u) != 0
        };
        entriesByKey.Add(candidate.Symbol, candidate);


        candidate = new Candidate
        {
            Symbol = Module1.xf<string>(854587755u),
            IsActive = (Module1.xf<int>(2291145673u) != 0),
            QuoteCurrency = Module1.wp<string>(4076914684u),
            BaseCurrency = Module1.wr<string>(439711958u),
            Note = Module1.xf<string>(293190461u),
            Mode = (EntryKind)Module1.wp<int>(3793483835u),
            IsSelected = Module1.xa<int>(2025745891u) != 0,
            IsFlagged = Module1.xf<int>(2291145673u) != 0
        };
        entriesByKey.Add(candidate.Symbol, candidate);


        candidate = new Candidate
        {
            Symbol = Module1.wr<string>(3152281125u),
            IsActive = (Module1.xa<int>(2025745891u) != 0),
            QuoteCurrency = Module1.wp<string>(1626038152u),
            BaseCurrency = Module1.xa<string>(3918508282u),
            Note = Module1.wp<string>(1535326574u),
            Mode = (EntryKind)Module1.wp<int>(3793483835u),
            IsSelected = Module1.wr<int>(3293658459u) != 0,
            IsFlagged = Module1.xf<int>(2291145673u) != 0
        };
        entriesByKey.Add(candidate.Symbol, candidate);


        // QuoteCurrency here is built from the same call and argument as Symbol, as it also is in
        // the entries built further down at 128 and 310.
        candidate = new Candidate
        {
            Symbol = Module1.ws<string>(1243773736u),
            IsActive = (Module1.ws<int>(3943356771u) != 0),
            QuoteCurrency = Module1.ws<string>(1243773736u),
            BaseCurrency = Module1.xa<string>(4067215274u),
            Note = Module1.wr<string>(467781242u),
            Mode = (EntryKind)Module1.ws<int>(1400952100u),
            IsSelected = Module1.wp<int>(2385525470u) != 0,
            IsFlagged = Module1.ws<int>(3943356771u) != 0
        };
        entriesByKey.Add(candidate.Symbol, candidate);


        candidate = new Candidate
        {
            Symbol = Module1.wr<string>(4230963931u),
            IsActive = (Module1.wr<int>(3293658459u) != 0),
            QuoteCurrency = Module1.wr<string>(4230963931u),
            BaseCurrency = Module1.xf<string>(313135838u),
            Note = Module1.xa<string>(307082657u),
            Mode = (EntryKind)Module1.xf<int>(1354556860u),
            IsSelected = Module1.wp<int>(2385525470u) != 0,
            IsFlagged = Module1.wp<int>(2385525470u) != 0
        };
        entriesByKey.Add(candidate.Symbol, candidate);


        candidate = new Candidate
        {
            Symbol = Module1.wp<string>(1748272860u),
            IsActive = (Module1.xa<int>(2025745891u) != 0),
            QuoteCurrency = Module1.wr<string>(1239597628u),
            BaseCurrency = Module1.wp<string>(819555801u),
            Note = Module1.xa<string>(2780212498u),
            Mode = (EntryKind)Module1.xa<int>(638771444u),
            IsSelected = Module1.xa<int>(2025745891u) != 0,
            IsFlagged = Module1.wr<int>(3293658459u) != 0
        };
        entriesByKey.Add(candidate.Symbol, candidate);


        candidate = new Candidate
        {
            Symbol = Module1.ws<string>(923781711u),
            IsActive = (Module1.ws<int>(3943356771u) != 0),
            QuoteCurrency = Module1.xa<string>(3453581494u),
            BaseCurrency = Module1.xf<string>(313135838u),
            Note = Module1.ws<string>(2293062236u),
            Mode = (EntryKind)Module1.wp<int>(3793483835u),
            IsSelected = Module1.xa<int>(2025745891u) != 0,
            IsFlagged = Module1.wr<int>(3293658459u) != 0
        };
        entriesByKey.Add(candidate.Symbol, candidate);


        candidate = new Candidate
        {
            Symbol = Module1.wp<string>(1641799717u),
            IsActive = (Module1.wr<int>(3293658459u) != 0),
            QuoteCurrency = Module1.wr<string>(2255389386u),
            BaseCurrency = Module1.xf<string>(313135838u),
            Note = Module1.wp<string>(3562504420u),
            Mode = (EntryKind)Module1.wr<int>(3065252520u),
            IsSelected = Module1.ws<int>(3943356771u) != 0,
            IsFlagged = Module1.xf<int>(2291145673u) != 0
        };
        entriesByKey.Add(candidate.Symbol, candidate);


        candidate = new Candidate
        {
            Symbol = Module1.xf<string>(3903864974u),
            IsActive = (Module1.xa<int>(2025745891u) != 0),
            QuoteCurrency = Module1.wr<string>(2025820863u),
            BaseCurrency = Module1.ws<string>(4259529690u),
            Note = Module1.xf<string>(3623166327u),
            Mode = (EntryKind)Module1.ws<int>(1400952100u),
            IsSelected = Module1.wp<int>(2385525470u) != 0,
            IsFlagged = Module1.wr<int>(3293658459u) != 0
        };
        entriesByKey.Add(candidate.Symbol, candidate);


        candidate = new Candidate
        {
            Symbol = Module1.wp<string>(553260781u),
            IsActive = (Module1.wp<int>(2385525470u) != 0),
            QuoteCurrency = Module1.wp<string>(62128063u),
            BaseCurrency = Module1.wp<string>(819555801u),
            Note = Module1.wp<string>(1764034425u),
            Mode = (EntryKind)Module1.ws<int>(1400952100u),
            IsSelected = Module1.xf<int>(2291145673u) != 0,
            IsFlagged = Module1.xf<int>(2291145673u) != 0
        };
        entriesByKey.Add(candidate.Symbol, candidate);


        candidate = new Candidate
        {
            Symbol = Module1.xf<string>(900667448u),
            IsActive = (Module1.wp<int>(2385525470u) != 0),
            QuoteCurrency = Module1.wp<string>(1340136096u),
            BaseCurrency = Module1.ws<string>(4259529690u),
            Note = Module1.ws<string>(1904033819u),
            Mode = (EntryKind)Module1.ws<int>(1400952100u),
            IsSelected = Module1.xa<int>(2025745891u) != 0,
            IsFlagged = Module1.wr<int>(3293658459u) != 0
        };
        entriesByKey.Add(candidate.Symbol, candidate);


        candidate = new Candidate
        {
            Symbol = Module1.xa<string>(3866367892u),
            IsActive = (Module1.ws<int>(3943356771u) != 0),
            QuoteCurrency = Module1.xa<string>(1945703735u),
            BaseCurrency = Module1.ws<string>(4259529690u),
            Note = Module1.xa<string>(1163894040u),
            Mode = (EntryKind)Module1.xf<int>(1354556860u),
            IsSelected = Module1.wp<int>(2385525470u) != 0,
            IsFlagged = Module1.xa<int>(2025745891u) != 0
        };
        entriesByKey.Add(candidate.Symbol, candidate);


        candidate = new Candidate
        {
            Symbol = Module1.wp<string>(841157080u),
            IsActive = (Module1.wp<int>(2385525470u) != 0),
            QuoteCurrency = Module1.xf<string>(254782563u),
            BaseCurrency = Module1.xa<string>(4067215274u),
            Note = Module1.xf<string>(2743829231u),
            Mode = (EntryKind)Module1.xa<int>(638771444u),
            IsSelected = Module1.xa<int>(2025745891u) != 0,
            IsFlagged = Module1.wr<int>(3293658459u) != 0
        };
        entriesByKey.Add(candidate.Symbol, candidate);


        candidate = new Candidate
        {
            Symbol = Module1.xf<string>(305975711u),
            IsActive = (Module1.wr<int>(3293658459u) != 0),
            QuoteCurrency = Module1.xa<string>(489469589u),
            BaseCurrency = Module1.xf<string>(3267985370u),
            Note = Module1.ws<string>(558787898u),
            Mode = (EntryKind)Module1.wr<int>(3065252520u),
            IsSelected = Module1.wp<int>(2385525470u) != 0,
            IsFlagged = Module1.wr<int>(3293658459u) != 0
        };
        entriesByKey.Add(candidate.Symbol, candidate);


        candidate = new Candidate
        {
            Symbol = Module1.xa<string>(694988586u),
            IsActive = (Module1.wp<int>(2385525470u) != 0),
            QuoteCurrency = Module1.xf<string>(688392542u),
            BaseCurrency = Module1.xa<string>(3407679870u),
            Note = Module1.xf<string>(126995248u),
            Mode = (EntryKind)Module1.wr<int>(3065252520u),
            IsSelected = Module1.ws<int>(3943356771u) != 0,
            IsFlagged = Module1.xf<int>(2291145673u) != 0
        };
        entriesByKey.Add(candidate.Symbol, candidate);


        candidate = new Candidate
        {
            Symbol = Module1.xa<string>(2527043473u),
            IsActive = (Module1.xa<int>(2025745891u) != 0),
            QuoteCurrency = Module1.ws<string>(1866226257u),
            BaseCurrency = Module1.xa<string>(620816343u),
            Note = Module1.wp<string>(1945457581u),
            Mode = (EntryKind)Module1.xf<int>(1354556860u),
            IsSelected = Module1.wp<int>(2385525470u) != 0,
            IsFlagged = Module1.ws<int>(3943356771u) != 0
        };
        entriesByKey.Add(candidate.Symbol, candidate);


        candidate = new Candidate
        {
            Symbol = Module1.xf<string>(721686985u),
            IsActive = (Module1.xf<int>(2291145673u) != 0),
            QuoteCurrency = Module1.ws<string>(927898467u),
            BaseCurrency = Module1.wr<string>(3921772343u),
            Note = Module1.wr<string>(388158177u),
            Mode = (EntryKind)Module1.xf<int>(1354556860u),
            IsSelected = Module1.wp<int>(2385525470u) != 0,
            IsFlagged = Module1.xa<int>(2025745891u) != 0
        };
        entriesByKey.Add(candidate.Symbol, candidate);


        candidate = new Candidate
        {
            Symbol = Module1.wp<string>(2785338972u),
            IsActive = (Module1.wp<int>(2385525470u) != 0),
            QuoteCurrency = Module1.wp<string>(2785338972u),
            BaseCurrency = Module1.ws<string>(1075011959u),
            Note = Module1.wp<string>(2694627394u),
            Mode = (EntryKind)Module1.xa<int>(638771444u),
            IsSelected = Module1.xf<int>(2291145673u) != 0,
            IsFlagged = Module1.xf<int>(2291145673u) != 0
        };
        entriesByKey.Add(candidate.Symbol, candidate);

    }


    /// <summary>
    /// Evaluates every active trade against the current readings from activeSource and acts on the
    /// result. It also refreshes indicator states while the control is visible. Calls from other
    /// threads are queued onto the UI thread.
    /// </summary>
    private void RefreshRules()
    {
        // Checked before InvokeRequired because BeginInvoke on a disposed control throws instead
        // of queuing the call.
        if ( IsDisposed )
        {
            return;
        }
        if ( InvokeRequired )
        {
            // Queues the method asynchronously, so the calling thread returns at once and does not
            // wait for the refresh or see its exceptions.
            BeginInvoke( new Action( RefreshRules ) );
            return;
        }
        try
        {
            // This method only reads isRefreshing and never sets it. When the flag is set
            // elsewhere, the whole refresh is skipped, removals included.
            if ( isRefreshing )
            {
                return;
            }

            bool flag;
            double offsGear;

            // Only the indicator updates depend on visibility. The rule evaluation after this
            // block runs whether or not the control is shown.
            if ( Visible )
            {
                // Each yUA call receives the less-than test turned into 0 or 1, then compared with
                // a Module1 integer. The flag passed in is therefore true only when that integer
                // equals the test's outcome. The same integer reading is tested against several
                // thresholds.
                var seventies = activeSource.GetInt(Module1.xa<string>(4050321975u));
                yUA(Module1.wr<string>(3283430093u), (seventies < Module1.xa<int>(2025745891u) ? 1 : 0) == Module1.wr<int>(4136959822u));
                yUA(Module1.xa<string>(3906934790u), (seventies < Module1.wr<int>(3293658459u) ? 1 : 0) == Module1.ws<int>(458507554u));
                yUA(Module1.xf<string>(2267496381u), (seventies < Module1.xf<int>(3254970360u) ? 1 : 0) == Module1.wr<int>(4136959822u));
                yUA(Module1.xf<string>(333172474u), (seventies < Module1.xf<int>(3254970360u) ? 1 : 0) == Module1.xa<int>(3702629010u));
                yUA(Module1.wr<string>(2362830833u), (seventies < Module1.ws<int>(2398735737u) ? 1 : 0) == Module1.wp<int>(3761960705u));
                yUA(Module1.xa<string>(3662671894u), (seventies < Module1.xf<int>(3096000459u) ? 1 : 0) == Module1.ws<int>(458507554u));
                yUA(Module1.wr<string>(1902531203u), (seventies < Module1.ws<int>(1607521439u) ? 1 : 0) == Module1.xa<int>(3702629010u));
                yUA(Module1.wr<string>(3680382834u), (seventies < Module1.wp<int>(1841256002u) ? 1 : 0) == Module1.wp<int>(3761960705u));

                // Uses the same threshold pattern as above on a second integer setting read from
                // activeSource.
                var cockpit_setting_center_color_background = activeSource.GetInt(Module1.wr<string>(326373957u));
                yUA(Module1.wr<string>(3052698986u), (cockpit_setting_center_color_background < Module1.xf<int>(2291145673u) ? 1 : 0) == Module1.xa<int>(3702629010u));
                yUA(Module1.wp<string>(3784936248u), (cockpit_setting_center_color_background < Module1.wp<int>(101974455u) ? 1 : 0) == Module1.xa<int>(3702629010u));
                yUA(Module1.wr<string>(3512998616u), (cockpit_setting_center_color_background < Module1.wr<int>(2526492409u) ? 1 : 0) == Module1.xf<int>(887652438u));
                yUA(Module1.xa<string>(2511943335u), (cockpit_setting_center_color_background < Module1.wr<int>(2373059199u) ? 1 : 0) == Module1.ws<int>(458507554u));

                // anySet starts from a Module1 value and is OR-ed with each extra property's
                // result, so once it becomes true it stays true for the rest of the loop.
                var anySet = Module1.xa<int>(3702629010u) != 0;

                foreach ( var pair in activeSource.ExtraProperties )
                {
                    // Builds the lookup key from a prefix, the property key and a suffix, then
                    // compares the double with exact equality. A value that differs only by
                    // rounding counts as a mismatch.
                    var isSet = (activeSource.GetDouble(string.Concat(Module1.xa<string>(649342810u), pair.Key, Module1.xa<string>(2555569940u))) == Module1.ws<double>(363988649u) ? 1 : 0) == Module1.wr<int>(4136959822u);
                    // The indicator name uses a different prefix and suffix from the lookup key,
                    // so the two strings differ even for the same property.
                    var name = string.Concat(Module1.wp<string>(1115286057u), pair.Key, Module1.xa<string>(1843712893u));

                    yUA(name, isSet);
                    anySet |= isSet;
                }

                // Reports the combined result under one more name. With no ExtraProperties, this
                // is just the starting value of anySet.
                yUA(Module1.xa<string>(3457334150u), anySet);
            }


            // flag collects whether anything changed during this refresh. On a bool, |= does not
            // short-circuit, so every ANb call below runs even after flag is already true.
            flag = Module1.xf<int>(887652438u) != 0;
            flag |= ANb( Module1.wr<string>(3283430093u), activeSource.GetBool( Module1.xf<string>(4096758319u) ) );
            flag |= ANb( Module1.wp<string>(3209143650u), activeSource.GetBool( Module1.ws<string>(2517137885u) ) );
            flag |= ANb( Module1.ws<string>(491996561u), activeSource.GetBool( Module1.wp<string>(1335063008u) ) );
            flag |= ANb( Module1.xa<string>(4104436779u), activeSource.GetBool( Module1.xf<string>(805086055u) ) );
            flag |= ANb( Module1.ws<string>(1555789558u), activeSource.GetBool( Module1.wp<string>(1291636125u) ) );
            flag |= ANb( Module1.xf<string>(333172474u), activeSource.GetBool( Module1.xa<string>(1736628254u) ) );
            flag |= ANb( Module1.wp<string>(4207301325u), activeSource.GetBool( Module1.ws<string>(2463171046u) ) );
            flag |= ANb( Module1.wr<string>(3680382834u), activeSource.GetBool( Module1.wr<string>(3680382834u) ) );
            // Both sides are cast to uint before comparing, so a negative reading counts as a huge
            // number. For example, -1 becomes 4294967295 and passes any greater-than test.
            flag |= ANb( Module1.wp<string>(4033593793u), ((uint)activeSource.GetInt( Module1.xf<string>(3338599190u) ) > (uint)Module1.wp<int>(3761960705u)) );
            flag |= ANb( Module1.xa<string>(1802090540u), ((uint)activeSource.GetInt( Module1.xf<string>(1167492324u) ) > (uint)Module1.xa<int>(3702629010u)) );
            flag |= ANb( Module1.xa<string>(2513947587u), ((uint)activeSource.GetInt( Module1.xa<string>(2513947587u) ) > (uint)Module1.ws<int>(458507554u)) );
            flag |= ANb( Module1.ws<string>(1844835281u), ((uint)activeSource.GetInt( Module1.ws<string>(1844835281u) ) > (uint)Module1.wp<int>(3761960705u)) );
            flag |= ANb( Module1.xa<string>(776499807u), ((uint)activeSource.GetInt( Module1.xf<string>(2253045757u) ) > (uint)Module1.ws<int>(458507554u)) );
            flag |= ANb( Module1.ws<string>(639110053u), ((uint)activeSource.GetInt( Module1.xa<string>(3310194309u) ) > (uint)Module1.xf<int>(887652438u)) );
            // Both readings are taken once per refresh, and every trade's limit checks below use
            // these same two values.
            offsGear = activeSource.GetDouble( Module1.xf<string>(3069610309u) );
            var leaveElevators = activeSource.GetDouble( Module1.wr<string>(2015301851u) );


            // Keys to drop are gathered here and removed after the loop, so the dictionary is not
            // changed while it is being enumerated.
            var gearleaveFC = new List<string>();
            // levelCntrl is indexed by key and may be replaced by kdD inside the loop. Trades
            // handled later in the same pass then see the replaced object.
            var levelCntrl = XOb();
            // Enumerates a copy, so adds or removes made on activeRules by SetRuleValue during the
            // loop do not invalidate the enumerator.
            var collCntrl = new Dictionary<string, EntrySyncControl.ActiveTrade>( activeRules );

            foreach ( var pair in collCntrl )
            {

                var key = pair.Key;
                var fuelleaveFC = pair.Value;
                var triggered = Module1.xf<int>(887652438u) != 0;
                // An expired trade is still processed when its Candidate is hidden. Otherwise,
                // expired trades are skipped entirely.
                if ( !fuelleaveFC.IsExpired || fuelleaveFC.Candidate.IsHidden )
                {
                    if ( fuelleaveFC.IsClosing )
                    {
                        // A closing trade is queued for removal when it is not new, its Candidate
                        // is hidden, or its Mode equals a Module1 integer. continue then skips all
                        // mode handling for that trade. A closing trade that meets none of these
                        // goes on with triggered at its starting value.
                        if ( !fuelleaveFC.IsNew || fuelleaveFC.Candidate.IsHidden || (int)fuelleaveFC.Candidate.Mode == Module1.wp<int>(646243923u) )
                        {
                            gearleaveFC.Add( key );
                            flag = Module1.ws<int>(3943356771u) != 0;
                            continue;
                        }
                    }
                    if ( !fuelleaveFC.IsClosing )
                    {
                        // A non-closing trade starts with triggered set from a Module1 value. If
                        // the trade is not new, each check below can only narrow triggered,
                        // because it is combined with &=.
                        triggered = Module1.wp<int>(2385525470u) != 0;
                        if ( !fuelleaveFC.IsNew )
                        {
                            // The comparison uses local time from DateTime.Now, so LastSeen must
                            // be in local time for this test to mean what it says.
                            triggered &= DateTime.Now >= fuelleaveFC.LastSeen;
                            // Each range check negates the comparison, turns it into 0 or 1 and
                            // compares that with a Module1 integer. If offsGear or leaveElevators
                            // is NaN, every >= and <= test is false, so each negated test yields
                            // 1.
                            triggered &= (!( offsGear >= fuelleaveFC.LowerLimit ) ? 1 : 0) == Module1.wr<int>(4136959822u);
                            triggered &= (!( offsGear <= fuelleaveFC.UpperLimit ) ? 1 : 0) == Module1.xf<int>(887652438u);
                            triggered &= (!( leaveElevators >= fuelleaveFC.LowerSpread ) ? 1 : 0) == Module1.wr<int>(4136959822u);
                            triggered &= (!( leaveElevators <= fuelleaveFC.UpperSpread ) ? 1 : 0) == Module1.xf<int>(887652438u);
                        }
                    }

                    // Mode is compared as an integer with Module1 values to pick one of three
                    // special branches. All other modes fall through to the edge-only switch at
                    // the end.
                    if ( (int)fuelleaveFC.Candidate.Mode == Module1.wr<int>(1836624256u) )
                    {
                        // H1D is called and IsNew updated only when triggered differs from IsNew,
                        // so H1D sees changes, not repeated states. SetRuleValue only adds trades
                        // whose key exists in entriesByKey, which keeps this lookup valid for
                        // those trades.
                        if ( triggered != fuelleaveFC.IsNew )
                        {
                            H1D( entriesByKey[key].ActiveSession, triggered );
                            fuelleaveFC.IsNew = triggered;
                            flag = Module1.wp<int>(2385525470u) != 0;
                        }
                        // Unlike the H1D call, sending repeats on every refresh while triggered
                        // stays true, unless either of the two activeSource settings reads true.
                        if ( triggered && !activeSource.GetBool( Module1.wr<string>(679771615u) ) && !activeSource.GetBool( Module1.ws<string>(1586902343u) ) )
                        {
                            if ( key == Module1.wr<string>(488707754u) )
                            {
                                // For this one key, the whole levelCntrl object is rebuilt by kdD
                                // from the scaled RandomOffset and sent in a single call.
                                levelCntrl = kdD( levelCntrl, fuelleaveFC.RandomOffset / Module1.xa<double>(3964055972u) );
                                activeSource.Send( levelCntrl, Module1.wp<int>(3761960705u) != 0 );
                            }
                            else if ( levelCntrl.ContainsKey( key ) )
                            {
                                // Subtracts the scaled RandomOffset from the current level and
                                // clamps the result at a Module1 floor. For example, a level of 10
                                // with a scaled offset of 3 gives 7, and any result below the
                                // floor is replaced by the floor.
                                var num = Math.Max( levelCntrl[key] - fuelleaveFC.RandomOffset / Module1.ws<double>(1802497268u), Module1.wp<double>(4109045452u) );
                                activeSource.Send( key, num, Module1.ws<int>(458507554u) != 0 );
                            }
                            else
                            {
                                // A key missing from levelCntrl is only logged, together with
                                // levelCntrl's count, and nothing is sent for it.
                                Log.Debug( Module1.xa<string>( 4210828469u ), levelCntrl.Count, key );
                            }
                        }
                    }
                    else if ( (int)fuelleaveFC.Candidate.Mode == Module1.xa<int>(4016362696u) )
                    {
                        // bit.apl runs only when triggered is true and differs from IsNew.
                        // IsExpired is then set from a Module1 value, and IsNew is not changed in
                        // this branch.
                        if ( triggered && triggered != fuelleaveFC.IsNew )
                        {
                            bit.apl( fuelleaveFC.Candidate.Symbol, fuelleaveFC.Attempts, fuelleaveFC.IsLocked );
                            fuelleaveFC.IsExpired = Module1.xf<int>(2291145673u) != 0;
                        }
                    }
                    else if ( (int)fuelleaveFC.Candidate.Mode == Module1.wr<int>(2373059199u) )
                    {
                        int bitValue;
                        byte output;
                        // When Quantity is above a Module1 threshold, IsNew follows the input byte
                        // read at Quantity, not the triggered result.
                        if ( fuelleaveFC.Candidate.Quantity > Module1.xf<int>(2469588394u) )
                        {
                            bool state;
                            byte input = bitmaskHelper.ReadByte( fuelleaveFC.Candidate.Quantity );
                            if ( fuelleaveFC.Candidate.Rank > Module1.xf<int>(887652438u) )
                            {
                                // Compares a single bit of the input with Grade. Convert.ToBoolean
                                // treats any nonzero Grade as true, so a Grade of 2 matches a set
                                // bit.
                                state = DeviceValues.GetBit( input, fuelleaveFC.Candidate.Rank ) == Convert.ToBoolean( fuelleaveFC.Candidate.Grade );
                            }
                            else
                            {
                                // Without a bit position, the whole input byte must equal Grade.
                                state = input == fuelleaveFC.Candidate.Grade;
                            }
                            if ( state != fuelleaveFC.IsNew )
                            {
                                fuelleaveFC.IsNew = state;
                                flag = Module1.xf<int>(2291145673u) != 0;
                            }
                        }

                        // bitValue starts from a Module1 integer. It is replaced by Weight when
                        // triggered is true and either differs from IsNew or the Candidate is
                        // hidden, and by Count when triggered falls from IsNew.
                        bitValue = Module1.xa<int>(730289006u);
                        if ( triggered )
                        {
                            if ( triggered != fuelleaveFC.IsNew || fuelleaveFC.Candidate.IsHidden )
                            {
                                bitValue = fuelleaveFC.Candidate.Weight;
                            }
                        }
                        else if ( triggered != fuelleaveFC.IsNew )
                        {
                            bitValue = fuelleaveFC.Candidate.Count;
                        }

                        if ( bitValue != Module1.ws<int>(85779678u) )
                        {
                            // With a positive Level, the current byte at Priority is read and only
                            // that bit is changed, keeping the other bits. Otherwise the whole
                            // byte is overwritten.
                            if ( fuelleaveFC.Candidate.Level > Module1.xf<int>(887652438u) )
                            {
                                output = bitmaskHelper.ReadByte( fuelleaveFC.Candidate.Priority );
                                output = DeviceValues.SetBit( output, fuelleaveFC.Candidate.Level, Convert.ToBoolean( bitValue ) );
                            }
                            else
                            {
                                // In the default unchecked context, this cast keeps only the low 8
                                // bits, so 300 becomes 44.
                                output = (byte)bitValue;
                            }
                            // Logs the target and the byte before it is written, so the log shows
                            // what was sent even if WriteValue then throws.
                            Log.Debug( Module1.xa<string>( 1363400281u ), fuelleaveFC.Candidate.Priority, output );
                            bitmaskHelper.WriteValue( fuelleaveFC.Candidate.Priority, output );
                            // IsNew follows triggered here only when Quantity equals a Module1
                            // integer. When an input byte was read above, IsNew already tracks the
                            // input state instead.
                            if ( triggered != fuelleaveFC.IsNew && fuelleaveFC.Candidate.Quantity == Module1.xa<int>(730289006u) )
                            {
                                fuelleaveFC.IsNew = triggered;
                                flag = Module1.wp<int>(2385525470u) != 0;
                            }
                        }
                    }
                    else if ( triggered != fuelleaveFC.IsNew )
                    {
                        // Cases are offsets of Mode from a Module1 integer. Offsets 1, 3 and 4,
                        // and any offset not listed, go to the default branch.
                        switch ( (int)fuelleaveFC.Candidate.Mode - Module1.wp<int>(2385525470u) )
                        {
                            case 0:
                                Log.Debug( Module1.wr<string>( 4221663259u ), key );
                                // Fires the event named by the key with a null argument.
                                activeSource.TryInvokeEvent( key, null );
                                break;
                            case 6:
                                hedgeMode.WriteSetting( key, triggered );
                                break;
                            case 2:
                                lightToggle.SetFlag( key, triggered );
                                break;
                            case 9:
                                breakoutMode.SetEntryEnabled( key, triggered );
                                break;
                            case 5:
                                stateFeed.SendFlag( key, triggered );
                                break;
                            case 7:
                                gridMode.SendDamageState( key, triggered, fuelleaveFC.IsReady );
                                break;
                            case 8:
                                // int.Parse throws FormatException for a non-numeric key. The
                                // outer catch then ends the whole refresh, so queued removals and
                                // the w8 call are skipped.
                                filterSource.SetChecked( int.Parse( key ), triggered );
                                break;
                            case 10:
                                pumpToggle.SetState( key, triggered );
                                break;
                            case 11:
                                alarmToggle.SetState( key, triggered );
                                break;
                            case 12:
                                heaterToggle.SetEnabled( key, triggered );
                                break;
                            case 13:
                                fanToggle.SetEnabled( key, triggered );
                                break;
                            default:
                                // Turns triggered into 0 or 1, then tests it unsigned against a
                                // Module1 integer to get the 0 or 1 passed to Send.
                                int ge = (uint)( triggered ? 1 : 0 ) > (uint)Module1.xf<int>(887652438u) ? 1 : 0;
                                activeSource.Send( key, ge, Module1.wr<int>(4136959822u) != 0 );
                                break;
                        }


                        // After any edge dispatch, IsMonitored, IsExpired and flag are set from
                        // Module1 values.
                        fuelleaveFC.IsMonitored = Module1.wr<int>(4136959822u) != 0;
                        fuelleaveFC.IsExpired = Module1.xf<int>(2291145673u) != 0;
                        flag = Module1.xf<int>(2291145673u) != 0;
                    }
                }
            }

            {
                // Remove from the list only now to avoid error of something changing in the embedded loop
                var dictionary = activeRules;
                // Monitor.Enter with a ref bool requires that bool to be false on entry and throws
                // ArgumentException otherwise. It sets the bool to true only once the lock is
                // held, so the finally block exits only a lock that was taken.
                var lockTaken = Module1.xf<int>(887652438u) != 0;
                try
                {
                    Monitor.Enter(dictionary, ref lockTaken);

                    // Remove alarms if the condition is not anymore active
                    foreach ( var text in gearleaveFC )
                    {
                        // The key may already have been removed by SetRuleValue after the copy was
                        // made. Dictionary.Remove returns false for a missing key, so the check
                        // only skips a call that would do nothing.
                        if ( activeRules.ContainsKey( text ) )
                        {
                            activeRules.Remove( text );
                        }
                    }
                }
                finally
                {
                    if ( lockTaken )
                    {
                        Monitor.Exit(dictionary);
                    }
                }

                // w8 runs at most once per refresh, after removals, and only when some step above
                // set flag.
                if ( flag )
                {
                    w8();
                }


            }
        }
        catch (Exception ex)
        {
            // Any exception is logged and swallowed, so a failure partway through leaves earlier
            // sends and writes in place but skips removals and w8.
            Log.Error( ex, Module1.ws<string>( 287914417u ) );
        }
    }


    /// <summary>
    /// The signature matches ServiceClient.MetricHandler, which lets the method queue itself onto
    /// the UI thread with the same arguments. Only keys on a fixed list that also exist in
    /// entriesByKey are acted on.
    /// </summary>
    private void SetRuleValue( string key, uint value )
    {
        if ( InvokeRequired )
        {
            var delegate2 = new ServiceClient.MetricHandler( SetRuleValue );
            // BeginInvoke with an object array needs its length and element types to match the
            // delegate's parameters: the string key and the boxed uint value.
            object[] args = new object[Module1.wr<int>(916024996u)];
            args[Module1.ws<int>(458507554u)] = key;
            args[Module1.xf<int>(2291145673u)] = value;
            BeginInvoke( delegate2, args );
            return;
        }
        try
        {
            // Any key not on this list, and null, is ignored without logging. The null test comes
            // first, although string equality with null would also just be false.
            if ( key != null
                && ( key == Module1.wr<string>(3283430093u)
                  || key == Module1.xf<string>(2267496381u)
                  || key == Module1.ws<string>(491996561u)
                  || key == Module1.ws<string>(2564551211u)
                  || key == Module1.xa<string>(4067697132u)
                  || key == Module1.ws<string>(2676601645u)
                  || key == Module1.xf<string>(2977858295u)
                  || key == Module1.xa<string>(3609009110u)
                  || key == Module1.xf<string>(2024038889u)
                  || key == Module1.ws<string>(2393044930u)
                  || key == Module1.wr<string>(2963775249u)
                  || key == Module1.ws<string>(1904291128u) ) )
            {
                // A listed key that has no Candidate in entriesByKey is likewise ignored, and w8
                // is not called.
                if (entriesByKey.ContainsKey(key))
                {
                    Log.Debug(Module1.wr<string>(2073598319u), key);
                    EntrySyncControl.ActiveTrade val;
                    if (activeRules.ContainsKey(key))
                    {
                        val = activeRules[key];
                        // For an existing trade, IsNew is recomputed by comparing its current
                        // value with a Module1 integer, and IsExpired is reset from a Module1
                        // value.
                        val.IsNew = (val.IsNew ? 1 : 0) == Module1.xa<int>(3702629010u);
                        val.IsExpired = Module1.wp<int>(3761960705u) != 0;
                    }
                    else
                    {
                        // A new trade comes from atA and gets its Candidate attached before it is
                        // inserted under the lock on activeRules.
                        val = atA();
                        val.Candidate = entriesByKey[key];
                        var collCntrl = activeRules;
                        var lockTaken = Module1.xf<int>(887652438u) != 0;
                        try
                        {
                            Monitor.Enter(collCntrl, ref lockTaken);
                            activeRules.Add(key, val);
                        }
                        finally
                        {
                            if ( lockTaken )
                            {
                                Monitor.Exit(collCntrl);
                            }
                        }
                    }

                    // A trade that is closing and not new is removed under the same lock that
                    // RefreshRules uses. Otherwise H1D receives the Candidate's ActiveSession and
                    // the current IsNew.
                    if ( val.IsClosing && !val.IsNew )
                    {
                        var collCntrl = activeRules;
                        var lockTaken = Module1.wp<int>(3761960705u) != 0;
                        try
                        {
                            Monitor.Enter(collCntrl, ref lockTaken);
                            activeRules.Remove( key );
                        }
                        finally
                        {
                            if ( lockTaken )
                            {
                                Monitor.Exit(collCntrl);
                            }
                        }
                    }
                    else
                    {
                        H1D( val.Candidate.ActiveSession, val.IsNew );
                    }
                    // Runs for every handled key, whether the trade was removed or passed to H1D.
                    w8();
                }
            }
        }
        catch (Exception ex)
        {
            // Errors are logged and not rethrown, so a failed update never reaches the caller or
            // the UI thread's message loop.
            Log.Error( ex, Module1.xa<string>( 2847679036u ) );
        }
    }
}
