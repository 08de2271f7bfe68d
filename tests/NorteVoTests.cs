/*
 * Tests the NorteVo helpers that run locally: week-start and age arithmetic in DateUtils,
 * directory moving and copying in FileUtils, facts about the local network, the activation-code
 * scheme and its registry storage, and ErrorHandler's message box and log output. The registration
 * tests build codes with GetActivationCode and check that GetDateFromCode and the licence checks
 * read them back as expected, while the calls that reach the licence server are asserted to fail.
 * FileUtilsTests work inside a temporary folder unique to each test instance, which Dispose
 * removes. The error tests use Reports to capture boxes and log entries.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using NorteVo;
using Xunit;

public class DateUtilsTests
{
    private readonly DateUtils dates = new DateUtils();
    /// <summary>
    /// A Friday afternoon. Each week start drops the time of day and returns midnight.
    /// </summary>
    private static readonly DateTime Friday = new DateTime(2026, 12, 18, 15, 30, 0);

    [Fact]
    public void WeekStartsOnTheDayAskedFor()
    {
        // From a Friday, Sunday is five days back, Monday four and Wednesday two. GetWeekStartDate
        // takes the wanted weekday as its first argument.
        Assert.Equal(new DateTime(2026, 12, 13), dates.GetWeekSundayDate(Friday));
        Assert.Equal(new DateTime(2026, 12, 14), dates.GetWeekMondayDate(Friday));
        Assert.Equal(new DateTime(2026, 12, 16), dates.GetWeekStartDate(DayOfWeek.Wednesday, Friday));
    }

    [Fact]
    public void WeekStartOnTheDayItselfAndLaterInTheWeekGoesBack()
    {
        // When the date already falls on the start day, that same day comes back at midnight. From
        // a Sunday, the Monday start is six days back. From a Friday, a Saturday start is six days
        // back and a Friday start is zero.
        Assert.Equal(new DateTime(2026, 12, 13), dates.GetWeekSundayDate(new DateTime(2026, 12, 13, 9, 0, 0)));
        Assert.Equal(new DateTime(2026, 12, 7), dates.GetWeekMondayDate(new DateTime(2026, 12, 13)));
        Assert.Equal(new DateTime(2026, 12, 12), dates.GetWeekStartDate(DayOfWeek.Saturday, Friday));
        Assert.Equal(new DateTime(2026, 12, 18), dates.GetWeekStartDate(DayOfWeek.Friday, Friday));
    }

    [Fact]
    public void AgeCountsOnlyBirthdaysReached()
    {
        // A birthday that falls today counts, so exactly 30 years back gives 30. One day later,
        // that year's birthday is still to come, so the age is 29.
        Assert.Equal(30, dates.GetAgeInYears(DateTime.Today.AddYears(-30)));
        Assert.Equal(29, dates.GetAgeInYears(DateTime.Today.AddYears(-30).AddDays(1)));
    }
}

public class FileUtilsTests : IDisposable
{
    /// <summary>
    /// Each instance gets its own name, and xUnit makes one instance per test, so tests never share
    /// a tree.
    /// </summary>
    private readonly string root = Path.Combine(Path.GetTempPath(), "files-" + Guid.NewGuid().ToString("N"));

    /// <summary>
    /// Creates any missing parent folders, so a test can lay out a tree by relative paths alone.
    /// Returns the full path.
    /// </summary>
    private string Write(string relativePath, string text)
    {
        string path = Path.Combine(root, relativePath);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, text);
        return path;
    }

    [Fact]
    public void MoveDirectoryRenamesWhenTheTargetIsFree()
    {
        Write("source/sub/b.txt", "b");
        // With no target present, the whole tree, sub-folders included, moves and the source name
        // disappears.
        FileUtils.MoveDirectory(Path.Combine(root, "source"), Path.Combine(root, "target"));
        Assert.False(Directory.Exists(Path.Combine(root, "source")));
        Assert.Equal("b", File.ReadAllText(Path.Combine(root, "target/sub/b.txt")));
    }

    [Fact]
    public void MoveDirectoryOntoAFullDirectoryCopiesOverItAndDeletesTheSource()
    {
        Write("source/a.txt", "new");
        Write("source/sub/b.txt", "b");
        Write("target/a.txt", "old");
        // Into an existing target, files are copied over (a.txt is overwritten), the new
        // sub-folder is added and the source is deleted.
        FileUtils.MoveDirectory(Path.Combine(root, "source"), Path.Combine(root, "target"));
        Assert.False(Directory.Exists(Path.Combine(root, "source")));
        Assert.Equal("new", File.ReadAllText(Path.Combine(root, "target/a.txt")));
        Assert.Equal("b", File.ReadAllText(Path.Combine(root, "target/sub/b.txt")));

        Write("source/a.txt", "newer");
        Write("source/d/e.txt", "e");
        Write("target/d", "a file where the source has a folder");
        // A file named d in the target, where the source has a folder d, makes the move throw
        // IOException, and the source keeps its files.
        Assert.Throws<IOException>(() => FileUtils.MoveDirectory(Path.Combine(root, "source"), Path.Combine(root, "target")));
        Assert.True(File.Exists(Path.Combine(root, "source/d/e.txt")));
    }

    [Fact]
    public void CopyDirectoryCopiesTheTree()
    {
        Write("source/a.txt", "a");
        Write("source/sub/deeper/b.txt", "b");
        FileUtils.CopyDirectory(Path.Combine(root, "source"), Path.Combine(root, "target"));
        Assert.Equal("a", File.ReadAllText(Path.Combine(root, "target/a.txt")));
        Assert.Equal("b", File.ReadAllText(Path.Combine(root, "target/sub/deeper/b.txt")));
        Assert.True(File.Exists(Path.Combine(root, "source/a.txt")));

        Directory.CreateDirectory(Path.Combine(root, "empty"));
        // An empty source still produces the target folder and returns true.
        Assert.True(FileUtils.CopyDirectory(Path.Combine(root, "empty"), Path.Combine(root, "empty copy"), false));
        Assert.True(Directory.Exists(Path.Combine(root, "empty copy")));
    }

    [Fact]
    public void CopyDirectoryOverwritesAnExistingFileOnlyWhenAskedTo()
    {
        Write("source/a.txt", "new");
        string target = Write("target/a.txt", "old");
        // Without the overwrite flag, an existing target file is left untouched and the call
        // returns false. With true, the file is replaced and the call returns true.
        Assert.False(FileUtils.CopyDirectory(Path.Combine(root, "source"), Path.Combine(root, "target")));
        Assert.Equal("old", File.ReadAllText(target));
        Assert.True(FileUtils.CopyDirectory(Path.Combine(root, "source"), Path.Combine(root, "target"), true));
        Assert.Equal("new", File.ReadAllText(target));
    }

    [Fact]
    public void MakeValidFileNameDropsTheCharactersAFileNameCannotHold()
    {
        // Every character from Path.GetInvalidFileNameChars is put in the middle of the name. Only
        // those are dropped; the space and the dot stay.
        string invalid = new string(Path.GetInvalidFileNameChars());
        Assert.Equal("report 2026.txt", FileUtils.MakeValidFileName("re" + invalid + "port 2026.txt"));
    }

    public void Dispose()
    {
        if (Directory.Exists(root))
            Directory.Delete(root, true);
    }
}

public class NetworkTests
{
    [Fact]
    public void LocalNetworkFactsComeFromThisMachine()
    {
        // GetInternalIP gives an IPv4 address and GetHostInfo names this machine. Both MAC getters
        // return the same value: six upper-case hex pairs joined by colons.
        Assert.Equal(System.Net.Sockets.AddressFamily.InterNetwork, IPAddress.Parse(Network.GetInternalIP()).AddressFamily);
        Assert.Equal(Dns.GetHostName(), Network.GetHostInfo().HostName);
        Assert.Matches("^([0-9A-F]{2}:){5}[0-9A-F]{2}$", Network.GetMacAddress());
        Assert.Equal(Network.GetMacAddress(), RegistrationInformation.GetMACAddress());
    }
}

public class RegistrationTests
{
    private const string Serial = "1234567890123456";
    private const string Installed = "2026121810300000";
    /// <summary>
    /// The licence checks compare a code against this machine's name, so a code made for this name
    /// with an "X" appended must be refused.
    /// </summary>
    private static readonly string ComputerName = System.Windows.Forms.SystemInformation.ComputerName;

    /// <summary>
    /// Keeps the first nine digits of the tick count, which is the form GetDateFromCode returns the
    /// expiry in.
    /// </summary>
    private static string Expiry(DateTime date)
    {
        return date.Ticks.ToString().Substring(0, 9);
    }

    [Fact]
    public void ActivationCodeHidesTheExpiryDateAndDependsOnTheMachine()
    {
        string expiry = Expiry(new DateTime(2030, 1, 1));
        string code = RegistrationInformation.GetActivationCode("Client", "App", "1.0", Serial, "HOST-A", Installed, false, expiry);
        // The overload with a MAC address takes it before the host name. It gives a different code
        // that still hides the same expiry.
        string withMac = RegistrationInformation.GetActivationCode("Client", "App", "1.0", Serial, "02:FC:00:00:00:01", "HOST-A", Installed, false, expiry);
        Assert.Equal(25, code.Length);
        Assert.Equal(expiry, RegistrationInformation.GetDateFromCode(code));
        Assert.Equal(expiry, RegistrationInformation.GetDateFromCode(withMac));
        Assert.NotEqual(code, withMac);
        // Client, application and version leave the code unchanged, but another host name changes
        // it.
        Assert.Equal(code, RegistrationInformation.GetActivationCode("Other", "Other", "2.0", Serial, "HOST-A", Installed, false, expiry));
        Assert.NotEqual(code, RegistrationInformation.GetActivationCode("Client", "App", "1.0", Serial, "HOST-B", Installed, false, expiry));
        // The nine digits are spliced into the 19 letters in groups: digits 3–4 after two letters,
        // 1–2 after three more, 5–7 after three more and 8–9 after six more, giving 28 characters.
        Assert.Equal("ab34cde12fgh567ijklmn89opqrs", RegistrationInformation.HideDateInCode("abcdefghijklmnopqrs", "123456789"));
    }

    [Fact]
    public void LicenceCheckRefusesAnotherMachinesCodeAndAnExpiredOne()
    {
        // The expiry is two years ahead, so only the machine mismatch can fail the first check.
        // The expired code uses this machine's name, so only its date can fail it.
        // CheckLicenceValid reads codes made without a MAC, and CheckLicence reads the MAC form.
        string future = Expiry(DateTime.Today.AddYears(2));
        string otherMachine = RegistrationInformation.GetActivationCode("Client", "App", "1.0", Serial, ComputerName + "X", Installed, false, future);
        Assert.False(RegistrationInformation.CheckLicenceValid("Client", "App", "1.0", otherMachine, Serial, Installed));
        string expired = RegistrationInformation.GetActivationCode("Client", "App", "1.0", Serial, ComputerName, Installed, false, Expiry(new DateTime(2020, 1, 1)));
        Assert.False(RegistrationInformation.CheckLicenceValid("Client", "App", "1.0", expired, Serial, Installed));

        string mac = RegistrationInformation.GetMACAddress();
        otherMachine = RegistrationInformation.GetActivationCode("Client", "App", "1.0", Serial, mac, ComputerName + "X", Installed, false, future);
        Assert.False(RegistrationInformation.CheckLicence("Client", "App", "1.0", otherMachine, Serial, Installed));
        expired = RegistrationInformation.GetActivationCode("Client", "App", "1.0", Serial, mac, ComputerName, Installed, false, Expiry(new DateTime(2020, 1, 1)));
        Assert.False(RegistrationInformation.CheckLicence("Client", "App", "1.0", expired, Serial, Installed));
        // A string that is not a code at all is refused, not thrown on.
        Assert.False(RegistrationInformation.CheckLicence("Client", "App", "1.0", "not a code", Serial, Installed));
    }

    [Fact]
    public void TheLicenceServerRefuses()
    {
        // MACAddress is empty, and the rest describes this machine.
        RegistrationInformation registration = new RegistrationInformation { ClientName = "Client", AppName = "App", Version = "1.0", SerialNumber = Serial, MACAddress = "", ComputerName = ComputerName, InstallDateTime = Installed };
        Assert.False(registration.Activate().RegistrationSuccessful);
        Assert.NotEmpty(registration.RegistrationMessage);
        Assert.NotEqual("Registration Successful", registration.RegistrationMessage);
        // Reset between the calls, so the assertion below proves ActivateProduct sets its own
        // message.
        registration.RegistrationMessage = null;
        Assert.False(registration.ActivateProduct().RegistrationSuccessful);
        Assert.NotEmpty(registration.RegistrationMessage);
        Assert.False(registration.CheckAllStillOK());
        // Both of these throw instead of returning a value: GetActivationCode with its flag set to
        // true and an empty expiry, and GetLicenceDetails.
        Assert.ThrowsAny<Exception>(() => RegistrationInformation.GetActivationCode("Client", "App", "1.0", Serial, ComputerName, Installed, true, ""));
        int allowed, remaining;
        DateTime start, expiry;
        Assert.ThrowsAny<Exception>(() => RegistrationInformation.GetLicenceDetails("Client", "App", "1.0", Serial, out allowed, out remaining, out start, out expiry));
    }

    [Fact]
    public void ActivationIsSavedIntoExistingKeysOnly()
    {
        // A random key name under HKLM, so the test neither meets nor leaves other keys. The
        // finally block removes it.
        string existing = @"SOFTWARE\NorteVoTests\" + Guid.NewGuid().ToString("N");
        string missing = existing + "-missing";
        Registry.LocalMachine.CreateSubKey(existing).Close();
        try
        {
            // dval is written to the first key path and ActivationCode to the second, each only
            // when that key exists. The missing key is not created.
            RegistrationInformation.SaveActivationCodeInRegistry(Installed, "CODE-1", existing, missing);
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(existing))
            {
                Assert.Equal(Installed, key.GetValue("dval"));
                Assert.Null(key.GetValue("ActivationCode"));
            }
            Assert.Null(Registry.LocalMachine.OpenSubKey(missing));

            // With the paths swapped, the code lands in the existing key and the dval aimed at the
            // missing key is dropped.
            RegistrationInformation.SaveActivationCodeInRegistry(missing, "CODE-2", missing, existing);
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(existing))
                Assert.Equal("CODE-2", key.GetValue("ActivationCode"));
        }
        finally
        {
            Registry.LocalMachine.DeleteSubKeyTree(existing);
        }
    }

    [Fact]
    public void ActivationIsSavedUnderTheInstallersKeys()
    {
        // Created first, since the four-argument form was shown to write only into keys that
        // already exist. The two-argument form writes dval under the first key and the code under
        // the second.
        Registry.LocalMachine.CreateSubKey(@"SOFTWARE\ODBC\OSQLCMS\5.4").Close();
        Registry.LocalMachine.CreateSubKey(@"SOFTWARE\CMANAGER").Close();
        // A random code, so the value read back cannot be left over from an earlier run.
        string code = Guid.NewGuid().ToString("N");
        RegistrationInformation.SaveActivationCodeInRegistry(Installed, code);
        using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\ODBC\OSQLCMS\5.4"))
            Assert.Equal(Installed, key.GetValue("dval"));
        using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\CMANAGER"))
            Assert.Equal(code, key.GetValue("ActivationCode"));
    }
}

public class ErrorHandlerTests
{
    [Fact]
    public void AnErrorIsShownAndLogged()
    {
        using (Reports reports = new Reports())
        {
            // With both flags true, the box shows the message and the User ID, and the log entry
            // carries the context text, application name and version.
            reports.Run(() => ErrorHandler.UnhandledExceptionHandler(new InvalidOperationException("Disk full"), "Saving\r\n", true, true, "user7", "Clocking", "2.1", "Acme"));
            Assert.Contains(reports.Boxes, b => b.StartsWith("System Error:") && b.Contains("Disk full") && b.Contains("User ID: user7"));
            Assert.Contains(reports.LogEntries(), e => e.Contains("An error occurred.") && e.Contains("Saving") && e.Contains("Application: Clocking") && e.Contains("Version: 2.1"));
        }
    }

    [Fact]
    public void OutsideDebugTheBoxShowsOnlyTheMessageAndWithoutABoxOnlyTheLogIsWritten()
    {
        using (Reports reports = new Reports())
        {
            // With the third flag false, the box shows the message without the User ID. This call
            // also passes an extra null argument.
            reports.Run(() => ErrorHandler.UnhandledExceptionHandler(new InvalidOperationException("Disk full"), "Saving\r\n", false, true, "user7", "Clocking", "2.1", "Acme", null));
            Assert.Contains(reports.Boxes, b => b.Contains("Disk full") && !b.Contains("User ID"));
            reports.Boxes.Clear();
            // With the fourth flag false, no box appears, but the log entry is still written.
            reports.Run(() => ErrorHandler.UnhandledExceptionHandler(new InvalidOperationException("Quiet"), "", true, false, "user7", "Clocking", "2.1", "Acme"));
            Assert.Empty(reports.Boxes);
            Assert.Contains(reports.LogEntries(), e => e.Contains("Quiet"));
        }
    }
}
