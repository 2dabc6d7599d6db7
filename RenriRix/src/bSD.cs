/*
 * One section-table entry: its type, its id, three raw 32-bit fields and the subsection headers
 * added to spB while the section is read.
 */
using System.Collections;

internal class bSD
{
    public int EvC;

    public int bvd;

    public int yj;

    private E4C sectionType;

    private int sectionId;

    public E4C XLb
    {
        get
        {
            return sectionType;
        }
        set
        {
            sectionType = value;
        }
    }

    public int MJb
    {
        get
        {
            return sectionId;
        }
        set
        {
            sectionId = value;
        }
    }

    public int cAB
    {
        get
        {
            // Adds each subsection's iTb to the starting value, so counts 3 and 5 add 8; an empty
            // spB returns the start unchanged.
            int total = Module1.pv<int>(1399746843u);
            foreach (KlC subsection in spB)
            {
                total += subsection.iTb;
            }
            return total;
        }
    }

    public ArrayList spB = new ArrayList();
}
