/*
 * Checks the firm-scoped V2 calls of IMobileServiceV2, most of which take a user name and a firm
 * as their last two arguments. The calls cover search, detail, lists, revenue, service, no-touch,
 * research and meetings. The client comes from the shared Host fixture. Across the tests, a wrong
 * user or firm gives null, and a filter with no match gives an empty list. Some calls give null
 * for a bad period or date, and several order their rows in a fixed way that the assertions rely
 * on.
 */
using System.Linq;
using Xunit;

namespace ZensaVia.CalvaLix
{
    // The firm's contacts, clients and corporates, lists, revenue, service, no-touch, research and meetings.
    [Collection("host")]
    public class FirmTests
    {
        readonly IMobileServiceV2 c;
        public FirmTests(Host h) { c = h.Client; }

        [Fact] public void SearchMatchesTheChosenFieldInTheUsersFirm()
        {
            // The third argument picks which kind is searched. "Corporate" leaves Clients empty,
            // and "All" also returns clients.
            var all = c.SearchAllV2("Ban", "ann", "Corporate");
            Assert.Equal(new[] { "Bankco" }, all.Corporates.Select(x => x.CorporateName));
            Assert.Empty(all.Clients);
            // Matching ignores case, so "glob" finds a client whose name starts with a capital
            // letter.
            Assert.Equal(new[] { "Globex" }, c.SearchAllV2("glob", "ann", "All").Clients.Select(x => x.ClientName));
            Assert.Equal(new[] { "Bob" }, c.ContactSearchV2("globex", "Client", "Client", "1").Select(x => x.FirstName));
            // The second argument picks the field. A phone fragment matches on digits, and the
            // third argument may be null.
            Assert.Equal(new[] { "Dan" }, c.ContactSearchV2("333", "Phone", null, "1").Select(x => x.FirstName));
            Assert.Empty(c.ContactSearchV2("Ray", "Name", null, "1"));
            Assert.Equal(new[] { "Oilco" }, c.CorporateSearchV2("Energy", "Sector", "1").Select(x => x.CorporateName));
            Assert.Equal(new[] { "Initech" }, c.ClientSearchV2("Austin", "City", "1").Select(x => x.ClientName));
            // The text matches anywhere in the name, since "an" is found inside two names.
            // Corporates come before contacts in the results.
            Assert.Equal(new[] { "Corporate Bankco", "Contact Dan Kerr" }, c.GetAutoCompleteDataV2("an", "ann", "acme").Select(x => x.Type + " " + x.Name));
            Assert.Equal(new[] { "Dan Kerr" }, c.GetAutoCompleteContactV2("a", "Corporate", "ann", "acme").Select(x => x.Name));
        }

        [Fact] public void DetailsAnswerOneRowOrNull()
        {
            Assert.Equal("Globex", c.ClientDetailV2("1", "ann", "acme").ClientName);
            Assert.Equal("Globex", c.ContactDetailV2("1", "ann", "acme").ClientName);
            Assert.Equal("Energy", c.CorporateDetailV2("1", "ann", "acme").Sector);
            Assert.Equal("ann Coverage", c.GetRelationshipV2("1", "ann", "acme").Select(r => r.UserName + " " + r.RelationType).Single());
            // An id that does not resolve for this user and firm gives null, not an exception.
            Assert.Null(c.ClientDetailV2("3", "ann", "acme"));
        }

        [Fact] public void ListsAreTheUsersOfEachType()
        {
            // Each header gives the list name and its contact count. Here the one contact list
            // holds 2 contacts.
            Assert.Equal("Top 2", c.GetContactListHdrV2("ann", "acme").Select(l => l.ListName + " " + l.ContactCount).Single());
            // The details come in name order.
            Assert.Equal(new[] { "Bob Stone", "Cara Moss" }, c.GetContactListDetailsV2("1", "ann", "acme").Select(x => x.ContactName));
            Assert.Equal("Follow up 1", c.GetActionListHdrV2("ann", "acme").Select(l => l.ListName + " " + l.ContactCount).Single());
            Assert.Equal(new[] { "Cara Moss" }, c.GetActionListDetailsV2("2", "ann", "acme").Select(x => x.ContactName));
            Assert.Equal(new[] { "Bob Stone" }, c.GetMandatedContactsV2("ann", "acme").Select(x => x.ContactName));
        }

        [Fact] public void RevenueIsSummedByClientAndPeriod()
        {
            Assert.Equal(new[] { "Globex 150", "Initech 30" }, c.GetRevenueClientStatsV2("ann", "acme").Select(r => r.ClientName + " " + r.Revenue));
            Assert.Equal(new[] { "2026-01 100", "2026-02 50" }, c.GetClientRevenueV2("1", "Month", "ann", "acme").Select(r => r.Period + " " + r.Revenue));
            Assert.Equal(new[] { "2026 150" }, c.GetClientRevenueV2("1", "Year", "ann", "acme").Select(r => r.Period + " " + r.Revenue));
            // As with the drill-downs, an unknown period gives null.
            Assert.Null(c.GetClientRevenueV2("1", "Decade", "ann", "acme"));
            // The argument is a number of days. Only clients with no activity in that window are
            // listed.
            Assert.Equal(new[] { "Initech" }, c.GetInactiveClientDrillDownV2("90", "ann", "acme").Select(x => x.ClientName));
        }

        [Fact] public void ServiceCountsActivitiesInThePeriodAndPagesThem()
        {
            var s = c.ClientServiceSummaryV2("2026-01-01", "2099-12-31", "1", "ann", "acme");
            // The summary holds a Total and one entry for each activity type, each with its count.
            Assert.Equal("1 Meeting 1", s.Total + " " + s.Services.Single().ActivityType + " " + s.Services[0].Count);
            // A range with no activity still gives a summary, with a Total of 0.
            Assert.Equal(0, c.ContactServiceSummaryV2("2026-04-01", "2099-12-31", "2", "ann", "acme").Total);
            // A date that cannot be parsed, such as month 13, makes the whole summary null.
            Assert.Null(c.ClientServiceSummaryV2("2026-13-01", "2099-12-31", "1", "ann", "acme"));
            Assert.Equal(new[] { "Review" }, c.ClientServiceDrillDownV2("1", "2", "Month", "5", "ann", "acme").Select(x => x.Subject));
            Assert.Equal(new[] { "Bob Stone" }, c.ContactServiceDrillDownV2("1", "2", "Day", "5", "ann", "acme").Select(x => x.ContactName));
            Assert.Equal(new[] { "Review" }, c.ClientServiceDetailV2("1", "1", "1", "ann", "acme").Select(x => x.Subject));
            Assert.Equal(new[] { "Dinner" }, c.ContactServiceDetailV2("2", "1", "5", "ann", "acme").Select(x => x.Subject));
        }

        [Fact] public void NoTouchGroupsContactsByTheirLastActivity()
        {
            // Contacts are grouped by kind and by age bucket ("0-30", "90+", "Never"), each with a
            // count. The results are ordered by kind and then by bucket.
            Assert.Equal(new[] { "Client 0-30 1", "Client 90+ 1", "Corporate Never 1" }, c.GetNoTouchAgeingV2("ann", "acme").Select(a => a.Type + " " + a.Age + " " + a.Count));
            Assert.Equal(new[] { "Dan Kerr" }, c.GetNoTouchDrillDownV2("Corporate", "Never", "ann", "acme").Select(x => x.ContactName));
            Assert.Equal(new[] { "Cara Moss 2026-03-05" }, c.GetActivityDrillDownV2("4", "ann", "acme").Select(x => x.ContactName + " " + x.LastActivity));
            // Each readership row gives the title, how many reads it had and the date of the last
            // read.
            Assert.Equal(new[] { "Oil outlook 2 2026-02-03" }, c.GetReadershipV2("ann", "acme").Select(r => r.Title + " " + r.ReadCount + " " + r.LastRead));
            Assert.Equal(new[] { "Bob Stone", "Cara Moss" }, c.GetReadershipDrillDownMobileV2("1", "ann", "acme").Select(x => x.ContactName));
        }

        [Fact] public void ResearchIsFilteredByWhatIsChosen()
        {
            Assert.Equal("Oil content", c.GetResearchViewV2("1", "ann", "acme"));
            // Content outside the caller's user and firm gives null.
            Assert.Null(c.GetResearchViewV2("1", "zoe", "zeta"));
            var all = c.GetUserContentComboListV2("ann", "acme");
            Assert.Equal(new[] { "Company", "Sector" }, all.ResearchTypes.Select(x => x.Name));
            Assert.Equal(new[] { "2025", "2026" }, all.Years.Select(x => x.Name));
            var bySector = c.GetAnalystViaSectorV2("Sector", "1", "ann", "acme");
            Assert.Equal(new[] { "Eve Park" }, bySector.Analysts.Select(x => x.Name));
            Assert.Equal(new[] { "Oil outlook" }, bySector.Products.Select(x => x.Name));
            // With the same id, the "Company" type finds no products where "Sector" found one, so
            // the type filters the products.
            Assert.Empty(c.GetAnalystViaSectorV2("Company", "1", "ann", "acme").Products);
            Assert.Equal(new[] { "Bank notes" }, c.GetResearchViaTypeV2("Company", "ann", "acme").Products.Select(x => x.Name));
            Assert.Equal(new[] { "Bank notes" }, c.GetAnalystViaCorporateV2("", "2", "ann", "acme").Products.Select(x => x.Name));
            Assert.Equal(new[] { "Oil outlook" }, c.GetResearchViaYearV2("", "Sector", "", "2026", "2", "1", "ann", "acme").Products.Select(x => x.Name));
            // The year filter is applied: 2025 gives no products where 2026 gives one.
            Assert.Empty(c.GetResearchViaYearV2("", "Sector", "", "2025", "2", "1", "ann", "acme").Products);
            Assert.Equal(new[] { "Bank notes" }, c.GetResearchViaAnalystV2("", "Corporate", "1", "2", "1", "ann", "acme").Products.Select(x => x.Name));
        }

        [Fact] public void MeetingsAreTheUsersWithTheirAttendees()
        {
            Assert.Equal(new[] { "Kickoff Globex" }, c.GetMeetingHeaderV2("ann", "acme").Select(m => m.Subject + " " + m.ClientName));
            Assert.Equal(new[] { "Bob", "Cara" }, c.GetMeetingDetlV2("1", "ann", "acme").Attendees.Select(x => x.FirstName));
            // A meeting asked for by another user and firm gives null.
            Assert.Null(c.GetMeetingDetlV2("1", "zoe", "zeta"));
        }
    }
}
