/*
 * Edits one watch item in a dialog. Init loads every stored Category title into the category list,
 * then either shows an existing item or presets category and locale for a new one. Searches by
 * keyword, ASIN or product URL go through Amazon3.Search: a single hit fills the form directly,
 * and several are offered in frm_EntryList. Each applied hit becomes a WatchItem3 held in newItem,
 * whose review, currency, price and date fields UpdateItem copies onto the caller's item along
 * with the edited fields. Init must run before the other members because they read fResources and
 * fDataBase, and an OK close is refused while no category is selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Db4objects.Db4o;
using csSharedSources;
using csSharedSources.AmazonWebService3;
using System.Globalization;

namespace AmazonWatchlist
{
    /// <summary>
    /// This form allows new or existing watchitems to be edited.
    /// </summary>
    public partial class frm_Entry : Form
    {
        /// <summary>
        /// Set by Init and null until then; supplies the tooltip, error, warning and information
        /// texts.
        /// </summary>
        private System.Resources.ResourceManager fResources;
        /// <summary>
        /// Set by Init; this form only queries Category objects from it and never stores anything.
        /// </summary>
        private IObjectContainer fDataBase;
        /// <summary>
        /// Holds the last search result applied to the form; stays null until a search succeeds, so
        /// UpdateItem copies price data only when a search happened in this dialog.
        /// </summary>
        private WatchItem3 newItem;
        
        public frm_Entry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializizes new or existing watchitems.
        /// </summary>
        /// <param name="aItem"></param>
        /// <param name="aResources"></param>
        /// <param name="aDataBase"></param>
        /// <param name="aLoc"></param>
        /// <param name="aCat"></param>
        public void Init(WatchItem3 aItem, System.Resources.ResourceManager aResources, IObjectContainer aDataBase, Amazon3.local aLoc, Category aCat)
        {
            fResources = aResources;
            fDataBase = aDataBase;

            toolTip1.SetToolTip(btn_search1, fResources.GetString("tipSearch1"));
            toolTip1.SetToolTip(btn_search2, fResources.GetString("tipSearch2"));
            toolTip1.SetToolTip(lbl_asin, fResources.GetString("tipAsin"));

            // The list must be filled first, because SetCategory can only select titles already
            // present in it.
            FillCategories();

            // An existing item supplies all fields; a new one gets only the preset category, or
            // none, and the given locale.
            if (aItem != null)
            {
                UpdateFromItem(aItem);
            }
            else
            {
                if (aCat != null)
                {
                    SetCategory(aCat);
                }
                else
                {
                    // An index of -1 means no category, and frm_Entry_FormClosing then blocks
                    // closing with OK until one is chosen.
                    cb_category.SelectedIndex = -1;
                }
                SetLocal(aLoc);
            }
        }

        /// <summary>
        /// Adds the Titel_local of every stored category; because the combo is Sorted, entries
        /// appear alphabetically rather than in query order.
        /// </summary>
        public void FillCategories()
        {
            IList<Category> cats = fDataBase.Query<Category>();

            // EndUpdate sits in finally so redrawing resumes even if adding an item throws.
            cb_category.BeginUpdate();
            try
            {
                cb_category.Items.Clear();
                foreach( Category item in cats )
                {
                    cb_category.Items.Add(item.Titel_local);
                }
            }
            finally
            {
                
                cb_category.EndUpdate();
            }
        }

        /// <summary>
        /// Returns the Category
        /// </summary>
        /// <returns></returns>
        private Category GetCategory()
        {
            // Maps the selected title back to an object by string equality, returning the first
            // category with that title or null when none matches.
            IList<Category> cats = fDataBase.Query(delegate(Category cat) { return cat.Titel_local == (string)cb_category.SelectedItem; });
            if (cats.Count > 0)
            {
                return cats[0];
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Sets the displayed Category.
        /// </summary>
        /// <param name="cat"></param>
        private void SetCategory(Category cat)
        {
            // Linear match on the title; if no entry matches, the current selection is left
            // unchanged.
            for (int i = 0; i < cb_category.Items.Count; i++)
            {
                if ((string)cb_category.Items[i] == cat.Titel_local)
                {
                    cb_category.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Sets the Category for a given Amazon product group 
        /// </summary>
        /// <param name="productGroup"></param>
        private void SetCategory(string productGroup)
        {
            // Picks the first stored category whose ProductGroup equals the given group; with no
            // match the selection is cleared.
            IList<Category> cats = fDataBase.Query<Category>();
            
            foreach (Category item in cats)
            {
                if (item.ProductGroup == productGroup)
                {
                    SetCategory(item);
                    return;
                }
            }
            cb_category.SelectedIndex = -1;
        }

        /// <summary>
        /// Returns the locale.
        /// </summary>
        /// <returns></returns>
        private Amazon3.local GetLocal()
        {
            // Anything other than "DE" or "UK", including an empty selection, maps to the US
            // locale.
            switch (cb_local.Text)
            {
                case "DE":
                    return Amazon3.local.de;
                case "UK":
                    return Amazon3.local.uk;
                default:
                    return Amazon3.local.us;
            }
        }
        
        /// <summary>
        /// Sets the locale.
        /// </summary>
        /// <param name="aLoc"></param>
        private void SetLocal(Amazon3.local aLoc)
        {
            // Selection works only if Local2String yields exactly one of the item strings loaded
            // from resources; otherwise the selection is left as it was.
            string loc = Amazon3.Local2String(aLoc);
            for (int i = 0; i < cb_local.Items.Count; i++)
            {
                if ((string)cb_local.Items[i] == loc)
                {
                    cb_local.SelectedIndex = i;
                    break;
                }
            }
        }
        
        /// <summary>
        /// Updates the watch item.
        /// </summary>
        /// <param name="wItem"></param>
        public void UpdateItem(WatchItem3 wItem)
        {
            // Writes the editable fields back into the caller's item; the caller decides whether
            // to store it.
            wItem.Titel = ed_titel.Text;
            wItem.ASIN = ed_ASIN.Text;
            wItem.ItemCategory = GetCategory();
            // When a search was applied, this value is overwritten by the search result's locale
            // below.
            wItem.Local = GetLocal();
            wItem.comment = ed_comment.Text;
            try
            {
                // Parsed in the current culture, so "12,50" under German settings gives 12.5;
                // empty, non-numeric or out-of-range text gives 0.
                wItem.myLimit = Convert.ToSingle(ed_limit.Text, CultureInfo.CurrentCulture);
            }
            catch(FormatException)
            {
                wItem.myLimit = 0;
            }
            catch (OverflowException)
            {
                wItem.myLimit = 0;
            }
            
            // Only data from a search made in this dialog replaces the item's review, currency,
            // price and date history.
            if (newItem != null)
            {
                wItem.Review = newItem.Review;
                wItem.Local = newItem.Local;
                wItem.Currency = newItem.Currency;
                wItem.CurrentDate = newItem.CurrentDate;
                wItem.CurrentPrice = newItem.CurrentPrice;
                wItem.MaxDate = newItem.MaxDate;
                wItem.MaxPrice = newItem.MaxPrice;
                wItem.MinDate = newItem.MinDate;
                wItem.MinPrice = newItem.MinPrice;
            }
        }
        
        /// <summary>
        /// Keyword search in amazon.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_search1_Click(object sender, EventArgs e)
        {
            // A keyword search needs a selected locale and a title that is not blank.
            if (cb_local.SelectedIndex > -1 && ed_titel.Text.Trim().Length > 0)
            {
                Search(true);
            }
        }

        /// <summary>
        /// ASIN search in amazon.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_search2_Click(object sender, EventArgs e)
        {
            // The ASIN box also accepts a URL. Text of exactly 10 characters is searched as it
            // stands; any other length is parsed with GetAsinFromUrl and replaced by the ASIN it
            // finds.
            if (ed_ASIN.Text.Trim().Length > 0)
            {
                if (ed_ASIN.Text.Length == 10)
                {
                    Search(false);
                }
                else
                {
                    string ASIN = GetAsinFromUrl(ed_ASIN.Text);
                    if (ASIN.Length == 0)
                    {
                        ed_ASIN.Focus();
                        ed_ASIN.SelectAll();
                        MessageBox.Show(this, fResources.GetString("noAsin"), fResources.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        ed_ASIN.Text = ASIN;
                        Search(false);
                    }
                }
            }
        }

        /// <summary>
        /// Extracts an ASIN from the URL field, writes it to the ASIN box and runs an ASIN search,
        /// or reports that none was found.
        /// </summary>
        private void btn_url_Click(object sender, EventArgs e)
        {
            string ASIN = GetAsinFromUrl(ed_URL.Text);
            if (ASIN.Length == 0)
            {
                ed_URL.Focus();
                ed_URL.SelectAll();
                MessageBox.Show(this, fResources.GetString("noAsinFound"), fResources.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                ed_ASIN.Text = ASIN;
                Search(false);
            }
        }

        private static string GetAsinFromUrl(string url)
        {
            if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                string asin = "";
                //0=http:// or https://
                //1=domain (ignore)
                //2=/dp/xxxxxxnnnn (xx=char, nn=number)
                //3=optional product name (ignore)
                //4=done
                int state = 1;
                for (int i = url.IndexOf("//", StringComparison.Ordinal) + 2; i < url.Length; i++)
                {
                    switch (state)
                    {
                        case 1:
                            //ignore
                            if (url[i].Equals('/')) state = 2; 
                            break;
                        case 2:
                            //read ASIN
                            if( url[i].Equals('/') || url[i].Equals('?') )
                            {
                                // A segment ended by '/' or '?' with fewer than ten characters is
                                // dropped, and collecting starts again in the next segment.
                                if (asin.Length == 10)
                                {
                                    state = 3;
                                }
                                else
                                {
                                    //reset, posible /dp/xxxxxxnnnn/ref
                                    asin = "";
                                    state = 2;
                                }
                            }
                            else if (asin.Length < 10)
                            {
                                // Any character outside uppercase A–Z and 0–9, including lowercase
                                // letters, discards the partial ASIN and waits for the next '/'.
                                string ch = "";
                                ch += url[i];
                                if ("ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789".Contains(ch))
                                {
                                    asin += url[i].ToString();
                                }
                                else
                                {
                                    asin = "";
                                    state = 1;
                                }
                                
                            }
                            else
                            {
                                // An eleventh character means the segment is too long to be an
                                // ASIN.
                                asin = "";
                                state = 1;
                            }
                            break;
                    }
                    
                    if (state == 3) break;
                }
                // Also accepts a ten-character ASIN that ends the string while still in state 2,
                // such as ".../dp/B0ABCDE123".
                if (state == 3 || state == 2)
                {
                    if (asin.Length == 10)
                    {
                        return asin;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Searches new data for the watch item.
        /// </summary>
        private void Search( bool keywordSearch  )
        {
            // Disabled again in finally, so a throwing search cannot leave it enabled.
            HourGlass.Enabled = true;
            try
            {
                List<AmazonItem3> srcItems = null;
                if (keywordSearch)
                {
                    if (GetCategory() != null)
                    {
                        srcItems = csSharedSources.AmazonWebService3.Amazon3.Search(GetLocal(), GetCategory().SearchIndex, ed_titel.Text);
                    }
                    else
                    {
                        // With no category selected, one search runs per stored category, in query
                        // order, and all hits are concatenated; a null result is skipped.
                        srcItems = new List<AmazonItem3>();
                        IList<Category> cats = fDataBase.Query<Category>();
                        foreach (Category item in cats)
                        {
                            // Search for each search index
                            List<AmazonItem3> found;
                            found = csSharedSources.AmazonWebService3.Amazon3.Search(GetLocal(), item.SearchIndex, ed_titel.Text);
                            if (found != null)
                            {
                                srcItems.AddRange(found);
                            }
                        }
                    }
                }
                else
                {
                    // An ASIN search sends a one-element ASIN array.
                    srcItems = csSharedSources.AmazonWebService3.Amazon3.Search(GetLocal(), new string[]{this.ed_ASIN.Text} );
                }

                if (srcItems != null && srcItems.Count > 0)
                {
                    // A single hit is applied at once; several hits open a chooser, and cancelling
                    // it leaves the form unchanged.
                    if (srcItems.Count == 1)
                    {
                        UpdateFromSearch(srcItems[0], keywordSearch);
                    }
                    else
                    {
                        frm_EntryList wSearch = new frm_EntryList();
                        wSearch.Init(srcItems, fDataBase);

                        // Turned off before the modal list so that it does not stay on while the
                        // user is choosing.
                        HourGlass.Enabled = false;

                        if (wSearch.ShowDialog(this) == DialogResult.OK)
                        {
                            // After the Selection of an item ASIN is filled in.
                            SetCategory(wSearch.SelectedItem.ProductGroup);
                            // After SetCategory, GetCategory returns the chosen item's category,
                            // so a keyword search takes the category of the picked item.
                            UpdateFromSearch(wSearch.SelectedItem, keywordSearch);
                        }
                        wSearch.Dispose();
                    }
                }
                else
                {
                    // Reached both when the search returns null and when it returns an empty list.
                    MessageBox.Show(this, fResources.GetString("noItem"), fResources.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            finally
            {
                HourGlass.Enabled = false;
            }
        }
        
        /// <summary>
        /// Updates the editor from the search result.
        /// </summary>
        /// <param name="uItem"></param>
        /// <param name="useCategory"></param>
        private void UpdateFromSearch(csSharedSources.AmazonWebService3.AmazonItem3 uItem, bool useCategory)
        {
            // A keyword search takes the category selected in the form; an ASIN or URL search
            // derives it from the item's ProductGroup.
            if (useCategory)
            {
                newItem = new WatchItem3(uItem, this.GetCategory(), this.GetLocal());
            }
            else
            {
                newItem = new WatchItem3(uItem, null, this.GetLocal());
                // Try to apply category.
                ApplyCategory(newItem, uItem);
            }
            UpdateFromItem(newItem);
        }


        /// <summary>
        /// Assigns the first stored category with the same ProductGroup. A null group clears the
        /// category, while a group that matches no stored category leaves it as the WatchItem3
        /// constructor set it.
        /// </summary>
        private void ApplyCategory(WatchItem3 wItem, AmazonItem3 aItem)
        { 
            if (aItem.ProductGroup != null)
            {
                IList<Category> cats = fDataBase.Query<Category>(delegate(Category cat) 
                    {
                        return cat.ProductGroup == aItem.ProductGroup;
                    });
                if (cats.Count > 0)
                {
                    wItem.ItemCategory = cats[0];
                    return;
                }
            }
            else
            {
                wItem.ItemCategory = null;
            }
        }

        /// <summary>
        /// Updates the Watchitem. Free comment and myprice do not change.
        /// </summary>
        /// <param name="wItem"></param>
        private void UpdateFromItem(WatchItem3 wItem)
        {
            this.ed_titel.Text = wItem.Titel;
            this.ed_ASIN.Text = wItem.ASIN;
            // A null category leaves the current combo selection as it is instead of clearing it.
            if (wItem.ItemCategory != null) SetCategory(wItem.ItemCategory);
            SetLocal(wItem.Local);

            // Only a positive review is shown, with one decimal, e.g. 4.5 as "4.5" or "4,5"
            // depending on culture; zero or less shows blank.
            if (wItem.Review > 0)
            {
                ed_review.Text = wItem.Review.ToString("N1", CultureInfo.CurrentCulture);
            }
            else
            {
                ed_review.Text = "";
            }

            ed_curDate.Text = wItem.CurrentDateString;
            ed_curPrice.Text = wItem.CurrentPriceString;
            ed_minDate.Text = wItem.MinDateString;
            ed_minPrice.Text = wItem.MinPriceString;
            ed_maxDate.Text = wItem.MaxDateString;
            ed_maxPrice.Text = wItem.MaxPriceString;

            // Don't kill comment.
            if (ed_comment.Text.Length == 0)
            {
                this.ed_comment.Text = wItem.comment;
            }

            // Filled only when empty, so a limit typed before a search survives it; e.g. 12.5
            // shows as "12.50" in English culture.
            if (ed_limit.Text.Length == 0)
            {
                this.ed_limit.Text = wItem.myLimit.ToString("N2", CultureInfo.CurrentCulture);
            }


            // Check if there is a problem.
            string sWarn = "";
            // Both problems are joined on separate lines and shown in a single warning box.
            if (wItem.ItemCategory == null) sWarn = fResources.GetString("noCategory");
            if (wItem.CurrentPrice == 0)
            {
                if (sWarn.Length > 0) sWarn += "\n";
                sWarn += fResources.GetString("noPrice");
            }

            if (sWarn.Length > 0)
            {
                MessageBox.Show(sWarn, fResources.GetString("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btn_link_Click(object sender, EventArgs e)
        {
            // The website opens only for exactly ten characters; URLs are not parsed here, unlike
            // the ASIN search.
            if (this.ed_ASIN.Text.Length == 10)
            {
                HourGlass.Enabled = true;
                try
                {
                    csSharedSources.AmazonWebService3.Amazon3.OpenWebsite(this.ed_ASIN.Text, this.GetLocal());
                }
                finally
                {
                    HourGlass.Enabled = false;
                }
            }
            else
            {
                ed_ASIN.Focus();
                ed_ASIN.SelectAll();
                MessageBox.Show(this, fResources.GetString("noAsin"), fResources.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Used for existing items after Init: URL entry is disabled, and the field instead shows
        /// the URL built from the ASIN and the selected locale.
        /// </summary>
        public void SetEditMode()
        {
            this.ed_URL.Enabled = false;
            this.btn_url.Enabled = false;
            if (this.ed_ASIN.Text.Length > 0)
            {
                this.ed_URL.Text = Amazon3.GetUrl(this.ed_ASIN.Text, this.GetLocal());
            }
        }

        /// <summary>
        /// Adds URL tooltips only; fResources must already be set by Init.
        /// </summary>
        public void SetNewMode()
        {
            toolTip1.SetToolTip(this.ed_URL, fResources.GetString("tipUrl"));
            toolTip1.SetToolTip(this.btn_url, fResources.GetString("tipUrl"));
        }

        private void frm_Entry_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an OK result is checked, so Cancel closes without a category while OK with none
            // keeps the dialog open.
            if (DialogResult == DialogResult.OK)
            {
                if (cb_category.SelectedIndex == -1)
                {
                    MessageBox.Show(this, fResources.GetString("noCategory2"), fResources.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
        }
    }
}
