/*
 * An image list entry with a name, a sort key and a thumbnail that sort by key.
 */
using System;
using System.Drawing;
using AqlaSerializer;

[SerializableType]
class ImageEntry : IComparable
{
	private string name;
	private string sortKey;
	private Image thumbnail;
	[SerializableMember(1)]
	public string Name
	{
		get { return name; }
		set { name = value; }
	}
	[SerializableMember(2)]
	public string SortKey
	{
		get { return sortKey; }
		set { sortKey = value; }
	}
	[SerializableMember(3)]
	public Image Thumbnail
	{
		get { return thumbnail; }
		set { thumbnail = value; }
	}
	public int CompareTo(object obj)
	{
		// The cast throws for anything that is not an ImageEntry, and a null SortKey on this entry
		// throws.
		ImageEntry other = (ImageEntry)obj;
		return SortKey.CompareTo(other.SortKey);
	}
}
