#region Imports

using System;

#endregion

internal partial class SortedEntries : ThemedControl
{
	/// <summary>
	/// Pairs a ledger item with the name it sorts by, so sorting these entries orders their items.
	/// </summary>
	private class SortKeyEntry : IComparable
	{
		private readonly string _displayName;
		private readonly Ledger.LedgerItem _source;

		public SortKeyEntry(Ledger.LedgerItem source, string displayName)
		{
			_source = source;
			_displayName = displayName;
		}

		public Ledger.LedgerItem Source
		{
			get { return _source; }
		}

		public string GetSortKey()
		{
			return _displayName;
		}

		/// <summary>
		/// Orders by ordinal character codes, not culture rules, so "B" sorts before "a"; the
		/// argument must be a SortKeyEntry.
		/// </summary>
		public int CompareTo(object obj)
		{
			var sortKeyEntry = (SortKeyEntry) obj;
			return (string.Compare(_displayName, sortKeyEntry._displayName,
				StringComparison.Ordinal));
		}
	}
}
