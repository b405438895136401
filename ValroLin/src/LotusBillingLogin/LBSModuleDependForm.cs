/*
 * Runs the trial-license dialog and checks that the database accepts the running build's version,
 * storing trial state in the static fields of ValroLin.Program. LicenseCheck reads values that
 * Global_Data.GetLicenceInfo fills, so that call has to come first. Version_Check queries
 * EXE_DB_Validate and, when the database does not confirm a match, lets the user decide whether to
 * continue.
 */
namespace LotusBillingLogin
{
    using global::Lotus.Data;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using SBMLogin.LBS_CommanForms;
    using Utility;
    using AlriTra.License;
    using ValroLin;

    internal class LBSModuleDependForm
    {
        /// <summary>
        /// Clears is_Registered, then builds a TrialMaker from the registration file in the startup
        /// folder and HideFileName inside the system folder, passing ExpDays, AppRun and EncKey
        /// from Global_Data. After the dialog closes, a positive DaysLeft marks the run as a trial
        /// and zero or less clears it.
        /// </summary>
        public static void LicenseCheck()
        {
            try
            {
                ValroLin.Program.is_Registered = false;
                TrialMaker maker = new TrialMaker(Global_Data.AppName, Application.StartupPath + @"\" + Global_Data.RegFileName, Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\" + Global_Data.HideFileName, Global_Data.infoDiplay, Global_Data.ExpDays, Global_Data.AppRun, Global_Data.EncKey);
                byte[] bytes = new byte[24];
                maker.TripleDESKey = bytes;
                TrialMaker.RunTypes result = maker.ShowDialog();
                ValroLin.Program.Days_Left = maker.DaysLeft;
                if (Convert.ToInt32(ValroLin.Program.Days_Left) > 0)
                {
                    ValroLin.Program.is_Trial = true;
                }
                else
                {
                    ValroLin.Program.is_Trial = false;
                }
            }
            catch (Exception exception)
            {
                // Failures are sorted by message text: a missing path and denied access each get
                // their own message box, and only other errors are logged.
                if (exception.Message.Contains("Could not find a part of the path"))
                {
                    MessageBox.Show("Please Contact Administrator , Could Not Find License Info. ", "AlriTra Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (exception.Message.Contains("Access to the path"))
                {
                    MessageBox.Show("Run the Application as Administrator.", "AlriTra Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    ErrorLog.WriteToFile(DataConnection.errorFile, "LBSModuleDependForm : ReportLayOutFix()", exception.Message, exception.StackTrace);
                }
            }
        }

        public static bool Version_Check(string CurrentVersion)
        {
            bool flag = false;
            try
            {
                string str = "";
                DataSet set = DBTask.ExecuteDataset(DataConnection.dbConn, "EXE_DB_Validate", new object[] { CurrentVersion });
                if (set != null)
                {
                    if (set.Tables.Count > 0)
                    {
                        if (set.Tables[0].Rows.Count > 0)
                        {
                            if (set.Tables[0].Rows[0]["status"].ToString() == "True")
                            {
                                if (set.Tables[0].Columns.Contains("DBVersion"))
                                {
                                    str = CommonMethod.isnull(Convert.ToString(set.Tables[0].Rows[0]["DBVersion"]), "");
                                }
                                return true;
                            }
                            if (set.Tables[0].Columns.Contains("DBVersion"))
                            {
                                str = CommonMethod.isnull(Convert.ToString(set.Tables[0].Rows[0]["DBVersion"]), "");
                            }
                            flag = false;
                        }
                    }
                }
                DialogResult result = MessageBox.Show("DB & EXE Version was Mismatched [ DB Version = " + CommonMethod.isnull(str, "1.0.0.0") + " EXE Version =  1.1.1.0 ] , Please Contact Administrator. Any way Do you want to Continue?", "AlriTra Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.No)
                {
                    flag = false;
                }
                else if (result == DialogResult.Yes)
                {
                    flag = true;
                }
            }
            catch (Exception exception)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "Global : Version_Check()", exception.Message);
            }
            return flag;
        }
    }
}
