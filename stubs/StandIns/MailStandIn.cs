// The SMTP stand-in's own part: it lets in only the smtp accounts of the accounts file (AUTH PLAIN or LOGIN,
// offered on a plain connection) and keeps each message it receives as an .eml file, attachments included.
using System.Buffers;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SmtpServer;
using SmtpServer.Authentication;
using SmtpServer.Protocol;
using SmtpServer.Storage;

namespace StandIns
{
    public class MailStandIn : MessageStore, IUserAuthenticator
    {
        private readonly string folder;
        private readonly string[] users;
        private int received;

        public MailStandIn(string folder, string[] accounts)
        {
            this.folder = folder;
            users = accounts.Select(line => line.Split(' ')).Where(a => a[0] == "smtp").Select(a => a[1] + " " + a[2]).ToArray();
            received = Directory.GetFiles(folder, "*.eml").Length;
        }

        public Task<bool> AuthenticateAsync(ISessionContext context, string user, string password, CancellationToken cancellationToken)
        {
            return Task.FromResult(users.Contains(user + " " + password));
        }

        public override async Task<SmtpResponse> SaveAsync(ISessionContext context, IMessageTransaction transaction, ReadOnlySequence<byte> buffer, CancellationToken cancellationToken)
        {
            if (!context.Authentication.IsAuthenticated)
                return SmtpResponse.AuthenticationRequired;
            string path = Path.Combine(folder, Interlocked.Increment(ref received).ToString("D5") + ".eml");
            await File.WriteAllBytesAsync(path + ".part", buffer.ToArray(), cancellationToken);
            File.Move(path + ".part", path);
            return SmtpResponse.Ok;
        }
    }
}
