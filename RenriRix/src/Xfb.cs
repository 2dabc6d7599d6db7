/*
 * Holds a kind, four strings, a sort index and a list of zKB items behind plain get/set
 * properties, and no value is checked when it is set. Ordering compares only epo, so sorting a
 * list of Xfb, such as IcB.z5, puts the items in ascending epo order whatever their other fields
 * hold.
 */
using System;
using System.Collections.Generic;

internal class Xfb : IComparable
{
    public YgB.S6A yR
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

    public string epn
    {
        get
        {
            return identifier;
        }

        set
        {
            identifier = value;
        }
    }

    public string Tsb
    {
        get
        {
            return title;
        }

        set
        {
            title = value;
        }
    }

    public int epo
    {
        get
        {
            return sortIndex;
        }

        set
        {
            sortIndex = value;
        }
    }

    public string epp
    {
        get
        {
            return detail;
        }

        set
        {
            detail = value;
        }
    }

    public string epq
    {
        get
        {
            return extra;
        }

        set
        {
            extra = value;
        }
    }

    public List<zKB> DJb
    {
        get
        {
            return items;
        }

        set
        {
            items = value;
        }
    }

    /// <summary>
    /// Equal epo values compare as 0, so their order after an unstable List.Sort is not fixed. A
    /// null or non-Xfb argument throws.
    /// </summary>
    public int CompareTo(object obj)
    {
        Xfb b = (Xfb)obj;
        return epo.CompareTo(b.epo);
    }

    private YgB.S6A kind;
    private string identifier;
    private string title;
    private int sortIndex;
    private string detail;
    private string extra;
    private List<zKB> items;
}
