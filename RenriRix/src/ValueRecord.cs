/*
 * Holds an id, a label, a start and end value and a count as get/set properties that
 * AqlaSerializer serializes as members 1 to 5.
 */
using System.Diagnostics.CodeAnalysis;


using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class ValueRecord : Envelope {
	private int id;
	private string label;
	private double start;

	private double end;

	private int count;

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
	public string Label {
		get {
			return label;
		}
		set {
			label = value;
		}
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public double Start {
		get {
			return start;
		}
		set {
			start = value;
		}
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public double End {
		get {
			return end;
		}
		set {
			end = value;
		}
	}

	/// <summary>
	/// Count is an int set independently of Start and End; nothing here ties them together.
	/// </summary>
	[SerializableMember(5, ValueFormat.NotSpecified)]
	public int Count {
		get {
			return count;
		}
		set {
			count = value;
		}
	}

	public ValueRecord() {
	}
}
