/*
 * Keeps the Category objects in the object database and the rows of the list view in step. Init
 * loads every stored category into a row whose Tag holds that object. The Add, Change and Delete
 * buttons each write to the database first and then update the matching row. Selecting a row
 * copies its category into the edit boxes, and ReadBoxes turns the boxes back into a Category for
 * Add and Change. Init must run before the form is used, because every handler relies on the
 * resources and database it sets.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using Db4objects.Db4o;

namespace AmazonWatchlist
{
    /// <summary>
    /// Lists the categories and adds, edits and deletes them.
    /// </summary>
    public partial class frm_category : Form
    {
        ResourceManager fResources;
        IObjectContainer fDataBase;

        public frm_category()
        {
            InitializeComponent();
        }

        public void Init(ResourceManager aResources, IObjectContainer aDataBase)
        {
            fResources = aResources;
            fDataBase = aDataBase;
            foreach (Category cat in fDataBase.Query<Category>())
            {
                AddRow(cat);
            }
        }

        private ListViewItem AddRow(Category cat)
        {
            // Five empty cells are created up front so that ShowCategory can fill SubItems 0 to 4
            // by index, both for a new row and after a change.
            ListViewItem lItem = lv.Items.Add(new ListViewItem(new string[] { "", "", "", "", "" }));
            lItem.Tag = cat;
            ShowCategory(lItem, cat);
            return lItem;
        }

        private static void ShowCategory(ListViewItem lItem, Category cat)
        {
            lItem.SubItems[0].Text = cat.Titel_en;
            lItem.SubItems[1].Text = cat.Titel_de;
            lItem.SubItems[2].Text = cat.ProductGroup;
            lItem.SubItems[3].Text = cat.SearchIndex;
            lItem.SubItems[4].Text = cat.visible ? "x" : "";
        }

        private void lv_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With MultiSelect off, the count is 0 while the selection moves or is cleared. In
            // that case the boxes keep their last text, so it can still be used to add a new
            // category.
            if (lv.SelectedItems.Count == 1)
            {
                Category cat = (Category)lv.SelectedItems[0].Tag;
                ed_titel_en.Text = cat.Titel_en;
                ed_titel_de.Text = cat.Titel_de;
                ed_group.Text = cat.ProductGroup;
                ed_index.Text = cat.SearchIndex;
                cb_visible.Checked = cat.visible;
            }
        }

        /// <summary>
        /// Returns the category typed in the boxes, or null (after the noCategory message) while
        /// a title is blank.
        /// </summary>
        private Category ReadBoxes()
        {
            // Every field is trimmed, so a title of only spaces counts as blank and is refused
            // below.
            Category cat = new Category(ed_titel_en.Text.Trim(), ed_titel_de.Text.Trim(), ed_group.Text.Trim(), ed_index.Text.Trim(), cb_visible.Checked);
            if (cat.Titel_en.Length == 0 || cat.Titel_de.Length == 0)
            {
                MessageBox.Show(this, String.Format(fResources.GetString("noCategory"), cat.Titel_local), fResources.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            return cat;
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            Category cat = ReadBoxes();
            if (cat != null)
            {
                fDataBase.Store(cat);
                // Clearing first leaves the new row as the only selected one, so Change and Delete
                // then act on it.
                lv.SelectedItems.Clear();
                AddRow(cat).Selected = true;
                MessageBox.Show(this, String.Format(fResources.GetString("newCat"), cat.Titel_local), fResources.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            if (lv.SelectedItems.Count == 1)
            {
                Category typed = ReadBoxes();
                if (typed != null)
                {
                    // The stored instance is changed, because the items refer to it.
                    Category cat = (Category)lv.SelectedItems[0].Tag;
                    cat.Titel_en = typed.Titel_en;
                    cat.Titel_de = typed.Titel_de;
                    cat.ProductGroup = typed.ProductGroup;
                    cat.SearchIndex = typed.SearchIndex;
                    cat.visible = typed.visible;
                    // Storing the instance that came from the container updates its existing
                    // record rather than adding a second category.
                    fDataBase.Store(cat);
                    ShowCategory(lv.SelectedItems[0], cat);
                    MessageBox.Show(this, String.Format(fResources.GetString("editCat"), cat.Titel_local), fResources.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            if (lv.SelectedItems.Count == 1)
            {
                Category cat = (Category)lv.SelectedItems[0].Tag;
                // Nothing is deleted unless the answer is Yes. Both the database object and the
                // row are removed together.
                if (MessageBox.Show(this, String.Format(fResources.GetString("delCat"), cat.Titel_local), fResources.GetString("Confirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    fDataBase.Delete(cat);
                    lv.SelectedItems[0].Remove();
                }
            }
        }
    }
}
