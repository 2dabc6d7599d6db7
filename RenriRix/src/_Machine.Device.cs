/*
 * Provides filtering helpers for the panel: a case-insensitive search-text check, type tests on
 * filter items, and a key-equality matcher whose expected key is set on the instance before it is
 * used.
 */
using System;

internal partial class BackupSettingsPanel : ThemedUserControl
{
    private bool ContainsSearchText(string b)
    {
        // Both sides are lowercased, so matching ignores case, and an empty search box matches
        // every string.
        return b.ToLower().Contains(searchTextBox.Text.ToLower());
    }

    [Serializable]
    private sealed class PredicateCache
    {
        public static Func<FilterItem, bool> PredicateIsPageItem;

        public static Func<FilterItem, bool> PredicateIsCountItem;

        public static readonly PredicateCache SharedInstance = new PredicateCache();

        public PredicateCache()
        {
        }

        internal bool IsPageItem(FilterItem b)
        {
            return b is ExportRow;
        }

        internal bool IsCountItem(FilterItem b)
        {
            return b is CountItem;
        }
    }

    private sealed class KeyFilterClosure
    {
        public string ExpectedKey;

        public Func<KeyedRow, bool> KeyMatcher;

        public KeyFilterClosure()
        {
        }

        internal bool MatchesKey(KeyedRow b)
        {
            // String equality here is ordinal, so keys must match exactly, case included; while
            // ExpectedKey is unset, only rows whose rL is null match.
            return b.rL == ExpectedKey;
        }
    }
}
