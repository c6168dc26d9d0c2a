/*
 * Starts the service once for the host collection and gives tests a client, a seeded database and
 * two places to read sent messages. The constructor points the service's SMS gateway at a local
 * listener given the SmsLog path, starts the service on a new temp database, seeds it, then opens
 * a basic HTTP channel. Email lands in the mail folder, which is wiped first so Mails sees only
 * this run's messages.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using Xunit;

namespace ZensaVia.CalvaLix
{
    // The real host on a free port of 127.0.0.1 with a fresh database holding Seed, the stand-in SMS gateway, and a client of the host.
    public class Host : IDisposable
    {
        /// <summary>
        /// Row IDs follow insert order from one, and the tests rely on them: list 1 holds contacts
        /// 1 and 2, list 2 only contact 2, and only rows of firm acme count for the seeded user, so
        /// the dashboard sees three of four contacts and two of three clients.
        /// </summary>
        const string Seed = @"
INSERT INTO Users (UserName, Password, Domain, FirstName) VALUES ('ann', 'pw', 'acme', 'Ann');
INSERT INTO Clients (ClientName, City, Country, Domain) VALUES ('Globex', 'Paris', 'France', 'acme'), ('Initech', 'Austin', 'USA', 'acme'), ('Other', 'Rome', 'Italy', 'zeta');
INSERT INTO Sectors (Sector) VALUES ('Energy'), ('Banks');
INSERT INTO Corporates (CorporateName, SectorID, Email, Domain) VALUES ('Oilco', 1, 'ir@oilco.test', 'acme'), ('Bankco', 2, NULL, 'acme');
INSERT INTO Contacts (FirstName, LastName, ContactType, Email, Phone, Mobile, ClientID, CorporateID, Domain) VALUES ('Bob', 'Stone', 'Client', 'bob@globex.test', '111', '911', 1, NULL, 'acme'),
  ('Cara', 'Moss', 'Client', 'cara@initech.test', '222', NULL, 2, NULL, 'acme'), ('Dan', 'Kerr', 'Corporate', 'dan@oilco.test', '333', NULL, NULL, 1, 'acme'), ('Zed', 'Ray', 'Client', NULL, '444', NULL, 3, NULL, 'zeta');
INSERT INTO Relationships VALUES (1, 1, 'Coverage', 1), (2, 1, 'Coverage', 0);
INSERT INTO Lists (ListName, ListType, UserID, CreatedDate) VALUES ('Top', 'Contact', 1, '2026-01-01'), ('Follow up', 'Action', 1, '2026-01-02');
INSERT INTO ListContacts VALUES (1, 1), (1, 2), (2, 2);
INSERT INTO Activities (UserID, ContactID, ClientID, ActivityTypeID, ActivityDate, Subject) VALUES (1, 1, 1, 2, date('now'), 'Review'), (1, 2, 2, 4, '2026-03-05', 'Dinner');
INSERT INTO Revenue VALUES (1, '2026-01-10', 100), (1, '2026-02-10', 50), (2, '2025-05-01', 30);
INSERT INTO Analysts (AnalystName, Email, Domain) VALUES ('Eve Park', 'eve@acme.test', 'acme');
INSERT INTO Research (Title, ResearchType, SectorID, CorporateID, AnalystID, PublishDate, Content, Domain) VALUES ('Oil outlook', 'Sector', 1, 1, 1, '2026-02-01', 'Oil content', 'acme'),
  ('Bank notes', 'Company', 2, 2, 1, '2025-06-01', 'Bank content', 'acme');
INSERT INTO Readership VALUES (1, 1, '2026-02-02'), (1, 2, '2026-02-03');
INSERT INTO Meetings (UserID, ClientID, Subject, MeetingDate, Location) VALUES (1, 1, 'Kickoff', '2026-04-01 10:00:00', 'Paris');
INSERT INTO MeetingAttendees VALUES (1, 1), (1, 2);
INSERT INTO Calls (UserID, ContactID, PhoneNo, CallType, CallTime, Status) VALUES (1, 1, '111', 'Inbound', '2026-05-01 09:00:00', 'Open'), (1, 2, '222', 'Outbound', '2026-06-01 09:00:00', 'Done');
INSERT INTO Events (EventName, StartDate, EndDate, Venue) VALUES ('Summit', '2027-03-01', '2027-03-02', 'Hall'), ('Past', '2026-01-01', '2026-01-01', 'Room');
INSERT INTO EventAttendees VALUES (1, 'Contact', 1), (1, 'Client', 1), (1, 'Corporate', 1), (1, 'Analyst', 1);
INSERT INTO EventMeetings VALUES (1, 1, 1, 1, '2027-03-01 09:00', 'Room A');";

        public readonly IMobileServiceV2 Client;
        /// <summary>
        /// GetTempFileName creates the file empty; the tests read it back as lines of number, tab,
        /// message.
        /// </summary>
        public readonly string SmsLog = Path.GetTempFileName();
        readonly ServiceHost host;
        readonly HttpListener gateway;

        /// <summary>
        /// Binding port 0 lets the operating system pick an unused port, which is read and released
        /// at once so the caller can bind it.
        /// </summary>
        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0); l.Start();
            try { return ((IPEndPoint)l.LocalEndpoint).Port; } finally { l.Stop(); }
        }

        public Host()
        {
            if (Directory.Exists("mail")) Directory.Delete("mail", true);
            // The static address is set before Serve and Program.Start, so the listener and the
            // service use the same URL.
            MobileServiceV2.SmsGateway = "http://127.0.0.1:" + FreePort() + "/sms/";
            gateway = Stubs.SmsGateway.Serve(MobileServiceV2.SmsGateway, SmsLog);
            var address = "http://127.0.0.1:" + FreePort() + "/MobileServiceV2.svc";
            host = Program.Start(address, Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db"));
            // Seed runs only after Program.Start has been given the new database path.
            MobileServiceV2.Exec(Seed);
            // MaxReceivedMessageSize is raised above the default so large replies are not rejected
            // by the client.
            Client = new ChannelFactory<IMobileServiceV2>(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, address).CreateChannel();
        }

        public void Dispose() { host.Close(); gateway.Stop(); }

        /// <summary>
        /// Tests write JSON with single quotes; every apostrophe becomes a double quote, so
        /// {'A':'1'} is sent as {"A":"1"} and no value can contain an apostrophe.
        /// </summary>
        public static Stream Json(string json) => new MemoryStream(Encoding.UTF8.GetBytes(json.Replace('\'', '"')));

        // Registers a fresh user of the firm zeta, for the tests that store rows, and answers the name.
        public string NewUser()
        {
            // The N format gives 32 hex digits without hyphens, so each call yields a name no
            // other test uses.
            var name = "u" + Guid.NewGuid().ToString("N");
            Client.NewUserRegistrationV2(new RegistrationRequest { UserName = name, Password = "pw", Domain = "zeta" });
            return name;
        }

        // The mails in the pickup folder addressed to the recipient.
        public static string[] Mails(string to) => Directory.GetFiles(Path.GetFullPath("mail"), "*.eml").Select(File.ReadAllText).Where(m => m.Contains("To: " + to)).ToArray();
    }

    /// <summary>
    /// xUnit builds one Host for every class marked Collection("host") and runs their tests one
    /// after another, so they share the database, SmsLog and mail folder.
    /// </summary>
    [CollectionDefinition("host")] public class HostCollection : ICollectionFixture<Host> { }
}
