using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using Db4objects.Db4o;
using csSharedSources.AmazonWebService3;

namespace AmazonWatchlist
{
    /// <summary>
    /// Updates the items of RowList from the product service while showing the progress, and
    /// closes itself when done.
    /// </summary>
    public partial class frm_progress : Form
    {
        public List<telteTix.RowItem> RowList;
        /// <summary>
        /// Gets the items whose UpdateFromSearch returned true; they are the rows' Tag instances.
        /// </summary>
        public List<WatchItem3> RepList;
        public IObjectContainer myDataBase;
        public Form ownerForm;
        /// <summary>
        /// One line per store that failed; null when all stores answered.
        /// </summary>
        public string errorText;
        ResourceManager fResources;

        public frm_progress()
        {
            InitializeComponent();
            fResources = new ResourceManager("AmazonWatchlist.Messages", typeof(frm_progress).Assembly);
        }

        private void frm_progress_Shown(object sender, EventArgs e)
        {
            pb_progress.Maximum = RowList.Count;
            // The work runs here on the UI thread, so the form is painted by hand.
            Refresh();
            // The service is asked once per store, with the codes of that store's items.
            foreach (Amazon3.local loc in new Amazon3.local[] { Amazon3.local.de, Amazon3.local.uk, Amazon3.local.us })
            {
                List<WatchItem3> items = new List<WatchItem3>();
                List<string> asins = new List<string>();
                foreach (telteTix.RowItem lItem in RowList)
                {
                    WatchItem3 wItem = (WatchItem3)lItem.Tag;
                    if (wItem.Local == loc)
                    {
                        items.Add(wItem);
                        asins.Add(wItem.ASIN);
                    }
                }
                if (items.Count == 0)
                {
                    continue;
                }
                try
                {
                    foreach (AmazonItem3 aItem in Amazon3.Search(loc, asins.ToArray()))
                    {
                        foreach (WatchItem3 wItem in items)
                        {
                            if (wItem.ASIN == aItem.ASIN)
                            {
                                if (wItem.UpdateFromSearch(aItem))
                                {
                                    RepList.Add(wItem);
                                }
                                myDataBase.Store(wItem);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failing store is reported, and the next store is still asked.
                    errorText += String.Format(fResources.GetString("updateError"), Amazon3.Local2String(loc), ex.Message) + Environment.NewLine;
                }
                pb_progress.Value += items.Count;
                Refresh();
            }
            Properties.Settings.Default.lastUpdate = DateTime.Now;
            Close();
        }
    }
}
