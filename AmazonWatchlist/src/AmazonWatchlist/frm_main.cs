/*
 * Shows a watch list of items kept in a db4o object database, filtered by category, locale and
 * four colour states, and lets the user add, edit, delete, update and open items. Load opens the
 * database, fills the category and locale combo boxes and restores the saved layout; Shown then
 * sets canUpdate, fills the list and opens the options dialog. ReloadList rebuilds every row from
 * a database query, and each row's Tag holds its WatchItem3, which the edit, delete, update and
 * open handlers cast back. fDataBase is the one open container shared by every method and passed
 * to each dialog; FormClosed closes it and saves the settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using System.IO;
using csSharedSources;
using Db4objects.Db4o;
using csSharedSources.AmazonWebService3;

namespace AmazonWatchlist
{
    public partial class frm_main : Form
    {
        /// <summary>
        /// The open object container. It is null before Load opens it, after the open fails, and
        /// after CloseDatabase; Shown and FormClosed test for null to tell whether Load succeeded.
        /// </summary>
        IObjectContainer fDataBase;
        /// <summary>
        /// Looks up the localized message texts (confirmations, counts, status) under the base name
        /// "AmazonWatchlist.Messages" in this assembly.
        /// </summary>
        ResourceManager fResources;

        public frm_main()
        {
            InitializeComponent();
            fResources = new ResourceManager("AmazonWatchlist.Messages", typeof(frm_main).Assembly);
        }

        /// <summary>
        /// Can be called more than once: the null check skips the close when no container is open,
        /// but the settings are saved on every call.
        /// </summary>
        public void CloseDatabase()
        {
            if (fDataBase != null)
            {
                fDataBase.Close();
                fDataBase = null;
            }
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Takes the database that the options dialog opened at the new place and refills both
        /// lists from it.
        /// </summary>
        public void SetDatabase(IObjectContainer aDataBase)
        {
            fDataBase = aDataBase;
            CreateCategories();
            ReloadList();
        }

        private void frm_main_Load(object sender, EventArgs e)
        {
            // Datenbank öffnen
            try
            {
                // Store kind, folder and file name all come from the user settings. If opening
                // throws, the message is shown and the form closes with fDataBase still null.
                fDataBase = db4oHelper.OpenDatabase(Properties.Settings.Default.dbStore, Properties.Settings.Default.dbPath, Properties.Settings.Default.filename, "AmazonWatchList");
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                Close();
                return;
            }

            // Status löschen
            lbl_status.Text = "";

            // Liste anlegen
            CreateCategories();
            // Setting SelectedIndex raises cb_category_SelectedIndexChanged, which stores the
            // index and calls ReloadList; that returns at once because canUpdate is still false.
            // Both combo boxes are Sorted, so stored indexes refer to positions in alphabetical
            // order.
            cb_category.SelectedIndex = Properties.Settings.Default.selectedCategory;

            CreateLocals();
            // Only 0 to 2 are valid, matching the three entries DE, UK, US, which CreateLocals
            // adds already in alphabetical order. Example: a stored 5 under an en-US UI culture
            // has parent tag "en", so the locale becomes 2 (US); under de-DE the parent tag is
            // "de" and it becomes 0 (DE).
            if (Properties.Settings.Default.selectedLocal < 0 || Properties.Settings.Default.selectedLocal > 2)
            {
                if (System.Threading.Thread.CurrentThread.CurrentUICulture.Parent.IetfLanguageTag == "de")
                {
                    Properties.Settings.Default.selectedLocal = 0;
                    cb_local.SelectedIndex = 0;
                }
                else
                {
                    Properties.Settings.Default.selectedLocal = 2;
                    cb_local.SelectedIndex = 2;
                }
            }
            else
            {
                cb_local.SelectedIndex = Properties.Settings.Default.selectedLocal;
            }
            // The category editing button is shown only when the setting editCategory equals 1;
            // any other value hides it.
            btn_category.Visible = (Properties.Settings.Default.editCategory == 1);

            // Layout laden
            lv.HeaderConfig = Properties.Settings.Default.frm_main_lv_header;
            // Restores the size and position that FormClosed saved last time.
            this.ClientSize = Properties.Settings.Default.frm_main_size;
            this.Location = Properties.Settings.Default.frm_main_location;
        }

        private void frm_main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Without a database Load stopped early, so the saved layout is kept as it is.
            if (fDataBase == null)
            {
                return;
            }
            // CloseDatabase saves the settings once; the layout values are written after that
            // call, so the second Save below is what stores them.
            HourGlass.Enabled = true;
            CloseDatabase();
            Properties.Settings.Default.frm_main_lv_header = lv.HeaderConfig;
            Properties.Settings.Default.frm_main_size = this.ClientSize;
            Properties.Settings.Default.frm_main_location = this.Location;
            Properties.Settings.Default.Save();
        }

        private bool canUpdate;
        /// <summary>
        /// Opens the options dialog on the given tab, passing it the current container. When the
        /// dialog reports a new database, the current file is closed, renamed with the suffix
        /// "_old" and replaced by the dialog's new file, which is then opened and used to refill
        /// both lists.
        /// </summary>
        public void ShowAbout(int whichTab)
        {
            frm_Optionen my_dlg = new frm_Optionen();
            my_dlg.SetResource(fResources, this, fDataBase);
            my_dlg.SetTab(whichTab);
            my_dlg.ShowDialog(this);
            if (my_dlg.newDataBase)
            {
                fDataBase.Close();
                fDataBase = null;
                string fileName = dbHelper.GetFileName(Properties.Settings.Default.dbStore, Properties.Settings.Default.dbPath, Properties.Settings.Default.filename, "AmazonWatchList");
                // File.Move throws if the target already exists, so an earlier "_old" copy is
                // removed first; File.Delete does nothing when that file is absent.
                File.Delete(fileName + "_old");
                File.Move(fileName, fileName + "_old");
                File.Move(my_dlg.GetNewDbFilename(), fileName);
                // Opens the moved file directly rather than through db4oHelper.OpenDatabase as
                // Load does.
                fDataBase = Db4oFactory.OpenFile(fileName);
                CreateCategories();
                ReloadList();
                lv.ReSort();
            }
            my_dlg.Dispose();
        }

        private void frm_main_Shown(object sender, EventArgs e)
        {
            // Shown can still follow a Load that closed the window for want of a database.
            if (fDataBase == null)
            {
                return;
            }
            // From here on ReloadList does real work; the combo box events raised during Load were
            // ignored until now. The options dialog is then opened on tab 0 at each start.
            canUpdate = true;
            SetLastUpdate();
            ReloadList();
            ShowAbout(0);
        }

        private void SetLastUpdate()
        {
            DateTime upd = Properties.Settings.Default.lastUpdate;
            // A date in 1980 or earlier, such as the DateTime default of year 1, is taken as
            // "never updated" and clears the status text.
            if (upd.Year > 1980)
            {
                lbl_status.Text = fResources.GetString("lastUpdate") + ": " + Properties.Settings.Default.lastUpdate.ToString();
            }
            else
            {
                lbl_status.Text = "";
            }
        }

        private void btn_options_Click(object sender, EventArgs e)
        {
            ShowAbout(1);
        }

        private void CreateCategories()
        {
            // Seeds 15 default categories only when the database holds none, so an existing set,
            // including user edits, is never overwritten. Each is created with true as its last
            // argument.
            IList<Category> categories = fDataBase.Query<Category>();
            if (categories.Count == 0)
            {
                // Kategorien anlegen
                Category newCategory = new Category("Books", "Bücher", "Book", "Books", true);
                fDataBase.Store(newCategory);
                newCategory = new Category("DVD", "DVD", "DVD", "DVD", true);
                fDataBase.Store(newCategory);
                newCategory = new Category("Music", "Musik", "Music", "Music", true);
                fDataBase.Store(newCategory);
                newCategory = new Category("Computer", "Computer", "Personal Computer", "Electronics", true);
                fDataBase.Store(newCategory);
                newCategory = new Category("Software", "Software", "Software", "Software", true);
                fDataBase.Store(newCategory);
                newCategory = new Category("Toys", "Spielzeug", "Toy", "Toys", true);
                fDataBase.Store(newCategory);
                newCategory = new Category("PC & Videogames", "PC & Videospiele", "Video Games", "VideoGames", true);
                fDataBase.Store(newCategory);
                newCategory = new Category("Photography", "Kamera & Foto", "Photography", "Photo", true);
                fDataBase.Store(newCategory);
                newCategory = new Category("Electronics", "Electronik", "CE", "Electronics", true);
                fDataBase.Store(newCategory);
                newCategory = new Category("Kitchen & Dining", "Küche & Haushalt", "Kitchen", "Kitchen", true);
                fDataBase.Store(newCategory);
                newCategory = new Category("Patio, Lawn & Garden", "Garten & Freizeit", "Lawn & Patio", "HomeGarden", true);
                fDataBase.Store(newCategory);
                newCategory = new Category("Home Improvement", "Baumarkt", "Home Improvement", "Tools", true);
                fDataBase.Store(newCategory);
                newCategory = new Category("Automotive & Motorcycle", "Auto & Motorrad", "Automotive Parts and Accessories", "Automotive", true);
                fDataBase.Store(newCategory);
                newCategory = new Category("Health & Personal Care", "Drogerie & Bad", "Health and Beauty", "HealthPersonalCare", true);
                fDataBase.Store(newCategory);
                newCategory = new Category("Apparel & Accessories", "Bekleidung", "Apparel", "Apparel", true);
                fDataBase.Store(newCategory);
            }

            // Runs in both cases, so the combo box always reflects the database after this call.
            ReloadCategories();
        }

        /// <summary>
        /// Rebuilds the category list: first the localized "all" entry, then the local title of
        /// every category whose visible flag is set. BeginUpdate and EndUpdate sit in try/finally
        /// so painting resumes even if the query throws.
        /// </summary>
        private void ReloadCategories()
        {
            cb_category.BeginUpdate();
            try
            {
                cb_category.Items.Clear();
                cb_category.Items.Add(fResources.GetString("itemAll"));
                IList<Category> categories = fDataBase.Query<Category>();
                foreach (Category cat in categories)
                {
                    if (cat.visible)
                    {
                        cb_category.Items.Add(cat.Titel_local);
                    }
                }
            }
            finally
            {
                cb_category.EndUpdate();
            }
        }

        private void CreateLocals()
        {
            cb_local.BeginUpdate();
            try
            {
                cb_local.Items.Clear();
                cb_local.Items.Add("DE");
                cb_local.Items.Add("UK");
                cb_local.Items.Add("US");
            }
            finally
            {
                cb_local.EndUpdate();
            }
        }

        /// <summary>
        /// Stores the new locale index for the next start and refreshes the rows; before Shown the
        /// refresh is skipped.
        /// </summary>
        private void cb_local_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.selectedLocal = cb_local.SelectedIndex;
            ReloadList();
        }

        private void cb_category_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.selectedCategory = cb_category.SelectedIndex;
            ReloadList();
        }

        /// <summary>
        /// After the category dialog closes, the list is rebuilt and index 0 selected, which fires
        /// cb_category_SelectedIndexChanged, saving that index and reloading the rows.
        /// </summary>
        private void btn_category_Click(object sender, EventArgs e)
        {
            // Dialog für neue Kategorie aufrufen
            frm_category my_dlg = new frm_category();
            my_dlg.Init(fResources, fDataBase);
            my_dlg.ShowDialog(this);
            ReloadCategories();
            cb_category.SelectedIndex = 0;
            my_dlg.Dispose();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            frm_Entry my_dlg = new frm_Entry();
            my_dlg.Init(null, fResources, fDataBase, GetLocal(), GetCategory());
            my_dlg.SetNewMode();
            // Only an OK result creates an item; cancelling leaves both list and database
            // unchanged.
            if (my_dlg.ShowDialog(this) == DialogResult.OK)
            {
                // Ein neues Element anlegen
                WatchItem3 newItem = new WatchItem3();
                my_dlg.UpdateItem(newItem);
                // The row is added with the current locale regardless of the active filters, so a
                // new item stays visible until the next reload even if the filters would hide it.
                telteTix.RowItem newLVItem = AddWatchItem(GetLocal(), newItem);
                fDataBase.Store(newItem);
                // sortieren
                DeselectAllItems();
                lv.ReSort();
                newLVItem.Selected = true;
                newLVItem.MakeVisible();
            }
            my_dlg.Dispose();
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            EditItem();
        }

        /// <summary>
        /// Acts only when exactly one row is selected; with none or several nothing happens. On OK
        /// all 14 cells and the row image are rewritten from the edited item, which is stored again
        /// and the list re-sorted.
        /// </summary>
        private void EditItem()
        {
            List<telteTix.RowItem> selItems = lv.Rows.SelectedItemList;
            if (selItems.Count == 1)
            {
                // das selektierte Element bearbeiten
                WatchItem3 wItem = ((WatchItem3)(selItems[0].Tag));
                frm_Entry my_dlg = new frm_Entry();
                my_dlg.Init(wItem, fResources, fDataBase, GetLocal(), GetCategory());
                my_dlg.SetEditMode();
                if (my_dlg.ShowDialog(this) == DialogResult.OK)
                {
                    my_dlg.UpdateItem(wItem);
                    telteTix.RowItem lItem = selItems[0];
                    lItem.Cells[0].Text = wItem.Titel;
                    lItem.Cells[1].Text = wItem.ItemCategory.Titel_local;
                    lItem.Cells[2].Text = wItem.CurrentPriceString;
                    lItem.Cells[3].Text = wItem.CurrentDateString;
                    lItem.Cells[4].Text = wItem.myLimitString;
                    lItem.Cells[5].Text = wItem.PrevPriceString;
                    lItem.Cells[6].Text = wItem.PrevDateString;
                    lItem.Cells[7].Text = wItem.MinPriceString;
                    lItem.Cells[8].Text = wItem.MinDateString;
                    lItem.Cells[9].Text = wItem.MaxPriceString;
                    lItem.Cells[10].Text = wItem.MaxDateString;
                    lItem.Cells[11].Text = wItem.comment;
                    // Unlike AddWatchItem, the locale cell here is taken from the item itself
                    // rather than from the locale filter.
                    lItem.Cells[12].Text = wItem.LocalString;
                    lItem.Cells[13].Text = wItem.ASIN;
                    lItem.Cells[0].ImageIndex1 = wItem.ImageIndex;
                    fDataBase.Store(wItem);
                    lv.ReSort();
                    lItem.MakeVisible();
                }
                my_dlg.Dispose();
            }
        }

        /// <summary>
        /// With one row selected the confirmation names the item's title; with several it states
        /// the count; with none nothing happens. The row is removed from the view before the object
        /// is deleted from the database.
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            List<telteTix.RowItem> selItems = lv.Rows.SelectedItemList;
            if (selItems.Count == 1)
            {
                // das selektierte Element löschen
                WatchItem3 wItem = ((WatchItem3)(selItems[0].Tag));
                if (MessageBox.Show(String.Format(fResources.GetString("delEntry"), wItem.Titel), fResources.GetString("Confirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    selItems[0].Delete();
                    fDataBase.Delete(wItem);
                }
            }
            else if (selItems.Count > 1)
            {
                if (MessageBox.Show(fResources.GetString("delEntrys1") + " " + selItems.Count.ToString() + " " + fResources.GetString("delEntrys2"), fResources.GetString("Confirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // BeginUpdate keeps the view from repainting after each of the many row
                    // removals; the finally block restores painting and the cursor even if a
                    // delete throws.
                    lv.BeginUpdate();
                    HourGlass.Enabled = true;
                    try
                    {
                        foreach (telteTix.RowItem lItem in selItems)
                        {
                            WatchItem3 wItem = ((WatchItem3)(lItem.Tag));
                            lItem.Delete();
                            fDataBase.Delete(wItem);
                        }
                    }
                    finally
                    {
                        lv.EndUpdate();
                        HourGlass.Enabled = false;
                    }
                }
            }
        }

        private void selectAllItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectAllItems();
        }

        /// <summary>
        /// Selects every row currently in the view, that is only those that passed the filters.
        /// </summary>
        private void SelectAllItems()
        {
            foreach (telteTix.RowItem lItem in lv.Rows)
            {
                lItem.Selected = true;    
            }
        }

        private void deselectAllItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeselectAllItems();
        }

        private void DeselectAllItems()
        {
            foreach (telteTix.RowItem lItem in lv.Rows)
            {
                lItem.Selected = false;
            }
        }

        private void btn_internet_Click(object sender, EventArgs e)
        {
            InternetItem();
        }

        /// <summary>
        /// Opens the item's web page for every selected row, so selecting several rows opens
        /// several pages. Rows whose Tag is not a WatchItem3 object (null) are skipped.
        /// </summary>
        private void InternetItem()
        {
            List<telteTix.RowItem> selItems = lv.Rows.SelectedItemList;

            if (selItems.Count > 0)
            {
                HourGlass.Enabled = true;
                try
                {
                    foreach (telteTix.RowItem lItem in selItems)
                    {
                        WatchItem3 wItem = ((WatchItem3)(lItem.Tag));
                        if (wItem != null)
                        {
                            csSharedSources.AmazonWebService3.Amazon3.OpenWebsite(wItem.ASIN, wItem.Local);
                        }
                    }
                }
                finally
                {
                    HourGlass.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Finds the category whose local title equals the selected combo text. The "all" entry
        /// normally matches no category, so the result is null, which ReloadList treats as no
        /// category filter.
        /// </summary>
        private Category GetCategory()
        {
            IList<Category> categories = fDataBase.Query<Category>(
                delegate(Category cat)
                {
                    return cat.Titel_local == (string)cb_category.SelectedItem;
                }
            );
            if (categories.Count > 0)
            {
                // If several categories share the same local title, the first one returned by the
                // query is used.
                return categories[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Maps the combo text to a locale; anything other than "DE" or "UK", including empty text,
        /// gives US.
        /// </summary>
        private Amazon3.local GetLocal()
        {
            switch (cb_local.Text)
            {
                case "DE": return Amazon3.local.de;
                case "UK": return Amazon3.local.uk;
                default: return Amazon3.local.us;
            }
        }

        /// <summary>
        /// Tells whether items with the given status image pass the colour filter, read from the
        /// four check marks. Any index other than the four colour constants returns false, so such
        /// items are never listed.
        /// </summary>
        private bool ShowImage(int ImageIndex)
        {
            switch (ImageIndex)
            {
                case WatchItem3.c_red: return mnu_red.Checked;
                case WatchItem3.c_yellow: return mnu_yellow.Checked;
                case WatchItem3.c_yellowgreen: return mnu_yellowGreen.Checked;
                case WatchItem3.c_green: return mnu_Green.Checked;
                default: return false;
            }
        }

        private void ReloadList()
        {
            // False until Shown runs, so the SelectedIndexChanged events raised while Load fills
            // the combo boxes do not query the database early.
            if (!canUpdate)
            {
                return;
            }

            lv.BeginUpdate();
            HourGlass.Enabled = true;
            try
            {
                lv.Rows.Clear();

                Category cat = GetCategory();
                Amazon3.local loc = GetLocal();

                // An item is kept only when it matches the category (or no category is selected),
                // equals the selected locale exactly, and its colour is checked in the filter
                // menu.
                IList<WatchItem3> items = fDataBase.Query<WatchItem3>(
                    delegate(WatchItem3 wat)
                    {
                        if ((cat == null) || (wat.ItemCategory == cat))
                        {
                            if (wat.Local == loc)
                            {
                                return ShowImage(wat.ImageIndex);
                            }
                        }
                        return false;
                    });

                foreach (WatchItem3 wItem in items)
                {
                    AddWatchItem(loc, wItem);
                }
            }
            finally
            {
                // Sorting, ending the update and refreshing the count label sit in finally, so the
                // view is repainted and the count matches the shown rows even when the query
                // throws.
                lv.ReSort();
                lv.EndUpdate();

                lbl_count.Text = String.Format(fResources.GetString("vItems"), lv.Rows.Count);
                HourGlass.Enabled = false;
            }
        }

        /// <summary>
        /// Adds one row whose 14 cells follow the order of the 14 headers set up in the designer,
        /// then stores the item in Tag, which every other handler casts back to WatchItem3. The
        /// category cell stays empty when the item has no category, and the locale cell shows the
        /// locale passed in.
        /// </summary>
        private telteTix.RowItem AddWatchItem(Amazon3.local loc, WatchItem3 wItem)
        {
            telteTix.RowItem lItem = lv.Rows.Add();
            lItem.Cells[0].Text = wItem.Titel;
            if (wItem.ItemCategory != null)
            {
                lItem.Cells[1].Text = wItem.ItemCategory.Titel_local;
            }
            lItem.Cells[2].Text = wItem.CurrentPriceString;
            lItem.Cells[3].Text = wItem.CurrentDateString;
            lItem.Cells[4].Text = wItem.myLimitString;
            lItem.Cells[5].Text = wItem.PrevPriceString;
            lItem.Cells[6].Text = wItem.PrevDateString;
            lItem.Cells[7].Text = wItem.MinPriceString;
            lItem.Cells[8].Text = wItem.MinDateString;
            lItem.Cells[9].Text = wItem.MaxPriceString;
            lItem.Cells[10].Text = wItem.MaxDateString;
            lItem.Cells[11].Text = wItem.comment;
            lItem.Cells[12].Text = Amazon3.Local2String(loc);
            lItem.Cells[13].Text = wItem.ASIN;
            lItem.Cells[0].ImageIndex1 = wItem.ImageIndex;
            lItem.Tag = wItem;
            lv.ReSort();
            lItem.MakeVisible();
            return lItem;
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            UpdateItems();
        }

        /// <summary>
        /// Acts only when at least one row is selected. One row gets a single-item confirmation,
        /// several get one naming the count. The flag updated becomes true only after a confirmed
        /// update, so ShowReport shows nothing when the user answers No.
        /// </summary>
        private void UpdateItems()
        {
            List<telteTix.RowItem> selItems = lv.Rows.SelectedItemList;

            if (selItems.Count > 0)
            {
                List<WatchItem3> repList = new List<WatchItem3>();
                bool updated = false;
                HourGlass.Enabled = true;
                try
                {
                    if (selItems.Count == 1)
                    {
                        if (MessageBox.Show(fResources.GetString("updateOne"), fResources.GetString("Confirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            UpdateItem(new List<telteTix.RowItem> { selItems[0] }, repList);
                            updated = true;
                        }
                    }
                    else
                    {
                        if (MessageBox.Show(fResources.GetString("updateSome1") + " " + selItems.Count.ToString() + " " + fResources.GetString("updateSome2"), fResources.GetString("Confirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            UpdateItem(selItems, repList);
                            updated = true;
                        }
                    }
                }
                finally
                {
                    HourGlass.Enabled = false;
                }
                // Runs after the cursor is reset, so the report dialog or message appears with a
                // normal cursor.
                ShowReport(repList, updated);
            }
        }

        private void ShowReport(List<WatchItem3> repList, bool updated)
        {
            if (updated && Properties.Settings.Default.showReport)
            {
                // A confirmed update with no changed items shows the "no report" message instead
                // of the report dialog; with the report option off, neither shows.
                if (repList.Count > 0)
                {
                    frm_report my_dlg = new frm_report();
                    my_dlg.Init(repList);
                    my_dlg.ShowDialog(this);
                    my_dlg.Dispose();
                }
                else
                {
                    MessageBox.Show(fResources.GetString("noReport"), fResources.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Hands the rows, the report list, the database and this form to the progress dialog,
        /// which runs while the view is held in BeginUpdate. Afterwards every item in the report
        /// list gets its title, price, date and image cells refreshed; category, limit, comment,
        /// locale and ASIN cells are left as they are.
        /// </summary>
        private void UpdateItem(List<telteTix.RowItem> lItemList, List<WatchItem3> repList)
        {
            lv.BeginUpdate();
            frm_progress my_dlg = new frm_progress();
            try
            {
                my_dlg.RowList = lItemList;
                my_dlg.RepList = repList;
                my_dlg.myDataBase = fDataBase;
                my_dlg.ownerForm = this;
                my_dlg.ShowDialog(this);
                // Reassigning these parameters changes only this method's copies; the caller sees
                // report entries only through the list object it passed in.
                lItemList = my_dlg.RowList;
                repList = my_dlg.RepList;
                // A null, empty or whitespace-only error text shows no message box.
                if ((my_dlg.errorText != null) && (my_dlg.errorText.Trim().Length > 0))
                {
                    MessageBox.Show(this, my_dlg.errorText, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                foreach (WatchItem3 wItem in repList)
                {
                    // Items whose row is no longer in the view give null and are skipped.
                    telteTix.RowItem lItem = GetListItemFromWatchItem(wItem);
                    if (lItem != null)
                    {
                        lItem.Cells[0].Text = wItem.Titel;
                        lItem.Cells[2].Text = wItem.CurrentPriceString;
                        lItem.Cells[3].Text = wItem.CurrentDateString;
                        lItem.Cells[5].Text = wItem.PrevPriceString;
                        lItem.Cells[6].Text = wItem.PrevDateString;
                        lItem.Cells[7].Text = wItem.MinPriceString;
                        lItem.Cells[8].Text = wItem.MinDateString;
                        lItem.Cells[9].Text = wItem.MaxPriceString;
                        lItem.Cells[10].Text = wItem.MaxDateString;
                        lItem.Cells[0].ImageIndex1 = wItem.ImageIndex;
                    }
                }
                // Refreshes the "last update" text in the status bar from the settings.
                SetLastUpdate();
            }
            finally
            {
                lv.EndUpdate();
                my_dlg.Dispose();
            }
        }

        /// <summary>
        /// Linear scan comparing Tag with the item by reference, so only the same object instance
        /// matches, not an equal copy. Returns null when no shown row holds it.
        /// </summary>
        private telteTix.RowItem GetListItemFromWatchItem(WatchItem3 wItem)
        {
            foreach (telteTix.RowItem lItem in lv.Rows)
            {
                if (lItem.Tag == wItem)
                {
                    return lItem;
                }
            }
            return null;
        }

        private void updateAllItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Updates every row currently shown, not every item in the database: rows hidden by
            // the category, locale or colour filters are left out. The rows are copied into a new
            // list so the progress dialog gets a plain list.
            if (MessageBox.Show(fResources.GetString("updateAll"), fResources.GetString("Confirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                List<WatchItem3> repList = new List<WatchItem3>();
                bool updated = false;
                HourGlass.Enabled = true;
                try
                {
                    List<telteTix.RowItem> allRows = new List<telteTix.RowItem>();
                    foreach (telteTix.RowItem lItem in lv.Rows)
                    {
                        allRows.Add(lItem);
                    }
                    UpdateItem(allRows, repList);
                    updated = true;
                }
                finally
                {
                    HourGlass.Enabled = false;
                }
                ShowReport(repList, updated);
            }
        }

        private void invertSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (telteTix.RowItem lItem in lv.Rows)
            {
                lItem.Selected = !lItem.Selected;
            }
        }

        /// <summary>
        /// The four colour handlers toggle the check mark themselves, since the designer does not
        /// set CheckOnClick, store the new state in the settings, and rebuild the list.
        /// </summary>
        private void mnu_red_Click(object sender, EventArgs e)
        {
            mnu_red.Checked = !mnu_red.Checked;
            Properties.Settings.Default.showRed = mnu_red.Checked;
            ReloadList();
        }

        private void mnu_yellow_Click(object sender, EventArgs e)
        {
            mnu_yellow.Checked = !mnu_yellow.Checked;
            Properties.Settings.Default.showYellow = mnu_yellow.Checked;
            ReloadList();
        }

        private void mnu_yellowGreen_Click(object sender, EventArgs e)
        {
            mnu_yellowGreen.Checked = !mnu_yellowGreen.Checked;
            Properties.Settings.Default.showYellowGreen = mnu_yellowGreen.Checked;
            ReloadList();
        }

        private void mnu_Green_Click(object sender, EventArgs e)
        {
            mnu_Green.Checked = !mnu_Green.Checked;
            Properties.Settings.Default.showGreen = mnu_Green.Checked;
            ReloadList();
        }

        private void lv_DoubleClick(object sender, EventArgs e)
        {
            // The double-click action comes from the settings: 0 updates, 2 opens the web page,
            // and 1 or any other value edits, which needs exactly one selected row.
            switch (Properties.Settings.Default.frm_main_doubleClick)
            {
                case 0: UpdateItems(); break;
                case 2: InternetItem(); break;
                case 1:
                default: EditItem(); break;
            }
        }

        private void frm_main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hides the window first, so it is already gone while FormClosed closes the database
            // and saves the settings.
            Hide();
        }

    }
}
