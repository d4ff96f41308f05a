// Stand-in for the invoice server that MainForm2 calls (api/) and the case-history server that
// MainForm3 calls (data/case_history/), which these machines can't reach. Started as
// `InvoiceServer.exe PORT CASES.json`, it listens on 127.0.0.1 and PORT, holds what it is sent in memory,
// reads the service cases from CASES.json and prints each request it handles.
using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace InvoiceServer
{
    public static class Server
    {
        // Purchase invoice registrations (POST api/warranty/) under their serialId.
        public static readonly ConcurrentDictionary<string, JObject> Warranties = new ConcurrentDictionary<string, JObject>();

        // Saved invoices (POST api/invoice/) under their serialId.
        public static readonly ConcurrentDictionary<string, JObject> Invoices = new ConcurrentDictionary<string, JObject>();

        // Service cases, each with the serialId it belongs to.
        static JArray cases;

        static void Main(string[] args)
        {
            Start(int.Parse(args[0]), args[1]);
            Console.WriteLine("Listening on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public static void Start(int port, string casesFile)
        {
            cases = JArray.Parse(File.ReadAllText(casesFile));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() => { while (true) Handle(listener.GetContext()); }) { IsBackground = true }.Start();
        }

        static void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            Console.WriteLine(request.HttpMethod + " " + request.Url.PathAndQuery + " " + body);
            var answer = Answer(request.HttpMethod + " " + request.Url.AbsolutePath, request.QueryString, body);
            if (answer == null)
            {
                context.Response.StatusCode = 404;
                answer = new JObject { ["message"] = "Not found" };
            }
            var bytes = Encoding.UTF8.GetBytes(answer.ToString());
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        static JObject Answer(string route, NameValueCollection query, string body)
        {
            switch (route)
            {
                case "POST /api/warranty/": return Register(JObject.Parse(body));
                case "GET /api/invoice/": return Invoice(query["serialId"]);
                case "POST /api/invoice/": return SaveInvoice(JObject.Parse(body));
                case "GET /data/case_history/": return CaseHistory(query["serialId"], query["limit"]);
                default: return null;
            }
        }

        static JObject Register(JObject registration)
        {
            if (string.IsNullOrEmpty((string)registration["companyName"]))
                return new JObject { ["message"] = "companyName is required" };
            Warranties[(string)registration["serialId"]] = registration;
            return new JObject { ["message"] = "Successfully registered" };
        }

        static JObject Invoice(string serialId)
        {
            if (serialId == null || !Warranties.TryGetValue(serialId, out var registration))
                return new JObject { ["success"] = "false", ["message"] = "No invoice for serial " + serialId };
            var data = new JObject { ["companyName"] = registration["companyName"], ["motherboard"] = serialId };
            foreach (var field in new[] { "gpu", "cpu", "ram", "parts", "address" })
                data[field] = registration[field];
            return new JObject { ["success"] = "true", ["data"] = data };
        }

        static JObject SaveInvoice(JObject invoice)
        {
            var serialId = (string)invoice["serialId"];
            var updated = Invoices.ContainsKey(serialId);
            Invoices[serialId] = invoice;
            return new JObject { ["message"] = updated ? "Successfully updated" : "Invoice created for serial " + serialId };
        }

        static JObject CaseHistory(string serialId, string limit)
        {
            if (string.IsNullOrEmpty(serialId))
                return new JObject { ["status"] = "error", ["message"] = "serialId is required" };
            var results = cases.Where(c => (string)c["serialId"] == serialId).Take(int.TryParse(limit, out var most) ? most : cases.Count);
            return new JObject { ["status"] = "success", ["results"] = new JArray(results) };
        }
    }
}
