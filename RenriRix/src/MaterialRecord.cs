/*
 * Turns a 16-bit type code in a record into a pair of PrimaryKind and SecondaryKind values. Load
 * subtracts a fixed base from the code and maps each of six consecutive results to one fixed pair.
 * Any other code throws, with the raw code appended to the message.
 */
using System;

internal sealed class MaterialRecord : SceneryObject2
{
    private PrimaryKind primaryType;
    private SecondaryKind secondaryType;

    public PrimaryKind PrimaryType
    {
        get
        {
            return primaryType;
        }

        set
        {
            primaryType = value;
        }
    }

    public SecondaryKind SecondaryType
    {
        get
        {
            return secondaryType;
        }

        set
        {
            secondaryType = value;
        }
    }

    public MaterialRecord(byte[] data, int position, SceneryObject2 parent)
    {
        Qc = parent;
        OS = position;
        Bm = (SceneryObjectType)Module1.sd<int>(2785789662u);
        if (data.Length > Module1.sn<int>(454721559u))
        {
            Load(data);
        }
    }

    public override void Load(byte[] data)
    {
        base.Load(data);
        int typeCode = BitConverter.ToInt16(data, Module1.sf<int>(1871630270u));
        // Subtracting the base moves the accepted codes onto cases 0 to 5. For example, a code
        // equal to the base lands in case 0 and the base plus 5 lands in case 5.
        switch (typeCode - Module1.sd<int>(2494236759u))
        {
            case 0:
                PrimaryType = (PrimaryKind)Module1.se<int>(754903369u);
                SecondaryType = (SecondaryKind)Module1.sn<int>(3820875562u);
                return;
            case 1:
                PrimaryType = (PrimaryKind)Module1.sn<int>(3820875562u);
                SecondaryType = (SecondaryKind)Module1.se<int>(4199164041u);
                return;
            case 2:
                PrimaryType = (PrimaryKind)Module1.sm<int>(1280575438u);
                SecondaryType = (SecondaryKind)Module1.sd<int>(3216437448u);
                return;
            case 3:
                PrimaryType = (PrimaryKind)Module1.sm<int>(1033773371u);
                SecondaryType = (SecondaryKind)Module1.se<int>(754903369u);
                return;
            case 4:
                PrimaryType = (PrimaryKind)Module1.sd<int>(3216437448u);
                SecondaryType = (SecondaryKind)Module1.sn<int>(1182380778u);
                return;
            case 5:
                PrimaryType = (PrimaryKind)Module1.sf<int>(1209750659u);
                SecondaryType = (SecondaryKind)Module1.sm<int>(1033773371u);
                return;
            default:
                // An unknown code stops the load instead of leaving the kinds at their defaults,
                // so a caller building this record through SceneryObjectFactory gets the
                // exception.
                throw new Exception(Module1.sf<string>(2015370201u) + typeCode.ToString());
        }
    }
}
