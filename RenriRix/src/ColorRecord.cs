/*
 * Reads a colour record from a byte buffer. The constructor links the record to its parent, stores
 * its offset and type, and calls Load only when the buffer passes a length check. Load then fills
 * brightness, contrast, two RGB colours and an enabled flag from fixed positions.
 */
using System;
using System.Drawing;

internal sealed class ColorRecord : SceneryObject
{
	private double brightness;

	private double contrast;

	private byte primaryRed;

	private byte primaryGreen;

	private byte primaryBlue;

	private byte secondaryRed;

	private byte secondaryGreen;

	private byte secondaryBlue;

	private bool isEnabled;

	public double Brightness
	{
		get
		{
			return brightness;
		}
		set
		{
			brightness = value;
		}
	}

	public double Contrast
	{
		get
		{
			return contrast;
		}
		set
		{
			contrast = value;
		}
	}

	public Color PrimaryColor => Color.FromArgb(primaryRed, primaryGreen, primaryBlue);

	public bool IsEnabled
	{
		get
		{
			return isEnabled;
		}
		set
		{
			isEnabled = value;
		}
	}

	public Color SecondaryColor => Color.FromArgb(secondaryRed, secondaryGreen, secondaryBlue);

	public ColorRecord(byte[] data, int offset, SceneryObject parent)
	{
		Parent = parent;
		index = offset;
		objectType = (SceneryObjectType)Module1.ws<int>(3269681915u);
		// If the buffer is too short, Load is skipped. Brightness and contrast stay 0, both
		// colours stay black and IsEnabled stays false.
		if (data.Length > Module1.ws<int>(3943356771u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		// Both values are stored as 4-byte singles and widen to double here.
		Brightness = BitConverter.ToSingle(data, Module1.xa<int>(3702629010u));
		Contrast = BitConverter.ToSingle(data, Module1.xa<int>(288298111u));
		// Each channel goes into its own byte field. PrimaryColor and SecondaryColor combine them
		// through Color.FromArgb, which gives a fully opaque colour.
		primaryBlue = data[Module1.xa<int>(2592648602u)];
		primaryGreen = data[Module1.xf<int>(2974271713u)];
		primaryRed = data[Module1.wr<int>(452237614u)];
		secondaryBlue = data[Module1.wp<int>(3052029646u)];
		secondaryGreen = data[Module1.xf<int>(1168351085u)];
		secondaryRed = data[Module1.xa<int>(216823069u)];
		// IsEnabled is true only when the 16-bit field equals the compared value exactly. Any
		// other value, non-zero ones included, reads as false.
		IsEnabled = (BitConverter.ToInt16(data, Module1.xa<int>(4245706707u)) == Module1.wr<int>(3293658459u));
	}
}
