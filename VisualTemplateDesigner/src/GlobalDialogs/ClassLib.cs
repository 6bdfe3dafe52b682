using LangCtrl;
using Utilities;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml.Serialization;

namespace VisualTemplateDesigner.GlobalDialogs {
    public class ClassLib {
        public ClassLib() { 

        }
        /// <summary>
        /// IComparer for ListView.ListViewItemSorter. It compares the text of one sub-item column
        /// without regard to case.
        /// </summary>
        public class ListViewColumnSorter : IComparer {
            private int ColumnToSort;
            private SortOrder OrderOfSort;
            private CaseInsensitiveComparer ObjectCompare;

            public ListViewColumnSorter() {
                // Initialize the column to '0'
                ColumnToSort = 0;

                // Initialize the sort order to 'none'
                OrderOfSort = SortOrder.None;

                // Initialize the CaseInsensitiveComparer object
                ObjectCompare = new CaseInsensitiveComparer();
            }
            /// <summary>
            /// Both arguments must be ListViewItem, and each must have a sub-item at SortColumn, or
            /// the cast or the index throws. With SortOrder.None every pair compares equal, so
            /// sorting leaves the order unspecified.
            /// </summary>
            public int Compare(Object x, Object y) {
                int compareResult;
                ListViewItem listviewX, listviewY;

                // Cast the objects to be compared to ListViewItem objects
                listviewX = (ListViewItem)x;
                listviewY = (ListViewItem)y;

                // Compare the two items
                compareResult =
                ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text,
                    listviewY.SubItems[ColumnToSort].Text);

                // Calculate correct return value based on object comparison
                if (OrderOfSort == SortOrder.Ascending) {
                    // Ascending sort is selected, return normal result of compare operation
                    return compareResult;
                } else if (OrderOfSort == SortOrder.Descending) {
                    // Descending sort is selected, return negative result of compare operation
                    return (-compareResult);
                } else {
                    // Return '0' to indicate they are equal
                    return 0;
                }
            }
            /// <summary>
            /// Zero-based sub-item index, where 0 is the item text. The setter does no range check.
            /// </summary>
            public int SortColumn {
                set {
                    ColumnToSort = value;
                }
                get {
                    return ColumnToSort;
                }
            }
            public SortOrder Order {
                set {
                    OrderOfSort = value;
                }
                get {
                    return OrderOfSort;
                }
            }
        }
    }
}
