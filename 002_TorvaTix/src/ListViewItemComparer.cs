using System;
using System.Collections;
using System.Windows.Forms;

namespace TorvaTix
{
    /// <summary>
    /// ListViewItemSorter that orders items by the text of the sort column, compared as that
    /// column's mode says.
    /// </summary>
    public class ListViewItemComparer : IComparer
    {
        public enum ComparerMode
        {
            String,
            DateTime
        }

        /// <summary>
        /// One mode per column, in column order.
        /// </summary>
        public ComparerMode[] ColumnModes { get; set; }

        // Nothing picks another column, so items are ordered by the first.
        private const int SortColumn = 0;

        public int Compare(object x, object y)
        {
            string textX = ((ListViewItem)x).SubItems[SortColumn].Text;
            string textY = ((ListViewItem)y).SubItems[SortColumn].Text;

            if (ColumnModes[SortColumn] == ComparerMode.DateTime)
            {
                return DateTime.Compare(ParseDate(textX), ParseDate(textY));
            }
            return string.Compare(textX, textY);
        }

        // Dates come as MM/dd texts. They are read in a leap year, so that 02/29 exists whatever today's year.
        private static DateTime ParseDate(string text)
        {
            return DateTime.ParseExact("2000 " + text, "yyyy MM/dd", null);
        }
    }
}
