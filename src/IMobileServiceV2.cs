namespace ZensaVia.CalvaLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CalvaLix.IMobileServiceV2")]
    public interface IMobileServiceV2 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ImportCallsV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ImportCallsV2Response")]
        bool ImportCallsV2(System.IO.Stream data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ImportCallsV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ImportCallsV2Response")]
        System.Threading.Tasks.Task<bool> ImportCallsV2Async(System.IO.Stream data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetResearchViewV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetResearchViewV2Response")]
        string GetResearchViewV2(string ProductId, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetResearchViewV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetResearchViewV2Response")]
        System.Threading.Tasks.Task<string> GetResearchViewV2Async(string ProductId, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/BindActivityTypeV2", ReplyAction="http://tempuri.org/IMobileServiceV2/BindActivityTypeV2Response")]
        LogActMobile BindActivityTypeV2(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/BindActivityTypeV2", ReplyAction="http://tempuri.org/IMobileServiceV2/BindActivityTypeV2Response")]
        System.Threading.Tasks.Task<LogActMobile> BindActivityTypeV2Async(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetLastSyncV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetLastSyncV2Response")]
        string GetLastSyncV2(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetLastSyncV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetLastSyncV2Response")]
        System.Threading.Tasks.Task<string> GetLastSyncV2Async(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/SaveLogActivityV2", ReplyAction="http://tempuri.org/IMobileServiceV2/SaveLogActivityV2Response")]
        bool SaveLogActivityV2(System.IO.Stream data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/SaveLogActivityV2", ReplyAction="http://tempuri.org/IMobileServiceV2/SaveLogActivityV2Response")]
        System.Threading.Tasks.Task<bool> SaveLogActivityV2Async(System.IO.Stream data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetListContactNumberV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetListContactNumberV2Response")]
        string[] GetListContactNumberV2(string ListID, string Type, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetListContactNumberV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetListContactNumberV2Response")]
        System.Threading.Tasks.Task<string[]> GetListContactNumberV2Async(string ListID, string Type, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetAutoCompleteDataV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetAutoCompleteDataV2Response")]
        AutoCompleteData[] GetAutoCompleteDataV2(string KeyWord, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetAutoCompleteDataV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetAutoCompleteDataV2Response")]
        System.Threading.Tasks.Task<AutoCompleteData[]> GetAutoCompleteDataV2Async(string KeyWord, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetAutoCompleteContactV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetAutoCompleteContactV2Response")]
        NameValuePair[] GetAutoCompleteContactV2(string KeyWord, string Type, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetAutoCompleteContactV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetAutoCompleteContactV2Response")]
        System.Threading.Tasks.Task<NameValuePair[]> GetAutoCompleteContactV2Async(string KeyWord, string Type, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/SendEmailfromMenuV2", ReplyAction="http://tempuri.org/IMobileServiceV2/SendEmailfromMenuV2Response")]
        string SendEmailfromMenuV2(System.IO.Stream data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/SendEmailfromMenuV2", ReplyAction="http://tempuri.org/IMobileServiceV2/SendEmailfromMenuV2Response")]
        System.Threading.Tasks.Task<string> SendEmailfromMenuV2Async(System.IO.Stream data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetRevenueClientStatsV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetRevenueClientStatsV2Response")]
        ClientRevenue[] GetRevenueClientStatsV2(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetRevenueClientStatsV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetRevenueClientStatsV2Response")]
        System.Threading.Tasks.Task<ClientRevenue[]> GetRevenueClientStatsV2Async(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetClientRevenueV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetClientRevenueV2Response")]
        ClientRevenue[] GetClientRevenueV2(string ClientID, string ViewType, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetClientRevenueV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetClientRevenueV2Response")]
        System.Threading.Tasks.Task<ClientRevenue[]> GetClientRevenueV2Async(string ClientID, string ViewType, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetInactiveClientDrillDownV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetInactiveClientDrillDownV2Response")]
        InactiveClientDrilldown[] GetInactiveClientDrillDownV2(string Ageing, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetInactiveClientDrillDownV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetInactiveClientDrillDownV2Response")]
        System.Threading.Tasks.Task<InactiveClientDrilldown[]> GetInactiveClientDrillDownV2Async(string Ageing, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetOpenCallsCountV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetOpenCallsCountV2Response")]
        string GetOpenCallsCountV2(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetOpenCallsCountV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetOpenCallsCountV2Response")]
        System.Threading.Tasks.Task<string> GetOpenCallsCountV2Async(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetOpenCallsDetailV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetOpenCallsDetailV2Response")]
        OpenCallsDetail[] GetOpenCallsDetailV2(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetOpenCallsDetailV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetOpenCallsDetailV2Response")]
        System.Threading.Tasks.Task<OpenCallsDetail[]> GetOpenCallsDetailV2Async(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/UpdateOpenCallsV2", ReplyAction="http://tempuri.org/IMobileServiceV2/UpdateOpenCallsV2Response")]
        string UpdateOpenCallsV2(System.IO.Stream data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/UpdateOpenCallsV2", ReplyAction="http://tempuri.org/IMobileServiceV2/UpdateOpenCallsV2Response")]
        System.Threading.Tasks.Task<string> UpdateOpenCallsV2Async(System.IO.Stream data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetRelationshipV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetRelationshipV2Response")]
        Relationship[] GetRelationshipV2(string ContactID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetRelationshipV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetRelationshipV2Response")]
        System.Threading.Tasks.Task<Relationship[]> GetRelationshipV2Async(string ContactID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetContactListHdrV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetContactListHdrV2Response")]
        ContactListHeader[] GetContactListHdrV2(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetContactListHdrV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetContactListHdrV2Response")]
        System.Threading.Tasks.Task<ContactListHeader[]> GetContactListHdrV2Async(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetContactListDetailsV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetContactListDetailsV2Response")]
        ContactListDetail[] GetContactListDetailsV2(string ContactListID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetContactListDetailsV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetContactListDetailsV2Response")]
        System.Threading.Tasks.Task<ContactListDetail[]> GetContactListDetailsV2Async(string ContactListID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetActionListHdrV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetActionListHdrV2Response")]
        ActionListHeader[] GetActionListHdrV2(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetActionListHdrV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetActionListHdrV2Response")]
        System.Threading.Tasks.Task<ActionListHeader[]> GetActionListHdrV2Async(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetActionListDetailsV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetActionListDetailsV2Response")]
        ContactListDetail[] GetActionListDetailsV2(string ActionListID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetActionListDetailsV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetActionListDetailsV2Response")]
        System.Threading.Tasks.Task<ContactListDetail[]> GetActionListDetailsV2Async(string ActionListID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetMandatedContactsV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetMandatedContactsV2Response")]
        MandatedContact[] GetMandatedContactsV2(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetMandatedContactsV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetMandatedContactsV2Response")]
        System.Threading.Tasks.Task<MandatedContact[]> GetMandatedContactsV2Async(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ClientDetailV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ClientDetailV2Response")]
        Client ClientDetailV2(string ClientID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ClientDetailV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ClientDetailV2Response")]
        System.Threading.Tasks.Task<Client> ClientDetailV2Async(string ClientID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/MakeCallV2", ReplyAction="http://tempuri.org/IMobileServiceV2/MakeCallV2Response")]
        bool MakeCallV2(string PhnNo, string ContactID, string CallType, string CallTime, string Duration, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/MakeCallV2", ReplyAction="http://tempuri.org/IMobileServiceV2/MakeCallV2Response")]
        System.Threading.Tasks.Task<bool> MakeCallV2Async(string PhnNo, string ContactID, string CallType, string CallTime, string Duration, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ContactDetailV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ContactDetailV2Response")]
        Contact ContactDetailV2(string ContactID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ContactDetailV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ContactDetailV2Response")]
        System.Threading.Tasks.Task<Contact> ContactDetailV2Async(string ContactID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/CorporateDetailV2", ReplyAction="http://tempuri.org/IMobileServiceV2/CorporateDetailV2Response")]
        Corporate CorporateDetailV2(string CorporateID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/CorporateDetailV2", ReplyAction="http://tempuri.org/IMobileServiceV2/CorporateDetailV2Response")]
        System.Threading.Tasks.Task<Corporate> CorporateDetailV2Async(string CorporateID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ContactsCountV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ContactsCountV2Response")]
        string[] ContactsCountV2(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ContactsCountV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ContactsCountV2Response")]
        System.Threading.Tasks.Task<string[]> ContactsCountV2Async(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ClientServiceSummaryV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ClientServiceSummaryV2Response")]
        ClientContactServicePeriod ClientServiceSummaryV2(string FromDate, string EndDate, string ClientID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ClientServiceSummaryV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ClientServiceSummaryV2Response")]
        System.Threading.Tasks.Task<ClientContactServicePeriod> ClientServiceSummaryV2Async(string FromDate, string EndDate, string ClientID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ClientServiceDrillDownV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ClientServiceDrillDownV2Response")]
        ClientContactService[] ClientServiceDrillDownV2(string ClientID, string ActivityID, string View, string Count, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ClientServiceDrillDownV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ClientServiceDrillDownV2Response")]
        System.Threading.Tasks.Task<ClientContactService[]> ClientServiceDrillDownV2Async(string ClientID, string ActivityID, string View, string Count, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ClientServiceDetailV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ClientServiceDetailV2Response")]
        ClientContactService[] ClientServiceDetailV2(string ClientID, string startIndex, string endIndex, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ClientServiceDetailV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ClientServiceDetailV2Response")]
        System.Threading.Tasks.Task<ClientContactService[]> ClientServiceDetailV2Async(string ClientID, string startIndex, string endIndex, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ContactServiceSummaryV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ContactServiceSummaryV2Response")]
        ClientContactServicePeriod ContactServiceSummaryV2(string FromDate, string EndDate, string ContactID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ContactServiceSummaryV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ContactServiceSummaryV2Response")]
        System.Threading.Tasks.Task<ClientContactServicePeriod> ContactServiceSummaryV2Async(string FromDate, string EndDate, string ContactID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ContactServiceDrillDownV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ContactServiceDrillDownV2Response")]
        ClientContactService[] ContactServiceDrillDownV2(string ContactID, string ActivityID, string View, string Count, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ContactServiceDrillDownV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ContactServiceDrillDownV2Response")]
        System.Threading.Tasks.Task<ClientContactService[]> ContactServiceDrillDownV2Async(string ContactID, string ActivityID, string View, string Count, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ContactServiceDetailV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ContactServiceDetailV2Response")]
        ClientContactService[] ContactServiceDetailV2(string ContactID, string startIndex, string endIndex, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ContactServiceDetailV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ContactServiceDetailV2Response")]
        System.Threading.Tasks.Task<ClientContactService[]> ContactServiceDetailV2Async(string ContactID, string startIndex, string endIndex, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/RecentActivitiesV2", ReplyAction="http://tempuri.org/IMobileServiceV2/RecentActivitiesV2Response")]
        ActivityHistory1[] RecentActivitiesV2(string UserName, string Domain, string StartIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/RecentActivitiesV2", ReplyAction="http://tempuri.org/IMobileServiceV2/RecentActivitiesV2Response")]
        System.Threading.Tasks.Task<ActivityHistory1[]> RecentActivitiesV2Async(string UserName, string Domain, string StartIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetDashboardCountsV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetDashboardCountsV2Response")]
        DashboardCount GetDashboardCountsV2(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetDashboardCountsV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetDashboardCountsV2Response")]
        System.Threading.Tasks.Task<DashboardCount> GetDashboardCountsV2Async(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/SendSMSBlastV2", ReplyAction="http://tempuri.org/IMobileServiceV2/SendSMSBlastV2Response")]
        string SendSMSBlastV2(System.IO.Stream data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/SendSMSBlastV2", ReplyAction="http://tempuri.org/IMobileServiceV2/SendSMSBlastV2Response")]
        System.Threading.Tasks.Task<string> SendSMSBlastV2Async(System.IO.Stream data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/SendEmailBlastV2", ReplyAction="http://tempuri.org/IMobileServiceV2/SendEmailBlastV2Response")]
        string SendEmailBlastV2(System.IO.Stream data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/SendEmailBlastV2", ReplyAction="http://tempuri.org/IMobileServiceV2/SendEmailBlastV2Response")]
        System.Threading.Tasks.Task<string> SendEmailBlastV2Async(System.IO.Stream data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/SendResearchBlastV2", ReplyAction="http://tempuri.org/IMobileServiceV2/SendResearchBlastV2Response")]
        string SendResearchBlastV2(System.IO.Stream data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/SendResearchBlastV2", ReplyAction="http://tempuri.org/IMobileServiceV2/SendResearchBlastV2Response")]
        System.Threading.Tasks.Task<string> SendResearchBlastV2Async(System.IO.Stream data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetUserContentComboListV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetUserContentComboListV2Response")]
        ResearchResponseData GetUserContentComboListV2(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetUserContentComboListV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetUserContentComboListV2Response")]
        System.Threading.Tasks.Task<ResearchResponseData> GetUserContentComboListV2Async(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetAnalystViaSectorV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetAnalystViaSectorV2Response")]
        ResearchResponseData GetAnalystViaSectorV2(string ResearchType, string SectorID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetAnalystViaSectorV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetAnalystViaSectorV2Response")]
        System.Threading.Tasks.Task<ResearchResponseData> GetAnalystViaSectorV2Async(string ResearchType, string SectorID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetResearchViaTypeV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetResearchViaTypeV2Response")]
        ResearchResponseData GetResearchViaTypeV2(string ResearchType, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetResearchViaTypeV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetResearchViaTypeV2Response")]
        System.Threading.Tasks.Task<ResearchResponseData> GetResearchViaTypeV2Async(string ResearchType, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetAnalystViaCorporateV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetAnalystViaCorporateV2Response")]
        ResearchResponseData GetAnalystViaCorporateV2(string ResearchType, string Corporate, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetAnalystViaCorporateV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetAnalystViaCorporateV2Response")]
        System.Threading.Tasks.Task<ResearchResponseData> GetAnalystViaCorporateV2Async(string ResearchType, string Corporate, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetResearchViaYearV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetResearchViaYearV2Response")]
        ResearchResponseData GetResearchViaYearV2(string ResearchType, string FilterBy, string User, string Year, string Corparate, string Sector, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetResearchViaYearV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetResearchViaYearV2Response")]
        System.Threading.Tasks.Task<ResearchResponseData> GetResearchViaYearV2Async(string ResearchType, string FilterBy, string User, string Year, string Corparate, string Sector, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetResearchViaAnalystV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetResearchViaAnalystV2Response")]
        ResearchResponseData GetResearchViaAnalystV2(string ResearchType, string FilterBy, string User, string Corparate, string Sector, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetResearchViaAnalystV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetResearchViaAnalystV2Response")]
        System.Threading.Tasks.Task<ResearchResponseData> GetResearchViaAnalystV2Async(string ResearchType, string FilterBy, string User, string Corparate, string Sector, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetNoTouchAgeingV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetNoTouchAgeingV2Response")]
        NoTouchAgeing[] GetNoTouchAgeingV2(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetNoTouchAgeingV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetNoTouchAgeingV2Response")]
        System.Threading.Tasks.Task<NoTouchAgeing[]> GetNoTouchAgeingV2Async(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetNoTouchDrillDownV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetNoTouchDrillDownV2Response")]
        NoTouchDrillDown[] GetNoTouchDrillDownV2(string Type, string age, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetNoTouchDrillDownV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetNoTouchDrillDownV2Response")]
        System.Threading.Tasks.Task<NoTouchDrillDown[]> GetNoTouchDrillDownV2Async(string Type, string age, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetActivityDrillDownV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetActivityDrillDownV2Response")]
        NoTouchDrillDown[] GetActivityDrillDownV2(string OrderID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetActivityDrillDownV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetActivityDrillDownV2Response")]
        System.Threading.Tasks.Task<NoTouchDrillDown[]> GetActivityDrillDownV2Async(string OrderID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetReadershipV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetReadershipV2Response")]
        ReadershipContent[] GetReadershipV2(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetReadershipV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetReadershipV2Response")]
        System.Threading.Tasks.Task<ReadershipContent[]> GetReadershipV2Async(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetReadershipDrillDownMobileV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetReadershipDrillDownMobileV2Response")]
        NoTouchDrillDown[] GetReadershipDrillDownMobileV2(string prodId, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetReadershipDrillDownMobileV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetReadershipDrillDownMobileV2Response")]
        System.Threading.Tasks.Task<NoTouchDrillDown[]> GetReadershipDrillDownMobileV2Async(string prodId, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetMeetingCountV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetMeetingCountV2Response")]
        string GetMeetingCountV2(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetMeetingCountV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetMeetingCountV2Response")]
        System.Threading.Tasks.Task<string> GetMeetingCountV2Async(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetMeetingHeaderV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetMeetingHeaderV2Response")]
        MeetingHdr[] GetMeetingHeaderV2(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetMeetingHeaderV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetMeetingHeaderV2Response")]
        System.Threading.Tasks.Task<MeetingHdr[]> GetMeetingHeaderV2Async(string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetMeetingDetlV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetMeetingDetlV2Response")]
        MeetingDetail GetMeetingDetlV2(string MeetID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetMeetingDetlV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetMeetingDetlV2Response")]
        System.Threading.Tasks.Task<MeetingDetail> GetMeetingDetlV2Async(string MeetID, string UserName, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetData", ReplyAction="http://tempuri.org/IMobileServiceV2/GetDataResponse")]
        string GetData(string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetData", ReplyAction="http://tempuri.org/IMobileServiceV2/GetDataResponse")]
        System.Threading.Tasks.Task<string> GetDataAsync(string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/getInboundCallDrillDown", ReplyAction="http://tempuri.org/IMobileServiceV2/getInboundCallDrillDownResponse")]
        DrillDownDetails[] getInboundCallDrillDown(string type, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/getInboundCallDrillDown", ReplyAction="http://tempuri.org/IMobileServiceV2/getInboundCallDrillDownResponse")]
        System.Threading.Tasks.Task<DrillDownDetails[]> getInboundCallDrillDownAsync(string type, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/getOutboundCallDrillDown", ReplyAction="http://tempuri.org/IMobileServiceV2/getOutboundCallDrillDownResponse")]
        DrillDownDetails[] getOutboundCallDrillDown(string type, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/getOutboundCallDrillDown", ReplyAction="http://tempuri.org/IMobileServiceV2/getOutboundCallDrillDownResponse")]
        System.Threading.Tasks.Task<DrillDownDetails[]> getOutboundCallDrillDownAsync(string type, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/getMeetingsDrillDown", ReplyAction="http://tempuri.org/IMobileServiceV2/getMeetingsDrillDownResponse")]
        DrillDownDetails[] getMeetingsDrillDown(string type, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/getMeetingsDrillDown", ReplyAction="http://tempuri.org/IMobileServiceV2/getMeetingsDrillDownResponse")]
        System.Threading.Tasks.Task<DrillDownDetails[]> getMeetingsDrillDownAsync(string type, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/getBespokeDrillDown", ReplyAction="http://tempuri.org/IMobileServiceV2/getBespokeDrillDownResponse")]
        DrillDownDetails[] getBespokeDrillDown(string type, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/getBespokeDrillDown", ReplyAction="http://tempuri.org/IMobileServiceV2/getBespokeDrillDownResponse")]
        System.Threading.Tasks.Task<DrillDownDetails[]> getBespokeDrillDownAsync(string type, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewUpcommingEvents", ReplyAction="http://tempuri.org/IMobileServiceV2/viewUpcommingEventsResponse")]
        EventBase[] viewUpcommingEvents(string asofdate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewUpcommingEvents", ReplyAction="http://tempuri.org/IMobileServiceV2/viewUpcommingEventsResponse")]
        System.Threading.Tasks.Task<EventBase[]> viewUpcommingEventsAsync(string asofdate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewEventDetails", ReplyAction="http://tempuri.org/IMobileServiceV2/viewEventDetailsResponse")]
        EventBase viewEventDetails(string eventId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewEventDetails", ReplyAction="http://tempuri.org/IMobileServiceV2/viewEventDetailsResponse")]
        System.Threading.Tasks.Task<EventBase> viewEventDetailsAsync(string eventId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/saveRequest", ReplyAction="http://tempuri.org/IMobileServiceV2/saveRequestResponse")]
        void saveRequest(string eventId, ContactRequest newRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/saveRequest", ReplyAction="http://tempuri.org/IMobileServiceV2/saveRequestResponse")]
        System.Threading.Tasks.Task saveRequestAsync(string eventId, ContactRequest newRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewAllRequest", ReplyAction="http://tempuri.org/IMobileServiceV2/viewAllRequestResponse")]
        ContactRequest[] viewAllRequest(string eventId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewAllRequest", ReplyAction="http://tempuri.org/IMobileServiceV2/viewAllRequestResponse")]
        System.Threading.Tasks.Task<ContactRequest[]> viewAllRequestAsync(string eventId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewRequestByContactId", ReplyAction="http://tempuri.org/IMobileServiceV2/viewRequestByContactIdResponse")]
        ContactRequest[] viewRequestByContactId(string eventId, string contactId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewRequestByContactId", ReplyAction="http://tempuri.org/IMobileServiceV2/viewRequestByContactIdResponse")]
        System.Threading.Tasks.Task<ContactRequest[]> viewRequestByContactIdAsync(string eventId, string contactId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewAllContacts", ReplyAction="http://tempuri.org/IMobileServiceV2/viewAllContactsResponse")]
        EventContact[] viewAllContacts(string eventId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewAllContacts", ReplyAction="http://tempuri.org/IMobileServiceV2/viewAllContactsResponse")]
        System.Threading.Tasks.Task<EventContact[]> viewAllContactsAsync(string eventId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewAllClients", ReplyAction="http://tempuri.org/IMobileServiceV2/viewAllClientsResponse")]
        EventClient[] viewAllClients(string eventId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewAllClients", ReplyAction="http://tempuri.org/IMobileServiceV2/viewAllClientsResponse")]
        System.Threading.Tasks.Task<EventClient[]> viewAllClientsAsync(string eventId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewAllCorporates", ReplyAction="http://tempuri.org/IMobileServiceV2/viewAllCorporatesResponse")]
        EventCorporate[] viewAllCorporates(string eventId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewAllCorporates", ReplyAction="http://tempuri.org/IMobileServiceV2/viewAllCorporatesResponse")]
        System.Threading.Tasks.Task<EventCorporate[]> viewAllCorporatesAsync(string eventId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewAllCorporateByCorpID", ReplyAction="http://tempuri.org/IMobileServiceV2/viewAllCorporateByCorpIDResponse")]
        EventCorporate[] viewAllCorporateByCorpID(string eventId, string CorpID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewAllCorporateByCorpID", ReplyAction="http://tempuri.org/IMobileServiceV2/viewAllCorporateByCorpIDResponse")]
        System.Threading.Tasks.Task<EventCorporate[]> viewAllCorporateByCorpIDAsync(string eventId, string CorpID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewAllAnalyst", ReplyAction="http://tempuri.org/IMobileServiceV2/viewAllAnalystResponse")]
        EventAnalyst[] viewAllAnalyst(string eventId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewAllAnalyst", ReplyAction="http://tempuri.org/IMobileServiceV2/viewAllAnalystResponse")]
        System.Threading.Tasks.Task<EventAnalyst[]> viewAllAnalystAsync(string eventId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/searchClientContact", ReplyAction="http://tempuri.org/IMobileServiceV2/searchClientContactResponse")]
        EventContact[] searchClientContact(string searchCriteria);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/searchClientContact", ReplyAction="http://tempuri.org/IMobileServiceV2/searchClientContactResponse")]
        System.Threading.Tasks.Task<EventContact[]> searchClientContactAsync(string searchCriteria);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/searchClients", ReplyAction="http://tempuri.org/IMobileServiceV2/searchClientsResponse")]
        EventClient[] searchClients(string searchCriteria);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/searchClients", ReplyAction="http://tempuri.org/IMobileServiceV2/searchClientsResponse")]
        System.Threading.Tasks.Task<EventClient[]> searchClientsAsync(string searchCriteria);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/searchCorporate", ReplyAction="http://tempuri.org/IMobileServiceV2/searchCorporateResponse")]
        EventCorporate[] searchCorporate(string searchCriteria);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/searchCorporate", ReplyAction="http://tempuri.org/IMobileServiceV2/searchCorporateResponse")]
        System.Threading.Tasks.Task<EventCorporate[]> searchCorporateAsync(string searchCriteria);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/searchAnalyst", ReplyAction="http://tempuri.org/IMobileServiceV2/searchAnalystResponse")]
        EventAnalyst[] searchAnalyst(string searchCriteria);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/searchAnalyst", ReplyAction="http://tempuri.org/IMobileServiceV2/searchAnalystResponse")]
        System.Threading.Tasks.Task<EventAnalyst[]> searchAnalystAsync(string searchCriteria);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewContactSchedule", ReplyAction="http://tempuri.org/IMobileServiceV2/viewContactScheduleResponse")]
        ContactSchedule[] viewContactSchedule(string eventId, string contactId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewContactSchedule", ReplyAction="http://tempuri.org/IMobileServiceV2/viewContactScheduleResponse")]
        System.Threading.Tasks.Task<ContactSchedule[]> viewContactScheduleAsync(string eventId, string contactId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewCorporateSchedule", ReplyAction="http://tempuri.org/IMobileServiceV2/viewCorporateScheduleResponse")]
        CorpSchedule viewCorporateSchedule(string eventId, string corporateId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewCorporateSchedule", ReplyAction="http://tempuri.org/IMobileServiceV2/viewCorporateScheduleResponse")]
        System.Threading.Tasks.Task<CorpSchedule> viewCorporateScheduleAsync(string eventId, string corporateId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewAnalystSchedule", ReplyAction="http://tempuri.org/IMobileServiceV2/viewAnalystScheduleResponse")]
        AnalystSchedule viewAnalystSchedule(string eventId, string analystId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/viewAnalystSchedule", ReplyAction="http://tempuri.org/IMobileServiceV2/viewAnalystScheduleResponse")]
        System.Threading.Tasks.Task<AnalystSchedule> viewAnalystScheduleAsync(string eventId, string analystId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/sendClientSchedule", ReplyAction="http://tempuri.org/IMobileServiceV2/sendClientScheduleResponse")]
        void sendClientSchedule(string eventId, string contactId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/sendClientSchedule", ReplyAction="http://tempuri.org/IMobileServiceV2/sendClientScheduleResponse")]
        System.Threading.Tasks.Task sendClientScheduleAsync(string eventId, string contactId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/sendCorporateSchedule", ReplyAction="http://tempuri.org/IMobileServiceV2/sendCorporateScheduleResponse")]
        void sendCorporateSchedule(string eventId, string corporateId, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/sendCorporateSchedule", ReplyAction="http://tempuri.org/IMobileServiceV2/sendCorporateScheduleResponse")]
        System.Threading.Tasks.Task sendCorporateScheduleAsync(string eventId, string corporateId, string type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/sendAnalystSchedule", ReplyAction="http://tempuri.org/IMobileServiceV2/sendAnalystScheduleResponse")]
        void sendAnalystSchedule(string eventId, string analystId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/sendAnalystSchedule", ReplyAction="http://tempuri.org/IMobileServiceV2/sendAnalystScheduleResponse")]
        System.Threading.Tasks.Task sendAnalystScheduleAsync(string eventId, string analystId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetLicenseKeyV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetLicenseKeyV2Response")]
        string[] GetLicenseKeyV2();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/GetLicenseKeyV2", ReplyAction="http://tempuri.org/IMobileServiceV2/GetLicenseKeyV2Response")]
        System.Threading.Tasks.Task<string[]> GetLicenseKeyV2Async();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/MatchRegistrationKeyV2", ReplyAction="http://tempuri.org/IMobileServiceV2/MatchRegistrationKeyV2Response")]
        string[] MatchRegistrationKeyV2(string regKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/MatchRegistrationKeyV2", ReplyAction="http://tempuri.org/IMobileServiceV2/MatchRegistrationKeyV2Response")]
        System.Threading.Tasks.Task<string[]> MatchRegistrationKeyV2Async(string regKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/UserLoginV2", ReplyAction="http://tempuri.org/IMobileServiceV2/UserLoginV2Response")]
        Authenticate UserLoginV2(string UserName, string Password, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/UserLoginV2", ReplyAction="http://tempuri.org/IMobileServiceV2/UserLoginV2Response")]
        System.Threading.Tasks.Task<Authenticate> UserLoginV2Async(string UserName, string Password, string Domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/NewUserRegistrationV2", ReplyAction="http://tempuri.org/IMobileServiceV2/NewUserRegistrationV2Response")]
        Authenticate NewUserRegistrationV2(RegistrationRequest newRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/NewUserRegistrationV2", ReplyAction="http://tempuri.org/IMobileServiceV2/NewUserRegistrationV2Response")]
        System.Threading.Tasks.Task<Authenticate> NewUserRegistrationV2Async(RegistrationRequest newRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/SearchAllV2", ReplyAction="http://tempuri.org/IMobileServiceV2/SearchAllV2Response")]
        Search SearchAllV2(string SearchWith, string UserName, string SearchFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/SearchAllV2", ReplyAction="http://tempuri.org/IMobileServiceV2/SearchAllV2Response")]
        System.Threading.Tasks.Task<Search> SearchAllV2Async(string SearchWith, string UserName, string SearchFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ContactSearchV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ContactSearchV2Response")]
        Contact[] ContactSearchV2(string SearchWith, string SearchType, string ContactType, string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ContactSearchV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ContactSearchV2Response")]
        System.Threading.Tasks.Task<Contact[]> ContactSearchV2Async(string SearchWith, string SearchType, string ContactType, string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/CorporateSearchV2", ReplyAction="http://tempuri.org/IMobileServiceV2/CorporateSearchV2Response")]
        Corporate[] CorporateSearchV2(string SearchWith, string SearchType, string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/CorporateSearchV2", ReplyAction="http://tempuri.org/IMobileServiceV2/CorporateSearchV2Response")]
        System.Threading.Tasks.Task<Corporate[]> CorporateSearchV2Async(string SearchWith, string SearchType, string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ClientSearchV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ClientSearchV2Response")]
        Client[] ClientSearchV2(string SearchWith, string SearchType, string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/ClientSearchV2", ReplyAction="http://tempuri.org/IMobileServiceV2/ClientSearchV2Response")]
        System.Threading.Tasks.Task<Client[]> ClientSearchV2Async(string SearchWith, string SearchType, string UserID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/SendSMSV2", ReplyAction="http://tempuri.org/IMobileServiceV2/SendSMSV2Response")]
        string SendSMSV2(System.IO.Stream data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/SendSMSV2", ReplyAction="http://tempuri.org/IMobileServiceV2/SendSMSV2Response")]
        System.Threading.Tasks.Task<string> SendSMSV2Async(System.IO.Stream data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/SendEmailV2", ReplyAction="http://tempuri.org/IMobileServiceV2/SendEmailV2Response")]
        string SendEmailV2(System.IO.Stream data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/SendEmailV2", ReplyAction="http://tempuri.org/IMobileServiceV2/SendEmailV2Response")]
        System.Threading.Tasks.Task<string> SendEmailV2Async(System.IO.Stream data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/SendResearchV2", ReplyAction="http://tempuri.org/IMobileServiceV2/SendResearchV2Response")]
        string SendResearchV2(System.IO.Stream data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMobileServiceV2/SendResearchV2", ReplyAction="http://tempuri.org/IMobileServiceV2/SendResearchV2Response")]
        System.Threading.Tasks.Task<string> SendResearchV2Async(System.IO.Stream data);
    }
}
