/*
 * Reads one scenery entry record from a byte array into typed properties. The data constructor
 * records the parent and absolute position and builds the encoder and ID helpers. It calls Load
 * only when the buffer is longer than a threshold, so shorter buffers leave every property at its
 * default. Load runs base.Load first, then reads a kind byte, a decoded key and several 32-bit
 * words, each split into two values through BitOps.RotateBits. The string properties are then read
 * back through the helpers' Text.
 */
using System;
using System.IO;

internal sealed class SceneryEntry : SceneryObject
{
    #region Get & Set
    /// <summary>
    /// Name, Code, Path and Tag return the Text of an encoder whose Code is assigned in Load, so
    /// they reflect the record only after Load has run.
    /// </summary>
    public string Name => nameEncoder.Text;

    public double Offset
    {
        get => this.offsetValue.Value;
        set
        {
                this.offsetValue.Value = value;
        }
    }

    public string Code => codeEncoder.Text;

    /// <summary>
    /// Label and Note come from IdCode helpers whose Number is filled in Load.
    /// </summary>
    public string Label => labelId.Text;

    public ObjectCategory Category
    {
        get => this.category;
        set
        {
                this.category = value;
        }
    }

    public string Path => pathEncoder.Text;

    public double Scale2
    {
        get => this.scale2Value.Value;
        set
        {
                this.scale2Value.Value = value;
        }
    }

    public string Tag => tagEncoder.Text;

    public string Note => noteId.Text;

    public ObjectCategory AltCategory
    {
        get => this.altCategory;
        set
        {
                this.altCategory = value;
        }
    }

    public string Key
    {
        get => key;

        set
        {
                // The setter upper-cases its input, so assigning null throws; Load writes the
                // field directly, so a loaded key keeps the case that DecodeAsciiLine returned.
                this.key = value.ToUpper();
        }
    }

    public SceneryKind Kind
    {
        get => this.kind;
        set
        {
                this.kind = value;
        }
    }
    #endregion

    #region Private Properties
    private ScaledValue scale2Value;
    private ScaledValue offsetValue;
    private string key;
    private ObjectCategory category;
    private ObjectCategory altCategory;
    private SceneryKind kind;
    #endregion

    #region Readonly Fields
    private readonly CodeEncoder nameEncoder;

    private readonly CodeEncoder codeEncoder;

    private readonly IdCode labelId;

    private readonly CodeEncoder pathEncoder;

    private readonly CodeEncoder tagEncoder;

    private readonly IdCode noteId;
    #endregion

    #region Constructor
    public SceneryEntry(byte[] data, int position, SceneryObject parent)
    {
        // The helpers must exist before Load runs, because Load assigns their Code and Number and
        // would otherwise dereference null fields.
        this.nameEncoder = new CodeEncoder(Module1.wr<int>(4136959822U) != 0);
        this.codeEncoder = new CodeEncoder(Module1.ws<int>(458507554U) != 0);
        this.labelId = new IdCode();
        this.pathEncoder = new CodeEncoder(Module1.ws<int>(458507554U) != 0);
        this.tagEncoder = new CodeEncoder(Module1.ws<int>(458507554U) != 0);
        this.noteId = new IdCode();
        base.Parent = parent;
        base.index = position;
        base.objectType = (SceneryObjectType)Module1.wp<int>(47304453U);
        // Buffers at or below this length skip Load, so such entries keep default kinds, key and
        // helper values.
        if (data.Length > Module1.wp<int>(2385525470U))
        {
            this.Load(data);
        }
    }
    #endregion

    #region Override Methode: Load
    public override void Load(byte[] data)
    {
        base.Load(data);
        this.Kind = (SceneryKind)data[Module1.ws<int>(458507554U)];
        this.key = NumericText.DecodeAsciiLine(data, Module1.wr<int>(3293658459U), Module1.wp<int>(4124807017U));
        // Each packed word is read once and split twice: two RotateBits calls with different
        // arguments take two fields from the same 32 bits, here the category and the code
        // encoder's value.
        uint packedWord = BitConverter.ToUInt32(data, Module1.ws<int>(25092843U));
        this.Category = (ObjectCategory)(int)BitOps.RotateBits(packedWord, Module1.xf<int>(887652438U), Module1.wr<int>(916024996U));
        this.codeEncoder.Code = BitOps.RotateBits(packedWord, Module1.xf<int>(1449049732U), Module1.xf<int>(3309442108U));
        packedWord = BitConverter.ToUInt32(data, Module1.xf<int>(1168351085U));
        this.labelId.Number = (int)BitOps.RotateBits(packedWord, Module1.wp<int>(3761960705U), Module1.xf<int>(4019804022U));
        this.nameEncoder.Code = BitOps.RotateBits(packedWord, Module1.ws<int>(948633608U), Module1.wr<int>(3670847272U));
        this.offsetValue.Value = BitConverter.ToSingle(data, Module1.xf<int>(3977002929U));
        packedWord = BitConverter.ToUInt32(data, Module1.xa<int>(253562716U));
        // The second half mirrors the first: alternate category with tag code, then note number
        // with path code, then a second float for Scale2.
        this.AltCategory = (ObjectCategory)(int)BitOps.RotateBits(packedWord, Module1.xa<int>(3702629010U), Module1.xf<int>(3254970360U));
        this.tagEncoder.Code = BitOps.RotateBits(packedWord, Module1.wp<int>(646243923U), Module1.xa<int>(1218588788U));
        packedWord = BitConverter.ToUInt32(data, Module1.ws<int>(2059839931U));
        this.noteId.Number = (int)BitOps.RotateBits(packedWord, Module1.wr<int>(4136959822U), Module1.wr<int>(452237614U));
        this.pathEncoder.Code = BitOps.RotateBits(packedWord, Module1.xa<int>(2086310552U), Module1.ws<int>(2302844580U));
        this.scale2Value.Value = BitConverter.ToSingle(data, Module1.wp<int>(654620181U));
    }
    #endregion
}
