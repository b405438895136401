/*
 * Draws one page for the registration form. It pairs layout rows from the database with live
 * values: a header logo and company details come from stored data, and most later lines come from
 * the form's labels, text boxes and a radio group. PrintPage loads the layout rows and the company
 * row once, then works through a long fixed sequence of element blocks. Each block filters the
 * layout rows by FieldType and the Default flag and reads its Extinct flag. When that flag is
 * true, the block builds a bold font, parses whole-number X and Y positions and draws its text or
 * image. A disabled element copies the previous element's Y into its own variable, so the Y
 * variables form one chain from the company name to the last J_A cell. Any exception skips the
 * remaining blocks, shows a message box and logs the exception message.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Security.Cryptography;
using DevExpress.XtraEditors;
using AlriTra.EncryptData;
using Utility;
using System.Data.SqlClient;
using System.Drawing.Printing;
using AlriTra.License;

namespace ValroLin
{
    public partial class FrmRegisterEntry : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Handler with the PrintPageEventArgs signature used by PrintDocument.PrintPage;
        /// everything is drawn onto e.Graphics in this single call. e.HasMorePages is left at its
        /// default of false, so the print job ends after this one page. The X and Y values read
        /// from the layout rows go to DrawImage and DrawString unscaled, so they are measured in
        /// the Graphics object's current page units.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            // One try block wraps every element, so the first exception skips all the blocks after
            // it while anything already drawn stays on the page. Failures that end up here include
            // a FieldType with no row where Default is 1, Extinct text that is not a boolean, a
            // position outside the Int16 range, a zero font size, and date text that cannot be
            // parsed.
            try
            {
                // Layout table read by every block below. Its rows carry Default, FieldType,
                // Extinct, FontName, FontSize, Xaxis, Yaxis, FieldName and TagName columns. It is
                // fetched once per page and afterwards only filtered in memory through new
                // DataView objects, so all blocks work from the same snapshot.
                DataTable dtPrintmethod = dataConnection.spPOSPrintMethod("GetPOS_PrintMethodAll", "", "", "", "", "");
                // Company record supplying CompanyName, Address1, Address2, PhoneNo, FaxNo,
                // Location, Pincode, TinNo and GSTNo. Only Rows[0] is ever read, so when several
                // rows come back the first one is used. When none come back, the first enabled
                // block that reads the record throws and ends the page there.
                DataTable dtCompanyName = dataConnection.spPOSPrintMethod("GetCompanyDetails", "", "", "", "", "");
                // The view starts with no filter or sort over the table's current rows. The
                // RowFilter assigned on the next line narrows it to the logo's layout row.
                DataView dvLogoscrprint = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                // Selects the default layout row for the logo element. The brackets quote the
                // Default column name inside the DataColumn filter expression; FieldType is
                // compared as exact text.
                dvLogoscrprint.RowFilter = "[Default]=1 AND FieldType='logoSB'";
                // ToTable(true) keeps only distinct rows across all columns, so exact duplicates
                // collapse into one. Two different default rows for the same FieldType both
                // survive, and only Rows[0] of them is read below. An empty result makes Rows[0]
                // throw IndexOutOfRangeException, and nothing on the page is drawn.
                DataTable dtLogoscrprint = dvLogoscrprint.ToTable(true);
                // Extinct acts as the on/off switch for the logo. Convert.ToBoolean accepts only
                // the texts true and false, in any letter case, which is what a bit column
                // converts to. Any other text, such as a digit, throws FormatException and ends
                // the whole page.
                Boolean logoscrprint = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtLogoscrprint.Rows[0]["Extinct"]), ""));

                // Shared by the logo and the JathagamPhoto block further down. The photo block
                // overwrites both, so after it runs they hold the photo position, not the logo
                // position.
                int xaxis = 0;
                int yaxis = 0;
                // With the logo switched off, nothing is drawn here and no CompanyMaster query is
                // sent.
                if (logoscrprint == true)
                {
                    // Reads the stored image bytes and their length from CompanyMaster. With no
                    // WHERE or ORDER BY, Rows[0] is whichever row the server returns first, and an
                    // empty table makes Rows[0] throw, ending the page before any text is drawn.
                    DataTable dt = dataConnection.GetDataByCommandText("SELECT DATALENGTH(Photo) AS PhotoLength,Photo,PhotoPath FROM dbo.CompanyMaster");
                    // Convert.ToString turns the SQL length into decimal text; for example, a
                    // 2048-byte image gives "2048". The test below compares that text as a string,
                    // not as a number.
                    string PhotoLength = Convert.ToString(dt.Rows[0]["PhotoLength"]);
                    // Any stored length other than exactly "6" is treated as a real image and
                    // written to a file. A length of exactly 6, or a NULL Photo, whose DATALENGTH
                    // is NULL and converts to an empty string, draws the bundled placeholder
                    // instead.
                    if (PhotoLength != "6" && PhotoLength != "")
                    {
                        // DATALENGTH is non-NULL only when Photo is non-NULL, so reaching this
                        // branch means Photo holds bytes and the cast to byte[] applies to that
                        // binary value.
                        byte[] photoBytes = (byte[])dt.Rows[0]["Photo"];
                        // The file name is the current local time as a Windows file time in
                        // 100-nanosecond ticks. It has no folder, so the file lands in the
                        // process's current working directory, and is removed once the logo is
                        // drawn.
                        string photofilename = Convert.ToString(DateTime.Now.ToFileTime());
                        // CreateNew throws IOException when a file with this name already exists.
                        // That can happen if two pages read the same clock value while printing
                        // into the same working directory; the catch then ends the page.
                        System.IO.FileStream fs = new System.IO.FileStream(photofilename, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write);
                        // Writes the whole stored byte array in one call. The image format is
                        // whatever was stored, and Image.FromFile below detects it from the file
                        // contents rather than from an extension, since the name has none.
                        fs.Write(photoBytes, 0, photoBytes.Length);
                        fs.Flush();
                        // Closing flushes and releases the handle so the complete file is on disk
                        // before it is read back as an image.
                        fs.Close();
                        // Image.FromFile keeps the file open for as long as the Image object
                        // lives. Bytes that are not a recognised image format make it throw
                        // OutOfMemoryException, which the catch handles like any other failure.
                        System.Drawing.Image img = System.Drawing.Image.FromFile(photofilename);
                        // The logo's position comes from the same layout row that switched it on,
                        // not from CompanyMaster.
                        string Hdr1logoXaxis = CommonMethod.isnull(Convert.ToString(dtLogoscrprint.Rows[0]["Xaxis"]), "");
                        string Hdr1logoYaxis = CommonMethod.isnull(Convert.ToString(dtLogoscrprint.Rows[0]["Yaxis"]), "");
                        // Convert.ToInt16 parses the text as a whole number in the range -32768 to
                        // 32767. A decimal such as "12.5" throws FormatException, and a larger
                        // value such as "40000" throws OverflowException.
                        xaxis = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Hdr1logoXaxis), "0"));
                        yaxis = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Hdr1logoYaxis), "0"));
                        // The Int16 values widen to int for the Point. For example, Xaxis "40" and
                        // Yaxis "15" give Point(40, 15), the top-left corner of the logo.
                        Point p = new Point(xaxis, yaxis);
                        // DrawImage with only a Point draws the image at its physical size, which
                        // is derived from its pixel dimensions and stored resolution. A file with
                        // a high DPI setting therefore prints smaller than one with the same pixel
                        // count at a lower DPI.
                        e.Graphics.DrawImage(img, p);
                        // Dispose has to run before File.Delete. While the Image is alive, GDI+
                        // holds the file open, and the delete would throw IOException.
                        img.Dispose();
                        // Removes the temporary copy after drawing. The drawn pixels are already
                        // on the page, so they do not depend on the file any more.
                        System.IO.File.Delete(photofilename);
                    }
                    else
                    {
                        // Bundled placeholder drawn when the stored length is "6" or empty. It
                        // reads the same Xaxis and Yaxis columns as the stored logo, so either
                        // image lands at the same spot.
                        System.Drawing.Image img = Properties.Resources.No_Image_Available;
                        string Hdr1logoXaxis = CommonMethod.isnull(Convert.ToString(dtLogoscrprint.Rows[0]["Xaxis"]), "");
                        string Hdr1logoYaxis = CommonMethod.isnull(Convert.ToString(dtLogoscrprint.Rows[0]["Yaxis"]), "");
                        xaxis = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Hdr1logoXaxis), "0"));
                        yaxis = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Hdr1logoYaxis), "0"));
                        Point p = new Point(xaxis, yaxis);
                        // Same physical-size rule as the stored logo, so the placeholder's printed
                        // size follows its own pixel size and resolution.
                        e.Graphics.DrawImage(img, p);
                    }
                }

                // Company name element. The text comes from the company record, while the font,
                // position and on/off flag come from the CompanySB layout row.
                DataView dvCompanySBprint = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvCompanySBprint.RowFilter = "[Default]=1 AND FieldType='CompanySB'";
                DataTable dtCompanySBprint = dvCompanySBprint.ToTable(true);
                // A missing CompanySB default row or bad Extinct text throws here, so the logo may
                // print but nothing from the company name downward does.
                Boolean CompanySBprint = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtCompanySBprint.Rows[0]["Extinct"]), ""));
                // CompanyNameValue heads the chain of Y variables. Each later element that is
                // switched off copies the previous element's Y into its own variable.
                float CompanyNameValue = 0;
                if (CompanySBprint == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtCompanySBprint.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtCompanySBprint.Rows[0]["FontSize"]), "");
                    // Builds a bold font in the FontName family at FontSize units, where the
                    // constructor's default unit is the point. A size of 0 makes the Font
                    // constructor throw ArgumentException, so FontSize has to hold a positive
                    // whole number. Decimals such as "10.5" already fail at Convert.ToInt16.
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtCompanySBprint.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtCompanySBprint.Rows[0]["Yaxis"]), "");
                    // Left edge of the company name text.
                    int CMpanyXaxis = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    // The Int16 result converts implicitly to float. For example, Yaxis "25"
                    // stores 25f, which is both the drawing position and the value passed down the
                    // chain.
                    CompanyNameValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    // Only the first row of the company data is read.
                    string CompanyName = CommonMethod.isnull(Convert.ToString(dtCompanyName.Rows[0]["CompanyName"]), "");
                    // DrawString with a point anchors the top-left corner of the text at (X, Y)
                    // and does not wrap, so a long name runs to the right. Every text element in
                    // this method uses Brushes.Black.
                    e.Graphics.DrawString(CompanyName, print_font, Brushes.Black, CMpanyXaxis, CompanyNameValue);
                }
                else
                {
                    // With the company name switched off, the chain starts from a fixed 20 instead
                    // of a configured Y. For example, if FillSpace1SB is also off, TagNameValue
                    // becomes 20 as well.
                    CompanyNameValue = 20;
                }

                // First fill-space element. Unlike most blocks, it prints the TagName column, a
                // caption stored in the layout row itself, rather than a company or form value.
                DataView dvContentSBprint = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvContentSBprint.RowFilter = "[Default]=1 AND FieldType='FillSpace1SB'";
                DataTable dtContentSBprint = dvContentSBprint.ToTable(true);
                Boolean ContentSBprint = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtContentSBprint.Rows[0]["Extinct"]), ""));
                float TagNameValue = 0;
                if (ContentSBprint == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtContentSBprint.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtContentSBprint.Rows[0]["FontSize"]), "");
                    // The same bold font recipe as the company name, read from this element's own
                    // FontName and FontSize columns, so every element can have its own typeface
                    // and size.
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtContentSBprint.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtContentSBprint.Rows[0]["Yaxis"]), "");
                    int TagX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    TagNameValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    // TagName is drawn exactly as stored, with no form or company value appended.
                    string TagName = CommonMethod.isnull(Convert.ToString(dtContentSBprint.Rows[0]["TagName"]), "");
                    e.Graphics.DrawString(TagName, print_font, Brushes.Black, TagX, TagNameValue);
                }
                else
                {
                    // When switched off, this takes CompanyNameValue, which is either the
                    // configured company Y or the fixed 20.
                    TagNameValue = CompanyNameValue;
                }

                // Address1SB prints the company's first address line from the company record.
                DataView dvAddress1SBprint = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvAddress1SBprint.RowFilter = "[Default]=1 AND FieldType='Address1SB'";
                DataTable dtAddress1SBprint = dvAddress1SBprint.ToTable(true);
                Boolean Address1SBprint = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtAddress1SBprint.Rows[0]["Extinct"]), ""));
                float Address1Value = 0;
                if (Address1SBprint == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtAddress1SBprint.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtAddress1SBprint.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtAddress1SBprint.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtAddress1SBprint.Rows[0]["Yaxis"]), "");
                    int Address1X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    Address1Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    // Address1 prints bare: unlike the phone, fax and later company fields, no
                    // FieldName caption is put in front of it.
                    string Address1 = CommonMethod.isnull(Convert.ToString(dtCompanyName.Rows[0]["Address1"]), "");
                    e.Graphics.DrawString(Address1, print_font, Brushes.Black, Address1X, Address1Value);
                }
                else
                {
                    // Takes TagNameValue when off. For example, with the company name on at Y 10
                    // and FillSpace1SB off, TagNameValue is 10, so Address1Value is also 10.
                    Address1Value = TagNameValue;
                }

                // Second company address line, built by the same recipe and reading Address2 from
                // the company record.
                DataView dvAddress2SBprint = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvAddress2SBprint.RowFilter = "[Default]=1 AND FieldType='Address2SB'";
                DataTable dtAddress2SBprint = dvAddress2SBprint.ToTable(true);
                Boolean Address2SBprint = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtAddress2SBprint.Rows[0]["Extinct"]), ""));
                float Address2Value = 0;
                if (Address2SBprint == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtAddress2SBprint.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtAddress2SBprint.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtAddress2SBprint.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtAddress2SBprint.Rows[0]["Yaxis"]), "");
                    int Address2X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    Address2Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    // Address2 also prints without a caption, so any label text has to be part of
                    // the stored address itself.
                    string address2 = CommonMethod.isnull(Convert.ToString(dtCompanyName.Rows[0]["Address2"]), "");
                    e.Graphics.DrawString(address2, print_font, Brushes.Black, Address2X, Address2Value);
                }
                else
                {
                    // A disabled Address2 takes Address1Value, keeping the chain unbroken for the
                    // phone element that follows.
                    Address2Value = Address1Value;
                }

                // Phone element. It is the first company block that puts the layout row's
                // FieldName caption in front of its value.
                DataView dvPhoneNoSBprint = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvPhoneNoSBprint.RowFilter = "[Default]=1 AND FieldType='PhoneNoSB'";
                DataTable dtPhoneNoSBprint = dvPhoneNoSBprint.ToTable(true);
                Boolean PhoneNoSBprint = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtPhoneNoSBprint.Rows[0]["Extinct"]), ""));
                float PhoneValue = 0;
                if (PhoneNoSBprint == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtPhoneNoSBprint.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtPhoneNoSBprint.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtPhoneNoSBprint.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtPhoneNoSBprint.Rows[0]["Yaxis"]), "");
                    int PhoneX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    PhoneValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    // FieldName serves as a printed caption in this and every later text block,
                    // not as a column lookup key.
                    string Field = CommonMethod.isnull(Convert.ToString(dtPhoneNoSBprint.Rows[0]["FieldName"]), "");
                    // The caption and value are joined with nothing added between them, so any
                    // spacing has to be stored in FieldName. For example, FieldName "Ph: " with
                    // PhoneNo "123" prints "Ph: 123".
                    string address3 = Field + CommonMethod.isnull(Convert.ToString(dtCompanyName.Rows[0]["PhoneNo"]), "");
                    e.Graphics.DrawString(address3, print_font, Brushes.Black, PhoneX, PhoneValue);
                }
                else
                {
                    // Takes Address2Value when the phone line is switched off.
                    PhoneValue = Address2Value;
                }

                // Fax element: the FieldName caption followed by the company FaxNo.
                DataView dvFaxNoSBprint = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvFaxNoSBprint.RowFilter = "[Default]=1 AND FieldType='FaxNoSB'";
                DataTable dtFaxNoSBprint = dvFaxNoSBprint.ToTable(true);
                Boolean FaxNoSBprint = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtFaxNoSBprint.Rows[0]["Extinct"]), ""));
                float FaxValue = 0;
                if (FaxNoSBprint == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtFaxNoSBprint.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtFaxNoSBprint.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtFaxNoSBprint.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtFaxNoSBprint.Rows[0]["Yaxis"]), "");
                    int FaxX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    FaxValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtFaxNoSBprint.Rows[0]["FieldName"]), "");
                    // For example, FieldName "Fax:" and FaxNo "456" print "Fax:456", since no
                    // space is inserted.
                    string address4 = Field + CommonMethod.isnull(Convert.ToString(dtCompanyName.Rows[0]["FaxNo"]), "");
                    e.Graphics.DrawString(address4, print_font, Brushes.Black, FaxX, FaxValue);
                }
                else
                {
                    // Takes PhoneValue when the fax line is switched off; if the phone is off too,
                    // this is ultimately Address2Value's value.
                    FaxValue = PhoneValue;
                }

                // Company location element (LocationSB). It is separate from the applicant's
                // Location element further down, which reads a form text box.
                DataView dvLocationSBprint = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvLocationSBprint.RowFilter = "[Default]=1 AND FieldType='LocationSB'";
                DataTable dtLocationSBprint = dvLocationSBprint.ToTable(true);
                Boolean LocationSBprint = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtLocationSBprint.Rows[0]["Extinct"]), ""));
                float locationValue = 0;
                if (LocationSBprint == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtLocationSBprint.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtLocationSBprint.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtLocationSBprint.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtLocationSBprint.Rows[0]["Yaxis"]), "");
                    int locationX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    locationValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtLocationSBprint.Rows[0]["FieldName"]), "");
                    // The layout caption followed by the company record's Location value.
                    string address5 = Field + CommonMethod.isnull(Convert.ToString(dtCompanyName.Rows[0]["Location"]), "");
                    e.Graphics.DrawString(address5, print_font, Brushes.Black, locationX, locationValue);
                }
                else
                {
                    // Takes FaxValue when switched off.
                    locationValue = FaxValue;
                }

                // Pincode element from the company record, with a FieldName caption in front.
                DataView dvPincodeSBprint = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvPincodeSBprint.RowFilter = "[Default]=1 AND FieldType='PincodeSB'";
                DataTable dtPincodeSBprint = dvPincodeSBprint.ToTable(true);
                Boolean PincodeSBprint = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtPincodeSBprint.Rows[0]["Extinct"]), ""));
                float PincodeValue = 0;
                if (PincodeSBprint == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtPincodeSBprint.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtPincodeSBprint.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtPincodeSBprint.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtPincodeSBprint.Rows[0]["Yaxis"]), "");
                    int PincodeX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    PincodeValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtPincodeSBprint.Rows[0]["FieldName"]), "");
                    // Caption and Pincode are concatenated exactly as stored, so the value's own
                    // formatting is kept.
                    string address6 = Field + CommonMethod.isnull(Convert.ToString(dtCompanyName.Rows[0]["Pincode"]), "");
                    e.Graphics.DrawString(address6, print_font, Brushes.Black, PincodeX, PincodeValue);
                }
                else
                {
                    // Takes locationValue when switched off.
                    PincodeValue = locationValue;
                }

                // TinNo element, read from the company record with a caption in front.
                DataView dvTinNoSBprint = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvTinNoSBprint.RowFilter = "[Default]=1 AND FieldType='TinNoSB'";
                DataTable dtTinNoSBprint = dvTinNoSBprint.ToTable(true);
                Boolean TinNoSBprint = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtTinNoSBprint.Rows[0]["Extinct"]), ""));
                float TinNoValue = 0;
                if (TinNoSBprint == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtTinNoSBprint.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtTinNoSBprint.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtTinNoSBprint.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtTinNoSBprint.Rows[0]["Yaxis"]), "");
                    int TinNoX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    TinNoValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtTinNoSBprint.Rows[0]["FieldName"]), "");
                    // For example, FieldName "TIN " and TinNo "789" print "TIN 789"; an empty
                    // TinNo leaves only the caption.
                    string tinno = Field + CommonMethod.isnull(Convert.ToString(dtCompanyName.Rows[0]["TinNo"]), "");
                    e.Graphics.DrawString(tinno, print_font, Brushes.Black, TinNoX, TinNoValue);
                }
                else
                {
                    // Takes PincodeValue when switched off.
                    TinNoValue = PincodeValue;
                }

                // GSTNo element from the company record, the last company-record field printed in
                // the header.
                DataView dvGSTNoSBprint = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvGSTNoSBprint.RowFilter = "[Default]=1 AND FieldType='GSTNoSB'";
                DataTable dtGSTNoSBprint = dvGSTNoSBprint.ToTable(true);
                Boolean GSTNoSBprint = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtGSTNoSBprint.Rows[0]["Extinct"]), ""));
                float GSTNoValue = 0;
                if (GSTNoSBprint == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtGSTNoSBprint.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtGSTNoSBprint.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtGSTNoSBprint.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtGSTNoSBprint.Rows[0]["Yaxis"]), "");
                    int GSTNoX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    GSTNoValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtGSTNoSBprint.Rows[0]["FieldName"]), "");
                    // The caption followed by the stored GSTNo text.
                    string gstno = Field + CommonMethod.isnull(Convert.ToString(dtCompanyName.Rows[0]["GSTNo"]), "");
                    e.Graphics.DrawString(gstno, print_font, Brushes.Black, GSTNoX, GSTNoValue);
                }
                else
                {
                    // Takes TinNoValue when switched off.
                    GSTNoValue = TinNoValue;
                }

                // Second fill-space caption. Like FillSpace1SB, it prints the TagName column and
                // nothing from the form or company.
                DataView dvFillSpace2SBprint = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvFillSpace2SBprint.RowFilter = "[Default]=1 AND FieldType='FillSpace2SB'";
                DataTable dtFillSpace2SBprint = dvFillSpace2SBprint.ToTable(true);
                Boolean FillSpace2SBprint = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtFillSpace2SBprint.Rows[0]["Extinct"]), ""));
                float FillSpaceTagNameValue = 0;
                if (FillSpace2SBprint == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtFillSpace2SBprint.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtFillSpace2SBprint.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtFillSpace2SBprint.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtFillSpace2SBprint.Rows[0]["Yaxis"]), "");
                    int TagX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    FillSpaceTagNameValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    // TagName rather than FieldName supplies the text here, matching the first
                    // fill-space block.
                    string TagName = CommonMethod.isnull(Convert.ToString(dtFillSpace2SBprint.Rows[0]["TagName"]), "");
                    e.Graphics.DrawString(TagName, print_font, Brushes.Black, TagX, FillSpaceTagNameValue);
                }
                else
                {
                    // Takes GSTNoValue when switched off.
                    FillSpaceTagNameValue = GSTNoValue;
                }

                // Bill-number element. It is the first header value taken from the form's controls
                // rather than the company record.
                DataView dvBillnumberSBprint = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvBillnumberSBprint.RowFilter = "[Default]=1 AND FieldType='BillNoSB'";
                DataTable dtBillnumberSBprint = dvBillnumberSBprint.ToTable(true);
                Boolean BillnumberSBprint = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtBillnumberSBprint.Rows[0]["Extinct"]), ""));
                float BillnumberValue = 0;
                if (BillnumberSBprint == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtBillnumberSBprint.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtBillnumberSBprint.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtBillnumberSBprint.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtBillnumberSBprint.Rows[0]["Yaxis"]), "");
                    int BillnumberX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    BillnumberValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtBillnumberSBprint.Rows[0]["FieldName"]), "");
                    // Joins the form label's text, the layout caption and the registration number
                    // text box. For example, label "Reg No", FieldName " : " and number "42" give
                    // "Reg No : 42". The label's on-screen text is what prints, so renaming the
                    // label on the form changes the printout.
                    string Billnumber = labRegistrationNo.Text + Field + txtRegistrationNo.Text ;
                    e.Graphics.DrawString(Billnumber, print_font, Brushes.Black, BillnumberX, BillnumberValue);
                }
                else
                {
                    // Takes FillSpaceTagNameValue when switched off.
                    BillnumberValue = FillSpaceTagNameValue;
                }

                // Registration date element, drawn from the date control's text.
                DataView dvBillDateSBprint = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvBillDateSBprint.RowFilter = "[Default]=1 AND FieldType='BillDateSB'";
                DataTable dtBillDateSBprint = dvBillDateSBprint.ToTable(true);
                Boolean BillDateSBprint = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtBillDateSBprint.Rows[0]["Extinct"]), ""));
                float BillDateValue = 0;
                if (BillDateSBprint == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtBillDateSBprint.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtBillDateSBprint.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtBillDateSBprint.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtBillDateSBprint.Rows[0]["Yaxis"]), "");
                    int BillDateX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    BillDateValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtBillDateSBprint.Rows[0]["FieldName"]), "");
                    // Convert.ToDateTime parses the control's text using the current culture and
                    // throws FormatException on empty or unreadable text. ToString("dd/MM/yyyy")
                    // then writes a two-digit day, a two-digit month and a four-digit year, with
                    // the slash replaced by the culture's date separator; for example, day 5 of
                    // month 3 begins "05/03".
                    string BillDate = Convert.ToDateTime(dp_RegistrationDate.Text).ToString("dd/MM/yyyy");
                    // This block's local Billnumber holds the date label, the caption and the
                    // formatted date, joined with no added spacing.
                    string Billnumber = labRegistrationDate.Text + Field + BillDate;
                    e.Graphics.DrawString(Billnumber, print_font, Brushes.Black, BillDateX, BillDateValue);
                }
                else
                {
                    // Takes BillnumberValue when switched off.
                    BillDateValue = BillnumberValue;
                }

                // LoginUserSB element.
                DataView dvLoginUserSBprint = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvLoginUserSBprint.RowFilter = "[Default]=1 AND FieldType='LoginUserSB'";
                DataTable dtLoginUserSBprint = dvLoginUserSBprint.ToTable(true);
                Boolean LoginUserSBprint = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtLoginUserSBprint.Rows[0]["Extinct"]), ""));
                float LoginUserValue = 0;
                if (LoginUserSBprint == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtLoginUserSBprint.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtLoginUserSBprint.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtLoginUserSBprint.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtLoginUserSBprint.Rows[0]["Yaxis"]), "");
                    int LoginUserX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    LoginUserValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtLoginUserSBprint.Rows[0]["FieldName"]), "");
                    // Only the FieldName caption is printed; no user value from the form or
                    // session is appended.
                    string LoginUser = Field ?? "" ;
                    e.Graphics.DrawString(LoginUser, print_font, Brushes.Black, LoginUserX, LoginUserValue);
                }
                else
                {
                    // Takes BillDateValue when switched off.
                    LoginUserValue = BillDateValue;
                }

                // LoginterminalSB element, built like the login-user line from the FieldName
                // caption alone.
                DataView dvLoginterminalSBprint = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvLoginterminalSBprint.RowFilter = "[Default]=1 AND FieldType='LoginterminalSB'";
                DataTable dtLoginterminalSBprint = dvLoginterminalSBprint.ToTable(true);
                Boolean LoginterminalSBprint = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtLoginterminalSBprint.Rows[0]["Extinct"]), ""));
                float LoginterminalValue = 0;
                if (LoginterminalSBprint == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtLoginterminalSBprint.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtLoginterminalSBprint.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtLoginterminalSBprint.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtLoginterminalSBprint.Rows[0]["Yaxis"]), "");
                    int LoginterminalX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    LoginterminalValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtLoginterminalSBprint.Rows[0]["FieldName"]), "");
                    // The caption is the whole printed text, so changing what this element shows
                    // means editing the layout row, not the form.
                    string Loginterminal = Field ?? "";
                    e.Graphics.DrawString(Loginterminal, print_font, Brushes.Black, LoginterminalX, LoginterminalValue);
                }
                else
                {
                    // Takes LoginUserValue when switched off.
                    LoginterminalValue = LoginUserValue;
                }

                // Line1SB element, printed as its FieldName text.
                DataView dvLine1SBprint = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvLine1SBprint.RowFilter = "[Default]=1 AND FieldType='Line1SB'";
                DataTable dtLine1SBprint = dvLine1SBprint.ToTable(true);
                Boolean Line1SBprint = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtLine1SBprint.Rows[0]["Extinct"]), ""));
                float Line1Value = 0;
                if (Line1SBprint == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtLine1SBprint.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtLine1SBprint.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtLine1SBprint.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtLine1SBprint.Rows[0]["Yaxis"]), "");
                    int Line1X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    Line1Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtLine1SBprint.Rows[0]["FieldName"]), "");
                    // Whatever characters the layout row stores are drawn as text in the bold
                    // font; no GDI line is drawn.
                    string Line1 = Field ?? "";
                    e.Graphics.DrawString(Line1, print_font, Brushes.Black, Line1X, Line1Value);
                }
                else
                {
                    // Takes LoginterminalValue when switched off.
                    Line1Value = LoginterminalValue;
                }

                // ColumnHeaderSB element, another caption-only line taken entirely from the layout
                // row.
                DataView dvColumnHeaderSBprint = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvColumnHeaderSBprint.RowFilter = "[Default]=1 AND FieldType='ColumnHeaderSB'";
                DataTable dtColumnHeaderSBprint = dvColumnHeaderSBprint.ToTable(true);
                Boolean ColumnHeaderSBprint = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtColumnHeaderSBprint.Rows[0]["Extinct"]), ""));
                float ColumnHeaderValue = 0;
                if (ColumnHeaderSBprint == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtColumnHeaderSBprint.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtColumnHeaderSBprint.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtColumnHeaderSBprint.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtColumnHeaderSBprint.Rows[0]["Yaxis"]), "");
                    int ColumnHeaderX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    ColumnHeaderValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtColumnHeaderSBprint.Rows[0]["FieldName"]), "");
                    // The header text comes from FieldName alone; the form contributes nothing to
                    // it.
                    string ColumnHeader = Field ?? "";
                    e.Graphics.DrawString(ColumnHeader, print_font, Brushes.Black, ColumnHeaderX, ColumnHeaderValue);
                }
                else
                {
                    // Takes Line1Value when switched off.
                    ColumnHeaderValue = Line1Value;
                }

                // Line2SB element, printed as its stored FieldName text like Line1SB.
                DataView dvLine2SBprint = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvLine2SBprint.RowFilter = "[Default]=1 AND FieldType='Line2SB'";
                DataTable dtLine2SBprint = dvLine2SBprint.ToTable(true);
                Boolean Line2SBprint = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtLine2SBprint.Rows[0]["Extinct"]), ""));
                float Line2Value = 0;
                if (Line2SBprint == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtLine2SBprint.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtLine2SBprint.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtLine2SBprint.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtLine2SBprint.Rows[0]["Yaxis"]), "");
                    int Line2X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    Line2Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtLine2SBprint.Rows[0]["FieldName"]), "");
                    // As with Line1, the stored characters are drawn as a string at the configured
                    // point.
                    string Line2 = Field ?? "";
                    e.Graphics.DrawString(Line2, print_font, Brushes.Black, Line2X, Line2Value);
                }
                else
                {
                    // Takes ColumnHeaderValue when switched off.
                    Line2Value = ColumnHeaderValue;
                }

                // CompanyTagValue1SB element, a caption-only line from the layout row.
                DataView dvCompanyTagValue1SBprint = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvCompanyTagValue1SBprint.RowFilter = "[Default]=1 AND FieldType='CompanyTagValue1SB'";
                DataTable dtCompanyTagValue1SBprint = dvCompanyTagValue1SBprint.ToTable(true);
                Boolean CompanyTagValue1SBprint = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtCompanyTagValue1SBprint.Rows[0]["Extinct"]), ""));
                float TagValue1Value = 0;
                if (CompanyTagValue1SBprint == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtCompanyTagValue1SBprint.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtCompanyTagValue1SBprint.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtCompanyTagValue1SBprint.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtCompanyTagValue1SBprint.Rows[0]["Yaxis"]), "");
                    int TagValue1X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    TagValue1Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtCompanyTagValue1SBprint.Rows[0]["FieldName"]), "");
                    // Prints FieldName only; nothing from the company record is added despite the
                    // element name.
                    string TagValue1 = Field ?? "";
                    e.Graphics.DrawString(TagValue1, print_font, Brushes.Black, TagValue1X, TagValue1Value);
                }
                else
                {
                    // Takes Line2Value when switched off.
                    TagValue1Value = Line2Value;
                }

                // CompanyTagValue2SB element, the last of the header lines built from layout
                // captions.
                DataView dvCompanyTagValue2SBprint = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvCompanyTagValue2SBprint.RowFilter = "[Default]=1 AND FieldType='CompanyTagValue2SB'";
                DataTable dtCompanyTagValue2SBprint = dvCompanyTagValue2SBprint.ToTable(true);
                Boolean CompanyTagValue2SBprint = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtCompanyTagValue2SBprint.Rows[0]["Extinct"]), ""));
                float TagValue2Value = 0;
                if (CompanyTagValue2SBprint == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtCompanyTagValue2SBprint.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtCompanyTagValue2SBprint.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtCompanyTagValue2SBprint.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtCompanyTagValue2SBprint.Rows[0]["Yaxis"]), "");
                    int TagValue2X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    TagValue2Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtCompanyTagValue2SBprint.Rows[0]["FieldName"]), "");
                    // Caption-only text, drawn exactly as stored.
                    string TagValue2 = Field ?? "";
                    e.Graphics.DrawString(TagValue2, print_font, Brushes.Black, TagValue2X, TagValue2Value);
                }
                else
                {
                    // Takes TagValue1Value when switched off. TagValue2Value is the Y handed to
                    // the first applicant-detail element.
                    TagValue2Value = TagValue1Value;
                }
                // First applicant-detail element. From here down to MobileNo, the text is the form
                // label's text, then the layout caption, then the matching text box.
                DataView dvMemberName = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvMemberName.RowFilter = "[Default]=1 AND FieldType='MemberName'";
                DataTable dtMemberName = dvMemberName.ToTable(true);
                Boolean MemberName = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtMemberName.Rows[0]["Extinct"]), ""));
                float MemberNameValue = 0;
                if (MemberName == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtMemberName.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtMemberName.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtMemberName.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtMemberName.Rows[0]["Yaxis"]), "");
                    int MemberNameX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    MemberNameValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtMemberName.Rows[0]["FieldName"]), "");
                    // For example, label "Name", FieldName " : " and txtName "Ravi" print "Name :
                    // Ravi". An empty text box still prints the label and caption.
                    string MemberNameFieldName = labName.Text + Field + txtName.Text;
                    e.Graphics.DrawString(MemberNameFieldName, print_font, Brushes.Black, MemberNameX, MemberNameValue);
                }
                else
                {
                    // Takes TagValue2Value when switched off.
                    MemberNameValue = TagValue2Value;
                }
                // Gender element. Its value comes from a radio group rather than a text box.
                DataView dvGender = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvGender.RowFilter = "[Default]=1 AND FieldType='Gender'";
                DataTable dtGender = dvGender.ToTable(true);
                Boolean Gender = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtGender.Rows[0]["Extinct"]), ""));
                float GenderValue = 0;
                if (Gender == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtGender.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtGender.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtGender.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtGender.Rows[0]["Yaxis"]), "");
                    int GenderX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    GenderValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtGender.Rows[0]["FieldName"]), "");
                    // EditValue is an object, and string concatenation calls its ToString; a null
                    // EditValue adds nothing. For example, "Gender" + " : " + null prints "Gender
                    // : ".
                    string GenderFieldName = labGender.Text + Field + radGroupGender.EditValue;
                    e.Graphics.DrawString(GenderFieldName, print_font, Brushes.Black, GenderX, GenderValue);
                }
                else
                {
                    // Takes MemberNameValue when switched off.
                    GenderValue = MemberNameValue;
                }
                // Religion element: label, caption and txtReligion.
                DataView dvReligion = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvReligion.RowFilter = "[Default]=1 AND FieldType='Religion'";
                DataTable dtReligion = dvReligion.ToTable(true);
                Boolean Religion = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtReligion.Rows[0]["Extinct"]), ""));
                float ReligionValue = 0;
                if (Religion == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtReligion.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtReligion.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtReligion.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtReligion.Rows[0]["Yaxis"]), "");
                    int ReligionX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    ReligionValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtReligion.Rows[0]["FieldName"]), "");
                    // Printed exactly as typed, with no trimming or case change.
                    string ReligionFieldName = labReligion.Text +Field+txtReligion.Text;
                    e.Graphics.DrawString(ReligionFieldName, print_font, Brushes.Black, ReligionX, ReligionValue);
                }
                else
                {
                    // Takes GenderValue when switched off.
                    ReligionValue = GenderValue;
                }
                // Caste element, built by the same label, caption and text box recipe.
                DataView dvCaste = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvCaste.RowFilter = "[Default]=1 AND FieldType='Caste'";
                DataTable dtCaste = dvCaste.ToTable(true);
                Boolean Caste = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtCaste.Rows[0]["Extinct"]), ""));
                float CasteValue = 0;
                if (Caste == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtCaste.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtCaste.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtCaste.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtCaste.Rows[0]["Yaxis"]), "");
                    int CasteX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    CasteValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtCaste.Rows[0]["FieldName"]), "");
                    // For example, label "Caste", caption ": " and an empty txtCaste print "Caste:
                    // ".
                    string CasteFieldName = labCaste.Text + Field + txtCaste.Text;
                    e.Graphics.DrawString(CasteFieldName, print_font, Brushes.Black, CasteX, CasteValue);
                }
                else
                {
                    // Takes ReligionValue when switched off.
                    CasteValue = ReligionValue;
                }
                // SubSection element.
                DataView dvSubSection = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvSubSection.RowFilter = "[Default]=1 AND FieldType='SubSection'";
                DataTable dtSubSection = dvSubSection.ToTable(true);
                Boolean SubSection = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtSubSection.Rows[0]["Extinct"]), ""));
                float SubSectionValue = 0;
                if (SubSection == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtSubSection.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtSubSection.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtSubSection.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtSubSection.Rows[0]["Yaxis"]), "");
                    int SubSectionX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    SubSectionValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtSubSection.Rows[0]["FieldName"]), "");
                    // The label, caption and text box are joined in that fixed order with no
                    // separators added.
                    string SubSectionFieldName = labSubSection.Text + Field + txtSubSection.Text;
                    e.Graphics.DrawString(SubSectionFieldName, print_font, Brushes.Black, SubSectionX, SubSectionValue);
                }
                else
                {
                    // Takes CasteValue when switched off.
                    SubSectionValue = CasteValue;
                }
                // MaritalStatus element, read from txtMaritalStatus rather than a selection
                // control.
                DataView dvMaritalStatus = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvMaritalStatus.RowFilter = "[Default]=1 AND FieldType='MaritalStatus'";
                DataTable dtMaritalStatus = dvMaritalStatus.ToTable(true);
                Boolean MaritalStatus = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtMaritalStatus.Rows[0]["Extinct"]), ""));
                float MaritalStatusValue = 0;
                if (MaritalStatus == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtMaritalStatus.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtMaritalStatus.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtMaritalStatus.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtMaritalStatus.Rows[0]["Yaxis"]), "");
                    int MaritalStatusX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    MaritalStatusValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtMaritalStatus.Rows[0]["FieldName"]), "");
                    // The text box content is printed as typed.
                    string MaritalStatusFieldName = labMaritalStatus.Text + Field + txtMaritalStatus.Text;
                    e.Graphics.DrawString(MaritalStatusFieldName, print_font, Brushes.Black, MaritalStatusX, MaritalStatusValue);
                }
                else
                {
                    // Takes SubSectionValue when switched off.
                    MaritalStatusValue = SubSectionValue;
                }
                // Date-of-birth element.
                DataView dvDOB = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvDOB.RowFilter = "[Default]=1 AND FieldType='DOB'";
                DataTable dtDOB = dvDOB.ToTable(true);
                Boolean DOB = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtDOB.Rows[0]["Extinct"]), ""));
                float DOBValue = 0;
                if (DOB == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtDOB.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtDOB.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtDOB.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtDOB.Rows[0]["Yaxis"]), "");
                    int DOBX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    DOBValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtDOB.Rows[0]["FieldName"]), "");
                    // Uses the same parse and dd/MM/yyyy reformat as the registration date. Empty
                    // or unparseable dt_DOB text throws FormatException and skips every element
                    // after this one, including Age and the chart cells.
                    string DOBText = Convert.ToDateTime(dt_DOB.Text).ToString("dd/MM/yyyy");
                    // The label, caption and formatted date are joined without added spacing.
                    string DOBFieldName = labDOB.Text + Field + DOBText;
                    e.Graphics.DrawString(DOBFieldName, print_font, Brushes.Black, DOBX, DOBValue);
                }
                else
                {
                    // Takes MaritalStatusValue when switched off.
                    DOBValue = MaritalStatusValue;
                }
                // Age element.
                DataView dvAge = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvAge.RowFilter = "[Default]=1 AND FieldType='Age'";
                DataTable dtAge = dvAge.ToTable(true);
                Boolean Age = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtAge.Rows[0]["Extinct"]), ""));
                float AgeValue = 0;
                if (Age == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtAge.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtAge.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtAge.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtAge.Rows[0]["Yaxis"]), "");
                    int AgeX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    AgeValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtAge.Rows[0]["FieldName"]), "");
                    // Age is printed from txtAge exactly as typed; nothing here derives it from
                    // the date of birth.
                    string AgeFieldName = labAge.Text + Field + txtAge.Text;
                    e.Graphics.DrawString(AgeFieldName, print_font, Brushes.Black, AgeX, AgeValue);
                }
                else
                {
                    // Takes DOBValue when switched off.
                    AgeValue = DOBValue;
                }
                // Educational qualification element.
                DataView dvEducationalQualification = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvEducationalQualification.RowFilter = "[Default]=1 AND FieldType='EducationalQualification'";
                DataTable dtEducationalQualification = dvEducationalQualification.ToTable(true);
                Boolean EducationalQualification = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtEducationalQualification.Rows[0]["Extinct"]), ""));
                float EducationalQualificationValue = 0;
                if (EducationalQualification == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtEducationalQualification.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtEducationalQualification.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtEducationalQualification.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtEducationalQualification.Rows[0]["Yaxis"]), "");
                    int EducationalQualificationX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    EducationalQualificationValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtEducationalQualification.Rows[0]["FieldName"]), "");
                    // A long qualification string is drawn on one line with no wrapping, so its
                    // width depends on the font size chosen for this row.
                    string EducationalQualificationFieldName = labEducationalQualification.Text + Field + txtEducationalQualification.Text;
                    e.Graphics.DrawString(EducationalQualificationFieldName, print_font, Brushes.Black, EducationalQualificationX, EducationalQualificationValue);
                }
                else
                {
                    // Takes AgeValue when switched off.
                    EducationalQualificationValue = AgeValue;
                }
                // Height element. The local bool named Height hides the form's inherited Height
                // property for the rest of the method, so any later use of Height here means this
                // flag.
                DataView dvHeight = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvHeight.RowFilter = "[Default]=1 AND FieldType='Height'";
                DataTable dtHeight = dvHeight.ToTable(true);
                Boolean Height = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtHeight.Rows[0]["Extinct"]), ""));
                float HeightValue = 0;
                if (Height == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtHeight.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtHeight.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtHeight.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtHeight.Rows[0]["Yaxis"]), "");
                    int HeightX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    HeightValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtHeight.Rows[0]["FieldName"]), "");
                    // The height text is printed as typed; no units are added by the code.
                    string HeightFieldName = labHeight.Text + Field + txtHeight.Text;
                    e.Graphics.DrawString(HeightFieldName, print_font, Brushes.Black, HeightX, HeightValue);
                }
                else
                {
                    // Takes EducationalQualificationValue when switched off.
                    HeightValue = EducationalQualificationValue;
                }
                // Business and work element.
                DataView dvBusinessAndWork = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvBusinessAndWork.RowFilter = "[Default]=1 AND FieldType='BusinessAndWork'";
                DataTable dtBusinessAndWork = dvBusinessAndWork.ToTable(true);
                Boolean BusinessAndWork = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtBusinessAndWork.Rows[0]["Extinct"]), ""));
                float BusinessAndWorkValue = 0;
                if (BusinessAndWork == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtBusinessAndWork.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtBusinessAndWork.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtBusinessAndWork.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtBusinessAndWork.Rows[0]["Yaxis"]), "");
                    int BusinessAndWorkX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    BusinessAndWorkValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtBusinessAndWork.Rows[0]["FieldName"]), "");
                    // The label, caption and txtBusinessAndWork are joined in order.
                    string BusinessAndWorkFieldName = labBusinessAndWork.Text + Field + txtBusinessAndWork.Text;
                    e.Graphics.DrawString(BusinessAndWorkFieldName, print_font, Brushes.Black, BusinessAndWorkX, BusinessAndWorkValue);
                }
                else
                {
                    // Takes HeightValue when switched off.
                    BusinessAndWorkValue = HeightValue;
                }
                // Property detail element.
                DataView dvPropertyDetail = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvPropertyDetail.RowFilter = "[Default]=1 AND FieldType='PropertyDetail'";
                DataTable dtPropertyDetail = dvPropertyDetail.ToTable(true);
                Boolean PropertyDetail = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtPropertyDetail.Rows[0]["Extinct"]), ""));
                float PropertyDetailValue = 0;
                if (PropertyDetail == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtPropertyDetail.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtPropertyDetail.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtPropertyDetail.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtPropertyDetail.Rows[0]["Yaxis"]), "");
                    int PropertyDetailX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    PropertyDetailValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtPropertyDetail.Rows[0]["FieldName"]), "");
                    // For multi-line text, DrawString starts a new line at each line break, with
                    // every line left-aligned at X.
                    string PropertyDetailFieldName = labPropertyDetail.Text + Field + txtPropertyDetail.Text;
                    e.Graphics.DrawString(PropertyDetailFieldName, print_font, Brushes.Black, PropertyDetailX, PropertyDetailValue);
                }
                else
                {
                    // Takes BusinessAndWorkValue when switched off.
                    PropertyDetailValue = BusinessAndWorkValue;
                }
                // Monthly income element.
                DataView dvMonthlyIncome = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvMonthlyIncome.RowFilter = "[Default]=1 AND FieldType='MonthlyIncome'";
                DataTable dtMonthlyIncome = dvMonthlyIncome.ToTable(true);
                Boolean MonthlyIncome = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtMonthlyIncome.Rows[0]["Extinct"]), ""));
                float MonthlyIncomeValue = 0;
                if (MonthlyIncome == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtMonthlyIncome.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtMonthlyIncome.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtMonthlyIncome.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtMonthlyIncome.Rows[0]["Yaxis"]), "");
                    int MonthlyIncomeX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    MonthlyIncomeValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtMonthlyIncome.Rows[0]["FieldName"]), "");
                    // Income is printed as the raw text box text, with no number or currency
                    // formatting.
                    string MonthlyIncomeFieldName = labMonthlyIncome.Text + Field + txtMonthlyIncome.Text;
                    e.Graphics.DrawString(MonthlyIncomeFieldName, print_font, Brushes.Black, MonthlyIncomeX, MonthlyIncomeValue);
                }
                else
                {
                    // Takes PropertyDetailValue when switched off.
                    MonthlyIncomeValue = PropertyDetailValue;
                }
                // Workplace element.
                DataView dvWorkPlace = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvWorkPlace.RowFilter = "[Default]=1 AND FieldType='WorkPlace'";
                DataTable dtWorkPlace = dvWorkPlace.ToTable(true);
                Boolean WorkPlace = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtWorkPlace.Rows[0]["Extinct"]), ""));
                float WorkPlaceValue = 0;
                if (WorkPlace == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtWorkPlace.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtWorkPlace.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtWorkPlace.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtWorkPlace.Rows[0]["Yaxis"]), "");
                    int WorkPlaceX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    WorkPlaceValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtWorkPlace.Rows[0]["FieldName"]), "");
                    // The label text, layout caption and txtWorkPlace are concatenated.
                    string WorkPlaceFieldName = labWorkPlace.Text + Field + txtWorkPlace.Text;
                    e.Graphics.DrawString(WorkPlaceFieldName, print_font, Brushes.Black, WorkPlaceX, WorkPlaceValue);
                }
                else
                {
                    // Takes MonthlyIncomeValue when switched off.
                    WorkPlaceValue = MonthlyIncomeValue;
                }
                // Father's name element, the first of the family-detail lines.
                DataView dvFatherName = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvFatherName.RowFilter = "[Default]=1 AND FieldType='FatherName'";
                DataTable dtFatherName = dvFatherName.ToTable(true);
                Boolean FatherName = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtFatherName.Rows[0]["Extinct"]), ""));
                float FatherNameValue = 0;
                if (FatherName == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtFatherName.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtFatherName.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtFatherName.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtFatherName.Rows[0]["Yaxis"]), "");
                    int FatherNameX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    FatherNameValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtFatherName.Rows[0]["FieldName"]), "");
                    // Built from labFatherName, the caption and txtFatherName.
                    string FatherNameFieldName = labFatherName.Text + Field + txtFatherName.Text;
                    e.Graphics.DrawString(FatherNameFieldName, print_font, Brushes.Black, FatherNameX, FatherNameValue);
                }
                else
                {
                    // Takes WorkPlaceValue when switched off.
                    FatherNameValue = WorkPlaceValue;
                }
                // Mother's name element.
                DataView dvMotherName = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvMotherName.RowFilter = "[Default]=1 AND FieldType='MotherName'";
                DataTable dtMotherName = dvMotherName.ToTable(true);
                Boolean MotherName = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtMotherName.Rows[0]["Extinct"]), ""));
                float MotherNameValue = 0;
                if (MotherName == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtMotherName.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtMotherName.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtMotherName.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtMotherName.Rows[0]["Yaxis"]), "");
                    int MotherNameX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    MotherNameValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtMotherName.Rows[0]["FieldName"]), "");
                    // Built from labMotherName, the caption and txtMotherName.
                    string MotherNameFieldName = labMotherName.Text + Field + txtMotherName.Text; 
                    e.Graphics.DrawString(MotherNameFieldName, print_font, Brushes.Black, MotherNameX, MotherNameValue);
                }
                else
                {
                    // Takes FatherNameValue when switched off.
                    MotherNameValue = FatherNameValue;
                }
                // Father's occupation element.
                DataView dvFatherOccupation = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvFatherOccupation.RowFilter = "[Default]=1 AND FieldType='FatherOccupation'";
                DataTable dtFatherOccupation = dvFatherOccupation.ToTable(true);
                Boolean FatherOccupation = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtFatherOccupation.Rows[0]["Extinct"]), ""));
                float FatherOccupationValue = 0;
                if (FatherOccupation == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtFatherOccupation.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtFatherOccupation.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtFatherOccupation.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtFatherOccupation.Rows[0]["Yaxis"]), "");
                    int FatherOccupationX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    FatherOccupationValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtFatherOccupation.Rows[0]["FieldName"]), "");
                    // The same label, caption and text box pattern as the name lines.
                    string FatherOccupationFieldName = labFatherOccupation.Text + Field + txtFatherOccupation.Text;
                    e.Graphics.DrawString(FatherOccupationFieldName, print_font, Brushes.Black, FatherOccupationX, FatherOccupationValue);
                }
                else
                {
                    // Takes MotherNameValue when switched off.
                    FatherOccupationValue = MotherNameValue;
                }
                // Mother's occupation element.
                DataView dvMotherOccupation = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvMotherOccupation.RowFilter = "[Default]=1 AND FieldType='MotherOccupation'";
                DataTable dtMotherOccupation = dvMotherOccupation.ToTable(true);
                Boolean MotherOccupation = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtMotherOccupation.Rows[0]["Extinct"]), ""));
                float MotherOccupationValue = 0;
                if (MotherOccupation == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtMotherOccupation.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtMotherOccupation.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtMotherOccupation.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtMotherOccupation.Rows[0]["Yaxis"]), "");
                    int MotherOccupationX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    MotherOccupationValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtMotherOccupation.Rows[0]["FieldName"]), "");
                    // Printed from txtMotherOccupation as typed.
                    string MotherOccupationFieldName = labMotherOccupation.Text + Field + txtMotherOccupation.Text;
                    e.Graphics.DrawString(MotherOccupationFieldName, print_font, Brushes.Black, MotherOccupationX, MotherOccupationValue);
                }
                else
                {
                    // Takes FatherOccupationValue when switched off.
                    MotherOccupationValue = FatherOccupationValue;
                }
                // Brothers element.
                DataView dvBrothers = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvBrothers.RowFilter = "[Default]=1 AND FieldType='Brothers'";
                DataTable dtBrothers = dvBrothers.ToTable(true);
                Boolean Brothers = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtBrothers.Rows[0]["Extinct"]), ""));
                float BrothersValue = 0;
                if (Brothers == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtBrothers.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtBrothers.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtBrothers.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtBrothers.Rows[0]["Yaxis"]), "");
                    int BrothersX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    BrothersValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtBrothers.Rows[0]["FieldName"]), "");
                    // The count or names are printed as typed; nothing checks that the text is
                    // numeric.
                    string BrothersFieldName = labBrothers.Text + Field + txtBrothers.Text;
                    e.Graphics.DrawString(BrothersFieldName, print_font, Brushes.Black, BrothersX, BrothersValue);
                }
                else
                {
                    // Takes MotherOccupationValue when switched off.
                    BrothersValue = MotherOccupationValue;
                }
                // Married brothers element.
                DataView dvMarriedBrothers = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvMarriedBrothers.RowFilter = "[Default]=1 AND FieldType='MarriedBrothers'";
                DataTable dtMarriedBrothers = dvMarriedBrothers.ToTable(true);
                Boolean MarriedBrothers = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtMarriedBrothers.Rows[0]["Extinct"]), ""));
                float MarriedBrothersValue = 0;
                if (MarriedBrothers == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtMarriedBrothers.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtMarriedBrothers.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtMarriedBrothers.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtMarriedBrothers.Rows[0]["Yaxis"]), "");
                    int MarriedBrothersX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    MarriedBrothersValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtMarriedBrothers.Rows[0]["FieldName"]), "");
                    // The label, caption and txtMarriedBrothers are joined; nothing compares this
                    // value with the Brothers text.
                    string MarriedBrothersFieldName = labMarriedBrothers.Text + Field + txtMarriedBrothers.Text;
                    e.Graphics.DrawString(MarriedBrothersFieldName, print_font, Brushes.Black, MarriedBrothersX, MarriedBrothersValue);
                }
                else
                {
                    // Takes BrothersValue when switched off.
                    MarriedBrothersValue = BrothersValue;
                }
                // Sisters element.
                DataView dvSisters = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvSisters.RowFilter = "[Default]=1 AND FieldType='Sisters'";
                DataTable dtSisters = dvSisters.ToTable(true);
                Boolean Sisters = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtSisters.Rows[0]["Extinct"]), ""));
                float SistersValue = 0;
                if (Sisters == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtSisters.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtSisters.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtSisters.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtSisters.Rows[0]["Yaxis"]), "");
                    int SistersX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    SistersValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtSisters.Rows[0]["FieldName"]), "");
                    // Printed from txtSisters as typed.
                    string SistersFieldName = labSisters.Text + Field + txtSisters.Text;
                    e.Graphics.DrawString(SistersFieldName, print_font, Brushes.Black, SistersX, SistersValue);
                }
                else
                {
                    // Takes MarriedBrothersValue when switched off.
                    SistersValue = MarriedBrothersValue;
                }
                // Married sisters element.
                DataView dvMarriedSisters = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvMarriedSisters.RowFilter = "[Default]=1 AND FieldType='MarriedSisters'";
                DataTable dtMarriedSisters = dvMarriedSisters.ToTable(true);
                Boolean MarriedSisters = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtMarriedSisters.Rows[0]["Extinct"]), ""));
                float MarriedSistersValue = 0;
                if (MarriedSisters == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtMarriedSisters.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtMarriedSisters.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtMarriedSisters.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtMarriedSisters.Rows[0]["Yaxis"]), "");
                    int MarriedSistersX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    MarriedSistersValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtMarriedSisters.Rows[0]["FieldName"]), "");
                    // The label, caption and txtMarriedSisters are joined, with no cross-check
                    // against the Sisters value.
                    string MarriedSistersFieldName = labMarriedSisters.Text + Field + txtMarriedSisters.Text;
                    e.Graphics.DrawString(MarriedSistersFieldName, print_font, Brushes.Black, MarriedSistersX, MarriedSistersValue);
                }
                else
                {
                    // Takes SistersValue when switched off.
                    MarriedSistersValue = SistersValue;
                }
                // Origin element.
                DataView dvOrigin = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvOrigin.RowFilter = "[Default]=1 AND FieldType='Origin'";
                DataTable dtOrigin = dvOrigin.ToTable(true);
                Boolean Origin = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtOrigin.Rows[0]["Extinct"]), ""));
                float OriginValue = 0;
                if (Origin == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtOrigin.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtOrigin.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtOrigin.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtOrigin.Rows[0]["Yaxis"]), "");
                    int OriginX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    OriginValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtOrigin.Rows[0]["FieldName"]), "");
                    // Printed from txtOrigin with its label and caption.
                    string OriginFieldName = labOrigin.Text + Field + txtOrigin.Text;
                    e.Graphics.DrawString(OriginFieldName, print_font, Brushes.Black, OriginX, OriginValue);
                }
                else
                {
                    // Takes MarriedSistersValue when switched off.
                    OriginValue = MarriedSistersValue;
                }
                // Applicant Location element, separate from the company LocationSB line. The local
                // bool named Location hides the form's inherited Location property for the rest of
                // the method.
                DataView dvLocation = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvLocation.RowFilter = "[Default]=1 AND FieldType='Location'";
                DataTable dtLocation = dvLocation.ToTable(true);
                Boolean Location = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtLocation.Rows[0]["Extinct"]), ""));
                float LocationValue = 0;
                if (Location == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtLocation.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtLocation.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtLocation.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtLocation.Rows[0]["Yaxis"]), "");
                    int LocationX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    LocationValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtLocation.Rows[0]["FieldName"]), "");
                    // Built from labLocation, the caption and txtLocation, so it never reads the
                    // company record.
                    string LocationFieldName = labLocation.Text + Field + txtLocation.Text;
                    e.Graphics.DrawString(LocationFieldName, print_font, Brushes.Black, LocationX, LocationValue);
                }
                else
                {
                    // Takes OriginValue when switched off.
                    LocationValue = OriginValue;
                }
                // FamilyGod element.
                DataView dvFamilyGod = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvFamilyGod.RowFilter = "[Default]=1 AND FieldType='FamilyGod'";
                DataTable dtFamilyGod = dvFamilyGod.ToTable(true);
                Boolean FamilyGod = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtFamilyGod.Rows[0]["Extinct"]), ""));
                float FamilyGodValue = 0;
                if (FamilyGod == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtFamilyGod.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtFamilyGod.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtFamilyGod.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtFamilyGod.Rows[0]["Yaxis"]), "");
                    int FamilyGodX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    FamilyGodValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtFamilyGod.Rows[0]["FieldName"]), "");
                    // The label, caption and text box are joined in order.
                    string FamilyGodFieldName = labFamilyGod.Text + Field + txtFamilyGod.Text;
                    e.Graphics.DrawString(FamilyGodFieldName, print_font, Brushes.Black, FamilyGodX, FamilyGodValue);
                }
                else
                {
                    // Takes LocationValue when switched off.
                    FamilyGodValue = LocationValue;
                }
                // Gothram element.
                DataView dvGothram = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvGothram.RowFilter = "[Default]=1 AND FieldType='Gothram'";
                DataTable dtGothram = dvGothram.ToTable(true);
                Boolean Gothram = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtGothram.Rows[0]["Extinct"]), ""));
                float GothramValue = 0;
                if (Gothram == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtGothram.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtGothram.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtGothram.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtGothram.Rows[0]["Yaxis"]), "");
                    int GothramX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    GothramValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtGothram.Rows[0]["FieldName"]), "");
                    // Printed from txtGothram as typed.
                    string GothramFieldName = labGothram.Text + Field + txtGothram.Text;
                    e.Graphics.DrawString(GothramFieldName, print_font, Brushes.Black, GothramX, GothramValue);
                }
                else
                {
                    // Takes FamilyGodValue when switched off.
                    GothramValue = FamilyGodValue;
                }
                // Rasi element. It is separate from the J_Raasi chart caption further down, which
                // has its own layout row.
                DataView dvRasi = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvRasi.RowFilter = "[Default]=1 AND FieldType='Rasi'";
                DataTable dtRasi = dvRasi.ToTable(true);
                Boolean Rasi = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtRasi.Rows[0]["Extinct"]), ""));
                float RasiValue = 0;
                if (Rasi == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtRasi.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtRasi.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtRasi.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtRasi.Rows[0]["Yaxis"]), "");
                    int RasiX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    RasiValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtRasi.Rows[0]["FieldName"]), "");
                    // Built from labRasi, the caption and txtRasi.
                    string RasiFieldName = labRasi.Text + Field + txtRasi.Text;
                    e.Graphics.DrawString(RasiFieldName, print_font, Brushes.Black, RasiX, RasiValue);
                }
                else
                {
                    // Takes GothramValue when switched off.
                    RasiValue = GothramValue;
                }
                // Nakshatram element.
                DataView dvNakshatram = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvNakshatram.RowFilter = "[Default]=1 AND FieldType='Nakshatram'";
                DataTable dtNakshatram = dvNakshatram.ToTable(true);
                Boolean Nakshatram = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtNakshatram.Rows[0]["Extinct"]), ""));
                float NakshatramValue = 0;
                if (Nakshatram == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtNakshatram.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtNakshatram.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtNakshatram.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtNakshatram.Rows[0]["Yaxis"]), "");
                    int NakshatramX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    NakshatramValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtNakshatram.Rows[0]["FieldName"]), "");
                    // The label, caption and text box are joined without separators.
                    string NakshatramFieldName = labNakshatram.Text + Field + txtNakshatram.Text;
                    e.Graphics.DrawString(NakshatramFieldName, print_font, Brushes.Black, NakshatramX, NakshatramValue);
                }
                else
                {
                    // Takes RasiValue when switched off.
                    NakshatramValue = RasiValue;
                }
                // Lagna element.
                DataView dvLagna = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvLagna.RowFilter = "[Default]=1 AND FieldType='Lagna'";
                DataTable dtLagna = dvLagna.ToTable(true);
                Boolean Lagna = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtLagna.Rows[0]["Extinct"]), ""));
                float LagnaValue = 0;
                if (Lagna == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtLagna.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtLagna.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtLagna.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtLagna.Rows[0]["Yaxis"]), "");
                    int LagnaX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    LagnaValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtLagna.Rows[0]["FieldName"]), "");
                    // Printed from txtLagna with its label and caption.
                    string LagnaFieldName = labLagna.Text + Field + txtLagna.Text;
                    e.Graphics.DrawString(LagnaFieldName, print_font, Brushes.Black, LagnaX, LagnaValue);
                }
                else
                {
                    // Takes NakshatramValue when switched off.
                    LagnaValue = NakshatramValue;
                }
                // DirectionBias element.
                DataView dvDirectionBias = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvDirectionBias.RowFilter = "[Default]=1 AND FieldType='DirectionBias'";
                DataTable dtDirectionBias = dvDirectionBias.ToTable(true);
                Boolean DirectionBias = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtDirectionBias.Rows[0]["Extinct"]), ""));
                float DirectionBiasValue = 0;
                if (DirectionBias == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtDirectionBias.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtDirectionBias.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtDirectionBias.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtDirectionBias.Rows[0]["Yaxis"]), "");
                    int DirectionBiasX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    DirectionBiasValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtDirectionBias.Rows[0]["FieldName"]), "");
                    // The label, caption and txtDirectionBias are joined.
                    string DirectionBiasFieldName = labDirectionBias.Text + Field + txtDirectionBias.Text;
                    e.Graphics.DrawString(DirectionBiasFieldName, print_font, Brushes.Black, DirectionBiasX, DirectionBiasValue);
                }
                else
                {
                    // Takes LagnaValue when switched off.
                    DirectionBiasValue = LagnaValue;
                }
                // LineUp element.
                DataView dvLineUp = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvLineUp.RowFilter = "[Default]=1 AND FieldType='LineUp'";
                DataTable dtLineUp = dvLineUp.ToTable(true);
                Boolean LineUp = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtLineUp.Rows[0]["Extinct"]), ""));
                float LineUpValue = 0;
                if (LineUp == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtLineUp.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtLineUp.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtLineUp.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtLineUp.Rows[0]["Yaxis"]), "");
                    int LineUpX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    LineUpValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtLineUp.Rows[0]["FieldName"]), "");
                    // Printed from txtLineUp as typed.
                    string LineUpFieldName = labLineUp.Text + Field + txtLineUp.Text;
                    e.Graphics.DrawString(LineUpFieldName, print_font, Brushes.Black, LineUpX, LineUpValue);
                }
                else
                {
                    // Takes DirectionBiasValue when switched off.
                    LineUpValue = DirectionBiasValue;
                }
                // Expectation element.
                DataView dvExpectation = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvExpectation.RowFilter = "[Default]=1 AND FieldType='Expectation'";
                DataTable dtExpectation = dvExpectation.ToTable(true);
                Boolean Expectation = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtExpectation.Rows[0]["Extinct"]), ""));
                float ExpectationValue = 0;
                if (Expectation == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtExpectation.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtExpectation.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtExpectation.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtExpectation.Rows[0]["Yaxis"]), "");
                    int ExpectationX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    ExpectationValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtExpectation.Rows[0]["FieldName"]), "");
                    // A long expectation text stays on one line unless it contains line breaks,
                    // because DrawString is given only a point.
                    string ExpectationFieldName = labExpectation.Text + Field + txtExpectation.Text;
                    e.Graphics.DrawString(ExpectationFieldName, print_font, Brushes.Black, ExpectationX, ExpectationValue);
                }
                else
                {
                    // Takes LineUpValue when switched off.
                    ExpectationValue = LineUpValue;
                }
                // Date element. Date, Month and Year are three separate elements, each printing
                // its own text box as typed, with no date parsing, unlike DOB.
                DataView dvDate = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvDate.RowFilter = "[Default]=1 AND FieldType='Date'";
                DataTable dtDate = dvDate.ToTable(true);
                Boolean Date = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtDate.Rows[0]["Extinct"]), ""));
                float DateValue = 0;
                if (Date == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtDate.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtDate.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtDate.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtDate.Rows[0]["Yaxis"]), "");
                    int DateX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    DateValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtDate.Rows[0]["FieldName"]), "");
                    // txtDate is concatenated as plain text, so any content prints and nothing
                    // here throws on its format.
                    string DateFieldName = labDate.Text + Field + txtDate.Text;
                    e.Graphics.DrawString(DateFieldName, print_font, Brushes.Black, DateX, DateValue);
                }
                else
                {
                    // Takes ExpectationValue when switched off.
                    DateValue = ExpectationValue;
                }
                // Month element.
                DataView dvMonth = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvMonth.RowFilter = "[Default]=1 AND FieldType='Month'";
                DataTable dtMonth = dvMonth.ToTable(true);
                Boolean Month = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtMonth.Rows[0]["Extinct"]), ""));
                float MonthValue = 0;
                if (Month == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtMonth.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtMonth.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtMonth.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtMonth.Rows[0]["Yaxis"]), "");
                    int MonthX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    MonthValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtMonth.Rows[0]["FieldName"]), "");
                    // Printed from txtMonth as typed.
                    string MonthFieldName = labMonth.Text + Field + txtMonth.Text;
                    e.Graphics.DrawString(MonthFieldName, print_font, Brushes.Black, MonthX, MonthValue);
                }
                else
                {
                    // Takes DateValue when switched off.
                    MonthValue = DateValue;
                }
                // Year element.
                DataView dvYear = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvYear.RowFilter = "[Default]=1 AND FieldType='Year'";
                DataTable dtYear = dvYear.ToTable(true);
                Boolean Year = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtYear.Rows[0]["Extinct"]), ""));
                float YearValue = 0;
                if (Year == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtYear.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtYear.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtYear.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtYear.Rows[0]["Yaxis"]), "");
                    int YearX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    YearValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtYear.Rows[0]["FieldName"]), "");
                    // Printed from txtYear as typed.
                    string YearFieldName = labYear.Text + Field + txtYear.Text;
                    e.Graphics.DrawString(YearFieldName, print_font, Brushes.Black, YearX, YearValue);
                }
                else
                {
                    // Takes MonthValue when switched off.
                    YearValue = MonthValue;
                }
                // Applicant address element, separate from the company Address1SB and Address2SB
                // lines.
                DataView dvAddres = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvAddres.RowFilter = "[Default]=1 AND FieldType='Address'";
                DataTable dtAddress = dvAddres.ToTable(true);
                Boolean Address = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtAddress.Rows[0]["Extinct"]), ""));
                float AddressValue = 0;
                if (Address == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtAddress.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtAddress.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtAddress.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtAddress.Rows[0]["Yaxis"]), "");
                    int AddressX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    AddressValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtAddress.Rows[0]["FieldName"]), "");
                    // If txtAddress holds line breaks, DrawString starts a new line at each one,
                    // all aligned at X and stacking downward from Y.
                    string AddressFieldName = labAddress.Text + Field + txtAddress.Text;
                    e.Graphics.DrawString(AddressFieldName, print_font, Brushes.Black, AddressX, AddressValue);
                }
                else
                {
                    // Takes YearValue when switched off.
                    AddressValue = YearValue;
                }
                // Mobile number element, the last applicant-detail text line.
                DataView dvMobileNo = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvMobileNo.RowFilter = "[Default]=1 AND FieldType='MobileNo'";
                DataTable dtMobileNo = dvMobileNo.ToTable(true);
                Boolean MobileNo = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtMobileNo.Rows[0]["Extinct"]), ""));
                float MobileNoValue = 0;
                if (MobileNo == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtMobileNo.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtMobileNo.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtMobileNo.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtMobileNo.Rows[0]["Yaxis"]), "");
                    int MobileNoX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    MobileNoValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtMobileNo.Rows[0]["FieldName"]), "");
                    // The label, caption and txtMobileNo are joined as typed.
                    string MobileNoFieldName = labMobileNo.Text + Field + txtMobileNo.Text  ;
                    e.Graphics.DrawString(MobileNoFieldName, print_font, Brushes.Black, MobileNoX, MobileNoValue);
                }
                else
                {
                    // Takes AddressValue when switched off.
                    MobileNoValue = AddressValue;
                }
                // Chart photo element. It draws a bundled sample image rather than anything from
                // the form, and no font is built for it.
                DataView dvJathagamPhoto = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJathagamPhoto.RowFilter = "[Default]=1 AND FieldType='JathagamPhoto'";
                DataTable dtJathagamPhoto = dvJathagamPhoto.ToTable(true);
                Boolean JathagamPhoto = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJathagamPhoto.Rows[0]["Extinct"]), ""));
                float JathagamPhotoValue = 0;
                if (JathagamPhoto == true)
                {
                    // The image comes from the project resources, so every printout shows the same
                    // picture at the configured position.
                    System.Drawing.Image img = Properties.Resources.Jathagam_sample;
                    string PhotoXaxis = CommonMethod.isnull(Convert.ToString(dtJathagamPhoto.Rows[0]["Xaxis"]), "");
                    string PhotoYaxis = CommonMethod.isnull(Convert.ToString(dtJathagamPhoto.Rows[0]["Yaxis"]), "");
                    // Overwrites the shared xaxis and yaxis that the logo used; the same Int16
                    // parsing limits apply.
                    xaxis = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(PhotoXaxis), "0"));
                    yaxis = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(PhotoYaxis), "0"));
                    Point p = new Point(xaxis, yaxis);
                    // Drawn at the image's physical size, like the logo.
                    e.Graphics.DrawImage(img, p);
                }
                else
                {
                    // JathagamPhotoValue is set only in this branch. When the image is drawn, the
                    // variable keeps its initial 0, so a switched-off WN_CompanyInfo below takes 0
                    // rather than MobileNoValue.
                    JathagamPhotoValue = MobileNoValue;
                }

                // Footer element, WN_CompanyInfo.
                DataView dvWN_CompanyInfo = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvWN_CompanyInfo.RowFilter = "[Default]=1 AND FieldType='WN_CompanyInfo'";
                DataTable dtWN_CompanyInfo = dvWN_CompanyInfo.ToTable(true);
                Boolean WN_CompanyInfo = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtWN_CompanyInfo.Rows[0]["Extinct"]), ""));
                float WN_CompanyInfoValue = 0;
                if (WN_CompanyInfo == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtWN_CompanyInfo.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtWN_CompanyInfo.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtWN_CompanyInfo.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtWN_CompanyInfo.Rows[0]["Yaxis"]), "");
                    int WN_CompanyInfoX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    // The Y is parsed into a block-local float first and added on the next line.
                    float WN_CompanyInfoY = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    // WN_CompanyInfoValue starts at 0, so the += leaves it equal to the configured
                    // Y. For example, Yaxis "1050" gives 0 + 1050 = 1050.
                    WN_CompanyInfoValue += WN_CompanyInfoY;
                    // The footer text is a fixed literal in the code. Neither the layout row's
                    // FieldName nor the company record changes what is printed.
                    string billfooterHeader = "AlriTra Software : 5550100000";
                    e.Graphics.DrawString(billfooterHeader, print_font, Brushes.Black, WN_CompanyInfoX, WN_CompanyInfoValue);
                }
                else
                {
                    // Takes JathagamPhotoValue when switched off, which is 0 if the photo was
                    // drawn and MobileNoValue otherwise.
                    WN_CompanyInfoValue = JathagamPhotoValue;
                }

                // First chart element. J_ blocks print the FieldName caption followed by their own
                // text box, with no form label in front.
                DataView dvJ_Raasi = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_Raasi.RowFilter = "[Default]=1 AND FieldType='J_Raasi'";
                DataTable dtJ_Raasi = dvJ_Raasi.ToTable(true);
                Boolean J_Raasi = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_Raasi.Rows[0]["Extinct"]), ""));
                float J_RaasiValue = 0;
                if (J_Raasi == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_Raasi.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_Raasi.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_Raasi.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_Raasi.Rows[0]["Yaxis"]), "");
                    int J_RaasiX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_RaasiValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_Raasi.Rows[0]["FieldName"]), "");
                    // For example, caption "R: " and txtJ_Raasi "ABC" print "R: ABC"; an empty
                    // text box prints only the caption.
                    string J_RaasiFieldName = Field + txtJ_Raasi.Text;
                    e.Graphics.DrawString(J_RaasiFieldName, print_font, Brushes.Black, J_RaasiX, J_RaasiValue);
                }
                else
                {
                    // Takes WN_CompanyInfoValue when switched off.
                    J_RaasiValue = WN_CompanyInfoValue;
                }
                // J_R1 through J_R12 are twelve cells, each with its own layout row, position and
                // text box, so each cell can be placed and enabled separately.
                DataView dvJ_R1 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_R1.RowFilter = "[Default]=1 AND FieldType='J_R1'";
                DataTable dtJ_R1 = dvJ_R1.ToTable(true);
                Boolean J_R1 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_R1.Rows[0]["Extinct"]), ""));
                float J_R1Value = 0;
                if (J_R1 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_R1.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_R1.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_R1.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_R1.Rows[0]["Yaxis"]), "");
                    int J_R1X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_R1Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_R1.Rows[0]["FieldName"]), "");
                    // The caption from the J_R1 row is put in front of txtJ_R1's text.
                    string J_R1FieldName = Field + txtJ_R1.Text;
                    e.Graphics.DrawString(J_R1FieldName, print_font, Brushes.Black, J_R1X, J_R1Value);
                }
                else
                {
                    // Takes J_RaasiValue when switched off.
                    J_R1Value = J_RaasiValue;
                }
                // Cell J_R2, filtered on its own FieldType.
                DataView dvJ_R2 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_R2.RowFilter = "[Default]=1 AND FieldType='J_R2'";
                DataTable dtJ_R2 = dvJ_R2.ToTable(true);
                Boolean J_R2 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_R2.Rows[0]["Extinct"]), ""));
                float J_R2Value = 0;
                if (J_R2 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_R2.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_R2.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_R2.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_R2.Rows[0]["Yaxis"]), "");
                    int J_R2X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_R2Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_R2.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_R2 are joined with nothing between them.
                    string J_R2FieldName = Field + txtJ_R2.Text;
                    e.Graphics.DrawString(J_R2FieldName, print_font, Brushes.Black, J_R2X, J_R2Value);
                }
                else
                {
                    // Takes J_R1Value when switched off. With J_R1 also off, the value traces back
                    // to J_RaasiValue.
                    J_R2Value = J_R1Value;
                }
                // Cell J_R3.
                DataView dvJ_R3 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_R3.RowFilter = "[Default]=1 AND FieldType='J_R3'";
                DataTable dtJ_R3 = dvJ_R3.ToTable(true);
                Boolean J_R3 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_R3.Rows[0]["Extinct"]), ""));
                float J_R3Value = 0;
                if (J_R3 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_R3.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_R3.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_R3.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_R3.Rows[0]["Yaxis"]), "");
                    int J_R3X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_R3Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_R3.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_R3 are printed as one string.
                    string J_R3FieldName = Field + txtJ_R3.Text;
                    e.Graphics.DrawString(J_R3FieldName, print_font, Brushes.Black, J_R3X, J_R3Value);
                }
                else
                {
                    // Takes J_R2Value when switched off.
                    J_R3Value = J_R2Value;
                }
                // Cell J_R4.
                DataView dvJ_R4 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_R4.RowFilter = "[Default]=1 AND FieldType='J_R4'";
                DataTable dtJ_R4 = dvJ_R4.ToTable(true);
                Boolean J_R4 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_R4.Rows[0]["Extinct"]), ""));
                float J_R4Value = 0;
                if (J_R4 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_R4.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_R4.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_R4.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_R4.Rows[0]["Yaxis"]), "");
                    int J_R4X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_R4Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_R4.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_R4 are printed as one string.
                    string J_R4FieldName = Field + txtJ_R4.Text;
                    e.Graphics.DrawString(J_R4FieldName, print_font, Brushes.Black, J_R4X, J_R4Value);
                }
                else
                {
                    // Takes J_R3Value when switched off.
                    J_R4Value = J_R3Value;
                }
                // Cell J_R5.
                DataView dvJ_R5 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_R5.RowFilter = "[Default]=1 AND FieldType='J_R5'";
                DataTable dtJ_R5 = dvJ_R5.ToTable(true);
                Boolean J_R5 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_R5.Rows[0]["Extinct"]), ""));
                float J_R5Value = 0;
                if (J_R5 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_R5.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_R5.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_R5.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_R5.Rows[0]["Yaxis"]), "");
                    int J_R5X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_R5Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_R5.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_R5 are printed as one string.
                    string J_R5FieldName = Field + txtJ_R5.Text;
                    e.Graphics.DrawString(J_R5FieldName, print_font, Brushes.Black, J_R5X, J_R5Value);
                }
                else
                {
                    // Takes J_R4Value when switched off.
                    J_R5Value = J_R4Value;
                }
                // Cell J_R6.
                DataView dvJ_R6 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_R6.RowFilter = "[Default]=1 AND FieldType='J_R6'";
                DataTable dtJ_R6 = dvJ_R6.ToTable(true);
                Boolean J_R6 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_R6.Rows[0]["Extinct"]), ""));
                float J_R6Value = 0;
                if (J_R6 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_R6.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_R6.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_R6.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_R6.Rows[0]["Yaxis"]), "");
                    int J_R6X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_R6Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_R6.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_R6 are printed as one string.
                    string J_R6FieldName = Field + txtJ_R6.Text;
                    e.Graphics.DrawString(J_R6FieldName, print_font, Brushes.Black, J_R6X, J_R6Value);
                }
                else
                {
                    // Takes J_R5Value when switched off.
                    J_R6Value = J_R5Value;
                }
                // Cell J_R7.
                DataView dvJ_R7 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_R7.RowFilter = "[Default]=1 AND FieldType='J_R7'";
                DataTable dtJ_R7 = dvJ_R7.ToTable(true);
                Boolean J_R7 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_R7.Rows[0]["Extinct"]), ""));
                float J_R7Value = 0;
                if (J_R7 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_R7.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_R7.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_R7.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_R7.Rows[0]["Yaxis"]), "");
                    int J_R7X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_R7Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_R7.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_R7 are printed as one string.
                    string J_R7FieldName = Field + txtJ_R7.Text;
                    e.Graphics.DrawString(J_R7FieldName, print_font, Brushes.Black, J_R7X, J_R7Value);
                }
                else
                {
                    // Takes J_R6Value when switched off.
                    J_R7Value = J_R6Value;
                }
                // Cell J_R8.
                DataView dvJ_R8 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_R8.RowFilter = "[Default]=1 AND FieldType='J_R8'";
                DataTable dtJ_R8 = dvJ_R8.ToTable(true);
                Boolean J_R8 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_R8.Rows[0]["Extinct"]), ""));
                float J_R8Value = 0;
                if (J_R8 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_R8.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_R8.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_R8.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_R8.Rows[0]["Yaxis"]), "");
                    int J_R8X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_R8Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_R8.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_R8 are printed as one string.
                    string J_R8FieldName = Field + txtJ_R8.Text;
                    e.Graphics.DrawString(J_R8FieldName, print_font, Brushes.Black, J_R8X, J_R8Value);
                }
                else
                {
                    // Takes J_R7Value when switched off.
                    J_R8Value = J_R7Value;
                }
                // Cell J_R9.
                DataView dvJ_R9 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_R9.RowFilter = "[Default]=1 AND FieldType='J_R9'";
                DataTable dtJ_R9 = dvJ_R9.ToTable(true);
                Boolean J_R9 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_R9.Rows[0]["Extinct"]), ""));
                float J_R9Value = 0;
                if (J_R9 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_R9.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_R9.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_R9.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_R9.Rows[0]["Yaxis"]), "");
                    int J_R9X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_R9Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_R9.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_R9 are printed as one string.
                    string J_R9FieldName = Field + txtJ_R9.Text;
                    e.Graphics.DrawString(J_R9FieldName, print_font, Brushes.Black, J_R9X, J_R9Value);
                }
                else
                {
                    // Takes J_R8Value when switched off.
                    J_R9Value = J_R8Value;
                }
                // Cell J_R10. The FieldType filter compares whole strings, so 'J_R10' does not
                // match the J_R1 row.
                DataView dvJ_R10 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_R10.RowFilter = "[Default]=1 AND FieldType='J_R10'";
                DataTable dtJ_R10 = dvJ_R10.ToTable(true);
                Boolean J_R10 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_R10.Rows[0]["Extinct"]), ""));
                float J_R10Value = 0;
                if (J_R10 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_R10.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_R10.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_R10.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_R10.Rows[0]["Yaxis"]), "");
                    int J_R10X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_R10Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_R10.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_R10 are printed as one string.
                    string J_R10FieldName = Field + txtJ_R10.Text;
                    e.Graphics.DrawString(J_R10FieldName, print_font, Brushes.Black, J_R10X, J_R10Value);
                }
                else
                {
                    // Takes J_R9Value when switched off.
                    J_R10Value = J_R9Value;
                }
                // Cell J_R11.
                DataView dvJ_R11 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_R11.RowFilter = "[Default]=1 AND FieldType='J_R11'";
                DataTable dtJ_R11 = dvJ_R11.ToTable(true);
                Boolean J_R11 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_R11.Rows[0]["Extinct"]), ""));
                float J_R11Value = 0;
                if (J_R11 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_R11.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_R11.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_R11.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_R11.Rows[0]["Yaxis"]), "");
                    int J_R11X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_R11Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_R11.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_R11 are printed as one string.
                    string J_R11FieldName = Field + txtJ_R11.Text;
                    e.Graphics.DrawString(J_R11FieldName, print_font, Brushes.Black, J_R11X, J_R11Value);
                }
                else
                {
                    // Takes J_R10Value when switched off.
                    J_R11Value = J_R10Value;
                }
                // Cell J_R12, the last of the first grid.
                DataView dvJ_R12 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_R12.RowFilter = "[Default]=1 AND FieldType='J_R12'";
                DataTable dtJ_R12 = dvJ_R12.ToTable(true);
                Boolean J_R12 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_R12.Rows[0]["Extinct"]), ""));
                float J_R12Value = 0;
                if (J_R12 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_R12.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_R12.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_R12.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_R12.Rows[0]["Yaxis"]), "");
                    int J_R12X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_R12Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_R12.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_R12 are printed as one string.
                    string J_R12FieldName = Field + txtJ_R12.Text;
                    e.Graphics.DrawString(J_R12FieldName, print_font, Brushes.Black, J_R12X, J_R12Value);
                }
                else
                {
                    // Takes J_R11Value when switched off. For example, with J_R10 at Y 700 and
                    // J_R11 and J_R12 both off, this ends up as 700.
                    J_R12Value = J_R11Value;
                }
                // Caption element for the second grid. Like J_Raasi, it prints FieldName followed
                // by its own text box.
                DataView dvJ_Amsam = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_Amsam.RowFilter = "[Default]=1 AND FieldType='J_Amsam'";
                DataTable dtJ_Amsam = dvJ_Amsam.ToTable(true);
                Boolean J_Amsam = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_Amsam.Rows[0]["Extinct"]), ""));
                float J_AmsamValue = 0;
                if (J_Amsam == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_Amsam.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_Amsam.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_Amsam.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_Amsam.Rows[0]["Yaxis"]), "");
                    int J_AmsamX = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_AmsamValue = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_Amsam.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_Amsam are printed as one string.
                    string J_AmsamFieldName = Field + txtJ_Amsam.Text;
                    e.Graphics.DrawString(J_AmsamFieldName, print_font, Brushes.Black, J_AmsamX, J_AmsamValue);
                }
                else
                {
                    // Takes J_R12Value when switched off, linking the second grid's chain to the
                    // first.
                    J_AmsamValue = J_R12Value;
                }
                // J_A1 through J_A12 are the second grid's twelve cells, each with its own layout
                // row and text box.
                DataView dvJ_A1 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_A1.RowFilter = "[Default]=1 AND FieldType='J_A1'";
                DataTable dtJ_A1 = dvJ_A1.ToTable(true);
                Boolean J_A1 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_A1.Rows[0]["Extinct"]), ""));
                float J_A1Value = 0;
                if (J_A1 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_A1.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_A1.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_A1.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_A1.Rows[0]["Yaxis"]), "");
                    int J_A1X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_A1Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_A1.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_A1 are printed as one string.
                    string J_A1FieldName = Field + txtJ_A1.Text;
                    e.Graphics.DrawString(J_A1FieldName, print_font, Brushes.Black, J_A1X, J_A1Value);
                }
                else
                {
                    // Takes J_AmsamValue when switched off.
                    J_A1Value = J_AmsamValue;
                }
                // Cell J_A2.
                DataView dvJ_A2 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_A2.RowFilter = "[Default]=1 AND FieldType='J_A2'";
                DataTable dtJ_A2 = dvJ_A2.ToTable(true);
                Boolean J_A2 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_A2.Rows[0]["Extinct"]), ""));
                float J_A2Value = 0;
                if (J_A2 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_A2.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_A2.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_A2.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_A2.Rows[0]["Yaxis"]), "");
                    int J_A2X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_A2Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_A2.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_A2 are printed as one string.
                    string J_A2FieldName = Field + txtJ_A2.Text;
                    e.Graphics.DrawString(J_A2FieldName, print_font, Brushes.Black, J_A2X, J_A2Value);
                }
                else
                {
                    // Takes J_A1Value when switched off.
                    J_A2Value = J_A1Value;
                }
                // Cell J_A3.
                DataView dvJ_A3 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_A3.RowFilter = "[Default]=1 AND FieldType='J_A3'";
                DataTable dtJ_A3 = dvJ_A3.ToTable(true);
                Boolean J_A3 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_A3.Rows[0]["Extinct"]), ""));
                float J_A3Value = 0;
                if (J_A3 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_A3.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_A3.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_A3.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_A3.Rows[0]["Yaxis"]), "");
                    int J_A3X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_A3Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_A3.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_A3 are printed as one string.
                    string J_A3FieldName = Field + txtJ_A3.Text;
                    e.Graphics.DrawString(J_A3FieldName, print_font, Brushes.Black, J_A3X, J_A3Value);
                }
                else
                {
                    // Takes J_A2Value when switched off.
                    J_A3Value = J_A2Value;
                }
                // Cell J_A4.
                DataView dvJ_A4 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_A4.RowFilter = "[Default]=1 AND FieldType='J_A4'";
                DataTable dtJ_A4 = dvJ_A4.ToTable(true);
                Boolean J_A4 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_A4.Rows[0]["Extinct"]), ""));
                float J_A4Value = 0;
                if (J_A4 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_A4.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_A4.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_A4.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_A4.Rows[0]["Yaxis"]), "");
                    int J_A4X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_A4Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_A4.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_A4 are printed as one string.
                    string J_A4FieldName = Field + txtJ_A4.Text;
                    e.Graphics.DrawString(J_A4FieldName, print_font, Brushes.Black, J_A4X, J_A4Value);
                }
                else
                {
                    // Takes J_A3Value when switched off.
                    J_A4Value = J_A3Value;
                }
                // Cell J_A5.
                DataView dvJ_A5 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_A5.RowFilter = "[Default]=1 AND FieldType='J_A5'";
                DataTable dtJ_A5 = dvJ_A5.ToTable(true);
                Boolean J_A5 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_A5.Rows[0]["Extinct"]), ""));
                float J_A5Value = 0;
                if (J_A5 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_A5.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_A5.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_A5.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_A5.Rows[0]["Yaxis"]), "");
                    int J_A5X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_A5Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_A5.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_A5 are printed as one string.
                    string J_A5FieldName = Field + txtJ_A5.Text;
                    e.Graphics.DrawString(J_A5FieldName, print_font, Brushes.Black, J_A5X, J_A5Value);
                }
                else
                {
                    // Takes J_A4Value when switched off.
                    J_A5Value = J_A4Value;
                }
                // Cell J_A6.
                DataView dvJ_A6 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_A6.RowFilter = "[Default]=1 AND FieldType='J_A6'";
                DataTable dtJ_A6 = dvJ_A6.ToTable(true);
                Boolean J_A6 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_A6.Rows[0]["Extinct"]), ""));
                float J_A6Value = 0;
                if (J_A6 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_A6.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_A6.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_A6.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_A6.Rows[0]["Yaxis"]), "");
                    int J_A6X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_A6Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_A6.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_A6 are printed as one string.
                    string J_A6FieldName = Field + txtJ_A6.Text;
                    e.Graphics.DrawString(J_A6FieldName, print_font, Brushes.Black, J_A6X, J_A6Value);
                }
                else
                {
                    // Takes J_A5Value when switched off.
                    J_A6Value = J_A5Value;
                }
                // Cell J_A7.
                DataView dvJ_A7 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_A7.RowFilter = "[Default]=1 AND FieldType='J_A7'";
                DataTable dtJ_A7 = dvJ_A7.ToTable(true);
                Boolean J_A7 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_A7.Rows[0]["Extinct"]), ""));
                float J_A7Value = 0;
                if (J_A7 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_A7.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_A7.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_A7.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_A7.Rows[0]["Yaxis"]), "");
                    int J_A7X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_A7Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_A7.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_A7 are printed as one string.
                    string J_A7FieldName = Field + txtJ_A7.Text;
                    e.Graphics.DrawString(J_A7FieldName, print_font, Brushes.Black, J_A7X, J_A7Value);
                }
                else
                {
                    // Takes J_A6Value when switched off.
                    J_A7Value = J_A6Value;
                }
                // Cell J_A8.
                DataView dvJ_A8 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_A8.RowFilter = "[Default]=1 AND FieldType='J_A8'";
                DataTable dtJ_A8 = dvJ_A8.ToTable(true);
                Boolean J_A8 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_A8.Rows[0]["Extinct"]), ""));
                float J_A8Value = 0;
                if (J_A8 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_A8.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_A8.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_A8.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_A8.Rows[0]["Yaxis"]), "");
                    int J_A8X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_A8Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_A8.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_A8 are printed as one string.
                    string J_A8FieldName = Field + txtJ_A8.Text;
                    e.Graphics.DrawString(J_A8FieldName, print_font, Brushes.Black, J_A8X, J_A8Value);
                }
                else
                {
                    // Takes J_A7Value when switched off.
                    J_A8Value = J_A7Value;
                }
                // Cell J_A9.
                DataView dvJ_A9 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_A9.RowFilter = "[Default]=1 AND FieldType='J_A9'";
                DataTable dtJ_A9 = dvJ_A9.ToTable(true);
                Boolean J_A9 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_A9.Rows[0]["Extinct"]), ""));
                float J_A9Value = 0;
                if (J_A9 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_A9.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_A9.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_A9.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_A9.Rows[0]["Yaxis"]), "");
                    int J_A9X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_A9Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_A9.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_A9 are printed as one string.
                    string J_A9FieldName = Field + txtJ_A9.Text;
                    e.Graphics.DrawString(J_A9FieldName, print_font, Brushes.Black, J_A9X, J_A9Value);
                }
                else
                {
                    // Takes J_A8Value when switched off.
                    J_A9Value = J_A8Value;
                }
                // Cell J_A10. As with J_R10, the exact string match keeps it apart from the J_A1
                // row.
                DataView dvJ_A10 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_A10.RowFilter = "[Default]=1 AND FieldType='J_A10'";
                DataTable dtJ_A10 = dvJ_A10.ToTable(true);
                Boolean J_A10 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_A10.Rows[0]["Extinct"]), ""));
                float J_A10Value = 0;
                if (J_A10 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_A10.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_A10.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_A10.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_A10.Rows[0]["Yaxis"]), "");
                    int J_A10X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_A10Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_A10.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_A10 are printed as one string.
                    string J_A10FieldName = Field + txtJ_A10.Text;
                    e.Graphics.DrawString(J_A10FieldName, print_font, Brushes.Black, J_A10X, J_A10Value);
                }
                else
                {
                    // Takes J_A9Value when switched off.
                    J_A10Value = J_A9Value;
                }
                // Cell J_A11.
                DataView dvJ_A11 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_A11.RowFilter = "[Default]=1 AND FieldType='J_A11'";
                DataTable dtJ_A11 = dvJ_A11.ToTable(true);
                Boolean J_A11 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_A11.Rows[0]["Extinct"]), ""));
                float J_A11Value = 0;
                if (J_A11 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_A11.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_A11.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_A11.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_A11.Rows[0]["Yaxis"]), "");
                    int J_A11X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_A11Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_A11.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_A11 are printed as one string.
                    string J_A11FieldName = Field + txtJ_A11.Text;
                    e.Graphics.DrawString(J_A11FieldName, print_font, Brushes.Black, J_A11X, J_A11Value);
                }
                else
                {
                    // Takes J_A10Value when switched off.
                    J_A11Value = J_A10Value;
                }
                // Cell J_A12, the last element drawn on the page; a failure here leaves every
                // earlier element already printed.
                DataView dvJ_A12 = new DataView(dtPrintmethod, "", "", DataViewRowState.CurrentRows);
                dvJ_A12.RowFilter = "[Default]=1 AND FieldType='J_A12'";
                DataTable dtJ_A12 = dvJ_A12.ToTable(true);
                Boolean J_A12 = Convert.ToBoolean(CommonMethod.isnull(Convert.ToString(dtJ_A12.Rows[0]["Extinct"]), ""));
                float J_A12Value = 0;
                if (J_A12 == true)
                {
                    string FontName = CommonMethod.isnull(Convert.ToString(dtJ_A12.Rows[0]["FontName"]), "");
                    string FontSize = CommonMethod.isnull(Convert.ToString(dtJ_A12.Rows[0]["FontSize"]), "");
                    Font print_font = new Font(FontName, Convert.ToInt16(CommonMethod.isnull(Convert.ToString(FontSize), "0")), FontStyle.Bold);
                    string Xaxis = CommonMethod.isnull(Convert.ToString(dtJ_A12.Rows[0]["Xaxis"]), "");
                    string Yaxis = CommonMethod.isnull(Convert.ToString(dtJ_A12.Rows[0]["Yaxis"]), "");
                    int J_A12X = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Xaxis), "0"));
                    J_A12Value = Convert.ToInt16(CommonMethod.isnull(Convert.ToString(Yaxis), "0"));
                    string Field = CommonMethod.isnull(Convert.ToString(dtJ_A12.Rows[0]["FieldName"]), "");
                    // The caption and txtJ_A12 are printed as one string.
                    string J_A12FieldName = Field + txtJ_A12.Text;
                    e.Graphics.DrawString(J_A12FieldName, print_font, Brushes.Black, J_A12X, J_A12Value);
                }
                else
                {
                    // J_A12Value is the end of the Y chain; nothing after it reads the value.
                    J_A12Value = J_A11Value;
                }
            }
            catch (Exception ex)
            {
                // Only ex.Message is written to the error file, tagged with this form and method.
                // The page prints with whatever was drawn before the failure, so the user is told.
                MessageBox.Show("Please Contact Administrator.", "AlriTra Alert", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // MessageBox.Show blocks until the user closes the dialog, so this log entry is
                // written only after the alert is dismissed.
                Utility.ErrorLog.WriteToFile(DataConnection.errorFile, "FrmRegisterEntry : PrintPage", ex.Message);
            }
        }
    }
}
