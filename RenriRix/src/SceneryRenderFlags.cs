/*
 * Decodes one flags byte into left and right face states and an outline flag. Assigning Flags
 * stores the byte and at once recomputes the three derived properties, but assigning those
 * properties directly does not update the byte.
 */
using System;

internal class SceneryRenderFlags : SceneryObject
{
	#region Get & Set
	public byte Flags
	{
		get
		{
			return this.flags;
		}
		// Each face is decoded from two bits: the state starts at a default and three conditions
		// are tested in turn, and when more than one holds the last assignment wins, so the
		// both-bits-set check must stay last.
		set
		{
			this.flags = value;
			bool leftFirstBit = BitFlags.TestBit(this.flags, Module1.xf<int>(887652438U));
			bool leftSecondBit = BitFlags.TestBit(this.flags, Module1.xa<int>(2025745891U));
			bool rightFirstBit = BitFlags.TestBit(this.flags, Module1.ws<int>(420699992U));
			bool rightSecondBit = BitFlags.TestBit(this.flags, Module1.ws<int>(2398735737U));

			this.LeftFace = (FaceState)Module1.xf<int>(887652438U);
			if (leftFirstBit && !leftSecondBit)
			{
				this.LeftFace = (FaceState)Module1.xf<int>(2291145673U);
			}
			// The == binds tighter than &, so this tests the first bit's comparison result
			// together with the second bit.
			if ((leftFirstBit ? 1 : 0) == Module1.wr<int>(4136959822U) & leftSecondBit)
			{
				this.LeftFace = (FaceState)Module1.xa<int>(4016362696U);
			}
			if (leftFirstBit && leftSecondBit)
			{
				this.LeftFace = (FaceState)Module1.ws<int>(2398735737U);
			}

			this.RightFace = (FaceState)Module1.xf<int>(887652438U);
			if (rightFirstBit && !rightSecondBit)
			{
				this.RightFace = (FaceState)Module1.xf<int>(2291145673U);
			} 
			if ((rightFirstBit ? 1 : 0) == Module1.wr<int>(4136959822U) & rightSecondBit)
			{
				this.RightFace = (FaceState)Module1.xf<int>(3254970360U);
			}
			if (rightFirstBit && rightSecondBit)
			{
				this.RightFace = (FaceState)Module1.xa<int>(2194525241U);
			}

			this.HasOutline = BitFlags.TestBit(this.flags, Module1.wp<int>(1841256002U));
		}
    }
	public FaceState LeftFace
    {
		get => this.leftFace;
		set
        {
			this.leftFace = value;
        }
    }
	public FaceState RightFace
    {
		get => this.rightFace;
		set
        {
			this.rightFace = value;
        }
    }
	public bool HasOutline
    {
		get => this.hasOutline;
		set
        {
			this.hasOutline = value;
        }
    }
	#endregion

	#region Private Properties
	private byte flags;
	private FaceState leftFace;
	private FaceState rightFace;
	private bool hasOutline;
	#endregion

	#region Constructor
	/// <summary>
	/// コンストラクタ
	/// </summary>
	public SceneryRenderFlags()
	{
		this.SetObjectType();
	}
	/// <summary>
	/// コンストラクタ
	/// </summary>
	public SceneryRenderFlags(SceneryObject parent)
	{
		this.Parent = parent;
		this.SetObjectType();
	}

	private void SetObjectType()
	{
		this.objectType = (SceneryObjectType)Module1.wp<int>(1719021294U);
	}
	#endregion
}
