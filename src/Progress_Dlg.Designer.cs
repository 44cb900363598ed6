namespace IDATA_Plus_Monitor
{
    partial class Progress_Dlg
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
            this.Message_Label = new System.Windows.Forms.Label();
            this.Operation_Progress_Bar = new System.Windows.Forms.ProgressBar();
            this.Cancell_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Message_Label
            // 
            this.Message_Label.ForeColor = System.Drawing.Color.White;
            this.Message_Label.Location = new System.Drawing.Point(12, 12);
            this.Message_Label.Name = "Message_Label";
            this.Message_Label.Size = new System.Drawing.Size(376, 34);
            this.Message_Label.TabIndex = 0;
            // 
            // Operation_Progress_Bar
            // 
            this.Operation_Progress_Bar.Location = new System.Drawing.Point(12, 52);
            this.Operation_Progress_Bar.Name = "Operation_Progress_Bar";
            this.Operation_Progress_Bar.Size = new System.Drawing.Size(376, 23);
            this.Operation_Progress_Bar.TabIndex = 1;
            // 
            // Cancell_Button
            // 
            this.Cancell_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Cancell_Button.FlatAppearance.BorderSize = 0;
            this.Cancell_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancell_Button.ForeColor = System.Drawing.Color.White;
            this.Cancell_Button.Location = new System.Drawing.Point(276, 84);
            this.Cancell_Button.Name = "Cancell_Button";
            this.Cancell_Button.Size = new System.Drawing.Size(112, 31);
            this.Cancell_Button.TabIndex = 2;
            this.Cancell_Button.Text = "Cancel";
            this.Cancell_Button.UseVisualStyleBackColor = false;
            this.Cancell_Button.Click += new System.EventHandler(this.Cancell_Button_Click);
            // 
            // Progress_Dlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.ClientSize = new System.Drawing.Size(400, 127);
            this.Controls.Add(this.Message_Label);
            this.Controls.Add(this.Operation_Progress_Bar);
            this.Controls.Add(this.Cancell_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Progress_Dlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Please Wait";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label Message_Label;
        private System.Windows.Forms.ProgressBar Operation_Progress_Bar;
        private System.Windows.Forms.Button Cancell_Button;
    }
}
