/*
 * Reads a record's state: a 16-bit flag word decoded into booleans, then two temperature readings
 * and two humidity readings. The means of each pair are written into the base object's fo and SC.
 * Load must fill all four readings before calling UpdateAverages, since the averages read them
 * directly. The four reading holders are created once and reused on every Load.
 */
using System;

internal sealed class StateFlags : SceneryObject2
{
    private bool disabled;
    private bool hidden;
    private bool locked;
    private bool visible;
    private bool collidable;
    private bool lit;
    private bool animated;
    private bool shadowed;
    private bool selectable;
    private readonly Humidity firstHumidity = new Humidity();
    private readonly Temperature firstTemperature = new Temperature();
    private readonly Humidity secondHumidity = new Humidity();
    private readonly Temperature secondTemperature = new Temperature();

    public bool Disabled
    {
        get
        {
            return disabled;
        }

        set
        {
            disabled = value;
        }
    }

    public bool Hidden
    {
        get
        {
            return hidden;
        }

        set
        {
            hidden = value;
        }
    }

    public bool Locked
    {
        get
        {
            return locked;
        }

        set
        {
            locked = value;
        }
    }

    public bool Visible
    {
        get
        {
            return visible;
        }

        set
        {
            visible = value;
        }
    }

    public bool Collidable
    {
        get
        {
            return collidable;
        }

        set
        {
            collidable = value;
        }
    }

    public bool Lit
    {
        get
        {
            return lit;
        }

        set
        {
            lit = value;
        }
    }

    public bool Animated
    {
        get
        {
            return animated;
        }

        set
        {
            animated = value;
        }
    }

    public bool Shadowed
    {
        get
        {
            return shadowed;
        }

        set
        {
            shadowed = value;
        }
    }

    public bool Selectable
    {
        get
        {
            return selectable;
        }

        set
        {
            selectable = value;
        }
    }

    public StateFlags(byte[] data, int position, SceneryObject2 parent)
    {
        Qc = parent;
        OS = position;
        Bm = (SceneryObjectType)Module1.sf<int>(3581952155u);
        if (data.Length > Module1.sf<int>(1209750659u))
        {
            Load(data);
        }
    }

    public override void Load(byte[] data)
    {
        base.Load(data);
        ushort flags = BitConverter.ToUInt16(data, Module1.sd<int>(1988583931u));
        // One specific flag word means disabled. In that case only Disabled is set, and every
        // other flag keeps its prior value, which is false on a new instance.
        if (flags == Module1.sf<int>(1972828470u))
        {
            Disabled = Module1.sn<int>(454721559u) != 0;
        }
        else
        {
            // Otherwise each property comes from one FlagBits.DYA test of the word with its own
            // fixed argument. Disabled is never cleared on this path.
            Hidden = FlagBits.DYA(flags, Module1.sn<int>(1637897905u));
            Locked = FlagBits.DYA(flags, Module1.sd<int>(2526679087u));
            Collidable = FlagBits.DYA(flags, Module1.se<int>(1918110074u));
            Lit = FlagBits.DYA(flags, Module1.sn<int>(3507334471u));
            Animated = FlagBits.DYA(flags, Module1.se<int>(3545596257u));
            Shadowed = FlagBits.DYA(flags, Module1.se<int>(1823465921u));
            Selectable = FlagBits.DYA(flags, Module1.sd<int>(652996942u));
            Visible = FlagBits.DYA(flags, Module1.sd<int>(3622457303u));
        }

        // Temperatures are set through RawReading, which converts without the Celsius range check,
        // while humidity values are written to CT.
        firstTemperature.RawReading = BitConverter.ToInt32(data, Module1.sm<int>(2281751341u));
        firstHumidity.CT = BitConverter.ToInt32(data, Module1.se<int>(3545596257u));
        secondTemperature.RawReading = BitConverter.ToInt32(data, Module1.sf<int>(1412147059u));
        secondHumidity.CT = BitConverter.ToInt32(data, Module1.sd<int>(129735765u));
        // Called last so the averages use the readings just parsed.
        UpdateAverages();
    }

    private void UpdateAverages()
    {
        // Both averages add the second reading to the first and divide by a fixed divisor.
        SC.DOB = (secondHumidity.DOB + firstHumidity.DOB) / Module1.sm<double>(3743919972u);
        fo.Celsius = (secondTemperature.Celsius + firstTemperature.Celsius) / Module1.se<double>(1354170423u);
    }
}
