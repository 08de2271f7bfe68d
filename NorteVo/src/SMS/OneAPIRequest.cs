namespace NorteVo.SMS
{
    // The JSON body of the Comapi "one API" send call; member names are the JSON names.
    public class OneAPIRequest
    {
        public toStruct to;
        public string body;
        public channelOptionsStruct channelOptions;

        public class toStruct
        {
            public string phoneNumber;

            public toStruct(string pPhoneNumber)
            {
                phoneNumber = pPhoneNumber;
            }
        }

        public class channelOptionsStruct
        {
            public smsChannelOptions sms;
        }

        public class smsChannelOptions
        {
            public string @from;
            public bool allowUnicode;
        }
    }

    // The answer of the Comapi send call.
    public class OneAPIResponse
    {
        public string messageId;
    }
}
