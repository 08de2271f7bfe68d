/*
 * Registers a software installation against a licence database, and builds, embeds and checks
 * activation codes. An instance holds installation details set through its properties. Activate
 * and ActivateProduct compute a code with a static GetActivationCode overload, which calls
 * GetLicenceDetails. They then insert the installation through a stored procedure and record the
 * outcome in RegistrationSuccessful and RegistrationMessage. The licence expiry is hidden inside
 * the code by HideDateInCode. CheckLicenceValid and CheckLicence read it back with
 * GetDateFromCode, reject expired codes, and rebuild the code locally to compare.
 * SaveActivationCodeInRegistry stores the install stamp and code under local-machine registry
 * keys.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace NorteVo
{
    /// <summary>
    /// Instance state is plain mutable fields with no validation. The activation methods read them
    /// as the caller set them, and write back _activationCode, _installationID,
    /// _registrationSuccessful and _registrationMessage.
    /// </summary>
    public class RegistrationInformation
    {
        #region "Member variables"
	        private string _clientName;
	        private string _domain;
	        private string _user;
	        private string _computerName;
	        private string _appName;
	        private string _version;
	        /// <summary>
	        /// Held as a string because its digit characters are used by position in the code
	        /// calculation; the stored procedure receives it as Char 16.
	        /// </summary>
	        private string _installDateTime;
	        private string _ipAddress;
	        private string _macAddress;
	        private bool _registrationSuccessful;
	        private string _registrationMessage;
	        private string _serialNumber;
	        private string _activationCode;
            private string _installationID;

        #endregion	

        #region"Constructor"

        public RegistrationInformation()
        {
	    }
        #endregion

        #region"Public properties"
	
	    public string ClientName
        {
            get {return _clientName;}
            set { _clientName = value;}
        }

        public string Domain
        {
            get {return _domain;}
            set { _domain = value;}
        }

        public string User
        {
            get {return _user;}
            set { _user = value;}
        }

        public string ComputerName
        {
            get {return _computerName;}
            set { _computerName = value;}
        }

        public string Version
        {
            get {return _version;}
            set { _version = value;}
        }
        public string AppName
        {
            get { return _appName; }
            set { _appName = value; }
        }
        public string InstallDateTime
        {
            get { return _installDateTime; }
            set { _installDateTime = value; }
        }
        public string IPAddress
        {
            get { return _ipAddress; }
            set { _ipAddress = value; }
        }

        public string MACAddress
        {
            get { return _macAddress; }
            set { _macAddress = value; }
        }

        public bool RegistrationSuccessful
        {
            get { return _registrationSuccessful; }
            set { _registrationSuccessful = value; }
        }

        public string RegistrationMessage
        {
            get { return _registrationMessage; }
            set { _registrationMessage = value; }
        }
        public string SerialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }
        public string ActivationCode
        {
            get { return _activationCode; }
            set { _activationCode = value; }
        }
        public string InstallationID
        {
            get { return _installationID; }
            set { _installationID = value; }
        }
        #endregion

        #region "Public Methods"

        //Checks all is still OK
        //E.g. Version not updated but expired etc.
        //Called on app load
        public bool CheckAllStillOK()
        {
            // Only the expiry date is tested, not the remaining-licence count fetched with it.
            // When no licence row matches, GetLicenceDetails leaves ExpiryDate at
            // DateTime.MinValue, so the result is false. A database or connection failure also
            // gives false through the catch.
            bool Ok = true;
            try
            {
                
                int NoOfLicencesAllowed = 0;
                int NoOfLicencesRemaining = 0;
                DateTime StartDate = DateTime.MinValue;
                DateTime ExpiryDate = DateTime.MinValue;

                GetLicenceDetails(_clientName, _appName, _version, _serialNumber, out NoOfLicencesAllowed, out NoOfLicencesRemaining, out StartDate, out ExpiryDate);
             
                // DateTime.Today is midnight, so a licence whose expiry is today still passes.
                if(ExpiryDate < DateTime.Today)
                {
                    Ok = false;
                }
                
            }
            catch(Exception ex)
            {
                Ok = false;
            }

            return Ok;
          
        }
        
        /// <summary>
        /// Uses the MAC-aware GetActivationCode overload, so _macAddress must not be null. The code
        /// is computed inside the try that owns the transaction. If it throws (no licences left,
        /// licence expired, or a string too short for the positional steps), the transaction is
        /// rolled back and the exception message becomes RegistrationMessage. Returns this same
        /// instance so the caller can read the outcome from it.
        /// </summary>
        public RegistrationInformation Activate()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "uspInsertInstallation";
                    cmd.CommandType = CommandType.StoredProcedure;

                    // GetLicenceDetails, reached through GetActivationCode, opens its own
                    // connection, so the licence lookup is not part of this transaction.
                    SqlTransaction sqlTran = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = sqlTran;

                    using (sqlTran)
                    {
                        try
                        {
                            // Passing true makes GetActivationCode check the licence in the
                            // database and embed the database expiry date; the last argument is
                            // then ignored.
                            _activationCode = GetActivationCode(_clientName, _appName, _version, _serialNumber, _macAddress, _computerName, _installDateTime, true, "");
                            SqlParameter[] parameters = new SqlParameter[11];
                            parameters[0] = new SqlParameter("@ClientName", SqlDbType.VarChar, 100);
                            parameters[0].Value = _clientName;
                            parameters[1] = new SqlParameter("@RegistrationCode", SqlDbType.Char, 16);
                            parameters[1].Value = _serialNumber;
                            parameters[2] = new SqlParameter("@ActivationCode", SqlDbType.VarChar, 25);
                            parameters[2].Value = _activationCode;
                            parameters[3] = new SqlParameter("@Domain", SqlDbType.VarChar, 100);
                            parameters[3].Value = _domain;
                            parameters[4] = new SqlParameter("@User", SqlDbType.VarChar, 100);
                            parameters[4].Value = _user;
                            parameters[5] = new SqlParameter("@ComputerName", SqlDbType.VarChar, 100);
                            parameters[5].Value = _computerName;
                            parameters[6] = new SqlParameter("@AppName", SqlDbType.VarChar, 100);
                            parameters[6].Value = _appName;
                            parameters[7] = new SqlParameter("@Version", SqlDbType.VarChar, 100);
                            parameters[7].Value = _version;
                            parameters[8] = new SqlParameter("@InstallDateTime", SqlDbType.Char, 16);
                            parameters[8].Value = _installDateTime;
                            parameters[9] = new SqlParameter("@IPAddress", SqlDbType.Char, 15);
                            parameters[9].Value = _ipAddress;
                            parameters[10] = new SqlParameter("@MACAddress", SqlDbType.Char, 17);
                            parameters[10].Value = _macAddress;
                            cmd.Parameters.AddRange(parameters);
                            // ExecuteScalar returns the first column of the first row. A null
                            // result converts to 0, giving "0"; a non-numeric value throws and
                            // takes the rollback path.
                            _installationID = Convert.ToString(Convert.ToInt32(cmd.ExecuteScalar()));
                            // Commit happens only after the new ID has been read, so a failure at
                            // any earlier step leaves nothing committed.
                            sqlTran.Commit();

                            _registrationSuccessful = true;
                            _registrationMessage = "Registration Successful";
                        }
                        catch (Exception ex)
                        {
                            sqlTran.Rollback();

                            _registrationSuccessful = false;
                            _registrationMessage = ex.Message;

                        }
                    }


                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the transaction block, such as a missing connection
                // string or a failed Open, with the same outcome fields.
                _registrationSuccessful = false;
                _registrationMessage = ex.Message;

            }

            return this;
        }


        /// <summary>
        /// Same flow as Activate, but uses the overload without a MAC address, so the code depends
        /// only on serial, install stamp and computer name; _macAddress is still sent to the
        /// database. Codes from this method are rebuilt by CheckLicenceValid. Codes from Activate
        /// are rebuilt by CheckLicence, provided GetMACAddress returns the same string that was
        /// stored in _macAddress.
        /// </summary>
        public RegistrationInformation ActivateProduct()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "uspInsertInstallation";
                    cmd.CommandType = CommandType.StoredProcedure;

                    SqlTransaction sqlTran = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = sqlTran;

                    using (sqlTran)
                    {
                        try
                        {
                            _activationCode = GetActivationCode(_clientName, _appName, _version, _serialNumber, _computerName, _installDateTime, true, "");
                            SqlParameter[] parameters = new SqlParameter[11];
                            parameters[0] = new SqlParameter("@ClientName", SqlDbType.VarChar, 100);
                            parameters[0].Value = _clientName;
                            parameters[1] = new SqlParameter("@RegistrationCode", SqlDbType.Char, 16);
                            parameters[1].Value = _serialNumber;
                            parameters[2] = new SqlParameter("@ActivationCode", SqlDbType.VarChar, 25);
                            parameters[2].Value = _activationCode;
                            parameters[3] = new SqlParameter("@Domain", SqlDbType.VarChar, 100);
                            parameters[3].Value = _domain;
                            parameters[4] = new SqlParameter("@User", SqlDbType.VarChar, 100);
                            parameters[4].Value = _user;
                            parameters[5] = new SqlParameter("@ComputerName", SqlDbType.VarChar, 100);
                            parameters[5].Value = _computerName;
                            parameters[6] = new SqlParameter("@AppName", SqlDbType.VarChar, 100);
                            parameters[6].Value = _appName;
                            parameters[7] = new SqlParameter("@Version", SqlDbType.VarChar, 100);
                            parameters[7].Value = _version;
                            parameters[8] = new SqlParameter("@InstallDateTime", SqlDbType.Char, 16);
                            parameters[8].Value = _installDateTime;
                            parameters[9] = new SqlParameter("@IPAddress", SqlDbType.Char, 15);
                            parameters[9].Value = _ipAddress;
                            parameters[10] = new SqlParameter("@MACAddress", SqlDbType.Char, 17);
                            parameters[10].Value = _macAddress;
                            cmd.Parameters.AddRange(parameters);
                            _installationID = Convert.ToString(Convert.ToInt32(cmd.ExecuteScalar()));
                            sqlTran.Commit();

                            _registrationSuccessful = true;
                            _registrationMessage = "Registration Successful";
                        }
                        catch (Exception ex)
                        {
                            sqlTran.Rollback();

                            _registrationSuccessful = false;
                            _registrationMessage = ex.Message;

                        }
                    }


                }
            }
            catch (Exception ex)
            {
                _registrationSuccessful = false;
                _registrationMessage = ex.Message;

            }

            return this;
        }
        #endregion


        #region "Static 
        public static string ConnectionString
        {
            get
            {
                // Read from appSettings on each access; it is null when the key is absent.
                return System.Configuration.ConfigurationManager.AppSettings["DBConnectionString"];
            }
        }

        //Get the Mac Address of the device.
        public static string GetMACAddress()
        {
            return Network.GetMacAddress();
        }

        //Get the IP Address
         
        public static string GetIPAddress()
        {
            return Network.GetExternalIP();
        }

        //Generate activation code
        public static string GetActivationCode(string clientName,string appName, string version, string serialNumber, string computerName, string installDateTime, bool generateNew,string existingExpiryDate)
        {
            // Builds a digit string in three passes (serial, install stamp, computer name) and
            // then hides the expiry in it. Every character test uses char.IsNumber, and arithmetic
            // on a char uses its character code.
            string ActivationCode = "";
            int IntValue = 0;
            string StrValue = "";
            string StrActivationString = "";
            string StrPart = "";

            char Ch;

            // Each digit of the serial becomes the last digit of (code × index + 3); non-digits
            // are skipped. Example: '5' (code 53) at index 2 gives 53×2+3 = 109, so '9' is
            // appended.
            for (int i = 0; i <=serialNumber.Length -1 ; i++)
		    {
                Ch = Convert.ToChar(serialNumber.Substring(i,1));
                if(char.IsNumber(Ch))
                {
                    IntValue = (Ch * i) + 3;
                    StrValue = StrValue + IntValue.ToString().Substring(IntValue.ToString().Length -1,1);
                }
		    }
            // Its length equals the number of digits in the serial.
            StrActivationString = StrValue;

            // For each digit in installDateTime, the digit at the same index of
            // StrActivationString minus (code × (i+1)) is taken, keeping the last character.
            // Example: '9' with a stamp digit '2' (code 50) at index 0 gives 9−50 = −41, so '1'.
            // StrActivationString must reach every digit position of the stamp, or Substring
            // throws.
            for (int i = 0; i <= installDateTime.Length - 1; i++)
            {
                Ch = Convert.ToChar(installDateTime.Substring(i, 1));
                if (char.IsNumber(Ch))
                {
                    IntValue = Convert.ToInt16(StrActivationString.Substring(i, 1));
                    IntValue = IntValue - (Ch * (i + 1));
                }
                // A non-digit stamp character repeats the previous value's last character, so
                // StrPart is exactly as long as installDateTime.
                StrPart = StrPart + IntValue.ToString().Substring(IntValue.ToString().Length - 1, 1);
            }

            // Only the first 16 characters of the upper-cased name are used, and StrPart must be
            // at least that long.
            for (int i = 0; i <= computerName.Length - 1; i++)
            {
                if (i < 16)
                {
                    Ch = Convert.ToChar(computerName.ToUpper().Substring(i, 1));
                    IntValue = Ch;
                    // Example: 'A' (code 65) times a StrPart digit 3 is 195, so position i becomes
                    // '5'. The digit is replaced in place, and the length does not change.
                    IntValue = IntValue * Convert.ToInt16(StrPart.Substring(i, 1));
                    StrValue = IntValue.ToString().Substring(IntValue.ToString().Length - 1, 1);
                    StrPart = StrPart.Remove(i, 1);
                    StrPart = StrPart.Insert(i, StrValue);
                }
            }

            if (generateNew)
            {
                int NoOfLicencesAllowed = 0;
                int NoOfLicencesRemaining = 0;
                DateTime StartDate = DateTime.MinValue;
                DateTime ExpiryDate = DateTime.MinValue;

                // A single ApplicationException with its default message is thrown both when no
                // licences remain and when the licence has expired. A missing licence row fails
                // the first check.
                Exception ex = new ApplicationException();
                GetLicenceDetails(clientName, appName, version, serialNumber, out NoOfLicencesAllowed, out NoOfLicencesRemaining, out StartDate, out ExpiryDate);

                if (NoOfLicencesRemaining < 1)
                {
                    throw ex;
                }

                if(ExpiryDate < DateTime.Today)
                {
                    throw ex;
                }
                  
                // The ticks of a current-era date have 18 digits, and only the first nine are
                // embedded. CheckLicenceValid and CheckLicence rebuild the ticks by adding nine
                // zeros.
                ActivationCode = HideDateInCode(StrPart, ExpiryDate.Ticks.ToString().Substring(0, 9));
            }
            else
            {
                // When validating, the caller passes the nine-character date string taken from the
                // existing code, so the rebuilt code embeds the same characters.
                ActivationCode = HideDateInCode(StrPart, existingExpiryDate);
            }

            return ActivationCode;
        }

        //Generate activation code NEW VERSION
        public static string GetActivationCode(string clientName, string appName, string version, string serialNumber, string macAddress  ,string computerName, string installDateTime, bool generateNew, string existingExpiryDate)
        {
            // Same as the other overload, plus a MAC step between the serial pass and the
            // install-stamp pass.
            string ActivationCode = "";
            int IntValue = 0;
            string StrValue = "";
            string StrActivationString = "";
            string StrPart = "";

            char Ch;

            for (int i = 0; i <= serialNumber.Length - 1; i++)
            {
                Ch = Convert.ToChar(serialNumber.Substring(i, 1));
                if (char.IsNumber(Ch))
                {
                    IntValue = (Ch * i) + 3;
                    StrValue = StrValue + IntValue.ToString().Substring(IntValue.ToString().Length - 1, 1);
                }
            }

            //New- include mac address in the calucation. Early clients will not have one, so check for it and if
            // no mac address, use existing calc method

            if (macAddress.Length == 0)
            {
                // With an empty MAC the next loop does not run, so the result is identical to the
                // overload without a MAC. A null macAddress throws at the Length check.
                StrActivationString = StrValue;
            }
            
            // Runs for at most 16 characters. It reads the MAC character at i+1, so the MAC must
            // be at least two characters longer than the last index used.
            for (int i = 0; i <= macAddress.Length - 1 & i <= 15; i++)
            {
                Ch = Convert.ToChar(macAddress.Substring(i + 1, 1));
                // StrValue from the serial pass must have a digit at each index i used here.
                IntValue = Convert.ToInt16(StrValue.Substring(i, 1));
                if (char.IsNumber(Ch))
                {
                    IntValue = IntValue + Convert.ToInt16(macAddress.Substring(i + 1, 1));
                }
                // Takes the first character of the sum, not the last. Example: serial digit 7 plus
                // MAC digit 8 is 15, giving '1'; a non-digit MAC character leaves 7, giving '7'.
                // When the MAC is non-empty, this loop alone builds StrActivationString.
                StrActivationString = StrActivationString + IntValue.ToString().Substring(0, 1);
            }

            for (int i = 0; i <= installDateTime.Length - 1; i++)
            {
                Ch = Convert.ToChar(installDateTime.Substring(i, 1));
                if (char.IsNumber(Ch))
                {
                    // Indexes into the MAC-derived string, which has at most 16 characters, so
                    // every digit of the stamp must lie within that length.
                    IntValue = Convert.ToInt16(StrActivationString.Substring(i, 1));
                    IntValue = IntValue - (Ch * (i + 1));
                }
                StrPart = StrPart + IntValue.ToString().Substring(IntValue.ToString().Length - 1, 1);
            }

            for (int i = 0; i <= computerName.Length - 1; i++)
            {
                if (i < 16)
                {
                    Ch = Convert.ToChar(computerName.ToUpper().Substring(i, 1));
                    IntValue = Ch;
                    IntValue = IntValue * Convert.ToInt16(StrPart.Substring(i, 1));
                    StrValue = IntValue.ToString().Substring(IntValue.ToString().Length - 1, 1);
                    StrPart = StrPart.Remove(i, 1);
                    StrPart = StrPart.Insert(i, StrValue);
                }
            }

            if (generateNew)
            {
                int NoOfLicencesAllowed = 0;
                int NoOfLicencesRemaining = 0;
                DateTime StartDate = DateTime.MinValue;
                DateTime ExpiryDate = DateTime.MinValue;

                Exception ex = new ApplicationException();
                GetLicenceDetails(clientName, appName, version, serialNumber, out NoOfLicencesAllowed, out NoOfLicencesRemaining, out StartDate, out ExpiryDate);

                if (NoOfLicencesRemaining < 1)
                {
                    throw ex;
                }

                if (ExpiryDate < DateTime.Today)
                {
                    throw ex;
                }

                ActivationCode = HideDateInCode(StrPart, ExpiryDate.Ticks.ToString().Substring(0, 9));
            }
            else
            {
                ActivationCode = HideDateInCode(StrPart, existingExpiryDate);
            }

            return ActivationCode;
        }

        /// <summary>
        /// Inserts the nine-character expiry as pieces e0e1, e2e3, e4e5e6 and e7e8. Each Insert
        /// shifts the characters after it, so the order fixes where the pieces end up: e2e3 at 2–3,
        /// e0e1 at 7–8, e4e5e6 at 12–14 and e7e8 at 21–22. The input must have at least 14
        /// characters, because the last Insert at 21 needs length 21 once seven characters have
        /// been added. The output is nine characters longer.
        /// </summary>
        public static string HideDateInCode(string activationCode, string expiryDate)
        {
            string Part = "";
            string Date = "";

            Date = activationCode;
            Part = expiryDate.Substring(0, 2);
            Date = Date.Insert(5, Part);

            Part = expiryDate.Substring(2, 2);
            // Inserting at 2 pushes the pair placed at 5 to positions 7–8, which is where
            // GetDateFromCode reads it.
            Date = Date.Insert(2, Part);

            Part = expiryDate.Substring(4, 3);
            Date = Date.Insert(12, Part);

            Part = expiryDate.Substring(7, 2);
            Date = Date.Insert(21, Part);

            return Date;
        }


        public static string GetDateFromCode(string activationCode)
        {
            string StrDate = "";
            // Reads the pieces back from their final positions in the original expiry order,
            // returning the nine characters passed to HideDateInCode.
            StrDate = activationCode.Substring(7, 2) + activationCode.Substring(2, 2) + activationCode.Substring(12, 3) + activationCode.Substring(21, 2);

            return StrDate;
        }


        //Save activation code to registry
        public static void SaveActivationCodeInRegistry(string installDateTime, string activationCode, string subKey1, string subKey2)
        {
            try
            {

                //New for Clockwise, no longer need to have permissions but for backward compatibility, don't
                //want to change location.

                Microsoft.Win32.RegistryKey RegK;
                // OpenSubKey returns null for a missing key, so that value is skipped without
                // error. Opening a LocalMachine key for writing can throw when the process lacks
                // rights, and that exception propagates.
                RegK = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(subKey1, true);
                if (RegK != null)
                {
                    RegK.SetValue("dval", installDateTime);
                    RegK.Close();
                }

                RegK = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(subKey2, true);
                if (RegK != null)
                {
                    RegK.SetValue("ActivationCode", activationCode);
                    RegK.Close();
                }

            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

        public static void SaveActivationCodeInRegistry(string installDateTime, string activationCode)
        {
            // Uses fixed key paths for callers that do not supply their own.
            SaveActivationCodeInRegistry(installDateTime, activationCode, @"SOFTWARE\ODBC\OSQLCMS\5.4", @"SOFTWARE\CMANAGER");
        }

        //Check Licence.
        // Used when app starts to check the licence is up-to-date i.e. not expired etc.
        //Not validating mac address.

        public static bool CheckLicenceValid(string clientName, string appName, string version, string activationCode, string registrationCode, string installDateTime)
        {
            // Uses the local computer name and no MAC address, so it matches codes from the
            // overload without a MAC. A malformed or too-short code makes Substring or the
            // conversion throw, which gives false.
            bool CodesMatch = false;
            try
            {


                string ComputerName = System.Windows.Forms.SystemInformation.ComputerName;
                string GeneratedActivationCode = "";

                //Check if it has expired !
                string StrDate = GetDateFromCode(activationCode);
                // Nine digits plus nine zeros make an 18-digit tick count, the length of
                // current-era ticks. Dropping the lower nine digits moves the expiry earlier by
                // less than 10^9 ticks, about 100 seconds.
                Int64 Ticks = (Int64)Convert.ToDouble(StrDate + "000000000");
                DateTime ExpiryDate = new DateTime(Ticks);

                if (ExpiryDate < DateTime.Today)
                {
                    return false;
                }

                // Passing false skips the database and reuses the date string read from the code,
                // so the check works offline. It matches only if the computer name, serial and
                // install stamp are unchanged.
                GeneratedActivationCode = GetActivationCode(clientName, appName, version, registrationCode, ComputerName, installDateTime, false, StrDate);
                // Ordinal string equality, so case and every position must match.
                CodesMatch = activationCode == GeneratedActivationCode;
               
            }
            catch (Exception ex)
            {
                CodesMatch = false;
            }
            return CodesMatch;

        }

        //Check Licence. Using New Code
        public static bool CheckLicence(string clientName, string appName, string version, string activationCode, string registrationCode, string installDateTime)
        {
            // Same steps as CheckLicenceValid, but rebuilds with the MAC-aware overload using the
            // current MAC address, so a changed network adapter address makes the codes differ.
            bool CodesMatch = false;
            try
            {
                string MacAddress = GetMACAddress();
                string ComputerName = System.Windows.Forms.SystemInformation.ComputerName;
                string GeneratedActivationCode = "";

                //Check if it has expired !
                string StrDate = GetDateFromCode(activationCode);
                Int64 Ticks = (Int64)Convert.ToDouble(StrDate + "000000000");
                DateTime ExpiryDate = new DateTime(Ticks);

                if (ExpiryDate < DateTime.Today)
                {
                    return false;
                }

                GeneratedActivationCode = GetActivationCode(clientName, appName, version, registrationCode, MacAddress, ComputerName, installDateTime, false, StrDate);
                CodesMatch = activationCode == GeneratedActivationCode;

            }
            catch (Exception ex)
            {
                CodesMatch = false;
            }
            return CodesMatch;

        }

        /// <summary>
        /// Outputs default to 0 and DateTime.MinValue, which callers receive when no row matches.
        /// Columns are read by ordinal 4–7 and columns 0–3 are ignored. With several rows, the last
        /// row wins. A DBNull in any of these columns makes the typed getter throw, and every
        /// exception reaches the caller.
        /// </summary>
        public static void GetLicenceDetails(string clientName, string appName, string version, string serialNumber, out int noOfLicencesAllowed, out int noOfLicencesRemaining, out DateTime startDate, out DateTime expiryDate)
        {
            noOfLicencesAllowed = 0;
            noOfLicencesRemaining = 0;
            startDate = DateTime.MinValue;
            expiryDate = DateTime.MinValue;

             SqlConnection conn = new SqlConnection(ConnectionString);
         
                SqlParameter[] parameters = new SqlParameter[4];

              // The using disposes the connection when the block ends, whether or not an exception
              // is thrown.
              using (conn)
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "uspGetLicenceDetails";
                    cmd.CommandType = CommandType.StoredProcedure;

                    try
                    {
                        parameters[0] = new SqlParameter("@ClientName", SqlDbType.VarChar, 100);
                        parameters[0].Value = clientName;
                        parameters[1] = new SqlParameter("@AppName", SqlDbType.VarChar, 50);
                        parameters[1].Value = appName;
                        parameters[2] = new SqlParameter("@Version", SqlDbType.VarChar, 50);
                        parameters[2].Value = version;
                        parameters[3] = new SqlParameter("@LicenceKey", SqlDbType.Char, 16);
                        parameters[3].Value = serialNumber;
                        cmd.Parameters.AddRange(parameters);

                        SqlDataReader DR = cmd.ExecuteReader();
                        while (DR.Read())
                        {
                            noOfLicencesAllowed = DR.GetInt32(4);
                            noOfLicencesRemaining = DR.GetInt32(5);
                            startDate = DR.GetDateTime(6);

                            expiryDate = DR.GetDateTime(7);
                        }

                 

                    }
                    catch (SqlException ex)
                    {
                        throw ex;
                    }


                }
            


        }

        #endregion

    }
}
