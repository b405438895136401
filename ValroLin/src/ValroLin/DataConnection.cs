/*
 * Puts the application's stored procedures and ad-hoc SQL behind one method each, all reading the
 * static connection string dbConn. Constructing a DataConnection runs InitConnection, which fills
 * dbConn; DBTask copies the same field, so this must happen before DBTask is used. Each query
 * method opens its own SqlConnection inside a using block, binds typed, size-limited parameters,
 * fills a DataTable or DataSet, and lets the block close the connection. The query methods catch
 * every exception, log it to errorFile through ErrorLog, and hand the caller either a table that
 * may be empty or the string "Failed".
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Collections.Specialized;
using System.Net.Mail;
using System.ComponentModel;
using Utility;
using System.Windows.Forms;
using Lotus.Data;



namespace ValroLin
{
    /// <summary>
    /// Instance methods read only the static dbConn, so any instance works once InitConnection has
    /// succeeded. No connection is held between calls.
    /// </summary>
    class DataConnection
    {
        #region Connection
        public static string configFile = System.Windows.Forms.Application.StartupPath + @"\AMS.Data.config";
        /// <summary>
        /// Every error logged by this class and by DBTask goes to this file beside the executable.
        /// </summary>
        public static string errorFile = System.Windows.Forms.Application.StartupPath + @"\AMS.ErrorLog.txt";
        public static string DebugLog = System.Windows.Forms.Application.StartupPath + @"\Debug.Log.txt";
        /// <summary>
        /// Set together with dbConn in InitConnection; it stays empty if that call fails.
        /// </summary>
        public static string DB_GLOBALCONNECTION = "";

        /// <summary>
        /// Process-wide strings that start empty; this class neither reads nor writes them.
        /// </summary>
        public static string S_TERMINAL = "";
        public static string S_LOCCODE = "";
        public static string S_COMPANY_EMAIL = "";
        public static string S_EMPID = "";
        public static string S_LOGIN_DATETIME = "";
        public static string S_TrialDaysLeft = "";
        public static string S_LOGNAME = "";
        public static string S_COMPANYNAME = "";

        public static string S_HostLink = "";
        public static string S_SenderID = "";
        public static string S_UserName = "";
        public static string S_SMSPassword = "";
        private static NameValueCollection connConfig;
        /// <summary>
        /// Null until InitConnection succeeds; DBTask copies it when its own connection is created.
        /// </summary>
        public static string dbConn;

        public DataConnection()
        {
            InitConnection();
        }

        /// <summary>
        /// Takes the connection string returned by Global_Data.DecryptConnection for the argument
        /// "DataBaseERP". On failure the error is logged, and dbConn keeps and returns its previous
        /// value.
        /// </summary>
        public string InitConnection()
        {
            try
            {
                dbConn = Global_Data.DecryptConnection("DataBaseERP");

                DB_GLOBALCONNECTION = dbConn;
            }

            catch (Exception ex1)
            {
                ErrorLog.WriteToFile(errorFile, "DataConnection : InitConnection", ex1.Message);
            }

            return dbConn;
        }


        #endregion

        #region DataBase Methods

        /// <summary>
        /// Builds a Decimal parameter with the given precision and scale and returns it without
        /// touching cmd, so the caller must add it to a command. With precision 18 and scale 2, the
        /// value may have 16 digits before the point and 2 after.
        /// </summary>
        public SqlParameter addsqlparameter(string input_p, decimal input_v, SqlCommand cmd, byte precision, byte scale)
        {
            SqlParameter param1 = new SqlParameter(input_p, SqlDbType.Decimal);
            param1.Precision = precision;
            param1.Scale = scale;
            param1.Value = input_v;
            return param1;

        }

        #endregion

        #region Bank Module

        /// <summary>
        /// Runs the text exactly as given, as a plain SQL batch, and returns its first result set.
        /// On failure the error is logged and the table is returned as filled so far, usually
        /// empty.
        /// </summary>
        public DataTable GetDataByCommandText(string EnterCommandText)
        {
            DataTable dt = new DataTable();
            try
            {
                // The using block closes the connection even when Fill throws.
                using (SqlConnection connection = new SqlConnection(dbConn))
                {
                    connection.Open();
                    SqlCommand cmd = new SqlCommand("", connection);
                    cmd.CommandText = EnterCommandText;
                    cmd.CommandType = CommandType.Text;
                    // CommandTimeout is in seconds, so 1200000 allows about 13.9 days before a
                    // timeout.
                    cmd.CommandTimeout = 1200000;
                    SqlDataAdapter adap = new SqlDataAdapter(cmd);
                    adap.Fill(dt);

                }
            }
            catch (Exception e)
            {
                ErrorLog.WriteToFile(errorFile, "DataConnection : GetDataByCommandText", e.Message);
            }
            return dt;
        }

        /// <summary>
        /// Only the first result set is returned, or an empty table when the call fails. A Name
        /// longer than 20 characters is cut to 20 by the fixed parameter size.
        /// </summary>
        public DataTable GETAUTONUMBER(string Name,string terminalname)
        {
            // A DataSet is filled rather than a table so that a procedure returning no result set
            // can be detected through Tables.Count.
            DataSet ds = new DataSet();
            try
            {
                using (SqlConnection connection = new SqlConnection(dbConn))
                {
                    connection.Open();
                    SqlCommand cmd = new SqlCommand("GETAUTONUMBER", connection);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The terminalname argument is not sent; only @Name reaches the procedure.
                    cmd.Parameters.Add("@Name", SqlDbType.VarChar,20).Value = Name;

                    SqlDataAdapter adap = new SqlDataAdapter(cmd);
                    adap.Fill(ds);

                }
            }
            catch (Exception e)
            {
                ErrorLog.WriteToFile(errorFile, "DataConnection : GETAUTONUMBER", e.Message);
            }
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

      

        /// <summary>
        /// Returns "Saved" once Fill completes without an exception, whatever rows the procedure
        /// returns; the filled DataSet is discarded. Any exception is logged and gives "Failed".
        /// ADO.NET cuts text longer than a parameter's size, so a 60-character company name reaches
        /// the procedure as its first 50 characters.
        /// </summary>
        public string AddCompanyCreation(string CompanyCreation, string Initial, string BarcodePrefix, string Address1, string Address2, string PhoneNo,
            string FaxNo, string Location, string TinNo, string CSTNo, string SetDefault, string Pincode, byte[] Photo, string PhotoPath,string AccountDetails)
        {
            string wret = "";
            DataSet Ds = new DataSet();
            try
            {
                using (SqlConnection connection = new SqlConnection(dbConn))
                {
                    connection.Open();
                    SqlCommand lcmd = new SqlCommand("AddCompanyCreation", connection);
                    lcmd.Parameters.Add("@CompanyName", SqlDbType.NVarChar, 50).Value = CompanyCreation;
                    lcmd.Parameters.Add("@Initial", SqlDbType.NVarChar, 20).Value = Initial;
                    lcmd.Parameters.Add("@BarcodePrefix", SqlDbType.NVarChar, 20).Value = BarcodePrefix;
                    lcmd.Parameters.Add("@Address1", SqlDbType.NVarChar, 250).Value = Address1;
                    lcmd.Parameters.Add("@Address2", SqlDbType.NVarChar, 250).Value = Address2;
                    lcmd.Parameters.Add("@PhoneNo", SqlDbType.NVarChar, 50).Value = PhoneNo;
                    lcmd.Parameters.Add("@FaxNo", SqlDbType.NVarChar, 50).Value = FaxNo;
                    lcmd.Parameters.Add("@Location", SqlDbType.NVarChar, 80).Value = Location;
                    lcmd.Parameters.Add("@TinNo", SqlDbType.NVarChar, 50).Value = TinNo;
                    lcmd.Parameters.Add("@CSTNo", SqlDbType.NVarChar, 50).Value = CSTNo;
                    // Holds a single character; a longer string such as "Yes" is sent as "Y".
                    lcmd.Parameters.Add("@SetDefault", SqlDbType.VarChar, 1).Value = SetDefault;
                    lcmd.Parameters.Add("@Pincode", SqlDbType.NVarChar, 50).Value = Pincode;
                    // Bound as the image type with no size, so the byte array is sent whole.
                    lcmd.Parameters.Add("@Photo", SqlDbType.Image).Value = Photo;
                    lcmd.Parameters.Add("@PhotoPath", SqlDbType.VarChar, 250).Value = PhotoPath;
                    // Size -1 maps to NVARCHAR(MAX), so AccountDetails is not cut.
                    lcmd.Parameters.Add("@AccountDetails", SqlDbType.NVarChar, -1).Value = AccountDetails;
                    
                    lcmd.CommandType = CommandType.StoredProcedure;
                    SqlDataAdapter ladap = new SqlDataAdapter(lcmd);
                    ladap.Fill(Ds);
                    wret = "Saved";
                }
            }
            catch (Exception exc)
            {
                ErrorLog.WriteToFile(errorFile, "DataConnection :AddCompanyCreation", exc.Message);
                wret = "Failed";
            }
            return wret;
        }

        /// <summary>
        /// Binds the same fifteen parameters, with the same sizes, as AddCompanyCreation, but calls
        /// UpdateCompanyCreation and reports "Updated" when no exception occurs, or "Failed" after
        /// a logged error.
        /// </summary>
        public string UpdateCompanyCreation(string CompanyCreation, string Initial, string BarcodePrefix, string Address1, string Address2, string PhoneNo,
            string FaxNo, string Location, string TinNo, string CSTNo, string SetDefault, string Pincode, byte[] Photo, string PhotoPath, string AccountDetails)
        {
            string wret = "";
            DataSet Ds = new DataSet();
            try
            {
                using (SqlConnection connection = new SqlConnection(dbConn))
                {
                    connection.Open();
                    SqlCommand lcmd = new SqlCommand("UpdateCompanyCreation", connection);
                    lcmd.Parameters.Add("@CompanyName", SqlDbType.NVarChar, 50).Value = CompanyCreation;
                    lcmd.Parameters.Add("@Initial", SqlDbType.NVarChar, 20).Value = Initial;
                    lcmd.Parameters.Add("@BarcodePrefix", SqlDbType.NVarChar, 20).Value = BarcodePrefix;
                    lcmd.Parameters.Add("@Address1", SqlDbType.NVarChar, 250).Value = Address1;
                    lcmd.Parameters.Add("@Address2", SqlDbType.NVarChar, 250).Value = Address2;
                    lcmd.Parameters.Add("@PhoneNo", SqlDbType.NVarChar, 50).Value = PhoneNo;
                    lcmd.Parameters.Add("@FaxNo", SqlDbType.NVarChar, 50).Value = FaxNo;
                    lcmd.Parameters.Add("@Location", SqlDbType.NVarChar, 80).Value = Location;
                    lcmd.Parameters.Add("@TinNo", SqlDbType.NVarChar, 50).Value = TinNo;
                    lcmd.Parameters.Add("@CSTNo", SqlDbType.NVarChar, 50).Value = CSTNo;
                    lcmd.Parameters.Add("@SetDefault", SqlDbType.VarChar, 1).Value = SetDefault;
                    lcmd.Parameters.Add("@Pincode", SqlDbType.NVarChar, 50).Value = Pincode;
                    lcmd.Parameters.Add("@Photo", SqlDbType.Image).Value = Photo;
                    lcmd.Parameters.Add("@PhotoPath", SqlDbType.VarChar, 250).Value = PhotoPath;
                    lcmd.Parameters.Add("@AccountDetails", SqlDbType.NVarChar, -1).Value = AccountDetails;
                    lcmd.CommandType = CommandType.StoredProcedure;
                    SqlDataAdapter ladap = new SqlDataAdapter(lcmd);
                    ladap.Fill(Ds);
                    wret = "Updated";
                }
            }
            catch (Exception exc)
            {
                ErrorLog.WriteToFile(errorFile, "DataConnection :UpdateCompanyCreation", exc.Message);
                wret = "Failed";
            }
            return wret;
        }
        #endregion

        #region Print and QTN Print
        /// <summary>
        /// Sends one print field's layout (position, font, colour and flags) to the procedure and
        /// returns the table it produces, or an empty table after a logged error.
        /// </summary>
        public DataTable spUpdatePOSPrintSettings(int ID, string FieldName, string TerminalName,int Xaxis, float Yaxis, string FontName, int FontSize, 
            string TagName, bool Extinct, bool Default,string FontColor)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection connection = new SqlConnection(dbConn))
                {
                    connection.Open();
                    SqlCommand cmd = new SqlCommand("spUpdatePOSPrintSettings", connection);
                    cmd.Parameters.Add("@ID", SqlDbType.Int).Value = ID;
                    cmd.Parameters.Add("@FieldName", SqlDbType.NVarChar,300).Value = FieldName;
                    cmd.Parameters.Add("@TerminalName", SqlDbType.VarChar,150).Value = TerminalName;
                    cmd.Parameters.Add("@Xaxis", SqlDbType.Int).Value = Xaxis;
                    // Yaxis is a C# float widened to SQL float, which is double precision, so its
                    // value is kept exactly.
                    cmd.Parameters.Add("@Yaxis", SqlDbType.Float).Value = Yaxis;
                    cmd.Parameters.Add("@FontName", SqlDbType.VarChar,150).Value = FontName;
                    cmd.Parameters.Add("@FontSize", SqlDbType.Int).Value = FontSize;
                    cmd.Parameters.Add("@TagName", SqlDbType.NVarChar, -1).Value = TagName;
                    cmd.Parameters.Add("@Extinct", SqlDbType.Bit).Value = Extinct;
                    cmd.Parameters.Add("@Default", SqlDbType.Bit).Value = Default;
                    cmd.Parameters.Add("@FontColor", SqlDbType.VarChar,150).Value = FontColor;
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The timeout is in seconds: 60000 gives about 16.7 hours.
                    cmd.CommandTimeout = 60000;
                    SqlDataAdapter adap = new SqlDataAdapter(cmd);
                    adap.Fill(dt);
                }
            }
            catch (Exception e)
            {
                ErrorLog.WriteToFile(errorFile, "DataConnection : spUpdatePOSPrintSettings", e.Message);
            }
            return dt;
        }

        /// <summary>
        /// Passes Type and five string arguments, each cut at 250 characters, to spPOSPrintMethod.
        /// Returns its first result set, or an empty table after a logged error.
        /// </summary>
        public DataTable spPOSPrintMethod(string Type, string PassCode1, string PassCode2, string PassCode3, string PassCode4, string PassCode5)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection connection = new SqlConnection(dbConn))
                {
                    connection.Open();
                    SqlCommand cmd = new SqlCommand("spPOSPrintMethod", connection);
                    cmd.Parameters.Add("@Type", SqlDbType.VarChar, 50).Value = Type;
                    cmd.Parameters.Add("@PassCode1", SqlDbType.VarChar, 250).Value = PassCode1;
                    cmd.Parameters.Add("@PassCode2", SqlDbType.VarChar, 250).Value = PassCode2;
                    cmd.Parameters.Add("@PassCode3", SqlDbType.VarChar, 250).Value = PassCode3;
                    cmd.Parameters.Add("@PassCode4", SqlDbType.VarChar, 250).Value = PassCode4;
                    cmd.Parameters.Add("@PassCode5", SqlDbType.VarChar, 250).Value = PassCode5;
                    cmd.CommandType = CommandType.StoredProcedure;
                    SqlDataAdapter adap = new SqlDataAdapter(cmd);
                    adap.Fill(dt);
                }
            }
            catch (Exception e)
            {
                ErrorLog.WriteToFile(errorFile, "DataConnection : spPOSPrintMethod", e.Message);
            }
            return dt;
        }

        /// <summary>
        /// "Saved" means only that the procedure ran without an exception; any error is logged and
        /// gives "Failed".
        /// </summary>
        public string ADD_LoginDetails(string LoginName,string Terminal)
        {
            string wret = "";
            DataSet Ds = new DataSet();
            try
            {
                using (SqlConnection connection = new SqlConnection(dbConn))
                {
                    connection.Open();
                    SqlCommand lcmd = new SqlCommand("ADD_LoginDetails", connection);
                    lcmd.Parameters.Add("@LoginName", SqlDbType.VarChar,50).Value = LoginName;
                    lcmd.Parameters.Add("@Terminal", SqlDbType.VarChar, 50).Value = Terminal;
                    lcmd.CommandType = CommandType.StoredProcedure;
                    SqlDataAdapter ladap = new SqlDataAdapter(lcmd);
                    ladap.Fill(Ds);
                    wret = "Saved";
                }
            }
            catch (Exception exc)
            {
                ErrorLog.WriteToFile(errorFile, "DataConnection :ADD_LoginDetails", exc.Message);
                wret = "Failed";
            }
            return wret;
        }

        public string Update_LoginDetails(string LoginName, string Terminal,string DeActive)
        {
            string wret = "";
            DataSet Ds = new DataSet();
            try
            {
                using (SqlConnection connection = new SqlConnection(dbConn))
                {
                    connection.Open();
                    SqlCommand lcmd = new SqlCommand("Update_LoginDetails", connection);
                    lcmd.Parameters.Add("@LoginName", SqlDbType.VarChar, 50).Value = LoginName;
                    lcmd.Parameters.Add("@Terminal", SqlDbType.VarChar, 50).Value = Terminal;
                    lcmd.Parameters.Add("@Active", SqlDbType.VarChar, 50).Value = DeActive;
                    lcmd.CommandType = CommandType.StoredProcedure;
                    SqlDataAdapter ladap = new SqlDataAdapter(lcmd);
                    ladap.Fill(Ds);
                    wret = "Updated";
                }
            }
            catch (Exception exc)
            {
                ErrorLog.WriteToFile(errorFile, "DataConnection :Update_LoginDetails", exc.Message);
                wret = "Failed";
            }
            return wret;
        }
        #endregion

        #region License Generator
        /// <summary>
        /// Returns the procedure's first result set, or an empty table after a logged error. WTL,
        /// WLL and LBL arrive as strings but are bound as Bit, so ADO.NET converts them when the
        /// command runs. "True" and "False" convert; text that does not parse as a Boolean makes
        /// the call fail, which is logged.
        /// </summary>
        public DataTable spSaveLicenseGenerator(string Type, string WTL, string WLL, string HFN, string EDC, string NOLC, string LBL,string CompanyName)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection connection = new SqlConnection(dbConn))
                {
                    connection.Open();
                    SqlCommand cmd = new SqlCommand("spSaveLicenseGenerator", connection);
                    cmd.Parameters.Add("@Type", SqlDbType.VarChar,100).Value = Type;
                    cmd.Parameters.Add("@WTL", SqlDbType.Bit).Value = WTL;
                    cmd.Parameters.Add("@WLL", SqlDbType.Bit).Value = WLL;
                    cmd.Parameters.Add("@HFN", SqlDbType.VarChar,100).Value = HFN;
                    cmd.Parameters.Add("@EDC", SqlDbType.VarChar, 100).Value = EDC;
                    cmd.Parameters.Add("@NOLC", SqlDbType.VarChar, 100).Value = NOLC;
                    cmd.Parameters.Add("@LBL", SqlDbType.Bit).Value = LBL;
                    cmd.Parameters.Add("@CompanyName", SqlDbType.VarChar, 100).Value = CompanyName;
                    cmd.CommandType = CommandType.StoredProcedure;
                    SqlDataAdapter adap = new SqlDataAdapter(cmd);
                    adap.Fill(dt);
                }
            }
            catch (Exception e)
            {
                ErrorLog.WriteToFile(errorFile, "spSaveLicenseGenerator", e.Message);
            }
            return dt;
        }
        #endregion

    }

}
