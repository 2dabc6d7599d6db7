/*
 * Holds part of EntryGridView: two static values read from Module1 when the type initializes, and
 * the nested GridEntry class, a set of plain get/set properties over private fields. GridEntry
 * sorts by one text built from Key, a separator string from Module1, and Value.
 */
using System;

internal partial class EntryGridView : ThemedUserControl {
    /// <summary>
    /// Both static values are fetched from Module1 once, during static field initialization, before
    /// any member of EntryGridView is first used.
    /// </summary>
    private static readonly int loadedIntValue = Module1.qw<int>(2114260023u);
    private static readonly double loadedDoubleValue = Module1.qv<double>(1205263475u);
    /// <summary>
    /// Stores one entry's data with no validation in any property, so any field stays null or
    /// default until it is assigned.
    /// </summary>
    public class GridEntry : System.IComparable {
        private string key;
        private string value;
        private string label;
        private ListEntry.SortMode source;
        private ListEntry.EntryKind scope;
        private string owner;
        private ListEntry.ValueKind mode;
        private string comment;
        private string path;
        private string group;
        private ListSelector origin;
        private bool enabled;
        public string Key {
            get {
                return key;
            }
            set {
                key = value;
            }
        }
        public string Value {
            get {
                return this.value;
            }
            set {
                // The this qualifier is required because the setter's implicit value parameter
                // hides the field of the same name; without it the parameter would be assigned to
                // itself.
                this.value = value;
            }
        }
        public string Label {
            get {
                return label;
            }
            set {
                label = value;
            }
        }
        public ListEntry.SortMode Source {
            get {
                return source;
            }
            set {
                source = value;
            }
        }
        public ListEntry.EntryKind Scope {
            get {
                return scope;
            }
            set {
                scope = value;
            }
        }
        public string Owner {
            get {
                return owner;
            }
            set {
                owner = value;
            }
        }
        public ListEntry.ValueKind Mode {
            get {
                return mode;
            }
            set {
                mode = value;
            }
        }
        public string Comment {
            get {
                return comment;
            }
            set {
                comment = value;
            }
        }
        public string Path {
            get {
                return path;
            }
            set {
                path = value;
            }
        }
        public string Group {
            get {
                return group;
            }
            set {
                group = value;
            }
        }
        public ListSelector Origin {
            get {
                return origin;
            }
            set {
                origin = value;
            }
        }
        public bool IsEnabled {
            get {
                return enabled;
            }
            set {
                enabled = value;
            }
        }
        /// <summary>
        /// Compares the ToString4() text of this object with that of obj (its ToString() text when it
        /// is not a GridEntry), so obj can be of any type.
        /// A null obj throws NullReferenceException. The comparison kind is read from Module1.
        /// </summary>
        public int CompareTo(object obj) {
            // The whole joined text is compared, so entries with equal Key are still ordered by
            // Value; a null Key gives text that starts with the separator.
            return string.Compare(ToString4(), obj is GridEntry ? ((GridEntry)obj).ToString4() : obj.ToString(), (System.StringComparison)Module1.qy<int>(508987764u));
        }
        /// <summary>
        /// string.Concat treats null parts as empty, so this never returns null even when Key or
        /// Value is unset.
        /// </summary>
        public string ToString4() {
            return string.Concat(Key, Module1.ra<string>(1496004041u), Value);
        }
        /// <summary>
        /// Leaves strings and Origin null, IsEnabled false and the three enum fields at zero.
        /// </summary>
        public GridEntry() {
        }
    }
}
