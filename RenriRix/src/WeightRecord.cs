/*
 * Holds an id, a title, a start and end value, a count and an average as get/set properties that
 * AqlaSerializer serializes as members 1 to 6.
 */
using System.Diagnostics.CodeAnalysis;


using AqlaSerializer;

/// <summary>
/// Only members marked SerializableMember are serialized, under their fixed numbers.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class WeightRecord : Envelope {
	private int id;
	private string title;
	private double start;
	private double end;

	private int count;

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
	public string Title {
		get {
			return title;
		}
		set {
			title = value;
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
	/// Average is stored as assigned; this class never computes it from Start, End or Count.
	/// </summary>
	[SerializableMember(6, ValueFormat.NotSpecified)]
	public double Average {
		get {
			return average;
		}
		set {
			average = value;
		}
	}

	public WeightRecord() {
	}
}
