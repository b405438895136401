/*
 * Loads settings from two config files in the startup folder into static fields on first use of
 * the class, decrypting most values with Encryption.Decrypt. It also offers helpers that test a
 * database connection, build connection strings and read license data through spLicenseCheck.
 * Field initializers run top to bottom, so the collections are filled before the mail, timing and
 * license fields read them. GetLicenceInfo must be called separately and is the only code here
 * that fills ExpDays, Global_NOLC and HideFileName.
 */
namespace Lotus.Data
{
    using System;
    using System.Collections.Specialized;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Utility;
    using AlriTra.EncryptData;
    using ValroLin;

    public class Global_Data
    {
        /// <summary>
        /// These paths and the collections below must stay above their readers, because static
        /// initializers run in textual order and a collection declared after its first reader would
        /// still be null when read.
        /// </summary>
        private static string configFile = (Application.StartupPath + @"\WTS.Data.config");
        private static string LConfigfile = (Application.StartupPath + @"\AlriTra.Data.config");
        public static NameValueCollection connConfig = Configuration.CreateNameValueCollection(configFile, "connection");
        private static NameValueCollection MailConfig = Configuration.CreateNameValueCollection(configFile, "ErrorSettings");
        private static NameValueCollection OtherSettings = Configuration.CreateNameValueCollection(configFile, "OtherSettings");
        private static NameValueCollection VSettings = Configuration.CreateNameValueCollection(LConfigfile, "VSettings");
        private static NameValueCollection FSettings = Configuration.CreateNameValueCollection(LConfigfile, "FSettings");
        /// <summary>
        /// GetMailConfigString turns a missing key into an empty string rather than null; of the
        /// mail settings only Password is decrypted.
        /// </summary>
        public static string FromEmail = GetMailConfigString("FromEmail");
        public static string Password = Encryption.Decrypt(GetMailConfigString("Password"));
        public static string ToEmail = GetMailConfigString("ToEmail");
        public static string ClientID = GetMailConfigString("ClientID");
        public static string ErrorFile = (Application.StartupPath + @"/" + GetMailConfigString("ErrorFile"));
        /// <summary>
        /// ExpDays, Global_NOLC and HideFileName keep these defaults until GetLicenceInfo finds a
        /// row.
        /// </summary>
        public static int ExpDays = 0;
        public static int Global_NOLC = 0;
        /// <summary>
        /// GetTimeTick raises each value to at least 300000, even when the setting is missing or
        /// cannot be parsed.
        /// </summary>
        public static int G_IIT = GetTimeTick("ITT");
        public static int G_ETT = GetTimeTick("ETT");
        public static int AppRun = License("AppCount");
        public static string HideFileName = "";
        /// <summary>
        /// These go through DecryptString, while AppName and infoDiplay below use GetString and are
        /// taken from FSettings as stored.
        /// </summary>
        public static string RegFileName = DecryptString("RF");
        public static string EncKey = DecryptString("EK");
        /// <summary>
        /// A read or decrypt failure here is logged and yields an empty string rather than stopping
        /// type initialization.
        /// </summary>
        public static string App_Client_DBConfigFileName = GetCommondataFromConfig(true, OtherSettings, "DBCCLF");
        public static string HiddenDBCKey = GetCommondataFromConfig(true, OtherSettings, "DCEK");
        public static string AppName = GetString("AppName");
        public static string infoDiplay = GetString("infoDiplay");
        public static string L_EncKey = DecryptString("LEK");
        public static string GetSUPass = GetCommondataFromConfig(true, OtherSettings, "SUP");
        private DataConnection StaticConn = new DataConnection();

        public Global_Data()
        {
        }

        /// <summary>
        /// Opens a connection to prove the string works, showing a message box and returning false
        /// on failure. The finally block always tries Close; a close error sets flag to false, but
        /// that only changes the result when the open succeeded, because the other paths have
        /// already returned false.
        /// </summary>
        public static bool CheckDbConn(string connectionString)
        {
            SqlConnection connection = null;
            bool flag = true;
            try
            {
                connection = new SqlConnection(connectionString);
                connection.Open();
                ConnectionState state = connection.State;
                if ((state == ConnectionState.Closed) || (state == ConnectionState.Broken))
                {
                    MessageBox.Show("Connection failed in DB connection test on CheckDBConnection", "AlriTra Alert", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            catch (Exception exception)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "Login Form: CheckDbConn : Error in DB connection test on CheckDbConn ", exception.Message, exception.StackTrace);
                MessageBox.Show("Error in DB connection Check the DB Exist or Not.", "AlriTra Alert", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            finally
            {
                try
                {
                    if (connection != null)
                    {
                        connection.Close();
                    }
                }
                catch (Exception exception2)
                {
                    ErrorLog.WriteToFile(DataConnection.errorFile, "Login Form: CheckDbConn : Error closing connection on CheckDBConnection", exception2.Message, exception2.StackTrace);
                    MessageBox.Show("Error closing connection on CheckDBConnection", "AlriTra Alert", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    flag = false;
                }
            }
            return flag;
        }

        /// <summary>
        /// For DataBaseERP a non-null AlriTraTagERP entry is returned as stored, with no decryption
        /// and no pooling options; every other tag, and DataBaseERP when that entry is missing,
        /// falls through to decrypting connConfig[TagName].
        /// </summary>
        public static string DecryptConnection(string TagName)
        {
            try
            {
                if (TagName == "DataBaseERP")
                {
                    if (connConfig["AlriTraTagERP"] != null)
                    {
                        return connConfig["AlriTraTagERP"];
                    }
                }
            }
            catch (Exception exception)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "Global_Data : DecryptConnection", exception.Message);
            }
            // The pooling options are appended with no separator, so the decrypted value must end
            // with a semicolon; "Data Source=x;" becomes "Data Source=x;Connection Lifetime = 0;
            // ...".
            return (Encryption.Decrypt(connConfig[TagName]) + "Connection Lifetime = 0; Enlist = false;  Min Pool Size=5;Max Pool Size=25;Pooling =True");
        }

        /// <summary>
        /// No exception is caught here, and it runs during static initialization for RegFileName,
        /// EncKey and L_EncKey.
        /// </summary>
        public static string DecryptString(string TagName)
        {
            return AlriTra.EncryptData.Encryption.Decrypt(FSettings[TagName]);
        }

        private static string GetCommondataFromConfig(bool idProtectedData, NameValueCollection NameValueCollection, string TagName)
        {
            string str = "";
            try
            {
                if (idProtectedData)
                {
                    str = Encryption.Decrypt(NameValueCollection[TagName]);
                }
                else
                {
                    str = NameValueCollection[TagName];
                }
            }
            catch (Exception exception)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "Global_Data : DecryptConnection", exception.Message);
            }
            return str;
        }

        /// <summary>
        /// The flag picks the spLicenseCheck type, and only the location-based type passes
        /// PassLoccode as the Terminal argument. Only the first row is read: EDC and NOLC become
        /// ExpDays and Global_NOLC through GetLicenseCount, and HFN is decrypted into HideFileName.
        /// Must run before LBSModuleDependForm.LicenseCheck, which reads ExpDays and HideFileName.
        /// </summary>
        public static void GetLicenceInfo(bool isLocationBasedicense,string PassLoccode)
        {
            try
            {
                DataTable table = new DataTable();
                if (!isLocationBasedicense)
                    table = LicenseData("GetHFandEDC", "", "");
                else if (isLocationBasedicense)
                    table = LicenseData("GetHFandEDCLocationBase", PassLoccode, "");
                if (table.Rows.Count > 0)
                {
                    string str = CommonMethod.isnull(table.Rows[0]["HFN"].ToString(), "");
                    string str2 = CommonMethod.isnull(table.Rows[0]["EDC"].ToString(), "");
                    string str3 = CommonMethod.isnull(table.Rows[0]["NOLC"].ToString(), "");
                    ExpDays = GetLicenseCount(str2);
                    Global_NOLC = GetLicenseCount(str3);
                    HideFileName = Encryption.Decrypt(str);
                }
            }
            catch (Exception exception)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "Global : GetLicenceInfo()", exception.Message);
            }
        }

        /// <summary>
        /// Text that does not parse leaves result at 0 through TryParse, and a thrown exception is
        /// logged and also gives 0.
        /// </summary>
        public static int GetLicenseCount(string Passstring)
        {
            int result = 0;
            try
            {
                int.TryParse(AlriTra.EncryptData.Encryption.Decrypt(Passstring),out result);
            }
            catch (Exception exception)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "Global_Data : GetLicenseCount", exception.Message);
                result = 0;
            }
            return result;
        }

        private static string GetMailConfigString(string TagName)
        {
            return string.IsNullOrEmpty(Convert.ToString(MailConfig[TagName])) ? "" : Convert.ToString(MailConfig[TagName]);
        }

        /// <summary>
        /// Returns the raw entry, which is null when the key is absent.
        /// </summary>
        public static string GetString(string TagName)
        {
            return FSettings[TagName];
        }

        /// <summary>
        /// Decrypted values below 300000 (0x493e0), including the 0 from a failed parse or an
        /// exception, are raised to 300000; 1000 becomes 300000 while 450000 stays.
        /// </summary>
        private static int GetTimeTick(string TagName)
        {
            int result = 0;
            try
            {
                int.TryParse(Encryption.Decrypt(OtherSettings[TagName]),out result);
            }
            catch (Exception exception)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "Global_Data : DecryptConnection", exception.Message);
                result = 0;
            }
            if (result < 0x493e0)
            {
                result = 0x493e0;
            }
            return result;
        }

        /// <summary>
        /// Same parse-or-zero rules as GetLicenseCount but reading VSettings; supplies AppRun.
        /// </summary>
        private static int License(string TagName)
        {
            int result = 0;
            try
            {
                int.TryParse(Encryption.Decrypt(VSettings[TagName]),out result);
            }
            catch (Exception exception)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "Global_Data : DecryptConnection", exception.Message);
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// Passes Type, Terminal and UserName to spLicenseCheck in that order and returns the first
        /// table; a null result, no tables or an exception all give an empty table, so callers see
        /// Rows.Count of 0.
        /// </summary>
        public static DataTable LicenseData(string Type, string Terminal, string UserName)
        {
            DataTable table = new DataTable();
            try
            {
                DataSet set = DBTask.ExecuteDataset(DataConnection.dbConn, "spLicenseCheck", new object[] { Type, Terminal, UserName });
                if ((set != null) && (set.Tables.Count > 0))
                {
                    table = set.Tables[0];
                }
            }
            catch (Exception exception)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "Global : LicenseData()", exception.Message);
            }
            return table;
        }

        /// <summary>
        /// Reads VSettings without decrypting; any nonzero integer gives true, a missing or
        /// non-numeric value false.
        /// </summary>
        private static bool NormalData(string TagName)
        {
            int result = 0;
            try
            {
                int.TryParse(VSettings[TagName],out result);
            }
            catch (Exception exception)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "Global_Data : DecryptConnection", exception.Message);
                result = 0;
            }
            return (result != 0);
        }
    }
}
