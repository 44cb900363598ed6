namespace IDATA_Plus_Monitor
{
    public partial class Main_Form_Dlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main_Form_Dlg));
            System.Windows.Forms.DataGridViewCellStyle verticalScrollBar_Thumb = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            Add_Not_Equall_Operator_Button.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            Add_Not_Equall_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Not_Equall_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 177);
            Add_Not_Equall_Operator_Button.ForeColor = System.Drawing.Color.Black;
            Add_Not_Equall_Operator_Button.Location = new System.Drawing.Point(77, 91);
            Add_Not_Equall_Operator_Button.Name = "Add_Not_Equall_Operator_Button";
            Add_Not_Equall_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Not_Equall_Operator_Button.TabIndex = 43;
            Add_Not_Equall_Operator_Button.Text = "!=";
            toolTip1.SetToolTip(Add_Not_Equall_Operator_Button, "Add Not Equall Operator To Equation(!=)");
            Add_Not_Equall_Operator_Button.UseVisualStyleBackColor = false;
            Add_Not_Equall_Operator_Button.Click += new System.EventHandler(On_Add_Operator_Or_Function_To_Rule_Button_Click);
            //
            // Add_Equall_Operator_Button
            //
            Add_Equall_Operator_Button.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            Add_Equall_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Equall_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 177);
            Add_Equall_Operator_Button.ForeColor = System.Drawing.Color.Black;
            Add_Equall_Operator_Button.Location = new System.Drawing.Point(22, 91);
            Add_Equall_Operator_Button.Name = "Add_Equall_Operator_Button";
            Add_Equall_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Equall_Operator_Button.TabIndex = 42;
            Add_Equall_Operator_Button.Text = "=";
            toolTip1.SetToolTip(Add_Equall_Operator_Button, "Add Equall Operator To Equation(=)");
            Add_Equall_Operator_Button.UseVisualStyleBackColor = false;
            Add_Equall_Operator_Button.Click += new System.EventHandler(On_Add_Operator_Or_Function_To_Rule_Button_Click);
            //
            // Add_Less_Or_Equall_Operator_Button
            //
            Add_Less_Or_Equall_Operator_Button.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            Add_Less_Or_Equall_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Less_Or_Equall_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 177);
            Add_Less_Or_Equall_Operator_Button.ForeColor = System.Drawing.Color.Black;
            Add_Less_Or_Equall_Operator_Button.Location = new System.Drawing.Point(188, 56);
            Add_Less_Or_Equall_Operator_Button.Name = "Add_Less_Or_Equall_Operator_Button";
            Add_Less_Or_Equall_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Less_Or_Equall_Operator_Button.TabIndex = 41;
            Add_Less_Or_Equall_Operator_Button.Text = "<=";
            toolTip1.SetToolTip(Add_Less_Or_Equall_Operator_Button, "Add Less Or Equall Operator To Equation(<=)");
            Add_Less_Or_Equall_Operator_Button.UseVisualStyleBackColor = false;
            Add_Less_Or_Equall_Operator_Button.Click += new System.EventHandler(On_Add_Operator_Or_Function_To_Rule_Button_Click);
            //
            // Add_Greater_Or_Equall_Operator_Button
            //
            Add_Greater_Or_Equall_Operator_Button.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            Add_Greater_Or_Equall_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Greater_Or_Equall_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 177);
            Add_Greater_Or_Equall_Operator_Button.ForeColor = System.Drawing.Color.Black;
            Add_Greater_Or_Equall_Operator_Button.Location = new System.Drawing.Point(132, 56);
            Add_Greater_Or_Equall_Operator_Button.Name = "Add_Greater_Or_Equall_Operator_Button";
            Add_Greater_Or_Equall_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Greater_Or_Equall_Operator_Button.TabIndex = 40;
            Add_Greater_Or_Equall_Operator_Button.Text = ">=";
            toolTip1.SetToolTip(Add_Greater_Or_Equall_Operator_Button, "Add Greater Or Equall Operator To Equation(>=)");
            Add_Greater_Or_Equall_Operator_Button.UseVisualStyleBackColor = false;
            Add_Greater_Or_Equall_Operator_Button.Click += new System.EventHandler(On_Add_Operator_Or_Function_To_Rule_Button_Click);
            //
            // Add_Less_Operator_Button
            //
            Add_Less_Operator_Button.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            Add_Less_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Less_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 177);
            Add_Less_Operator_Button.ForeColor = System.Drawing.Color.Black;
            Add_Less_Operator_Button.Location = new System.Drawing.Point(77, 56);
            Add_Less_Operator_Button.Name = "Add_Less_Operator_Button";
            Add_Less_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Less_Operator_Button.TabIndex = 39;
            Add_Less_Operator_Button.Text = "<";
            toolTip1.SetToolTip(Add_Less_Operator_Button, "Add Less Operator To Equation(<)");
            Add_Less_Operator_Button.UseVisualStyleBackColor = false;
            Add_Less_Operator_Button.Click += new System.EventHandler(On_Add_Operator_Or_Function_To_Rule_Button_Click);
            //
            // Add_Greater_Operator_Button
            //
            Add_Greater_Operator_Button.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            Add_Greater_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Greater_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 177);
            Add_Greater_Operator_Button.ForeColor = System.Drawing.Color.Black;
            Add_Greater_Operator_Button.Location = new System.Drawing.Point(22, 56);
            Add_Greater_Operator_Button.Name = "Add_Greater_Operator_Button";
            Add_Greater_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Greater_Operator_Button.TabIndex = 38;
            Add_Greater_Operator_Button.Text = ">";
            toolTip1.SetToolTip(Add_Greater_Operator_Button, "Add Greater Operator To Equation(>)");
            Add_Greater_Operator_Button.UseVisualStyleBackColor = false;
            Add_Greater_Operator_Button.Click += new System.EventHandler(On_Add_Operator_Or_Function_To_Rule_Button_Click);
            //
            // Add_Multi_Operator_Button
            //
            Add_Multi_Operator_Button.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            Add_Multi_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Multi_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 177);
            Add_Multi_Operator_Button.ForeColor = System.Drawing.Color.Black;
            Add_Multi_Operator_Button.Location = new System.Drawing.Point(188, 21);
            Add_Multi_Operator_Button.Name = "Add_Multi_Operator_Button";
            Add_Multi_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Multi_Operator_Button.TabIndex = 37;
            Add_Multi_Operator_Button.Text = "*";
            toolTip1.SetToolTip(Add_Multi_Operator_Button, "Add multiplication Operator To Equation(*)");
            Add_Multi_Operator_Button.UseVisualStyleBackColor = false;
            Add_Multi_Operator_Button.Click += new System.EventHandler(On_Add_Operator_Or_Function_To_Rule_Button_Click);
            //
            // Add_Divide_Operator_Button
            //
            Add_Divide_Operator_Button.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            Add_Divide_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Divide_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 177);
            Add_Divide_Operator_Button.ForeColor = System.Drawing.Color.Black;
            Add_Divide_Operator_Button.Location = new System.Drawing.Point(132, 21);
            Add_Divide_Operator_Button.Name = "Add_Divide_Operator_Button";
            Add_Divide_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Divide_Operator_Button.TabIndex = 36;
            Add_Divide_Operator_Button.Text = "/";
            toolTip1.SetToolTip(Add_Divide_Operator_Button, "Add Divide Operator To Equation(/)");
            Add_Divide_Operator_Button.UseVisualStyleBackColor = false;
            Add_Divide_Operator_Button.Click += new System.EventHandler(On_Add_Operator_Or_Function_To_Rule_Button_Click);
            //
            // Add_Minus_Operator_Button
            //
            Add_Minus_Operator_Button.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            Add_Minus_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Minus_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 177);
            Add_Minus_Operator_Button.ForeColor = System.Drawing.Color.Black;
            Add_Minus_Operator_Button.Location = new System.Drawing.Point(77, 21);
            Add_Minus_Operator_Button.Name = "Add_Minus_Operator_Button";
            Add_Minus_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Minus_Operator_Button.TabIndex = 35;
            Add_Minus_Operator_Button.Text = "-";
            toolTip1.SetToolTip(Add_Minus_Operator_Button, "Add Minus Operator To Equation(-)");
            Add_Minus_Operator_Button.UseVisualStyleBackColor = false;
            Add_Minus_Operator_Button.Click += new System.EventHandler(On_Add_Operator_Or_Function_To_Rule_Button_Click);
            //
            // Add_Plus_Operator_Button
            //
            Add_Plus_Operator_Button.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            Add_Plus_Operator_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Plus_Operator_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 177);
            Add_Plus_Operator_Button.ForeColor = System.Drawing.Color.Black;
            Add_Plus_Operator_Button.Location = new System.Drawing.Point(22, 21);
            Add_Plus_Operator_Button.Name = "Add_Plus_Operator_Button";
            Add_Plus_Operator_Button.Size = new System.Drawing.Size(52, 31);
            Add_Plus_Operator_Button.TabIndex = 34;
            Add_Plus_Operator_Button.Text = "+";
            toolTip1.SetToolTip(Add_Plus_Operator_Button, "Add Plus Operator To Equation(+)");
            Add_Plus_Operator_Button.UseVisualStyleBackColor = false;
            Add_Plus_Operator_Button.Click += new System.EventHandler(On_Add_Operator_Or_Function_To_Rule_Button_Click);
            //
            // groupBox2
            //
            groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            groupBox2.Controls.Add(Rule_Resut_TextBox);
            groupBox2.ForeColor = System.Drawing.Color.DeepSkyBlue;
            groupBox2.Location = new System.Drawing.Point(221, 347);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(786, 77);
            groupBox2.TabIndex = 33;
            groupBox2.TabStop = false;
            groupBox2.Text = "Rule Result";
            //
            // Rule_Resut_TextBox
            //
            Rule_Resut_TextBox.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Rule_Resut_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Rule_Resut_TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            Rule_Resut_TextBox.ForeColor = System.Drawing.Color.DeepSkyBlue;
            Rule_Resut_TextBox.Location = new System.Drawing.Point(3, 16);
            Rule_Resut_TextBox.Name = "Rule_Resut_TextBox";
            Rule_Resut_TextBox.ReadOnly = true;
            Rule_Resut_TextBox.Size = new System.Drawing.Size(780, 58);
            Rule_Resut_TextBox.TabIndex = 1;
            Rule_Resut_TextBox.Text = "";
            //
            // Edit_Rule_GroupBox
            //
            Edit_Rule_GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            Edit_Rule_GroupBox.Controls.Add(Edit_Rule_TextBox);
            Edit_Rule_GroupBox.ForeColor = System.Drawing.Color.DeepSkyBlue;
            Edit_Rule_GroupBox.Location = new System.Drawing.Point(221, 71);
            Edit_Rule_GroupBox.Name = "Edit_Rule_GroupBox";
            Edit_Rule_GroupBox.Size = new System.Drawing.Size(786, 275);
            Edit_Rule_GroupBox.TabIndex = 32;
            Edit_Rule_GroupBox.TabStop = false;
            Edit_Rule_GroupBox.Text = "Edit Rule";
            //
            // Edit_Rule_TextBox
            //
            Edit_Rule_TextBox.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Edit_Rule_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Edit_Rule_TextBox.CausesValidation = false;
            Edit_Rule_TextBox.DetectUrls = false;
            Edit_Rule_TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            Edit_Rule_TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            Edit_Rule_TextBox.ForeColor = System.Drawing.Color.White;
            Edit_Rule_TextBox.Location = new System.Drawing.Point(3, 16);
            Edit_Rule_TextBox.Name = "Edit_Rule_TextBox";
            Edit_Rule_TextBox.ReadOnly = true;
            Edit_Rule_TextBox.Size = new System.Drawing.Size(780, 256);
            Edit_Rule_TextBox.TabIndex = 0;
            Edit_Rule_TextBox.Text = "";
            Edit_Rule_TextBox.TextChanged += new System.EventHandler(On_Edit_Rule_Text_Changed);
            Edit_Rule_TextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(On_Rule_TextBox_keyUp);
            Edit_Rule_TextBox.MouseCaptureChanged += new System.EventHandler(On_Mouse_Capture_Changed);
            //
            // Total_Valid_Rules_Label
            //
            Total_Valid_Rules_Label.Anchor = System.Windows.Forms.AnchorStyles.Top;
            Total_Valid_Rules_Label.AutoSize = true;
            Total_Valid_Rules_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 177);
            Total_Valid_Rules_Label.ForeColor = System.Drawing.Color.Lime;
            Total_Valid_Rules_Label.Location = new System.Drawing.Point(894, 30);
            Total_Valid_Rules_Label.Name = "Total_Valid_Rules_Label";
            Total_Valid_Rules_Label.Size = new System.Drawing.Size(15, 16);
            Total_Valid_Rules_Label.TabIndex = 31;
            Total_Valid_Rules_Label.Text = "0";
            toolTip1.SetToolTip(Total_Valid_Rules_Label, "Total Valid Parameters In Parameters List");
            Total_Valid_Rules_Label.Click += new System.EventHandler(Fill_Rules_For_Debug);
            //
            // Rules_Grid
            //
            Rules_Grid.AllowUserToAddRows = false;
            Rules_Grid.AllowUserToDeleteRows = false;
            Rules_Grid.AllowUserToResizeRows = false;
            verticalScrollBar_Thumb.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            verticalScrollBar_Thumb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            verticalScrollBar_Thumb.ForeColor = System.Drawing.Color.White;
            verticalScrollBar_Thumb.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            verticalScrollBar_Thumb.SelectionForeColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Rules_Grid.AlternatingRowsDefaultCellStyle = verticalScrollBar_Thumb;
            Rules_Grid.BackgroundColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Rules_Grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle44.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            dataGridViewCellStyle44.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            Rules_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle44;
            Rules_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Rules_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Rule_ID_COlumn, Rule_Name_Column, Event_ID_On_True_Column, Event_ID_On_False_Column, Rule_Debounce_Time_Column, Activate_Dashboard_When_Rule_Occures_Column, Rule_Equation_Column, Binary_Data_Column });
            Rules_Grid.ContextMenuStrip = Rules_Grid_Right_Click_Menu;
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle45.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            dataGridViewCellStyle45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle45.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle45.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle45.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            Rules_Grid.DefaultCellStyle = dataGridViewCellStyle45;
            Rules_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            Rules_Grid.Enabled = false;
            Rules_Grid.GridColor = System.Drawing.Color.Black;
            Rules_Grid.Location = new System.Drawing.Point(0, 0);
            Rules_Grid.MultiSelect = false;
            Rules_Grid.Name = "Rules_Grid";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle46.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            dataGridViewCellStyle46.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle46.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle46.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle46.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            Rules_Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle46;
            Rules_Grid.RowHeadersVisible = false;
            dataGridViewCellStyle47.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            dataGridViewCellStyle47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle47.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle47.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle47.SelectionForeColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Rules_Grid.RowsDefaultCellStyle = dataGridViewCellStyle47;
            Rules_Grid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Rules_Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            Rules_Grid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Lime;
            Rules_Grid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            Rules_Grid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Rules_Grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            Rules_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            Rules_Grid.Size = new System.Drawing.Size(1310, 193);
            Rules_Grid.TabIndex = 0;
            Rules_Grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(On_CAN_Engine_Rules_Grid_Click);
            Rules_Grid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(On_CAN_Engine_Rules_Grid_End_Edit);
            Rules_Grid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(On_CAN_Engine_Rules_Grid_Click);
            //
            // Rule_ID_COlumn
            //
            Rule_ID_COlumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Rule_ID_COlumn.HeaderText = "Rule ID";
            Rule_ID_COlumn.MaxInputLength = 10;
            Rule_ID_COlumn.MinimumWidth = 150;
            Rule_ID_COlumn.Name = "Rule_ID_COlumn";
            Rule_ID_COlumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Rule_ID_COlumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Rule_ID_COlumn.ToolTipText = "The Rule Number(Internal Only => Rule Number In Rules List)";
            //
            // Rule_Name_Column
            //
            Rule_Name_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Rule_Name_Column.HeaderText = "Rule Name";
            Rule_Name_Column.MinimumWidth = 250;
            Rule_Name_Column.Name = "Rule_Name_Column";
            Rule_Name_Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Rule_Name_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Rule_Name_Column.ToolTipText = "The Rule Name (Internal Only )";
            //
            // Event_ID_On_True_Column
            //
            Event_ID_On_True_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Event_ID_On_True_Column.HeaderText = "True Event ID";
            Event_ID_On_True_Column.MaxInputLength = 10;
            Event_ID_On_True_Column.MinimumWidth = 150;
            Event_ID_On_True_Column.Name = "Event_ID_On_True_Column";
            Event_ID_On_True_Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Event_ID_On_True_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Event_ID_On_True_Column.ToolTipText = "The Event ID Will Send To The Server When This Rule Became True";
            //
            // Event_ID_On_False_Column
            //
            Event_ID_On_False_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Event_ID_On_False_Column.HeaderText = "False Event ID";
            Event_ID_On_False_Column.MaxInputLength = 10;
            Event_ID_On_False_Column.MinimumWidth = 150;
            Event_ID_On_False_Column.Name = "Event_ID_On_False_Column";
            Event_ID_On_False_Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Event_ID_On_False_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Event_ID_On_False_Column.ToolTipText = "The Event ID Will Send To The Server When This Rule Became False";
            //
            // Rule_Debounce_Time_Column
            //
            Rule_Debounce_Time_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Rule_Debounce_Time_Column.HeaderText = "Rule Debounce Time";
            Rule_Debounce_Time_Column.MinimumWidth = 150;
            Rule_Debounce_Time_Column.Name = "Rule_Debounce_Time_Column";
            Rule_Debounce_Time_Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Rule_Debounce_Time_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Rule_Debounce_Time_Column.ToolTipText = "Define The Minimal Time In Miliseconds That Rule Should Occure Before Send Event" +
    " To The Server";
            //
            // Activate_Dashboard_When_Rule_Occures_Column
            //
            Activate_Dashboard_When_Rule_Occures_Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Activate_Dashboard_When_Rule_Occures_Column.HeaderText = "Activate DashBoard";
            Activate_Dashboard_When_Rule_Occures_Column.MinimumWidth = 150;
            Activate_Dashboard_When_Rule_Occures_Column.Name = "Activate_Dashboard_When_Rule_Occures_Column";
            Activate_Dashboard_When_Rule_Occures_Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Activate_Dashboard_When_Rule_Occures_Column.ToolTipText = "If Active Start Dashboard Engine When Rule Occures";
            //
            // Rule_Equation_Column
            //
            Rule_Equation_Column.HeaderText = "Rule Equation";
            Rule_Equation_Column.Name = "Rule_Equation_Column";
            Rule_Equation_Column.ReadOnly = true;
            Rule_Equation_Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Rule_Equation_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Rule_Equation_Column.Visible = false;
            //
            // Binary_Data_Column
            //
            Binary_Data_Column.HeaderText = "Rule Binary Data";
            Binary_Data_Column.Name = "Binary_Data_Column";
            Binary_Data_Column.ReadOnly = true;
            Binary_Data_Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Binary_Data_Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            Binary_Data_Column.Visible = false;
            //
            // Rules_Grid_Right_Click_Menu
            //
            Rules_Grid_Right_Click_Menu.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Rules_Grid_Right_Click_Menu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            Rules_Grid_Right_Click_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { Remove_Rule_From_List, Remove_Rule_From_Device, Remove_Rule_From_List_And_Device, toolStripSeparator6, Send_Rule_To_Device, Load_Rule_From_Device, toolStripSeparator7, Send_All_Rules_To_Device, Load_All_Rules_From_Device, toolStripSeparator8, Delete_All_Rules_Local_Only, Delete_All_Rules_In_Device, Delete_All_Rules_In_Device_And_Application });
            Rules_Grid_Right_Click_Menu.Name = "Params_Grid_Right_Click_Menu";
            Rules_Grid_Right_Click_Menu.Size = new System.Drawing.Size(309, 242);
            Rules_Grid_Right_Click_Menu.Opening += new System.ComponentModel.CancelEventHandler(On_CAN_Engine_Rules_Grid_Right_Click_Menu_Opening);
            //
            // Remove_Rule_From_List
            //
            Remove_Rule_From_List.ForeColor = System.Drawing.Color.White;
            Remove_Rule_From_List.Name = "Remove_Rule_From_List";
            Remove_Rule_From_List.Size = new System.Drawing.Size(308, 22);
            Remove_Rule_From_List.Text = "Remove Rule From List";
            Remove_Rule_From_List.Click += new System.EventHandler(On_CAN_Engine_Rules_Grid_Right_Click_Menu_Selected);
            //
            // Remove_Rule_From_Device
            //
            Remove_Rule_From_Device.ForeColor = System.Drawing.Color.White;
            Remove_Rule_From_Device.Name = "Remove_Rule_From_Device";
            Remove_Rule_From_Device.Size = new System.Drawing.Size(308, 22);
            Remove_Rule_From_Device.Text = "Remove Rule From Device";
            Remove_Rule_From_Device.Click += new System.EventHandler(On_CAN_Engine_Rules_Grid_Right_Click_Menu_Selected);
            //
            // Remove_Rule_From_List_And_Device
            //
            Remove_Rule_From_List_And_Device.ForeColor = System.Drawing.Color.White;
            Remove_Rule_From_List_And_Device.Name = "Remove_Rule_From_List_And_Device";
            Remove_Rule_From_List_And_Device.Size = new System.Drawing.Size(308, 22);
            Remove_Rule_From_List_And_Device.Text = "Remove Rule From List And Device";
            Remove_Rule_From_List_And_Device.Click += new System.EventHandler(On_CAN_Engine_Rules_Grid_Right_Click_Menu_Selected);
            //
            // toolStripSeparator6
            //
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(305, 6);
            //
            // Send_Rule_To_Device
            //
            Send_Rule_To_Device.ForeColor = System.Drawing.Color.White;
            Send_Rule_To_Device.Name = "Send_Rule_To_Device";
            Send_Rule_To_Device.Size = new System.Drawing.Size(308, 22);
            Send_Rule_To_Device.Text = "Send Rule To Device";
            Send_Rule_To_Device.Click += new System.EventHandler(On_CAN_Engine_Rules_Grid_Right_Click_Menu_Selected);
            //
            // Load_Rule_From_Device
            //
            Load_Rule_From_Device.ForeColor = System.Drawing.Color.White;
            Load_Rule_From_Device.Name = "Load_Rule_From_Device";
            Load_Rule_From_Device.Size = new System.Drawing.Size(308, 22);
            Load_Rule_From_Device.Text = "Load Rule From Device";
            Load_Rule_From_Device.Click += new System.EventHandler(On_CAN_Engine_Rules_Grid_Right_Click_Menu_Selected);
            //
            // toolStripSeparator7
            //
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(305, 6);
            //
            // Send_All_Rules_To_Device
            //
            Send_All_Rules_To_Device.ForeColor = System.Drawing.Color.White;
            Send_All_Rules_To_Device.Name = "Send_All_Rules_To_Device";
            Send_All_Rules_To_Device.Size = new System.Drawing.Size(308, 22);
            Send_All_Rules_To_Device.Text = "Send All Rules To Device";
            Send_All_Rules_To_Device.Click += new System.EventHandler(On_CAN_Engine_Rules_Grid_Right_Click_Menu_Selected);
            //
            // Load_All_Rules_From_Device
            //
            Load_All_Rules_From_Device.ForeColor = System.Drawing.Color.White;
            Load_All_Rules_From_Device.Name = "Load_All_Rules_From_Device";
            Load_All_Rules_From_Device.Size = new System.Drawing.Size(308, 22);
            Load_All_Rules_From_Device.Text = "Load All Rules From Device";
            Load_All_Rules_From_Device.Click += new System.EventHandler(On_CAN_Engine_Rules_Grid_Right_Click_Menu_Selected);
            //
            // toolStripSeparator8
            //
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new System.Drawing.Size(305, 6);
            //
            // Delete_All_Rules_Local_Only
            //
            Delete_All_Rules_Local_Only.ForeColor = System.Drawing.Color.White;
            Delete_All_Rules_Local_Only.Name = "Delete_All_Rules_Local_Only";
            Delete_All_Rules_Local_Only.Size = new System.Drawing.Size(308, 22);
            Delete_All_Rules_Local_Only.Text = "Delete All Rules (Local Only)";
            Delete_All_Rules_Local_Only.Click += new System.EventHandler(On_CAN_Engine_Rules_Grid_Right_Click_Menu_Selected);
            //
            // Delete_All_Rules_In_Device
            //
            Delete_All_Rules_In_Device.ForeColor = System.Drawing.Color.White;
            Delete_All_Rules_In_Device.Name = "Delete_All_Rules_In_Device";
            Delete_All_Rules_In_Device.Size = new System.Drawing.Size(308, 22);
            Delete_All_Rules_In_Device.Text = "Delete All Rules In Device";
            Delete_All_Rules_In_Device.Click += new System.EventHandler(On_CAN_Engine_Rules_Grid_Right_Click_Menu_Selected);
            //
            // Delete_All_Rules_In_Device_And_Application
            //
            Delete_All_Rules_In_Device_And_Application.ForeColor = System.Drawing.Color.White;
            Delete_All_Rules_In_Device_And_Application.Name = "Delete_All_Rules_In_Device_And_Application";
            Delete_All_Rules_In_Device_And_Application.Size = new System.Drawing.Size(308, 22);
            Delete_All_Rules_In_Device_And_Application.Text = "Delete All Rules In Device And Application";
            Delete_All_Rules_In_Device_And_Application.Click += new System.EventHandler(On_CAN_Engine_Rules_Grid_Right_Click_Menu_Selected);
            //
            // Page6
            //
            Page6.BackColor = System.Drawing.Color.White;
            Page6.Controls.Add(splitContainer3);
            Page6.Location = new System.Drawing.Point(4, 22);
            Page6.Name = "Page6";
            Page6.Padding = new System.Windows.Forms.Padding(3);
            Page6.Size = new System.Drawing.Size(1318, 642);
            Page6.TabIndex = 5;
            Page6.Text = "Histogram";
            Page6.UseVisualStyleBackColor = true;
            //
            // splitContainer3
            //
            splitContainer3.BackColor = System.Drawing.Color.White;
            splitContainer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainer3.IsSplitterFixed = true;
            splitContainer3.Location = new System.Drawing.Point(3, 3);
            splitContainer3.Name = "splitContainer3";
            splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //
            // splitContainer3.Panel1
            //
            splitContainer3.Panel1.BackColor = System.Drawing.Color.FromArgb(45, 45, 48);
            splitContainer3.Panel1.Controls.Add(Edit_Histogram_Button);
            splitContainer3.Panel1.Controls.Add(Add_Histogram_Button);
            splitContainer3.Panel1.Controls.Add(Remove_Histogram_Button);
            splitContainer3.Panel1.Controls.Add(Histogram_Settings_GroupBox);
            splitContainer3.Panel1.Controls.Add(Total_Valid_Histograms_Label);
            //
            // splitContainer3.Panel2
            //
            splitContainer3.Panel2.Controls.Add(Histogram_Grid);
            splitContainer3.Size = new System.Drawing.Size(1312, 636);
            splitContainer3.SplitterDistance = 397;
            splitContainer3.SplitterWidth = 3;
            splitContainer3.TabIndex = 1;
            //
            // Edit_Histogram_Button
            //
            Edit_Histogram_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            Edit_Histogram_Button.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            Edit_Histogram_Button.FlatAppearance.BorderSize = 0;
            Edit_Histogram_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Edit_Histogram_Button.ForeColor = System.Drawing.Color.White;
            Edit_Histogram_Button.Image = ((System.Drawing.Image)(resources.GetObject("Edit_Histogram_Button.Image")));
            Edit_Histogram_Button.Location = new System.Drawing.Point(729, 20);
            Edit_Histogram_Button.Name = "Edit_Histogram_Button";
            Edit_Histogram_Button.Size = new System.Drawing.Size(161, 35);
            Edit_Histogram_Button.TabIndex = 62;
            Edit_Histogram_Button.Text = "Start Edit Histogram";
            Edit_Histogram_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Edit_Histogram_Button.UseVisualStyleBackColor = false;
            Edit_Histogram_Button.Click += new System.EventHandler(On_Edit_CAN_Engine_Histograms_Button_Click);
            //
            // Add_Histogram_Button
            //
            Add_Histogram_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            Add_Histogram_Button.BackColor = System.Drawing.Color.ForestGreen;
            Add_Histogram_Button.FlatAppearance.BorderSize = 0;
            Add_Histogram_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Histogram_Button.ForeColor = System.Drawing.Color.White;
            Add_Histogram_Button.Image = ((System.Drawing.Image)(resources.GetObject("Add_Histogram_Button.Image")));
            Add_Histogram_Button.Location = new System.Drawing.Point(395, 20);
            Add_Histogram_Button.Name = "Add_Histogram_Button";
            Add_Histogram_Button.Size = new System.Drawing.Size(161, 35);
            Add_Histogram_Button.TabIndex = 60;
            Add_Histogram_Button.Text = "Add Histogram";
            Add_Histogram_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Add_Histogram_Button.UseVisualStyleBackColor = false;
            Add_Histogram_Button.Click += new System.EventHandler(On_Add_CAN_Engine_Histogram_Button_Click);
            //
            // Remove_Histogram_Button
            //
            Remove_Histogram_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            Remove_Histogram_Button.BackColor = System.Drawing.Color.Red;
            Remove_Histogram_Button.FlatAppearance.BorderSize = 0;
            Remove_Histogram_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Remove_Histogram_Button.ForeColor = System.Drawing.Color.White;
            Remove_Histogram_Button.Image = ((System.Drawing.Image)(resources.GetObject("Remove_Histogram_Button.Image")));
            Remove_Histogram_Button.Location = new System.Drawing.Point(562, 20);
            Remove_Histogram_Button.Name = "Remove_Histogram_Button";
            Remove_Histogram_Button.Size = new System.Drawing.Size(161, 35);
            Remove_Histogram_Button.TabIndex = 61;
            Remove_Histogram_Button.Text = "Remove Histogram";
            Remove_Histogram_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Remove_Histogram_Button.UseVisualStyleBackColor = false;
            Remove_Histogram_Button.Click += new System.EventHandler(On_Remove_CAN_Engine_Histograms_Button_Click);
            //
            // Histogram_Settings_GroupBox
            //
            Histogram_Settings_GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            Histogram_Settings_GroupBox.Controls.Add(Add_Related_Parameter_To_Histogram_Button);
            Histogram_Settings_GroupBox.Controls.Add(Remove_Related_Parameter_From_Histogram_Button);
            Histogram_Settings_GroupBox.Controls.Add(label21);
            Histogram_Settings_GroupBox.Controls.Add(Histogram_Time_Interval_Numeric);
            Histogram_Settings_GroupBox.Controls.Add(label20);
            Histogram_Settings_GroupBox.Controls.Add(One_Column_Range_Result);
            Histogram_Settings_GroupBox.Controls.Add(label19);
            Histogram_Settings_GroupBox.Controls.Add(groupBox12);
            Histogram_Settings_GroupBox.Controls.Add(Histogram_Total_Columns_Numeric);
            Histogram_Settings_GroupBox.Controls.Add(label18);
            Histogram_Settings_GroupBox.Controls.Add(End_Histogram_Range_Numeric);
            Histogram_Settings_GroupBox.Controls.Add(label17);
            Histogram_Settings_GroupBox.Controls.Add(Start_Histogram_Range_Numeric);
            Histogram_Settings_GroupBox.Controls.Add(label16);
            Histogram_Settings_GroupBox.Controls.Add(Add_Main_Parameter_To_Histogram_Button);
            Histogram_Settings_GroupBox.Controls.Add(Histogram_Main_Parameter_ID_Textbox);
            Histogram_Settings_GroupBox.Controls.Add(label15);
            Histogram_Settings_GroupBox.Controls.Add(Histogram_Name_Textbox);
            Histogram_Settings_GroupBox.Controls.Add(label5);
            Histogram_Settings_GroupBox.Controls.Add(Histogram_ID_Textbox);
            Histogram_Settings_GroupBox.Controls.Add(label3);
            Histogram_Settings_GroupBox.Enabled = false;
            Histogram_Settings_GroupBox.ForeColor = System.Drawing.Color.DeepSkyBlue;
            Histogram_Settings_GroupBox.Location = new System.Drawing.Point(5, 65);
            Histogram_Settings_GroupBox.Name = "Histogram_Settings_GroupBox";
            Histogram_Settings_GroupBox.Size = new System.Drawing.Size(1302, 325);
            Histogram_Settings_GroupBox.TabIndex = 38;
            Histogram_Settings_GroupBox.TabStop = false;
            Histogram_Settings_GroupBox.Text = "Histogram Settings";
            //
            // Add_Related_Parameter_To_Histogram_Button
            //
            Add_Related_Parameter_To_Histogram_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            Add_Related_Parameter_To_Histogram_Button.BackColor = System.Drawing.Color.ForestGreen;
            Add_Related_Parameter_To_Histogram_Button.FlatAppearance.BorderSize = 0;
            Add_Related_Parameter_To_Histogram_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Related_Parameter_To_Histogram_Button.ForeColor = System.Drawing.Color.White;
            Add_Related_Parameter_To_Histogram_Button.Image = ((System.Drawing.Image)(resources.GetObject("Add_Related_Parameter_To_Histogram_Button.Image")));
            Add_Related_Parameter_To_Histogram_Button.Location = new System.Drawing.Point(683, 27);
            Add_Related_Parameter_To_Histogram_Button.Name = "Add_Related_Parameter_To_Histogram_Button";
            Add_Related_Parameter_To_Histogram_Button.Size = new System.Drawing.Size(161, 35);
            Add_Related_Parameter_To_Histogram_Button.TabIndex = 62;
            Add_Related_Parameter_To_Histogram_Button.Text = "Add Parameter To Histogram";
            Add_Related_Parameter_To_Histogram_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Add_Related_Parameter_To_Histogram_Button.UseVisualStyleBackColor = false;
            Add_Related_Parameter_To_Histogram_Button.Click += new System.EventHandler(On_Add_Related_Parameter_To_Histogram_Button_Click);
            //
            // Remove_Related_Parameter_From_Histogram_Button
            //
            Remove_Related_Parameter_From_Histogram_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            Remove_Related_Parameter_From_Histogram_Button.BackColor = System.Drawing.Color.Red;
            Remove_Related_Parameter_From_Histogram_Button.FlatAppearance.BorderSize = 0;
            Remove_Related_Parameter_From_Histogram_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Remove_Related_Parameter_From_Histogram_Button.ForeColor = System.Drawing.Color.White;
            Remove_Related_Parameter_From_Histogram_Button.Image = ((System.Drawing.Image)(resources.GetObject("Remove_Related_Parameter_From_Histogram_Button.Image")));
            Remove_Related_Parameter_From_Histogram_Button.Location = new System.Drawing.Point(850, 27);
            Remove_Related_Parameter_From_Histogram_Button.Name = "Remove_Related_Parameter_From_Histogram_Button";
            Remove_Related_Parameter_From_Histogram_Button.Size = new System.Drawing.Size(161, 35);
            Remove_Related_Parameter_From_Histogram_Button.TabIndex = 63;
            Remove_Related_Parameter_From_Histogram_Button.Text = "Remove Parameter From Histogram";
            Remove_Related_Parameter_From_Histogram_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            Remove_Related_Parameter_From_Histogram_Button.UseVisualStyleBackColor = false;
            Remove_Related_Parameter_From_Histogram_Button.Click += new System.EventHandler(On_Remove_Related_Parameter_From_Histogram_Button_Click);
            //
            // label21
            //
            label21.AutoSize = true;
            label21.ForeColor = System.Drawing.Color.White;
            label21.Location = new System.Drawing.Point(311, 217);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(49, 13);
            label21.TabIndex = 42;
            label21.Text = "Seconds";
            //
            // Histogram_Time_Interval_Numeric
            //
            Histogram_Time_Interval_Numeric.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Histogram_Time_Interval_Numeric.ForeColor = System.Drawing.Color.White;
            Histogram_Time_Interval_Numeric.Location = new System.Drawing.Point(166, 213);
            Histogram_Time_Interval_Numeric.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            Histogram_Time_Interval_Numeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            Histogram_Time_Interval_Numeric.Name = "Histogram_Time_Interval_Numeric";
            Histogram_Time_Interval_Numeric.Size = new System.Drawing.Size(142, 20);
            Histogram_Time_Interval_Numeric.TabIndex = 41;
            Histogram_Time_Interval_Numeric.Value = new decimal(new int[] { 60, 0, 0, 0 });
            //
            // label20
            //
            label20.AutoSize = true;
            label20.ForeColor = System.Drawing.Color.White;
            label20.Location = new System.Drawing.Point(17, 217);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(146, 13);
            label20.TabIndex = 40;
            label20.Text = "Send Histogram Time Interval";
            //
            // One_Column_Range_Result
            //
            One_Column_Range_Result.AutoSize = true;
            One_Column_Range_Result.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 177);
            One_Column_Range_Result.ForeColor = System.Drawing.Color.White;
            One_Column_Range_Result.Location = new System.Drawing.Point(163, 246);
            One_Column_Range_Result.Name = "One_Column_Range_Result";
            One_Column_Range_Result.Size = new System.Drawing.Size(15, 16);
            One_Column_Range_Result.TabIndex = 39;
            One_Column_Range_Result.Text = "0";
            //
            // label19
            //
            label19.AutoSize = true;
            label19.ForeColor = System.Drawing.Color.White;
            label19.Location = new System.Drawing.Point(17, 248);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(100, 13);
            label19.TabIndex = 38;
            label19.Text = "One Column Range";
            //
            // groupBox12
            //
            groupBox12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            groupBox12.Controls.Add(Histogram_Parameters_Grid);
            groupBox12.ForeColor = System.Drawing.Color.DeepSkyBlue;
            groupBox12.Location = new System.Drawing.Point(482, 62);
            groupBox12.Name = "groupBox12";
            groupBox12.Size = new System.Drawing.Size(717, 184);
            groupBox12.TabIndex = 35;
            groupBox12.TabStop = false;
            groupBox12.Text = "Related Histogram Parameters";
            //
            // Histogram_Parameters_Grid
            //
            Histogram_Parameters_Grid.AllowUserToAddRows = false;
            Histogram_Parameters_Grid.AllowUserToDeleteRows = false;
            Histogram_Parameters_Grid.AllowUserToResizeColumns = false;
            Histogram_Parameters_Grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle48.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            dataGridViewCellStyle48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle48.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle48.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle48.SelectionForeColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Histogram_Parameters_Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle48;
            Histogram_Parameters_Grid.BackgroundColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Histogram_Parameters_Grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            Histogram_Parameters_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            Histogram_Parameters_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Histogram_Parameters_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumn15, dataGridViewTextBoxColumn16 });
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            Histogram_Parameters_Grid.DefaultCellStyle = dataGridViewCellStyle6;
            Histogram_Parameters_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            Histogram_Parameters_Grid.GridColor = System.Drawing.SystemColors.ActiveCaption;
            Histogram_Parameters_Grid.Location = new System.Drawing.Point(3, 16);
            Histogram_Parameters_Grid.MultiSelect = false;
            Histogram_Parameters_Grid.Name = "Histogram_Parameters_Grid";
            Histogram_Parameters_Grid.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            Histogram_Parameters_Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            Histogram_Parameters_Grid.RowHeadersVisible = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Lime;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            Histogram_Parameters_Grid.RowsDefaultCellStyle = dataGridViewCellStyle8;
            Histogram_Parameters_Grid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Histogram_Parameters_Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            Histogram_Parameters_Grid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Lime;
            Histogram_Parameters_Grid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            Histogram_Parameters_Grid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Histogram_Parameters_Grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            Histogram_Parameters_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            Histogram_Parameters_Grid.Size = new System.Drawing.Size(711, 165);
            Histogram_Parameters_Grid.TabIndex = 1;
            //
            // dataGridViewTextBoxColumn15
            //
            dataGridViewTextBoxColumn15.HeaderText = "Parameter ID";
            dataGridViewTextBoxColumn15.MaxInputLength = 10;
            dataGridViewTextBoxColumn15.MinimumWidth = 150;
            dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            dataGridViewTextBoxColumn15.ReadOnly = true;
            dataGridViewTextBoxColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewTextBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn15.Width = 150;
            //
            // dataGridViewTextBoxColumn16
            //
            dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn16.HeaderText = "Parameter Name";
            dataGridViewTextBoxColumn16.MinimumWidth = 150;
            dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            dataGridViewTextBoxColumn16.ReadOnly = true;
            dataGridViewTextBoxColumn16.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewTextBoxColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn16.ToolTipText = "The Histogram Name (Internal Only )";
            //
            // Histogram_Total_Columns_Numeric
            //
            Histogram_Total_Columns_Numeric.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Histogram_Total_Columns_Numeric.ForeColor = System.Drawing.Color.White;
            Histogram_Total_Columns_Numeric.Location = new System.Drawing.Point(166, 182);
            Histogram_Total_Columns_Numeric.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            Histogram_Total_Columns_Numeric.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            Histogram_Total_Columns_Numeric.Name = "Histogram_Total_Columns_Numeric";
            Histogram_Total_Columns_Numeric.Size = new System.Drawing.Size(142, 20);
            Histogram_Total_Columns_Numeric.TabIndex = 34;
            Histogram_Total_Columns_Numeric.Value = new decimal(new int[] { 2, 0, 0, 0 });
            Histogram_Total_Columns_Numeric.ValueChanged += new System.EventHandler(Calcultae_Column_Range);
            //
            // label18
            //
            label18.AutoSize = true;
            label18.ForeColor = System.Drawing.Color.White;
            label18.Location = new System.Drawing.Point(17, 186);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(124, 13);
            label18.TabIndex = 33;
            label18.Text = "Total Histogram Columns";
            //
            // End_Histogram_Range_Numeric
            //
            End_Histogram_Range_Numeric.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            End_Histogram_Range_Numeric.ForeColor = System.Drawing.Color.White;
            End_Histogram_Range_Numeric.Location = new System.Drawing.Point(166, 151);
            End_Histogram_Range_Numeric.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            End_Histogram_Range_Numeric.Minimum = new decimal(new int[] { int.MinValue, 0, 0, int.MinValue });
            End_Histogram_Range_Numeric.Name = "End_Histogram_Range_Numeric";
            End_Histogram_Range_Numeric.Size = new System.Drawing.Size(142, 20);
            End_Histogram_Range_Numeric.TabIndex = 32;
            End_Histogram_Range_Numeric.ValueChanged += new System.EventHandler(Calcultae_Column_Range);
            //
            // label17
            //
            label17.AutoSize = true;
            label17.ForeColor = System.Drawing.Color.White;
            label17.Location = new System.Drawing.Point(17, 155);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(111, 13);
            label17.TabIndex = 31;
            label17.Text = "End Histogram Range";
            //
            // Start_Histogram_Range_Numeric
            //
            Start_Histogram_Range_Numeric.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Start_Histogram_Range_Numeric.ForeColor = System.Drawing.Color.White;
            Start_Histogram_Range_Numeric.Location = new System.Drawing.Point(166, 120);
            Start_Histogram_Range_Numeric.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            Start_Histogram_Range_Numeric.Minimum = new decimal(new int[] { int.MinValue, 0, 0, int.MinValue });
            Start_Histogram_Range_Numeric.Name = "Start_Histogram_Range_Numeric";
            Start_Histogram_Range_Numeric.Size = new System.Drawing.Size(142, 20);
            Start_Histogram_Range_Numeric.TabIndex = 30;
            Start_Histogram_Range_Numeric.ValueChanged += new System.EventHandler(Calcultae_Column_Range);
            //
            // label16
            //
            label16.AutoSize = true;
            label16.ForeColor = System.Drawing.Color.White;
            label16.Location = new System.Drawing.Point(17, 124);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(114, 13);
            label16.TabIndex = 29;
            label16.Text = "Start Histogram Range";
            //
            // Add_Main_Parameter_To_Histogram_Button
            //
            Add_Main_Parameter_To_Histogram_Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            Add_Main_Parameter_To_Histogram_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Add_Main_Parameter_To_Histogram_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 177);
            Add_Main_Parameter_To_Histogram_Button.ForeColor = System.Drawing.Color.White;
            Add_Main_Parameter_To_Histogram_Button.Image = ((System.Drawing.Image)(resources.GetObject("Add_Main_Parameter_To_Histogram_Button.Image")));
            Add_Main_Parameter_To_Histogram_Button.Location = new System.Drawing.Point(280, 90);
            Add_Main_Parameter_To_Histogram_Button.Name = "Add_Main_Parameter_To_Histogram_Button";
            Add_Main_Parameter_To_Histogram_Button.Size = new System.Drawing.Size(28, 20);
            Add_Main_Parameter_To_Histogram_Button.TabIndex = 28;
            Add_Main_Parameter_To_Histogram_Button.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            Add_Main_Parameter_To_Histogram_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            toolTip1.SetToolTip(Add_Main_Parameter_To_Histogram_Button, "Add New Histogram Into Histograms List");
            Add_Main_Parameter_To_Histogram_Button.UseVisualStyleBackColor = true;
            Add_Main_Parameter_To_Histogram_Button.Click += new System.EventHandler(On_Add_Main_Parameter_To_Histogram_Button_Click);
            //
            // Histogram_Main_Parameter_ID_Textbox
            //
            Histogram_Main_Parameter_ID_Textbox.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Histogram_Main_Parameter_ID_Textbox.ForeColor = System.Drawing.Color.White;
            Histogram_Main_Parameter_ID_Textbox.Location = new System.Drawing.Point(166, 90);
            Histogram_Main_Parameter_ID_Textbox.Name = "Histogram_Main_Parameter_ID_Textbox";
            Histogram_Main_Parameter_ID_Textbox.ReadOnly = true;
            Histogram_Main_Parameter_ID_Textbox.Size = new System.Drawing.Size(111, 20);
            Histogram_Main_Parameter_ID_Textbox.TabIndex = 5;
            //
            // label15
            //
            label15.AutoSize = true;
            label15.ForeColor = System.Drawing.Color.White;
            label15.Location = new System.Drawing.Point(17, 93);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(145, 13);
            label15.TabIndex = 4;
            label15.Text = "Main Histogram Parameter ID";
            //
            // Histogram_Name_Textbox
            //
            Histogram_Name_Textbox.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Histogram_Name_Textbox.ForeColor = System.Drawing.Color.White;
            Histogram_Name_Textbox.Location = new System.Drawing.Point(166, 59);
            Histogram_Name_Textbox.Name = "Histogram_Name_Textbox";
            Histogram_Name_Textbox.Size = new System.Drawing.Size(142, 20);
            Histogram_Name_Textbox.TabIndex = 3;
            //
            // label5
            //
            label5.AutoSize = true;
            label5.ForeColor = System.Drawing.Color.White;
            label5.Location = new System.Drawing.Point(17, 62);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(85, 13);
            label5.TabIndex = 2;
            label5.Text = "Histogram Name";
            //
            // Histogram_ID_Textbox
            //
            Histogram_ID_Textbox.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Histogram_ID_Textbox.ForeColor = System.Drawing.Color.White;
            Histogram_ID_Textbox.Location = new System.Drawing.Point(166, 28);
            Histogram_ID_Textbox.Name = "Histogram_ID_Textbox";
            Histogram_ID_Textbox.Size = new System.Drawing.Size(142, 20);
            Histogram_ID_Textbox.TabIndex = 1;
            //
            // label3
            //
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.Color.White;
            label3.Location = new System.Drawing.Point(17, 31);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(68, 13);
            label3.TabIndex = 0;
            label3.Text = "Histogram ID";
            //
            // Total_Valid_Histograms_Label
            //
            Total_Valid_Histograms_Label.Anchor = System.Windows.Forms.AnchorStyles.Top;
            Total_Valid_Histograms_Label.AutoSize = true;
            Total_Valid_Histograms_Label.BackColor = System.Drawing.Color.FromArgb(45, 45, 48);
            Total_Valid_Histograms_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 177);
            Total_Valid_Histograms_Label.ForeColor = System.Drawing.Color.Lime;
            Total_Valid_Histograms_Label.Location = new System.Drawing.Point(894, 30);
            Total_Valid_Histograms_Label.Name = "Total_Valid_Histograms_Label";
            Total_Valid_Histograms_Label.Size = new System.Drawing.Size(15, 16);
            Total_Valid_Histograms_Label.TabIndex = 31;
            Total_Valid_Histograms_Label.Text = "0";
            toolTip1.SetToolTip(Total_Valid_Histograms_Label, "Total Valid Parameters In Parameters List");
            Total_Valid_Histograms_Label.Click += new System.EventHandler(Fill_Histograms_For_Debug);
            //
            // Histogram_Grid
            //
            Histogram_Grid.AllowUserToAddRows = false;
            Histogram_Grid.AllowUserToDeleteRows = false;
            Histogram_Grid.AllowUserToResizeRows = false;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            Histogram_Grid.AlternatingRowsDefaultCellStyle = defaultCellStyle;
            Histogram_Grid.BackgroundColor = System.Drawing.Color.FromArgb(63, 63, 70);
            Histogram_Grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Histogram_Grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
        }
    }
}
