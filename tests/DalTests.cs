/*
 * Tests the DAL's user store in both its forms: the XML file behind LoadpfUsersXML and
 * SaveUserXML, and the database behind LoadpfUsers, SaveUser and AddUser. xUnit builds a new
 * instance for each test, so every test starts from the shipped XML text captured in the
 * constructor, and Dispose writes that text back and deletes the database. Database tests first
 * build a file with MakeDatabase. Failing calls run inside Reports.Run, which records and closes
 * each message box, and their log entries are read from the folder that the test's own Reports
 * instance set up.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using TouchScreenClockingSystem.DAL;
using Xunit;

// The DAL's stores lie next to the program: PFUsers.xml as shipped, and the database of the default
// DataConnectionString, made here from the shipped Employees.sql. MaxUserCount is 3 in the tests' App.config.
public class DalTests : IDisposable
{
    private static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
    private static readonly string UsersXml = Path.Combine(Folder, "PFUsers.xml");
    private static readonly string Database = Path.Combine(Folder, "Employees.sdf");
    /// <summary>
    /// Read before any test writes to the file, so Dispose can restore the shipped text.
    /// </summary>
    private readonly string shippedUsers = File.ReadAllText(UsersXml);
    /// <summary>
    /// One per test: its constructor points the event log at a fresh folder, so LogEntries only
    /// sees this test's entries.
    /// </summary>
    private readonly Reports reports = new Reports();

    /// <summary>
    /// Deletes any earlier file first, so the script always runs on an empty database. With no
    /// schema it runs the shipped Employees.sql, otherwise the given SQL, as one command.
    /// </summary>
    private static void MakeDatabase(string schema = null)
    {
        File.Delete(Database);
        using (SqlCeConnection connection = new SqlCeConnection("Data Source=" + Database))
        {
            connection.Open();
            using (SqlCeCommand command = new SqlCeCommand(schema ?? File.ReadAllText(Path.Combine(Folder, "Employees.sql")), connection))
                command.ExecuteNonQuery();
        }
    }

    private static pfUser Ann(int id)
    {
        return new pfUser { id = id, firstname = "Ann", surname = "Lee", password = "1234", image = "ann.png", active = true, userLevel = 2, status = "IN", statusInfo = "since 08:59" };
    }

    /// <summary>
    /// Compares all eight fields as one array, so a failure shows every field at once.
    /// </summary>
    private static void AssertAnn(pfUser user, string level)
    {
        Assert.Equal(new object[] { "Ann", "Lee", "1234", "ann.png", true, level, "IN", "since 08:59" },
            new object[] { user.firstname, user.surname, user.password, user.image, user.active, user.userLevelstring, user.status, user.statusInfo });
    }

    [Fact]
    public void UsersLoadFromTheShippedXml()
    {
        List<pfUser> users = DAL_PFusers.LoadpfUsersXML();
        // The shipped file holds three blank, inactive users whose userLevel is 0 while their
        // level text reads "1".
        Assert.Equal(new[] { 1, 2, 3 }, users.Select(u => u.id));
        Assert.All(users, u => Assert.Equal(new object[] { "", false, 0, "1" }, new object[] { u.firstname, u.active, u.userLevel, u.userLevelstring }));
    }

    [Fact]
    public void AUserSavedIntoTheXmlReadsBack()
    {
        // Saving id 2 replaces only that entry; the saved level 2 reads back as the text "2".
        Assert.True(DAL_PFusers.SaveUserXML(Ann(2)));
        List<pfUser> users = DAL_PFusers.LoadpfUsersXML();
        AssertAnn(users.Single(u => u.id == 2), "2");
        Assert.All(users.Where(u => u.id != 2), u => Assert.Equal("", u.firstname));

        // A user read from the file and saved again keeps its level text "1", even though its
        // userLevel is 0.
        pfUser loaded = users.Single(u => u.id == 3);
        loaded.firstname = "Bo";
        Assert.True(DAL_PFusers.SaveUserXML(loaded));
        Assert.Equal(new[] { "Bo", "1" }, DAL_PFusers.LoadpfUsersXML().Where(u => u.id == 3).Select(u => new[] { u.firstname, u.userLevelstring }).Single());
    }

    [Fact]
    public void XmlFailuresAreReported()
    {
        // Id 9 is not among the file's ids 1 to 3, so the save returns false. That failure and the
        // load of the deleted file each show one "System Error" box, and the load's log entry
        // names the file.
        reports.Run(() => Assert.False(DAL_PFusers.SaveUserXML(Ann(9))));
        File.Delete(UsersXml);
        reports.Run(() => Assert.Empty(DAL_PFusers.LoadpfUsersXML()));
        Assert.Equal(2, reports.Boxes.Count(b => b.StartsWith("System Error:")));
        Assert.Contains(reports.LogEntries(), e => e.Contains("Error Loading Users") && e.Contains("PFUsers.xml"));
    }

    [Fact]
    public void ANewDatabaseIsToppedUpToMaxUserCount()
    {
        MakeDatabase();
        // A fresh table is filled with blank users until it holds MaxUserCount (3), each at level
        // 1 with a null image. The second load finds three rows and adds none.
        List<pfUser> users = DAL_PFusers.LoadpfUsers();
        Assert.Equal(new[] { 1, 2, 3 }, users.Select(u => u.id));
        Assert.All(users, u => Assert.Equal(new object[] { "", "", "", false, 1, "1", "", "", null },
            new object[] { u.firstname, u.surname, u.password, u.active, u.userLevel, u.userLevelstring, u.status, u.statusInfo, u.image }));
        Assert.Equal(3, DAL_PFusers.LoadpfUsers().Count);
    }

    [Fact]
    public void AUserSavedIntoTheDatabaseReadsBack()
    {
        MakeDatabase();
        // The load comes first, so that row 2 exists for SaveUser to update.
        DAL_PFusers.LoadpfUsers();
        Assert.True(DAL_PFusers.SaveUser(Ann(2)));
        List<pfUser> users = DAL_PFusers.LoadpfUsers();
        AssertAnn(users.Single(u => u.id == 2), "2");
        Assert.Equal(2, users.Single(u => u.id == 2).userLevel);
        Assert.All(users.Where(u => u.id != 2), u => Assert.Equal("", u.firstname));
    }

    [Fact]
    public void AddUserAddsAnEmptyRow()
    {
        MakeDatabase();
        // Each AddUser inserts one blank row, giving ids 1 and 2. The load then adds one more row
        // to reach 3.
        Assert.True(DAL_PFusers.AddUser());
        Assert.True(DAL_PFusers.AddUser());
        Assert.Equal(new[] { 1, 2 }, DAL_PFusers.LoadpfUsers().Take(2).Select(u => u.id));
        Assert.Equal(3, DAL_PFusers.LoadpfUsers().Count);
    }

    [Fact]
    public void DatabaseFailuresAreReported()
    {
        // Without an Employees table, all three calls fail with "no such table": they return false
        // or an empty list, and each shows one box and writes its own log entry.
        MakeDatabase("CREATE TABLE Other (id int)");
        reports.Run(() => Assert.False(DAL_PFusers.SaveUser(Ann(1))));
        reports.Run(() => Assert.False(DAL_PFusers.AddUser()));
        reports.Run(() => Assert.Empty(DAL_PFusers.LoadpfUsers()));
        Assert.Equal(3, reports.Boxes.Count(b => b.StartsWith("System Error:") && b.Contains("no such table")));
        string[] log = reports.LogEntries();
        Assert.Contains(log, e => e.Contains("Error Updating Users") && e.Contains("no such table: Employees"));
        Assert.Contains(log, e => e.Contains("Error Adding Users"));
        Assert.Contains(log, e => e.Contains("Error Loading Users"));

        // A table without the columns the load reads takes new rows: the failed load adds none and loads no more.
        // The trigger caps the table at five rows, so that a loader that tops up after a failed read still ends.
        MakeDatabase("CREATE TABLE Employees (id INTEGER PRIMARY KEY AUTOINCREMENT, Level int); CREATE TRIGGER Full BEFORE INSERT " +
            "ON Employees WHEN (SELECT COUNT(*) FROM Employees) >= 5 BEGIN SELECT RAISE(ABORT, 'full'); END;");
        // Cleared so that the single box counted below belongs to the second load.
        reports.Boxes.Clear();
        reports.Run(() => Assert.Empty(DAL_PFusers.LoadpfUsers()));
        Assert.Single(reports.Boxes);
    }

    public void Dispose()
    {
        // Puts both stores back as shipped for the next test, whatever this one changed.
        File.WriteAllText(UsersXml, shippedUsers);
        File.Delete(Database);
        reports.Dispose();
    }
}
