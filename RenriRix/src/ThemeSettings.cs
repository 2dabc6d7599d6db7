/*
 * Serializable display settings: seven flags plus two string-keyed maps, one of entry kinds and
 * one of colours. Stored data identifies each member by its number, not by its declaration order.
 * For example, Enabled is member 4 while Expanded and Selected are 2 and 3. Both maps stay null
 * until they are assigned or an Add method first creates them.
 */
using System.Collections.Generic;
using System.Drawing;
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class ThemeSettings
{
	public enum EntryKind
	{
		Kind0,
		Kind1,
		Kind2,
		Kind3,
		Kind4,
		Kind5,
		Kind6,
		Kind7,
		Kind8,
		Kind9,
		Kind10,
		Kind11,
		Kind12,
		Kind13,
		Kind14
	}

	private bool visible;

	private bool enabled;

	private bool expanded;

	private bool selected;

	private Dictionary<string, EntryKind> entryKinds;

	private bool compact;

	private bool wrapped;

	private bool animated;

	private Dictionary<string, Color> colors;

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public bool Visible
	{
		get
		{
			return visible;
		}
		set
		{
			visible = value;
		}
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public bool Enabled
	{
		get
		{
			return enabled;
		}
		set
		{
			enabled = value;
		}
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public bool Expanded
	{
		get
		{
			return expanded;
		}
		set
		{
			expanded = value;
		}
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public bool Selected
	{
		get
		{
			return selected;
		}
		set
		{
			selected = value;
		}
	}

	[SerializableMember(11, ValueFormat.NotSpecified)]
	public Dictionary<string, EntryKind> EntryKinds
	{
		get
		{
			return entryKinds;
		}
		set
		{
			entryKinds = value;
		}
	}

	[SerializableMember(20, ValueFormat.NotSpecified)]
	public bool Compact
	{
		get
		{
			return compact;
		}
		set
		{
			compact = value;
		}
	}

	[SerializableMember(21, ValueFormat.NotSpecified)]
	public bool Wrapped
	{
		get
		{
			return wrapped;
		}
		set
		{
			wrapped = value;
		}
	}

	[SerializableMember(22, ValueFormat.NotSpecified)]
	public bool Animated
	{
		get
		{
			return animated;
		}
		set
		{
			animated = value;
		}
	}

	[SerializableMember(31, ValueFormat.NotSpecified)]
	public Dictionary<string, Color> Colors
	{
		get
		{
			return colors;
		}
		set
		{
			colors = value;
		}
	}

	/// <summary>
	/// Keeps the first kind given for each key: a later call with the same key is ignored.
	/// </summary>
	public void AddEntryKind(string b, EntryKind c)
	{
		if (EntryKinds == null)
		{
			EntryKinds = new Dictionary<string, EntryKind>();
		}
		if (!EntryKinds.ContainsKey(b))
		{
			EntryKinds.Add(b, c);
		}
	}

	/// <summary>
	/// Keeps the first colour per key. For example, AddColor("x", Red) followed by AddColor("x",
	/// Blue) leaves Red.
	/// </summary>
	public void AddColor(string b, Color c)
	{
		if (Colors == null)
		{
			Colors = new Dictionary<string, Color>();
		}
		if (!Colors.ContainsKey(b))
		{
			Colors.Add(b, c);
		}
	}
}
