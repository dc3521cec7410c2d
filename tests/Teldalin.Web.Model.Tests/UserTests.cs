/*
 * Checks four areas of the web model with xUnit facts. It covers how a profile link's word and id
 * are parsed, how WebUserHistoryModel records contacts and registered properties, and what the
 * WebUserModel copy constructor carries over. It also checks how AgentProfileModel's
 * CurrentClientid falls back. Each fact builds its own objects, so facts share no state and can
 * run in any order.
 */
using System;
using Teldalin.Web.Model;
using Teldalin.Web.Model.Input;
using Xunit;

namespace Teldalin.Web.Model.Tests
{
    public class UserTests
    {
        [Fact]
        public void ProfileLinkWordsBecomeActions()
        {
            // The two arrays pair by position, with "edit" expected to give Unknown. A new word
            // needs its action at the same index.
            var words = new[] { "view", "viewrss", "save", "logout", "delete", "subscribe", "unsubscribe", "default", "edit" };
            var actions = new[]
            {
                ProfileSearchAction.View, ProfileSearchAction.EmailAlertView, ProfileSearchAction.Save, ProfileSearchAction.Logout,
                ProfileSearchAction.Delete, ProfileSearchAction.Subscribe, ProfileSearchAction.UnSubscribe, ProfileSearchAction.SetDefault,
                ProfileSearchAction.Unknown
            };

            Assert.Equal(actions, Array.ConvertAll(words, word => new ProfileControllerActionModel(word, null).SearchAction));
        }

        [Fact]
        public void ProfileLinkSearchIdIsAGuidOrEmpty()
        {
            var id = new Guid("0f8fad5b-d9cb-469f-a165-70867728950e");

            Assert.Equal(id, new ProfileControllerActionModel("view", "0f8fad5b-d9cb-469f-a165-70867728950e").SearchID);
            // A string that does not parse as a Guid, like the empty string, yields Guid.Empty
            // rather than throwing.
            Assert.Equal(Guid.Empty, new ProfileControllerActionModel("view", "search-12").SearchID);
            Assert.Equal(Guid.Empty, new ProfileControllerActionModel("view", "").SearchID);
        }

        [Fact]
        public void HistoryListsContactsAndRegisteredProperties()
        {
            var history = new WebUserHistoryModel();
            history.AddContactEntry(5, DateTime.Today);
            history.AddContactEntry(7, DateTime.Today);
            // Client 5 is contacted twice and property 100 is registered twice. The expected lists
            // below hold each id once.
            history.AddContactEntry(5, DateTime.Today);
            history.AddRegisteredProperty(5, 100, DateTime.Today);
            history.AddRegisteredProperty(7, 200, DateTime.Today);
            history.AddRegisteredProperty(5, 101, DateTime.Today);
            history.AddRegisteredProperty(5, 100, DateTime.Today);

            Assert.Equal(new[] { 5, 7 }, history.ContactedClientIds());
            Assert.Equal(new[] { 100, 101 }, history.PropsRegisteredPerClient(5));
            Assert.True(history.IsPropRegistered(200));
            Assert.False(history.IsPropRegistered(300));

            // ClearHistory must empty both the contacts and the registered properties.
            history.ClearHistory();
            Assert.Empty(history.ContactedClientIds());
            Assert.False(history.IsPropRegistered(200));
        }

        [Fact]
        public void CopiedUserHasNoHistoryAndItsOwnAddress()
        {
            var user = new WebUserModel { UserGuid = "u-1", Member = true, Subscribed = false };
            user.Address.Town = "Leeds";
            user.History.AddContactEntry(5, DateTime.Today);

            var copy = new WebUserModel(user);
            // Changing the copy's town shows the copy has its own Address, since the original
            // still reads Leeds.
            copy.Address.Town = "York";

            Assert.Empty(copy.History.ContactedClientIds());
            Assert.Equal(new[] { 5 }, user.History.ContactedClientIds());
            Assert.Equal("Leeds", user.Address.Town);
            Assert.Equal("u-1", copy.UserGuid);
            Assert.True(copy.Member);
            Assert.False(copy.Subscribed);
        }

        [Fact]
        public void AgentProfileFallsBackToClientidUntilSet()
        {
            // Until CurrentClientid is assigned, it reads back Clientid.
            var profile = new AgentProfileModel { Clientid = 5 };
            Assert.Equal(5, profile.CurrentClientid);

            profile.CurrentClientid = 9;
            Assert.Equal(9, profile.CurrentClientid);
        }
    }
}
