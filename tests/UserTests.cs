/*
 * Checks sign-in, registration, licence keys, counts, calls and activities against Seed. Tests
 * that write rows use a fresh user of firm zeta from NewUser, so the counts asserted for the
 * seeded user stay fixed whatever order the tests run in.
 */
using System.Linq;
using Xunit;

namespace ZensaVia.CalvaLix
{
    // Sign-in, licence keys, dashboard, calls and activities.
    [Collection("host")]
    public class UserTests
    {
        readonly Host h;
        readonly IMobileServiceV2 c;
        public UserTests(Host h) { this.h = h; c = h.Client; }

        [Fact] public void SignInAnswersTheUser()
        {
            var a = c.UserLoginV2("ann", "pw", "acme");
            Assert.True(a.Status);
            Assert.Equal(new[] { "1", "Ann" }, new[] { a.UserID, a.FirstName });
            // A right password under another firm fails too, so sign-in matches user name,
            // password and domain together.
            Assert.False(c.UserLoginV2("ann", "wrong", "acme").Status);
            Assert.False(c.UserLoginV2("ann", "pw", "zeta").Status);
        }

        [Fact] public void RegistrationStoresTheUserOnceAndNeedsEachField()
        {
            var r = new RegistrationRequest { UserName = "newbie", Password = "secret", Domain = "acme", FirstName = "New" };
            Assert.True(c.NewUserRegistrationV2(r).Status);
            Assert.Equal("New", c.UserLoginV2("newbie", "secret", "acme").FirstName);
            // The same request again is refused, and so is one lacking password and first name.
            Assert.StartsWith("Refused", c.NewUserRegistrationV2(r).Message);
            Assert.StartsWith("Refused", c.NewUserRegistrationV2(new RegistrationRequest { UserName = "x", Domain = "acme" }).Message);
        }

        [Fact] public void NoLicenceKeyShipsAndAnUnknownOneIsRefused()
        {
            Assert.Empty(c.GetLicenseKeyV2());
            Assert.Empty(c.MatchRegistrationKeyV2("ABC-123"));
        }

        [Fact] public void DashboardCountsTheUsersAndTheFirmsRows()
        {
            var d = c.GetDashboardCountsV2("ann", "acme");
            // From Seed: three of the four contacts and two of the three clients belong to acme,
            // both corporates do, one of two calls is Open, and there is one meeting and two
            // activities.
            Assert.Equal(new[] { 3, 2, 2, 1, 1, 2 }, new[] { d.Contacts, d.Clients, d.Corporates, d.OpenCalls, d.Meetings, d.Activities });
            Assert.Equal(new[] { "3", "2" }, c.ContactsCountV2("ann", "acme"));
            Assert.Equal("1", c.GetOpenCallsCountV2("ann", "acme"));
            Assert.Equal("1", c.GetMeetingCountV2("ann", "acme"));
        }

        [Fact] public void CallsAreLoggedImportedAndClosed()
        {
            var u = h.NewUser();
            Assert.Null(c.GetLastSyncV2(u, "zeta"));
            // Contact 4 is the one contact of firm zeta, so both calls name it.
            Assert.True(c.MakeCallV2("444", "4", "Outbound", "2026-07-01 10:00", "60", u, "zeta"));
            Assert.True(c.ImportCallsV2(Host.Json("{'UserName':'" + u + "','Domain':'zeta','Calls':[{'PhoneNo':'444','ContactID':4,'CallType':'Inbound','CallTime':'2026-07-02','Duration':'30'}]}")));
            Assert.NotNull(c.GetLastSyncV2(u, "zeta"));
            var open = c.GetOpenCallsDetailV2(u, "zeta");
            Assert.Equal(new[] { "Zed Ray 2026-07-01 10:00:00", "Zed Ray 2026-07-02" }, open.Select(x => x.ContactName + " " + x.CallTime));
            Assert.Equal("1 calls updated", c.UpdateOpenCallsV2(Host.Json("{'UserName':'" + u + "','Domain':'zeta','Calls':[{'CallID':" + open[0].CallID + ",'Status':'Done'}]}")));
            Assert.Equal("1", c.GetOpenCallsCountV2(u, "zeta"));
            // Signed in as another user, the same call ID updates nothing, so updates reach only
            // the caller's own calls.
            Assert.Equal("0 calls updated", c.UpdateOpenCallsV2(Host.Json("{'UserName':'ann','Domain':'acme','Calls':[{'CallID':" + open[1].CallID + ",'Status':'Done'}]}")));
            // A body that is not JSON answers false rather than a fault.
            Assert.False(c.ImportCallsV2(Host.Json("not json")));
        }

        [Fact] public void ListNumbersAreThoseOfTheListOfThatType()
        {
            Assert.Equal(new[] { "111", "222" }, c.GetListContactNumberV2("1", "Contact", "ann", "acme"));
            Assert.Equal(new[] { "222" }, c.GetListContactNumberV2("2", "Action", "ann", "acme"));
            // List 1 is of type Contact, so asking for it as Action gives nothing.
            Assert.Empty(c.GetListContactNumberV2("1", "Action", "ann", "acme"));
        }

        [Fact] public void ActivitiesAreLoggedAndPagedNewestFirst()
        {
            // ID 1 is Call, as the saved activity below shows; ID 9 matches no type and that save
            // is refused.
            Assert.Equal(new[] { "Call", "Meeting", "Email", "Bespoke" }, c.BindActivityTypeV2("ann", "acme").ActivityTypes.Select(t => t.Name));
            var u = h.NewUser();
            Assert.True(c.SaveLogActivityV2(Host.Json("{'UserName':'" + u + "','Domain':'zeta','ContactID':'4','ActivityTypeID':'1','ActivityDate':'2026-08-01','Subject':'Hello'}")));
            Assert.False(c.SaveLogActivityV2(Host.Json("{'UserName':'" + u + "','Domain':'zeta','ContactID':'4','ActivityTypeID':'9','ActivityDate':'2026-08-01'}")));
            Assert.Equal("Call Hello Zed Ray", c.RecentActivitiesV2(u, "zeta", "1").Select(a => a.ActivityType + " " + a.Subject + " " + a.ContactName).Single());
            // The activity dated by date('now') is newer than the other, so it comes first; with
            // "2" the list starts at the second row.
            Assert.Equal(new[] { "Review", "Dinner" }, c.RecentActivitiesV2("ann", "acme", "1").Select(a => a.Subject));
            Assert.Equal(new[] { "Dinner" }, c.RecentActivitiesV2("ann", "acme", "2").Select(a => a.Subject));
        }
    }
}
