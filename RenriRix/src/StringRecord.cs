/*
 * Holds one text entry of a record list: its position in the list (Index), its absolute position
 * (index), and text decoded as an ASCII line from a fixed range of the slice. When the slice is
 * too short, Load is skipped and Text stays null.
 */
using System;

internal sealed class StringRecord : SceneryObject
{
	private int recordIndex;
	private string text;
	public int Index
	{
		get
		{
			return recordIndex;
		}

		set
		{
			recordIndex = value;
		}
	}

	public string Text
	{
		get
		{
			return text;
		}

		set
		{
			text = value;
		}
	}

	public StringRecord(int b, byte[] i, int j, SceneryObject k)
	{
		Parent = k;
		index = j;
		Index = b;
		objectType = (SceneryObjectType)Module1.wp<int>(4041480746u);

		if (i.Length > Module1.wr<int>(3293658459u))
		{
			Load(i);
		}
	}

	public override void Load(byte[] b)
	{
		base.Load(b);
		Text = NumericText.DecodeAsciiLine(b, Module1.ws<int>(458507554u), Module1.ws<int>(835210922u));
	}
}
