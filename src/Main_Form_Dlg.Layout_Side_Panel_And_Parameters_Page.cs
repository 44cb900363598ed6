/*
 * Lays out side-panel buttons, the parameters grid and rule-editor controls, wiring each to its
 * handler.
 */
namespace IDATA_Plus_Monitor {
  partial class Main_Form_Dlg {
    /// <summary>
    /// Only sets properties on existing controls, so every referenced field must already be
    /// constructed before this runs.
    /// </summary>
    private void InitializeComponentPart2() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main_Form_Dlg));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      // 
      // Set_Globals_Params_To_Defult
      // 
      this.Set_Globals_Params_To_Defult.TabIndex = 78;
      this.Set_Globals_Params_To_Defult.TabStop = false;

      this.Set_Globals_Params_To_Defult.Text = "Set Global Settings To Defaults";
      this.Set_Globals_Params_To_Defult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Set_Globals_Params_To_Defult.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Set_Globals_Params_To_Defult.UseVisualStyleBackColor = false;
      this.Set_Globals_Params_To_Defult.Click += new System.EventHandler(this.On_Set_CAN_Engine_Global_Settings_To_Defaults_Button_Click);
      // 
      // Do_Reset_Button
      // 
      this.Do_Reset_Button.AutoSize = true;
      this.Do_Reset_Button.BackColor = System.Drawing.Color.DimGray;
      this.Do_Reset_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.Do_Reset_Button.FlatAppearance.BorderSize = 0;
      this.Do_Reset_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Do_Reset_Button.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Do_Reset_Button.ForeColor = System.Drawing.Color.White;
      this.Do_Reset_Button.Image = ((System.Drawing.Image)(resources.GetObject("Do_Reset_Button.Image")));
      this.Do_Reset_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Do_Reset_Button.Location = new System.Drawing.Point(6, 522);
      this.Do_Reset_Button.Name = "Do_Reset_Button";
      this.Do_Reset_Button.Size = new System.Drawing.Size(143, 37);
      this.Do_Reset_Button.TabIndex = 28;
      this.Do_Reset_Button.TabStop = false;
      this.Do_Reset_Button.Text = "Reset To Unit";
      this.Do_Reset_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Do_Reset_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Do_Reset_Button.UseCompatibleTextRendering = true;
      this.Do_Reset_Button.UseVisualStyleBackColor = false;
      this.Do_Reset_Button.Click += new System.EventHandler(this.On_Do_Reset_To_Device_Button_Click);
      // 
      // Led_TX
      // 
      this.Led_TX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.Led_TX.BackColor = System.Drawing.Color.Gray;
      this.Led_TX.Location = new System.Drawing.Point(80, 642);
      this.Led_TX.Name = "Led_TX";
      this.Led_TX.Size = new System.Drawing.Size(68, 16);
      this.Led_TX.TabIndex = 31;
      this.toolTip1.SetToolTip(this.Led_TX, "TX Communication");
      // 
      // Load_Global_Parameters
      // 
      this.Load_Global_Parameters.BackColor = System.Drawing.Color.DimGray;
      this.Load_Global_Parameters.Enabled = false;
      this.Load_Global_Parameters.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.Load_Global_Parameters.FlatAppearance.BorderSize = 0;
      this.Load_Global_Parameters.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Load_Global_Parameters.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Load_Global_Parameters.ForeColor = System.Drawing.Color.White;
      this.Load_Global_Parameters.Image = ((System.Drawing.Image)(resources.GetObject("Load_Global_Parameters.Image")));
      this.Load_Global_Parameters.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Load_Global_Parameters.Location = new System.Drawing.Point(6, 442);
      this.Load_Global_Parameters.Name = "Load_Global_Parameters";
      this.Load_Global_Parameters.Size = new System.Drawing.Size(143, 37);
      this.Load_Global_Parameters.TabIndex = 71;
      this.Load_Global_Parameters.TabStop = false;
      this.Load_Global_Parameters.Text = "Load  Global Settings";
      this.Load_Global_Parameters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Load_Global_Parameters.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Load_Global_Parameters.UseVisualStyleBackColor = false;
      this.Load_Global_Parameters.Click += new System.EventHandler(this.On_Load_CAN_Engine_Global_Settings_Button_Click);
      // 
      // Led_RX
      // 
      this.Led_RX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.Led_RX.BackColor = System.Drawing.Color.Gray;
      this.Led_RX.Location = new System.Drawing.Point(7, 642);
      this.Led_RX.Name = "Led_RX";
      this.Led_RX.Size = new System.Drawing.Size(68, 16);
      this.Led_RX.TabIndex = 30;
      this.toolTip1.SetToolTip(this.Led_RX, "RX Communication");
      // 
      // Load_Rules_Button
      // 
      this.Load_Rules_Button.AutoSize = true;
      this.Load_Rules_Button.BackColor = System.Drawing.Color.DimGray;
      this.Load_Rules_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.Load_Rules_Button.FlatAppearance.BorderSize = 0;
      this.Load_Rules_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Load_Rules_Button.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Load_Rules_Button.ForeColor = System.Drawing.Color.White;
      this.Load_Rules_Button.Image = ((System.Drawing.Image)(resources.GetObject("Load_Rules_Button.Image")));
      this.Load_Rules_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Load_Rules_Button.Location = new System.Drawing.Point(6, 202);
      this.Load_Rules_Button.Name = "Load_Rules_Button";
      this.Load_Rules_Button.Size = new System.Drawing.Size(143, 37);
      this.Load_Rules_Button.TabIndex = 30;
      this.Load_Rules_Button.TabStop = false;
      this.Load_Rules_Button.Text = "Load Rules";
      this.Load_Rules_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Load_Rules_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Load_Rules_Button.UseCompatibleTextRendering = true;
      this.Load_Rules_Button.UseVisualStyleBackColor = false;
      this.Load_Rules_Button.Click += new System.EventHandler(this.Load_CAN_Engine_Rules_Button_Click);
      // 
      // Send_Global_Parameters
      // 
      this.Send_Global_Parameters.BackColor = System.Drawing.Color.DimGray;
      this.Send_Global_Parameters.Enabled = false;
      this.Send_Global_Parameters.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.Send_Global_Parameters.FlatAppearance.BorderSize = 0;
      this.Send_Global_Parameters.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Send_Global_Parameters.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Send_Global_Parameters.ForeColor = System.Drawing.Color.White;
      this.Send_Global_Parameters.Image = ((System.Drawing.Image)(resources.GetObject("Send_Global_Parameters.Image")));
      this.Send_Global_Parameters.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Send_Global_Parameters.Location = new System.Drawing.Point(6, 402);
      this.Send_Global_Parameters.Name = "Send_Global_Parameters";
      this.Send_Global_Parameters.Size = new System.Drawing.Size(143, 37);
      this.Send_Global_Parameters.TabIndex = 72;
      this.Send_Global_Parameters.TabStop = false;
      this.Send_Global_Parameters.Text = "Send Global  Settings";
      this.Send_Global_Parameters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Send_Global_Parameters.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Send_Global_Parameters.UseVisualStyleBackColor = false;
      this.Send_Global_Parameters.Click += new System.EventHandler(this.On_Send_CAN_Engine_Global_Settings_Button_Click);
      // 
      // Load_Histograms_Button
      // 
      this.Load_Histograms_Button.AutoSize = true;
      this.Load_Histograms_Button.BackColor = System.Drawing.Color.DimGray;
      this.Load_Histograms_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.Load_Histograms_Button.FlatAppearance.BorderSize = 0;
      this.Load_Histograms_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Load_Histograms_Button.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Load_Histograms_Button.ForeColor = System.Drawing.Color.White;
      this.Load_Histograms_Button.Image = ((System.Drawing.Image)(resources.GetObject("Load_Histograms_Button.Image")));
      this.Load_Histograms_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Load_Histograms_Button.Location = new System.Drawing.Point(6, 282);
      this.Load_Histograms_Button.Name = "Load_Histograms_Button";
      this.Load_Histograms_Button.Size = new System.Drawing.Size(143, 37);
      this.Load_Histograms_Button.TabIndex = 30;
      this.Load_Histograms_Button.TabStop = false;
      this.Load_Histograms_Button.Text = "Load Histograms";
      this.Load_Histograms_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Load_Histograms_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.toolTip1.SetToolTip(this.Load_Histograms_Button, "Load Histograms From Device");
      this.Load_Histograms_Button.UseCompatibleTextRendering = true;
      this.Load_Histograms_Button.UseVisualStyleBackColor = false;
      this.Load_Histograms_Button.Click += new System.EventHandler(this.On_Load_CAN_Engine_Histograms_Button_Click);
      // 
      // Send_Histograms_Button
      // 
      this.Send_Histograms_Button.AutoSize = true;
      this.Send_Histograms_Button.BackColor = System.Drawing.Color.DimGray;
      this.Send_Histograms_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.Send_Histograms_Button.FlatAppearance.BorderSize = 0;
      this.Send_Histograms_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Send_Histograms_Button.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Send_Histograms_Button.ForeColor = System.Drawing.Color.White;
      this.Send_Histograms_Button.Image = ((System.Drawing.Image)(resources.GetObject("Send_Histograms_Button.Image")));
      this.Send_Histograms_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Send_Histograms_Button.Location = new System.Drawing.Point(6, 242);
      this.Send_Histograms_Button.Name = "Send_Histograms_Button";
      this.Send_Histograms_Button.Size = new System.Drawing.Size(143, 37);
      this.Send_Histograms_Button.TabIndex = 29;
      this.Send_Histograms_Button.TabStop = false;
      this.Send_Histograms_Button.Text = "Send Histograms";
      this.Send_Histograms_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Send_Histograms_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.toolTip1.SetToolTip(this.Send_Histograms_Button, "Send Histograms To Device");
      this.Send_Histograms_Button.UseCompatibleTextRendering = true;
      this.Send_Histograms_Button.UseVisualStyleBackColor = false;
      this.Send_Histograms_Button.Click += new System.EventHandler(this.On_Send_CAN_Engine_Histograms_Button_Click);
      // 
      // Send_Rules_Button
      // 
      this.Send_Rules_Button.AutoSize = true;
      this.Send_Rules_Button.BackColor = System.Drawing.Color.DimGray;
      this.Send_Rules_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.Send_Rules_Button.FlatAppearance.BorderSize = 0;
      this.Send_Rules_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Send_Rules_Button.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Send_Rules_Button.ForeColor = System.Drawing.Color.White;
      this.Send_Rules_Button.Image = ((System.Drawing.Image)(resources.GetObject("Send_Rules_Button.Image")));
      this.Send_Rules_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Send_Rules_Button.Location = new System.Drawing.Point(6, 162);
      this.Send_Rules_Button.Name = "Send_Rules_Button";
      this.Send_Rules_Button.Size = new System.Drawing.Size(143, 37);
      this.Send_Rules_Button.TabIndex = 29;
      this.Send_Rules_Button.TabStop = false;
      this.Send_Rules_Button.Text = "Send Rules";
      this.Send_Rules_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.Send_Rules_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Send_Rules_Button.UseCompatibleTextRendering = true;
      this.Send_Rules_Button.UseVisualStyleBackColor = false;
      this.Send_Rules_Button.Click += new System.EventHandler(this.Send_CAN_Engine_Rules_Button_Click);
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.Page1);
      this.tabControl1.Controls.Add(this.Page2);
      this.tabControl1.Controls.Add(this.Page6);
      this.tabControl1.Controls.Add(this.Page10);
      this.tabControl1.Controls.Add(this.Page_Global_Settings);
      this.tabControl1.Controls.Add(this.Page4);
      this.tabControl1.Controls.Add(this.Page3);
      this.tabControl1.Controls.Add(this.Page7);
      this.tabControl1.Controls.Add(this.Page8);
      this.tabControl1.Controls.Add(this.Page_Profiles);
      this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl1.HotTrack = true;
      this.tabControl1.ItemSize = new System.Drawing.Size(120, 18);
      this.tabControl1.Location = new System.Drawing.Point(0, 0);
      this.tabControl1.MinimumSize = new System.Drawing.Size(977, 543);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.ShowToolTips = true;
      this.tabControl1.Size = new System.Drawing.Size(1326, 668);
      this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
      this.tabControl1.TabIndex = 0;
      this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.On_Tab_Ctrl_Page_Changed);
      // 
      // Page1
      // 
      this.Page1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
      this.Page1.Controls.Add(this.Parameters_Grid);
      this.Page1.Controls.Add(this.Add_New_Param_Button);
      this.Page1.Controls.Add(this.Remove_Parameter_Button);
      this.Page1.Controls.Add(this.Total_Valid_Params_Label);
      this.Page1.Location = new System.Drawing.Point(4, 22);
      this.Page1.Name = "Page1";
      this.Page1.Padding = new System.Windows.Forms.Padding(3);
      this.Page1.Size = new System.Drawing.Size(1318, 642);
      this.Page1.TabIndex = 0;
      this.Page1.Text = "Parameters";
      // 
      // Parameters_Grid
      // 
      this.Parameters_Grid.AllowUserToAddRows = false;
      this.Parameters_Grid.AllowUserToDeleteRows = false;
      this.Parameters_Grid.AllowUserToResizeRows = false;
      this.Parameters_Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.Parameters_Grid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
      this.Parameters_Grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.Parameters_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.Parameters_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.Parameters_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Param_Name,
            this.Column_Param_ID,
            this.Column_Header_ID,
            this.Column10,
            this.Column11,
            this.Column_Start_Bit,
            this.Column_Bit_Count,
            this.Column_Multiply,
            this.Column_Divide,
            this.Column6,
            this.Column_Offset,
            this.Column_Filter_Mask,
            this.Column_Filter_Value,
            this.Column_Parameter_Type,
            this.Column_FMS,
            this.Column_Little_End,
            this.Column_Send_On_Deshboard,
            this.Column_Is_Signed,
            this.Column_Is_Reset_On_Ignition_Changes,
            this.Column_Send_Parameter_Time_Interval,
            this.Column17});
      this.Parameters_Grid.ContextMenuStrip = this.Params_Grid_Right_Click_Menu;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.Parameters_Grid.DefaultCellStyle = dataGridViewCellStyle2;
      this.Parameters_Grid.Enabled = false;
      this.Parameters_Grid.GridColor = System.Drawing.Color.Black;
      this.Parameters_Grid.Location = new System.Drawing.Point(3, 62);
      this.Parameters_Grid.MultiSelect = false;
      this.Parameters_Grid.Name = "Parameters_Grid";
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.Parameters_Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.Parameters_Grid.RowHeadersVisible = false;
      this.Parameters_Grid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
      this.Parameters_Grid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Lime;
      this.Parameters_Grid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
      this.Parameters_Grid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
      this.Parameters_Grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.Parameters_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.Parameters_Grid.Size = new System.Drawing.Size(1312, 577);
      this.Parameters_Grid.TabIndex = 2;
      this.Parameters_Grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.On_CAN_Engine_Parameter_Grid_Header_ID_Double_Click);
      this.Parameters_Grid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.On_CAN_Engine_Parameter_Grid_End_Edit);
      this.Parameters_Grid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.On_CAN_Engine_Parameters_Grid_Error);
      // 
      // Column_Param_Name
      // 
      this.Column_Param_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Column_Param_Name.FillWeight = 272.5848F;
      this.Column_Param_Name.HeaderText = "Parameter Name";
      this.Column_Param_Name.MinimumWidth = 100;
      this.Column_Param_Name.Name = "Column_Param_Name";
      this.Column_Param_Name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.Column_Param_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column_Param_Name.ToolTipText = "Parameter Description";
      // 
      // Column_Param_ID
      // 
      this.Column_Param_ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Column_Param_ID.FillWeight = 104.7332F;
      this.Column_Param_ID.HeaderText = "ID";
      this.Column_Param_ID.MaxInputLength = 5;
      this.Column_Param_ID.MinimumWidth = 60;
      this.Column_Param_ID.Name = "Column_Param_ID";
      this.Column_Param_ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.Column_Param_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column_Param_ID.ToolTipText = "Parameter ID Number(Internal Number For The Specific Parameter In Hex Format)";
      // 
      // Column_Header_ID
      // 
      this.Column_Header_ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Column_Header_ID.FillWeight = 93.47199F;
      this.Column_Header_ID.HeaderText = "Header ID";
      this.Column_Header_ID.MaxInputLength = 10;
      this.Column_Header_ID.MinimumWidth = 60;
      this.Column_Header_ID.Name = "Column_Header_ID";
      this.Column_Header_ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.Column_Header_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column_Header_ID.ToolTipText = "The Parameter Header ID Will Appear In Canbus Line(In Hex Format)";
      // 
      // Column10
      // 
      this.Column10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Column10.HeaderText = "Validation Start Range ";
      this.Column10.MinimumWidth = 60;
      this.Column10.Name = "Column10";
      this.Column10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column10.ToolTipText = "Minimal Value To Accept This Parameter (Value Of 0 In Start ,And End Range Means No Filter Active)";
      // 
      // Column11
      // 
      this.Column11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Column11.HeaderText = "Validation End Range ";
      this.Column11.MinimumWidth = 60;
      this.Column11.Name = "Column11";
      this.Column11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column11.ToolTipText = "Maximal Value To Accept This Parameter (Value Of 0 In Start ,And End Range Means No Filter Active)";
      // 
      // Column_Start_Bit
      // 
      this.Column_Start_Bit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Column_Start_Bit.FillWeight = 93.47199F;
      this.Column_Start_Bit.HeaderText = "Start Bit";
      this.Column_Start_Bit.MaxInputLength = 2;
      this.Column_Start_Bit.MinimumWidth = 60;
      this.Column_Start_Bit.Name = "Column_Start_Bit";
      this.Column_Start_Bit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.Column_Start_Bit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column_Start_Bit.ToolTipText = "The Start Bit Position Of The Relevant Parameter Data";
      // 
      // Column_Bit_Count
      // 
      this.Column_Bit_Count.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Column_Bit_Count.FillWeight = 93.47199F;
      this.Column_Bit_Count.HeaderText = "Bit Count";
      this.Column_Bit_Count.MaxInputLength = 2;
      this.Column_Bit_Count.MinimumWidth = 60;
      this.Column_Bit_Count.Name = "Column_Bit_Count";
      this.Column_Bit_Count.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.Column_Bit_Count.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column_Bit_Count.ToolTipText = "The Total Bits Of The Relevant Parameter Data";
      // 
      // Column_Multiply
      // 
      this.Column_Multiply.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Column_Multiply.FillWeight = 93.47199F;
      this.Column_Multiply.HeaderText = "Multiplying";
      this.Column_Multiply.MinimumWidth = 60;
      this.Column_Multiply.Name = "Column_Multiply";
      this.Column_Multiply.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.Column_Multiply.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column_Multiply.ToolTipText = "Define In Which Number We Should  multiplying The Parameter";
      // 
      // Column_Divide
      // 
      this.Column_Divide.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Column_Divide.HeaderText = "Divide";
      this.Column_Divide.MinimumWidth = 60;
      this.Column_Divide.Name = "Column_Divide";
      this.Column_Divide.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.Column_Divide.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column_Divide.ToolTipText = "Define In Which Number We Should  Divide The Parameter";
      // 
      // Column6
      // 
      this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Column6.HeaderText = "Scaling Factor";
      this.Column6.MinimumWidth = 60;
      this.Column6.Name = "Column6";
      this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column6.ToolTipText = "The Scaling Factor Of The Parameter Value =>  Not Going Down To Device , Just For" +
    " Showing Result";
      // 
      // Column_Offset
      // 
      this.Column_Offset.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Column_Offset.HeaderText = "Offset";
      this.Column_Offset.MinimumWidth = 60;
      this.Column_Offset.Name = "Column_Offset";
      this.Column_Offset.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.Column_Offset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column_Offset.ToolTipText = "Define What Offset We Should Add To Parameter Value";
      // 
      // Column_Filter_Mask
      // 
      this.Column_Filter_Mask.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Column_Filter_Mask.HeaderText = "Filter Mask";
      this.Column_Filter_Mask.MaxInputLength = 10;
      this.Column_Filter_Mask.MinimumWidth = 60;
      this.Column_Filter_Mask.Name = "Column_Filter_Mask";
      this.Column_Filter_Mask.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.Column_Filter_Mask.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column_Filter_Mask.ToolTipText = "Defines The Parameter Filter Mask";
      // 
      // Column_Filter_Value
      // 
      this.Column_Filter_Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Column_Filter_Value.HeaderText = "Filter Value";
      this.Column_Filter_Value.MaxInputLength = 10;
      this.Column_Filter_Value.MinimumWidth = 60;
      this.Column_Filter_Value.Name = "Column_Filter_Value";
      this.Column_Filter_Value.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.Column_Filter_Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column_Filter_Value.ToolTipText = "Defines The Parameter Filter Value";
      // 
      // Column_Parameter_Type
      // 
      this.Column_Parameter_Type.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Column_Parameter_Type.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
      this.Column_Parameter_Type.DropDownWidth = 200;
      this.Column_Parameter_Type.HeaderText = "Type";
      this.Column_Parameter_Type.Items.AddRange(new object[] {
        "Regular",
        "Count",
        "Difference",
        "Absolute Difference",
        "Time",
        "Odometer",
        "Sum",
        "Vss",
        "Differences Sum",
        "Speed(Odometer)",
        "Fuel(Sum)",
        "Fuel(Difference Sum)",
        "Event On Appearance",
        "Event On No Appearance"
      });
      this.Column_Parameter_Type.MinimumWidth = 65;
      this.Column_Parameter_Type.Name = "Column_Parameter_Type";
      this.Column_Parameter_Type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.Column_Parameter_Type.ToolTipText = "Defines The Parameter Type Option";
      // 
      // Column_FMS
      // 
      this.Column_FMS.FalseValue = "0";
      this.Column_FMS.FillWeight = 93.47199F;
      this.Column_FMS.HeaderText = "FMS";
      this.Column_FMS.MinimumWidth = 60;
      this.Column_FMS.Name = "Column_FMS";
      this.Column_FMS.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.Column_FMS.ToolTipText = "Defines If The Parameter Is FMS Parameter";
      this.Column_FMS.TrueValue = "1";
      this.Column_FMS.Width = 60;
      // 
      // Column_Little_End
      // 
      this.Column_Little_End.FalseValue = "0";
      this.Column_Little_End.FillWeight = 93.47199F;
      this.Column_Little_End.HeaderText = "Little End";
      this.Column_Little_End.MinimumWidth = 60;
      this.Column_Little_End.Name = "Column_Little_End";
      this.Column_Little_End.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.Column_Little_End.ToolTipText = "Defines If The Parameter Is Little Endian";
      this.Column_Little_End.TrueValue = "1";
      this.Column_Little_End.Width = 60;
      // 
      // Column_Send_On_Deshboard
      // 
      this.Column_Send_On_Deshboard.FalseValue = "0";
      this.Column_Send_On_Deshboard.HeaderText = "DashBord";
      this.Column_Send_On_Deshboard.MinimumWidth = 60;
      this.Column_Send_On_Deshboard.Name = "Column_Send_On_Deshboard";
      this.Column_Send_On_Deshboard.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.Column_Send_On_Deshboard.ToolTipText = "If Checked The Parameter Will Send On Dash Board Message";
      this.Column_Send_On_Deshboard.TrueValue = "1";
      this.Column_Send_On_Deshboard.Width = 60;
      // 
      // Column_Is_Signed
      // 
      this.Column_Is_Signed.FalseValue = "0";
      this.Column_Is_Signed.HeaderText = "Signed";
      this.Column_Is_Signed.MinimumWidth = 60;
      this.Column_Is_Signed.Name = "Column_Is_Signed";
      this.Column_Is_Signed.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.Column_Is_Signed.ToolTipText = "Defines If The Parameter Value Is Signed Or Not";
      this.Column_Is_Signed.TrueValue = "1";
      this.Column_Is_Signed.Width = 60;
      // 
      // Column_Is_Reset_On_Ignition_Changes
      // 
      this.Column_Is_Reset_On_Ignition_Changes.FalseValue = "0";
      this.Column_Is_Reset_On_Ignition_Changes.HeaderText = "Reset On Ignition Changes";
      this.Column_Is_Reset_On_Ignition_Changes.MinimumWidth = 60;
      this.Column_Is_Reset_On_Ignition_Changes.Name = "Column_Is_Reset_On_Ignition_Changes";
      this.Column_Is_Reset_On_Ignition_Changes.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.Column_Is_Reset_On_Ignition_Changes.ToolTipText = "Defines If The Parameter Current And Last Value Will Be Reset On Ignition Changes" +
    "";
      this.Column_Is_Reset_On_Ignition_Changes.TrueValue = "1";
      this.Column_Is_Reset_On_Ignition_Changes.Width = 60;
      // 
      // Column_Send_Parameter_Time_Interval
      // 
      this.Column_Send_Parameter_Time_Interval.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Column_Send_Parameter_Time_Interval.FillWeight = 93.47199F;
      this.Column_Send_Parameter_Time_Interval.HeaderText = "Time Interval";
      this.Column_Send_Parameter_Time_Interval.MaxInputLength = 5;
      this.Column_Send_Parameter_Time_Interval.MinimumWidth = 60;
      this.Column_Send_Parameter_Time_Interval.Name = "Column_Send_Parameter_Time_Interval";
      this.Column_Send_Parameter_Time_Interval.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.Column_Send_Parameter_Time_Interval.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Column_Send_Parameter_Time_Interval.ToolTipText = "Define The Parameter Sending Time Interval In Seconds(If 0 => No Sending Of This" +
    " Parameter)";
      // 
      // Column17
      // 
      this.Column17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Column17.HeaderText = "Mandatory";
      this.Column17.MinimumWidth = 60;
      this.Column17.Name = "Column17";
      this.Column17.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      // 
      // Params_Grid_Right_Click_Menu
      // 
      this.Params_Grid_Right_Click_Menu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
      this.Params_Grid_Right_Click_Menu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.Params_Grid_Right_Click_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Add_Param_To_List,
            this.Remove_Param_From_List,
            this.toolStripSeparator2,
            this.Remove_Param_From_Device,
            this.Remove_Param_From_List_And_Device,
            this.toolStripSeparator3,
            this.Send_Param_To_Device,
            this.Load_Param_From_Device,
            this.toolStripSeparator4,
            this.Send_All_Params_To_Device,
            this.Load_All_Params_From_Device,
            this.toolStripSeparator5,
            this.Delete_All_Parameters_Local_Only,
            this.Delete_All_Parameters_In_Device,
            this.Delete_All_Parameters_In_Device_And_Application});
      this.Params_Grid_Right_Click_Menu.Name = "Params_Grid_Right_Click_Menu";
      this.Params_Grid_Right_Click_Menu.Size = new System.Drawing.Size(343, 270);
      this.Params_Grid_Right_Click_Menu.Opening += new System.ComponentModel.CancelEventHandler(this.On_CAN_Engine_Parameters_Grid_Right_Click_Menu_Opening);
      // 
      // Add_Param_To_List
      // 
      this.Add_Param_To_List.ForeColor = System.Drawing.Color.White;
      this.Add_Param_To_List.Name = "Add_Param_To_List";
      this.Add_Param_To_List.Size = new System.Drawing.Size(342, 22);
      this.Add_Param_To_List.Text = "Add New Parameter To List";
      this.Add_Param_To_List.Click += new System.EventHandler(this.On_CAN_Engine_Parameters_Grid_Right_Click_Menu_Selected);
      // 
      // Remove_Param_From_List
      // 
      this.Remove_Param_From_List.ForeColor = System.Drawing.Color.White;
      this.Remove_Param_From_List.Name = "Remove_Param_From_List";
      this.Remove_Param_From_List.Size = new System.Drawing.Size(342, 22);
      this.Remove_Param_From_List.Text = "Remove Parameter From List";
      this.Remove_Param_From_List.Click += new System.EventHandler(this.On_CAN_Engine_Parameters_Grid_Right_Click_Menu_Selected);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(339, 6);
      // 
      // Remove_Param_From_Device
      // 
      this.Remove_Param_From_Device.ForeColor = System.Drawing.Color.White;
      this.Remove_Param_From_Device.Name = "Remove_Param_From_Device";
      this.Remove_Param_From_Device.Size = new System.Drawing.Size(342, 22);
      this.Remove_Param_From_Device.Text = "Remove Parameter From Device";
      this.Remove_Param_From_Device.Click += new System.EventHandler(this.On_CAN_Engine_Parameters_Grid_Right_Click_Menu_Selected);
      // 
      // Remove_Param_From_List_And_Device
      // 
      this.Remove_Param_From_List_And_Device.ForeColor = System.Drawing.Color.White;
      this.Remove_Param_From_List_And_Device.Name = "Remove_Param_From_List_And_Device";
      this.Remove_Param_From_List_And_Device.Size = new System.Drawing.Size(342, 22);
      this.Remove_Param_From_List_And_Device.Text = "Remove Parameter From List And Device";
      this.Remove_Param_From_List_And_Device.Click += new System.EventHandler(this.On_CAN_Engine_Parameters_Grid_Right_Click_Menu_Selected);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(339, 6);
      // 
      // Send_Param_To_Device
      // 
      this.Send_Param_To_Device.ForeColor = System.Drawing.Color.White;
      this.Send_Param_To_Device.Name = "Send_Param_To_Device";
      this.Send_Param_To_Device.Size = new System.Drawing.Size(342, 22);
      this.Send_Param_To_Device.Text = "Send Parameter To Device";
      this.Send_Param_To_Device.Click += new System.EventHandler(this.On_CAN_Engine_Parameters_Grid_Right_Click_Menu_Selected);
      // 
      // Load_Param_From_Device
      // 
      this.Load_Param_From_Device.ForeColor = System.Drawing.Color.White;
      this.Load_Param_From_Device.Name = "Load_Param_From_Device";
      this.Load_Param_From_Device.Size = new System.Drawing.Size(342, 22);
      this.Load_Param_From_Device.Text = "Load Parameter From Device";
      this.Load_Param_From_Device.Click += new System.EventHandler(this.On_CAN_Engine_Parameters_Grid_Right_Click_Menu_Selected);
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(339, 6);
      // 
      // Send_All_Params_To_Device
      // 
      this.Send_All_Params_To_Device.ForeColor = System.Drawing.Color.White;
      this.Send_All_Params_To_Device.Name = "Send_All_Params_To_Device";
      this.Send_All_Params_To_Device.Size = new System.Drawing.Size(342, 22);
      this.Send_All_Params_To_Device.Text = "Send All Parameters To Device";
      this.Send_All_Params_To_Device.Click += new System.EventHandler(this.On_CAN_Engine_Parameters_Grid_Right_Click_Menu_Selected);
      // 
      // Load_All_Params_From_Device
      // 
      this.Load_All_Params_From_Device.ForeColor = System.Drawing.Color.White;
      this.Load_All_Params_From_Device.Name = "Load_All_Params_From_Device";
      this.Load_All_Params_From_Device.Size = new System.Drawing.Size(342, 22);
      this.Load_All_Params_From_Device.Text = "Load All Parameters From Device";
      this.Load_All_Params_From_Device.Click += new System.EventHandler(this.On_CAN_Engine_Parameters_Grid_Right_Click_Menu_Selected);
      // 
      // toolStripSeparator5
      // 
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      this.toolStripSeparator5.Size = new System.Drawing.Size(339, 6);
      // 
      // Delete_All_Parameters_Local_Only
      // 
      this.Delete_All_Parameters_Local_Only.ForeColor = System.Drawing.Color.White;
      this.Delete_All_Parameters_Local_Only.Name = "Delete_All_Parameters_Local_Only";
      this.Delete_All_Parameters_Local_Only.Size = new System.Drawing.Size(342, 22);
      this.Delete_All_Parameters_Local_Only.Text = "Delete All Parameters (Local Only)";
      this.Delete_All_Parameters_Local_Only.Click += new System.EventHandler(this.On_CAN_Engine_Parameters_Grid_Right_Click_Menu_Selected);
      // 
      // Delete_All_Parameters_In_Device
      // 
      this.Delete_All_Parameters_In_Device.ForeColor = System.Drawing.Color.White;
      this.Delete_All_Parameters_In_Device.Name = "Delete_All_Parameters_In_Device";
      this.Delete_All_Parameters_In_Device.Size = new System.Drawing.Size(342, 22);
      this.Delete_All_Parameters_In_Device.Text = "Delete All Parameters In Device";
      this.Delete_All_Parameters_In_Device.Click += new System.EventHandler(this.On_CAN_Engine_Parameters_Grid_Right_Click_Menu_Selected);
      // 
      // Delete_All_Parameters_In_Device_And_Application
      // 
      this.Delete_All_Parameters_In_Device_And_Application.ForeColor = System.Drawing.Color.White;
      this.Delete_All_Parameters_In_Device_And_Application.Name = "Delete_All_Parameters_In_Device_And_Application";
      this.Delete_All_Parameters_In_Device_And_Application.Size = new System.Drawing.Size(342, 22);
      this.Delete_All_Parameters_In_Device_And_Application.Text = "Delete All Parameters In Device And Application";
      this.Delete_All_Parameters_In_Device_And_Application.Click += new System.EventHandler(this.On_CAN_Engine_Parameters_Grid_Right_Click_Menu_Selected);
      // 
      // Add_New_Param_Button
      // 
      this.Add_New_Param_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.Add_New_Param_Button.BackColor = System.Drawing.Color.ForestGreen;
      this.Add_New_Param_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.Add_New_Param_Button.FlatAppearance.BorderSize = 0;
      this.Add_New_Param_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Add_New_Param_Button.ForeColor = System.Drawing.Color.White;
      this.Add_New_Param_Button.Image = ((System.Drawing.Image)(resources.GetObject("Add_New_Param_Button.Image")));
      this.Add_New_Param_Button.Location = new System.Drawing.Point(494, 16);
      this.Add_New_Param_Button.Name = "Add_New_Param_Button";
      this.Add_New_Param_Button.Size = new System.Drawing.Size(161, 35);
      this.Add_New_Param_Button.TabIndex = 56;
      this.Add_New_Param_Button.Text = "Add New Parameter";
      this.Add_New_Param_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Add_New_Param_Button.UseVisualStyleBackColor = false;
      this.Add_New_Param_Button.Click += new System.EventHandler(this.Add_New_CAN_Engine_Parameter_Button_Click);
      // 
      // Remove_Parameter_Button
      // 
      this.Remove_Parameter_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.Remove_Parameter_Button.BackColor = System.Drawing.Color.Red;
      this.Remove_Parameter_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.Remove_Parameter_Button.FlatAppearance.BorderSize = 0;
      this.Remove_Parameter_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Remove_Parameter_Button.ForeColor = System.Drawing.Color.White;
      this.Remove_Parameter_Button.Image = ((System.Drawing.Image)(resources.GetObject("Remove_Parameter_Button.Image")));
      this.Remove_Parameter_Button.Location = new System.Drawing.Point(661, 16);
      this.Remove_Parameter_Button.Name = "Remove_Parameter_Button";
      this.Remove_Parameter_Button.Size = new System.Drawing.Size(161, 35);
      this.Remove_Parameter_Button.TabIndex = 57;
      this.Remove_Parameter_Button.Text = "Remove Parameter";
      this.Remove_Parameter_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Remove_Parameter_Button.UseVisualStyleBackColor = false;
      this.Remove_Parameter_Button.Click += new System.EventHandler(this.Remove_CAN_Engine_Parameter_Button_Click);
      // 
      // Total_Valid_Params_Label
      // 
      this.Total_Valid_Params_Label.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.Total_Valid_Params_Label.AutoSize = true;
      this.Total_Valid_Params_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Total_Valid_Params_Label.ForeColor = System.Drawing.Color.Lime;
      this.Total_Valid_Params_Label.Location = new System.Drawing.Point(825, 28);
      this.Total_Valid_Params_Label.Name = "Total_Valid_Params_Label";
      this.Total_Valid_Params_Label.Size = new System.Drawing.Size(15, 16);
      this.Total_Valid_Params_Label.TabIndex = 26;
      this.Total_Valid_Params_Label.Text = "0";
      this.toolTip1.SetToolTip(this.Total_Valid_Params_Label, "Total Valid Parameters In Parameters List");


      this.Total_Valid_Params_Label.Click += new System.EventHandler(this.Fill_Params_For_Debug);


      // 
      // Page2
      // 
      this.Page2.BackColor = System.Drawing.Color.White;
      this.Page2.Controls.Add(this.splitContainer2);
      this.Page2.Location = new System.Drawing.Point(4, 22);
      this.Page2.Name = "Page2";
      this.Page2.Padding = new System.Windows.Forms.Padding(3);
      this.Page2.Size = new System.Drawing.Size(1318, 642);
      this.Page2.TabIndex = 2;
      this.Page2.Text = "Rules";
      this.Page2.UseVisualStyleBackColor = true;
      // 
      // splitContainer2
      // 
      this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer2.Location = new System.Drawing.Point(3, 3);
      this.splitContainer2.Name = "splitContainer2";
      this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
      // 
      // splitContainer2.Panel1
      // 
      this.splitContainer2.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
      this.splitContainer2.Panel1.Controls.Add(this.Edit_Rule_Button);
      this.splitContainer2.Panel1.Controls.Add(this.Add_Rule_Button);
      this.splitContainer2.Panel1.Controls.Add(this.Remove_Rule_Button);
      this.splitContainer2.Panel1.Controls.Add(this.groupBox4);
      this.splitContainer2.Panel1.Controls.Add(this.groupBox3);
      this.splitContainer2.Panel1.Controls.Add(this.groupBox2);
      this.splitContainer2.Panel1.Controls.Add(this.Edit_Rule_GroupBox);
      this.splitContainer2.Panel1.Controls.Add(this.Total_Valid_Rules_Label);
      // 
      // splitContainer2.Panel2
      // 
      this.splitContainer2.Panel2.Controls.Add(this.Rules_Grid);
      this.splitContainer2.Size = new System.Drawing.Size(1312, 636);
      this.splitContainer2.SplitterDistance = 438;
      this.splitContainer2.SplitterWidth = 3;
      this.splitContainer2.TabIndex = 0;
      // 
      // Edit_Rule_Button
      // 
      this.Edit_Rule_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.Edit_Rule_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.Edit_Rule_Button.FlatAppearance.BorderSize = 0;
      this.Edit_Rule_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Edit_Rule_Button.ForeColor = System.Drawing.Color.White;
      this.Edit_Rule_Button.Image = ((System.Drawing.Image)(resources.GetObject("Edit_Rule_Button.Image")));
      this.Edit_Rule_Button.Location = new System.Drawing.Point(729, 20);
      this.Edit_Rule_Button.Name = "Edit_Rule_Button";
      this.Edit_Rule_Button.Size = new System.Drawing.Size(161, 35);
      this.Edit_Rule_Button.TabIndex = 59;
      this.Edit_Rule_Button.Text = "Start Edit Rule";
      this.Edit_Rule_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Edit_Rule_Button.UseVisualStyleBackColor = false;
      this.Edit_Rule_Button.Click += new System.EventHandler(this.On_Edit_Rule_Button_Click);
      // 
      // Add_Rule_Button
      // 
      this.Add_Rule_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.Add_Rule_Button.BackColor = System.Drawing.Color.ForestGreen;
      this.Add_Rule_Button.FlatAppearance.BorderSize = 0;
      this.Add_Rule_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Add_Rule_Button.ForeColor = System.Drawing.Color.White;
      this.Add_Rule_Button.Image = ((System.Drawing.Image)(resources.GetObject("Add_Rule_Button.Image")));
      this.Add_Rule_Button.Location = new System.Drawing.Point(395, 20);
      this.Add_Rule_Button.Name = "Add_Rule_Button";
      this.Add_Rule_Button.Size = new System.Drawing.Size(161, 35);
      this.Add_Rule_Button.TabIndex = 57;
      this.Add_Rule_Button.Text = "Add Rule";
      this.Add_Rule_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Add_Rule_Button.UseVisualStyleBackColor = false;
      this.Add_Rule_Button.Click += new System.EventHandler(this.On_Add_Rule_Button_Click);
      // 
      // Remove_Rule_Button
      // 
      this.Remove_Rule_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.Remove_Rule_Button.BackColor = System.Drawing.Color.Red;
      this.Remove_Rule_Button.FlatAppearance.BorderSize = 0;
      this.Remove_Rule_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Remove_Rule_Button.ForeColor = System.Drawing.Color.White;
      this.Remove_Rule_Button.Image = ((System.Drawing.Image)(resources.GetObject("Remove_Rule_Button.Image")));
      this.Remove_Rule_Button.Location = new System.Drawing.Point(562, 20);
      this.Remove_Rule_Button.Name = "Remove_Rule_Button";
      this.Remove_Rule_Button.Size = new System.Drawing.Size(161, 35);
      this.Remove_Rule_Button.TabIndex = 58;
      this.Remove_Rule_Button.Text = "Remove Rule";
      this.Remove_Rule_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.Remove_Rule_Button.UseVisualStyleBackColor = false;
      this.Remove_Rule_Button.Click += new System.EventHandler(this.Remove_CAN_Engine_Rules_Button_Click);
      // 
      // groupBox4
      // 
      this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.groupBox4.Controls.Add(this.Rules_Params_List_Box);
      this.groupBox4.ForeColor = System.Drawing.Color.DeepSkyBlue;
      this.groupBox4.Location = new System.Drawing.Point(9, 71);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new System.Drawing.Size(201, 357);
      this.groupBox4.TabIndex = 36;
      this.groupBox4.TabStop = false;
      this.groupBox4.Text = "Add Parameter To Rule";
      // 
      // Rules_Params_List_Box
      // 
      this.Rules_Params_List_Box.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
      this.Rules_Params_List_Box.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.Rules_Params_List_Box.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Rules_Params_List_Box.ForeColor = System.Drawing.Color.White;
      this.Rules_Params_List_Box.FormattingEnabled = true;
      this.Rules_Params_List_Box.HorizontalScrollbar = true;
      this.Rules_Params_List_Box.Location = new System.Drawing.Point(3, 16);
      this.Rules_Params_List_Box.Name = "Rules_Params_List_Box";
      this.Rules_Params_List_Box.Size = new System.Drawing.Size(195, 338);
      this.Rules_Params_List_Box.TabIndex = 3;
      this.Rules_Params_List_Box.DoubleClick += new System.EventHandler(this.On_Rules_Params_ListBox_Double_Click);
      // 
      // groupBox3
      // 
      this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
      this.groupBox3.Controls.Add(this.Add_Modulo_Operator_Button);
      this.groupBox3.Controls.Add(this.Add_Sum_Function);
      this.groupBox3.Controls.Add(this.Add_Count_Function);
      this.groupBox3.Controls.Add(this.Reset_Text_Button);
      this.groupBox3.Controls.Add(this.Clean_Spaces_Button);
      this.groupBox3.Controls.Add(this.Add_Closers_Button);
      this.groupBox3.Controls.Add(this.Add_TimeOf_Function);
      this.groupBox3.Controls.Add(this.Add_And_Operator_Button);
      this.groupBox3.Controls.Add(this.Add_Or_Operator_Button);
      this.groupBox3.Controls.Add(this.Add_Diff_Operator_Button);
      this.groupBox3.Controls.Add(this.Add_Not_Equall_Operator_Button);
      this.groupBox3.Controls.Add(this.Add_Equall_Operator_Button);
      this.groupBox3.Controls.Add(this.Add_Less_Or_Equall_Operator_Button);
      this.groupBox3.Controls.Add(this.Add_Greater_Or_Equall_Operator_Button);
      this.groupBox3.Controls.Add(this.Add_Less_Operator_Button);
      this.groupBox3.Controls.Add(this.Add_Greater_Operator_Button);
      this.groupBox3.Controls.Add(this.Add_Multi_Operator_Button);
      this.groupBox3.Controls.Add(this.Add_Divide_Operator_Button);
      this.groupBox3.Controls.Add(this.Add_Minus_Operator_Button);
      this.groupBox3.Controls.Add(this.Add_Plus_Operator_Button);
      this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.groupBox3.ForeColor = System.Drawing.Color.DeepSkyBlue;
      this.groupBox3.Location = new System.Drawing.Point(1025, 69);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(259, 245);
      this.groupBox3.TabIndex = 35;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Add Operators And Functions";
      // 
      // Add_Modulo_Operator_Button
      // 
      this.Add_Modulo_Operator_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Add_Modulo_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Add_Modulo_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Add_Modulo_Operator_Button.ForeColor = System.Drawing.Color.Black;
      this.Add_Modulo_Operator_Button.Location = new System.Drawing.Point(77, 126);
      this.Add_Modulo_Operator_Button.Name = "Add_Modulo_Operator_Button";
      this.Add_Modulo_Operator_Button.Size = new System.Drawing.Size(52, 31);
      this.Add_Modulo_Operator_Button.TabIndex = 53;
      this.Add_Modulo_Operator_Button.Text = "mod";
      this.toolTip1.SetToolTip(this.Add_Modulo_Operator_Button, "Add Modulo Operator To Equation(Mod)  Will Contain The Remineder Of Divide Action" +
    "");
      this.Add_Modulo_Operator_Button.UseVisualStyleBackColor = false;
      this.Add_Modulo_Operator_Button.Click += new System.EventHandler(this.On_Add_Operator_Or_Function_To_Rule_Button_Click);
      // 
      // Add_Sum_Function
      // 
      this.Add_Sum_Function.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
      this.Add_Sum_Function.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Add_Sum_Function.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Add_Sum_Function.ForeColor = System.Drawing.Color.Black;
      this.Add_Sum_Function.Location = new System.Drawing.Point(170, 161);
      this.Add_Sum_Function.Name = "Add_Sum_Function";
      this.Add_Sum_Function.Size = new System.Drawing.Size(70, 31);
      this.Add_Sum_Function.TabIndex = 52;
      this.Add_Sum_Function.Text = "Sum";
      this.toolTip1.SetToolTip(this.Add_Sum_Function, "Add Sum Function To Equation");
      this.Add_Sum_Function.UseVisualStyleBackColor = false;
      this.Add_Sum_Function.Click += new System.EventHandler(this.On_Add_Operator_Or_Function_To_Rule_Button_Click);
      // 
      // Add_Count_Function
      // 
      this.Add_Count_Function.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
      this.Add_Count_Function.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Add_Count_Function.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Add_Count_Function.ForeColor = System.Drawing.Color.Black;
      this.Add_Count_Function.Location = new System.Drawing.Point(96, 161);
      this.Add_Count_Function.Name = "Add_Count_Function";
      this.Add_Count_Function.Size = new System.Drawing.Size(70, 31);
      this.Add_Count_Function.TabIndex = 51;
      this.Add_Count_Function.Text = "Count";
      this.toolTip1.SetToolTip(this.Add_Count_Function, "Add Count Function To Equation");
      this.Add_Count_Function.UseVisualStyleBackColor = false;
      this.Add_Count_Function.Click += new System.EventHandler(this.On_Add_Operator_Or_Function_To_Rule_Button_Click);
      // 
      // Reset_Text_Button
      // 
      this.Reset_Text_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
      this.Reset_Text_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Reset_Text_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Reset_Text_Button.ForeColor = System.Drawing.Color.Black;
      this.Reset_Text_Button.Location = new System.Drawing.Point(188, 126);
      this.Reset_Text_Button.Name = "Reset_Text_Button";
      this.Reset_Text_Button.Size = new System.Drawing.Size(52, 31);
      this.Reset_Text_Button.TabIndex = 50;
      this.Reset_Text_Button.Text = "C";
      this.toolTip1.SetToolTip(this.Reset_Text_Button, "Clear All Text From Edit Box");
      this.Reset_Text_Button.UseVisualStyleBackColor = false;
      this.Reset_Text_Button.Click += new System.EventHandler(this.On_Rules_Reset_Text_Button_Click);
      // 
      // Clean_Spaces_Button
      // 
      this.Clean_Spaces_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
      this.Clean_Spaces_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Clean_Spaces_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Clean_Spaces_Button.ForeColor = System.Drawing.Color.Black;
      this.Clean_Spaces_Button.Location = new System.Drawing.Point(132, 126);
      this.Clean_Spaces_Button.Name = "Clean_Spaces_Button";
      this.Clean_Spaces_Button.Size = new System.Drawing.Size(52, 31);
      this.Clean_Spaces_Button.TabIndex = 49;
      this.Clean_Spaces_Button.Text = "CS";
      this.toolTip1.SetToolTip(this.Clean_Spaces_Button, "Clear Spaces From Equation");
      this.Clean_Spaces_Button.UseVisualStyleBackColor = false;
      this.Clean_Spaces_Button.Click += new System.EventHandler(this.On_Rules_Clean_Spaces_Button_Click);
      // 
      // Add_Closers_Button
      // 
      this.Add_Closers_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
      this.Add_Closers_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Add_Closers_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Add_Closers_Button.ForeColor = System.Drawing.Color.Black;
      this.Add_Closers_Button.Location = new System.Drawing.Point(22, 196);
      this.Add_Closers_Button.Name = "Add_Closers_Button";
      this.Add_Closers_Button.Size = new System.Drawing.Size(218, 31);
      this.Add_Closers_Button.TabIndex = 48;
      this.Add_Closers_Button.Text = "()";
      this.toolTip1.SetToolTip(this.Add_Closers_Button, "Add Parentheses To Equation");
      this.Add_Closers_Button.UseVisualStyleBackColor = false;
      this.Add_Closers_Button.Click += new System.EventHandler(this.On_Rules_Add_Closers_Button_Click);
      // 
      // Add_TimeOf_Function
      // 
      this.Add_TimeOf_Function.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
      this.Add_TimeOf_Function.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Add_TimeOf_Function.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Add_TimeOf_Function.ForeColor = System.Drawing.Color.Black;
      this.Add_TimeOf_Function.Location = new System.Drawing.Point(22, 161);
      this.Add_TimeOf_Function.Name = "Add_TimeOf_Function";
      this.Add_TimeOf_Function.Size = new System.Drawing.Size(70, 31);
      this.Add_TimeOf_Function.TabIndex = 47;
      this.Add_TimeOf_Function.Text = "TimeOf";
      this.toolTip1.SetToolTip(this.Add_TimeOf_Function, "Add Time Function To Equation");
      this.Add_TimeOf_Function.UseVisualStyleBackColor = false;
      this.Add_TimeOf_Function.Click += new System.EventHandler(this.On_Add_Operator_Or_Function_To_Rule_Button_Click);
      // 
      // Add_And_Operator_Button
      // 
      this.Add_And_Operator_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Add_And_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Add_And_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Add_And_Operator_Button.ForeColor = System.Drawing.Color.Black;
      this.Add_And_Operator_Button.Location = new System.Drawing.Point(22, 126);
      this.Add_And_Operator_Button.Name = "Add_And_Operator_Button";
      this.Add_And_Operator_Button.Size = new System.Drawing.Size(52, 31);
      this.Add_And_Operator_Button.TabIndex = 46;
      this.Add_And_Operator_Button.Text = "and";
      this.toolTip1.SetToolTip(this.Add_And_Operator_Button, "Add And Operator To Equation(&&)");
      this.Add_And_Operator_Button.UseVisualStyleBackColor = false;
      this.Add_And_Operator_Button.Click += new System.EventHandler(this.On_Add_Operator_Or_Function_To_Rule_Button_Click);
      // 
      // Add_Or_Operator_Button
      // 
      this.Add_Or_Operator_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Add_Or_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Add_Or_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Add_Or_Operator_Button.ForeColor = System.Drawing.Color.Black;
      this.Add_Or_Operator_Button.Location = new System.Drawing.Point(188, 91);
      this.Add_Or_Operator_Button.Name = "Add_Or_Operator_Button";
      this.Add_Or_Operator_Button.Size = new System.Drawing.Size(52, 31);
      this.Add_Or_Operator_Button.TabIndex = 45;
      this.Add_Or_Operator_Button.Text = "or";
      this.toolTip1.SetToolTip(this.Add_Or_Operator_Button, "Add Or Operator To Equation(||)");
      this.Add_Or_Operator_Button.UseVisualStyleBackColor = false;
      this.Add_Or_Operator_Button.Click += new System.EventHandler(this.On_Add_Operator_Or_Function_To_Rule_Button_Click);
      // 
      // Add_Diff_Operator_Button
      // 
      this.Add_Diff_Operator_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
      this.Add_Diff_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Add_Diff_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Add_Diff_Operator_Button.ForeColor = System.Drawing.Color.Black;
      this.Add_Diff_Operator_Button.Location = new System.Drawing.Point(132, 91);
      this.Add_Diff_Operator_Button.Name = "Add_Diff_Operator_Button";
      this.Add_Diff_Operator_Button.Size = new System.Drawing.Size(52, 31);
      this.Add_Diff_Operator_Button.TabIndex = 44;
      this.Add_Diff_Operator_Button.Text = "--";
      this.toolTip1.SetToolTip(this.Add_Diff_Operator_Button, "Add Difference Operator To Equation(-- Absoulute Difference)");
      this.Add_Diff_Operator_Button.UseVisualStyleBackColor = false;
      this.Add_Diff_Operator_Button.Click += new System.EventHandler(this.On_Add_Operator_Or_Function_To_Rule_Button_Click);
    }

  }
}
