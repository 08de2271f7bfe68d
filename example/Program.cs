// A short tour of both libraries through their public calls; App.config points every outside party at this machine.
using System;
using System.Data.SqlServerCe;
using System.IO;
using NorteVo;
using TouchScreenClockingSystem.DAL;

class Program
{
    /// <summary>
    /// Runs top to bottom with no try block, so the first call that throws ends the tour. The
    /// external IP, SMS and mail calls need the StandIns program listening on loopback.
    /// </summary>
    static void Main()
    {
        DateUtils dates = new DateUtils();
        Console.WriteLine("Week starts (Monday): " + dates.GetWeekMondayDate(DateTime.Today).ToString("yyyy-MM-dd"));
        Console.WriteLine("Age of someone born 1990-06-15: " + dates.GetAgeInYears(new DateTime(1990, 6, 15)));
        // The input holds ':', '/' and '?', which Windows does not allow in file names, so the
        // printed name shows how MakeValidFileName treats them.
        Console.WriteLine("Valid file name: " + FileUtils.MakeValidFileName("report:2026/12?.txt"));
        Console.WriteLine("Internal IP: " + Network.GetInternalIP() + ", MAC: " + Network.GetMacAddress());
        Console.WriteLine("Licence valid for a made-up code: " + RegistrationInformation.CheckLicence("Client", "App", "1.0", "0000000000000000000000000", "1234567890123456", "2026121810000000"));
        RegistrationInformation registration = new RegistrationInformation { ClientName = "Client", AppName = "App", Version = "1.0", SerialNumber = "1234567890123456" };
        registration.Activate();
        Console.WriteLine("Activation: " + registration.RegistrationSuccessful + " (" + registration.RegistrationMessage + ")");
        Console.WriteLine("External IP: " + Network.GetExternalIP());

        SMSUtils sms = new SMSUtils();
        // The gateway checks a Clockwork key against the secret "-", so the accounts file needs
        // the line "clockwork demo-key - 5" (kind, name, secret, credit). The send is evaluated
        // before the balance, so the balance already counts it: 5 becomes 4.
        Console.WriteLine("Clockwork message " + sms.SendSMS("demo-key", "447700900001", "Clocked in", "Acme") + ", balance " + sms.CheckBalance("demo-key", false));
        // This needs the line "dynmark demo-user demo-pass n" in the accounts file. As above, the
        // credit is read after the send has taken one.
        Console.WriteLine("DynMark message " + sms.SendSMSDynMark("demo-user", "demo-pass", "447700900002", "Clocked out", "Acme") + ", credit " + sms.CheckCreditDynMark("demo-user", "demo-pass", false));
        // The gateway takes the space from the URL path and the token from the Bearer header, so
        // this needs the line "comapi demo-space demo-token n".
        Console.WriteLine("Comapi message " + sms.SendSMSdotdigital("demo-space", "demo-token", "447700900003", "Shift starts", "Acme"));
        ErrorHandler.UnhandledExceptionHandler(new InvalidOperationException("Example error"), "From the example\r\n", true, false, "user1", "Example", "1.0", "Acme", null, "127.0.0.1", 18025, false, "errors-user", "errors-pass");
        Console.WriteLine("Error report mailed to the SMTP stand-in (see its mail folder)");

        // The DAL's database lies next to the program (its default DataConnectionString); make it from the shipped schema.
        string database = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Employees.sdf");
        // The schema runs only when the file is missing, so later runs keep their data, including
        // the Ann saved before.
        if (!File.Exists(database))
            using (SqlCeConnection connection = new SqlCeConnection("Data Source=" + database))
            {
                connection.Open();
                using (SqlCeCommand command = new SqlCeCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Employees.sql")), connection))
                    command.ExecuteNonQuery();
            }
        pfUser ann = new pfUser { id = 1, firstname = "Ann", surname = "Lee", password = "1234", image = "", active = true, userLevel = 2, status = "IN", statusInfo = "since 08:59" };
        // The concatenation runs left to right: the count is taken before the save, and the list
        // is loaded again, so the first name shows the state after SaveUser.
        Console.WriteLine("Database users: " + DAL_PFusers.LoadpfUsers().Count + ", Ann saved: " + DAL_PFusers.SaveUser(ann) + ", first user now: " + DAL_PFusers.LoadpfUsers()[0].firstname);
        Console.WriteLine("PFUsers.xml users: " + DAL_PFusers.LoadpfUsersXML().Count + ", Ann saved: " + DAL_PFusers.SaveUserXML(ann) + ", first user now: " + DAL_PFusers.LoadpfUsersXML()[0].firstname);
    }
}
