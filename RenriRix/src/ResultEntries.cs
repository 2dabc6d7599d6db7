using System;

/// <summary>
/// Two lU subclasses with no members; ExceptionEntry can hand an Exception to lU's constructor.
/// </summary>
internal class EmptyEntry : lU
{
}

internal class ExceptionEntry : lU
{
    internal ExceptionEntry()
    {
    }

    internal ExceptionEntry(Exception error) : base(error)
    {
    }
}
