/*
 * Holds a set of values that AqlaSerializer reads and writes by numeric member tags: flags,
 * numbers, a string-to-double map and a list of mc items. The constructor fills the scalar
 * properties and creates an empty list only when passed true. Otherwise every property keeps its
 * default, and both collections stay null. xQA seeds the map through drl, which creates the map on
 * first use and keeps the first value stored for each key, so calling xQA again, or after
 * deserialization, leaves existing entries untouched.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using AqlaSerializer;

/// <summary>
/// With ImplicitFieldsMode.None, only properties marked SerializableMember are written, so a
/// property added without the attribute is not persisted.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class Ekc
{
    public Ekc (  bool b = false )
    {
        // Passing false, or nothing, returns at once, so EEb and EwA stay null and each value
        // property stays at its type default.
        if (!b)
            return;
         // Integer results become flags by comparing with zero, so any nonzero value gives true.
         // Several flags, such as zyb, etw, Ihe and NAc, are read with the same call and argument.
         d1B = Module1.ta<int>(3120760996u)  != 0;
         tjB = Module1.sn<double>(4200235036u) ;
         EAA = Module1.sn<double>(4277365314u) ;
         zyb = Module1.ta<int>(1989718502u)  != 0;
         ywb = Module1.sn<int>(3332199978u)  != 0;
         etw = Module1.ta<int>(1989718502u)  != 0;
         MYb = Module1.sz<int>(2802498358u)  != 0;
         // Cud, CBA, etx and Jg keep the number as read rather than turning it into a flag.
         Cud = Module1.sq<int>(3448996210u) ;
         CBA = Module1.st<double>(1607636591u) ;
         h6 = Module1.st<int>(495602226u)  != 0;
         etx = Module1.sn<int>(3385001984u) ;
         ety = Module1.sq<int>(2924164925u)  != 0;
         W1b = Module1.ta<int>(3120760996u)  != 0;
         Ihe = Module1.ta<int>(1989718502u)  != 0;
         XI = Module1.sn<int>(3332199978u)  != 0;
         TL = Module1.sz<int>(2802498358u)  != 0;
         NAc = Module1.ta<int>(1989718502u)  != 0;
         w4A = Module1.sz<int>(2802498358u)  != 0;
         PMB = Module1.sn<int>(3332199978u)  != 0;
         Lwd = Module1.ta<int>(1989718502u)  != 0;
         vDB = Module1.sq<int>(2924164925u)  != 0;
         Jg = Module1.st<int>(495602226u) ;
         // EEb is created only on this path, while EwA is left null here and is built later by
         // drl.
         EEb = new List<mc>() ;
    }

    /// <summary>
    /// Registers sixteen key/value pairs in EwA. Because drl skips keys already present, values
    /// loaded earlier or set before this call are kept, and if two calls here produce the same key,
    /// only the first value is stored.
    /// </summary>
    public void xQA (  )
    {
        drl ( Module1.ta<string>(2716919668u) , Module1.sn<double>(614424900u) ) ;
        drl ( Module1.sq<string>(2586142544u) , Module1.ta<double>(2214260147u) ) ;
        drl ( Module1.sn<string>(2825086910u) , Module1.ta<double>(2085141569u) ) ;
        drl ( Module1.st<string>(3140334091u) , Module1.sz<double>(2144298023u) ) ;
        drl ( Module1.ta<string>(1954471728u) , Module1.sq<double>(4063050253u) ) ;
        drl ( Module1.st<string>(2403876763u) , Module1.ta<double>(3330324420u) ) ;
        drl ( Module1.st<string>(3669081292u) , Module1.sq<double>(3957308913u) ) ;
        drl ( Module1.sn<string>(3750650246u) , Module1.sn<double>(3104410106u) ) ;
        drl ( Module1.sn<string>(304116008u) , Module1.sz<double>(3764618184u) ) ;
        drl ( Module1.st<string>(2863387255u) , Module1.ta<double>(3726980279u) ) ;
        drl ( Module1.sn<string>(535506842u) , Module1.sz<double>(1101373926u) ) ;
        drl ( Module1.ta<string>(3536434129u) , Module1.st<double>(3837630617u) ) ;
        drl ( Module1.ta<string>(855236923u) , Module1.st<double>(3406506652u) ) ;
        drl ( Module1.ta<string>(3657116028u) , Module1.st<double>(138633301u) ) ;
        drl ( Module1.st<string>(1237302435u) , Module1.sz<double>(1623290087u) ) ;
        drl ( Module1.sq<string>(1561125731u) , Module1.st<double>(1030274723u) ) ;
    }


    /// <summary>
    /// Tag numbers identify each member in serialized data, so renumbering a member stops existing
    /// stored data from mapping back to it.
    /// </summary>
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public Dictionary<string, double> EwA { get; set; }

    [SerializableMember(11, ValueFormat.NotSpecified)]
    public bool d1B { get; set; }

    [SerializableMember(12, ValueFormat.NotSpecified)]
    public double tjB { get; set; }

    [SerializableMember(13, ValueFormat.NotSpecified)]
    public double EAA { get; set; }

    [SerializableMember(14, ValueFormat.NotSpecified)]
    public bool zyb { get; set; }

    [SerializableMember(15, ValueFormat.NotSpecified)]
    public bool ywb { get; set; }

    [SerializableMember(16, ValueFormat.NotSpecified)]
    public bool etw { get; set; }

    [SerializableMember(17, ValueFormat.NotSpecified)]
    public bool MYb { get; set; }

    [SerializableMember(101, ValueFormat.NotSpecified)]
    public int Cud { get; set; }

    [SerializableMember(102, ValueFormat.NotSpecified)]
    public double CBA { get; set; }

    [SerializableMember(111, ValueFormat.NotSpecified)]
    public bool h6 { get; set; }

    [SerializableMember(112, ValueFormat.NotSpecified)]
    public int etx { get; set; }

    [SerializableMember(113, ValueFormat.NotSpecified)]
    public bool ety { get; set; }

    [SerializableMember(114, ValueFormat.NotSpecified)]
    public bool W1b { get; set; }

    [SerializableMember(121, ValueFormat.NotSpecified)]
    public bool Ihe { get; set; }

    [SerializableMember(131, ValueFormat.NotSpecified)]
    public bool XI { get; set; }

    [SerializableMember(132, ValueFormat.NotSpecified)]
    public bool TL { get; set; }

    [SerializableMember(133, ValueFormat.NotSpecified)]
    public bool NAc { get; set; }

    [SerializableMember(141, ValueFormat.NotSpecified)]
    public bool w4A { get; set; }

    [SerializableMember(142, ValueFormat.NotSpecified)]
    public bool PMB { get; set; }

    [SerializableMember(143, ValueFormat.NotSpecified)]
    public bool Lwd { get; set; }

    [SerializableMember(151, ValueFormat.NotSpecified)]
    public bool vDB { get; set; }

    [SerializableMember(152, ValueFormat.NotSpecified)]
    public int Jg { get; set; }

    /// <summary>
    /// Null unless the constructor ran with true or the serializer supplied a list.
    /// </summary>
    [SerializableMember(201, ValueFormat.NotSpecified)]
    public List<mc> EEb { get; set; }

    /// <summary>
    /// Adds c under key b only if b is not already present, so the first value for a key wins and
    /// no duplicate-key exception is raised. A null b makes ContainsKey throw
    /// ArgumentNullException.
    /// </summary>
    public void drl ( string b , double c )
    {
        // Lazy creation lets drl work on an instance made without the map, whether by the default
        // constructor or by deserialization.
        if (EwA == null ){
            EwA = new Dictionary<string, double>();
        }
        if (!EwA.ContainsKey(b)){
            EwA.Add( b , c ) ;
        }
    }
};
