/// <summary>
/// Parses a byte record into three holder objects and two numbers. The constructor creates Kc, Lc
/// and cyi, stores g and e, sets lC, and calls DG only for buffers longer than a threshold. ewf, Qt
/// and r1 read am from those holders, so they reflect the last DG call.
/// </summary>
internal sealed class HUD : eLc {
	private readonly gZc Kc;

	private readonly JPc Lc;

	private readonly gZc cyi;

	private double iOb;

	private float HxB;

	public double n4 {
		get {
			return iOb;
		}
		set {
			iOb = value;
		}
	}

	public string ewf => Kc.am;

	public string Qt => cyi.am;

	public string r1 => Lc.am;

	public float rib {
		get {
			return HxB;
		}
		set {
			HxB = value;
		}
	}

	public HUD(byte[] d, int e, eLc g) {
		Kc = new gZc(Module1.ya<int>(83385538u) != 0);
		Lc = new JPc();
		cyi = new gZc(Module1.xc<int>(3549763091u) != 0);
		uZb = g;
		UcA = e;
		lC = (SceneryObjectType)Module1.xu<int>(530992631u);
		if (d.Length > Module1.yb<int>(3624972872u)) {
			DG(d);
		}
	}

	public override void DG(byte[] d) {
		base.DG(d);
		Kc.L3 = System.BitConverter.ToUInt32(d, Module1.xk<int>(763108125u));
		uint value = System.BitConverter.ToUInt32(d, Module1.xc<int>(216341798u));
		// The same uint goes to RWB.Aj twice with different argument pairs, producing both Lc.L3
		// and cyi.L3.
		Lc.L3 = (int)RWB.Aj(value, Module1.yb<int>(3989521271u), Module1.xk<int>(591314843u));
		cyi.L3 = RWB.Aj(value, Module1.xk<int>(4064624853u), Module1.xu<int>(865851306u));
		rib = System.BitConverter.ToInt32(d, Module1.xc<int>(2807972539u));
		n4 = System.BitConverter.ToSingle(d, Module1.xu<int>(984594084u));
	}
}
