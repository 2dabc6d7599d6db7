using xcA;
using System;

internal partial class ItemSorter : ThemedControl
{
	private static readonly int sortMode;

	static ItemSorter()
	{
		sortMode = Module1.pk<int>(4294125582u);
	}

	/// <summary>
	/// Pairs a CacheOwner with a string so items sort by the string alone; the owner is carried
	/// along unchanged.
	/// </summary>
	private class SortKey : IComparable
	{
		private readonly string text;

		private readonly CacheOwner owner;

		public CacheOwner Owner
		{
			get
			{
				return owner;
			}
		}

		public SortKey(CacheOwner owner, string text)
		{
			this.owner = owner;
			this.text = text;
		}

		public string GetText()
		{
			return text;
		}

		public int CompareTo(object obj)
		{
			// A non-SortKey argument throws InvalidCastException, and a null one throws when
			// other.text is read.
			SortKey other = (SortKey)obj;
			// The StringComparison mode is looked up at runtime, not fixed here.
			return string.Compare(text, other.text, (StringComparison)Module1.pn<int>(3417675651u));
		}
	}
}
