/*
 * Parses one scenery block from raw bytes: fixed header fields first, then a walk over tagged
 * sections up to the block's stated size. The header gives the size (AkD), the boundary type, and
 * a style byte split by BitMath.NaB into front and back surface kinds. It also supplies six
 * integers stored into the offset and coordinate holders. The walk adds children to eqz:
 * length-prefixed SubObjects, a counted list of fixed-size records turned into typed objects, and
 * a decoded label. A zero or unknown tag, or any size failing its bounds check, sets position to
 * AkD and ends the walk.
 */
using System;

internal sealed class LabeledBoundaryObject : SceneryBlock
{
	public SurfaceKind frontStyle;

	public CoordinateData frontCoords;

	public SurfaceKind backStyle;

	public CoordinateData backCoords;

	/// <summary>
	/// Tag byte of the record being built, read from the byte after its kind and handed to several
	/// children as Gz.
	/// </summary>
	private int recordTag;

	/// <summary>
	/// Cursor into data during ParseFromBytes; setting it to AkD is how every branch ends the walk.
	/// </summary>
	private int position;

	private BoundaryType boundary;

	private string label;

	public BoundaryType Boundary
	{
		get
		{
			return boundary;
		}
		set
		{
			boundary = value;
		}
	}

	public string Label
	{
		get
		{
			return label;
		}
		set
		{
			label = value;
		}
	}

	public IntBuffer baseOffset = new IntBuffer();

	public IntValue topOffset = new IntValue();

	public IntBuffer extraOffset = new IntBuffer();

	public IntValue edgeOffset = new IntValue();

	/// <summary>
	/// Parsing runs only when data is longer than a threshold; shorter arrays leave every field at
	/// its initial value.
	/// </summary>
	public LabeledBoundaryObject( byte[] data, int offset, SceneryBlock parent )
	{
		eqy = parent;
		OD = offset;
		cqj = (SceneryObjectType)Module1.ui<int>( 2228914878u );
		if ( data.Length > Module1.um<int>( 851090955u ) )
		{
			ParseFromBytes( data );
		}
	}

	public override void ParseFromBytes( byte[] data )
	{
		base.ParseFromBytes( data );
		// Block size, used as the end bound of the tagged-section walk.
		AkD = BitConverter.ToInt32( data, Module1.tg<int>( 1439242429u ) );
		Boundary = (BoundaryType)data[Module1.tg<int>( 3157667217u )];
		byte styleBits = data[Module1.ui<int>( 682617751u )];
		// Front and back surface kinds come from separate bit ranges of the same byte.
		frontStyle = (SurfaceKind)BitMath.NaB( styleBits, Module1.ue<int>( 1715637503u ), Module1.um<int>( 1398262887u ) );
		backStyle = (SurfaceKind)BitMath.NaB( styleBits, Module1.um<int>( 3454551213u ), Module1.um<int>( 107245167u ) );
		topOffset.qn = BitConverter.ToInt32( data, Module1.um<int>( 840378546u ) );
		baseOffset.qn = BitConverter.ToInt32( data, Module1.um<int>( 4216251016u ) );
		frontCoords.qn = BitConverter.ToInt32( data, Module1.ua<int>( 3673569769u ) );
		edgeOffset.qn = BitConverter.ToInt32( data, Module1.tg<int>( 1799499684u ) );
		extraOffset.qn = BitConverter.ToInt32( data, Module1.tg<int>( 3062507996u ) );
		backCoords.qn = BitConverter.ToInt32( data, Module1.ua<int>( 2264280177u ) );
		position = Module1.tg<int>( 992583345u );
		// Each pass reads a 16-bit tag at position and handles one section.
		while ( position < AkD )
		{
			int num = BitConverter.ToInt16( data, position );
			int num2 = num;
			if ( num2 <= Module1.ue<int>( 889668489u ) )
			{
				if ( num2 == 0 )
				{
					position = AkD;
				}
				else if ( num2 == Module1.ui<int>( 3997699912u ) )
				{
					int blockSize = BitConverter.ToInt32( data, position + Module1.um<int>( 475597258u ) );
					// Rejects a non-positive size, which would stall the cursor, and a size that
					// would run past the array.
					if ( blockSize <= 0 || blockSize > data.Length - position )
					{
						position = AkD;
						continue;
					}
					// The child's offset is OD plus position, placing it relative to this block's
					// own offset.
					SubObject item = new SubObject( ByteReader.RsB( data, position, blockSize ), OD + position, this );
					eqz.Add( item );
					position += blockSize;
				}
				else
				{
					position = AkD;
				}
				continue;
			}
			if ( num2 != Module1.ua<int>( 3816287318u ) )
			{
				if ( num2 == Module1.ua<int>( 1528308657u ) )
				{
					int recordCount = BitConverter.ToInt16( data, position + Module1.ue<int>( 3178762163u ) );
					position += Module1.um<int>( 840378546u );
					// Stops after recordCount records or once fewer than a full record's bytes
					// remain, so a count larger than the data is cut short.
					for ( int i = Module1.ui<int>( 3965154810u ); i < recordCount && position >= 0 && position <= data.Length - Module1.ue<int>( 3496442553u ); position += Module1.um<int>( 3290014584u ), i += Module1.tg<int>( 4059238160u ) )
					{
						byte[] record = ByteReader.RsB( data, position, Module1.ue<int>( 3496442553u ) );
						RecordKind recordKind = (RecordKind)data[position];
						recordTag = data[position + Module1.tg<int>( 4059238160u )];
						// The kind is rebased so the first handled kind is case 0; kinds outside
						// the six cases go to a generic factory block.
						switch ( (int)recordKind - Module1.ue<int>( 1196161244u ) )
						{
						case 0:
						{
							// These write this block's own cqk and cql, so with several such
							// records the last one's values remain; the child gets their epm and
							// epl.
							cqk.qn = BitConverter.ToInt32( data, position + Module1.ue<int>( 2436909631u ) );
							cql.qn = BitConverter.ToInt32( data, position + Module1.ua<int>( 1180431331u ) );
							TexturedObject texturedObject = new TexturedObject( record, position, this )
							{
								Xf = cql.epm,
								wb = cqk.epl,
								S9B = backStyle,
								iyA = frontStyle,
								bCb = topOffset,
								YSA = edgeOffset,
								esj = baseOffset,
								Hed = extraOffset,
								M1b = backCoords,
								afb = frontCoords
							};
							eqz.Add( texturedObject );
							break;
						}
						case 1:
						{
							SceneryBlock block = ObjectFactory.WEB( (SceneryObjectType)Module1.tg<int>( 2244644917u ), string.Empty, record, position, this );
							eqz.Add( block );
							break;
						}
						case 2:
						{
							PlainObject plainObject = new PlainObject( record, position, this )
							{
								Gz = recordTag
							};
							eqz.Add( plainObject );
							break;
						}
						case 3:
						{
							// Cases 3 and 4 build the same type and differ only in the afA flag.
							FlaggedObject flaggedObject = new FlaggedObject( record, position, this )
							{
								afA = ( ( Module1.um<int>( 851090955u ) != 0 ) ? true : false ),
								Gz = recordTag
							};
							eqz.Add( flaggedObject );
							break;
						}
						case 4:
						{
							FlaggedObject flaggedObject = new FlaggedObject( record, position, this )
							{
								afA = ( ( Module1.ui<int>( 3965154810u ) != 0 ) ? true : false ),
								Gz = recordTag
							};
							eqz.Add( flaggedObject );
							break;
						}
						case 5:
						{
							// Unlike case 0, this child gets only the epk member of each
							// coordinate holder.
							AnimatedObject animatedObject = new AnimatedObject( record, position, this )
							{
								M1b = backCoords.epk,
								afb = frontCoords.epk,
								S9B = backStyle,
								iyA = frontStyle,
								Gz = recordTag
							};
							eqz.Add( animatedObject );
							break;
						}
						default:
						{
							SceneryBlock block = ObjectFactory.WEB( (SceneryObjectType)Module1.ui<int>( 4073677034u ), Module1.tg<string>( 3141188341u ), record, position, this );
							eqz.Add( block );
							break;
						}
						}
					}
				}
				else
				{
					position = AkD;
				}
			}
			else
			{
				// The stored length includes a fixed amount that is subtracted; the result is
				// bounds-checked before decoding.
				int labelLength = BitConverter.ToInt32( data, position + Module1.ui<int>( 471016762u ) ) - Module1.um<int>( 264640190u );
				int labelStart = position + Module1.ue<int>( 3178762163u );
				if ( labelLength < 0 || labelStart < 0 || labelLength > data.Length - labelStart )
				{
					position = AkD;
					continue;
				}
				Label = TextDecoder.CGA( data, labelStart, labelLength );
				int nextPosition = position + Module1.ui<int>( 4156140046u ) + labelLength;
				// If the computed next position does not exceed the current one, for example after
				// overflow, the walk ends.
				position = ( nextPosition > position ) ? nextPosition : AkD;
			}
		}
	}
}
