/// <summary>
/// Scenery object holding a pair of links, each with an hTb handle, an iq link, a KWb offset and a
/// dmA material, all exposed as plain properties. PosX and PosY read and write Qh on the inherited
/// Dk and ek fields. Both constructors set the object type through Initialize. The data constructor
/// also records parent and file offset, and decodes with the inherited Qg only when the record
/// exceeds a threshold.
/// </summary>
internal sealed class SceneryLinkPair : SceneryObject
{
	private hTb firstHandle;

	private iq firstLink;

	private hTb secondHandle;

	private iq secondLink;

	private KWb firstOffset;

	private KWb secondOffset;

	private dmA firstMaterial;

	private dmA secondMaterial;

	public hTb FirstHandle
	{
		get
		{
			return firstHandle;
		}
		set
		{
			firstHandle = value;
		}
	}

	public iq FirstLink
	{
		get
		{
			return firstLink;
		}
		set
		{
			firstLink = value;
		}
	}

	public hTb SecondHandle
	{
		get
		{
			return secondHandle;
		}
		set
		{
			secondHandle = value;
		}
	}

	public iq SecondLink
	{
		get
		{
			return secondLink;
		}
		set
		{
			secondLink = value;
		}
	}

	public KWb FirstOffset
	{
		get
		{
			return firstOffset;
		}
		set
		{
			firstOffset = value;
		}
	}

	public KWb SecondOffset
	{
		get
		{
			return secondOffset;
		}
		set
		{
			secondOffset = value;
		}
	}

	public double PosX
	{
		get
		{
			return Dk.Qh;
		}
		set
		{
			Dk.Qh = value;
		}
	}

	public double PosY
	{
		get
		{
			return ek.Qh;
		}
		set
		{
			ek.Qh = value;
		}
	}

	public dmA FirstMaterial
	{
		get
		{
			return firstMaterial;
		}
		set
		{
			firstMaterial = value;
		}
	}

	public dmA SecondMaterial
	{
		get
		{
			return secondMaterial;
		}
		set
		{
			secondMaterial = value;
		}
	}

	public SceneryLinkPair(byte[] data, int fileOffset, SceneryObject parent)
	{
		UI = parent;
		fOA = fileOffset;
		this.Initialize();
		if (data.Length > Module1.ur<int>(2325679322u))
		{
			Qg(data);
		}
	}

	/// <summary>
	/// This constructor sets only the type, leaving parent and file offset unset.
	/// </summary>
	public SceneryLinkPair()
	{
		Initialize();
	}

	private void Initialize()
	{
		Qt = (SceneryObjectType)Module1.up<int>(3729683101u);
	}
}
