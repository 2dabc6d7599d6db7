internal partial class EntryRegistry : BasePanel
{
    /// <summary>
    /// Builds every entry and adds it to qb under its eru value. Each entry is a new object, so no
    /// entry shares field storage with another. A field that is not assigned keeps its type
    /// default: 0 for ints, false for bools, null for strings and references. All values come from
    /// Module1 lookups keyed by the unsigned constants. The same constant read through the same
    /// accessor gives the same value wherever it appears.
    /// </summary>
    private void AddEntries()
    {
        // Entries 1 and 2 set only the name, text, kind and flag fields. ME, geC, Aj, dcC, Bmd,
        // mrB and jgB stay at their defaults for them.
        EntryRegistry.RegistryEntry entry1 = new EntryRegistry.RegistryEntry();
        // eru is set first because it is also the key passed to qb.Add. Changing it after the Add
        // would leave the entry stored under the old key.
        entry1.eru = Module1.pp<string>(2105714709U);
        // The stored int becomes a bool through the != 0 test, so any nonzero value, negative ones
        // too, gives true. The same test is used for every flag field below.
        entry1.Je = Module1.pt<int>(571467510U) != 0;
        entry1.erv = Module1.pm<string>(4102249824U);
        entry1.rhA = Module1.pm<string>(1543711993U);
        entry1.pO = Module1.pp<string>(2124882160U);
        // The cast to ValueKind accepts any int, including one that matches no named member. A
        // check against the defined members would have to be done by whatever code reads LC.
        entry1.LC = (EntryRegistry.ValueKind)Module1.qa<int>(3160960168U);
        entry1.DVb = Module1.pm<int>(1906410616U) != 0;
        entry1.RYA = Module1.pt<int>(571467510U) != 0;
        // The key is the entry's own eru, so each name read above must be distinct among all
        // entries added here. A second Add under the same key does not store a second entry.
        this.qb.Add(entry1.eru, entry1);
        EntryRegistry.RegistryEntry entry2 = new EntryRegistry.RegistryEntry();
        entry2.eru = Module1.pm<string>(942925045U);
        entry2.Je = Module1.pp<int>(1754467118U) != 0;
        entry2.erv = Module1.pt<string>(1293315849U);
        // This reads the same rhA constant through the same accessor as entry 1, so both entries
        // get the same rhA value.
        entry2.rhA = Module1.pm<string>(1543711993U);
        entry2.pO = Module1.qa<string>(2714637256U);
        entry2.LC = (EntryRegistry.ValueKind)Module1.pp<int>(1754467118U);
        entry2.DVb = Module1.qa<int>(3160960168U) != 0;
        entry2.RYA = Module1.pm<int>(1906410616U) != 0;
        this.qb.Add(entry2.eru, entry2);
        // Entries 3 and 4 set ME, geC and Aj but not dcC, Bmd or mrB, so those three stay 0 here.
        EntryRegistry.RegistryEntry entry3 = new EntryRegistry.RegistryEntry();
        entry3.eru = Module1.pu<string>(718279832U);
        entry3.Je = Module1.qa<int>(3160960168U) != 0;
        entry3.erv = Module1.pm<string>(3752072701U);
        entry3.rhA = Module1.qa<string>(3324112149U);
        entry3.pO = Module1.pm<string>(3824966682U);
        entry3.LC = (EntryRegistry.ValueKind)Module1.pm<int>(3288094779U);
        // ME, geC and Aj are plain ints and take the stored value unchanged, with no range check
        // at this point.
        entry3.ME = Module1.pu<int>(1310300374U);
        entry3.geC = Module1.pm<int>(3034829022U);
        entry3.Aj = Module1.pp<int>(1338922928U);
        entry3.DVb = Module1.pt<int>(571467510U) != 0;
        entry3.RYA = Module1.qa<int>(3160960168U) != 0;
        this.qb.Add(entry3.eru, entry3);
        EntryRegistry.RegistryEntry entry4 = new EntryRegistry.RegistryEntry();
        entry4.eru = Module1.pp<string>(3146050717U);
        entry4.Je = Module1.pt<int>(571467510U) != 0;
        entry4.erv = Module1.pm<string>(3897860663U);
        entry4.rhA = Module1.pp<string>(3129950719U);
        entry4.pO = Module1.pp<string>(2152562930U);
        entry4.LC = (EntryRegistry.ValueKind)Module1.pt<int>(419393605U);
        entry4.ME = Module1.pp<int>(1164610109U);
        entry4.geC = Module1.pt<int>(2467811746U);
        entry4.Aj = Module1.pm<int>(3398473558U);
        entry4.DVb = Module1.qa<int>(3160960168U) != 0;
        entry4.RYA = Module1.pp<int>(1754467118U) != 0;
        this.qb.Add(entry4.eru, entry4);
        // From here on, most entries also set dcC, Bmd and mrB in place of Aj, so Aj stays 0 for
        // them.
        EntryRegistry.RegistryEntry entry5 = new EntryRegistry.RegistryEntry();
        entry5.eru = Module1.pt<string>(969354802U);
        entry5.Je = Module1.pt<int>(571467510U) != 0;
        entry5.erv = Module1.pm<string>(1057471511U);
        entry5.rhA = Module1.pp<string>(3448208294U);
        entry5.pO = Module1.pp<string>(2548298149U);
        entry5.LC = (EntryRegistry.ValueKind)Module1.pp<int>(3068971053U);
        entry5.ME = Module1.pm<int>(1475992875U);
        entry5.dcC = Module1.pm<int>(1039454358U);
        // The int-to-byte cast keeps only the low 8 bits in the default unchecked context. For
        // example, 300 becomes 44 and -1 becomes 255. A stored value outside 0–255 changes
        // silently here rather than failing.
        entry5.Bmd = (byte)Module1.pp<int>(1425151491U);
        // The constant read here is also used in != 0 flag tests elsewhere. As a byte it keeps its
        // low 8 bits, while the flag test sees the whole int, so the two uses can disagree for
        // larger values.
        entry5.mrB = (byte)Module1.pm<int>(1906410616U);
        entry5.geC = Module1.pt<int>(4209158568U);
        entry5.DVb = Module1.pm<int>(1906410616U) != 0;
        entry5.RYA = Module1.pp<int>(1754467118U) != 0;
        this.qb.Add(entry5.eru, entry5);
        EntryRegistry.RegistryEntry entry6 = new EntryRegistry.RegistryEntry();
        entry6.eru = Module1.pt<string>(2607868325U);
        entry6.Je = Module1.qa<int>(3160960168U) != 0;
        entry6.erv = Module1.pt<string>(358590652U);
        entry6.rhA = Module1.pu<string>(2374621027U);
        entry6.pO = Module1.pm<string>(1276153454U);
        entry6.LC = (EntryRegistry.ValueKind)Module1.pt<int>(419393605U);
        entry6.ME = Module1.qa<int>(2981905055U);
        entry6.dcC = Module1.pt<int>(852229960U);
        entry6.Bmd = (byte)Module1.pu<int>(1390106681U);
        entry6.mrB = (byte)Module1.pu<int>(2728230507U);
        entry6.geC = Module1.pt<int>(3085526507U);
        entry6.DVb = Module1.pp<int>(1754467118U) != 0;
        entry6.RYA = Module1.pp<int>(1754467118U) != 0;
        this.qb.Add(entry6.eru, entry6);
        EntryRegistry.RegistryEntry entry7 = new EntryRegistry.RegistryEntry();
        entry7.eru = Module1.qa<string>(2630135201U);
        entry7.Je = Module1.pt<int>(571467510U) != 0;
        entry7.erv = Module1.qa<string>(4147808189U);
        entry7.rhA = Module1.qa<string>(4102812656U);
        entry7.pO = Module1.pu<string>(4101705252U);
        entry7.LC = (EntryRegistry.ValueKind)Module1.qa<int>(2207028047U);
        entry7.ME = Module1.pu<int>(1310300374U);
        entry7.dcC = Module1.qa<int>(2676215856U);
        entry7.Bmd = (byte)Module1.pu<int>(2728230507U);
        // The same constant is used for Je and RYA in other entries. Here it is narrowed to a byte
        // instead of being tested against zero.
        entry7.mrB = (byte)Module1.pt<int>(571467510U);
        entry7.geC = Module1.pu<int>(821607500U);
        entry7.DVb = Module1.pu<int>(2728230507U) != 0;
        entry7.RYA = Module1.qa<int>(3160960168U) != 0;
        this.qb.Add(entry7.eru, entry7);
        EntryRegistry.RegistryEntry entry8 = new EntryRegistry.RegistryEntry();
        entry8.eru = Module1.qa<string>(4110943665U);
        entry8.Je = Module1.qa<int>(3160960168U) != 0;
        entry8.erv = Module1.pu<string>(160326840U);
        entry8.rhA = Module1.pt<string>(3062920094U);
        entry8.pO = Module1.qa<string>(1069370185U);
        entry8.LC = (EntryRegistry.ValueKind)Module1.pu<int>(1958605862U);
        entry8.ME = Module1.pm<int>(1475992875U);
        entry8.dcC = Module1.qa<int>(2676215856U);
        entry8.Bmd = (byte)Module1.pm<int>(2487086357U);
        entry8.mrB = (byte)Module1.pu<int>(2728230507U);
        entry8.geC = Module1.qa<int>(756856603U);
        entry8.DVb = Module1.qa<int>(3160960168U) != 0;
        entry8.RYA = Module1.pp<int>(1754467118U) != 0;
        this.qb.Add(entry8.eru, entry8);
        EntryRegistry.RegistryEntry entry9 = new EntryRegistry.RegistryEntry();
        entry9.eru = Module1.pt<string>(3964320814U);
        entry9.Je = Module1.qa<int>(3160960168U) != 0;
        entry9.erv = Module1.pp<string>(702461238U);
        entry9.rhA = Module1.pp<string>(3448208294U);
        entry9.pO = Module1.pp<string>(3234610173U);
        entry9.LC = (EntryRegistry.ValueKind)Module1.pm<int>(3288094779U);
        entry9.ME = Module1.qa<int>(2981905055U);
        entry9.dcC = Module1.pm<int>(1039454358U);
        entry9.Bmd = (byte)Module1.pu<int>(2374641623U);
        entry9.mrB = (byte)Module1.pu<int>(2728230507U);
        entry9.geC = Module1.pu<int>(771367326U);
        entry9.DVb = Module1.pm<int>(1906410616U) != 0;
        entry9.RYA = Module1.pp<int>(1754467118U) != 0;
        this.qb.Add(entry9.eru, entry9);
        // Entry 10 sets jgB and leaves dcC, Bmd, mrB and Aj at 0. jgB stays false on every entry
        // that does not set it.
        EntryRegistry.RegistryEntry entry10 = new EntryRegistry.RegistryEntry();
        entry10.eru = Module1.pm<string>(2146754381U);
        entry10.Je = Module1.qa<int>(3160960168U) != 0;
        entry10.erv = Module1.pm<string>(2801974841U);
        entry10.rhA = Module1.pu<string>(2374621027U);
        entry10.pO = Module1.pp<string>(3010452960U);
        entry10.LC = (EntryRegistry.ValueKind)Module1.pm<int>(3288094779U);
        entry10.ME = Module1.pp<int>(4192254331U);
        entry10.geC = Module1.pm<int>(3741966045U);
        // The same constant supplies jgB, DVb and RYA in this entry, so these three flags are
        // always equal here.
        entry10.jgB = Module1.qa<int>(3160960168U) != 0;
        entry10.DVb = Module1.qa<int>(3160960168U) != 0;
        entry10.RYA = Module1.qa<int>(3160960168U) != 0;
        this.qb.Add(entry10.eru, entry10);
        EntryRegistry.RegistryEntry entry11 = new EntryRegistry.RegistryEntry();
        entry11.eru = Module1.pm<string>(2947762803U);
        entry11.Je = Module1.pm<int>(1906410616U) != 0;
        entry11.erv = Module1.pt<string>(86338741U);
        entry11.rhA = Module1.pp<string>(4078636058U);
        entry11.pO = Module1.pm<string>(691350868U);
        entry11.LC = (EntryRegistry.ValueKind)Module1.pm<int>(3288094779U);
        entry11.ME = Module1.pm<int>(1475992875U);
        entry11.dcC = Module1.pp<int>(1134170766U);
        entry11.Bmd = (byte)Module1.pm<int>(885894882U);
        entry11.mrB = (byte)Module1.pt<int>(571467510U);
        entry11.geC = Module1.qa<int>(1342643984U);
        entry11.DVb = Module1.qa<int>(3160960168U) != 0;
        entry11.RYA = Module1.pu<int>(2728230507U) != 0;
        this.qb.Add(entry11.eru, entry11);
        EntryRegistry.RegistryEntry entry12 = new EntryRegistry.RegistryEntry();
        entry12.eru = Module1.pu<string>(3595652948U);
        entry12.Je = Module1.pt<int>(571467510U) != 0;
        entry12.erv = Module1.qa<string>(848183041U);
        entry12.rhA = Module1.pm<string>(2837465708U);
        entry12.pO = Module1.pp<string>(2368420664U);
        entry12.LC = (EntryRegistry.ValueKind)Module1.pt<int>(419393605U);
        entry12.ME = Module1.pu<int>(1310300374U);
        entry12.dcC = Module1.pt<int>(447522390U);
        entry12.Bmd = (byte)Module1.qa<int>(1374462505U);
        entry12.mrB = (byte)Module1.pm<int>(1906410616U);
        entry12.geC = Module1.qa<int>(3208277700U);
        entry12.DVb = Module1.pu<int>(2728230507U) != 0;
        entry12.RYA = Module1.pm<int>(1906410616U) != 0;
        this.qb.Add(entry12.eru, entry12);
        EntryRegistry.RegistryEntry entry13 = new EntryRegistry.RegistryEntry();
        entry13.eru = Module1.qa<string>(616222890U);
        entry13.Je = Module1.pt<int>(571467510U) != 0;
        entry13.erv = Module1.pm<string>(546388275U);
        entry13.rhA = Module1.pm<string>(2837465708U);
        entry13.pO = Module1.pm<string>(3676702613U);
        entry13.LC = (EntryRegistry.ValueKind)Module1.pt<int>(419393605U);
        entry13.ME = Module1.pt<int>(3508683733U);
        entry13.dcC = Module1.qa<int>(1726829238U);
        entry13.Bmd = (byte)Module1.pu<int>(2728230507U);
        entry13.mrB = (byte)Module1.pp<int>(1754467118U);
        entry13.geC = Module1.pu<int>(2864418323U);
        entry13.DVb = Module1.qa<int>(3160960168U) != 0;
        entry13.RYA = Module1.pp<int>(1754467118U) != 0;
        this.qb.Add(entry13.eru, entry13);
        EntryRegistry.RegistryEntry entry14 = new EntryRegistry.RegistryEntry();
        entry14.eru = Module1.pu<string>(1852039550U);
        entry14.Je = Module1.pu<int>(2728230507U) != 0;
        entry14.erv = Module1.pu<string>(3342626796U);
        entry14.rhA = Module1.qa<string>(3876120012U);
        entry14.pO = Module1.pt<string>(1531073337U);
        entry14.LC = (EntryRegistry.ValueKind)Module1.pt<int>(419393605U);
        entry14.ME = Module1.pt<int>(3508683733U);
        entry14.dcC = Module1.pp<int>(386980056U);
        entry14.Bmd = (byte)Module1.pu<int>(1390106681U);
        // Bmd and mrB take the low 8 bits of the stored int, as in the other entries.
        entry14.mrB = (byte)Module1.pt<int>(2872259328U);
        entry14.geC = Module1.pu<int>(3483987935U);
        entry14.DVb = Module1.pt<int>(571467510U) != 0;
        entry14.RYA = Module1.pu<int>(2728230507U) != 0;
        this.qb.Add(entry14.eru, entry14);
        EntryRegistry.RegistryEntry entry15 = new EntryRegistry.RegistryEntry();
        entry15.eru = Module1.pu<string>(3127716499U);
        entry15.Je = Module1.pt<int>(571467510U) != 0;
        entry15.erv = Module1.qa<string>(3246059102U);
        entry15.rhA = Module1.pm<string>(2837465708U);
        entry15.pO = Module1.pm<string>(3236862620U);
        entry15.LC = (EntryRegistry.ValueKind)Module1.qa<int>(2207028047U);
        entry15.ME = Module1.pt<int>(3508683733U);
        entry15.dcC = Module1.pp<int>(386980056U);
        entry15.Bmd = (byte)Module1.pt<int>(1476570347U);
        entry15.mrB = (byte)Module1.pu<int>(2728230507U);
        entry15.geC = Module1.qa<int>(640536027U);
        entry15.DVb = Module1.pu<int>(2728230507U) != 0;
        entry15.RYA = Module1.pp<int>(1754467118U) != 0;
        this.qb.Add(entry15.eru, entry15);
        EntryRegistry.RegistryEntry entry16 = new EntryRegistry.RegistryEntry();
        entry16.eru = Module1.pt<string>(920309187U);
        entry16.Je = Module1.pt<int>(571467510U) != 0;
        // erv and rhA read the same constant through the same accessor, so in this entry the two
        // fields hold the same string.
        entry16.erv = Module1.qa<string>(3612480838U);
        entry16.rhA = Module1.qa<string>(3612480838U);
        entry16.pO = Module1.pu<string>(4226599006U);
        entry16.LC = (EntryRegistry.ValueKind)Module1.pt<int>(419393605U);
        entry16.ME = Module1.pu<int>(1310300374U);
        entry16.dcC = Module1.pu<int>(3241254403U);
        entry16.Bmd = (byte)Module1.qa<int>(3160960168U);
        entry16.mrB = (byte)Module1.pu<int>(1036517797U);
        entry16.geC = Module1.qa<int>(1485056077U);
        entry16.DVb = Module1.pu<int>(2728230507U) != 0;
        entry16.RYA = Module1.pt<int>(571467510U) != 0;
        this.qb.Add(entry16.eru, entry16);
        EntryRegistry.RegistryEntry entry17 = new EntryRegistry.RegistryEntry();
        entry17.eru = Module1.pp<string>(2830575475U);
        entry17.Je = Module1.pu<int>(2728230507U) != 0;
        entry17.erv = Module1.pm<string>(325230225U);
        // This rhA uses the same constant as entry 16's erv and rhA, so the three fields share one
        // value.
        entry17.rhA = Module1.qa<string>(3612480838U);
        entry17.pO = Module1.pp<string>(1837087688U);
        entry17.LC = (EntryRegistry.ValueKind)Module1.qa<int>(2207028047U);
        entry17.ME = Module1.pt<int>(3508683733U);
        entry17.dcC = Module1.pt<int>(1808846942U);
        entry17.Bmd = (byte)Module1.pp<int>(1306152692U);
        entry17.mrB = (byte)Module1.pt<int>(571467510U);
        entry17.geC = Module1.pt<int>(731012002U);
        entry17.DVb = Module1.pu<int>(2728230507U) != 0;
        entry17.RYA = Module1.pt<int>(571467510U) != 0;
        this.qb.Add(entry17.eru, entry17);
        EntryRegistry.RegistryEntry entry18 = new EntryRegistry.RegistryEntry();
        entry18.eru = Module1.pt<string>(787853528U);
        entry18.Je = Module1.pt<int>(571467510U) != 0;
        entry18.erv = Module1.pt<string>(2833543151U);
        entry18.rhA = Module1.pp<string>(1438879016U);
        entry18.pO = Module1.pp<string>(1612930475U);
        entry18.LC = (EntryRegistry.ValueKind)Module1.pm<int>(3288094779U);
        entry18.ME = Module1.pu<int>(1310300374U);
        entry18.dcC = Module1.pt<int>(2645285918U);
        entry18.Bmd = (byte)Module1.pm<int>(2487086357U);
        entry18.mrB = (byte)Module1.pm<int>(1541115342U);
        entry18.geC = Module1.pp<int>(3127091166U);
        entry18.DVb = Module1.pu<int>(2728230507U) != 0;
        entry18.RYA = Module1.pu<int>(2728230507U) != 0;
        this.qb.Add(entry18.eru, entry18);
        // Entry 19 uses the same shape as entries 3 and 4: it sets Aj, and dcC, Bmd and mrB stay
        // 0.
        EntryRegistry.RegistryEntry entry19 = new EntryRegistry.RegistryEntry();
        entry19.eru = Module1.pt<string>(2303720515U);
        entry19.Je = Module1.pu<int>(2728230507U) != 0;
        entry19.erv = Module1.pp<string>(912778066U);
        entry19.rhA = Module1.pp<string>(1438879016U);
        entry19.pO = Module1.pp<string>(3444927001U);
        entry19.LC = (EntryRegistry.ValueKind)Module1.pp<int>(3068971053U);
        entry19.ME = Module1.pt<int>(3508683733U);
        entry19.geC = Module1.pp<int>(3727317187U);
        entry19.Aj = Module1.pu<int>(3378272476U);
        entry19.DVb = Module1.pu<int>(2728230507U) != 0;
        entry19.RYA = Module1.pp<int>(1754467118U) != 0;
        this.qb.Add(entry19.eru, entry19);
        EntryRegistry.RegistryEntry entry20 = new EntryRegistry.RegistryEntry();
        entry20.eru = Module1.pu<string>(3796778412U);
        entry20.Je = Module1.pp<int>(1754467118U) != 0;
        entry20.erv = Module1.pp<string>(1643369818U);
        entry20.rhA = Module1.qa<string>(1201509771U);
        entry20.pO = Module1.qa<string>(822091524U);
        entry20.LC = (EntryRegistry.ValueKind)Module1.pt<int>(419393605U);
        entry20.ME = Module1.pt<int>(3508683733U);
        entry20.dcC = Module1.qa<int>(2691534366U);
        // Bmd and mrB read the same constant, so after narrowing they hold the same byte.
        entry20.Bmd = (byte)Module1.qa<int>(3160960168U);
        entry20.mrB = (byte)Module1.qa<int>(3160960168U);
        entry20.geC = Module1.pm<int>(2463150656U);
        entry20.DVb = Module1.qa<int>(3160960168U) != 0;
        entry20.RYA = Module1.pu<int>(2728230507U) != 0;
        this.qb.Add(entry20.eru, entry20);
        EntryRegistry.RegistryEntry entry21 = new EntryRegistry.RegistryEntry();
        entry21.eru = Module1.pm<string>(1417814571U);
        entry21.Je = Module1.pm<int>(1906410616U) != 0;
        entry21.erv = Module1.pu<string>(1484665833U);
        entry21.rhA = Module1.pm<string>(3747120487U);
        entry21.pO = Module1.pm<string>(253161613U);
        entry21.LC = (EntryRegistry.ValueKind)Module1.pm<int>(3288094779U);
        entry21.ME = Module1.pp<int>(1164610109U);
        entry21.dcC = Module1.pp<int>(1648904784U);
        entry21.Bmd = (byte)Module1.qa<int>(3819976097U);
        entry21.mrB = (byte)Module1.pu<int>(2728230507U);
        entry21.geC = Module1.pp<int>(3893686927U);
        entry21.DVb = Module1.pt<int>(571467510U) != 0;
        entry21.RYA = Module1.qa<int>(3160960168U) != 0;
        this.qb.Add(entry21.eru, entry21);
        EntryRegistry.RegistryEntry entry22 = new EntryRegistry.RegistryEntry();
        entry22.eru = Module1.pm<string>(3383475951U);
        entry22.Je = Module1.pu<int>(2728230507U) != 0;
        entry22.erv = Module1.pu<string>(1092961094U);
        entry22.rhA = Module1.pp<string>(4175518753U);
        entry22.pO = Module1.pp<string>(1964385966U);
        entry22.LC = (EntryRegistry.ValueKind)Module1.pt<int>(419393605U);
        entry22.ME = Module1.pu<int>(1310300374U);
        entry22.dcC = Module1.pm<int>(3729103334U);
        entry22.Bmd = (byte)Module1.pu<int>(1390106681U);
        entry22.mrB = (byte)Module1.pt<int>(571467510U);
        entry22.geC = Module1.pu<int>(1373083204U);
        entry22.DVb = Module1.pm<int>(1906410616U) != 0;
        entry22.RYA = Module1.qa<int>(3160960168U) != 0;
        this.qb.Add(entry22.eru, entry22);
        EntryRegistry.RegistryEntry entry23 = new EntryRegistry.RegistryEntry();
        entry23.eru = Module1.pu<string>(1661460275U);
        entry23.Je = Module1.pm<int>(1906410616U) != 0;
        entry23.erv = Module1.pu<string>(3682430847U);
        entry23.rhA = Module1.pp<string>(4175518753U);
        entry23.pO = Module1.qa<string>(626995897U);
        entry23.LC = (EntryRegistry.ValueKind)Module1.pp<int>(3068971053U);
        entry23.ME = Module1.pm<int>(1475992875U);
        entry23.dcC = Module1.pt<int>(59964536U);
        entry23.Bmd = (byte)Module1.pp<int>(2598516763U);
        entry23.mrB = (byte)Module1.pt<int>(571467510U);
        entry23.geC = Module1.qa<int>(890177690U);
        entry23.DVb = Module1.pt<int>(571467510U) != 0;
        entry23.RYA = Module1.pp<int>(1754467118U) != 0;
        this.qb.Add(entry23.eru, entry23);
        EntryRegistry.RegistryEntry entry24 = new EntryRegistry.RegistryEntry();
        entry24.eru = Module1.pu<string>(4250930028U);
        entry24.Je = Module1.pm<int>(1906410616U) != 0;
        entry24.erv = Module1.pp<string>(492144410U);
        entry24.rhA = Module1.qa<string>(4009441099U);
        entry24.pO = Module1.pm<string>(2666916676U);
        entry24.LC = (EntryRegistry.ValueKind)Module1.pu<int>(1958605862U);
        entry24.ME = Module1.pp<int>(1164610109U);
        entry24.dcC = Module1.qa<int>(1204498398U);
        // This Bmd reads the same constant that sets LC just above, narrowed to a byte. If the
        // stored int is above 255, Bmd and LC no longer match numerically.
        entry24.Bmd = (byte)Module1.pu<int>(1958605862U);
        entry24.mrB = (byte)Module1.pp<int>(1754467118U);
        entry24.geC = Module1.pt<int>(2357182875U);
        entry24.DVb = Module1.pm<int>(1906410616U) != 0;
        entry24.RYA = Module1.pp<int>(1754467118U) != 0;
        this.qb.Add(entry24.eru, entry24);
        EntryRegistry.RegistryEntry entry25 = new EntryRegistry.RegistryEntry();
        entry25.eru = Module1.qa<string>(2639226207U);
        entry25.Je = Module1.pp<int>(1754467118U) != 0;
        entry25.erv = Module1.pm<string>(2157484178U);
        entry25.rhA = Module1.pp<string>(3024293345U);
        entry25.pO = Module1.pm<string>(3395031117U);
        entry25.LC = (EntryRegistry.ValueKind)Module1.pu<int>(1958605862U);
        entry25.ME = Module1.pt<int>(3508683733U);
        entry25.dcC = Module1.pp<int>(497679376U);
        entry25.Bmd = (byte)Module1.pu<int>(24413189U);
        entry25.mrB = (byte)Module1.pm<int>(1906410616U);
        entry25.geC = Module1.qa<int>(2652265837U);
        entry25.DVb = Module1.pp<int>(1754467118U) != 0;
        entry25.RYA = Module1.pp<int>(1754467118U) != 0;
        this.qb.Add(entry25.eru, entry25);
        EntryRegistry.RegistryEntry entry26 = new EntryRegistry.RegistryEntry();
        entry26.eru = Module1.pm<string>(2230378159U);
        entry26.Je = Module1.pm<int>(1906410616U) != 0;
        entry26.erv = Module1.pt<string>(4199804763U);
        entry26.rhA = Module1.pp<string>(3024293345U);
        entry26.pO = Module1.pm<string>(2303272140U);
        entry26.LC = (EntryRegistry.ValueKind)Module1.pp<int>(3068971053U);
        entry26.ME = Module1.qa<int>(2981905055U);
        entry26.dcC = Module1.pp<int>(3575001672U);
        entry26.Bmd = (byte)Module1.qa<int>(1105637830U);
        entry26.mrB = (byte)Module1.pp<int>(1754467118U);
        entry26.geC = Module1.pp<int>(1153955977U);
        entry26.DVb = Module1.qa<int>(3160960168U) != 0;
        entry26.RYA = Module1.pu<int>(2728230507U) != 0;
        this.qb.Add(entry26.eru, entry26);
        EntryRegistry.RegistryEntry entry27 = new EntryRegistry.RegistryEntry();
        entry27.eru = Module1.pm<string>(4196039539U);
        entry27.Je = Module1.pm<int>(1906410616U) != 0;
        entry27.erv = Module1.pp<string>(738441487U);
        entry27.rhA = Module1.pu<string>(2153727746U);
        entry27.pO = Module1.qa<string>(852728544U);
        entry27.LC = (EntryRegistry.ValueKind)Module1.qa<int>(2207028047U);
        entry27.ME = Module1.pt<int>(3508683733U);
        entry27.dcC = Module1.pt<int>(673197216U);
        entry27.Bmd = (byte)Module1.pp<int>(835698402U);
        entry27.mrB = (byte)Module1.pu<int>(2728230507U);
        entry27.geC = Module1.pp<int>(1599559350U);
        entry27.DVb = Module1.pp<int>(1754467118U) != 0;
        entry27.RYA = Module1.pm<int>(1906410616U) != 0;
        this.qb.Add(entry27.eru, entry27);
        EntryRegistry.RegistryEntry entry28 = new EntryRegistry.RegistryEntry();
        entry28.eru = Module1.pu<string>(18409609U);
        entry28.Je = Module1.qa<int>(3160960168U) != 0;
        entry28.erv = Module1.pt<string>(728998790U);
        entry28.rhA = Module1.pt<string>(1675806649U);
        entry28.pO = Module1.pp<string>(3965201925U);
        entry28.LC = (EntryRegistry.ValueKind)Module1.pm<int>(3288094779U);
        entry28.ME = Module1.pu<int>(1310300374U);
        entry28.dcC = Module1.pt<int>(673197216U);
        // Bmd reads the same constant that sets LC in several other entries. Only its low 8 bits
        // are kept here.
        entry28.Bmd = (byte)Module1.pt<int>(419393605U);
        entry28.mrB = (byte)Module1.pm<int>(1906410616U);
        entry28.geC = Module1.pm<int>(4013733113U);
        entry28.DVb = Module1.pm<int>(1906410616U) != 0;
        entry28.RYA = Module1.pp<int>(1754467118U) != 0;
        this.qb.Add(entry28.eru, entry28);
        EntryRegistry.RegistryEntry entry29 = new EntryRegistry.RegistryEntry();
        entry29.eru = Module1.pt<string>(250690299U);
        entry29.Je = Module1.pp<int>(1754467118U) != 0;
        entry29.erv = Module1.qa<string>(3825118479U);
        entry29.rhA = Module1.pu<string>(2153727746U);
        entry29.pO = Module1.qa<string>(4167672202U);
        entry29.LC = (EntryRegistry.ValueKind)Module1.qa<int>(2207028047U);
        entry29.ME = Module1.pp<int>(1164610109U);
        entry29.dcC = Module1.pt<int>(673197216U);
        entry29.Bmd = (byte)Module1.qa<int>(810721638U);
        entry29.mrB = (byte)Module1.pm<int>(1906410616U);
        entry29.geC = Module1.pu<int>(3282114598U);
        entry29.DVb = Module1.pm<int>(1906410616U) != 0;
        entry29.RYA = Module1.pu<int>(2728230507U) != 0;
        this.qb.Add(entry29.eru, entry29);
        EntryRegistry.RegistryEntry entry30 = new EntryRegistry.RegistryEntry();
        entry30.eru = Module1.pu<string>(1508996855U);
        entry30.Je = Module1.qa<int>(3160960168U) != 0;
        entry30.erv = Module1.qa<string>(1279784322U);
        entry30.rhA = Module1.pp<string>(3024293345U);
        entry30.pO = Module1.pm<string>(3978182965U);
        entry30.LC = (EntryRegistry.ValueKind)Module1.qa<int>(2207028047U);
        entry30.ME = Module1.pm<int>(1475992875U);
        entry30.dcC = Module1.qa<int>(640757531U);
        entry30.Bmd = (byte)Module1.pt<int>(2872259328U);
        entry30.mrB = (byte)Module1.pm<int>(1906410616U);
        entry30.geC = Module1.pu<int>(3445124207U);
        entry30.DVb = Module1.pp<int>(1754467118U) != 0;
        entry30.RYA = Module1.pt<int>(571467510U) != 0;
        this.qb.Add(entry30.eru, entry30);
        EntryRegistry.RegistryEntry entry31 = new EntryRegistry.RegistryEntry();
        entry31.eru = Module1.pp<string>(2008665694U);
        entry31.Je = Module1.pm<int>(1906410616U) != 0;
        entry31.erv = Module1.pu<string>(2039380181U);
        entry31.rhA = Module1.pt<string>(3334003415U);
        entry31.pO = Module1.qa<string>(1696067093U);
        entry31.LC = (EntryRegistry.ValueKind)Module1.pp<int>(3068971053U);
        entry31.ME = Module1.pm<int>(1475992875U);
        entry31.dcC = Module1.pm<int>(1557965915U);
        entry31.Bmd = (byte)Module1.pt<int>(1253364051U);
        entry31.mrB = (byte)Module1.qa<int>(3160960168U);
        entry31.geC = Module1.qa<int>(3430966344U);
        entry31.DVb = Module1.qa<int>(3160960168U) != 0;
        entry31.RYA = Module1.pm<int>(1906410616U) != 0;
        this.qb.Add(entry31.eru, entry31);
        EntryRegistry.RegistryEntry entry32 = new EntryRegistry.RegistryEntry();
        entry32.eru = Module1.pp<string>(3547326842U);
        entry32.Je = Module1.pu<int>(2728230507U) != 0;
        entry32.erv = Module1.pm<string>(2376991490U);
        entry32.rhA = Module1.pu<string>(1503349824U);
        entry32.pO = Module1.pm<string>(3614538429U);
        entry32.LC = (EntryRegistry.ValueKind)Module1.pt<int>(419393605U);
        entry32.ME = Module1.pt<int>(3508683733U);
        entry32.dcC = Module1.pp<int>(1020712873U);
        // Both byte fields read one constant, so Bmd equals mrB for this entry.
        entry32.Bmd = (byte)Module1.pu<int>(2728230507U);
        entry32.mrB = (byte)Module1.pu<int>(2728230507U);
        entry32.geC = Module1.qa<int>(615626011U);
        entry32.DVb = Module1.pt<int>(571467510U) != 0;
        entry32.RYA = Module1.pp<int>(1754467118U) != 0;
        this.qb.Add(entry32.eru, entry32);
        EntryRegistry.RegistryEntry entry33 = new EntryRegistry.RegistryEntry();
        entry33.eru = Module1.pt<string>(2235056654U);
        entry33.Je = Module1.pm<int>(1906410616U) != 0;
        entry33.erv = Module1.pu<string>(1786354029U);
        entry33.rhA = Module1.pm<string>(3978746825U);
        entry33.pO = Module1.pm<string>(1285232513U);
        entry33.LC = (EntryRegistry.ValueKind)Module1.qa<int>(2207028047U);
        entry33.ME = Module1.pp<int>(1164610109U);
        entry33.dcC = Module1.pu<int>(93831658U);
        entry33.Bmd = (byte)Module1.pp<int>(1425151491U);
        entry33.mrB = (byte)Module1.pm<int>(1906410616U);
        entry33.geC = Module1.pu<int>(3201066114U);
        entry33.DVb = Module1.pp<int>(1754467118U) != 0;
        entry33.RYA = Module1.pp<int>(1754467118U) != 0;
        this.qb.Add(entry33.eru, entry33);
        // Entries 34 to 36 set ME, geC and jgB but no byte fields or Aj, so dcC, Bmd, mrB and Aj
        // stay 0.
        EntryRegistry.RegistryEntry entry34 = new EntryRegistry.RegistryEntry();
        entry34.eru = Module1.qa<string>(1084688695U);
        entry34.Je = Module1.pm<int>(1906410616U) != 0;
        entry34.erv = Module1.qa<string>(362716725U);
        entry34.rhA = Module1.pp<string>(3129356719U);
        entry34.pO = Module1.pm<string>(775800015U);
        entry34.LC = (EntryRegistry.ValueKind)Module1.qa<int>(2207028047U);
        entry34.ME = Module1.qa<int>(2981905055U);
        entry34.geC = Module1.pp<int>(1566290154U);
        entry34.jgB = Module1.pm<int>(1906410616U) != 0;
        entry34.DVb = Module1.pm<int>(1906410616U) != 0;
        entry34.RYA = Module1.pt<int>(571467510U) != 0;
        this.qb.Add(entry34.eru, entry34);
        EntryRegistry.RegistryEntry entry35 = new EntryRegistry.RegistryEntry();
        entry35.eru = Module1.pu<string>(3630530159U);
        entry35.Je = Module1.pm<int>(1906410616U) != 0;
        entry35.erv = Module1.qa<string>(2539405642U);
        entry35.rhA = Module1.qa<string>(3895483525U);
        entry35.pO = Module1.pu<string>(2316737355U);
        entry35.LC = (EntryRegistry.ValueKind)Module1.qa<int>(2207028047U);
        entry35.ME = Module1.pu<int>(1310300374U);
        entry35.geC = Module1.qa<int>(724537582U);
        entry35.jgB = Module1.pm<int>(1906410616U) != 0;
        entry35.DVb = Module1.qa<int>(3160960168U) != 0;
        entry35.RYA = Module1.pp<int>(1754467118U) != 0;
        this.qb.Add(entry35.eru, entry35);
        EntryRegistry.RegistryEntry entry36 = new EntryRegistry.RegistryEntry();
        entry36.eru = Module1.qa<string>(2881959365U);
        entry36.Je = Module1.qa<int>(3160960168U) != 0;
        entry36.erv = Module1.pt<string>(1899012945U);
        entry36.rhA = Module1.pm<string>(3978746825U);
        entry36.pO = Module1.qa<string>(1438015425U);
        entry36.LC = (EntryRegistry.ValueKind)Module1.pp<int>(3068971053U);
        entry36.ME = Module1.pt<int>(3508683733U);
        entry36.geC = Module1.pp<int>(66367828U);
        entry36.jgB = Module1.pp<int>(1754467118U) != 0;
        entry36.DVb = Module1.pt<int>(571467510U) != 0;
        entry36.RYA = Module1.pm<int>(1906410616U) != 0;
        this.qb.Add(entry36.eru, entry36);
        // Entries 37 and 38 set no numeric display fields at all. ME, geC, dcC, Bmd, mrB and Aj
        // are all left at 0.
        EntryRegistry.RegistryEntry entry37 = new EntryRegistry.RegistryEntry();
        entry37.eru = Module1.pp<string>(2675905307U);
        entry37.Je = Module1.qa<int>(3160960168U) != 0;
        entry37.erv = Module1.pp<string>(1026235959U);
        entry37.rhA = Module1.pp<string>(3464308292U);
        entry37.pO = Module1.pm<string>(1251956244U);
        // LC takes the same constant used for flag tests in other entries, cast straight to
        // ValueKind without a check.
        entry37.LC = (EntryRegistry.ValueKind)Module1.qa<int>(3160960168U);
        entry37.jgB = Module1.pt<int>(571467510U) != 0;
        entry37.DVb = Module1.pp<int>(1754467118U) != 0;
        entry37.RYA = Module1.pp<int>(1754467118U) != 0;
        this.qb.Add(entry37.eru, entry37);
        EntryRegistry.RegistryEntry entry38 = new EntryRegistry.RegistryEntry();
        entry38.eru = Module1.qa<string>(3415703210U);
        entry38.Je = Module1.pt<int>(571467510U) != 0;
        entry38.erv = Module1.pt<string>(724061730U);
        entry38.rhA = Module1.pm<string>(2665265938U);
        entry38.pO = Module1.pu<string>(3808902731U);
        // LC, Je, jgB and RYA all read one constant here. A change to that stored value moves the
        // kind and three flags together.
        entry38.LC = (EntryRegistry.ValueKind)Module1.pt<int>(571467510U);
        entry38.jgB = Module1.pt<int>(571467510U) != 0;
        entry38.DVb = Module1.pp<int>(1754467118U) != 0;
        entry38.RYA = Module1.pt<int>(571467510U) != 0;
        // This is the last Add. Once AddEntries returns, qb holds exactly the entries added above,
        // provided no Add was stopped by a duplicate name.
        this.qb.Add(entry38.eru, entry38);
    }
}
