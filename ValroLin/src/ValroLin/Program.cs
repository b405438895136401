/*
 * Entry point that prepares the database connection, runs date and license checks, then opens the
 * login form. is_Registered, is_Trial and Days_Left are set by LBSModuleDependForm.LicenseCheck.
 */
namespace ValroLin
{
    using global::Lotus.Data;
    using LotusBillingLogin;
    using System;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using SBMLogin.LBS_CommanForms;
    using Utility;

    internal static class Program
    {
        public static bool is_Registered = false;
        public static bool is_Trial = false;
        public static string Days_Left = "0";

        [STAThread]
        private static void Main()
        {
            try
            {
                DataConnection connection = new DataConnection();
                DBTask task = new DBTask();
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // A failed connection test does not end startup by itself; the run stops only when
                // isValidDate also returns false.
                if (!Global_Data.CheckDbConn(connection.InitConnection()))
                {
                    if (!CommonMethod.isValidDate())
                    {
                        return;
                    }
                }
                if (!CommonMethod.isServerAndClientDateSame())
                {
                    return;
                }
                // Loaded before LicenseCheck, because the trial dialog reads ExpDays and
                // HideFileName.
                Global_Data.GetLicenceInfo(false,"");
                LBSModuleDependForm.LicenseCheck();
                Application.Run(new FrmLogin());
            }
            catch (Exception exception)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "Program : Main", exception.Message, exception.StackTrace);
            }
        }
    }
}
