namespace IDATA_Plus_Monitor
{
    partial class Build_Parameter_BitMask_Filter_Dlg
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
            this.Mask_Label = new System.Windows.Forms.Label();
            this.Value_Label = new System.Windows.Forms.Label();
            this.Mask_Result_TextBox = new System.Windows.Forms.TextBox();
            this.Value_Result_TextBox = new System.Windows.Forms.TextBox();
            this.Cancell_Button = new System.Windows.Forms.Button();
            this.OK_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Mask_Label
            // 
            this.Mask_Label.AutoSize = true;
            this.Mask_Label.ForeColor = System.Drawing.Color.White;
            this.Mask_Label.Location = new System.Drawing.Point(12, 37);
            this.Mask_Label.Name = "Mask_Label";
            this.Mask_Label.Text = "Filter Mask";
            // 
            // Value_Label
            // 
            this.Value_Label.AutoSize = true;
            this.Value_Label.ForeColor = System.Drawing.Color.White;
            this.Value_Label.Location = new System.Drawing.Point(12, 67);
            this.Value_Label.Name = "Value_Label";
            this.Value_Label.Text = "Filter Value";
            // 
            // Mask_Result_TextBox
            // 
            this.Mask_Result_TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Mask_Result_TextBox.ForeColor = System.Drawing.Color.White;
            this.Mask_Result_TextBox.Location = new System.Drawing.Point(500, 34);
            this.Mask_Result_TextBox.Name = "Mask_Result_TextBox";
            this.Mask_Result_TextBox.ReadOnly = true;
            this.Mask_Result_TextBox.Size = new System.Drawing.Size(60, 20);
            // 
            // Value_Result_TextBox
            // 
            this.Value_Result_TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Value_Result_TextBox.ForeColor = System.Drawing.Color.White;
            this.Value_Result_TextBox.Location = new System.Drawing.Point(500, 64);
            this.Value_Result_TextBox.Name = "Value_Result_TextBox";
            this.Value_Result_TextBox.ReadOnly = true;
            this.Value_Result_TextBox.Size = new System.Drawing.Size(60, 20);
            // 
            // Cancell_Button
            // 
            this.Cancell_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Cancell_Button.FlatAppearance.BorderSize = 0;
            this.Cancell_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancell_Button.ForeColor = System.Drawing.Color.White;
            this.Cancell_Button.Location = new System.Drawing.Point(330, 100);
            this.Cancell_Button.Name = "Cancell_Button";
            this.Cancell_Button.Size = new System.Drawing.Size(112, 31);
            this.Cancell_Button.Text = "Cancel";
            this.Cancell_Button.UseVisualStyleBackColor = false;
            this.Cancell_Button.Click += new System.EventHandler(this.Cancell_Button_Click);
            // 
            // OK_Button
            // 
            this.OK_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.OK_Button.FlatAppearance.BorderSize = 0;
            this.OK_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OK_Button.ForeColor = System.Drawing.Color.White;
            this.OK_Button.Location = new System.Drawing.Point(448, 100);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(112, 31);
            this.OK_Button.Text = "OK";
            this.OK_Button.UseVisualStyleBackColor = false;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Build_Parameter_BitMask_Filter_Dlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.ClientSize = new System.Drawing.Size(572, 143);
            this.Controls.Add(this.Mask_Label);
            this.Controls.Add(this.Value_Label);
            this.Controls.Add(this.Mask_Result_TextBox);
            this.Controls.Add(this.Value_Result_TextBox);
            this.Controls.Add(this.Cancell_Button);
            this.Controls.Add(this.OK_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Build_Parameter_BitMask_Filter_Dlg";
            this.Text = "Build Filter Mask And Value";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Mask_Label;
        private System.Windows.Forms.Label Value_Label;
        private System.Windows.Forms.TextBox Mask_Result_TextBox;
        private System.Windows.Forms.TextBox Value_Result_TextBox;
        private System.Windows.Forms.Button Cancell_Button;
        private System.Windows.Forms.Button OK_Button;
    }
}
