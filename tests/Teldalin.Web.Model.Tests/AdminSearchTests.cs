using System;
using System.Collections;
using Teldalin.Web.Model;
using Teldalin.Web.Model.Admin;
using Xunit;

namespace Teldalin.Web.Model.Tests
{
    public class AdminSearchTests
    {
        [Fact]
        public void SearchIsActiveOnlyWithEveryInputFilled()
        {
            var criteria = new AdminSearchCriteria(AdminSearchType.Clients);
            Assert.False(criteria.ActiveSearch);

            criteria.SearchInput.Add(new AdminSearchInput { Field = "Name", Input = "Acme" });
            criteria.SearchInput.Add(new AdminSearchInput { Field = "Postcode", Input = "" });
            Assert.False(criteria.ActiveSearch);

            criteria.SearchInput[1].Input = "LS1";
            Assert.True(criteria.ActiveSearch);
        }

        [Fact]
        public void SelectedFieldIsParsedInAnyCaseOrUnknown()
        {
            Assert.Equal(AdminSearchField.ClientID, new AdminSearchInput { Field = "clientid" }.SelectedSearchField);
            Assert.Equal(AdminSearchField.Unknown, new AdminSearchInput { Field = "shoe size" }.SelectedSearchField);
            Assert.Equal(AdminSearchField.Unknown, new AdminSearchInput().SelectedSearchField);
        }

        [Fact]
        public void CollectionRefusesAValueOfAnotherType()
        {
            var searches = new AdminSearchCriteriaCollection();
            var clients = new AdminSearchCriteria(AdminSearchType.Clients);
            searches.Add("clients", clients);

            Assert.Same(clients, searches["clients"]);
            Assert.Throws<ArgumentException>(() => ((IDictionary)searches).Add("groups", "Groups"));
            Assert.False(searches.Contains("groups"));
        }
    }
}
