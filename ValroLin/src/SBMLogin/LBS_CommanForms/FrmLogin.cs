/*
 * Takes a user name, then checks it and the licence flags kept in ValroLin.Program. On success it
 * records the name and this machine's name in DataConnection's static fields and hands over to
 * FrmRegisterEntry.
 */
namespace SBMLogin.LBS_CommanForms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ValroLin;

    /// <summary>
    /// The login window. It lets a user on only while the licence check has found the program
    /// registered or in trial, then opens the register screen; closing that ends the program.
    /// </summary>
    public class FrmLogin : Form
    {
        private Label labUserName;
        private TextBox txtUserName;
        private Button btnLogin;
        private Button btnExit;

        public FrmLogin()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labUserName = new Label();
            this.txtUserName = new TextBox();
            this.btnLogin = new Button();
            this.btnExit = new Button();
            this.SuspendLayout();
            this.labUserName.Location = new Point(20, 23);
            this.labUserName.Name = "labUserName";
            this.labUserName.Size = new Size(80, 20);
            this.labUserName.Text = "User Name";
            this.txtUserName.Location = new Point(110, 20);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(180, 20);
            this.txtUserName.TabIndex = 0;
            this.btnLogin.Location = new Point(110, 60);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(85, 28);
            this.btnLogin.TabIndex = 1;
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnExit.Location = new Point(205, 60);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(85, 28);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new Size(320, 110);
            this.Controls.Add(this.labUserName);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FrmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // A name made only of spaces passes this check; only a box with no text at all is
            // refused.
            if (txtUserName.Text == "")
            {
                CommonMethod.ShowMessageBoxMandatory();
                return;
            }
            if (!ValroLin.Program.is_Registered && !ValroLin.Program.is_Trial)
            {
                MessageBox.Show("The licence has expired. Please contact the administrator.", "AlriTra Alert", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            DataConnection.S_LOGNAME = txtUserName.Text;
            DataConnection.S_TERMINAL = Environment.MachineName;
            // The form is hidden rather than closed, so it stays alive while the register screen
            // runs modally; Close runs only after ShowDialog returns.
            this.Hide();
            new FrmRegisterEntry().ShowDialog();
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
