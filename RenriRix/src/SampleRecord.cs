/*
 * Holds an id, a name, a minimum and maximum, a Level3 value, a ratio and an active flag as
 * get/set properties that AqlaSerializer serializes as members 1 to 7.
 */
using System.Diagnostics.CodeAnalysis;


using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class SampleRecord : Envelope {
	private int id;
	private string name;
	/// <summary>
	/// The setters accept any value; Minimum may exceed Maximum and Ratio has no range check.
	/// </summary>
	private double minimum;

	private double maximum;

	private int level3;

	private double ratio;

	private bool isActive;

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public int Id {
		get {
			return id;
		}
		set {
			id = value;
		}
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public string Name {
		get {
			return name;
		}
		set {
			name = value;
		}
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public double Minimum {
		get {
			return minimum;
		}
		set {
			minimum = value;
		}
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public double Maximum {
		get {
			return maximum;
		}
		set {
			maximum = value;
		}
	}

	[SerializableMember(5, ValueFormat.NotSpecified)]
	public int Level3 {
		get {
			return level3;
		}
		set {
			level3 = value;
		}
	}

	[SerializableMember(6, ValueFormat.NotSpecified)]
	public double Ratio {
		get {
			return ratio;
		}
		set {
			ratio = value;
		}
	}

	/// <summary>
	/// IsActive is false on a new instance, since the constructor sets nothing.
	/// </summary>
	[SerializableMember(7, ValueFormat.NotSpecified)]
	public bool IsActive {
		get {
			return isActive;
		}
		set {
			isActive = value;
		}
	}

	public SampleRecord() {
	}
}
