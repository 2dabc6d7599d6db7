/*
 * Holds an id, a text, a score and a position as get/set properties that AqlaSerializer serializes
 * as members 1 to 4.
 */
using System.Diagnostics.CodeAnalysis;


using AqlaSerializer;

/// <summary>
/// Member numbers, not field order, identify each value in serialized data, so they must stay
/// unique and unchanged.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class LabelRecord : TimingConfig {
	private int id;
	private string text;
	private double score;

	private int position;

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
	public string Text {
		get {
			return text;
		}
		set {
			text = value;
		}
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public double Score {
		get {
			return score;
		}
		set {
			score = value;
		}
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public int Position {
		get {
			return position;
		}
		set {
			position = value;
		}
	}

	public LabelRecord() {
	}
}
