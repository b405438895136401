using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Utility;

namespace ValroLin
{
    /// <summary>
    /// Small checks and messages shared by the forms and the data classes.
    /// </summary>
    public class CommonMethod
    {
        /// <summary>
        /// Returns defaultValue when value is null or empty. Callers pass Convert.ToString of a
        /// column, which is "" for DBNull, so a NULL column also gives the default.
        /// </summary>
        public static string isnull(string value, string defaultValue)
        {
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        public static void ShowMessageBoxMandatory()
        {
            MessageBox.Show("Please fill the mandatory fields.", "AlriTra Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// The register form parses dates only as dd/MM/yyyy or dd-MM-yyyy, so this machine's short
        /// date pattern must be one of them.
        /// </summary>
        public static bool isValidDate()
        {
            string pattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            if (pattern == "dd/MM/yyyy" || pattern == "dd-MM-yyyy")
            {
                return true;
            }
            MessageBox.Show("Set this machine's short date format to dd/MM/yyyy or dd-MM-yyyy.", "AlriTra Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// Compares the database server's date with this machine's date. A server that cannot
        /// answer counts as a mismatch.
        /// </summary>
        public static bool isServerAndClientDateSame()
        {
            try
            {
                DataTable dt = new DataConnection().GetDataByCommandText("SELECT GETDATE() AS ServerDate");
                if (dt.Rows.Count > 0 && Convert.ToDateTime(dt.Rows[0]["ServerDate"]).Date == DateTime.Now.Date)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "CommonMethod : isServerAndClientDateSame", ex.Message);
            }
            MessageBox.Show("The server date and this machine's date differ. Please correct the date.", "AlriTra Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}
