using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Db4objects.Db4o;
using csSharedSources.AmazonWebService3;

namespace AmazonWatchlist
{
    /// <summary>
    /// Lists the hits of a search so that one of them can be chosen.
    /// </summary>
    public partial class frm_EntryList : Form
    {
        /// <summary>
        /// The hit chosen with OK; null until then.
        /// </summary>
        public AmazonItem3 SelectedItem;

        public frm_EntryList()
        {
            InitializeComponent();
        }

        public void Init(List<AmazonItem3> aItems, IObjectContainer aDataBase)
        {
            IList<Category> cats = aDataBase.Query<Category>();
            lv.BeginUpdate();
            try
            {
                foreach (AmazonItem3 item in aItems)
                {
                    ListViewItem lItem = lv.Items.Add(item.Title);
                    // The price is formatted the way WatchItem3 shows it.
                    lItem.SubItems.Add(new WatchItem3(item, null, Amazon3.local.us).CurrentPriceString);
                    string catTitle = "";
                    // The first category with the hit's product group is shown, as frm_Entry
                    // chooses it.
                    foreach (Category cat in cats)
                    {
                        if (cat.ProductGroup == item.ProductGroup)
                        {
                            catTitle = cat.Titel_local;
                            break;
                        }
                    }
                    lItem.SubItems.Add(catTitle);
                    lItem.Tag = item;
                }
            }
            finally
            {
                lv.EndUpdate();
            }
            if (lv.Items.Count > 0)
            {
                lv.Items[0].Selected = true;
            }
        }

        private void lv_DoubleClick(object sender, EventArgs e)
        {
            if (lv.SelectedItems.Count > 0)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void frm_EntryList_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                // The caller reads SelectedItem after OK, so OK needs a chosen row.
                if (lv.SelectedItems.Count == 0)
                {
                    e.Cancel = true;
                }
                else
                {
                    SelectedItem = (AmazonItem3)lv.SelectedItems[0].Tag;
                }
            }
        }
    }
}
