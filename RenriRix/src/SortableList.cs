/*
 * Holds a set of public fields, including links to other SortableList instances as parent, left,
 * right, previous, next, first and last.
 */
using System;

internal class SortableList
{
    internal v8A Start;
    internal v8A End;
    internal v8A Low;
    internal v8A High;
    internal double Weight;
    internal VtB Item;
    internal jv Tag;
    internal int Index;
    internal int Count;
    internal int Level;
    internal int Flags;
    internal SortableList Parent;
    internal SortableList Left;
    internal SortableList Right;
    internal SortableList Previous;
    internal SortableList Next;
    internal SortableList First;
    internal SortableList Last;
}
