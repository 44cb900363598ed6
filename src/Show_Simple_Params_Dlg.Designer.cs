namespace IDATA_Plus_Monitor
{
    partial class Show_Simple_Params_Dlg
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
            this.Params_Grid = new System.Windows.Forms.DataGridView();
            this.Column_Param_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Param_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cancell_Button = new System.Windows.Forms.Button();
            this.OK_Button = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Params_Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // Params_Grid
            // 
            this.Params_Grid.AllowUserToAddRows = false;
            this.Params_Grid.AllowUserToDeleteRows = false;
            this.Params_Grid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Params_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Param_ID,
            this.Column_Param_Name});
            this.Params_Grid.Location = new System.Drawing.Point(12, 12);
            this.Params_Grid.MultiSelect = false;
            this.Params_Grid.Name = "Params_Grid";
            this.Params_Grid.ReadOnly = true;
            this.Params_Grid.RowHeadersVisible = false;
            this.Params_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Params_Grid.Size = new System.Drawing.Size(390, 300);
            this.Params_Grid.TabIndex = 0;
            this.Params_Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Params_Grid_CellDoubleClick);
            // 
            // Column_Param_ID
            // 
            this.Column_Param_ID.HeaderText = "ID";
            this.Column_Param_ID.Name = "Column_Param_ID";
            this.Column_Param_ID.Width = 80;
            // 
            // Column_Param_Name
            // 
            this.Column_Param_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Param_Name.HeaderText = "Parameter Name";
            this.Column_Param_Name.Name = "Column_Param_Name";
            // 
            // Cancell_Button
            // 
            this.Cancell_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Cancell_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancell_Button.FlatAppearance.BorderSize = 0;
            this.Cancell_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancell_Button.ForeColor = System.Drawing.Color.White;
            this.Cancell_Button.Location = new System.Drawing.Point(172, 322);
            this.Cancell_Button.Name = "Cancell_Button";
            this.Cancell_Button.Size = new System.Drawing.Size(112, 31);
            this.Cancell_Button.TabIndex = 2;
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
            this.OK_Button.Location = new System.Drawing.Point(290, 322);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(112, 31);
            this.OK_Button.TabIndex = 1;
            this.OK_Button.Text = "OK";
            this.OK_Button.UseVisualStyleBackColor = false;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Show_Simple_Params_Dlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.ClientSize = new System.Drawing.Size(414, 365);
            this.Controls.Add(this.Params_Grid);
            this.Controls.Add(this.Cancell_Button);
            this.Controls.Add(this.OK_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Show_Simple_Params_Dlg";
            this.Text = "Choose Parameter";
            ((System.ComponentModel.ISupportInitialize)(this.Params_Grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView Params_Grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Param_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Param_Name;
        private System.Windows.Forms.Button Cancell_Button;
        private System.Windows.Forms.Button OK_Button;
    }
}
