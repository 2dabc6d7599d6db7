/*
 * Stores two RGB colours, two scale measurements and an enabled flag, keeping each colour both as
 * bytes and as a name. Setting a name runs Color.FromName and overwrites that colour's three
 * bytes. Reading from a buffer goes the other way: it takes the raw bytes and, when they match a
 * non-system KnownColor, stores that colour's name. When a name is null or empty, its getter
 * replaces it with a default constant, so a name read back may not agree with the stored bytes.
 */
using System.Drawing;

internal class ColorRecord : BaseRecord
{
	private MeasureField scaleY;
	private MeasureField scaleX;
	private byte primaryRed;
	private byte primaryGreen;
	private byte primaryBlue;
	private byte secondaryRed;
	private byte secondaryGreen;
	private byte secondaryBlue;
	private bool enabled;
	/// <summary>
	/// Both names stay null until a getter, a setter or ReadFromBytes assigns them.
	/// </summary>
	private string secondaryColorName;
	private string primaryColorName;

	public bool IsEnabled
	{
		get => enabled;
		set => enabled = value;
	}

	public double ScaleX
	{
		get => scaleX.gF;
		set => scaleX.gF = value;
	}

	public double ScaleY
	{
		get => scaleY.gF;
		set => scaleY.gF = value;
	}

	public string PrimaryColorName
	{
		get
		{
			// The getter writes the default into the field, so a read can change the record's
			// state.
			if (string.IsNullOrEmpty(primaryColorName))
			{
				primaryColorName = Module.vt<string>(4065132696u);
			}
			return primaryColorName;
		}
		set
		{
			primaryColorName = value;
			// For a name FromName does not know, it returns a colour whose components are all
			// zero, so the bytes become 0, 0, 0 while the unknown name is kept.
			Color color = Color.FromName(primaryColorName);
			primaryBlue = color.B;
			primaryRed = color.R;
			primaryGreen = color.G;
		}
	}

	public string SecondaryColorName
	{
		get
		{
			if (string.IsNullOrEmpty(secondaryColorName))
			{
				secondaryColorName = Module.wa<string>(1702495581u);
			}
			return secondaryColorName;
		}
		set
		{
			secondaryColorName = value;
			Color color = Color.FromName(secondaryColorName);
			secondaryBlue = color.B;
			secondaryRed = color.R;
			secondaryGreen = color.G;
		}
	}

	public ColorRecord(string key, byte[] data, int n, BaseRecord parent)
	{
		brA = parent;
		cn = n;
		Initialize(key);
		// Parsing happens only when the buffer is longer than a constant threshold, not the
		// one-byte check the other records use.
		if (data.Length > Module.wb<int>(2792608924u))
		{
			ReadFromBytes(data);
		}
	}

	/// <summary>
	/// Builds an empty record with no parent and no buffer; only the element kind is set.
	/// </summary>
	public ColorRecord()
	{
		Initialize(string.Empty);
	}

	private void Initialize(string name)
	{
		rS = (ElementKind)Module.wb<int>(744102617u);
	}

	/// <summary>
	/// Scans every KnownColor in enumeration order, skipping system colours, and compares full ARGB
	/// values. The first match wins, so for two names with the same ARGB value the earlier one is
	/// returned. For example, (255, 0, 0) from FromArgb gives Red.
	/// </summary>
	private static Color ToKnownColor(Color color)
	{
		foreach (KnownColor known in System.Enum.GetValues(typeof(KnownColor)))
		{
			Color candidate = Color.FromKnownColor(known);
			if (!candidate.IsSystemColor && candidate.ToArgb() == color.ToArgb())
			{
				return candidate;
			}
		}
		// No match returns the input unchanged; that colour is not a named colour, so the caller
		// leaves the name field alone.
		return color;
	}

	public override void ReadFromBytes(byte[] data)
	{
		base.ReadFromBytes(data);
		scaleY.etn = System.BitConverter.ToSingle(data, Module.vt<int>(2967032429u));
		scaleX.etn = System.BitConverter.ToSingle(data, Module.wg<int>(3219797426u));
		primaryBlue = data[Module.wd<int>(3548525647u)];
		primaryGreen = data[Module.wg<int>(1113222677u)];
		primaryRed = data[Module.vt<int>(2903046812u)];
		secondaryBlue = data[Module.wa<int>(2753988284u)];
		secondaryGreen = data[Module.wa<int>(894459083u)];
		secondaryRed = data[Module.wa<int>(679943042u)];
		// The three-argument FromArgb sets alpha to 255, so only fully opaque known colours can
		// match.
		Color color = ToKnownColor(Color.FromArgb(primaryRed, primaryGreen, primaryBlue));
		// When there is no match, primaryColorName keeps what it held before, which may then
		// differ from the bytes just read.
		if (color.IsNamedColor)
		{
			primaryColorName = color.Name;
		}
		color = ToKnownColor(Color.FromArgb(secondaryRed, secondaryGreen, secondaryBlue));
		if (color.IsNamedColor)
		{
			secondaryColorName = color.Name;
		}
		// Enabled is true only when the signed 16-bit value at that offset equals one specific
		// constant; any other value gives false.
		enabled = System.BitConverter.ToInt16(data, Module.vt<int>(1820053666u)) == Module.wg<int>(2921002373u);
	}
}
