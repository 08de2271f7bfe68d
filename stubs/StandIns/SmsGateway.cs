// The HTTP stand-ins: an IP echo (GET /IP.php gives the caller's address) and one SMS gateway that holds
// the accounts of the accounts file with their credit, takes one credit for each message it accepts,
// numbers the messages and writes them to its outbox. It answers as
//   DynMark:   SOAP 1.1 SendMessage and GetAvailableCredits at /MessagingServicesWS.asmx
//   Comapi:    POST /apispaces/{space}/messages with a Bearer token and a JSON body; 201 and {"messageId": ...}
//   Clockwork: POST /clockwork/send and /clockwork/balance with form fields; "ID: n", "Balance: n" or "Error code: text"
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Web;
using System.Xml.Linq;

namespace StandIns
{
    public class SmsGateway
    {
        private const string DynMark = "http://www.services.dynmark.com/";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        private class Account
        {
            public string Secret;
            public int Credit;
        }

        private readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
        private readonly string outbox;
        private int lastId;

        public SmsGateway(string outbox, string[] accountLines)
        {
            this.outbox = outbox;
            foreach (string[] a in accountLines.Select(line => line.Split(' ')))
                accounts[a[0] + " " + a[1]] = new Account { Secret = a[2], Credit = int.Parse(a[3]) };
            if (File.Exists(outbox))
                lastId = File.ReadLines(outbox).Count();
        }

        public void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string body = new StreamReader(request.InputStream).ReadToEnd();
            string[] path = request.Url.AbsolutePath.Trim('/').Split('/');
            int status = 200;
            string type = "text/plain", answer;
            try
            {
                if (path[0] == "IP.php")
                    answer = request.RemoteEndPoint.Address.ToString();
                else if (path[0] == "MessagingServicesWS.asmx")
                {
                    type = "text/xml; charset=utf-8";
                    answer = AnswerDynMark(XDocument.Parse(body), ref status);
                }
                else if (path.Length == 3 && path[0] == "apispaces" && path[2] == "messages")
                {
                    type = "application/json";
                    answer = AnswerComapi(path[1], request.Headers["Authorization"], body, ref status);
                }
                else if (path[0] == "clockwork")
                    answer = AnswerClockwork(path[1], HttpUtility.ParseQueryString(body));
                else
                {
                    status = 404;
                    answer = "Not found";
                }
            }
            catch (Exception ex)
            {
                status = 400;
                answer = ex.Message;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.StatusCode = status;
            context.Response.ContentType = type;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private string AnswerDynMark(XDocument envelope, ref int status)
        {
            XElement call = envelope.Root.Element(Soap + "Body").Elements().First();
            Func<string, string> field = name => (string)call.Element(XName.Get(name, DynMark)) ?? "";
            Account account = Find("dynmark", field("name"), field("password"));
            string result, error = null;
            if (account == null)
                error = "Unable to logon with credentials supplied";
            if (call.Name.LocalName == "GetAvailableCredits")
                result = account == null ? null : account.Credit.ToString();
            else if (call.Name.LocalName == "SendMessage")
                result = error != null ? null : Accept("dynmark", account, field("originator"), field("recipient"), field("text"), out error);
            else
                throw new ArgumentException("The stand-in does not serve " + call.Name.LocalName);
            if (error != null)
            {
                status = 500;
                return Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", error), new XElement("detail")));
            }
            XNamespace ns = DynMark;
            return Envelope(new XElement(ns + (call.Name.LocalName + "Response"), new XElement(ns + (call.Name.LocalName + "Result"), result)));
        }

        private static string Envelope(XElement content)
        {
            return new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", content))).ToString();
        }

        private string AnswerComapi(string space, string authorization, string body, ref int status)
        {
            Account account = Find("comapi", space, (authorization ?? "").Replace("Bearer ", ""));
            if (account == null)
            {
                status = 401;
                return "{\"error\":\"Unauthorized: unknown API space or token\"}";
            }
            JsonElement request = JsonDocument.Parse(body).RootElement;
            JsonElement to, sms, from;
            string phone = request.TryGetProperty("to", out to) && to.TryGetProperty("phoneNumber", out to) ? to.GetString() : "";
            string sender = request.TryGetProperty("channelOptions", out sms) && sms.TryGetProperty("sms", out sms) && sms.TryGetProperty("from", out from) ? from.GetString() : "";
            string error;
            string id = Accept("comapi", account, sender, phone, request.TryGetProperty("body", out to) ? to.GetString() : "", out error);
            if (id == null)
            {
                status = 400;
                return JsonSerializer.Serialize(new { error });
            }
            status = 201;
            return JsonSerializer.Serialize(new { messageId = id });
        }

        private string AnswerClockwork(string operation, System.Collections.Specialized.NameValueCollection form)
        {
            Account account = Find("clockwork", form["key"], "-");
            if (account == null)
                return "Error 2: Invalid API key";
            if (operation == "balance")
                return "Balance: " + account.Credit.ToString("0.00", CultureInfo.InvariantCulture);
            string error;
            string id = Accept("clockwork", account, form["from"], form["to"], form["content"], out error);
            return id != null ? "ID: " + id : "Error " + error;
        }

        public bool Knows(string kind, string name, string secret)
        {
            return Find(kind, name, secret) != null;
        }

        private Account Find(string kind, string name, string secret)
        {
            Account account;
            return accounts.TryGetValue(kind + " " + name, out account) && account.Secret == secret ? account : null;
        }

        // Takes one credit and writes the message to the outbox; gives its number, or null and why not.
        private string Accept(string kind, Account account, string from, string to, string text, out string error)
        {
            lock (this)
            {
                error = null;
                if (string.IsNullOrEmpty(to))
                    error = kind == "clockwork" ? "10: No recipient" : "ApiArgumentException : No destination(s) specified";
                else if (account.Credit < 1)
                    error = kind == "clockwork" ? "25: Insufficient credit" : "UserCreditsInsufficientException : No credit left";
                if (error != null)
                    return null;
                account.Credit--;
                string id = (++lastId).ToString();
                File.AppendAllText(outbox, string.Join("\t", id, kind, from, to, (text ?? "").Replace("\n", " ")) + "\n");
                return id;
            }
        }
    }
}
