/*
 * Button handlers for a registration entry form that save, clear, delete and close a member
 * record. Save reads every field on the form, parses the registration date and date of birth,
 * prepares photo bytes, and sends all of it to BORegisterEntry.spSaveRegisterEntry, choosing
 * insert or update by the text of lblsave. Clear resets each field and image to its blank default
 * and puts lblsave back to Save. Save and Delete both call Clear after a successful database call,
 * so the form is ready for the next entry. Delete takes the record ID from the registration
 * lookup's EditValue, and each handler catches any exception and writes its message to
 * DataConnection.errorFile.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utility;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Security.Cryptography;
using ValroLin.Properties;
namespace ValroLin
{
    public partial class FrmRegisterEntry : DevExpress.XtraEditors.XtraForm
    {
        #region Event
        /// <summary>
        /// Only a non-empty name is checked before saving; every other field may be blank. Any
        /// exception from parsing, the number query or the save call lands in the catch at the end,
        /// which shows a general error and logs the message, so nothing is saved and the form keeps
        /// its values.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text != "")
                {
                    // Both stay empty when their date box is empty or holds neither separator, and
                    // that empty string is then what the save call receives.
                    string strCurrentDateRegisterDate = "";
                    string strCurrentDateDOB = "";
                    // The date box text decides the pattern: with a dash it is read as
                    // day-month-year, so 15-08-1992 gives 15 August 1992, and with a slash
                    // 15/08/1992 gives the same. Text that does not fit the chosen pattern throws
                    // FormatException. The parsed DateTime goes back to a string through
                    // ToString(), so its layout follows the current culture, not the input.
                    if (dp_RegistrationDate.Text != "" && dp_RegistrationDate != null)
                    {
                        if (dp_RegistrationDate.Text.Contains("-"))
                        {
                            strCurrentDateRegisterDate = (DateTime.ParseExact(CommonMethod.isnull(dp_RegistrationDate.Text, "01/01/1990"), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture)).ToString();
                        }
                        if (dp_RegistrationDate.Text.Contains("/"))
                        {
                            strCurrentDateRegisterDate = (DateTime.ParseExact(CommonMethod.isnull(dp_RegistrationDate.Text, "01/01/1990"), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture)).ToString();
                        }
                    }

                    // The date of birth goes through the same dash-or-slash parse; its result is
                    // passed in both insert and update, while the registration date goes only into
                    // insert.
                    if (dt_DOB.Text != "" && dt_DOB != null)
                    {
                        if (dt_DOB.Text.Contains("-"))
                        {
                            strCurrentDateDOB = (DateTime.ParseExact(CommonMethod.isnull(dt_DOB.Text, "01/01/1990 "), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture)).ToString();
                        }
                        if (dt_DOB.Text.Contains("/"))
                        {
                            strCurrentDateDOB = (DateTime.ParseExact(CommonMethod.isnull(dt_DOB.Text, "01/01/1990"), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture)).ToString();
                        }
                    }
                    // A path box that holds its own control name means no photo was picked. With a
                    // path, SetImageMember is called with the picture box and the box is
                    // stretched; only without a path is ImageInByteMember set to the six-byte
                    // filler here.
                    if (txtMemberPhotoLocation.Text != "txtMemberPhotoLocation")
                    {
                        SetImageMember(pic_Member);
                        pic_Member.SizeMode = PictureBoxSizeMode.StretchImage;
                    }
                    else
                    {
                        ImageInByteMember = new byte[] { 32, 32, 32, 32, 32, 32 };
                    }
                    // The Jathagam bytes are set to the filler on every save, whatever path
                    // txtJathagamPhotoLocation holds, so both insert and update pass this filler
                    // for that image.
                    ImageInByteJathagam = new byte[] { 32, 32, 32, 32, 32, 32 };
                    // The label text is the mode switch: exactly Save inserts, exactly lowercase
                    // update updates, and any other text skips both branches without a message.
                    if (lblsave.Text == "Save")
                    {

                        // The next number is built in SQL from the highest ID: a MAX(ID) of 41
                        // gives 42, padded to 0000042, cut to its last five characters 00042 and
                        // prefixed, giving A00042. An empty table gives ISNULL(MAX(ID),0)+1 = 1,
                        // so A00001. Past five digits only the last five survive, so an ID of
                        // 123456 would give A23456.
                        DataTable dtTabelRegistration = dataConnection.GetDataByCommandText("SELECT 'A'+RIGHT(REPLICATE('0',5) + CAST(ISNULL(MAX(ID),0)+1 AS VARCHAR(max)),5) AS RegistrationNo FROM RegisterEntry");
                        // The query returns one row even on an empty table, because an aggregate
                        // without GROUP BY always yields a row, so Rows[0] is present.
                        string NewRegistrationNo = Convert.ToString(dtTabelRegistration.Rows[0]["RegistrationNo"]);
                        string isSaved;
                        // Argument order must match what spSaveRegisterEntry expects: operation
                        // name, number, registration date, the text fields, member bytes and path,
                        // Jathagam bytes and path, an ID of 0 for a new record, then the twelve R
                        // and twelve A chart fields after their headers. Adding or moving a field
                        // means changing this list, the update list below and the method signature
                        // together.
                        isSaved = BORegisterEntry.spSaveRegisterEntry("InsertRegisterEntry", CommonMethod.isnull(NewRegistrationNo, "")
                            , CommonMethod.isnull(Convert.ToString(strCurrentDateRegisterDate), "")
                           , CommonMethod.isnull(Convert.ToString(txtName.Text), "")
                           , CommonMethod.isnull(Convert.ToString(radGroupGender.EditValue), ""),
                           CommonMethod.isnull(Convert.ToString(txtReligion.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtCaste.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtSubSection.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtMaritalStatus.Text), ""),
                           CommonMethod.isnull(Convert.ToString(strCurrentDateDOB), ""),
                           CommonMethod.isnull(Convert.ToString(txtAge.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtEducationalQualification.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtHeight.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtBusinessAndWork.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtPropertyDetail.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtMonthlyIncome.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtWorkPlace.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtFatherName.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtMotherName.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtFatherOccupation.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtMotherOccupation.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtBrothers.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtMarriedBrothers.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtSisters.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtMarriedSisters.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtOrigin.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtLocation.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtFamilyGod.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtGothram.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtRasi.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtNakshatram.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtLagna.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtDirectionBias.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtLineUp.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtExpectation.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtDate.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtMonth.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtYear.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtAddress.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtMobileNo.Text), ""),
                           ImageInByteMember,
                           CommonMethod.isnull(Convert.ToString(txtMemberPhotoLocation.Text), ""),
                          ImageInByteJathagam,
                           CommonMethod.isnull(Convert.ToString(txtJathagamPhotoLocation.Text), ""),
                           0,
                           CommonMethod.isnull(Convert.ToString(txtJ_Raasi.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R1.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R2.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R3.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R4.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R5.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R6.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R7.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R8.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R9.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R10.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R11.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R12.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_Amsam.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A1.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A2.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A3.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A4.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A5.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A6.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A7.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A8.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A9.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A10.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A11.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A12.Text), ""));
                        // Only the exact string Saved counts as success; any other return shows
                        // the failure message and leaves the form filled.
                        if (isSaved == "Saved")
                        {
                            MessageBox.Show("Record Save Succesfully.", "AlriTra Alert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Printing is offered only after a successful insert, not after an
                            // update. Print is called before the form is cleared, so the form
                            // still holds the saved values, with the number just stored, while
                            // printing starts.
                            txtRegistrationNo.Text = NewRegistrationNo;
                            // Answering No skips printing, but the form is still cleared
                            // afterwards.
                            var result = MessageBox.Show("Do You Want to Print.", "AlriTra Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                            if (result == DialogResult.Yes)
                            {
                                printDoc.Print();
                            }
                            // Reusing the Clear handler with the same sender and event args also
                            // resets the mode label and both photo paths for the next entry.
                            btnClear_Click(sender, e);
                        }
                        else
                        {
                            // A failed insert keeps the form filled and lblsave at Save, so
                            // pressing Save again recomputes the number from the current highest
                            // ID.
                            MessageBox.Show("Record Not Saved.", "AlriTra Alert", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else if (lblsave.Text == "update")
                    {
                        string isSaved;
                        // Update sends empty strings for number and registration date, so those
                        // two are not taken from the form here. The record is picked by the
                        // lookup's EditValue, converted to Int16 in the ID position where insert
                        // passes 0; an empty lookup falls back to 0, and a value beyond Int16
                        // range throws OverflowException, which the catch handles.
                        isSaved = BORegisterEntry.spSaveRegisterEntry("UpdateRegisterEntry", ""
                            , ""
                           , CommonMethod.isnull(Convert.ToString(txtName.Text), "")
                           , CommonMethod.isnull(Convert.ToString(radGroupGender.EditValue), ""),
                           CommonMethod.isnull(Convert.ToString(txtReligion.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtCaste.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtSubSection.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtMaritalStatus.Text), ""),
                           CommonMethod.isnull(Convert.ToString(strCurrentDateDOB), ""),
                           CommonMethod.isnull(Convert.ToString(txtAge.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtEducationalQualification.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtHeight.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtBusinessAndWork.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtPropertyDetail.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtMonthlyIncome.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtWorkPlace.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtFatherName.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtMotherName.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtFatherOccupation.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtMotherOccupation.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtBrothers.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtMarriedBrothers.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtSisters.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtMarriedSisters.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtOrigin.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtLocation.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtFamilyGod.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtGothram.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtRasi.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtNakshatram.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtLagna.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtDirectionBias.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtLineUp.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtExpectation.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtDate.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtMonth.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtYear.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtAddress.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtMobileNo.Text), ""),
                           ImageInByteMember,
                           CommonMethod.isnull(Convert.ToString(txtMemberPhotoLocation.Text), ""),
                          ImageInByteJathagam,
                           CommonMethod.isnull(Convert.ToString(txtJathagamPhotoLocation.Text), ""),
                           Convert.ToInt16(CommonMethod.isnull(Convert.ToString(schLookUpRegistrationNo.EditValue), "0")),
                           CommonMethod.isnull(Convert.ToString(txtJ_Raasi.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R1.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R2.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R3.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R4.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R5.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R6.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R7.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R8.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R9.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R10.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R11.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_R12.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_Amsam.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A1.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A2.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A3.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A4.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A5.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A6.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A7.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A8.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A9.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A10.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A11.Text), ""),
                           CommonMethod.isnull(Convert.ToString(txtJ_A12.Text), ""));
                        // Success clears the form without offering to print, unlike the insert
                        // branch.
                        if (isSaved == "Saved")
                        {
                            MessageBox.Show("Record Update Succesfully.", "AlriTra Alert", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            btnClear_Click(sender, e);
                        }
                        else
                        {
                            MessageBox.Show("Record Not Update.", "AlriTra Alert", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }




                }
                else
                {
                    // Reached only when the name is empty; nothing is parsed or saved.
                    CommonMethod.ShowMessageBoxMandatory();
                }
            }
            catch (Exception ex)
            {
                // The user sees only a general message; the exception text goes to the log, tagged
                // with the form and handler name.
                MessageBox.Show("Please Contact Administrator.", "AlriTra Alert", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ErrorLog.WriteToFile(DataConnection.errorFile, "FrmRegisterEntry : btnSave_Click ", ex.Message);
            }
        }
        /// <summary>
        /// Resets the form to a blank new entry. Save and Delete call it directly after success, so
        /// anything added here also runs at those points. If a step throws, the catch only logs, so
        /// later fields keep their old values and lblsave stays as it was.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Emptying the lookup and raising it above the number box in z-order returns the
                // form to picking a record or starting a new one.
                schLookUpRegistrationNo.Text = "";//<---search look up edit control
                schLookUpRegistrationNo.BringToFront();
                txtRegistrationNo.SendToBack();
                string strCurrentDateRegisterDate = "";
                string strCurrentDateDOB = "";
                // The dates are parsed with the same dash-or-slash rule as in Save; a date text
                // that fits neither pattern throws here and stops the clear after the lookup reset
                // but before any field is emptied.
                if (dp_RegistrationDate.Text != "" && dp_RegistrationDate != null)
                {
                    if (dp_RegistrationDate.Text.Contains("-"))
                    {
                        strCurrentDateRegisterDate = (DateTime.ParseExact(CommonMethod.isnull(dp_RegistrationDate.Text, "01/01/1990"), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture)).ToString();
                    }
                    if (dp_RegistrationDate.Text.Contains("/"))
                    {
                        strCurrentDateRegisterDate = (DateTime.ParseExact(CommonMethod.isnull(dp_RegistrationDate.Text, "01/01/1990"), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture)).ToString();
                    }
                }
                txtName.Text = "";
                // Gender goes back to Male rather than to no choice, so a cleared form saved as it
                // is records Male.
                radGroupGender.EditValue = "Male";
                txtReligion.Text = "";
                txtCaste.Text = "";
                txtSubSection.Text = "";
                txtMaritalStatus.Text = "";
                // The birth-date parse sits between field resets, so a bad birth date throws after
                // name, religion, caste, subsection and marital status are cleared but before the
                // rest.
                if (dt_DOB.Text != "" && dt_DOB != null)
                {
                    if (dt_DOB.Text.Contains("-"))
                    {
                        strCurrentDateDOB = (DateTime.ParseExact(CommonMethod.isnull(dt_DOB.Text, "01/01/1990 "), "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture)).ToString();
                    }
                    if (dt_DOB.Text.Contains("/"))
                    {
                        strCurrentDateDOB = (DateTime.ParseExact(CommonMethod.isnull(dt_DOB.Text, "01/01/1990"), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture)).ToString();
                    }
                }
                txtAge.Text = "";
                txtEducationalQualification.Text = "";
                txtHeight.Text = "";
                txtBusinessAndWork.Text = "";
                txtPropertyDetail.Text = "";
                txtMonthlyIncome.Text = "";
                txtWorkPlace.Text = "";
                txtFatherName.Text = "";
                txtMotherName.Text = "";
                txtFatherOccupation.Text = "";
                txtMotherOccupation.Text = "";
                txtBrothers.Text = "";
                txtMarriedBrothers.Text = "";
                txtSisters.Text = "";
                txtMarriedSisters.Text = "";
                txtOrigin.Text = "";
                txtLocation.Text = "";
                txtFamilyGod.Text = "";
                txtGothram.Text = "";
                txtRasi.Text = "";
                txtNakshatram.Text = "";
                txtLagna.Text = "";
                txtDirectionBias.Text = "";
                txtLineUp.Text = "";
                txtExpectation.Text = "";
                txtDate.Text = "";
                txtMonth.Text = "";
                txtYear.Text = "";
                txtAddress.Text = "";
                txtMobileNo.Text = "";
                // Both pictures go back to placeholder images from the project resources.
                pic_Member.Image = ValroLin.Properties.Resources.User;
                // The path goes back to the control's own name, which means "no photo chosen", so a
                // later save stores the filler rather than the previous member's photo bytes.
                txtMemberPhotoLocation.Text = "txtMemberPhotoLocation";
                pic_Jathagam.Image = ValroLin.Properties.Resources.Jathagam_sample;
                // As with the member photo, the Jathagam path goes back to its control's name.
                txtJathagamPhotoLocation.Text = "txtJathagamPhotoLocation";
                txtJ_Raasi.Text = "";
                txtJ_R1.Text = "";
                txtJ_R2.Text = "";
                txtJ_R3.Text = "";
                txtJ_R4.Text = "";
                txtJ_R5.Text = "";
                txtJ_R6.Text = "";
                txtJ_R7.Text = "";
                txtJ_R8.Text = "";
                txtJ_R9.Text = "";
                txtJ_R10.Text = "";
                txtJ_R11.Text = "";
                txtJ_R12.Text = "";
                txtJ_Amsam.Text = "";
                txtJ_A1.Text = "";
                txtJ_A2.Text = "";
                txtJ_A3.Text = "";
                txtJ_A4.Text = "";
                txtJ_A5.Text = "";
                txtJ_A6.Text = "";
                txtJ_A7.Text = "";
                txtJ_A8.Text = "";
                txtJ_A9.Text = "";
                txtJ_A10.Text = "";
                txtJ_A11.Text = "";
                txtJ_A12.Text = "";
                // GetRegistrationNoSearch runs before the label reset, so if it throws, the catch
                // skips the reset and lblsave keeps its earlier mode.
                GetRegistrationNoSearch();
                // Clearing the lookup has put the form in update mode; a cleared form saves anew.
                lblsave.Text = "Save";
            }
            catch (Exception ex)
            {
                // Errors here are only logged, with no message. Because Save and Delete call this
                // after success, a failure leaves the just-saved or just-deleted data on screen.
                ErrorLog.WriteToFile(DataConnection.errorFile, "FrmRegisterEntry : btnClear_Click ", ex.Message);
            }
        }
        /// <summary>
        /// Deletes the registration picked in the lookup after a Yes/No question, then clears the
        /// form and reloads the lookup. With no registration picked, nothing is deleted.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty lookup becomes 0 before conversion; a value that is not a whole number
                // throws and is only logged.
                int ID = Convert.ToInt32(CommonMethod.isnull(Convert.ToString(schLookUpRegistrationNo.EditValue), "0"));
                // The && short-circuits, so with an ID of 0 or less the question is never shown.
                if (ID > 0 && MessageBox.Show("Do You Want to Delete.", "AlriTra Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Only the exact return Deleted counts as success; success shows no message
                    // and just clears the form.
                    if (BORegisterEntry.DeleteRegisterEntry(ID) == "Deleted")
                    {
                        btnClear_Click(sender, e);
                    }
                    else
                    {
                        MessageBox.Show("Record Not Deleted.", "AlriTra Alert", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // As in Clear, a failure here is logged without telling the user.
                ErrorLog.WriteToFile(DataConnection.errorFile, "FrmRegisterEntry : btnDelete_Click ", ex.Message);
            }
        }
        /// <summary>
        /// Closes the form whatever its state; no save is attempted first.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
