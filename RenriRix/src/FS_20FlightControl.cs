/*
 * A nested list item pairs a JSB.jOB value with display text, which ToString returns and which
 * alone decides sort order.
 */
using System;

internal partial class BKc : N2B
{
private class ListEntry : IComparable
{
private readonly string text;

private readonly JSB.jOB value;

public ListEntry(JSB.jOB b, string c)
{
this.value = b;
this.text = c;
}

public JSB.jOB Value
{
get
{
return this.value;
}
}

public override string ToString()
{
return this.text;
}

public int CompareTo(object obj)
{
BKc.ListEntry entry = (BKc.ListEntry)obj;
// Only the texts are compared, with the StringComparison mode taken from Module1.vh; the values
// are ignored.
return string.Compare(this.text, entry.text, (StringComparison)Module1.vh<int>(3134000662u));
}
}

private static readonly int brq = Module1.va<int>(1778286624u);
}
