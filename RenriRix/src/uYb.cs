/*
 * Holds a TCc node with a bcd label, a flag and thirteen hjA states, each exposed through its own
 * property. The byte constructor creates the label, records parent and index and sets FV, and
 * parses only when the buffer is longer than a Module threshold. The override lets the base parse
 * first and then unpacks one UInt32 into an array of hjA values by sliding a mask across it.
 * Finally it copies chosen array slots into the thirteen fields.
 */
using System;

internal class uYB : TCc {
  private bcd label;
  private hjA state1;
  private hjA state2;
  private hjA state3;
  private hjA state4;
  private hjA state5;
  private hjA state6;
  private hjA state7;
  private hjA state8;
  private hjA state9;
  private hjA state10;
  private hjA state11;
  private hjA state12;
  private hjA state13;
  private bool flag;

  /// <summary>
  /// CZ forwards to label.olA. Both constructors assign label before anything else.
  /// </summary>
  public string CZ {
    get => this.label.olA;
    set => this.label.olA = value;
  }

  public bool vC {
    get => this.flag;
    set => this.flag = value;
  }

  public hjA f4A {
    get => this.state1;
    set => this.state1 = value;
  }

  public hjA zzb {
    get => this.state2;
    set => this.state2 = value;
  }

  public hjA UEb {
    get => this.state3;
    set => this.state3 = value;
  }

  public hjA ZK {
    get => this.state4;
    set => this.state4 = value;
  }

  public hjA nyA {
    get => this.state5;
    set => this.state5 = value;
  }

  public hjA cBA {
    get => this.state6;
    set => this.state6 = value;
  }

  public hjA veA {
    get => this.state7;
    set => this.state7 = value;
  }

  public hjA iEb {
    get => this.state8;
    set => this.state8 = value;
  }

  public hjA YWB {
    get => this.state9;
    set => this.state9 = value;
  }

  public hjA j6 {
    get => this.state10;
    set => this.state10 = value;
  }

  public hjA dQA {
    get => this.state11;
    set => this.state11 = value;
  }

  public hjA sPA {
    get => this.state12;
    set => this.state12 = value;
  }

  public hjA icc {
    get => this.state13;
    set => this.state13 = value;
  }

  public uYB() {
    // The two constructors pass bcd booleans derived from different Module values.
    this.label = new bcd(Module.ve<int>(3999079837u) != 0);
    this.Initialize(string.Empty);
  }

  public uYB(string name, byte[] data, int index, TCc parent) {
    this.label = new bcd(Module.vg<int>(999847787u) != 0);
    this.dcB = parent;
    this.dK = index;
    this.Initialize(name);
    if (data.Length > Module.ve<int>(3999079837u)) {
      this.__n0c3e10126a277c72e2f12ed4(data);
    }
  }

  private void Initialize(string name) {
    this.FV = (nb) Module.vf<int>(1795596280u);
  }

  public override void __n0c3e10126a277c72e2f12ed4(byte[] b) {
    base.__n0c3e10126a277c72e2f12ed4(b);
    uint packed = BitConverter.ToUInt32(b, Module.ve<int>(966919127u));
    // The array length is also the loop bound, so every slot index is in range. Slots whose masked
    // bits are zero keep the default hjA value, 0.
    hjA[] states = new hjA[Module.va<int>(1324060005u)];
    int mask = Module.vg<int>(164131419u);
    for (int slot = Module.va<int>(1811583362u); slot < Module.va<int>(1324060005u); slot += Module.vg<int>(999847787u)) {
      int state;
      // Only non-zero masked values are shifted and cast, so empty slots are skipped entirely.
      if ((state = (int) ((long) packed & mask)) != 0) {
        // The shift count is the slot times a Module step, ANDed with another Module value. C#
        // uses only the low five bits of an int shift count anyway.
        state >>= slot * Module.ve<int>(2555363416u) & Module.vd<int>(1654686991u);
        states[slot] = (hjA) state;
      }

      // The mask moves left after every slot, set or not, so slot n is always tested with the mask
      // shifted n times.
      mask <<= Module.va<int>(2746661059u);
    }

    // Fields take slots chosen by Module indexes, not by loop order, so these indexes alone define
    // which packed group feeds which field.
    this.state1 = states[Module.vf<int>(3472221456u)];
    this.state2 = states[Module.va<int>(1033149684u)];
    this.state3 = states[Module.vg<int>(1429829456u)];
    this.state4 = states[Module.ve<int>(3420168365u)];
    this.state5 = states[Module.va<int>(2701905625u)];
    this.state6 = states[Module.vd<int>(4116265549u)];
    this.state7 = states[Module.vf<int>(1267760083u)];
    this.state8 = states[Module.ve<int>(1325176538u)];
    this.state9 = states[Module.va<int>(988394250u)];
    this.state10 = states[Module.vf<int>(4259095189u)];
    this.state11 = states[Module.va<int>(4007831677u)];
    this.state12 = states[Module.ve<int>(825753518u)];
    this.state13 = states[Module.vd<int>(2976764864u)];
  }
}
