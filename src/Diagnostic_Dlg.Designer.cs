namespace IDATA_Plus_Monitor
{
    partial class Diagnostic_Dlg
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
            this.Diagnostic_Grid = new System.Windows.Forms.DataGridView();
            this.Column_Byte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Hex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Bits = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OK_Button = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Diagnostic_Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // Diagnostic_Grid
            // 
            this.Diagnostic_Grid.AllowUserToAddRows = false;
            this.Diagnostic_Grid.AllowUserToDeleteRows = false;
            this.Diagnostic_Grid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Diagnostic_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Byte,
            this.Column_Hex,
            this.Column_Bits});
            this.Diagnostic_Grid.Location = new System.Drawing.Point(12, 12);
            this.Diagnostic_Grid.Name = "Diagnostic_Grid";
            this.Diagnostic_Grid.ReadOnly = true;
            this.Diagnostic_Grid.RowHeadersVisible = false;
            this.Diagnostic_Grid.Size = new System.Drawing.Size(308, 120);
            this.Diagnostic_Grid.TabIndex = 1;
            // 
            // Column_Byte
            // 
            this.Column_Byte.HeaderText = "Diagnostic";
            this.Column_Byte.Name = "Column_Byte";
            // 
            // Column_Hex
            // 
            this.Column_Hex.HeaderText = "Hex";
            this.Column_Hex.Name = "Column_Hex";
            this.Column_Hex.Width = 80;
            // 
            // Column_Bits
            // 
            this.Column_Bits.HeaderText = "Bits";
            this.Column_Bits.Name = "Column_Bits";
            // 
            // OK_Button
            // 
            this.OK_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_Button.FlatAppearance.BorderSize = 0;
            this.OK_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OK_Button.ForeColor = System.Drawing.Color.White;
            this.OK_Button.Location = new System.Drawing.Point(208, 142);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(112, 31);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "OK";
            this.OK_Button.UseVisualStyleBackColor = false;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Diagnostic_Dlg
            // 
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.ClientSize = new System.Drawing.Size(332, 185);
            this.Controls.Add(this.Diagnostic_Grid);
            this.Controls.Add(this.OK_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Diagnostic_Dlg";
            this.Text = "Device Diagnostic";
            ((System.ComponentModel.ISupportInitialize)(this.Diagnostic_Grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView Diagnostic_Grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Byte;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Hex;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Bits;
        private System.Windows.Forms.Button OK_Button;
    }
}
