/*
 * Exercises the program's static helpers, licence check, login form and data access against the
 * configured database. Each test first runs TestSetup.Init so that the static connection setup has
 * happened. Message boxes raised along the way are answered through Dialogs.Answer, which returns
 * their texts for the asserts. The culture test restores the thread culture in a finally block,
 * because later tests run on the same thread.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Lotus.Data;
using LotusBillingLogin;
using SBMLogin.LBS_CommanForms;
using Xunit;

namespace ValroLin.Tests
{
    public class ProgramTests
    {
        public ProgramTests()
        {
            // Init has an empty body. Calling it forces TestSetup's static constructor to run
            // once, which loads the connection section before any test touches the database.
            TestSetup.Init();
        }

        [Fact]
        public void Isnull_GivesTheDefaultForNullOrEmpty()
        {
            Assert.Equal("0", CommonMethod.isnull(null, "0"));
            // Convert.ToString of DBNull.Value yields an empty string, so this line covers the
            // empty case next to the null one above.
            Assert.Equal("0", CommonMethod.isnull(Convert.ToString(DBNull.Value), "0"));
            Assert.Equal("5", CommonMethod.isnull("5", "0"));
        }

        [Fact]
        public void IsValidDate_AcceptsOnlyDayFirstPatterns()
        {
            // The culture is saved here and put back in finally, so a failed assert cannot leave
            // en-US behind for the other tests.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
                Assert.True(CommonMethod.isValidDate());

                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                bool valid = true;
                // valid starts as true, so asserting false proves the call ran and returned false;
                // the failing check also shows exactly one message box.
                var texts = Dialogs.Answer(() => valid = CommonMethod.isValidDate());
                Assert.False(valid);
                Assert.Single(texts);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void LicenseCheck_LeavesTheProgramUnlicensed()
        {
            // Starting from true shows that LicenseCheck itself clears the trial flag rather than
            // the flag merely staying false.
            Program.is_Trial = true;

            LBSModuleDependForm.LicenseCheck();

            Assert.False(Program.is_Trial);
            Assert.False(Program.is_Registered);
            Assert.Equal("0", Program.Days_Left);
        }

        [Fact]
        public void Login_RefusesAnEmptyName_AndAnUnlicensedUser()
        {
            // Running the check first puts the program in the unlicensed state that the second
            // click is meant to hit.
            LBSModuleDependForm.LicenseCheck();
            var login = new FrmLogin();
            login.Show();
            // Passing false searches only direct children, so btnLogin must sit on the form
            // itself.
            Button btnLogin = (Button)login.Controls.Find("btnLogin", false)[0];

            // The first click has no user name and is refused on that alone. After the name is
            // filled in, the second click gets as far as the licence check.
            var empty = Dialogs.Answer(btnLogin.PerformClick);
            login.Controls.Find("txtUserName", false)[0].Text = "clerk";
            var unlicensed = Dialogs.Answer(btnLogin.PerformClick);

            Assert.Equal(new[] { "Please fill the mandatory fields." }, empty);
            Assert.Equal(new[] { "The licence has expired. Please contact the administrator." }, unlicensed);
            // Neither refusal records a login name or closes the form.
            Assert.Equal("", DataConnection.S_LOGNAME);
            Assert.True(login.Visible);
            login.Close();
        }

        [Fact]
        public void CheckDbConn_IsTrueAgainstTheServer_AndFalseWithAMessageWhereNothingListens()
        {
            Assert.True(Global_Data.CheckDbConn(DataConnection.dbConn));

            bool connected = true;
            // Nothing listens on port 9 of the loopback address, and the three-second timeout
            // keeps the failure quick. The helper reports it with a message box and returns false.
            var texts = Dialogs.Answer(() => connected = Global_Data.CheckDbConn("Data Source=127.0.0.1,9;Connect Timeout=3;User ID=x;Password=x;"));

            Assert.False(connected);
            Assert.Equal(new[] { "Error in DB connection Check the DB Exist or Not." }, texts);
        }

        [Fact]
        public void ServerAndClientDate_AreTheSame()
        {
            // This holds only while the database server's clock agrees with the test host's date.
            Assert.True(CommonMethod.isServerAndClientDateSame());
        }

        [Fact]
        public void GetLicenceInfo_FindsNoLicence_InTheEmptyLicenceTable()
        {
            Global_Data.GetLicenceInfo(false, "");
            DataTable licence = Global_Data.LicenseData("GetHFandEDC", "", "");

            Assert.Equal(0, Global_Data.ExpDays);
            // Column names are compared in lower case, so the check does not depend on the casing
            // the procedure returns.
            Assert.Equal(new[] { "hfn", "edc", "nolc" }, licence.Columns.Cast<DataColumn>().Select(c => c.ColumnName.ToLowerInvariant()));
            Assert.Empty(licence.Rows);
        }

        [Fact]
        public void ExecuteDataset_ByProcedureName_GetsItsParametersFromTheCache()
        {
            // Only the procedure name and values are given. The parameter list comes from
            // SqlHelperParameterCache, which the later assert checks holds six entries for this
            // procedure.
            DataSet company = DBTask.ExecuteDataset(DataConnection.dbConn, "spPOSPrintMethod", "GetCompanyDetails", "", "", "", "", "");
            DataSet layout = DBTask.ExecuteDataset(DataConnection.dbConn, "spPOSPrintMethod", "GetPOS_PrintMethodAll", "", "", "", "", "");

            Assert.Equal("Marriage Bureau", company.Tables[0].Rows[0]["CompanyName"]);
            Assert.Equal(86, layout.Tables[0].Rows.Count);
            Assert.Equal(6, SqlHelperParameterCache.GetSpParameterSet(DataConnection.dbConn, "spPOSPrintMethod").Length);
            // An unknown procedure gives null rather than throwing.
            Assert.Null(DBTask.ExecuteDataset(DataConnection.dbConn, "spNoSuchProcedure", "x"));
            // A procedure that fails through DataConnection gives an empty table.
            Assert.Empty(new DataConnection().GETAUTONUMBER("RegisterEntry", "").Rows);
        }
    }
}
