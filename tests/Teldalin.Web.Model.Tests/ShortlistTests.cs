using System.Collections;
using System.IO;
using System.Linq;
using System.Xml;
using Teldalin.Web.Model;
using Xunit;

namespace Teldalin.Web.Model.Tests
{
    public class ShortlistTests
    {
        /// <summary>
        /// Ids are added in the order given. A repeated id is ignored.
        /// </summary>
        private static ShortlistModel Shortlist(params int[] ids)
        {
            var shortlist = new ShortlistModel();
            foreach (int id in ids)
            {
                shortlist.AddProperty(id);
            }
            return shortlist;
        }

        private static ShortlistItemModel Item(ShortlistModel shortlist, int id)
        {
            // PropertyIDs is keyed by property id and holds ShortlistItemModel values.
            return (ShortlistItemModel)shortlist.PropertyIDs[id];
        }

        [Fact]
        public void OrderedShortlistSortsByAverageRank()
        {
            var shortlist = Shortlist(1, 2, 3);
            // Average ranks are 2, 5 and 3. Sorting highest first gives 2, 3, 1, and
            // ShortlistOrder reads back as Average afterwards.
            shortlist.PriceRank(1, 2);
            shortlist.PriceRank(2, 5);
            shortlist.PriceRank(3, 3);
            shortlist.ShortlistOrder = ShortlistSortOrder.PriceDescending;

            Assert.Equal(new ArrayList { 2, 3, 1 }, shortlist.OrderedShortlist());
            Assert.Equal(ShortlistSortOrder.Average, shortlist.ShortlistOrder);
        }

        [Fact]
        public void OrderedShortlistKeepsTheOrderAddedOrIsZeroWhenEmpty()
        {
            // With only property 2 ranked, the list stays in the order added.
            var shortlist = Shortlist(3, 1, 2);
            shortlist.PriceRank(2, 5);

            Assert.Equal(new ArrayList { 3, 1, 2 }, shortlist.OrderedShortlist());
            // An empty shortlist gives a single 0 rather than an empty list.
            Assert.Equal(new ArrayList { 0 }, new ShortlistModel().OrderedShortlist());
        }

        [Fact]
        public void AddIgnoresAPropertyAlreadyThereAndRemoveTakesItOut()
        {
            var shortlist = Shortlist(1, 2, 1);
            Assert.Equal(2, shortlist.Count);
            Assert.Equal(new ArrayList { 1, 2 }, shortlist.OrderAddedShortlist);

            shortlist.RemoveProperty(1);
            Assert.False(shortlist.IsPropertyInShortlist(1));
            Assert.Equal(new ArrayList { 2 }, shortlist.OrderAddedShortlist);
        }

        [Fact]
        public void RankSettersSetTheirRankAndAverageCountsRankedOnly()
        {
            var shortlist = Shortlist(1);
            Assert.False(shortlist.ShortlistIsRanked);
            shortlist.PriceRank(1, 1);
            shortlist.LocationRank(1, 2);
            shortlist.BedroomsRank(1, 3);
            shortlist.GardenRank(1, 4);
            shortlist.ParkingRank(1, 5);
            shortlist.SchoolRank(1, 1);
            shortlist.InteriorRank(1, 2);
            shortlist.XRank(1, 3);
            // Ranking an id that is not on the shortlist is ignored and does not add it.
            shortlist.PriceRank(9, 5);

            var item = Item(shortlist, 1);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 1, 2, 3 }, new[] { item.PriceRank, item.LocationRank, item.BedroomsRank,
                item.GardenRank, item.ParkingRank, item.SchoolRank, item.InteriorRank, item.XRank });
            // (1+2+3+4+5+1+2+3) / 8 = 21 / 8 = 2.625.
            Assert.Equal(2.625m, item.AverageRank);
            Assert.True(shortlist.IsRanked(1));
            Assert.False(shortlist.IsPropertyInShortlist(9));

            var partly = new ShortlistItemModel { PriceRank = 4, GardenRank = 1 };
            // Only nonzero ranks count: (4 + 1) / 2 = 2.5. With nothing ranked the average is 0.
            Assert.Equal(2.5m, partly.AverageRank);
            Assert.Equal(0m, new ShortlistItemModel().AverageRank);
        }

        [Fact]
        public void RankingReportSortsByTheChosenRank()
        {
            var shortlist = Shortlist(1, 2, 3);
            shortlist.PriceRank(1, 5);
            shortlist.GardenRank(1, 1);
            shortlist.PriceRank(2, 1);
            shortlist.GardenRank(2, 4);
            shortlist.GardenRank(3, 2);

            Assert.Equal(new ArrayList { 1, 2, 3 }, shortlist.RankingReportShortlist);
            shortlist.RankReportOrder = RankReportSortOrder.Garden;
            // Garden ranks are 1 → 1, 2 → 4 and 3 → 2, so sorting highest first gives 2, 3, 1.
            Assert.Equal(new ArrayList { 2, 3, 1 }, shortlist.RankingReportShortlist);
        }

        [Fact]
        public void RegistrationMovesFromToRegisterToRegistered()
        {
            var shortlist = Shortlist(1, 2, 3);
            shortlist.SetPropertyAsToRegister(2);
            Assert.True(shortlist.IsPropertyToRegister(2));
            Assert.False(shortlist.IsPropertyToRegister(1));

            // This moves every marked property to registered and clears its mark. NotRegistered is
            // 3 − 1 = 2.
            shortlist.SetPropertiesAsRegistered();
            Assert.True(shortlist.IsPropertyRegistered(2));
            Assert.False(shortlist.IsPropertyToRegister(2));
            Assert.False(shortlist.IsPropertyRegistered(1));
            Assert.False(shortlist.IsPropertyRegistered(99));
            Assert.Equal(2, shortlist.NotRegistered);

            shortlist.SetAllPropertiesAsToRegister();
            shortlist.SetPropertiesAsRegistered();
            Assert.Equal(0, shortlist.NotRegistered);
        }

        [Fact]
        public void PropertyCsvListsEveryPropertyOrZero()
        {
            // The order of ids is not fixed, so the test sorts them before comparing.
            Assert.Equal("0", new ShortlistModel().GetPropertyCSV());
            var csv = Shortlist(30, 2, 1).GetPropertyCSV();
            Assert.Equal(new[] { "1", "2", "30" }, csv.Split(',').OrderBy(id => int.Parse(id)));
        }

        [Fact]
        public void MergeAddsNewPropertiesAndTakesTheRankedCopy()
        {
            var mine = Shortlist(1, 2);
            mine.LocationRank(2, 3);
            var other = Shortlist(2, 1, 3);
            other.PriceRank(1, 4);

            // Ids new to this shortlist are appended after the existing ones. For a shared id the
            // ranked copy wins: 1 takes the other's price rank 4, and 2 keeps its own location
            // rank 3.
            mine.Merge(other);

            Assert.Equal(new ArrayList { 1, 2, 3 }, mine.OrderAddedShortlist);
            Assert.Equal(4, Item(mine, 1).PriceRank);
            Assert.Equal(3, Item(mine, 2).LocationRank);
        }

        [Fact]
        public void CloneIsASeparateCopy()
        {
            var shortlist = Shortlist(2, 1);
            shortlist.PriceRank(1, 3);
            shortlist.RankReportOrder = RankReportSortOrder.Price;

            // Items and RankReportOrder are copied. Ranking the clone leaves the original's price
            // rank at 3.
            var clone = (ShortlistModel)shortlist.Clone();
            clone.PriceRank(1, 5);

            Assert.Equal(new ArrayList { 2, 1 }, clone.OrderAddedShortlist);
            Assert.Equal(RankReportSortOrder.Price, clone.RankReportOrder);
            Assert.Equal(3, Item(shortlist, 1).PriceRank);
        }

        [Fact]
        public void WriteRankingWritesEveryRankAndTheAverage()
        {
            var item = new ShortlistItemModel { PriceRank = 2, LocationRank = 3, XRank = 5 };
            var text = new StringWriter();
            var writer = new XmlTextWriter(text);

            // Unranked entries are written as 0. The average counts nonzero ranks only, (2+3+5) /
            // 3 = 3.33…, written as 3.3.
            item.WriteRanking(writer);
            writer.Flush();

            Assert.Equal("<ranking><price>2</price><location>3</location><bedrooms>0</bedrooms><garden>0</garden>"
                + "<parking>0</parking><school>0</school><interior>0</interior><xfactor>5</xfactor><average>3.3</average></ranking>",
                text.ToString());
        }
    }
}
