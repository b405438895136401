/*
 * Drives the member register form end to end. Each test builds and shows a fresh FrmRegisterEntry,
 * sets its private controls through reflection, presses its buttons, and checks the RegisterEntry
 * table with direct queries. Clicks run through Dialogs.Answer, so the form's message boxes and
 * file dialogs are answered in the order given and their texts are returned. Member names get a
 * random suffix, so a lookup by name finds this test's row rather than one left by an earlier test
 * or run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ValroLin.Tests
{
    /// <summary>
    /// The register screen as the program builds it, against the database through the SQL
    /// Server stand-in; its private handlers are reached through its buttons.
    /// </summary>
    public class RegisterEntryTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets its own form, disposed
        /// afterwards by Dispose.
        /// </summary>
        private readonly FrmRegisterEntry form;

        public RegisterEntryTests()
        {
            TestSetup.Init();
            form = new FrmRegisterEntry();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Get<T>(string name)
        {
            // Reads a private instance field by name. A misspelt name makes GetField return null
            // and the call throw; a wrong T makes the cast throw.
            return (T)typeof(FrmRegisterEntry).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private void Set(string control, string text)
        {
            Get<Control>(control).Text = text;
        }

        private List<string> Click(string button, params DialogResult[] answers)
        {
            // Message boxes take the answers in turn, and the last answer repeats for any extra
            // box. With no answers given, every box gets OK.
            return Dialogs.Answer(Get<Button>(button).PerformClick, answers);
        }

        private static string Unique(string prefix)
        {
            // Adds the first eight hex characters of a new GUID, for example "Save" followed by
            // "3f2a9c01".
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static DataRow Row(string name)
        {
            DataTable table = TestSetup.Query("SELECT ID, RegistrationNo, MemberName, Religion, DOB, J_R1, J_A12, MemberPhoto FROM RegisterEntry WHERE MemberName = '" + name + "'");
            // Only the first match is returned, which relies on the names being unique.
            return table.Rows.Count == 0 ? null : table.Rows[0];
        }

        private static int Count()
        {
            return Convert.ToInt32(TestSetup.Query("SELECT COUNT(*) AS Members FROM RegisterEntry").Rows[0]["Members"]);
        }

        /// <summary>Saves the form as a new member, answering OK and then No to printing.</summary>
        private int SaveNew(string name)
        {
            Set("txtName", name);
            // OK dismisses the save confirmation and No declines printing, so the form clears
            // without a print run.
            Click("btnSave", DialogResult.OK, DialogResult.No);
            // If the save stored nothing, Row returns null and this line throws.
            return Convert.ToInt32(Row(name)["ID"]);
        }

        private void Pick(int id)
        {
            // Setting EditValue to a row's ID is what makes the form load that record.
            Get<DevExpress.XtraEditors.SearchLookUpEdit>("schLookUpRegistrationNo").EditValue = id;
        }

        private IEnumerable<object> LookupItems()
        {
            // The same lookup field is read as a ComboBox to list its items. The save test finds
            // the new registration number among them.
            return Get<ComboBox>("schLookUpRegistrationNo").Items.Cast<object>();
        }

        /// <summary>The files in the working folder, where the form writes its temporary images.</summary>
        private static int WorkingFiles()
        {
            // The form writes temporary images into this folder; comparing counts before and after
            // shows that none are left behind.
            return Directory.GetFiles(Directory.GetCurrentDirectory()).Length;
        }

        private static byte[] PhotoBytes()
        {
            // The resource must be embedded under this name; otherwise photo is null and CopyTo
            // throws.
            using (Stream photo = typeof(RegisterEntryTests).Assembly.GetManifestResourceStream("photo.png"))
            using (MemoryStream bytes = new MemoryStream())
            {
                photo.CopyTo(bytes);
                return bytes.ToArray();
            }
        }

        private static void SetCompanyLogo(byte[] photo)
        {
            using (SqlConnection connection = new SqlConnection(DataConnection.dbConn))
            {
                connection.Open();
                SqlCommand cmd = new SqlCommand("UPDATE CompanyMaster SET Photo = @Photo", connection);
                // A size of -1 means varbinary(max). A null logo is written as DBNull so that
                // printing with no logo at all can be tested.
                cmd.Parameters.Add("@Photo", SqlDbType.VarBinary, -1).Value = (object)photo ?? DBNull.Value;
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void Opens_WithItsControlsInPlace_AndExitCloses()
        {
            // The form starts in save mode, the photo path box shows its own name as text, gender
            // is Male, and a default picture is loaded.
            Assert.Equal("Save", Get<Control>("lblsave").Text);
            Assert.Equal("txtMemberPhotoLocation", Get<Control>("txtMemberPhotoLocation").Text);
            Assert.Equal("Male", Get<DevExpress.XtraEditors.RadioGroup>("radGroupGender").EditValue);
            Assert.NotNull(Get<PictureBox>("pic_Member").Image);

            Click("btnExit");

            // Exit disposes the form rather than only hiding it.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Save_StoresANewMember_WithTheNextNumber_PrintsIt_ThenClearsAndListsIt()
        {
            var printed = new List<string>();
            var printDoc = Get<PrintDocument>("printDoc");
            // PreviewPrintController renders pages in memory, so no printer is used. The added
            // PrintPage handler records the registration number shown at print time, before the
            // form clears.
            printDoc.PrintController = new PreviewPrintController();
            printDoc.PrintPage += (sender, e) => printed.Add(Get<Control>("txtRegistrationNo").Text);
            string name = Unique("Save");
            // This is the highest ID before the save, or 0 on an empty table, because MAX over no
            // rows gives DBNull and isnull turns the resulting empty string into "0".
            int lastId = Convert.ToInt32(CommonMethod.isnull(Convert.ToString(TestSetup.Query("SELECT MAX(ID) AS LastId FROM RegisterEntry").Rows[0]["LastId"]), "0"));
            Set("txtName", name);
            Set("txtReligion", "Hindu");
            Get<DateTimePicker>("dt_DOB").Value = new DateTime(1995, 8, 15);
            Set("txtJ_R1", "Su");
            Set("txtJ_A12", "Ma");

            // OK answers the save message and Yes accepts printing.
            var texts = Click("btnSave", DialogResult.OK, DialogResult.Yes);

            Assert.Equal(new[] { "Record Save Succesfully.", "Do You Want to Print." }, texts);
            DataRow row = Row(name);
            // The number is "A" plus the next ID padded to five digits. With a last ID of 41, the
            // new member gets A00042.
            Assert.Equal("A" + (lastId + 1).ToString("00000"), row["RegistrationNo"]);
            Assert.Equal(new[] { Convert.ToString(row["RegistrationNo"]) }, printed);
            Assert.Equal(new DateTime(1995, 8, 15), row["DOB"]);
            Assert.Equal(new object[] { "Hindu", "Su", "Ma" }, new[] { row["Religion"], row["J_R1"], row["J_A12"] });
            // No photo was chosen, so the column holds this fixed six-byte value, the same one the
            // cancelled-upload test expects.
            Assert.Equal(new byte[] { 32, 32, 32, 32, 32, 32 }, row["MemberPhoto"]);
            Assert.Equal("", Get<Control>("txtName").Text);
            Assert.Contains(row["RegistrationNo"], LookupItems());
        }

        [Fact]
        public void Save_WithTheNameEmpty_AsksForTheMandatoryFields_AndStoresNothing()
        {
            int before = Count();

            var texts = Click("btnSave");

            Assert.Equal(new[] { "Please fill the mandatory fields." }, texts);
            Assert.Equal(before, Count());
        }

        [Fact]
        public void Pick_FillsTheForm_AndPutsItInUpdateMode()
        {
            string name = Unique("Pick");
            Set("txtReligion", "Christian");
            Get<DateTimePicker>("dt_DOB").Value = new DateTime(1990, 2, 3);
            Set("txtJ_A12", "Gu");
            int id = SaveNew(name);

            Pick(id);

            Assert.Equal(name, Get<Control>("txtName").Text);
            Assert.Equal("Christian", Get<Control>("txtReligion").Text);
            Assert.Equal("Gu", Get<Control>("txtJ_A12").Text);
            Assert.Equal(new DateTime(1990, 2, 3), Get<DateTimePicker>("dt_DOB").Value.Date);
            Assert.Equal(Row(name)["RegistrationNo"], Get<Control>("txtRegistrationNo").Text);
            // The label now reads "update", and the next Save changes this record instead of
            // inserting a new one.
            Assert.Equal("update", Get<Control>("lblsave").Text);
        }

        [Fact]
        public void Update_ChangesOnlyThePickedRegistration()
        {
            string picked = Unique("Upd");
            string other = Unique("Other");
            // A second, unpicked member is saved so the test can show that the update leaves other
            // rows alone.
            SaveNew(other);
            int id = SaveNew(picked);
            string number = Convert.ToString(Row(picked)["RegistrationNo"]);
            int before = Count();
            Pick(id);
            Set("txtReligion", "Changed");

            // There is only one answer because an update shows its message without offering to
            // print.
            var texts = Click("btnSave", DialogResult.OK);

            Assert.Equal(new[] { "Record Update Succesfully." }, texts);
            Assert.Equal(new object[] { "Changed", number }, new[] { Row(picked)["Religion"], Row(picked)["RegistrationNo"] });
            // The other member was saved with an empty religion and still has it.
            Assert.Equal("", Row(other)["Religion"]);
            Assert.Equal(before, Count());
        }

        [Fact]
        public void Clear_ResetsTheForm_SoTheNextSaveIsANewRegistration()
        {
            string first = Unique("Clr");
            string second = Unique("New");
            int id = SaveNew(first);
            Pick(id);

            // Clear must also drop the picked lookup value; otherwise the next save would update
            // the first record instead of adding one.
            Click("btnClear");

            Assert.Equal("", Get<Control>("txtName").Text);
            Assert.Equal("Save", Get<Control>("lblsave").Text);
            Assert.Null(Get<DevExpress.XtraEditors.SearchLookUpEdit>("schLookUpRegistrationNo").EditValue);
            Assert.Equal("txtMemberPhotoLocation", Get<Control>("txtMemberPhotoLocation").Text);
            int secondId = SaveNew(second);
            Assert.NotEqual(id, secondId);
            // Clearing only resets the form and leaves the saved record in the table.
            Assert.NotNull(Row(first));
        }

        [Fact]
        public void Delete_RemovesThePickedRegistration_AndNothingWhenNoneIsPicked()
        {
            string name = Unique("Del");
            int id = SaveNew(name);
            string number = Convert.ToString(Row(name)["RegistrationNo"]);
            int before = Count();

            // With nothing picked, Delete shows no message and deletes nothing.
            var nonePicked = Click("btnDelete", DialogResult.Yes);
            Assert.Empty(nonePicked);
            Assert.Equal(before, Count());

            Pick(id);
            // Yes confirms the deletion. The row leaves the table and the lookup, and the form is
            // cleared.
            var texts = Click("btnDelete", DialogResult.Yes);

            Assert.Equal(new[] { "Do You Want to Delete." }, texts);
            Assert.Null(Row(name));
            Assert.Equal(before - 1, Count());
            Assert.DoesNotContain(number, LookupItems());
            Assert.Equal("", Get<Control>("txtName").Text);
        }

        [Fact]
        public void MemberPhotoFromAFile_ShowsIsStoredAndComesBack_AndACancelledChoiceKeepsNone()
        {
            string file = Path.Combine(Path.GetTempPath(), Unique("photo") + ".png");
            File.WriteAllBytes(file, PhotoBytes());
            // The dialog gets the file name up front. Dialogs.Answer presses its Open button once
            // the dialog has finished listing its folder.
            Get<OpenFileDialog>("openFileDialog1").FileName = file;

            Click("btnMemberUpload");

            // The embedded test image is 20 by 10 pixels, so this size shows the chosen file was
            // loaded.
            Assert.Equal(new Size(20, 10), Get<PictureBox>("pic_Member").Image.Size);
            string name = Unique("Photo");
            int id = SaveNew(name);
            // The stored bytes equal the file exactly, so the photo is kept as the original
            // encoded file.
            Assert.Equal(File.ReadAllBytes(file), Row(name)["MemberPhoto"]);
            int files = WorkingFiles();
            Pick(id);
            Assert.Equal(new Size(20, 10), Get<PictureBox>("pic_Member").Image.Size);
            // Loading the stored photo back must not leave a temporary file in the working folder.
            Assert.Equal(files, WorkingFiles());

            Click("btnClear");
            // With Cancel as the answer the file dialog closes without a choice, so the next save
            // stores the no-photo value.
            Click("btnMemberUpload", DialogResult.Cancel);
            string next = Unique("NoPhoto");
            SaveNew(next);
            Assert.Equal(new byte[] { 32, 32, 32, 32, 32, 32 }, Row(next)["MemberPhoto"]);
        }

        [Fact]
        public void MemberPhotoFromTheCamera_ShowsAndIsStored()
        {
            // The camera path reads snapshot.bmp, which TestSetup links under its backslash name
            // so that both GDI+ and file IO find it.
            Click("btnTake");

            Assert.Equal(new Size(320, 240), Get<PictureBox>("pic_Member").Image.Size);
            string name = Unique("Camera");
            SaveNew(name);
            byte[] stored = (byte[])Row(name)["MemberPhoto"];
            // The stored bytes decode back to an image of the snapshot's size.
            Assert.Equal(new Size(320, 240), Image.FromStream(new MemoryStream(stored)).Size);
        }

        [Fact]
        public void Print_DrawsTheWholeProfilePage_WithTheCompanyLogo_ItsPlaceholder_OrNone()
        {
            var controller = new PreviewPrintController();
            Get<PrintDocument>("printDoc").PrintController = controller;
            Set("txtName", Unique("Print"));
            Set("txtJ_R1", "Su");
            // This records the log length before printing, so only text added afterwards is
            // searched for the print handler's error entry.
            int logLength = TestSetup.ErrorLogText().Length;
            int files = WorkingFiles();
            // The seeded logo is kept and written back in finally, so later tests see the company
            // row unchanged.
            byte[] seeded = (byte[])TestSetup.Query("SELECT Photo FROM CompanyMaster").Rows[0]["Photo"];
            var texts = new List<string>();

            try
            {
                // Three prints follow: with the seeded logo, with a real image, and with no logo.
                texts.AddRange(Click("btnPrint", DialogResult.Yes));
                SetCompanyLogo(PhotoBytes());
                texts.AddRange(Click("btnPrint", DialogResult.Yes));
                SetCompanyLogo(null);
                texts.AddRange(Click("btnPrint", DialogResult.Yes));
            }
            finally
            {
                SetCompanyLogo(seeded);
            }

            // Each of the three print runs asks exactly once.
            Assert.Equal(Enumerable.Repeat("Do You Want to Print.", 3), texts);
            Assert.Single(controller.GetPreviewPageInfo());
            Assert.DoesNotContain("FrmRegisterEntry : PrintPage", TestSetup.ErrorLogText().Substring(logLength));
            Assert.Equal(files, WorkingFiles());
        }
    }
}
