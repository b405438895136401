/*
 * Handles entry of a record in the RegisterEntry table: member details, a member photo taken by
 * webcam or chosen from disk, and a second photo. On load it fills a searchable lookup with that
 * table's rows, keyed by ID and shown by registration number. A photo goes through two steps.
 * First the path of the captured or chosen file is put into a location text field. Then
 * SetImageMember or SetImageJathagam reads that whole file into a static byte array and shows a
 * picture decoded from those bytes. Failures are written to the error log file through
 * ErrorLog.WriteToFile and are not shown to the user.
 */
using DevExpress.XtraEditors.Camera;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Utility;
using System.Data;

namespace ValroLin
{
    public partial class FrmRegisterEntry : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.RadioGroup radGroupGender;
        private DevExpress.XtraEditors.LabelControl labName;
        private DevExpress.XtraEditors.SearchLookUpEdit schLookUpRegistrationNo;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private System.Windows.Forms.DateTimePicker dp_RegistrationDate;
        private DevExpress.XtraEditors.GroupControl GC_MemberPhoto;
        private System.Windows.Forms.PictureBox pic_Member;
        private DevExpress.XtraEditors.GroupControl GC_JathagamUploadphoto;
        private System.Windows.Forms.PictureBox pic_Jathagam;
        private DevExpress.XtraEditors.SimpleButton btnMemberUpload;
        private DevExpress.XtraEditors.SimpleButton btnTake;
        private DevExpress.XtraEditors.LabelControl labGender;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labDOB;
        private DevExpress.XtraEditors.TextEdit txtMaritalStatus;
        private DevExpress.XtraEditors.LabelControl labMaritalStatus;
        private DevExpress.XtraEditors.TextEdit txtSubSection;
        private DevExpress.XtraEditors.LabelControl labSubSection;
        private DevExpress.XtraEditors.TextEdit txtCaste;
        private DevExpress.XtraEditors.LabelControl labCaste;
        private DevExpress.XtraEditors.TextEdit txtReligion;
        private DevExpress.XtraEditors.LabelControl labReligion;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.DateTimePicker dt_DOB;
        private DevExpress.XtraEditors.LabelControl labRegistrationDate;
        private DevExpress.XtraEditors.LabelControl labRegistrationNo;
        private DevExpress.XtraEditors.TextEdit txtAge;
        private DevExpress.XtraEditors.LabelControl labAge;
        private DevExpress.XtraEditors.TextEdit txtFamilyGod;
        private DevExpress.XtraEditors.TextEdit txtOrigin;
        private DevExpress.XtraEditors.TextEdit txtSisters;
        private DevExpress.XtraEditors.TextEdit txtBrothers;
        private DevExpress.XtraEditors.TextEdit txtFatherOccupation;
        private DevExpress.XtraEditors.TextEdit txtFatherName;
        private DevExpress.XtraEditors.TextEdit txtMonthlyIncome;
        private DevExpress.XtraEditors.TextEdit txtBusinessAndWork;
        private DevExpress.XtraEditors.TextEdit txtEducationalQualification;
        private DevExpress.XtraEditors.LabelControl labFamilyGod;
        private DevExpress.XtraEditors.LabelControl labOrigin;
        private DevExpress.XtraEditors.LabelControl labSisters;
        private DevExpress.XtraEditors.LabelControl labBrothers;
        private DevExpress.XtraEditors.LabelControl labFatherOccupation;
        private DevExpress.XtraEditors.LabelControl labFatherName;
        private DevExpress.XtraEditors.LabelControl labWorkPlace;
        private DevExpress.XtraEditors.LabelControl labPropertyDetail;
        private DevExpress.XtraEditors.LabelControl labEducationalQualification;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labMonthlyIncome;
        private DevExpress.XtraEditors.LabelControl labHeight;
        private DevExpress.XtraEditors.LabelControl labBusinessAndWork;
        private DevExpress.XtraEditors.TextEdit txtWorkPlace;
        private DevExpress.XtraEditors.TextEdit txtPropertyDetail;
        private DevExpress.XtraEditors.TextEdit txtHeight;
        private DevExpress.XtraEditors.LabelControl labMotherOccupation;
        private DevExpress.XtraEditors.LabelControl labMotherName;
        private DevExpress.XtraEditors.TextEdit txtMotherOccupation;
        private DevExpress.XtraEditors.TextEdit txtMotherName;
        private DevExpress.XtraEditors.TextEdit txtMarriedSisters;
        private DevExpress.XtraEditors.TextEdit txtMarriedBrothers;
        private DevExpress.XtraEditors.LabelControl labMarriedSisters;
        private DevExpress.XtraEditors.LabelControl labMarriedBrothers;
        private DevExpress.XtraEditors.LabelControl labLocation;
        private DevExpress.XtraEditors.TextEdit txtDirectionBias;
        private DevExpress.XtraEditors.TextEdit txtLagna;
        private DevExpress.XtraEditors.LabelControl labDirectionBias;
        private DevExpress.XtraEditors.LabelControl labLagna;
        private DevExpress.XtraEditors.TextEdit txtNakshatram;
        private DevExpress.XtraEditors.LabelControl labNakshatram;
        private DevExpress.XtraEditors.TextEdit txtRasi;
        private DevExpress.XtraEditors.LabelControl labRasi;
        private DevExpress.XtraEditors.TextEdit txtGothram;
        private DevExpress.XtraEditors.TextEdit txtLocation;
        private DevExpress.XtraEditors.LabelControl labGothram;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.TextEdit txtExpectation;
        private DevExpress.XtraEditors.LabelControl labExpectation;
        private DevExpress.XtraEditors.TextEdit txtLineUp;
        private DevExpress.XtraEditors.LabelControl labLineUp;
        private DevExpress.XtraEditors.TextEdit txtYear;
        private DevExpress.XtraEditors.TextEdit txtMonth;
        private DevExpress.XtraEditors.TextEdit txtDate;
        private DevExpress.XtraEditors.LabelControl labYear;
        private DevExpress.XtraEditors.LabelControl labMonth;
        private DevExpress.XtraEditors.LabelControl labDate;
        private DevExpress.XtraEditors.TextEdit txtMobileNo;
        private DevExpress.XtraEditors.LabelControl labMobileNo;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.LabelControl labAddress;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtJathagamPhotoLocation;
        private DevExpress.XtraEditors.TextEdit txtMemberPhotoLocation;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.LabelControl lblsave;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.TextEdit txtRegistrationNo;
        private System.Windows.Forms.TextBox txtJ_R1;
        private System.Windows.Forms.TextBox txtJ_Raasi;
        private System.Windows.Forms.TextBox txtJ_R12;
        private System.Windows.Forms.TextBox txtJ_R11;
        private System.Windows.Forms.TextBox txtJ_R10;
        private System.Windows.Forms.TextBox txtJ_R9;
        private System.Windows.Forms.TextBox txtJ_R8;
        private System.Windows.Forms.TextBox txtJ_R7;
        private System.Windows.Forms.TextBox txtJ_R6;
        private System.Windows.Forms.TextBox txtJ_R4;
        private System.Windows.Forms.TextBox txtJ_R5;
        private System.Windows.Forms.TextBox txtJ_R3;
        private System.Windows.Forms.TextBox txtJ_R2;
        private System.Windows.Forms.TextBox txtJ_Amsam;
        private System.Windows.Forms.TextBox txtJ_A12;
        private System.Windows.Forms.TextBox txtJ_A11;
        private System.Windows.Forms.TextBox txtJ_A10;
        private System.Windows.Forms.TextBox txtJ_A9;
        private System.Windows.Forms.TextBox txtJ_A8;
        private System.Windows.Forms.TextBox txtJ_A7;
        private System.Windows.Forms.TextBox txtJ_A6;
        private System.Windows.Forms.TextBox txtJ_A5;
        private System.Windows.Forms.TextBox txtJ_A4;
        private System.Windows.Forms.TextBox txtJ_A3;
        private System.Windows.Forms.TextBox txtJ_A2;
        private System.Windows.Forms.TextBox txtJ_A1;
        private System.ComponentModel.IContainer components = null;

        #region OutSideVariable

        /// <summary>
        /// One PrintDocument is reused for every print. The constructor attaches PrintPage to it
        /// once, so each page printed through it is drawn by that handler.
        /// </summary>
        PrintDocument printDoc = new PrintDocument();

        /// <summary>
        /// Runs the form's queries; GetRegistrationNoSearch loads the lookup rows through it.
        /// </summary>
        DataConnection dataConnection = new DataConnection();
        /// <summary>
        /// Holds the rows last loaded for the registration lookup. GetRegistrationNoSearch replaces
        /// it with a new table on each successful call and rebinds the lookup to that table.
        /// </summary>
        DataTable dtGetRegistrationNo = new DataTable();

        #endregion OutSideVariable

        #region MethodFormLoadEvent

        /// <summary>
        /// The form is moved to the top-left corner and sized to the primary screen's working area,
        /// which leaves out the taskbar, so it fills that screen's usable desktop whatever its
        /// designed size. The print handler is attached here because the constructor runs once per
        /// form. Adding it again on each print would make PrintPage run once for each time it was
        /// added.
        /// </summary>
        public FrmRegisterEntry()
        {
            InitializeComponent();
            this.Left = this.Top = 0;
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
        }

        /// <summary>
        /// GetRegistrationNoSearch catches and logs its own failures, so this catch only sees
        /// exceptions from setting the save label.
        /// </summary>
        private void FrmRegisterEntry_Load(object sender, EventArgs e)
        {
            try
            {
                GetRegistrationNoSearch();
                lblsave.Text = "Save";
            }
            catch (Exception ex)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, " FrmRegisterEntry : FrmRegisterEntry_Load", ex.Message);
            }
        }

        /// <summary>
        /// This is public, so the lookup can be reloaded after records change. ValueMember "ID"
        /// makes the lookup's edit value the row's ID, while the box shows the aliased
        /// "Registration Number" column. The aliases are the column names used by DisplayMember and
        /// the grid. If the query throws, the field and the lookup keep the table they already had.
        /// </summary>
        public void GetRegistrationNoSearch()
        {
            try
            {
                dtGetRegistrationNo = dataConnection.GetDataByCommandText("SELECT ID,RegistrationNo AS 'Registration Number',RegistrationDate AS 'Registration Date',MemberName AS Name,Gender FROM RegisterEntry");
                schLookUpRegistrationNo.Properties.DataSource = dtGetRegistrationNo;
                schLookUpRegistrationNo.Properties.ValueMember = "ID";
                schLookUpRegistrationNo.Properties.DisplayMember = "Registration Number";
            }
            catch (Exception ex)
            {
                Utility.ErrorLog.WriteToFile(DataConnection.errorFile, " FrmRegisterEntry : GetRegistrationNoSearch", ex.Message);
            }
        }

        /// <summary>
        /// This is static, so every instance of the form shares it, and it keeps the bytes of the
        /// last member photo read until the next successful read.
        /// </summary>
        private static byte[] ImageInByteMember;

        /// <summary>
        /// Reads the whole file named by the member location field, then shows a picture decoded
        /// from an in-memory copy of those bytes, so the picture holds no handle on the file.
        /// Callers first put a picture in pic_Member and pass pic_Member as pb, so that picture is
        /// the one taken down. CenterImage is set here, and both callers then switch to
        /// StretchImage.
        /// </summary>
        private void SetImageMember(PictureBox pb)
        {
            try
            {
                Image oldImage = pb.Image;
                string TempPath = "";
                // When the field still holds the literal text "txtMemberPhotoLocation", it is
                // treated as holding no path, and the webcam snapshot in the startup folder is
                // used instead.
                if (txtMemberPhotoLocation.Text == "txtMemberPhotoLocation")
                    TempPath = Application.StartupPath + "\\snapshot.bmp";
                else TempPath = txtMemberPhotoLocation.Text;

                // An empty path skips the read, so the array keeps the bytes from an earlier call,
                // possibly made by another instance of the form. If no bytes have ever been read,
                // the array is null: the MemoryStream constructor then throws and the catch logs
                // it, after the box has already been cleared.
                if (TempPath != "")
                {
                    FileInfo ImageFile = new FileInfo(TempPath);
                    // The buffer is sized from the file's length and filled by a single read; for
                    // example, a 48,000-byte file gives a 48,000-byte array.
                    ImageInByteMember = new byte[ImageFile.Length];
                    using (FileStream ImageFileSteam = ImageFile.OpenRead())
                    {
                        ImageFileSteam.Read(ImageInByteMember, 0, ImageInByteMember.Length);
                    }
                }
                // The picture is cleared only after the bytes are read, so a missing or unreadable
                // file leaves the current picture in place. A decode failure after this point
                // leaves the box empty. The picture taken down is disposed, which releases a file
                // that it was loaded from, such as the camera's snapshot.
                pb.Image = null;
                if (oldImage != null)
                    oldImage.Dispose();
                pb.SizeMode = PictureBoxSizeMode.CenterImage;
                // The stream is left open because an Image made by FromStream needs its stream for
                // the image's whole lifetime. The stream only wraps a byte array, so leaving it
                // open holds no file.
                MemoryStream ms = new MemoryStream(ImageInByteMember);
                pic_Member.Image = System.Drawing.Image.FromStream(ms);
            }
            catch (Exception ex)
            {
                Utility.ErrorLog.WriteToFile(DataConnection.errorFile, "FrmRegisterEntry : SetImageMember", ex.Message);
            }
        }

        /// <summary>
        /// Captures a still from the camera dialog. If the dialog is cancelled, the photo, the
        /// location field and the focus are all left as they were.
        /// </summary>
        private void btnTake_Click(object sender, EventArgs e)
        {
            TakePictureDialog dialog = new TakePictureDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {

                Image TempImage = dialog.Image;
                // Every capture uses this same file. Deleting it first means the new save replaces
                // the previous snapshot instead of writing onto it.
                string TempPath = Application.StartupPath + "\\snapshot.bmp";
                if (System.IO.File.Exists(TempPath))
                    System.IO.File.Delete(TempPath);
                TempImage.Save(TempPath);
                // This records that the member photo now comes from the webcam snapshot file, in the
                // location field that SetImageMember and btnSave_Click read.
                txtMemberPhotoLocation.Text = TempPath;
                // Only IOException is caught here; SetImageMember catches and logs its own
                // failures.
                try
                {
                    // This Bitmap keeps snapshot.bmp open. SetImageMember disposes it as the old
                    // picture, which frees the file so the next capture can delete it, and shows
                    // the picture decoded from the file's bytes in its place.
                    pic_Member.Image = new Bitmap(TempPath);
                    SetImageMember(pic_Member);
                    pic_Member.SizeMode = PictureBoxSizeMode.StretchImage;
                }
                catch (IOException ex)
                {
                    Utility.ErrorLog.WriteToFile(DataConnection.errorFile, "btnTake_Click", ex.Message);
                }
                // Focus goes back to the name field, so typing can go on after the capture.
                txtName.Focus();
            }
        }

        /// <summary>
        /// Shows a file chosen from disk as the member photo and records its path. If the file is
        /// not an image, for example a text file, Image.FromStream throws ArgumentException. The
        /// inner catch only takes IOException, so the outer catch logs it. By then the location
        /// field already holds the new path, SetImageMember has not run, the picture is unchanged
        /// and the focus call is skipped.
        /// </summary>
        private void btnMemberUpload_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = openFileDialog1.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Only a chosen file goes into the field; a cancelled dialog leaves the photo
                    // as it was, rather than writing the dialog's earlier choice or an empty string.
                    txtMemberPhotoLocation.Text = openFileDialog1.FileName;
                    try
                    {

                        // The picture is a copy, so the file's stream and the decoded image are
                        // released here.
                        using (Stream photo = openFileDialog1.OpenFile())
                        using (Image chosen = Image.FromStream(photo))
                            pic_Member.Image = new Bitmap(chosen);

                        // SetImageMember reads the same file again by path into ImageInByteMember.
                        // It disposes the copy just made and puts a picture decoded from those
                        // bytes in its place, so the copy is only on screen until this call
                        // returns.
                        SetImageMember(pic_Member);
                        pic_Member.SizeMode = PictureBoxSizeMode.StretchImage;
                        pic_Member.BorderStyle = BorderStyle.Fixed3D;
                    }
                    catch (IOException ex)
                    {
                        Utility.ErrorLog.WriteToFile(DataConnection.errorFile, "btnMemberUpload_Click", ex.Message);
                    }
                }
                txtName.Focus();
            }
            catch (ArgumentException ex)
            {
                Utility.ErrorLog.WriteToFile(DataConnection.errorFile, "FrmRegisterEntry : btnMemberUpload_Click", ex.Message);
            }
        }

        /// <summary>
        /// This is static like ImageInByteMember, so the second photo's last bytes are shared by
        /// every instance of the form and persist between uses.
        /// </summary>
        private static byte[] ImageInByteJathagam;

        /// <summary>
        /// Follows the same steps as SetImageMember, using the second location field and
        /// pic_Jathagam. Its callers are not among the members shown here.
        /// </summary>
        private void SetImageJathagam(PictureBox pb)
        {
            try
            {
                string TempPath = "";
                // The literal text "txtJathagamPhotoLocation" in the field is treated as holding
                // no path, and "Jathagam sample.jpg" in the startup folder is used instead.
                if (txtJathagamPhotoLocation.Text == "txtJathagamPhotoLocation")
                    TempPath = Application.StartupPath + "\\Jathagam sample.jpg";
                else TempPath = txtJathagamPhotoLocation.Text;
                // As in SetImageMember, an empty path keeps the array's earlier bytes. A null
                // array makes the MemoryStream constructor throw after the box has been cleared,
                // and the catch logs it.
                if (TempPath != "")
                {
                    FileInfo ImageFile = new FileInfo(TempPath);
                    ImageInByteJathagam = new byte[ImageFile.Length];
                    using (FileStream ImageFileSteam = ImageFile.OpenRead())
                    {
                        ImageFileSteam.Read(ImageInByteJathagam, 0, ImageInByteJathagam.Length);
                    }
                }
                pb.Image = null;
                pb.SizeMode = PictureBoxSizeMode.CenterImage;
                MemoryStream ms = new MemoryStream(ImageInByteJathagam);
                // The stream stays open for the image's lifetime, as FromStream needs. It wraps
                // only the byte array, so the picture holds no handle on the file.
                pic_Jathagam.Image = System.Drawing.Image.FromStream(ms);
            }
            catch (Exception ex)
            {
                Utility.ErrorLog.WriteToFile(DataConnection.errorFile, "FrmRegisterEntry : SetImageJathagam", ex.Message);
            }
        }

        #endregion MemberPhotoJathagamPhoto

    }
}
