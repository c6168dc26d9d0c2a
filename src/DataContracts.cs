/*
 * Declares the data contracts that the service returns and accepts. Each is a plain class whose
 * public fields carry [DataMember], so DataContractSerializer can write and read them. The service
 * fills them by reflection, copying each query column into the public field with the same name.
 * Renaming a field or a column alias therefore breaks that match, and the field stays at its
 * default. Ids, dates and times travel as strings, counts as int and revenue as double. A few
 * types nest arrays of others, such as Search, MeetingDetail and the two schedule types.
 */
using System.Runtime.Serialization;

namespace ZensaVia.CalvaLix {
    // The data contracts that IMobileServiceV2 names; each member is filled from the column of the same name.
    [DataContract] public class NameValuePair { [DataMember] public string Name, Value; }
    /// <summary>
    /// Status is true, and the user fields are filled, only on a successful sign-in. A refused
    /// sign-in or registration leaves Status false and sets only Message.
    /// </summary>
    [DataContract] public class Authenticate { [DataMember] public bool Status; [DataMember] public string Message, UserID, UserName, FirstName, LastName, Email, Domain; }
    [DataContract] public class RegistrationRequest { [DataMember] public string UserName, Password, Domain, FirstName, LastName, Email, Phone; }
    [DataContract] public class DashboardCount { [DataMember] public int Contacts, Clients, Corporates, OpenCalls, Meetings, Activities; }
    [DataContract] public class OpenCallsDetail { [DataMember] public string CallID, ContactID, ContactName, PhoneNo, CallType, CallTime, Duration, Status, Notes; }
    [DataContract] public class LogActMobile { [DataMember] public NameValuePair[] ActivityTypes; }
    [DataContract] public class ActivityHistory1 { [DataMember] public string ActivityID, ActivityType, ActivityDate, Subject, Notes, ContactID, ContactName; }
    [DataContract] public class Contact { [DataMember] public string ContactID, FirstName, LastName, ContactType, Designation, Email, Phone, Mobile, ClientID, ClientName, CorporateID; }
    [DataContract] public class Client { [DataMember] public string ClientID, ClientName, City, Country, Phone, Email, Website; }
    [DataContract] public class Corporate { [DataMember] public string CorporateID, CorporateName, SectorID, Sector, Phone, Email, Website; }
    /// <summary>
    /// SearchAllV2 puts an empty array, not null, in each kind that its filter leaves out.
    /// </summary>
    [DataContract] public class Search { [DataMember] public Contact[] Contacts; [DataMember] public Client[] Clients; [DataMember] public Corporate[] Corporates; }
    [DataContract] public class AutoCompleteData { [DataMember] public string ID, Name, Type; }
    [DataContract] public class Relationship { [DataMember] public string ContactID, UserID, UserName, FirstName, LastName, RelationType; }
    /// <summary>
    /// ContactCount is counted from ListContacts each time the header is read; it is not stored
    /// with the list.
    /// </summary>
    [DataContract] public class ContactListHeader { [DataMember] public string ListID, ListName, CreatedDate; [DataMember] public int ContactCount; }
    [DataContract] public class ActionListHeader { [DataMember] public string ListID, ListName, CreatedDate; [DataMember] public int ContactCount; }
    [DataContract] public class ContactListDetail { [DataMember] public string ListID, ContactID, ContactName, ClientName, Email, Phone, Mobile; }
    [DataContract] public class MandatedContact { [DataMember] public string ContactID, ContactName, ClientName, Email, Phone; }
    [DataContract] public class ClientRevenue { [DataMember] public string ClientID, ClientName, Period; [DataMember] public double Revenue; }
    [DataContract] public class InactiveClientDrilldown { [DataMember] public string ClientID, ClientName, LastActivity, Age; }
    /// <summary>
    /// Summary rows fill only ActivityTypeID, ActivityType and Count. Rows from the drill-down and
    /// detail calls fill the activity fields and leave Count at 0.
    /// </summary>
    [DataContract] public class ClientContactService { [DataMember] public string ActivityID, ActivityTypeID, ActivityType, ActivityDate, Subject, ContactName, UserName; [DataMember] public int Count; }
    /// <summary>
    /// Total is the sum of Count over Services, so a period with no activity has Total 0 and an
    /// empty array.
    /// </summary>
    [DataContract] public class ClientContactServicePeriod { [DataMember] public string FromDate, EndDate; [DataMember] public int Total; [DataMember] public ClientContactService[] Services; }
    /// <summary>
    /// Age holds one of the bucket labels 0-30, 31-60, 61-90, 90+ or Never, and Count holds the
    /// number of contacts of Type in that bucket.
    /// </summary>
    [DataContract] public class NoTouchAgeing { [DataMember] public string Type, Age; [DataMember] public int Count; }
    [DataContract] public class NoTouchDrillDown { [DataMember] public string ContactID, ContactName, ClientName, Email, Phone, LastActivity; }
    [DataContract] public class ReadershipContent { [DataMember] public string ProductID, Title, LastRead; [DataMember] public int ReadCount; }
    [DataContract] public class ResearchResponseData { [DataMember] public NameValuePair[] ResearchTypes, Sectors, Corporates, Analysts, Years, Products; }
    [DataContract] public class MeetingHdr { [DataMember] public string MeetingID, Subject, MeetingDate, Location, ClientName; }
    [DataContract] public class MeetingDetail { [DataMember] public string MeetingID, Subject, MeetingDate, Location, Notes, ClientName; [DataMember] public Contact[] Attendees; }
    /// <summary>
    /// Period is the strftime text of the chosen grouping, such as a four-digit year for Year, or a
    /// year and a week number joined by -W for Week.
    /// </summary>
    [DataContract] public class DrillDownDetails { [DataMember] public string Period; [DataMember] public int Count; }
    [DataContract] public class EventBase { [DataMember] public string EventID, EventName, StartDate, EndDate, Venue, Description; }
    [DataContract] public class EventContact { [DataMember] public string ContactID, ContactName, ClientName, Email, Phone; }
    [DataContract] public class EventClient { [DataMember] public string ClientID, ClientName, City, Country; }
    [DataContract] public class EventCorporate { [DataMember] public string CorporateID, CorporateName, Sector; }
    [DataContract] public class EventAnalyst { [DataMember] public string AnalystID, AnalystName, Email; }
    /// <summary>
    /// When a request is saved, RequestID is not written and EventID comes from the separate event
    /// argument; the other fields are stored as given.
    /// </summary>
    [DataContract] public class ContactRequest { [DataMember] public string RequestID, EventID, ContactID, CorporateID, AnalystID, RequestedTime, Comments; }
    /// <summary>
    /// Read from EventMeetings with the names joined in; a name stays null when its id has no
    /// matching row.
    /// </summary>
    [DataContract] public class ContactSchedule { [DataMember] public string EventID, ContactID, ContactName, CorporateID, CorporateName, AnalystID, AnalystName, MeetingTime, Venue; }
    [DataContract] public class CorpSchedule { [DataMember] public string CorporateID, CorporateName; [DataMember] public ContactSchedule[] Meetings; }
    [DataContract] public class AnalystSchedule { [DataMember] public string AnalystID, AnalystName; [DataMember] public ContactSchedule[] Meetings; }
}
