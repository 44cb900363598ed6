namespace IDATA_Plus_Monitor
{
    partial class Show_VIN_Number_Dlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.VIN_Number_Label = new System.Windows.Forms.Label();
            this.VIN_Number_TextBox = new System.Windows.Forms.TextBox();
            this.OK_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // VIN_Number_Label
            // 
            this.VIN_Number_Label.AutoSize = true;
            this.VIN_Number_Label.ForeColor = System.Drawing.Color.White;
            this.VIN_Number_Label.Location = new System.Drawing.Point(12, 19);
            this.VIN_Number_Label.Name = "VIN_Number_Label";
            this.VIN_Number_Label.Text = "VIN Number";
            // 
            // VIN_Number_TextBox
            // 
            this.VIN_Number_TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.VIN_Number_TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.VIN_Number_TextBox.ForeColor = System.Drawing.Color.White;
            this.VIN_Number_TextBox.Location = new System.Drawing.Point(90, 16);
            this.VIN_Number_TextBox.Name = "VIN_Number_TextBox";
            this.VIN_Number_TextBox.ReadOnly = true;
            this.VIN_Number_TextBox.Size = new System.Drawing.Size(230, 22);
            this.VIN_Number_TextBox.TabIndex = 1;
            // 
            // OK_Button
            // 
            this.OK_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_Button.FlatAppearance.BorderSize = 0;
            this.OK_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OK_Button.ForeColor = System.Drawing.Color.White;
            this.OK_Button.Location = new System.Drawing.Point(208, 52);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(112, 31);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "OK";
            this.OK_Button.UseVisualStyleBackColor = false;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Show_VIN_Number_Dlg
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.ClientSize = new System.Drawing.Size(332, 95);
            this.Controls.Add(this.VIN_Number_Label);
            this.Controls.Add(this.VIN_Number_TextBox);
            this.Controls.Add(this.OK_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Show_VIN_Number_Dlg";
            this.Text = "VIN Number";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label VIN_Number_Label;
        private System.Windows.Forms.TextBox VIN_Number_TextBox;
        private System.Windows.Forms.Button OK_Button;
    }
}
