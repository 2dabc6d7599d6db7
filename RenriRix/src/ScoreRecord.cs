/*
 * Holds an id, a note and a low and high value as get/set properties that AqlaSerializer
 * serializes as members 1 to 4.
 */
using System.Diagnostics.CodeAnalysis;


using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class ScoreRecord : Envelope {
	private int id;
	private string note;
	private double low;
	private double high;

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
	public string Note {
		get {
			return note;
		}
		set {
			note = value;
		}
	}

	/// <summary>
	/// Low and High are stored as given, with no ordering enforced between them.
	/// </summary>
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

	public ScoreRecord() {
	}
            
}
