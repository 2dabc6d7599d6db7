/*
 * Holds nineteen boolean scenery flags unpacked from two 16-bit words of a record. Both
 * constructors only set the object type, and one also sets the parent; nothing is decoded until
 * Load is called. Load runs base.Load, reads the first word and tests sixteen bit positions in it,
 * then replaces the word with a second one and tests three more. The properties are plain storage,
 * so setting one never changes the packed word.
 */
using System;

internal class SceneryFlags : SceneryObject
{
	#region Get & Set
	/// <summary>
	/// Enabled, Locked and Hidden come from the first word, while Solid, Blocking and Lit come from
	/// the second; see Load for which bit each uses.
	/// </summary>
	public bool IsEnabled
	{
		get => isEnabled;
		set
        {
			isEnabled = value;
        }
	}
	public bool IsLocked
	{
		get => isLocked;
		set
        {
			isLocked = value;
        }
	}
	public bool IsHidden
    {
		get => isHidden;
		set
        {
			isHidden = value;
        }
    }
	public bool IsSolid
    {
		get => isSolid;
		set
        {
			isSolid = value;
        }
	}
	public bool IsBlocking
    {
		get => isBlocking;
		set
        {
			isBlocking = value;
        }
	}
	public bool IsLit
    {
		get => isLit;
		set
        {
			isLit = value;
        }
	}
	public bool IsFlipped
    {
		get => isFlipped;
		set
        {
			isFlipped = value;
        }
	}
	public bool IsMirrored
    {
		get => isMirrored;
		set
        {
			isMirrored = value;
        }
	}
	public bool IsAnimated
    {
		get => isAnimated;
		set
        {
			isAnimated = value;
        }
	}
	public bool IsTransparent
    {
		get => isTransparent;
		set
        {
			isTransparent = value;
        }
	}
	public bool IsDestructible
    {
		get => isDestructible;
		set
        {
			isDestructible = value;
        }
	}
	public bool IsInteractive
    {
		get => isInteractive;
		set
        {
			isInteractive = value;
        }
	}
	public bool IsCollidable
    {
		get => isCollidable;
		set
        {
			isCollidable = value;
        }
	}
	public bool IsRotatable
    {
		get => isRotatable;
		set
        {
			isRotatable = value;
        }
	}
	public bool IsTextured
    {
		get => isTextured;
		set
        {
			isTextured = value;
        }
	}
	public bool IsStatic
    {
		get => isStatic;
		set
        {
			isStatic = value;
        }
	}
	public bool IsVisibleOnMap
    {
		get => isVisibleOnMap;
		set
        {
			isVisibleOnMap = value;
        }
	}
	public bool IsScaled
    {
		get => isScaled;
		set
        {
			isScaled = value;
        }
	}
	public bool IsDetailed
    {
		get => isDetailed;
		set
        {
			isDetailed = value;
        }
	}
	#endregion

	#region Private Properties
	/// <summary>
	/// Scratch copy of the word being decoded; after Load it holds the second word, not the first,
	/// and it is not rebuilt when a property is set.
	/// </summary>
	private ushort flags;
    private bool isEnabled;
    private bool isLocked;
    private bool isHidden;
    private bool isSolid;
    private bool isBlocking;
    private bool isLit;
    private bool isFlipped;
    private bool isMirrored;
    private bool isAnimated;
    private bool isTransparent;
    private bool isDestructible;
    private bool isInteractive;
    private bool isCollidable;
    private bool isRotatable;
    private bool isTextured;
    private bool isStatic;
    private bool isVisibleOnMap;
    private bool isScaled;
    private bool isDetailed;
	#endregion

	#region Constructor
	/// <summary>
	/// Neither constructor reads data, so callers must call Load to fill the flags.
	/// </summary>
	public SceneryFlags(SceneryObject b)
	{
		this.Parent = b;
		this.SetObjectType();
	}
	public SceneryFlags()
	{
		this.SetObjectType();
	}
	/// <summary>
	/// Shared by both constructors so the object type is set the same way whichever one is used.
	/// </summary>
	private void SetObjectType()
	{
		this.objectType = (SceneryObjectType)Module1.ws<int>(924548566U);
	}
	#endregion

	#region Override Methode: Load

	public override void Load(byte[] b)
	{
		base.Load(b);
		// BitConverter reads in the machine's byte order and throws if fewer than two bytes remain
		// at this offset.
		this.flags = BitConverter.ToUInt16(b, Module1.ws<int>(458507554U));
		// Each flag reads its own bit position and the setters are plain, so the order of these
		// sixteen tests does not matter, but changing a position moves a flag to another bit.
		this.IsFlipped = BitFlags.TestBit(this.flags, Module1.wr<int>(4136959822U));
		this.IsMirrored = BitFlags.TestBit(this.flags, Module1.xa<int>(2025745891U));
		this.IsAnimated = BitFlags.TestBit(this.flags, Module1.wr<int>(916024996U));
		this.IsTransparent = BitFlags.TestBit(this.flags, Module1.xa<int>(2194525241U));
		this.IsDestructible = BitFlags.TestBit(this.flags, Module1.wr<int>(2373059199U));
		this.IsInteractive = BitFlags.TestBit(this.flags, Module1.xa<int>(1313888844U));
		this.IsCollidable = BitFlags.TestBit(this.flags, Module1.wp<int>(3793483835U));
		this.IsRotatable = BitFlags.TestBit(this.flags, Module1.wr<int>(1220566248U));
		this.IsTextured = BitFlags.TestBit(this.flags, Module1.xf<int>(1570778478U));
		this.IsStatic = BitFlags.TestBit(this.flags, Module1.wp<int>(2748371782U));
		this.IsVisibleOnMap = BitFlags.TestBit(this.flags, Module1.wp<int>(2428952353U));
		this.IsScaled = BitFlags.TestBit(this.flags, Module1.xa<int>(2086310552U));
		this.IsDetailed = BitFlags.TestBit(this.flags, Module1.wr<int>(1451297355U));
		this.IsEnabled = BitFlags.TestBit(this.flags, Module1.xa<int>(2508258927U));
		this.IsHidden = BitFlags.TestBit(this.flags, Module1.ws<int>(1495471005U));
		this.IsLocked = BitFlags.TestBit(this.flags, Module1.xa<int>(2834907246U));
		// The field is overwritten here, so every test after this line reads the second word;
		// moving a test above this line would make it read the first word instead.
		this.flags = BitConverter.ToUInt16(b, Module1.wr<int>(916024996U));
		this.IsSolid = BitFlags.TestBit(this.flags, Module1.xf<int>(1449049732U));
		this.IsBlocking = BitFlags.TestBit(this.flags, Module1.xa<int>(638771444U));
		this.IsLit = BitFlags.TestBit(this.flags, Module1.wp<int>(2401287035U));
	}
	#endregion
}
