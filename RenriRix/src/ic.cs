using System;

internal partial class ic : Lnd
{
    private class CommandItem : IComparable
    {
        private readonly string text;

        private readonly X5A.B6D value;

        public CommandItem(X5A.B6D value, string text)
        {
            this.value = value;
            this.text = text;
        }

        public X5A.B6D Value => this.value;

        public override string ToString() => this.text;

        /// <summary>
        /// The cast throws InvalidCastException for any non-CommandItem argument; a null argument
        /// makes other.text throw NullReferenceException.
        /// </summary>
        public int CompareTo(object obj)
        {
            ic.CommandItem other = (ic.CommandItem)obj;
            // Ordinal ignore-case, so sorting ignores culture rules; "b" and "B" compare equal.
            return string.Compare(this.text, other.text, StringComparison.OrdinalIgnoreCase);
        }
    }

    private readonly static int ConfigValue = Module1.wu<int>(1965308481u);
}
