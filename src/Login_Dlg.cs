/*
 * Modal login form that closes with OK only once both fields hold non-whitespace text, and exposes
 * the entries through Username, trimmed, and Password, as typed. Enter and Escape in either text
 * box call the same handlers as the Login and Cancel buttons, so keyboard and mouse share one
 * validation path.
 */
using System;
using System.Windows.Forms;

namespace IDATA_Plus_Monitor
{
    public partial class Login_Dlg : Form
    {
        public Login_Dlg()
        {
            InitializeComponent();
        }

        public string Username
        {
            // Trimmed for callers, while the whitespace-only check in the login handler looks at
            // the raw text.
            get { return Username_TextBox.Text.Trim(); }
        }

        public string Password
        {
            // Not trimmed, so spaces typed at either end stay part of the password.
            get { return Password_TextBox.Text; }
        }

        private void On_Button_Login_Click(object sender, EventArgs e)
        {
            // Validate inputs
            if (string.IsNullOrWhiteSpace(Username_TextBox.Text))
            {
                MessageBox.Show(
                    "Please enter your username.",
                    "IDATA Plus Monitor",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                Username_TextBox.Focus();
                // Returning without setting DialogResult keeps the form open, with focus on the
                // empty field.
                return;
            }

            if (string.IsNullOrWhiteSpace(Password_TextBox.Text))
            {
                MessageBox.Show(
                    "Please enter your password.",
                    "IDATA Plus Monitor",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                Password_TextBox.Focus();
                return;
            }

            // Close with OK result
            this.DialogResult = DialogResult.OK;
            // The result set just before Close is what ShowDialog returns.
            this.Close();
        }

        private void On_Button_Cancel_Click(object sender, EventArgs e)
        {
            // Close with Cancel result
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void On_Show_Password_CheckBox_Changed(object sender, EventArgs e)
        {
            // Toggle password visibility
            if (Show_Password_CheckBox.Checked)
            {
                // A PasswordChar of '\0' turns masking off, so the text shows as typed.
                Password_TextBox.PasswordChar = '\0'; // Show password
            }
            else
            {
                Password_TextBox.PasswordChar = '●'; // Hide password
            }
        }

        // Allow Enter key to submit, Escape key to cancel
        private void On_TextBox_Key_Press(object sender, KeyPressEventArgs e)
        {
            // Enter key submits form
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Handled stops the text box from processing the key itself once the form has
                // acted on it.
                e.Handled = true;
                On_Button_Login_Click(sender, EventArgs.Empty);
            }
            // Escape key cancels form
            else if (e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
                On_Button_Cancel_Click(sender, EventArgs.Empty);
            }
        }
    }
}
