/*
 * Builds a type-tagged scenery block from a byte buffer: a colour, a thickness, a set of
 * sub-definition blocks and a list of path segments that group those blocks into chains. The
 * constructor sets the parent, number and type, then calls Load if the buffer is long enough. Load
 * first makes one child block per item, then walks fixed-size action records to link items into
 * chains, appending each finished chain to eqz.
 */
using System;
using System.Collections;

internal sealed class ColorRecord : SceneryBlock {
    #region Fields

    /// <summary>
    /// Defaults apply when Load is skipped or returns early: thickness 1 and a blue tint.
    /// </summary>
    private float thickness = 1;
    private System.Drawing.Color tint = System.Drawing.Color.Blue;
    /// <summary>
    /// Load never assigns this, so it stays 0 unless set through Opacity.
    /// </summary>
    private float opacity;

    #endregion

    #region Properties

    public float Thickness {
        get { return thickness; }
        set { thickness = value; }
    }

    public System.Drawing.Color Tint {
        get { return tint; }
        set { tint = value; }
    }

    public float Opacity {
        get { return opacity; }
        set { opacity = value; }
    }

    #endregion
    public ColorRecord(byte[] b, int n, SceneryBlock p) {
        thisParent = p;
        objNumber = n;
        objType = SceneryObjectType.ObjPIECHART;
        // Buffers of 87 bytes or fewer keep the defaults and create no children.
        if (b.Length > 87) {
            Load(b);
        }
    }
    public override void Load(byte[] b) {
        base.Load(b);

        int numItems = BitConverter.ToInt16(b, 10);
        // At least two items are needed, because the first chain is seeded with items 0 and 1.
        if (numItems < 2) return;
        // Item i's 2 bytes start at 30 + 10*i, so the last item must fit. For 3 items that needs
        // 30 + 20 + 2 = 52 bytes.
        if (30 + (numItems - 1) * 10 + 2 > b.Length) return;
        int actionSize = BitConverter.ToInt16(b, 12);
        int ROpcode = b[16];
        int GOpcode = b[17];
        int BOpcode = b[18];
        int AOpcode = b[19];
        // Byte 19 becomes alpha, byte 18 red, byte 17 green and byte 16 blue.
        Tint = System.Drawing.Color.FromArgb(AOpcode, BOpcode, GOpcode, ROpcode);
        Thickness = BitConverter.ToSingle(b, 20);
        int offSet = 30;
        ArrayList v = new ArrayList();
        for (int i = 0; i < numItems; i++) {
            // Each sub-definition takes 2 bytes at the current offset, and its object number is
            // this block's number plus that offset.
            SceneryBlock tmp = ObjectFactory.WEB(SceneryObjectType.ObjSUBPIECHARTDEFINITION, "Sub Chart Definition " + i.ToString(),
                    ByteReader.RsB(b, offSet, 2),
                    objNumber + offSet, this);
            v.Add(tmp);
            offSet += 10;
        }
        ArrayList kids = new ArrayList {
            v[0],
            v[1]
        };
        // Action records start after the items' area. For 3 items this is 30 + 6*2 = 42.
        offSet = 30 + (numItems + 3) * 2;
        int start = 1;
        // Each 10-byte record gives the index of a chain's current item at +4 and the next item at
        // +8. The loop stops early if the record leaves the buffer or either index is outside
        // 0..v.Count-1.
        for (int i = 0; i < actionSize - 1; i++) {
            if (offSet < 0 || offSet + 10 > b.Length) break;
            int segStart = BitConverter.ToInt16(b, offSet + 4);
            int nextStart = BitConverter.ToInt16(b, offSet + 8);
            if (segStart < 0 || segStart >= v.Count || nextStart < 0 || nextStart >= v.Count) break;

            // The record continues the current chain, so only the next item is appended.
            if (segStart == start) {
                start = nextStart;
                kids.Add(v[nextStart]);
            }
            else {
                // The record starts elsewhere, so the chain so far is closed into a segment and a
                // new one starts with this record's two items.
                PathSegment k = new PathSegment(ByteReader.Xq, 0, this);
                k.YGB(kids);
                eqz.Add(k);
                start = nextStart;

                kids.Clear();
                kids.Add(v[segStart]);
                kids.Add(v[nextStart]);
            }
            offSet += 10;
        }
        // The last open chain is always emitted, even after an early break or when there are no
        // actions (then it holds only items 0 and 1).
        PathSegment j = new PathSegment(ByteReader.Xq, 0, this);
        j.YGB(kids);
        eqz.Add(j);
    }
}
