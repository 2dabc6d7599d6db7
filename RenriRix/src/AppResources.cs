/*
 * Exposes a fixed set of bitmaps, strings, byte arrays and one icon as static read-only
 * properties, each of which fetches its value by name from a single shared ResourceManager. The
 * manager is built lazily the first time any property is read, then kept in a static field for
 * every later lookup. Every getter passes the static culture field along with its key, so setting
 * Culture before reading changes which culture all later lookups ask for. Each property's lookup
 * name is the result of a Module1 call with a fixed numeric argument, and no property depends on
 * another being read first.
 */
using System.Text;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal partial class AppResources
{
    /// <summary>
    /// The shared manager behind every property. It stays null until the ResourceManager getter
    /// first runs and is then reused by all later lookups. Getters reach it only through that
    /// getter, so it is always created before any lookup uses it.
    /// </summary>
    private static global::System.Resources.ResourceManager resourceMan;
    /// <summary>
    /// Culture handed to every GetObject and GetString call in this class. It starts as null and
    /// changes only through the Culture setter; while it is null, the choice of culture is left to
    /// the resource manager.
    /// </summary>
    private static global::System.Globalization.CultureInfo resourceCulture;

    /// <summary>
    /// The class holds no instance state, since every field and property is static. The empty
    /// constructor lets code in the assembly create an instance, but no property needs one.
    /// </summary>
    internal AppResources()
    {
    }

    /// <summary>
    /// Marked Advanced, so default code-completion lists hide it, though it stays callable. Every
    /// resource property below gets its manager here, so the first property read anywhere also
    /// triggers the construction step.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager
    {
        get
        {
            // ReferenceEquals compares the reference with null directly, so an overloaded equality
            // operator cannot change whether a new manager is built. Once the field is set, this
            // branch is skipped and each later call returns the stored instance.
            if (object.ReferenceEquals(resourceMan, null))
            {
                // The manager receives the result of a Module1 call plus the AppResources type,
                // and it must derive from ResourceManager because it is stored in a variable of
                // that type. Building it into a local first means the field is written only after
                // the constructor has returned.
                global::System.Resources.ResourceManager temp = new PlaceholderResourceManager(Module1.ua<string>(3947702584u), typeof(AppResources));
                // If the constructor throws, this assignment is not reached and the field stays
                // null. The exception reaches whichever property read started it, and the next
                // read tries construction again.
                resourceMan = temp;
            }
            return resourceMan;
        }
    }

    /// <summary>
    /// Culture override shared by all properties. The getter returns whatever was last assigned, or
    /// null if nothing has been.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture
    {
        get
        {
            return AppResources.resourceCulture;
        }
        set
        {
            // Takes effect only for lookups made after the assignment; objects already returned
            // are not touched. Example: set Culture to fr-FR, then read Text1 and Image1, and both
            // calls pass fr-FR. Set it back to null, and the next read of Text1 passes null again.
            AppResources.resourceCulture = value;
        }
    }

    /// <summary>
    /// First bitmap property. On a fresh start, reading it runs the ResourceManager getter, which
    /// sees the null field, builds and stores the manager, and only then does GetObject run with
    /// the current culture.
    /// </summary>
    internal static System.Drawing.Bitmap Image1
    {
        get
        {
            // The lookup name is the value Module1.ts returns for this constant. Every property
            // follows this pattern with its own Module1 member and number, and editing either one
            // changes which call supplies the name.
            object obj = AppResources.ResourceManager.GetObject(Module1.ts<string>(2893047114u), AppResources.resourceCulture);
            // An explicit reference cast. A null result comes back as null, while a stored object
            // of any other type throws InvalidCastException on this line rather than inside
            // GetObject.
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image2
    {
        get
        {
            // This class keeps no copy of the bitmap it returns, so each read of Image2 repeats
            // the lookup through the manager. Callers that need it many times can hold on to the
            // reference they received.
            object obj = AppResources.ResourceManager.GetObject(Module1.ts<string>(3261918999u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image3
    {
        get
        {
            // Image3 takes its name from Module1.tx, where Image1 and Image2 use Module1.ts. Apart
            // from that call, the getter, the cast and the culture handling are the same.
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(3226211641u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image4
    {
        get
        {
            // The culture field is read at the moment of the call. If Culture changes between two
            // reads of Image4, the two lookups ask for different cultures.
            object obj = AppResources.ResourceManager.GetObject(Module1.tu<string>(606820272u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image5
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ts<string>(3278313305u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image6
    {
        get
        {
            // Reading Image6 has no side effect beyond possibly creating the manager on a first
            // read. No getter writes any field of this class other than resourceMan.
            object obj = AppResources.ResourceManager.GetObject(Module1.tu<string>(4188465513u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image7
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(2045889378u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image8
    {
        get
        {
            // No try or catch surrounds the lookup or the cast. Any exception raised by the
            // manager or by the conversion to Bitmap reaches the caller of Image8 unchanged.
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(108448792u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image9
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(3625388380u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image10
    {
        get
        {
            // The order of properties within the class has no effect on behaviour. Image10 neither
            // reads nor depends on any other resource property having been read.
            object obj = AppResources.ResourceManager.GetObject(Module1.ts<string>(3475044977u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image11
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tv<string>(3412321352u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image12
    {
        get
        {
            // Image12 ends the first run of bitmaps. To add a resource property, copy this shape:
            // a Module1 call for the name, a lookup with resourceCulture, and a cast to the type
            // actually stored under that name.
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(3954135895u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// First string property. Strings use GetString instead of GetObject, so the value already has
    /// type string and needs no cast before being returned.
    /// </summary>
    internal static string Text1
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tu<string>(1275037429u), AppResources.resourceCulture);
        }
    }

    internal static string Text2
    {
        get
        {
            // The name comes from Module1.tv here. Across the class, the getters use five Module1
            // members (ts, tx, tu, tv and ua), chosen per property.
            return AppResources.ResourceManager.GetString(Module1.tv<string>(1675030625u), AppResources.resourceCulture);
        }
    }

    internal static string Text3
    {
        get
        {
            // The culture field is passed to string lookups just as to bitmap lookups, so one
            // Culture setting governs text and images alike.
            return AppResources.ResourceManager.GetString(Module1.ts<string>(3835719709u), AppResources.resourceCulture);
        }
    }

    internal static string Text4
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.ua<string>(3958424769u), AppResources.resourceCulture);
        }
    }

    internal static string Text5
    {
        get
        {
            // Nothing here trims, formats or joins the string. Any substitution of values into it
            // is left to the caller, which receives exactly what the manager returned.
            return AppResources.ResourceManager.GetString(Module1.ts<string>(3663579496u), AppResources.resourceCulture);
        }
    }

    internal static string Text6
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tx<string>(3901443269u), AppResources.resourceCulture);
        }
    }

    internal static string Text7
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tv<string>(3067098176u), AppResources.resourceCulture);
        }
    }

    internal static string Text8
    {
        get
        {
            // Worked case: with Culture left at null, reading Text8 passes null to GetString.
            // After Culture is set to de-DE, the same read passes de-DE, and nothing else in the
            // getter differs.
            return AppResources.ResourceManager.GetString(Module1.tv<string>(438890462u), AppResources.resourceCulture);
        }
    }

    internal static string Text9
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tu<string>(1687995696u), AppResources.resourceCulture);
        }
    }

    internal static string Text10
    {
        get
        {
            // Text10 reads the manager through the property rather than the field, so it also
            // works as the very first read made by the program.
            return AppResources.ResourceManager.GetString(Module1.tu<string>(1117338052u), AppResources.resourceCulture);
        }
    }

    internal static string Text11
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.ua<string>(1002720304u), AppResources.resourceCulture);
        }
    }

    internal static string Text12
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.ts<string>(294890489u), AppResources.resourceCulture);
        }
    }

    internal static string Text13
    {
        get
        {
            // Last of the first run of strings. Like every getter here, it returns the lookup
            // result directly; this class supplies no fallback value when the manager returns
            // null.
            return AppResources.ResourceManager.GetString(Module1.tv<string>(3323234858u), AppResources.resourceCulture);
        }
    }

    /// <summary>
    /// First of four binary properties. These use GetObject and then treat the result as a byte
    /// array, so the value stored under each name must be a byte[] for the read to succeed.
    /// </summary>
    internal static byte[] Data1
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tv<string>(1541400884u), AppResources.resourceCulture);
            // The array reference is returned as received, with no length check. An empty array
            // comes back empty, and a null result comes back as null.
            return ((byte[])(obj));
        }
    }

    internal static byte[] Data2
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tv<string>(86234737u), AppResources.resourceCulture);
            // Casting to byte[] fails with InvalidCastException if the name resolves to something
            // else, for instance a string or a Bitmap, and that exception propagates out of Data2.
            return ((byte[])(obj));
        }
    }

    internal static byte[] Data3
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tu<string>(1943254586u), AppResources.resourceCulture);
            // Data3 differs from Data2 only in the Module1 call that produces its name. It shares
            // the manager and the culture with every other property.
            return ((byte[])(obj));
        }
    }

    internal static byte[] Data4
    {
        get
        {
            // Data4 closes the binary group. Because nothing is cached here, two reads of Data4
            // are two separate GetObject calls on the manager.
            object obj = AppResources.ResourceManager.GetObject(Module1.tv<string>(1931115260u), AppResources.resourceCulture);
            return ((byte[])(obj));
        }
    }

    internal static System.Drawing.Bitmap Image13
    {
        get
        {
            // Bitmaps resume with Image13. Their placement among the strings and arrays does not
            // matter, since every getter runs independently.
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(1944169430u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image14
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(1718457115u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image15
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(1037031296u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image16
    {
        get
        {
            // Image16 passes the same resourceCulture field as Image13 to Image15. A culture set
            // for one of them applies to all four and to every other property.
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(3072731005u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    /// The only property in the class cast to System.Drawing.Icon. An image stored as a Bitmap
    /// under this name would fail the cast, because Bitmap and Icon are unrelated types.
    /// </summary>
    internal static System.Drawing.Icon Icon1
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tv<string>(1790052970u), AppResources.resourceCulture);
            // As with the bitmap casts, a null lookup result is returned as a null Icon rather
            // than raising an exception here.
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static string Text14
    {
        get
        {
            // Text14 and Text15 sit between the icon and the next bitmaps. Their getters have the
            // same form as Text1 and differ only in the Module1 call.
            return AppResources.ResourceManager.GetString(Module1.ts<string>(802773099u), AppResources.resourceCulture);
        }
    }

    internal static string Text15
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.ts<string>(1155250678u), AppResources.resourceCulture);
        }
    }

    internal static System.Drawing.Bitmap Image17
    {
        get
        {
            // Trace for Image17 as a first read: the ResourceManager getter builds the manager,
            // stores it in resourceMan and returns it. GetObject then receives the Module1 result
            // and resourceCulture, and the object is cast to Bitmap.
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(2136533867u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image18
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(1043464607u), AppResources.resourceCulture);
            // Image18 reuses the stored manager if any earlier property has been read, so only the
            // lookup and the cast run here.
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static string Text16
    {
        get
        {
            // Text16 opens the longest run of string properties, up to Text42. Each member of that
            // run makes one GetString call and nothing else.
            return AppResources.ResourceManager.GetString(Module1.tx<string>(823152691u), AppResources.resourceCulture);
        }
    }

    internal static string Text17
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tu<string>(2251974687u), AppResources.resourceCulture);
        }
    }

    internal static string Text18
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.ts<string>(1065081995u), AppResources.resourceCulture);
        }
    }

    internal static string Text19
    {
        get
        {
            // The return value is whatever GetString produces for the current culture. This getter
            // adds no default and no caching.
            return AppResources.ResourceManager.GetString(Module1.tv<string>(1764065072u), AppResources.resourceCulture);
        }
    }

    internal static string Text20
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tv<string>(520492360u), AppResources.resourceCulture);
        }
    }

    internal static string Text21
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.ts<string>(1270010820u), AppResources.resourceCulture);
        }
    }

    internal static string Text22
    {
        get
        {
            // Removing or renaming Text22 affects only its callers, since no other member of this
            // class refers to it.
            return AppResources.ResourceManager.GetString(Module1.ts<string>(1335588044u), AppResources.resourceCulture);
        }
    }

    internal static string Text23
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.ts<string>(1663474164u), AppResources.resourceCulture);
        }
    }

    internal static string Text24
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.ua<string>(1954891615u), AppResources.resourceCulture);
        }
    }

    internal static string Text25
    {
        get
        {
            // Text25 shows that the choice of Module1 member varies from property to property even
            // within one run of strings; here it is Module1.tu.
            return AppResources.ResourceManager.GetString(Module1.tu<string>(2507233577u), AppResources.resourceCulture);
        }
    }

    internal static string Text26
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tu<string>(1365918289u), AppResources.resourceCulture);
        }
    }

    internal static string Text27
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tx<string>(1276619464u), AppResources.resourceCulture);
        }
    }

    internal static string Text28
    {
        get
        {
            // If the manager cannot be constructed, reading Text28 raises that construction
            // failure, and the next read of any property tries construction again.
            return AppResources.ResourceManager.GetString(Module1.ua<string>(3059864383u), AppResources.resourceCulture);
        }
    }

    internal static string Text29
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tx<string>(51944230u), AppResources.resourceCulture);
        }
    }

    internal static string Text30
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tv<string>(3226663768u), AppResources.resourceCulture);
        }
    }

    internal static string Text31
    {
        get
        {
            // Culture is not restored after the call. A value set before reading Text31 stays in
            // force for all following reads until Culture is assigned again.
            return AppResources.ResourceManager.GetString(Module1.tu<string>(3761143344u), AppResources.resourceCulture);
        }
    }

    internal static string Text32
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tx<string>(1986267000u), AppResources.resourceCulture);
        }
    }

    internal static string Text33
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tv<string>(2617871361u), AppResources.resourceCulture);
        }
    }

    internal static string Text34
    {
        get
        {
            // Text34 is independent of Text33 and Text35. Reading them in any order gives the same
            // results for the same culture.
            return AppResources.ResourceManager.GetString(Module1.tu<string>(562386438u), AppResources.resourceCulture);
        }
    }

    internal static string Text35
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tu<string>(3858702857u), AppResources.resourceCulture);
        }
    }

    internal static string Text36
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tx<string>(1116415534u), AppResources.resourceCulture);
        }
    }

    internal static string Text37
    {
        get
        {
            // The result is returned without a null check, so callers that display or concatenate
            // it must handle a null returned by the manager.
            return AppResources.ResourceManager.GetString(Module1.ua<string>(3522011198u), AppResources.resourceCulture);
        }
    }

    internal static string Text38
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.ts<string>(2794681278u), AppResources.resourceCulture);
        }
    }

    internal static string Text39
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tu<string>(3588409001u), AppResources.resourceCulture);
        }
    }

    internal static string Text40
    {
        get
        {
            // To change the resource behind Text40, keep the name produced by its Module1 call in
            // step with the stored entry; nothing else in the getter refers to the resource.
            return AppResources.ResourceManager.GetString(Module1.tu<string>(2019100480u), AppResources.resourceCulture);
        }
    }

    internal static string Text41
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tu<string>(2357219449u), AppResources.resourceCulture);
        }
    }

    internal static string Text42
    {
        get
        {
            // Text42 closes the long string run; bitmaps follow again with Image19.
            return AppResources.ResourceManager.GetString(Module1.ts<string>(3146817981u), AppResources.resourceCulture);
        }
    }

    internal static System.Drawing.Bitmap Image19
    {
        get
        {
            // From Image19 onward, bitmaps and strings alternate in small groups. The alternation
            // reflects only member order, not any dependency between them.
            object obj = AppResources.ResourceManager.GetObject(Module1.ts<string>(2941889156u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image20
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tu<string>(2942912059u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image21
    {
        get
        {
            // Image21's lookup first yields an untyped object, held in obj, which becomes a Bitmap
            // only at the cast on the following line.
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(1478510193u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image22
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(3784178942u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static string Text43
    {
        get
        {
            // Text43 and Text44 break the bitmap run. Each returns a string straight from
            // GetString under the current culture.
            return AppResources.ResourceManager.GetString(Module1.tu<string>(2657583237u), AppResources.resourceCulture);
        }
    }

    internal static string Text44
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tu<string>(1088274716u), AppResources.resourceCulture);
        }
    }

    internal static System.Drawing.Bitmap Image23
    {
        get
        {
            // Image23 draws its name from Module1.ua with its own constant. It shares nothing with
            // its neighbours except the manager and the culture field.
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(392060906u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image24
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ts<string>(3294366735u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image25
    {
        get
        {
            // The cast changes only the static type of the reference; it does not convert or
            // rebuild the image.
            object obj = AppResources.ResourceManager.GetObject(Module1.tu<string>(3243275847u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static string Text45
    {
        get
        {
            // Worked case: with Culture set to ja-JP, Text45 and Text46 both pass ja-JP to
            // GetString, just as Image25 and Image26 pass it to GetObject.
            return AppResources.ResourceManager.GetString(Module1.tv<string>(1589582335u), AppResources.resourceCulture);
        }
    }

    internal static string Text46
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tv<string>(1519051190u), AppResources.resourceCulture);
        }
    }

    internal static System.Drawing.Bitmap Image26
    {
        get
        {
            // Image26 starts a run of thirty bitmaps, through Image55, and each of them follows
            // the same lookup-then-cast shape.
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(3634597818u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image27
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tv<string>(4076727759u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image28
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ts<string>(3433718336u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image29
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(3856362673u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image30
    {
        get
        {
            // Image30 passes its Module1 result straight into GetObject. The name is not stored
            // anywhere in this class between calls.
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(1185247350u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image31
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(3113475308u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image32
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ts<string>(3917350363u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image33
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ts<string>(3745210150u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image34
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ts<string>(3704224385u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image35
    {
        get
        {
            // Reading Image35 before Culture has ever been set passes null as the culture
            // argument.
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(137984000u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image36
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(2153741821u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image37
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(4218448076u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image38
    {
        get
        {
            // Image38 reads resourceCulture once per call, so a change to Culture affects only
            // calls that read the field after the change.
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(3541311131u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image39
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tv<string>(2770056451u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image40
    {
        get
        {
            // With Culture set to de-DE, Image40 passes de-DE to GetObject. Setting Culture to
            // null afterwards makes the next read pass null.
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(1017772529u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image41
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(3543455568u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image42
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(2866318623u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image43
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(14862150u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image44
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(1056331229u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image45
    {
        get
        {
            // Image45, like every property in the class, is static and read-only. It has no
            // setter, so callers cannot replace the resource through this member.
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(2412749556u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image46
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(2191326115u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image47
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ts<string>(409309755u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image48
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(502744831u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image49
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tu<string>(127043488u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image50
    {
        get
        {
            // Image50 gets its name from Module1.tu. The fixed number passed here is the only
            // per-property input besides the member chosen.
            object obj = AppResources.ResourceManager.GetObject(Module1.tu<string>(983029954u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image51
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(4003457946u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image52
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ts<string>(671618651u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image53
    {
        get
        {
            // Image53 is reached only through its own static property. The class has no indexer or
            // lookup by position, so each resource is addressed by its own member.
            object obj = AppResources.ResourceManager.GetObject(Module1.tu<string>(1426058153u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image54
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(3927860661u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image55
    {
        get
        {
            // Image55 ends the long bitmap run; three strings, Text47 to Text49, follow before the
            // next run.
            object obj = AppResources.ResourceManager.GetObject(Module1.tv<string>(891703434u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static string Text47
    {
        get
        {
            // Text47 passes the same culture field as the preceding bitmaps, so a language switch
            // made through Culture changes texts and images together.
            return AppResources.ResourceManager.GetString(Module1.tv<string>(2205807291u), AppResources.resourceCulture);
        }
    }

    internal static string Text48
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tu<string>(111672990u), AppResources.resourceCulture);
        }
    }

    internal static string Text49
    {
        get
        {
            // Text49's result is handed back untouched: if the manager returns null, the caller
            // gets null.
            return AppResources.ResourceManager.GetString(Module1.tx<string>(1429552503u), AppResources.resourceCulture);
        }
    }

    internal static System.Drawing.Bitmap Image56
    {
        get
        {
            // Image56 opens another long bitmap run of thirty-one members, through Image86. The
            // getters share no code other than the manager property.
            object obj = AppResources.ResourceManager.GetObject(Module1.ts<string>(851615141u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image57
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tu<string>(840030011u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image58
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tu<string>(1696016477u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image59
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(3142110418u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image60
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ts<string>(1310655709u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image61
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(559701037u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image62
    {
        get
        {
            // Two reads of Image62 under the same culture make two GetObject calls. Whether they
            // return the same object is up to the manager.
            object obj = AppResources.ResourceManager.GetObject(Module1.tu<string>(2567037909u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image63
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(3496934186u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image64
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tv<string>(3920852418u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image65
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ts<string>(1466401616u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image66
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(3718699041u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image67
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tu<string>(2807261833u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image68
    {
        get
        {
            // If Image68 is the first property accessed, it is the one that causes the manager to
            // be created, even though it sits in the middle of the class.
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(3851757954u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image69
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(1329221158u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image70
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(2538376778u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image71
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(4162228751u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image72
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(2464216044u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image73
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ts<string>(1818879195u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image74
    {
        get
        {
            // Image74 uses Module1.tv. That member also supplies names for many string and bitmap
            // properties elsewhere, each with its own number.
            object obj = AppResources.ResourceManager.GetObject(Module1.tv<string>(1433706994u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image75
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(3141352989u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image76
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(3026259459u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image77
    {
        get
        {
            // Image77 forwards any exception from GetObject without wrapping it, so the caller
            // sees the manager's own exception type.
            object obj = AppResources.ResourceManager.GetObject(Module1.tv<string>(3998816112u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image78
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tu<string>(194197537u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image79
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(1057520781u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image80
    {
        get
        {
            // Image80's result is typed as Bitmap. Because Bitmap derives from
            // System.Drawing.Image, code that expects a general image can use it directly.
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(2459607899u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image81
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(1082064473u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image82
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tu<string>(1065218969u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image83
    {
        get
        {
            // Image83 depends on resourceMan being set, and the ResourceManager getter ensures
            // that before the lookup, so no call order among properties is required.
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(634928717u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image84
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tv<string>(691284846u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image85
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(3571333249u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image86
    {
        get
        {
            // Image86 closes the run; Text50 to Text56 follow.
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(1989202607u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static string Text50
    {
        get
        {
            // Text50 opens a group of seven strings, through Text56. Each is a single GetString
            // call with the culture field.
            return AppResources.ResourceManager.GetString(Module1.tv<string>(2588193212u), AppResources.resourceCulture);
        }
    }

    internal static string Text51
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tu<string>(592120838u), AppResources.resourceCulture);
        }
    }

    internal static string Text52
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.ua<string>(862785469u), AppResources.resourceCulture);
        }
    }

    internal static string Text53
    {
        get
        {
            // Changing the culture after Text53 has been read does not alter the string the caller
            // already holds. A new read is needed to see the other culture's value.
            return AppResources.ResourceManager.GetString(Module1.tu<string>(1891135503u), AppResources.resourceCulture);
        }
    }

    internal static string Text54
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tx<string>(1074728735u), AppResources.resourceCulture);
        }
    }

    internal static string Text55
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tu<string>(3047485757u), AppResources.resourceCulture);
        }
    }

    internal static string Text56
    {
        get
        {
            // Text56 ends that group; three bitmaps follow.
            return AppResources.ResourceManager.GetString(Module1.ts<string>(3236645788u), AppResources.resourceCulture);
        }
    }

    internal static System.Drawing.Bitmap Image87
    {
        get
        {
            // Image87 to Image89 form a short run of three bitmaps between two string groups.
            object obj = AppResources.ResourceManager.GetObject(Module1.tv<string>(438838415u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image88
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ts<string>(3031716963u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image89
    {
        get
        {
            // Image89 casts to Bitmap just as Image87 and Image88 do, so a null lookup result
            // gives a null Bitmap.
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(1126352597u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static string Text57
    {
        get
        {
            // Text57 to Text59 return strings. Their getters call only GetString and do not touch
            // the bitmap or binary properties.
            return AppResources.ResourceManager.GetString(Module1.tx<string>(1170705568u), AppResources.resourceCulture);
        }
    }

    internal static string Text58
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.tx<string>(2705851599u), AppResources.resourceCulture);
        }
    }

    internal static string Text59
    {
        get
        {
            // Text59 reads the manager through the property, so the lazy-creation check runs here
            // too; once the manager exists, that check costs only a null test.
            return AppResources.ResourceManager.GetString(Module1.ua<string>(2034235784u), AppResources.resourceCulture);
        }
    }

    internal static System.Drawing.Bitmap Image90
    {
        get
        {
            // Image90 begins the last long bitmap run, ten members through Image99.
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(2032091347u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image91
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tv<string>(4266075594u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image92
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tv<string>(4195544449u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image93
    {
        get
        {
            // Image93 returns the manager's object as a Bitmap. Callers should not assume any
            // particular culture unless they set Culture first.
            object obj = AppResources.ResourceManager.GetObject(Module1.tu<string>(3498199205u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image94
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tu<string>(1928890684u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image95
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tu<string>(216917752u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image96
    {
        get
        {
            // Image96 uses Module1.tx. The pairing of member and constant is what distinguishes it
            // from every neighbour.
            object obj = AppResources.ResourceManager.GetObject(Module1.tx<string>(1924706075u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image97
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.tv<string>(2009078954u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image98
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ts<string>(3597320520u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image99
    {
        get
        {
            // Image99 closes the run; four strings, Text60 to Text63, follow before the final
            // bitmaps.
            object obj = AppResources.ResourceManager.GetObject(Module1.ts<string>(3949798099u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static string Text60
    {
        get
        {
            // Text60 uses Module1.ts. The strings in this group draw on ts, ua and tu.
            return AppResources.ResourceManager.GetString(Module1.ts<string>(4039966782u), AppResources.resourceCulture);
        }
    }

    internal static string Text61
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.ua<string>(1137819835u), AppResources.resourceCulture);
        }
    }

    internal static string Text62
    {
        get
        {
            return AppResources.ResourceManager.GetString(Module1.ua<string>(456394016u), AppResources.resourceCulture);
        }
    }

    internal static string Text63
    {
        get
        {
            // Text63 is the last string property in the class. Like the rest, it forwards
            // GetString's result with no further processing.
            return AppResources.ResourceManager.GetString(Module1.tu<string>(3242940315u), AppResources.resourceCulture);
        }
    }

    internal static System.Drawing.Bitmap Image100
    {
        get
        {
            // Image100 starts the final four bitmaps, through Image103, all using the same manager
            // and culture field as every member above.
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(3848512052u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image101
    {
        get
        {
            object obj = AppResources.ResourceManager.GetObject(Module1.ua<string>(1789223536u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image102
    {
        get
        {
            // Image102 uses Module1.tu. Removing it or any other property does not affect the
            // remaining members, since they share only resourceMan and resourceCulture.
            object obj = AppResources.ResourceManager.GetObject(Module1.tu<string>(2041485163u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image103
    {
        get
        {
            // Image103 is the last member. A new resource added after it follows the same shape,
            // with the cast matching the type stored under the new name.
            object obj = AppResources.ResourceManager.GetObject(Module1.tv<string>(3894864520u), AppResources.resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
