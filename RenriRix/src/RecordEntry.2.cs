/*
 * Holds one record of text fields, two integers and three Measurement values, and orders records
 * by SortValue.PbA through IComparable. The constructor captures AppContext.AcA, sets each string
 * to empty and sets each Measurement to new Measurement(true), so none of them starts null.
 * Describe builds a display string whose parts depend on a setting read from that context.
 */
using System;

internal class RecordEntry : IComparable
{
    /// <summary>
    /// Captured once, but Describe reads the setting through it on each call, so a later change to
    /// that setting changes the output.
    /// </summary>
    private readonly AppContext appContext;
    private Measurement sortValue;
    private int rank;
    private int depth;
    private string title;
    private string summary;
    private string label;
    private string notes;
    private string category;
    private Measurement secondaryValue;
    private string tag;
    private string source;
    private Measurement tertiaryValue;
    public Measurement SortValue
    {
        get
        {
            return sortValue;
        }
        set
        {
            sortValue = value;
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

    public int Depth
    {
        get
        {
            return depth;
        }
        set
        {
            depth = value;
        }
    }

    public string Title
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

    public string Summary
    {
        get
        {
            return summary;
        }
        set
        {
            summary = value;
        }
    }

    public string Label
    {
        get
        {
            return label;
        }
        set
        {
            label = value;
        }
    }

    public string Notes
    {
        get
        {
            return notes;
        }
        set
        {
            notes = value;
        }
    }

    public string Category
    {
        get
        {
            return category;
        }
        set
        {
            category = value;
        }
    }

    public Measurement SecondaryValue
    {
        get
        {
            return secondaryValue;
        }
        set
        {
            secondaryValue = value;
        }
    }

    public string Tag
    {
        get
        {
            return tag;
        }
        set
        {
            tag = value;
        }
    }

    public string Source
    {
        get
        {
            return source;
        }
        set
        {
            source = value;
        }
    }

    public Measurement TertiaryValue
    {
        get
        {
            return tertiaryValue;
        }
        set
        {
            tertiaryValue = value;
        }
    }

    public RecordEntry()
    {
        appContext = AppContext.AcA;
            title = string.Empty;
            summary = string.Empty;
            label = string.Empty;
            notes = string.Empty;
            category = string.Empty;
            tag = string.Empty;
            source = string.Empty;
        SortValue = new Measurement(true);
        SecondaryValue = new Measurement(true);
        TertiaryValue = new Measurement(true);
    }

    public string Describe()
    {
        // When tX is 0 the string has three parts: sort value, tertiary value and Formatter.Pjb().
        // Any other value drops the tertiary part.
        if ((int)appContext.x3B.ejt.etn.tX == 0)
        {
            // The two eY calls pass different arguments, so the sort value and the tertiary value
            // are formatted differently.
            return Formatter.eY(SortValue.PbA, 0, false, 2) + " / " + Formatter.eY(TertiaryValue.PbA, 1, true, 1) + " / " + Formatter.Pjb();
        }
        return Formatter.eY(SortValue.PbA, 0, false, 2) + " / " + Formatter.Pjb();
    }

    public int CompareTo(object obj)
    {
        // Sorts ascending by PbA, using its own CompareTo; no other field breaks ties. obj must be
        // a RecordEntry: any other type makes the cast throw, and null fails on the member access.
        return SortValue.PbA.CompareTo(((RecordEntry)obj).SortValue.PbA);
    }
}
