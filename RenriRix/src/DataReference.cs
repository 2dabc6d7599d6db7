/*
 * Holds one value for a store-managed entry. Construction registers the object with the store,
 * writes must pass the store's Nwb check, and Dispose hands the object back through hMB. Readers
 * see the value only while State is tWB, and Changed subscribers hear of every local write.
 */
using System;

public class DataReference : IDisposable
{
    private object value;

    protected DataStore store;

    internal int slot;

    private DataStatus state;

    private readonly int id;

    private string name;

    public DataStatus State
    {
        get
        {
            return state;
        }
        internal set
        {
            state = value;
        }
    }

    public int Id
    {
        get
        {
            return id;
        }
    }

    public string Name
    {
        get
        {
            return name;
        }
        set
        {
            name = value;
        }
    }

    public delegate void DataChangedHandler(DataReference dataRef);

    public object Value
    {
        get
        {
            // Reads fail with InvalidStateException in any other state, including C6b, which every
            // new instance starts in.
            if (State != DataStatus.tWB)
            {
                throw new InvalidStateException();
            }
            return this.value;
        }
        set
        {
            // The local value is stored and Changed fires before Nwb is asked, so a rejected write
            // still leaves the new value in place when WriteRejectedException is thrown.
            SetValueAndNotify(value);
            if (!store.Nwb(slot, value))
            {
                throw new WriteRejectedException();
            }
        }
    }

    public DataReference(string name, DataStore store) : this(name, 0, store)
    {
    }

    public DataReference(string name, int index, DataStore store)
    {
        Name = name;
        this.store = store;
        this.id = index;
        State = DataStatus.C6b;
        store.uIB(this);
    }

    public event DataReference.DataChangedHandler Changed;

    public void Dispose()
    {
        store.hMB(this);
    }

    internal void SetValueAndNotify(object newValue)
    {
        value = newValue;
        if (Changed != null)
        {
            Changed(this);
        }
    }
}
