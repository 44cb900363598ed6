/*
 * Lays out the histogram grid with its right-click menu, and the CAN commands page with its
 * periodic command list and single-command editor.
 */
namespace IDATA_Plus_Monitor
{
    public partial class Main_Form_Dlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Both grids start disabled. Every item in each right-click menu shares one Click handler,
        /// so that handler must tell items apart by sender.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager component = new System.ComponentModel.ComponentResourceManager(typeof(Main_Form_Dlg));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle79 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle80 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle89 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle90 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle91 = new System.Windows.Forms.DataGridViewCellStyle();
            //
            // Histograms Grid
            //
            dataGridViewCellStyle77.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle77.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle77.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle77.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle77.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle77.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle77.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Histogram_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle77;
            this.Histogram_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Histogram_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
            {
                this.dataGridViewTextBoxColumn9,
                this.dataGridViewTextBoxColumn11,
                this.Column1,
                this.dataGridViewTextBoxColumn12,
                this.dataGridViewTextBoxColumn13,
                this.dataGridViewTextBoxColumn14,
                this.Column2,
                this.Column3
            });
            this.Histogram_Grid.ContextMenuStrip = this.Histograms_Right_Click_Menu;
            dataGridViewCellStyle78.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle78.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle78.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle78.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle78.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle78.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle78.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Histogram_Grid.DefaultCellStyle = dataGridViewCellStyle78;
            this.Histogram_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Histogram_Grid.Enabled = false;
            this.Histogram_Grid.GridColor = System.Drawing.Color.Black;
            this.Histogram_Grid.Location = new System.Drawing.Point(0, 0);
            this.Histogram_Grid.MultiSelect = false;
            this.Histogram_Grid.Name = "Histogram_Grid";
            dataGridViewCellStyle79.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle79.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle79.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle79.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle79.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle79.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle79.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Histogram_Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle79;
            this.Histogram_Grid.RowHeadersVisible = false;
            dataGridViewCellStyle80.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            dataGridViewCellStyle80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle80.ForeColor = System.Drawing.Color.Lime;
            dataGridViewCellStyle80.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle80.SelectionForeColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.Histogram_Grid.RowsDefaultCellStyle = dataGridViewCellStyle80;
            this.Histogram_Grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Histogram_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Histogram_Grid.Size = new System.Drawing.Size(1310, 234);
            this.Histogram_Grid.TabIndex = 0;
            this.Histogram_Grid.CellClick += this.On_Histogram_Grid_Click;
            this.Histogram_Grid.CellEnter += this.On_Histogram_Grid_Click;
            //
            // dataGridViewTextBoxColumn9
            //
            this.dataGridViewTextBoxColumn9.HeaderText = "Histogram ID";
            this.dataGridViewTextBoxColumn9.MaxInputLength = 10;
            this.dataGridViewTextBoxColumn9.MinimumWidth = 90;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn9.ToolTipText = "The Histogram Number(Internal Only =>Histogram Number In Histograms List)";
            this.dataGridViewTextBoxColumn9.Width = 90;
            //
            // dataGridViewTextBoxColumn11
            //
            this.dataGridViewTextBoxColumn11.HeaderText = "Histogram Name";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 150;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn11.ToolTipText = "The Histogram Name (Internal Only )";
            this.dataGridViewTextBoxColumn11.Width = 150;
            //
            // Column1
            //
            this.Column1.HeaderText = "ParameterID";
            this.Column1.MinimumWidth = 90;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 90;
            //
            // dataGridViewTextBoxColumn12
            //
            this.dataGridViewTextBoxColumn12.HeaderText = "Start Range";
            this.dataGridViewTextBoxColumn12.MaxInputLength = 10;
            this.dataGridViewTextBoxColumn12.MinimumWidth = 90;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn12.ToolTipText = "The Histogram Start Range Number";
            this.dataGridViewTextBoxColumn12.Width = 90;
            //
            // dataGridViewTextBoxColumn13
            //
            this.dataGridViewTextBoxColumn13.HeaderText = "End Range";
            this.dataGridViewTextBoxColumn13.MaxInputLength = 10;
            this.dataGridViewTextBoxColumn13.MinimumWidth = 90;
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn13.ToolTipText = "The Histogram End Range Number";
            this.dataGridViewTextBoxColumn13.Width = 90;
            //
            // dataGridViewTextBoxColumn14
            //
            this.dataGridViewTextBoxColumn14.HeaderText = "Total Columns";
            this.dataGridViewTextBoxColumn14.MinimumWidth = 90;
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn14.ToolTipText = "Define The Divide Number Fro The Whole Range";
            this.dataGridViewTextBoxColumn14.Width = 90;
            //
            // Column2
            //
            this.Column2.HeaderText = "Time Interval";
            this.Column2.MinimumWidth = 90;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.ToolTipText = "Defines The Time Interval Of Sending Histogram To The Server";
            this.Column2.Width = 90;
            //
            // Column3
            //
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.HeaderText = "Releated Parameters";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            //
            // Histograms_Right_Click_Menu
            //
            this.Histograms_Right_Click_Menu.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.Histograms_Right_Click_Menu.Font = new System.Drawing.Font("Segoe UI", 9.0F, System.Drawing.FontStyle.Bold);
            this.Histograms_Right_Click_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.Remove_Histogram_From_List,
                this.Remove_Histogram_From_Device,
                this.Remove_Histogram_From_List_And_Device,
                this.toolStripSeparator9,
                this.Send_Histogram_To_Device,
                this.Load_Histogram_From_Device,
                this.toolStripSeparator10,
                this.Send_All_Histograms_To_Device,
                this.Load_All_Histograms_From_Device,
                this.toolStripSeparator11,
                this.Delete_All_Histograms_Local_Only,
                this.Delete_All_Histograms_In_Device,
                this.Delete_All_Histograms_In_Device_And_Application
            });
            this.Histograms_Right_Click_Menu.Name = "Params_Grid_Right_Click_Menu";
            this.Histograms_Right_Click_Menu.Size = new System.Drawing.Size(342, 242);
            this.Histograms_Right_Click_Menu.Opening += this.On_CAN_Engine_Histograms_Grid_Right_Click_Menu_Opening;
            //
            // Remove_Histogram_From_List
            //
            this.Remove_Histogram_From_List.ForeColor = System.Drawing.Color.White;
            this.Remove_Histogram_From_List.Name = "Remove_Histogram_From_List";
            this.Remove_Histogram_From_List.Size = new System.Drawing.Size(341, 22);
            this.Remove_Histogram_From_List.Text = "Remove Histogram From List";
            this.Remove_Histogram_From_List.Click += this.On_CAN_Engine_Histograms_Grid_Right_Click_Menu_Selected;
            //
            // Remove_Histogram_From_Device
            //
            this.Remove_Histogram_From_Device.ForeColor = System.Drawing.Color.White;
            this.Remove_Histogram_From_Device.Name = "Remove_Histogram_From_Device";
            this.Remove_Histogram_From_Device.Size = new System.Drawing.Size(341, 22);
            this.Remove_Histogram_From_Device.Text = "Remove Histogram From Device";
            this.Remove_Histogram_From_Device.Click += this.On_CAN_Engine_Histograms_Grid_Right_Click_Menu_Selected;
            //
            // Remove_Histogram_From_List_And_Device
            //
            this.Remove_Histogram_From_List_And_Device.ForeColor = System.Drawing.Color.White;
            this.Remove_Histogram_From_List_And_Device.Name = "Remove_Histogram_From_List_And_Device";
            this.Remove_Histogram_From_List_And_Device.Size = new System.Drawing.Size(341, 22);
            this.Remove_Histogram_From_List_And_Device.Text = "Remove Histogram From List And Device";
            this.Remove_Histogram_From_List_And_Device.Click += this.On_CAN_Engine_Histograms_Grid_Right_Click_Menu_Selected;
            //
            // toolStripSeparator9
            //
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(338, 6);
            //
            // Send_Histogram_To_Device
            //
            this.Send_Histogram_To_Device.ForeColor = System.Drawing.Color.White;
            this.Send_Histogram_To_Device.Name = "Send_Histogram_To_Device";
            this.Send_Histogram_To_Device.Size = new System.Drawing.Size(341, 22);
            this.Send_Histogram_To_Device.Text = "Send Histogram To Device";
            this.Send_Histogram_To_Device.Click += this.On_CAN_Engine_Histograms_Grid_Right_Click_Menu_Selected;
            //
            // Load_Histogram_From_Device
            //
            this.Load_Histogram_From_Device.ForeColor = System.Drawing.Color.White;
            this.Load_Histogram_From_Device.Name = "Load_Histogram_From_Device";
            this.Load_Histogram_From_Device.Size = new System.Drawing.Size(341, 22);
            this.Load_Histogram_From_Device.Text = "Load Histogram From Device";
            this.Load_Histogram_From_Device.Click += this.On_CAN_Engine_Histograms_Grid_Right_Click_Menu_Selected;
            //
            // toolStripSeparator10
            //
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(338, 6);
            //
            // Send_All_Histograms_To_Device
            //
            this.Send_All_Histograms_To_Device.ForeColor = System.Drawing.Color.White;
            this.Send_All_Histograms_To_Device.Name = "Send_All_Histograms_To_Device";
            this.Send_All_Histograms_To_Device.Size = new System.Drawing.Size(341, 22);
            this.Send_All_Histograms_To_Device.Text = "Send All Histograms To Device";
            this.Send_All_Histograms_To_Device.Click += this.On_CAN_Engine_Histograms_Grid_Right_Click_Menu_Selected;
            //
            // Load_All_Histograms_From_Device
            //
            this.Load_All_Histograms_From_Device.ForeColor = System.Drawing.Color.White;
            this.Load_All_Histograms_From_Device.Name = "Load_All_Histograms_From_Device";
            this.Load_All_Histograms_From_Device.Size = new System.Drawing.Size(341, 22);
            this.Load_All_Histograms_From_Device.Text = "Load All Histograms From Device";
            this.Load_All_Histograms_From_Device.Click += this.On_CAN_Engine_Histograms_Grid_Right_Click_Menu_Selected;
            //
            // toolStripSeparator11
            //
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(338, 6);
            //
            // Delete_All_Histograms_Local_Only
            //
            this.Delete_All_Histograms_Local_Only.ForeColor = System.Drawing.Color.White;
            this.Delete_All_Histograms_Local_Only.Name = "Delete_All_Histograms_Local_Only";
            this.Delete_All_Histograms_Local_Only.Size = new System.Drawing.Size(341, 22);
            this.Delete_All_Histograms_Local_Only.Text = "Delete All Histograms (Local Only)";
            this.Delete_All_Histograms_Local_Only.Click += this.On_CAN_Engine_Histograms_Grid_Right_Click_Menu_Selected;
            //
            // Delete_All_Histograms_In_Device
            //
            this.Delete_All_Histograms_In_Device.ForeColor = System.Drawing.Color.White;
            this.Delete_All_Histograms_In_Device.Name = "Delete_All_Histograms_In_Device";
            this.Delete_All_Histograms_In_Device.Size = new System.Drawing.Size(341, 22);
            this.Delete_All_Histograms_In_Device.Text = "Delete All Histograms In Device";
            this.Delete_All_Histograms_In_Device.Click += this.On_CAN_Engine_Histograms_Grid_Right_Click_Menu_Selected;
            //
            // Delete_All_Histograms_In_Device_And_Application
            //
            this.Delete_All_Histograms_In_Device_And_Application.ForeColor = System.Drawing.Color.White;
            this.Delete_All_Histograms_In_Device_And_Application.Name = "Delete_All_Histograms_In_Device_And_Application";
            this.Delete_All_Histograms_In_Device_And_Application.Size = new System.Drawing.Size(341, 22);
            this.Delete_All_Histograms_In_Device_And_Application.Text = "Delete All Histograms In Device And Application";
            this.Delete_All_Histograms_In_Device_And_Application.Click += this.On_CAN_Engine_Histograms_Grid_Right_Click_Menu_Selected;

            //
            // Page10
            //
            this.Page10.BackColor = System.Drawing.Color.Gray;
            this.Page10.Controls.Add(this.splitContainer4);
            this.Page10.Location = new System.Drawing.Point(4, 22);
            this.Page10.Name = "Page10";
            this.Page10.Padding = new System.Windows.Forms.Padding(3);
            this.Page10.Size = new System.Drawing.Size(1318, 642);
            this.Page10.TabIndex = 9;
            this.Page10.Text = "Canbus Commands ";
            //
            // splitContainer4
            //
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer4.IsSplitterFixed = true;
            this.splitContainer4.Location = new System.Drawing.Point(3, 3);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //
            // splitContainer4.Panel1
            //
            this.splitContainer4.Panel1.Controls.Add(this.groupBox14);
            //
            // splitContainer4.Panel2
            //
            this.splitContainer4.Panel2.Controls.Add(this.groupBox8);
            this.splitContainer4.Size = new System.Drawing.Size(1312, 636);
            this.splitContainer4.SplitterDistance = 362;
            this.splitContainer4.TabIndex = 59;
            //
            // groupBox14
            //
            this.groupBox14.BackColor = System.Drawing.Color.FromArgb(45, 45, 48);
            this.groupBox14.Controls.Add(this.Total_Valid_Commands_Label);
            this.groupBox14.Controls.Add(this.Add_Command_Button);
            this.groupBox14.Controls.Add(this.Commands_To_Send_Grid);
            this.groupBox14.Controls.Add(this.Remove_Command_Button);
            this.groupBox14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox14.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.groupBox14.Location = new System.Drawing.Point(0, 0);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(1312, 362);
            this.groupBox14.TabIndex = 58;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Periodic Commands To Send On Canbus";

            //
            // Total_Valid_Commands_Label
            //
            this.Total_Valid_Commands_Label.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Total_Valid_Commands_Label.AutoSize = true;
            this.Total_Valid_Commands_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 177);
            this.Total_Valid_Commands_Label.ForeColor = System.Drawing.Color.Lime;
            this.Total_Valid_Commands_Label.Location = new System.Drawing.Point(828, 25);
            this.Total_Valid_Commands_Label.Name = "Total_Valid_Commands_Label";
            this.Total_Valid_Commands_Label.Size = new System.Drawing.Size(15, 16);
            this.Total_Valid_Commands_Label.TabIndex = 53;
            this.Total_Valid_Commands_Label.Text = "0";
            this.toolTip1.SetToolTip(this.Total_Valid_Commands_Label, "Total Valid Parameters In Parameters List");
            this.Total_Valid_Commands_Label.DoubleClick += this.Fill_Debug_Commands_To_Send;

            //
            // Add_Command_Button
            //
            this.Add_Command_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Add_Command_Button.BackColor = System.Drawing.Color.ForestGreen;
            this.Add_Command_Button.FlatAppearance.BorderSize = 0;
            this.Add_Command_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Add_Command_Button.ForeColor = System.Drawing.Color.White;
            this.Add_Command_Button.Image = ((System.Drawing.Image)component.GetObject("Add_Command_Button.Image"));
            this.Add_Command_Button.Location = new System.Drawing.Point(494, 16);
            this.Add_Command_Button.Name = "Add_Command_Button";
            this.Add_Command_Button.Size = new System.Drawing.Size(161, 35);
            this.Add_Command_Button.TabIndex = 54;
            this.Add_Command_Button.Text = "Add New Command";
            this.Add_Command_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Add_Command_Button.UseVisualStyleBackColor = false;
            this.Add_Command_Button.Click += this.On_Add_CAN_Engine_Periodic_Command_Button_Click;

            //
            // Commands_To_Send_Grid
            //
            this.Commands_To_Send_Grid.AllowUserToAddRows = false;
            this.Commands_To_Send_Grid.AllowUserToDeleteRows = false;
            this.Commands_To_Send_Grid.AllowUserToResizeRows = false;
            this.Commands_To_Send_Grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.Commands_To_Send_Grid.BackgroundColor = System.Drawing.Color.FromArgb(63, 63, 70);
            dataGridViewCellStyle89.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle89.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle89.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle89.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle89.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle89.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle89.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Commands_To_Send_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle89;
            this.Commands_To_Send_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Commands_To_Send_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{
                this.dataGridViewTextBoxColumn18,
                this.Column9,
                this.CAN_Type_Options_ComboBox_Column,
                this.dataGridViewTextBoxColumn19,
                this.dataGridViewTextBoxColumn20,
                this.Column16,
                this.dataGridViewTextBoxColumn23,
                this.dataGridViewTextBoxColumn24,
                this.dataGridViewTextBoxColumn25,
                this.dataGridViewTextBoxColumn26,
                this.dataGridViewTextBoxColumn27,
                this.dataGridViewTextBoxColumn28,
                this.dataGridViewTextBoxColumn29,
                this.dataGridViewTextBoxColumn30,
                this.dataGridViewTextBoxColumn31
            });
            this.Commands_To_Send_Grid.ContextMenuStrip = this.Periodic_Commands_To_Send_Right_Click_Menu;
            dataGridViewCellStyle90.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle90.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle90.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle90.ForeColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle90.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle90.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle90.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Commands_To_Send_Grid.DefaultCellStyle = dataGridViewCellStyle90;
            this.Commands_To_Send_Grid.Enabled = false;
            this.Commands_To_Send_Grid.GridColor = System.Drawing.Color.Black;
            this.Commands_To_Send_Grid.Location = new System.Drawing.Point(6, 63);
            this.Commands_To_Send_Grid.MultiSelect = false;
            this.Commands_To_Send_Grid.Name = "Commands_To_Send_Grid";
            dataGridViewCellStyle91.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle91.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle91.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle91.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle91.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle91.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle91.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Commands_To_Send_Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle91;
            this.Commands_To_Send_Grid.RowHeadersVisible = false;
            this.Commands_To_Send_Grid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.Commands_To_Send_Grid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Lime;
            this.Commands_To_Send_Grid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Commands_To_Send_Grid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.Commands_To_Send_Grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Commands_To_Send_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Commands_To_Send_Grid.Size = new System.Drawing.Size(1300, 292);
            this.Commands_To_Send_Grid.TabIndex = 2;
            this.Commands_To_Send_Grid.CellEndEdit += this.On_Commnds_To_Send_Grid_End_Edit;
            this.Commands_To_Send_Grid.DataError += this.On_Commands_To_Send_Grid_Data_Error;

            this.dataGridViewTextBoxColumn18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn18.HeaderText = "ID";
            this.dataGridViewTextBoxColumn18.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn18.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn18.ToolTipText = "The Command To Send ID";
            //
            // Column9
            //
            this.Column9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column9.HeaderText = "Description";
            this.Column9.MinimumWidth = 150;
            this.Column9.Name = "Column9";
            this.Column9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column9.ToolTipText = "Command Description (For GUI Only)";
            //
            // CAN_Type_Options_ComboBox_Column
            //
            this.CAN_Type_Options_ComboBox_Column.AutoComplete = false;
            this.CAN_Type_Options_ComboBox_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CAN_Type_Options_ComboBox_Column.HeaderText = "Can Type";
            this.CAN_Type_Options_ComboBox_Column.Items.AddRange(new object[] { "Std 11 bit", "Xtd 29 bit" });
            this.CAN_Type_Options_ComboBox_Column.MinimumWidth = 150;
            this.CAN_Type_Options_ComboBox_Column.Name = "CAN_Type_Options_ComboBox_Column";
            this.CAN_Type_Options_ComboBox_Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CAN_Type_Options_ComboBox_Column.ToolTipText = "Defines The CAN Command Header Type(Extended,Or Standart)";
            this.CAN_Type_Options_ComboBox_Column.Width = 150;
            //
            // dataGridViewTextBoxColumn19
            //
            this.dataGridViewTextBoxColumn19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn19.HeaderText = "Header ID";
            this.dataGridViewTextBoxColumn19.MaxInputLength = 10;
            this.dataGridViewTextBoxColumn19.MinimumWidth = 80;
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn19.ToolTipText = "Defines The CAN Message To Send Header ID(In Hex Format)";
            //
            // dataGridViewTextBoxColumn20
            //
            this.dataGridViewTextBoxColumn20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn20.HeaderText = "Length";
            this.dataGridViewTextBoxColumn20.MaxInputLength = 1;
            this.dataGridViewTextBoxColumn20.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn20.ToolTipText = "The CAN Message To Send Data Length(1-8)";
            //
            // Column16
            //
            this.Column16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column16.HeaderText = "Interval(Ms)";
            this.Column16.MaxInputLength = 10;
            this.Column16.MinimumWidth = 50;
            this.Column16.Name = "Column16";
            this.Column16.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column16.ToolTipText = "Time Interval To Send The Command(In Miliseconds)";
            //
            // dataGridViewTextBoxColumn23
            //
            this.dataGridViewTextBoxColumn23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn23.HeaderText = "B1";
            this.dataGridViewTextBoxColumn23.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn23.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn23.ToolTipText = "The CAN Message To Send Data Byte # 1 (In Hex Format)";
            //
            // dataGridViewTextBoxColumn24
            //
            this.dataGridViewTextBoxColumn24.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn24.HeaderText = "B2";
            this.dataGridViewTextBoxColumn24.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn24.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn24.ToolTipText = "The CAN Message To Send Data Byte # 2 (In Hex Format)";
            //
            // dataGridViewTextBoxColumn25
            //
            this.dataGridViewTextBoxColumn25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn25.HeaderText = "B3";
            this.dataGridViewTextBoxColumn25.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn25.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn25.ToolTipText = "The CAN Message To Send Data Byte # 3 (In Hex Format)";
            //
            // dataGridViewTextBoxColumn26
            //
            this.dataGridViewTextBoxColumn26.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn26.HeaderText = "B4";
            this.dataGridViewTextBoxColumn26.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn26.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn26.ToolTipText = "The CAN Message To Send Data Byte # 4 (In Hex Format)";
            //
            // dataGridViewTextBoxColumn27
            //
            this.dataGridViewTextBoxColumn27.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn27.HeaderText = "B5";
            this.dataGridViewTextBoxColumn27.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn27.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn27.ToolTipText = "The CAN Message To Send Data Byte # 5 (In Hex Format)";
            //
            // dataGridViewTextBoxColumn28
            //
            this.dataGridViewTextBoxColumn28.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn28.HeaderText = "B6";
            this.dataGridViewTextBoxColumn28.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn28.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn28.ToolTipText = "The CAN Message To Send Data Byte # 6 (In Hex Format)";
            //
            // dataGridViewTextBoxColumn29
            //
            this.dataGridViewTextBoxColumn29.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn29.HeaderText = "B7";
            this.dataGridViewTextBoxColumn29.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn29.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn29.ToolTipText = "The CAN Message To Send Data Byte # 7 (In Hex Format)";
            //
            // dataGridViewTextBoxColumn30
            //
            this.dataGridViewTextBoxColumn30.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn30.HeaderText = "B8";
            this.dataGridViewTextBoxColumn30.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn30.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn30.ToolTipText = "The CAN Message To Send Data Byte # 8 (In Hex Format)";
            //
            // dataGridViewTextBoxColumn31
            //
            this.dataGridViewTextBoxColumn31.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn31.HeaderText = "Dependence Cmd ID";
            this.dataGridViewTextBoxColumn31.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn31.MinimumWidth = 50;
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn31.ToolTipText = "Define If This CAN Messsage Should Transmitted Only After Another Command(Empty Value Or 0 Means No Depedence)";
            this.dataGridViewTextBoxColumn31.Width = 92;

            //
            // Periodic_Commands_To_Send_Right_Click_Menu
            //
            this.Periodic_Commands_To_Send_Right_Click_Menu.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.Periodic_Commands_To_Send_Right_Click_Menu.Font = new System.Drawing.Font("Segoe UI", 9.0F, System.Drawing.FontStyle.Bold);
            this.Periodic_Commands_To_Send_Right_Click_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                this.Remove_CMD_From_List,
                this.Remove_CMD_From_Device,
                this.Remove_CMD_From_List_And_Device,
                this.toolStripSeparator15,
                this.Send_CMD_To_Device,
                this.Load_CMD_From_Device,
                this.toolStripSeparator16,
                this.Send_All_CMDs_To_Device,
                this.Load_All_CMDs_From_Device,
                this.toolStripSeparator17,
                this.Delete_All_CMDs_Local_Only,
                this.Delete_All_CMDs_In_Device,
                this.Delete_All_CMDs_In_Device_And_Application
            });
            this.Periodic_Commands_To_Send_Right_Click_Menu.Name = "Params_Grid_Right_Click_Menu";
            this.Periodic_Commands_To_Send_Right_Click_Menu.Size = new System.Drawing.Size(340, 242);
            this.Periodic_Commands_To_Send_Right_Click_Menu.Opening += this.On_CAN_Engine_Periodic_Command_Grid_Right_Click_Menu_Opening;
            //
            // Remove_CMD_From_List
            //
            this.Remove_CMD_From_List.ForeColor = System.Drawing.Color.White;
            this.Remove_CMD_From_List.Name = "Remove_CMD_From_List";
            this.Remove_CMD_From_List.Size = new System.Drawing.Size(339, 22);
            this.Remove_CMD_From_List.Text = "Remove Command From List";
            this.Remove_CMD_From_List.Click += this.On_CAN_Engine_Periodic_Command_Grid_Right_Click_Menu_Selected;
            //
            // Remove_CMD_From_Device
            //
            this.Remove_CMD_From_Device.ForeColor = System.Drawing.Color.White;
            this.Remove_CMD_From_Device.Name = "Remove_CMD_From_Device";
            this.Remove_CMD_From_Device.Size = new System.Drawing.Size(339, 22);
            this.Remove_CMD_From_Device.Text = "Remove Command From Device";
            this.Remove_CMD_From_Device.Click += this.On_CAN_Engine_Periodic_Command_Grid_Right_Click_Menu_Selected;
            //
            // Remove_CMD_From_List_And_Device
            //
            this.Remove_CMD_From_List_And_Device.ForeColor = System.Drawing.Color.White;
            this.Remove_CMD_From_List_And_Device.Name = "Remove_CMD_From_List_And_Device";
            this.Remove_CMD_From_List_And_Device.Size = new System.Drawing.Size(339, 22);
            this.Remove_CMD_From_List_And_Device.Text = "Remove Command From List And Device";
            this.Remove_CMD_From_List_And_Device.Click += this.On_CAN_Engine_Periodic_Command_Grid_Right_Click_Menu_Selected;
            //
            // toolStripSeparator15
            //
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(336, 6);
            //
            // Send_CMD_To_Device
            //
            this.Send_CMD_To_Device.ForeColor = System.Drawing.Color.White;
            this.Send_CMD_To_Device.Name = "Send_CMD_To_Device";
            this.Send_CMD_To_Device.Size = new System.Drawing.Size(339, 22);
            this.Send_CMD_To_Device.Text = "Send Command To Device";
            this.Send_CMD_To_Device.Click += this.On_CAN_Engine_Periodic_Command_Grid_Right_Click_Menu_Selected;
            //
            // Load_CMD_From_Device
            //
            this.Load_CMD_From_Device.ForeColor = System.Drawing.Color.White;
            this.Load_CMD_From_Device.Name = "Load_CMD_From_Device";
            this.Load_CMD_From_Device.Size = new System.Drawing.Size(339, 22);
            this.Load_CMD_From_Device.Text = "Load Command From Device";
            this.Load_CMD_From_Device.Click += this.On_CAN_Engine_Periodic_Command_Grid_Right_Click_Menu_Selected;
            //
            // toolStripSeparator16
            //
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(336, 6);
            //
            // Send_All_CMDs_To_Device
            //
            this.Send_All_CMDs_To_Device.ForeColor = System.Drawing.Color.White;
            this.Send_All_CMDs_To_Device.Name = "Send_All_CMDs_To_Device";
            this.Send_All_CMDs_To_Device.Size = new System.Drawing.Size(339, 22);
            this.Send_All_CMDs_To_Device.Text = "Send All Commands To Device";
            this.Send_All_CMDs_To_Device.Click += this.On_CAN_Engine_Periodic_Command_Grid_Right_Click_Menu_Selected;
            //
            // Load_All_CMDs_From_Device
            //
            this.Load_All_CMDs_From_Device.ForeColor = System.Drawing.Color.White;
            this.Load_All_CMDs_From_Device.Name = "Load_All_CMDs_From_Device";
            this.Load_All_CMDs_From_Device.Size = new System.Drawing.Size(339, 22);
            this.Load_All_CMDs_From_Device.Text = "Load All Commands From Device";
            this.Load_All_CMDs_From_Device.Click += this.On_CAN_Engine_Periodic_Command_Grid_Right_Click_Menu_Selected;
            //
            // toolStripSeparator17
            //
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(336, 6);
            //
            // Delete_All_CMDs_Local_Only
            //
            this.Delete_All_CMDs_Local_Only.ForeColor = System.Drawing.Color.White;
            this.Delete_All_CMDs_Local_Only.Name = "Delete_All_CMDs_Local_Only";
            this.Delete_All_CMDs_Local_Only.Size = new System.Drawing.Size(339, 22);
            this.Delete_All_CMDs_Local_Only.Text = "Delete All Commands (Local Only)";
            this.Delete_All_CMDs_Local_Only.Click += this.On_CAN_Engine_Periodic_Command_Grid_Right_Click_Menu_Selected;
            //
            // Delete_All_CMDs_In_Device
            //
            this.Delete_All_CMDs_In_Device.ForeColor = System.Drawing.Color.White;
            this.Delete_All_CMDs_In_Device.Name = "Delete_All_CMDs_In_Device";
            this.Delete_All_CMDs_In_Device.Size = new System.Drawing.Size(339, 22);
            this.Delete_All_CMDs_In_Device.Text = "Delete All Commands In Device";
            this.Delete_All_CMDs_In_Device.Click += this.On_CAN_Engine_Periodic_Command_Grid_Right_Click_Menu_Selected;
            //
            // Delete_All_CMDs_In_Device_And_Application
            //
            this.Delete_All_CMDs_In_Device_And_Application.ForeColor = System.Drawing.Color.White;
            this.Delete_All_CMDs_In_Device_And_Application.Name = "Delete_All_CMDs_In_Device_And_Application";
            this.Delete_All_CMDs_In_Device_And_Application.Size = new System.Drawing.Size(339, 22);
            this.Delete_All_CMDs_In_Device_And_Application.Text = "Delete All Commands In Device And Application";
            this.Delete_All_CMDs_In_Device_And_Application.Click += this.On_CAN_Engine_Periodic_Command_Grid_Right_Click_Menu_Selected;
            //
            // Remove_Command_Button
            //
            this.Remove_Command_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Remove_Command_Button.BackColor = System.Drawing.Color.Red;
            this.Remove_Command_Button.FlatAppearance.BorderSize = 0;
            this.Remove_Command_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Remove_Command_Button.ForeColor = System.Drawing.Color.White;
            this.Remove_Command_Button.Image = ((System.Drawing.Image)component.GetObject("Remove_Command_Button.Image"));
            this.Remove_Command_Button.Location = new System.Drawing.Point(661, 16);
            this.Remove_Command_Button.Name = "Remove_Command_Button";
            this.Remove_Command_Button.Size = new System.Drawing.Size(161, 35);
            this.Remove_Command_Button.TabIndex = 55;
            this.Remove_Command_Button.Text = "Remove Command";
            this.Remove_Command_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Remove_Command_Button.UseVisualStyleBackColor = false;
            this.Remove_Command_Button.Click += this.On_Remove_CAN_Engine_Periodic_Command_Button_Click;
            //
            // groupBox8
            //
            this.groupBox8.BackColor = System.Drawing.Color.FromArgb(45, 45, 48);
            this.groupBox8.Controls.Add(this.Command_To_Send_Start_Sending_Button);
            this.groupBox8.Controls.Add(this.groupBox13);
            this.groupBox8.Controls.Add(this.groupBox11);
            this.groupBox8.Controls.Add(this.groupBox9);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.groupBox8.Location = new System.Drawing.Point(0, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(1312, 270);
            this.groupBox8.TabIndex = 83;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Single Command To Send On Canbus";

            //
            // Command_To_Send_Start_Sending_Button
            //
            this.Command_To_Send_Start_Sending_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Command_To_Send_Start_Sending_Button.AutoSize = true;
            this.Command_To_Send_Start_Sending_Button.BackColor = System.Drawing.Color.DimGray;
            this.Command_To_Send_Start_Sending_Button.Enabled = false;
            this.Command_To_Send_Start_Sending_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Command_To_Send_Start_Sending_Button.FlatAppearance.BorderSize = 0;
            this.Command_To_Send_Start_Sending_Button.FlatAppearance.CheckedBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Command_To_Send_Start_Sending_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Command_To_Send_Start_Sending_Button.ForeColor = System.Drawing.Color.White;
            this.Command_To_Send_Start_Sending_Button.Image = ((System.Drawing.Image)component.GetObject("Command_To_Send_Start_Sending_Button.Image"));
            this.Command_To_Send_Start_Sending_Button.Location = new System.Drawing.Point(587, 199);
            this.Command_To_Send_Start_Sending_Button.Name = "Command_To_Send_Start_Sending_Button";
            this.Command_To_Send_Start_Sending_Button.Size = new System.Drawing.Size(161, 35);
            this.Command_To_Send_Start_Sending_Button.TabIndex = 85;
            this.Command_To_Send_Start_Sending_Button.TabStop = false;
            this.Command_To_Send_Start_Sending_Button.Text = "Start  Command Sending";
            this.Command_To_Send_Start_Sending_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Command_To_Send_Start_Sending_Button.UseCompatibleTextRendering = true;
            this.Command_To_Send_Start_Sending_Button.UseVisualStyleBackColor = false;
            this.Command_To_Send_Start_Sending_Button.Click += this.On_Start_Sending_Single_CAN_Command_Button_Click;

            //
            // groupBox13
            //
            this.groupBox13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox13.BackColor = System.Drawing.Color.FromArgb(45, 45, 48);
            this.groupBox13.Controls.Add(this.Command_To_Send_Result_Command_TextBox);
            this.groupBox13.Controls.Add(this.label35);
            this.groupBox13.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.groupBox13.Location = new System.Drawing.Point(534, 99);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(759, 81);
            this.groupBox13.TabIndex = 87;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Result Server Command";
            //
            // Command_To_Send_Result_Command_TextBox
            //
            this.Command_To_Send_Result_Command_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Command_To_Send_Result_Command_TextBox.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.Command_To_Send_Result_Command_TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Command_To_Send_Result_Command_TextBox.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.Command_To_Send_Result_Command_TextBox.Location = new System.Drawing.Point(117, 29);
            this.Command_To_Send_Result_Command_TextBox.Name = "Command_To_Send_Result_Command_TextBox";
            this.Command_To_Send_Result_Command_TextBox.ReadOnly = true;
            this.Command_To_Send_Result_Command_TextBox.Size = new System.Drawing.Size(610, 26);
            this.Command_To_Send_Result_Command_TextBox.TabIndex = 79;
            //
            // label35
            //
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(24, 37);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(87, 13);
            this.label35.TabIndex = 80;
            this.label35.Text = "Result Command";
            //
            // groupBox11
            //
            this.groupBox11.BackColor = System.Drawing.Color.FromArgb(45, 45, 48);
            this.groupBox11.Controls.Add(this.Command_To_Send_Total_Retries_Numeric);
            this.groupBox11.Controls.Add(this.label36);
            this.groupBox11.Controls.Add(this.label37);
            this.groupBox11.Controls.Add(this.Command_To_Send_Time_Interval_Numeric);
            this.groupBox11.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.groupBox11.Location = new System.Drawing.Point(10, 99);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(517, 81);
            this.groupBox11.TabIndex = 86;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Command Sending";
            //
            // Command_To_Send_Total_Retries_Numeric
            //
            this.Command_To_Send_Total_Retries_Numeric.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.Command_To_Send_Total_Retries_Numeric.ForeColor = System.Drawing.Color.White;
            this.Command_To_Send_Total_Retries_Numeric.Location = new System.Drawing.Point(209, 19);
            this.Command_To_Send_Total_Retries_Numeric.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Command_To_Send_Total_Retries_Numeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Command_To_Send_Total_Retries_Numeric.Name = "Command_To_Send_Total_Retries_Numeric";
            this.Command_To_Send_Total_Retries_Numeric.Size = new System.Drawing.Size(103, 20);
            this.Command_To_Send_Total_Retries_Numeric.TabIndex = 81;
            this.Command_To_Send_Total_Retries_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Command_To_Send_Total_Retries_Numeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.Command_To_Send_Total_Retries_Numeric.ValueChanged += this.Command_To_Send_Total_Retries_Numeric_ValueChanged;
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.White;
            this.label36.Location = new System.Drawing.Point(38, 21);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(156, 13);
            this.label36.TabIndex = 82;
            this.label36.Text = "Total Times To Send Command";
            //
            // label37
            //
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.White;
            this.label37.Location = new System.Drawing.Point(39, 47);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(166, 13);
            this.label37.TabIndex = 84;
            this.label37.Text = "Send Command Time Interval(Ms)";
            //
            // Command_To_Send_Time_Interval_Numeric
            //
            this.Command_To_Send_Time_Interval_Numeric.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.Command_To_Send_Time_Interval_Numeric.ForeColor = System.Drawing.Color.White;
            this.Command_To_Send_Time_Interval_Numeric.Location = new System.Drawing.Point(209, 44);
            this.Command_To_Send_Time_Interval_Numeric.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Command_To_Send_Time_Interval_Numeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Command_To_Send_Time_Interval_Numeric.Name = "Command_To_Send_Time_Interval_Numeric";
            this.Command_To_Send_Time_Interval_Numeric.Size = new System.Drawing.Size(103, 20);
            this.Command_To_Send_Time_Interval_Numeric.TabIndex = 83;
            this.Command_To_Send_Time_Interval_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Command_To_Send_Time_Interval_Numeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.Command_To_Send_Time_Interval_Numeric.ValueChanged += this.Command_To_Send_Time_Interval_Numeric_ValueChanged;
            //
            // groupBox9
            //
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox9.BackColor = System.Drawing.Color.FromArgb(45, 45, 48);
            this.groupBox9.Controls.Add(this.Command_To_Send_Byte_3_Numeric);
            this.groupBox9.Controls.Add(this.Command_To_Send_Can_Type_ComboBox);
            this.groupBox9.Controls.Add(this.label24);
            this.groupBox9.Controls.Add(this.Command_To_Send_Arb_ID_Numeric);
            this.groupBox9.Controls.Add(this.label25);
            this.groupBox9.Controls.Add(this.Command_To_Send_Length_Numeric);
            this.groupBox9.Controls.Add(this.label26);
            this.groupBox9.Controls.Add(this.label34);
            this.groupBox9.Controls.Add(this.Command_To_Send_Byte_1_Numeric);
            this.groupBox9.Controls.Add(this.Command_To_Send_Byte_8_Numeric);
            this.groupBox9.Controls.Add(this.label27);
            this.groupBox9.Controls.Add(this.label33);
            this.groupBox9.Controls.Add(this.Command_To_Send_Byte_2_Numeric);
            this.groupBox9.Controls.Add(this.Command_To_Send_Byte_7_Numeric);
            this.groupBox9.Controls.Add(this.label28);
            this.groupBox9.Controls.Add(this.label32);
            this.groupBox9.Controls.Add(this.label29);
            this.groupBox9.Controls.Add(this.Command_To_Send_Byte_6_Numeric);
            this.groupBox9.Controls.Add(this.Command_To_Send_Byte_4_Numeric);
            this.groupBox9.Controls.Add(this.label31);
            this.groupBox9.Controls.Add(this.label30);
            this.groupBox9.Controls.Add(this.Command_To_Send_Byte_5_Numeric);
            this.groupBox9.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.groupBox9.Location = new System.Drawing.Point(10, 18);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(1283, 75);
            this.groupBox9.TabIndex = 85;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Command Data";

            //
            // Command_To_Send_Byte_3_Numeric
            //
            this.Command_To_Send_Byte_3_Numeric.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.Command_To_Send_Byte_3_Numeric.ForeColor = System.Drawing.Color.White;
            this.Command_To_Send_Byte_3_Numeric.Hexadecimal = true;
            this.Command_To_Send_Byte_3_Numeric.Location = new System.Drawing.Point(739, 38);
            this.Command_To_Send_Byte_3_Numeric.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Command_To_Send_Byte_3_Numeric.Name = "Command_To_Send_Byte_3_Numeric";
            this.Command_To_Send_Byte_3_Numeric.Size = new System.Drawing.Size(63, 20);
            this.Command_To_Send_Byte_3_Numeric.TabIndex = 67;
            this.Command_To_Send_Byte_3_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Command_To_Send_Byte_3_Numeric.ValueChanged += this.Command_To_Send_Byte_3_Numeric_ValueChanged;
            //
            // Command_To_Send_Can_Type_ComboBox
            //
            this.Command_To_Send_Can_Type_ComboBox.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.Command_To_Send_Can_Type_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Command_To_Send_Can_Type_ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Command_To_Send_Can_Type_ComboBox.ForeColor = System.Drawing.Color.White;
            this.Command_To_Send_Can_Type_ComboBox.FormattingEnabled = true;
            this.Command_To_Send_Can_Type_ComboBox.Items.AddRange(new object[] { "Std 11 bit", "Xtd 29 bit" });
            this.Command_To_Send_Can_Type_ComboBox.Location = new System.Drawing.Point(119, 36);
            this.Command_To_Send_Can_Type_ComboBox.Name = "Command_To_Send_Can_Type_ComboBox";
            this.Command_To_Send_Can_Type_ComboBox.Size = new System.Drawing.Size(131, 21);
            this.Command_To_Send_Can_Type_ComboBox.TabIndex = 57;
            this.Command_To_Send_Can_Type_ComboBox.SelectedIndexChanged += this.Command_To_Send_Can_Type_ComboBox_SelectedIndexChanged;
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(124, 20);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 13);
            this.label24.TabIndex = 58;
            this.label24.Text = "Can Type";
            //
            // Command_To_Send_Arb_ID_Numeric
            //
            this.Command_To_Send_Arb_ID_Numeric.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.Command_To_Send_Arb_ID_Numeric.ForeColor = System.Drawing.Color.White;
            this.Command_To_Send_Arb_ID_Numeric.Hexadecimal = true;
            this.Command_To_Send_Arb_ID_Numeric.Location = new System.Drawing.Point(267, 38);
            this.Command_To_Send_Arb_ID_Numeric.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            this.Command_To_Send_Arb_ID_Numeric.Name = "Command_To_Send_Arb_ID_Numeric";
            this.Command_To_Send_Arb_ID_Numeric.Size = new System.Drawing.Size(104, 20);
            this.Command_To_Send_Arb_ID_Numeric.TabIndex = 59;
            this.Command_To_Send_Arb_ID_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Command_To_Send_Arb_ID_Numeric.ValueChanged += this.Command_To_Send_Arb_ID_Numeric_ValueChanged;
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(270, 21);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(56, 13);
            this.label25.TabIndex = 60;
            this.label25.Text = "Header ID";
            //
            // Command_To_Send_Length_Numeric
            //
            this.Command_To_Send_Length_Numeric.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.Command_To_Send_Length_Numeric.ForeColor = System.Drawing.Color.White;
            this.Command_To_Send_Length_Numeric.Location = new System.Drawing.Point(398, 38);
            this.Command_To_Send_Length_Numeric.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.Command_To_Send_Length_Numeric.Name = "Command_To_Send_Length_Numeric";
            this.Command_To_Send_Length_Numeric.Size = new System.Drawing.Size(97, 20);
            this.Command_To_Send_Length_Numeric.TabIndex = 61;
            this.Command_To_Send_Length_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Command_To_Send_Length_Numeric.ValueChanged += this.Command_To_Send_Length_Numeric_ValueChanged;
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(401, 21);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(40, 13);
            this.label26.TabIndex = 62;
            this.label26.Text = "Length";
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(1095, 21);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(37, 13);
            this.label34.TabIndex = 78;
            this.label34.Text = "Byte 8";
            //
            // Command_To_Send_Byte_1_Numeric
            //
            this.Command_To_Send_Byte_1_Numeric.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.Command_To_Send_Byte_1_Numeric.ForeColor = System.Drawing.Color.White;
            this.Command_To_Send_Byte_1_Numeric.Hexadecimal = true;
            this.Command_To_Send_Byte_1_Numeric.Location = new System.Drawing.Point(601, 38);
            this.Command_To_Send_Byte_1_Numeric.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Command_To_Send_Byte_1_Numeric.Name = "Command_To_Send_Byte_1_Numeric";
            this.Command_To_Send_Byte_1_Numeric.Size = new System.Drawing.Size(63, 20);
            this.Command_To_Send_Byte_1_Numeric.TabIndex = 63;
            this.Command_To_Send_Byte_1_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Command_To_Send_Byte_1_Numeric.ValueChanged += this.Command_To_Send_Byte_1_Numeric_ValueChanged;
            //
            // Command_To_Send_Byte_8_Numeric
            //
            this.Command_To_Send_Byte_8_Numeric.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.Command_To_Send_Byte_8_Numeric.ForeColor = System.Drawing.Color.White;
            this.Command_To_Send_Byte_8_Numeric.Hexadecimal = true;
            this.Command_To_Send_Byte_8_Numeric.Location = new System.Drawing.Point(1084, 38);
            this.Command_To_Send_Byte_8_Numeric.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Command_To_Send_Byte_8_Numeric.Name = "Command_To_Send_Byte_8_Numeric";
            this.Command_To_Send_Byte_8_Numeric.Size = new System.Drawing.Size(63, 20);
            this.Command_To_Send_Byte_8_Numeric.TabIndex = 77;
            this.Command_To_Send_Byte_8_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Command_To_Send_Byte_8_Numeric.ValueChanged += this.Command_To_Send_Byte_8_Numeric_ValueChanged;
            //
            // label27
            //
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(612, 21);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(37, 13);
            this.label27.TabIndex = 64;
            this.label27.Text = "Byte 1";
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.Location = new System.Drawing.Point(1026, 21);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(37, 13);
            this.label33.TabIndex = 76;
            this.label33.Text = "Byte 7";
            //
            // Command_To_Send_Byte_2_Numeric
            //
            this.Command_To_Send_Byte_2_Numeric.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.Command_To_Send_Byte_2_Numeric.ForeColor = System.Drawing.Color.White;
            this.Command_To_Send_Byte_2_Numeric.Hexadecimal = true;
            this.Command_To_Send_Byte_2_Numeric.Location = new System.Drawing.Point(670, 38);
            this.Command_To_Send_Byte_2_Numeric.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Command_To_Send_Byte_2_Numeric.Name = "Command_To_Send_Byte_2_Numeric";
            this.Command_To_Send_Byte_2_Numeric.Size = new System.Drawing.Size(63, 20);
            this.Command_To_Send_Byte_2_Numeric.TabIndex = 65;
            this.Command_To_Send_Byte_2_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Command_To_Send_Byte_2_Numeric.ValueChanged += this.Command_To_Send_Byte_2_Numeric_ValueChanged;
            //
            // Command_To_Send_Byte_7_Numeric
            //
            this.Command_To_Send_Byte_7_Numeric.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            this.Command_To_Send_Byte_7_Numeric.ForeColor = System.Drawing.Color.White;
            this.Command_To_Send_Byte_7_Numeric.Hexadecimal = true;
            this.Command_To_Send_Byte_7_Numeric.Location = new System.Drawing.Point(1015, 38);
            this.Command_To_Send_Byte_7_Numeric.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Command_To_Send_Byte_7_Numeric.Name = "Command_To_Send_Byte_7_Numeric";
            this.Command_To_Send_Byte_7_Numeric.Size = new System.Drawing.Size(63, 20);
            this.Command_To_Send_Byte_7_Numeric.TabIndex = 75;
            this.Command_To_Send_Byte_7_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Command_To_Send_Byte_7_Numeric.ValueChanged += this.Command_To_Send_Byte_7_Numeric_ValueChanged;
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(681, 21);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(37, 13);
            this.label28.TabIndex = 66;
            this.label28.Text = "Byte 2";
        }
    }
}
