/*
 * Parses a named scenery block whose header fields sit at fixed offsets: size, category, raw
 * duration, three integers, and two single-precision values exposed as Speed and Weight. It also
 * reads a secondary text code and a packed word split by BitMath.NaB into prefix and primary
 * codes. A 16-bit marker then decides whether a length-prefixed comment follows; if so,
 * DisplayName becomes the secondary text, a separator and the comment. Exceptions in that trailing
 * part are swallowed, keeping the fields already read.
 */
using System;

internal sealed class NamedObject : SceneryBlock
{
	private readonly FlaggedText primaryText;

	private readonly FlaggedText secondaryText;

	private int durationRaw;

	private double speed;

	private PrefixText prefix;

	private string displayName;

	private ObjectCategory category;

	private double weight;

	private string comment;

	private bool isHidden;

	public double Speed
	{
		get
		{
			return speed;
		}
		set
		{
			speed = value;
		}
	}

	public string DisplayName
	{
		get
		{
			return displayName;
		}
		set
		{
			displayName = value;
		}
	}

	public ObjectCategory Category
	{
		get
		{
			return category;
		}
		set
		{
			category = value;
		}
	}

	/// <summary>
	/// Scales the raw stored integer by a fixed divisor.
	/// </summary>
	public double DurationSeconds => (double)durationRaw / Module1.ua<double>( 1671079011u );

	public double Weight
	{
		get
		{
			return weight;
		}
		set
		{
			weight = value;
		}
	}

	public string SecondaryText => secondaryText.Mm;

	public string Prefix
	{
		get
		{
			string result;
			// A null prefix is replaced with a new PrefixText, and that call returns an empty
			// string.
			if ( prefix == null )
			{
				prefix = new PrefixText();
				result = string.Empty;
			}
			else
			{
				result = prefix.Mm;
			}
			return result;
		}
	}

	public string PrimaryText => primaryText.Mm;

	public string Comment
	{
		get
		{
			return comment;
		}
		set
		{
			comment = value;
		}
	}

	public bool IsHidden
	{
		get
		{
			return isHidden;
		}
		set
		{
			isHidden = value;
		}
	}

	/// <summary>
	/// Reading Prefix here may create the prefix object as a side effect.
	/// </summary>
	public string FullName => Module1.tg<string>( 1017889007u ) + Prefix + SecondaryText;

	public NamedObject( string name, byte[] data, int offset, SceneryBlock parent )
	{
		// The text holders are created before parsing because ParseFromBytes writes into them.
		primaryText = new FlaggedText( Module1.ui<int>( 3965154810u ) != 0 );
		secondaryText = new FlaggedText( Module1.um<int>( 851090955u ) != 0 );
		prefix = new PrefixText();
		comment = string.Empty;
		eqy = parent;
		OD = offset;
		cqj = (SceneryObjectType)Module1.um<int>( 2639289365u );
		// A null or empty name falls back to the default for this object type; parsing may later
		// overwrite it.
		DisplayName = ( ( !string.IsNullOrEmpty( name ) ) ? name : DefaultNames.iPB( cqj ) );
		if ( data.Length > Module1.ue<int>( 1196161244u ) )
		{
			ParseFromBytes( data );
		}
	}

	public override void ParseFromBytes( byte[] data )
	{
		base.ParseFromBytes( data );
		AkD = BitConverter.ToInt32( data, Module1.ue<int>( 2436909631u ) );
		Category = (ObjectCategory)BitConverter.ToInt16( data, Module1.ui<int>( 4156140046u ) );
		durationRaw = BitConverter.ToInt32( data, Module1.um<int>( 840378546u ) );
		cql.qn = BitConverter.ToInt32( data, Module1.ua<int>( 1274094673u ) );
		cqk.qn = BitConverter.ToInt32( data, Module1.ue<int>( 2012737489u ) );
		Ej.qn = BitConverter.ToInt32( data, Module1.tg<int>( 1799499684u ) );
		Speed = BitConverter.ToSingle( data, Module1.ui<int>( 118348447u ) );
		Weight = BitConverter.ToSingle( data, Module1.ua<int>( 2264280177u ) );
		secondaryText.qn = BitConverter.ToUInt32( data, Module1.tg<int>( 992583345u ) );
		uint packed = BitConverter.ToUInt32( data, Module1.ui<int>( 3320565182u ) );
		prefix.qn = (int)BitMath.NaB( packed, Module1.ui<int>( 3965154810u ), Module1.ui<int>( 1412913336u ) );
		primaryText.qn = BitMath.NaB( packed, Module1.ua<int>( 3896562639u ), Module1.ua<int>( 3700345811u ) );
		try
		{
			if ( BitConverter.ToUInt16( data, Module1.ue<int>( 633729311u ) ) != Module1.tg<int>( 932624572u ) )
			{
				return;
			}
			int commentLength = BitConverter.ToInt32( data, Module1.um<int>( 522297388u ) ) - Module1.ui<int>( 4156140046u );
			// A length at or below the threshold yields an empty comment, but DisplayName is still
			// rebuilt on the next line.
			Comment = ( ( commentLength > Module1.tg<int>( 4290820477u ) ) ? TextDecoder.CGA( data, Module1.ue<int>( 3751484298u ), commentLength ) : string.Empty );
			DisplayName = secondaryText.Mm + Module1.um<string>( 1282351635u ) + Comment;
		}
		catch
		{
		}
	}
}
