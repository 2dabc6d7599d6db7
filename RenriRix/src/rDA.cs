/*
 * Paints a layered, map-style scene onto a Graphics each frame. wZA is the per-frame entry point.
 * It queries the objects near the view, filters each kind through lYA's visibility rules and
 * through srb-versus-z5B thresholds, and hands positions, colors and text to helper methods that
 * call into tjB. Setup must happen first: the constructor stores cu and efC and builds tjB, eNd
 * supplies the wRb read through PC, and nT supplies YLb and builds the cached bitmaps Si and J7B
 * that most helpers read. Style values come from YLb dictionaries keyed first by YLb.YGb, so
 * changing YGb switches colors, fonts and thresholds together. Per-frame lists in wZA and the FBA
 * field used by Qc keep a shape or label from being drawn twice.
 */
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using static Etb;

/// <summary>
/// Has no static fields, so every cache and dedupe list lives on the instance. Two instances built
/// on different efC objects keep separate bitmaps and separate drawn-name lists.
/// </summary>
class rDA {
  /// <summary>
  /// Pairs a resolved name with the object it was found under. Jdb, JZb, GfA and wTb return it. oZ
  /// uses aeA both to skip repeats and as the label text, and oZ and wwb branch on the runtime type
  /// of GKB.
  /// </summary>
  public class dVb {
    public dVb(string str, object obj) {
      aeA = str;
      GKB = obj;
    }
    public string aeA {
      get; set;
    }

    public object GKB {
      get; set;
    }
  }

  #region Private Members
  /// <summary>
  /// Set only by eNd. wcb, MPb, Adb, R5B, KeA and wZA read it without a null check, so eNd has to
  /// run before the first paint.
  /// </summary>
  private wRb PC;
  /// <summary>
  /// Passed as the Control argument to uG.bxq, and to uG.MMB and uG.Onb when KTB needs route end
  /// points.
  /// </summary>
  private cu bzn;
  /// <summary>
  /// Public and set by nT. eid, f6A, z5B and msA all index into it, so it must be assigned before
  /// D9C runs or any paint method is called.
  /// </summary>
  public wZ YLb;
  /// <summary>
  /// Source of the view rectangle err, the cursor-to-map conversion CW, the map-to-pixel conversion
  /// M6A, and the KTb value that several stroke widths step with.
  /// </summary>
  private efC AV;
  private ptA tjB;
  /// <summary>
  /// Bitmap built by JK from cD, hCA, VXA and eD. wcb returns early while it is null, and so does
  /// Adb when asked for the own-marker label.
  /// </summary>
  private Bitmap Si;
  /// <summary>
  /// Three-level bitmap cache filled by D9C. The first key comes from a fixed list of four names,
  /// the second is a group name, and the third an int. BN reads it and only works with the exact
  /// key combinations D9C inserted.
  /// </summary>
  private Dictionary<string, Dictionary<string, Dictionary<int, Bitmap>>> J7B;
  private string cD;
  private string eD;
  /// <summary>
  /// Cache state for oeb: Wf is the pixel width that jOb was last built for.
  /// </summary>
  private int Wf;
  private Bitmap jOb;
  /// <summary>
  /// Names already outlined by oZ. Qc clears it at the start of each call, so repeats are
  /// suppressed within one layer but the same name may appear in each of the three layers.
  /// </summary>
  private List<string> FBA;
  /// <summary>
  /// NLog logger used when rj finds no Ycb table, when HxA has no input rings or no output path,
  /// and when an fs entry in PC.YUA is null.
  /// </summary>
  private Logger Rd = LogManager.GetLogger(Module.aai<string>(1183081080u));
  /// <summary>
  /// Size passed for both dimensions to T0.Wbc when JK builds Si.
  /// </summary>
  private readonly int CUc = Module.aah<int>(1130233698u);
  /// <summary>
  /// Size passed for both dimensions to T0.Wbc for every bitmap D9C stores in J7B.
  /// </summary>
  private readonly int ezd = Module.aai<int>(3875133292u);
  /// <summary>
  /// Starting values for the second and third r6A.xsB arguments in JK. bzq replaces them together
  /// with cD and eD.
  /// </summary>
  private int hCA = Module.aag<int>(1342107303u);
  private int VXA = Module.aag<int>(2408446800u);

  /// <summary>
  /// DsB, vRB and bzo are the three radii rxb can return. The circles drawn by oZ and wXb, and the
  /// box tested in wwb, all use whatever rxb picks.
  /// </summary>
  private readonly int DsB = Module.aaj<int>(482890474u);
  private readonly int vRB = Module.aai<int>(1509248926u);
  private readonly int bzo = Module.aag<int>(1063294517u);

  /// <summary>
  /// Backing value of srb, the level every z5B threshold in this class is compared against. A
  /// feature appears once srb is at or above its threshold. MWb and the oeb condition also apply
  /// upper bounds.
  /// </summary>
  private int XpB = Module.aaf<int>(2293359567u);
  /// <summary>
  /// Route input read by E6b each frame together with eFc. A null value makes E6b draw nothing.
  /// </summary>
  private ix.pW v0b;
  private List<Orb> wCB;

  public int srb {
    get { return XpB; }
    set { XpB = value; }
  }

  public ix.pW scB {
    get { return v0b; }
    set { v0b = value; }
  }

  /// <summary>
  /// Orb list handed to E6b. A null or empty list makes E6b return before drawing.
  /// </summary>
  public List<Orb> eFc {
    get { return wCB; }
    set { wCB = value; }
  }
  #endregion
  /// <summary>
  /// These five fields start from the static Yc member of their own type. p is read for qdA, Q6 and
  /// b7B; uG for selection, visibility and route data; and YNA, AaA and K9 supply the UtA lists
  /// that wZA passes to Qc.
  /// </summary>
  private oAb p = oAb.Yc;
  private COC uG = COC.Yc;
  private CjC YNA = CjC.Yc;
  private TUb AaA = TUb.Yc;
  private OYB K9 = OYB.Yc;

  #region Constructor
  /// <summary>
  /// Keeps cu and efC and wraps c in a new ptA. PC, YLb and both bitmap caches stay unset until eNd
  /// and nT run.
  /// </summary>
  public rDA(cu b, efC c) {
    bzn = b;
    AV = c;
    tjB = new ptA(c);

    FBA = new List<string>();
  }
  #endregion

  public void eNd(wRb b) {
    PC = b;
  }

  /// <summary>
  /// Stores YLb and then rebuilds both bitmap caches. D9C colors its bitmaps through eid, which
  /// reads YLb, so the assignment has to come first.
  /// </summary>
  public void nT(wZ b) {
    YLb = b;

    JtA();
  }

  /// <summary>
  /// Rebuilds Si and J7B from the current settings. Call it again after YLb colors or YGb change,
  /// because the cached bitmaps keep the colors they were built with.
  /// </summary>
  public void JtA() {
    JK();
    D9C();
  }

  /// <summary>
  /// Replaces the four JK inputs and rebuilds only Si; J7B keeps its current bitmaps.
  /// </summary>
  public void bzq(string b, int c, int d, string e) {
    cD = b;
    hCA = c;
    VXA = d;
    eD = e;

    JK();
  }

  /// <summary>
  /// Builds Si from the stored cD, hCA, VXA and eD, then passes the result through T0.Wbc with CUc
  /// for both dimensions.
  /// </summary>
  private void JK() {
    var xsBResult = r6A.xsB((r6A.dId)Module.aaj<int>(1053044422u), cD, hCA, VXA, eD);
    Si = T0.Wbc(xsBResult, CUc, CUc);
  }

  /// <summary>
  /// Fills a local dictionary and assigns J7B only at the end, so J7B keeps pointing at the
  /// previous complete cache until the swap. For each of the four names it builds every bitmap the
  /// same way: r6A.xsB, then T0.Wbc at ezd by ezd, then T0.cbd with that name's color. The five
  /// groups per name hold one, three, one, three and one bitmaps in that order.
  /// </summary>
  private void D9C() {
    var b = new Dictionary<string, Dictionary<string, Dictionary<int, Bitmap>>>();

    var c = new string[] {
                    Module.aai<string>(399053133u),
                    Module.aaf<string>(857994960u),
                    Module.aai<string>(1279987157u),
                    Module.aag<string>(3179674186u)};

    var d = c;
    for (var i = Module.aaj<int>(1053044422u); i < d.Length; i += Module.aai<int>(426361559u)) {
      var e = d[i];

      // One color per name, shared by every bitmap stored under that name. It is looked up by
      // joining a fixed prefix, the name and a fixed suffix.
      var g = eid(Module.aai<string>(1496848287u) + e + Module.aah<string>(3671620382u));
      var h = new Dictionary<string, Dictionary<int, Bitmap>>();
      var j = new Dictionary<int, Bitmap>();

      var k = r6A.xsB((r6A.dId)Module.aah<int>(2657716994u), Module.aag<string>(1335502873u), Module.aaf<int>(3686974029u), Module.aaj<int>(1053044422u), null);
      k = T0.Wbc(k, ezd, ezd);
      k = T0.cbd(k, g);
      j.Add(Module.aag<int>(1750877517u), k);
      h.Add(Module.aaj<string>(1952437304u), j);

      // A new inner dictionary starts each group. Adding into the old j after h.Add would change
      // the group already stored.
      j = new Dictionary<int, Bitmap>();
      k = r6A.xsB((r6A.dId)Module.aah<int>(2657716994u), Module.aaf<string>(2648520155u), Module.aah<int>(2657716994u), Module.aaf<int>(1431794783u), null);
      k = T0.Wbc(k, ezd, ezd);
      k = T0.cbd(k, g);
      j.Add(Module.aah<int>(2613915984u), k);

      k = r6A.xsB((r6A.dId)Module.aaf<int>(3686974029u), Module.aah<string>(760378516u), Module.aaf<int>(3686974029u), Module.aah<int>(3224354097u), null);
      k = T0.Wbc(k, ezd, ezd);
      k = T0.cbd(k, g);
      j.Add(Module.aai<int>(2024947630u), k);

      k = r6A.xsB((r6A.dId)Module.aag<int>(1750877517u), Module.aai<string>(3176505331u), Module.aaf<int>(3686974029u), Module.aag<int>(2408446800u), null);
      k = T0.Wbc(k, ezd, ezd);
      k = T0.cbd(k, g);
      j.Add(Module.aaf<int>(1930432564u), k);
      h.Add(Module.aaf<string>(1880123151u), j);

      j = new Dictionary<int, Bitmap>();

      k = r6A.xsB((r6A.dId)Module.aah<int>(2657716994u), Module.aai<string>(3176505331u), Module.aaf<int>(1431794783u), Module.aaf<int>(1431794783u), null);
      k = T0.Wbc(k, ezd, ezd);
      k = T0.cbd(k, g);
      j.Add(Module.aaf<int>(1431794783u), k);
      h.Add(Module.aag<string>(2478035243u), j);

      j = new Dictionary<int, Bitmap>();

      k = r6A.xsB((r6A.dId)Module.aaj<int>(1053044422u), Module.aah<string>(760378516u), Module.aaj<int>(1471253540u), Module.aah<int>(3224354097u), null);
      k = T0.Wbc(k, ezd, ezd);
      k = T0.cbd(k, g);
      j.Add(Module.aag<int>(2846826322u), k);

      k = r6A.xsB((r6A.dId)Module.aai<int>(3431107061u), Module.aai<string>(3176505331u), Module.aah<int>(2613915984u), Module.aah<int>(3790991200u), null);
      k = T0.Wbc(k, ezd, ezd);
      k = T0.cbd(k, g);
      j.Add(Module.aah<int>(3790991200u), k);

      k = r6A.xsB((r6A.dId)Module.aaf<int>(3686974029u), Module.aai<string>(3176505331u), Module.aai<int>(426361559u), Module.aaf<int>(1930432564u), null);
      k = T0.Wbc(k, ezd, ezd);
      k = T0.cbd(k, g);
      j.Add(Module.aai<int>(638512516u), k);
      h.Add(Module.aah<string>(2066381818u), j);

      j = new Dictionary<int, Bitmap>();

      k = r6A.xsB((r6A.dId)Module.aag<int>(1750877517u), Module.aaj<string>(163542592u), Module.aai<int>(2024947630u), Module.aaj<int>(1053044422u), null);
      k = T0.Wbc(k, ezd, ezd);
      k = T0.cbd(k, g);
      j.Add(Module.aaf<int>(3686974029u), k);
      h.Add(Module.aag<string>(3165213834u), j);

      // Keyed by the list entry, so the four names must be distinct; Dictionary.Add throws
      // ArgumentException on a duplicate key.
      b.Add(e, h);
    }

    J7B = b;
  }

  /// <summary>
  /// Threshold lookup. The outer key is YLb.YGb as a string and the inner key is the feature name,
  /// so one feature can have different levels per YGb value.
  /// </summary>
  public int z5B(string b) { return YLb.bLA[YLb.YGb.ToString()][b]; }

  /// <summary>
  /// Font size for a named style under the current YGb.
  /// </summary>
  public float f6A(string b) { return YLb.hyB[YLb.YGb.ToString()][b]; }

  /// <summary>
  /// Text fragment under the current YGb; FpB uses it as a label prefix.
  /// </summary>
  private string msA(string b) { return YLb.AzA[YLb.YGb.ToString()][b]; }

  /// <summary>
  /// Color under the current YGb. Many callers build the key from a prefix, a layer or category
  /// name, and a suffix, so a new category needs matching color entries.
  /// </summary>
  public Color eid(string b) { return YLb.EeA[YLb.YGb.ToString()][b]; }

  /// <summary>
  /// Per-YGb switch from p.Q6.vW.NkB. wZA draws the rj grid only when it is set.
  /// </summary>
  private bool oB() { return p.Q6.vW.NkB[YLb.YGb.ToString()]; }

  /// <summary>
  /// Per-YGb switch from p.Q6.vW.qZ. When it is off, rj stops after the grid lines and writes no
  /// cell values.
  /// </summary>
  private bool BlA() { return p.Q6.vW.qZ[YLb.YGb.ToString()]; }

  /// <summary>
  /// Paints one frame. c goes to bIA, d to WDb, e to wcb, f to cgc, and h enables the selection
  /// block. Later calls cover earlier ones, so the order is fixed: grid, selection, objects
  /// returned by TaB, kDB items, fs entries, the three Qc layers, route overlays, d's path, oeb, tG
  /// items, the own marker, the fixed-position widgets, and hover labels last.
  /// </summary>
  public void wZA(Graphics b, IKB c, List<A4b> d, List<A4b> e, List<tG> f, bool h) {
    b.SmoothingMode = (SmoothingMode)Module.aai<int>(2024947630u);
    // Converts the cursor's client-pixel position into two corners through AV.CW. o is the
    // rectangle between them; MPb and Qc use it to decide when link lines are drawn.
    var j = AV.PointToClient(Cursor.Position);
    var k = AV.CW(j.X - Module.aai<int>(1622778298u), j.Y + Module.aai<int>(1622778298u));
    var m = AV.CW(j.X + Module.aah<int>(607397605u), j.Y - Module.aag<int>(1673974198u));
    var o = new RectangleF((float)k.x4A, (float)k.fk, (float)(m.x4A - k.x4A), (float)(m.fk - k.fk));
    // q starts from AV.err, has its origin moved and its size grown by fixed amounts, and limits
    // the TaB query and the kDB test. fs entries and the Qc layers are still filtered against
    // AV.err itself.
    var q = AV.err;
    q.X -= Module.aaj<float>(3805437635u);
    q.Y -= Module.aag<float>(1229517620u);
    q.Width += Module.aaf<float>(3088100557u);
    q.Height += Module.aaf<float>(3088100557u);

    // r and s record the XqB and aMD items already drawn this frame. s is also passed to KTB and
    // E6b, and E6b adds to it.
    var r = new List<XqB>();
    var s = new List<aMD>();

    // Values read once from PC by name and reused below. t and u are the position pair for oeb,
    // wcb and Adb; z is a flag for Adb; ae is the limit MPb and Adb compare with tLb; ab, ad, af
    // and ag are further Adb and wcb inputs.
    var t = PC.NNb(Module.aai<string>(4174868863u));
    var u = PC.NNb(Module.aah<string>(3372719343u));
    var z = PC.bqh(Module.aah<string>(98125651u));
    var ab = PC.NNb(Module.aah<string>(1431594768u));
    var ad = PC.NNb(Module.aah<string>(1409694263u));
    var ae = PC.NNb(Module.aag<string>(3818957613u));
    var af = PC.NNb(Module.aaj<string>(3046492087u));
    var ag = PC.NNb(Module.aag<string>(4286946443u));

    // The grid is drawn first so everything else covers it.
    if (oB() && srb >= z5B(Module.aah<string>(3287258044u))) { rj(b); }

    // ai and aj come from uG.bxq with two different Orb.uk values. Items in ai are drawn once, and
    // their label prefix changes when the item is also in aj.
    if (h && srb >= z5B(Module.aaf<string>(1902741614u))) {
      var ai = uG.bxq((Control)bzn, (Orb.uk)Module.aaf<int>(3686974029u), Module.aah<int>(2657716994u) != 0);
      var aj = uG.bxq((Control)bzn, (Orb.uk)Module.aaj<int>(1471253540u), Module.aaf<int>(3686974029u) != 0);

      foreach (var al in ai) {
        bzw(b, al, Module.aai<int>(426361559u) != 0);
        s.Add(al);

        if (srb >= z5B(Module.aaf<string>(2945254102u))) {
          if (aj.Contains(al)) {
            ku(b, al, Module.aag<int>(1342107303u) != 0, Module.aag<string>(3295575671u));
          }
          else {
            ku(b, al, Module.aag<int>(1342107303u) != 0, Module.aag<string>(1571666891u));
          }
        }
      }

      // Items found only in aj. The s.Contains check skips those the ai loop already drew.
      foreach (var an in aj) {
        if (!s.Contains(an)) {
          bzw(b, an, Module.aai<int>(426361559u) != 0);
          s.Add(an);
          if (srb >= z5B(Module.aah<string>(3459686057u))) {
            ku(b, an, Module.aaj<int>(1471253540u) != 0, Module.aah<string>(1562670203u));
          }
        }
      }
    }

    // Everything TaB returns for q is dispatched by runtime type. Each branch checks lYA for the
    // shape, then calls lYA again with a different flag before adding the label or name.
    List<Bad> ah = p.qdA.GV.TaB(q);

    foreach (var ap in ah) {
      if (ap is UFB) {
        if (lYA(ap, Module.aaf<int>(3686974029u) != 0)) {
          var aq = (UFB)ap;
          i9A(b, aq);
        }
      }
      else if (ap is aMD) {
        var ar = (aMD)ap;

        // Linked XqB items are drawn only when one of two YLb.dbd switches is on. r ensures a XqB
        // shared by several aMD items is drawn once, and its endpoints join s so they are not
        // drawn again.
        if (ar.JyA != null && srb >= z5B(Module.aai<string>(2306003481u))) {
          if ((int)YLb.dbd[Module.aah<string>(974132595u)] != 0 || (int)YLb.dbd[Module.aah<string>(3415885047u)] != 0) {
            foreach (XqB at in ar.JyA) {
              if (!r.Contains(at) && hDA(at, Module.aaj<int>(1053044422u) != 0)) {
                hGB(b, at, Module.aag<int>(1750877517u) != 0);
                r.Add(at);

                // Computed once per XqB; it gates both the line label and the labels of its two
                // endpoints.
                bool isDetailed = hDA(at, Module.aaj<int>(1471253540u) != 0);
                if (isDetailed && srb >= z5B(Module.aaf<string>(2990491028u))) {
                  Wlb(b, at);
                }

                if (!s.Contains(at.wgb)) {
                  bzw(b, at.wgb, Module.aai<int>(3431107061u) != 0);
                  s.Add(at.wgb);
                  if (isDetailed && srb >= z5B(Module.aag<string>(1761247344u))) {
                    ku(b, at.wgb, Module.aah<int>(2657716994u) != 0, null);
                  }
                }
                if (!s.Contains(at.dZc)) {
                  bzw(b, at.dZc, Module.aag<int>(1750877517u) != 0);
                  s.Add(at.dZc);
                  if (isDetailed && srb >= z5B(Module.aah<string>(2739745419u))) {
                    ku(b, at.dZc, Module.aaj<int>(1053044422u) != 0, null);
                  }
                }
              }
            }
          }
        }
        // The aMD is skipped when it was already drawn as a selection item or as a XqB endpoint.
        // This branch does not add it to s.
        if (lYA(ar, Module.aag<int>(1750877517u) != 0) && !s.Contains(ar)) {
          bzw(b, ar, Module.aah<int>(2657716994u) != 0);
          if (lYA(ar, Module.aah<int>(2613915984u) != 0)) {
            ku(b, ar, Module.aai<int>(3431107061u) != 0, null);
          }
        }
      }
      else if (ap is vx) {
        if (lYA(ap, Module.aah<int>(2657716994u) != 0)) {
          var av = (vx)ap;
          // vx items whose erh equals one fixed value get neither icon nor label.
          if ((int)av.erh != Module.aah<int>(3856692715u)) {
            jAB(b, av);
            if (lYA(av, Module.aah<int>(2613915984u) != 0)) {
              EWA(b, av);
            }
          }
        }
      }
      else if (ap is wTA) {
        if (lYA(ap, Module.aag<int>(1750877517u) != 0)) {
          var ax = (wTA)ap;
          YPA(b, ax);
          if (lYA(ax, Module.aaj<int>(1471253540u) != 0)) {
            CPD(b, ax);
          }
        }
      }
      else if (ap is vRb) {
        if (lYA(ap, Module.aah<int>(2657716994u) != 0)) {
          var ay = (vRb)ap;
          m8A(b, ay);
          if (lYA(ay, Module.aag<int>(1342107303u) != 0)) {
            AbD(b, ay);
          }
        }
      }
      else if (ap is RsB) {
        if (lYA(ap, Module.aag<int>(1750877517u) != 0)) {
          var az = (RsB)ap;
          Lbc(b, az);
          if (lYA(az, Module.aai<int>(426361559u) != 0)) {
            H6b(b, az);
          }
        }
      }
      else if (ap is erc) {
        // erc items draw several sub-layers. The vn and gJb checks are made on the type rather
        // than on this instance, so they switch the sub-layer on or off for every erc at once.
        erc bb = (erc)ap;
        if (lYA(typeof(vn), Module.aah<int>(2657716994u) != 0)) {
          if (bb.swA != null) {
            foreach (n5b bf in bb.swA) {
              if (bf.YOA != null) {
                jMB(b, bf.YOA);
              }
            }
          }

          if (bb.eWc != null) {
            bzr(b, bb);

            if (bb.dNb != null && srb >= z5B(Module.aai<string>(3327309632u))) {
              jGb(b, bb.dNb);
            }

            if (lYA(typeof(vn), Module.aai<int>(426361559u) != 0)) {
              fVA(b, bb.eWc);

              if (bb.qFA != null) {
                bzu(b, bb.qFA);
              }
            }
          }
        }
        if (lYA(typeof(gJb), Module.aaj<int>(1053044422u) != 0)) {
          if (bb.I3 != null) {
            foreach (gJb bh in bb.I3) {
              // bi and bj both come from Etb.cbg at FH, Mw and BC, with d divided by a constant,
              // once positive and once negated. They anchor the wedges, the outline from ly and
              // the two ThB labels.
              A4b bi = Etb.cbg(bh.FH, bh.Mw, bh.BC, bh.d / Module.aag<float>(1305929079u), (C6c)Module.aai<int>(426361559u));
              A4b bj = Etb.cbg(bh.FH, bh.Mw, bh.BC, -bh.d / Module.aag<float>(1305929079u), (C6c)Module.aah<int>(2613915984u));
              if ((int)YLb.dbd[Module.aai<string>(1780778074u)] != 0 && srb >= z5B(Module.aaf<string>(3987766590u))) {
                A4b bk = null;
                A4b bm = null;

                // bn and bo only feed bzv when mbB or T5A is positive, which is the same test that
                // assigns them below.
                double bn = Module.aaj<double>(1053044422u), bo = Module.aaf<double>(3686974029u);

                if (bh.mbB > Module.aaj<float>(1053044422u)) {
                  bk = bj;
                  // A Zac different from the default replaces bj with the explicit point (Zac,
                  // c3d). A lCc equal to the default falls back to BC.
                  if (bh.Zac != Module.aaj<double>(1053044422u)) {
                    bk = new A4b(bh.Zac, bh.c3d);
                  }

                  bn = bh.lCc;
                  if (bn == Module.aaj<double>(1053044422u)) {
                    bn = bh.BC;
                  }

                  BDD(b, bk, bn, bh.i3b);
                }
                if (bh.T5A > Module.aaj<float>(1053044422u)) {
                  bm = bi;
                  // Same rule for the other side, except that a QZ equal to the default is derived
                  // from BC through Etb.cbl rather than copied.
                  if (bh.D4 != Module.aag<double>(1750877517u)) {
                    bm = new A4b(bh.D4, bh.baD);
                  }

                  bo = bh.QZ;
                  if (bo == Module.aai<double>(3431107061u)) {
                    bo = Etb.cbl(bh.BC, Module.aai<double>(1550647628u));
                  }

                  BDD(b, bm, bo, bh.D7c);
                }

                // The bzv text labels need one more YLb.dbd value and threshold, on top of the
                // conditions of the enclosing block.
                if ((int)YLb.dbd[Module.aah<string>(2370226117u)] == Module.aag<int>(2846826322u) && srb >= z5B(Module.aag<string>(2170017558u))) {
                  if (bh.mbB > Module.aaj<float>(1053044422u)) {
                    bzv(b, bh.dBA, bh.mbB, bk, bn);
                  }

                  if (bh.T5A > Module.aaf<float>(3686974029u)) {
                    bzv(b, bh.zyA, bh.T5A, bm, bo);
                  }
                }
              }

              // ly runs for every gJb, whatever the switches above decided.
              ly(b, bh, bi, bj);
              if (lYA(typeof(gJb), Module.aaf<int>(1431794783u) != 0)) {
                ThB(b, bh.jVb, bj.FH, bj.Mw, bh.BC);
                ThB(b, bh.Cdc, bi.FH, bi.Mw, Etb.cbl(bh.BC, Module.aag<double>(3091078520u)));
              }
            }
          }

          if (bb.g7b != null) {
            foreach (C6d bq in bb.g7b) {
              TnA(b, bq);
            }
          }
        }
        // A separate pass over I3 that draws C5C ticks at both ends. It has its own switch and
        // threshold, independent of the lYA(gJb) block above.
        if ((int)YLb.dbd[Module.aaf<string>(1073386156u)] != 0 && srb >= z5B(Module.aai<string>(919568367u)) && bb.I3 != null) {
          foreach (gJb bs in bb.I3) {
            A4b bt = Etb.cbg(bs.FH, bs.Mw, bs.BC, bs.d / Module.aah<float>(3916842176u), (C6c)Module.aah<int>(2613915984u));
            A4b bu = Etb.cbg(bs.FH, bs.Mw, bs.BC, -bs.d / Module.aai<float>(2342944967u), (C6c)Module.aah<int>(2613915984u));

            C5C(b, bt.FH, bt.Mw, Etb.cbl(bs.BC, Module.aag<double>(3091078520u)));
            C5C(b, bu.FH, bu.Mw, bs.BC);
          }
        }

        // The erc's own dot, and its name when lYA passes with the second flag.
        if (lYA(bb, Module.aai<int>(3431107061u) != 0)) {
          d3D(b, bb);
          if (lYA(bb, Module.aaj<int>(1471253540u) != 0)) {
            lZB(b, bb);
          }
        }
        if (lYA(typeof(vn), Module.aai<int>(426361559u) != 0) && bb.dTB != null) {
          foreach (vn bx in bb.dTB) {
            FpB(b, bx);
          }
        }
      }
    }

    // kDB items come from p.Q6.vW.elz rather than from TaB, so each one is tested against q here.
    if (lYA(typeof(kDB), Module.aaf<int>(3686974029u) != 0)) {
      foreach (kDB bz in p.Q6.vW.elz) {
        if (q.IntersectsWith(bz.UI)) {
          ej(b, bz);
          if (lYA(bz, Module.aaj<int>(1471253540u) != 0)) {
            aRb(b, bz);
          }
        }
      }
    }

    // For fs entries, null values are logged and skipped, and entries whose pSb lies outside
    // AV.err are skipped before any drawing.
    if (PC.YUA != null && lYA(typeof(wRb.fs), Module.aah<int>(2657716994u) != 0)) {
      foreach (wRb.fs ce in PC.YUA.Values) {
        if (ce == null) {
          Rd.Error(Module.aaj<string>(2484244209u));
          continue;
        }
        if (!AV.err.Contains(ce.pSb)) {
          continue;
        }

        MPb(b, ce, o, ae);
        if (lYA(ce, Module.aag<int>(1342107303u) != 0)) {
          var cg = ce.ecr;
          // OPB is appended to ecr, after a fixed separator, only when it is non-empty.
          if (!string.IsNullOrEmpty(ce.OPB)) {
            cg += Module.aah<string>(2466156218u) + ce.OPB;
          }

          Adb(b, Module.aaj<int>(1053044422u) != 0, ce.FH, ce.Mw, cg, ce.lh, ce.hN, ce.DnB, ae, ce.ecs, ce.pl);
        }
      }
    }

    // The three bAA layers are drawn in this order. The OYB layer draws its wXb shapes just before
    // its own symbols, so it ends on top.
    if (lYA(typeof(CjC), Module.aaj<int>(1053044422u) != 0)) {
      Qc(b, YNA.UtA, PC.YUA, o);
    }
    if (lYA(typeof(TUb), Module.aaf<int>(3686974029u) != 0)) {
      Qc(b, AaA.UtA, PC.YUA, o);
    }
    if (lYA(typeof(OYB), Module.aaf<int>(3686974029u) != 0)) {
      wXb(b);
      Qc(b, K9.UtA, PC.YUA, o);
    }

    // Route overlays come after all objects so they cover them.
    if (srb >= z5B(Module.aai<string>(342288447u))) { KTB(b, s); }

    if (srb >= z5B(Module.aah<string>(3678691107u))) { E6b(b, scB, eFc, s); }

    if (srb >= z5B(Module.aah<string>(604600037u))) {
      WDb(b, d);
    }

    // oeb needs one YLb.dbd value and srb inside a band: at least the z5B threshold and at most
    // YLb.W7A.
    if ((int)YLb.dbd[Module.aai<string>(1260262840u)] == Module.aah<int>(3224354097u) && srb >= z5B(Module.aah<string>(1759774748u)) && srb <= YLb.W7A) {
      oeb(b, t, u);
    }

    // Each tG in f is passed to cgc once srb reaches the threshold for that feature.
    foreach (var ci in f) {
      if (srb >= z5B(Module.aag<string>(1074068753u))) {
        cgc(b, ci);
      }
    }

    // The own marker is drawn through wcb, then labelled by Adb. The first Adb argument selects
    // the own-marker font, color and offset.
    if ((int)YLb.dbd[Module.aah<string>(3391221771u)] != 0 && srb >= z5B(Module.aag<string>(525547844u))) {
      wcb(b, t, u, af, e);
      if ((int)YLb.dbd[Module.aaf<string>(3214441492u)] == Module.aaf<int>(2191060686u) && srb >= z5B(Module.aai<string>(458226084u))) {
        Adb(b, Module.aaf<int>(1431794783u) != 0, t, u, Module.aai<string>(1447414753u), z, ab, ad, ae, ag, af);
      }
    }

    // Fixed-position widgets are drawn near the end so they stay above the map content.
    if ((int)YLb.dbd[Module.aai<string>(2056812155u)] != 0 && srb >= z5B(Module.aag<string>(576470615u))) { R5B(b); }
    if (p.Q6.vW.elx && srb >= z5B(Module.aaf<string>(2842955221u))) {
      GAB(b);
    }
    if (p.Q6.vW.T1A && srb >= z5B(Module.aaf<string>(2344317440u))) {
      bIA(b, c);
    }
    if (p.Q6.vW.rkb && srb >= z5B(Module.aah<string>(1650272223u))) {
      KeA(b);
    }

    // Hover labels for whatever lies under the cursor, shown only while srb is at or below the
    // per-YGb limit YLb.kY.
    if (srb <= YLb.kY[YLb.YGb.ToString()]) {
      MWb(b);
    }
  }

  /// <summary>
  /// Draws a bitmap whose size follows the on-screen span of YLb.u0 units at (c, d). When both
  /// inputs equal one fixed value, the position comes from AV.v1b instead. e is the Etb.cbg point
  /// at distance YLb.u0 from the start, and the horizontal pixel gap j between the two M6A results
  /// sets the size.
  /// </summary>
  private void oeb(Graphics b, double c, double d) {
    if (c == Module.aah<double>(2657716994u) && d == Module.aah<double>(2657716994u)) {
      c = AV.v1b.fk;
      d = AV.v1b.x4A;
    }
    var e = Etb.cbg(c, d, Module.aaj<double>(852419884u), YLb.u0, (C6c)Module.aaj<int>(3219340756u));
    // M6A takes the pair in (d, c) order, the same order as (e.Mw, e.FH), so c plays the FH role
    // and d the Mw role.
    var f = AV.M6A(d, c);
    var h = AV.M6A(e.Mw, e.FH);
    var j = Math.Abs(h.X - f.X);
    Bitmap k;
    // The cache test compares only the width. For example, j of 40 on two frames reuses jOb, while
    // a change to 41 rebuilds it from bZb.kk through T0.cbd, T0.Lz with ZXA.cba(c, d), and T0.Wbc
    // at j times two constants.
    if (jOb != null && Wf == j) {
      k = jOb;
    }
    else {
      k = bZb.kk;
      k = T0.cbd(k, eid(Module.aaf<string>(1539814611u)));
      k = T0.Lz(k, (float)ZXA.cba(c, d), Module.aag<int>(1750877517u), Module.aaf<int>(3686974029u));
      k = T0.Wbc(k, j * Module.aaf<int>(2191060686u), j * Module.aaj<int>(254973229u));
      jOb = k;
      Wf = j;
    }
    // The image's top edge is placed j pixels above h.Y.
    b.DrawImage(k, h.X, h.Y - j);
  }

  /// <summary>
  /// Draws a grid over the visible area. The bounds are AV.err's edges rounded outward with Floor
  /// and Ceiling, so partly visible cells are covered. Major lines use color h at integer steps;
  /// minor lines use h with a fixed alpha at float steps between them. After the lines, values from
  /// p.b7B.xwA.Ycb are written at cell positions when BlA is set and srb reaches its threshold.
  /// </summary>
  private void rj(Graphics b) {
    // Without xwA or its Ycb table, the method logs and returns before drawing any line.
    if (p.b7B.xwA == null
      || p.b7B.xwA.Ycb == null) {
      Rd.Info(Module.aah<string>(2914949459u));
      return;
    }

    var c = (int)Math.Floor((double)AV.err.Top);
    var d = (int)Math.Floor((double)AV.err.Left);
    var e = (int)Math.Ceiling((double)AV.err.Bottom);
    var f = (int)Math.Ceiling((double)AV.err.Right);

    var h = eid(Module.aaj<string>(4233053096u));
    // Same RGB as h, with the alpha replaced by a constant.
    var j = Color.FromArgb(Module.aah<int>(1915875851u), h);

    // Each line here keeps m as its first coordinate and runs between the Left and Right bounds.
    // The later loops do the same with the other coordinate.
    for (var m = c; m <= e; m += Module.aag<int>(1342107303u)) {
      tjB.cF(b, m, d, m, f, h, Module.aaf<float>(3088100557u), (DashStyle)Module.aah<int>(2657716994u));
    }

    for (float o = c + Module.aaj<float>(3805437635u); o < e; o += Module.aaf<float>(1795046016u)) {
      tjB.cF(b, o, d, o, f, j, Module.aah<float>(842751106u), (DashStyle)Module.aah<int>(2613915984u));
    }

    for (var q = d; q <= f; q += Module.aai<int>(426361559u)) {
      tjB.cF(b, c, q, e, q, h, Module.aai<float>(1245149813u), (DashStyle)Module.aag<int>(1750877517u));
    }

    for (float r = d + Module.aaf<float>(1795046016u); r < f; r += Module.aah<float>(1897346911u)) {
      tjB.cF(b, c, r, e, r, j, Module.aai<float>(1245149813u), (DashStyle)Module.aaj<int>(1471253540u));
    }

    if (!BlA() ||
        srb < z5B(Module.aaf<string>(2187019794u))) {
      return;
    }
    // Math.Min bounds the label loops both by the view and by fixed limits, so s and t stay under
    // those limits however large AV.err is.
    for (float s = c; s < Math.Min(e, Module.aai<int>(17425629u)); s += Module.aai<float>(1068217360u)) {
      for (float t = d; t < Math.Min((double)f, Module.aaf<double>(1796077611u)); t += Module.aag<float>(1229517620u)) {
        // u comes from s and z from t, each offset by a constant, divided by a constant and
        // truncated by the int cast. Together they select the Ycb cell.
        var u = (int)((s + Module.aah<float>(3383818480u)) / Module.aai<double>(3248313481u));
        var z = (int)((t + Module.aag<float>(2444821768u)) / Module.aag<double>(1744308601u));

        var ab = p.b7B.xwA.Ycb[u][z];
        // Cells holding one marker value are skipped.
        if (ab == Module.aaj<int>(796260337u)) {
          continue;
        }

        // The cell value is shifted and scaled, passed through Bhd.UG, and p.Q6.vW.ubA is added
        // before Bhd.cej formats it.
        var ad = Bhd.UG((ab - Module.aai<int>(1139303433u)) * Module.aai<int>(24192227u)) + p.Q6.vW.ubA;

        var ae = Bhd.cej(ad / Module.aai<double>(3739929535u), Module.aag<int>(1750877517u), Module.aaf<int>(3686974029u) != 0);

        var af = string.Empty;
        // ae's last character always goes through QWb. The part in front is ae shortened by a
        // constant, or a fixed string when ae has one particular length. That last character must
        // be one QWb accepts, or the call throws.
        if (ae.Length == Module.aaj<int>(1471253540u)) {
          af = Module.aah<string>(2791586683u);
        }
        else {
          af = ae.Substring(Module.aaj<int>(1053044422u), ae.Length - Module.aag<int>(1342107303u));
        }
        af += QWb(ae.Last()).ToString();

        tjB.GzB(b, af,
          s + Module.aai<double>(3495096542u), t + Module.aaf<double>(2078999966u),
          Module.aai<double>(3431107061u), f6A(Module.aai<string>(1267381278u)),
          eid(Module.aag<string>(2898730062u)),
          (FontStyle)Module.aag<int>(2846826322u), (StringAlignment)Module.aah<int>(2613915984u), Module.aah<int>(2657716994u), Module.aag<int>(1750877517u),
          (ptA.Hcb)Module.aah<int>(2657716994u),
          new Color());
      }
    }
  }

  /// <summary>
  /// Maps ten consecutive character codes, counted from a base taken from a constant, each to a
  /// fixed character. Any other character throws NotImplementedException. For example, the base
  /// character takes case 0 and the character after it takes case 1.
  /// </summary>
  private char QWb(char b) {
    switch (b - Module.aaj<int>(1291786732u)) {
    case 0:
      return (char)Module.aaj<int>(3120242558u);
    case 1:
      return (char)Module.aai<int>(2747863481u);
    case 2:
      return (char)Module.aaf<int>(3272066419u);
    case 3:
      return (char)Module.aai<int>(310764839u);
    case 4:
      return (char)Module.aah<int>(156410619u);
    case 5:
      return (char)Module.aah<int>(2620063576u);
    case 6:
      return (char)Module.aaj<int>(41555573u);
    case 7:
      return (char)Module.aag<int>(3782891433u);
    case 8:
      return (char)Module.aah<int>(2598163071u);
    case 9:
      return (char)Module.aah<int>(766848732u);
    default:
      throw new NotImplementedException();
    }
  }

  /// <summary>
  /// Draws the own marker at (c, d). YLb.emo selects tjB.atc with size YLb.NMA; otherwise Si,
  /// passed through T0.cbd with color h, goes to tjB.lCA with e. Returns early while Si is null or
  /// PC.Hg is off.
  /// </summary>
  private void wcb(Graphics b, double c, double d, double e, List<A4b> f) {
    if (Si == null || !PC.Hg) {
      return;
    }

    var h = eid(Module.aah<string>(1538006927u));

    if (YLb.emo) {
      tjB.atc(b, c, d, YLb.NMA, YLb.NMA, h, Module.aah<int>(2657716994u) != 0, Module.aah<float>(842751106u));
    }
    else {
      var j = T0.cbd(Si, h);
      tjB.lCA(b, c, d, j, e);
    }

    // The vector and the f points are drawn when PC.bqh for one key is false, and always when PC
    // is an oCb.
    if (!PC.bqh(Module.aah<string>(98125651u)) || PC is oCb) {
      if (YLb.emp) {
        var k = PC.NNb(Module.aaj<string>(3452105047u));
        var m = PC.NNb(Module.aaj<string>(335792690u));

        // Vector end: k and m are each multiplied by a constant and by YLb.emq, then applied in
        // two Etb.cbg steps, the second starting from the first step's result. Doubling YLb.emq
        // doubles both step lengths.
        var o = k * Module.aah<double>(1377286845u) * YLb.emq;
        var q = Etb.cbg(c, d, Module.aaf<double>(3686974029u), o, (C6c)Module.aaj<int>(3219340756u));
        o = m * Module.aag<double>(2278172414u) * YLb.emq;
        q = Etb.cbg(q.FH, q.Mw, Module.aah<double>(1718764678u), o, (C6c)Module.aah<int>(3790991200u));

        tjB.Io(b, c, d, q.FH, q.Mw, h, Module.aai<float>(1245149813u), (DashStyle)Module.aaj<int>(1053044422u));
      }

      if (YLb.bsA) {
        // Every point in f gets the same small mark in color h.
        foreach (var r in f) {
          tjB.vXB(b, r.FH, r.Mw, Module.aai<double>(2659450433u), h);
        }
      }
    }
  }

  /// <summary>
  /// Draws one fs entry. It is skipped when J7B is null or PC.Hg is off, and also when lh is set,
  /// p.Q6.vW.Lm is on and tLb is below e. Link lines, from the erc named by jqA to the entry and
  /// from the entry to the erc named by KG, are drawn only while pSb lies inside the cursor
  /// rectangle d.
  /// </summary>
  private void MPb(Graphics b, wRb.fs c, RectangleF d, double e) {
    if (J7B == null || !PC.Hg) {
      return;
    }

    if (c.lh && p.Q6.vW.Lm && p.Q6.vW.tLb < e) {
      return;
    }

    var f = eid(Module.aaj<string>(4118011967u));

    if (d.Contains(c.pSb)) {
      if (!string.IsNullOrEmpty(c.jqA) && p.qdA.GV.Ssb.ContainsKey(c.jqA)) {
        erc h = p.qdA.GV.Ssb[c.jqA];
        tjB.jzB(b, h.FH, h.Mw, c.FH, c.Mw, f, Module.aaj<float>(394649652u), (DashStyle)Module.aaj<int>(1053044422u));
      }

      if (!string.IsNullOrEmpty(c.KG) && p.qdA.GV.Ssb.ContainsKey(c.KG)) {
        erc j = p.qdA.GV.Ssb[c.KG];
        tjB.jzB(b, c.FH, c.Mw, j.FH, j.Mw, f, Module.aag<float>(1305929079u), (DashStyle)Module.aaf<int>(1431794783u));
      }
    }

    // YLb.C7c draws a shape at pSb, passing Y before X, instead of the bitmap BN picks from the
    // first J7B name.
    if (YLb.C7c) {
      tjB.atc(b, c.pSb.Y, c.pSb.X, YLb.BaD, YLb.BaD, f, Module.aah<int>(2657716994u) != 0, Module.aag<float>(20399821u));
    }
    else {
      var k = BN(Module.aai<string>(399053133u), c.ecq, c.Trb, c.knb, c.at);
      tjB.lCA(b, c.FH, c.Mw, k, c.pl);
    }

    // The vector and the efB points are drawn only for entries without lh.
    if (!c.lh) {
      if (YLb.dSc) {
        var m = c.vP * Module.aah<double>(1377286845u) * YLb.emq;
        var o = Etb.cbg(c.FH, c.Mw, Module.aah<double>(2657716994u), m, (C6c)Module.aaf<int>(695147343u));
        m = c.rHB * Module.aag<double>(2278172414u) * YLb.emq;
        o = Etb.cbg(o.FH, o.Mw, Module.aaf<double>(3138094601u), m, (C6c)Module.aai<int>(4144048935u));

        tjB.Io(b, c.FH, c.Mw, o.FH, o.Mw, f, Module.aaf<float>(3088100557u), (DashStyle)Module.aaj<int>(1053044422u));
      }

      if (YLb.D8b && c.efB != null) {
        // The loop holds the lock on efB, so any code that also locks efB cannot change the list
        // while its points are drawn.
        lock (c.efB) {
          foreach (var q in c.efB) {
            tjB.vXB(b, q.FH, q.Mw, Module.aaj<double>(2433537970u), f);
          }
        }
      }
    }
  }

  /// <summary>
  /// Picks one bitmap from J7B[b]. A d equal to one constant is first replaced by a fixed d and e
  /// pair. An f found in p.qdA.cLC with RM above a constant wins first, then one c value, then
  /// combinations of d and e, with the last line as the fallback. b must be one of D9C's four
  /// names, or the Dictionary indexer throws KeyNotFoundException.
  /// </summary>
  private Bitmap BN(string b, wRb.A3b c, int d, int e, string f) {
    if (d == Module.aaj<int>(3534777152u)) {
      d = Module.aah<int>(2613915984u);
      e = Module.aah<int>(3856692715u);
    }

    // The && chain checks f and cLC for null before ContainsKey and the indexer run.
    if (f != null
      && p.qdA.cLC != null
      && p.qdA.cLC.ContainsKey(f)
      && p.qdA.cLC[f].RM > Module.aai<int>(3431107061u)) {
      return J7B[b][Module.aah<string>(1521645220u)][Module.aag<int>(1342107303u)];
    }

    if ((int)c == Module.aai<int>(426361559u)) {
      return J7B[b][Module.aaf<string>(2401379395u)][Module.aag<int>(1750877517u)];
    }

    // When d takes this branch's value but e matches none of the four tests, no return fires here
    // and the fallback on the last line is used.
    if (d != 0 && d == Module.aag<int>(1342107303u)) {
      if (e == Module.aaj<int>(1471253540u)) {
        return J7B[b][Module.aai<string>(3692438595u)][Module.aah<int>(2613915984u)];
      }
      if (e == Module.aaf<int>(2191060686u)) {
        return J7B[b][Module.aaf<string>(146200149u)][Module.aah<int>(3224354097u)];
      }
      if (e == Module.aaj<int>(3219340756u)) {
        return J7B[b][Module.aaf<string>(146200149u)][Module.aaj<int>(3219340756u)];
      }
      if (e >= Module.aah<int>(3856692715u)) {
        return J7B[b][Module.aaf<string>(146200149u)][Module.aag<int>(2408446800u)];
      }
    }
    else if (d == 0 || d == Module.aaj<int>(482890474u)) {
      if (e == Module.aai<int>(426361559u)) {
        return J7B[b][Module.aaj<string>(2522591252u)][Module.aah<int>(2613915984u)];
      }
      if (e == Module.aaf<int>(2191060686u)) {
        return J7B[b][Module.aaj<string>(2522591252u)][Module.aah<int>(3224354097u)];
      }
      if (e >= Module.aag<int>(2130038423u)) {
        return J7B[b][Module.aai<string>(1593061607u)][Module.aaj<int>(2991423511u)];
      }
    }

    return J7B[b][Module.aai<string>(3287860998u)][Module.aaf<int>(3686974029u)];
  }

  /// <summary>
  /// Builds a three-line label for an fs entry or for the own marker, depending on c. Line one is
  /// f, line two a value from j or k, and line three Bhd.dVB(o), a separator and q rounded. c also
  /// chooses the font size, color and vertical offset.
  /// </summary>
  private void Adb(Graphics b, bool c, double d, double e, string f, bool h, double j, double k, double m, double o, double q) {
    // && binds tighter than ||, so this returns when c is set and Si is null, or whenever PC.Hg is
    // off.
    if (c && Si == null || !PC.Hg) {
      return;
    }

    // Applies the same tLb cut-off as MPb, but only for the c value this comparison selects.
    if ((c ? 1 : 0) == Module.aah<int>(2657716994u) && h && p.Q6.vW.Lm && p.Q6.vW.tLb < m) {
      return;
    }

    var r = f + Environment.NewLine;
    // With h set and PC.Yo different from a constant, line two is fixed text. Otherwise j below
    // YLb.jDA is formatted by Bhd.cej and larger values use k over a constant through Bhd.qs. For
    // example, if YLb.jDA were 1000, a j of 800 goes through cej and 1200 switches to k.
    if (h && (int)PC.Yo != Module.aaj<int>(482890474u)) {
      r += Module.aaf<string>(3966179722u);
    }
    else {
      if (j < YLb.jDA) {
        r += Bhd.cej(j, Module.aag<int>(1750877517u), Module.aaj<int>(1471253540u) != 0);
      }
      else {
        r += Bhd.qs(k / Module.aaf<double>(3999028647u), Module.aaj<int>(1053044422u), Module.aag<int>(1342107303u) != 0);
      }
    }
    r = r + Environment.NewLine + Bhd.dVB(o, Module.aag<int>(1750877517u), Module.aai<int>(3431107061u) != 0) + Module.aaj<string>(2870404363u) + Math.Round(q, Module.aaf<int>(3686974029u));

    int s;
    float t;
    Color u;
    // s is the vertical text offset. With YLb.emo it scales with the marker size NMA or BaD;
    // otherwise it is a fixed value.
    if (c) {
      if (YLb.emo) {
        s = YLb.NMA / Module.aaf<int>(2191060686u) + Module.aaj<int>(482890474u);
      }
      else {
        s = Module.aah<int>(914004675u);
      }
      t = f6A(Module.aah<string>(3391221771u));
      u = eid(Module.aaf<string>(43901268u));
    }
    else {
      if (YLb.emo) {
        s = YLb.BaD / Module.aai<int>(2024947630u) + Module.aai<int>(1139303433u);
      }
      else {
        s = Module.aah<int>(2178681911u);
      }

      t = f6A(Module.aag<string>(3588444400u));
      u = eid(Module.aai<string>(3482695903u));
    }

    tjB.GzB(b, r, d, e, Module.aai<double>(3431107061u),
      t, u, (FontStyle)Module.aaj<int>(1053044422u), (StringAlignment)Module.aah<int>(2657716994u), s, Module.aag<int>(1750877517u),
      (ptA.Hcb)Module.aag<int>(1750877517u),
      new Color());
  }

  /// <summary>
  /// Draws one bAA layer in two passes, so oZ outlines go down before the S0A symbols. The first
  /// pass outlines items of one wnA kind that pass wwb. The second takes items of another kind,
  /// snaps them with csd, draws them with S0A, and labels them with axc when lYA and wwb allow. FBA
  /// is cleared first, so oZ's repeat check covers this call only.
  /// </summary>
  private void Qc(Graphics b,
    List<bAA> c,
    ConcurrentDictionary<int, wRb.fs> d,
    RectangleF e) {
    if (c == null || c.Count == 0) {
      return;
    }

    FBA.Clear();

    foreach (var h in c) {
      if ((int)h.wnA == Module.aaf<int>(2191060686u)
        && wwb(h, AV.err, Module.aaf<int>(3686974029u) != 0, null)) {
        oZ(b, h);
      }
    }

    foreach (var k in c) {
      if ((int)k.wnA == Module.aah<int>(2613915984u) && wwb(k, AV.err, Module.aaf<int>(3686974029u) != 0, null)) {
        // Items with yp need a YLb.dbd switch. Other items are skipped when their aeA equals the
        // field of p.Q6.vW kept for their rY category.
        if (k.yp) {
          if ((int)YLb.dbd[Module.aai<string>(2782359908u)] == 0) {
            continue;
          }
        }
        else {
          switch (k.rY) {
          case bAA.ha.o7b:
            if (k.aeA == p.Q6.vW.jXA) {
              continue;
            }
            break;
          case bAA.ha.MEA:
            if (k.aeA == p.Q6.vW.P8B) {
              continue;
            }
            break;
          case bAA.ha.M0B:
            if (k.aeA == p.Q6.vW.qp) {
              continue;
            }
            break;
          }
        }

        // csd may overwrite k's position and attributes with those of a nearby fs entry before
        // drawing.
        var m = csd(k, d);
        if (m != null) {
          S0A(b, (wRb.A3b)Module.aah<int>(2657716994u), m, e);

          if (lYA(k, Module.aai<int>(426361559u) != 0)) {
            // A label for a yp item also needs one YLb.dbd value, and wwb is asked again with its
            // other flag.
            if (!k.yp || (int)YLb.dbd[Module.aag<string>(3588444400u)] == Module.aaj<int>(254973229u)) {
              if (wwb(k, AV.err, Module.aai<int>(426361559u) != 0, null)) {
                axc(b, m);
              }
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Snaps b onto the closest fs entry inside AV.err whose Etb.EjB distance is below a fixed
  /// cutoff. d starts from a seed and shrinks to each closer distance; with a cutoff of 4 and
  /// distances 5, 3 and 8, only 3 is kept. The copy writes into b itself, so the change stays on
  /// the list item for later frames. With no match, or a null c, b comes back unchanged.
  /// </summary>
  private bAA csd(bAA b,
    ConcurrentDictionary<int, wRb.fs> c) {
    var d = Module.aaj<double>(3594774325u);
    wRb.fs e = null;
    if (c == null) {
      return b;
    }

    foreach (var h in c.Values) {
      if (AV.err.Contains(h.pSb)) {
        var j = Etb.EjB(b.FH, b.Mw, h.FH, h.Mw, (C6c)Module.aaj<int>(1471253540u));
        if (j < Module.aah<double>(2554362061u) && j < d) {
          d = j; e = h;
        }
      }
    }

    if (e != null) {
      b.FH = e.FH;
      b.Mw = e.Mw;
      b.BC = e.pl;
      b.ecw = e.ecs;
      b.Trb = e.Trb;
      b.knb = e.knb;
      b.at = e.at;
    }
    return b;
  }

  /// <summary>
  /// Draws one bAA symbol. f is a fixed name for yp items, or otherwise dud.oiA of the category. It
  /// picks both the J7B entry in BN and the link color key. Link lines are drawn only while pSb
  /// lies in e, as in MPb, and the bitmap goes to tjB.lCA with d.BC.
  /// </summary>
  private void S0A(Graphics b,
    wRb.A3b c,
    bAA d,
    RectangleF e) {
    if (J7B == null) {
      return;
    }

    var f = string.Empty;
    if (d.yp) {
      f = Module.aag<string>(2069265029u);
    }
    else {
      f = dud.oiA(d.rY, Module.aai<int>(426361559u) != 0);
    }
    var k = BN(f, c, d.Trb, d.knb, d.at);
    var j = eid(Module.aag<string>(3354794287u) + f + Module.aaf<string>(3219923697u));
    if (e.Contains(d.pSb)) {
      if (!string.IsNullOrEmpty(d.jqA) && p.qdA.GV.Ssb.ContainsKey(d.jqA)) {
        erc m = p.qdA.GV.Ssb[d.jqA];
        tjB.jzB(b, m.FH, m.Mw, d.FH, d.Mw, j, Module.aag<float>(1305929079u), (DashStyle)Module.aai<int>(3431107061u));
      }
      if (!string.IsNullOrEmpty(d.KG) && p.qdA.GV.Ssb.ContainsKey(d.KG)) {
        erc o = p.qdA.GV.Ssb[d.KG];
        tjB.jzB(b, d.FH, d.Mw, o.FH, o.Mw, j, Module.aah<float>(3916842176u), (DashStyle)Module.aag<int>(1342107303u));
      }
    }

    tjB.lCA(b, d.FH, d.Mw, k, d.BC);
  }

  /// <summary>
  /// Builds the label text. The lines are: z0A, with bgd after a separator when present; bAe; the
  /// jqA and KG pair when either is set; then the fixed lh text or hN formatted as in Adb, followed
  /// by ecw through Bhd.dVB. The font and color keys use the same layer name rule as S0A.
  /// </summary>
  private void axc(Graphics b, bAA c) {
    var d = c.z0A;

    if (!string.IsNullOrEmpty(c.bgd)) {
      d += Module.aag<string>(3277890968u) + c.bgd;
    }

    d += Environment.NewLine;
    d += c.bAe + Environment.NewLine;

    // If only one of jqA and KG is set, the empty one is filled with fixed text and written back
    // into c, so later reads of c see that value.
    if (!string.IsNullOrEmpty(c.jqA) || !string.IsNullOrEmpty(c.KG)) {
      if (string.IsNullOrEmpty(c.jqA)) {
        c.jqA = Module.aag<string>(268452930u);
      }
      if (string.IsNullOrEmpty(c.KG)) {
        c.KG = Module.aah<string>(2745297473u);
      }

      d += c.jqA + Module.aah<string>(281644516u) + c.KG + Environment.NewLine;
    }

    if (c.lh) {
      d += Module.aah<string>(4009974709u);
    }
    else if (c.hN < YLb.jDA) {
      d += Bhd.cej(c.hN, Module.aag<int>(1750877517u), Module.aaf<int>(1431794783u) != 0);
    }
    else {
      d += Bhd.qs(c.hN / Module.aaf<double>(3999028647u), Module.aaj<int>(1053044422u), Module.aag<int>(1342107303u) != 0);
    }

    d += Module.aag<string>(3277890968u) + Bhd.dVB(c.ecw, Module.aah<int>(2657716994u), Module.aah<int>(2613915984u) != 0);

    string layerName = string.Empty;
    if (c.yp) {
      layerName = Module.aaf<string>(882847589u);
    }
    else {
      layerName = dud.oiA(c.rY, Module.aaj<int>(1471253540u) != 0);
    }
    var e = f6A(layerName + Module.aag<string>(1705274921u));
    var f = eid(Module.aah<string>(2344004402u) + layerName + Module.aah<string>(3671620382u));
    tjB.GzB(b, d, c.FH, c.Mw, Module.aah<double>(2657716994u), e, f, (FontStyle)Module.aaf<int>(3686974029u), (StringAlignment)Module.aah<int>(2657716994u), Module.aah<int>(2178681911u), Module.aaf<int>(3686974029u),
                   (ptA.Hcb)Module.aah<int>(2657716994u), new Color());
  }

  /// <summary>
  /// Resolves c.z0A through Jdb and outlines each resolved name at most once per Qc call. hNB
  /// shapes go through HxA and are skipped when it returns null. h4b shapes go through PdA. erc
  /// items become a circle with the radius rxb picks. Any other GKB type throws
  /// NotImplementedException.
  /// </summary>
  private void oZ(Graphics b, bAA c) {
    var d = Jdb(c.z0A);
    if (d == null) {
      return;
    }

    if (FBA.Contains(d.aeA)) {
      return;
    }

    // The name is recorded before drawing, so it is skipped for the rest of this call even when
    // HxA returns null.
    FBA.Add(d.aeA);
    var f = dud.oiA(c.rY, Module.aah<int>(2613915984u) != 0);

    if (d.GKB is hNB) {
      var j = (hNB)d.GKB;
      var k = HxA(j);

      if (k != null) {
        gac(b, d.aeA, k, c, f);
      }
    }
    else if (d.GKB is h4b) {
      var j = (h4b)d.GKB;
      var k = PdA(j);

      gac(b, d.aeA, k, c, f);
    }
    else if (d.GKB is erc) {
      erc j = (erc)d.GKB;
      int k = rxb(c.rY, j, c.z0A);
      Color o = eid(Module.aaj<string>(1382283356u) + f + Module.aah<string>(2281700964u));
      // The fill keeps the outline's RGB, with an alpha taken from a constant.
      tjB.PLB(b, j.FH, j.Mw, k, o, Module.aah<float>(842751106u), (DashStyle)Module.aaf<int>(3686974029u), Module.aah<int>(2613915984u) != 0, new Color?(Color.FromArgb(Module.aai<int>(2950040461u), o.R, o.G, o.B)), Module.aah<int>(2613915984u) != 0);
    }
    else {
      throw new NotImplementedException();
    }
  }

  /// <summary>
  /// Copies YCA vertices into an A4b array sized to YCA.Count, starting at the loop's first index.
  /// </summary>
  public A4b[] PdA(h4b b) {
    var c = new A4b[b.YCA.Count];
    for (var d = Module.aag<int>(1750877517u); d < b.YCA.Count; d += Module.aaj<int>(1471253540u)) {
      var e = b.YCA[d];
      c[d] = new A4b(e.FH, e.Mw);
    }
    return c;
  }

  /// <summary>
  /// Turns an hNB into one outline. Every ring in kkb is scaled and cut to long DT points, and the
  /// rings go to a UH instance through GkB. W1A fills e, and the result with the most points is
  /// scaled back into A4b values. Empty kkb or empty output is logged with b.lB and returns null,
  /// which both oZ and wwb check for.
  /// </summary>
  public A4b[] HxA(hNB b) {
    if (b.kkb.Count == 0) {
      Rd.Error(Module.aai<string>(4175913460u), b.lB);
      return null;
    }

    var c = new List<List<DT>>(b.kkb.Count);
    foreach (var k in b.kkb) {
      var m = new List<DT>(k.YCA.Count);
      foreach (var q in k.YCA) {
        // Multiplying before the long cast keeps fractional digits. With a factor F, a coordinate
        // x becomes (long)(x * F), so only detail finer than 1/F is lost.
        m.Add(new DT((long)(q.FH * Module.aai<double>(1940211081u)), (long)(q.Mw * Module.aah<double>(4011213838u))));
      }

      c.Add(m);
    }

    var d = new UH(Module.aaj<int>(1053044422u));
    d.GkB(c, (tt)Module.aai<int>(3431107061u), Module.aah<int>(2613915984u) != 0);

    var e = new List<List<DT>>();
    d.W1A((oRB)Module.aag<int>(1342107303u), e, (DKB)Module.aaj<int>(254973229u));

    if (e.Count == 0) {
      Rd.Error(Module.aaf<string>(2016865524u), b.lB);
      return null;
    }

    // Keeps the path with the most points. On a tie the earlier path stays because the test is
    // strictly greater; counts 4, 9 and 9 keep the first 9.
    var f = e[Module.aag<int>(1750877517u)];
    foreach (var s in e) {
      if (s.Count > f.Count) {
        f = s;
      }
    }

    var h = new A4b[f.Count];
    for (var t = Module.aah<int>(2657716994u); t < f.Count; t += Module.aah<int>(2613915984u)) {
      h[t] = new A4b(f[t].x4A / Module.aaj<double>(1606370666u), f[t].fk / Module.aai<double>(1940211081u));
    }

    return h;
  }

  /// <summary>
  /// Radius for an area circle. For one category it reads p.b7B.xwA.a7d by c.sD: a missing key
  /// gives a fixed value, known enum values map to bzo, vRB or DsB, and any other value throws. For
  /// other categories it tests the end of d against three suffixes in order, and falls back to a
  /// fixed value when d is null, empty or matches none.
  /// </summary>
  public int rxb(bAA.ha b, erc c, string d = null) {
    if ((int)b == Module.aag<int>(2846826322u)) {
      if (!p.b7B.xwA.a7d.ContainsKey(c.sD)) {
        return Module.aaj<int>(1053044422u);
      }

      switch (p.b7B.xwA.a7d[c.sD]) {
      case nm.Inb.IBA:
      case nm.Inb.QJA:
        return bzo;
      case nm.Inb.oU:
        return vRB;
      case nm.Inb.ZtB:
        return DsB;
      default:
        throw new NotImplementedException();
      }
    }

    if (string.IsNullOrEmpty(d)) {
      return Module.aag<int>(1750877517u);
    }

    if (d.EndsWith(Module.aag<string>(3905850943u))) {
      return DsB;
    }

    if (d.EndsWith(Module.aaf<string>(3558015793u))) {
      return vRB;
    }

    if (d.EndsWith(Module.aah<string>(3574740636u))) {
      return bzo;
    }

    return Module.aag<int>(1750877517u);
  }

  /// <summary>
  /// Classifies a name by its suffix; none of the four accepted suffixes gives null. One suffix
  /// tries JZb and then GfA, and the other three go to wTb. b must not be null, since EndsWith is
  /// called on it directly.
  /// </summary>
  public dVb Jdb(string b) {
    if (!b.EndsWith(Module.aai<string>(3290269263u)) && !b.EndsWith(Module.aaf<string>(3558015793u)) && !b.EndsWith(Module.aai<string>(1094678955u)) && !b.EndsWith(Module.aaf<string>(3036759549u))) {
      return null;
    }

    if (b.EndsWith(Module.aaf<string>(3036759549u))) {
      var c = JZb(b);
      if (c != null) {
        return c;
      }

      return GfA(b);
    }

    return wTb(b);
  }

  /// <summary>
  /// Fills polygon d with the category color plus a translucent copy, then writes the name c at
  /// Etb.cbj(d). When e is given, the name is skipped unless lYA and wwb both pass. With a null e,
  /// as wXb passes, the name is always drawn.
  /// </summary>
  private void gac(Graphics b, string c, A4b[] d, bAA e, string f) {
    var h = eid(Module.aaf<string>(3659283079u) + f + Module.aaj<string>(2939357028u));

    tjB.FEB(b, d, h, Module.aag<int>(1342107303u) != 0, Module.aaf<float>(3088100557u),
      new Color?(Color.FromArgb(Module.aaf<int>(3992839077u), h.R, h.G, h.B)),
      Module.aaf<int>(1431794783u) != 0);
    if (e != null && (!lYA(e, Module.aah<int>(2613915984u) != 0) || !wwb(e, AV.err, Module.aaf<int>(1431794783u) != 0, null))) {
      return;
    }
    var j = f6A(f + Module.aaj<string>(2939357028u));
    var k = eid(Module.aaj<string>(1131501910u) + f + Module.aag<string>(458033383u));

    var m = Etb.cbj(d);
    tjB.GzB(b, c, m.FH, m.Mw, Module.aaf<double>(3686974029u), j, k, (FontStyle)Module.aaj<int>(1471253540u), (StringAlignment)Module.aai<int>(426361559u),
      Module.aaj<int>(1053044422u),
      Module.aaj<int>(1053044422u),
      (ptA.Hcb)Module.aaf<int>(3686974029u), new Color());
  }

  /// <summary>
  /// Cuts b at a marker's last position when one is present, then looks the result up in CND;
  /// returns null when it is not there.
  /// </summary>
  private dVb JZb(string b) {
    var c = b;
    if (c.Contains(Module.aah<string>(522550071u))) {
      c = b.Substring(Module.aah<int>(2657716994u), b.LastIndexOf(Module.aaf<string>(2538121768u)));
    }
    if (p.b7B.xwA.CND.ContainsKey(c)) {
      return new dVb(c, p.b7B.xwA.CND[c]);
    }

    return null;
  }

  /// <summary>
  /// After cutting at the last marker, looks b up in kkb and then in Z1A. If neither holds it and
  /// another marker is present, it cuts the original b at that marker's first position and calls
  /// itself with the result; otherwise it returns null.
  /// </summary>
  private dVb GfA(string b) {
    var c = b;
    if (c.Contains(Module.aah<string>(522550071u))) {
      c = b.Substring(Module.aaj<int>(1053044422u), b.LastIndexOf(Module.aah<string>(522550071u)));
    }
    if (!p.b7B.xwA.kkb.ContainsKey(c)) {
      if (p.b7B.xwA.Z1A.ContainsKey(c)) {
        return new dVb(c, p.b7B.xwA.Z1A[c]);
      }
      if (c.Contains(Module.aaj<string>(4155637339u))) {
        c = b.Substring(Module.aai<int>(3431107061u), b.IndexOf(Module.aai<string>(1691683192u)));
        return GfA(c);
      }
      return null;
    }
    return new dVb(c, p.b7B.xwA.kkb[c]);
  }

  /// <summary>
  /// Takes a Substring of b whose length is the index of a marker and looks it up in Ssb, then maps
  /// it through dHD and looks the mapped name up in Ssb. b must contain the marker: IndexOf returns
  /// -1 otherwise and Substring throws ArgumentOutOfRangeException.
  /// </summary>
  private dVb wTb(string b) {
    var c = b.Substring(Module.aag<int>(1750877517u), b.IndexOf(Module.aaj<string>(4155637339u)));
    if (p.qdA.GV.Ssb.ContainsKey(c)) {
      return new dVb(c, p.qdA.GV.Ssb[c]);
    }

    if (p.b7B.xwA.dHD.ContainsKey(c)) {
      c = p.b7B.xwA.dHD[c];
      if (p.qdA.GV.Ssb.ContainsKey(c)) {
        return new dVb(c, p.qdA.GV.Ssb[c]);
      }
    }
    return null;
  }

  /// <summary>
  /// Draws the a7d entries whose erc in Ssb has a qr intersecting AV.err, as circles with the rxb
  /// radius. Then it draws every jRA polygon through gac with a null bAA, so their names skip the
  /// wwb filter. Each part has its own threshold.
  /// </summary>
  private void wXb(Graphics b) {
    if (srb >= z5B(Module.aag<string>(238843622u))) {
      var c = eid(Module.aai<string>(2115985106u));
      foreach (var e in p.b7B.xwA.a7d) {
        if (p.qdA.GV.Ssb.ContainsKey(e.Key)) {
          var f = p.qdA.GV.Ssb[e.Key];

          if (AV.err.IntersectsWith(f.qr)) {
            var h = rxb((bAA.ha)Module.aai<int>(2024947630u), f, null);
            var j = eid(Module.aai<string>(2789478346u));
            tjB.PLB(b, f.FH, f.Mw, h, j, Module.aaj<float>(2257056326u), (DashStyle)Module.aah<int>(2657716994u), Module.aaf<int>(1431794783u) != 0, new Color?(Color.FromArgb(Module.aaf<int>(3992839077u), c.R, c.G, c.B)), Module.aaj<int>(1471253540u) != 0);
          }
        }
      }
    }

    if (srb >= z5B(Module.aai<string>(2115985106u))) {
      foreach (var o in p.b7B.xwA.jRA) {
        var q = PdA(o.Value);

        gac(b, o.Key, q, null, Module.aai<string>(4072581702u));
      }
    }
  }

  /// <summary>
  /// Draws the gJb outline from a point offset from d by PX over a constant, at BC minus a
  /// constant. The centre line width o steps with AV.KTb and is drawn only when o exceeds a
  /// constant. With thresholds of 10 checked first and 5 second, a KTb of 7 takes the second value.
  /// </summary>
  private void ly(Graphics b, gJb c, A4b d, A4b e) {
    var f = Etb.cbg(d.FH, d.Mw, c.BC - Module.aah<float>(3383818480u), c.PX / Module.aag<float>(1305929079u), (C6c)Module.aaj<int>(1471253540u));
    tjB.yrA(b, f, c.PX, c.d, c.BC, eid(Module.aaf<string>(3818643915u)), Module.aai<int>(426361559u) != 0, Module.aaj<float>(2257056326u));

    var o = Module.aah<int>(2657716994u);
    if (AV.KTb > Module.aai<double>(1853172624u)) {
      o = Module.aag<int>(2846826322u);
    }
    else if (AV.KTb > Module.aaf<double>(1256635792u)) {
      o = Module.aaf<int>(1431794783u);
    }

    if (o > Module.aaf<int>(3686974029u)) {
      tjB.jzB(b, d.FH, d.Mw, e.FH, e.Mw, T0.zU(eid(Module.aag<string>(3817023019u))), o, (DashStyle)Module.aaj<int>(1471253540u));
    }
  }

  /// <summary>
  /// Picks a drawing from c.eqn offset by a constant. Cases 0, 2 and 3 build combined shapes. Every
  /// other value, 1 included, falls to a single tjB.Gx at full PX and d.
  /// </summary>
  private void TnA(Graphics b, C6d c) {
    switch ((int)c.eqn - Module.aah<int>(2613915984u)) {
    case 0: {
        var d = Etb.cbg(c.FH, c.Mw, Module.aah<double>(2657716994u), c.d / Module.aai<float>(2342944967u), (C6c)Module.aah<int>(2613915984u));
        d = Etb.cbg(d.FH, d.Mw, Module.aai<double>(4086719695u), c.PX / Module.aag<float>(1305929079u), (C6c)Module.aah<int>(2613915984u));

        var e = Etb.cbg(c.FH, c.Mw, Module.aag<double>(3091078520u), c.d / Module.aai<float>(2342944967u), (C6c)Module.aaf<int>(1431794783u));
        e = Etb.cbg(e.FH, e.Mw, Module.aaj<double>(2422188194u), c.PX / Module.aai<float>(2342944967u), (C6c)Module.aah<int>(2613915984u));

        tjB.PLB(b, d.FH, d.Mw, e.FH, e.Mw, eid(Module.aai<string>(613612355u)), Module.aah<float>(1196229668u), (DashStyle)Module.aaf<int>(3686974029u), Module.aag<int>(1750877517u) != 0, null, Module.aag<int>(1750877517u) != 0);

        tjB.Gx(b, c.FH, c.Mw, c.PX / Module.aaf<float>(1569568751u), c.d / Module.aaf<float>(1569568751u), c.BC, eid(Module.aag<string>(3817023019u)));
      }
      break;
    case 2:
      tjB.QIb(b, c.FH, c.Mw, c.PX / Module.aai<float>(2342944967u), c.d / Module.aah<float>(3916842176u), c.BC, eid(Module.aai<string>(613612355u)));
      break;
    case 3: {
        // f combines PX and d, each divided by a constant, as Math.Sqrt of the sum of two Math.Pow
        // terms. It is the distance used to place the yrA shape.
        var f = Math.Sqrt(Math.Pow(c.PX / Module.aah<float>(3916842176u), Module.aai<double>(2843735884u)) +
          Math.Pow(c.d / Module.aaf<float>(1569568751u), Module.aag<double>(1525118840u)));
        var g = Etb.cbg(c.FH, c.Mw, c.BC - Module.aaf<float>(4237669044u), f, (C6c)Module.aaj<int>(1471253540u));

        tjB.yrA(b, g, c.PX, c.d, c.BC, eid(Module.aaf<string>(3818643915u)), Module.aai<int>(3431107061u) != 0, Module.aai<float>(1487009987u));
        tjB.Gx(b, c.FH, c.Mw, c.PX / Module.aag<float>(1305929079u), c.d / Module.aag<float>(1305929079u), c.BC, eid(Module.aag<string>(3817023019u)));
      }
      break;
    default:
      tjB.Gx(b, c.FH, c.Mw, c.PX, c.d, c.BC, eid(Module.aai<string>(613612355u)));
      break;
    }
  }

  /// <summary>
  /// Copies the S7B points into an array and passes it to tjB.FEB with one color and no fill color.
  /// </summary>
  private void jMB(Graphics b, List<S7B> c) {
    var d = new A4b[c.Count];
    for (var e = Module.aaj<int>(1053044422u); e < c.Count; e += Module.aag<int>(1342107303u)) {
      var f = c[e];
      d[e] = new A4b(f.FH, f.Mw);
    }

    tjB.FEB(b, d, eid(Module.aaj<string>(316504533u)), Module.aaf<int>(1431794783u) != 0, Module.aag<float>(20399821u), null, Module.aaf<int>(3686974029u) != 0);
  }

  /// <summary>
  /// Splits eWc by erf into three groups and chains each with bzs. sFB runs on all three before pUB
  /// runs on any, so every base stroke lies under every overlay stroke.
  /// </summary>
  private void bzr(Graphics b, erc c) {
    List<List<A4b>> d;

    d = bzs(c.eWc.Where(x => (int)x.erf == Module.aag<int>(258083103u)).ToList());
    var e = bzs(c.eWc.Where(x => (int)x.erf == Module.aaf<int>(695147343u)).ToList());
    var f = bzs(c.eWc.Where(x => (int)x.erf == 0
      || (int)x.erf == Module.aaj<int>(1471253540u)
      || (int)x.erf == Module.aai<int>(638512516u)).ToList());

    sFB(b, d, Module.aaf<int>(1431794783u) != 0);
    sFB(b, e, Module.aah<int>(2657716994u) != 0);
    sFB(b, f, Module.aah<int>(2657716994u) != 0);
    pUB(b, d, Module.aah<int>(2613915984u) != 0);
    pUB(b, e, Module.aah<int>(2657716994u) != 0);
    pUB(b, f, Module.aag<int>(1750877517u) != 0);
  }

  /// <summary>
  /// Stroke width is AV.KTb over a constant, with a floor from Math.Max. If the divisor were 1000
  /// and the floor 1, a KTb of 500 would give 1 and 3000 would give 3.
  /// </summary>
  private void sFB(Graphics b, List<List<A4b>> c, bool d = false) {
    var e = (float)Math.Max(AV.KTb / Module.aaf<double>(2485253959u), Module.aaj<double>(2433537970u));
    foreach (var h in c) {
      tjB.ZWb(b, h, eid(Module.aah<string>(4097576729u)), e, (DashStyle)Module.aaf<int>(3686974029u));
    }
  }

  /// <summary>
  /// Overlay width steps with AV.KTb as in ly, and nothing is drawn unless e exceeds a constant.
  /// With d set, the color keeps its RGB and takes an alpha from a constant.
  /// </summary>
  private void pUB(Graphics b, List<List<A4b>> c, bool d = false) {
    var e = Module.aai<int>(3431107061u);
    if (AV.KTb > Module.aah<double>(2798050271u)) {
      e = Module.aaj<int>(254973229u);
    }
    else if (AV.KTb > Module.aag<double>(949600900u)) {
      e = Module.aag<int>(1342107303u);
    }

    if (e > Module.aag<int>(1750877517u)) {
      var f = T0.zU(eid(Module.aag<string>(209234314u)));
      if (d) {
        f = Color.FromArgb(Module.aaf<int>(3992839077u), f);
      }
      foreach (var h in c) {
        tjB.ZWb(b, h, f, e, (DashStyle)Module.aai<int>(3431107061u));
      }
    }
  }

  /// <summary>
  /// Groups segments into chains with bzt, with c as the visited list shared by all chains, then
  /// turns each chain into points. Each later segment adds the end it does not share with the last
  /// point r: A→B then B→C gives A, B, C, and a following D→C does not start at C, so D is added.
  /// </summary>
  private List<List<A4b>> bzs(List<Rw> b) {
    var c = new List<Rw>();
    var d = new List<List<Rw>>();

    for (var f = Module.aai<int>(3431107061u); f < b.Count; f += Module.aai<int>(426361559u)) {
      var h = b[f];
      if (!c.Contains(h)) {
        var j = bzt(b, ref c, f);
        d.Add(j);
      }
    }

    var e = new List<List<A4b>>();
    foreach (var m in d) {
      var o = new List<A4b>();
      Rw q = null;
      c5d r = null;
      for (var s = Module.aai<int>(3431107061u); s < m.Count; s += Module.aah<int>(2613915984u)) {
        var t = m[s];
        if (s > Module.aag<int>(1750877517u)) {
          q = m[s - Module.aaf<int>(1431794783u)];
        }

        if (q == null) {
          o.Add(new A4b(t.hIb.FH, t.hIb.Mw));
          r = t.hIb;
        }

        if (q == null || r == t.hIb) {
          o.Add(new A4b(t.jJ.FH, t.jJ.Mw));
          r = t.jJ;
        }
        else {
          o.Add(new A4b(t.hIb.FH, t.hIb.Mw));
          r = t.hIb;
        }
      }
      e.Add(o);
    }

    return e;
  }

  /// <summary>
  /// Walks a chain from segment d. It marks each segment visited and asks VKA for another segment
  /// touching the current end, following jJ or hIb by VKA's last flag. It stops when VKA finds
  /// nothing and sets d to a sentinel that ends the do-while, or when the segment found was already
  /// visited.
  /// </summary>
  private List<Rw> bzt(List<Rw> b, ref List<Rw> c, int d) {
    var e = b[d];
    c.Add(e);
    var f = new List<Rw>();
    var h = Module.aaj<int>(1471253540u) != 0;
    do {
      f.Add(e);
      if (h) {
        h = VKA(b, c, e.jJ, ref d);
      }
      else {
        h = VKA(b, c, e.hIb, ref d);
      }
      if (d > Module.aah<int>(2647228308u)) {
        e = b[d];
        if (c.Contains(e)) {
          break;
        }
        c.Add(e);
      }
    }
    while (d > Module.aai<int>(1832979187u));
    return f;
  }

  /// <summary>
  /// Looks for a segment with an end equal to d: first after index e to the end of b, then from the
  /// start up to e. On a match it moves e to that index and returns a flag saying whether hIb or jJ
  /// matched. With no match, e gets a sentinel value.
  /// </summary>
  private bool VKA(List<Rw> b, List<Rw> c, c5d d, ref int e) {
    for (var f = e + Module.aaf<int>(1431794783u); f < b.Count; f += Module.aaj<int>(1471253540u)) {
      var h = b[f];
      if (h.hIb == d) {
        e = f;
        return Module.aah<int>(2613915984u) != 0;
      }
      if (h.jJ == d) {
        e = f;
        return Module.aai<int>(3431107061u) != 0;
      }
    }

    for (var j = Module.aaj<int>(1053044422u); j <= Math.Min(e, b.Count - Module.aah<int>(2613915984u)); j += Module.aah<int>(2613915984u)) {
      var k = b[j];
      if (k.hIb == d) {
        e = j;
        return Module.aai<int>(426361559u) != 0;
      }
      if (k.jJ == d) {
        e = j;
        return Module.aaf<int>(3686974029u) != 0;
      }
    }

    e = Module.aag<int>(1317449275u);
    return Module.aaj<int>(1053044422u) != 0;
  }

  /// <summary>
  /// Writes each named Rw's fEA.lB at the segment midpoint from Etb.GFA. Segments shorter than a
  /// minimum set by srb are skipped: one limit up to a first level, separate limits at three exact
  /// levels, and one from a last level up. When srb is at the second clause's level and the length
  /// is under its limit, no label is drawn.
  /// </summary>
  private void fVA(Graphics b, List<Rw> c) {
    foreach (var e in c) {
      if (e.fEA != null && !string.IsNullOrEmpty(e.fEA.lB)) {
        double f = Etb.EjB(e.hIb.FH, e.hIb.Mw, e.jJ.FH, e.jJ.Mw, (C6c)Module.aaf<int>(1431794783u));
        if ((srb <= Module.aag<int>(4138520087u) && f < Module.aah<double>(1082405933u)) ||
          (srb == Module.aaf<int>(230953054u) && f < Module.aag<double>(3888507791u)) ||
          (srb == Module.aaf<int>(3176511219u) && f < Module.aag<double>(3634844893u)) ||
          (srb == Module.aaf<int>(3346665489u) && f < Module.aaj<double>(1599350916u)) ||
          (srb >= Module.aai<int>(2256822904u) && f < Module.aah<double>(676477313u))) {
          continue;
        }

        var h = Etb.GFA(e.hIb.FH, e.hIb.Mw, e.jJ.FH, e.jJ.Mw);

        tjB.GzB(b, e.fEA.lB, h.FH, h.Mw, Module.aag<double>(1750877517u), f6A(Module.aaf<string>(1902340757u)),
          eid(Module.aai<string>(4003211137u)), (FontStyle)Module.aag<int>(1750877517u), (StringAlignment)Module.aag<int>(1342107303u),
          Module.aaj<int>(1053044422u), Module.aag<int>(1750877517u), (ptA.Hcb)Module.aaj<int>(1053044422u), new Color());
      }
    }
  }

  /// <summary>
  /// Symbol size d is AV.KTb over a constant with a floor, then scaled by a ratio of two constants.
  /// epz chooses tjB.AiA or tjB.cSB, each given Ywb.
  /// </summary>
  private void jGb(Graphics b, List<ul> c) {
    var d = Math.Max(AV.KTb / Module.aai<double>(4248179807u), Module.aaf<double>(2717474905u)) * Module.aaj<double>(953224553u) / Module.aai<double>(2843735884u);
    foreach (var f in c) {
      if ((int)f.epz == Module.aah<int>(2613915984u)) {
        tjB.AiA(b, f.nKB.FH, f.nKB.Mw, eid(Module.aaj<string>(2066035091u)), d, f.Ywb);
      }
      else {
        tjB.cSB(b, f.nKB.FH, f.nKB.Mw, eid(Module.aai<string>(3327309632u)), d, f.Ywb);
      }
    }
  }

  /// <summary>
  /// The text defaults to era, prefixed by dud.zj(lB) when that is non-empty. Text longer than a
  /// limit is cut before one marker and then kept only after the last of another. ere, offset by a
  /// constant, picks font size and color, and cases 4, 5, 6 and 11 also prepend msA fragments.
  /// </summary>
  private void FpB(Graphics b, vn c) {
    var d = c.q3A;

    float e;
    Color f;

    if (string.IsNullOrEmpty(d)) {
      d = c.era.ToString();

      var g = dud.zj(c.lB);
      if (!string.IsNullOrEmpty(g)) {
        d = g + Module.aaj<string>(4039086699u) + d;
      }
    }

    if (d.Length > Module.aai<int>(4144048935u)) {
      if (d.Contains(Module.aai<string>(2828926980u))) {
        // new char[n] gives TrimEnd n '\0' characters to trim. Whitespace is trimmed only if that
        // array is empty.
        d = d.Substring(Module.aaf<int>(3686974029u), d.IndexOf(Module.aah<string>(3027228011u))).TrimEnd(new char[Module.aah<int>(2657716994u)]);
      }
      if (d.Contains(Module.aai<string>(2607014760u))) {
        d = d.Substring(d.LastIndexOf(Module.aag<string>(1487702796u)) + Module.aai<int>(426361559u));
      }
    }

    switch ((int)c.ere - Module.aai<int>(426361559u)) {
    case 7:
      e = f6A(Module.aah<string>(1806351785u));
      f = eid(Module.aag<string>(3568223950u));
      break;
    case 8:
      e = f6A(Module.aah<string>(4270004742u));
      f = eid(Module.aah<string>(4248104237u));
      break;
    case 9:
      e = f6A(Module.aaj<string>(1912646919u));
      f = eid(Module.aah<string>(4248104237u));
      break;
    case 11:
      e = f6A(Module.aaf<string>(600939107u));
      d = msA(Module.aaj<string>(2482800867u)) + d;
      f = eid(Module.aah<string>(3615765619u));
      break;
    case 0:
      e = f6A(Module.aaj<string>(2064591749u));
      f = eid(Module.aaj<string>(3623108763u));
      break;
    case 1:
      e = f6A(Module.aah<string>(1806351785u));
      f = eid(Module.aai<string>(921976632u));
      break;
    case 2:
      e = f6A(Module.aai<string>(3425931217u));
      f = eid(Module.aag<string>(1435544956u));
      break;
    case 3:
      e = f6A(Module.aai<string>(3021353620u));
      f = eid(Module.aag<string>(1435544956u));
      break;
    case 4:
      e = f6A(Module.aaj<string>(64902936u));
      d = msA(Module.aah<string>(3550064104u)) + d;
      f = eid(Module.aah<string>(3615765619u));
      break;
    case 5:
      e = f6A(Module.aaj<string>(64902936u));
      d = msA(Module.aai<string>(4042659771u)) + msA(Module.aag<string>(2881045359u)) + d;
      f = eid(Module.aag<string>(3159453736u));
      break;
    case 6:
      e = f6A(Module.aaj<string>(64902936u));
      d = msA(Module.aaj<string>(3584761720u)) + d;
      f = eid(Module.aaf<string>(849435692u));
      break;
    default:
      e = f6A(Module.aah<string>(3247791500u));
      f = eid(Module.aaf<string>(849435692u));
      break;
    }

    tjB.GzB(b, d,
      c.FH, c.Mw,
      Module.aah<double>(2657716994u),
      e, T0.zU(f),
      (FontStyle)Module.aaf<int>(3686974029u), (StringAlignment)Module.aaf<int>(1431794783u),
      Module.aaf<int>(3686974029u), Module.aah<int>(2657716994u),
      (ptA.Hcb)Module.aah<int>(3790991200u),
      f);
  }

  /// <summary>
  /// Fixed text at nX's position. The color from one key is used both through T0.zU as text color
  /// and as the last color argument.
  /// </summary>
  private void bzu(Graphics b, nX c) {
    tjB.GzB(b, Module.aaf<string>(2889223742u), c.FH, c.Mw, Module.aaj<double>(1053044422u), f6A(Module.aah<string>(2775860282u)),
      T0.zU(eid(Module.aag<string>(837194289u))), (FontStyle)Module.aai<int>(426361559u), (StringAlignment)Module.aah<int>(2613915984u),
      Module.aag<int>(1750877517u), Module.aai<int>(3431107061u), (ptA.Hcb)Module.aaj<int>(3219340756u), eid(Module.aag<string>(837194289u)));
  }

  /// <summary>
  /// Draws two filled wedges at c, on either side of direction d. e takes a fixed value when it
  /// equals one constant. m follows the sine rule: f divided by the sine of a constant minus e over
  /// another constant, times the sine of e, with angles passed through BYB.gOA. o is m times the
  /// sine of a fixed angle. The array q is refilled for the second wedge.
  /// </summary>
  private void BDD(Graphics b, A4b c, double d, double e) {
    if (e == Module.aah<double>(2657716994u)) {
      e = Module.aaj<double>(1916755365u);
    }

    var f = Module.aaf<int>(1002368216u);

    d = Etb.cbl(d, Module.aah<double>(1416171107u));

    var m = f / Math.Sin(BYB.gOA(Module.aag<double>(3011136673u) - e / Module.aah<double>(1453189219u))) * Math.Sin(BYB.gOA(e));
    var o = m * Math.Sin(BYB.gOA(Module.aaf<double>(2192416511u)));
    var q = new A4b[Module.aaf<int>(695147343u)];
    q[Module.aah<int>(2657716994u)] = c;
    var r = Etb.cbl(d, e / Module.aag<double>(1525118840u));
    q[Module.aai<int>(426361559u)] = Etb.cbg(c.FH, c.Mw, r, f, (C6c)Module.aah<int>(2613915984u));
    r = Etb.cbl(r, Module.aag<double>(3078028139u) - e / Module.aag<double>(1525118840u));
    q[Module.aaj<int>(254973229u)] = Etb.cbg(q[Module.aah<int>(2613915984u)].FH, q[Module.aaf<int>(1431794783u)].Mw, r, o, (C6c)Module.aah<int>(2613915984u));

    tjB.FEB(b, q, eid(Module.aaj<string>(773782365u)), Module.aah<int>(2657716994u) != 0, Module.aai<float>(1245149813u), null, Module.aag<int>(1750877517u) != 0);
    q[Module.aah<int>(2657716994u)] = c;
    r = Etb.cbl(d, -e / Module.aag<double>(1525118840u));
    q[Module.aah<int>(2613915984u)] = Etb.cbg(c.FH, c.Mw, r, f, (C6c)Module.aaj<int>(1471253540u));
    r = Etb.cbl(r, Module.aai<double>(2111656093u) + e / Module.aag<double>(1525118840u));
    q[Module.aah<int>(3224354097u)] = Etb.cbg(q[Module.aag<int>(1342107303u)].FH, q[Module.aai<int>(426361559u)].Mw, r, o, (C6c)Module.aaj<int>(1471253540u));

    tjB.FEB(b, q, eid(Module.aai<string>(2421941118u)), Module.aaf<int>(3686974029u) != 0, Module.aag<float>(20399821u), null, Module.aai<int>(3431107061u) != 0);
  }

  /// <summary>
  /// The text is c, d formatted by Bhd.PYb, and h formatted by Bhd.cDd, where h is f minus ZXA.cba
  /// at e, taken before f is shifted. The text is placed at distance g from e along the shifted f.
  /// A shifted f inside a range is turned by another constant before it becomes the text angle.
  /// </summary>
  private void bzv(Graphics b, string c, float d, A4b e, double f) {
    var g = Module.aah<int>(4013367815u);
    var h = f - ZXA.cba(e.FH, e.Mw);

    f = Etb.cbl(f, Module.aah<double>(1416171107u));
    var k = c + Module.aag<string>(1487702796u) + Bhd.PYb(d, Module.aaf<int>(2191060686u), Module.aai<int>(3431107061u) != 0)
      + Module.aaj<string>(4039086699u) + Bhd.cDd(h, Module.aaj<int>(1053044422u), Module.aaf<int>(1431794783u) != 0);
    var m = Etb.cbg(e.FH, e.Mw, f, g, (C6c)Module.aag<int>(1342107303u));
    if (f > Module.aah<double>(1718764678u) && f < Module.aag<double>(3549962687u)) {
      f = Etb.cbl(f, Module.aaf<double>(1154260284u));
    }
    tjB.GzB(b, k, m.FH, m.Mw, f, f6A(Module.aaf<string>(3172470327u)),
      eid(Module.aag<string>(2170017558u)), (FontStyle)Module.aag<int>(1750877517u), (StringAlignment)Module.aai<int>(426361559u), Module.aag<int>(1750877517u), Module.aah<int>(2657716994u),
      (ptA.Hcb)Module.aaj<int>(1053044422u), new Color());
  }

  /// <summary>
  /// Filled dot at the erc position, using a new SolidBrush each call.
  /// </summary>
  private void d3D(Graphics b, erc c) {
    tjB.FmB(b,
            c.FH, c.Mw,
            Module.aaf<int>(230953054u), new SolidBrush(eid(Module.aah<string>(4094800702u))));
  }

  /// <summary>
  /// Writes sD next to the erc position with the erc name style.
  /// </summary>
  private void lZB(Graphics b, erc c) {
    tjB.GzB(b, c.sD, c.FH, c.Mw,
      Module.aai<double>(3431107061u),
      f6A(Module.aah<string>(2281700964u)),
      eid(Module.aai<string>(2732713660u)),
      (FontStyle)Module.aaj<int>(1471253540u), (StringAlignment)Module.aag<int>(1342107303u), Module.aah<int>(2657716994u),
      Module.aah<int>(607397605u), (ptA.Hcb)Module.aag<int>(1750877517u), new Color());
  }

  /// <summary>
  /// Sorts UFB.YCA entries in one pass by eqh. One kind goes into the reference list f, one adds an
  /// outline point to d, one adds an i8B built around f[ald], and two more add the points tjB.nuB
  /// returns for an arc from the previous entry to this one around f[ald]. Entries that use ald are
  /// taken only when ald passes the bound checked against f.Count.
  /// </summary>
  private void i9A(Graphics b, UFB c) {
    if (c.YCA == null) { return; }
    var d = new List<A4b>();
    var e = new List<i8B>();
    var f = new List<h3b>();

    for (var k = Module.aag<int>(1750877517u); k < c.YCA.Count; k += Module.aag<int>(1342107303u)) {
      if ((int)c.YCA[k].eqh == Module.aaf<int>(695147343u)) {
        f.Add(c.YCA[k]);
      }
      else if ((int)c.YCA[k].eqh == Module.aah<int>(3224354097u)) {
        d.Add(new A4b(c.YCA[k].FH, c.YCA[k].Mw));
      }
      else if ((int)c.YCA[k].eqh == Module.aag<int>(258083103u)) {
        if (c.YCA[k].ald <= f.Count - Module.aaf<int>(1431794783u)) {
          var m = f[(int)c.YCA[k].ald];
          e.Add(new i8B(m.FH, m.Mw, c.YCA[k].o9));
        }
      }
      else if ((int)c.YCA[k].eqh == Module.aai<int>(638512516u) || (int)c.YCA[k].eqh == Module.aaf<int>(4208230273u)) {
        // o is the entry a fixed step before k, wrapping near the end of YCA when it would be
        // negative.
        var o = k - Module.aah<int>(3224354097u);
        if (o < Module.aag<int>(1750877517u)) {
          o = c.YCA.Count - Module.aah<int>(2613915984u);
        }
        bool q = (int)c.YCA[k].eqh == Module.aah<int>(3856692715u);
        if (c.YCA[k].ald <= f.Count - Module.aai<int>(426361559u)) {
          var r = f[(int)c.YCA[k].ald];
          d.AddRange(tjB.nuB(r.FH, r.Mw,
            c.YCA[o].FH, c.YCA[o].Mw,
            c.YCA[k].FH, c.YCA[k].Mw,
            q,
            eid(Module.aah<string>(4116701207u)), Module.aaj<float>(2257056326u), (DashStyle)Module.aag<int>(1750877517u)));
        }
      }
    }

    var s = c.eqd;
    int h;
    DashStyle j;
    // The unsigned cast folds a two-sided range check into one compare, because values below the
    // start wrap to large numbers. With a start of 2, s of 1 fails, while 2, 3 and 4 pass.
    if ((uint)((int)s - Module.aag<int>(2846826322u)) <= (uint)Module.aag<int>(2846826322u)) {
      j = (DashStyle)Module.aaj<int>(1053044422u);
      h = Module.aaf<int>(2191060686u);
    }
    else if ((int)s == Module.aai<int>(1139303433u)) {
      j = (DashStyle)Module.aai<int>(426361559u);
      h = Module.aaj<int>(254973229u);
    }
    else {
      j = (DashStyle)Module.aai<int>(3431107061u);
      h = Module.aaf<int>(1431794783u);
    }

    if (e.Count > Module.aag<int>(1750877517u)) {
      foreach (var u in e) {
        tjB.PLB(b, u.eds.FH, u.eds.Mw, u.o9,
          eid(Module.aah<string>(4116701207u)), h, j, Module.aag<int>(1750877517u) != 0, null, Module.aaf<int>(3686974029u) != 0);
      }
    }
    if (d.Count > Module.aaf<int>(3686974029u)) {
      // Appending the first point closes the ring before it goes to tjB.ZWb.
      d.Add(d[Module.aag<int>(1750877517u)]);
      tjB.ZWb(b, d, eid(Module.aah<string>(4116701207u)), h, j);
    }

    if (!lYA(c, Module.aah<int>(2613915984u) != 0)) {
      return;
    }

    if (e.Count > Module.aag<int>(1750877517u)) {
      foreach (var ad in e) {
        var ae = Etb.cbg(ad.eds.FH, ad.eds.Mw, Module.aah<double>(1416171107u), ad.o9, (C6c)Module.aai<int>(4144048935u));
        tjB.GzB(b, c.lB, ae.FH, ae.Mw, Module.aai<double>(3431107061u),
          f6A(Module.aah<string>(3133967765u)), eid(Module.aaj<string>(1532063173u)), (FontStyle)Module.aaj<int>(1053044422u), (StringAlignment)Module.aah<int>(2613915984u),
          Module.aah<int>(2657716994u), Module.aaj<int>(1053044422u), (ptA.Hcb)Module.aaj<int>(1053044422u), new Color());
      }
    }

    if (d.Count > Module.aaf<int>(3686974029u)) {
      // ag tracks the point with the smallest FH seen so far. Each time it changes, ah is reset,
      // then set to a neighbour that passes the FH test, taking the next point over the previous
      // one when its Etb.EjB distance is larger. The label sits at their midpoint.
      var ag = new A4b(Module.aaj<double>(2422188194u), Module.aaj<double>(1053044422u));
      var ah = new A4b(Module.aai<double>(773833553u), Module.aaf<double>(3686974029u));
      for (var ak = Module.aah<int>(2657716994u); ak < d.Count; ak += Module.aah<int>(2613915984u)) {
        var al = d[ak];
        if (al.FH < ag.FH) {
          ag = al;
          ah = new A4b(Module.aag<double>(3011136673u), Module.aaj<double>(1053044422u));

          var am = Module.aah<double>(2657716994u);
          if (ak > Module.aaf<int>(3686974029u) && d[ak - Module.aah<int>(2613915984u)].FH < ah.FH) {
            ah = d[ak - Module.aai<int>(426361559u)];
            am = Etb.EjB(ag.FH, ag.Mw, ah.FH, ah.Mw, (C6c)Module.aah<int>(3790991200u));
          }
          if (ak < d.Count - Module.aah<int>(2613915984u) && d[ak + Module.aai<int>(426361559u)].FH < ah.FH) {
            var an = Etb.EjB(ag.FH, ag.Mw, d[ak + Module.aai<int>(426361559u)].FH, d[ak + Module.aah<int>(2613915984u)].Mw, (C6c)Module.aah<int>(3790991200u));
            if (an > am) {
              ah = d[ak + Module.aag<int>(1342107303u)];
            }
          }
        }
      }

      var ai = Etb.GFA(ag.FH, ag.Mw, ah.FH, ah.Mw);
      var aj = Module.aaf<int>(3686974029u);
      // For one eqd value the label is shifted by the measured height of lB in the UFB font.
      if ((int)c.eqd == Module.aaj<int>(1239006269u)) {
        var ao = ij.cVC(f6A(Module.aag<string>(490178438u)), (FontStyle)Module.aaj<int>(1053044422u));
        aj = (int)Math.Round(b.MeasureString(c.lB, ao).Height);
      }
      tjB.GzB(b, c.lB, ai.FH, ai.Mw, Module.aag<double>(1750877517u), f6A(Module.aah<string>(3133967765u)),
        eid(Module.aag<string>(3479396026u)), (FontStyle)Module.aaj<int>(1053044422u), (StringAlignment)Module.aag<int>(1342107303u), Module.aai<int>(3431107061u), aj, (ptA.Hcb)Module.aaj<int>(1053044422u), new Color());
    }
  }

  /// <summary>
  /// Rotated label. An angle strictly between two constants is shifted by Etb.cbl with a third
  /// before it reaches tjB.GzB.
  /// </summary>
  private void ThB(Graphics b, string c, double d, double e, double f) {
    if (f > Module.aag<double>(3011136673u) && f < Module.aaj<double>(852419884u)) {
      f = Etb.cbl(f, Module.aai<double>(1550647628u));
    }

    tjB.GzB(b, c, d, e, f, f6A(Module.aaf<string>(3012384404u)),
      eid(Module.aag<string>(1755487246u)), (FontStyle)Module.aaf<int>(1431794783u), (StringAlignment)Module.aai<int>(426361559u), Module.aai<int>(3431107061u),
      Module.aaj<int>(1053044422u), (ptA.Hcb)Module.aai<int>(3431107061u), new Color());
  }

  /// <summary>
  /// Line between the XqB endpoints. d picks the color and width that KTB uses for route legs.
  /// </summary>
  private void hGB(Graphics b, XqB c, bool d = false) {
    Color e;
    float f;

    if (d) {
      e = eid(Module.aai<string>(342288447u));
      f = Module.aaj<float>(2041899888u);
    }
    else {
      e = eid(Module.aah<string>(3393984542u));
      f = Module.aai<float>(1245149813u);
    }

    tjB.cF(b, c.wgb.FH, c.wgb.Mw, c.dZc.FH, c.dZc.Mw, e, f, (DashStyle)Module.aag<int>(1750877517u));
  }

  /// <summary>
  /// Writes the XqB name at its midpoint, along the line angle. An angle in one range is shifted
  /// and sets displayRotate, and tjB.C3C then gets the angle shifted again by a constant.
  /// </summary>
  private void Wlb(Graphics graphicsObject, XqB c) {
    var d = Etb.GFA(c.wgb.FH, c.wgb.Mw, c.dZc.FH, c.dZc.Mw);
    double angle = Etb.jDb(c.wgb.FH, c.wgb.Mw, c.dZc.FH, c.dZc.Mw);
    var e = c.lB;

    var displayRotate = Module.aaj<int>(1053044422u) != 0;

    if (angle > Module.aaf<double>(3686974029u) && angle < Module.aaj<double>(1075514703u)) {
      angle = Etb.cbl(angle, Module.aaj<double>(1075514703u));
      displayRotate = Module.aaf<int>(1431794783u) != 0;
    }

    var f = eid(Module.aah<string>(2739745419u));
    var textColor = T0.zU(f);
    tjB.C3C(graphicsObject, e, d.FH, d.Mw, Etb.cbl(angle, Module.aai<double>(773833553u)), f6A(Module.aah<string>(3096956281u)),
      textColor, (FontStyle)Module.aag<int>(1750877517u), f, displayRotate);
  }

  /// <summary>
  /// Reads FH and Mw from the aMD and forwards them with d.
  /// </summary>
  private void bzw(Graphics b, aMD c, bool d) {
    bzw(b, c.FH, c.Mw, d);
  }

  /// <summary>
  /// Filled dot at (c, d); e picks one of two colors.
  /// </summary>
  private void bzw(Graphics b,
    double c,
    double d,
    bool e) {
    Color f;
    if (e) {
      f = eid(Module.aag<string>(4012363570u));
    }
    else {
      f = eid(Module.aaj<string>(2672371069u));
    }
    tjB.FmB(b, c, d, Module.aaj<int>(482890474u), new SolidBrush(f));
  }

  private void ku(Graphics b, aMD c, bool d = false, string e = null) { ku(b, c.FH, c.Mw, c.eqm, d, e); }

  /// <summary>
  /// Label at (c, d). f selects the emphasised font and color, and a non-empty h goes in front of
  /// e.
  /// </summary>
  private void ku(Graphics b, double c, double d, string e, bool f = false, string h = null) {
    float j;
    Color k;

    if (f) {
      j = f6A(Module.aaj<string>(1380118343u));
      k = eid(Module.aah<string>(3459686057u));
    }
    else {
      j = f6A(Module.aag<string>(3777718816u));
      k = eid(Module.aah<string>(716878589u));
    }
    var m = e;
    if (!string.IsNullOrEmpty(h)) {
      m = h + m;
    }

    tjB.GzB(b, m, c, d, Module.aah<double>(2657716994u), j, k, (FontStyle)Module.aaj<int>(1053044422u), (StringAlignment)Module.aah<int>(2613915984u), Module.aaf<int>(3686974029u), Module.aaf<int>(230953054u),
      (ptA.Hcb)Module.aaf<int>(3686974029u), new Color());
  }

  private void ej(Graphics b, kDB c) {
    tjB.FmB(b, c.FH, c.Mw, Module.aaj<int>(482890474u), new SolidBrush(eid(Module.aaj<string>(658019565u))));
  }

  private void aRb(Graphics b, kDB c) {
    tjB.GzB(b, c.lB, c.FH, c.Mw,
      Module.aaf<double>(3686974029u),
      f6A(Module.aah<string>(128340981u)),
      eid(Module.aai<string>(1674367140u)),
      (FontStyle)Module.aai<int>(3431107061u), (StringAlignment)Module.aah<int>(2613915984u), Module.aag<int>(1750877517u), Module.aai<int>(1509248926u), (ptA.Hcb)Module.aaf<int>(3686974029u), new Color());
  }

  /// <summary>
  /// Picks the icon: VUb wins, then QzA splits on huB, and anything else gets a default. The icon
  /// goes through T0.cbd with a color before tjB.lCA.
  /// </summary>
  private void jAB(Graphics b, vx c) {
    Bitmap image;
    if (c.VUb) {
      image = bZb.tH;
    }
    else if (c.QzA) {
      if (c.huB) {
        image = bZb.a3d;
      }
      else {
        image = bZb.XB;
      }
    }
    else {
      image = bZb.z8B;
    }
    image = T0.cbd(image, eid(Module.aai<string>(2175158057u)));

    tjB.lCA(b, c.FH, c.Mw, image, Module.aaf<double>(3686974029u));
  }

  /// <summary>
  /// The vertical offset d depends on QzA, matching the two icon groups in jAB. The text is erg
  /// plus qnA formatted by Bhd.PYb.
  /// </summary>
  private void EWA(Graphics b, vx c) {
    var d = Module.aah<int>(2657716994u);
    if (c.QzA) {
      d = Module.aag<int>(1324018191u);
    }
    else {
      d = Module.aag<int>(1673974198u);
    }

    tjB.GzB(b, c.erg + Module.aaj<string>(4039086699u) + Bhd.PYb(c.qnA, Module.aah<int>(3224354097u), Module.aag<int>(1750877517u) != 0),
      c.FH, c.Mw, Module.aag<double>(1750877517u), f6A(Module.aag<string>(629929133u)),
      eid(Module.aag<string>(1915458391u)), (FontStyle)Module.aag<int>(1750877517u), (StringAlignment)Module.aaf<int>(1431794783u), Module.aaj<int>(1053044422u), d,
      (ptA.Hcb)Module.aaj<int>(1053044422u), new Color());
  }

  /// <summary>
  /// Bitmap bZb.ebk, passed through T0.cbd with one color, at the wTA position.
  /// </summary>
  private void YPA(Graphics b, wTA c) {
    var image = T0.cbd(bZb.ebk, eid(Module.aah<string>(2526292423u)));
    tjB.lCA(b, c.FH, c.Mw, image, Module.aag<double>(1750877517u));
  }

  /// <summary>
  /// Text is eqr, a separator and qnA formatted by Bhd.bIc, placed at a fixed offset from the wTA
  /// position.
  /// </summary>
  private void CPD(Graphics b, wTA c) {
    tjB.GzB(b, c.eqr + Module.aah<string>(412759719u) + Bhd.bIc(c.qnA, Module.aai<int>(2024947630u), Module.aai<int>(3431107061u) != 0),
      c.FH, c.Mw, Module.aaj<double>(1053044422u), f6A(Module.aaj<string>(1113854055u)),
      eid(Module.aag<string>(878728202u)), (FontStyle)Module.aah<int>(2657716994u), (StringAlignment)Module.aah<int>(2613915984u),
      Module.aaf<int>(3686974029u), Module.aai<int>(1622778298u), (ptA.Hcb)Module.aaf<int>(3686974029u), new Color());
  }

  private void Lbc(Graphics b, RsB c) {
    tjB.FmB(b, c.FH, c.Mw, Module.aah<int>(1393039758u), new SolidBrush(eid(Module.aai<string>(3465379851u))));
  }

  private void H6b(Graphics b, RsB c) {
    tjB.GzB(b, c.sD, c.FH, c.Mw,
      Module.aaf<double>(3686974029u),
      f6A(Module.aag<string>(3011407196u)), eid(Module.aaf<string>(1686318823u)),
      (FontStyle)Module.aaf<int>(3686974029u), (StringAlignment)Module.aag<int>(1342107303u), Module.aah<int>(2657716994u), Module.aag<int>(2254640162u),
      (ptA.Hcb)Module.aaj<int>(1053044422u), new Color());
  }

  /// <summary>
  /// Short line from (c, d), with direction e shifted by a constant and length f; C5C is called
  /// once for each end of a gJb.
  /// </summary>
  private void C5C(Graphics b, double c, double d, double e) {
    var f = Module.aah<int>(4048245206u);
    var g = Etb.cbg(c, d, Etb.cbl(e, Module.aaj<double>(1075514703u)), f, (C6c)Module.aaj<int>(1471253540u));
    tjB.jzB(b, c, d, g.FH, g.Mw, eid(Module.aaf<string>(4271013175u)), Module.aaj<float>(394649652u), (DashStyle)Module.aah<int>(3224354097u));
  }

  private void m8A(Graphics b, vRb c) {
    tjB.FmB(b, c.FH, c.Mw, Module.aah<int>(1393039758u), new SolidBrush(eid(Module.aaj<string>(923562182u))));
  }

  private void AbD(Graphics b, vRb c) {
    var d = dud.Cs(c.eqq);

    tjB.GzB(b, d, c.FH, c.Mw, Module.aag<double>(1750877517u),
      f6A(Module.aag<string>(1276087513u)), eid(Module.aag<string>(2738354508u)),
      (FontStyle)Module.aah<int>(2657716994u), (StringAlignment)Module.aai<int>(426361559u), Module.aag<int>(1750877517u), Module.aai<int>(1509248926u),
      (ptA.Hcb)Module.aaj<int>(1053044422u), new Color());
  }

  /// <summary>
  /// Draws a line from edt to Xg and, above a further threshold, a text made of direction e and
  /// distance d. The text angle m comes from the screen points h and j and is turned when it falls
  /// in a range. The text sits at a fixed offset from the screen midpoint o, in a direction derived
  /// from m.
  /// </summary>
  private void cgc(Graphics b, tG c) {
    tjB.Io(b, c.edt.FH, c.edt.Mw, c.Xg.FH, c.Xg.Mw, eid(Module.aai<string>(1632510241u)),
      Module.aai<float>(4065503507u), (DashStyle)Module.aaf<int>(1431794783u));
    if (srb >= z5B(Module.aag<string>(1920814080u))) {
      var d = Etb.EjB(c.edt.FH, c.edt.Mw, c.Xg.FH, c.Xg.Mw, (C6c)Module.aag<int>(2130038423u));
      var e = Etb.jDb(c.edt.FH, c.edt.Mw, c.Xg.FH, c.Xg.Mw);
      if (e < Module.aaj<double>(1053044422u)) {
        e = Etb.cbl(e, Module.aaj<double>(4177393640u));
      }
      var f = Bhd.cDd(e, Module.aai<int>(3431107061u), Module.aai<int>(426361559u) != 0) + Module.aaj<string>(1571131887u) + Bhd.rEB(d, Module.aaf<int>(1431794783u), Module.aaf<int>(1431794783u) != 0);
      // M6A takes (Mw, FH) here as well, matching oeb.
      var h = AV.M6A(c.edt.Mw, c.edt.FH);
      var j = AV.M6A(c.Xg.Mw, c.Xg.FH);
      var k = BYB.jDb(h, j);
      var m = Etb.ezb(k);
      if (m > Module.aah<double>(1718764678u) && m < Module.aag<double>(3549962687u)) {
        m = Etb.cbl(m, Module.aai<double>(1550647628u));
      }
      var o = BYB.GFA(h, j);
      var q = BYB.bxy(o, Module.aaf<double>(1686309962u), Etb.cbl(m, Module.aai<double>(773833553u)));
      tjB.Yn(b, f, q, m, f6A(Module.aaj<string>(2037922233u)),
        eid(Module.aaf<string>(3227469092u)), (FontStyle)Module.aaj<int>(1053044422u), (StringAlignment)Module.aaj<int>(1471253540u),
        (ptA.Hcb)Module.aaj<int>(1053044422u), new Color());
    }
  }

  /// <summary>
  /// Draws a bitmap near the top, chosen by the PC flag f and turned by e through T0.Lz. When one
  /// YLb.dbd value is set, it also writes a text block whose number formats follow p.Q6.I1b.KNA
  /// settings. The bitmap's vertical position depends on that text's height.
  /// </summary>
  private void R5B(Graphics b) {
    var c = PC.NNb(Module.aag<string>(3922530084u));
    var d = PC.NNb(Module.aah<string>(415830201u));
    var e = PC.NNb(Module.aai<string>(4225794268u));
    var f = PC.bqh(Module.aag<string>(986454056u));
    var h = PC.NNb(Module.aag<string>(3338322811u));
    var j = PC.NNb(Module.aaj<string>(2134823107u));
    Bitmap image;
    if (f) {
      image = bZb.JGb;
    }
    else {
      image = bZb.ebu;
    }

    image = T0.cbd(image, eid(Module.aag<string>(576470615u)));
    // k keeps the height from before T0.Lz; the fallback offset below uses both k and the height
    // after Lz.
    var k = image.Height;
    image = T0.Lz(image, (float)Etb.cbl(e, Module.aaj<double>(1075514703u)), Module.aaj<int>(1053044422u), Module.aaj<int>(1053044422u));

    double m = Module.aah<double>(2657716994u);
    if ((int)YLb.dbd[Module.aaf<string>(803167171u)] == Module.aah<int>(3224354097u)) {
      var name = Bhd.cDd(e, Module.aag<int>(1750877517u), Module.aah<int>(2657716994u) != 0) + Module.aai<string>(2346016669u) + Bhd.dVB(d, Module.aah<int>(2657716994u), Module.aah<int>(2657716994u) != 0) + Environment.NewLine;
      var o = string.Empty;
      if ((int)p.Q6.I1b.KNA[Module.aaf<string>(3403641956u)] == Module.aaj<int>(1471253540u)) {
        var s = Module.aag<int>(1750877517u);
        // Under this setting, an h above a limit is replaced by a fixed value instead of being
        // rounded.
        if (h > Module.aah<double>(3220019631u)) {
          s = Module.aai<int>(4085462384u);
        }
        else {
          s = (int)Math.Round(h);
        }
        o = s.ToString();
      }
      else {
        var s = Module.aag<int>(1750877517u);
        if ((int)p.Q6.I1b.KNA[Module.aaf<string>(3403641956u)] != 0) {
          s = Module.aag<int>(1342107303u);
        }

        o = Bhd.cem(h, s, Module.aai<int>(426361559u) != 0);
      }

      o = name + o + Module.aaf<string>(4117670933u) + Bhd.cep(c, Module.aaj<int>(1053044422u), Module.aah<int>(2657716994u) != 0) + Module.aaf<string>(2521215391u) + Environment.NewLine;
      o += Module.aah<string>(1205793564u);

      if ((int)p.Q6.I1b.KNA[Module.aaf<string>(3668243204u)] == Module.aaf<int>(3800066344u)) {
        var q = (int)Math.Round(j);
        o += q.ToString();
      }
      else {
        o += Bhd.Pfb(j, Module.aaj<int>(254973229u), Module.aai<int>(3431107061u) != 0);
      }

      var font = ij.cVC(f6A(Module.aaj<string>(887380152u)), (FontStyle)Module.aaj<int>(1053044422u));
      var solidBrush = new SolidBrush(eid(Module.aai<string>(2510929643u)));
      // m records the text block height so the image can be placed relative to it.
      m = b.MeasureString(o, font).Height;
      b.DrawString(o, font, solidBrush,
        b.VisibleClipBounds.Width / Module.aaf<float>(1569568751u) + image.Width / Module.aag<float>(1305929079u) + Module.aai<float>(4065503507u),
        Module.aah<float>(2657716994u));
    }

    var ab = Module.aaj<int>(1053044422u);
    // The offset is m over a constant minus the image height over a constant, clamped at a lower
    // bound. If both divisors were 2, text 60 high and an image 40 high would give round(30 - 20)
    // = 10. A zero result uses the k-based fallback.
    if (m > Module.aaf<double>(3686974029u)) {
      ab = (int)Math.Round(m / Module.aaf<double>(3847366460u) - image.Height / Module.aaf<float>(1569568751u));
      if (ab < Module.aah<int>(2657716994u)) {
        ab = Module.aaj<int>(1053044422u);
      }
    }
    if (ab == 0) {
      ab = k / Module.aaj<int>(254973229u) - image.Height / Module.aag<int>(2846826322u);
    }
    // The image is placed horizontally at a fraction of the clip width minus a fraction of its own
    // width. The text above starts at a fraction of the clip width plus part of the image width.
    b.DrawImage(image, b.VisibleClipBounds.Width / Module.aai<float>(2342944967u) - image.Width / Module.aaf<float>(1569568751u), (float)ab, (float)image.Width
      , (float)image.Height);
  }

  /// <summary>
  /// Polyline through the points in c, in one color and a fixed width.
  /// </summary>
  private void WDb(Graphics b, List<A4b> c) {
    tjB.ZWb(b, c, eid(Module.aai<string>(4136464826u)), Module.aah<float>(1196229668u), (DashStyle)Module.aah<int>(2657716994u));
  }

  /// <summary>
  /// Draws the route in uG.edr. It draws the start and end objects d0c and Amc with their names,
  /// then each leg from the previous point to the current one, and the connectors from uG.MMB and
  /// to uG.Onb. Returns early without edr or its YCA list.
  /// </summary>
  private void KTB(Graphics b, List<aMD> c) {
    if (uG.edr == null || uG.edr.YCA == null) {
      return;
    }

    var d = uG.edr.d0c != null;
    var e = uG.edr.Amc != null;

    if (uG.edr.d0c != null && srb >= z5B(Module.aag<string>(2472275145u))) {
      d3D(b, uG.edr.d0c);
      if (srb >= z5B(Module.aag<string>(2253085384u))) { lZB(b, uG.edr.d0c); }
    }
    if (uG.edr.Amc != null && srb >= z5B(Module.aaj<string>(3432816890u))) {
      d3D(b, uG.edr.Amc);
      if (srb >= z5B(Module.aai<string>(2732713660u))) { lZB(b, uG.edr.Amc); }
    }

    var f = eid(Module.aag<string>(635689231u));
    var h = Color.FromArgb(Module.aaf<int>(457137684u), f);

    e2 j = null;
    var k = Module.aag<int>(1750877517u) != 0;

    foreach (var r in uG.edr.YCA) {
      A4b s;
      A4b t;
      Color u;
      DashStyle z;

      // The first point has no previous point, so only its marker is drawn.
      if (j != null) {
        s = zL.vpB(j.rJB);
        t = zL.vpB(r.rJB);

        if (!k && r.anb != null && srb >= z5B(Module.aah<string>(3393984542u))) {
          hGB(b, r.anb, Module.aaf<int>(1431794783u) != 0);
          if (srb >= z5B(Module.aah<string>(2739745419u))) { Wlb(b, r.anb); }
        }
        else {
          if (k) {
            u = h;
            z = (DashStyle)Module.aaj<int>(1471253540u);
          }
          else {
            u = f;
            z = (DashStyle)Module.aai<int>(3431107061u);
          }

          tjB.cF(b, s.FH, s.Mw, r.SH, t.FH, t.Mw, u, Module.aai<float>(1487009987u), z);
        }
      }

      if (r.rJB is Vtb && srb >= z5B(Module.aaf<string>(1415928862u))) {
        var ab = (Vtb)r.rJB;

        bzw(b, ab.FH, ab.Mw, Module.aai<int>(3431107061u) != 0);
        if (srb >= z5B(Module.aaj<string>(87865617u))) {
          ku(b, ab.FH, ab.Mw, ab.lB, Module.aah<int>(2657716994u) != 0, null);
        }
      }

      // k stays set once ho.cac returns it for one leg. Every later leg then uses the translucent
      // dashed style and skips hGB.
      if (!k) {
        k = ho.cac(r);
      }
      // d and e are cleared once any route point lies inside the start or end area qr, which
      // suppresses the extra connector lines below.
      if (d) {
        var ad = uG.edr.d0c.qr;
        if (ad.Contains(r.rJB.UI.X, r.rJB.UI.Y)) {
          d = Module.aaf<int>(3686974029u) != 0;
        }
      }
      if (e) {
        var ae = uG.edr.Amc.qr;
        if (ae.Contains(r.rJB.UI.X, r.rJB.UI.Y)) {
          e = Module.aaf<int>(3686974029u) != 0;
        }
      }

      j = r;
    }

    // m is assigned only while d is set and o only while e is set. The direct line at the end
    // reads both and runs only when both flags are still set.
    A4b m = null;
    if (d) {
      m = uG.MMB(bzn);
      if (uG.edr.YCA.Count > Module.aag<int>(1750877517u)) {
        A4b af = zL.vpB(uG.edr.YCA.First().rJB);

        tjB.cF(b, m.FH, m.Mw, af.FH, af.Mw, eid(Module.aai<string>(342288447u)), Module.aaj<float>(2041899888u), (DashStyle)Module.aaj<int>(1053044422u));
      }
    }

    A4b o = null;
    if (e) {
      o = uG.Onb(bzn);
      if (uG.edr.YCA.Count > Module.aai<int>(3431107061u)) {
        A4b ag = zL.vpB(uG.edr.YCA.Last().rJB);

        tjB.cF(b, ag.FH, ag.Mw, o.FH, o.Mw, eid(Module.aai<string>(342288447u)), Module.aag<float>(2678154923u), (DashStyle)Module.aag<int>(1750877517u));
      }
    }

    if (d && e && uG.edr.YCA.Count == 0) {
      tjB.cF(b, m.FH, m.Mw, o.FH, o.Mw, eid(Module.aag<string>(635689231u)), Module.aah<float>(1196229668u), (DashStyle)Module.aag<int>(1750877517u));
    }
  }

  /// <summary>
  /// Joins consecutive ua points across all Orb items in c's route, marks the aMD points from ho.yy
  /// that are not yet drawn, and adds a connector at one end. Returns early when c or d is null, d
  /// is empty, or ho.yy finds nothing.
  /// </summary>
  private void E6b(Graphics b,
    ix.pW c,
    List<Orb> d,
    List<aMD> e) {
    if (c == null || d == null || d.Count == 0) {
      return;
    }

    var f = ho.yy(d.ToArray());
    if (f.Count == 0) {
      return;
    }

    // h is the polygon from ix.aTC of c.GvA. r stays set only while no ua point lies inside it,
    // and only then is the end connector drawn.
    var h = ix.aTC(c.GvA);

    var j = d.First().epy;
    var k = eid(Module.aai<string>(939292684u));
    var m = Color.FromArgb(Module.aag<int>(1502078448u), k);

    aMD o = null;
    var q = Module.aaf<int>(3686974029u) != 0;
    var r = Module.aaf<int>(1431794783u) != 0;
    foreach (var t in d) {
      foreach (var z in t.vZb) {
        if (z is ua) {
          var ab = (ua)z;

          if (ab.s != null) {
            if (o != null) {
              Color ad;
              DashStyle ae;

              // q turns on at the first Z3b of one kind and stays on, switching all later segments
              // to the translucent dashed style.
              if (q) {
                ad = m;
                ae = (DashStyle)Module.aaf<int>(1431794783u);
              }
              else {
                ad = k;
                ae = (DashStyle)Module.aaf<int>(3686974029u);
              }
              tjB.cF(b, o.FH, o.Mw, ab.s.FH, ab.s.Mw, ad, Module.aah<float>(1196229668u), ae);
            }

            if ((int)ab.Z3b == Module.aaf<int>(695147343u)) {
              q = Module.aaf<int>(1431794783u) != 0;
            }
            if (r && Etb.cbk(ab.s.pSb, h)) {
              r = Module.aag<int>(1750877517u) != 0;
            }

            o = ab.s;
          }
        }
      }
    }

    // Points not drawn earlier in the frame are marked, labelled above a threshold, and added to e
    // so later overlays skip them.
    foreach (var ag in f) {
      if (!e.Contains(ag)) {
        bzw(b, ag, Module.aag<int>(1750877517u) != 0);
        e.Add(ag);

        if (srb >= z5B(Module.aaf<string>(1200537666u))) {
          ku(b, ag, Module.aah<int>(2657716994u) != 0, null);
        }
      }
    }

    if (!r) {
      return;
    }

    // epy of the first Orb chooses the connector: from ix.bzh(c) to the first point, or from the
    // last point to ix.bzg(c). Any other value throws.
    if ((int)j == 0) {
      var av = ix.bzh(c);
      var ax = zL.vpB(f.First());
      tjB.cF(b, av.FH, av.Mw, ax.FH, ax.Mw, eid(Module.aaf<string>(4033003516u)), Module.aah<float>(1196229668u), (DashStyle)Module.aai<int>(3431107061u));
    }
    else if ((int)j == Module.aaf<int>(1431794783u)) {
      var ay = ix.bzg(c);
      var az = zL.vpB(f.Last());
      tjB.cF(b, az.FH, az.Mw, ay.FH, ay.Mw, eid(Module.aai<string>(939292684u)), Module.aai<float>(1487009987u), (DashStyle)Module.aai<int>(3431107061u));
    }
    else {
      throw new NotImplementedException();
    }
  }

  /// <summary>
  /// Draws a scale bar near the bottom right. It measures the map distance between two fixed screen
  /// points, rounds it up, draws a bar of that rounded length, and labels it. The unit comes from a
  /// p.Q6.I1b.KNA setting; an unknown unit throws.
  /// </summary>
  private void GAB(Graphics b) {
    int height;
    if ((int)YLb.YGb == 0) {
      height = Module.aai<int>(927152476u);
    }
    else {
      height = Module.aai<int>(2981806103u);
    }
    var c = AV.CW(AV.Width - Module.aah<int>(1502542283u), AV.Height - height);
    var d = AV.CW(AV.Width - Module.aaf<int>(1171166661u), AV.Height - height);
    C6c j;
    var unit = p.Q6.I1b.KNA[Module.aaf<string>(83331759u)];
    if ((int)unit == Module.aah<int>(3856692715u)) {
      j = (C6c)Module.aaf<int>(695147343u);
    }
    else if ((int)unit == Module.aaf<int>(4208230273u)) {
      j = (C6c)Module.aah<int>(3224354097u);
    }
    else {
      throw new NotImplementedException();
    }
    // ab is the distance between c and d in unit j; the coordinates are passed as fk then x4A.
    var ab = Etb.EjB(c.fk, c.x4A, d.fk, d.x4A, j);
    int ad;
    // Rounding always goes up. Above a threshold ab becomes a whole number; below it, it becomes
    // Math.Ceiling(ab * K) / K'. If both factors were 10, 0.43 would become 0.5. ad passes a
    // matching value to the formatter.
    if (ab > Module.aaj<double>(953224553u)) {
      ab = Math.Ceiling(ab);
      ad = Module.aaj<int>(1053044422u);
    }
    else {
      ab = Math.Ceiling(ab * Module.aai<double>(198844618u)) / Module.aah<double>(4227456117u);
      ad = Module.aag<int>(1342107303u);
    }
    string ae;
    unit = p.Q6.I1b.KNA[Module.aaf<string>(83331759u)];
    if ((int)unit == Module.aah<int>(3856692715u)) {
      ae = Bhd.rEB(ab, ad, Module.aai<int>(426361559u) != 0);
    }
    else if ((int)unit == Module.aaj<int>(482890474u)) {
      ae = Bhd.IzA(ab, ad, Module.aah<int>(2613915984u) != 0);
    }
    else {
      throw new NotImplementedException();
    }

    // The bar is rebuilt from d at the rounded length ab, so its drawn length matches the label
    // rather than the raw span.
    var af = Etb.cbg(d.fk, d.x4A, Module.aag<double>(3549962687u), ab, j);
    var ag = Etb.GFA(af.FH, af.Mw, d.fk, d.x4A);

    tjB.jzB(b, af.FH, af.Mw, d.fk, d.x4A, eid(Module.aai<string>(3347033949u)), Module.aag<float>(20399821u), (DashStyle)Module.aag<int>(1750877517u));
    tjB.jzB(b, af.FH, af.Mw, Module.aaf<int>(3686974029u), Module.aaf<int>(493013628u), eid(Module.aaf<string>(2842955221u)), Module.aag<float>(20399821u), (DashStyle)Module.aai<int>(3431107061u));
    tjB.jzB(b, d.fk, d.x4A, Module.aaf<int>(3686974029u), Module.aaj<int>(3021275151u), eid(Module.aah<string>(2893048954u)), Module.aaj<float>(2257056326u), (DashStyle)Module.aaf<int>(3686974029u));
    if (srb >= z5B(Module.aai<string>(2750029712u))) {
      tjB.GzB(b, ae, ag.FH, ag.Mw, Module.aah<double>(2657716994u), f6A(Module.aaj<string>(125490989u)),
        eid(Module.aai<string>(2750029712u)), (FontStyle)Module.aaf<int>(3686974029u), (StringAlignment)Module.aai<int>(426361559u), Module.aah<int>(2657716994u), Module.aai<int>(3334893741u),
        (ptA.Hcb)Module.aaf<int>(3686974029u), new Color());
    }
  }

  /// <summary>
  /// Writes c.fk and c.x4A through a format string at a fixed offset from the left and bottom of
  /// AV.
  /// </summary>
  private void bIA(Graphics b, IKB c) {
    var d = AV.CW(Module.aai<int>(3334893741u), AV.Height - Module.aaj<int>(2117379903u));
    var e = string.Format(Module.aah<string>(1746202324u), c.fk, c.x4A);
    tjB.GzB(b, e, d.fk, d.x4A, Module.aag<double>(1750877517u), f6A(Module.aaj<string>(125490989u)),
      eid(Module.aag<string>(825269684u)), (FontStyle)Module.aah<int>(2657716994u), (StringAlignment)Module.aag<int>(1750877517u), Module.aaj<int>(1053044422u),
      Module.aaf<int>(1171166661u), (ptA.Hcb)Module.aaf<int>(3686974029u), new Color());
  }

  /// <summary>
  /// Formats one PC.NNb value with Bhd.ZaB and writes it near the bottom, at AV.Width over a
  /// constant.
  /// </summary>
  private void KeA(Graphics b) {
    var c = AV.CW(AV.Width / Module.aaj<int>(254973229u), AV.Height - Module.aaf<int>(3709592492u));
    var d = Bhd.ZaB(PC.NNb(Module.aai<string>(794796784u)), Module.aai<int>(2024947630u), Module.aaf<int>(1431794783u) != 0, Module.aaj<int>(1471253540u) != 0);
    tjB.GzB(b, d, c.fk, c.x4A, Module.aah<double>(2657716994u), f6A(Module.aag<string>(4053493074u)),
      eid(Module.aaf<string>(2344317440u)), (FontStyle)Module.aaf<int>(3686974029u), (StringAlignment)Module.aaf<int>(1431794783u), Module.aaf<int>(3686974029u),
      Module.aaj<int>(4207703822u), (ptA.Hcb)Module.aai<int>(3431107061u), new Color());
  }

  /// <summary>
  /// Builds a cursor rectangle like wZA's, with its own offsets, and queries TaB with it. Only the
  /// first erc, vx, wTA and RsB found get a label with a background color.
  /// </summary>
  private void MWb(Graphics b) {
    var c = AV.PointToClient(Cursor.Position);
    var d = AV.CW(c.X - Module.aaf<int>(230953054u), c.Y + Module.aag<int>(2254640162u));
    var e = AV.CW(c.X + Module.aaj<int>(3369120573u), c.Y - Module.aah<int>(1220611745u));
    RectangleF f = new RectangleF((float)d.x4A, (float)d.fk, (float)(e.x4A - d.x4A), (float)(e.fk - d.fk));

    var h = p.qdA.GV.TaB(f);

    if (lYA(typeof(erc), Module.aaf<int>(3686974029u) != 0)) {
      // First() follows TaB's result order, so when several items overlap, that order decides
      // which one is labelled.
      var j = h.Where(x => x is erc);
      if (j.Any()) {
        var k = (erc)j.First();
        tjB.GzB(b, k.lB,
          k.FH, k.Mw, Module.aai<double>(3431107061u), f6A(Module.aaj<string>(3942382785u)), eid(Module.aaf<string>(972289846u)),
          (FontStyle)Module.aaj<int>(1053044422u), (StringAlignment)Module.aaf<int>(1431794783u), Module.aaj<int>(1053044422u), Module.aah<int>(2657716994u), (ptA.Hcb)Module.aai<int>(426361559u),
          eid(Module.aaf<string>(4009353458u)));
      }
    }

    if (lYA(typeof(vx), Module.aah<int>(2657716994u) != 0)) {
      var m = h.Where(x => x is vx);
      if (m.Any()) {
        var o = (vx)m.First();
        tjB.GzB(b, o.lB,
          o.FH, o.Mw, Module.aag<double>(1750877517u), f6A(Module.aaj<string>(3942382785u)), eid(Module.aah<string>(1680500809u)),
          (FontStyle)Module.aag<int>(1750877517u), (StringAlignment)Module.aai<int>(426361559u), Module.aag<int>(1750877517u), Module.aah<int>(2657716994u),
          (ptA.Hcb)Module.aaj<int>(1471253540u), eid(Module.aai<string>(3532235794u)));
      }
    }

    if (lYA(typeof(wTA), Module.aai<int>(3431107061u) != 0)) {
      var q = h.Where(x => x is wTA);
      if (q.Any()) {
        var r = (wTA)q.First();
        tjB.GzB(b, r.lB,
          r.FH, r.Mw, Module.aaf<double>(3686974029u), f6A(Module.aag<string>(2057854126u)), eid(Module.aaf<string>(972289846u)),
          (FontStyle)Module.aah<int>(2657716994u), (StringAlignment)Module.aai<int>(426361559u), Module.aaf<int>(3686974029u), Module.aag<int>(1750877517u),
          (ptA.Hcb)Module.aai<int>(426361559u), eid(Module.aah<string>(4122253261u)));
      }
    }

    if (lYA(typeof(RsB), Module.aaf<int>(3686974029u) != 0)) {
      var s = h.Where(x => x is RsB);
      if (s.Any()) {
        var t = (RsB)s.First();
        tjB.GzB(b, t.lB,
          t.FH, t.Mw, Module.aag<double>(1750877517u), f6A(Module.aaf<string>(3781412146u)), eid(Module.aaf<string>(972289846u)),
          (FontStyle)Module.aag<int>(1750877517u), (StringAlignment)Module.aah<int>(2613915984u), Module.aaj<int>(1053044422u), Module.aai<int>(3431107061u),
          (ptA.Hcb)Module.aaj<int>(1471253540u), eid(Module.aai<string>(3532235794u)));
      }
    }
  }

  /// <summary>
  /// Draws region outlines from p.b7B.xwA.pz.TaB for three UHB.Pr kinds. Each kind has its own
  /// threshold, and names appear only past a second one. The first kind is drawn for every YGb; for
  /// one YGb value the method returns before the other two.
  /// </summary>
  public void Bsd(Graphics b) {
    if (srb >= z5B(Module.aaf<string>(2989459433u))) {
      bool enableNames = Module.aaj<int>(1053044422u) != 0;
      if (srb >= z5B(Module.aag<string>(2299974986u))) {
        enableNames = Module.aag<int>(1342107303u) != 0;
      }

      bool flag2 = Module.aah<int>(2613915984u) != 0;
      Color? color = null;
      // Two YGb values use the other flag2 value and no fill color; every other YGb gets the fill
      // color.
      if ((int)YLb.YGb == Module.aaf<int>(695147343u) || (int)YLb.YGb == Module.aah<int>(3856692715u)) {
        flag2 = Module.aai<int>(3431107061u) != 0;
      }
      else {
        color = new Color?(eid(Module.aah<string>(1004361181u)));
      }

      var tranColor = eid(Module.aah<string>(4144153766u));
      var name = string.Empty;
      var font = ij.cVC(f6A(Module.aaf<string>(2170343298u)), (FontStyle)Module.aag<int>(1750877517u));
      var backColor = eid(Module.aah<string>(2857576025u));

      var p2 = p.b7B.xwA.pz.TaB(AV.err, (UHB.Pr)Module.aai<int>(3431107061u));

      foreach (var checkRegion in p2) {
        if (enableNames) {
          name = checkRegion.lB.lB;
        }
        else {
          name = null;
        }
        tjB.FEB(b, checkRegion.jv, checkRegion.oDA, tranColor, flag2, Module.aag<float>(20399821u), color,
          Module.aag<int>(1342107303u) != 0, name, font, new Color?(backColor));
      }
    }

    if ((int)YLb.YGb == Module.aaj<int>(3219340756u)) {
      return;
    }

    if (srb >= z5B(Module.aaf<string>(2252811993u))) {
      var enableNames = Module.aaf<int>(3686974029u) != 0;

      if (srb >= z5B(Module.aah<string>(133893035u))) {
        enableNames = Module.aai<int>(426361559u) != 0;
      }

      var name = string.Empty;
      var font = ij.cVC(f6A(Module.aag<string>(1680813637u)), (FontStyle)Module.aaf<int>(3686974029u));
      var backColor = eid(Module.aah<string>(133893035u));
      var p2 = p.b7B.xwA.pz.TaB(AV.err, (UHB.Pr)Module.aai<int>(426361559u));

      foreach (var d2e in p2) {
        if (enableNames) {
          name = d2e.lB.lB;
        }
        else {
          name = null;
        }
        // From a fixed srb level, a region contained in another of the same kind is drawn in a
        // separate style with no name. The pairwise test grows with the square of the region
        // count.
        var flag3 = Module.aah<int>(2657716994u) != 0;
        if (srb >= Module.aah<int>(1393039758u)) {
          foreach (var d3e in p2) {
            if (d3e != d2e) {
              if (d3e.UI.Contains(d2e.UI)) {
                flag3 = Module.aaf<int>(1431794783u) != 0;
                break;
              }
            }
          }
        }
        if (flag3) {
          tjB.FEB(b, d2e.jv, d2e.oDA, Color.Empty, Module.aah<int>(2613915984u) != 0, Module.aah<float>(842751106u),
            new Color?(eid(Module.aai<string>(3724662434u))), Module.aai<int>(3431107061u) != 0, null, null, null);
        }
        else {
          tjB.FEB(b, d2e.jv, d2e.oDA, Color.Empty, Module.aah<int>(2613915984u) != 0, Module.aag<float>(20399821u),
            new Color?(eid(Module.aai<string>(1124494529u))), Module.aaj<int>(1053044422u) != 0, name, font, new Color?(backColor));
        }
      }
    }

    if (srb >= z5B(Module.aai<string>(451001289u))) {
      var enableNames = Module.aai<int>(3431107061u) != 0;
      if (srb >= z5B(Module.aai<string>(46423692u))) {
        enableNames = Module.aah<int>(2613915984u) != 0;
      }
      var name = string.Empty;
      var font = ij.cVC(f6A(Module.aag<string>(1331262039u)), (FontStyle)Module.aai<int>(3431107061u));
      var backColor = eid(Module.aaf<string>(3533334140u));
      var p2 = p.b7B.xwA.pz.TaB(AV.err, (UHB.Pr)Module.aai<int>(2024947630u));

      foreach (var f2e in p2) {
        if (enableNames) {
          name = f2e.lB.lB;
        }
        else {
          name = null;
        }
        tjB.b8c(b, f2e.jv, f2e.oDA, eid(Module.aag<string>(2868716345u)),
          Module.aah<float>(842751106u), (DashStyle)Module.aaf<int>(3686974029u), name, font, new Color?(backColor));
      }
    }
  }

  /// <summary>
  /// Passes this instance and the current YGb to tjB.CCD.
  /// </summary>
  public void KZ(Graphics b) { tjB.CCD(b, this, YLb.YGb); }

  /// <summary>
  /// Visibility test for one object. A bAA maps by rY to CjC, TUb or OYB and is checked by type; an
  /// unknown rY throws. A Bad accepted by uG.M2A that has an I5b name is decided only by srb
  /// against the z5B threshold for a prefix plus that name, with c picking the prefix. Everything
  /// else uses the Type overload.
  /// </summary>
  public bool lYA(object b, bool c = false) {
    if (b is bAA) {
      var d = (bAA)b;
      switch (d.rY) {
      case bAA.ha.o7b:
        return lYA(typeof(CjC), c);
      case bAA.ha.MEA:
        return lYA(typeof(TUb), c);
      case bAA.ha.M0B:
        return lYA(typeof(OYB), c);
      default:
        throw new NotImplementedException();
      }
    }

    if (b is Bad) {
      var f = (Bad)b;
      var val = uG.M2A(f);
      if (val) {
        var name = I5b(b.GetType());
        if (!string.IsNullOrEmpty(name)) {
          if (c) {
            return (srb < z5B(Module.aag<string>(2019555485u) + name) ? 1 : 0) == Module.aaf<int>(3686974029u);
          }
          return (srb < z5B(Module.aai<string>(1496848287u) + name) ? 1 : 0) == Module.aaj<int>(1053044422u);
        }
      }
    }

    return lYA(b.GetType(), c);
  }

  /// <summary>
  /// gbc gives the YLb.dbd switch key, and a type without one gets a fixed result. When I5b has a
  /// name, srb is compared with z5B of a prefix plus that name, with c choosing the prefix. The
  /// result needs both that comparison and the switch: with c the switch must equal one value,
  /// otherwise it must be non-zero.
  /// </summary>
  public bool lYA(Type b, bool c = false) {
    var d = gbc(b);
    if (string.IsNullOrEmpty(d)) {
      return Module.aaf<int>(3686974029u) != 0;
    }
    var e = I5b(b);

    if (c) {
      var val = Module.aai<int>(426361559u) != 0;
      if (!string.IsNullOrEmpty(e)) {
        val = (srb < z5B(Module.aaf<string>(3639110941u) + e) ? 1 : 0) == Module.aag<int>(1750877517u);
      }
      if (val && (int)YLb.dbd[d] == Module.aaf<int>(2191060686u)) {
        return Module.aag<int>(1342107303u) != 0;
      }
      return Module.aai<int>(3431107061u) != 0;
    }

    var val1 = Module.aag<int>(1342107303u) != 0;
    if (!string.IsNullOrEmpty(e)) {
      val1 = (srb < z5B(Module.aag<string>(3354794287u) + e) ? 1 : 0) == Module.aaj<int>(1053044422u);
    }
    if (val1 && (int)YLb.dbd[d] != 0) {
      return Module.aag<int>(1342107303u) != 0;
    }
    return Module.aaf<int>(3686974029u) != 0;
  }

  /// <summary>
  /// Gives the YLb.dbd switch key per type; aMD and Vtb share one. CjC, TUb and OYB have keys here
  /// but no I5b name, so for them the switch alone decides.
  /// </summary>
  private string gbc(Type b) {
    if (b == typeof(wRb.fs)) {
      return Module.aaf<string>(2115898644u);
    }

    if (b == typeof(CjC)) {
      return Module.aah<string>(4179639951u);
    }

    if (b == typeof(TUb)) {
      return Module.aai<string>(1279987157u);
    }

    if (b == typeof(OYB)) {
      return Module.aai<string>(4072581702u);
    }

    if (b == typeof(erc)) {
      return Module.aaf<string>(2275430456u);
    }

    if (b == typeof(gJb)) {
      return Module.aah<string>(3613002848u);
    }

    if (b == typeof(vn)) {
      return Module.aaf<string>(2298048919u);
    }

    if (b == typeof(vx)) {
      return Module.aaj<string>(3317775761u);
    }

    if (b == typeof(wTA)) {
      return Module.aaf<string>(1278154894u);
    }

    if (b == typeof(vRb)) {
      return Module.aag<string>(516847590u);
    }

    if (b == typeof(UFB)) {
      return Module.aaj<string>(116338537u);
    }

    if (b == typeof(aMD) || b == typeof(Vtb)) {
      return Module.aag<string>(3777718816u);
    }

    if (b == typeof(RsB)) {
      return Module.aag<string>(3011407196u);
    }

    if (b == typeof(kDB)) {
      return Module.aaj<string>(1228173513u);
    }
    return string.Empty;
  }

  /// <summary>
  /// Gives the threshold name per type, parallel to gbc. An empty result makes lYA skip the
  /// threshold comparison.
  /// </summary>
  private string I5b(Type b) {
    if (b == typeof(wRb.fs)) {
      return Module.aaf<string>(2115898644u);
    }

    if (b == typeof(erc)) {
      return Module.aag<string>(1596029803u);
    }

    if (b == typeof(gJb)) {
      return Module.aah<string>(2259800459u);
    }

    if (b == typeof(vn)) {
      return Module.aag<string>(1626349557u);
    }

    if (b == typeof(vx)) {
      return Module.aaf<string>(701899885u);
    }

    if (b == typeof(wTA)) {
      return Module.aaf<string>(2503678276u);
    }

    if (b == typeof(vRb)) {
      return Module.aaj<string>(3756420938u);
    }

    if (b == typeof(UFB)) {
      return Module.aag<string>(490178438u);
    }

    if (b == typeof(aMD) || b == typeof(Vtb)) {
      return Module.aaj<string>(3405425703u);
    }

    if (b == typeof(RsB)) {
      return Module.aai<string>(4062384088u);
    }

    if (b == typeof(kDB)) {
      return Module.aag<string>(908337510u);
    }
    return string.Empty;
  }

  /// <summary>
  /// Decides from b.eqi and YLb.dbd switches whether a XqB is accepted, with c choosing between two
  /// rule sets. The two sets read different switch keys, and in each set one eqi value is settled
  /// by a switch of its own.
  /// </summary>
  public bool hDA(XqB b, bool c = false) {
    if (c) {
      if (((int)b.eqi != Module.aaf<int>(695147343u) && (int)b.eqi != 0) ||
        ((int)YLb.dbd[Module.aaj<string>(888101823u)] != Module.aaf<int>(2191060686u) && (int)YLb.dbd[Module.aag<string>(96557180u)] != Module.aah<int>(3224354097u))) {
        if ((int)b.eqi != Module.aah<int>(3224354097u) || (int)YLb.dbd[Module.aag<string>(1820465960u)] != Module.aaj<int>(254973229u)) {
          if ((int)b.eqi == Module.aag<int>(1342107303u)) {
            return (int)YLb.dbd[Module.aah<string>(3415885047u)] == Module.aag<int>(2846826322u);
          }
          return Module.aai<int>(3431107061u) != 0;
        }
      }
      return Module.aaf<int>(1431794783u) != 0;
    }

    if (((int)b.eqi != Module.aai<int>(4144048935u) && (int)b.eqi != 0) ||
      ((int)YLb.dbd[Module.aah<string>(974132595u)] == 0 && (int)YLb.dbd[Module.aah<string>(3415885047u)] == 0)) {
      if ((int)b.eqi != Module.aaf<int>(2191060686u) || (int)YLb.dbd[Module.aag<string>(1820465960u)] == 0) {
        if ((int)b.eqi == Module.aah<int>(2613915984u)) {
          return (uint)(int)YLb.dbd[Module.aaf<string>(690074856u)] > (uint)Module.aai<int>(3431107061u);
        }
        return Module.aag<int>(1750877517u) != 0;
      }
    }

    return Module.aah<int>(2613915984u) != 0;
  }

  /// <summary>
  /// Accepts an aMD when lYA passes for it, when c contains it, or when any XqB in b.JyA passes
  /// hDA. The JyA loop stops at the first pass.
  /// </summary>
  public bool dNB(aMD b, List<aMD> c) {
    var d = lYA(b, Module.aaj<int>(1053044422u) != 0);
    if (!d && c.Contains(b)) {
      d = Module.aag<int>(1342107303u) != 0;
    }

    if (!d && b.JyA != null) {
      foreach (var f in b.JyA) {
        d = hDA(f, Module.aag<int>(1750877517u) != 0);
        if (d) {
          break;
        }
      }
    }

    return d;
  }

  /// <summary>
  /// Decides whether a bAA passes, with d choosing the key prefix. One wnA kind needs srb at a
  /// threshold named from prefix, category and suffix, and pSb inside c. Another resolves z0A
  /// through Jdb and tests e against a hNB or h4b outline or an erc box. With e null, hNB and h4b
  /// items pass on the threshold alone, while erc items also need pSb in c.
  /// </summary>
  public bool wwb(bAA b,
    RectangleF c,
    bool d,
    A4b e = null) {
    string text3 = string.Empty;
    if (d) {
      text3 = Module.aaj<string>(1131501910u);
    }
    else {
      text3 = Module.aaj<string>(1382283356u);
    }

    string text4 = string.Empty;
    if (b.yp) {
      text4 = Module.aag<string>(2069265029u);
    }
    else {
      text4 = dud.oiA(b.rY, Module.aai<int>(426361559u) != 0);
    }

    if ((int)b.wnA == Module.aag<int>(1342107303u)) {
      if (srb < z5B(text3 + text4 + Module.aaj<string>(433644506u))) {
        return Module.aah<int>(2657716994u) != 0;
      }

      if (c.Contains(b.pSb)) {
        return Module.aaf<int>(1431794783u) != 0;
      }
    }

    if ((int)b.wnA == Module.aah<int>(3224354097u)) {
      var o = Jdb(b.z0A);
      if (o == null) {
        return Module.aah<int>(2657716994u) != 0;
      }

      if (o.GKB is hNB) {
        if (srb < z5B(text3 + text4 + Module.aaf<string>(1518227743u))) {
          return Module.aah<int>(2657716994u) != 0;
        }

        if (e == null) {
          return Module.aai<int>(426361559u) != 0;
        }

        var q = (hNB)o.GKB;
        var r = HxA(q);
        if (r != null && Etb.cbk(e, r)) {
          return Module.aag<int>(1342107303u) != 0;
        }
      }
      else if (o.GKB is h4b) {
        if (srb < z5B(text3 + text4 + Module.aah<string>(544450576u))) {
          return Module.aag<int>(1750877517u) != 0;
        }

        if (e == null) {
          return Module.aag<int>(1342107303u) != 0;
        }

        var s = (h4b)o.GKB;
        var t = PdA(s);
        if (Etb.cbk(e, t)) {
          return Module.aag<int>(1342107303u) != 0;
        }
      }
      else if (o.GKB is erc) {
        if (srb < z5B(text3 + text4 + Module.aah<string>(2281700964u))) {
          return Module.aag<int>(1750877517u) != 0;
        }

        if (e == null) {
          if (c.Contains(b.pSb)) {
            return Module.aag<int>(1342107303u) != 0;
          }
          return Module.aag<int>(1750877517u) != 0;
        }

        var u = (erc)o.GKB;
        var z = rxb(b.rY, u, b.z0A);
        // ab and ad lie at distance z in two fixed directions. The box uses their Mw as X and FH
        // as Y, with Min for the corner and Abs for the size: points (FH 1, Mw 4) and (FH 3, Mw 2)
        // give X 2, Y 1, width 2 and height 2.
        var ab = Etb.cbg(u.FH, u.Mw, Module.aah<double>(843660983u), z, (C6c)Module.aag<int>(2130038423u));
        var ad = Etb.cbg(u.FH, u.Mw, Module.aaf<double>(1660767690u), z, (C6c)Module.aai<int>(4144048935u));
        var ae = new RectangleF();
        ae.X = (float)Math.Min(ab.Mw, ad.Mw);
        ae.Y = (float)Math.Min(ab.FH, ad.FH);
        ae.Width = (float)Math.Abs(ab.Mw - ad.Mw);
        ae.Height = (float)Math.Abs(ab.FH - ad.FH);
        if (ae.Contains((float)e.Mw, (float)e.FH)) {
          return Module.aah<int>(2613915984u) != 0;
        }
      }
    }

    return Module.aag<int>(1750877517u) != 0;
  }
}
