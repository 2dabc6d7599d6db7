/*
 * Loads ZxA entries into an i6A table. HbA keeps the list in tvb and turns each entry into a row
 * of text cells with the entry attached. It then sets the base's text, the formatted GBb, the
 * columns, the rows and Su. y3 returns the base's OI as a ZxA.
 */
using System.Collections.Generic;

class jJB : i6A
{
    List<ZxA> items;
    public List<ZxA> tvb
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
    public ZxA y3
    {
        get
        {
            if (OI != null)
            {
                // The direct cast throws InvalidCastException if OI holds something other than a
                // ZxA.
                return (ZxA)OI;
            }
            return null;
        }
    }

    public void HbA(List<ZxA> entries, CZc first, CZc second)
    {
        // tvb keeps the caller's list itself, not a copy, and is set before the loop, so a null
        // list still lands in tvb when the foreach then throws.
        tvb = entries;
        List<string> columns = new List<string>();
        columns.Add(Module.vg<string>(2360452127u));
        columns.Add(Module.vf<string>(3291282007u));
        columns.Add(Module.vg<string>(123155442u));
        columns.Add(Module.va<string>(812099916u));
        List<i6A.AoD> rows = new List<i6A.AoD>();
        foreach (ZxA entry in entries)
        {
            i6A.AoD row = new i6A.AoD();
            string[] cells = new string[Module.va<int>(2701905625u)];
            cells[Module.vd<int>(3409284841u)] = entry.ewa;
            cells[Module.vf<int>(1743894102u)] = nmb.CLA(entry.xA);
            cells[Module.ve<int>(2555363416u)] = PyB.kqb(entry.BAd);
            cells[Module.ve<int>(3420168365u)] = PyB.kqb(entry.ewe);
            row.wjA = cells;
            row.eqs = entry;
            rows.Add(row);
        }
        base.Text = Module.vd<string>(3962537722u);
        GBb = string.Format(Module.vg<string>(3152424701u), (object)first.FHA, (object)second.FHA);
        Oi = Module.vg<string>(1881877270u);
        eZA = columns;
        KSB = rows;
        Su = (i6A.MqB)Module.vd<int>(2348813779u);
    }
}
