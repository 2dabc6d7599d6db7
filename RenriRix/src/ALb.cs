/*
 * Parses a byte record into a TCc node that carries a title, a text, a zNB category and a numeric
 * amount. The byte constructor records the parent and index and sets FV. It then calls the
 * overriding parser only when the buffer is longer than a Module threshold, and that parser lets
 * the base class read its share before reading its own fields. Title is never read from the
 * buffer.
 */
using System;

internal class ALb : TCc {
  private zNB category;
  private double amount;
  private string title = string.Empty;
  private string text = string.Empty;

  public string XCA {
    get => this.title;
    set => this.title = value;
  }

  public string b5d {
    get => this.text;
    set => this.text = value;
  }

  public zNB St {
    get => this.category;
    set => this.category = value;
  }

  public double YJ {
    get => this.amount;
    set => this.amount = value;
  }

  public ALb(string name, byte[] data, int index, TCc parent) {
    this.dcB = parent;
    this.dK = index;
    this.Initialize(name);
    if (data.Length > Module.vg<int>(999847787u)) {
      this.__n0c3e10126a277c72e2f12ed4(data);
    }
  }

  public ALb() {
    this.Initialize(string.Empty);
  }

  private void Initialize(string name) {
    this.FV = (nb) Module.vg<int>(733131117u);
  }

  public override void __n0c3e10126a277c72e2f12ed4(byte[] b) {
    base.__n0c3e10126a277c72e2f12ed4(b);
    int length = BitConverter.ToInt32(b, Module.vf<int>(946995921u));
    this.category = (zNB) BitConverter.ToInt16(b, Module.vd<int>(12920932u));
    this.amount = Ixb.iKB(BitConverter.ToInt32(b, Module.vg<int>(3579737801u)));
    // The Int32 read first is a length. Text is decoded only when that length exceeds a Module
    // threshold, and Ixb.cyb is passed the length minus that threshold, so shorter records keep
    // the empty default.
    if (length <= Module.vf<int>(2768703183u))
      return;
    this.text = Ixb.cyb(b, Module.vg<int>(2600154010u), length - Module.vf<int>(2768703183u));
  }
}
