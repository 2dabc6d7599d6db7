using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

internal partial class AutomationForm : ThemedControl
{
    #region Hosts
    private void RefreshFromHosts() {
        if (InvokeRequired) {
            BeginInvoke(new Action(RefreshFromHosts));
            return;
        }

        try {
            if (currentState == ItemStates.ConnectionMode.DirectSimConnect || currentState == ItemStates.ConnectionMode.ManualImport || currentState == ItemStates.ConnectionMode.FspuipcImport) {
                return;
            }
            List<string> stringList = new List<string>();
            lock (entries) {
                foreach (CacheEntry value in entries.Values)
                {
                    if (value.Mode == AutomationForm.EntryKind.MSFSlocal)
                    {
                        stringList.Add(value.ExecutablePath);
                    }
                }
                foreach (string str in stringList) {
                    string _mm = str;
                    foreach (KeyValuePair<string, CacheEntry> keyValuePair in entries.Where((kv) => kv.Value.ExecutablePath == _mm).ToList()) {
                        entries.Remove(keyValuePair.Key);
                    }
                }
            }

            bool local = AppContext.StateStore.Settings.Connection.Mode == AutomationForm.ConnectState.simpleConnect;
            lock (hostSource.Hosts) {
                foreach (HostSource.HostRecord host in hostSource.Hosts.Values)
                    if (local || !host.Address.StartsWith("localhost")) {
                        CacheEntry control = new CacheEntry {
                            ExecutablePath = host.Address,
                            IsEnabled = true,
                            Title = host.Info.Title,
                            Publisher = host.Info.Publisher,
                            Notes = host.Info.Notes,
                            Mode = AutomationForm.EntryKind.MSFSlocal,
                            IsLocked = true
                        };
                        control.IsReadOnly = control.IsLocked;
                        lock (entries) {
                            entries.Add(control.ExecutablePath, control);
                        }
                        if (host.IsRunning) {
                            if (entryStates.ContainsKey(control.ExecutablePath)) {
                                entryStates[control.ExecutablePath].IsRunning = true;
                            }
                            else {
                                EntryHolder choice = CreateEntryHolder();
                                choice.Entry = control;
                                choice.IsRunning = true;
                                lock (entryStates) {
                                    entryStates.Add(control.ExecutablePath, choice);
                                }
                            }
                        }
                        else {
                            lock (entryStates) {
                                if (entryStates.ContainsKey(control.ExecutablePath)) {
                                    entryStates.Remove(control.ExecutablePath);
                                }
                            }
                        }
                        if (stringList.Contains(control.ExecutablePath)) {
                            stringList.Remove(control.ExecutablePath);
                        }
                    }
            }
            lock (entryStates) {
                foreach (string str in stringList) {
                    string _mm = str;
                    foreach (KeyValuePair<string, EntryHolder> keyValuePair in entryStates.Where((kv) => kv.Value.Entry.ExecutablePath == _mm).ToList()) {
                        entryStates.Remove(keyValuePair.Key);
                    }
                }
            }
            lock (entries) {
                AppContext.StateStore.KnownExecutables = entries.Values.Select((c) => c.ExecutablePath).ToList();
                AppContext.StateStore.Save();
            }
            SelectEntry(selectedKey);
            RefreshList();
        }
        catch (Exception e) {
            Log.Error(e, "On MSFS Local Connect");
        }
    }
    #endregion
    #region Sessions

    private void RefreshFromSessions() {
        if (InvokeRequired) {
            BeginInvoke(new Action(RefreshFromSessions));
            return;
        }

        try {
            if (!(device is ActiveSession) && currentState != ItemStates.ConnectionMode.ManualImport) {
                return;
            }

            List<string> stringList = new List<string>();
            lock (this.entries)
            {
                foreach (AutomationForm.CacheEntry value in this.entries.Values)
                {
                    if (value.Mode == AutomationForm.EntryKind.PSXlocal)
                    {
                        stringList.Add(value.ExecutablePath);
                    }
                }
                foreach (string key in stringList)
                {
                    foreach (KeyValuePair<string, AutomationForm.CacheEntry> item in this.entries.Where((KeyValuePair<string, AutomationForm.CacheEntry> kv) => kv.Value.ExecutablePath == key).ToList())
                    {
                        this.entries.Remove(item.Key);
                    }
                }
            }

            foreach (CommandSender.SessionRecord session in commandSender.Sessions.Values) {
                CacheEntry series = new CacheEntry {
                    ExecutablePath = session.ExecutablePath,
                    IsEnabled = true,
                    Title = session.Title,
                    Publisher = session.Publisher,
                    Notes = session.Notes,
                    IsHidden = session.IsHidden,
                    IsPinned = session.IsPinned,
                    Label = session.Label,
                    Comment = session.Comment,
                    Mode = AutomationForm.EntryKind.PSXlocal,
                    IsLocked = true
                };
                series.IsReadOnly = false;
                lock (entries) {
                    entries.Add(series.ExecutablePath, series);
                }
                if (session.IsRunning) {
                    if (entryStates.ContainsKey(series.ExecutablePath)) {
                        entryStates[series.ExecutablePath].IsRunning = true;
                    }
                    else {
                        EntryHolder choice = CreateEntryHolder();
                        choice.Entry = series;
                        choice.IsRunning = true;
                        lock (entryStates) {
                            entryStates.Add(series.ExecutablePath, choice);
                        }
                    }
                }
                else {
                    lock (entryStates) {
                        if (entryStates.ContainsKey(series.ExecutablePath)) {
                            entryStates.Remove(series.ExecutablePath);
                        }
                    }
                }
                if (stringList.Contains(series.ExecutablePath)) {
                    stringList.Remove(series.ExecutablePath);
                }
            }
            lock (entryStates) {
                foreach (string str in stringList) {
                    string _mm = str;
                    foreach (KeyValuePair<string, EntryHolder> keyValuePair in entryStates.Where((kv) => kv.Value.Entry.ExecutablePath == _mm).ToList()) {
                        entryStates.Remove(keyValuePair.Key);
                    }
                }
            }
            lock (entries) {
                AppContext.StateStore.KnownExecutables = entries.Values.Select((c) => c.ExecutablePath).ToList();
                AppContext.StateStore.Save();
            }
            SelectEntry(selectedKey);
            RefreshList();
        }
        catch (Exception e) {
            Log.Error(e, "On PSX Local Connect");
        }
    }
    #endregion
    #region Peers

    private void RefreshFromPeers() {
        if (InvokeRequired) {
            BeginInvoke(new Action(RefreshFromPeers));
            return;
        }

        try {
            if (!(device is ActiveSession) && currentState != ItemStates.ConnectionMode.StreamFsuipcImport) {
                return;
            }

            List<string> stringList = new List<string>();
            lock (this.entries)
            {
                foreach (AutomationForm.CacheEntry value in this.entries.Values)
                {
                    if (value.Mode == AutomationForm.EntryKind.FSXfsuipc)
                    {
                        stringList.Add(value.ExecutablePath);
                    }
                }
                foreach (string key in stringList)
                {
                    foreach (KeyValuePair<string, AutomationForm.CacheEntry> item in this.entries.Where((KeyValuePair<string, AutomationForm.CacheEntry> kv) => kv.Value.ExecutablePath == key).ToList())
                    {
                        this.entries.Remove(item.Key);
                    }
                }
            }
            foreach (PeerSource.PeerRecord peer in peerSource.Peers.Values) {
                CacheEntry series = new CacheEntry {
                    ExecutablePath = peer.ExecutablePath,
                    IsEnabled = true,
                    Title = peer.Title,
                    Publisher = peer.Publisher,
                    Notes = peer.Notes,
                    Mode = AutomationForm.EntryKind.FSXfsuipc,
                    IsLocked = true
                };
                series.IsReadOnly = series.IsLocked;
                lock (entries) {
                    entries.Add(series.ExecutablePath, series);
                }
                if (peer.IsRunning) {
                    if (entryStates.ContainsKey(series.ExecutablePath)) {
                        entryStates[series.ExecutablePath].IsRunning = true;
                    }
                    else {
                        EntryHolder choice = CreateEntryHolder();
                        choice.Entry = series;
                        choice.IsRunning = true;
                        lock (entryStates) {
                            entryStates.Add(series.ExecutablePath, choice);
                        }
                    }
                }
                else {
                    lock (entryStates) {
                        if (entryStates.ContainsKey(series.ExecutablePath)) {
                            entryStates.Remove(series.ExecutablePath);
                        }
                    }
                }
                if (stringList.Contains(series.ExecutablePath)) {
                    stringList.Remove(series.ExecutablePath);
                }
            }
            lock (entryStates) {
                foreach (string str in stringList) {
                    string _mm = str;
                    foreach (KeyValuePair<string, EntryHolder> keyValuePair in entryStates.Where((kv) => kv.Value.Entry.ExecutablePath == _mm).ToList()) {
                        entryStates.Remove(keyValuePair.Key);
                    }
                }
            }
            lock (entries) {
                AppContext.StateStore.KnownExecutables = entries.Values.Select((c) => c.ExecutablePath).ToList();
                AppContext.StateStore.Save();
            }
            SelectEntry(selectedKey);
            RefreshList();
        }
        catch (Exception e) {
            Log.Error(e, "On FSX FSUIPC Connect");
        }
    }
    #endregion
    #region Devices

    private void RefreshFromDevices() {
        if (InvokeRequired) {
            BeginInvoke(new Action(RefreshFromDevices));
            return;
        }

        try {
            if (!(device is ActiveSession) && currentState != ItemStates.ConnectionMode.FspuipcImport) {
                return;
            }

            List<string> stringList = new List<string>();
            lock (this.entries)
            {
                foreach (AutomationForm.CacheEntry value in this.entries.Values)
                {
                    if (value.Mode == AutomationForm.EntryKind.P3Dfsuipc)
                    {
                        stringList.Add(value.ExecutablePath);
                    }
                }
                foreach (string key in stringList)
                {
                    foreach (KeyValuePair<string, AutomationForm.CacheEntry> item in this.entries.Where((KeyValuePair<string, AutomationForm.CacheEntry> kv) => kv.Value.ExecutablePath == key).ToList())
                    {
                        this.entries.Remove(item.Key);
                    }
                }
            }
            foreach (DeviceSource.DeviceRecord deviceRecord in deviceSource.Devices.Values) {
                CacheEntry series = new CacheEntry {
                    ExecutablePath = deviceRecord.ExecutablePath,
                    IsEnabled = true,
                    Title = deviceRecord.Title,
                    Publisher = deviceRecord.Publisher,
                    Notes = deviceRecord.Notes,
                    Mode = AutomationForm.EntryKind.P3Dfsuipc,
                    IsLocked = true
                };
                series.IsReadOnly = series.IsLocked;
                lock (entries) {
                    entries.Add(series.ExecutablePath, series);
                }
                if (deviceRecord.IsRunning) {
                    if (entryStates.ContainsKey(series.ExecutablePath)) {
                        entryStates[series.ExecutablePath].IsRunning = true;
                    }
                    else {
                        EntryHolder choice = CreateEntryHolder();
                        choice.Entry = series;
                        choice.IsRunning = true;
                        lock (entryStates) {
                            entryStates.Add(series.ExecutablePath, choice);
                        }
                    }
                }
                else {
                    lock (entryStates) {
                        if (entryStates.ContainsKey(series.ExecutablePath)) {
                            entryStates.Remove(series.ExecutablePath);
                        }
                    }
                }
                if (stringList.Contains(series.ExecutablePath)) {
                    stringList.Remove(series.ExecutablePath);
                }
            }
            lock (entryStates) {
                foreach (string str in stringList) {
                    string _mm = str;
                    foreach (KeyValuePair<string, EntryHolder> keyValuePair in entryStates.Where((kv) => kv.Value.Entry.ExecutablePath == _mm).ToList()) {
                        entryStates.Remove(keyValuePair.Key);
                    }
                }
            }
            lock (entries) {
                AppContext.StateStore.KnownExecutables = entries.Values.Select((c) => c.ExecutablePath).ToList();
                AppContext.StateStore.Save();
            }
            SelectEntry(selectedKey);
            RefreshList();
        }
        catch (Exception e) {
            Log.Error(e, "On P3D FSUIPC Connect");
        }
    }
    #endregion

    #region Permissions

    private void ApplyPermissions() {
        if (InvokeRequired) {
            BeginInvoke(new Action(ApplyPermissions));
            return;
        }

        try {
            if (!(device is ActiveSession) && currentState != ItemStates.ConnectionMode.PSXfsuipc) {
                return;
            }
            lock (entryStates) {
                foreach (KeyValuePair<string, bool> keyValuePair in flagOutputs.Flags) {
                    if (!entries.ContainsKey(keyValuePair.Key)) {
                        Log.Info("Could not find PSX exe to add", keyValuePair.Key);
                    }
                    else if (entryStates.ContainsKey(keyValuePair.Key)) {
                        if (entryStates[keyValuePair.Key].IsRunning != keyValuePair.Value) {
                            if (keyValuePair.Value) {
                                entryStates[keyValuePair.Key].IsRunning = true;
                            }
                            else {
                                entryStates.Remove(keyValuePair.Key);
                            }
                        }
                    }
                    else if (!entryStates.ContainsKey(keyValuePair.Key) && keyValuePair.Value) {
                        EntryHolder choice = CreateEntryHolder();
                        choice.Entry = entries[keyValuePair.Key];
                        choice.IsRunning = true;
                        entryStates.Add(keyValuePair.Key, choice);
                    }
                }
            }
            RefreshList();
        }
        catch (Exception e) {
            Log.Error(e, "On PSX FSUIPC Connect");
        }
    }
    #endregion
    #region Routes

    private void RefreshFromRoutes() {
        if (InvokeRequired) {
            BeginInvoke(new Action(RefreshFromRoutes));
            return;
        }

        try {
            if (!(device is ActiveSession) && currentState != ItemStates.ConnectionMode.FfbFsuipcImport) {
                return;
            }

            List<string> stringList = new List<string>();
            lock (this.entries)
            {
                foreach (AutomationForm.CacheEntry value in this.entries.Values)
                {
                    if (value.Mode == AutomationForm.EntryKind.FFBfsuipc)
                    {
                        stringList.Add(value.ExecutablePath);
                    }
                }
                foreach (string key in stringList)
                {
                    foreach (KeyValuePair<string, AutomationForm.CacheEntry> item in this.entries.Where((KeyValuePair<string, AutomationForm.CacheEntry> kv) => kv.Value.ExecutablePath == key).ToList())
                    {
                        this.entries.Remove(item.Key);
                    }
                }
            }
            foreach (RouteSource.RouteRecord route in routeSource.Routes.Values) {
                CacheEntry series = new CacheEntry {
                    ExecutablePath = route.ExecutablePath,
                    IsEnabled = true,
                    Title = route.Title,
                    Publisher = "FFB",
                    Notes = route.Notes,
                    Mode = AutomationForm.EntryKind.FFBfsuipc,
                    IsLocked = true
                };
                series.IsReadOnly = series.IsLocked;
                lock (entries) {
                    entries.Add(series.ExecutablePath, series);
                }
                if (route.IsRunning) {
                    if (entryStates.ContainsKey(series.ExecutablePath)) {
                        entryStates[series.ExecutablePath].IsRunning = true;
                        entryStates[series.ExecutablePath].IsSkipped = route.IsSkipped;
                    }
                    else {
                        EntryHolder choice = CreateEntryHolder();
                        choice.Entry = series;
                        choice.IsRunning = true;
                        choice.IsSkipped = route.IsSkipped;
                        lock (entryStates) {
                            entryStates.Add(series.ExecutablePath, choice);
                        }
                    }
                }
                else {
                    lock (entryStates) {
                        if (entryStates.ContainsKey(series.ExecutablePath)) {
                            entryStates.Remove(series.ExecutablePath);
                        }
                    }
                }
                if (stringList.Contains(series.ExecutablePath)) {
                    stringList.Remove(series.ExecutablePath);
                }
            }
            lock (entryStates) {
                foreach (string str in stringList) {
                    string _mm = str;
                    foreach (KeyValuePair<string, EntryHolder> keyValuePair in entryStates.Where((kv) => kv.Value.Entry.ExecutablePath == _mm).ToList()) {
                        entryStates.Remove(keyValuePair.Key);
                    }
                }
            }
            lock (entries) {
                AppContext.StateStore.KnownExecutables = entries.Values.Select((c) => c.ExecutablePath).ToList();
                AppContext.StateStore.Save();
            }
            SelectEntry(selectedKey);
            RefreshList();
        }
        catch (Exception e) {
            Log.Error(e, "On FFB FSUIPC Connect");
        }
    }
    #endregion
}
