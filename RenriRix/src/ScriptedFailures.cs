using System;
using System.Collections.Generic;

/// <summary>
/// Written from its callers: RenriRix/CustomFlowControl. Failures defined by scripts: each has a
/// definition (text, category, tooltip) and an on/off state.
/// </summary>
class ScriptedFailures
{
    private static readonly ScriptedFailures instance = new ScriptedFailures();

    private readonly Dictionary<string, Failure> items = new Dictionary<string, Failure>();

    public static ScriptedFailures Instance
    {
        get { return instance; }
    }

    /// <summary>
    /// Raised by ClearAll. SetActive does not raise it: the page calls SetActive while it walks
    /// its own lists and already knows the new state.
    /// </summary>
    public event Action Changed;

    public Dictionary<string, Failure> Items
    {
        get { return items; }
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
        public FailureDefinition Definition { get; set; }
        public bool IsActive { get; set; }
    }

    public class FailureDefinition
    {
        public string Text { get; set; }
        public string Category { get; set; }
        public string Tooltip { get; set; }
    }
}
