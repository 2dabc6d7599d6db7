/*
 * DataRef holds one value registered with a DataManager: the constructor registers it through DXB,
 * and Dispose unregisters it through VuB. Reading Value throws InvalidStateException unless State
 * is Valid, and State starts as Pending. Setting Value stores the value and raises Changed, then
 * throws WriteFailedException if owner.tn returns false. UnixTime converts seconds since the epoch
 * to a DateTime.
 */
using System;

/// <summary>
/// Provides a reference to some native variable and its parent instance for set/get purposes
/// </summary>
public class DataRef : IDisposable
{
    #region Delegate(s)

    public delegate void ChangedHandler(DataRef dataRef);
    #endregion
    #region Event(s)
    public event ChangedHandler Changed;
    #endregion
    #region Private Variable(s)
    private object _value;
    protected DataManager owner;
    internal int slot;
    private DataState _state;
    private readonly int _id;
    private string _label;
    #endregion
    #region Property(ies)
    public DataState State
    {
        get
        {
            return this._state;
        }
        internal set
        {
            this._state = value;
        }
    }
    public int Id
    {
        get
        {
            return this._id;
        }
    }
    public string Label
    {
        get
        {
            return this._label;
        }
        set
        {
            this._label = value;
        }
    }
    public object Value
    {
        get
        {
            if (this.State != DataState.Valid)
                throw new InvalidStateException();
            return this._value;
        }
        set
        {
            this.SetValue(value);
            // SetValue runs first, so the local value changes and Changed fires even when the
            // write then fails.
            if (!this.owner.tn(this.slot, value))
                throw new WriteFailedException();
        }
    }
    #endregion
    #region Constructor(s)
    /// <summary>
    /// Uses 1000 as the update period. Id returns whatever period is passed here.
    /// </summary>
    public DataRef(string name, DataManager box) : this(name, 1000, box)
    {
    }

    public DataRef(string name, int updatePeriod, DataManager box)
    {
        this.Label = name;
        this.owner = box;
        this._id = updatePeriod;
        this.State = DataState.Pending;
        // Registration happens last, after the label, owner, period and state are set.
        box.DXB(this);
    }

    #endregion
    #region Public Method(s)
    public void Dispose()
    {
        this.owner.VuB(this);
    }
    #endregion
    #region Private Method(s)
    internal void SetValue(object value)
    {
        this._value = value;
        // Returns early when there are no subscribers.
        if (this.Changed == null)
            return;
        this.Changed(this);
    }
    #endregion
}
/// <summary>
/// Adds no members; both constructors pass straight through to BaseException.
/// </summary>
internal class ExceptionWrapper : BaseException
{
    internal ExceptionWrapper()
    {
    }

    internal ExceptionWrapper(Exception innerException) : base(innerException)
    {
    }
}
/// <summary>
/// Converts Unix timestamps to DateTime values.
/// </summary>
internal sealed class UnixTime
{
    #region Constructor(s)
    private UnixTime()
    {
    }
    #endregion
    #region Private Variable(s)

    private static NLog.Logger _logger = NLog.LogManager.GetLogger(nameof(UnixTime));
    #endregion

    #region Public Method(s)

    public static DateTime FromUnixSeconds(int secondsSinceEpoch)
    {
        try
        {
            // The epoch has DateTimeKind.Unspecified. For example, 86400 gives a value one day
            // after the epoch.
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0);
            return epoch.AddSeconds(secondsSinceEpoch);
        }
        catch (Exception e)
        {
            _logger.Debug(e, "Error getting epoch:{0}", secondsSinceEpoch);
            // On any failure, the caller gets DateTime's default value.
            return default(DateTime);
        }
    }
    #endregion
}
