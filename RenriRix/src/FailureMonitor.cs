/*
 * Tracks a group of Failure objects under an optional FailureCondition and reports state changes
 * through events. Monitors come from the Create overloads, which pass the condition and failures
 * to the host of the first failure via Register. When the condition has seconds, the constructor
 * stamps an absolute deadline onto it. IsTriggered raises Triggered only on a false-to-true
 * change. Expire and RaiseGlobalExpired raise the instance and static expiry events.
 */
using System;

public class FailureMonitor
{
    private readonly Registry registry;
    internal int ordinal;
    private bool m_isTriggered;
    public Failure[] Failures;
    private readonly FailureCondition m_condition;
    private bool m_isExpired;

    internal FailureMonitor(int ordinal, Registry registry, FailureCondition condition, bool triggered)
    {
        this.ordinal = ordinal;
        this.m_condition = condition;

        IsTriggered = triggered;
        IsExpired = false;

        this.registry = registry;

        // The deadline is written onto the passed condition object itself; for example, seconds =
        // 30 sets condition.time to now plus 30 seconds.
        if (condition?.seconds != null)
        {
            DateTime now = DateTime.Now;
            condition.time = now.AddSeconds(condition.seconds.Value);
        }
    }

    public static FailureMonitor Create(FailureCondition condition, Failure[] failures)
    {
        // The registering host is read from the first element, so null or empty arrays are
        // rejected before indexing.
        if (failures == null || failures.Length == 0)
        {
            throw new ArgumentException("must provide failures to monitor");
        }
        return failures[0].host.Register(condition, failures);
    }

    public static FailureMonitor Create(FailureCondition condition, Failure fail)
    {
        return Create(condition, new Failure[] { fail });
    }

    public static FailureMonitor Create(Failure[] failures)
    {
        return Create((FailureCondition)null, failures);
    }

    public static FailureMonitor Create(Failure fail)
    {
        return Create((FailureCondition)null, new Failure[] { fail });
    }

    public FailureCondition Condition
    {
        get
        {
            return m_condition;
        }
    }

    public bool IsTriggered
    {
        get
        {
            return m_isTriggered;
        }
        internal set
        {
            if (value != m_isTriggered)
            {
                // Triggered is raised before m_isTriggered changes, so handlers still read
                // IsTriggered as false. In the constructor no handler can be attached yet.
                if (value)
                    Triggered?.Invoke(this);

                m_isTriggered = value;
            }
        }
    }

    public bool IsExpired
    {
        get
        {
            return m_isExpired;
        }
        private set
        {
            m_isExpired = value;
        }
    }

    internal void Expire()
    {
        // Expire sets IsExpired to true; construction starts it at false.
        IsExpired = true;
        // There is no guard, so each call raises Expired again.
        Expired?.Invoke(this);
    }

    internal void RaiseGlobalExpired()
    {
        GlobalExpired?.Invoke(this);
    }

    public void Unregister()
    {
        registry.Unregister(this);
    }

    public static event FailureHandler GlobalExpired;
    public event FailureHandler Expired;
    public event FailureHandler Triggered;
}
