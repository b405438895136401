using System;
using System.Windows.Forms;

namespace ValroLin
{
    partial class FrmRegisterEntry
    {
        private void btnPrint_Click(object sender, EventArgs e)
        {
           
            try
            {
                System.Windows.Forms.DialogResult iResult = MessageBox.Show("Do You Want to Print.", "AlriTra Alert",
                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                if (iResult == System.Windows.Forms.DialogResult.Yes)
                {
                    printDoc.Print();
                }


            }
            catch (Exception ee)
            {
                Utility.ErrorLog.WriteToFile(DataConnection.errorFile, "FrmRegisterEntry : btnPrint_Click ", ee.Message);

            }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.radGroupGender = new DevExpress.XtraEditors.RadioGroup();
            this.labName = new DevExpress.XtraEditors.LabelControl();
            this.schLookUpRegistrationNo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dp_RegistrationDate = new ValroLin.DatePicker();
            this.GC_MemberPhoto = new DevExpress.XtraEditors.GroupControl();
            this.pic_Member = new System.Windows.Forms.PictureBox();
            this.GC_JathagamUploadphoto = new DevExpress.XtraEditors.GroupControl();
            this.pic_Jathagam = new System.Windows.Forms.PictureBox();
            this.btnMemberUpload = new DevExpress.XtraEditors.SimpleButton();
            this.btnTake = new DevExpress.XtraEditors.SimpleButton();
            this.labGender = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labDOB = new DevExpress.XtraEditors.LabelControl();
            this.txtMaritalStatus = new DevExpress.XtraEditors.TextEdit();
            this.labMaritalStatus = new DevExpress.XtraEditors.LabelControl();
            this.txtSubSection = new DevExpress.XtraEditors.TextEdit();
            this.labSubSection = new DevExpress.XtraEditors.LabelControl();
            this.txtCaste = new DevExpress.XtraEditors.TextEdit();
            this.labCaste = new DevExpress.XtraEditors.LabelControl();
            this.txtReligion = new DevExpress.XtraEditors.TextEdit();
            this.labReligion = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.dt_DOB = new ValroLin.DatePicker();
            this.labRegistrationDate = new DevExpress.XtraEditors.LabelControl();
            this.labRegistrationNo = new DevExpress.XtraEditors.LabelControl();
            this.txtAge = new DevExpress.XtraEditors.TextEdit();
            this.labAge = new DevExpress.XtraEditors.LabelControl();
            this.txtFamilyGod = new DevExpress.XtraEditors.TextEdit();
            this.txtOrigin = new DevExpress.XtraEditors.TextEdit();
            this.txtSisters = new DevExpress.XtraEditors.TextEdit();
            this.txtBrothers = new DevExpress.XtraEditors.TextEdit();
            this.txtFatherOccupation = new DevExpress.XtraEditors.TextEdit();
            this.txtFatherName = new DevExpress.XtraEditors.TextEdit();
            this.txtMonthlyIncome = new DevExpress.XtraEditors.TextEdit();
            this.txtBusinessAndWork = new DevExpress.XtraEditors.TextEdit();
            this.txtEducationalQualification = new DevExpress.XtraEditors.TextEdit();
            this.labFamilyGod = new DevExpress.XtraEditors.LabelControl();
            this.labOrigin = new DevExpress.XtraEditors.LabelControl();
            this.labSisters = new DevExpress.XtraEditors.LabelControl();
            this.labBrothers = new DevExpress.XtraEditors.LabelControl();
            this.labFatherOccupation = new DevExpress.XtraEditors.LabelControl();
            this.labFatherName = new DevExpress.XtraEditors.LabelControl();
            this.labWorkPlace = new DevExpress.XtraEditors.LabelControl();
            this.labPropertyDetail = new DevExpress.XtraEditors.LabelControl();
            this.labEducationalQualification = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labMonthlyIncome = new DevExpress.XtraEditors.LabelControl();
            this.labHeight = new DevExpress.XtraEditors.LabelControl();
            this.labBusinessAndWork = new DevExpress.XtraEditors.LabelControl();
            this.txtWorkPlace = new DevExpress.XtraEditors.TextEdit();
            this.txtPropertyDetail = new DevExpress.XtraEditors.TextEdit();
            this.txtHeight = new DevExpress.XtraEditors.TextEdit();
            this.labMotherOccupation = new DevExpress.XtraEditors.LabelControl();
            this.labMotherName = new DevExpress.XtraEditors.LabelControl();
            this.txtMotherOccupation = new DevExpress.XtraEditors.TextEdit();
            this.txtMotherName = new DevExpress.XtraEditors.TextEdit();
            this.txtMarriedSisters = new DevExpress.XtraEditors.TextEdit();
            this.txtMarriedBrothers = new DevExpress.XtraEditors.TextEdit();
            this.labMarriedSisters = new DevExpress.XtraEditors.LabelControl();
            this.labMarriedBrothers = new DevExpress.XtraEditors.LabelControl();
            this.labLocation = new DevExpress.XtraEditors.LabelControl();
            this.txtDirectionBias = new DevExpress.XtraEditors.TextEdit();
            this.txtLagna = new DevExpress.XtraEditors.TextEdit();
            this.labDirectionBias = new DevExpress.XtraEditors.LabelControl();
            this.labLagna = new DevExpress.XtraEditors.LabelControl();
            this.txtNakshatram = new DevExpress.XtraEditors.TextEdit();
            this.labNakshatram = new DevExpress.XtraEditors.LabelControl();
            this.txtRasi = new DevExpress.XtraEditors.TextEdit();
            this.labRasi = new DevExpress.XtraEditors.LabelControl();
            this.txtGothram = new DevExpress.XtraEditors.TextEdit();
            this.txtLocation = new DevExpress.XtraEditors.TextEdit();
            this.labGothram = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.txtExpectation = new DevExpress.XtraEditors.TextEdit();
            this.labExpectation = new DevExpress.XtraEditors.LabelControl();
            this.txtLineUp = new DevExpress.XtraEditors.TextEdit();
            this.labLineUp = new DevExpress.XtraEditors.LabelControl();
            this.txtYear = new DevExpress.XtraEditors.TextEdit();
            this.txtMonth = new DevExpress.XtraEditors.TextEdit();
            this.txtDate = new DevExpress.XtraEditors.TextEdit();
            this.labYear = new DevExpress.XtraEditors.LabelControl();
            this.labMonth = new DevExpress.XtraEditors.LabelControl();
            this.labDate = new DevExpress.XtraEditors.LabelControl();
            this.txtMobileNo = new DevExpress.XtraEditors.TextEdit();
            this.labMobileNo = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.labAddress = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtJathagamPhotoLocation = new DevExpress.XtraEditors.TextEdit();
            this.txtMemberPhotoLocation = new DevExpress.XtraEditors.TextEdit();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.lblsave = new DevExpress.XtraEditors.LabelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.txtRegistrationNo = new DevExpress.XtraEditors.TextEdit();
            this.txtJ_R1 = new System.Windows.Forms.TextBox();
            this.txtJ_Raasi = new System.Windows.Forms.TextBox();
            this.txtJ_R12 = new System.Windows.Forms.TextBox();
            this.txtJ_R11 = new System.Windows.Forms.TextBox();
            this.txtJ_R10 = new System.Windows.Forms.TextBox();
            this.txtJ_R9 = new System.Windows.Forms.TextBox();
            this.txtJ_R8 = new System.Windows.Forms.TextBox();
            this.txtJ_R7 = new System.Windows.Forms.TextBox();
            this.txtJ_R6 = new System.Windows.Forms.TextBox();
            this.txtJ_R4 = new System.Windows.Forms.TextBox();
            this.txtJ_R5 = new System.Windows.Forms.TextBox();
            this.txtJ_R3 = new System.Windows.Forms.TextBox();
            this.txtJ_R2 = new System.Windows.Forms.TextBox();
            this.txtJ_Amsam = new System.Windows.Forms.TextBox();
            this.txtJ_A12 = new System.Windows.Forms.TextBox();
            this.txtJ_A11 = new System.Windows.Forms.TextBox();
            this.txtJ_A10 = new System.Windows.Forms.TextBox();
            this.txtJ_A9 = new System.Windows.Forms.TextBox();
            this.txtJ_A8 = new System.Windows.Forms.TextBox();
            this.txtJ_A7 = new System.Windows.Forms.TextBox();
            this.txtJ_A6 = new System.Windows.Forms.TextBox();
            this.txtJ_A5 = new System.Windows.Forms.TextBox();
            this.txtJ_A4 = new System.Windows.Forms.TextBox();
            this.txtJ_A3 = new System.Windows.Forms.TextBox();
            this.txtJ_A2 = new System.Windows.Forms.TextBox();
            this.txtJ_A1 = new System.Windows.Forms.TextBox();
            this.groupControl1.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.GC_MemberPhoto.SuspendLayout();
            this.GC_JathagamUploadphoto.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labRegistrationNo);
            this.groupControl1.Controls.Add(this.schLookUpRegistrationNo);
            this.groupControl1.Controls.Add(this.txtRegistrationNo);
            this.groupControl1.Controls.Add(this.labRegistrationDate);
            this.groupControl1.Controls.Add(this.dp_RegistrationDate);
            this.groupControl1.Controls.Add(this.lblsave);
            this.groupControl1.Location = new System.Drawing.Point(10, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1000, 60);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Registration";
            // 
            // labRegistrationNo
            // 
            this.labRegistrationNo.Location = new System.Drawing.Point(15, 27);
            this.labRegistrationNo.Name = "labRegistrationNo";
            this.labRegistrationNo.Size = new System.Drawing.Size(130, 13);
            this.labRegistrationNo.Text = "Registration No";
            // 
            // schLookUpRegistrationNo
            // 
            this.schLookUpRegistrationNo.Location = new System.Drawing.Point(155, 24);
            this.schLookUpRegistrationNo.Name = "schLookUpRegistrationNo";
            this.schLookUpRegistrationNo.Size = new System.Drawing.Size(200, 21);
            this.schLookUpRegistrationNo.TabIndex = 0;
            // 
            // searchLookUpEdit1View
            // 
            // The grid view of the lookup keeps its defaults.
            // 
            // txtRegistrationNo
            // 
            this.txtRegistrationNo.Location = new System.Drawing.Point(155, 24);
            this.txtRegistrationNo.Name = "txtRegistrationNo";
            this.txtRegistrationNo.Size = new System.Drawing.Size(200, 21);
            this.txtRegistrationNo.TabIndex = 1;
            this.txtRegistrationNo.ReadOnly = true;
            // 
            // labRegistrationDate
            // 
            this.labRegistrationDate.Location = new System.Drawing.Point(385, 27);
            this.labRegistrationDate.Name = "labRegistrationDate";
            this.labRegistrationDate.Size = new System.Drawing.Size(130, 13);
            this.labRegistrationDate.Text = "Registration Date";
            // 
            // dp_RegistrationDate
            // 
            this.dp_RegistrationDate.CustomFormat = "dd/MM/yyyy";
            this.dp_RegistrationDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dp_RegistrationDate.Location = new System.Drawing.Point(525, 24);
            this.dp_RegistrationDate.Name = "dp_RegistrationDate";
            this.dp_RegistrationDate.Size = new System.Drawing.Size(140, 20);
            this.dp_RegistrationDate.TabIndex = 2;
            // 
            // lblsave
            // 
            this.lblsave.Location = new System.Drawing.Point(700, 27);
            this.lblsave.Name = "lblsave";
            this.lblsave.Size = new System.Drawing.Size(60, 13);
            this.lblsave.Text = "Save";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labName);
            this.groupControl2.Controls.Add(this.txtName);
            this.groupControl2.Controls.Add(this.labGender);
            this.groupControl2.Controls.Add(this.radGroupGender);
            this.groupControl2.Controls.Add(this.labDOB);
            this.groupControl2.Controls.Add(this.dt_DOB);
            this.groupControl2.Controls.Add(this.labAge);
            this.groupControl2.Controls.Add(this.txtAge);
            this.groupControl2.Controls.Add(this.labReligion);
            this.groupControl2.Controls.Add(this.txtReligion);
            this.groupControl2.Controls.Add(this.labCaste);
            this.groupControl2.Controls.Add(this.txtCaste);
            this.groupControl2.Controls.Add(this.labSubSection);
            this.groupControl2.Controls.Add(this.txtSubSection);
            this.groupControl2.Controls.Add(this.labMaritalStatus);
            this.groupControl2.Controls.Add(this.txtMaritalStatus);
            this.groupControl2.Controls.Add(this.labEducationalQualification);
            this.groupControl2.Controls.Add(this.txtEducationalQualification);
            this.groupControl2.Controls.Add(this.labHeight);
            this.groupControl2.Controls.Add(this.txtHeight);
            this.groupControl2.Controls.Add(this.labBusinessAndWork);
            this.groupControl2.Controls.Add(this.txtBusinessAndWork);
            this.groupControl2.Controls.Add(this.labPropertyDetail);
            this.groupControl2.Controls.Add(this.txtPropertyDetail);
            this.groupControl2.Controls.Add(this.labMonthlyIncome);
            this.groupControl2.Controls.Add(this.txtMonthlyIncome);
            this.groupControl2.Controls.Add(this.labWorkPlace);
            this.groupControl2.Controls.Add(this.txtWorkPlace);
            this.groupControl2.Controls.Add(this.labFatherName);
            this.groupControl2.Controls.Add(this.txtFatherName);
            this.groupControl2.Controls.Add(this.labMotherName);
            this.groupControl2.Controls.Add(this.txtMotherName);
            this.groupControl2.Controls.Add(this.labFatherOccupation);
            this.groupControl2.Controls.Add(this.txtFatherOccupation);
            this.groupControl2.Controls.Add(this.labMotherOccupation);
            this.groupControl2.Controls.Add(this.txtMotherOccupation);
            this.groupControl2.Controls.Add(this.labBrothers);
            this.groupControl2.Controls.Add(this.txtBrothers);
            this.groupControl2.Controls.Add(this.labMarriedBrothers);
            this.groupControl2.Controls.Add(this.txtMarriedBrothers);
            this.groupControl2.Controls.Add(this.labSisters);
            this.groupControl2.Controls.Add(this.txtSisters);
            this.groupControl2.Controls.Add(this.labMarriedSisters);
            this.groupControl2.Controls.Add(this.txtMarriedSisters);
            this.groupControl2.Controls.Add(this.labOrigin);
            this.groupControl2.Controls.Add(this.txtOrigin);
            this.groupControl2.Controls.Add(this.labLocation);
            this.groupControl2.Controls.Add(this.txtLocation);
            this.groupControl2.Controls.Add(this.labFamilyGod);
            this.groupControl2.Controls.Add(this.txtFamilyGod);
            this.groupControl2.Controls.Add(this.labGothram);
            this.groupControl2.Controls.Add(this.txtGothram);
            this.groupControl2.Controls.Add(this.labRasi);
            this.groupControl2.Controls.Add(this.txtRasi);
            this.groupControl2.Controls.Add(this.labNakshatram);
            this.groupControl2.Controls.Add(this.txtNakshatram);
            this.groupControl2.Controls.Add(this.labLagna);
            this.groupControl2.Controls.Add(this.txtLagna);
            this.groupControl2.Controls.Add(this.labDirectionBias);
            this.groupControl2.Controls.Add(this.txtDirectionBias);
            this.groupControl2.Controls.Add(this.labLineUp);
            this.groupControl2.Controls.Add(this.txtLineUp);
            this.groupControl2.Controls.Add(this.labExpectation);
            this.groupControl2.Controls.Add(this.txtExpectation);
            this.groupControl2.Controls.Add(this.labDate);
            this.groupControl2.Controls.Add(this.txtDate);
            this.groupControl2.Controls.Add(this.labMonth);
            this.groupControl2.Controls.Add(this.txtMonth);
            this.groupControl2.Controls.Add(this.labYear);
            this.groupControl2.Controls.Add(this.txtYear);
            this.groupControl2.Controls.Add(this.labMobileNo);
            this.groupControl2.Controls.Add(this.txtMobileNo);
            this.groupControl2.Controls.Add(this.labAddress);
            this.groupControl2.Controls.Add(this.txtAddress);
            this.groupControl2.Controls.Add(this.labelControl14);
            this.groupControl2.Location = new System.Drawing.Point(10, 80);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1000, 410);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Member Details";
            // 
            // labName
            // 
            this.labName.Location = new System.Drawing.Point(15, 31);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(120, 13);
            this.labName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(145, 28);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(180, 20);
            this.txtName.TabIndex = 0;
            // 
            // labGender
            // 
            this.labGender.Location = new System.Drawing.Point(15, 60);
            this.labGender.Name = "labGender";
            this.labGender.Size = new System.Drawing.Size(120, 13);
            this.labGender.Text = "Gender";
            // 
            // radGroupGender
            // 
            this.radGroupGender.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Male", "Male"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Female", "Female")});
            this.radGroupGender.EditValue = "Male";
            this.radGroupGender.Location = new System.Drawing.Point(145, 54);
            this.radGroupGender.Name = "radGroupGender";
            this.radGroupGender.Size = new System.Drawing.Size(180, 27);
            this.radGroupGender.TabIndex = 1;
            // 
            // labDOB
            // 
            this.labDOB.Location = new System.Drawing.Point(15, 89);
            this.labDOB.Name = "labDOB";
            this.labDOB.Size = new System.Drawing.Size(120, 13);
            this.labDOB.Text = "Date of Birth";
            // 
            // dt_DOB
            // 
            this.dt_DOB.CustomFormat = "dd/MM/yyyy";
            this.dt_DOB.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_DOB.Location = new System.Drawing.Point(145, 86);
            this.dt_DOB.Name = "dt_DOB";
            this.dt_DOB.Size = new System.Drawing.Size(180, 20);
            this.dt_DOB.TabIndex = 2;
            // 
            // labAge
            // 
            this.labAge.Location = new System.Drawing.Point(15, 118);
            this.labAge.Name = "labAge";
            this.labAge.Size = new System.Drawing.Size(120, 13);
            this.labAge.Text = "Age";
            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(145, 115);
            this.txtAge.Name = "txtAge";
            this.txtAge.Size = new System.Drawing.Size(180, 20);
            this.txtAge.TabIndex = 3;
            // 
            // labReligion
            // 
            this.labReligion.Location = new System.Drawing.Point(15, 147);
            this.labReligion.Name = "labReligion";
            this.labReligion.Size = new System.Drawing.Size(120, 13);
            this.labReligion.Text = "Religion";
            // 
            // txtReligion
            // 
            this.txtReligion.Location = new System.Drawing.Point(145, 144);
            this.txtReligion.Name = "txtReligion";
            this.txtReligion.Size = new System.Drawing.Size(180, 20);
            this.txtReligion.TabIndex = 4;
            // 
            // labCaste
            // 
            this.labCaste.Location = new System.Drawing.Point(15, 176);
            this.labCaste.Name = "labCaste";
            this.labCaste.Size = new System.Drawing.Size(120, 13);
            this.labCaste.Text = "Caste";
            // 
            // txtCaste
            // 
            this.txtCaste.Location = new System.Drawing.Point(145, 173);
            this.txtCaste.Name = "txtCaste";
            this.txtCaste.Size = new System.Drawing.Size(180, 20);
            this.txtCaste.TabIndex = 5;
            // 
            // labSubSection
            // 
            this.labSubSection.Location = new System.Drawing.Point(15, 205);
            this.labSubSection.Name = "labSubSection";
            this.labSubSection.Size = new System.Drawing.Size(120, 13);
            this.labSubSection.Text = "Sub Section";
            // 
            // txtSubSection
            // 
            this.txtSubSection.Location = new System.Drawing.Point(145, 202);
            this.txtSubSection.Name = "txtSubSection";
            this.txtSubSection.Size = new System.Drawing.Size(180, 20);
            this.txtSubSection.TabIndex = 6;
            // 
            // labMaritalStatus
            // 
            this.labMaritalStatus.Location = new System.Drawing.Point(15, 234);
            this.labMaritalStatus.Name = "labMaritalStatus";
            this.labMaritalStatus.Size = new System.Drawing.Size(120, 13);
            this.labMaritalStatus.Text = "Marital Status";
            // 
            // txtMaritalStatus
            // 
            this.txtMaritalStatus.Location = new System.Drawing.Point(145, 231);
            this.txtMaritalStatus.Name = "txtMaritalStatus";
            this.txtMaritalStatus.Size = new System.Drawing.Size(180, 20);
            this.txtMaritalStatus.TabIndex = 7;
            // 
            // labEducationalQualification
            // 
            this.labEducationalQualification.Location = new System.Drawing.Point(15, 263);
            this.labEducationalQualification.Name = "labEducationalQualification";
            this.labEducationalQualification.Size = new System.Drawing.Size(120, 13);
            this.labEducationalQualification.Text = "Education";
            // 
            // txtEducationalQualification
            // 
            this.txtEducationalQualification.Location = new System.Drawing.Point(145, 260);
            this.txtEducationalQualification.Name = "txtEducationalQualification";
            this.txtEducationalQualification.Size = new System.Drawing.Size(180, 20);
            this.txtEducationalQualification.TabIndex = 8;
            // 
            // labHeight
            // 
            this.labHeight.Location = new System.Drawing.Point(15, 292);
            this.labHeight.Name = "labHeight";
            this.labHeight.Size = new System.Drawing.Size(120, 13);
            this.labHeight.Text = "Height";
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(145, 289);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(180, 20);
            this.txtHeight.TabIndex = 9;
            // 
            // labBusinessAndWork
            // 
            this.labBusinessAndWork.Location = new System.Drawing.Point(15, 321);
            this.labBusinessAndWork.Name = "labBusinessAndWork";
            this.labBusinessAndWork.Size = new System.Drawing.Size(120, 13);
            this.labBusinessAndWork.Text = "Business / Work";
            // 
            // txtBusinessAndWork
            // 
            this.txtBusinessAndWork.Location = new System.Drawing.Point(145, 318);
            this.txtBusinessAndWork.Name = "txtBusinessAndWork";
            this.txtBusinessAndWork.Size = new System.Drawing.Size(180, 20);
            this.txtBusinessAndWork.TabIndex = 10;
            // 
            // labPropertyDetail
            // 
            this.labPropertyDetail.Location = new System.Drawing.Point(15, 350);
            this.labPropertyDetail.Name = "labPropertyDetail";
            this.labPropertyDetail.Size = new System.Drawing.Size(120, 13);
            this.labPropertyDetail.Text = "Property Detail";
            // 
            // txtPropertyDetail
            // 
            this.txtPropertyDetail.Location = new System.Drawing.Point(145, 347);
            this.txtPropertyDetail.Name = "txtPropertyDetail";
            this.txtPropertyDetail.Size = new System.Drawing.Size(180, 20);
            this.txtPropertyDetail.TabIndex = 11;
            // 
            // labMonthlyIncome
            // 
            this.labMonthlyIncome.Location = new System.Drawing.Point(15, 379);
            this.labMonthlyIncome.Name = "labMonthlyIncome";
            this.labMonthlyIncome.Size = new System.Drawing.Size(120, 13);
            this.labMonthlyIncome.Text = "Monthly Income";
            // 
            // txtMonthlyIncome
            // 
            this.txtMonthlyIncome.Location = new System.Drawing.Point(145, 376);
            this.txtMonthlyIncome.Name = "txtMonthlyIncome";
            this.txtMonthlyIncome.Size = new System.Drawing.Size(180, 20);
            this.txtMonthlyIncome.TabIndex = 12;
            // 
            // labWorkPlace
            // 
            this.labWorkPlace.Location = new System.Drawing.Point(345, 31);
            this.labWorkPlace.Name = "labWorkPlace";
            this.labWorkPlace.Size = new System.Drawing.Size(120, 13);
            this.labWorkPlace.Text = "Work Place";
            // 
            // txtWorkPlace
            // 
            this.txtWorkPlace.Location = new System.Drawing.Point(475, 28);
            this.txtWorkPlace.Name = "txtWorkPlace";
            this.txtWorkPlace.Size = new System.Drawing.Size(180, 20);
            this.txtWorkPlace.TabIndex = 13;
            // 
            // labFatherName
            // 
            this.labFatherName.Location = new System.Drawing.Point(345, 60);
            this.labFatherName.Name = "labFatherName";
            this.labFatherName.Size = new System.Drawing.Size(120, 13);
            this.labFatherName.Text = "Father Name";
            // 
            // txtFatherName
            // 
            this.txtFatherName.Location = new System.Drawing.Point(475, 57);
            this.txtFatherName.Name = "txtFatherName";
            this.txtFatherName.Size = new System.Drawing.Size(180, 20);
            this.txtFatherName.TabIndex = 14;
            // 
            // labMotherName
            // 
            this.labMotherName.Location = new System.Drawing.Point(345, 89);
            this.labMotherName.Name = "labMotherName";
            this.labMotherName.Size = new System.Drawing.Size(120, 13);
            this.labMotherName.Text = "Mother Name";
            // 
            // txtMotherName
            // 
            this.txtMotherName.Location = new System.Drawing.Point(475, 86);
            this.txtMotherName.Name = "txtMotherName";
            this.txtMotherName.Size = new System.Drawing.Size(180, 20);
            this.txtMotherName.TabIndex = 15;
            // 
            // labFatherOccupation
            // 
            this.labFatherOccupation.Location = new System.Drawing.Point(345, 118);
            this.labFatherOccupation.Name = "labFatherOccupation";
            this.labFatherOccupation.Size = new System.Drawing.Size(120, 13);
            this.labFatherOccupation.Text = "Father Occupation";
            // 
            // txtFatherOccupation
            // 
            this.txtFatherOccupation.Location = new System.Drawing.Point(475, 115);
            this.txtFatherOccupation.Name = "txtFatherOccupation";
            this.txtFatherOccupation.Size = new System.Drawing.Size(180, 20);
            this.txtFatherOccupation.TabIndex = 16;
            // 
            // labMotherOccupation
            // 
            this.labMotherOccupation.Location = new System.Drawing.Point(345, 147);
            this.labMotherOccupation.Name = "labMotherOccupation";
            this.labMotherOccupation.Size = new System.Drawing.Size(120, 13);
            this.labMotherOccupation.Text = "Mother Occupation";
            // 
            // txtMotherOccupation
            // 
            this.txtMotherOccupation.Location = new System.Drawing.Point(475, 144);
            this.txtMotherOccupation.Name = "txtMotherOccupation";
            this.txtMotherOccupation.Size = new System.Drawing.Size(180, 20);
            this.txtMotherOccupation.TabIndex = 17;
            // 
            // labBrothers
            // 
            this.labBrothers.Location = new System.Drawing.Point(345, 176);
            this.labBrothers.Name = "labBrothers";
            this.labBrothers.Size = new System.Drawing.Size(120, 13);
            this.labBrothers.Text = "Brothers";
            // 
            // txtBrothers
            // 
            this.txtBrothers.Location = new System.Drawing.Point(475, 173);
            this.txtBrothers.Name = "txtBrothers";
            this.txtBrothers.Size = new System.Drawing.Size(180, 20);
            this.txtBrothers.TabIndex = 18;
            // 
            // labMarriedBrothers
            // 
            this.labMarriedBrothers.Location = new System.Drawing.Point(345, 205);
            this.labMarriedBrothers.Name = "labMarriedBrothers";
            this.labMarriedBrothers.Size = new System.Drawing.Size(120, 13);
            this.labMarriedBrothers.Text = "Married Brothers";
            // 
            // txtMarriedBrothers
            // 
            this.txtMarriedBrothers.Location = new System.Drawing.Point(475, 202);
            this.txtMarriedBrothers.Name = "txtMarriedBrothers";
            this.txtMarriedBrothers.Size = new System.Drawing.Size(180, 20);
            this.txtMarriedBrothers.TabIndex = 19;
            // 
            // labSisters
            // 
            this.labSisters.Location = new System.Drawing.Point(345, 234);
            this.labSisters.Name = "labSisters";
            this.labSisters.Size = new System.Drawing.Size(120, 13);
            this.labSisters.Text = "Sisters";
            // 
            // txtSisters
            // 
            this.txtSisters.Location = new System.Drawing.Point(475, 231);
            this.txtSisters.Name = "txtSisters";
            this.txtSisters.Size = new System.Drawing.Size(180, 20);
            this.txtSisters.TabIndex = 20;
            // 
            // labMarriedSisters
            // 
            this.labMarriedSisters.Location = new System.Drawing.Point(345, 263);
            this.labMarriedSisters.Name = "labMarriedSisters";
            this.labMarriedSisters.Size = new System.Drawing.Size(120, 13);
            this.labMarriedSisters.Text = "Married Sisters";
            // 
            // txtMarriedSisters
            // 
            this.txtMarriedSisters.Location = new System.Drawing.Point(475, 260);
            this.txtMarriedSisters.Name = "txtMarriedSisters";
            this.txtMarriedSisters.Size = new System.Drawing.Size(180, 20);
            this.txtMarriedSisters.TabIndex = 21;
            // 
            // labOrigin
            // 
            this.labOrigin.Location = new System.Drawing.Point(345, 292);
            this.labOrigin.Name = "labOrigin";
            this.labOrigin.Size = new System.Drawing.Size(120, 13);
            this.labOrigin.Text = "Origin";
            // 
            // txtOrigin
            // 
            this.txtOrigin.Location = new System.Drawing.Point(475, 289);
            this.txtOrigin.Name = "txtOrigin";
            this.txtOrigin.Size = new System.Drawing.Size(180, 20);
            this.txtOrigin.TabIndex = 22;
            // 
            // labLocation
            // 
            this.labLocation.Location = new System.Drawing.Point(345, 321);
            this.labLocation.Name = "labLocation";
            this.labLocation.Size = new System.Drawing.Size(120, 13);
            this.labLocation.Text = "Location";
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(475, 318);
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(180, 20);
            this.txtLocation.TabIndex = 23;
            // 
            // labFamilyGod
            // 
            this.labFamilyGod.Location = new System.Drawing.Point(345, 350);
            this.labFamilyGod.Name = "labFamilyGod";
            this.labFamilyGod.Size = new System.Drawing.Size(120, 13);
            this.labFamilyGod.Text = "Family God";
            // 
            // txtFamilyGod
            // 
            this.txtFamilyGod.Location = new System.Drawing.Point(475, 347);
            this.txtFamilyGod.Name = "txtFamilyGod";
            this.txtFamilyGod.Size = new System.Drawing.Size(180, 20);
            this.txtFamilyGod.TabIndex = 24;
            // 
            // labGothram
            // 
            this.labGothram.Location = new System.Drawing.Point(345, 379);
            this.labGothram.Name = "labGothram";
            this.labGothram.Size = new System.Drawing.Size(120, 13);
            this.labGothram.Text = "Gothram";
            // 
            // txtGothram
            // 
            this.txtGothram.Location = new System.Drawing.Point(475, 376);
            this.txtGothram.Name = "txtGothram";
            this.txtGothram.Size = new System.Drawing.Size(180, 20);
            this.txtGothram.TabIndex = 25;
            // 
            // labRasi
            // 
            this.labRasi.Location = new System.Drawing.Point(675, 31);
            this.labRasi.Name = "labRasi";
            this.labRasi.Size = new System.Drawing.Size(120, 13);
            this.labRasi.Text = "Rasi";
            // 
            // txtRasi
            // 
            this.txtRasi.Location = new System.Drawing.Point(805, 28);
            this.txtRasi.Name = "txtRasi";
            this.txtRasi.Size = new System.Drawing.Size(180, 20);
            this.txtRasi.TabIndex = 26;
            // 
            // labNakshatram
            // 
            this.labNakshatram.Location = new System.Drawing.Point(675, 60);
            this.labNakshatram.Name = "labNakshatram";
            this.labNakshatram.Size = new System.Drawing.Size(120, 13);
            this.labNakshatram.Text = "Nakshatram";
            // 
            // txtNakshatram
            // 
            this.txtNakshatram.Location = new System.Drawing.Point(805, 57);
            this.txtNakshatram.Name = "txtNakshatram";
            this.txtNakshatram.Size = new System.Drawing.Size(180, 20);
            this.txtNakshatram.TabIndex = 27;
            // 
            // labLagna
            // 
            this.labLagna.Location = new System.Drawing.Point(675, 89);
            this.labLagna.Name = "labLagna";
            this.labLagna.Size = new System.Drawing.Size(120, 13);
            this.labLagna.Text = "Lagna";
            // 
            // txtLagna
            // 
            this.txtLagna.Location = new System.Drawing.Point(805, 86);
            this.txtLagna.Name = "txtLagna";
            this.txtLagna.Size = new System.Drawing.Size(180, 20);
            this.txtLagna.TabIndex = 28;
            // 
            // labDirectionBias
            // 
            this.labDirectionBias.Location = new System.Drawing.Point(675, 118);
            this.labDirectionBias.Name = "labDirectionBias";
            this.labDirectionBias.Size = new System.Drawing.Size(120, 13);
            this.labDirectionBias.Text = "Direction Bias";
            // 
            // txtDirectionBias
            // 
            this.txtDirectionBias.Location = new System.Drawing.Point(805, 115);
            this.txtDirectionBias.Name = "txtDirectionBias";
            this.txtDirectionBias.Size = new System.Drawing.Size(180, 20);
            this.txtDirectionBias.TabIndex = 29;
            // 
            // labLineUp
            // 
            this.labLineUp.Location = new System.Drawing.Point(675, 147);
            this.labLineUp.Name = "labLineUp";
            this.labLineUp.Size = new System.Drawing.Size(120, 13);
            this.labLineUp.Text = "Line Up";
            // 
            // txtLineUp
            // 
            this.txtLineUp.Location = new System.Drawing.Point(805, 144);
            this.txtLineUp.Name = "txtLineUp";
            this.txtLineUp.Size = new System.Drawing.Size(180, 20);
            this.txtLineUp.TabIndex = 30;
            // 
            // labExpectation
            // 
            this.labExpectation.Location = new System.Drawing.Point(675, 176);
            this.labExpectation.Name = "labExpectation";
            this.labExpectation.Size = new System.Drawing.Size(120, 13);
            this.labExpectation.Text = "Expectation";
            // 
            // txtExpectation
            // 
            this.txtExpectation.Location = new System.Drawing.Point(805, 173);
            this.txtExpectation.Name = "txtExpectation";
            this.txtExpectation.Size = new System.Drawing.Size(180, 20);
            this.txtExpectation.TabIndex = 31;
            // 
            // labDate
            // 
            this.labDate.Location = new System.Drawing.Point(675, 205);
            this.labDate.Name = "labDate";
            this.labDate.Size = new System.Drawing.Size(120, 13);
            this.labDate.Text = "Birth Date";
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(805, 202);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(180, 20);
            this.txtDate.TabIndex = 32;
            // 
            // labMonth
            // 
            this.labMonth.Location = new System.Drawing.Point(675, 234);
            this.labMonth.Name = "labMonth";
            this.labMonth.Size = new System.Drawing.Size(120, 13);
            this.labMonth.Text = "Birth Month";
            // 
            // txtMonth
            // 
            this.txtMonth.Location = new System.Drawing.Point(805, 231);
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.Size = new System.Drawing.Size(180, 20);
            this.txtMonth.TabIndex = 33;
            // 
            // labYear
            // 
            this.labYear.Location = new System.Drawing.Point(675, 263);
            this.labYear.Name = "labYear";
            this.labYear.Size = new System.Drawing.Size(120, 13);
            this.labYear.Text = "Birth Year";
            // 
            // txtYear
            // 
            this.txtYear.Location = new System.Drawing.Point(805, 260);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(180, 20);
            this.txtYear.TabIndex = 34;
            // 
            // labMobileNo
            // 
            this.labMobileNo.Location = new System.Drawing.Point(675, 292);
            this.labMobileNo.Name = "labMobileNo";
            this.labMobileNo.Size = new System.Drawing.Size(120, 13);
            this.labMobileNo.Text = "Mobile No";
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.Location = new System.Drawing.Point(805, 289);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(180, 20);
            this.txtMobileNo.TabIndex = 35;
            // 
            // labAddress
            // 
            this.labAddress.Location = new System.Drawing.Point(675, 321);
            this.labAddress.Name = "labAddress";
            this.labAddress.Size = new System.Drawing.Size(120, 13);
            this.labAddress.Text = "Address";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(805, 318);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(180, 20);
            this.txtAddress.TabIndex = 36;
            // 
            // labelControl14
            // 
            this.labelControl14.ForeColor = System.Drawing.Color.Red;
            this.labelControl14.Location = new System.Drawing.Point(60, 31);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(10, 13);
            this.labelControl14.Text = "*";
            // 
            // GC_MemberPhoto
            // 
            this.GC_MemberPhoto.Controls.Add(this.pic_Member);
            this.GC_MemberPhoto.Controls.Add(this.btnMemberUpload);
            this.GC_MemberPhoto.Controls.Add(this.btnTake);
            this.GC_MemberPhoto.Controls.Add(this.txtMemberPhotoLocation);
            this.GC_MemberPhoto.Location = new System.Drawing.Point(1020, 10);
            this.GC_MemberPhoto.Name = "GC_MemberPhoto";
            this.GC_MemberPhoto.Size = new System.Drawing.Size(230, 290);
            this.GC_MemberPhoto.TabIndex = 2;
            this.GC_MemberPhoto.Text = "Member Photo";
            // 
            // pic_Member
            // 
            this.pic_Member.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_Member.Image = global::ValroLin.Properties.Resources.User;
            this.pic_Member.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_Member.Location = new System.Drawing.Point(15, 25);
            this.pic_Member.Name = "pic_Member";
            this.pic_Member.Size = new System.Drawing.Size(200, 200);
            // 
            // btnMemberUpload
            // 
            this.btnMemberUpload.Location = new System.Drawing.Point(15, 232);
            this.btnMemberUpload.Name = "btnMemberUpload";
            this.btnMemberUpload.Size = new System.Drawing.Size(95, 25);
            this.btnMemberUpload.TabIndex = 0;
            this.btnMemberUpload.Text = "Upload";
            // 
            // btnTake
            // 
            this.btnTake.Location = new System.Drawing.Point(120, 232);
            this.btnTake.Name = "btnTake";
            this.btnTake.Size = new System.Drawing.Size(95, 25);
            this.btnTake.TabIndex = 1;
            this.btnTake.Text = "Take Photo";
            // 
            // txtMemberPhotoLocation
            // 
            this.txtMemberPhotoLocation.Location = new System.Drawing.Point(15, 262);
            this.txtMemberPhotoLocation.Name = "txtMemberPhotoLocation";
            this.txtMemberPhotoLocation.Size = new System.Drawing.Size(200, 20);
            this.txtMemberPhotoLocation.TabIndex = 2;
            this.txtMemberPhotoLocation.Text = "txtMemberPhotoLocation";
            // 
            // GC_JathagamUploadphoto
            // 
            this.GC_JathagamUploadphoto.Controls.Add(this.pic_Jathagam);
            this.GC_JathagamUploadphoto.Controls.Add(this.txtJathagamPhotoLocation);
            this.GC_JathagamUploadphoto.Location = new System.Drawing.Point(1020, 310);
            this.GC_JathagamUploadphoto.Name = "GC_JathagamUploadphoto";
            this.GC_JathagamUploadphoto.Size = new System.Drawing.Size(230, 260);
            this.GC_JathagamUploadphoto.TabIndex = 3;
            this.GC_JathagamUploadphoto.Text = "Jathagam";
            // 
            // pic_Jathagam
            // 
            this.pic_Jathagam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_Jathagam.Image = global::ValroLin.Properties.Resources.Jathagam_sample;
            this.pic_Jathagam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_Jathagam.Location = new System.Drawing.Point(15, 25);
            this.pic_Jathagam.Name = "pic_Jathagam";
            this.pic_Jathagam.Size = new System.Drawing.Size(200, 200);
            // 
            // txtJathagamPhotoLocation
            // 
            this.txtJathagamPhotoLocation.Location = new System.Drawing.Point(15, 232);
            this.txtJathagamPhotoLocation.Name = "txtJathagamPhotoLocation";
            this.txtJathagamPhotoLocation.Size = new System.Drawing.Size(200, 20);
            this.txtJathagamPhotoLocation.TabIndex = 0;
            this.txtJathagamPhotoLocation.Text = "txtJathagamPhotoLocation";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Location = new System.Drawing.Point(1020, 580);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(230, 180);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.txtJ_R1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtJ_R2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtJ_R3, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtJ_R4, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtJ_R5, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtJ_R6, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtJ_R7, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtJ_R8, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtJ_R9, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtJ_R10, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtJ_R11, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtJ_R12, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtJ_Raasi, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 500);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Size = new System.Drawing.Size(410, 260);
            this.tableLayoutPanel1.TabIndex = 4;
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            // 
            // txtJ_R1
            // 
            this.txtJ_R1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_R1.Multiline = true;
            this.txtJ_R1.Name = "txtJ_R1";
            this.txtJ_R1.TabIndex = 1;
            // 
            // txtJ_R2
            // 
            this.txtJ_R2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_R2.Multiline = true;
            this.txtJ_R2.Name = "txtJ_R2";
            this.txtJ_R2.TabIndex = 2;
            // 
            // txtJ_R3
            // 
            this.txtJ_R3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_R3.Multiline = true;
            this.txtJ_R3.Name = "txtJ_R3";
            this.txtJ_R3.TabIndex = 3;
            // 
            // txtJ_R4
            // 
            this.txtJ_R4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_R4.Multiline = true;
            this.txtJ_R4.Name = "txtJ_R4";
            this.txtJ_R4.TabIndex = 4;
            // 
            // txtJ_R5
            // 
            this.txtJ_R5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_R5.Multiline = true;
            this.txtJ_R5.Name = "txtJ_R5";
            this.txtJ_R5.TabIndex = 5;
            // 
            // txtJ_R6
            // 
            this.txtJ_R6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_R6.Multiline = true;
            this.txtJ_R6.Name = "txtJ_R6";
            this.txtJ_R6.TabIndex = 6;
            // 
            // txtJ_R7
            // 
            this.txtJ_R7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_R7.Multiline = true;
            this.txtJ_R7.Name = "txtJ_R7";
            this.txtJ_R7.TabIndex = 7;
            // 
            // txtJ_R8
            // 
            this.txtJ_R8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_R8.Multiline = true;
            this.txtJ_R8.Name = "txtJ_R8";
            this.txtJ_R8.TabIndex = 8;
            // 
            // txtJ_R9
            // 
            this.txtJ_R9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_R9.Multiline = true;
            this.txtJ_R9.Name = "txtJ_R9";
            this.txtJ_R9.TabIndex = 9;
            // 
            // txtJ_R10
            // 
            this.txtJ_R10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_R10.Multiline = true;
            this.txtJ_R10.Name = "txtJ_R10";
            this.txtJ_R10.TabIndex = 10;
            // 
            // txtJ_R11
            // 
            this.txtJ_R11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_R11.Multiline = true;
            this.txtJ_R11.Name = "txtJ_R11";
            this.txtJ_R11.TabIndex = 11;
            // 
            // txtJ_R12
            // 
            this.txtJ_R12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_R12.Multiline = true;
            this.txtJ_R12.Name = "txtJ_R12";
            this.txtJ_R12.TabIndex = 12;
            // 
            // txtJ_Raasi
            // 
            this.txtJ_Raasi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_Raasi.Multiline = true;
            this.txtJ_Raasi.Name = "txtJ_Raasi";
            this.txtJ_Raasi.TabIndex = 0;
            this.txtJ_Raasi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tableLayoutPanel1.SetColumnSpan(this.txtJ_Raasi, 2);
            this.tableLayoutPanel1.SetRowSpan(this.txtJ_Raasi, 2);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.txtJ_A1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtJ_A2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtJ_A3, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtJ_A4, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtJ_A5, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtJ_A6, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtJ_A7, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtJ_A8, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtJ_A9, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtJ_A10, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtJ_A11, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtJ_A12, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtJ_Amsam, 1, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(430, 500);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Size = new System.Drawing.Size(410, 260);
            this.tableLayoutPanel2.TabIndex = 5;
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            // 
            // txtJ_A1
            // 
            this.txtJ_A1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_A1.Multiline = true;
            this.txtJ_A1.Name = "txtJ_A1";
            this.txtJ_A1.TabIndex = 1;
            // 
            // txtJ_A2
            // 
            this.txtJ_A2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_A2.Multiline = true;
            this.txtJ_A2.Name = "txtJ_A2";
            this.txtJ_A2.TabIndex = 2;
            // 
            // txtJ_A3
            // 
            this.txtJ_A3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_A3.Multiline = true;
            this.txtJ_A3.Name = "txtJ_A3";
            this.txtJ_A3.TabIndex = 3;
            // 
            // txtJ_A4
            // 
            this.txtJ_A4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_A4.Multiline = true;
            this.txtJ_A4.Name = "txtJ_A4";
            this.txtJ_A4.TabIndex = 4;
            // 
            // txtJ_A5
            // 
            this.txtJ_A5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_A5.Multiline = true;
            this.txtJ_A5.Name = "txtJ_A5";
            this.txtJ_A5.TabIndex = 5;
            // 
            // txtJ_A6
            // 
            this.txtJ_A6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_A6.Multiline = true;
            this.txtJ_A6.Name = "txtJ_A6";
            this.txtJ_A6.TabIndex = 6;
            // 
            // txtJ_A7
            // 
            this.txtJ_A7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_A7.Multiline = true;
            this.txtJ_A7.Name = "txtJ_A7";
            this.txtJ_A7.TabIndex = 7;
            // 
            // txtJ_A8
            // 
            this.txtJ_A8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_A8.Multiline = true;
            this.txtJ_A8.Name = "txtJ_A8";
            this.txtJ_A8.TabIndex = 8;
            // 
            // txtJ_A9
            // 
            this.txtJ_A9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_A9.Multiline = true;
            this.txtJ_A9.Name = "txtJ_A9";
            this.txtJ_A9.TabIndex = 9;
            // 
            // txtJ_A10
            // 
            this.txtJ_A10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_A10.Multiline = true;
            this.txtJ_A10.Name = "txtJ_A10";
            this.txtJ_A10.TabIndex = 10;
            // 
            // txtJ_A11
            // 
            this.txtJ_A11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_A11.Multiline = true;
            this.txtJ_A11.Name = "txtJ_A11";
            this.txtJ_A11.TabIndex = 11;
            // 
            // txtJ_A12
            // 
            this.txtJ_A12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_A12.Multiline = true;
            this.txtJ_A12.Name = "txtJ_A12";
            this.txtJ_A12.TabIndex = 12;
            // 
            // txtJ_Amsam
            // 
            this.txtJ_Amsam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJ_Amsam.Multiline = true;
            this.txtJ_Amsam.Name = "txtJ_Amsam";
            this.txtJ_Amsam.TabIndex = 0;
            this.txtJ_Amsam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tableLayoutPanel2.SetColumnSpan(this.txtJ_Amsam, 2);
            this.tableLayoutPanel2.SetRowSpan(this.txtJ_Amsam, 2);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(10, 775);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(120, 775);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 30);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(230, 775);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 30);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(340, 775);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 30);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(450, 775);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 30);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnMemberUpload.Click += new System.EventHandler(this.btnMemberUpload_Click);
            this.btnTake.Click += new System.EventHandler(this.btnTake_Click);
            this.schLookUpRegistrationNo.EditValueChanged += new System.EventHandler(this.schLookUpRegistrationNo_EditValueChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            this.openFileDialog1.Title = "Member Photo";
            // 
            // FrmRegisterEntry
            // 
            this.ClientSize = new System.Drawing.Size(1260, 815);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.GC_MemberPhoto);
            this.Controls.Add(this.GC_JathagamUploadphoto);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExit);
            this.Name = "FrmRegisterEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Register Entry";
            this.Load += new System.EventHandler(this.FrmRegisterEntry_Load);
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.GC_MemberPhoto.ResumeLayout(false);
            this.GC_MemberPhoto.PerformLayout();
            this.GC_JathagamUploadphoto.ResumeLayout(false);
            this.GC_JathagamUploadphoto.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
