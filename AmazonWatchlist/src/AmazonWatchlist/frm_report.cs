/*
 * Lists watch items in a dialog: Init adds one row per WatchItem3 with title, previous price,
 * current price and a colour word that StatusText derives from the item's ImageIndex.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AmazonWatchlist
{
    /// <summary>
    /// Lists the items whose price changed in an update.
    /// </summary>
    public partial class frm_report : Form
    {
        public frm_report()
        {
            InitializeComponent();
        }

        public void Init(List<WatchItem3> aList)
        {
            // Redraw stays off while rows are added; the finally block turns it back on even if
            // the list is null or a property throws.
            lv.BeginUpdate();
            try
            {
                foreach (WatchItem3 wItem in aList)
                {
                    // Rows are appended, not replaced, so a second Init call repeats every item.
                    ListViewItem lItem = lv.Items.Add(wItem.Titel);
                    lItem.SubItems.Add(wItem.PrevPriceString);
                    lItem.SubItems.Add(wItem.CurrentPriceString);
                    lItem.SubItems.Add(StatusText(wItem.ImageIndex));
                }
            }
            finally
            {
                lv.EndUpdate();
            }
        }

        /// <summary>
        /// The colour names of the status dots in the main list.
        /// </summary>
        private static string StatusText(int imageIndex)
        {
            switch (imageIndex)
            {
                case WatchItem3.c_green: return "green";
                case WatchItem3.c_yellowgreen: return "yellow-green";
                case WatchItem3.c_yellow: return "yellow";
                default: return "red";
            }
        }
    }
}
