/*
 * An hWb subclass built from a byte record. The constructor sets the parent, ordinal, index and
 * name, parses the record if it is long enough, then builds the description. Parsing unpacks one
 * integer of bit fields into kind, group, category, number and entry count. It then reads floats
 * and picks one of two layouts from the record length, and finally reads a run of fixed-width
 * strings into a single joined string.
 */
using System;

internal class PatrolObject : hWb {
	private string description;

	/// <summary>
	/// How many fixed-width strings follow the header. It is taken from the packed flags.
	/// </summary>
	private int entryCount;

	private UnitValue firstValue;

	private UnitValue secondValue;

	/// <summary>
	/// Names the layout the last parse detected.
	/// </summary>
	private string formatName;

	private int index;

	private int number;

	private dkc kind;

	private VKB category;

	private A6C group;

	private rEB measure;

	private float valueA;

	private float valueB;

	private float valueC;

	private float valueD;

	/// <summary>
	/// All parsed strings joined into one. Empty until parsing or assignment.
	/// </summary>
	private string entries = string.Empty;

	public string FormatName {
		get {
			return formatName;
		}
	}

	public int Index {
		get {
			return index;
		}
		set {
			index = value;
		}
	}

	public string Entries {
		get {
			return entries;
		}
		// Normalises input by turning one character into the separator, splitting, and dropping
		// empty pieces before rejoining with a delimiter string. The delimiter goes before a piece
		// only when its split position is past the threshold index.
		set {
			char separator = (char)Module.ty<int>(1858991314u);
			char[] separators = new char[Module.to<int>(288991552u)];
			separators[Module.th<int>(164802758u)] = separator;
			string[] array = value.Replace((char)Module.tn<int>(3419568005u), separator).Split(separators);
			string text = string.Empty;
			for (int i = Module.to<int>(2063372570u); i < array.Length; i += Module.ua<int>(3466892911u)) {
				if (array[i] != string.Empty) {
					if (i > Module.th<int>(164802758u)) {
						text += Module.ua<string>(1789376584u);
					}
					text += array[i];
				}
			}
			entries = text;
		}
	}

	public float ValueA {
		get {
			return valueA;
		}
		set {
			valueA = value;
		}
	}

	public float ValueB {
		get {
			return valueB;
		}
		set {
			valueB = value;
		}
	}

	public float ValueC {
		get {
			return valueC;
		}
		set {
			valueC = value;
		}
	}

	public float ValueD {
		get {
			return valueD;
		}
		set {
			valueD = value;
		}
	}

	/// <summary>
	/// Passes through UnitValue.Value, so the number seen depends on the unit mode in RPA.AP.
	/// </summary>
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

	public dkc Kind {
		get {
			return kind;
		}
		set {
			kind = value;
		}
	}

	public A6C Group {
		get {
			return group;
		}
		set {
			group = value;
		}
	}

	public VKB Category {
		get {
			return category;
		}
		set {
			category = value;
		}
	}

	public int Number {
		get {
			return number;
		}
		set {
			number = value;
		}
	}

	public double Measure {
		get {
			return measure.kJA;
		}
		set {
			measure.kJA = value;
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

	/// <summary>
	/// With an empty name, a default is taken from AD.x0b for the type just set in hw. A later
	/// parse overwrites Iq anyway.
	/// </summary>
	private void Initialize(string name, int index) {
		this.index = index;
		hw = (CyA)Module.th<int>(226379751u);
		if (name != string.Empty) {
			Iq = name;
		} else {
			Iq = AD.x0b(hw);
		}
	}

	public PatrolObject() {
	}

	/// <summary>
	/// data must not be null because its Length is read. A record too short to parse leaves every
	/// field at its default.
	/// </summary>
	public PatrolObject(string name, int index, byte[] data, int ordinal, hWb parent) {
		ARb = parent;
		NC = ordinal;
		Initialize(name, index);
		if (data.Length > Module.th<int>(3982317856u)) {
			__n065387c9635840b850255bbc(data);
		}
		UpdateDescription();
	}

	public override void __n065387c9635840b850255bbc(byte[] data) {
		base.__n065387c9635840b850255bbc(data);
		int flags = BitConverter.ToInt32(data, Module.to<int>(2063372570u));
		// A negative result from this bit field is shifted up by a fixed amount before being cast
		// to dkc.
		int kindValue = (int)C0C.se(flags, Module.th<int>(164802758u), Module.to<int>(382981718u));
		if (kindValue < Module.th<int>(164802758u)) {
			kindValue += Module.th<int>(2391511358u);
		}
		kind = (dkc)kindValue;
		group = (A6C)(int)C0C.se(flags, Module.ty<int>(288046039u), Module.tn<int>(3952123883u));
		category = (VKB)(int)C0C.se(flags, Module.ty<int>(4072012361u), Module.ty<int>(1865840145u));
		number = (int)C0C.se(flags, Module.ty<int>(3925390802u), Module.tn<int>(3511221851u));
		// The display name is the category's text followed by the formatted number, and it
		// replaces any name given to the constructor.
		Iq = AD.XlA(category) + number.ToString(Module.tn<string>(3054329156u));
		entryCount = (int)C0C.se(flags, Module.ua<int>(1237190540u), Module.ua<int>(2721046294u));
		measure.kJA = BitConverter.ToSingle(data, Module.to<int>(2950563079u));
		sE = BitConverter.ToSingle(data, Module.ua<int>(989358749u));
		formatName = Module.th<string>(3394332563u);
		int offset = Module.to<int>(3696768339u);
		// The record length left after subtracting the strings decides the layout. If it matches
		// the extended header size, four extra floats are read and the two integers that follow
		// start at a later offset.
		if (data.Length - entryCount * Module.to<int>(2950563079u) == Module.ua<int>(2566013824u)) {
			formatName = Module.ua<string>(769535224u);
			valueA = BitConverter.ToSingle(data, Module.ty<int>(3925390802u));
			valueB = BitConverter.ToSingle(data, Module.tn<int>(4030341283u));
			valueC = BitConverter.ToSingle(data, Module.ty<int>(947118227u));
			valueD = BitConverter.ToSingle(data, Module.tn<int>(543220241u));
			offset = Module.th<int>(2513614101u);
		}
		// The two integers sit side by side, one stride apart.
		sg.Vw = BitConverter.ToInt32(data, offset);
		Rg.Vw = BitConverter.ToInt32(data, offset + Module.to<int>(2950563079u));
		// Moves past the two integers to where the fixed-width strings begin.
		offset += Module.tn<int>(1360843670u);
		if (entryCount > Module.ty<int>(3424137969u)) {
			for (int i = Module.to<int>(2063372570u); i < entryCount; i += Module.ua<int>(3466892911u)) {
				// Each entry has the same fixed width. The text is appended to the existing
				// entries value followed by a separator, and the final Substring cuts the trailing
				// end off.
				string value = DOC.OdA(data, offset, Module.ty<int>(769802590u));
				entries = entries + value + Module.to<string>(2746202553u);
				offset += Module.ty<int>(769802590u);
			}
			entries = entries.Substring(Module.th<int>(164802758u), entries.Length - Module.tn<int>(2395094425u));
		}
	}

	/// <summary>
	/// Formats Kind, category and Number into the description field.
	/// </summary>
	public void UpdateDescription() {
		description = string.Format(Module.ua<string>(4212461710u), (object)Kind, (object)category, (object)Number);
	}
}
