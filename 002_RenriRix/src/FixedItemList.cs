using System;

internal sealed class FixedItemList : SceneryObject
{
	private readonly FormatVersion formatVersion;

	public FixedItemList(byte[] b, int i, SceneryObject j, FormatVersion k)
	{
		Parent = j;
		index = i;
		formatVersion = k;
		objectType = (SceneryObjectType)Module1.wr<int>(3891710354u);

		if (b.Length > Module1.xf<int>(2291145673u))
		{
			Load(b);
		}
	}

	public override void Load(byte[] b)
	{
		base.Load(b);
		short num = BitConverter.ToInt16(b, Module1.xf<int>(1354556860u));

		int num2;

		FormatVersion currentVersion = formatVersion;
		// The record size depends on the format version; unsupported versions throw
		// NotImplementedException.
		if ((int)currentVersion <= Module1.xf<int>(2663557223u))
		{
			if ((int)currentVersion == Module1.wr<int>(1505343572u))
			{
				num2 = Module1.wr<int>(2491614889u);
			}
			else if ((int)currentVersion == Module1.wp<int>(1084040248u))
			{
				num2 = Module1.ws<int>(1329453732u);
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
				num2 = Module1.wp<int>(1202417144u);
			}
			else if ((int)currentVersion == Module1.ws<int>(542996903u))
			{
				num2 = Module1.wr<int>(2411424471u);
			}
			else
			{
				throw new NotImplementedException();
			}
		}

		int num3 = Module1.xa<int>(2592648602u);
		for (int i = Module1.wp<int>(3761960705u); i < num; i += Module1.ws<int>(3943356771u))
		{
			// Waypoints are fixed-size slices laid back to back from num3. index + num3 keeps each
			// one's absolute offset.
			ActorObject editSceneryObjectWaypoint = new ActorObject(ByteSlices.Slice(b, num3, num2), index + num3, this, formatVersion);
			num3 += num2;
			Children.Add(editSceneryObjectWaypoint);
		}
	}
}
