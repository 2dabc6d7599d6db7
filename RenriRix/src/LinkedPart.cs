/// <summary>
/// Scenery object holding two link/target coordinate pairs, two curves and two spans, plus extent
/// views onto inherited fields. It adds no Load of its own, so loading reads only what the
/// inherited Load reads.
/// </summary>
internal sealed class LinkedPart : SceneryObject
{
	private LatitudeCoordinate firstLink;

	private LongitudeCoordinate firstTarget;

	private LatitudeCoordinate secondLink;

	private LongitudeCoordinate secondTarget;

	private ScaledValue firstCurve;

	private ScaledValue secondCurve;

	private AccessMode firstSpan;

	private AccessMode secondSpan;

	public LatitudeCoordinate FirstLink
	{
		get{ return firstLink; }
		set{ firstLink = value;  }
	}

	public LongitudeCoordinate FirstTarget
	{
		get{ return firstTarget; }
		set{ firstTarget = value;  }
	}

	public LatitudeCoordinate SecondLink
	{
		get{ return secondLink; }
		set{ secondLink = value;  }
	}

	public LongitudeCoordinate SecondTarget
	{
		get{ return secondTarget; }
		set{ secondTarget = value;  }
	}

	public ScaledValue FirstCurve
	{
		get{ return firstCurve; }
		set{ firstCurve = value;  }
	}

	public ScaledValue SecondCurve
	{
		get{ return secondCurve; }
		set{ secondCurve = value;  }
	}

	/// <summary>
	/// ExtentY is the bounding box's Value and ExtentZ is the placement's Value; neither has
	/// storage of its own.
	/// </summary>
	public double ExtentY
	{
		get
		{
			return boundingBox.Value;
		}
		set
		{
			boundingBox.Value = value;
		}
	}

	public double ExtentZ
	{
		get
		{
			return placement.Value;
		}
		set
		{
			placement.Value = value;
		}
	}

	public AccessMode FirstSpan
	{
		get{ return firstSpan; }
		set{ firstSpan = value;  }
	}

	public AccessMode SecondSpan
	{
		get{ return secondSpan; }
		set{ secondSpan = value;  }
	}

	public LinkedPart(byte[] data, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		// Initialize runs before Load, so the type is set even when the buffer is too short to
		// load.
		Initialize();
		if (data.Length > Module1.wp<int>(2385525470u))
		{
			Load(data);
		}
	}

	/// <summary>
	/// Leaves Parent and position unset; only the type is initialized.
	/// </summary>
	public LinkedPart()
	{
		Initialize();
	}

	private void Initialize()
	{
		objectType = (SceneryObjectType)Module1.xf<int>(1974294392u);
	}
}
