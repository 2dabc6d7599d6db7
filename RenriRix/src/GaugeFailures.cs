using System;
using System.Collections.Generic;

/// <summary>
/// Written from its callers: RenriRix/CustomFlowControl. Failures of single gauges (instruments
/// that freeze or go blank), kept by key with their on/off state.
/// </summary>
class GaugeFailures
{
    private static readonly GaugeFailures instance = new GaugeFailures();

    private readonly Dictionary<string, Failure> items = new Dictionary<string, Failure>();

    public static GaugeFailures Instance
    {
        get { return instance; }
    }

    /// <summary>
    /// The list changed as a whole (Reset, Load, ClearAll). SetActive does not raise it: the page
    /// calls SetActive while it walks its own lists and already knows the new state.
    /// </summary>
    public event Action Changed;

    public Dictionary<string, Failure> Items
    {
        get { return items; }
    }

    public void Reset()
    {
        lock (items)
        {
            items.Clear();
        }
        Changed?.Invoke();
    }

    public void Load()
    {
        Changed?.Invoke();
    }

    /// <summary>
    /// An unknown key changes nothing.
    /// </summary>
    public void SetActive(string key, bool active)
    {
        lock (items)
        {
            Failure failure;
            if (items.TryGetValue(key, out failure))
            {
                failure.IsActive = active;
            }
        }
    }

    public void ClearAll()
    {
        lock (items)
        {
            foreach (Failure failure in items.Values)
            {
                failure.IsActive = false;
            }
        }
        Changed?.Invoke();
    }

    public class Failure
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public string Category { get; set; }
        public string Tooltip { get; set; }
        public bool IsActive { get; set; }
    }
}
