/*
 * Serializable exception without a message that can wrap an inner exception.
 */
using System;

[Serializable]
internal class StoreException : Exception
{
    public StoreException()
    {
    }

    public StoreException(Exception b)
        : base(null, b)
    {
    }
}
