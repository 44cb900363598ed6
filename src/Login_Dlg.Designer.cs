namespace IDATA_Plus_Monitor
{
    partial class Login_Dlg
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label Title_Label;
        private System.Windows.Forms.Panel Header_Panel;
        private System.Windows.Forms.Label Subtitle_Label;
        private System.Windows.Forms.Panel Main_Panel;
        private System.Windows.Forms.Label Username_Label;
        private System.Windows.Forms.TextBox Username_TextBox;
        private System.Windows.Forms.Label Password_Label;
        private System.Windows.Forms.TextBox Password_TextBox;
        private System.Windows.Forms.CheckBox Show_Password_CheckBox;
        private System.Windows.Forms.Panel Footer_Panel;
        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Button Login_Button;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Title_Label = new System.Windows.Forms.Label();
            Header_Panel = new System.Windows.Forms.Panel();
            Subtitle_Label = new System.Windows.Forms.Label();
            Main_Panel = new System.Windows.Forms.Panel();
            Username_Label = new System.Windows.Forms.Label();
            Username_TextBox = new System.Windows.Forms.TextBox();
            Password_Label = new System.Windows.Forms.Label();
            Password_TextBox = new System.Windows.Forms.TextBox();
            Show_Password_CheckBox = new System.Windows.Forms.CheckBox();
            Footer_Panel = new System.Windows.Forms.Panel();
            Cancel_Button = new System.Windows.Forms.Button();
            Login_Button = new System.Windows.Forms.Button();
            
            Header_Panel.SuspendLayout();
            Main_Panel.SuspendLayout();
            Footer_Panel.SuspendLayout();
            SuspendLayout();
            
            // 
            // Title_Label
            // 
            Title_Label.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            Title_Label.ForeColor = System.Drawing.Color.White;
            Title_Label.Location = new System.Drawing.Point(20, 25);
            Title_Label.Name = "Title_Label";
            Title_Label.Size = new System.Drawing.Size(460, 35);
            Title_Label.TabIndex = 0;
            Title_Label.Text = "IDATA Plus Monitor";
            Title_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            // 
            // Header_Panel
            // 
            Header_Panel.BackColor = System.Drawing.Color.FromArgb(37, 37, 38);
            Header_Panel.Controls.Add(Title_Label);
            Header_Panel.Controls.Add(Subtitle_Label);
            Header_Panel.Location = new System.Drawing.Point(0, 2);
            Header_Panel.Name = "Header_Panel";
            Header_Panel.Size = new System.Drawing.Size(500, 100);
            Header_Panel.TabIndex = 3;
            
            // 
            // Subtitle_Label
            // 
            Subtitle_Label.Font = new System.Drawing.Font("Segoe UI", 11F);
            Subtitle_Label.ForeColor = System.Drawing.Color.FromArgb(200, 200, 200);
            Subtitle_Label.Location = new System.Drawing.Point(20, 65);
            Subtitle_Label.Name = "Subtitle_Label";
            Subtitle_Label.Size = new System.Drawing.Size(460, 25);
            Subtitle_Label.TabIndex = 1;
            Subtitle_Label.Text = "Please login to continue";
            Subtitle_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            // 
            // Main_Panel
            // 
            Main_Panel.BackColor = System.Drawing.Color.FromArgb(45, 45, 48);
            Main_Panel.Controls.Add(Username_Label);
            Main_Panel.Controls.Add(Username_TextBox);
            Main_Panel.Controls.Add(Password_Label);
            Main_Panel.Controls.Add(Password_TextBox);
            Main_Panel.Controls.Add(Show_Password_CheckBox);
            Main_Panel.Location = new System.Drawing.Point(0, 102);
            Main_Panel.Name = "Main_Panel";
            Main_Panel.Size = new System.Drawing.Size(500, 250);
            Main_Panel.TabIndex = 4;
            
            // 
            // Username_Label
            // 
            Username_Label.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            Username_Label.ForeColor = System.Drawing.Color.White;
            Username_Label.Location = new System.Drawing.Point(50, 30);
            Username_Label.Name = "Username_Label";
            Username_Label.Size = new System.Drawing.Size(400, 25);
            Username_Label.TabIndex = 0;
            Username_Label.Text = "Username:";
            
            // 
            // Username_TextBox
            // 
            Username_TextBox.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Username_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Username_TextBox.Font = new System.Drawing.Font("Segoe UI", 11F);
            Username_TextBox.ForeColor = System.Drawing.Color.White;
            Username_TextBox.Location = new System.Drawing.Point(50, 60);
            Username_TextBox.Name = "Username_TextBox";
            Username_TextBox.Size = new System.Drawing.Size(400, 27);
            Username_TextBox.TabIndex = 1;
            Username_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.On_TextBox_Key_Press);
            
            // 
            // Password_Label
            // 
            Password_Label.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            Password_Label.ForeColor = System.Drawing.Color.White;
            Password_Label.Location = new System.Drawing.Point(50, 110);
            Password_Label.Name = "Password_Label";
            Password_Label.Size = new System.Drawing.Size(400, 25);
            Password_Label.TabIndex = 2;
            Password_Label.Text = "Password:";
            
            // 
            // Password_TextBox
            // 
            Password_TextBox.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Password_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Password_TextBox.Font = new System.Drawing.Font("Segoe UI", 11F);
            Password_TextBox.ForeColor = System.Drawing.Color.White;
            Password_TextBox.Location = new System.Drawing.Point(50, 140);
            Password_TextBox.Name = "Password_TextBox";
            Password_TextBox.PasswordChar = '*';
            Password_TextBox.Size = new System.Drawing.Size(400, 27);
            Password_TextBox.TabIndex = 3;
            Password_TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.On_TextBox_Key_Press);
            
            // 
            // Show_Password_CheckBox
            // 
            Show_Password_CheckBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            Show_Password_CheckBox.ForeColor = System.Drawing.Color.FromArgb(200, 200, 200);
            Show_Password_CheckBox.Location = new System.Drawing.Point(50, 180);
            Show_Password_CheckBox.Name = "Show_Password_CheckBox";
            Show_Password_CheckBox.Size = new System.Drawing.Size(150, 25);
            Show_Password_CheckBox.TabIndex = 4;
            Show_Password_CheckBox.Text = "Show Password";
            Show_Password_CheckBox.CheckedChanged += new System.EventHandler(this.On_Show_Password_CheckBox_Changed);
            
            // 
            // Footer_Panel
            // 
            Footer_Panel.BackColor = System.Drawing.Color.FromArgb(37, 37, 38);
            Footer_Panel.Controls.Add(Cancel_Button);
            Footer_Panel.Controls.Add(Login_Button);
            Footer_Panel.Location = new System.Drawing.Point(0, 352);
            Footer_Panel.Name = "Footer_Panel";
            Footer_Panel.Size = new System.Drawing.Size(500, 70);
            Footer_Panel.TabIndex = 5;
            
            // 
            // Cancel_Button
            // 
            Cancel_Button.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Cancel_Button.Cursor = System.Windows.Forms.Cursors.Hand;
            Cancel_Button.FlatAppearance.BorderSize = 0;
            Cancel_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Cancel_Button.Font = new System.Drawing.Font("Segoe UI", 11F);
            Cancel_Button.ForeColor = System.Drawing.Color.White;
            Cancel_Button.Location = new System.Drawing.Point(121, 15);
            Cancel_Button.Name = "Cancel_Button";
            Cancel_Button.Size = new System.Drawing.Size(120, 40);
            Cancel_Button.TabIndex = 0;
            Cancel_Button.Text = "Cancel";
            Cancel_Button.UseVisualStyleBackColor = false;
            Cancel_Button.Click += new System.EventHandler(this.On_Button_Cancel_Click);
            
            // 
            // Login_Button
            // 
            Login_Button.BackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            Login_Button.Cursor = System.Windows.Forms.Cursors.Hand;
            Login_Button.FlatAppearance.BorderSize = 0;
            Login_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Login_Button.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            Login_Button.ForeColor = System.Drawing.Color.White;
            Login_Button.Location = new System.Drawing.Point(251, 15);
            Login_Button.Name = "Login_Button";
            Login_Button.Size = new System.Drawing.Size(120, 40);
            Login_Button.TabIndex = 1;
            Login_Button.Text = "Login";
            Login_Button.UseVisualStyleBackColor = false;
            Login_Button.Click += new System.EventHandler(this.On_Button_Login_Click);
            
            // 
            // LoginForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(501, 424);
            Controls.Add(Header_Panel);
            Controls.Add(Main_Panel);
            Controls.Add(Footer_Panel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Name = "LoginForm";
            Text = "LoginForm";
            Header_Panel.ResumeLayout(false);
            Main_Panel.ResumeLayout(false);
            Main_Panel.PerformLayout();
            Footer_Panel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
