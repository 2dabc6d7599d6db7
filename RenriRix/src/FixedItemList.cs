/*
 * Decodes a byte record into a list of waypoint children that all share one size. The constructor
 * stores the parent, absolute index and format version, then calls Load only when the buffer is
 * long enough. Load reads a waypoint count, picks the waypoint size for the stored format version,
 * and adds one ActorObject per waypoint.
 */
using System;

internal sealed class FixedItemList : SceneryObject
{
	private readonly FormatVersion formatVersion;

	public FixedItemList(byte[] data, int absoluteIndex, SceneryObject parentObject, FormatVersion recordFormat)
	{
		Parent = parentObject;
		index = absoluteIndex;
		// This must be set before Load, which runs later in this constructor and reads it to
		// choose the waypoint size.
		formatVersion = recordFormat;
		objectType = (SceneryObjectType)Module1.wr<int>(3891710354u);

		// A buffer at or below this length skips Load, leaving Children empty.
		if (data.Length > Module1.xf<int>(2291145673u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		// The count is a signed 16-bit value, so a count of zero or less yields no waypoints.
		short waypointCount = BitConverter.ToInt16(data, Module1.xf<int>(1354556860u));

		int waypointSize;

		FormatVersion currentVersion = formatVersion;
		// The record size depends on the format version; unsupported versions throw
		// NotImplementedException.
		if ((int)currentVersion <= Module1.xf<int>(2663557223u))
		{
			if ((int)currentVersion == Module1.wr<int>(1505343572u))
			{
				waypointSize = Module1.wr<int>(2491614889u);
			}
			else if ((int)currentVersion == Module1.wp<int>(1084040248u))
			{
				waypointSize = Module1.ws<int>(1329453732u);
			}
			else
			{
				throw new NotImplementedException();
			}
		}
		else
		{
			if ((int)currentVersion == Module1.xf<int>(3102111176u))
			{
				waypointSize = Module1.wp<int>(1202417144u);
			}
			else if ((int)currentVersion == Module1.ws<int>(542996903u))
			{
				waypointSize = Module1.wr<int>(2411424471u);
			}
			else
			{
				throw new NotImplementedException();
			}
		}

		int offset = Module1.xa<int>(2592648602u);
		for (int i = Module1.wp<int>(3761960705u); i < waypointCount; i += Module1.ws<int>(3943356771u))
		{
			// Waypoints are fixed-size slices laid back to back from offset. index + offset keeps each
			// one's absolute offset.
			ActorObject editSceneryObjectWaypoint = new ActorObject(ByteSlices.Slice(data, offset, waypointSize), index + offset, this, formatVersion);
			// The offset advances only after the slice is taken, so each waypoint starts where the
			// previous one ended.
			offset += waypointSize;
			Children.Add(editSceneryObjectWaypoint);
		}
	}
}
