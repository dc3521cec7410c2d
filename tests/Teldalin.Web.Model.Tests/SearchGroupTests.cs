using System;
using System.IO;
using System.Web;
using Teldalin.Web.Model;
using Xunit;

namespace Teldalin.Web.Model.Tests
{
    public class SearchGroupTests
    {
        [Fact]
        public void WebsiteComesFromTheDomainNameAndBack()
        {
            var group = new SearchGroupModel(5) { WebsiteDomainName = "www.retire.example" };
            Assert.Equal(new Uri("http://www.retire.example/"), group.Website);

            group.Website = new Uri("http://homes.example:8080/search");
            Assert.Equal("homes.example:8080", group.WebsiteDomainName);
        }

        [Fact]
        public void CurrentDomainComesFromTheRequest()
        {
            var group = new SearchGroupModel(5);
            Assert.Null(group.CurrentDomain);

            HttpContext.Current = new HttpContext(new HttpRequest("", "http://homes.example/search?town=leeds", "town=leeds"),
                new HttpResponse(new StringWriter()));
            try
            {
                Assert.Equal(new Uri("http://homes.example/"), group.CurrentDomain);
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void SearchGroupSerialisesWithItsIdAndKey()
        {
            var xml = XmlOf.Serialize(new SearchGroupModel(5) { Key = "retire", Name = "Retirement Homes" });

            Assert.Equal("searchgroup", xml.Name.LocalName);
            Assert.Equal("5", (string)xml.Attribute("id"));
            Assert.Equal("retire", (string)xml.Element("key"));
            Assert.Equal("Retirement Homes", (string)xml.Element("name"));
        }

        [Fact]
        public void OptionsCloneAndCacheKey()
        {
            var options = new SearchGroupOptionsModel(1, 5, 2) { PropertiesPerPage = 20 };
            var clone = options.Clone();
            clone.PropertiesPerPage = 10;

            Assert.Equal(5, clone.SearchGroupID);
            Assert.Equal(20, options.PropertiesPerPage);
            Assert.Equal("SearchGroupOptionsModel_5_2", clone.CacheKey);

            var searchParams = new SearchParamsModel(8, 42, 3) { Email = "info@acme.example", PropertiesPerPage = 12 };
            var paramsClone = (SearchParamsModel)searchParams.Clone();
            Assert.Equal(new object[] { 8, 42, "info@acme.example", 12 },
                new object[] { paramsClone.ID, paramsClone.ClientID, paramsClone.Email, paramsClone.PropertiesPerPage });
            Assert.NotSame(searchParams, paramsClone);
            Assert.Equal("SearchGroupOptionsModel_0_3", searchParams.CacheKey);
        }

        [Fact]
        public void BranchFallsBackToTheTown()
        {
            var branch = new SearchGroupBranchModel(42, 7, 3) { Town = "Leeds" };
            Assert.Equal("Leeds", branch.Branch);

            branch.Branch = "Headingley";
            Assert.Equal("Headingley", branch.Branch);
        }

        [Fact]
        public void CrumbTrailXml()
        {
            var trail = new CrumbTrail();
            trail.Add(new CrumbTrailItem("Home", "/"));
            trail.Add(new CrumbTrailItem("Results", "/results"));

            Assert.Equal("<crumbtrail><crumb text=\"Home\" url=\"/\" /><crumb text=\"Results\" url=\"/results\" /></crumbtrail>", trail.GetXml());
        }

        [Fact]
        public void CrumbTrailForASearchGroupPutsTheKeyBeforeEachUrl()
        {
            var trail = new CrumbTrail();
            trail.Add(new CrumbTrailItem("Home", "/"));
            trail.Add(new CrumbTrailItem("Results", "/results"));
            trail.Add(new CrumbTrailItem("Details", "/retire/details"));

            Assert.Equal("<crumbtrail><crumb text=\"Home\" url=\"/\" /><crumb text=\"Results\" url=\"/retire/results\" />"
                + "<crumb text=\"Details\" url=\"/retire/details\" /></crumbtrail>", trail.GetXmlForSearchGroup("retire"));
            Assert.Equal("<crumbtrail><crumb text=\"Home\" url=\"/\" /><crumb text=\"Results\" url=\"/results\" />"
                + "<crumb text=\"Details\" url=\"/retire/details\" /></crumbtrail>", trail.GetXmlForSearchGroup(""));
        }
    }
}
