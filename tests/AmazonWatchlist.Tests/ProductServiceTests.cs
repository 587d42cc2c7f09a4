/*
 * Tests the client's calls to the product service against a separate service process that
 * ProductServiceFixture starts once for the whole test class. The fixture finds a free port,
 * starts ProductService.exe under mono, waits for its first line of output and then points the
 * client at it through an environment variable; Dispose clears the variable and kills the process.
 * Each test opens its own db4o file in the temp folder and deletes it again afterwards. The tests
 * cover the keyword search, lookups done in batches, price updates through frm_progress, and the
 * version check of frm_UpdateExe.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Linq;
using AmazonWatchlist;
using csSharedSources.AmazonWebService3;
using Db4objects.Db4o;
using Xunit;

namespace AmazonWatchlist.Tests
{
    /// <summary>
    /// Starts the built stand-in product service (stubs/ProductService) on a free port and points the
    /// client at it through AMAZONWATCHLIST_SERVICE_URL.
    /// </summary>
    public class ProductServiceFixture : IDisposable
    {
        /// <summary>
        /// The service's folder is found by replacing the test project's path segment in the test
        /// output folder with the service's one.
        /// </summary>
        public readonly string Folder = AppDomain.CurrentDomain.BaseDirectory.Replace(Path.Combine("tests", "AmazonWatchlist.Tests"), Path.Combine("stubs", "ProductService"));
        readonly Process service;

        public ProductServiceFixture()
        {
            // Port 0 lets the operating system pick a free port; the listener is stopped at once
            // so the service can bind that port itself.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            service = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Folder, "ProductService.exe") + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true });
            // Reading one line waits until the service has written its first output, so no test
            // calls it earlier.
            service.StandardOutput.ReadLine();
            // The {0} in this address is left for the client to fill in.
            Environment.SetEnvironmentVariable("AMAZONWATCHLIST_SERVICE_URL", "http://127.0.0.1:" + port + "/{0}/onca/soap");
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("AMAZONWATCHLIST_SERVICE_URL", null);
            service.Kill();
        }
    }

    /// <summary>
    /// The jobs that ask the product service, through the program's own code.
    /// </summary>
    public class ProductServiceTests : IClassFixture<ProductServiceFixture>, IDisposable
    {
        readonly ProductServiceFixture service;
        readonly string dbFile = Path.Combine(Path.GetTempPath(), "awl-" + Guid.NewGuid().ToString("N") + ".db");
        readonly IObjectContainer db;

        public ProductServiceTests(ProductServiceFixture aService)
        {
            service = aService;
            db = Db4oFactory.OpenFile(dbFile);
        }

        public void Dispose()
        {
            db.Close();
            File.Delete(dbFile);
        }

        [Fact]
        public void KeywordSearchInOneCategoryAndInEveryCategory()
        {
            AmazonItem3 book = Assert.Single(Amazon3.Search(Amazon3.local.de, "Books", "LEUCHTTURM roman"));
            Assert.Equal(new object[] { "3423000011", "Der Leuchtturm am Deich - Roman", "Book", "1199", "EUR", 4.5m },
                         new object[] { book.ASIN, book.Title, book.ProductGroup, book.Amount, book.CurrencyCode, book.Rating });

            // With no category chosen, frm_Entry searches the index of every stored category: here the seeded ones.
            using (frm_main main = new frm_main()) main.SetDatabase(db);
            List<AmazonItem3> found = new List<AmazonItem3>();
            foreach (Category cat in db.Query<Category>()) found.AddRange(Amazon3.Search(Amazon3.local.de, cat.SearchIndex, "leuchtturm"));
            // Of the three codes, only 3423000011 also matched the Books search above.
            Assert.Equal(new[] { "3423000011", "B0DE000D02", "B0DE000T02" }, found.Select(i => i.ASIN).OrderBy(a => a));
        }

        [Fact]
        public void LookupGoesInBatchesOfTenAndAnUnknownAsinGivesTheServiceMessage()
        {
            // The service refuses more than 10 codes a request, so 23 codes need the client's three batches.
            XElement de = XElement.Load(Path.Combine(service.Folder, "../../../catalogue.xml")).Elements("Store").First();
            // The 23 codes are reversed, so the assert also checks that the results keep the order
            // they were asked for.
            string[] asins = de.Elements("Product").Select(p => (string)p.Attribute("ASIN")).Take(23).Reverse().ToArray();
            Assert.Equal(asins, Amazon3.Search(Amazon3.local.de, asins).Select(i => i.ASIN));

            // Asks the uk store for a code that it does not have; the client throws a plain
            // Exception carrying the service's message.
            Exception e = Assert.Throws<Exception>(() => Amazon3.Search(Amazon3.local.uk, new[] { "3423000011", "B0DE000K02" }));
            Assert.Equal("The store uk has no product with the ASIN B0DE000K02.", e.Message);
        }

        [Fact]
        public void UpdateStoresNewPricesAndReportsOnlyChangedItems()
        {
            WatchItem3 cheaper = new WatchItem3 { ASIN = "3423000011", Local = Amazon3.local.de, CurrentPrice = 12.99F, MinPrice = 12.99F, MaxPrice = 12.99F };
            WatchItem3 same = new WatchItem3 { ASIN = "B0DE000T01", Local = Amazon3.local.de, CurrentPrice = 39.99F, MinPrice = 39.99F, MaxPrice = 39.99F };
            WatchItem3 dearer = new WatchItem3 { ASIN = "3423000011", Local = Amazon3.local.us, CurrentPrice = 9.99F, MinPrice = 9.99F, MaxPrice = 9.99F };
            List<telteTix.RowItem> rows = new List<telteTix.RowItem>();
            foreach (WatchItem3 item in new[] { cheaper, same, dearer })
            {
                db.Store(item);
                rows.Add(new telteTix.RowItem { Tag = item });
            }
            // As frm_main.UpdateItem drives it.
            using (frm_progress progress = new frm_progress { RowList = rows, RepList = new List<WatchItem3>(), myDataBase = db })
            {
                // ShowDialog runs the update for every row; errorText stays null when no request
                // failed.
                progress.ShowDialog();
                Assert.Null(progress.errorText);
                // The item whose price stays 39.99 is left out of the report.
                Assert.Equal(new[] { cheaper, dearer }, progress.RepList);
            }
            // For the cheaper item, 12.99 becomes 11.99: PrevPrice keeps 12.99, MinPrice falls to
            // 11.99 and MaxPrice stays 12.99.
            Assert.Equal(new[] { 11.99F, 12.99F, 11.99F, 12.99F }, new[] { cheaper.CurrentPrice, cheaper.PrevPrice, cheaper.MinPrice, cheaper.MaxPrice });
            // For the dearer item, 9.99 becomes 10.99: MaxPrice rises to 10.99, MinPrice stays
            // 9.99 and the currency is set to USD.
            Assert.Equal(new object[] { 10.99F, 9.99F, 10.99F, "USD" }, new object[] { dearer.CurrentPrice, dearer.MinPrice, dearer.MaxPrice, dearer.Currency });
            // Reopening the closed file proves that the new prices were written, not only changed
            // in memory.
            db.Close();
            using (IObjectContainer reopened = Db4oFactory.OpenFile(dbFile))
            {
                Assert.Equal(new[] { 10.99F, 11.99F, 39.99F }, reopened.Query<WatchItem3>().Select(i => i.CurrentPrice).OrderBy(p => p));
            }
        }

        [Fact]
        public void UpdateCheckFindsTheNewerVersionAndNoneWhenTheFileHoldsTheProgramsOwn()
        {
            ResourceManager res = new ResourceManager("AmazonWatchlist.Messages", typeof(frm_main).Assembly);
            Func<string, string> check = file =>
            {
                // The file is given as a file URI through the versionUrl setting, so the check
                // reads it as it would read an address.
                Properties.Settings.Default["versionUrl"] = new Uri(file).AbsoluteUri;
                using (frm_UpdateExe update = new frm_UpdateExe { fResources = res })
                {
                    update.Show();
                    return Ui.Get<Label>(update, "lbl_text").Text;
                }
            };
            Assert.Equal(String.Format(res.GetString("NewVersion"), "7.5.0.0"), check(Path.Combine(service.Folder, "../../../../version.txt")));
            // A file that holds the program's own version must give the text for no new version.
            File.WriteAllText(dbFile + ".txt", "7.4.106.13438");
            Assert.Equal(res.GetString("noNewVersion"), check(dbFile + ".txt"));
            File.Delete(dbFile + ".txt");
        }
    }
}
