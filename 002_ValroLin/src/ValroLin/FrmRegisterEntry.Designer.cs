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
