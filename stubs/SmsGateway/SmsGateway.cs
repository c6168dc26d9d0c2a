// Stand-in for the SMS gateway, not a real one: it sends nothing. It takes the back end's POSTs
// (form fields "to" and "message") and records each message as a line "to<TAB>message" in a file.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

namespace ZensaVia.CalvaLix.Stubs
{
    public static class SmsGateway
    {
        public static void Main(string[] args)
        {
            Serve(args.Length > 0 ? args[0] : "http://127.0.0.1:8090/sms/", args.Length > 1 ? args[1] : "sms.log");
            Console.WriteLine("Recording SMS to " + (args.Length > 1 ? args[1] : "sms.log"));
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Serve(string prefix, string file)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var c = listener.GetContext();
                        var form = new StreamReader(c.Request.InputStream).ReadToEnd().Split('&').Select(f => f.Split('='))
                            .ToDictionary(f => f[0], f => Uri.UnescapeDataString(f.Length > 1 ? f[1].Replace('+', ' ') : ""));
                        File.AppendAllText(file, form["to"] + "\t" + form["message"] + "\n");
                        c.Response.Close();
                    }
                }
                catch (Exception) when (!listener.IsListening) { }
            }) { IsBackground = true }.Start();
            return listener;
        }
    }
}
