/*
 * Serializable data types for AqlaSerializer: a settings object with a name-to-delay table,
 * containers of lists and dictionaries, and a tree that indexes OFB items by their kF rectangles.
 * Every class opts out of implicit fields, so only members carrying SerializableMember are
 * written, each under its numeric key. n4B is either built empty or filled with defaults and then
 * seeded through dms, which routes every pair through ecd. KGe items go in through wNb, which
 * subdivides nodes as it descends. Queries then read back through PAc and dnp, which lean on ZhA
 * and esa to prune subtrees.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using AqlaSerializer;

/// <summary>
/// The SerializableMember numbers below are the keys stored data is matched by, so renumbering or
/// reusing one changes how existing data is read back.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class n4B {


    /// <summary>
    /// With setDefaults false every property keeps its type default, so tBB and o2b stay null; the
    /// parameterless form is what a serializer can call before filling members.
    /// </summary>
    public n4B(bool setDefaults = false)
    {
        if (setDefaults == false)
        {
            return;
        }
            // Each bool is derived as "nonzero int", so any nonzero stored value reads as true;
            // tBB is not set here and is created lazily by ecd.
            u2B = Module1.so<int>(1232503940u) != 0;
            EF = Module1.tc<double>(2265927446u);
            Qz = Module1.ta<double>(591546654u);
            wib = Module1.so<int>(3784419502u) != 0;
            m5B = Module1.ta<int>(350409901u) != 0;
            PPA = Module1.sq<int>(4100750521u) != 0;
            CBb = Module1.ta<int>(350409901u) != 0;
            hVB = Module1.ta<int>(1257533199u);
            hOc = Module1.sq<double>(2171941198u);
            erw = Module1.so<int>(1232503940u) != 0;
            iAB = Module1.sq<int>(1032424951u);
            aYd = Module1.sq<int>(1032424951u) != 0;
            hUC = Module1.ta<int>(2478298371u) != 0;
            GMB = Module1.so<int>(3784419502u) != 0;
            ncB = Module1.sw<int>(270478666u) != 0;
            ofb = Module1.ta<int>(350409901u) != 0;
            GM = Module1.sw<int>(270478666u) != 0;
            a1D = Module1.tc<int>(619448267u) != 0;
            erx = Module1.ta<int>(350409901u) != 0;
            IK = Module1.so<int>(3784419502u) != 0;
            z1A = Module1.sw<int>(418687228u) != 0;
            ICe = Module1.sw<int>(418687228u);
            // Only the defaults path gets an empty list; callers of the plain constructor must
            // allow for a null o2b.
            o2b = new List<sRA>();
    }

    /// <summary>
    /// Seeds sixteen name/delay pairs through ecd; because ecd never overwrites, entries already
    /// present keep their values, and calling this twice adds nothing new.
    /// </summary>
    public void dms()
    {
        ecd(Module1.sw<string>(1824539394u), Module1.ta<double>(1003892267u));
        ecd(Module1.ta<string>(1617970254u), Module1.ta<double>(1331681774u));
        ecd(Module1.tc<string>(3465031173u), Module1.sw<double>(320527623u));
        ecd(Module1.so<string>(1053397883u), Module1.ta<double>(99522498u));
        ecd(Module1.sw<string>(1063317878u), Module1.ta<double>(2164775523u));
        ecd(Module1.sq<string>(2713186204u), Module1.sw<double>(588665728u));
        ecd(Module1.sq<string>(3589604759u), Module1.ta<double>(755984990u));
        ecd(Module1.sq<string>(4115800143u), Module1.sw<double>(3924501066u));
        ecd(Module1.so<string>(1490825918u), Module1.ta<double>(333746791u));
        ecd(Module1.ta<string>(2187207772u), Module1.sq<double>(2168144445u));
        ecd(Module1.so<string>(2642971768u), Module1.so<double>(3302492590u));
        ecd(Module1.sq<string>(2042355440u), Module1.ta<double>(1261431168u));
        ecd(Module1.sq<string>(1545775634u), Module1.ta<double>(2750103931u));
        ecd(Module1.sq<string>(2685291881u), Module1.tc<double>(3354236395u));
        ecd(Module1.so<string>(1753282739u), Module1.sq<double>(3151839416u));
        ecd(Module1.so<string>(3656472728u), Module1.sq<double>(698555964u));
    }

    /// <summary>
    /// Keyed by event name; created on first use by ecd, so it can be null after construction or
    /// deserialization.
    /// </summary>
    [SerializableMember(1)]
    public Dictionary<string, double> tBB { get; set; }

    [SerializableMember(11)]
    public bool u2B { get; set; }

    [SerializableMember(12)]
    public double EF { get; set; }

    [SerializableMember(13)]
    public double Qz { get; set; }

    [SerializableMember(14)]
    public bool wib { get; set; }

    [SerializableMember(15)]
    public bool m5B { get; set; }

    [SerializableMember(16)]
    public bool PPA { get; set; }

    [SerializableMember(17)]
    public bool CBb { get; set; }

    [SerializableMember(101)]
    public int hVB { get; set; }

    [SerializableMember(102)]
    public double hOc { get; set; }

    [SerializableMember(111)]
    public bool erw { get; set; }

    [SerializableMember(112)]
    public int iAB { get; set; }

    [SerializableMember(113)]
    public bool aYd { get; set; }

    [SerializableMember(114)]
    public bool hUC { get; set; }

    [SerializableMember(121)]
    public bool GMB { get; set; }

    [SerializableMember(131)]
    public bool ncB { get; set; }

    [SerializableMember(132)]
    public bool ofb { get; set; }

    [SerializableMember(133)]
    public bool GM { get; set; }

    [SerializableMember(141)]
    public bool a1D { get; set; }

    [SerializableMember(142)]
    public bool erx { get; set; }

    [SerializableMember(143)]
    public bool IK { get; set; }

    [SerializableMember(151)]
    public bool z1A { get; set; }

    [SerializableMember(152)]
    public int ICe { get; set; }

    [SerializableMember(201)]
    public List<sRA> o2b { get; set; }



    /// <summary>
    /// Creates tBB if needed, then adds the pair only when the name is absent: the first delay for
    /// a name wins and later duplicates are dropped silently. A null EventName makes the Dictionary
    /// lookup throw ArgumentNullException.
    /// </summary>
    public void ecd(string EventName, double delay)
    {
        if (tBB == null)
        {
            tBB = new Dictionary<string, double>();
        }
        if (tBB.ContainsKey(EventName) == false)
        {
            tBB.Add(EventName, delay);
        }
    }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class hEd
{
        [SerializableMember(1)]
        public List<double> IFd { get; set; }

        [SerializableMember(2)]
        public double Bc { get; set; }
    }

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class KjB
    {
        [SerializableMember(1)]
        public List<cDA> Qdc { get; set; }
    }

/// <summary>
/// Tree node covering a rectangle. Each item lives in the deepest node whose bounds fully contain
/// its kF; items straddling a child boundary stay in the parent's Yo list.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
    internal class KGe
    {
        [SerializableMember(1)]
        private readonly RectangleF _bounds;
        [SerializableMember(2)]
        private readonly List<OFB> _items = new List<OFB>();
        /// <summary>
        /// Initial capacity comes from Module1; Subdivide adds four children to this list.
        /// </summary>
        [SerializableMember(3)]
        private readonly List<KGe> _children = new List<KGe>(Module1.so<int>(1319989547u));

        public KGe(RectangleF bounds)
        {
            _bounds = bounds;
        }

        /// <summary>
        /// Leaves _bounds at the default empty RectangleF and assigns fresh lists, replacing those
        /// made by the field initializers.
        /// </summary>
        private KGe()
        {
            _items = new List<OFB>();
            _children = new List<KGe>(Module1.tc<int>(2548207590u));
        }

        public RectangleF esa
        {
            get { return _bounds; }
        }

        /// <summary>
        /// Recursive total of this node's items plus those of every descendant; dnp uses a zero
        /// result to skip empty subtrees.
        /// </summary>
        public int ZhA
        {
            get
            {
                int count = Module1.sq<int>(1032424951u);
                foreach (var child in _children)
                {
                    count += child.ZhA;
                }
                count += Yo.Count;
                return count;
            }
        }

        /// <summary>
        /// Collects every item of the given type in this subtree, children first and then this
        /// node's own items, with no geometry test.
        /// </summary>
        public List<OFB> PAc(CPb.na type)
        {
            List<OFB> targets = new List<OFB>();
            foreach (KGe child in _children)
            {
                targets.AddRange(child.PAc(type));
            }
            foreach (OFB target in Yo)
            {
                if (target.bM == type)
                {
                    targets.Add(target);
                }
            }
            return targets;
        }

        public List<OFB> Yo { get { return _items; } }

        /// <summary>
        /// Returns items of the given type whose kF intersects rect. Own items are tested directly;
        /// children are pruned by how their bounds relate to rect.
        /// </summary>
        public List<OFB> dnp(RectangleF rect, CPb.na type)
        {
            List<OFB> targets = new List<OFB>();
            foreach (OFB target in Yo)
            {
                if (target.bM == type &&
                    rect.IntersectsWith(target.kF))
                {
                    targets.Add(target);
                }
            }
            foreach (KGe child in _children)
            {
                // An empty subtree cannot contribute, so its geometry is not even tested.
                if (child.ZhA == 0)
                {
                    continue;
                }
                // If rect lies wholly inside one child, only that child can hold further matches
                // among the remaining ones, so the loop stops after searching it. Example: rect
                // (10,10,5,5) inside a child at (0,0,50,50) ends the scan there.
                if (child.esa.Contains(rect))
                {
                    targets.AddRange(child.dnp(rect, type));
                    break;
                }
                else
                {
                    // A child lying wholly inside rect has all its items intersecting rect, so PAc
                    // takes them by type alone.
                    if (rect.Contains(child.esa))
                    {
                        targets.AddRange(child.PAc(type));
                    }
                    else
                    {
                        // Partial overlap: recurse and let the child test its own items.
                        if (child.esa.IntersectsWith(rect))
                        {
                            targets.AddRange(child.dnp(rect, type));
                        }
                    }
                }
            }
            return targets;
        }

        /// <summary>
        /// Inserts target. Its kF must fit entirely within this node's bounds, otherwise a warning
        /// is traced and the item is dropped.
        /// </summary>
        public void wNb(OFB target)
        {
            if (!_bounds.Contains(target.kF))
            {
                Trace.TraceWarning(Module1.so<string>(1639777469u));
                return;
            }
            // A leaf is split on first insert, so each insertion builds nodes down its path until
            // a node is too small to split.
            if (_children.Count == 0)
            {
                Subdivide();
            }
            // The first child that fully contains kF takes the item; the children never overlap
            // except at shared edges.
            foreach (var child in _children)
            {
                if (child.esa.Contains(target.kF))
                {
                    child.wNb(target);
                    return;
                }
            }
            // Reached when no child contains kF, either because it straddles child bounds or
            // because the node could not subdivide.
            Yo.Add(target);
        }

        /// <summary>
        /// Pre-order walk: the callback sees each node before any of its descendants.
        /// </summary>
        public void NB(CPb.zl invoke)
        {
            invoke(this);
            foreach (var child in _children)
            {
                child.NB(invoke);
            }
        }

        /// <summary>
        /// Splits this node into four equal tiles. Nodes at or below the area threshold stay
        /// leaves, which ends the recursion in wNb.
        /// </summary>
        private void Subdivide()
        {
            if (_bounds.Height * _bounds.Width <= Module1.tc<float>(3725986222u))
            {
                return;
            }
            // Tile size is the parent's width and height divided by values from Module1.
            float width = _bounds.Width / Module1.sw<float>(709289425u);
            float height = _bounds.Height / Module1.sq<float>(3431641012u);
            // The children are placed at the top-left, below it, to its right, and diagonal, each
            // offset by one tile width or height.
            _children.Add(new KGe(new RectangleF(_bounds.Location,
                                           new SizeF(width, height))));
            _children.Add(new KGe(new RectangleF(new PointF(_bounds.Left, _bounds.Top + height), new SizeF(width, height))));
            _children.Add(new KGe(new RectangleF(new PointF(_bounds.Left + width, _bounds.Top), new SizeF(width, height))));
            _children.Add(new KGe(new RectangleF(new PointF(_bounds.Left + width, _bounds.Top + height),
                                           new SizeF(width, height))));
        }
    }

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class ceD
{
		[SerializableMember(1)]
		public string SD { get; set; }
	}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class pHA
{
		[SerializableMember(1)]
		public List<ADb> wZA { get; set; }
	}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class cDA
{
        [SerializableMember(1)]
        public string fuA { get; set; }

        [SerializableMember(2)]
        public string SD { get; set; }

        [SerializableMember(3)]
        public double wx { get; set; }

        [SerializableMember(4)]
        public double Oo { get; set; }

        [SerializableMember(5)]
        public int uZ { get; set; }
    }

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class cHe
    {
        /// <summary>
        /// Values are implicit, running 0 to 3 in declaration order; reordering them changes the
        /// stored numbers.
        /// </summary>
        internal enum c6B : int
        {
            dBC,
            c7d,
            EcA,
            llA
        }
        [SerializableMember(1)]
        public CPb jM { get; set; }

        [SerializableMember(51)]
        public byte[][] IT { get; set; }

        [SerializableMember(101)]
        public Dictionary<string, pHA> a0C { get; set; }

        [SerializableMember(102)]
        public Dictionary<string, OVB> GFC { get; set; }

        [SerializableMember(111)]
        public Dictionary<string, pHA> bCe { get; set; }

        [SerializableMember(112)]
        public Dictionary<string, string> yI { get; set; }

        [SerializableMember(121)]
        public Dictionary<string, pHA> ese { get; set; }

        [SerializableMember(122)]
        public Dictionary<string, c6B> BUc { get; set; }
    }

/// <summary>
/// Each subtype is registered under a numeric tag so the concrete type survives a round trip; tags
/// must stay unique and stable.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
[SerializeDerivedType(13, typeof(CAe))]
[SerializeDerivedType(10, typeof(K4C))]
[SerializeDerivedType(9, typeof(FiB))]
[SerializeDerivedType(1, typeof(tZ))]
[SerializeDerivedType(16, typeof(B8D))]
[SerializeDerivedType(15, typeof(ajD))]
[SerializeDerivedType(14, typeof(Jgd))]
[SerializeDerivedType(7, typeof(xq))]
[SerializeDerivedType(11, typeof(JMB))]
[SerializeDerivedType(12, typeof(u9B))]
[SerializeDerivedType(3, typeof(i9D))]
[SerializeDerivedType(2, typeof(GJc))]
[SerializeDerivedType(5, typeof(DfA))]
[SerializeDerivedType(4, typeof(jYC))]
[SerializeDerivedType(8, typeof(t0B))]
[SerializeDerivedType(6, typeof(Ijb))]
internal class j0B : RoA
    {

        [SerializableMember(21)]
        public HoA Ew { get; set; }
 
        /// <summary>
        /// Text form is Ew's own ToString, or an empty string when Ew is null.
        /// </summary>
        public override string r()
        {
            if (Ew != null)
            {
                return Ew.ToString();
            }
            return string.Empty;
        }
    }

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class nyA : RoA
    {
        [SerializableMember(1)]
        public int esf { get; set; }

        [SerializableMember(2)]
        public string O { get; set; }

        [SerializableMember(3)]
        public double hyA { get; set; }

        [SerializableMember(4)]
        public int Dh { get; set; }
    }
