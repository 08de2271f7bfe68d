// Stand-ins for the outside parties that NorteVo reaches, on loopback only: an SMTP server for error mail
// (SmtpServer from NuGet, port 18025) and, on http://127.0.0.1:18080/, an IP echo, and one SMS gateway that
// answers as DynMark (SOAP), Comapi (REST) and Clockwork (the protocol of stubs/Clockwork).
// Usage: StandIns <accounts file> <state folder>; mail lands in <state folder>/mail, messages in <state folder>/outbox.txt.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using SmtpServer;
using StandIns;

string[] accounts = File.ReadAllLines(args[0]).Where(line => line.Length > 0 && !line.StartsWith("#")).ToArray();
string state = args[1];
Directory.CreateDirectory(Path.Combine(state, "mail"));

ISmtpServerOptions options = new SmtpServerOptionsBuilder()
    .ServerName("localhost")
    .Endpoint(endpoint => endpoint.Endpoint(new IPEndPoint(IPAddress.Loopback, 18025)).AllowUnsecureAuthentication(true))
    .Build();
SmtpServer.ComponentModel.ServiceProvider services = new SmtpServer.ComponentModel.ServiceProvider();
SmsGateway gateway = new SmsGateway(Path.Combine(state, "outbox.txt"), accounts);
MailStandIn mail = new MailStandIn(Path.Combine(state, "mail"), (user, password) => gateway.Knows("smtp", user, password));
services.Add((SmtpServer.Storage.IMessageStore)mail);
services.Add((SmtpServer.Authentication.IUserAuthenticator)mail);
var smtp = new SmtpServer.SmtpServer(options, services).StartAsync(CancellationToken.None);

HttpListener http = new HttpListener();
http.Prefixes.Add("http://127.0.0.1:18080/");
http.Start();
Console.WriteLine("Stand-ins listening: SMTP 127.0.0.1:18025, HTTP 127.0.0.1:18080");
while (!smtp.IsCompleted)
{
    HttpListenerContext context = http.GetContext();
    ThreadPool.QueueUserWorkItem(_ => gateway.Answer(context));
}
