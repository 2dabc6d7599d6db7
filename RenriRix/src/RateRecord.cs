/*
 * Holds an id, a title, a minimum and maximum, a count and a margin as get/set properties,
 * serialized by AqlaSerializer as members 1 to 6.
 */
using System.Diagnostics.CodeAnalysis;


using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class RateRecord : Envelope {

	private int id;

	private string title;

	/// <summary>
	/// Minimum and Maximum are stored independently; no check keeps Minimum at or below Maximum.
	/// </summary>
	private double minimum;

	private double maximum;

	private int count;

	private double margin;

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
	public double Minimum {
		get {
			return minimum;
		}
		set {
			minimum = value;
		}
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public double Maximum {
		get {
			return maximum;
		}
		set {
			maximum = value;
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
	/// Margin, member 6, is only stored, never derived here.
	/// </summary>
	[SerializableMember(6, ValueFormat.NotSpecified)]
	public double Margin {
		get {
			return margin;
		}
		set {
			margin = value;
		}
	}

	public RateRecord() {
	}
}
