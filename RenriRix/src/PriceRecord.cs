/*
 * Holds an id, a code, low and high values, a count and an average as get/set properties that
 * AqlaSerializer serializes as members 1 to 6.
 */
using System.Diagnostics.CodeAnalysis;


using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class PriceRecord : Envelope {
	private int id;
	private string code;
	private double low;

	private double high;

    private int count;

	/// <summary>
	/// Average is kept as assigned; nothing in this class computes it from the other fields.
	/// </summary>
	private double average;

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
	public string Code {
		get {
			return code;
		}
		set {
			code = value;
		}
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public double Low {
		get {
			return low;
		}
		set {
			low = value;
		}
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public double High {
		get {
			return high;
		}
		set {
			high = value;
		}
	}

	[SerializableMember(5, ValueFormat.NotSpecified)]
	public int Count {
		get {
			return count;
		}
		set {
			count = value;
		}
	}

	[SerializableMember(6, ValueFormat.NotSpecified)]
	public double Average {
		get {
			return average;
		}
		set {
			average = value;
		}
	}

	/// <summary>
	/// The parameterless constructor lets the serializer create an empty instance to fill.
	/// </summary>
	public PriceRecord() {
	}
}
