/*
 * Runs the NorteVo code that talks to outside services (external IP lookup, error mail over SMTP
 * and three SMS senders) against local services on loopback, and checks what those services
 * recorded. Sent messages are found in outbox.txt, and mails as .eml files, in the folder named by
 * STANDINS_DIR. Each test tags its message with a fresh GUID or with the id the sender returned,
 * so records left by other runs are not picked up. Failures are checked either by the exception
 * message or through the boolean that turns a failure into a zero balance.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web.Services.Protocols;
using MimeKit;
using NorteVo;
using NorteVo.MessagingServicesProxy;
using Xunit;

// These run against the stand-ins of stubs/StandIns, started by stubs/with-stand-ins (see the README).
public class OutsidePartiesTests
{
    /// <summary>
    /// The folder where the local services keep their records; the tests only read from it.
    /// </summary>
    private static readonly string State = Environment.GetEnvironmentVariable("STANDINS_DIR");
    private readonly SMSUtils sms = new SMSUtils();

    private static string[] Outbox(string id)
    {
        // Each line holds tab-separated fields: id, channel, sender, number and text. First throws
        // when no line carries the id.
        return File.ReadAllLines(Path.Combine(State, "outbox.txt")).Select(line => line.Split('\t')).First(fields => fields[0] == id);
    }

    [Fact]
    public void TheExternalAddressIsTheOneTheEchoSees()
    {
        // Both lookups return the address the echo service saw the call come from, which here is
        // loopback.
        Assert.Equal("127.0.0.1", Network.GetExternalIP());
        Assert.Equal("127.0.0.1", RegistrationInformation.GetIPAddress());
    }

    [Fact]
    public void AnErrorIsMailedWithItsAttachment()
    {
        string attachment = Path.Combine(Path.GetTempPath(), "clockings-" + Guid.NewGuid().ToString("N") + ".txt");
        File.WriteAllText(attachment, "clock-in 08:59");
        string subject = "Disk full " + Guid.NewGuid().ToString("N");
        using (Reports reports = new Reports())
            reports.Run(() => ErrorHandler.UnhandledExceptionHandler(new InvalidOperationException(subject), "Saving\r\n", false, false, "user7", "Clocking", "2.1", "Acme", attachment, "127.0.0.1", 18025, false, "errors-user", "errors-pass"));
        MimeMessage mail = Directory.GetFiles(Path.Combine(State, "mail"), "*.eml").Select(f => MimeMessage.Load(f)).Single(m => m.Subject == subject);
        // The mail goes to a single fixed recipient, and its body carries the client, the context
        // text and the User ID.
        Assert.Equal("Errors@vendor.example", mail.To.Mailboxes.Single().Address);
        Assert.Contains("Client: Acme", mail.TextBody);
        Assert.Contains("Saving", mail.TextBody);
        Assert.Contains("User ID: user7", mail.TextBody);
        MimePart part = mail.Attachments.OfType<MimePart>().Single();
        Assert.Equal(Path.GetFileName(attachment), part.FileName);
        using (StreamReader reader = new StreamReader(part.Content.Open()))
            Assert.Equal("clock-in 08:59", reader.ReadToEnd());
    }

    [Fact]
    public void NoMailIsSentWithWrongCredentialsYetTheErrorIsLogged()
    {
        string subject = "Refused " + Guid.NewGuid().ToString("N");
        using (Reports reports = new Reports())
        {
            // With a wrong password, no mail is stored but the log entry is still written. The
            // short overload below logs "Version: Unknown".
            reports.Run(() => ErrorHandler.UnhandledExceptionHandler(new InvalidOperationException(subject), "", false, false, "user7", "Clocking", "2.1", "Acme", null, "127.0.0.1", 18025, false, "errors-user", "wrong"));
            Assert.Contains(reports.LogEntries(), e => e.Contains(subject));
            reports.Run(() => ErrorHandler.UnhandledExceptionHandler(new InvalidOperationException("Short form"), "", false, false, "user7", "Clocking"));
            Assert.Contains(reports.LogEntries(), e => e.Contains("Short form") && e.Contains("Version: Unknown"));
        }
        Assert.DoesNotContain(Directory.GetFiles(Path.Combine(State, "mail"), "*.eml"), f => File.ReadAllText(f).Contains(subject));
    }

    [Fact]
    public void ClockworkSendsAndTakesACredit()
    {
        decimal before = sms.CheckBalance("demo-key", false);
        // A send returns the message id and costs exactly one credit, as the two balance readings
        // show.
        string id = sms.SendSMS("demo-key", "447700900001", "Clocked in", "Acme");
        Assert.Equal(new[] { id, "clockwork", "Acme", "447700900001", "Clocked in" }, Outbox(id));
        Assert.Equal(before - 1, sms.CheckBalance("demo-key", false));
    }

    [Fact]
    public void ClockworkFailuresAreReported()
    {
        // Errors surface as "ErrorCode: n Error Message: text". CheckBalance with true turns a
        // failure into 0, and with false it throws.
        Exception ex = Assert.ThrowsAny<Exception>(() => sms.SendSMS("wrong-key", "447700900001", "Hello", null));
        Assert.Equal("ErrorCode: 2 Error Message: Invalid API key", ex.Message);
        ex = Assert.ThrowsAny<Exception>(() => sms.SendSMS("broke-key", "447700900001", "Hello", null));
        Assert.Equal("ErrorCode: 25 Error Message: Insufficient credit", ex.Message);
        Assert.Equal(0, sms.CheckBalance("wrong-key", true));
        Assert.ThrowsAny<Exception>(() => sms.CheckBalance("wrong-key", false));
    }

    [Fact]
    public void DynMarkSendsAndTakesACredit()
    {
        decimal before = sms.CheckCreditDynMark("demo-user", "demo-pass", false);
        string id = sms.SendSMSDynMark("demo-user", "demo-pass", "447700900002", "Clocked out", "Acme");
        Assert.Equal(new[] { id, "dynmark", "Acme", "447700900002", "Clocked out" }, Outbox(id));
        // Both credit checks and the web service's GetAvailableCredits report the same account,
        // one credit lower after the send.
        Assert.Equal(before - 1, sms.CheckCreditSdotdigital("demo-user", "demo-pass", false));
        Assert.Equal(before - 1, new MessagingServicesWS().GetAvailableCredits("demo-user", "demo-pass"));
    }

    [Fact]
    public void DynMarkSendsAsynchronously()
    {
        MessagingServicesWS ws = new MessagingServicesWS();
        SendMessageCompletedEventArgs completed = null;
        ManualResetEventSlim done = new ManualResetEventSlim();
        // The handler keeps the arguments and releases the wait. The wait lasts up to 10 seconds
        // and also ends if the test is cancelled. completed.Result is the id of the sent message.
        ws.SendMessageCompleted += (sender, e) => { completed = e; done.Set(); };
        ws.SendMessageAsync("demo-user", "demo-pass", "Acme", "Late", "447700900003");
        Assert.True(done.Wait(10000, TestContext.Current.CancellationToken));
        Assert.Equal("447700900003", Outbox(completed.Result.ToString())[3]);
    }

    [Fact]
    public void DynMarkFaultsAreTranslated()
    {
        // SOAP faults become fixed messages for wrong credentials, an empty number and missing
        // credit. CheckCreditDynMark with false passes the SoapException on untranslated.
        Assert.Equal("Incorrect credentials.", Assert.ThrowsAny<Exception>(() => sms.SendSMSDynMark("demo-user", "wrong", "447700900002", "Hi", "Acme")).Message);
        Assert.Equal("An invalid parameter was supplied.", Assert.ThrowsAny<Exception>(() => sms.SendSMSDynMark("demo-user", "demo-pass", "", "Hi", "Acme")).Message);
        Assert.Equal("You do not have enough credits.", Assert.ThrowsAny<Exception>(() => sms.SendSMSDynMark("broke-user", "broke-pass", "447700900002", "Hi", "Acme")).Message);
        Assert.Equal(0, sms.CheckCreditDynMark("demo-user", "wrong", true));
        Assert.Throws<SoapException>(() => sms.CheckCreditDynMark("demo-user", "wrong", false));
    }

    [Fact]
    public void ComapiSends()
    {
        string id = sms.SendSMSdotdigital("demo-space", "demo-token", "447700900004", "Shift starts", "Acme");
        Assert.Equal(new[] { id, "comapi", "Acme", "447700900004", "Shift starts" }, Outbox(id));
    }

    [Fact]
    public void ComapiRefusalsAreReported()
    {
        // A refused call reports its HTTP status, and a null number is refused with "No
        // destination".
        Assert.Contains("Call to Comapi failed with status code (Unauthorized)", Assert.ThrowsAny<Exception>(() => sms.SendSMSdotdigital("demo-space", "wrong", "447700900004", "Hi", "Acme")).Message);
        Assert.Contains("No destination", Assert.ThrowsAny<Exception>(() => sms.SendSMSdotdigital("demo-space", "demo-token", null, "Hi", "Acme")).Message);
    }
}
