/*
 * Serializable record holding From1/To1 values, a surface, a ps kind and an EWd location. The
 * member numbers give each property its serialized identity.
 */
using System;
using System.Drawing.Printing;
using AqlaSerializer;

[SerializableType(EnumPassthru = true)]
class eWC {

    [property: SerializableMember(1)]
    public FpD From1 { get; set; }

    [property: SerializableMember(2)]
    public FpD To1 { get; set; }
    
    [SerializableMember(3)]
    public H6A Surface { get; set; }

    [SerializableMember(4)]
    public ps Type { get; set; }

    [SerializableMember(5)]
    public EWd Location { get; set; }

    public enum ps { bV, VfA, HtA, edg, yjB, fS, sq }
}
