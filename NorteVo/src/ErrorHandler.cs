/*
 * Reports an exception by building one text block of application, user and exception details, then
 * optionally showing a message box, writing to the Windows Application event log, and mailing the
 * report over SMTP with MailKit. The three shorter overloads forward to the full one and pass a
 * null server, so they never send mail. The first overload fills the version with "Unknown" and
 * the company-name slot with RegistrationInformation.GetIPAddress(). Every stage sits inside catch
 * blocks that swallow failures, so reporting never throws back to the caller.
 */
using System;
using System.Diagnostics;
using MailKit.Net.Smtp;
using MimeKit;
using MailKit;
using System.Windows.Forms;

namespace NorteVo
{
    public class ErrorHandler
    {
        public static void UnhandledExceptionHandler(Exception ex, string pMoreInfo, bool pDebug, bool pDisplayErrorBox,
            string pUserId, string pApplication)
        {
            UnhandledExceptionHandler(ex, pMoreInfo, pDebug, pDisplayErrorBox,
            pUserId, pApplication, "Unknown", RegistrationInformation.GetIPAddress(), null, null, 0, false, null,
            null);
        }

        public static void UnhandledExceptionHandler(Exception ex, string pMoreInfo, bool pDebug, bool pDisplayErrorBox,
            string pUserId, string pApplication, string pAppVersion, string pCompanyName)
        {
            UnhandledExceptionHandler(ex, pMoreInfo, pDebug, pDisplayErrorBox,
            pUserId, pApplication, pAppVersion, pCompanyName, null, null, 0, false, null,
            null);
        }
        public static void UnhandledExceptionHandler(Exception ex, string pMoreInfo, bool pDebug, bool pDisplayErrorBox,
            string pUserId, string pApplication, string pAppVersion, string pCompanyName, string pAttachmentFileName)
        {
            UnhandledExceptionHandler(ex, pMoreInfo, pDebug, pDisplayErrorBox,
            pUserId, pApplication, pAppVersion, pCompanyName, pAttachmentFileName, null, 0, false, null,
            null);
        }
        public static void UnhandledExceptionHandler(Exception ex, string pMoreInfo, bool pDebug, bool pDisplayErrorBox,
            string pUserId, string pApplication, string pAppVersion, string pCompanyName, string pAttachmentFileName, string pSMTPServer, int pSMTPServerPort, bool pSMTPServerUseSSL, string pSMTPUserID, string pSMTPPassword)
        {
            try
            {
                // Each non-null detail is appended in this order as its own CRLF-ended line, and
                // the box, the log entry and the mail all reuse this same text.
                if (pApplication != null)
                    pMoreInfo = pMoreInfo + "Application: " + pApplication + "\r\n";
                if (pAppVersion != null)
                    pMoreInfo = pMoreInfo + "Version: " + pAppVersion + "\r\n";
                if (pUserId != null)
                    pMoreInfo = pMoreInfo + "User ID: " + pUserId + "\r\n";
                if (ex.Source != null)
                    pMoreInfo = pMoreInfo + "Source: " + ex.Source + "\r\n";
                if (ex.Message != null)
                    pMoreInfo = pMoreInfo + "Message : " + ex.Message + "\r\n";
                // TargetSite is null when the throwing method is not known; otherwise its name,
                // method handle and reflected type are added.
                if (ex.TargetSite != null)
                    pMoreInfo = pMoreInfo + "TargetSite Name: " + ex.TargetSite.Name + "\r\nTargetSite Method Handle: " + ex.TargetSite.MethodHandle.ToString() + "\r\nTargetSite Value: " + ex.TargetSite.MethodHandle.Value.ToString() + "\r\nReflectedtype Fullname: " + ex.TargetSite.ReflectedType.ToString() + "\r\n";
                if (ex.StackTrace != null)
                    pMoreInfo = pMoreInfo + "StackTrace: " + ex.StackTrace + "\r\n";

                if (pDisplayErrorBox)
                {
                    // Only debug mode shows the full detail text; otherwise the user sees just the
                    // exception message.
                    if (pDebug)
                        MessageBox.Show("An error occurred. \r\n\r\nMessage: " + ex.Message + "\r\nAdditional Info: " + pMoreInfo, "System Error", MessageBoxButtons.OK, MessageBoxIcon.Error,
	        MessageBoxDefaultButton.Button1);
                    else
                        MessageBox.Show("An error occurred. \r\n\r\nMessage: " + ex.Message, "System Error", MessageBoxButtons.OK, MessageBoxIcon.Error,
	        MessageBoxDefaultButton.Button1);
                }
                // The source name comes from the application and the version; a null part
                // concatenates as empty, so a missing version gives a name ending in " v".
                string eventSource = pApplication + " v" + pAppVersion;
                try
                {
                    try
                    {
                        // Checking for or creating an event source can fail when the process lacks
                        // rights; any failure falls back to the existing "Application" source.
                        if (!EventLog.SourceExists(eventSource))
                            EventLog.CreateEventSource(eventSource, "Application");
                    }
                    catch
                    {
                        eventSource = "Application";
                    }
                    // A failure while writing the entry is swallowed by the enclosing catch, so
                    // mail sending still goes ahead.
                    using (EventLog log = new EventLog("Application"))
                    {
                        log.Source = eventSource;
                        log.WriteEntry("An error occurred. \r\n" + pMoreInfo, EventLogEntryType.Error);
                    }
                }
                catch
                {
                }
                // The using block is the body of this if, so no SMTP connection is made without a
                // server name.
                if (!string.IsNullOrEmpty(pSMTPServer))
                using (var mailClient = new SmtpClient())
                {
                    // Configure to send the error report.
                    mailClient.Connect(pSMTPServer, pSMTPServerPort, pSMTPServerUseSSL);
                    // If connecting or authenticating throws, the outer catch swallows it and no
                    // mail is sent.
                    mailClient.Authenticate(pSMTPUserID, pSMTPPassword);
                    // Set after connecting, so it governs the later Send.
                    mailClient.Timeout = 1800000;   // 30 minutes
                    var message = new MimeKit.MimeMessage();
                    message.From.Add(new MimeKit.MailboxAddress("", pApplication + "_Errors@vendor.example"));
                    message.To.Add(new MimeKit.MailboxAddress("", "Errors@vendor.example"));
                    var bodyBuilder = new BodyBuilder();
                    // Add attachment if one exists, but make sure we continue on the event that the file can't be added.
                    if (pAttachmentFileName != null)
                    {
                        try
                        {
                            // An attachment failure is ignored, so the report still goes out
                            // without the file.
                            bodyBuilder.Attachments.Add(pAttachmentFileName);
                        }
                        catch (Exception eSendMail1Error)
                        {
                        }
                    }
                    try
                    {
                        // Normally the subject is the exception message and the body starts empty;
                        // the fallback uses a generic subject and puts the message in the body
                        // instead.
                        message.Subject = ex.Message;
                        bodyBuilder.TextBody = "";
                    }
                    catch (Exception eCreateMessageFaled)
                    {
                        message.Subject = "Application Error";
                        bodyBuilder.TextBody = "Message: " + ex.Message + Environment.NewLine;
                    }
                    // The body always ends with the client name, the machine name and the same
                    // detail text used for the log.
                    bodyBuilder.TextBody += "Client: " + pCompanyName + Environment.NewLine + "ComputerName: " + SystemInformation.ComputerName + Environment.NewLine + pMoreInfo;
                    try
                    {
                        message.Body = bodyBuilder.ToMessageBody();
                        mailClient.Send(message);
                    } catch (Exception eMessageSendFailed)
                    {
                        // A send failure is shown only when the debug and display flags are both
                        // set; otherwise it is dropped.
                        if (pDebug & pDisplayErrorBox) // Only display in debug mode
                            MessageBox.Show("An error occurred whilst sending the error message to Support@vendor.example \r\n\r\nMessage: " + eMessageSendFailed.Message + "\r\nInner Exception: " + eMessageSendFailed.InnerException + "\r\nStack Exception: " + eMessageSendFailed.StackTrace, "System Error", MessageBoxButtons.OK, MessageBoxIcon.Error,
	            MessageBoxDefaultButton.Button1);

                    }
                    finally
                    {
                        // Runs whether or not the send worked; true sends a QUIT before closing.
                        mailClient.Disconnect(true);
                    }
                }
            }
            catch
            {
            }
        }
    }
}
