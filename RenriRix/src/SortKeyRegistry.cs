/*
 * Wraps a source record with its display text so entries sort by that text, while ToString
 * supplies the text to show and Source returns the record.
 */
using System;

using static Module1;
using System.Windows.Forms;


internal partial class SortKeyRegistry : IPanelView {
       
    private static readonly int DefaultSortKey = uo< int > ( 1661465668 );

    private class SortableEntry : IComparable {
        private readonly string text;
        private readonly SourceRecord source;
        public SortableEntry ( SourceRecord b , string c ) {
            source = b;
    text = c;
        }
        public SourceRecord Source {
            get {
                return source;
            }
        }
        public override string ToString () {
            return text;
        }
        /// <summary>
        /// Any argument that is not a SortableEntry throws InvalidCastException here; null passes
        /// the cast but then fails when other.text is read.
        /// </summary>
        public int CompareTo ( object obj ) {
            SortableEntry other = ( SortableEntry ) obj;
            return string.Compare ( text , other.text , ( StringComparison ) uf < int > ( 916542116 ) );
        }
    }
}
