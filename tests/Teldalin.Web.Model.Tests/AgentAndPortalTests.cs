using System;
using System.Globalization;
using System.Xml.Linq;
using Teldalin.Web.Model;
using Teldalin.Web.Model.DataModels;
using Xunit;

namespace Teldalin.Web.Model.Tests
{
    public class AgentAndPortalTests
    {
        private static ClientModel Agent()
        {
            var agent = new ClientModel { ClientName = "Acme Homes", BranchName = "Headingley" };
            agent.IDs.ClientID = 42;
            agent.IDs.FirmID = 7;
            agent.IDs.BranchID = 3;
            agent.address.Town = "Leeds";
            return agent;
        }

        [Fact]
        public void AgentSerialisesWithItsKeys()
        {
            var xml = XmlOf.Serialize(Agent());

            Assert.Equal("agent", xml.Name.LocalName);
            Assert.Equal(new[] { "42", "7", "3" }, new[] { (string)xml.Attribute("id"), (string)xml.Attribute("firm"), (string)xml.Attribute("branch") });
            Assert.Equal("Acme Homes", (string)xml.Element("name"));
            Assert.Equal("Headingley", (string)xml.Element("branch"));
            Assert.Equal("Leeds", (string)xml.Element("address").Element("town"));
            Assert.Equal("ClientModel_42", Agent().CacheKey);
        }

        [Fact]
        public void AgentCloneHasItsOwnAddressAndKeys()
        {
            var agent = Agent();
            var clone = (ClientModel)agent.Clone();
            clone.IDs.ClientID = 43;
            clone.address.Town = "York";

            Assert.Equal("Acme Homes", clone.ClientName);
            Assert.Equal(7, clone.IDs.FirmID);
            Assert.Equal(42, agent.IDs.ClientID);
            Assert.Equal("Leeds", agent.address.Town);
        }

        [Fact]
        public void AgentFromNameAndTownIsWhole()
        {
            var agent = new ClientModel("Acme Homes", "Leeds", "West Yorkshire", "info@acme.example", "http://acme.example", "0113 000000", "0800 000000");

            Assert.Equal("ClientModel_0", agent.CacheKey);
            var xml = XmlOf.Serialize(agent);
            Assert.Equal("agent", xml.Name.LocalName);
            Assert.Equal("Acme Homes", (string)xml.Element("name"));
            Assert.Equal("Leeds", (string)xml.Element("address").Element("town"));
            Assert.Equal("http://acme.example", (string)xml.Element("website"));
            var clone = (ClientModel)agent.Clone();
            Assert.Equal("0800 000000", clone.address.WhisperNo);
            Assert.NotSame(agent.IDs, clone.IDs);
            Assert.NotNull(agent.Options);
            Assert.NotNull(agent.Page);
        }

        [Fact]
        public void TwitterAccountXmlHasItsAttributesAndMapAlias()
        {
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                var account = new TwitterAccountSearchModel(true, "acmehomes", 7, new DateTime(2026, 12, 10))
                {
                    ClientID = 42, SearchGroupId = 5, GmgPsgDBtype = 2, MapAlias = new MapAliasModel { Id = 3, Name = "Leeds" }
                };

                var xml = XElement.Parse(account.GetXml());

                Assert.Equal("account", xml.Name.LocalName);
                Assert.Equal(new[] { "7", "true", "false", "12/10/2026", "42", "5", "2" },
                    Array.ConvertAll(new[] { "id", "active", "enabled", "signed", "clientid", "searchgroupid", "dbtype" }, name => (string)xml.Attribute(name)));
                Assert.Equal("acmehomes", (string)xml.Element("ScreenName"));
                Assert.Equal("3", (string)xml.Element("MapAlias").Attribute("id"));
                Assert.Equal("Leeds", (string)xml.Element("MapAlias").Element("name"));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void PortalBranchIdTakesANumberAndIgnoresText()
        {
            var portal = new PortalClientModel();
            Assert.Equal("", portal.BranchIdString);

            portal.BranchIdString = "42";
            portal.BranchIdString = "north";

            Assert.Equal(42, portal.PortalBranchId);
            Assert.Equal("42", portal.BranchIdString);
        }

        [Fact]
        public void PortalSerialisesWithItsId()
        {
            var xml = XmlOf.Serialize(new PortalModel(9) { Name = "Rightmove" });

            Assert.Equal("portal", xml.Name.LocalName);
            Assert.Equal("9", (string)xml.Attribute("id"));
            Assert.Equal("Rightmove", (string)xml.Element("Name"));
        }

        [Fact]
        public void DBTypeDescribesItself()
        {
            var dbType = new DBTypeModel(2, "Lettings", 1, PropertySalesCategory.ResidentialLettings, "GBP", true) { Country = "England" };
            Assert.Equal("DBTypeModel: Lettings, dbtype: 2, country: England, currency: GBP", dbType.ToString());
        }

        [Fact]
        public void AgentPermissionsAreSeparateFlags()
        {
            Assert.False((PermissionsAgents.uploadedit | PermissionsAgents.smsadmin).HasFlag(PermissionsAgents.deleteimages));
        }
    }
}
