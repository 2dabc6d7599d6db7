/*
 * Holds a TCc node with a mode, a selected flag, a position number, a colour and two CrA values.
 * It exposes the cF strings of Yj and zj and the magnitudes of their GT values. The byte
 * constructor records the parent and index, stores the number and sets FV. It parses the buffer
 * only when the buffer is longer than the index of the mode byte.
 */
using System;
using System.Drawing;

internal class li : TCc {
  private CrA firstValue;
  private CrA secondValue;
  private rwA mode;
  private bool selected;
  private int position;
  private Color color;

  public bool pjb {
    get => this.selected;
    set => this.selected = value;
  }

  public ibB HhB { get; set; }

  public rwA nl {
    get => this.mode;
    set => this.mode = value;
  }

  public string hd {
    get => this.Yj.cF;
    set => this.Yj.cF = value;
  }

  public string CB {
    get => this.zj.cF;
    set => this.zj.cF = value;
  }

  public double eot {
    get => this.firstValue.cF;
    set => this.firstValue.cF = value;
  }

  public double jm {
    get => this.secondValue.cF;
    set => this.secondValue.cF = value;
  }

  public int cn {
    get => this.position;
    set => this.position = value;
  }

  public double byA => Math.Abs(this.Yj.GT);

  public double pTb => Math.Abs(this.zj.GT);

  public Color OOb {
    get => this.color;
    set => this.color = value;
  }

  private void Initialize(string name, int number) {
    this.position = number;
    this.FV = (nb) Module.va<int>(77248638u);
  }

  /// <summary>
  /// Initialize is not called here, so position stays 0 and FV is not set by this class.
  /// </summary>
  public li() {
  }

  public li(string name, int number, byte[] data, int index, TCc parent) {
    this.dcB = parent;
    this.dK = index;
    this.Initialize(name, number);
    // This bound is the same Module value used as the mode byte's index below, so that byte read
    // is always in range.
    if (data.Length > Module.vd<int>(2348813779u)) {
      this.__n0c3e10126a277c72e2f12ed4(data);
    }
  }

  public override void __n0c3e10126a277c72e2f12ed4(byte[] b) {
    base.__n0c3e10126a277c72e2f12ed4(b);
    // HhB and mode are single bytes cast straight to their enums, so any byte value is accepted
    // without a range check.
    this.HhB = (ibB) b[Module.vd<int>(3409284841u)];
    this.mode = (rwA) b[Module.vd<int>(2348813779u)];
    // Two Int32 fields go to vZ of zj and Yj, in that order.
    this.zj.vZ = BitConverter.ToInt32(b, Module.vf<int>(595105123u));
    this.Yj.vZ = BitConverter.ToInt32(b, Module.ve<int>(2302089647u));
  }
}
