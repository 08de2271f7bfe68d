// The SMTP stand-in's own part: it lets in only the smtp accounts that the gateway holds (AUTH PLAIN or LOGIN,
// offered on a plain connection) and keeps each message it receives as an .eml file, attachments included.
using System;
using System.Buffers;
using System.IO;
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
        private readonly Func<string, string, bool> knows;
        private int received;

        public MailStandIn(string folder, Func<string, string, bool> knows)
        {
            this.folder = folder;
            this.knows = knows;
            received = Directory.GetFiles(folder, "*.eml").Length;
        }

        public Task<bool> AuthenticateAsync(ISessionContext context, string user, string password, CancellationToken cancellationToken)
        {
            return Task.FromResult(knows(user, password));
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
