/*
 * Checks the user-id, event, request and schedule calls of IMobileServiceV2 through the client
 * that the shared Host fixture supplies. Sharing the "host" collection keeps these tests from
 * running in parallel with the others in it. The tests expect not-found lookups to return null or
 * an empty list rather than fail. The mail test reads what the host recorded for each recipient.
 */
using System.Linq;
using Xunit;

namespace ZensaVia.CalvaLix
{
    // Drill-downs by user id, events, their requests and schedules.
    [Collection("host")]
    public class EventTests
    {
        readonly IMobileServiceV2 c;
        public EventTests(Host h) { c = h.Client; }

        [Fact] public void DrillDownsCountTheUsersRowsByPeriod()
        {
            // Each period name gives its own key format: "Month" gives "yyyy-MM", "Year" gives
            // "yyyy" and "Day" gives "yyyy-MM-dd". The count follows the key after a space.
            Assert.Equal(new[] { "2026-05 1" }, c.getInboundCallDrillDown("Month", 1).Select(d => d.Period + " " + d.Count));
            Assert.Equal(new[] { "2026 1" }, c.getOutboundCallDrillDown("Year", 1).Select(d => d.Period + " " + d.Count));
            Assert.Equal(new[] { "2026-04-01 1" }, c.getMeetingsDrillDown("Day", 1).Select(d => d.Period + " " + d.Count));
            Assert.Equal(new[] { "2026-03 1" }, c.getBespokeDrillDown("Month", 1).Select(d => d.Period + " " + d.Count));
            // An unknown period name yields null, not an empty list.
            Assert.Null(c.getBespokeDrillDown("Decade", 1));
        }

        [Fact] public void EventsTheirAttendeesAndSearches()
        {
            Assert.Equal(new[] { "Summit" }, c.viewUpcommingEvents("2026-06-01").Select(e => e.EventName));
            // The argument must be a date. Text such as "June" yields null.
            Assert.Null(c.viewUpcommingEvents("June"));
            Assert.Equal("Hall", c.viewEventDetails("1").Venue);
            Assert.Null(c.viewEventDetails("99"));
            Assert.Equal("Bob Stone", c.viewAllContacts("1").Single().ContactName);
            Assert.Equal("Globex", c.viewAllClients("1").Single().ClientName);
            Assert.Equal("Energy", c.viewAllCorporates("1").Single().Sector);
            Assert.Equal("Oilco", c.viewAllCorporateByCorpID("1", "1").Single().CorporateName);
            // A corporate id with no match for the event gives an empty list, not null.
            Assert.Empty(c.viewAllCorporateByCorpID("1", "2"));
            Assert.Equal("Eve Park", c.viewAllAnalyst("1").Single().AnalystName);
            Assert.Equal("Cara Moss", c.searchClientContact("Moss").Single().ContactName);
            Assert.Equal("Initech", c.searchClients("Init").Single().ClientName);
            Assert.Equal("Bankco", c.searchCorporate("Bank").Single().CorporateName);
            Assert.Equal("Eve Park", c.searchAnalyst("Eve").Single().AnalystName);
        }

        [Fact] public void RequestsAreStoredForTheEvent()
        {
            c.saveRequest("2", new ContactRequest { ContactID = "2", AnalystID = "1", RequestedTime = "2026-01-01 10:00", Comments = "Meet Eve" });
            c.saveRequest("99", new ContactRequest { ContactID = "2" });
            Assert.Equal("Meet Eve", c.viewAllRequest("2").Single().Comments);
            Assert.Equal("1", c.viewRequestByContactId("2", "2").Single().AnalystID);
            Assert.Empty(c.viewRequestByContactId("2", "1"));
            Assert.Empty(c.viewAllRequest("99"));
        }

        [Fact] public void SchedulesAreViewedAndMailed()
        {
            Assert.Equal("Oilco Eve Park Room A", c.viewContactSchedule("1", "1").Select(m => m.CorporateName + " " + m.AnalystName + " " + m.Venue).Single());
            Assert.Equal("Bob Stone", c.viewCorporateSchedule("1", "1").Meetings.Single().ContactName);
            Assert.Equal("Eve Park", c.viewAnalystSchedule("1", "1").AnalystName);
            c.sendClientSchedule("1", "1");
            // The corporate call takes a third argument, which is left empty here.
            c.sendCorporateSchedule("1", "1", "");
            c.sendAnalystSchedule("1", "1");
            // Each send call must leave a mail for its recipient that names the meeting venue.
            foreach (var to in new[] { "bob@globex.test", "ir@oilco.test", "eve@acme.test" })
                Assert.Contains(Host.Mails(to), m => m.Contains("Room A"));
        }
    }
}
