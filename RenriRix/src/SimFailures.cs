using System;
using System.Collections.Generic;

/// <summary>
/// Written from its callers: RenriRix/CustomFlowControl. The simulator's own failure list and the
/// failures scheduled in it. The simulator applies a scheduled failure itself when its window is
/// met; the page only mirrors Scheduled into its armed list (ScheduledChanged) and schedules or
/// cancels entries.
/// </summary>
class SimFailures
{
    private static readonly SimFailures instance = new SimFailures();

    private readonly Dictionary<string, Failure> items = new Dictionary<string, Failure>();
    private readonly Dictionary<int, ScheduledFailure> scheduled = new Dictionary<int, ScheduledFailure>();
    private int nextId = 1;

    public static SimFailures Instance
    {
        get { return instance; }
    }

    /// <summary>
    /// The failure list was loaded or cleared.
    /// </summary>
    public event Action Changed;

    /// <summary>
    /// A failure was scheduled or cancelled.
    /// </summary>
    public event Action ScheduledChanged;

    public Dictionary<string, Failure> Items
    {
        get { return items; }
    }

    public Dictionary<int, ScheduledFailure> Scheduled
    {
        get { return scheduled; }
    }

    /// <summary>
    /// Drops the list and every scheduled failure (another aircraft or mode).
    /// </summary>
    public void Reset()
    {
        lock (items)
        {
            items.Clear();
        }
        lock (scheduled)
        {
            scheduled.Clear();
        }
        Changed?.Invoke();
        ScheduledChanged?.Invoke();
    }

    /// <summary>
    /// Announces the list as it now stands, so the page rebuilds its sim-failure items.
    /// </summary>
    public void Load()
    {
        Changed?.Invoke();
    }

    /// <summary>
    /// Schedules one failure with its speed and altitude window and earliest time; returns its id.
    /// </summary>
    public int Schedule(string key, double minSpeed, double minAltitude, double maxAltitude, DateTime triggerTime)
    {
        ScheduledFailure failure = new ScheduledFailure();
        lock (scheduled)
        {
            failure.Id = nextId++;
            failure.Keys = new List<string> { key };
            failure.MinSpeed = minSpeed;
            failure.MinAltitude = minAltitude;
            failure.MaxAltitude = maxAltitude;
            failure.TriggerTime = triggerTime;
            scheduled.Add(failure.Id, failure);
        }
        ScheduledChanged?.Invoke();
        return failure.Id;
    }

    /// <summary>
    /// Cancels a scheduled failure; an unknown id changes nothing.
    /// </summary>
    public void Cancel(int id)
    {
        bool removed;
        lock (scheduled)
        {
            removed = scheduled.Remove(id);
        }
        if (removed)
        {
            ScheduledChanged?.Invoke();
        }
    }

    public class Failure
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public string Category { get; set; }
        public string Tooltip { get; set; }
        /// <summary>
        /// The simulator's id for random selection; empty when the failure cannot be random.
        /// </summary>
        public string RandomId { get; set; }
    }

    public class ScheduledFailure
    {
        public int Id { get; set; }
        public List<string> Keys { get; set; }
        /// <summary>
        /// Set once the simulator has applied the failure.
        /// </summary>
        public bool IsActive { get; set; }
        public double MinSpeed { get; set; }
        public double MinAltitude { get; set; }
        public double MaxAltitude { get; set; }
        public DateTime TriggerTime { get; set; }
    }
}
