using System;
using System.Collections;
using System.Windows.Forms;

namespace WindowsApplication1
{
    /// <summary>
    /// Orders ListView items by the text of column ByColumn, in the direction the ListView's
    /// Sorting holds (the caller sets it). LastSort is the column of the last comparison.
    /// </summary>
    public class ListViewSorter : IComparer
    {
        private int byColumn = 0;
        private int lastSort = 0;

        public int ByColumn
        {
            get { return byColumn; }
            set { byColumn = value; }
        }

        public int LastSort
        {
            get { return lastSort; }
            set { lastSort = value; }
        }

        public int Compare(object x, object y)
        {
            ListViewItem item1 = (ListViewItem)x;
            ListViewItem item2 = (ListViewItem)y;
            string text1 = item1.SubItems.Count > byColumn ? item1.SubItems[byColumn].Text : "";
            string text2 = item2.SubItems.Count > byColumn ? item2.SubItems[byColumn].Text : "";
            lastSort = byColumn;

            if (item1.ListView != null && item1.ListView.Sorting == SortOrder.Descending)
                return String.Compare(text2, text1);
            return String.Compare(text1, text2);
        }
    }
}
