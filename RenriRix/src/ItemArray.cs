/*
 * Reads an item array record. After the base header is loaded, the format version sets how long
 * each item's fixed header is. A count read from the data then drives a loop that cuts the buffer
 * into contiguous items of varying length. Each item becomes a SceneryObject3 child that carries
 * its absolute position. The constructor stores the parent, absolute index and version, and calls
 * Load only when the buffer is longer than a threshold, so a short buffer leaves the object with
 * no children.
 */
using System;

internal sealed class ItemArray : SceneryObject
{
	private readonly FormatVersion formatVersion;

	public ItemArray(byte[] data, int absoluteIndex, SceneryObject parentObject, FormatVersion recordFormat)
	{
		Parent = parentObject;
		index = absoluteIndex;
		formatVersion = recordFormat;
		objectType = (SceneryObjectType)Module1.ws<int>(3220139579u);

		if (data.Length > Module1.xa<int>(2025745891u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);

		int Start;
		FormatVersion currentVersion = formatVersion;
		// Versions fall into two ranges, and each range accepts two version values. Any other
		// version throws NotImplementedException before any child is added.
		if ((int)currentVersion <= Module1.wr<int>(3366901251u))
		{
			if ((int)currentVersion == Module1.wp<int>(2369433588u))
			{
				Start = Module1.xf<int>(2550719163u);
			}
			else if ((int)currentVersion == Module1.ws<int>(3368625323u))
			{
				Start = Module1.wr<int>(2422455080u);
			}
			else
			{
				throw new NotImplementedException();
			}
		}
		else
		{
			if ((int)currentVersion == Module1.xf<int>(2168250184u))
			{
				Start = Module1.wp<int>(1202417144u);
			}
			else if ((int)currentVersion == Module1.ws<int>(2241733953u))
			{
				Start = Module1.xa<int>(2956036568u);
			}
			else
			{
				throw new NotImplementedException();
			}
		}

		// A count of zero or less skips the loop, so no children are added.
		short itemCount = BitConverter.ToInt16(data, Module1.wr<int>(3065252520u));
		int offset = Module1.wr<int>(455725366u);
		for (int i = Module1.xa<int>(3702629010u); i < itemCount; i += Module1.ws<int>(3943356771u))
		{
			int firstWord = BitConverter.ToInt32(data, offset);
			// An item's length is the fixed header plus a count, taken from bits of its first int,
			// times the element size. offset advances by that length, so items are contiguous.
			int elementBytes = (int)BitOps.RotateBits(firstWord, Module1.xf<int>(1290079831u), Module1.ws<int>(2302844580u)) * Module1.wp<int>(1841256002u);
			int itemLength = Start + elementBytes;
			// Each child gets index + offset, the absolute position of its slice, because index
			// holds this record's own absolute position.
			SceneryObject3 edit = new SceneryObject3(i, ByteSlices.Slice(data, offset, itemLength), index + offset, this);
			offset += itemLength;
			Children.Add(edit);
		}
	}
}
