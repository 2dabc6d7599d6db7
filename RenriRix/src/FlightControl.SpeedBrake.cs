/*
 * Adds small nested helpers to EntryTable that test key/value entries against a stored string. The
 * key filters compare an entry's string key with their Key field. The label filters compare the
 * Label of a Section value's Option with their Label field. Each filter must have its target field
 * set before Matches is called, and each also has a Predicate field of the matching delegate type.
 * A reader returns an Option's Label through two methods, and two enums define access levels and a
 * set of entry kinds.
 */
using System;
using System.Collections.Generic;


internal partial class EntryTable : ThemedUserControl {


    private sealed partial class NameReader {
        /// <summary>
        /// Returns the Option's Label, the same value ReadLabel gives, so both methods yield
        /// identical text for one option; a null option throws NullReferenceException.
        /// </summary>
        internal string ReadName(EntryTable.Option option) {
            return option.Label;
        }

        internal string ReadLabel(EntryTable.Option option) {
            return option.Label;
        }
    }


    /// <summary>
    /// Matches an Option entry by key only, ignoring the Option value. String == compares ordinally
    /// and case-sensitively, so "Alt" does not match "alt".
    /// </summary>
    private sealed class KeyEqualsFilter {
        public string Key;
        public Func<KeyValuePair<string, EntryTable.Option>, bool> Predicate;

        internal bool Matches(KeyValuePair<string, EntryTable.Option> entry) {
            // If Key is null, only an entry whose key is also null passes, because == treats two
            // null strings as equal.
            return entry.Key == Key;
        }
    }


    /// <summary>
    /// Matches a Section entry by its Option's Label, ignoring the entry key, so several sections
    /// sharing one label all pass.
    /// </summary>
    private sealed class LabelEqualsFilter {
        public string Label;
        public Func<KeyValuePair<string, EntryTable.Section>, bool> Predicate;

        internal bool Matches(KeyValuePair<string, EntryTable.Section> entry) {
            // The chain dereferences Value and then Option, so a null at either step throws
            // NullReferenceException before any comparison.
            return entry.Value.Option.Label == Label;
        }
    }


    private sealed class KeyLookupFilter {
        public string Key;
        public Func<KeyValuePair<string, EntryTable.Option>, bool> Predicate;

        internal bool Matches(KeyValuePair<string, EntryTable.Option> entry) {
            return entry.Key == Key;
        }
    }


    /// <summary>
    /// Runs the same test as LabelEqualsFilter: the Section value's Option.Label against Label.
    /// </summary>
    private sealed class RGB {
        public string Label;
        public Func<KeyValuePair<string, EntryTable.Section>, bool> Predicate;

        internal bool Matches(KeyValuePair<string, EntryTable.Section> entry) {
            return entry.Value.Option.Label == Label;
        }
    }


    /// <summary>
    /// Runs the same ordinal key test as KeyEqualsFilter.
    /// </summary>
    private sealed class KeyCompareFilter {
        public string Key;
        public Func<KeyValuePair<string, EntryTable.Option>, bool> Predicate;

        internal bool Matches(KeyValuePair<string, EntryTable.Option> entry) {
            return entry.Key == Key;
        }
    }


    private sealed class LabelCompareFilter {
        public string Label;
        public Func<KeyValuePair<string, EntryTable.Section>, bool> Predicate;

        internal bool Matches(KeyValuePair<string, EntryTable.Section> entry) {
            return entry.Value.Option.Label == Label;
        }
    }


    private sealed class KeySearchFilter {
        public string Key;
        public Func<KeyValuePair<string, EntryTable.Option>, bool> Predicate;

        internal bool Matches(KeyValuePair<string, EntryTable.Option> entry) {
            return entry.Key == Key;
        }
    }


    private sealed class LabelSearchFilter {
        public string Label;
        public Func<KeyValuePair<string, EntryTable.Section>, bool> Predicate;

        internal bool Matches(KeyValuePair<string, EntryTable.Section> entry) {
            return entry.Value.Option.Label == Label;
        }
    }


    /// <summary>
    /// Runs the same key test; an empty Key matches only an entry whose key is the empty string.
    /// </summary>
    private sealed class KeyTestFilter {
        public string Key;
        public Func<KeyValuePair<string, EntryTable.Option>, bool> Predicate;

        internal bool Matches(KeyValuePair<string, EntryTable.Option> entry) {
            return entry.Key == Key;
        }
    }


    private sealed class LabelTestFilter {
        public string Label;
        public Func<KeyValuePair<string, EntryTable.Section>, bool> Predicate;

        internal bool Matches(KeyValuePair<string, EntryTable.Section> entry) {
            return entry.Value.Option.Label == Label;
        }
    }


    private sealed class KeyCheckFilter {
        public string Key;
        public Func<KeyValuePair<string, EntryTable.Option>, bool> Predicate;

        internal bool Matches(KeyValuePair<string, EntryTable.Option> entry) {
            return entry.Key == Key;
        }
    }


    private sealed class LabelCheckFilter {
        public string Label;
        public Func<KeyValuePair<string, EntryTable.Section>, bool> Predicate;

        internal bool Matches(KeyValuePair<string, EntryTable.Section> entry) {
            return entry.Value.Option.Label == Label;
        }
    }


    /// <summary>
    /// Runs the same ordinal key comparison as the other key filters.
    /// </summary>
    private sealed class KeyFindFilter {
        public string Key;
        public Func<KeyValuePair<string, EntryTable.Option>, bool> Predicate;

        internal bool Matches(KeyValuePair<string, EntryTable.Option> entry) {
            return entry.Key == Key;
        }
    }


    private sealed class LabelFindFilter {
        public string Label;
        public Func<KeyValuePair<string, EntryTable.Section>, bool> Predicate;

        internal bool Matches(KeyValuePair<string, EntryTable.Section> entry) {
            return entry.Value.Option.Label == Label;
        }
    }


    private sealed class KeyHitFilter {
        public string Key;
        public Func<KeyValuePair<string, EntryTable.Option>, bool> Predicate;

        internal bool Matches(KeyValuePair<string, EntryTable.Option> entry) {
            return entry.Key == Key;
        }
    }


    private sealed class LabelHitFilter {
        public string Label;
        public Func<KeyValuePair<string, EntryTable.Section>, bool> Predicate;

        internal bool Matches(KeyValuePair<string, EntryTable.Section> entry) {
            return entry.Value.Option.Label == Label;
        }
    }


    /// <summary>
    /// Runs the same key test; a key differing only by letter case or by trailing spaces does not
    /// match.
    /// </summary>
    private sealed class KeyMatchFilter {
        public string Key;
        public Func<KeyValuePair<string, EntryTable.Option>, bool> Predicate;

        internal bool Matches(KeyValuePair<string, EntryTable.Option> entry) {
            return entry.Key == Key;
        }
    }


    private sealed class LabelMatchFilter {
        public string Label;
        public Func<KeyValuePair<string, EntryTable.Section>, bool> Predicate;

        internal bool Matches(KeyValuePair<string, EntryTable.Section> entry) {
            return entry.Value.Option.Label == Label;
        }
    }


    private sealed class KeyScanFilter {
        public string Key;
        public Func<KeyValuePair<string, EntryTable.Option>, bool> Predicate;

        internal bool Matches(KeyValuePair<string, EntryTable.Option> entry) {
            return entry.Key == Key;
        }
    }


    /// <summary>
    /// Runs the same label test; a Section whose Option has a null Label passes only when Label is
    /// also null.
    /// </summary>
    private sealed class LabelScanFilter {
        public string Label;
        public Func<KeyValuePair<string, EntryTable.Section>, bool> Predicate;

        internal bool Matches(KeyValuePair<string, EntryTable.Section> entry) {
            return entry.Value.Option.Label == Label;
        }
    }


    /// <summary>
    /// Values 0, 1 and 2 are explicit, and None is the default(AccessMode) value.
    /// </summary>
    public enum AccessMode {
        None = 0,
        Read = 1,
        Write = 2
    }


    /// <summary>
    /// Only EndOfFile has an explicit value, and the others count up from it: Identifier is 1, Plus
    /// is 4 and Equals is 14. A default EntryKind therefore reads as EndOfFile.
    /// </summary>
    public enum EntryKind {
        EndOfFile = 0,
        Identifier,
        Number,
        String,
        /// <summary>
        /// Inserting a member here or above shifts the value of every later member, so code that
        /// stores these as integers would get different numbers.
        /// </summary>
        Plus, 
        Minus,
        Star,
        Slash,
        OpenParen,
        CloseParen,
        Comma,
        Dot,
        Semicolon,
        Colon,
        Equals
    }


}
