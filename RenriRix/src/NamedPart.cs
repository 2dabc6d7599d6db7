/*
 * Decodes a named scenery record with two encoded names, one numbered name, a scale and a weight.
 */
using System;

internal sealed class NamedPart : SceneryObject
{
	private readonly CodeEncoder firstName = new CodeEncoder(Module1.xa<int>(2025745891u) != 0);

	private readonly IdCode thirdName = new IdCode();

	private readonly CodeEncoder secondName = new CodeEncoder(Module1.xf<int>(887652438u) != 0);

	private double weight;

	private float scale;

	public double Weight
	{
		get{ return weight; }
		set{ weight = value;  }
	}

	public string FirstName
	{
		get
		{
			return firstName.Text;
		}
	}

	public string SecondName
	{
		get
		{
			return secondName.Text;
		}
	}

	public string ThirdName
	{
		get
		{
			return thirdName.Text;
		}
	}

	public float Scale4
	{
		get{ return scale; }
		set{ scale = value;  }
	}

	public NamedPart(byte[] data, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		objectType = (SceneryObjectType)Module1.wr<int>(2586946777u);
		if (data.Length > Module1.ws<int>(3943356771u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		// firstName takes the whole word as its code.
		firstName.Code = BitConverter.ToUInt32(data, Module1.xf<int>(887652438u));
		// Both thirdName's number and secondName's code are extracted from this one word by
		// separate RotateBits calls.
		uint packedWord = BitConverter.ToUInt32(data, Module1.ws<int>(1607521439u));
		thirdName.Number = (int)BitOps.RotateBits(packedWord, Module1.wp<int>(3761960705u), Module1.ws<int>(3697607618u));
		secondName.Code = BitOps.RotateBits(packedWord, Module1.wr<int>(3368631188u), Module1.wp<int>(4030237627u));
		// Read as a 32-bit integer and converted to float, so the buffer holds a whole number
		// here, not float bits.
		Scale4 = BitConverter.ToInt32(data, Module1.xa<int>(2592648602u));
		// A single-precision float widened to double.
		Weight = BitConverter.ToSingle(data, Module1.wr<int>(1451297355u));
	}
}
