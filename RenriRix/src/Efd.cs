/// <summary>
/// Holds eight settable references behind pass-through properties: two h6A, two evA, two A1B and
/// two qF. z and ewe keep no state of their own; they read and write Yh on Jc and kc. Both
/// constructors set lC through fBA. The byte-array constructor also stores g in uZb and e in UcA,
/// and calls DG only when the buffer exceeds a fixed threshold.
/// </summary>
internal sealed class Efd : eLc {
	private h6A iND;

	private evA cdD;

	private h6A zyB;

	private evA CJd;

	private A1B stA;

	private A1B cxw;

	private qF trB;

	private qF VCA;

	public h6A kCC {
		get {
			return iND;
		}
		set {
			iND = value;
		}
	}

	public evA D7c {
		get {
			return cdD;
		}
		set {
			cdD = value;
		}
	}

	public h6A ewa {
		get {
			return zyB;
		}
		set {
			zyB = value;
		}
	}

	public evA FEe {
		get {
			return CJd;
		}
		set {
			CJd = value;
		}
	}

	public A1B zfA {
		get {
			return stA;
		}
		set {
			stA = value;
		}
	}

	public A1B qDc {
		get {
			return cxw;
		}
		set {
			cxw = value;
		}
	}

	public double z {
		get {
			return Jc.Yh;
		}
		set {
			Jc.Yh = value;
		}
	}

	public double ewe {
		get {
			return kc.Yh;
		}
		set {
			kc.Yh = value;
		}
	}

	public qF R3B {
		get {
			return trB;
		}
		set {
			trB = value;
		}
	}

	public qF eGc {
		get {
			return VCA;
		}
		set {
			VCA = value;
		}
	}

	public Efd(byte[] d, int e, eLc g) {
		uZb = g;
		UcA = e;
		fBA();
		if (d.Length > Module1.ya<int>(83385538u))
			DG(d);
	}

	public Efd() {
		fBA();
	}

	private void fBA() {
		lC = (SceneryObjectType)Module1.xu<int>(2085714433u);
	}
}
