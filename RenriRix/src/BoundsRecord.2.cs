/// <summary>
/// Holds one record of nine boolean flags and four value slots, parsed from a byte buffer. The byte
/// constructor links the parent and `n`, sets the element kind, and parses only when the buffer has
/// more than one byte. ReadFromBytes lets the base class read first. It then reads a 16-bit flags
/// word at offset 0 and either sets FlagZero alone or decodes eight other flags through
/// FlagReader.clk. Next it loads four 32-bit integers into the slots' DD members. Last,
/// UpdateCenter derives `lc` and `Lc` from those slots, so it must run after all four are loaded.
/// </summary>
internal class BoundsRecord : BaseRecord
{
	private bool flagZero;
	private bool flagOne;
	private bool flagTwo;
	private bool flagThree;
	private bool flagFour;
	private bool flagFive;
	private bool flagSix;
	private bool flagSeven;
	private bool flagEight;
	/// <summary>
	/// The first and third slots are plain ValueSlots and the second and fourth are
	/// ScaledValueSlots; UpdateCenter pairs first with third (etp) and second with fourth (etq).
	/// </summary>
	private ValueSlot firstSlot = new ValueSlot();
	private ScaledValueSlot secondSlot = new ScaledValueSlot();
	private ValueSlot thirdSlot = new ValueSlot();
	private ScaledValueSlot fourthSlot = new ScaledValueSlot();

	public bool FlagZero
	{
		get => flagZero;
		set => flagZero = value;
	}

	public bool FlagOne
	{
		get => flagOne;
		set => flagOne = value;
	}

	public bool FlagTwo
	{
		get => flagTwo;
		set => flagTwo = value;
	}

	public bool FlagThree
	{
		get => flagThree;
		set => flagThree = value;
	}

	public bool FlagFour
	{
		get => flagFour;
		set => flagFour = value;
	}

	public bool FlagFive
	{
		get => flagFive;
		set => flagFive = value;
	}

	public bool FlagSix
	{
		get => flagSix;
		set => flagSix = value;
	}

	public bool FlagSeven
	{
		get => flagSeven;
		set => flagSeven = value;
	}

	public bool FlagEight
	{
		get => flagEight;
		set => flagEight = value;
	}

	/// <summary>
	/// The label properties hold no state of their own; each reads and writes the gF member of one
	/// slot.
	/// </summary>
	public string FirstLabel
	{
		get => firstSlot.gF;
		set => firstSlot.gF = value;
	}

	public string SecondLabel
	{
		get => secondSlot.gF;
		set => secondSlot.gF = value;
	}

	public string ThirdLabel
	{
		get => thirdSlot.gF;
		set => thirdSlot.gF = value;
	}

	public string FourthLabel
	{
		get => fourthSlot.gF;
		set => fourthSlot.gF = value;
	}

	public BoundsRecord(string key, byte[] data, int n, BaseRecord parent)
	{
		brA = parent;
		cn = n;
		// Initialize runs before parsing, so the element kind is set even when the buffer is too
		// short to parse.
		Initialize(key);
		// A buffer of zero or one byte skips parsing, leaving every flag false and the slots as
		// constructed; a null buffer throws here.
		if (data.Length > 1)
		{
			ReadFromBytes(data);
		}
	}

	private void Initialize(string name)
	{
		// The name argument is not used; the element kind comes from a constant and A1c is always
		// set.
		rS = (ElementKind)Module.vt<int>(158132452u);
		A1c = true;
	}

	public override void ReadFromBytes(byte[] data)
	{
		base.ReadFromBytes(data);
		// The word is read in machine byte order at offset 0, so the buffer needs at least two
		// bytes.
		ushort flags = System.BitConverter.ToUInt16(data, 0);
		// When the word equals this one value, only flagZero is assigned and the other eight flags
		// keep whatever they held before.
		if (flags == Module.vt<int>(3506787141u))
		{
			flagZero = true;
		}
		else
		{
			// Each remaining flag is tested with its own mask through clk; flagZero is not touched
			// on this path, so it also keeps its previous value.
			FlagReader reader = new FlagReader();
			flagOne = reader.clk(flags, Module.wa<int>(3777869671u));
			flagTwo = reader.clk(flags, Module.wb<int>(3427994318u));
			flagFour = reader.clk(flags, Module.vt<int>(202531391u));
			flagFive = reader.clk(flags, Module.wa<int>(3258391831u));
			flagSix = reader.clk(flags, Module.wg<int>(3790679175u));
			flagSeven = reader.clk(flags, Module.wd<int>(2694467621u));
			flagEight = reader.clk(flags, Module.wg<int>(1630687712u));
			flagThree = reader.clk(flags, Module.wb<int>(3539203432u));
		}
		// Each read needs four bytes starting at its offset, so a buffer shorter than the largest
		// offset plus four throws ArgumentException.
		secondSlot.DD = System.BitConverter.ToInt32(data, Module.wa<int>(3777869671u));
		firstSlot.DD = System.BitConverter.ToInt32(data, Module.wa<int>(1082692656u));
		fourthSlot.DD = System.BitConverter.ToInt32(data, Module.wg<int>(3353339211u));
		thirdSlot.DD = System.BitConverter.ToInt32(data, Module.wg<int>(3491884122u));
		UpdateCenter();
	}

	private void UpdateCenter()
	{
		// `lc` (lower-case) takes the third and first slots' etp values and `Lc` takes the fourth
		// and second slots' etq values; each sum is divided by a constant.
		lc.etp = (thirdSlot.etp + firstSlot.etp) / Module.wb<double>(265150557u);
		Lc.etq = (fourthSlot.etq + secondSlot.etq) / Module.wa<double>(1233045407u);
	}
}
