/// <summary>
/// Holds a located record: a layer, a scale factor, three inherited coordinate members (`lc`, `Lc`,
/// `cst`), a name field and a caption field. The byte constructor creates FlaggedField(true) and
/// the parameterless one FlaggedField(false); both create the caption field before anything else
/// touches it. ReadFromBytes runs the base reader first. It then scales an unsigned 16-bit value
/// into cG and reads the layer from a single byte. Last, it loads three 32-bit coordinates, the
/// name as UInt32 and the caption as Int16 into their DD members.
/// </summary>
internal class LocatedRecord : BaseRecord
{
	private LayerType layer;
	private FlaggedField nameField;
	private PlainField captionField;

	public double ScaleFactor
	{
		get => cG;
		set => cG = value;
	}

	public LayerType Layer
	{
		get => layer;
		set => layer = value;
	}

	public string Longitude
	{
		// Longitude maps to `lc` and Latitude to `Lc`; the two names differ only by case.
		get => (lc).gF;
		set => (lc).gF = value;
	}

	public string Latitude
	{
		get => (Lc).gF;
		set => (Lc).gF = value;
	}

	public double Altitude
	{
		get => (cst).gF;
		set => (cst).gF = value;
	}

	public string Name
	{
		get => nameField.vzA;
		set => nameField.vzA = value;
	}

	public string Caption
	{
		get
		{
			string result;
			// A null caption field is replaced here and that call returns an empty string, so a
			// getter can change the object.
			if (captionField == null)
			{
				captionField = new PlainField();
				result = string.Empty;
			}
			else
			{
				result = captionField.vzA;
			}
			return result;
		}
		set
		{
			if (captionField == null)
			{
				captionField = new PlainField();
			}
			captionField.vzA = value;
		}
	}

	/// <summary>
	/// The summary takes its coordinates from `euq`, not from `lc` or `Lc`, and joins the three
	/// values with '*' in the form layer*x*y.
	/// </summary>
	public string Summary =>
		string.Format("{0}*{1}*{2}", Layer, euq.bk.etp, euq.mb.etq);


	public LocatedRecord(string key, byte[] data, int n, BaseRecord parent)
	{
		// Both fields must exist before ReadFromBytes, which writes into their DD members.
		nameField = new FlaggedField(true);
		captionField = new PlainField();
		brA = parent;
		cn = n;
		Initialize(key);
		if (data.Length > 1)
		{
			ReadFromBytes(data);
		}
	}

	public LocatedRecord()
	{
		nameField = new FlaggedField(false);
		captionField = new PlainField();
		Initialize(string.Empty);
	}

	private void Initialize(string name)
	{
		rS = (ElementKind)Module.wa<int>(3353093886u);
		A1c = (true);
	}

	public override void ReadFromBytes(byte[] data)
	{
		base.ReadFromBytes(data);
		// The raw unsigned value is multiplied by one constant and then divided by another, in
		// double arithmetic, so integer division never truncates it.
		cG = System.BitConverter.ToUInt16(data, Module.wa<int>(3273466124u)) * Module.wg<double>(2226735201u) / Module.wa<double>(161069413u);
		layer = (LayerType)(data[Module.wb<int>(1577442693u)]);
		(Lc).DD = System.BitConverter.ToInt32(data, Module.wb<int>(1455853242u));
		(lc).DD = System.BitConverter.ToInt32(data, Module.vt<int>(44522313u));
		(cst).DD = System.BitConverter.ToInt32(data, Module.wb<int>(1313503117u));
		// The name value is read unsigned (four bytes) and the caption value signed (two bytes),
		// each at its own offset.
		nameField.DD = System.BitConverter.ToUInt32(data, Module.vt<int>(775807669u));
		captionField.DD = System.BitConverter.ToInt16(data, Module.wg<int>(2078033928u));
	}
}
