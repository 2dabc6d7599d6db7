using System;
using System.Drawing;

/// <summary>
/// Record holding a weight, a tint and a spacing. When bytes are supplied, it also turns a list of
/// node records and a list of edges into groups of chained nodes, stored in dG.
/// </summary>
class ShapeGroup : BaseRecord {
public float Weight { 
get {
	return weight;
} set {
	weight = value;
}
}
public Color Tint { 
get {
	return tint;
} set {
	tint = value;
}
}
public float Spacing { 
get {
	return spacing;
} set {
	spacing = value;
}
}
/// <summary>
/// Each of these field initializers reads its value from a Module lookup. The parameterless
/// constructor then replaces weight and spacing with values from different lookups.
/// </summary>
float weight = Module.wb<float>(758185826u);
Color tint=Color.Blue;
float spacing = Module.wa<float>(3187490695u);

/// <summary>
/// f becomes the parent record (brA) and e becomes the absolute offset cn of this record in the
/// whole stream. Setup runs before Deserialize, so the element kind is set even when d is too short
/// to parse.
/// </summary>
public ShapeGroup (string c, byte[] d, int e, BaseRecord f){
this.brA = f;
cn = e;
Setup (c);
if (d.Length>Module.wd<int>(1219631605u)) {
Deserialize (d);
}
}  

public ShapeGroup (){
weight = Module.wd<float>(379598615u);
tint=Color.Blue;
spacing=Module.wg<float>(3118300882u);
Setup(string.Empty);
}
void Setup (string c){
// Sets the element kind (rS) that identifies this record type. Every constructor goes through
// here.
rS=(ElementKind)Module.wb<int>(3596264547u);
} 
//////////////////////////////////////////



public override void Deserialize (byte[] c){ 
// The base class parses its share of c first. Only then are the fields below read from fixed
// positions in the same buffer.
base.Deserialize (c);
// The node count is stored as a signed 16-bit value and widened to int. If its high bit is set, it
// reads as negative and fails the check below.
int nodeCount = BitConverter.ToInt16(c, Module.wb<int>(1455853242u));
// When the count is below the lookup threshold, nothing else is read, and tint, weight and dG keep
// the values they already had.
if (nodeCount >= Module.vt<int>(1685114988u)) 
{
	int edgeCount = BitConverter.ToInt16(c, Module.wb<int>(282208359u));
	// The four colour channels are single bytes read in blue, green, red, alpha order and
	// reordered for FromArgb. Each byte is within 0..255, so FromArgb accepts them.
	int blue = c[Module.wb<int>(4042619038u)]; 
	int green = c[Module.vt<int>(1573246710u)]; 
	int red = c[Module.wb<int>(296291568u)]; 
	int alpha = c[Module.wa<int>(3548279337u)]; 
	tint = Color.FromArgb(alpha,red,green,blue); 
	weight = BitConverter.ToSingle(c, Module.wd<int>(1488803088u));
	
	// position is the offset of the current node entry within c. The loop moves it forward by a
	// fixed stride, one entry per node.
	int position = Module.wa<int>(578289109u);
	System.Collections.ArrayList nodes = new System.Collections.ArrayList();
	for (int index = Module.wd<int>(2834660503u); index < nodeCount; index += Module.wb<int>(2792608924u))
	{	
// Each node becomes a child record built by ElementFactory from a slice of c. Its name is a prefix
// plus the formatted index, its absolute offset is cn + position, and this record is its parent.
BaseRecord node = ElementFactory.eGd((ElementKind)Module.vt<int>(3911603175u), Module.wg<string>(4043895961u) + index.ToString( Module.wd<string>(3408076401u)),ByteUtil.dim(c, position, Module.wa<int>(1082692656u)),cn + position,this); 
	nodes.Add(node);
		position = position + Module.wb<int>(1455853242u);
	}
	
	// chain is the run of connected nodes being collected. It is seeded with two nodes and
	// lastNode records the node at its end. Both index reads require at least that many parsed
	// nodes, or the ArrayList indexer throws ArgumentOutOfRangeException.
	System.Collections.ArrayList chain = new System.Collections.ArrayList();
	int lastNode = Module.wa<int>(2091499750u);
	chain.Add(nodes[Module.wd<int>(2834660503u)]);
	chain.Add(nodes[Module.vt<int>(1752584327u)]);
	// The edge table starts after a header and the whole node table, so its offset grows with
	// nodeCount times the per-node size.
	int edgeOffset = Module.vt<int>(3304379124u) + nodeCount * Module.wg<int>(3790679175u); 
	edgeOffset = edgeOffset + Module.vt<int>(3506787141u);
	for (int index = Module.wg<int>(3518592479u); index < edgeCount - Module.wg<int>(2921002373u); index += Module.wd<int>(1219631605u))
	{
		// Each edge is a pair of 16-bit node indices. Both must be valid indices into nodes, or
		// the ArrayList indexer throws.
		int fromNode = BitConverter.ToInt16(c, edgeOffset + Module.wd<int>(774937944u));
		int toNode = BitConverter.ToInt16(c, edgeOffset + Module.vt<int>(202531391u));
		// An edge that starts at the current end of the chain extends it. For example, if the
		// chain ends at node 2 and the edge is 2→3, node 3 is appended and lastNode becomes 3.
		if (fromNode == lastNode)
		{ 
			lastNode = toNode;
			chain.Add(nodes[toNode]);
		}
		else
		{
			// A disconnected edge closes the current chain into a new GroupElement added to dG,
			// then starts a new chain from that edge's two nodes. Continuing the example, an edge
			// 7→8 stores the chain ending …2,3 and starts a new chain [7,8].
			GroupElement group = new GroupElement(string.Empty, ByteUtil.Sab,Module.wd<int>(2834660503u), this);group.N3B (chain);dG.Add (group);
			lastNode = toNode;chain.Clear();
			chain.Add(nodes[fromNode]);
			chain.Add(nodes[toNode]);
		}	
		edgeOffset = edgeOffset + Module.wa<int>(1082692656u);
	}
	// The last chain is never closed inside the loop, so it is flushed here as a final group. This
	// group is built with a different lookup value for its third argument than the groups made
	// inside the loop.
	GroupElement lastGroup=new GroupElement(string.Empty, ByteUtil.Sab, Module.wa<int>(1169272296u), this); 
	lastGroup.N3B (chain); dG.Add (lastGroup);
}
}}
//////////////////////////////////////

class ReferenceRecord : BaseRecord {
RecordType category; public RecordType Category { 
get {
	return category;
} set {
	category = value;
}
}

int revision; public int Revision { 
get {
	return revision;
} set {
	revision = value;
}
}
/// <summary>
/// Title, Description and Scale are not stored in this class. They read and write the gF values of
/// the lc, Lc and cst fields, which this class does not declare.
/// </summary>
public string Title { 
get {
	return lc.gF;
} set {
	lc.gF = value;
}
}

public string Description { 
get {
	return Lc.gF;
} set {
	Lc.gF = value;
}
}

public double Scale { 
get {
	return cst.gF;
} set {
	cst.gF = value;
}
}
System.Guid identifier=System.Guid.Empty; public System.Guid Identifier { 
get {
	return identifier;
} set {
	identifier = value;
}
}

/// <summary>
/// The constructor that takes bytes overwrites this initializer with a value from another lookup,
/// before any parsing happens.
/// </summary>
double offset=Module.wb<double>(1783531398u); public double Offset { 
get {
	return offset;
} set {
	offset = value;
}
}
PayloadData payload; public PayloadData Payload { 
get {
	return payload;
} set {
	payload = value;
}
}
////////////////////////////////////////////////////////////////


void Setup (string c){
rS=(ElementKind)Module.wg<int>(3977637674u);
}
public ReferenceRecord ()
{
Setup(string.Empty);
}

public ReferenceRecord (string c, byte[] d, int e, BaseRecord f){
identifier=System.Guid.Empty;
offset=Module.wd<double>(87436419u);
 this.brA = f;
cn = e;
Setup (c);
if (d.Length>Module.vt<int>(1752584327u)) {
Deserialize (d);
}
} 



//////////////////////////////////////////





public override void Deserialize (byte[] c){ 
base.Deserialize (c);
// blockLength sizes the slice passed to ReferenceBlock. The slice length is blockLength minus a
// fixed lookup value.
int blockLength = BitConverter.ToInt32(c, Module.wd<int>(2741011198u));
revision = BitConverter.ToInt16(c,Module.vt<int>(202531391u));
category = (RecordType)BitConverter.ToInt16(c, Module.vt<int>(3506787141u));
// The nested block is parsed from its own slice of c. Its absolute offset is cn plus a fixed
// lookup value, so it can locate itself within the whole stream.
ReferenceBlock block = new ReferenceBlock(Module.wg<string>(399935485u), (ElementKind)Module.vt<int>(44522313u), ByteUtil.dim(c, Module.wb<int>(296291568u), blockLength - Module.wd<int>(845034385u)), cn + Module.wg<int>(2969415961u), this);
// lc is updated only when it exists. Lc and cst are written without a check.
if (null != lc)
{
	lc.etp=block.euq.bk.etp;
}
Lc.etq=block.euq.mb.etq;
cst.etm=block.euq.tG.etm;
cG = block.c0; 
// One item of the block's GlA list is cast to ReferenceItem. The cast throws InvalidCastException
// if that item has another type. Offset is set through its property, while identifier is written
// directly.
ReferenceItem item=(ReferenceItem)block.GlA[Module.vt<int>(2967032429u)];
identifier=item.eR; Offset=item.rj;
} }



////////////////////////////////////////////////////////////////
class NamedItem2 : BaseRecord {

public string Title { 
get {
	return lc.gF;
} set {
	lc.gF = value;
}
} 

public string Description { 
get {
	return Lc.gF;
} set {
	Lc.gF = value;
}
}
/// <summary>
/// The only setup here is the element kind. Title and Description use the lc and Lc fields, the
/// same way as in ReferenceRecord.
/// </summary>
public NamedItem2()
{
rS=(ElementKind)Module.vt<int>(2473418517u);
}
}
internal sealed class DocumentStyle : BaseRecord { 
/// <summary>
/// The string properties of this class are views onto the vzA value of their backing FlaggedField
/// or PlainField.
/// </summary>
readonly FlaggedField code; public string Code { 
get {
	return code.vzA;
} set {
	code.vzA = value;
}
}
readonly FlaggedField font; 
readonly PlainField family; 
readonly FlaggedField alias;
readonly FlaggedField caption;
readonly PlainField hint;
ListKind orientation;
ListKind alignment; 
NumericField height;
NumericField width;

public double Width { 
get {
	return width.gF;
} set {
	width.gF = value;
}
}


public string Font { 
get {
	return font.vzA;
} set {
	font.vzA = value;
}
}

public string Family { 
get {
	return family.vzA;
} set {
	family.vzA = value;
}
}

public ListKind Alignment { 
get {
	return alignment;
} set {
	alignment = value;
}
}

public string Alias { 
get {
	return alias.vzA;
} set {
	alias.vzA = value;
}
} 

public double Height { 
get {
	return height.gF;
} set {
	height.gF = value;
}
}
public string Caption { 
get {
	return caption.vzA;
} set {
	caption.vzA = value;
}
}

public string Hint { 
get {
	return hint.vzA;
} set {
	hint.vzA = value;
}
}

public ListKind Orientation { 
get {
	return orientation;
} set {
	orientation = value;
}
}
string language;public string Language { 
get {
	return language;
} set {
	// The setter upper-cases with the current culture and throws NullReferenceException on null.
	// Deserialize writes the field directly, so a parsed language keeps its stored case.
	language = value.ToUpper();
}
}

FlagMode mode; public FlagMode Mode { 
get {
	return mode;
} set {
	mode = value;
}
}
////////////////////////
public DocumentStyle()
{
// Every readonly field must be created in each constructor before Setup or Deserialize uses it.
// The FlaggedField flag comes from comparing a lookup with zero, and the two constructors use
// different lookups.
code = new FlaggedField(Module.vt<int>(2967032429u) != 0); 
font = new FlaggedField(Module.wb<int>(1105168098u) != 0); 
family = new PlainField();
alias = new FlaggedField(Module.vt<int>(2967032429u) != 0);
caption = new FlaggedField(Module.wg<int>(3518592479u) != 0);
hint = new PlainField();
Setup(string.Empty);
}

public DocumentStyle(string c, byte[] d, int e, BaseRecord f) {
 code = new FlaggedField(Module.wb<int>(1105168098u) != 0); 
font = new FlaggedField(Module.wa<int>(1169272296u) != 0); 
family = new PlainField(); 
alias = new FlaggedField(Module.wb<int>(1105168098u) != 0); 
caption = new FlaggedField(Module.wb<int>(1105168098u) != 0); 
hint = new PlainField(); 
this.brA = f;
cn = e;
Setup (c);
// Only buffers longer than the lookup threshold are parsed. Shorter ones leave every field at its
// constructed default.
if (d.Length>Module.wg<int>(2921002373u)) {
Deserialize (d);
}
}

void Setup (string c){
rS=(ElementKind)Module.wa<int>(2283989620u);
ug(c);
}



////////////////
public override void Deserialize (byte[] c){
base.Deserialize (c);
mode = (FlagMode)c[Module.wa<int>(1169272296u)];
// The language text is decoded from a slice of c through TextReader.dir, not through the Language
// setter.
language = TextReader.dir(c, Module.vt<int>(1752584327u),Module.wa<int>(1082692656u));
// Each 32-bit word packs several fields, which BitFieldReader.EDA extracts using the lookup
// parameters. bits is reloaded before each group of extractions, so every extraction must stay
// after the load of its own word.
uint bits = BitConverter.ToUInt32(c, Module.wb<int>(2177984204u));
alignment = (ListKind)BitFieldReader.EDA<uint>(bits, Module.vt<int>(2967032429u), Module.wd<int>(2741011198u));
font.DD = BitFieldReader.EDA<uint>(bits, Module.vt<int>(3236909785u), Module.vt<int>(1777396588u));
bits = BitConverter.ToUInt32(c, Module.wa<int>(894459083u));
family.DD = (int)BitFieldReader.EDA<uint>(bits, Module.wb<int>(1105168098u), Module.wd<int>(2776340494u));
code.DD = BitFieldReader.EDA<uint>(bits, Module.vt<int>(4227621331u), Module.wd<int>(1372163070u));
// Width and height are stored as 32-bit floats in the etm value of their NumericField.
width.etm = BitConverter.ToSingle(c, Module.wa<int>(1846835123u));
bits = BitConverter.ToUInt32(c, Module.wa<int>(1444085509u));
orientation = (ListKind)BitFieldReader.EDA<uint>(bits, Module.wg<int>(3518592479u), Module.wb<int>(2299573655u));
caption.DD = BitFieldReader.EDA<uint>(bits, Module.wd<int>(1757974571u), Module.wa<int>(2016128285u));
bits = BitConverter.ToUInt32(c, Module.wd<int>(84625664u));
hint.DD = (int)BitFieldReader.EDA<uint>(bits, Module.wg<int>(3518592479u), Module.wd<int>(2776340494u));
alias.DD = BitFieldReader.EDA<uint>(bits, Module.wb<int>(3539203432u), Module.wa<int>(2016128285u));
height.etm = BitConverter.ToSingle(c, Module.wb<int>(3334571285u));
}}

////////////////////////////////////////////////////////////////////
internal class ResourceEntry : BaseRecord {

System.Guid key; public System.Guid Key { 
get {
	return key;
} set {
	key = value;
}
}
/// <summary>
/// The Owner property reads owner and the Path property reads path, even though each field is
/// declared beside the other property. Both fields start from lookup strings.
/// </summary>
string path=Module.wa<string>(4917485u); public string Owner { 
get {
	return owner;
} set {
	owner = value;
}
} 
string owner=Module.wd<string>(4100723502u); public string Path { 
get {
	return path;
} set {
	path = value;
}
} 

string signature; public string Signature { 
get {
	return signature;
} set {
	signature = value;
}
} 
NumericField ratio; public double Ratio { 
get {
	return ratio.gF;
} set {
	ratio.gF = value;
}
} 


public ResourceEntry(){Setup(string.Empty);}
void Setup(string c)
{
rS=(ElementKind)Module.wd<int>(1407492366u);
} }

internal sealed class PathShape : BaseRecord {
/// <summary>
/// Kind has no setter. It changes only in Deserialize, which immediately derives anchor and border
/// from it through SetLimits.
/// </summary>
ShapeType kind; public ShapeType Kind {
	get {
		return kind;
	}
} 
ColorPalette mode; public ColorPalette Mode {
	get {
		// A zero mode is never returned. The getter replaces it with a lookup value and stores
		// that value. The setter and Deserialize also replace zero, but each uses its own lookup.
		if ((int)mode == 0) {
			mode = (ColorPalette)Module.wg<int>(3518592479u);
		}return mode;}
		
set { 
	mode = value;
	if ((int)mode == 0) {
		mode = (ColorPalette)Module.wd<int>(2834660503u);
	} 
}
} 
MeasureField start; public double Start {
get {
	return start.gF;
} set {
	start.gF = value;
}
}
MeasureField middle; public double Middle {
get {
	return middle.gF;
} set {
	middle.gF = value;
}
}
MeasureField end; public double End {
get {
	return end.gF;
} set {
	end.gF = value;
}
}
float radius; public float Radius {
get {
	return radius;
} set {
	radius = value;
}
}
AnchorKind anchor=(AnchorKind)Module.vt<int>(1752584327u); public AnchorKind Anchor { 
get {
	return anchor;
} set {
	anchor = value;
}
} 
BorderStyle border = (BorderStyle)Module.vt<int>(1752584327u); public BorderStyle Border { 
get {
	return border;
} set {
	border = value;
}
} 
/// <summary>
/// The comparison is unsigned, so a negative mode is read as a very large value and passes the
/// check.
/// </summary>
public bool IsActive {
get {
	return (uint)mode > (uint)Module.wg<int>(3518592479u);
} 
} 
///////////////////////
public PathShape (){Setup(string.Empty);}
/// <summary>
/// This constructor attaches the shape through mDb, not brA. It assigns Anchor, Border and Mode
/// through their properties, so a zero mode is replaced by the setter.
/// </summary>
public PathShape (AnchorKind c, BorderStyle d, BaseRecord e) {
anchor = (AnchorKind)Module.wa<int>(2091499750u); 
border = (BorderStyle)Module.wa<int>(2091499750u); 
mDb = e; Anchor = c; Border = d;Mode = (ColorPalette)Module.wd<int>(2834660503u);end.etn=Module.vt<double>(4225453263u);
radius=Module.vt<float>(2869173105u);
Setup(string.Empty); }
/// <summary>
/// The anchor and border set here are only defaults. If the parsed kind falls in one of the four
/// SetLimits cases, Deserialize overwrites them.
/// </summary>
public PathShape (string c, byte[] d, int e, BaseRecord f) { 
anchor = (AnchorKind)Module.wg<int>(2921002373u); 
border = (BorderStyle)Module.wb<int>(2792608924u); 
this.brA = f;
cn = e;
Setup (c);
if (d.Length>Module.vt<int>(1752584327u)) {
Deserialize (d);
}
} 
void Setup (string c){
rS=(ElementKind)Module.wb<int>(3455432457u);
ug(c);
}
public override void Deserialize (byte[] c){
base.Deserialize (c);
// SetLimits depends on kind, so it must run after kind is read.
kind = (ShapeType)BitConverter.ToInt16(c, Module.wg<int>(3518592479u));SetLimits();
mode = (ColorPalette)BitConverter.ToInt16(c, Module.wd<int>(1909943885u));
if ((int)mode==0) {mode= (ColorPalette)Module.wg<int>(2921002373u);
}
start.etn = BitConverter.ToSingle(c, Module.wd<int>(3548525647u));
middle.etn = BitConverter.ToSingle(c, Module.wa<int>(2753988284u));
end.etn = BitConverter.ToSingle(c, Module.wg<int>(3491884122u));
radius= BitConverter.ToSingle(c, Module.wb<int>(1376513418u));
}
void SetLimits(){
// kind is offset by a lookup base so that four consecutive kinds map to cases 0–3. Any other kind
// leaves anchor and border as the constructor set them.
switch ((int)kind - Module.vt<int>(4227621331u)){
case 0:
anchor = (AnchorKind)Module.wg<int>(2921002373u); 
border = (BorderStyle)Module.wg<int>(2921002373u); 
break;
case 1:
anchor = (AnchorKind)Module.wa<int>(2091499750u); 
border = (BorderStyle)Module.wd<int>(2741011198u); 
break;
case 2:
anchor = (AnchorKind)Module.vt<int>(1685114988u); 
border = (BorderStyle)Module.wd<int>(1219631605u); 
break;
case 3:
anchor = (AnchorKind)Module.wa<int>(491709469u); 
border = (BorderStyle)Module.wb<int>(2299573655u); 
break;
}}} ////////////////////////////////////////////


/// <summary>
/// Steps through every index tuple of an Array of any rank, like an odometer. The lowest dimension
/// that can still move is the one that advances.
/// </summary>
internal class MultiDimCursor {
int[] upperBounds; 
	/// <summary>
	/// Indices starts as all zeros, because a new int array is zero-filled. Callers read the
	/// current tuple directly from this public array.
	/// </summary>
	public int[] Indices; 
	public MultiDimCursor(Array array) {
		upperBounds = new int[array.Rank];
		for (int i = Module.wb<int>(1105168098u); i < array.Rank; i += Module.wb<int>(2792608924u)){
			// Each dimension's limit is derived from its length, so dimensions of different sizes
			// are handled independently.
			upperBounds[i]=array.GetLength(i) - Module.wd<int>(1219631605u);}
		Indices = new int[array.Rank];}
		
		/// <summary>
		/// Scans from the first dimension and finds the first index still below its limit. It
		/// increments that index and resets every lower dimension to the lookup start value. It
		/// returns one lookup-derived flag when it advanced, and another once all dimensions are at
		/// their limits.
		/// </summary>
		public bool AdvanceIndices() {
		for (int i = Module.wg<int>(3518592479u); i < Indices.Length; i += Module.vt<int>(1752584327u)) {
			if (Indices[i] < upperBounds[i]) {
				// The increment passes through a double and back to int. That conversion is exact
				// for every int index.
				double next=(Indices[i] + Module.wd<int>(1219631605u)); 
				Indices[i] = (int)next;
				for (int j = Module.vt<int>(2967032429u); j < i; j += Module.wd<int>(1219631605u)){
				Indices[j] = Module.wb<int>(1105168098u);}
				return Module.wb<int>(2792608924u) != 0;}}
		return Module.vt<int>(2967032429u) != 0;}}
