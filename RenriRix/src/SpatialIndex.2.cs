/*
 * Keeps objects in an LAb tree over fixed bounds, with extra lookups beside it. aJC objects are
 * also indexed by ieA and grouped by C5, then AR. Cdc objects are indexed by ieA in Markers. Only
 * the tree and the bounds are serialized, so after loading, the three dictionaries hold only what
 * AddObject adds afterwards.
 */
using System.Collections.Generic;
using System.Drawing;
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class SpatialIndex
{
	private Dictionary<string, aJC> items = new Dictionary<string, aJC>();

	private Dictionary<string, Dictionary<string, List<aJC>>> itemsByGroup = new Dictionary<string, Dictionary<string, List<aJC>>>();

	private Dictionary<string, Cdc> markers = new Dictionary<string, Cdc>();

	[SerializableMember(1, ValueFormat.NotSpecified)]
	private LAb tree;

	[SerializableMember(2, ValueFormat.NotSpecified)]
	private RectangleF bounds;

	public Dictionary<string, aJC> Items => items;

	public Dictionary<string, Dictionary<string, List<aJC>>> ItemsByGroup => itemsByGroup;

	public Dictionary<string, Cdc> Markers => markers;

	/// <summary>
	/// Left for the serializer, which fills tree and bounds.
	/// </summary>
	private SpatialIndex()
	{
	}

	public SpatialIndex(RectangleF b)
	{
		bounds = b;
		tree = new LAb(b);
	}

	public int ItemCount => tree.mg;

	public void AddObject(GH b)
	{
		if (b is aJC)
		{
			aJC c = (aJC)b;
			// Add throws on a duplicate ieA before anything else changes, so a duplicate never
			// reaches the tree.
			items.Add(c.ieA, c);
			if (!string.IsNullOrEmpty(c.C5))
			{
				if (!itemsByGroup.ContainsKey(c.C5))
				{
					itemsByGroup.Add(c.C5, new Dictionary<string, List<aJC>>());
				}
				// An aJC with a C5 but an empty AR creates its group but is not added to any list.
				if (!string.IsNullOrEmpty(c.AR))
				{
					Dictionary<string, List<aJC>> dictionary = itemsByGroup[c.C5];
					if (!dictionary.ContainsKey(c.AR))
					{
						dictionary.Add(c.AR, new List<aJC>());
					}
					dictionary[c.AR].Add(c);
				}
			}
		}
		else if (b is Cdc)
		{
			Cdc c2 = (Cdc)b;
			markers.Add(c2.ieA, c2);
		}
		tree.c4(b);
	}

	public List<GH> Find(RectangleF b)
	{
		return tree.NN(b);
	}

	public List<GH> Find(double b, double c)
	{
		// Searches a 60 by 60 box centred on x = c, y = b. For example, b = 100 and c = 200 gives
		// the box x 170 to 230, y 70 to 130.
		return tree.NN(new RectangleF((float)(c - 30.0), (float)(b - 30.0), 60f, 60f));
	}

	public void Connect(eAA.Atd b)
	{
		tree.Bj(b);
	}

	/// <summary>
	/// Removes the object from the tree and from items, groups and markers.
	/// </summary>
	public void RemoveObject(GH b)
	{
		if (b is aJC)
		{
			aJC c = (aJC)b;
			items.Remove(c.ieA);
			Dictionary<string, List<aJC>> dictionary;
			List<aJC> list;
			// Lists and group dictionaries are left in place even when they become empty.
			if (!string.IsNullOrEmpty(c.C5) && !string.IsNullOrEmpty(c.AR) && itemsByGroup.TryGetValue(c.C5, out dictionary) && dictionary.TryGetValue(c.AR, out list))
			{
				list.Remove(c);
			}
		}
		else if (b is Cdc)
		{
			markers.Remove(((Cdc)b).ieA);
		}
		tree.dzw(b);
	}
}
