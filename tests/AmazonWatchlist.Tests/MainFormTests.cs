/*
 * Drives the watch list's main window through its real event handlers and private members, each
 * test against a db4o database in a temporary folder of its own. The constructor points the saved
 * settings at that folder before any window exists, and Start opens the window, waits for the
 * options dialog that every start shows, and closes that dialog. Db, List and Categories read
 * private fields by name, Store writes items straight into the window's open database, and Reload
 * rebuilds the list so the tests can see them. One test starts the whole program twice, each time
 * in an AppDomain of its own, to check what a close keeps for the next start. Dispose closes any
 * window still open and then deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AmazonWatchlist;
using csSharedSources.AmazonWebService3;
using Db4objects.Db4o;
using Xunit;

namespace AmazonWatchlist.Tests
{
    /// <summary>
    /// The main window's jobs, each on a database of its own in a temporary folder.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each instance, and xUnit builds one instance per test, so no two tests
        /// share a database folder or see each other's items.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "awl-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Set by Start and by the tests that build frm_main themselves, so Dispose can close
        /// whichever window was made last.
        /// </summary>
        frm_main form;

        public MainFormTests()
        {
            Directory.CreateDirectory(dir);
            // Every frm_main in a test is built after these lines run, so it finds its database
            // below dir and starts with the first entry chosen in both the category box and the
            // store box.
            Properties.Settings.Default.dbStore = 3;
            Properties.Settings.Default.dbPath = dir;
            Properties.Settings.Default.selectedCategory = 0;
            Properties.Settings.Default.selectedLocal = 0;
        }

        public void Dispose()
        {
            // The window is still null if a test failed before Start, and already disposed if the
            // test closed it itself; in both cases there is nothing to close.
            if (form != null && !form.IsDisposed) form.Close();
            // The recursive delete also removes the exports, the moved database and the blocked
            // folder that some tests create.
            Directory.Delete(dir, true);
        }

        /// <summary>Starts the main window; the options dialog that opens at every start is closed.</summary>
        frm_main Start(Action<frm_Optionen> atOptions = null)
        {
            bool shown = false;
            // The handler runs the caller's action before closing the dialog, so a test can read
            // the dialog's state while it is still open.
            Ui.When<frm_Optionen>(o => { atOptions?.Invoke(o); shown = true; o.Close(); });
            form = new frm_main();
            form.Show();
            // The dialog comes up through the window's message loop, so the loop is pumped here
            // for at most 20 seconds; if it never came, the assert below fails the test.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!shown && DateTime.Now < end) Application.DoEvents();
            Assert.True(shown);
            return form;
        }

        /// <summary>
        /// These helpers reach private fields by their names, so renaming one of those fields
        /// breaks every test that uses it.
        /// </summary>
        IObjectContainer Db => Ui.Get<IObjectContainer>(form, "fDataBase");
        telteTix.TreeListView List => Ui.Get<telteTix.TreeListView>(form, "lv");
        ToolStripComboBox Categories => Ui.Get<ToolStripComboBox>(form, "cb_category");
        /// <summary>
        /// First throws if no stored category has this English title, for example once Books has
        /// been deleted.
        /// </summary>
        Category Cat(string title) => Db.Query<Category>().First(c => c.Titel_en == title);

        WatchItem3 Store(string title, string category, Amazon3.local local, float price = 0)
        {
            // The code depends on the title's length: "Red book" has 8 characters and gets
            // "B000000008", so titles of equal length share a code. A price of 10 gives MaxPrice
            // 20, and the default price 0 leaves all three prices at 0.
            WatchItem3 item = new WatchItem3 { Titel = title, ASIN = "B00000000" + title.Length, ItemCategory = Cat(category), Local = local,
                                               CurrentPrice = price, MinPrice = price, MaxPrice = price * 2 };
            // The item goes into the window's own container but appears in the list only after
            // Reload.
            Db.Store(item);
            return item;
        }

        void Reload() => Ui.Call(form, "ReloadList");

        /// <summary>
        /// The titles are sorted, so the asserts do not depend on the list's row order.
        /// </summary>
        List<string> Titles() => List.Rows.Cast<telteTix.RowItem>().Select(r => r.Cells[0].Text).OrderBy(t => t).ToList();

        [Fact]
        public void FirstStartSeedsCategoriesAndShowsOptionsOnFirstTab()
        {
            // Stays -1 if the options handler never ran.
            int tab = -1;
            Start(o => tab = Ui.Get<TabControl>(o, "tc_about").SelectedIndex);
            Assert.Equal(0, tab);
            // 15 categories are seeded on first start, and the box shows 16 entries because its
            // first entry is the "all" text from the window's resources, checked next.
            Assert.Equal(15, Db.Query<Category>().Count);
            Assert.Equal(16, Categories.Items.Count);
            Assert.Equal(Ui.Get<System.Resources.ResourceManager>(form, "fResources").GetString("itemAll"), Categories.Items[0]);
        }

        [Fact]
        public void DatabaseThatCannotBeOpenedEndsTheStartAndKeepsTheSavedLayout()
        {
            Start();
            // Close saves the header layout, width 201 included, into frm_main_lv_header; that
            // saved value is what must survive the failed start below.
            List.Headers[0].Width = 201;
            form.Close();
            string layout = Properties.Settings.Default.frm_main_lv_header;
            // A directory with the database file's name cannot be opened as the database, so the
            // next start fails.
            Directory.CreateDirectory(Path.Combine(dir, "blocked", "AmazonWatchList.db"));
            Properties.Settings.Default.dbPath = Path.Combine(dir, "blocked");
            Exception error = null;
            System.Threading.ThreadExceptionEventHandler onError = (s, e) => error = e.Exception;
            Application.ThreadException += onError;
            try
            {
                // Answers the error message box that the failed start shows.
                Ui.Answer(DialogResult.OK);
                form = new frm_main();
                form.Show();
                DateTime end = DateTime.Now.AddSeconds(20);
                while (!form.IsDisposed && DateTime.Now < end) Application.DoEvents();
            }
            finally
            {
                Application.ThreadException -= onError;
            }
            // The failure must be handled inside the window, so no exception reaches
            // Application.ThreadException.
            Assert.Null(error);
            Assert.True(form.IsDisposed);
            // A start that ends early must not write its own default layout over the saved one.
            Assert.Equal(layout, Properties.Settings.Default.frm_main_lv_header);
        }

        [Fact]
        public void CategoryStoreAndColourFiltersChooseTheListedItems()
        {
            Start();
            Store("Red book", "Books", Amazon3.local.de);
            Store("Green DVD", "DVD", Amazon3.local.de, 10);
            Store("US book", "Books", Amazon3.local.us);
            Reload();
            // With the first store chosen, US book is filtered out and the two items of the other
            // store are shown.
            Assert.Equal(new[] { "Green DVD", "Red book" }, Titles());
            Assert.StartsWith("2 Artikel", Ui.Get<ToolStripStatusLabel>(form, "lbl_count").Text);

            // The box lists local titles, so the index is found by the category's Titel_local.
            Categories.SelectedIndex = Categories.Items.IndexOf(Cat("Books").Titel_local);
            Assert.Equal(new[] { "Red book" }, Titles());

            Categories.SelectedIndex = 0;
            // With the red filter on, only Green DVD is left, the one item here with a price above
            // 0; the second click turns the filter off again before the store filter is checked.
            Ui.Click(form, "mnu_red_Click");
            Assert.Equal(new[] { "Green DVD" }, Titles());
            Ui.Click(form, "mnu_red_Click");

            // Index 2 is the store whose only item here is US book.
            Ui.Get<ToolStripComboBox>(form, "cb_local").SelectedIndex = 2;
            Assert.Equal(new[] { "US book" }, Titles());
        }

        [Fact]
        public void NewItemNeedsCategoryIsStoredListedAndKeptOverRestart()
        {
            Start();
            Ui.When<frm_Entry>(e =>
            {
                Ui.Get<TextBox>(e, "ed_titel").Text = "Typed by hand";
                // The second frm_Entry handler is registered only while the message box is being
                // answered, so the first handler is not used for the window that opens again.
                Ui.Answer(DialogResult.OK, () => Ui.When<frm_Entry>(again =>
                {
                    ComboBox cb = Ui.Get<ComboBox>(again, "cb_category");
                    cb.SelectedIndex = cb.Items.IndexOf(Cat("Music").Titel_local);
                    again.DialogResult = DialogResult.OK;
                }));
                // OK without a category brings up the message box answered above and then a new
                // entry window, where Music is chosen.
                e.DialogResult = DialogResult.OK;
            });
            Ui.Click(form, "btn_new_Click");

            // Single also proves that the first OK, which had no category, stored nothing.
            Assert.Equal("Music", Db.Query<WatchItem3>().Single().ItemCategory.Titel_en);
            Assert.Equal("Typed by hand", List.Rows.SelectedItemList.Single().Cells[0].Text);

            // A second start on the same folder must list the item from the database.
            form.Close();
            Start();
            Assert.Equal(new[] { "Typed by hand" }, Titles());
        }

        [Fact]
        public void CloseKeepsStoreFilterAndColumnLayoutForTheNextStart()
        {
            // Two starts of AmazonWatchlist.exe itself, which read the program's own exe.config; user.config and database go below dir.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dir);
            try
            {
                // The first run chooses store 1, turns the red filter on and changes two columns;
                // the layout it read after those changes is the value to compare with.
                string layout = (string)RunProgram(ChangeStoreAndLayout).GetData("layout");
                AppDomain second = RunProgram(ReadStoreAndLayout);
                Assert.Equal(1, second.GetData("local"));
                Assert.Equal(layout, second.GetData("layout"));
                // The store choice and the layout are kept over the restart, but the red filter is
                // not.
                Assert.False((bool)second.GetData("red"));
            }
            finally
            {
                // Cleared even when an assert fails, so later tests do not write below this test's
                // folder.
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", null);
            }
        }

        /// <summary>Runs the program's Main in an AppDomain of its own; the step acts on its main window, which then closes.</summary>
        static AppDomain RunProgram(CrossAppDomainDelegate step)
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // The new domain reads the program's own exe.config, so Properties.Settings work as in
            // a real start and not with the test assembly's settings.
            AppDomain domain = AppDomain.CreateDomain("AmazonWatchlist", null, new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = Path.Combine(bin, "AmazonWatchlist.exe.config") });
            // The program runs on a thread of its own, which has to be STA for Windows Forms.
            System.Threading.Thread program = new System.Threading.Thread(() =>
            {
                // The step runs in the new domain before Main, so its Ui.When handlers are already
                // waiting when the program opens its windows.
                domain.DoCallBack(step);
                domain.ExecuteAssembly(Path.Combine(bin, "AmazonWatchlist.exe"));
            });
            program.SetApartmentState(System.Threading.ApartmentState.STA);
            program.Start();
            // Join fails the test if the program has not ended within 30 seconds; the domain is
            // returned so the caller can read the values the step stored with SetData.
            Assert.True(program.Join(30000));
            return domain;
        }

        static void OnMainWindow(Action<frm_main> act)
        {
            Ui.When<frm_Optionen>(o =>
            {
                o.Close();
                // This handler is registered only inside the options handler, so act runs only
                // once the start's options dialog has been closed.
                Ui.When<frm_main>(main => { act(main); main.Close(); });
            });
        }

        static void ChangeStoreAndLayout() => OnMainWindow(main =>
        {
            Ui.Get<ToolStripComboBox>(main, "cb_local").SelectedIndex = 1;
            Ui.Click(main, "mnu_red_Click");
            telteTix.TreeListView lv = Ui.Get<telteTix.TreeListView>(main, "lv");
            lv.Headers[2].Visible = false;
            lv.Headers[1].Width = 123;
            // The layout is read after both changes, so it holds the hidden column and the width
            // of 123.
            AppDomain.CurrentDomain.SetData("layout", lv.HeaderConfig);
        });

        static void ReadStoreAndLayout() => OnMainWindow(main =>
        {
            AppDomain.CurrentDomain.SetData("local", Ui.Get<ToolStripComboBox>(main, "cb_local").SelectedIndex);
            AppDomain.CurrentDomain.SetData("red", Ui.Get<ToolStripMenuItem>(main, "mnu_red").Checked);
            AppDomain.CurrentDomain.SetData("layout", Ui.Get<telteTix.TreeListView>(main, "lv").HeaderConfig);
        });

        [Fact]
        public void EditChangesRowAndDatabase()
        {
            Start();
            WatchItem3 item = Store("Old title", "Books", Amazon3.local.de, 10);
            Reload();
            // btn_edit acts on the selected row.
            List.Rows[0].Selected = true;
            Ui.When<frm_Entry>(e =>
            {
                Ui.Get<TextBox>(e, "ed_titel").Text = "New title";
                e.DialogResult = DialogResult.OK;
            });
            Ui.Click(form, "btn_edit_Click");

            Assert.Equal("New title", List.Rows[0].Cells[0].Text);
            Assert.Equal("New title", Db.Query<WatchItem3>().Single().Titel);
            // Same, not only Equal: the stored object is changed in place, so no second item is
            // written.
            Assert.Same(item, Db.Query<WatchItem3>().Single());
        }

        [Fact]
        public void DeleteOfSeveralAfterConfirmation()
        {
            Start();
            Store("A", "Books", Amazon3.local.de);
            // The titles have different lengths, so the three items get three different codes.
            Store("BB", "Books", Amazon3.local.de);
            Store("CCC", "Books", Amazon3.local.de);
            Reload();
            List.Rows[0].Selected = true;
            List.Rows[2].Selected = true;
            // Row 1 is the one row left unselected, so it is the only row that must survive the
            // delete.
            string kept = List.Rows[1].Cells[0].Text;

            Ui.Answer(DialogResult.No);
            Ui.Click(form, "btn_del_Click");
            // Answering No keeps all three items.
            Assert.Equal(3, Db.Query<WatchItem3>().Count);

            Ui.Answer(DialogResult.Yes);
            Ui.Click(form, "btn_del_Click");
            Assert.Equal(new[] { kept }, Titles());
            Assert.Equal(kept, Db.Query<WatchItem3>().Single().Titel);
        }

        [Fact]
        public void ReportAfterAnUpdateShowsOnlyWhileTheOptionIsOn()
        {
            Start();
            List<WatchItem3> changed = new List<WatchItem3> { Store("A", "Books", Amazon3.local.de, 5) };
            int reports = 0;
            Ui.When<frm_report>(r => { reports++; r.Close(); });
            // With showReport off, ShowReport opens no frm_report even when given changed items.
            Properties.Settings.Default.showReport = false;
            Ui.Call(form, "ShowReport", changed, true);
            Assert.Equal(0, reports);

            Properties.Settings.Default.showReport = true;
            Ui.Call(form, "ShowReport", changed, true);
            Assert.Equal(1, reports);
        }

        [Fact]
        public void SelectAllDeselectAllAndInvert()
        {
            Start();
            Store("A", "Books", Amazon3.local.de);
            Store("BB", "Books", Amazon3.local.de);
            Reload();
            Ui.Click(form, "selectAllItemsToolStripMenuItem_Click");
            Assert.Equal(2, List.Rows.SelectedItemList.Count);
            Ui.Click(form, "deselectAllItemsToolStripMenuItem_Click");
            Assert.Empty(List.Rows.SelectedItemList);
            List.Rows[0].Selected = true;
            Ui.Click(form, "invertSelectionToolStripMenuItem_Click");
            // Inverting a selection of row 0 out of two rows leaves only row 1 selected.
            Assert.Same(List.Rows[1], List.Rows.SelectedItemList.Single());
        }

        [Fact]
        public void ExportThenImportBringsTheSameCategoriesAndItemsBack()
        {
            Start();
            Store("Exported", "Toys", Amazon3.local.de, 12.5f);
            // A 16th category, so the import must bring back the added one as well as the 15
            // seeded ones.
            Db.Store(new Category("Own", "Eigene", "Own group", "OwnIndex", true));
            string xml = Path.Combine(dir, "export.xml"), broken = Path.Combine(dir, "broken.xml");
            // This file ends in the middle of its elements, so its import fails.
            File.WriteAllText(broken, "<AmazonWatchList><Categories>");
            Ui.When<frm_Optionen>(o =>
            {
                // Yes confirms the import, the broken file is picked, and OK answers the error
                // message that follows.
                Ui.Answer(DialogResult.Yes, () => { Ui.PickFile(Ui.Get<FileDialog>(o, "dlg_xmlOpen"), broken); Ui.Answer(DialogResult.OK); });
                Ui.Click(o, "btn_import_Click");
                // After the failed import the dialog still works on the window's own container.
                Assert.Same(Db, Ui.Get<IObjectContainer>(o, "fDataBase"));
                Db4oFactory.OpenFile(Path.Combine(dir, "new.db")).Close();

                Ui.PickFile(Ui.Get<FileDialog>(o, "dlg_xmlSave"), xml);
                Ui.Click(o, "btn_export_Click");
                Ui.Answer(DialogResult.Yes);
                Ui.PickFile(Ui.Get<FileDialog>(o, "dlg_xmlOpen"), xml);
                Ui.Click(o, "btn_import_Click");
            });
            // ShowAbout opens the options dialog, where the handler above runs.
            Ui.Call(form, "ShowAbout", 2);

            // The import leaves the previous database behind as AmazonWatchList.db_old.
            Assert.True(File.Exists(Path.Combine(dir, "AmazonWatchList.db_old")));
            // 15 seeded plus the added one gives 16 after the import, so no category is added
            // twice.
            Assert.Equal(16, Db.Query<Category>().Count);
            WatchItem3 item = Db.Query<WatchItem3>().Single();
            Assert.Equal(12.5f, item.CurrentPrice);
            Assert.Equal("Toys", item.ItemCategory.Titel_en);
            Assert.Equal(new[] { "Exported" }, Titles());
        }

        [Fact]
        public void MovedDatabaseKeepsTheProgramWorking()
        {
            Start();
            Store("Moved", "Books", Amazon3.local.de);
            string newDir = Path.Combine(dir, "moved");
            Directory.CreateDirectory(newDir);
            Ui.When<frm_Optionen>(o =>
            {
                Ui.Get<TextBox>(o, "ed_dbPath").Text = newDir;
                // Yes confirms moving the database to the new path when the dialog closes.
                Ui.Answer(DialogResult.Yes);
                o.Close();
            });
            Ui.Call(form, "ShowAbout", 1);

            Assert.Equal(newDir, Properties.Settings.Default.dbPath);
            Assert.True(File.Exists(Path.Combine(newDir, "AmazonWatchList.db")));
            // Items stored before the move are still listed afterwards.
            Assert.Equal(new[] { "Moved" }, Titles());
            // Items stored after the move go into the moved database, and Reload shows both.
            Store("Added after", "Books", Amazon3.local.de);
            Reload();
            Assert.Equal(new[] { "Added after", "Moved" }, Titles());
        }

        [Fact]
        public void CategoryDialogAddsEditsAndDeletes()
        {
            Start();
            Ui.When<frm_category>(c =>
            {
                ListView rows = Ui.Get<ListView>(c, "lv");
                Ui.Get<TextBox>(c, "ed_titel_en").Text = "Garden tools";
                // Without a German title the new category is refused with a message, so the list
                // keeps its 15 rows.
                Ui.Answer(DialogResult.OK);
                Ui.Click(c, "btn_new_Click");
                Assert.Equal(15, rows.Items.Count);

                Ui.Get<TextBox>(c, "ed_titel_de").Text = "Gartengeräte";
                Ui.Answer(DialogResult.OK);
                Ui.Click(c, "btn_new_Click");
                Ui.Get<TextBox>(c, "ed_titel_en").Text = "Garden";
                Ui.Get<CheckBox>(c, "cb_visible").Checked = false;
                Ui.Answer(DialogResult.OK);
                // The edit gives the just-added category the English title "Garden" and hides it.
                Ui.Click(c, "btn_edit_Click");

                rows.SelectedItems.Clear();
                rows.Items.Cast<ListViewItem>().First(r => r.Text == "Books").Selected = true;
                Ui.Answer(DialogResult.Yes);
                // Yes confirms deleting Books.
                Ui.Click(c, "btn_del_Click");
                c.Close();
            });
            Ui.Click(form, "btn_category_Click");

            // 15 seeded, plus Garden, minus Books, gives 15.
            Assert.Equal(15, Db.Query<Category>().Count);
            Assert.DoesNotContain(Db.Query<Category>(), cat => cat.Titel_en == "Books");
            Category garden = Db.Query<Category>().Single(cat => cat.Titel_de == "Gartengeräte");
            Assert.Equal("Garden", garden.Titel_en);
            Assert.False(garden.visible);
            // Of these 15 categories Garden is hidden, so the box shows the other 14 plus the
            // "all" entry, which again makes 15.
            Assert.Equal(15, Categories.Items.Count);
        }

        [Theory]
        [InlineData("http://www.amazon.de/Some-Name/dp/B000000001/ref=sr_1_1?ie=UTF8", "B000000001")]
        [InlineData("http://www.amazon.de/gp/product/B000000001?tag=x", "B000000001")]
        [InlineData("http://www.amazon.de/dp/B000000001", "B000000001")]
        [InlineData("http://www.amazon.de/dp/b000000001", "")]
        [InlineData("http://www.amazon.de/dp/B0000000012", "")]
        [InlineData("https://www.amazon.de/dp/B000000001", "B000000001")]
        public void ProductCodeFromLink(string url, string asin)
        {
            // GetAsinFromUrl is private and static, so it is called by reflection; a lowercase
            // code or one with 11 characters gives the empty string.
            Assert.Equal(asin, typeof(frm_Entry).GetMethod("GetAsinFromUrl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { url }));
        }

        [Theory]
        [InlineData(Amazon3.local.de, "http://www.amazon.de/gp/product/B000000001?tag=YOUR_ASSOCIATE_TAG_DE")]
        [InlineData(Amazon3.local.uk, "http://www.amazon.co.uk/gp/product/B000000001?tag=YOUR_ASSOCIATE_TAG_UK")]
        [InlineData(Amazon3.local.us, "http://www.amazon.com/gp/product/B000000001?tag=YOUR_ASSOCIATE_TAG_US")]
        public void ProductPageLinkOfEachStore(Amazon3.local local, string url)
        {
            // Each store has its own host and its own tag in the link.
            Assert.Equal(url, Amazon3.GetUrl("B000000001", local));
        }
    }
}
