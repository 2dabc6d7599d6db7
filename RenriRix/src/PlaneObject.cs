/*
 * A plane object on top of hWb. It adds two unit-aware values, a heading kept in the base field
 * sE, a min/max pair that clamp against each other, a colour and two flags.
 */
using System.Drawing;

internal class PlaneObject : hWb {
	private UnitValue firstValue;

	private UnitValue secondValue;

	private int maximum;

	private int minimum;

	private Color displayColor;

	private bool firstFlag;

	private bool secondFlag;

	/// <summary>
	/// Packs DisplayColor as an ARGB integer. Reading it back through Color.FromArgb gives an
	/// unnamed colour with the same channels.
	/// </summary>
	private int ColorArgb {
		get {
			return DisplayColor.ToArgb();
		}
		set {
			DisplayColor = Color.FromArgb(value);
		}
	}

	public string SecondText {
		get {
			return Rg.bkA;
		}
		set {
			Rg.bkA = value;
		}
	}

	public string FirstText {
		get {
			return sg.bkA;
		}
		set {
			sg.bkA = value;
		}
	}

	public double FirstValue {
		get {
			return firstValue.Value;
		}
		set {
			firstValue.Value = value;
		}
	}

	public double SecondValue {
		get {
			return secondValue.Value;
		}
		set {
			secondValue.Value = value;
		}
	}

	/// <summary>
	/// A value below the lower bound gets one period added, and one above the upper bound gets one
	/// subtracted. Each is a single step, so a value more than a period out stays out of range. The
	/// constructor writes sE directly and skips this.
	/// </summary>
	public double Heading {
		get {
			return sE;
		}
		set {
			sE = value;
			if (sE < Module.ty<double>(3424137969u)) {
				sE += Module.to<double>(3659300036u);
			}
			if (sE > Module.th<double>(4086549468u)) {
				sE -= Module.th<double>(4086549468u);
			}
		}
	}

	public int Maximum {
		get {
			return maximum;
		}
		// Each bound clamps against the other, so order matters. To move 0..10 to 20..30, set
		// Maximum to 30 first. Setting Minimum to 20 first would cap it at 10.
		set {
			maximum = value;
			if (maximum < minimum) {
				maximum = minimum;
			}
		}
	}

	public int Minimum {
		get {
			return minimum;
		}
		set {
			minimum = value;
			if (minimum > maximum) {
				minimum = maximum;
			}
		}
	}

	public bool FirstFlag {
		get {
			return firstFlag;
		}
		set {
			firstFlag = value;
		}
	}

	public Color DisplayColor {
		get {
			return displayColor;
		}
		set {
			displayColor = value;
		}
	}

	public bool SecondFlag {
		get {
			return secondFlag;
		}
		set {
			secondFlag = value;
		}
	}

	public PlaneObject()
	{
		Initialize(string.Empty);
	}

	public PlaneObject(double firstValue, double heading)
	{
		Initialize(string.Empty);
		sE = heading;
		this.firstValue.Value = firstValue;
	}

	/// <summary>
	/// Sets the object type in hw, then passes the name to cru.
	/// </summary>
	private void Initialize(string name)
	{
		hw = (CyA)Module.tn<int>(3105168929u);
		cru(name);
	}
}
