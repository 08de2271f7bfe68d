// A short tour of both libraries through their public calls; App.config points every outside party at this machine.
using System;
using NorteVo;

class Program
{
    static void Main()
    {
        DateUtils dates = new DateUtils();
        Console.WriteLine("Week starts (Monday): " + dates.GetWeekMondayDate(DateTime.Today).ToString("yyyy-MM-dd"));
        Console.WriteLine("Age of someone born 1990-06-15: " + dates.GetAgeInYears(new DateTime(1990, 6, 15)));
        Console.WriteLine("Valid file name: " + FileUtils.MakeValidFileName("report:2026/12?.txt"));
        Console.WriteLine("Internal IP: " + Network.GetInternalIP() + ", MAC: " + Network.GetMacAddress());
        Console.WriteLine("Licence valid for a made-up code: " + RegistrationInformation.CheckLicence("Client", "App", "1.0", "0000000000000000000000000", "1234567890123456", "2026121810000000"));
        RegistrationInformation registration = new RegistrationInformation { ClientName = "Client", AppName = "App", Version = "1.0", SerialNumber = "1234567890123456" };
        registration.Activate();
        Console.WriteLine("Activation: " + registration.RegistrationSuccessful + " (" + registration.RegistrationMessage + ")");
    }
}
