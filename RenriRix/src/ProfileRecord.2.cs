/*
 * A serializable record with explicit member numbers that also registers the derived types oi as 1
 * and c6d as 2. Describe returns the plain Name unless this instance is AppContext.Initial.ft.d3b,
 * in which case Name is formatted into a Module template. ToString and CompareTo both go through
 * Describe, so sorting compares display text rather than raw names.
 */
using System;
using AqlaSerializer;

[SerializeDerivedType(1, typeof(oi))]
[SerializeDerivedType(2, typeof(c6d))]
[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class ProfileRecord : IComparable
{
	private hm.bUb category;

	private string name;

	private string code;

	private DateTime created;

	private hwB address;

	private bAd contact;

	private A5b notes;

	private Aed attachment;

	/// <summary>
	/// Meant for subclasses. It replaces only Address, Contact and Notes, leaving Category, Name,
	/// Code, Created and Attachment unchanged.
	/// </summary>
	protected void InitializeDefaults()
	{
		Address = new hwB(Module.ta<int>(244568000u) != 0);
		Contact = new bAd(Module.td<int>(2533431449u) != 0);
		Notes = new A5b(Module.sy<int>(801078795u) != 0);
	}

	[SerializableMember(11, ValueFormat.NotSpecified)]
	public hm.bUb Category
	{
		get
		{
			return category;
		}
		set
		{
			category = value;
		}
	}

	[SerializableMember(12, ValueFormat.NotSpecified)]
	public string Name
	{
		get
		{
			return name;
		}
		set
		{
			name = value;
		}
	}

	[SerializableMember(13, ValueFormat.NotSpecified)]
	public string Code
	{
		get
		{
			return code;
		}
		set
		{
			code = value;
		}
	}

	[SerializableMember(16, ValueFormat.NotSpecified)]
	public DateTime Created
	{
		get
		{
			return created;
		}
		set
		{
			created = value;
		}
	}

	[SerializableMember(51, ValueFormat.NotSpecified)]
	public hwB Address
	{
		get
		{
			return address;
		}
		set
		{
			address = value;
		}
	}

	[SerializableMember(54, ValueFormat.NotSpecified)]
	public bAd Contact
	{
		get
		{
			return contact;
		}
		set
		{
			contact = value;
		}
	}

	[SerializableMember(81, ValueFormat.NotSpecified)]
	public A5b Notes
	{
		get
		{
			return notes;
		}
		set
		{
			notes = value;
		}
	}

	[SerializableMember(101, ValueFormat.NotSpecified)]
	public Aed Attachment
	{
		get
		{
			return attachment;
		}
		set
		{
			attachment = value;
		}
	}

	public string Describe()
	{
		// The check is by reference, so an equal copy of the selected record still returns the
		// plain Name.
		if (AppContext.Initial.ft.d3b != this)
		{
			return Name;
		}
		return string.Format(Module.ta<string>(3999654699u), Name);
	}

	public override string ToString()
	{
		return Describe();
	}

	/// <summary>
	/// The argument's ToString is called directly, so a null obj throws a NullReferenceException. A
	/// string.Compare with a Module-supplied StringComparison then orders the two texts, and the
	/// selected record may sort away from its plain name because its text is formatted.
	/// </summary>
	public int CompareTo(object obj)
	{
		return string.Compare(ToString(), obj.ToString(), (StringComparison)Module.sy<int>(3467359521u));
	}
}
