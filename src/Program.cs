/*
 * Starts the service host for the mobile back end. Main reads the SMS gateway, address and
 * database file from app settings, falling back to defaults when a setting is absent, then hands
 * them to Start. Start makes the SQLite file if it is missing and opens a basic HTTP endpoint. It
 * returns the host so a caller other than Main can close it.
 */
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;
using Mono.Data.Sqlite;

namespace ZensaVia.CalvaLix
{
    public static class Program
    {
        public static void Main()
        {
            var s = ConfigurationManager.AppSettings;
            MobileServiceV2.SmsGateway = s["SmsGateway"];
            // MobileServiceV2.SmsGateway is assigned before Start, so it is set by the time the
            // host opens.
            Start(s["Address"] ?? "http://127.0.0.1:8080/MobileServiceV2.svc", s["Database"] ?? "calvalix.db");
            // host.Open returns at once, so Main sleeps forever to keep the process alive.
            Thread.Sleep(Timeout.Infinite);
        }

        public static ServiceHost Start(string address, string database)
        {
            MobileServiceV2.Db = Path.GetFullPath(database);
            // The embedded schema.sql runs only when the file does not exist yet, and opening the
            // connection creates it. An existing file is used as it is.
            if (!File.Exists(MobileServiceV2.Db))
                using (var sql = new StreamReader(typeof(Program).Assembly.GetManifestResourceStream("schema.sql")))
                using (var c = new SqliteConnection("Data Source=" + MobileServiceV2.Db))
                using (var cmd = new SqliteCommand(sql.ReadToEnd(), c)) { c.Open(); cmd.ExecuteNonQuery(); }
            // The size limits and reader quotas are raised to their maximum so large messages are
            // not rejected by the default caps.
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue };
            binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            var host = new ServiceHost(typeof(MobileServiceV2));
            host.AddServiceEndpoint(typeof(IMobileServiceV2), binding, address);
            host.Open();
            Console.WriteLine("Listening on " + address);
            return host;
        }
    }
}
