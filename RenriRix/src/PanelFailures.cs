using System;
using System.Collections.Generic;

/// <summary>
/// Written from its callers: RenriRix/CustomFlowControl. On/off states of the panel failures (the
/// page owns their items; this holds what is failed, by key).
/// </summary>
class PanelFailures
{
    private static readonly PanelFailures instance = new PanelFailures();

    private readonly Dictionary<string, bool> states = new Dictionary<string, bool>();

    public static PanelFailures Instance
    {
        get { return instance; }
    }

    /// <summary>
    /// Raised by Reset and Load. SetActive does not raise it: the page calls SetActive while it
    /// walks its own lists and already knows the new state.
    /// </summary>
    public event Action Changed;

    public Dictionary<string, bool> States
    {
        get { return states; }
    }

    public void Reset()
    {
        lock (states)
        {
            states.Clear();
        }
        Changed?.Invoke();
    }

    public void Load()
    {
        Changed?.Invoke();
    }

    public void SetActive(string key, bool active)
    {
        lock (states)
        {
            states[key] = active;
        }
    }
}
