/*
 * Pairs a Record with a string key so that lists of these pairs can be sorted by key through
 * IComparable.
 */
using System;

internal partial class EntryCatalog : ThemedUserControl {
    private static readonly int LookupKey = Module1.xa<int>(2207676376u);

    private class KeyedEntry : IComparable {
        private readonly string entryKey;
        private readonly Record entryValue;

        /// <summary>
        /// Takes the record first and its key second.
        /// </summary>
        public KeyedEntry(Record b, string c) {
            this.entryValue = b;
            this.entryKey = c;
        }

        public Record Value {
            get {
                return this.entryValue;
            }
        }

        public string GetKey() {
            return this.entryKey;
        }

        /// <summary>
        /// Orders entries by key alone, using the comparison mode returned by Module1.xc. Any
        /// argument that is not a KeyedEntry makes the cast throw.
        /// </summary>
        public int CompareTo(object obj) {
            EntryCatalog.KeyedEntry b = (EntryCatalog.KeyedEntry)obj;
            return string.Compare(this.entryKey, b.entryKey, (StringComparison)Module1.xc<int>(2005558839u));
        }
    }
}
