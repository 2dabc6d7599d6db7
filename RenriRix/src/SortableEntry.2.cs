/*
 * Holds one entry's values, formats it according to a shared setting, and orders entries by
 * primary value for sorting.
 */
using System;

class SortableEntry: IComparable
{
    AppContext _Api;

    public NumericValue PrimaryValue;
    public int Rank;
    public int Weight;
    public string Label;
    public string Title;
    public string Tag;
    public string Note;
    public string Code;
    public NumericValue FallbackValue;
    public string Prefix;
    public string Suffix;
    public NumericValue SecondaryValue;

    public SortableEntry()
    {
        // ToString reads its setting through this shared reference each time it is called.
        _Api = AppContext.mg;

        Label = string.Empty;
        Title = string.Empty;
        Tag = string.Empty;
        Note = string.Empty;
        Code = string.Empty;
        Prefix = string.Empty;
        Suffix = string.Empty;

        // Each entry builds its own three NumericValue objects, all constructed with false.
        PrimaryValue = new NumericValue(false);
        FallbackValue = new NumericValue(false);
        SecondaryValue = new NumericValue(false);
    }

    public override string ToString()
    {
        // A zero setting adds the secondary value, formatted with argument 6; otherwise only the
        // primary value shows.
        if (_Api.fkB.eju.kSb.ry == 0)
        {
            return string.Format("{0} - {1} - {2}", FormatHelper.Cbd(PrimaryValue.Ueb, 0, false), FormatHelper.Cbd(SecondaryValue.Ueb, 6, false), FormatHelper.bEc());
        }

        return string.Format("{0} - {1}", FormatHelper.Cbd(PrimaryValue.Ueb, 0, true), FormatHelper.bEc());
    }

    #region IComparable

    public int CompareTo(object obj)
    {
        // Only PrimaryValue.Ueb decides order; a null or non-SortableEntry argument throws.
        return (PrimaryValue.Ueb.CompareTo(((SortableEntry)obj).PrimaryValue.Ueb));
    }

    #endregion
}
