/*
 * Pairs an id with a count as get/set properties, serialized by AqlaSerializer as members 1 and 2,
 * the only ones this class marks.
 */
using System.Diagnostics.CodeAnalysis;


using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class KeyRecord : TimingConfig {

	private int id;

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
	public int Count {
		get {
			return count;
		}
		set {
			count = value;
		}
	}

	public KeyRecord() {
	}
            
}
