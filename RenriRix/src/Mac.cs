using System;using System.Net;using System.Net.NetworkInformation;using System.Text;using System.Text.RegularExpressions;using System.Windows.Forms;using System.Globalization;using System.Runtime.InteropServices;using System.Diagnostics;using System.Collections.Generic;using System.ComponentModel;using System.Drawing;using System.IO;using System.Reflection;
internal partial class joA : Uw
{
	/// <summary>
	/// Four string pairs built once when the type is first used. Keys and values come from Module1
	/// lookups, and the last pair maps to an empty string.
	/// </summary>
	private static readonly Dictionary<string, string> O8B = new Dictionary<string, string> { { Module1.aah<string>(2049467554u), Module1.aai<string>(3483208232u) }, { Module1.aak<string>(889704663u), Module1.aah<string>(1677719869u) }, { Module1.aaj<string>(2784663435u), Module1.aai<string>(1691050718u) }, { Module1.aag<string>(2826086618u), string.Empty } };
	/// <summary>
	/// Public counterpart of O8B, also four pairs. Its first key uses the same Module1 call as
	/// O8B's first key.
	/// </summary>
	public static readonly Dictionary<string, string> CQb = new Dictionary<string, string> { { Module1.aah<string>(2049467554u), Module1.aak<string>(2215068659u) }, { Module1.aag<string>(2172027212u), Module1.aai<string>(193285746u) }, { Module1.aag<string>(2670043235u), Module1.aak<string>(2155676593u) }, { Module1.aah<string>(3675835310u), Module1.aag<string>(890017595u) } };
	/// <summary>
	/// The instance method eRc has the shape of a Comparison&lt;wj&gt;, so a Zq can be passed as a
	/// sort comparison that carries DC and eC with it.
	/// </summary>
	private sealed class Zq
	{
		public double DC;
		public double eC;
		public Zq()
		{
		}
		/// <summary>
		/// Hands both items and this instance's two fields to hyA.LVA and returns its result
		/// unchanged. Set DC and eC before the method is used for sorting, because they are read on
		/// every comparison.
		/// </summary>
		internal int eRc(wj first, wj second)
		{
			return hyA.LVA(first, second, this.DC, this.eC);
		}
	}
	/// <summary>
	/// These three values are read from Module1 once, during static initialization, and never
	/// change afterwards.
	/// </summary>
	private static readonly int XLb = Module1.aai<int>(1484458897u);
	private static readonly int aI = Module1.aah<int>(2571676094u);
	private static readonly int Kl = Module1.aaj<int>(1274026458u);
	/// <summary>
	/// A plain holder of six doubles. Each property writes straight to its backing field, with no
	/// checks or conversions.
	/// </summary>
	internal class dh
	{
		private double GKb;
		private double jIA;
		private double Zpb;
		private double Ydc;
		private double ElB;
		private double Bzc;
		public double NPA
		{
			get
			{
				return this.GKb;
			}
			set
			{
				this.GKb = value;
			}
		}
		public double YgA
		{
			get
			{
				return this.jIA;
			}
			set
			{
				this.jIA = value;
			}
		}
		public double m0
		{
			get
			{
				return this.Zpb;
			}
			set
			{
				this.Zpb = value;
			}
		}
		public double hAc
		{
			get
			{
				return this.Ydc;
			}
			set
			{
				this.Ydc = value;
			}
		}
		public double aOC
		{
			get
			{
				return this.ElB;
			}
			set
			{
				this.ElB = value;
			}
		}
		public double blD
		{
			get
			{
				return this.Bzc;
			}
			set
			{
				this.Bzc = value;
			}
		}
	}
}
/// <summary>
/// A holder of settings whose two kPB members are created by the constructor. The other fields keep
/// their defaults: zero doubles, false, and a null C0d.
/// </summary>
internal class IoB
{
	private double Kbb;
	private double MZB;
	private kPB Bad;
	private double Sxb;
	private double Sg;
	private Q7A bjs;
	private bool rpB;
	private kPB cIB;
	private double ueB;
	public double ozB
	{
		get
		{
			return this.Kbb;
		}
		set
		{
			this.Kbb = value;
		}
	}
	public double abA
	{
		get
		{
			return this.MZB;
		}
		set
		{
			this.MZB = value;
		}
	}
	public kPB QMB
	{
		get
		{
			return this.Bad;
		}
		set
		{
			this.Bad = value;
		}
	}
	public double ftD
	{
		get
		{
			return this.Sxb;
		}
		set
		{
			this.Sxb = value;
		}
	}
	public double tXB
	{
		get
		{
			return this.Sg;
		}
		set
		{
			this.Sg = value;
		}
	}
	public Q7A C0d
	{
		get
		{
			return this.bjs;
		}
		set
		{
			this.bjs = value;
		}
	}
	public bool nx
	{
		get
		{
			return this.rpB;
		}
		set
		{
			this.rpB = value;
		}
	}
	public kPB fqD
	{
		get
		{
			return this.cIB;
		}
		set
		{
			this.cIB = value;
		}
	}
	public double X8b
	{
		get
		{
			return this.ueB;
		}
		set
		{
			this.ueB = value;
		}
	}
	public IoB()
	{
		// QMB's display flag comes from a Module1 value tested against zero, while fqD always
		// starts with the flag set.
		this.QMB = new kPB(Module1.aah<int>(451299942u) != 0);
		this.fqD = new kPB(true);
	}
}
/// <summary>
/// Instances order by the ipb reading of Ejb, so items whose quantities are stored in different
/// units still sort on one common scale.
/// </summary>
internal class M1B : IComparable
{
	private readonly gUb config;
	private kPB riA;
	private int Tz;
	private int pnB;
	private string bkf;
	private string JCA;
	private string eAA;
	private string sIB;
	private string Eq;
	private kPB A2D;
	private string foA;
	private string y7A;
	private kPB uv;
	public kPB Ejb
	{
		get
		{
			return this.riA;
		}
		set
		{
			this.riA = value;
		}
	}
	public int Yx
	{
		get
		{
			return this.Tz;
		}
		set
		{
			this.Tz = value;
		}
	}
	public int eDC
	{
		get
		{
			return this.pnB;
		}
		set
		{
			this.pnB = value;
		}
	}
	public string bqC
	{
		get
		{
			return this.bkf;
		}
		set
		{
			this.bkf = value;
		}
	}
	public string Gdb
	{
		get
		{
			return this.JCA;
		}
		set
		{
			this.JCA = value;
		}
	}
	public string k7b
	{
		get
		{
			return this.eAA;
		}
		set
		{
			this.eAA = value;
		}
	}
	public string F4b
	{
		get
		{
			return this.sIB;
		}
		set
		{
			this.sIB = value;
		}
	}
	public string enm
	{
		get
		{
			return this.Eq;
		}
		set
		{
			this.Eq = value;
		}
	}
	public kPB rhb
	{
		get
		{
			return this.A2D;
		}
		set
		{
			this.A2D = value;
		}
	}
	public string LpB
	{
		get
		{
			return this.foA;
		}
		set
		{
			this.foA = value;
		}
	}
	public string wPA
	{
		get
		{
			return this.y7A;
		}
		set
		{
			this.y7A = value;
		}
	}
	public kPB ANd
	{
		get
		{
			return this.uv;
		}
		set
		{
			this.uv = value;
		}
	}
	public M1B()
	{
		// The configuration is captured once at construction. ToString reads it each time it runs,
		// so changes made through that object show up in later strings.
		this.config = gUb.elq;
		// Every string field starts empty, so it is never null unless a caller assigns null.
		this.bkf = string.Empty;
		this.JCA = string.Empty;
		this.eAA = string.Empty;
		this.sIB = string.Empty;
		this.Eq = string.Empty;
		this.foA = string.Empty;
		this.y7A = string.Empty;
		// Ejb and rhb always start with the flag set, while ANd's flag depends on a Module1 value.
		this.Ejb = new kPB(true);
		this.rhb = new kPB(true);
		this.ANd = new kPB(Module1.aag<int>(1662171730u) != 0);
	}
	public override string ToString()
	{
		// When bHd is zero, the format string receives both Ejb and ANd plus lo.cji(). Otherwise
		// only Ejb and lo.cji() are formatted.
		if (this.config.DLb.Wgb.jNA.bHd == 0)
		{
			return string.Format(Module1.aai<string>(3429629998u), lo.Zyb(this.Ejb.ipb, Module1.aag<int>(2658203776u), Module1.aai<int>(3023941536u) != 0), lo.Zyb(this.ANd.ipb, Module1.aai<int>(3023941536u), Module1.aaj<int>(91014720u) != 0), lo.cji());
		}
		return string.Format(Module1.aak<string>(3744008242u), lo.Zyb(this.Ejb.ipb, Module1.aaj<int>(91014720u), Module1.aah<int>(3565394504u) != 0), lo.cji());
	}
	public int CompareTo(object obj)
	{
		// A null argument makes the cast yield null and the property access throw, and an argument
		// of another type throws InvalidCastException. Doubles compare so that NaN sorts below
		// every number.
		return this.Ejb.ipb.CompareTo(((M1B)obj).Ejb.ipb);
	}
}
/// <summary>
/// A quantity stored as a raw amount tagged with its unit. Each unit property converts from the
/// stored unit on read, and on write it replaces both the amount and the unit, so the last property
/// written decides the stored unit.
/// </summary>
internal class kPB
{
	public enum nTB
	{
		bkm,
		v,
		SP,
		eS,
		bkn
	}
	/// <summary>
	/// Chooses which formatting branch ToString uses.
	/// </summary>
	private bool flag;
	private kPB.nTB unit;
	private double amount;
	public bool bKC
	{
		get
		{
			return this.flag;
		}
		set
		{
			this.flag = value;
		}
	}
	public kPB.nTB ij
	{
		get
		{
			return this.unit;
		}
		set
		{
			this.unit = value;
		}
	}
	public double YA
	{
		get
		{
			return this.amount;
		}
		set
		{
			this.amount = value;
		}
	}
	/// <summary>
	/// Callers must use the bool constructor. A fresh instance has amount 0 and unit bkm, the
	/// enum's first member.
	/// </summary>
	private kPB()
	{
	}
	public kPB(bool flag)
	{
		this.bKC = flag;
	}
	/// <summary>
	/// Multiplies the stored amount by the lo factor for its unit. For example, with unit v and an
	/// amount of 2, this returns 2 * lo.LpA.
	/// </summary>
	public double enn
	{
		get
		{
			switch (this.ij)
			{
			case kPB.nTB.bkm:
				return this.YA;
			case kPB.nTB.v:
				return this.YA * lo.LpA;
			case kPB.nTB.SP:
				return this.YA * lo.Sqb;
			case kPB.nTB.eS:
				return this.YA * lo.DKb;
			case kPB.nTB.bkn:
				return this.YA * lo.TVb;
			default:
				// Reached only when the unit holds a value outside the five declared members.
				throw new InvalidOperationException();
			}
		}
		set
		{
			this.YA = value;
			this.ij = kPB.nTB.bkm;
		}
	}
	/// <summary>
	/// Each conversion here inverts the matching one in enn. After enn = 10 is set, this returns 10
	/// / lo.LpA, and reading enn gives 10 again.
	/// </summary>
	public double ipb
	{
		get
		{
			switch (this.ij)
			{
			case kPB.nTB.bkm:
				return this.YA / lo.LpA;
			case kPB.nTB.v:
				return this.YA;
			case kPB.nTB.SP:
				return this.YA * lo.omB;
			case kPB.nTB.eS:
				return this.YA * lo.kbB;
			case kPB.nTB.bkn:
				return this.YA * lo.gEA;
			default:
				throw new InvalidOperationException();
			}
		}
		set
		{
			this.YA = value;
			this.ij = kPB.nTB.v;
		}
	}
	/// <summary>
	/// For each pair of units, going one way divides by the factor that the other way multiplies
	/// by, as with omB between v and SP. A round trip therefore returns the original amount, up to
	/// floating-point rounding.
	/// </summary>
	public double SP
	{
		get
		{
			switch (this.ij)
			{
			case kPB.nTB.bkm:
				return this.YA / lo.Sqb;
			case kPB.nTB.v:
				return this.YA / lo.omB;
			case kPB.nTB.SP:
				return this.YA;
			case kPB.nTB.eS:
				return this.YA * lo.OoA;
			case kPB.nTB.bkn:
				return this.YA * lo.cje;
			default:
				throw new InvalidOperationException();
			}
		}
		set
		{
			this.YA = value;
			this.ij = kPB.nTB.SP;
		}
	}
	/// <summary>
	/// Same pattern as SP, using DKb, kbB, OoA and cja as the factors shared with the other unit
	/// properties.
	/// </summary>
	public double eno
	{
		get
		{
			switch (this.ij)
			{
			case kPB.nTB.bkm:
				return this.YA / lo.DKb;
			case kPB.nTB.v:
				return this.YA / lo.kbB;
			case kPB.nTB.SP:
				return this.YA / lo.OoA;
			case kPB.nTB.eS:
				return this.YA;
			case kPB.nTB.bkn:
				return this.YA * lo.cja;
			default:
				throw new InvalidOperationException();
			}
		}
		set
		{
			this.YA = value;
			this.ij = kPB.nTB.eS;
		}
	}
	/// <summary>
	/// Every conversion into bkn divides by the factor that the matching getter multiplies by when
	/// converting out of bkn.
	/// </summary>
	public double Zbc
	{
		get
		{
			switch (this.ij)
			{
			case kPB.nTB.bkm:
				return this.YA / lo.TVb;
			case kPB.nTB.v:
				return this.YA / lo.gEA;
			case kPB.nTB.SP:
				return this.YA / lo.cje;
			case kPB.nTB.eS:
				return this.YA / lo.cja;
			case kPB.nTB.bkn:
				return this.YA;
			default:
				throw new InvalidOperationException();
			}
		}
		set
		{
			this.YA = value;
			this.ij = kPB.nTB.bkn;
		}
	}
	/// <summary>
	/// With the flag set, some units are first rescaled: bkm and bkn values go to the v scale and
	/// eS values go to the SP scale. The amount is then formatted with Zyb or cjj.
	/// </summary>
	public override string ToString()
	{
		if (this.bKC)
		{
			switch (this.ij)
			{
			case kPB.nTB.bkm:
				return lo.Zyb(this.YA / lo.LpA, Module1.aah<int>(3565394504u), true);
			case kPB.nTB.v:
				return lo.Zyb(this.YA, Module1.aaj<int>(91014720u), Module1.aaj<int>(3076691842u) != 0);
			case kPB.nTB.SP:
				return lo.cjj(this.YA, Module1.aai<int>(3023941536u), Module1.aag<int>(1662171730u) != 0);
			case kPB.nTB.eS:
				return lo.cjj(this.YA * lo.OoA, Module1.aag<int>(2658203776u), Module1.aaj<int>(3076691842u) != 0);
			case kPB.nTB.bkn:
				return lo.Zyb(this.YA * lo.gEA, Module1.aai<int>(3023941536u), Module1.aah<int>(451299942u) != 0);
			default:
				throw new InvalidOperationException();
			}
		}

		// Without the flag, the raw amount is formatted by a separate lo method for each unit,
		// with no conversion.
		switch (this.ij)
		{
		case kPB.nTB.bkm:
			return lo.cjn(this.YA, Module1.aai<int>(3023941536u), Module1.aak<int>(237555913u) != 0);
		case kPB.nTB.v:
			return lo.SQb(this.YA, Module1.aaj<int>(91014720u), Module1.aak<int>(237555913u) != 0);
		case kPB.nTB.SP:
			return lo.B9D(this.YA, Module1.aah<int>(3565394504u), Module1.aaj<int>(3076691842u) != 0);
		case kPB.nTB.eS:
			return lo.whB(this.YA, Module1.aak<int>(237555913u), Module1.aah<int>(451299942u) != 0);
		case kPB.nTB.bkn:
			return lo.cjm(this.YA, Module1.aag<int>(1662171730u), Module1.aak<int>(237555913u) != 0);
		default:
			throw new InvalidOperationException();
		}
	}
}
