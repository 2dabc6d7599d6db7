/*
 * Builds typed record nodes from binary data. Each record class takes a byte array, its offset in
 * the parent's data and its parent, and calls Parse only when the array is longer than a set size.
 * Parse calls base.Parse, then reads fields at fixed positions with BitConverter. Records that
 * contain sub-records copy slices with ByteSlice.Copy, build a child from each slice with its
 * absolute offset, and add the child to Children. Static helpers nearby remap indices, scale
 * values, read ASCII strings, draw random ranges, and read a build time from the assembly file's
 * header.
 */
using System;
using System.IO;
using System.Text;
#pragma warning disable CS0169
#pragma warning disable CS0414
#pragma warning disable CS0649
#pragma warning disable SYSLIB0044
#pragma warning disable SYSLIB0021
#pragma warning disable SYSLIB0014

internal sealed class SkeletonNode : BaseRecord
{
 /// <summary>
 /// Thirteen link slots, all filled in one pass by ReadLinks from a single 32-bit mask.
 /// </summary>
 private ChildLink head;
 private ChildLink torso;
 private ChildLink hips;
 private ChildLink leftArm;
 private ChildLink rightArm;
 private ChildLink leftLeg;
 private ChildLink rightLeg;
 private ChildLink leftHand;
 private ChildLink rightHand;
 private ChildLink leftFoot;
 private ChildLink rightFoot;
 private ChildLink neck;
 private ChildLink tail;
 private int childCount;
 public ChildLink Head
 {
  get
  {
   return head;
  }
  set
  {
   head = value;
  }
 }
 public ChildLink Torso
 {
  get
  {
   return torso;
  }
  set
  {
   torso = value;
  }
 }
 public ChildLink Hips
 {
  get
  {
   return hips;
  }
  set
  {
   hips = value;
  }
 }
 public ChildLink LeftArm
 {
  get
  {
   return leftArm;
  }
  set
  {
   leftArm = value;
  }
 }
 public ChildLink RightArm
 {
  get
  {
   return rightArm;
  }
  set
  {
   rightArm = value;
  }
 }
 public ChildLink LeftLeg
 {
  get
  {
   return leftLeg;
  }
  set
  {
   leftLeg = value;
  }
 }
 public ChildLink RightLeg
 {
  get
  {
   return rightLeg;
  }
  set
  {
   rightLeg = value;
  }
 }
 public ChildLink LeftHand
 {
  get
  {
   return leftHand;
  }
  set
  {
   leftHand = value;
  }
 }
 public ChildLink RightHand
 {
  get
  {
   return rightHand;
  }
  set
  {
   rightHand = value;
  }
 }
 public ChildLink LeftFoot
 {
  get
  {
   return leftFoot;
  }
  set
  {
   leftFoot = value;
  }
 }
 public ChildLink RightFoot
 {
  get
  {
   return rightFoot;
  }
  set
  {
   rightFoot = value;
  }
 }
 public ChildLink Neck
 {
  get
  {
   return neck;
  }
  set
  {
   neck = value;
  }
 }
 public ChildLink Tail
 {
  get
  {
   return tail;
  }
  set
  {
   tail = value;
  }
 }
 /// <summary>
 /// If the data is not longer than the size threshold, Parse is skipped, so the links and
 /// childCount keep their default values and no children are added.
 /// </summary>
 public SkeletonNode(string name,byte[] data,int offset,BaseRecord parent)
 {
  Parent = parent;
  Offset=offset;
  TypeId=(RecordTypeId)Module.aab<int>(3069198205u);
  if(data.Length > Module.za<int>(3270585400u))
  {
   Parse
(data) ;
  }
 }
 public override void Parse(byte[] data)
 {
  base.Parse(data);
  ReadLinks(data) ;
  // The count stored in the header sets how many fixed-size child slices the loop below reads.
  childCount=BitConverter.ToInt32(data,Module.aaa<int>(503377002u));
  int position;
  int index;
  BaseRecord child;
  // Position starts at the same value it moves forward by each time, so child n begins n+1 strides
  // into the data.
  position=Module.aab<int>(2110360854u);
  for(index=Module.aab<int>(1875739950u);index<childCount;index+=Module.ya<int>(2414189848u))
  {
  // Each child gets a name of a prefix plus its index, and an absolute offset of Offset +
  // position. If the count points past the end of the data, ByteSlice.Copy returns its shared
  // fallback array instead of throwing, so the extra children are built from that array.
  child =RecordFactory.Create((RecordTypeId)Module.ya<int>(3351502645u), Module.aaa<string>(2364463832u) + index, ByteSlice.Copy(data, position, Module.ya<int>(3609734726u)), Offset + position, this) ;
  Children.Add (child );
  position+=Module.aab<int>(2110360854u);
}
}
 /// <summary>
 /// Splits one 32-bit mask into per-slot bit groups. The test mask moves left each turn, and the
 /// matching bits are shifted back down so each slot holds a small ChildLink value.
 /// </summary>
 private void ReadLinks(byte[] data)
 {
  uint mask;
  ChildLink[] links;
  mask=BitConverter.ToUInt32(data,Module.ya<int>(2848183710u));
  links=new ChildLink[Module.aab<int>(916902599u)];
  int bits;
  int slot;
  int value;
  bits=Module.aab<int>(1681826516u);
  for(slot=Module.ya<int>(2848183710u);slot<Module.ya<int>(2471531717u);slot+=Module.aab<int>(1212584708u))
  {
   // The value is widened through ulong and long so the AND treats the mask as unsigned. A group
   // equal to the skip constant leaves that slot at the array's default ChildLink.
   if((value=(int)((long)(ulong)mask&(long)((ulong)bits)))!=Module.aab<int>(2050122768u))
   {
    // The shift distance is the slot number times the group width, limited by the mask constant.
    // This moves the slot's bits down to the low end before the cast.
    value = value >> (slot*Module.za<int>(1155986461u)&Module.zs<int>(1958835975u));
    links[slot] = (ChildLink)value;
   }
   // Moving the test mask here, after the check, means the next slot tests the next bit group.
   bits = bits<<Module.ya<int>(3392737795u) ;
  }
  // Each field takes its array index from its own constant. Changing any one of these calls
  // changes which bit group feeds that named link.
  head=links[Module.aab<int>(1875739950u)];
  torso=links[Module.aaa<int>(530788013u)];
  hips=links[Module.aab<int>(3926266881u)];
  leftArm=links[Module.za<int>(3796740744u)];
  rightArm=links[Module.zs<int>(596767973u)];
  leftLeg=links[Module.za<int>(2678660638u)];
  rightLeg=links[Module.za<int>(4145542960u)];
  leftHand=links[Module.za<int>(4201334815u)];
  rightHand=links[Module.ya<int>(3609734726u)];
  leftFoot=links[Module.za<int>(4053914376u)];
  rightFoot=links[Module.ya<int>(1169550131u)];
  neck=links[Module.zs<int>(1581635734u)];
  tail=links[Module.zs<int>(2183095804u)];
 }
}
/// <summary>
/// A material entry. It holds text references that are resolved through TextValue and LabelText,
/// and render settings decoded from a 16-bit flag word, bit fields and float slots.
/// </summary>
internal sealed class MaterialEntry : BaseRecord
{
 private readonly TextValue pathText;
 private readonly LabelText nameText;
 private readonly TextValue pathKeyText;
 private readonly TextValue altPathText;
 private readonly LabelText altNameText;
 private readonly TextValue extraText;
 private LayoutKind layout;
 private BlendKind blendMode;
 private SourceKind drawMode;
 private ChoiceState cullMode;
 private WrapKind wrapMode;
 private bool isVisible;
 private PaletteIndex colorIndex;
 private PaletteIndex textureIndex;
 private float alpha;
 private ScaledValue scaleX;
 private float brightness;
 private ScaledValue scaleY;
 private float contrast;
 private FloatValue offsetX;
 private FloatValue offsetY;
 private BitFlagReader flagReader;
 public LayoutKind Layout
 {
  get
  {
   return layout;
  }
  set
  {
   layout = value;
  }
 }
 public PaletteIndex ColorIndex
 {
  get
  {
   return colorIndex;
  }
  set
  {
   colorIndex = value;
  }
 }
 public string Name
 {
  get
  {
   return nameText.Text;
  }
  set
  {
   nameText.Text = value;
  }
 }
 public string Path
 {
  get
  {
   return pathText.Text;
  }
  set
  {
   pathText.Text = value;
  }
 }
 public bool IsVisible
 {
  get
  {
   return isVisible;
  }
  set
  {
   isVisible = value;
  }
 }
 public SourceKind DrawMode
 {
  get
  {
   return drawMode;
  }
  set
  {
   drawMode = value;
  }
 }
 public PaletteIndex TextureIndex
 {
  get
  {
   return textureIndex;
  }
  set
  {
   textureIndex = value;
  }
 }
 public string AltName
 {
  get
  {
   return altNameText.Text;
  }
  set
  {
   altNameText.Text = value;
  }
 }
 public string AltPath
 {
  get
  {
   return altPathText.Text;
  }
  set
  {
   altPathText.Text = value;
  }
 }
 public float Alpha
 {
  get
  {
   return alpha;
  }
  set
  {
   alpha = value;
  }
 }
 public double ScaleX
 {
  get
  {
   return scaleX.Value;
  }
  set
  {
   scaleX.Value = value;
  }
 }
 public ChoiceState CullMode
 {
  get
  {
   return cullMode;
  }
  set
  {
   cullMode = value;
  }
 }
 public float Brightness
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
 public WrapKind WrapMode
 {
  get
  {
   return wrapMode;
  }
  set
  {
   wrapMode = value;
  }
 }
 public double ScaleY
 {
  get
  {
   return scaleY.Value;
  }
  set
  {
   scaleY.Value = value;
  }
 }
 public float Contrast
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
 public BlendKind BlendMode
 {
  get
  {
   return blendMode;
  }
  set
  {
   blendMode = value;
  }
 }
 public double OffsetX
 {
  get
  {
   return offsetX.Value;
  }
  set
  {
   offsetX.Value = value;
  }
 }
 public double OffsetY
 {
  get
  {
   return offsetY.Value;
  }
  set
  {
   offsetY.Value = value;
  }
 }
 public string PathKey
 {
  get
  {
   return pathKeyText.Text;
  }
 }
 public MaterialEntry(string name,RecordTypeId typeId,byte[] data,int offset,BaseRecord parent)
 {
  // The text holders are created before Parse runs, because Parse writes their Key and Index
  // values straight away.
  pathText=new TextValue(Module.aab<int>(1212584708u)!=Module.aab<int>(3535086749u)); nameText= new LabelText(); pathKeyText=new TextValue(Module.za<int>(2810199474u)!=Module.aab<int>(3535086749u)); altPathText=new TextValue(Module.ya<int>(2414189848u)!=Module.aab<int>(3535086749u)); altNameText= new LabelText(); extraText=new TextValue(Module.aab<int>(1875739950u)!=Module.aab<int>(3535086749u)) ;flagReader=new BitFlagReader() ;
  Parent=parent;
  Offset=offset;
  TypeId=typeId;
  if(data.Length>Module.ya<int>(2414189848u))
  {
   Parse
(data) ;
  }
 }
 public override void Parse(byte[] data)
 {
  base.Parse(data);
  layout=(LayoutKind)data[Module.aaa<int>(2381480135u)];
  blendMode=(BlendKind)data[Module.za<int>(3270585400u)];
  ushort flags;
  bool hasPrimary;
  bool hasSecondary;
  // One 16-bit flag word supplies the draw, cull, wrap and visibility bits that are tested below.
  flags=BitConverter.ToUInt16(data,Module.aab<int>(3926266881u));
  hasPrimary=flagReader.IsSet
(flags,Module.zs<int>(1459688400u)) ;
  hasSecondary=flagReader.IsSet
(flags,Module.aab<int>(1212584708u)) ;
  // The two source bits together choose drawMode. Primary without secondary is handled here, and
  // the later branches cover the other combinations.
  if(hasPrimary && ! hasSecondary)
  {
   drawMode=(SourceKind)Module.ya<int>(2848183710u) ;
  }
  else
  {
   // == binds tighter than &, so this is the comparison result ANDed with hasSecondary. Both sides
   // are always evaluated.
   if((hasPrimary ? 1 : Module.aab<int>(2050122768u)) == Module.za<int>(2810199474u) & hasSecondary)
   {
    drawMode=(SourceKind)Module.aab<int>(1212584708u) ;
   }
   else
   {
    if(hasPrimary)
    {
     drawMode=(SourceKind)Module.zs<int>(797254663u) ;
    }
    else
    {
     drawMode=(SourceKind)Module.aab<int>(1681826516u) ;
    }
   }
  }
  cullMode=(ChoiceState)(flagReader.IsSet
(flags,Module.za<int>(2547121802u)) ? Module.za<int>(3270585400u) : Module.aab<int>(1875739950u)) ;
  wrapMode=(WrapKind)(flagReader.IsSet
(flags,Module.aab<int>(58728020u)) ? Module.ya<int>(2414189848u) : Module.za<int>(2810199474u)) ;
  // The layout's code plus "0" is searched for in a fixed code table. A match overrides the wrap
  // bit read just above, so this check has to stay after that read.
  if("NP2EP3ETPT4ET3FT2520HKPK5Pk2BKB3kXL3Rt3TP5GKS3TSK2VT3KSK2FLX3T1"  .IndexOf(LayoutCodes.GetCode
(layout) + "0") != Module.ya<int>(1287582702u))
  {
   wrapMode=(WrapKind)Module.ya<int>(2848183710u) ;
  }
  isVisible=flagReader.IsSet
(flags,Module.aab<int>(1833926577u)) ;
  // Colour and texture indices, the name indices and several text keys are bit fields taken from
  // 32-bit words with BitCodec.Extract. The pathText and altPathText keys use the whole word.
  colorIndex=(PaletteIndex)(int)BitCodec.Extract
(BitConverter.ToInt32(data,Module.aab<int>(529075731u)), Module.zs<int>(1459688400u), Module.ya<int>(293315377u)) ;
  pathText.Key= BitConverter.ToUInt32(data,Module.zs<int>(596767973u));
  nameText.Index= (int)BitCodec.Extract
(BitConverter.ToUInt32(data,Module.zs<int>(215429432u)), Module.aaa<int>(2381480135u), Module.aab<int>(1833926577u)) ;
  pathKeyText.Key=BitCodec.Extract
(BitConverter.ToUInt32(data,Module.za<int>(2547121802u)), Module.aaa<int>(156493049u), Module.zs<int>(1958835975u)) ;
  textureIndex=(PaletteIndex)(int)BitCodec.Extract
(BitConverter.ToInt32(data,Module.za<int>(2152505294u)), Module.za<int>(2810199474u), Module.aab<int>(529075731u)) ;
  altPathText.Key=BitConverter.ToUInt32(data,Module.ya<int>(3503298018u));
  altNameText.Index=(int)BitCodec.Extract
(BitConverter.ToUInt32(data,Module.aab<int>(763696635u)), Module.za<int>(2810199474u), Module.aaa<int>(1291668008u)) ;
  extraText.Key=BitCodec.Extract
(BitConverter.ToUInt32(data,Module.aaa<int>(4079996258u)), Module.zs<int>(1581635734u), Module.ya<int>(1992566531u)) ;
  alpha=BitConverter.ToSingle(data,Module.ya<int>(3789620022u));
  scaleX.Raw=BitConverter.ToSingle(data,Module.ya<int>(2631186779u));
  brightness=BitConverter.ToSingle(data,Module.ya<int>(2647293498u));
  // The final wrapMode decides which slot is read from the data. One of scaleY and contrast comes
  // from the data and the other gets a constant, so the layout override above also affects these
  // two values.
  if((int)wrapMode == Module.aab<int>(2050122768u))
  {
   scaleY.Raw=BitConverter.ToSingle(data,Module.ya<int>(3011962287u));
   contrast=Module.aab<float>(1875739950u) ;
  }
  else
  {
   contrast=BitConverter.ToSingle(data,Module.za<int>(1287525297u));
   scaleY.Raw=Module.aab<float>(1875739950u) ;
  }
  offsetX.Raw=BitConverter.ToSingle(data,Module.za<int>(3733214332u));
  offsetY.Raw=BitConverter.ToSingle(data,Module.zs<int>(980175664u));
 }
}
internal sealed partial class NameRecord : BaseRecord
{
 public string Label
 {
  get
  {
   return nameField.Text;
  }
  set
  {
   nameField.Text = value;
  }
 }
 public string Identifier
 {
  get
  {
   return idField.Text;
  }
  set
  {
   idField.Text = value;
  }
 }
 public NameRecord(string name,byte[] data,int offset,BaseRecord parent)
 {
  Parent=parent;
  Offset=offset;
  TypeId=(RecordTypeId)Module.zs<int>(458692u);
  if(data.Length > Module.ya<int>(2414189848u))
  {
   Parse
(data) ;
  }
 }
 /// <summary>
 /// Stores two 32-bit codes in the name and id holders. Label and Identifier then read the text
 /// from those holders.
 /// </summary>
 public override void Parse(byte[] data)
 {
  base.Parse(data);
  nameField.Code=BitConverter.ToInt32(data,Module.zs<int>(797254663u));
  idField.Code=BitConverter.ToInt32(data,Module.aaa<int>(3139529253u));
 }
}
internal sealed partial class ModelRecord : BaseRecord
{
 private ModelKind kind;
 private int partCount;
 private PaletteIndex colorIndex;
 private TextValue pathText;
 private LabelText nameText;
 private TextValue pathKeyText;
 private int marker;
 private AttachmentRecord attachment;
 public ModelKind Kind
 {
  get
  {
   return kind;
  }
  set
  {
   kind = value;
  }
 }
 public PaletteIndex ColorIndex
 {
  get
  {
   return colorIndex;
  }
  set
  {
   colorIndex = value;
  }
 }
 public string Name
 {
  get
  {
   return nameText.Text;
  }
  set
  {
   nameText.Text = value;
  }
 }
 public string Path
 {
  get
  {
   return pathText.Text;
  }
  set
  {
   pathText.Text = value;
  }
 }
 public double Weight
 {
  get
  {
   return weightBuffer.Value;
  }
  set
  {
   weightBuffer.Value = value;
  }
 }
 public string PathKey
 {
  get
  {
   return pathKeyText.Text;
  }
  set
  {
   pathKeyText.Text = value;
  }
 }
 public int PartCount
 {
  get
  {
   return partCount;
  }
 }
 public ModelRecord(string name,byte[] data,int offset,BaseRecord parent)
 {
  pathText=new TextValue(Module.aab<int>(1875739950u)!=Module.aab<int>(3535086749u)); nameText=new LabelText(); pathKeyText=new TextValue(Module.aaa<int>(2381480135u)!=Module.aab<int>(3535086749u)) ;
  Parent=parent;
  Offset=offset;
  TypeId=(RecordTypeId)Module.ya<int>(665843855u);
  if(data.Length>Module.aaa<int>(530788013u))
  {
   Parse
(data) ;
  }
 }
 /// <summary>
 /// Reads the fixed header first. For one kind it then reads an attachment block. If any bytes
 /// remain, it reads a marked table of material entries.
 /// </summary>
 public override void Parse(byte[] data)
 {
  base.Parse(data);
  kind=(ModelKind)data[Module.ya<int>(829622432u)];
  // This single-byte count is replaced by the 16-bit count below, but only when the trailing table
  // is present.
  partCount=data[Module.zs<int>(1039080181u)];
  int colorBits;
  colorBits=BitConverter.ToInt32(data,Module.aab<int>(2110360854u));
  colorIndex=(PaletteIndex)(int)BitCodec.Extract
(colorBits, Module.ya<int>(2848183710u), Module.za<int>(432522863u)) ;
  pathText.Key=BitCodec.Extract
(BitConverter.ToUInt32(data,Module.ya<int>(3609734726u)), Module.aab<int>(4140534050u), Module.za<int>(1327435549u)) ;
  nameText.Index=(int)BitCodec.Extract
(BitConverter.ToUInt32(data,Module.zs<int>(2183095804u)), Module.aaa<int>(2381480135u), Module.ya<int>(1169550131u)) ;
  pathKeyText.Key=BitCodec.Extract
(BitConverter.ToUInt32(data,Module.za<int>(2152505294u)), Module.zs<int>(1581635734u), Module.zs<int>(1958835975u)) ;
  weightBuffer.Raw=BitConverter.ToSingle(data,Module.zs<int>(34577581u));
  int position;
  position=Module.za<int>(2878211898u);
  // For this kind, a fixed-length attachment slice becomes a child, and position jumps to the
  // fixed offset where the table begins.
  if((int)kind == Module.zs<int>(797254663u))
  {
   int length;
   length=Module.aab<int>(763696635u);
   attachment=new AttachmentRecord(Module.aaa<string>(3372042926u), ByteSlice.Copy(data, position, length), Offset + position, this) ;
   Children.Add ((BaseRecord)attachment );
   position=Module.za<int>(3733214332u);
  }
  // When position is exactly at the end of the data, the record has no material table and parsing
  // stops here.
  if(data.Length!=position)
  {
   marker=BitConverter.ToInt16(data,position);
   // Data with a wrong marker is rejected with an exception instead of being parsed as entries.
   if(marker != Module.aaa<int>(707681746u))
   {
    throw new System.Exception(Module.aaa<string>(3938214967u));
   }
   partCount=BitConverter.ToInt16(data,position+Module.ya<int>(829622432u));
   position+=Module.aaa<int>(4052585247u);
   int index;
   MaterialEntry entry;
   // Each entry is built from a fixed-length slice and moves forward by a fixed stride, with an
   // absolute offset of Offset + position.
   for(index=Module.zs<int>(1459688400u);index < partCount;index+=Module.zs<int>(415916122u))
   {
    entry=new MaterialEntry
(string.Empty,(RecordTypeId)Module.za<int>(514586373u), ByteSlice.Copy(data, position, Module.za<int>(3804887790u)), Offset + position, this) ;
    Children.Add ((BaseRecord)entry);
    position+=Module.aab<int>(822546034u);
  }
 }
}
 public void Reset()
 {
 }
}
internal sealed partial class ClipRecord : BaseRecord
{
 private ScopeKind clipKind;
 private double duration;
 private int childCount;
 public ScopeKind ClipKind
 {
  get
  {
   return clipKind;
  }
  set
  {
   clipKind = value;
  }
 }
 public double Speed
 {
  get
  {
   return clipSpeed;
  }
  set
  {
   clipSpeed = value;
  }
 }
 public double Duration
 {
  get
  {
   return duration;
  }
  set
  {
   duration = value;
  }
 }
 public ClipRecord(string name,byte[] data,int offset,BaseRecord parent)
 {
  Parent=parent;
  Offset=offset;
  TypeId=(RecordTypeId)Module.zs<int>(34577581u);
  if(data.Length > Module.aab<int>(1212584708u))
  {
   Parse
(data) ;
  }
 }
 /// <summary>
 /// Reads the kind as Int16, and speed and duration as 32-bit floats widened to double. It then
 /// reads a count of fixed-size children, using the same slice-and-factory pattern as SkeletonNode.
 /// </summary>
 public override void Parse(byte[] data)
 {
  base.Parse(data);
  clipKind=(ScopeKind)BitConverter.ToInt16(data,Module.ya<int>(2848183710u));
  clipSpeed=BitConverter.ToSingle(data,Module.zs<int>(797254663u));
  duration=BitConverter.ToSingle(data,Module.za<int>(4145542960u));
  childCount=BitConverter.ToInt32(data,Module.ya<int>(1169550131u));
  int position;
  int index;
  BaseRecord child;
  position=Module.ya<int>(235973508u);
  for(index=Module.ya<int>(2848183710u);index<childCount;index+=Module.aab<int>(1212584708u))
  {
  child = RecordFactory.Create((RecordTypeId)Module.zs<int>(584353073u), Module.aaa<string>(2364463832u) + index, ByteSlice.Copy(data, position, Module.aab<int>(2110360854u)), Offset + position, this);
  Children.Add (child );
  position+=Module.za<int>(2547121802u);
 }
}
}
internal static class ByteSlice
{
 /// <summary>
 /// Returns a new array holding length bytes copied from source at start. Any exception is
 /// swallowed, so a failed copy still returns an array.
 /// </summary>
 public static byte[] Copy(byte[] source,int start,int length)
 {
  try
  {
   byte[] slice;
   slice=new byte[length];
   Array.Copy((Array)source, start, (Array)slice, Module.ya<int>(2848183710u), length);
   return slice;
  }
  catch(Exception)
  {
  }
  // Every failed copy returns this same shared static array. Callers can only tell a failure apart
  // by checking the reference.
  return emptyBytes;
 }
 public static byte[] emptyBytes = new byte[Module.za<int>(2810199474u)];
}
/// <summary>
/// Process-wide boolean switches held in static fields, shared by every caller in the app domain.
/// </summary>
internal static class FeatureFlags
{
 private static bool enabledA;
 private static bool enabledB;
 private static bool enabledC;
 public static bool EnabledA
 {
  get
  {
   return enabledA;
  }
  set
  {
   enabledA = value;
  }
 }
 public static bool EnabledB
 {
  get
  {
   return enabledB;
  }
  set
  {
   enabledB = value;
  }
 }
 public static bool EnabledC
 {
  get
  {
   return enabledC;
  }
  set
  {
   enabledC = value;
  }
 }
}
internal static class ValueConverter
{
 /// <summary>
 /// If no branch below matches, the result stays at this default value.
 /// </summary>
 public static int MapIndex(int index)
 {
  int result;
  result=Module.aaa<int>(2381480135u);
  // Indices up to the bound, except one excluded value, are rotated: with bound N and offset k,
  // index i becomes (i+k)%N. C# % keeps the sign of the dividend, so a negative sum gives a
  // negative result.
  if(index<=Module.ya<int>(415858804u) && index!=Module.zs<int>(163744854u))
  {
   result=
(index + Module.ya<int>(1451748620u)) % Module.ya<int>(415858804u) ;
  } 
  else
  {
   // Outside that range, one special index has its own result. Eight consecutive indices starting
   // at a base are mapped through the switch, and every other index keeps the default.
   if(index!=Module.aab<int>(1423534168u))
   {
    switch(index - Module.aaa<int>(2113998338u))
    {
     case 0:
     result = Module.ya<int>(3810237597u);
     break; 
    case 1:
     result = Module.ya<int>(4055711792u);
     break; 
    case 2:
     result = Module.zs<int>(6666142u);
     break; 
    case 3:
     result = Module.aaa<int>(2566728899u);
     break; 
    case 4:
     result = Module.aab<int>(3799720859u);
     break; 
    case 5:
     result = Module.zs<int>(2434210411u);
     break; 
    case 6:
     result = Module.aaa<int>(615851923u);
     break; 
    case 7:
     result = Module.aaa<int>(2835177255u);
     break; 
    default:break; 
    }
   }
   else
   {
    result = Module.aab<int>(1658155072u);
   }
  }
  return result;
 }
 public static double ToSeconds(int value)
 {
  // An int divided by a double uses floating-point division, so fractions are kept rather than
  // truncated.
  return value / Module.aab<double>(1437319557u) ;
 }
 public static double FromSeconds(double value)
 {
  return value / Module.zs<double>(1770013261u) ;
 }
 public static double ScaleValue(double value)
 {
  return value * Module.aab<double>(3699901851u) ;
 }
 /// <summary>
 /// Bytes outside the ASCII range decode as '?'. One trailing suffix is trimmed first, so the
 /// second suffix check looks at the trimmed text.
 /// </summary>
 public static string ReadAsciiString(byte[] data,int start,int length)
 {
  string text;
  text=Encoding.ASCII.GetString(data, start, length);
  if(text.EndsWith(Module.aab<string>(4040453797u)))
  {
   text = text.Remove (text.Length - Module.aab<int>(1212584708u));
  }
  if(!text.EndsWith(Module.zs<string>(2033564854u)))
  {
   return text;
  }
  // Only text that ends with the second suffix is passed to TextTools.ReplaceTail. All other text
  // is returned unchanged.
  return TextTools.ReplaceTail(text, Module.za<string>(1383369828u), Module.aab<int>(1212584708u));
 }
}
internal static class RandomExtensions
{
 /// <summary>
 /// Scales NextDouble's [0,1) result into [minimum, maximum). For example, min 2, max 5 and a draw
 /// of 0.5 give 0.5*3+2 = 3.5. If minimum is greater than maximum, the result falls in (maximum,
 /// minimum].
 /// </summary>
 public static double NextRange(this Random random,double minimum,double maximum)
 {
  return random.NextDouble() * (maximum - minimum) + minimum;
 }
}
internal static class AssemblyExtensions
{
 /// <summary>
 /// Reads the start of the assembly's file, follows the stored header position to a 32-bit seconds
 /// count, adds it to a fixed epoch, and converts the result from UTC to the chosen zone, or to the
 /// local zone if none is given.
 /// </summary>
 public static DateTime GetBuildTime(this System.Reflection.Assembly assembly,TimeZoneInfo zone = null)
 {
  try
  {
   string location;
   byte[] header;
   int headerOffset;
   int secondsSinceEpoch;
   DateTime epoch;
   DateTime linkTime;
   TimeZoneInfo targetZone;
   location=assembly.Location;
   header=new byte[Module.ya<int>(1161303101u)];
   using(FileStream stream=new FileStream(location,(FileMode)Module.aaa<int>(1483545085u),(FileAccess)Module.zs<int>(415916122u)))
   {
    // Only the start of the file is read. Both offsets used below must fall inside this buffer, or
    // the conversions throw and the method returns MinValue.
    stream.Read(header,Module.aaa<int>(2381480135u),Module.aaa<int>(3720822238u));
   }
   headerOffset=BitConverter.ToInt32(header,peHeaderOffset);
   // The count is read as a signed Int32, so stored values above int.MaxValue come out negative
   // and give a time before the epoch.
   secondsSinceEpoch=BitConverter.ToInt32(header,headerOffset + linkerTimestampOffset);
   epoch=new DateTime(Module.za<int>(3890097111u), Module.aab<int>(1212584708u), Module.aab<int>(1212584708u), Module.aaa<int>(2381480135u), Module.aaa<int>(2381480135u), Module.za<int>(2810199474u), (DateTimeKind)Module.zs<int>(415916122u));
   linkTime=epoch.AddSeconds(secondsSinceEpoch);
   targetZone=zone ?? TimeZoneInfo.Local;
   return TimeZoneInfo.ConvertTimeFromUtc(linkTime,targetZone);
  }
  catch(Exception)
  {
  }
  // Any failure, such as an empty Location, an I/O error or an offset out of range, gives
  // DateTime.MinValue instead of an exception.
  return DateTime.MinValue;
 }
 /// <summary>
 /// The position in the buffer where the offset of the next header is stored. Static initialisers
 /// run before GetBuildTime can use it.
 /// </summary>
 private static readonly int peHeaderOffset = Module.zs<int>(124475176u);
 /// <summary>
 /// Added to the header offset read from the file to find the timestamp.
 /// </summary>
 private static readonly int linkerTimestampOffset = Module.aab<int>(2110360854u);
}
