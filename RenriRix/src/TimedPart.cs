/*
 * Scenery record with a duration, two channels, an index and start/end values; Load fills only
 * Duration from the buffer, and the rest come through setters.
 */
using System;

internal sealed class TimedPart : SceneryObject
{
	private double duration;

	private ScaledValue startValue;

	private ScaledValue endValue;

	private int sequenceIndex;

	private AccessMode channel;

	private AccessMode secondChannel;

	public double Duration
	{
		get{ return duration; }
		set{ duration = value;  }
	}

	/// <summary>
	/// Distinct from the inherited position index.
	/// </summary>
	public int Index
	{
		get{ return sequenceIndex; }
		set{ sequenceIndex = value;  }
	}

	public AccessMode Channel
	{
		get{ return channel; }
		set{ channel = value;  }
	}

	/// <summary>
	/// Start and end values are stored in ScaledValue fields and exposed through their Value.
	/// </summary>
	public double StartValue
	{
		get
		{
			return startValue.Value;
		}
		set
		{
			startValue.Value = value;
		}
	}

	public AccessMode SecondChannel
	{
		get{ return secondChannel; }
		set{ secondChannel = value;  }
	}

	public double EndValue
	{
		get
		{
			return endValue.Value;
		}
		set
		{
			endValue.Value = value;
		}
	}

	public TimedPart(byte[] data, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		objectType = (SceneryObjectType)Module1.wp<int>(2180294808u);
		if (data.Length > Module1.wp<int>(2385525470u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		// A single-precision float widened to double.
		Duration = BitConverter.ToSingle(data, Module1.ws<int>(1400952100u));
	}
}
