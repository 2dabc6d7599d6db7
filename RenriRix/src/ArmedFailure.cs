using System;

/// <summary>
/// A group of failures armed on the wireless data channel host under one optional condition.
/// </summary>
public class ArmedFailure
{
    internal readonly int id;
    internal readonly SdkConnection host;
    internal readonly FailureCondition condition;
    internal bool _triggered;
    internal Failure[] failures;
    internal bool finalized;

    internal ArmedFailure(int id, SdkConnection host, FailureCondition condition, bool triggered)
    {
        this.id = id;
        this.host = host;
        this.condition = condition;
        _triggered = triggered;
    }

    /// <summary>
    /// A condition with a delay in seconds gets its absolute time from the local clock.
    /// </summary>
    internal void setCondition()
    {
        if (condition?.seconds != null)
        {
            condition.time = DateTime.Now.AddSeconds(condition.seconds.Value);
        }
    }

    /// <summary>
    /// Called once the host no longer lists this armed failure.
    /// </summary>
    internal void finalizeFailure()
    {
        finalized = true;
    }
}
