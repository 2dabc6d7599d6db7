/*
 * Shows the control when it is displayed through IDisplayable, and pairs an Item with a title
 * whose text is used for display and for sorting.
 */
using System;
using System.Windows.Forms;

internal partial class FacilityPanel : UserControl, IDisplayable
{
    void IDisplayable.Display()
    {
        Show();
    }

    private class SortableItem : IComparable
    {
        private Item source;
        private string title;

        public SortableItem(Item b, string c)
        {
            Source = b;
            Title = c;
        }

        public Item Source
        {
            get { return source; }
            set { source = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public override string ToString()
        {
            return Title;
        }

        /// <summary>
        /// Orders by Title using culture-sensitive string comparison. Passing anything other than a
        /// SortableItem throws InvalidCastException, and a null argument or null Title throws
        /// NullReferenceException.
        /// </summary>
        public int CompareTo(object obj)
        {
            SortableItem o = (SortableItem) obj;
            return Title.CompareTo(o.Title);
        }
    }
}
