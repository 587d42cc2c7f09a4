/*
 * Checks how a watch item derives its two status image indices from its current, lowest, highest,
 * limit and previous prices, and how an update from a search result shifts the prices and widens
 * the range. Both tests build items through public setters only.
 */
using System;
using System.Globalization;
using System.Threading;
using AmazonWatchlist;
using csSharedSources.AmazonWebService3;
using Xunit;

namespace AmazonWatchlist.Tests
{
    public class WatchItem3Tests
    {
        [Theory]
        // no price
        [InlineData(0f, 10f, 20f, 0f, 5f, WatchItem3.c_red, WatchItem3.c_red2)]
        // with a limit: within it above the lowest, at the lowest, above it at the lowest, above it and the lowest
        [InlineData(12f, 10f, 20f, 15f, 14f, WatchItem3.c_yellowgreen, WatchItem3.c_yellowgreen)]
        [InlineData(12f, 10f, 20f, 15f, 11f, WatchItem3.c_yellowgreen, WatchItem3.c_yellowgreen2)]
        [InlineData(10f, 10f, 20f, 15f, 11f, WatchItem3.c_green, WatchItem3.c_green)]
        [InlineData(10f, 10f, 20f, 15f, 10f, WatchItem3.c_green, WatchItem3.c_green2)]
        [InlineData(10f, 10f, 20f, 8f, 11f, WatchItem3.c_yellow, WatchItem3.c_yellow)]
        [InlineData(12f, 10f, 20f, 8f, 11f, WatchItem3.c_red, WatchItem3.c_red)]
        [InlineData(12f, 10f, 20f, 8f, 13f, WatchItem3.c_red, WatchItem3.c_red2)]
        // without a limit: lowest equals highest, at the lowest only, above the lowest
        [InlineData(10f, 10f, 10f, 0f, 10f, WatchItem3.c_yellow, WatchItem3.c_yellow2)]
        [InlineData(10f, 10f, 20f, 0f, 11f, WatchItem3.c_green, WatchItem3.c_green)]
        [InlineData(12f, 10f, 20f, 0f, 11f, WatchItem3.c_red, WatchItem3.c_red)]
        public void StatusFollowsPriceLimitAndRange(float current, float min, float max, float limit, float prev, int image, int image2)
        {
            // All five prices are set before either index is read, so the indices follow from the
            // whole set; for example current 12, limit 15 and previous 11 give yellow-green and
            // yellow-green2.
            WatchItem3 item = new WatchItem3 { CurrentPrice = current, MinPrice = min, MaxPrice = max, myLimit = limit, PrevPrice = prev };
            Assert.Equal(image, item.ImageIndex);
            Assert.Equal(image2, item.ImageIndex2);
        }

        [Fact]
        public void UpdateFromSearchShiftsPriceAndMovesRange()
        {
            // The amounts are strings, so fixing the invariant culture keeps their reading
            // independent of the machine's settings.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            WatchItem3 item = new WatchItem3 { CurrentPrice = 20f, MinPrice = 15f, MaxPrice = 25f };
            Func<string, bool> update = amount => item.UpdateFromSearch(new AmazonItem3 { Title = "T", Amount = amount, CurrencyCode = "EUR" });

            // The amount is in hundredths: "1800" becomes 18, and the old 20 moves to the previous
            // price.
            Assert.True(update("1800"));
            Assert.Equal(20f, item.PrevPrice);
            Assert.Equal(18f, item.CurrentPrice);
            Assert.Equal("EUR", item.Currency);
            // The same amount again returns false, so true means the price changed.
            Assert.False(update("1800"));

            // 12 lies under the lowest price of 15 and 30 over the highest of 25, so each widens
            // the range.
            Assert.True(update("1200"));
            Assert.Equal(12f, item.MinPrice);
            Assert.True(update("3000"));
            Assert.Equal(30f, item.MaxPrice);

            // An empty amount sets the price to 0 but leaves the widened range as it was.
            Assert.True(update(""));
            Assert.Equal(0f, item.CurrentPrice);
            Assert.Equal(12f, item.MinPrice);
            Assert.Equal(30f, item.MaxPrice);
        }
    }
}
