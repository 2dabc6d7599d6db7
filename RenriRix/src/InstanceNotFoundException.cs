using System;

/// <summary>
/// Thrown by SdkConnection when no host instance can be reached.
/// </summary>
public class InstanceNotFoundException : Exception
{
    public InstanceNotFoundException()
    {
    }

    public InstanceNotFoundException(Exception inner) : base(inner.Message, inner)
    {
    }
}
