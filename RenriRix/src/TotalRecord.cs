/*
 * Holds an id, a caption, a share, a variance and a sequence number as get/set properties that
 * AqlaSerializer serializes as members 1 to 5.
 */
using System.Diagnostics.CodeAnalysis;


using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class TotalRecord : Envelope {
	private int id;
	private string caption;
	/// <summary>
	/// Share and Variance are plain doubles with no range check, so any value, including NaN, is
	/// kept.
	/// </summary>
	private double share;
	private double variance;

	private int sequence;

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
	public string Caption {
		get {
			return caption;
		}
		set {
			caption = value;
		}
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public double Share {
		get {
			return share;
		}
		set {
			share = value;
		}
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public double Variance {
		get {
			return variance;
		}
		set {
			variance = value;
		}
	}

	[SerializableMember(5, ValueFormat.NotSpecified)]
	public int Sequence {
		get {
			return sequence;
		}
		set {
			sequence = value;
		}
	}

	public TotalRecord() {
	}
}
