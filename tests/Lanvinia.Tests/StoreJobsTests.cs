using System;
using System.Collections;
using System.IO;
using System.Linq;
using LanviniaStore;
using Xunit;

namespace Lanvinia.Tests
{
    /// <summary>
    /// The plug-in's sign-in and search requests against the store stand-in, which the
    /// StoreUrl setting points at, started with its example catalogue as the README's run starts it.
    /// </summary>
    public class StoreJobsTests : IDisposable
    {
        private readonly StoreServer _store = new StoreServer(0, Path.Combine(Path.GetDirectoryName(typeof(StoreServer).Assembly.Location), "motions.json"));

        public StoreJobsTests()
        {
            Properties.Settings.Default.StoreUrl = _store.Url;
        }

        public void Dispose()
        {
            _store.Dispose();
        }

        private static LoginInfo Anonymous()
        {
            var login = new LoginInfo(null, null, "en", null, null, null, null, null, null, "2015", "1.0", "/tmp");
            new LogInWebInterface().LogIn(ref login, null);
            return login;
        }

        private static Hashtable Post(LoginInfo login, string call, string plugin_params)
        {
            return new PosEncJsonRequest(WebInterface.LanviniaUrls + "/max_plugin/" + call, plugin_params, login.Ptoken, login.Etoken_key)._json;
        }

        [Fact]
        public void LogInTurnsAnAnonymousSessionIntoTheAccount()
        {
            LoginInfo owner = Anonymous();
            Post(owner, "update_account", "loc=en&login=anna&email=a%40b.c&first_name=Anna&last_name=Berg&company=C&password=p%26w");

            LoginInfo login = Anonymous();
            Assert.False(login.ValidLogin);
            login.LoginName = "anna";
            new LogInWebInterface().LogIn(ref login, "p&w");

            Assert.True(login.ValidLogin);
            Assert.Equal("Anna", login.First_name);
            Assert.Equal(owner.Ptoken, login.Ptoken);
        }

        [Fact]
        public void AWrongPasswordIsTheStoresCredentialsError()
        {
            LoginInfo login = Anonymous();
            login.LoginName = "nobody";
            var e = Assert.Throws<LanviniaWebException>(() => new LogInWebInterface().LogIn(ref login, "x"));
            Assert.Equal(40, e.ErrorCode);
            Assert.Equal("Could Not Understand Username and Password", e.ErrorCodeMessage);
        }

        [Fact]
        public void MotionSearchListsTheMatchingMotions()
        {
            LoginInfo login = Anonymous();

            var search = new MotionSearchWebInterface();
            search.MotionSearch("walk", null, null, null, login.Ptoken, login.Etoken_key);

            Assert.Equal(new[] { "Walk cycle", "Sneak" }, search._motions_widget._motions.Select(m => m.name));
            Assert.Equal(4.5f, search._motions_widget._motions[0].price);
        }

        [Fact]
        public void AStoreThatCannotBeReachedIsNoService()
        {
            string url = _store.Url;
            _store.Dispose();
            var e = Assert.Throws<LanviniaWebException>(() => new GetJsonRequest(url + "/max_plugin/create_user", 2000));
            Assert.Equal(61, e.ErrorCode);
        }
    }
}
