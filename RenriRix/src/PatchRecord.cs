/*
 * A sealed record that holds two Envelope and Gauge pairs and four text fields, each exposed
 * through a property. The depth properties go through Gauge.Approx, and every string goes through
 * EG on NM, oM or a private text object. The data constructor calls Load when the block is longer
 * than a Module threshold. Because Load is not overridden here, that call reaches the inherited
 * Load.
 */
using System;

internal sealed class PatchRecord : BinaryRecord
{
	private Envelope ampEnvelope;

	private Gauge ampDepth;

	private Envelope filterEnvelope;

	private Gauge filterDepth;

	public string Caption
	{
		get
		{
			return NM.EG;
		}
		set
		{
			NM.EG = value;
		}
	}

	public string Summary
	{
		get
		{
			return oM.EG;
		}
		set
		{
			oM.EG = value;
		}
	}

	public Envelope AmpEnvelope
	{
		get
		{
			return ampEnvelope;
		}
		set
		{
			ampEnvelope = value;
		}
	}

	public double AmpDepth
	{
		get
		{
			// The depth is read and written through Approx, so any rounding applied there affects
			// what the caller sees.
			return ampDepth.Approx;
		}
		set
		{
			ampDepth.Approx = value;
		}
	}

	public Envelope FilterEnvelope
	{
		get
		{
			return filterEnvelope;
		}
		set
		{
			filterEnvelope = value;
		}
	}

	public double FilterDepth
	{
		get
		{
			return filterDepth.Approx;
		}
		set
		{
			filterDepth.Approx = value;
		}
	}

	public string Title
	{
		get
		{
			return title.EG;
		}
		set
		{
			title.EG = value;
		}
	}

	public string Comment
	{
		get
		{
			return comment.EG;
		}
		set
		{
			comment.EG = value;
		}
	}

	public string Author
	{
		get
		{
			return author.EG;
		}
		set
		{
			author.EG = value;
		}
	}

	public string Version
	{
		get
		{
			return version.EG;
		}
		set
		{
			version.EG = value;
		}
	}

	/// <summary>
	/// title and author are TextValue, while comment and version are TextLabel; both kinds are
	/// reached through EG. The readonly fields are created once per instance, and only their
	/// contents change.
	/// </summary>
	private readonly TextValue title = new TextValue();

	private readonly TextLabel comment = new TextLabel();

	private readonly TextValue author = new TextValue();

	private readonly TextLabel version = new TextLabel();

	public PatchRecord(string name, byte[] data, int offset, BinaryRecord parent)
	{
		jmb = parent;
		LD = offset;
		Initialize(name);
		if (data.Length > Module.xa<int>(3238133285u))
		{
			Load(data);
		}
	}

	public PatchRecord()
	{
		Initialize(string.Empty);
	}

	/// <summary>
	/// This also passes the name to PE, which EnvelopeSettings does not do.
	/// </summary>
	private void Initialize(string name)
	{
		yA = (RecordKind)Module.xt<int>(3381525531u);
		PE(name);
	}
}
