/*
 * Carries an id, a tag, a rank, a count and a version as plain get/set properties, serialized by
 * AqlaSerializer under member numbers 1 to 5; it derives from TimingConfig rather than Envelope.
 */
using System;


using System.Diagnostics.CodeAnalysis;


using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class IndexRecord : TimingConfig {

	private int id;
	private string tag;
	private int rank;
	private int count;

	private int version;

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
	public string Tag {
		get {
			return tag;
		}
		set {
			tag = value;
		}
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public int Rank {
		get {
			return rank;
		}
		set {
			rank = value;
		}
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public int Count {
		get {
			return count;
		}
		set {
			count = value;
		}
	}

	[SerializableMember(5, ValueFormat.NotSpecified)]
	public int Version {
		get {
			return version;
		}
		set {
			version = value;
		}
	}

	/// <summary>
	/// The public parameterless constructor gives the serializer a way to create an instance before
	/// filling its properties.
	/// </summary>
	public IndexRecord() {
	}
}
