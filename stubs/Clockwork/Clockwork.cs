// Stand-in for the Clockwork SMS client library, which NuGet does not serve here: only the members
// that SMSUtils calls. It posts to the SMS gateway whose address the host's appSetting
// "ClockworkBaseUrl" gives (the stand-in in stubs/StandIns), and reads its plain-text answers.
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.Net;
using System.Text;

namespace Clockwork
{
    public class SMS
    {
        public string To { get; set; }
        public string Message { get; set; }
    }

    public class SMSResult
    {
        public bool Success { get; set; }
        public string ID { get; set; }
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class Balance
    {
        public decimal Amount { get; set; }
    }

    public class API
    {
        private readonly string key;

        public API(string key)
        {
            this.key = key;
        }

        public string From { get; set; }

        // Answer: "ID: <id>", or "Error <code>: <message>".
        public SMSResult Send(SMS sms)
        {
            string answer = Post("send", new NameValueCollection { { "key", key }, { "to", sms.To }, { "from", From }, { "content", sms.Message } });
            if (answer.StartsWith("ID: "))
                return new SMSResult { Success = true, ID = answer.Substring(4) };
            int colon = answer.IndexOf(':');
            return new SMSResult { ErrorCode = int.Parse(answer.Substring(6, colon - 6)), ErrorMessage = answer.Substring(colon + 2) };
        }

        // Answer: "Balance: <amount>", or an error as for Send.
        public Balance GetBalance()
        {
            string answer = Post("balance", new NameValueCollection { { "key", key } });
            if (!answer.StartsWith("Balance: "))
                throw new WebException(answer);
            return new Balance { Amount = decimal.Parse(answer.Substring(9), CultureInfo.InvariantCulture) };
        }

        private static string Post(string operation, NameValueCollection values)
        {
            using (WebClient client = new WebClient())
                return Encoding.UTF8.GetString(client.UploadValues(ConfigurationManager.AppSettings["ClockworkBaseUrl"] + "/" + operation, values)).Trim();
        }
    }
}
