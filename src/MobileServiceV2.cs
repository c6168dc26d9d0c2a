/*
 * Answers a mobile CRM's requests from a SQLite file. Each public method builds one or more
 * parameterised SQL statements from the shared fragments, runs them through Q, Col, Exec or
 * Changes, and returns data contracts, strings or success flags. Every helper opens and closes its
 * own connection on Db, so the only state held between calls is the static Db and SmsGateway
 * settings. Stream operations parse a JSON body with Body and read its fields with S and Items,
 * and the messaging operations hand recipients and text to Send. Each Async method wraps its
 * synchronous twin, either as a completed task or through Task.Run.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Configuration;
using System.Net.Mail;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using Mono.Data.Sqlite;

namespace ZensaVia.CalvaLix
{
    public class MobileServiceV2 : IMobileServiceV2
    {
        /// <summary>
        /// Db is the path of the SQLite file that each helper opens a fresh connection to, and
        /// SmsGateway is the URL that SMS messages are posted to. Both are static, so all instances
        /// share them, and they are read on each call.
        /// </summary>
        public static string Db, SmsGateway;
        // The signed-in user's id: every query that uses it takes UserName as @p0 and Domain as @p1.
        const string U = "(SELECT UserID FROM Users WHERE UserName=@p0 AND Domain=@p1)";
        const string Mine = "(SELECT ContactID FROM Relationships WHERE UserID=" + U + ")";
        // A contact as the list types hold it, from Contacts c joined to Clients cl.
        const string Cn = "SELECT c.ContactID AS ContactID, c.FirstName||' '||c.LastName AS ContactName, cl.ClientName AS ClientName, c.Email AS Email, c.Phone AS Phone, c.Mobile AS Mobile";
        /// <summary>
        /// The LEFT JOIN keeps contacts that have no client; their ClientName is then null.
        /// </summary>
        const string CnFrom = " FROM Contacts c LEFT JOIN Clients cl ON cl.ClientID=c.ClientID";
        /// <summary>
        /// Every column of the contact plus its client's name, for the Contact contract.
        /// </summary>
        const string Ct = "SELECT c.*, cl.ClientName AS ClientName" + CnFrom;
        /// <summary>
        /// Corporates with their sector's name in Sector; callers filter on the alias o.
        /// </summary>
        const string Corp = "SELECT o.*, Sector FROM Corporates o LEFT JOIN Sectors s ON s.SectorID=o.SectorID";
        /// <summary>
        /// Ends in WHERE, so each caller appends its own condition. ContactName is null when either
        /// part of the name is null, because || with NULL yields NULL in SQLite.
        /// </summary>
        const string Act = "SELECT ActivityID, ActivityTypeID, ActivityType, ActivityDate, Subject, Notes, a.ContactID AS ContactID, c.FirstName||' '||c.LastName AS ContactName, UserName "
            + "FROM Activities a JOIN ActivityTypes USING(ActivityTypeID) LEFT JOIN Contacts c ON c.ContactID=a.ContactID LEFT JOIN Users u ON u.UserID=a.UserID WHERE ";
        /// <summary>
        /// Ends in ListType=, so the caller appends a quoted list type. ContactCount is counted
        /// from ListContacts for each list.
        /// </summary>
        const string Lists = "SELECT ListID, ListName, CreatedDate, (SELECT COUNT(*) FROM ListContacts k WHERE k.ListID=l.ListID) AS ContactCount FROM Lists l WHERE UserID=" + U + " AND ListType=";
        /// <summary>
        /// The user's own meetings; callers append AND conditions or an ORDER BY.
        /// </summary>
        const string Meetings = "SELECT MeetingID, Subject, MeetingDate, Location, Notes, ClientName FROM Meetings LEFT JOIN Clients USING(ClientID) WHERE UserID=" + U;
        const string Attending = " IN (SELECT AttendeeID FROM EventAttendees WHERE EventID=@p0 AND AttendeeType=";
        // Each contact with its last activity (l) and how long ago that was (Age).
        const string Ages = "(SELECT *, CASE WHEN l IS NULL THEN 'Never' WHEN julianday('now') - julianday(l) <= 30 THEN '0-30' WHEN julianday('now') - julianday(l) <= 60 THEN '31-60' "
            + "WHEN julianday('now') - julianday(l) <= 90 THEN '61-90' ELSE '90+' END AS Age FROM (SELECT *, (SELECT MAX(ActivityDate) FROM Activities a WHERE a.ContactID=c.ContactID) AS l FROM Contacts c))";
        /// <summary>
        /// Maps the period names that callers pass to strftime formats, so rows grouped by the
        /// formatted date fall into days, Monday-based week numbers, months or years. Keys match
        /// case-sensitively, so month in lower case is not found.
        /// </summary>
        static readonly Dictionary<string, string> Periods = new Dictionary<string, string> { { "Day", "%Y-%m-%d" }, { "Week", "%Y-W%W" }, { "Month", "%Y-%m" }, { "Year", "%Y" } };
        /// <summary>
        /// The only shapes D accepts. Parsing is exact, so a single-digit month or day, or a T
        /// between date and time, does not parse.
        /// </summary>
        static readonly string[] Formats = { "yyyy-MM-dd", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss" };

        static SqliteCommand Cmd(SqliteConnection c, string sql, object[] p)
        {
            var cmd = new SqliteCommand(sql, c);
            for (int i = 0; i < p.Length; i++) cmd.Parameters.AddWithValue("@p" + i, p[i]);
            return cmd;
        }

        /// <summary>
        /// Opens a new connection to Db for this one query and calls row once per result row while
        /// the reader is open. The reader and the connection are closed when reading ends or when
        /// row throws.
        /// </summary>
        static void Read(string sql, object[] p, Action<SqliteDataReader> row)
        {
            using (var c = new SqliteConnection("Data Source=" + Db))
            {
                c.Open();
                using (var r = Cmd(c, sql, p).ExecuteReader())
                    while (r.Read()) row(r);
            }
        }

        // Runs a query and fills one T per row, each column into the field of its name.
        public static T[] Q<T>(string sql, params object[] p) where T : new()
        {
            // Columns are matched to public fields by exact, case-sensitive name. A column with no
            // such field is skipped, and a NULL leaves the field at its default.
            var rows = new List<T>();
            Read(sql, p, r =>
            {
                var o = new T();
                for (int i = 0; i < r.FieldCount; i++)
                {
                    var f = typeof(T).GetField(r.GetName(i));
                    // ChangeType converts SQLite's storage types to the field's type. COUNT(*)
                    // arrives as a long and becomes an int, and the 1 of SELECT 1 AS Status
                    // becomes true for a bool. When two columns share a name, the later one
                    // overwrites the earlier.
                    if (f != null && !r.IsDBNull(i)) f.SetValue(o, Convert.ChangeType(r.GetValue(i), f.FieldType, CultureInfo.InvariantCulture));
                }
                rows.Add(o);
            });
            return rows.ToArray();
        }

        // Every value of a query, row by row, as strings.
        public static string[] Col(string sql, params object[] p)
        {
            // Values are flattened row by row. Two rows of two columns give four strings: row 1
            // column 1, row 1 column 2, row 2 column 1, row 2 column 2. NULL becomes null, and
            // numbers are formatted in the invariant culture.
            var values = new List<string>();
            Read(sql, p, r => { for (int i = 0; i < r.FieldCount; i++) values.Add(r.IsDBNull(i) ? null : Convert.ToString(r.GetValue(i), CultureInfo.InvariantCulture)); });
            return values.ToArray();
        }

        public static object Exec(string sql, params object[] p)
        {
            // Returns the first column of the first row that the SQL yields, or null when it
            // yields none.
            using (var c = new SqliteConnection("Data Source=" + Db)) { c.Open(); return Cmd(c, sql, p).ExecuteScalar(); }
        }

        /// <summary>
        /// Appends SELECT changes() so that the number of rows the statement inserted, updated or
        /// deleted comes back. changes() sees only statements on its own connection, so both must
        /// run in one Exec. An INSERT ... SELECT that finds no source row gives 0.
        /// </summary>
        static long Changes(string sql, params object[] p) => (long)Exec(sql + "; SELECT changes()", p);

        // A date given as a string: yyyy-MM-dd, or with HH:mm or HH:mm:ss after it; null when it does not parse.
        static string D(string s) => DateTime.TryParseExact(s, Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d)
            ? d.ToString(s.Length > 10 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd", CultureInfo.InvariantCulture) : null;
        static int? I(string s) => int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? i : (int?)null;
        static string N(string s) => string.IsNullOrEmpty(s) ? null : s;
        // The strftime format of a period: Day, Week, Month or Year; null for any other.
        static string P(string period) => period != null && Periods.TryGetValue(period, out var f) ? f : null;

        // A Stream operation's body: one JSON object of named fields, or null when it is not one.
        static Dictionary<string, object> Body(Stream s)
        {
            // DeserializeObject gives a Dictionary for a JSON object and an object[] for an array,
            // so any other top-level value becomes null through as. Malformed JSON throws
            // ArgumentException, which is caught here and also gives null.
            try { return new JavaScriptSerializer().DeserializeObject(new StreamReader(s).ReadToEnd()) as Dictionary<string, object>; }
            catch (ArgumentException) { return null; }
        }

        /// <summary>
        /// Reads one field as a string, with numbers formatted invariantly, so 5 becomes "5". A
        /// missing key, a JSON null or a null d all give null.
        /// </summary>
        static string S(Dictionary<string, object> d, string key) => d != null && d.TryGetValue(key, out var v) && v != null ? Convert.ToString(v, CultureInfo.InvariantCulture) : null;
        /// <summary>
        /// Reads an array of objects under key and skips entries that are not objects. A missing
        /// key or a non-array value gives an empty sequence. d must not be null, so callers check
        /// Body's result first.
        /// </summary>
        static IEnumerable<Dictionary<string, object>> Items(Dictionary<string, object> d, string key) => (d.TryGetValue(key, out var v) ? v as object[] : null)?.OfType<Dictionary<string, object>>() ?? new Dictionary<string, object>[0];
        /// <summary>
        /// Splits the To field at commas without trimming. Send trims each part and drops empty
        /// ones, so a trailing comma adds no recipient.
        /// </summary>
        static string[] To(Dictionary<string, object> d) => S(d, "To")?.Split(',');
        // The given column of each contact of the user's list ListID.
        static string[] ListTo(Dictionary<string, object> d, string column) => Col("SELECT " + column + " FROM ListContacts JOIN Lists USING(ListID) JOIN Contacts c USING(ContactID) WHERE ListID=@p2 AND UserID=" + U,
            S(d, "UserName"), S(d, "Domain"), S(d, "ListID"));

        static ContactListDetail[] ListDetail(string type, string id, string user, string domain) => Q<ContactListDetail>(Cn + ", ListID" + CnFrom
            + " JOIN ListContacts k ON k.ContactID=c.ContactID JOIN Lists l USING(ListID) WHERE ListID=@p2 AND ListType=@p3 AND UserID=" + U, user, domain, id, type);

        // The activities of one client or contact (who: Client or Contact) of the user's firm, @p2 its id.
        static string Of(string who) => "a." + who + "ID=@p2 AND a." + who + "ID IN (SELECT " + who + "ID FROM " + who + "s WHERE Domain=@p1)";

        /// <summary>
        /// Counts the activities of one client or contact per activity type between two dates, both
        /// ends included. Gives null when either date does not parse.
        /// </summary>
        static ClientContactServicePeriod Summary(string who, string from, string end, string id, string user, string domain)
        {
            if (D(from) == null || D(end) == null) return null;
            // Of splices who into the SQL. For Client it expands to a.ClientID=@p2 AND a.ClientID
            // IN (SELECT ClientID FROM Clients WHERE Domain=@p1), which keeps the id inside the
            // caller's domain.
            var s = Q<ClientContactService>("SELECT ActivityTypeID, ActivityType, COUNT(*) AS Count FROM Activities a JOIN ActivityTypes USING(ActivityTypeID) WHERE " + Of(who)
                + " AND date(ActivityDate) BETWEEN @p3 AND @p4 GROUP BY ActivityTypeID", user, domain, id, D(from), D(end));
            // Total adds up the per-type counts: 3 calls and 2 meetings give two Services rows and
            // a Total of 5.
            return new ClientContactServicePeriod { FromDate = D(from), EndDate = D(end), Total = s.Sum(x => x.Count), Services = s };
        }

        static DrillDownDetails[] Drill(string type, string dates, int userId) => P(type) == null ? null
            : Q<DrillDownDetails>("SELECT strftime(@p0, d) AS Period, COUNT(*) AS Count FROM (" + dates + ") GROUP BY Period ORDER BY Period", P(type), userId);

        // The firm's research that matches each filter given (null or empty: any), and what it offers to choose from.
        static ResearchResponseData R(string domain, string type, string sector = null, string corporate = null, string analyst = null, string year = null)
        {
            // f runs the same filtered query once per list, changing only the selected columns and
            // the join, so each list offers only values found in research that passes every
            // filter. Arguments bind as @p0 domain and @p1 to @p5 the filters; a null filter
            // matches everything. The inner joins leave out of a list any research whose sector,
            // corporate or analyst has no matching row.
            Func<string, string, NameValuePair[]> f = (columns, join) => Q<NameValuePair>("SELECT DISTINCT " + columns + " FROM Research r " + join + " WHERE r.Domain=@p0 AND (@p1 IS NULL OR r.ResearchType=@p1) "
                + "AND (@p2 IS NULL OR r.SectorID=@p2) AND (@p3 IS NULL OR r.CorporateID=@p3) AND (@p4 IS NULL OR r.AnalystID=@p4) AND (@p5 IS NULL OR strftime('%Y', r.PublishDate)=@p5) ORDER BY Name",
                domain, N(type), N(sector), N(corporate), N(analyst), N(year));
            return new ResearchResponseData
            {
                ResearchTypes = f("ResearchType AS Name, ResearchType AS Value", ""),
                Sectors = f("Sector AS Name, s.SectorID AS Value", "JOIN Sectors s ON s.SectorID=r.SectorID"),
                Corporates = f("CorporateName AS Name, o.CorporateID AS Value", "JOIN Corporates o ON o.CorporateID=r.CorporateID"),
                Analysts = f("AnalystName AS Name, a.AnalystID AS Value", "JOIN Analysts a ON a.AnalystID=r.AnalystID"),
                Years = f("strftime('%Y', PublishDate) AS Name, strftime('%Y', PublishDate) AS Value", ""),
                Products = f("Title AS Name, ProductID AS Value", "")
            };
        }

        /// <summary>
        /// Meetings of one event for one contact, corporate or analyst, earliest first; by is
        /// spliced in as the column name. The left joins keep a meeting whose contact, corporate or
        /// analyst row is missing, with that name null.
        /// </summary>
        static ContactSchedule[] Schedule(string eventId, string by, string id) => Q<ContactSchedule>("SELECT m.EventID AS EventID, m.ContactID AS ContactID, c.FirstName||' '||c.LastName AS ContactName, "
            + "m.CorporateID AS CorporateID, CorporateName, m.AnalystID AS AnalystID, AnalystName, MeetingTime, m.Venue AS Venue FROM EventMeetings m LEFT JOIN Contacts c ON c.ContactID=m.ContactID "
            + "LEFT JOIN Corporates o ON o.CorporateID=m.CorporateID LEFT JOIN Analysts a ON a.AnalystID=m.AnalystID WHERE m.EventID=@p0 AND m." + by + "=@p1 ORDER BY MeetingTime", eventId, id);

        /// <summary>
        /// Writes one line per meeting with its fields joined by " | ", a null field showing as
        /// empty text. No meetings means empty text, which Send refuses.
        /// </summary>
        static void SendSchedule(string[] to, ContactSchedule[] meetings) => Send(to, "Your schedule",
            string.Join("\n", meetings.Select(m => string.Join(" | ", m.MeetingTime, m.ContactName, m.CorporateName, m.AnalystName, m.Venue))), false);

        static string SendResearch(Dictionary<string, object> d, string[] to)
        {
            // The product's Title becomes the subject and its Content the message body. The
            // product must belong to the caller's domain, @p1.
            var r = Q<NameValuePair>("SELECT Title AS Name, Content AS Value FROM Research WHERE ProductID=@p2 AND Domain=@p1", S(d, "UserName"), S(d, "Domain"), S(d, "ProductID")).FirstOrDefault();
            // When no product matches, nothing is sent and a refusal is returned.
            return r == null ? "Refused: no such research product" : Send(to, r.Name, r.Value, false);
        }

        // Sends the text to each recipient, by SMS through the gateway or as email, and answers the status.
        static string Send(string[] to, string subject, string text, bool sms)
        {
            // Trims every recipient and drops null or empty ones before counting, so the answer
            // reports only the recipients actually tried.
            to = (to ?? new string[0]).Select(t => t?.Trim()).Where(t => !string.IsNullOrEmpty(t)).ToArray();
            // Nothing is sent when no recipient is left or when the text is null or empty.
            if (to.Length == 0 || string.IsNullOrEmpty(text)) return "Refused: a recipient and a message are needed";
            // Each recipient gets a separate message, in order. An exception from the gateway or
            // the mail client ends the loop, so later recipients get nothing and the exception
            // reaches the caller.
            foreach (var t in to)
                if (sms) using (var w = new WebClient()) w.UploadValues(SmsGateway, new NameValueCollection { { "to", t }, { "message", text } });
                else using (var smtp = new SmtpClient())
                {
                    // Mono's SmtpClient reads only the network part of mailSettings, so the delivery method, pickup folder and sender are taken here.
                    var cfg = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
                    // With a pickup directory, the folder is made absolute and created first, so
                    // the message file can be written even when the folder does not yet exist.
                    if (cfg.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                        Directory.CreateDirectory(smtp.PickupDirectoryLocation = Path.GetFullPath(cfg.SpecifiedPickupDirectory.PickupDirectoryLocation));
                    smtp.DeliveryMethod = cfg.DeliveryMethod;
                    // The configured From is the sender of every message, and each recipient gets
                    // the same subject and text.
                    smtp.Send(new MailMessage(cfg.From, t, subject, text));
                }
            // Reports the count after filtering, so three entries of which one is blank give Sent
            // to 2.
            return "Sent to " + to.Length;
        }

        /// <summary>
        /// Stores each call in the body's Calls array for the body's UserName and Domain, then
        /// stamps the user's LastSync.
        /// </summary>
        public bool ImportCallsV2(Stream data)
        {
            var d = Body(data);
            if (d == null) return false;
            // ToList runs every insert at this point, even after one fails, and before LastSync is
            // written. Each call goes through MakeCallV2, so a call whose CallTime does not parse
            // is skipped and counts as a failure.
            var ok = Items(d, "Calls").Select(c => MakeCallV2(S(c, "PhoneNo"), S(c, "ContactID"), S(c, "CallType"), S(c, "CallTime"), S(c, "Duration"), S(d, "UserName"), S(d, "Domain"))).ToList();
            // True only when the user row got its LastSync and every call was stored. With an
            // empty Calls array, the result depends on the LastSync update alone. DateTime.Now is
            // the server's local time.
            return Changes("UPDATE Users SET LastSync=@p2 WHERE UserName=@p0 AND Domain=@p1", S(d, "UserName"), S(d, "Domain"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)) > 0 && ok.All(x => x);
        }
        /// <summary>
        /// The Async methods do the synchronous work first and then return a completed task, so the
        /// calling thread is not freed while they run.
        /// </summary>
        public Task<bool> ImportCallsV2Async(Stream data) => Task.FromResult(ImportCallsV2(data));
        /// <summary>
        /// The content of one research product of the caller's domain, or null when there is none.
        /// </summary>
        public string GetResearchViewV2(string ProductId, string UserName, string Domain) => Col("SELECT Content FROM Research WHERE ProductID=@p2 AND Domain=@p1", UserName, Domain, ProductId).FirstOrDefault();
        public Task<string> GetResearchViewV2Async(string ProductId, string UserName, string Domain) => Task.FromResult(GetResearchViewV2(ProductId, UserName, Domain));
        /// <summary>
        /// Lists every activity type in id order, for choosing one when logging an activity.
        /// </summary>
        public LogActMobile BindActivityTypeV2(string UserName, string Domain) => new LogActMobile { ActivityTypes = Q<NameValuePair>("SELECT ActivityType AS Name, ActivityTypeID AS Value FROM ActivityTypes ORDER BY ActivityTypeID") };
        public Task<LogActMobile> BindActivityTypeV2Async(string UserName, string Domain) => Task.FromResult(BindActivityTypeV2(UserName, Domain));
        /// <summary>
        /// Null when the user is not found or their LastSync is NULL.
        /// </summary>
        public string GetLastSyncV2(string UserName, string Domain) => Col("SELECT LastSync FROM Users WHERE UserName=@p0 AND Domain=@p1", UserName, Domain).FirstOrDefault();
        public Task<string> GetLastSyncV2Async(string UserName, string Domain) => Task.FromResult(GetLastSyncV2(UserName, Domain));
        public bool SaveLogActivityV2(Stream data)
        {
            var d = Body(data);
            // A date that does not parse stops here before any insert; a non-object body ends here
            // too, since S gives null for a null body. The INSERT ... SELECT joins the user and
            // the activity type, so it inserts nothing unless both exist. A missing ClientID is
            // taken from the contact's own client. Arguments bind as @p0 user, @p1 domain, @p2
            // contact, @p3 client, @p4 type, @p5 date, @p6 subject and @p7 notes.
            return D(S(d, "ActivityDate")) != null && Changes("INSERT INTO Activities (UserID, ContactID, ClientID, ActivityTypeID, ActivityDate, Subject, Notes) "
                + "SELECT UserID, @p2, COALESCE(@p3, (SELECT ClientID FROM Contacts WHERE ContactID=@p2)), ActivityTypeID, @p5, @p6, @p7 FROM Users, ActivityTypes WHERE UserName=@p0 AND Domain=@p1 AND ActivityTypeID=@p4",
                S(d, "UserName"), S(d, "Domain"), S(d, "ContactID"), S(d, "ClientID"), S(d, "ActivityTypeID"), D(S(d, "ActivityDate")), S(d, "Subject"), S(d, "Notes")) > 0;
        }
        public Task<bool> SaveLogActivityV2Async(Stream data) => Task.FromResult(SaveLogActivityV2(data));
        /// <summary>
        /// The phone of each contact on the list, null where a contact has none.
        /// </summary>
        public string[] GetListContactNumberV2(string ListID, string Type, string UserName, string Domain) => ListDetail(Type, ListID, UserName, Domain).Select(c => c.Phone).ToArray();
        public Task<string[]> GetListContactNumberV2Async(string ListID, string Type, string UserName, string Domain) => Task.FromResult(GetListContactNumberV2(ListID, Type, UserName, Domain));
        /// <summary>
        /// Matches the keyword anywhere in a contact's full name, a client's name or a corporate's
        /// name, ignoring case for ASCII letters under SQLite's LIKE. An empty keyword matches all
        /// and a null one matches none, since '%'||NULL is NULL. The compound query takes its
        /// column names from the first SELECT, so client and corporate rows also fill ID, Name and
        /// Type, and ORDER BY Name sorts all three together.
        /// </summary>
        public AutoCompleteData[] GetAutoCompleteDataV2(string KeyWord, string UserName, string Domain) => Q<AutoCompleteData>("SELECT ContactID AS ID, FirstName||' '||LastName AS Name, 'Contact' AS Type FROM Contacts WHERE Domain=@p1 AND Name LIKE '%'||@p2||'%' "
            + "UNION ALL SELECT ClientID, ClientName, 'Client' FROM Clients WHERE Domain=@p1 AND ClientName LIKE '%'||@p2||'%' "
            + "UNION ALL SELECT CorporateID, CorporateName, 'Corporate' FROM Corporates WHERE Domain=@p1 AND CorporateName LIKE '%'||@p2||'%' ORDER BY Name", UserName, Domain, KeyWord);
        public Task<AutoCompleteData[]> GetAutoCompleteDataV2Async(string KeyWord, string UserName, string Domain) => Task.FromResult(GetAutoCompleteDataV2(KeyWord, UserName, Domain));
        /// <summary>
        /// An empty or null Type matches every contact type.
        /// </summary>
        public NameValuePair[] GetAutoCompleteContactV2(string KeyWord, string Type, string UserName, string Domain) => Q<NameValuePair>("SELECT FirstName||' '||LastName AS Name, ContactID AS Value FROM Contacts WHERE Domain=@p1 AND (IFNULL(@p3, '')='' OR ContactType=@p3) AND Name LIKE '%'||@p2||'%' ORDER BY Name",
            UserName, Domain, KeyWord, Type);
        public Task<NameValuePair[]> GetAutoCompleteContactV2Async(string KeyWord, string Type, string UserName, string Domain) => Task.FromResult(GetAutoCompleteContactV2(KeyWord, Type, UserName, Domain));
        public string SendEmailfromMenuV2(Stream data)
        {
            var d = Body(data);
            // The contact's email is looked up within the caller's domain. An unknown contact, or
            // one without an email, leaves no recipient, and Send refuses.
            return Send(Col("SELECT Email FROM Contacts WHERE Domain=@p1 AND ContactID=@p2", S(d, "UserName"), S(d, "Domain"), S(d, "ContactID")), S(d, "Subject"), S(d, "Message"), false);
        }
        public Task<string> SendEmailfromMenuV2Async(Stream data) => Task.FromResult(SendEmailfromMenuV2(data));
        /// <summary>
        /// Total revenue of each client in the domain over all time, highest first; Period is the
        /// fixed text All.
        /// </summary>
        public ClientRevenue[] GetRevenueClientStatsV2(string UserName, string Domain) => Q<ClientRevenue>("SELECT ClientID, ClientName, 'All' AS Period, SUM(Amount) AS Revenue FROM Revenue JOIN Clients USING(ClientID) WHERE Domain=@p1 GROUP BY ClientID ORDER BY Revenue DESC", UserName, Domain);
        public Task<ClientRevenue[]> GetRevenueClientStatsV2Async(string UserName, string Domain) => Task.FromResult(GetRevenueClientStatsV2(UserName, Domain));
        /// <summary>
        /// Revenue of one client summed per period. With Year, each year that holds revenue gives
        /// one row, earliest first. An unknown ViewType gives null.
        /// </summary>
        public ClientRevenue[] GetClientRevenueV2(string ClientID, string ViewType, string UserName, string Domain) => P(ViewType) == null ? null : Q<ClientRevenue>("SELECT ClientID, ClientName, strftime(@p3, RevenueDate) AS Period, SUM(Amount) AS Revenue FROM Revenue JOIN Clients USING(ClientID) "
            + "WHERE Domain=@p1 AND ClientID=@p2 GROUP BY Period ORDER BY Period", UserName, Domain, ClientID, P(ViewType));
        public Task<ClientRevenue[]> GetClientRevenueV2Async(string ClientID, string ViewType, string UserName, string Domain) => Task.FromResult(GetClientRevenueV2(ClientID, ViewType, UserName, Domain));
        /// <summary>
        /// Ageing is a number of days. A client's last touch is its latest revenue or activity
        /// date, and the client is listed when that is more than Ageing days ago: with Ageing 90, a
        /// client last touched 120 days ago is listed with Age 120. A client with neither kind of
        /// date is listed too, with LastActivity and Age left null. A non-numeric Ageing gives
        /// null.
        /// </summary>
        public InactiveClientDrilldown[] GetInactiveClientDrillDownV2(string Ageing, string UserName, string Domain) => I(Ageing) == null ? null : Q<InactiveClientDrilldown>("SELECT ClientID, ClientName, MAX(d) AS LastActivity, CAST(julianday('now') - julianday(MAX(d)) AS INTEGER) AS Age FROM Clients "
            + "LEFT JOIN (SELECT ClientID, RevenueDate AS d FROM Revenue UNION ALL SELECT ClientID, ActivityDate FROM Activities) USING(ClientID) WHERE Domain=@p1 GROUP BY ClientID "
            + "HAVING MAX(d) IS NULL OR julianday('now') - julianday(MAX(d)) > @p2 ORDER BY ClientName", UserName, Domain, I(Ageing));
        public Task<InactiveClientDrilldown[]> GetInactiveClientDrillDownV2Async(string Ageing, string UserName, string Domain) => Task.FromResult(GetInactiveClientDrillDownV2(Ageing, UserName, Domain));
        /// <summary>
        /// COUNT always yields one row, so the first value is always present.
        /// </summary>
        public string GetOpenCallsCountV2(string UserName, string Domain) => Col("SELECT COUNT(*) FROM Calls WHERE Status='Open' AND UserID=" + U, UserName, Domain)[0];
        public Task<string> GetOpenCallsCountV2Async(string UserName, string Domain) => Task.FromResult(GetOpenCallsCountV2(UserName, Domain));
        public OpenCallsDetail[] GetOpenCallsDetailV2(string UserName, string Domain) => Q<OpenCallsDetail>("SELECT CallID, k.ContactID AS ContactID, c.FirstName||' '||c.LastName AS ContactName, PhoneNo, CallType, CallTime, Duration, Status, Notes "
            + "FROM Calls k LEFT JOIN Contacts c ON c.ContactID=k.ContactID WHERE Status='Open' AND UserID=" + U + " ORDER BY CallTime", UserName, Domain);
        public Task<OpenCallsDetail[]> GetOpenCallsDetailV2Async(string UserName, string Domain) => Task.FromResult(GetOpenCallsDetailV2(UserName, Domain));
        public string UpdateOpenCallsV2(Stream data)
        {
            var d = Body(data);
            if (d == null) return "Refused: the body is not a JSON object";
            // Each item updates one call by CallID, and only a call that belongs to the user. A
            // missing Status or Notes keeps the stored value through COALESCE. The answer counts
            // changed rows: three items, one of which names another user's call, give 2 calls
            // updated.
            return Items(d, "Calls").Sum(c => Changes("UPDATE Calls SET Status=COALESCE(@p3, Status), Notes=COALESCE(@p4, Notes) WHERE CallID=@p2 AND UserID=" + U,
                S(d, "UserName"), S(d, "Domain"), S(c, "CallID"), S(c, "Status"), S(c, "Notes"))) + " calls updated";
        }
        public Task<string> UpdateOpenCallsV2Async(Stream data) => Task.FromResult(UpdateOpenCallsV2(data));
        /// <summary>
        /// Every user related to the contact, with the relationship's columns first and the user's
        /// after, so a column present in both fills its field from the user row.
        /// </summary>
        public Relationship[] GetRelationshipV2(string ContactID, string UserName, string Domain) => Q<Relationship>("SELECT r.*, u.* FROM Relationships r JOIN Users u USING(UserID) JOIN Contacts c USING(ContactID) WHERE c.Domain=@p1 AND ContactID=@p2", UserName, Domain, ContactID);
        public Task<Relationship[]> GetRelationshipV2Async(string ContactID, string UserName, string Domain) => Task.FromResult(GetRelationshipV2(ContactID, UserName, Domain));
        /// <summary>
        /// The user's lists of type Contact; the Action headers below differ only in the appended
        /// type.
        /// </summary>
        public ContactListHeader[] GetContactListHdrV2(string UserName, string Domain) => Q<ContactListHeader>(Lists + "'Contact'", UserName, Domain);
        public Task<ContactListHeader[]> GetContactListHdrV2Async(string UserName, string Domain) => Task.FromResult(GetContactListHdrV2(UserName, Domain));
        public ContactListDetail[] GetContactListDetailsV2(string ContactListID, string UserName, string Domain) => ListDetail("Contact", ContactListID, UserName, Domain);
        public Task<ContactListDetail[]> GetContactListDetailsV2Async(string ContactListID, string UserName, string Domain) => Task.FromResult(GetContactListDetailsV2(ContactListID, UserName, Domain));
        public ActionListHeader[] GetActionListHdrV2(string UserName, string Domain) => Q<ActionListHeader>(Lists + "'Action'", UserName, Domain);
        public Task<ActionListHeader[]> GetActionListHdrV2Async(string UserName, string Domain) => Task.FromResult(GetActionListHdrV2(UserName, Domain));
        public ContactListDetail[] GetActionListDetailsV2(string ActionListID, string UserName, string Domain) => ListDetail("Action", ActionListID, UserName, Domain);
        public Task<ContactListDetail[]> GetActionListDetailsV2Async(string ActionListID, string UserName, string Domain) => Task.FromResult(GetActionListDetailsV2(ActionListID, UserName, Domain));
        /// <summary>
        /// Contacts the user has a relationship with, limited to those with Mandated=1. The Mobile
        /// column has no field in MandatedContact and is dropped.
        /// </summary>
        public MandatedContact[] GetMandatedContactsV2(string UserName, string Domain) => Q<MandatedContact>(Cn + CnFrom + " JOIN Relationships r ON r.ContactID=c.ContactID WHERE Mandated=1 AND r.UserID=" + U, UserName, Domain);
        public Task<MandatedContact[]> GetMandatedContactsV2Async(string UserName, string Domain) => Task.FromResult(GetMandatedContactsV2(UserName, Domain));
        /// <summary>
        /// The first matching client of the domain, or null when there is none.
        /// </summary>
        public Client ClientDetailV2(string ClientID, string UserName, string Domain) => Q<Client>("SELECT * FROM Clients WHERE Domain=@p1 AND ClientID=@p2", UserName, Domain, ClientID).FirstOrDefault();
        public Task<Client> ClientDetailV2Async(string ClientID, string UserName, string Domain) => Task.FromResult(ClientDetailV2(ClientID, UserName, Domain));
        public bool MakeCallV2(string PhnNo, string ContactID, string CallType, string CallTime, string Duration, string UserName, string Domain) => D(CallTime) != null && Changes("INSERT INTO Calls (UserID, PhoneNo, ContactID, CallType, CallTime, Duration) SELECT UserID, @p2, @p3, @p4, @p5, @p6 FROM Users WHERE UserName=@p0 AND Domain=@p1",
            UserName, Domain, PhnNo, ContactID, CallType, D(CallTime), Duration) > 0;
        public Task<bool> MakeCallV2Async(string PhnNo, string ContactID, string CallType, string CallTime, string Duration, string UserName, string Domain) => Task.FromResult(MakeCallV2(PhnNo, ContactID, CallType, CallTime, Duration, UserName, Domain));
        public Contact ContactDetailV2(string ContactID, string UserName, string Domain) => Q<Contact>(Ct + " WHERE c.Domain=@p1 AND c.ContactID=@p2", UserName, Domain, ContactID).FirstOrDefault();
        public Task<Contact> ContactDetailV2Async(string ContactID, string UserName, string Domain) => Task.FromResult(ContactDetailV2(ContactID, UserName, Domain));
        public Corporate CorporateDetailV2(string CorporateID, string UserName, string Domain) => Q<Corporate>(Corp + " WHERE o.Domain=@p1 AND CorporateID=@p2", UserName, Domain, CorporateID).FirstOrDefault();
        public Task<Corporate> CorporateDetailV2Async(string CorporateID, string UserName, string Domain) => Task.FromResult(CorporateDetailV2(CorporateID, UserName, Domain));
        /// <summary>
        /// Two strings, in order: the number of contacts in the domain, then the number of the
        /// user's relationships.
        /// </summary>
        public string[] ContactsCountV2(string UserName, string Domain) => Col("SELECT COUNT(*) FROM Contacts WHERE Domain=@p1 UNION ALL SELECT COUNT(*) FROM Relationships WHERE UserID=" + U, UserName, Domain);
        public Task<string[]> ContactsCountV2Async(string UserName, string Domain) => Task.FromResult(ContactsCountV2(UserName, Domain));
        /// <summary>
        /// Client and contact summaries share Summary, which picks the id column from its first
        /// argument.
        /// </summary>
        public ClientContactServicePeriod ClientServiceSummaryV2(string FromDate, string EndDate, string ClientID, string UserName, string Domain) => Summary("Client", FromDate, EndDate, ClientID, UserName, Domain);
        public Task<ClientContactServicePeriod> ClientServiceSummaryV2Async(string FromDate, string EndDate, string ClientID, string UserName, string Domain) => Task.FromResult(ClientServiceSummaryV2(FromDate, EndDate, ClientID, UserName, Domain));
        /// <summary>
        /// ActivityID is matched against ActivityTypeID. Only activities in the current period are
        /// kept. With View Month, strftime gives the year and month of each date and of now in UTC,
        /// so only this month's activities remain, newest first, at most Count of them. An unknown
        /// View or a non-numeric Count gives null.
        /// </summary>
        public ClientContactService[] ClientServiceDrillDownV2(string ClientID, string ActivityID, string View, string Count, string UserName, string Domain) => P(View) == null || I(Count) == null ? null : Q<ClientContactService>(Act + Of("Client") + " AND ActivityTypeID=@p3 AND strftime(@p4, ActivityDate)=strftime(@p4, 'now') ORDER BY ActivityDate DESC LIMIT @p5",
            UserName, Domain, ClientID, ActivityID, P(View), I(Count));
        public Task<ClientContactService[]> ClientServiceDrillDownV2Async(string ClientID, string ActivityID, string View, string Count, string UserName, string Domain) => Task.FromResult(ClientServiceDrillDownV2(ClientID, ActivityID, View, Count, UserName, Domain));
        /// <summary>
        /// startIndex and endIndex are 1-based and inclusive. 11 and 20 become OFFSET 10 LIMIT 10,
        /// the eleventh to twentieth newest activities, and equal values give one row. Either index
        /// failing to parse gives null.
        /// </summary>
        public ClientContactService[] ClientServiceDetailV2(string ClientID, string startIndex, string endIndex, string UserName, string Domain) => I(startIndex) is int from && I(endIndex) is int to ? Q<ClientContactService>(Act + Of("Client") + " ORDER BY ActivityDate DESC LIMIT @p4 OFFSET @p3",
            UserName, Domain, ClientID, from - 1, to - from + 1) : null;
        public Task<ClientContactService[]> ClientServiceDetailV2Async(string ClientID, string startIndex, string endIndex, string UserName, string Domain) => Task.FromResult(ClientServiceDetailV2(ClientID, startIndex, endIndex, UserName, Domain));
        public ClientContactServicePeriod ContactServiceSummaryV2(string FromDate, string EndDate, string ContactID, string UserName, string Domain) => Summary("Contact", FromDate, EndDate, ContactID, UserName, Domain);
        public Task<ClientContactServicePeriod> ContactServiceSummaryV2Async(string FromDate, string EndDate, string ContactID, string UserName, string Domain) => Task.FromResult(ContactServiceSummaryV2(FromDate, EndDate, ContactID, UserName, Domain));
        public ClientContactService[] ContactServiceDrillDownV2(string ContactID, string ActivityID, string View, string Count, string UserName, string Domain) => P(View) == null || I(Count) == null ? null : Q<ClientContactService>(Act + Of("Contact") + " AND ActivityTypeID=@p3 AND strftime(@p4, ActivityDate)=strftime(@p4, 'now') ORDER BY ActivityDate DESC LIMIT @p5",
            UserName, Domain, ContactID, ActivityID, P(View), I(Count));
        public Task<ClientContactService[]> ContactServiceDrillDownV2Async(string ContactID, string ActivityID, string View, string Count, string UserName, string Domain) => Task.FromResult(ContactServiceDrillDownV2(ContactID, ActivityID, View, Count, UserName, Domain));
        public ClientContactService[] ContactServiceDetailV2(string ContactID, string startIndex, string endIndex, string UserName, string Domain) => I(startIndex) is int from && I(endIndex) is int to ? Q<ClientContactService>(Act + Of("Contact") + " ORDER BY ActivityDate DESC LIMIT @p4 OFFSET @p3",
            UserName, Domain, ContactID, from - 1, to - from + 1) : null;
        public Task<ClientContactService[]> ContactServiceDetailV2Async(string ContactID, string startIndex, string endIndex, string UserName, string Domain) => Task.FromResult(ContactServiceDetailV2(ContactID, startIndex, endIndex, UserName, Domain));
        /// <summary>
        /// Pages of 20 of the user's activities, newest first. StartIndex is 1-based, so 1 gives
        /// the first page and 21 the second. Ties on date are broken by ActivityID, so the order
        /// stays fixed from page to page.
        /// </summary>
        public ActivityHistory1[] RecentActivitiesV2(string UserName, string Domain, string StartIndex) => I(StartIndex) is int i ? Q<ActivityHistory1>(Act + "a.UserID=" + U + " ORDER BY ActivityDate DESC, ActivityID DESC LIMIT 20 OFFSET @p2", UserName, Domain, i - 1) : null;
        public Task<ActivityHistory1[]> RecentActivitiesV2Async(string UserName, string Domain, string StartIndex) => Task.FromResult(RecentActivitiesV2(UserName, Domain, StartIndex));
        /// <summary>
        /// One row of six subqueries, each COUNT arriving as a long and converted to the int field.
        /// The outer SELECT has no FROM, so it yields exactly one row.
        /// </summary>
        public DashboardCount GetDashboardCountsV2(string UserName, string Domain) => Q<DashboardCount>("SELECT (SELECT COUNT(*) FROM Contacts WHERE Domain=@p1) AS Contacts, (SELECT COUNT(*) FROM Clients WHERE Domain=@p1) AS Clients, "
            + "(SELECT COUNT(*) FROM Corporates WHERE Domain=@p1) AS Corporates, (SELECT COUNT(*) FROM Calls WHERE Status='Open' AND UserID=" + U + ") AS OpenCalls, "
            + "(SELECT COUNT(*) FROM Meetings WHERE UserID=" + U + ") AS Meetings, (SELECT COUNT(*) FROM Activities WHERE UserID=" + U + ") AS Activities", UserName, Domain)[0];
        public Task<DashboardCount> GetDashboardCountsV2Async(string UserName, string Domain) => Task.FromResult(GetDashboardCountsV2(UserName, Domain));
        public string SendSMSBlastV2(Stream data) { var d = Body(data); return Send(ListTo(d, "COALESCE(c.Mobile, c.Phone)"), null, S(d, "Message"), true); }
        public Task<string> SendSMSBlastV2Async(Stream data) => Task.FromResult(SendSMSBlastV2(data));
        /// <summary>
        /// The same list lookup, using each contact's email.
        /// </summary>
        public string SendEmailBlastV2(Stream data) { var d = Body(data); return Send(ListTo(d, "c.Email"), S(d, "Subject"), S(d, "Message"), false); }
        public Task<string> SendEmailBlastV2Async(Stream data) => Task.FromResult(SendEmailBlastV2(data));
        /// <summary>
        /// The research product is looked up after the list and is refused when it is not found in
        /// the domain.
        /// </summary>
        public string SendResearchBlastV2(Stream data) { var d = Body(data); return SendResearch(d, ListTo(d, "c.Email")); }
        public Task<string> SendResearchBlastV2Async(Stream data) => Task.FromResult(SendResearchBlastV2(data));
        /// <summary>
        /// With every filter null, each list covers all research of the domain.
        /// </summary>
        public ResearchResponseData GetUserContentComboListV2(string UserName, string Domain) => R(Domain, null);
        public Task<ResearchResponseData> GetUserContentComboListV2Async(string UserName, string Domain) => Task.FromResult(GetUserContentComboListV2(UserName, Domain));
        public ResearchResponseData GetAnalystViaSectorV2(string ResearchType, string SectorID, string UserName, string Domain) => R(Domain, ResearchType, SectorID);
        public Task<ResearchResponseData> GetAnalystViaSectorV2Async(string ResearchType, string SectorID, string UserName, string Domain) => Task.FromResult(GetAnalystViaSectorV2(ResearchType, SectorID, UserName, Domain));
        public ResearchResponseData GetResearchViaTypeV2(string ResearchType, string UserName, string Domain) => R(Domain, ResearchType);
        public Task<ResearchResponseData> GetResearchViaTypeV2Async(string ResearchType, string UserName, string Domain) => Task.FromResult(GetResearchViaTypeV2(ResearchType, UserName, Domain));
        public ResearchResponseData GetAnalystViaCorporateV2(string ResearchType, string Corporate, string UserName, string Domain) => R(Domain, ResearchType, corporate: Corporate);
        public Task<ResearchResponseData> GetAnalystViaCorporateV2Async(string ResearchType, string Corporate, string UserName, string Domain) => Task.FromResult(GetAnalystViaCorporateV2(ResearchType, Corporate, UserName, Domain));
        /// <summary>
        /// FilterBy Corporate drops the sector filter and Sector drops the corporate filter; any
        /// other value keeps both. User filters by analyst id, and Year by the four-digit publish
        /// year.
        /// </summary>
        public ResearchResponseData GetResearchViaYearV2(string ResearchType, string FilterBy, string User, string Year, string Corparate, string Sector, string UserName, string Domain) => R(Domain, ResearchType, FilterBy == "Corporate" ? null : Sector, FilterBy == "Sector" ? null : Corparate, User, Year);
        public Task<ResearchResponseData> GetResearchViaYearV2Async(string ResearchType, string FilterBy, string User, string Year, string Corparate, string Sector, string UserName, string Domain) => Task.FromResult(GetResearchViaYearV2(ResearchType, FilterBy, User, Year, Corparate, Sector, UserName, Domain));
        public ResearchResponseData GetResearchViaAnalystV2(string ResearchType, string FilterBy, string User, string Corparate, string Sector, string UserName, string Domain) => R(Domain, ResearchType, FilterBy == "Corporate" ? null : Sector, FilterBy == "Sector" ? null : Corparate, User);
        public Task<ResearchResponseData> GetResearchViaAnalystV2Async(string ResearchType, string FilterBy, string User, string Corparate, string Sector, string UserName, string Domain) => Task.FromResult(GetResearchViaAnalystV2(ResearchType, FilterBy, User, Corparate, Sector, UserName, Domain));
        /// <summary>
        /// Counts contacts per type and age bucket. Ages measures the days since a contact's latest
        /// activity: 45 days falls in 31-60, 30 days or less in 0-30, and no activity at all in
        /// Never. Sorting as text puts the buckets in the order 0-30, 31-60, 61-90, 90+, Never.
        /// </summary>
        public NoTouchAgeing[] GetNoTouchAgeingV2(string UserName, string Domain) => Q<NoTouchAgeing>("SELECT ContactType AS Type, Age, COUNT(*) AS Count FROM " + Ages + " WHERE Domain=@p1 GROUP BY Type, Age ORDER BY Type, Age", UserName, Domain);
        public Task<NoTouchAgeing[]> GetNoTouchAgeingV2Async(string UserName, string Domain) => Task.FromResult(GetNoTouchAgeingV2(UserName, Domain));
        /// <summary>
        /// age must equal one of the bucket labels exactly. The wrapped Ages query is aliased c so
        /// that Cn's columns read from it. LastActivity is the latest activity date, null for
        /// Never.
        /// </summary>
        public NoTouchDrillDown[] GetNoTouchDrillDownV2(string Type, string age, string UserName, string Domain) => Q<NoTouchDrillDown>(Cn + ", l AS LastActivity FROM " + Ages + " c LEFT JOIN Clients cl ON cl.ClientID=c.ClientID WHERE c.Domain=@p1 AND c.ContactType=@p2 AND c.Age=@p3", UserName, Domain, Type, age);
        public Task<NoTouchDrillDown[]> GetNoTouchDrillDownV2Async(string Type, string age, string UserName, string Domain) => Task.FromResult(GetNoTouchDrillDownV2(Type, age, UserName, Domain));
        /// <summary>
        /// OrderID is matched against ActivityTypeID. Each contact the user logged that type with
        /// appears once, with the latest such activity as LastActivity.
        /// </summary>
        public NoTouchDrillDown[] GetActivityDrillDownV2(string OrderID, string UserName, string Domain) => Q<NoTouchDrillDown>(Cn + ", MAX(a.ActivityDate) AS LastActivity" + CnFrom + " JOIN Activities a ON a.ContactID=c.ContactID WHERE a.ActivityTypeID=@p2 AND a.UserID=" + U + " GROUP BY c.ContactID",
            UserName, Domain, OrderID);
        public Task<NoTouchDrillDown[]> GetActivityDrillDownV2Async(string OrderID, string UserName, string Domain) => Task.FromResult(GetActivityDrillDownV2(OrderID, UserName, Domain));
        /// <summary>
        /// Reads by the user's related contacts, grouped per research product with a count and the
        /// latest read date, most recently read first.
        /// </summary>
        public ReadershipContent[] GetReadershipV2(string UserName, string Domain) => Q<ReadershipContent>("SELECT ProductID, Title, MAX(ReadDate) AS LastRead, COUNT(*) AS ReadCount FROM Readership JOIN Research USING(ProductID) WHERE ContactID IN " + Mine + " GROUP BY ProductID ORDER BY LastRead DESC",
            UserName, Domain);
        public Task<ReadershipContent[]> GetReadershipV2Async(string UserName, string Domain) => Task.FromResult(GetReadershipV2(UserName, Domain));
        /// <summary>
        /// The user's related contacts who read one product, each once with their latest read date.
        /// </summary>
        public NoTouchDrillDown[] GetReadershipDrillDownMobileV2(string prodId, string UserName, string Domain) => Q<NoTouchDrillDown>(Cn + ", MAX(ReadDate) AS LastActivity" + CnFrom + " JOIN Readership x ON x.ContactID=c.ContactID WHERE ProductID=@p2 AND c.ContactID IN " + Mine + " GROUP BY c.ContactID",
            UserName, Domain, prodId);
        public Task<NoTouchDrillDown[]> GetReadershipDrillDownMobileV2Async(string prodId, string UserName, string Domain) => Task.FromResult(GetReadershipDrillDownMobileV2(prodId, UserName, Domain));
        public string GetMeetingCountV2(string UserName, string Domain) => Col("SELECT COUNT(*) FROM Meetings WHERE UserID=" + U, UserName, Domain)[0];
        public Task<string> GetMeetingCountV2Async(string UserName, string Domain) => Task.FromResult(GetMeetingCountV2(UserName, Domain));
        /// <summary>
        /// The Notes column has no field in MeetingHdr and is dropped.
        /// </summary>
        public MeetingHdr[] GetMeetingHeaderV2(string UserName, string Domain) => Q<MeetingHdr>(Meetings + " ORDER BY MeetingDate", UserName, Domain);
        public Task<MeetingHdr[]> GetMeetingHeaderV2Async(string UserName, string Domain) => Task.FromResult(GetMeetingHeaderV2(UserName, Domain));
        /// <summary>
        /// The attendee query runs only when the meeting is found among the user's own meetings,
        /// because Select runs lazily and FirstOrDefault takes only the first row.
        /// </summary>
        public MeetingDetail GetMeetingDetlV2(string MeetID, string UserName, string Domain) => Q<MeetingDetail>(Meetings + " AND MeetingID=@p2", UserName, Domain, MeetID)
            .Select(m => { m.Attendees = Q<Contact>(Ct + " JOIN MeetingAttendees x ON x.ContactID=c.ContactID WHERE MeetingID=@p0", MeetID); return m; }).FirstOrDefault();
        public Task<MeetingDetail> GetMeetingDetlV2Async(string MeetID, string UserName, string Domain) => Task.FromResult(GetMeetingDetlV2(MeetID, UserName, Domain));
        /// <summary>
        /// Echoes the value inside a fixed sentence.
        /// </summary>
        public string GetData(string value) => string.Format("You entered: {0}", value);
        public Task<string> GetDataAsync(string value) => Task.FromResult(GetData(value));
        public DrillDownDetails[] getInboundCallDrillDown(string type, int userId) => Drill(type, "SELECT CallTime AS d FROM Calls WHERE UserID=@p1 AND CallType='Inbound'", userId);
        public Task<DrillDownDetails[]> getInboundCallDrillDownAsync(string type, int userId) => Task.FromResult(getInboundCallDrillDown(type, userId));
        public DrillDownDetails[] getOutboundCallDrillDown(string type, int userId) => Drill(type, "SELECT CallTime AS d FROM Calls WHERE UserID=@p1 AND CallType='Outbound'", userId);
        public Task<DrillDownDetails[]> getOutboundCallDrillDownAsync(string type, int userId) => Task.FromResult(getOutboundCallDrillDown(type, userId));
        public DrillDownDetails[] getMeetingsDrillDown(string type, int userId) => Drill(type, "SELECT MeetingDate AS d FROM Meetings WHERE UserID=@p1", userId);
        public Task<DrillDownDetails[]> getMeetingsDrillDownAsync(string type, int userId) => Task.FromResult(getMeetingsDrillDown(type, userId));
        public DrillDownDetails[] getBespokeDrillDown(string type, int userId) => Drill(type, "SELECT ActivityDate AS d FROM Activities JOIN ActivityTypes USING(ActivityTypeID) WHERE UserID=@p1 AND ActivityType='Bespoke'", userId);
        public Task<DrillDownDetails[]> getBespokeDrillDownAsync(string type, int userId) => Task.FromResult(getBespokeDrillDown(type, userId));
        /// <summary>
        /// Events starting on or after the given day, compared by date alone, soonest first. A date
        /// that does not parse gives null.
        /// </summary>
        public EventBase[] viewUpcommingEvents(string asofdate) => D(asofdate) == null ? null : Q<EventBase>("SELECT * FROM Events WHERE date(StartDate) >= date(@p0) ORDER BY StartDate", D(asofdate));
        public Task<EventBase[]> viewUpcommingEventsAsync(string asofdate) => Task.FromResult(viewUpcommingEvents(asofdate));
        public EventBase viewEventDetails(string eventId) => Q<EventBase>("SELECT * FROM Events WHERE EventID=@p0", eventId).FirstOrDefault();
        public Task<EventBase> viewEventDetailsAsync(string eventId) => Task.FromResult(viewEventDetails(eventId));
        /// <summary>
        /// The INSERT ... SELECT from Events stores nothing when the event id is unknown. RequestID
        /// and the request's own EventID are not used. A null request throws before any query runs.
        /// </summary>
        public void saveRequest(string eventId, ContactRequest newRequest) => Exec("INSERT INTO EventRequests (EventID, ContactID, CorporateID, AnalystID, RequestedTime, Comments) SELECT EventID, @p1, @p2, @p3, @p4, @p5 FROM Events WHERE EventID=@p0",
            eventId, newRequest.ContactID, newRequest.CorporateID, newRequest.AnalystID, newRequest.RequestedTime, newRequest.Comments);
        /// <summary>
        /// Task.Run runs the insert on a thread-pool thread; the methods without a result are
        /// wrapped this way.
        /// </summary>
        public Task saveRequestAsync(string eventId, ContactRequest newRequest) => Task.Run(() => saveRequest(eventId, newRequest));
        public ContactRequest[] viewAllRequest(string eventId) => Q<ContactRequest>("SELECT * FROM EventRequests WHERE EventID=@p0", eventId);
        public Task<ContactRequest[]> viewAllRequestAsync(string eventId) => Task.FromResult(viewAllRequest(eventId));
        public ContactRequest[] viewRequestByContactId(string eventId, string contactId) => Q<ContactRequest>("SELECT * FROM EventRequests WHERE EventID=@p0 AND ContactID=@p1", eventId, contactId);
        public Task<ContactRequest[]> viewRequestByContactIdAsync(string eventId, string contactId) => Task.FromResult(viewRequestByContactId(eventId, contactId));
        /// <summary>
        /// Attending completes as IN (SELECT AttendeeID ... AND AttendeeType='Contact'), so only
        /// the event's contact attendees are listed.
        /// </summary>
        public EventContact[] viewAllContacts(string eventId) => Q<EventContact>(Cn + CnFrom + " WHERE c.ContactID" + Attending + "'Contact')", eventId);
        public Task<EventContact[]> viewAllContactsAsync(string eventId) => Task.FromResult(viewAllContacts(eventId));
        public EventClient[] viewAllClients(string eventId) => Q<EventClient>("SELECT * FROM Clients WHERE ClientID" + Attending + "'Client')", eventId);
        public Task<EventClient[]> viewAllClientsAsync(string eventId) => Task.FromResult(viewAllClients(eventId));
        public EventCorporate[] viewAllCorporates(string eventId) => Q<EventCorporate>(Corp + " WHERE CorporateID" + Attending + "'Corporate')", eventId);
        public Task<EventCorporate[]> viewAllCorporatesAsync(string eventId) => Task.FromResult(viewAllCorporates(eventId));
        public EventCorporate[] viewAllCorporateByCorpID(string eventId, string CorpID) => Q<EventCorporate>(Corp + " WHERE CorporateID" + Attending + "'Corporate') AND CorporateID=@p1", eventId, CorpID);
        public Task<EventCorporate[]> viewAllCorporateByCorpIDAsync(string eventId, string CorpID) => Task.FromResult(viewAllCorporateByCorpID(eventId, CorpID));
        public EventAnalyst[] viewAllAnalyst(string eventId) => Q<EventAnalyst>("SELECT * FROM Analysts WHERE AnalystID" + Attending + "'Analyst')", eventId);
        public Task<EventAnalyst[]> viewAllAnalystAsync(string eventId) => Task.FromResult(viewAllAnalyst(eventId));
        /// <summary>
        /// Matches the text anywhere in the contact's full name.
        /// </summary>
        public EventContact[] searchClientContact(string searchCriteria) => Q<EventContact>(Cn + CnFrom + " WHERE c.FirstName||' '||c.LastName LIKE '%'||@p0||'%'", searchCriteria);
        public Task<EventContact[]> searchClientContactAsync(string searchCriteria) => Task.FromResult(searchClientContact(searchCriteria));
        public EventClient[] searchClients(string searchCriteria) => Q<EventClient>("SELECT * FROM Clients WHERE ClientName LIKE '%'||@p0||'%'", searchCriteria);
        public Task<EventClient[]> searchClientsAsync(string searchCriteria) => Task.FromResult(searchClients(searchCriteria));
        public EventCorporate[] searchCorporate(string searchCriteria) => Q<EventCorporate>(Corp + " WHERE CorporateName LIKE '%'||@p0||'%'", searchCriteria);
        public Task<EventCorporate[]> searchCorporateAsync(string searchCriteria) => Task.FromResult(searchCorporate(searchCriteria));
        public EventAnalyst[] searchAnalyst(string searchCriteria) => Q<EventAnalyst>("SELECT * FROM Analysts WHERE AnalystName LIKE '%'||@p0||'%'", searchCriteria);
        public Task<EventAnalyst[]> searchAnalystAsync(string searchCriteria) => Task.FromResult(searchAnalyst(searchCriteria));
        public ContactSchedule[] viewContactSchedule(string eventId, string contactId) => Schedule(eventId, "ContactID", contactId);
        public Task<ContactSchedule[]> viewContactScheduleAsync(string eventId, string contactId) => Task.FromResult(viewContactSchedule(eventId, contactId));
        public CorpSchedule viewCorporateSchedule(string eventId, string corporateId) => Q<CorpSchedule>("SELECT CorporateID, CorporateName FROM Corporates WHERE CorporateID=@p1", eventId, corporateId)
            .Select(s => { s.Meetings = Schedule(eventId, "CorporateID", corporateId); return s; }).FirstOrDefault();
        public Task<CorpSchedule> viewCorporateScheduleAsync(string eventId, string corporateId) => Task.FromResult(viewCorporateSchedule(eventId, corporateId));
        public AnalystSchedule viewAnalystSchedule(string eventId, string analystId) => Q<AnalystSchedule>("SELECT AnalystID, AnalystName FROM Analysts WHERE AnalystID=@p1", eventId, analystId)
            .Select(s => { s.Meetings = Schedule(eventId, "AnalystID", analystId); return s; }).FirstOrDefault();
        public Task<AnalystSchedule> viewAnalystScheduleAsync(string eventId, string analystId) => Task.FromResult(viewAnalystSchedule(eventId, analystId));
        /// <summary>
        /// The schedule goes to the contact's stored email. The status that Send returns is not
        /// passed on.
        /// </summary>
        public void sendClientSchedule(string eventId, string contactId) => SendSchedule(Col("SELECT Email FROM Contacts WHERE ContactID=@p0", contactId), Schedule(eventId, "ContactID", contactId));
        public Task sendClientScheduleAsync(string eventId, string contactId) => Task.Run(() => sendClientSchedule(eventId, contactId));
        public void sendCorporateSchedule(string eventId, string corporateId, string type) => SendSchedule(Col("SELECT Email FROM Corporates WHERE CorporateID=@p0", corporateId), Schedule(eventId, "CorporateID", corporateId));
        public Task sendCorporateScheduleAsync(string eventId, string corporateId, string type) => Task.Run(() => sendCorporateSchedule(eventId, corporateId, type));
        public void sendAnalystSchedule(string eventId, string analystId) => SendSchedule(Col("SELECT Email FROM Analysts WHERE AnalystID=@p0", analystId), Schedule(eventId, "AnalystID", analystId));
        public Task sendAnalystScheduleAsync(string eventId, string analystId) => Task.Run(() => sendAnalystSchedule(eventId, analystId));
        /// <summary>
        /// Every licence key, one string per row.
        /// </summary>
        public string[] GetLicenseKeyV2() => Col("SELECT LicenceKey FROM Licences");
        public Task<string[]> GetLicenseKeyV2Async() => Task.FromResult(GetLicenseKeyV2());
        /// <summary>
        /// Key and domain of each matching licence, flattened, so one match gives two strings with
        /// the key first.
        /// </summary>
        public string[] MatchRegistrationKeyV2(string regKey) => Col("SELECT LicenceKey, Domain FROM Licences WHERE RegistrationKey=@p0", regKey);
        public Task<string[]> MatchRegistrationKeyV2Async(string regKey) => Task.FromResult(MatchRegistrationKeyV2(regKey));
        /// <summary>
        /// The password is compared as given. A match sets Status true through the 1 column and
        /// copies the user's row into the fields of matching names; no match gives a refusal with
        /// Status false.
        /// </summary>
        public Authenticate UserLoginV2(string UserName, string Password, string Domain) => Q<Authenticate>("SELECT 1 AS Status, 'Signed in' AS Message, * FROM Users WHERE UserName=@p0 AND Domain=@p1 AND Password=@p2", UserName, Domain, Password).FirstOrDefault()
            ?? new Authenticate { Message = "Refused: wrong user name, password or domain" };
        public Task<Authenticate> UserLoginV2Async(string UserName, string Password, string Domain) => Task.FromResult(UserLoginV2(UserName, Password, Domain));
        public Authenticate NewUserRegistrationV2(RegistrationRequest newRequest)
        {
            var r = newRequest;
            // UserName, Password and Domain must each be non-empty.
            if (new[] { r.UserName, r.Password, r.Domain }.Any(string.IsNullOrEmpty)) return new Authenticate { Message = "Refused: UserName, Password and Domain are needed" };
            // INSERT OR IGNORE adds no row when it meets a constraint conflict, so changes() is 0
            // and the refusal follows. Otherwise the new user is signed in at once to fill the
            // answer.
            if (Changes("INSERT OR IGNORE INTO Users (UserName, Password, Domain, FirstName, LastName, Email, Phone) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                r.UserName, r.Password, r.Domain, r.FirstName, r.LastName, r.Email, r.Phone) == 0) return new Authenticate { Message = "Refused: the user name is taken in this domain" };
            return UserLoginV2(r.UserName, r.Password, r.Domain);
        }
        public Task<Authenticate> NewUserRegistrationV2Async(RegistrationRequest newRequest) => Task.FromResult(NewUserRegistrationV2(newRequest));
        public Search SearchAllV2(string SearchWith, string UserName, string SearchFilter)
        {
            // The user id is found by UserName alone, taking the first match. An unknown user
            // gives null, so each search's domain lookup finds nothing and all three arrays are
            // empty.
            var id = Col("SELECT UserID FROM Users WHERE UserName=@p0", UserName).FirstOrDefault();
            // A null, empty or All filter searches every kind; Contact, Client or Corporate
            // searches only that kind.
            Func<string, bool> f = kind => string.IsNullOrEmpty(SearchFilter) || SearchFilter == "All" || SearchFilter == kind;
            return new Search { Contacts = f("Contact") ? ContactSearchV2(SearchWith, "Name", null, id) : new Contact[0],
                Clients = f("Client") ? ClientSearchV2(SearchWith, "Name", id) : new Client[0], Corporates = f("Corporate") ? CorporateSearchV2(SearchWith, "Name", id) : new Corporate[0] };
        }
        public Task<Search> SearchAllV2Async(string SearchWith, string UserName, string SearchFilter) => Task.FromResult(SearchAllV2(SearchWith, UserName, SearchFilter));
        /// <summary>
        /// The domain comes from the user id. SearchType Email, Phone or Client picks the searched
        /// column, and anything else searches the full name. An empty or null ContactType matches
        /// all types.
        /// </summary>
        public Contact[] ContactSearchV2(string SearchWith, string SearchType, string ContactType, string UserID) => Q<Contact>(Ct + " WHERE c.Domain=(SELECT Domain FROM Users WHERE UserID=@p3) AND (IFNULL(@p2, '')='' OR c.ContactType=@p2) AND (CASE @p1 WHEN 'Email' THEN c.Email "
            + "WHEN 'Phone' THEN c.Phone WHEN 'Client' THEN cl.ClientName ELSE c.FirstName||' '||c.LastName END) LIKE '%'||@p0||'%'", SearchWith, SearchType, ContactType, UserID);
        public Task<Contact[]> ContactSearchV2Async(string SearchWith, string SearchType, string ContactType, string UserID) => Task.FromResult(ContactSearchV2(SearchWith, SearchType, ContactType, UserID));
        /// <summary>
        /// SearchType Sector searches the sector name; anything else searches the corporate name.
        /// </summary>
        public Corporate[] CorporateSearchV2(string SearchWith, string SearchType, string UserID) => Q<Corporate>(Corp + " WHERE o.Domain=(SELECT Domain FROM Users WHERE UserID=@p2) AND (CASE @p1 WHEN 'Sector' THEN Sector ELSE CorporateName END) LIKE '%'||@p0||'%'", SearchWith, SearchType, UserID);
        public Task<Corporate[]> CorporateSearchV2Async(string SearchWith, string SearchType, string UserID) => Task.FromResult(CorporateSearchV2(SearchWith, SearchType, UserID));
        /// <summary>
        /// SearchType City or Country picks that column; anything else searches the client name.
        /// </summary>
        public Client[] ClientSearchV2(string SearchWith, string SearchType, string UserID) => Q<Client>("SELECT * FROM Clients WHERE Domain=(SELECT Domain FROM Users WHERE UserID=@p2) AND (CASE @p1 WHEN 'City' THEN City WHEN 'Country' THEN Country ELSE ClientName END) LIKE '%'||@p0||'%'",
            SearchWith, SearchType, UserID);
        public Task<Client[]> ClientSearchV2Async(string SearchWith, string SearchType, string UserID) => Task.FromResult(ClientSearchV2(SearchWith, SearchType, UserID));
        /// <summary>
        /// Sends to each entry of the comma-separated To field; an SMS has no subject.
        /// </summary>
        public string SendSMSV2(Stream data) { var d = Body(data); return Send(To(d), null, S(d, "Message"), true); }
        public Task<string> SendSMSV2Async(Stream data) => Task.FromResult(SendSMSV2(data));
        public string SendEmailV2(Stream data) { var d = Body(data); return Send(To(d), S(d, "Subject"), S(d, "Message"), false); }
        public Task<string> SendEmailV2Async(Stream data) => Task.FromResult(SendEmailV2(data));
        /// <summary>
        /// Sends the research to the To entries, and is refused when the product is not in the
        /// domain.
        /// </summary>
        public string SendResearchV2(Stream data) { var d = Body(data); return SendResearch(d, To(d)); }
        public Task<string> SendResearchV2Async(Stream data) => Task.FromResult(SendResearchV2(data));    }
}
