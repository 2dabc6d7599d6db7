using System;
using System.Collections.Generic;
using System.Threading;

/// <summary>
/// Written from its callers: RenriRix/CustomFlowControl. Add-on failures switched by commands sent
/// to the simulator link: Trigger sends a failure's on command (its off command when inverted),
/// and, for a duration, the opposite command when the duration is over.
/// </summary>
class CustomFailures
{
    private static readonly CustomFailures instance = new CustomFailures();

    private readonly Dictionary<string, Failure> items = new Dictionary<string, Failure>();
    // Per failure, whether its last Trigger swapped the commands, so that switching it off sends
    // the command that undoes it.
    private readonly Dictionary<string, bool> swapped = new Dictionary<string, bool>();

    public static CustomFailures Instance
    {
        get { return instance; }
    }

    /// <summary>
    /// The list or a failure's state changed. Raised by Reset, Load and ClearAll, and when a timed
    /// failure ends (from a timer thread); never from inside Trigger, which the page calls while it
    /// walks its own lists.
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
        lock (swapped)
        {
            swapped.Clear();
        }
        Changed?.Invoke();
    }

    public void Load()
    {
        Changed?.Invoke();
    }

    /// <summary>
    /// Switches a failure on. inverted swaps the on and off commands (for failures whose on state is
    /// the simulator's off state). With a duration above zero (seconds) the failure is switched off
    /// again when it is over. An unknown key changes nothing.
    /// </summary>
    public void Trigger(string key, int duration, bool inverted)
    {
        Failure failure;
        lock (items)
        {
            if (!items.TryGetValue(key, out failure))
            {
                return;
            }
        }
        bool swap = inverted != failure.Inverted;
        lock (swapped)
        {
            swapped[key] = swap;
        }
        Send(swap ? failure.OffCommand : failure.OnCommand);
        failure.IsActive = true;
        if (duration > 0)
        {
            Timer timer = null;
            timer = new Timer(delegate
            {
                timer.Dispose();
                Send(swap ? failure.OnCommand : failure.OffCommand);
                failure.IsActive = false;
                Changed?.Invoke();
            }, null, duration * 1000, Timeout.Infinite);
        }
    }

    /// <summary>
    /// Switches every active failure off.
    /// </summary>
    public void ClearAll()
    {
        List<Failure> active = new List<Failure>();
        lock (items)
        {
            foreach (Failure failure in items.Values)
            {
                if (failure.IsActive)
                {
                    active.Add(failure);
                }
            }
        }
        foreach (Failure failure in active)
        {
            bool swap;
            lock (swapped)
            {
                if (!swapped.TryGetValue(failure.Key, out swap))
                {
                    swap = failure.Inverted;
                }
            }
            Send(swap ? failure.OnCommand : failure.OffCommand);
            failure.IsActive = false;
        }
        Changed?.Invoke();
    }

    private static void Send(string command)
    {
        if (string.IsNullOrEmpty(command))
        {
            return;
        }
        ServiceClient link = ServiceClient.GetInstance();
        if (link != null)
        {
            link.TryInvokeEvent(command, null);
        }
    }

    public class Failure
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public string Category { get; set; }
        public string Tooltip { get; set; }
        public bool Inverted { get; set; }
        /// <summary>
        /// A toggle failure stays on until switched off; others are pulses.
        /// </summary>
        public bool IsToggle { get; set; }
        public string OnCommand { get; set; }
        public string OffCommand { get; set; }
        public bool IsActive { get; set; }
    }
}
