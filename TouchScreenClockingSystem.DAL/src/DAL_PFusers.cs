/*
 * Reads and writes the user list, which is kept in two stores: PFUsers.xml in the startup folder
 * and the Employees table of the SQL Server Compact database named by the DataConnectionString
 * setting. Both loaders turn each record into a pfUser, and both savers write one pfUser back by
 * its id. The database loader also tops the table up with placeholder rows until it holds
 * MaxUserCount users, through AddUser and a reload. Most failures are caught and reported through
 * ErrorHandler, with mail settings decrypted by TDES, and the method then returns a partial list
 * or false instead of throwing.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using NorteVo;
using TouchScreenClockingSystem.Properties;

namespace TouchScreenClockingSystem.DAL {
    /// <summary>
    /// Has no fields and only static members, and each call opens its own file or connection, so
    /// callers need no setup or call order.
    /// </summary>
    public class DAL_PFusers {

        /// <summary>
        /// Builds users from the User children of the root element of PFUsers.xml, in file order.
        /// </summary>
        public static List<pfUser> LoadpfUsersXML() {
            List<pfUser> getUsers = new List<pfUser>();

            try {
                // The file is loaded and its User elements are selected here, at once, so a
                // missing or malformed file fails before any user is added.
                IEnumerable<XElement> users = from u in XElement.Load(Application.StartupPath + @"\PFUsers.xml").Elements("User")
                                              select u;

                foreach (XElement u in users) {
                    // Each user is parsed in its own try, so a User element with a missing child
                    // or a non-numeric id is reported and skipped while the rest still load.
                    try {
                        pfUser newUser = new pfUser();
                        // Int16.Parse limits XML ids to -32768 to 32767; a larger id throws, and
                        // that user is skipped.
                        newUser.id = Int16.Parse(u.Attribute("id").Value);
                        newUser.firstname = u.Element("Firstname").Value;
                        newUser.surname = u.Element("Surname").Value;
                        newUser.password = u.Element("Password").Value;
                        newUser.image = u.Element("Image").Value;
                        // Only the exact text "1" counts as active; "true" or " 1" reads as
                        // inactive.
                        newUser.active = u.Element("Active").Value == "1";
                        // This loader keeps the level only as text: userLevel is always 0 here,
                        // and the stored value goes into userLevelstring.
                        newUser.userLevel = 0;
                        newUser.userLevelstring = u.Element("UserLevel").Value;
                        newUser.status = u.Element("Status").Value;
                        newUser.statusInfo = u.Element("StatusInfo").Value;
                        
                        getUsers.Add(newUser);
                    } catch (Exception ex) {
                        ErrorHandler.UnhandledExceptionHandler(ex,
                            "Error Loading User List",
                            Settings.Default.debug,
                            true,
                            "TSCS User",
                            Application.ProductName,
                            Application.ProductVersion,
                            Settings.Default.clientName + " " + Settings.Default.siteName,
                            null,
                            TDES.DecryptString(Settings.Default.SMTP_Server),
                            Convert.ToInt32(Settings.Default.SMTP_ServerPort),
                            Settings.Default.SMTP_ServerUseSSL,
                            TDES.DecryptString(Settings.Default.SMTP_UserID),
                            TDES.DecryptString(Settings.Default.SMTP_Password));
                    }
                }
            } catch (Exception ex) {
                // Reached when the file itself cannot be opened or parsed, so the list returned is
                // empty.
                ErrorHandler.UnhandledExceptionHandler(ex,
                            "Error Loading Users",
                            Settings.Default.debug,
                            true,
                            "TSCS User",
                            Application.ProductName,
                            Application.ProductVersion,
                            Settings.Default.clientName + " " + Settings.Default.siteName,
                            null,
                            TDES.DecryptString(Settings.Default.SMTP_Server),
                            Convert.ToInt32(Settings.Default.SMTP_ServerPort),
                            Settings.Default.SMTP_ServerUseSSL,
                            TDES.DecryptString(Settings.Default.SMTP_UserID),
                            TDES.DecryptString(Settings.Default.SMTP_Password));
            }

            return getUsers;
        }

        /// <summary>
        /// Reads every Employees row in id order, upgrades an old-format database and retries, then
        /// pads the table with blank rows up to MaxUserCount.
        /// </summary>
        public static List<pfUser> LoadpfUsers() {
            List<pfUser> getUsers = new List<pfUser>();

            try {
                string strConn = Settings.Default.DataConnectionString;

                using (SqlCeConnection dataConn = new SqlCeConnection(strConn)) {
                    dataConn.Open();

                    using (SqlCeCommand cmd = new SqlCeCommand("SELECT id, Firstname, Surname, Password, Level, StatusInfo, Status, Active, ImagePath " +
                                                          "FROM Employees ORDER BY id",
                                                          dataConn)) {

                        // This using has no braces, so it covers just the while loop, and the
                        // reader is disposed once the last row has been read.
                        using (SqlCeDataReader dataReader = cmd.ExecuteReader())
                        while (dataReader.Read()) {
                            pfUser newUser = new pfUser();
                            newUser.id = Convert.ToInt32(dataReader["id"]);
                            // Each nullable column is tested against DBNull before the cast,
                            // because casting DBNull to string or bool would throw; a null becomes
                            // "", false or 0.
                            if (dataReader["Firstname"] != DBNull.Value)
                                newUser.firstname = (string)dataReader["Firstname"];
                            else
                                newUser.firstname = "";
                            if (dataReader["Surname"] != DBNull.Value)
                                newUser.surname = (string)dataReader["Surname"];
                            else
                                newUser.surname = "";
                            if (dataReader["Password"] != DBNull.Value)
                                newUser.password = (string)dataReader["Password"];
                            else
                                newUser.password = "";
                            if (dataReader["Active"] != DBNull.Value)
                                newUser.active = (bool)dataReader["Active"];
                            else
                                newUser.active = false;
                            if (dataReader["Level"] != DBNull.Value)
                                newUser.userLevel = (int)dataReader["Level"];
                            else
                                newUser.userLevel = 0;
                            // userLevelstring is taken from the numeric Level, so the two fields
                            // agree: Level 2 gives 2 and "2", and a null Level gives 0 and "0".
                            if (dataReader["Level"] != DBNull.Value)
                                newUser.userLevelstring = newUser.userLevel.ToString();
                            else
                                newUser.userLevelstring = "0";
                            if (dataReader["Status"] != DBNull.Value)
                                newUser.status = (string)dataReader["Status"];
                            else
                                newUser.status = "";
                            if (dataReader["StatusInfo"] != DBNull.Value)
                                newUser.statusInfo = (string)dataReader["StatusInfo"];
                            else
                                newUser.statusInfo = "";
                            // ImagePath has no fallback, so a null column leaves image unassigned.
                            if (dataReader["ImagePath"] != DBNull.Value)
                                newUser.image = (string)dataReader["ImagePath"];
                            getUsers.Add(newUser);
                        }
                    }
                }
            } catch (SqlCeInvalidDatabaseFormatException) {
                // A database file in an older SQL Server Compact format is upgraded in place. The
                // whole load is then repeated by a recursive call, whose result, already padded,
                // replaces the list.
                string connectionString = Settings.Default.DataConnectionString;
                using (SqlCeEngine engine = new SqlCeEngine(connectionString))
                    engine.Upgrade(connectionString);
                getUsers = LoadpfUsers();
            } catch (Exception ex) {
                ErrorHandler.UnhandledExceptionHandler(ex,
                        "Error Loading Users",
                        Settings.Default.debug,
                        true,
                        "TSCS User",
                        Application.ProductName,
                        Application.ProductVersion,
                        Settings.Default.clientName + " " + Settings.Default.siteName,
                        null,
                        TDES.DecryptString(Settings.Default.SMTP_Server),
                        Convert.ToInt32(Settings.Default.SMTP_ServerPort),
                        Settings.Default.SMTP_ServerUseSSL,
                        TDES.DecryptString(Settings.Default.SMTP_UserID),
                        TDES.DecryptString(Settings.Default.SMTP_Password));
                // On any other error the rows read so far are returned without padding, so the
                // list can be shorter than MaxUserCount.
                return getUsers;
            }

            // Adds one blank row for each missing slot. For example, with 3 users and MaxUserCount
            // 5 the loop runs for i = 4 and 5, so AddUser is called twice.
            if (getUsers.Count < Settings.Default.MaxUserCount) {
                Boolean added = false;
                for (Int32 i = getUsers.Count + 1; i < Settings.Default.MaxUserCount + 1; i++) { if (AddUser()) added = true; }
                // The list is reloaded only if at least one insert succeeded, so new rows come
                // back with their stored values. If every insert fails, the short list is returned
                // as it is, and no further recursion happens.
                if (added)
                    getUsers = LoadpfUsers();
            }


            return getUsers;
        }

        /// <summary>
        /// Overwrites the editable columns of the Employees row whose id matches pPFUser.id.
        /// Returns false only when an exception was caught; the affected-row count is not checked,
        /// so it returns true even when no row has that id.
        /// </summary>
        public static Boolean SaveUser(pfUser pPFUser) {
            try {
                string strConn = Settings.Default.DataConnectionString;
                using (SqlCeConnection dataConn = new SqlCeConnection(strConn)) {
                    dataConn.Open();
                    using (SqlCeCommand cmd = new SqlCeCommand("UPDATE Employees " +
                                                          "SET Firstname=@Firstname, Surname=@Surname, Password=@Password, Level=@Level, " +
                                                          "StatusInfo=@StatusInfo, Status=@Status, Active=@Active, ImagePath=@ImagePath " +
                                                          "WHERE id = @id",
                                                          dataConn)) {
                        cmd.Parameters.AddWithValue("@ID", pPFUser.id);
                        cmd.Parameters.AddWithValue("@Firstname", pPFUser.firstname);
                        cmd.Parameters.AddWithValue("@Surname", pPFUser.surname);
                        cmd.Parameters.AddWithValue("@Password", pPFUser.password);
                        cmd.Parameters.AddWithValue("@Level", pPFUser.userLevel);
                        cmd.Parameters.AddWithValue("@Status", pPFUser.status);
                        cmd.Parameters.AddWithValue("@StatusInfo", pPFUser.statusInfo);
                        cmd.Parameters.AddWithValue("@Active", pPFUser.active);
                        // A null image is written as an empty string instead of a null value.
                        cmd.Parameters.AddWithValue("@ImagePath", ((pPFUser.image == null) ? "" : pPFUser.image));

                        // The update's result is discarded, so success here means only that the
                        // command ran without throwing.
                        cmd.ExecuteNonQuery();
                    }
                }
            } catch (Exception ex) {
                ErrorHandler.UnhandledExceptionHandler(ex,
                                            "Error Updating Users",
                                            Settings.Default.debug,
                                            true,
                                            "TSCS User",
                                            Application.ProductName,
                                            Application.ProductVersion,
                                            Settings.Default.clientName + " " + Settings.Default.siteName,
                                            null,
                                            TDES.DecryptString(Settings.Default.SMTP_Server),
                                            Convert.ToInt32(Settings.Default.SMTP_ServerPort),
                                            Settings.Default.SMTP_ServerUseSSL,
                                            TDES.DecryptString(Settings.Default.SMTP_UserID),
                                            TDES.DecryptString(Settings.Default.SMTP_Password));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Inserts one Employees row that sets only Level, to 1, and leaves every other column to
        /// the table's defaults. LoadpfUsers calls it once per missing slot, and it returns false
        /// when the insert throws.
        /// </summary>
        public static Boolean AddUser() {
            try {
                string strConn = Settings.Default.DataConnectionString;
                using (SqlCeConnection dataConn = new SqlCeConnection(strConn)) {
                    dataConn.Open();
                    using (SqlCeCommand cmd = new SqlCeCommand("INSERT INTO [Employees] ([Level]) " +
                                                                  "VALUES (1)",
                                                                  dataConn)) {
                        cmd.ExecuteNonQuery();
                    }
                }
            } catch (Exception ex) {
                ErrorHandler.UnhandledExceptionHandler(ex,
                                            "Error Adding Users",
                                            Settings.Default.debug,
                                            true,
                                            "TSCS User",
                                            Application.ProductName,
                                            Application.ProductVersion,
                                            Settings.Default.clientName + " " + Settings.Default.siteName,
                                            null,
                                            TDES.DecryptString(Settings.Default.SMTP_Server),
                                            Convert.ToInt32(Settings.Default.SMTP_ServerPort),
                                            Settings.Default.SMTP_ServerUseSSL,
                                            TDES.DecryptString(Settings.Default.SMTP_UserID),
                                            TDES.DecryptString(Settings.Default.SMTP_Password));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Changes the User element in PFUsers.xml whose id attribute equals pPFUser.id, one child
        /// element at a time, then saves the file.
        /// </summary>
        public static Boolean SaveUserXML(pfUser pPFUser) {
            try {
                XDocument pfUsers = XDocument.Load(Application.StartupPath + @"\PFUsers.xml");

                // If no User has that id, or a child is missing, XPathSelectElement returns null
                // and setting Value throws into the catch, which returns false.
                XElement setting = pfUsers.XPathSelectElement("Users/User[@id = '" + pPFUser.id.ToString() + "']/Firstname");
                setting.Value = pPFUser.firstname;

                setting = pfUsers.XPathSelectElement("Users/User[@id = '" + pPFUser.id.ToString() + "']/Surname");
                setting.Value = pPFUser.surname;

                setting = pfUsers.XPathSelectElement("Users/User[@id = '" + pPFUser.id.ToString() + "']/Password");
                setting.Value = pPFUser.password;

                setting = pfUsers.XPathSelectElement("Users/User[@id = '" + pPFUser.id.ToString() + "']/Image");
                setting.Value = pPFUser.image;

                setting = pfUsers.XPathSelectElement("Users/User[@id = '" + pPFUser.id.ToString() + "']/Active");
                // Active is written as "1" or "0", the form LoadpfUsersXML reads back.
                setting.Value = (pPFUser.active ? "1" : "0");

                setting = pfUsers.XPathSelectElement("Users/User[@id = '" + pPFUser.id.ToString() + "']/UserLevel");
                // The text level takes priority, so a user loaded from XML, whose userLevel is 0,
                // keeps its stored level; the number is written only when userLevelstring is null.
                setting.Value = pPFUser.userLevelstring ?? pPFUser.userLevel.ToString();

                setting = pfUsers.XPathSelectElement("Users/User[@id = '" + pPFUser.id.ToString() + "']/Status");
                setting.Value = pPFUser.status;

                setting = pfUsers.XPathSelectElement("Users/User[@id = '" + pPFUser.id.ToString() + "']/StatusInfo");
                setting.Value = pPFUser.statusInfo;

                // Save runs only after all eight fields are set, so a failure partway leaves the
                // file on disk unchanged.
                pfUsers.Save(Application.StartupPath + @"\PFUsers.xml");
            } catch (Exception ex) {
                ErrorHandler.UnhandledExceptionHandler(ex,
                                            "Error Loading Users",
                                            Settings.Default.debug,
                                            true,
                                            "TSCS User",
                                            Application.ProductName,
                                            Application.ProductVersion,
                                            Settings.Default.clientName + " " + Settings.Default.siteName,
                                            null,
                                            TDES.DecryptString(Settings.Default.SMTP_Server),
                                            Convert.ToInt32(Settings.Default.SMTP_ServerPort),
                                            Settings.Default.SMTP_ServerUseSSL,
                                            TDES.DecryptString(Settings.Default.SMTP_UserID),
                                            TDES.DecryptString(Settings.Default.SMTP_Password));
                return false;
            }

            return true;
        }
    }
}
