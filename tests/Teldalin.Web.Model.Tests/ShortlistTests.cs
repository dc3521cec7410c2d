using System.Collections;
using Teldalin.Web.Model;
using Xunit;

namespace Teldalin.Web.Model.Tests
{
    public class ShortlistTests
    {
        [Fact]
        public void OrderedShortlistSortsByAverageRank()
        {
            var shortlist = new ShortlistModel();
            shortlist.AddProperty(1);
            shortlist.AddProperty(2);
            shortlist.AddProperty(3);
            shortlist.PriceRank(1, 2);
            shortlist.PriceRank(2, 5);
            shortlist.PriceRank(3, 3);
            shortlist.ShortlistOrder = ShortlistSortOrder.Average;

            Assert.Equal(new ArrayList { 2, 3, 1 }, shortlist.OrderedShortlist());
        }
    }
}
