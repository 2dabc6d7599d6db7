/*
 * Carries an id, a description, a start and end value and a total as plain get/set properties,
 * which AqlaSerializer writes and reads under member numbers 1 to 5.
 */
using System.Diagnostics.CodeAnalysis;


using AqlaSerializer;

/// <summary>
/// ImplicitFields None means only properties marked SerializableMember are serialized; renumbering
/// one breaks reading data written earlier.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class CountRecord : Envelope {

	private int id;

	private string description;

	private double start;

	private double end;

	private int total;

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
	public string Description {
		get {
			return description;
		}
		set {
			description = value;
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
	public int Total {
		get {
			return total;
		}
		set {
			total = value;
		}
	}

	public CountRecord() {
	}
}
