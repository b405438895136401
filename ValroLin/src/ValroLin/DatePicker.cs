using System;
using System.Globalization;
using System.Windows.Forms;

namespace ValroLin
{
    /// <summary>
    /// The register form's date pickers. Windows Forms on .NET parses DateTimePicker.Text with
    /// DateTime.Parse, while Mono's takes only the picker's own display format; the form sets
    /// dates read back from the database ("15/08/1995 00:00:00"), so these parse as .NET does.
    /// </summary>
    internal class DatePicker : DateTimePicker
    {
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    base.Text = value;
                }
                else
                {
                    Value = DateTime.Parse(value, CultureInfo.CurrentCulture);
                }
            }
        }
    }
}
