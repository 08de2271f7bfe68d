/*
 * Sends SMS messages and reads account balance or credit through three routes: the Clockwork API
 * client, the SOAP proxy MessagingServicesWS, and a REST messages endpoint called with RestSharp
 * and Json.NET. Each method builds its own client per call from the credentials passed in, and no
 * state is shared. Send methods return the provider's message identifier as a string and turn
 * failures into exceptions with readable messages. Balance and credit checks return 0 on failure
 * when pIgnoreException is true, and rethrow the original exception otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services.Protocols;
using RestSharp;
using System.Net;
using Newtonsoft.Json;
using NorteVo.SMS;
using NorteVo.MessagingServicesProxy;

namespace NorteVo
{
    public class SMSUtils
    {
        public string SendSMS(string pAPIKey, string pPhoneNumber, string pMessage, string pFrom)
        {
            // Setup API
            Clockwork.API API = new Clockwork.API(pAPIKey);
            // The sender is set only when one is given; otherwise the client's own default
            // applies.
            if (!String.IsNullOrEmpty(pFrom)) API.From = pFrom;

            // Setup SMS
            Clockwork.SMS SMS = new Clockwork.SMS
            {
                To = pPhoneNumber,
                Message = pMessage
            };

            // Send SMS
            Clockwork.SMSResult SMSResult = API.Send(SMS);
            // On failure the provider's ErrorCode and ErrorMessage are combined into a general
            // Exception.
            if (SMSResult.Success) return SMSResult.ID;

            // SMS Failure
            throw new Exception("ErrorCode: " + SMSResult.ErrorCode + " Error Message: " + SMSResult.ErrorMessage);
        }

        public decimal CheckBalance(string pAPIKey, bool pIgnoreException)
        {
            decimal result;

            result = 0;
            try
            {
                // Setup API
                Clockwork.API API = new Clockwork.API(pAPIKey);

                // Request balance
                Clockwork.Balance Balance = API.GetBalance();

                result = Balance.Amount;
            }
            catch
            {
                // The bare throw rethrows the original exception unchanged; when ignored, the 0
                // set above is returned.
                if (!pIgnoreException) throw;
            }
            return result;
        }

        public string SendSMSDynMark(string pUserName, string pPassword, string pPhoneNumber, string pMessage, string pFrom)
        {
            try
            {
                MessagingServicesWS ws = new MessagingServicesWS();
                // Timeout is in milliseconds: 13 seconds for sending, against 5 seconds in
                // CheckCreditDynMark.
                ws.Timeout = 13000;
                int smsId = ws.SendMessage(pUserName, pPassword, pFrom, pMessage, pPhoneNumber);

                return smsId.ToString();
            }
            catch (SoapException ex)
            {
                // Soap error message is
                //
                // <Code>
                //   soap:Server
                // </Code>
                // <Message>
                //   VELRIDEXWebServices.MessagingServicesWS.Exceptions.ApiArgumentException : No destination(s) specified
                // </Message>

                if (ex.Message.Contains("Unable to logon with credentials"))
                {
                    // Fault texts are tested in order and the first match wins. Other SOAP faults
                    // are rethrown with their text placed directly after "An error occurred." with
                    // no space. Non-SOAP exceptions, such as a timeout, are not caught here.
                    throw new Exception("Incorrect credentials.");
                }
                if (ex.Message.Contains("ApiArgumentException"))
                {
                    throw new Exception("An invalid parameter was supplied.");
                }
                if (ex.Message.Contains("UserCreditsInsufficientException"))
                {
                    throw new Exception("You do not have enough credits.");
                }

                throw new Exception("An error occurred." + ex.Message);

            }
        }

        public decimal CheckCreditDynMark(string pUserName, string pPassword, bool pIgnoreException)
        {
            int credit = 0;
            try
            {
                MessagingServicesWS ws = new MessagingServicesWS();
                ws.Timeout = 5000;
                credit = ws.GetAvailableCredits(pUserName, pPassword);
            }
            catch
            {
                if (!pIgnoreException) throw;
            }
            // The integer credit count is widened to decimal to match CheckBalance.
            return credit;
        }

        public decimal CheckCreditSdotdigital(string pUserName, string pPassword, bool pIgnoreException)
        {
            int credit = 0;
            try
            {
                MessagingServicesWS ws = new MessagingServicesWS();
                // Same proxy and call as CheckCreditDynMark, with a 13-second timeout.
                ws.Timeout = 13000;
                credit = ws.GetAvailableCredits(pUserName, pPassword);
            }
            catch
            {
                if (!pIgnoreException) throw;
            }
            return credit;
        }

        public string SendSMSdotdigital(string pAPISpace, string pToken, string pPhoneNumber, string pMessage, string pFrom )
        {
            // Setting ServicePointManager.SecurityProtocol is process-wide, so after the first
            // send every later HTTPS connection in the process is limited to TLS 1.1 or 1.2.
            try
            {
                //Ensure correct TLS for messaging service
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                //Create object to the request
                OneAPIRequest oneAPIRequest = null;

                //Create object for channel options
                OneAPIRequest.channelOptionsStruct channelOptions = new OneAPIRequest.channelOptionsStruct();

                //Add SMS channel options
                channelOptions.sms = new OneAPIRequest.smsChannelOptions
                {
                    @from = pFrom,
                    allowUnicode = false,
                };

                //Create message request
                oneAPIRequest = new OneAPIRequest();
                oneAPIRequest.to = new OneAPIRequest.toStruct(pPhoneNumber);
                oneAPIRequest.body = pMessage;
                oneAPIRequest.channelOptions = channelOptions;

                //Create rest client and request for one api
                RestClient oneAPIClient = new RestClient($"{Properties.Settings.Default.ComapiBaseUrl}/apispaces/{pAPISpace}/messages");
                RestRequest restRequest = new RestRequest(Method.POST);
                restRequest.AddHeader("cache-control", "no-cache");
                restRequest.AddHeader("content-type", "application/json");
                restRequest.AddHeader("accept", "application/json");
                restRequest.AddHeader("authorization", "Bearer " + pToken);
                // Null members are left out of the JSON body, so unset channel options are not
                // sent.
                var json = JsonConvert.SerializeObject(oneAPIRequest, Formatting.None,
                     new JsonSerializerSettings
                     {
                         NullValueHandling = NullValueHandling.Ignore
                     });
                restRequest.AddParameter("application/json", json, ParameterType.RequestBody);
                IRestResponse oneAPIResponse = oneAPIClient.Execute(restRequest);

                //Check status code and handle as needed
                if (oneAPIResponse.StatusCode != HttpStatusCode.Created)
                {
                    throw new InvalidOperationException($"Call to Comapi failed with status code ({oneAPIResponse.StatusCode}), and body: {oneAPIResponse.Content}");
                }

                //No responses in documentation, so use messageId returned
                List<string> errors = new List<string>();
                // Member errors during deserialization are recorded and marked handled, so a
                // mismatched field does not throw, and messageId may then be null.
                OneAPIResponse Data = JsonConvert.DeserializeObject<OneAPIResponse>(oneAPIResponse.Content, new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    Error = delegate (object sender, Newtonsoft.Json.Serialization.ErrorEventArgs earg)
                    {
                        errors.Add(earg.ErrorContext.Member.ToString());
                        earg.ErrorContext.Handled = true;
                    }
                });

                return Data.messageId;
   
            }
            catch (Exception ex)
            {
                // Every failure, including the status-code exception, is rewrapped with its
                // message placed directly after "An error occurred."; only the message text is
                // kept.
                throw new Exception("An error occurred." + ex.Message);
            }
        }
    }
}
