/*
 * Rebuilds the shared entriesByKey table from four sources (settings, devices, records,
 * parameters), each tagged with its own EntryKind, and keeps activeRules in step with them. Every
 * sync method posts itself to the UI thread and returns unless the current mode or source lets it
 * run. It then removes every entry of its own kind, adds one Candidate per source item, and adds,
 * marks or removes the matching ActiveTrade according to that item's flag. It also drops trades
 * for symbols that were removed and not added back, publishes the symbol list to
 * AppContext2.AppHub, and calls bji(currentKey) and w8. ApplyStateFeed only changes activeRules,
 * using stateFeed.Flags checked against the entries already present.
 */
using System;
using System.Collections.Generic;
using System.Linq;

internal partial class EntrySyncControl : ThemedControl {

    private void RebuildEntries()
    {
        // When called from another thread, the method is queued with BeginInvoke and the caller
        // returns at once, so the rebuild runs later on the control's thread.
        if (InvokeRequired)
        {
            BeginInvoke(new Action(RebuildEntries));
            return;
        }
        try
        {
            // Setting entries are left unchanged in these three modes; every other mode rebuilds
            // them.
            if (activeMode == StageKind.Offline || activeMode == StageKind.Standby || activeMode == StageKind.Manual)
            {
                return;
            }
            // Holds the symbols of the Setting entries being removed. Symbols that come back from
            // hedgeMode are struck off, and the ones left over have their trades dropped further
            // down.
            List<string> staleKeys = new List<string>();

            // 删除所有机型
            lock (entriesByKey)
            {
                foreach (var item in entriesByKey.Values)
                {
                    if (item.Mode == EntryKind.Setting)
                    {
                        staleKeys.Add(item.Symbol);
                    }
                }
                foreach (var staleKey in staleKeys)
                {
                    // The matches are copied with ToList before removal, because removing from a
                    // Dictionary while enumerating it throws InvalidOperationException.
                    foreach (var pair in entriesByKey.Where(i => i.Value.Symbol == staleKey).ToList())
                    {
                        entriesByKey.Remove(pair.Key);
                    }
                }
            }

            // Keys beginning with "Aircraft_2024" are added only when this stage is
            // SimConnect2024; otherwise they are skipped, and any trades they had are removed as
            // stale.
            bool isStageMatch = AppContext2.AppHub.DRD.X5B.Stage == StageKind.SimConnect2024;

            // 添加机型
            lock (hedgeMode.Items)
            {
                foreach (var setting in hedgeMode.Items.Values)
                {
                    if (isStageMatch || !setting.Key.StartsWith(/**/"Aircraft_2024"))
                    {
                        Candidate candidate = new Candidate();
                        candidate.Symbol = setting.Key;
                        candidate.IsActive = true;
                        candidate.QuoteCurrency = setting.Definition.DB;
                        candidate.BaseCurrency = setting.Definition.ih;
                        candidate.Note = setting.Definition.KRA;
                        candidate.Mode = EntryKind.Setting;
                        candidate.IsSelected = false;
                        candidate.IsFlagged = true;
                        lock (entriesByKey)
                        {
                            // Dictionary.Add throws if the symbol is already a key, for example
                            // one held under a different EntryKind. The catch below then logs it,
                            // and the rest of the rebuild, including the publish step, does not
                            // run.
                            entriesByKey.Add(candidate.Symbol, candidate);
                        }
                        if (setting.IsActive)
                        {
                            // A trade that already exists is kept and marked IsNew. A new trade
                            // for an active setting also starts with IsNew set to true.
                            if (activeRules.ContainsKey(candidate.Symbol))
                            {
                                activeRules[candidate.Symbol].IsNew = true;
                            }
                            else
                            {
                                ActiveTrade trade = atA();
                                trade.Candidate = candidate;
                                trade.IsNew = true;
                                lock (activeRules)
                                {
                                    activeRules.Add(candidate.Symbol, trade);
                                }
                            }
                        }
                        else
                        {
                            // An inactive setting loses its trade at once, even though its entry
                            // was just added back.
                            lock (activeRules)
                            {
                                if (activeRules.ContainsKey(candidate.Symbol))
                                {
                                    activeRules.Remove(candidate.Symbol);
                                }
                            }
                        }
                        // Example: before the rebuild, Setting entries A and B give staleKeys {A,
                        // B}. The source now holds B and C, so B is struck off and only A's trade
                        // is removed below.
                        if (staleKeys.Contains(candidate.Symbol))
                        {
                            staleKeys.Remove(candidate.Symbol);
                        }
                    }
                }
            }

            // 删除无用数据
            lock (activeRules)
            {
                foreach (var staleKey in staleKeys)
                {
                    // Trades are matched by Candidate.Symbol rather than by dictionary key.
                    foreach (var pair in activeRules.Where(i => i.Value.Candidate.Symbol == staleKey).ToList())
                    {
                        activeRules.Remove(pair.Key);
                    }
                }
            }

            // 更新数据选择列表
            lock (entriesByKey)
            {
                // The published list holds every symbol in entriesByKey, across all kinds, not
                // only the kind rebuilt here. It is built while the lock is held, so no other
                // locked update can change the table mid-copy.
                AppContext2.AppHub.KXA = entriesByKey.Values.Select(i => i.Symbol).ToList();
                AppContext2.AppHub.afh();
            }
            // This runs only after the table and trades are complete. An exception anywhere above
            // skips both of these calls.
            bji(currentKey);
            w8();
        }
        catch (Exception ex)
        {
            // Any exception is logged and swallowed, so the collections can stay partly rebuilt,
            // for example with old entries removed but not all added back.
            Log.Error(ex, "FlightControl.Refresh");
        }
    }

    private void SyncFromCoreSource()
    {
        if (InvokeRequired)
        {
            BeginInvoke(new Action(SyncFromCoreSource));
            return;
        }
        try
        {
            // Runs when the active source is a TelemetryBridge or the mode is Device. The other
            // sync methods use the same gate with their own mode.
            if (!(activeSource is TelemetryBridge) && activeMode != StageKind.Device)
            {
                return;
            }

            List<string> staleKeys = new List<string>();
            lock (entriesByKey)
            {
                foreach (var item in entriesByKey.Values)
                {
                    // Only Device entries are removed, so entries of other kinds in the shared
                    // table stay as they are.
                    if (item.Mode == EntryKind.Device)
                    {
                        staleKeys.Add(item.Symbol);
                    }
                }
                foreach (var staleKey in staleKeys)
                {
                    foreach (var pair in entriesByKey.Where(i => i.Value.Symbol == staleKey).ToList())
                    {
                        entriesByKey.Remove(pair.Key);
                    }
                }
            }

            foreach (var device in bit.Devices.Values)
            {
                Candidate candidate = new Candidate();
                candidate.Symbol = device.Name;
                candidate.IsActive = true;
                candidate.QuoteCurrency = device.Value;
                candidate.BaseCurrency = device.Kind;
                candidate.Note = device.Status;
                // Device candidates also carry alarm, enabled, label and unit values, which the
                // Setting and Parameter candidates do not set.
                candidate.IsLocked = device.IsAlarm;
                candidate.IsPaused = device.IsEnabled;
                candidate.Comment = device.Label;
                candidate.Reference = device.Unit;
                candidate.Mode = EntryKind.Device;
                candidate.IsSelected = false;
                candidate.IsFlagged = false;
                lock (entriesByKey)
                {
                    entriesByKey.Add(candidate.Symbol, candidate);
                }
                // Whether a device gets a trade depends on device.IsLocked, not on IsEnabled,
                // which was copied to IsPaused above.
                if (device.IsLocked)
                {
                    if (activeRules.ContainsKey(candidate.Symbol))
                    {
                        activeRules[candidate.Symbol].IsNew = true;
                    }
                    else
                    {
                        ActiveTrade trade = atA();
                        trade.Candidate = candidate;
                        // Unlike Setting and Record, a new device trade starts with IsNew false.
                        // Only a trade that already existed is set to true.
                        trade.IsNew = false;
                        lock (activeRules)
                        {
                            activeRules.Add(candidate.Symbol, trade);
                        }
                    }
                }
                else
                {
                    lock (activeRules)
                    {
                        if (activeRules.ContainsKey(candidate.Symbol))
                        {
                            activeRules.Remove(candidate.Symbol);
                        }
                    }
                }
                // Leaves in staleKeys only the device names that were not seen again, for the
                // trade cleanup that follows.
                if (staleKeys.Contains(candidate.Symbol))
                {
                    staleKeys.Remove(candidate.Symbol);
                }
            }
            lock (activeRules)
            {
                foreach (var staleKey in staleKeys)
                {
                    foreach (var pair in activeRules.Where(i => i.Value.Candidate.Symbol == staleKey).ToList())
                    {
                        activeRules.Remove(pair.Key);
                    }
                }
            }
            lock (entriesByKey)
            {
                AppContext2.AppHub.KXA = entriesByKey.Values.Select(i => i.Symbol).ToList();
                AppContext2.AppHub.afh();
            }
            // Each sync method finishes the same way, so the selection given by currentKey and the
            // w8 step see the newly rebuilt table.
            bji(currentKey);
            w8();
        }
        catch (Exception ex)
        {
            // The log tag is a fixed string and differs from the method's name.
            Log.Error(ex, "FlightControl.UpdataMSFSFlight");
        }
    }

    private void SyncFromRemoteSource()
    {
        if (InvokeRequired)
        {
            BeginInvoke(new Action(SyncFromRemoteSource));
            return;
        }
        try
        {
            // Runs when the active source is a TelemetryBridge or the mode is Record.
            if (!(activeSource is TelemetryBridge) && activeMode != StageKind.Record)
            {
                return;
            }

            // 删除所有机型
            List<string> staleKeys = new List<string>();
            lock (entriesByKey)
            {
                foreach (var item in entriesByKey.Values)
                {
                    if (item.Mode == EntryKind.Record)
                    {
                        staleKeys.Add(item.Symbol);
                    }
                }
                foreach (var staleKey in staleKeys)
                {
                    foreach (var pair in entriesByKey.Where(i => i.Value.Symbol == staleKey).ToList())
                    {
                        entriesByKey.Remove(pair.Key);
                    }
                }
            }

            // 添加机型
            foreach (var record in lightToggle.Entries.Values)
            {
                Candidate candidate = new Candidate();
                candidate.Symbol = record.PrimaryKey;
                candidate.IsActive = true;
                candidate.QuoteCurrency = record.Sequence;
                candidate.BaseCurrency = record.Section;
                candidate.Note = record.Label;
                candidate.Mode = EntryKind.Record;
                // Record candidates are the only kind created with IsSelected set to true.
                candidate.IsSelected = true;
                candidate.IsFlagged = false;
                lock (entriesByKey)
                {
                    entriesByKey.Add(candidate.Symbol, candidate);
                }
                if (record.IsActive)
                {
                    if (activeRules.ContainsKey(candidate.Symbol))
                    {
                        activeRules[candidate.Symbol].IsNew = true;
                    }
                    else
                    {
                        ActiveTrade trade = atA();
                        trade.Candidate = candidate;
                        // A new trade for an active record starts with IsNew set to true, as for
                        // settings.
                        trade.IsNew = true;
                        lock (activeRules)
                        {
                            activeRules.Add(candidate.Symbol, trade);
                        }
                    }
                }
                else
                {
                    lock (activeRules)
                    {
                        if (activeRules.ContainsKey(candidate.Symbol))
                        {
                            activeRules.Remove(candidate.Symbol);
                        }
                    }
                }
                if (staleKeys.Contains(candidate.Symbol))
                {
                    staleKeys.Remove(candidate.Symbol);
                }
            }
            lock (activeRules)
            {
                // Removes trades for records that were dropped from lightToggle.Entries since the
                // last sync.
                foreach (var staleKey in staleKeys)
                {
                    foreach (var pair in activeRules.Where(i => i.Value.Candidate.Symbol == staleKey).ToList())
                    {
                        activeRules.Remove(pair.Key);
                    }
                }
            }
            lock (entriesByKey)
            {
                AppContext2.AppHub.KXA = entriesByKey.Values.Select(i => i.Symbol).ToList();
                AppContext2.AppHub.afh();
            }
            bji(currentKey);
            w8();
        }
        catch (Exception ex)
        {
            Log.Error(ex, "FlightControl.UpdataERs");
        }
    }

    private void SyncFromFallbackSource()
    {
        if (InvokeRequired)
        {
            BeginInvoke(new Action(SyncFromFallbackSource));
            return;
        }
        try
        {
            // Runs when the active source is a TelemetryBridge or the mode is Parameter.
            if (!(activeSource is TelemetryBridge) && activeMode != StageKind.Parameter)
            {
                return;
            }

            List<string> staleKeys = new List<string>();
            lock (entriesByKey)
            {
                foreach (var item in entriesByKey.Values)
                {
                    if (item.Mode == EntryKind.Parameter)
                    {
                        staleKeys.Add(item.Symbol);
                    }
                }
                foreach (var staleKey in staleKeys)
                {
                    foreach (var pair in entriesByKey.Where(i => i.Value.Symbol == staleKey).ToList())
                    {
                        entriesByKey.Remove(pair.Key);
                    }
                }
            }

            foreach (var parameter in breakoutMode.Entries.Values)
            {
                Candidate candidate = new Candidate();
                candidate.Symbol = parameter.Key;
                // Parameter candidates are the only kind created with IsActive set to false.
                candidate.IsActive = false;
                candidate.QuoteCurrency = parameter.Category;
                candidate.BaseCurrency = parameter.Title2;
                candidate.Note = parameter.Unit2;
                candidate.Mode = EntryKind.Parameter;
                candidate.IsSelected = false;
                candidate.IsFlagged = true;
                lock (entriesByKey)
                {
                    entriesByKey.Add(candidate.Symbol, candidate);
                }
                // A parameter gets or keeps a trade only while IsEnabled is set. New trades start
                // with IsNew false.
                if (parameter.IsEnabled)
                {
                    if (activeRules.ContainsKey(candidate.Symbol))
                    {
                        activeRules[candidate.Symbol].IsNew = true;
                    }
                    else
                    {
                        ActiveTrade trade = atA();
                        trade.Candidate = candidate;
                        trade.IsNew = false;
                        lock (activeRules)
                        {
                            activeRules.Add(candidate.Symbol, trade);
                        }
                    }
                }
                else
                {
                    lock (activeRules)
                    {
                        if (activeRules.ContainsKey(candidate.Symbol))
                        {
                            activeRules.Remove(candidate.Symbol);
                        }
                    }
                }
                if (staleKeys.Contains(candidate.Symbol))
                {
                    staleKeys.Remove(candidate.Symbol);
                }
            }
            // Trades whose parameter key is no longer present are removed here, in the same way as
            // in the other sync methods.
            lock (activeRules)
            {
                foreach (var staleKey in staleKeys)
                {
                    foreach (var pair in activeRules.Where(i => i.Value.Candidate.Symbol == staleKey).ToList())
                    {
                        activeRules.Remove(pair.Key);
                    }
                }
            }
            lock (entriesByKey)
            {
                AppContext2.AppHub.KXA = entriesByKey.Values.Select(i => i.Symbol).ToList();
                AppContext2.AppHub.afh();
            }
            // The symbol list was published under the entriesByKey lock before these calls, as in
            // the other sync methods.
            bji(currentKey);
            w8();
        }
        catch (Exception ex)
        {
            Log.Error(ex, "FlightControl.UpdataASP");
        }
    }

    /// <summary>
    /// Changes only activeRules, not entriesByKey, so the entries must already have been built by
    /// one of the sync methods.
    /// </summary>
    private void ApplyStateFeed()
    {
        if (InvokeRequired)
        {
            BeginInvoke(new Action(ApplyStateFeed));
            return;
        }
        try
        {
            if (!(activeSource is TelemetryBridge) && activeMode != StageKind.Feed)
            {
                return;
            }

            // The whole loop runs under the activeRules lock, so the checks and changes for one
            // flag are not mixed with other locked updates to the trades.
            lock (activeRules)
            {
                foreach (var item in stateFeed.Flags)
                {
                    // Flags for keys that have no entry are logged and skipped, so every trade
                    // added here points to an existing Candidate.
                    if (!entriesByKey.ContainsKey(item.Key))
                    {
                        Log.Info("FlightControl.UpdataDebugSelectedModel.ClearFlightModel", item.Key);
                        continue;
                    }
                    if (activeRules.ContainsKey(item.Key))
                    {
                        // A flag equal to IsNew changes nothing. A true flag on a trade with IsNew
                        // false sets IsNew to true. A false flag on a trade with IsNew true
                        // removes the trade. So a trade with IsNew false and a false flag is kept.
                        if (activeRules[item.Key].IsNew != item.Value)
                        {
                            if (item.Value)
                            {
                                activeRules[item.Key].IsNew = true;
                            }
                            else
                            {
                                activeRules.Remove(item.Key);
                            }
                        }
                    }
                    else if (!activeRules.ContainsKey(item.Key) && item.Value)
                    {
                        ActiveTrade trade = atA();
                        trade.Candidate = entriesByKey[item.Key];
                        trade.IsNew = false;
                        activeRules.Add(item.Key, trade);
                    }
                }
            }
            // Unlike the sync methods, this does not republish the symbol list or call bji,
            // because the entries themselves do not change.
            w8();
        }
        catch (Exception ex)
        {
            Log.Error(ex, "FlightControl.UpdataDebugSelectedModel");
        }
    }
}
