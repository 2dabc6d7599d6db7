/// <summary>
/// An hWb subclass whose State byte is decoded into two mode values and an active flag. Each pair
/// of state bits selects one of four XHb values. Setting FirstMode, SecondMode or Active directly
/// does not change the stored byte, so the byte and the fields can drift apart.
/// </summary>
internal class PushbackObject : hWb {
	private byte state;

	private XHb firstMode;

	private XHb secondMode;

	private bool active;

	public byte State {
		get {
			return state;
		}
		// Each mode starts at its default. Later checks override it for first-only, second-only
		// and both-set bit patterns, so only the last matching check counts.
		set {
			state = value;
			cWA bits = new cWA();
			bool firstBit = bits.Ys(state, Module.th<int>(164802758u));
			bool secondBit = bits.Ys(state, Module.tn<int>(1577470996u));
			bool thirdBit = bits.Ys(state, Module.ty<int>(811694464u));
			bool fourthBit = bits.Ys(state, Module.tn<int>(2168689924u));
			firstMode = (XHb)Module.ty<int>(3424137969u);
			if (firstBit && !secondBit) {
				firstMode = (XHb)Module.tn<int>(1577470996u);
			}
			if (((firstBit ? 1 : 0) == Module.tn<int>(3409790830u)) & secondBit) {
				firstMode = (XHb)Module.ty<int>(811694464u);
			}
			if (firstBit & secondBit) {
				firstMode = (XHb)Module.ua<int>(3137234271u);
			}
			secondMode = (XHb)Module.ty<int>(3424137969u);
			if (thirdBit && !fourthBit) {
				secondMode = (XHb)Module.ty<int>(4113904235u);
			}
			if (((thirdBit ? 1 : 0) == Module.th<int>(164802758u)) & fourthBit) {
				secondMode = (XHb)Module.to<int>(2296442629u);
			}
			if (thirdBit & fourthBit) {
				secondMode = (XHb)Module.ua<int>(3137234271u);
			}
			// Active is taken from a separate bit of the same byte.
			active = bits.Ys(state, Module.tn<int>(2178467099u));
		}
	}

	public XHb FirstMode {
		get {
			return firstMode;
		}
		set {
			firstMode = value;
		}
	}

	public XHb SecondMode {
		get {
			return secondMode;
		}
		set {
			secondMode = value;
		}
	}

	public bool Active {
		get {
			return active;
		}
		set {
			active = value;
		}
	}

	public PushbackObject()
	{
		Initialize(string.Empty);
	}

	public PushbackObject(string name, hWb parent)
	{
		// The parent is set before Initialize runs.
		ARb = parent;
		Initialize(name);
	}

	public PushbackObject(hWb parent)
	{
		ARb = parent;
		Initialize(string.Empty);
	}

	private void Initialize(string name)
	{
		hw = (CyA)Module.th<int>(3504865658u);
		cru(name);
	}

	/// <summary>
	/// Only the base record is parsed. State and the modes are not read from data here.
	/// </summary>
	public override void __n065387c9635840b850255bbc(byte[] data)
	{
		base.__n065387c9635840b850255bbc(data);
	}
}
