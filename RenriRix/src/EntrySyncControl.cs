/*
 * Rebuilds a shared table of list entries from one of five sources (variables, options, features,
 * scans, settings) and keeps a matching table of active rules in step with each source's enabled
 * flags. Each sync method moves to the UI thread and drops the entries it owns from entriesByKey.
 * It then adds one fresh Candidate per source item and adds, re-flags or removes the matching
 * ActiveTrade in activeRules. Rules whose symbols vanished from the source are removed next, and
 * the remaining symbols are published to AppContext2.AppHub before the selection is reapplied and
 * the grid redrawn. The variable, option and feature syncs clear only entries of their own kind,
 * while the scan and settings syncs clear entries of every kind. entriesByKey and activeRules are
 * locked on themselves while being changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

internal partial class EntrySyncControl : ThemedControl
{
    /// <summary>
    /// Rebuilds the variable entries from gridMode.Variables; a variable has an active rule only
    /// while its IsActive is true, and that rule's IsReady follows the variable's IsSet.
    /// </summary>
    private void SyncVmbEntries()
    {
        // Called off the UI thread, the method queues itself with BeginInvoke and returns at once,
        // so the caller does not wait for the sync to finish.
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new System.Action(SyncVmbEntries));
            return;
        }
        try
        {
            // The sync runs only when the source is a TelemetryBridge, in any mode, or when the
            // variables stage is showing; otherwise both tables are left unchanged.
            if (!(this.activeSource is TelemetryBridge) && this.activeMode != StageSelector.StageKind.Variables)
            {
                return;
            }
            // list starts as every variable symbol now in the table and, after the source loop,
            // holds only the symbols missing from the source, which drive the rule removal below.
            // Example: the table has A, B and C and the source has B, C and D, so list goes from
            // [A, B, C] to [A].
            List<string> list = new List<string>();
            lock (this.entriesByKey)
            {
                foreach (Candidate existing in this.entriesByKey.Values)
                {
                    if (existing.Mode == EntryKind.Variable)
                    {
                        list.Add(existing.Symbol);
                    }
                }
                foreach (string symbol in list)
                {
                    // Removal matches on Candidate.Symbol rather than on the key, and ToList
                    // snapshots the matches so that Remove does not change the collection being
                    // enumerated.
                    foreach (KeyValuePair<string, Candidate> current in this.entriesByKey.Where(_ => _.Value.Symbol == symbol).ToList<KeyValuePair<string, Candidate>>())
                    {
                        this.entriesByKey.Remove(current.Key);
                    }
                }
            }
            foreach (SimDataBridge.SimVariable variable in this.gridMode.Variables.Values)
            {
                // Every pass builds a new Candidate, so even entries present in both the old and
                // new source are replaced by fresh objects; BaseCurrency takes the value returned
                // by Module1.wr for every variable.
                Candidate candidate = new Candidate
                {
                    Symbol = variable.Name,
                    IsActive = true,
                    QuoteCurrency = variable.Units,
                    BaseCurrency = Module1.wr<string>(3073820644u),
                    Note = variable.Category,
                    Mode = EntryKind.Variable,
                    IsSelected = false,
                    IsFlagged = false
                };
                lock (this.entriesByKey)
                {
                    // This Add runs after the old variable entries are gone; if it throws, the
                    // catch below logs the exception and the rest of the sync is skipped, leaving
                    // both tables partly updated.
                    this.entriesByKey.Add(candidate.Symbol, candidate);
                }
                if (variable.IsActive)
                {
                    // An existing rule is kept and only re-flagged, so its Candidate still refers
                    // to the object from an earlier sync; only a rule new from CreateActiveEntry
                    // is linked to the new Candidate.
                    if (this.activeRules.ContainsKey(candidate.Symbol))
                    {
                        this.activeRules[candidate.Symbol].IsNew = true;
                        this.activeRules[candidate.Symbol].IsReady = variable.IsSet;
                    }
                    else
                    {
                        ActiveTrade trade = this.CreateActiveEntry();
                        trade.Candidate = candidate;
                        trade.IsNew = true;
                        trade.IsReady = variable.IsSet;
                        lock (this.activeRules)
                        {
                            this.activeRules.Add(candidate.Symbol, trade);
                        }
                    }
                }
                else
                {
                    // An inactive variable loses its rule at once, looked up by symbol.
                    lock (this.activeRules)
                    {
                        if (this.activeRules.ContainsKey(candidate.Symbol))
                        {
                            this.activeRules.Remove(candidate.Symbol);
                        }
                    }
                }
                // Symbols still present in the source are struck from list, so what remains is the
                // set that disappeared.
                if (list.Contains(candidate.Symbol))
                {
                    list.Remove(candidate.Symbol);
                }
            }
            lock (this.activeRules)
            {
                foreach (string symbol in list)
                {
                    // Rules are matched through their Candidate.Symbol; in the example above, a
                    // rule for A is removed here while rules for B, C and D stay.
                    foreach (KeyValuePair<string, ActiveTrade> current in this.activeRules.Where(_ => _.Value.Candidate.Symbol == symbol).ToList<KeyValuePair<string, ActiveTrade>>())
                    {
                        this.activeRules.Remove(current.Key);
                    }
                }
            }
            lock (this.entriesByKey)
            {
                // Publishes the symbols of every entry in the table, of all kinds, and notifies
                // AppHub while still holding the lock, so the published list matches the table at
                // that moment.
                AppContext2.AppHub.Keys = this.entriesByKey.Values.Select(_ => _.Symbol).ToList<string>();

                AppContext2.AppHub.Notify();
            }
            // Reapplies currentKey to the rebuilt entries before the grid is redrawn.
            this.SelectEntry(this.currentKey);
            this.RefreshGrid();
        }
        catch (Exception ex)
        {
            // Failures are only logged; nothing undoes the changes made before the exception.
            this.Log.Error(ex, Module1.xf<string>(1601024081u));
        }
    }

    /// <summary>
    /// Applies the same steps as SyncVmbEntries to options from heaterToggle.Entries, gated on the
    /// Options stage; IsEnabled decides whether a rule exists, and IsReady is never set here.
    /// </summary>
    private void SyncNibEntries()
    {
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new System.Action(SyncNibEntries));
            return;
        }
        try
        {
            if (!(this.activeSource is TelemetryBridge) && this.activeMode != StageSelector.StageKind.Options)
            {
                return;
            }
            List<string> list = new List<string>();
            lock (this.entriesByKey)
            {
                foreach (Candidate existing in this.entriesByKey.Values)
                {
                    // Only entries whose Mode is Option are collected and removed, so entries of
                    // other kinds in the table survive this sync.
                    if (existing.Mode == EntryKind.Option)
                    {
                        list.Add(existing.Symbol);
                    }
                }
                foreach (string symbol in list)
                {
                    foreach (KeyValuePair<string, Candidate> current in this.entriesByKey.Where(_ => _.Value.Symbol == symbol).ToList<KeyValuePair<string, Candidate>>())
                    {
                        this.entriesByKey.Remove(current.Key);
                    }
                }
            }
            foreach (OptionManager.OptionEntry option in this.heaterToggle.Entries.Values)
            {
                // Key becomes the symbol and table key, while SortKey, Title and Description fill
                // the currency and note columns.
                Candidate candidate = new Candidate
                {
                    Symbol = option.Key,
                    IsActive = true,
                    QuoteCurrency = option.SortKey,
                    BaseCurrency = option.Title,
                    Note = option.Description,
                    Mode = EntryKind.Option,
                    IsSelected = false,
                    IsFlagged = false
                };
                lock (this.entriesByKey)
                {
                    this.entriesByKey.Add(candidate.Symbol, candidate);
                }
                if (option.IsEnabled)
                {
                    // An enabled option that already has a rule is only flagged IsNew; every other
                    // enabled option gets a new rule.
                    if (this.activeRules.ContainsKey(candidate.Symbol))
                    {
                        this.activeRules[candidate.Symbol].IsNew = true;
                    }
                    else
                    {
                        ActiveTrade trade = this.CreateActiveEntry();
                        trade.Candidate = candidate;
                        trade.IsNew = true;
                        lock (this.activeRules)
                        {
                            this.activeRules.Add(candidate.Symbol, trade);
                        }
                    }
                }
                else
                {
                    lock (this.activeRules)
                    {
                        if (this.activeRules.ContainsKey(candidate.Symbol))
                        {
                            this.activeRules.Remove(candidate.Symbol);
                        }
                    }
                }
                if (list.Contains(candidate.Symbol))
                {
                    list.Remove(candidate.Symbol);
                }
            }
            lock (this.activeRules)
            {
                foreach (string symbol in list)
                {
                    // Removes rules for options that are no longer in heaterToggle.Entries.
                    foreach (KeyValuePair<string, ActiveTrade> current in this.activeRules.Where(_ => _.Value.Candidate.Symbol == symbol).ToList<KeyValuePair<string, ActiveTrade>>())
                    {
                        this.activeRules.Remove(current.Key);
                    }
                }
            }
            lock (this.entriesByKey)
            {
                AppContext2.AppHub.Keys = this.entriesByKey.Values.Select(_ => _.Symbol).ToList<string>();

                AppContext2.AppHub.Notify();
            }
            this.SelectEntry(this.currentKey);
            this.RefreshGrid();
        }
        catch (Exception ex)
        {
            this.Log.Error(ex, Module1.wr<string>(1999788174u));
        }
    }

    /// <summary>
    /// Feature counterpart of SyncNibEntries: it reads fanToggle.Entries, runs for the Features
    /// stage or a TelemetryBridge source, and removes only Feature entries before re-adding them.
    /// </summary>
    private void SyncQiEntries()
    {
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new System.Action(SyncQiEntries));
            return;
        }
        try
        {
            if (!(this.activeSource is TelemetryBridge) && this.activeMode != StageSelector.StageKind.Features)
            {
                return;
            }
            List<string> list = new List<string>();
            lock (this.entriesByKey)
            {
                foreach (Candidate existing in this.entriesByKey.Values)
                {
                    if (existing.Mode == EntryKind.Feature)
                    {
                        list.Add(existing.Symbol);
                    }
                }
                foreach (string symbol in list)
                {
                    foreach (KeyValuePair<string, Candidate> current in this.entriesByKey.Where(_ => _.Value.Symbol == symbol).ToList<KeyValuePair<string, Candidate>>())
                    {
                        this.entriesByKey.Remove(current.Key);
                    }
                }
            }
            foreach (FeatureManager.SettingEntry feature in this.fanToggle.Entries.Values)
            {
                // Key, SortKey, Title and Description map onto Candidate as they do for options,
                // with Mode set to Feature.
                Candidate candidate = new Candidate
                {
                    Symbol = feature.Key,
                    IsActive = true,
                    QuoteCurrency = feature.SortKey,
                    BaseCurrency = feature.Title,
                    Note = feature.Description,
                    Mode = EntryKind.Feature,
                    IsSelected = false,
                    IsFlagged = false
                };
                lock (this.entriesByKey)
                {
                    this.entriesByKey.Add(candidate.Symbol, candidate);
                }
                // IsEnabled on the feature decides between keeping or creating a rule and removing
                // it.
                if (feature.IsEnabled)
                {
                    if (this.activeRules.ContainsKey(candidate.Symbol))
                    {
                        this.activeRules[candidate.Symbol].IsNew = true;
                    }
                    else
                    {
                        ActiveTrade trade = this.CreateActiveEntry();
                        trade.Candidate = candidate;
                        trade.IsNew = true;
                        lock (this.activeRules)
                        {
                            this.activeRules.Add(candidate.Symbol, trade);
                        }
                    }
                }
                else
                {
                    lock (this.activeRules)
                    {
                        if (this.activeRules.ContainsKey(candidate.Symbol))
                        {
                            this.activeRules.Remove(candidate.Symbol);
                        }
                    }
                }
                // Only features no longer in fanToggle remain in list, and their rules are removed
                // below.
                if (list.Contains(candidate.Symbol))
                {
                    list.Remove(candidate.Symbol);
                }
            }
            lock (this.activeRules)
            {
                foreach (string symbol in list)
                {
                    foreach (KeyValuePair<string, ActiveTrade> current in this.activeRules.Where(_ => _.Value.Candidate.Symbol == symbol).ToList<KeyValuePair<string, ActiveTrade>>())
                    {
                        this.activeRules.Remove(current.Key);
                    }
                }
            }
            lock (this.entriesByKey)
            {
                AppContext2.AppHub.Keys = this.entriesByKey.Values.Select(_ => _.Symbol).ToList<string>();

                AppContext2.AppHub.Notify();
            }
            this.SelectEntry(this.currentKey);
            this.RefreshGrid();
        }
        catch (Exception ex)
        {
            this.Log.Error(ex, Module1.xf<string>(3041758471u));
        }
    }

    /// <summary>
    /// Scan counterpart, run for the Scans stage or a TelemetryBridge source; unlike the variable,
    /// option and feature syncs, it clears entries of every kind first.
    /// </summary>
    private void SyncWmbEntries()
    {
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new System.Action(SyncWmbEntries));
            return;
        }
        try
        {
            if (!(this.activeSource is TelemetryBridge) && this.activeMode != StageSelector.StageKind.Scans)
            {
                return;
            }
            List<string> list = new List<string>();
            lock (this.entriesByKey)
            {
                foreach (Candidate existing in this.entriesByKey.Values)
                {
                    // No Mode filter is applied: every symbol in the table is collected and
                    // removed, so afterwards entriesByKey holds scan entries only, and list also
                    // carries the symbols of other kinds.
                    list.Add(existing.Symbol);
                }
                foreach (string symbol in list)
                {
                    foreach (KeyValuePair<string, Candidate> current in this.entriesByKey.Where(_ => _.Value.Symbol == symbol).ToList<KeyValuePair<string, Candidate>>())
                    {
                        this.entriesByKey.Remove(current.Key);
                    }
                }
            }
            foreach (ScanController.ScanEntry scan in this.filterSource.Entries.Values)
            {
                // The symbol is the ToString() text of the scan's Slot, Note is left unset, and
                // the scan's IsSelected decides whether a rule exists.
                Candidate candidate = new Candidate
                {
                    Symbol = scan.Slot.ToString(),
                    IsActive = true,
                    QuoteCurrency = scan.RawValue,
                    BaseCurrency = scan.Label,
                    Mode = EntryKind.Scan,
                    IsSelected = false,
                    IsFlagged = false
                };
                lock (this.entriesByKey)
                {
                    this.entriesByKey.Add(candidate.Symbol, candidate);
                }
                if (scan.IsSelected)
                {
                    if (this.activeRules.ContainsKey(candidate.Symbol))
                    {
                        this.activeRules[candidate.Symbol].IsNew = true;
                    }
                    else
                    {
                        ActiveTrade trade = this.CreateActiveEntry();
                        trade.Candidate = candidate;
                        trade.IsNew = true;
                        lock (this.activeRules)
                        {
                            this.activeRules.Add(candidate.Symbol, trade);
                        }
                    }
                }
                else
                {
                    lock (this.activeRules)
                    {
                        if (this.activeRules.ContainsKey(candidate.Symbol))
                        {
                            this.activeRules.Remove(candidate.Symbol);
                        }
                    }
                }
                if (list.Contains(candidate.Symbol))
                {
                    list.Remove(candidate.Symbol);
                }
            }
            lock (this.activeRules)
            {
                foreach (string symbol in list)
                {
                    // Because list started with every kind, rules for cleared variables, options,
                    // features or settings are removed here as well, unless a scan slot produced
                    // the same symbol.
                    foreach (KeyValuePair<string, ActiveTrade> current in this.activeRules.Where(_ => _.Value.Candidate.Symbol == symbol).ToList<KeyValuePair<string, ActiveTrade>>())
                    {
                        this.activeRules.Remove(current.Key);
                    }
                }
            }
            lock (this.entriesByKey)
            {
                // The published keys now list scan symbols only.
                AppContext2.AppHub.Keys = this.entriesByKey.Values.Select(_ => _.Symbol).ToList<string>();

                AppContext2.AppHub.Notify();
            }
            this.SelectEntry(this.currentKey);
            this.RefreshGrid();
        }
        catch (Exception ex)
        {
            this.Log.Error(ex, Module1.wr<string>(312022864u));
        }
    }

    /// <summary>
    /// Settings counterpart, run for the Settings stage or a TelemetryBridge source; like the scan
    /// sync, it clears every entry first, so afterwards the table and the published keys hold
    /// settings only.
    /// </summary>
    private void SyncQpbEntries()
    {
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new System.Action(SyncQpbEntries));
            return;
        }
        try
        {
            if (!(this.activeSource is TelemetryBridge) && this.activeMode != StageSelector.StageKind.Settings)
            {
                return;
            }
            List<string> list = new List<string>();
            lock (this.entriesByKey)
            {
                foreach (Candidate existing in this.entriesByKey.Values)
                {
                    list.Add(existing.Symbol);
                }
                foreach (string symbol in list)
                {
                    foreach (KeyValuePair<string, Candidate> current in this.entriesByKey.Where(_ => _.Value.Symbol == symbol).ToList<KeyValuePair<string, Candidate>>())
                    {
                        this.entriesByKey.Remove(current.Key);
                    }
                }
            }
            foreach (SettingsManager.SettingEntry setting in this.pumpToggle.Entries.Values)
            {
                // The setting's Key is turned into the symbol with ToString(), SortKey and Label
                // fill the currency columns, and Note stays unset.
                Candidate candidate = new Candidate
                {
                    Symbol = setting.Key.ToString(),
                    IsActive = true,
                    QuoteCurrency = setting.SortKey,
                    BaseCurrency = setting.Label,
                    Mode = EntryKind.Setting,
                    IsSelected = false,
                    IsFlagged = false
                };
                lock (this.entriesByKey)
                {
                    this.entriesByKey.Add(candidate.Symbol, candidate);
                }
                // IsEnabled on the setting decides between keeping or creating a rule and removing
                // it.
                if (setting.IsEnabled)
                {
                    if (this.activeRules.ContainsKey(candidate.Symbol))
                    {
                        this.activeRules[candidate.Symbol].IsNew = true;
                    }
                    else
                    {
                        ActiveTrade trade = this.CreateActiveEntry();
                        trade.Candidate = candidate;
                        trade.IsNew = true;
                        lock (this.activeRules)
                        {
                            this.activeRules.Add(candidate.Symbol, trade);
                        }
                    }
                }
                else
                {
                    lock (this.activeRules)
                    {
                        if (this.activeRules.ContainsKey(candidate.Symbol))
                        {
                            this.activeRules.Remove(candidate.Symbol);
                        }
                    }
                }
                if (list.Contains(candidate.Symbol))
                {
                    list.Remove(candidate.Symbol);
                }
            }
            lock (this.activeRules)
            {
                foreach (string symbol in list)
                {
                    // Leftover symbols include those of any kind cleared above, so their rules are
                    // removed too, unless a setting shares the symbol.
                    foreach (KeyValuePair<string, ActiveTrade> current in this.activeRules.Where(_ => _.Value.Candidate.Symbol == symbol).ToList<KeyValuePair<string, ActiveTrade>>())
                    {
                        this.activeRules.Remove(current.Key);
                    }
                }
            }
            lock (this.entriesByKey)
            {
                AppContext2.AppHub.Keys = this.entriesByKey.Values.Select(_ => _.Symbol).ToList<string>();

                AppContext2.AppHub.Notify();
            }
            // Reselects currentKey against a table that now holds only setting symbols.
            this.SelectEntry(this.currentKey);
            this.RefreshGrid();
        }
        catch (Exception ex)
        {
            // Logs the failure; changes made before the exception stay in place.
            this.Log.Error(ex, Module1.xf<string>(3724884511u));
        }
    }
}
