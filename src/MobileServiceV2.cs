using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using Mono.Data.Sqlite;

namespace ZensaVia.CalvaLix
{
    public class MobileServiceV2 : IMobileServiceV2
    {
        public static string Db;
        // The signed-in user's id: every query that uses it takes UserName as @p0 and Domain as @p1.
        const string U = "(SELECT UserID FROM Users WHERE UserName=@p0 AND Domain=@p1)";

        static SqliteCommand Cmd(SqliteConnection c, string sql, object[] p)
        {
            var cmd = new SqliteCommand(sql, c);
            for (int i = 0; i < p.Length; i++) cmd.Parameters.AddWithValue("@p" + i, p[i]);
            return cmd;
        }

        // Runs a query and fills one T per row, each column into the field of its name.
        public static T[] Q<T>(string sql, params object[] p) where T : new()
        {
            var rows = new List<T>();
            using (var c = new SqliteConnection("Data Source=" + Db))
            {
                c.Open();
                using (var r = Cmd(c, sql, p).ExecuteReader())
                    while (r.Read())
                    {
                        var o = new T();
                        for (int i = 0; i < r.FieldCount; i++)
                        {
                            var f = typeof(T).GetField(r.GetName(i));
                            if (f != null && !r.IsDBNull(i)) f.SetValue(o, Convert.ChangeType(r.GetValue(i), f.FieldType, CultureInfo.InvariantCulture));
                        }
                        rows.Add(o);
                    }
            }
            return rows.ToArray();
        }

        public static object Exec(string sql, params object[] p)
        {
            using (var c = new SqliteConnection("Data Source=" + Db)) { c.Open(); return Cmd(c, sql, p).ExecuteScalar(); }
        }

        public bool ImportCallsV2(Stream data) { throw new NotImplementedException(); }
        public Task<bool> ImportCallsV2Async(Stream data) => Task.FromResult(ImportCallsV2(data));
        public string GetResearchViewV2(string ProductId, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<string> GetResearchViewV2Async(string ProductId, string UserName, string Domain) => Task.FromResult(GetResearchViewV2(ProductId, UserName, Domain));
        public LogActMobile BindActivityTypeV2(string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<LogActMobile> BindActivityTypeV2Async(string UserName, string Domain) => Task.FromResult(BindActivityTypeV2(UserName, Domain));
        public string GetLastSyncV2(string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<string> GetLastSyncV2Async(string UserName, string Domain) => Task.FromResult(GetLastSyncV2(UserName, Domain));
        public bool SaveLogActivityV2(Stream data) { throw new NotImplementedException(); }
        public Task<bool> SaveLogActivityV2Async(Stream data) => Task.FromResult(SaveLogActivityV2(data));
        public string[] GetListContactNumberV2(string ListID, string Type, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<string[]> GetListContactNumberV2Async(string ListID, string Type, string UserName, string Domain) => Task.FromResult(GetListContactNumberV2(ListID, Type, UserName, Domain));
        public AutoCompleteData[] GetAutoCompleteDataV2(string KeyWord, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<AutoCompleteData[]> GetAutoCompleteDataV2Async(string KeyWord, string UserName, string Domain) => Task.FromResult(GetAutoCompleteDataV2(KeyWord, UserName, Domain));
        public NameValuePair[] GetAutoCompleteContactV2(string KeyWord, string Type, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<NameValuePair[]> GetAutoCompleteContactV2Async(string KeyWord, string Type, string UserName, string Domain) => Task.FromResult(GetAutoCompleteContactV2(KeyWord, Type, UserName, Domain));
        public string SendEmailfromMenuV2(Stream data) { throw new NotImplementedException(); }
        public Task<string> SendEmailfromMenuV2Async(Stream data) => Task.FromResult(SendEmailfromMenuV2(data));
        public ClientRevenue[] GetRevenueClientStatsV2(string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<ClientRevenue[]> GetRevenueClientStatsV2Async(string UserName, string Domain) => Task.FromResult(GetRevenueClientStatsV2(UserName, Domain));
        public ClientRevenue[] GetClientRevenueV2(string ClientID, string ViewType, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<ClientRevenue[]> GetClientRevenueV2Async(string ClientID, string ViewType, string UserName, string Domain) => Task.FromResult(GetClientRevenueV2(ClientID, ViewType, UserName, Domain));
        public InactiveClientDrilldown[] GetInactiveClientDrillDownV2(string Ageing, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<InactiveClientDrilldown[]> GetInactiveClientDrillDownV2Async(string Ageing, string UserName, string Domain) => Task.FromResult(GetInactiveClientDrillDownV2(Ageing, UserName, Domain));
        public string GetOpenCallsCountV2(string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<string> GetOpenCallsCountV2Async(string UserName, string Domain) => Task.FromResult(GetOpenCallsCountV2(UserName, Domain));
        public OpenCallsDetail[] GetOpenCallsDetailV2(string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<OpenCallsDetail[]> GetOpenCallsDetailV2Async(string UserName, string Domain) => Task.FromResult(GetOpenCallsDetailV2(UserName, Domain));
        public string UpdateOpenCallsV2(Stream data) { throw new NotImplementedException(); }
        public Task<string> UpdateOpenCallsV2Async(Stream data) => Task.FromResult(UpdateOpenCallsV2(data));
        public Relationship[] GetRelationshipV2(string ContactID, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<Relationship[]> GetRelationshipV2Async(string ContactID, string UserName, string Domain) => Task.FromResult(GetRelationshipV2(ContactID, UserName, Domain));
        public ContactListHeader[] GetContactListHdrV2(string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<ContactListHeader[]> GetContactListHdrV2Async(string UserName, string Domain) => Task.FromResult(GetContactListHdrV2(UserName, Domain));
        public ContactListDetail[] GetContactListDetailsV2(string ContactListID, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<ContactListDetail[]> GetContactListDetailsV2Async(string ContactListID, string UserName, string Domain) => Task.FromResult(GetContactListDetailsV2(ContactListID, UserName, Domain));
        public ActionListHeader[] GetActionListHdrV2(string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<ActionListHeader[]> GetActionListHdrV2Async(string UserName, string Domain) => Task.FromResult(GetActionListHdrV2(UserName, Domain));
        public ContactListDetail[] GetActionListDetailsV2(string ActionListID, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<ContactListDetail[]> GetActionListDetailsV2Async(string ActionListID, string UserName, string Domain) => Task.FromResult(GetActionListDetailsV2(ActionListID, UserName, Domain));
        public MandatedContact[] GetMandatedContactsV2(string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<MandatedContact[]> GetMandatedContactsV2Async(string UserName, string Domain) => Task.FromResult(GetMandatedContactsV2(UserName, Domain));
        public Client ClientDetailV2(string ClientID, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<Client> ClientDetailV2Async(string ClientID, string UserName, string Domain) => Task.FromResult(ClientDetailV2(ClientID, UserName, Domain));
        public bool MakeCallV2(string PhnNo, string ContactID, string CallType, string CallTime, string Duration, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<bool> MakeCallV2Async(string PhnNo, string ContactID, string CallType, string CallTime, string Duration, string UserName, string Domain) => Task.FromResult(MakeCallV2(PhnNo, ContactID, CallType, CallTime, Duration, UserName, Domain));
        public Contact ContactDetailV2(string ContactID, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<Contact> ContactDetailV2Async(string ContactID, string UserName, string Domain) => Task.FromResult(ContactDetailV2(ContactID, UserName, Domain));
        public Corporate CorporateDetailV2(string CorporateID, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<Corporate> CorporateDetailV2Async(string CorporateID, string UserName, string Domain) => Task.FromResult(CorporateDetailV2(CorporateID, UserName, Domain));
        public string[] ContactsCountV2(string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<string[]> ContactsCountV2Async(string UserName, string Domain) => Task.FromResult(ContactsCountV2(UserName, Domain));
        public ClientContactServicePeriod ClientServiceSummaryV2(string FromDate, string EndDate, string ClientID, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<ClientContactServicePeriod> ClientServiceSummaryV2Async(string FromDate, string EndDate, string ClientID, string UserName, string Domain) => Task.FromResult(ClientServiceSummaryV2(FromDate, EndDate, ClientID, UserName, Domain));
        public ClientContactService[] ClientServiceDrillDownV2(string ClientID, string ActivityID, string View, string Count, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<ClientContactService[]> ClientServiceDrillDownV2Async(string ClientID, string ActivityID, string View, string Count, string UserName, string Domain) => Task.FromResult(ClientServiceDrillDownV2(ClientID, ActivityID, View, Count, UserName, Domain));
        public ClientContactService[] ClientServiceDetailV2(string ClientID, string startIndex, string endIndex, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<ClientContactService[]> ClientServiceDetailV2Async(string ClientID, string startIndex, string endIndex, string UserName, string Domain) => Task.FromResult(ClientServiceDetailV2(ClientID, startIndex, endIndex, UserName, Domain));
        public ClientContactServicePeriod ContactServiceSummaryV2(string FromDate, string EndDate, string ContactID, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<ClientContactServicePeriod> ContactServiceSummaryV2Async(string FromDate, string EndDate, string ContactID, string UserName, string Domain) => Task.FromResult(ContactServiceSummaryV2(FromDate, EndDate, ContactID, UserName, Domain));
        public ClientContactService[] ContactServiceDrillDownV2(string ContactID, string ActivityID, string View, string Count, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<ClientContactService[]> ContactServiceDrillDownV2Async(string ContactID, string ActivityID, string View, string Count, string UserName, string Domain) => Task.FromResult(ContactServiceDrillDownV2(ContactID, ActivityID, View, Count, UserName, Domain));
        public ClientContactService[] ContactServiceDetailV2(string ContactID, string startIndex, string endIndex, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<ClientContactService[]> ContactServiceDetailV2Async(string ContactID, string startIndex, string endIndex, string UserName, string Domain) => Task.FromResult(ContactServiceDetailV2(ContactID, startIndex, endIndex, UserName, Domain));
        public ActivityHistory1[] RecentActivitiesV2(string UserName, string Domain, string StartIndex) { throw new NotImplementedException(); }
        public Task<ActivityHistory1[]> RecentActivitiesV2Async(string UserName, string Domain, string StartIndex) => Task.FromResult(RecentActivitiesV2(UserName, Domain, StartIndex));
        public DashboardCount GetDashboardCountsV2(string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<DashboardCount> GetDashboardCountsV2Async(string UserName, string Domain) => Task.FromResult(GetDashboardCountsV2(UserName, Domain));
        public string SendSMSBlastV2(Stream data) { throw new NotImplementedException(); }
        public Task<string> SendSMSBlastV2Async(Stream data) => Task.FromResult(SendSMSBlastV2(data));
        public string SendEmailBlastV2(Stream data) { throw new NotImplementedException(); }
        public Task<string> SendEmailBlastV2Async(Stream data) => Task.FromResult(SendEmailBlastV2(data));
        public string SendResearchBlastV2(Stream data) { throw new NotImplementedException(); }
        public Task<string> SendResearchBlastV2Async(Stream data) => Task.FromResult(SendResearchBlastV2(data));
        public ResearchResponseData GetUserContentComboListV2(string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<ResearchResponseData> GetUserContentComboListV2Async(string UserName, string Domain) => Task.FromResult(GetUserContentComboListV2(UserName, Domain));
        public ResearchResponseData GetAnalystViaSectorV2(string ResearchType, string SectorID, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<ResearchResponseData> GetAnalystViaSectorV2Async(string ResearchType, string SectorID, string UserName, string Domain) => Task.FromResult(GetAnalystViaSectorV2(ResearchType, SectorID, UserName, Domain));
        public ResearchResponseData GetResearchViaTypeV2(string ResearchType, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<ResearchResponseData> GetResearchViaTypeV2Async(string ResearchType, string UserName, string Domain) => Task.FromResult(GetResearchViaTypeV2(ResearchType, UserName, Domain));
        public ResearchResponseData GetAnalystViaCorporateV2(string ResearchType, string Corporate, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<ResearchResponseData> GetAnalystViaCorporateV2Async(string ResearchType, string Corporate, string UserName, string Domain) => Task.FromResult(GetAnalystViaCorporateV2(ResearchType, Corporate, UserName, Domain));
        public ResearchResponseData GetResearchViaYearV2(string ResearchType, string FilterBy, string User, string Year, string Corparate, string Sector, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<ResearchResponseData> GetResearchViaYearV2Async(string ResearchType, string FilterBy, string User, string Year, string Corparate, string Sector, string UserName, string Domain) => Task.FromResult(GetResearchViaYearV2(ResearchType, FilterBy, User, Year, Corparate, Sector, UserName, Domain));
        public ResearchResponseData GetResearchViaAnalystV2(string ResearchType, string FilterBy, string User, string Corparate, string Sector, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<ResearchResponseData> GetResearchViaAnalystV2Async(string ResearchType, string FilterBy, string User, string Corparate, string Sector, string UserName, string Domain) => Task.FromResult(GetResearchViaAnalystV2(ResearchType, FilterBy, User, Corparate, Sector, UserName, Domain));
        public NoTouchAgeing[] GetNoTouchAgeingV2(string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<NoTouchAgeing[]> GetNoTouchAgeingV2Async(string UserName, string Domain) => Task.FromResult(GetNoTouchAgeingV2(UserName, Domain));
        public NoTouchDrillDown[] GetNoTouchDrillDownV2(string Type, string age, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<NoTouchDrillDown[]> GetNoTouchDrillDownV2Async(string Type, string age, string UserName, string Domain) => Task.FromResult(GetNoTouchDrillDownV2(Type, age, UserName, Domain));
        public NoTouchDrillDown[] GetActivityDrillDownV2(string OrderID, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<NoTouchDrillDown[]> GetActivityDrillDownV2Async(string OrderID, string UserName, string Domain) => Task.FromResult(GetActivityDrillDownV2(OrderID, UserName, Domain));
        public ReadershipContent[] GetReadershipV2(string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<ReadershipContent[]> GetReadershipV2Async(string UserName, string Domain) => Task.FromResult(GetReadershipV2(UserName, Domain));
        public NoTouchDrillDown[] GetReadershipDrillDownMobileV2(string prodId, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<NoTouchDrillDown[]> GetReadershipDrillDownMobileV2Async(string prodId, string UserName, string Domain) => Task.FromResult(GetReadershipDrillDownMobileV2(prodId, UserName, Domain));
        public string GetMeetingCountV2(string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<string> GetMeetingCountV2Async(string UserName, string Domain) => Task.FromResult(GetMeetingCountV2(UserName, Domain));
        public MeetingHdr[] GetMeetingHeaderV2(string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<MeetingHdr[]> GetMeetingHeaderV2Async(string UserName, string Domain) => Task.FromResult(GetMeetingHeaderV2(UserName, Domain));
        public MeetingDetail GetMeetingDetlV2(string MeetID, string UserName, string Domain) { throw new NotImplementedException(); }
        public Task<MeetingDetail> GetMeetingDetlV2Async(string MeetID, string UserName, string Domain) => Task.FromResult(GetMeetingDetlV2(MeetID, UserName, Domain));
        public string GetData(string value) => string.Format("You entered: {0}", value);
        public Task<string> GetDataAsync(string value) => Task.FromResult(GetData(value));
        public DrillDownDetails[] getInboundCallDrillDown(string type, int userId) { throw new NotImplementedException(); }
        public Task<DrillDownDetails[]> getInboundCallDrillDownAsync(string type, int userId) => Task.FromResult(getInboundCallDrillDown(type, userId));
        public DrillDownDetails[] getOutboundCallDrillDown(string type, int userId) { throw new NotImplementedException(); }
        public Task<DrillDownDetails[]> getOutboundCallDrillDownAsync(string type, int userId) => Task.FromResult(getOutboundCallDrillDown(type, userId));
        public DrillDownDetails[] getMeetingsDrillDown(string type, int userId) { throw new NotImplementedException(); }
        public Task<DrillDownDetails[]> getMeetingsDrillDownAsync(string type, int userId) => Task.FromResult(getMeetingsDrillDown(type, userId));
        public DrillDownDetails[] getBespokeDrillDown(string type, int userId) { throw new NotImplementedException(); }
        public Task<DrillDownDetails[]> getBespokeDrillDownAsync(string type, int userId) => Task.FromResult(getBespokeDrillDown(type, userId));
        public EventBase[] viewUpcommingEvents(string asofdate) { throw new NotImplementedException(); }
        public Task<EventBase[]> viewUpcommingEventsAsync(string asofdate) => Task.FromResult(viewUpcommingEvents(asofdate));
        public EventBase viewEventDetails(string eventId) { throw new NotImplementedException(); }
        public Task<EventBase> viewEventDetailsAsync(string eventId) => Task.FromResult(viewEventDetails(eventId));
        public void saveRequest(string eventId, ContactRequest newRequest) { throw new NotImplementedException(); }
        public Task saveRequestAsync(string eventId, ContactRequest newRequest) => Task.Run(() => saveRequest(eventId, newRequest));
        public ContactRequest[] viewAllRequest(string eventId) { throw new NotImplementedException(); }
        public Task<ContactRequest[]> viewAllRequestAsync(string eventId) => Task.FromResult(viewAllRequest(eventId));
        public ContactRequest[] viewRequestByContactId(string eventId, string contactId) { throw new NotImplementedException(); }
        public Task<ContactRequest[]> viewRequestByContactIdAsync(string eventId, string contactId) => Task.FromResult(viewRequestByContactId(eventId, contactId));
        public EventContact[] viewAllContacts(string eventId) { throw new NotImplementedException(); }
        public Task<EventContact[]> viewAllContactsAsync(string eventId) => Task.FromResult(viewAllContacts(eventId));
        public EventClient[] viewAllClients(string eventId) { throw new NotImplementedException(); }
        public Task<EventClient[]> viewAllClientsAsync(string eventId) => Task.FromResult(viewAllClients(eventId));
        public EventCorporate[] viewAllCorporates(string eventId) { throw new NotImplementedException(); }
        public Task<EventCorporate[]> viewAllCorporatesAsync(string eventId) => Task.FromResult(viewAllCorporates(eventId));
        public EventCorporate[] viewAllCorporateByCorpID(string eventId, string CorpID) { throw new NotImplementedException(); }
        public Task<EventCorporate[]> viewAllCorporateByCorpIDAsync(string eventId, string CorpID) => Task.FromResult(viewAllCorporateByCorpID(eventId, CorpID));
        public EventAnalyst[] viewAllAnalyst(string eventId) { throw new NotImplementedException(); }
        public Task<EventAnalyst[]> viewAllAnalystAsync(string eventId) => Task.FromResult(viewAllAnalyst(eventId));
        public EventContact[] searchClientContact(string searchCriteria) { throw new NotImplementedException(); }
        public Task<EventContact[]> searchClientContactAsync(string searchCriteria) => Task.FromResult(searchClientContact(searchCriteria));
        public EventClient[] searchClients(string searchCriteria) { throw new NotImplementedException(); }
        public Task<EventClient[]> searchClientsAsync(string searchCriteria) => Task.FromResult(searchClients(searchCriteria));
        public EventCorporate[] searchCorporate(string searchCriteria) { throw new NotImplementedException(); }
        public Task<EventCorporate[]> searchCorporateAsync(string searchCriteria) => Task.FromResult(searchCorporate(searchCriteria));
        public EventAnalyst[] searchAnalyst(string searchCriteria) { throw new NotImplementedException(); }
        public Task<EventAnalyst[]> searchAnalystAsync(string searchCriteria) => Task.FromResult(searchAnalyst(searchCriteria));
        public ContactSchedule[] viewContactSchedule(string eventId, string contactId) { throw new NotImplementedException(); }
        public Task<ContactSchedule[]> viewContactScheduleAsync(string eventId, string contactId) => Task.FromResult(viewContactSchedule(eventId, contactId));
        public CorpSchedule viewCorporateSchedule(string eventId, string corporateId) { throw new NotImplementedException(); }
        public Task<CorpSchedule> viewCorporateScheduleAsync(string eventId, string corporateId) => Task.FromResult(viewCorporateSchedule(eventId, corporateId));
        public AnalystSchedule viewAnalystSchedule(string eventId, string analystId) { throw new NotImplementedException(); }
        public Task<AnalystSchedule> viewAnalystScheduleAsync(string eventId, string analystId) => Task.FromResult(viewAnalystSchedule(eventId, analystId));
        public void sendClientSchedule(string eventId, string contactId) { throw new NotImplementedException(); }
        public Task sendClientScheduleAsync(string eventId, string contactId) => Task.Run(() => sendClientSchedule(eventId, contactId));
        public void sendCorporateSchedule(string eventId, string corporateId, string type) { throw new NotImplementedException(); }
        public Task sendCorporateScheduleAsync(string eventId, string corporateId, string type) => Task.Run(() => sendCorporateSchedule(eventId, corporateId, type));
        public void sendAnalystSchedule(string eventId, string analystId) { throw new NotImplementedException(); }
        public Task sendAnalystScheduleAsync(string eventId, string analystId) => Task.Run(() => sendAnalystSchedule(eventId, analystId));
        public string[] GetLicenseKeyV2() { throw new NotImplementedException(); }
        public Task<string[]> GetLicenseKeyV2Async() => Task.FromResult(GetLicenseKeyV2());
        public string[] MatchRegistrationKeyV2(string regKey) { throw new NotImplementedException(); }
        public Task<string[]> MatchRegistrationKeyV2Async(string regKey) => Task.FromResult(MatchRegistrationKeyV2(regKey));
        public Authenticate UserLoginV2(string UserName, string Password, string Domain) { throw new NotImplementedException(); }
        public Task<Authenticate> UserLoginV2Async(string UserName, string Password, string Domain) => Task.FromResult(UserLoginV2(UserName, Password, Domain));
        public Authenticate NewUserRegistrationV2(RegistrationRequest newRequest) { throw new NotImplementedException(); }
        public Task<Authenticate> NewUserRegistrationV2Async(RegistrationRequest newRequest) => Task.FromResult(NewUserRegistrationV2(newRequest));
        public Search SearchAllV2(string SearchWith, string UserName, string SearchFilter) { throw new NotImplementedException(); }
        public Task<Search> SearchAllV2Async(string SearchWith, string UserName, string SearchFilter) => Task.FromResult(SearchAllV2(SearchWith, UserName, SearchFilter));
        public Contact[] ContactSearchV2(string SearchWith, string SearchType, string ContactType, string UserID) { throw new NotImplementedException(); }
        public Task<Contact[]> ContactSearchV2Async(string SearchWith, string SearchType, string ContactType, string UserID) => Task.FromResult(ContactSearchV2(SearchWith, SearchType, ContactType, UserID));
        public Corporate[] CorporateSearchV2(string SearchWith, string SearchType, string UserID) { throw new NotImplementedException(); }
        public Task<Corporate[]> CorporateSearchV2Async(string SearchWith, string SearchType, string UserID) => Task.FromResult(CorporateSearchV2(SearchWith, SearchType, UserID));
        public Client[] ClientSearchV2(string SearchWith, string SearchType, string UserID) { throw new NotImplementedException(); }
        public Task<Client[]> ClientSearchV2Async(string SearchWith, string SearchType, string UserID) => Task.FromResult(ClientSearchV2(SearchWith, SearchType, UserID));
        public string SendSMSV2(Stream data) { throw new NotImplementedException(); }
        public Task<string> SendSMSV2Async(Stream data) => Task.FromResult(SendSMSV2(data));
        public string SendEmailV2(Stream data) { throw new NotImplementedException(); }
        public Task<string> SendEmailV2Async(Stream data) => Task.FromResult(SendEmailV2(data));
        public string SendResearchV2(Stream data) { throw new NotImplementedException(); }
        public Task<string> SendResearchV2Async(Stream data) => Task.FromResult(SendResearchV2(data));    }
}
