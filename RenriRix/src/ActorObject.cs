/*
 * Decodes one actor record from a byte array into typed properties, on top of the fields
 * SceneryObject.Load fills first. The constructor stores the parent, index and format version,
 * then decodes only when the array is longer than a fixed minimum, so shorter input leaves every
 * property at its default. Load reads fixed offsets with BitConverter in the platform's byte order
 * and unpacks a 16-bit flag word and an option byte into enums and booleans. The format version
 * decides how Rank and ObjectGuid are obtained, and some later steps overwrite earlier ones, so
 * the order of assignments in Load matters.
 */
using System;
internal sealed class ActorObject : SceneryObject
{
    private double speed;
    private bool isHidden;
    private bool isBlocking;
    private int hitpoints;
    private bool isSelectable;
    private bool isInteractive;
    private TraitKind primaryTrait;
    private bool isPersistent;
    private TraitKind secondaryTrait;
    private bool isAnimated;
    private StatusCode role;
    private System.Guid objectGuid;
    private EquipmentKind equipment;
    private int level;
    private int stamina;
    private int rank;
    private FactionKind faction;
    private BehaviorKind behavior;
    /// <summary>
    /// Readonly, so only the constructor sets it; Load reads it, which is why the constructor
    /// assigns it before calling Load.
    /// </summary>
    private readonly FormatVersion formatVersion;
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
    public bool IsBlocking
    {
        get
        {
            return isBlocking;
        }
        set
        {
            isBlocking = value;
        }
    }
    public int Hitpoints
    {
        get
        {
            return hitpoints;
        }
        set
        {
            hitpoints = value;
        }
    }
    public bool IsSelectable
    {
        get
        {
            return isSelectable;
        }
        set
        {
            isSelectable = value;
        }
    }
    public bool IsInteractive
    {
        get
        {
            return isInteractive;
        }
        set
        {
            isInteractive = value;
        }
    }
    public TraitKind PrimaryTrait
    {
        get
        {
            return primaryTrait;
        }
        set
        {
            primaryTrait = value;
        }
    }
    public bool IsPersistent
    {
        get
        {
            return isPersistent;
        }
        set
        {
            isPersistent = value;
        }
    }
    public TraitKind SecondaryTrait
    {
        get
        {
            return secondaryTrait;
        }
        set
        {
            secondaryTrait = value;
        }
    }
    public bool IsAnimated
    {
        get
        {
            return isAnimated;
        }
        set
        {
            isAnimated = value;
        }
    }
    public StatusCode Role
    {
        get
        {
            return role;
        }
        set
        {
            role = value;
        }
    }
    public System.Guid ObjectGuid
    {
        get
        {
            return objectGuid;
        }
        set
        {
            objectGuid = value;
        }
    }
    public EquipmentKind Equipment
    {
        get
        {
            return equipment;
        }
        set
        {
            equipment = value;
        }
    }
    public int Level
    {
        get
        {
            return level;
        }
        set
        {
            level = value;
        }
    }
    public int Stamina
    {
        get
        {
            return stamina;
        }
        set
        {
            stamina = value;
        }
    }
    public int Rank
    {
        get
        {
            return rank;
        }
        set
        {
            rank = value;
        }
    }
    public FactionKind Faction
    {
        get
        {
            return faction;
        }
        set
        {
            faction = value;
        }
    }
    public BehaviorKind Behavior
    {
        get
        {
            return behavior;
        }
        set
        {
            behavior = value;
        }
    }
    public ActorObject(byte[] data, int index, SceneryObject parent, FormatVersion formatVersion)
    {
        Parent = parent;
        this.index = index;
        this.formatVersion = formatVersion;
        objectType = (SceneryObjectType)Module1.wr<int>(2503240729u);
        // Arrays no longer than this minimum are not decoded, and the object keeps default values
        // for every actor field.
        if (data.Length > Module1.wr<int>(3293658459u))
        {
            Load(data);
        }
    }
    public override void Load(byte[] data)
    {
        // Runs first so the shared base fields are filled before the actor-specific ones are read.
        base.Load(data);
        Stamina = System.BitConverter.ToInt16(data, Module1.wp<int>(3761960705u));
        // One 16-bit word packs several fields; Behavior, and Rank in one branch, are derived from
        // it by BitOps.RotateBits.
        short flags = System.BitConverter.ToInt16(data, Module1.ws<int>(420699992u));
        // A format whose version matches this value stores Rank as its own 16-bit field; any other
        // version packs Rank into flags.
        if ((int)formatVersion == Module1.wp<int>(53025834u))
        {
            Rank = System.BitConverter.ToInt16(data, Module1.xf<int>(3244965079u));
        }
        else
        {
            Rank = BitOps.RotateBits(flags, Module1.ws<int>(458507554u), Module1.wr<int>(3368631188u));
            // The unpacked Rank is brought back into range by adding a fixed amount when it falls
            // below a fixed bound.
            if (Rank < Module1.wp<int>(3761960705u))
            {
                Rank += Module1.xf<int>(1104450909u);
            }
        }
        Behavior = (BehaviorKind)BitOps.RotateBits(flags, Module1.wp<int>(3052029646u), Module1.ws<int>(685352926u));
        IsHidden = BitFlags.TestBit(data[Module1.xa<int>(288298111u)], Module1.wp<int>(646243923u));
        IsBlocking = BitFlags.TestBit(data[Module1.wr<int>(2373059199u)], Module1.xf<int>(1354556860u));
        // Faction comes from masking the same byte that holds the blocking bit, so the two share
        // storage.
        Faction = (FactionKind)(data[Module1.wr<int>(2373059199u)] & Module1.wr<int>(3831255986u));
        // This Faction value selects which of Equipment and Level come from the data; the other
        // one gets a fixed value.
        if ((int)Faction == Module1.ws<int>(420699992u))
        {
            Equipment = (EquipmentKind)data[Module1.wp<int>(646243923u)];
            Level = Module1.wp<int>(955080867u);
        }
        else
        {
            Level = data[Module1.xa<int>(1313888844u)];
            Equipment = (EquipmentKind)Module1.wr<int>(1111878583u);
            // This overrides the Behavior decoded from flags above, so for every other faction
            // that bit field is ignored; moving the flags read after this branch would change the
            // result.
            Behavior = (BehaviorKind)Module1.ws<int>(411401975u);
        }
        // One option byte carries four boolean bits and the two trait fields.
        byte options = data[Module1.wp<int>(3793483835u)];
        IsSelectable = BitFlags.TestBit(options, Module1.wp<int>(3761960705u));
        IsInteractive = BitFlags.TestBit(options, Module1.xa<int>(2025745891u));
        IsPersistent = BitFlags.TestBit(options, Module1.wr<int>(2373059199u));
        IsAnimated = BitFlags.TestBit(options, Module1.ws<int>(119611748u));
        PrimaryTrait = (TraitKind)BitOps.RotateBits(options, Module1.xf<int>(3254970360u), Module1.xf<int>(3096000459u));
        SecondaryTrait = (TraitKind)BitOps.RotateBits(options, Module1.wr<int>(1836624256u), Module1.xf<int>(1354556860u));
        // The stored role byte is remapped before the cast: either of two codes is replaced first,
        // then the result is checked against two more codes, so a replacement from the first step
        // can still be caught by the second.
        int roleCode = data[Module1.ws<int>(119611748u)];
        if (roleCode == Module1.xa<int>(1313888844u) || roleCode == Module1.xf<int>(1354556860u))
        {
            roleCode = Module1.ws<int>(3943356771u);
        }
        if (roleCode == Module1.wr<int>(452237614u) || roleCode == Module1.wp<int>(768478631u))
        {
            roleCode = Module1.xa<int>(2194525241u);
        }
        Role = (StatusCode)roleCode;
        // Stored as a 32-bit float and widened to double, so Speed carries only single precision.
        Speed = System.BitConverter.ToSingle(data, Module1.wp<int>(4124807017u));
        Hitpoints = System.BitConverter.ToInt32(data, Module1.ws<int>(176323091u));
        // Only this format version carries a GUID; for others ObjectGuid keeps its previous value,
        // which is Guid.Empty after construction.
        if ((int)formatVersion == Module1.xa<int>(762990311u))
        {
            // The Guid(byte[]) constructor requires exactly 16 bytes and throws ArgumentException
            // for any other slice length.
            ObjectGuid = new System.Guid(ByteSlices.Slice(data, Module1.xf<int>(1290079831u), Module1.ws<int>(1683136563u)));
        }
    }
}
