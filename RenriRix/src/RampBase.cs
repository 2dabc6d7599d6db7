using System;

/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// A pushback ramp handed out by ServiceClient.CreateStore: MapStatusForm starts it with the
/// mode, the straight distance, the gains' tolerance and limit and the turn angle and distance,
/// stops it with StopRamp and ends its run when Completed is raised.
/// </summary>
internal class RampBase
{
    public event Action Completed;

    public CalcMode Mode { get; private set; }

    public double Distance { get; private set; }

    public double Tolerance { get; private set; }

    public double Limit { get; private set; }

    public double TurnAngle { get; private set; }

    public double TurnDistance { get; private set; }

    public bool IsRunning { get; private set; }

    public virtual void StartRamp(CalcMode mode, double distance, double tolerance, double limit, double turnAngle, double turnDistance)
    {
        Mode = mode;
        Distance = distance;
        Tolerance = tolerance;
        Limit = limit;
        TurnAngle = turnAngle;
        TurnDistance = turnDistance;
        IsRunning = true;
    }

    public virtual void StopRamp()
    {
        IsRunning = false;
    }

    /// <summary>
    /// Ends the run and raises Completed (the form re-posts it to its own thread).
    /// </summary>
    protected void OnCompleted()
    {
        IsRunning = false;
        Completed?.Invoke();
    }
}
