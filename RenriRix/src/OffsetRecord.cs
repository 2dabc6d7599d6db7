/*
 * Holds an id, a summary, low and high bounds, a count and a mean as get/set properties serialized
 * by AqlaSerializer as members 1 to 6.
 */
using System.Diagnostics.CodeAnalysis;


using AqlaSerializer;

/// <summary>
/// Explicit field mode leaves unmarked members out of the serialized form.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class OffsetRecord : Envelope {
	private int id;
	private string summary;
	private double low;
	private double high;
	private int count;

    private double mean;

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
	public string Summary {
		get {
			return summary;
		}
		set {
			summary = value;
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

	/// <summary>
	/// Mean is only stored as set; no code here derives it from Low, High or Count.
	/// </summary>
	[SerializableMember(6, ValueFormat.NotSpecified)]
	public double Mean {
		get {
			return mean;
		}
		set {
			mean = value;
		}
	}

	public OffsetRecord() {
	}
}
