// Stand-in for the DevExpress editors the register form uses (DevExpress is a vendor's library
// that is not served here and does not run on Mono). Each class is a plain Windows Forms control
// with only the members the program calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class TextEdit : TextBox
    {
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }
    }

    public class SimpleButton : Button
    {
    }

    public class GroupControl : GroupBox
    {
    }

    /// <summary>
    /// One radio button for each item. EditValue is the chosen item's value, and setting it
    /// selects the item with that value, or none.
    /// </summary>
    public class RadioGroup : FlowLayoutPanel
    {
        private readonly RepositoryItemRadioGroup properties = new RepositoryItemRadioGroup();

        public RadioGroup()
        {
            properties.Items.Changed += delegate
            {
                Controls.Clear();
                foreach (RadioGroupItem item in properties.Items)
                {
                    Controls.Add(new RadioButton { Text = item.Description, Tag = item.Value, AutoSize = true });
                }
            };
        }

        public RepositoryItemRadioGroup Properties
        {
            get { return properties; }
        }

        public object EditValue
        {
            get
            {
                foreach (RadioButton button in Controls)
                {
                    if (button.Checked)
                    {
                        return button.Tag;
                    }
                }
                return null;
            }
            set
            {
                foreach (RadioButton button in Controls)
                {
                    button.Checked = Equals(Convert.ToString(button.Tag), Convert.ToString(value));
                }
            }
        }
    }

    /// <summary>
    /// Lists the rows of Properties.DataSource by their DisplayMember column. EditValue is the
    /// chosen row's ValueMember value; EditValueChanged is raised whenever it changes, and setting
    /// Text to "" clears the choice.
    /// </summary>
    public class SearchLookUpEdit : ComboBox
    {
        private readonly RepositoryItemSearchLookUpEdit properties = new RepositoryItemSearchLookUpEdit();
        private readonly List<DataRow> rows = new List<DataRow>();
        private object editValue;
        private bool filling;

        public event EventHandler EditValueChanged;

        /// <summary>
        /// This is a plain drop-down list, without the popup grid and search box of DevExpress's
        /// SearchLookUpEdit, so rows can only be picked, not filtered by typed text.
        /// </summary>
        public SearchLookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            properties.Changed += delegate { FillRows(); };
        }

        public RepositoryItemSearchLookUpEdit Properties
        {
            get { return properties; }
        }

        public object EditValue
        {
            get { return editValue; }
            // The setter only selects a matching row and never stores the value. A value set
            // before DataSource is filled, or one that matches no row, is forgotten, whereas
            // DevExpress's SearchLookUpEdit keeps the EditValue it was given.
            set { SelectedIndex = rows.FindIndex(row => Equals(Convert.ToString(RowValue(row)), Convert.ToString(value))); }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SelectedIndex = -1;
                }
                base.Text = value;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (filling)
            {
                return;
            }
            object value = SelectedIndex < 0 ? null : RowValue(rows[SelectedIndex]);
            if (!Equals(value, editValue))
            {
                editValue = value;
                if (EditValueChanged != null)
                {
                    EditValueChanged(this, EventArgs.Empty);
                }
            }
        }

        private object RowValue(DataRow row)
        {
            return row.Table.Columns.Contains(properties.ValueMember) ? row[properties.ValueMember] : null;
        }

        private void FillRows()
        {
            filling = true;
            rows.Clear();
            Items.Clear();
            DataTable table = properties.DataSource as DataTable;
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    rows.Add(row);
                    Items.Add(table.Columns.Contains(properties.DisplayMember) ? Convert.ToString(row[properties.DisplayMember]) : "");
                }
            }
            SelectedIndex = rows.FindIndex(row => editValue != null && Equals(RowValue(row), editValue));
            filling = false;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; private set; }

        public string Description { get; private set; }
    }

    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        public event EventHandler Changed;

        /// <summary>
        /// Only AddRange raises Changed, so items added with Add or Insert create no radio buttons
        /// in this stub. DevExpress's RadioGroup refreshes on any change to its item collection.
        /// </summary>
        public new void AddRange(IEnumerable<RadioGroupItem> items)
        {
            base.AddRange(items);
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemRadioGroup
    {
        private readonly RadioGroupItemCollection items = new RadioGroupItemCollection();

        public RadioGroupItemCollection Items
        {
            get { return items; }
        }
    }

    public class RepositoryItemSearchLookUpEdit
    {
        private object dataSource;
        private string valueMember = "";
        private string displayMember = "";

        internal event EventHandler Changed;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; OnChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value; OnChanged(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value; OnChanged(); }
        }

        private void OnChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// The grid view of the registration lookup; nothing in the program calls it.
    /// </summary>
    public class GridView
    {
    }
}
