/*
 * Loads one RegisterEntry row, chosen by the ID held in the registration lookup, into the form's
 * editors and switches the form into update mode. Each change of the lookup's value runs the event
 * handler, which calls FillRegisterEntry. The fill copies the text columns into their editors. It
 * decodes the stored member photo into the picture box when its byte length exceeds six, and
 * otherwise shows a default user image. The raw photo bytes are kept in the ImageInByteMember
 * field. Any failure, including an ID that matches no row, is written to the error log file rather
 * than shown to the user.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ValroLin
{
    public partial class FrmRegisterEntry : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads the selected record and fills the editors in a fixed order, so an exception part
        /// way through leaves the earlier editors filled and the later ones holding whatever they
        /// showed before.
        /// </summary>
        private void FillRegisterEntry()
        {
            try
            {
                // The query filters on ID, not RegistrationNo, using the lookup's EditValue;
                // single quotes are doubled before the value goes into the literal, so O'Neil
                // becomes O''Neil. DATALENGTH returns each photo column's size in bytes, which
                // lets the code test the size without reading the image itself.
                System.Data.DataTable dt = dataConnection.GetDataByCommandText("SELECT [RegistrationNo],[RegistrationDate],[MemberName],[Gender],[Religion],[Caste],[SubSection],[MaritalStatus],[DOB],[Age],[EducationalQualification],[Height],[BusinessAndWork],[PropertyDetail],[MonthlyIncome],[WorkPlace],[FatherName],[MotherName],[FatherOccupation],[MotherOccupation],[Brothers],[MarriedBrothers],[Sisters],[MarriedSisters],[Origin],[Location],[FamilyGod],[Gothram],[Rasi],[Nakshatram],[Lagna],[DirectionBias],[LineUp],[Expectation],[Date],[Month],[Year],[Address],[MobileNo],DATALENGTH(MemberPhoto) AS MemberPhotoLength,[MemberPhoto],[MemberPhotoLocation],DATALENGTH(JathagamPhoto) AS JathagamPhotoLength,[JathagamPhoto],[JathagamPhotoLocation],J_Raasi, J_R1, J_R2, J_R3, J_R4, J_R5, J_R6, J_R7, J_R8, J_R9, J_R10, J_R11, J_R12, J_Amsam, J_A1, J_A2, J_A3, J_A4, J_A5, J_A6, J_A7, J_A8, J_A9, J_A10, J_A11, J_A12 FROM [dbo].[RegisterEntry] WHERE ID='" + Convert.ToString(schLookUpRegistrationNo.EditValue).Replace("'", "''") + "'");
                // The label is changed before row 0 is read, so when no row matches, the label
                // already says "update" and the text box is already in front when the exception is
                // caught.
                lblsave.Text = "update";
                // Swaps which control is on top, so the plain registration-number text box covers
                // the lookup once a record is loaded.
                schLookUpRegistrationNo.SendToBack();
                txtRegistrationNo.BringToFront();

                // Every field reads row 0; with zero rows this first read throws
                // IndexOutOfRangeException. Convert.ToString turns a DBNull column into an empty
                // string.
                txtRegistrationNo.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["RegistrationNo"]), "");
                dp_RegistrationDate.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["RegistrationDate"]), "");
                txtName.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["MemberName"]), "");
                // Gender is passed as a string, so an item in the radio group is selected only
                // when its value equals that string.
                radGroupGender.EditValue = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["Gender"]), "");
                txtReligion.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["Religion"]), "");
                txtCaste.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["Caste"]), "");
                txtSubSection.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["SubSection"]), "");
                txtMaritalStatus.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["MaritalStatus"]), "");
                // The date columns are shown in the text form Convert.ToString gives under the
                // current culture, which for a DateTime includes the time part.
                dt_DOB.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["DOB"]), "");
                txtAge.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["Age"]), "");
                txtEducationalQualification.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["EducationalQualification"]), "");
                txtHeight.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["Height"]), "");
                txtBusinessAndWork.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["BusinessAndWork"]), "");
                txtPropertyDetail.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["PropertyDetail"]), "");
                txtMonthlyIncome.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["MonthlyIncome"]), "");
                txtWorkPlace.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["WorkPlace"]), "");
                txtFatherName.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["FatherName"]), "");
                txtMotherName.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["MotherName"]), "");
                txtFatherOccupation.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["FatherOccupation"]), "");
                txtMotherOccupation.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["MotherOccupation"]), "");
                txtBrothers.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["Brothers"]), "");
                txtMarriedBrothers.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["MarriedBrothers"]), "");
                txtSisters.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["Sisters"]), "");
                txtMarriedSisters.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["MarriedSisters"]), "");
                txtOrigin.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["Origin"]), "");
                txtLocation.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["Location"]), "");
                txtFamilyGod.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["FamilyGod"]), "");
                txtGothram.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["Gothram"]), "");
                txtRasi.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["Rasi"]), "");
                txtNakshatram.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["Nakshatram"]), "");
                txtLagna.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["Lagna"]), "");
                txtDirectionBias.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["DirectionBias"]), "");
                txtLineUp.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["LineUp"]), "");
                txtExpectation.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["Expectation"]), "");
                txtDate.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["Date"]), "");
                txtMonth.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["Month"]), "");
                txtYear.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["Year"]), "");
                txtAddress.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["Address"]), "");
                txtMobileNo.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["MobileNo"]), "");

                // Photos of six bytes or fewer count as absent: a length of 0 leads to the default
                // image, while a length of 20480 leads to decoding the stored bytes.
                if (Convert.ToInt64(CommonMethod.isnull(Convert.ToString(dt.Rows[0]["MemberPhotoLength"]), "0")) > 6)
                {
                    // The bytes are kept in a field shared with the rest of the form, and the same
                    // array backs the stream that is decoded here.
                    ImageInByteMember = ((byte[])dt.Rows[0]["MemberPhoto"]);
                    System.IO.MemoryStream memstr = new System.IO.MemoryStream(ImageInByteMember);
                    // The stream is not closed here; GDI+ needs the stream of an Image built from
                    // it to stay open for as long as that image is in use.
                    pic_Member.Image = Image.FromStream(memstr);

                    // Stretching and the 3D border are set only in this branch, so the default
                    // image keeps whatever size mode and border the box had before.
                    pic_Member.SizeMode = PictureBoxSizeMode.StretchImage;
                    pic_Member.BorderStyle = BorderStyle.Fixed3D;
                }
                else
                {
                    // ImageInByteMember is not cleared here, so it still holds the bytes of any
                    // photo an earlier record loaded.
                    pic_Member.Image = Properties.Resources.User;
                }
                txtMemberPhotoLocation.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["MemberPhotoLocation"]), "");

                // The Raasi chart label comes first, followed by its twelve cells J_R1 to J_R12.
                txtJ_Raasi.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_Raasi"]), "");
                txtJ_R1.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_R1"]), "");
                txtJ_R2.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_R2"]), "");
                txtJ_R3.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_R3"]), "");
                txtJ_R4.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_R4"]), "");
                txtJ_R5.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_R5"]), "");
                txtJ_R6.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_R6"]), "");
                txtJ_R7.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_R7"]), "");
                txtJ_R8.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_R8"]), "");
                txtJ_R9.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_R9"]), "");
                txtJ_R10.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_R10"]), "");
                txtJ_R11.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_R11"]), "");
                txtJ_R12.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_R12"]), "");
                // The Amsam chart follows the same layout: a label, then twelve cells J_A1 to
                // J_A12.
                txtJ_Amsam.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_Amsam"]), "");
                txtJ_A1.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_A1"]), "");
                txtJ_A2.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_A2"]), "");
                txtJ_A3.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_A3"]), "");
                txtJ_A4.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_A4"]), "");
                txtJ_A5.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_A5"]), "");
                txtJ_A6.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_A6"]), "");
                txtJ_A7.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_A7"]), "");
                txtJ_A8.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_A8"]), "");
                txtJ_A9.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_A9"]), "");
                txtJ_A10.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_A10"]), "");
                txtJ_A11.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_A11"]), "");
                txtJ_A12.Text = CommonMethod.isnull(Convert.ToString(dt.Rows[0]["J_A12"]), "");

            }
            catch (Exception ex)
            { Utility.ErrorLog.WriteToFile(DataConnection.errorFile, "FrmRegisterEntry : FillRegisterEntry ", ex.Message); }
        }
        #region Events

        /// <summary>
        /// Runs on every change of the lookup's value, including changes made from code, and each
        /// change reloads the whole record from the database.
        /// </summary>
        private void schLookUpRegistrationNo_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // FillRegisterEntry logs its own exceptions, so this handler's catch sees only
                // what escapes that method.
                FillRegisterEntry();
            }
            catch (Exception ex)
            { Utility.ErrorLog.WriteToFile(DataConnection.errorFile, "FrmRegisterEntry : schLookUpRegistrationNo_EditValueChanged ", ex.Message); }
        }
        #endregion
    }
}
