namespace IDATA_Plus_Monitor
{
    public partial class Main_Form_Dlg
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main_Form_Dlg));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Search_Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.Search_Panel.Controls.Add(this.Reset_All_Filters_Button);
            this.Search_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Search_Panel.Location = new System.Drawing.Point(0, 0);
            this.Search_Panel.Name = "Search_Panel";
            this.Search_Panel.Size = new System.Drawing.Size(1306, 25);
            this.Search_Panel.TabIndex = 0;
            // 
            // Reset_All_Filters_Button
            // 
            this.Reset_All_Filters_Button.AutoSize = true;
            this.Reset_All_Filters_Button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Reset_All_Filters_Button.BackColor = System.Drawing.Color.DimGray;
            this.Reset_All_Filters_Button.Dock = System.Windows.Forms.DockStyle.Right;
            this.Reset_All_Filters_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Reset_All_Filters_Button.FlatAppearance.BorderSize = 0;
            this.Reset_All_Filters_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Reset_All_Filters_Button.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Reset_All_Filters_Button.ForeColor = System.Drawing.Color.White;
            this.Reset_All_Filters_Button.Image = ((System.Drawing.Image)(resources.GetObject("Reset_All_Filters_Button.Image")));
            this.Reset_All_Filters_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Reset_All_Filters_Button.Location = new System.Drawing.Point(1276, 0);
            this.Reset_All_Filters_Button.Name = "Reset_All_Filters_Button";
            this.Reset_All_Filters_Button.Size = new System.Drawing.Size(30, 25);
            this.Reset_All_Filters_Button.TabIndex = 29;
            this.Reset_All_Filters_Button.TabStop = false;
            this.Reset_All_Filters_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Reset_All_Filters_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Reset_All_Filters_Button.UseCompatibleTextRendering = true;
            this.Reset_All_Filters_Button.UseVisualStyleBackColor = false;
            this.Reset_All_Filters_Button.Click += new System.EventHandler(this.On_Reset_All_Filters_Button_Click);
            // 
            // Profiles_Grid
            //
            this.Profiles_Grid.AllowUserToAddRows = false;
            this.Profiles_Grid.AllowUserToDeleteRows = false;
            this.Profiles_Grid.AllowUserToResizeRows = false;
            this.Profiles_Grid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Profiles_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle30;
            this.Profiles_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Profiles_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewTextBoxColumn33, this.dataGridViewTextBoxColumn34, this.dataGridViewTextBoxColumn41, this.dataGridViewTextBoxColumn39, this.dataGridViewTextBoxColumn42, this.Column12, this.Column13, this.dataGridViewTextBoxColumn35, this.dataGridViewTextBoxColumn36, this.dataGridViewTextBoxColumn37, this.dataGridViewTextBoxColumn38, this.dataGridViewTextBoxColumn40, this.dataGridViewTextBoxColumn43, this.Column14, this.Column15, this.Column18});
            this.Profiles_Grid.ContextMenuStrip = this.Params_Grid_Right_Click_Menu;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle32.ForeColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Profiles_Grid.DefaultCellStyle = dataGridViewCellStyle32;
            this.Profiles_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Profiles_Grid.GridColor = System.Drawing.Color.Black;
            this.Profiles_Grid.Location = new System.Drawing.Point(0, 0);
            this.Profiles_Grid.MultiSelect = false;
            this.Profiles_Grid.Name = "Profiles_Grid";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle31.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(225)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Profiles_Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.Profiles_Grid.RowHeadersVisible = false;
            this.Profiles_Grid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Profiles_Grid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Lime;
            this.Profiles_Grid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Profiles_Grid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Profiles_Grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Profiles_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Profiles_Grid.Size = new System.Drawing.Size(1306, 415);
            this.Profiles_Grid.TabIndex = 2;
            this.Profiles_Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.On_Profiles_Grid_Cell_Double_Click);
            this.Profiles_Grid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.On_Profiles_Grid_Column_Width_Changed);
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn33.FillWeight = 10F;
            this.dataGridViewTextBoxColumn33.HeaderText = "Active";
            this.dataGridViewTextBoxColumn33.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewTextBoxColumn33.Image")));
            this.dataGridViewTextBoxColumn33.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewTextBoxColumn33.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.ReadOnly = true;
            this.dataGridViewTextBoxColumn33.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn34.HeaderText = "Profile ID";
            this.dataGridViewTextBoxColumn34.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.ReadOnly = true;
            this.dataGridViewTextBoxColumn34.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn34.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn41
            // 
            this.dataGridViewTextBoxColumn41.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn41.HeaderText = "Profile Type";
            this.dataGridViewTextBoxColumn41.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
            this.dataGridViewTextBoxColumn41.ReadOnly = true;
            this.dataGridViewTextBoxColumn41.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn41.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn39
            // 
            this.dataGridViewTextBoxColumn39.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn39.HeaderText = "Profile_Comments";
            this.dataGridViewTextBoxColumn39.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            this.dataGridViewTextBoxColumn39.ReadOnly = true;
            this.dataGridViewTextBoxColumn39.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn39.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn42
            // 
            this.dataGridViewTextBoxColumn42.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn42.HeaderText = "Source Profile";
            this.dataGridViewTextBoxColumn42.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            this.dataGridViewTextBoxColumn42.ReadOnly = true;
            this.dataGridViewTextBoxColumn42.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn42.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column12
            // 
            this.Column12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column12.HeaderText = "Device Type";
            this.Column12.MinimumWidth = 60;
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column13
            // 
            this.Column13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column13.HeaderText = "Version";
            this.Column13.MinimumWidth = 60;
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn35
            // 
            this.dataGridViewTextBoxColumn35.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn35.HeaderText = "Make";
            this.dataGridViewTextBoxColumn35.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            this.dataGridViewTextBoxColumn35.ReadOnly = true;
            this.dataGridViewTextBoxColumn35.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn35.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn36.HeaderText = "Model";
            this.dataGridViewTextBoxColumn36.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.ReadOnly = true;
            this.dataGridViewTextBoxColumn36.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn36.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn37.HeaderText = "From Year";
            this.dataGridViewTextBoxColumn37.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.ReadOnly = true;
            this.dataGridViewTextBoxColumn37.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn37.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn38.HeaderText = "To Year";
            this.dataGridViewTextBoxColumn38.MaxInputLength = 32000;
            this.dataGridViewTextBoxColumn38.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            this.dataGridViewTextBoxColumn38.ReadOnly = true;
            this.dataGridViewTextBoxColumn38.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn38.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn40
            // 
            this.dataGridViewTextBoxColumn40.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn40.HeaderText = "Engine Type";
            this.dataGridViewTextBoxColumn40.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            this.dataGridViewTextBoxColumn40.ReadOnly = true;
            this.dataGridViewTextBoxColumn40.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn40.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn43
            // 
            this.dataGridViewTextBoxColumn43.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn43.HeaderText = "Status";
            this.dataGridViewTextBoxColumn43.MinimumWidth = 60;
            this.dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            this.dataGridViewTextBoxColumn43.ReadOnly = true;
            this.dataGridViewTextBoxColumn43.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn43.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "Created By";
            this.Column14.MinimumWidth = 60;
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column15
            // 
            this.Column15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column15.HeaderText = "Update Date";
            this.Column15.MinimumWidth = 60;
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column18
            // 
            this.Column18.HeaderText = "Profile_Object";
            this.Column18.Name = "Column18";
            this.Column18.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.AllowItemReorder = true;
            this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.statusStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.Status_Label, this.Progress_Status_Bar, this.Version_Status_Label});
            this.statusStrip1.Location = new System.Drawing.Point(0, 697);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1485, 22);
            this.statusStrip1.TabIndex = 29;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // Status_Label
            // 
            this.Status_Label.AutoToolTip = true;
            this.Status_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Status_Label.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Status_Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Status_Label.ForeColor = System.Drawing.Color.Gold;
            this.Status_Label.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Status_Label.Name = "Status_Label";
            this.Status_Label.Size = new System.Drawing.Size(735, 17);
            this.Status_Label.Spring = true;
            this.Status_Label.Text = "The Unit Is Disconnected";
            this.Status_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Status_Label.ToolTipText = "Device Connection Status";
            // 
            // Progress_Status_Bar
            // 
            this.Progress_Status_Bar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Progress_Status_Bar.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Progress_Status_Bar.Name = "Progress_Status_Bar";
            this.Progress_Status_Bar.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            this.Progress_Status_Bar.Size = new System.Drawing.Size(650, 18);
            this.Progress_Status_Bar.Visible = false;
            // 
            // Version_Status_Label
            // 
            this.Version_Status_Label.AutoToolTip = true;
            this.Version_Status_Label.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Version_Status_Label.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Version_Status_Label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Version_Status_Label.ForeColor = System.Drawing.Color.Gold;
            this.Version_Status_Label.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Version_Status_Label.Name = "Version_Status_Label";
            this.Version_Status_Label.Size = new System.Drawing.Size(735, 17);
            this.Version_Status_Label.Spring = true;
            this.Version_Status_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Open_File_Dlg
            // 
            this.Open_File_Dlg.FileName = "openFileDialog1";
            // 
            // Imanges
            //
            this.Imanges.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Imanges.ImageStream")));
            this.Imanges.TransparentColor = System.Drawing.Color.Transparent;
            this.Imanges.Images.SetKeyName(0, "green-on-32.png");
            this.Imanges.Images.SetKeyName(1, "red-on-32.png");
            // 
            // Main_Form_Dlg
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1485, 719);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.mainMenu);
            this.Controls.Add(this.statusStrip1);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1501, 758);
            this.Name = "Main_Form_Dlg";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CAN Engine Configer";
            this.Load += new System.EventHandler(this.On_Load);
            this.Resize += new System.EventHandler(this.On_Resize);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.Page1.ResumeLayout(false);
            this.Page1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Parameters_Grid)).EndInit();
            this.Params_Grid_Right_Click_Menu.ResumeLayout(false);
            this.Page2.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.Edit_Rule_GroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Rules_Grid)).EndInit();
            this.Rules_Grid_Right_Click_Menu.ResumeLayout(false);
            this.Page6.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.Histogram_Settings_GroupBox.ResumeLayout(false);
            this.Histogram_Settings_GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Histogram_Time_Interval_Numeric)).EndInit();
            this.groupBox12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Histogram_Parameters_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Histogram_Total_Columns_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.End_Histogram_Range_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Start_Histogram_Range_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Histogram_Grid)).EndInit();
            this.Histograms_Right_Click_Menu.ResumeLayout(false);
            this.Page10.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Commands_To_Send_Grid)).EndInit();
            this.Periodic_Commands_To_Send_Right_Click_Menu.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Total_Retries_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Time_Interval_Numeric)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_3_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Arb_ID_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Length_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_1_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_8_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_2_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_7_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_6_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_4_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Command_To_Send_Byte_5_Numeric)).EndInit();
            this.Page_Global_Settings.ResumeLayout(false);
            this.splitContainer9.Panel1.ResumeLayout(false);
            this.splitContainer9.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer9)).EndInit();
            this.splitContainer9.ResumeLayout(false);
            this.Set_New_Device_ID_GroupBox.ResumeLayout(false);
            this.Set_New_Device_ID_GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.New_Device_ID_To_Set_Numeric)).EndInit();
            this.Start_Process_Canbus_While_Ignition_Is_Off_GroupBox.ResumeLayout(false);
            this.Start_Process_Canbus_While_Ignition_Is_Off_GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FD_Total_Time_To_Process_CAN_While_Ignition_Off_Numeric)).EndInit();
            this.Start_Special_Keep_Alive_GroupBox.ResumeLayout(false);
            this.Start_Special_Keep_Alive_GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Special_Keep_Alive_Expiration_Time_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Special_Keep_Alive_Time_Interval_Numeric)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DashBoard_Report_Time_Diff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DashBoard_Report_Total_Time)).EndInit();
            this.Page4.ResumeLayout(false);
            this.Page4.PerformLayout();
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Parameters_Events_Grid)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Simple_Events_Grid)).EndInit();
            this.Page3.ResumeLayout(false);
            this.Page3.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Rules_Events_Grid)).EndInit();
            this.Page7.ResumeLayout(false);
            this.Page7.PerformLayout();
            this.Page8.ResumeLayout(false);
            this.Page8.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Fault_Codes_Grid)).EndInit();
            this.Page_Profiles.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel1.PerformLayout();
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            this.Search_Panel.ResumeLayout(false);
            this.Search_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Profiles_Grid)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
