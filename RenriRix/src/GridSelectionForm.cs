/*
 * Holds one row for the selection grid: its cell texts and a tag object that the load handler
 * copies onto the displayed grid row.
 */
using System.Windows.Forms;

internal partial class GridSelectionForm : vHB
{
    public class GridRow {
        private string[] cells;
        private object tag;

        public string[] Cells {
            get { return cells; }
            set { cells = value; }
        }

        public object Tag {
            get { return tag; }
            set { tag = value; }
        }
    }
}
