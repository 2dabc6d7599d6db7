/*
 * Reads a colored line record: a point count, a pair count, a color from four separate bytes, a
 * width, the points, and then a table of point-index pairs that it joins into PolylineRecord
 * children. Pairs that start where the previous pair ended extend the current run, and any break
 * starts a new run. If the point count is below a fixed threshold, Load returns after the base
 * fields and leaves color, width and children at their defaults. Offset is never set by Load.
 */
using System;
using System.Collections;
using System.Drawing;

internal sealed class ColorLineRecord : SceneryObject
{
    public float Width
    {
        get
        {
            return this.width;
        }
        set
        {
            this.width = value;
        }
    }
    public Color Color
    {
        get
        {
            return this.color;
        }
        set
        {
            this.color = value;
        }
    }
    public float Offset
    {
        get
        {
            return this.offset;
        }
        set
        {
            this.offset = value;
        }
    }
    public ColorLineRecord(byte[] data, int position, SceneryObject parent)
    {
        this.Parent = parent;
        this.index = position;
        this.objectType = (SceneryObjectType)Module1.wp<int>(4011609201u);
        if (data.Length > Module1.wp<int>(2385525470u))
        {
            this.Load(data);
        }
    }
    public override void Load(byte[] data)
    {
        base.Load(data);
        // i is the number of points and j the number of index pairs in the table read below.
        int i = BitConverter.ToInt16(data, Module1.ws<int>(835210922u));
        if (i < Module1.xf<int>(3254970360u))
        {
            return;
        }
        int j = BitConverter.ToInt16(data, Module1.wp<int>(2428952353u));
        int k = data[Module1.wr<int>(1451297355u)];
        int l = data[Module1.xf<int>(1168351085u)];
        int m = data[Module1.xf<int>(1682501943u)];
        int n = data[Module1.ws<int>(685352926u)];
        // Color.FromArgb takes alpha, red, green, blue in that order, so n becomes alpha and k
        // becomes blue.
        this.Color = Color.FromArgb(n, m, l, k);
        this.Width = BitConverter.ToSingle(data, Module1.wr<int>(3291333291u));
        int o = Module1.xf<int>(1290079831u);
        // p keeps every point in file order so the pair table can refer to points by index.
        ArrayList p = new ArrayList();
        for (int q = Module1.xf<int>(887652438u); q < i; q += Module1.xf<int>(2291145673u))
        {
            ScenerySlotPair r = new ScenerySlotPair(ByteSlices.Slice(data, o, Module1.xf<int>(1570778478u)), this.index + o, this);
            p.Add(r);
            o += Module1.xf<int>(1570778478u);
        }
        // The first run is seeded with two points from p, and t starts at the index of the second
        // seed point, so t always holds the index the current run ends on.
        ArrayList s = new ArrayList
		{
			p[Module1.xa<int>(3702629010u)],
			p[Module1.wp<int>(2385525470u)]
		};
        // The pair table starts after the point records, so its offset grows with the point count
        // i.
        o = Module1.xf<int>(1290079831u) + (i + Module1.xa<int>(2025745891u)) * Module1.xa<int>(2592648602u);
        int t = Module1.wp<int>(2385525470u);
        for (int q = Module1.wp<int>(3761960705u); q < j - Module1.xa<int>(2025745891u); q += Module1.xa<int>(2025745891u))
        {
            int u = BitConverter.ToInt16(data, o + Module1.xa<int>(288298111u));
            int v = BitConverter.ToInt16(data, o + Module1.ws<int>(1400952100u));
            // Example: if the current run ends at point 3, a pair (3,4) appends point 4 and moves
            // t to 4; a following pair (7,8) does not start at 4, so the run is flushed into a
            // PolylineRecord and a new run holds points 7 and 8.
            if (u == t)
            {
                t = v;
                s.Add(p[v]);
            }
            else
            {
                PolylineRecord w = new PolylineRecord(ByteSlices.emptyBytes, Module1.xa<int>(3702629010u), this);
                // AddChildren copies the references from s into the polyline's Children, so
                // clearing s afterward leaves that polyline intact.
                w.AddChildren(s);
                this.Children.Add(w);
                t = v;
                s.Clear();
                s.Add(p[u]);
                s.Add(p[v]);
            }
            o += Module1.xf<int>(1570778478u);
        }
        // The last open run is flushed after the loop, so once Load passes the count check it
        // always adds at least one PolylineRecord.
        PolylineRecord x = new PolylineRecord(ByteSlices.emptyBytes, Module1.xa<int>(3702629010u), this);
        x.AddChildren(s);
        this.Children.Add(x);
    }
    private float width = Module1.wr<float>(2066192779u);
    private Color color = Color.Blue;
    private float offset = Module1.wp<float>(1710065712u);
}
