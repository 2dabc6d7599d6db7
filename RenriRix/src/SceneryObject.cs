/*
 * Provides the shared base for scenery objects: a parent link, a child list, raw bytes with their
 * length and a version, extent accessors, and a virtual Load that subclasses extend. Subclass
 * constructors set Parent, index and objectType and then call Load, whose base version must run
 * before they read their own fields. Dispose drops the Children and Parent references once and
 * does not dispose the children themselves.
 */
using System;
using System.Collections.Generic;


class SceneryObject : IDisposable
{
    protected SceneryObjectType objectType;
    
	private SceneryObject parent;
	public SceneryObject Parent 
	{ 
		get 
		{
			return parent; 
		}
		set 
		{
			parent = value; 
		}
	}
	/// <summary>
	/// Starts as an empty list, but the public setter and DisposeCore can make it null, so callers
	/// need a null check before iterating.
	/// </summary>
	private System.Collections.Generic.List<SceneryObject> children = new System.Collections.Generic.List<SceneryObject>();
	public System.Collections.Generic.List<SceneryObject> Children 
	{ 
		get 
		{ 
			return children; 
		}
		set 
		{ 
			children = value;
		} 
	}
	private int dataLength;
	public int DataLength { 
		get
		{
			return dataLength;
		}
		set
		{
			dataLength = value;
		}
	}
    protected int version;
    protected ScaledValue extents;
    public double ExtentX
    {
        get
        {
            return extents.Value;
        }
    }
    /// <summary>
    /// A fresh Guid is created for each instance at construction and is not read from data.
    /// </summary>
    protected System.Guid id = System.Guid.NewGuid();
    protected LatitudeCoordinate boundingBox = new LatitudeCoordinate();
    public double ExtentY
    {
        get
        {
            return boundingBox.Latitude;
        }
    }
    protected LongitudeCoordinate placement = new LongitudeCoordinate();
    public double ExtentZ
    {
        get
        {
            return placement.Longitude;
        }
    }
    private double scale;
    public double Scale
    {
        get
        {
            return scale;
        }
        set { scale = value; }
    }
    protected int index;
    public SceneryObjectType ObjectType
    {
        get
        {
            return objectType;
        }
    }
    protected bool isDisposed = false;
    
	private byte[] rawData;
	public byte[] RawData 
	{ 
		get
		{
			return rawData;
		}
		set
		{
			rawData = value;
		}
	}

    public SceneryObject()
    {
        objectType = (SceneryObjectType)Module1.ws<int>(998791438u);
    }

    public virtual void Load(byte[] data)
    {
        // Keeps a reference to the caller's array rather than a copy, so later changes to that
        // array show through RawData.
        RawData = data;
        // Reads a signed 16-bit version, so data needs at least two bytes from the offset or
        // BitConverter throws.
        version = System.BitConverter.ToInt16(data, Module1.wr<int>(4136959822u));
        DataLength = data.Length;
    }

    public void Dispose()
    {
        DisposeCore(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void DisposeCore(bool disposing) {

        // Makes repeated Dispose calls do nothing after the first.
        if (isDisposed)
        {
            return;
        }
        isDisposed = true;
        if (disposing)
        {
            if (Children != null)
            {
                Children = null;
            }
            if (Parent != null)
            {
                Parent = null;
            }
        }
    }
}
