using System.Collections;
using System.Windows.Forms;

namespace MediaManager.Core
{
    /// <summary>
    /// Sorts the rows of a list view by the text of one column
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        private int sortColumn = 0;
        private SortOrder order = SortOrder.None;

        /// <summary>
        /// Compares the sort column's text of two rows
        /// </summary>
        public int Compare(object x, object y)
        {
            if (order == SortOrder.None)
            {
                return 0;
            }
            int result = string.Compare(((ListViewItem)x).SubItems[sortColumn].Text, ((ListViewItem)y).SubItems[sortColumn].Text, true);
            return order == SortOrder.Descending ? -result : result;
        }

        /// <summary>
        /// Gets/Sets the column to sort by
        /// </summary>
        public int SortColumn
        {
            get { return sortColumn; }
            set { sortColumn = value; }
        }

        /// <summary>
        /// Gets/Sets the sort order
        /// </summary>
        public SortOrder Order
        {
            get { return order; }
            set { order = value; }
        }
    }
}
