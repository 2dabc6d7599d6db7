/*
 * Represents a named item that carries aliases and optional metadata, transform, style, bounds,
 * layout, animation and effect parts, all serialized by member number. Its text form puts the name
 * in parentheses when this exact instance is the session's active item. Items sort by name.
 */
using System;
using System.Collections.Generic;
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class NamedItem : IComparable
{
	private string name;

	private List<string> aliases;

	private ItemMetadata metadata;

	private TransformInfo transform;

	private StyleInfo style;

	private BoundsInfo bounds;

	private LayoutInfo layout;

	private AnimationInfo animation;

	private EffectInfo effect;

	[SerializableMember(1)]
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

	[SerializableMember(11)]
	public List<string> Aliases
	{
		get
		{
			return aliases;
		}
		set
		{
			aliases = value;
		}
	}

	[SerializableMember(101)]
	public ItemMetadata Metadata
	{
		get
		{
			return metadata;
		}
		set
		{
			metadata = value;
		}
	}

	[SerializableMember(102)]
	public TransformInfo Transform
	{
		get
		{
			return transform;
		}
		set
		{
			transform = value;
		}
	}

	[SerializableMember(105)]
	public StyleInfo Style
	{
		get
		{
			return style;
		}
		set
		{
			style = value;
		}
	}

	[SerializableMember(108)]
	public BoundsInfo Bounds
	{
		get
		{
			return bounds;
		}
		set
		{
			bounds = value;
		}
	}

	/// <summary>
	/// Member numbers need not follow declaration order; 109 and 110 are declared below, and values
	/// are matched by number.
	/// </summary>
	[SerializableMember(111)]
	public LayoutInfo Layout
	{
		get
		{
			return layout;
		}
		set
		{
			layout = value;
		}
	}

	[SerializableMember(109)]
	public AnimationInfo Animation
	{
		get
		{
			return animation;
		}
		set
		{
			animation = value;
		}
	}

	[SerializableMember(110)]
	public EffectInfo Effect
	{
		get
		{
			return effect;
		}
		set
		{
			effect = value;
		}
	}

	public override string ToString()
	{
		// This compares by reference identity, not equality. A name "Box" shows as "(Box)" only
		// for the same instance held as ActiveItem.
		if (object.ReferenceEquals(AppState.Current.Session.ActiveItem, this))
		{
			return string.Format("({0})", Name);
		}
		return Name;
	}

	public int CompareTo(object obj)
	{
		// The comparison uses string.CompareTo, which is culture-sensitive. If obj is not a
		// NamedItem, the cast throws InvalidCastException. If obj is null, or this item's Name is
		// null, NullReferenceException is thrown.
		return Name.CompareTo(((NamedItem)obj).Name);
	}
}
