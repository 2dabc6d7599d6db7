/*
 * Holds a TCc node whose fields are set either through its properties or by MTB. The byte
 * constructor calls only the inherited parser, because this class does not override it. MTB is the
 * path that combines a byte record with an origin and a target position. It reads two floats and
 * derives the GT values of Yj and zj through aQB helpers. It then scales an unsigned 16-bit field
 * into AD and reads a category byte and a clamped level byte.
 */
using System;

internal class eQb : TCc {
  private double extraValue;
  private eR kind;
  private UKA level;
  private float primaryValue;
  private float secondaryValue;
  private bool flag;
  private nc category;
  private string label = string.Empty;

  /// <summary>
  /// byA and pTb return magnitudes, so the sign of each GT value is discarded.
  /// </summary>
  public double byA => Math.Abs(this.Yj.GT);

  public double pTb => Math.Abs(this.zj.GT);

  public eR xmA {
    get => this.kind;
    set => this.kind = value;
  }

  public double oIb {
    get => this.extraValue;
    set => this.extraValue = value;
  }

  public bool vC {
    get => this.flag;
    set => this.flag = value;
  }

  public float ByC {
    get => this.primaryValue;
    set => this.primaryValue = value;
  }

  public float e9 {
    get => this.secondaryValue;
    set => this.secondaryValue = value;
  }

  public string hd {
    get => this.Yj.cF;
    set => this.Yj.cF = value;
  }

  public string CB {
    get => this.zj.cF;
    set => this.zj.cF = value;
  }

  public double eou {
    get => this.AD;
    set => this.AD = value;
  }

  public nc YL {
    get => this.category;
    set => this.category = value;
  }

  public UKA HxA {
    get => this.level;
    set => this.level = value;
  }

  public string BzA {
    get => this.label;
    set => this.label = value;
  }

  private void Initialize(string name) {
    this.FV = (nb) Module.vf<int>(1784518540u);
  }

  public eQb() {
    this.Initialize(string.Empty);
  }

  public eQb(string name, byte[] data, int index, TCc parent) {
    this.dcB = parent;
    this.dK = index;
    this.Initialize(name);
    if (data.Length > Module.vg<int>(999847787u)) {
      this.__n0c3e10126a277c72e2f12ed4(data);
    }
  }

  public void MTB(byte[] b, t9b origin, oLb target, string text) {
    base.__n0c3e10126a277c72e2f12ed4(b);
    this.secondaryValue = BitConverter.ToSingle(b, Module.va<int>(1811583362u));
    this.primaryValue = BitConverter.ToSingle(b, Module.vg<int>(4009719470u));

    // The yWA is built from both positions' GT values and feeds both aQB calls below.
    yWA position = new yWA(origin.GT, target.GT);
    this.Yj.GT = aQB.WiB(position, this.primaryValue, aQB.Sbb);
    // This call needs the Yj.GT computed on the line above, so the two lines must keep their
    // order. e9 reads secondaryValue, which was set a few lines earlier.
    this.zj.GT = aQB.DMA(position, this.e9, this.Yj.GT, aQB.Sbb);
    // The UInt16 times the int factor is computed in int arithmetic before the division by a
    // double Module value turns it into a double.
    this.AD = BitConverter.ToUInt16(b, Module.vf<int>(1392003304u)) * Module.vf<int>(848349553u) / Module.vd<double>(93132899u);
    this.category = (nc) b[Module.vg<int>(463179450u)];
    // The level byte is clamped before the cast to UKA. Values below one Module bound become one
    // Module constant, and values above another bound become a second constant.
    int levelValue = b[Module.vg<int>(4077610986u)];
    if (levelValue < Module.vg<int>(999847787u))
      levelValue = Module.vf<int>(1743894102u);
    if (levelValue > Module.ve<int>(2555363416u))
      levelValue = Module.va<int>(2746661059u);
    this.level = (UKA) levelValue;
    // label comes from the text argument; MTB does not read it from the buffer.
    this.label = text;
  }
}
