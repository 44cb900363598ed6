namespace IDATA_Plus_Monitor
{
    partial class Build_Header_ID_Dlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Build_Header_ID_Dlg));
            this.Special_Parameters_ComboBox = new System.Windows.Forms.ComboBox();
            this.Special_Parameters_Radio_Button = new System.Windows.Forms.RadioButton();
            this.Const_Parameters_ComboBox = new System.Windows.Forms.ComboBox();
            this.Const_Parameters_Radio_Button = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.Result_TextBox = new System.Windows.Forms.TextBox();
            this.Rule_ID_ComboBox = new System.Windows.Forms.ComboBox();
            this.Rule_ID_RadioButton = new System.Windows.Forms.RadioButton();
            this.J1708_ID_TextBox = new System.Windows.Forms.TextBox();
            this.J1708_ID_RadioButton = new System.Windows.Forms.RadioButton();
            this.OBD_ID_ComboBox = new System.Windows.Forms.ComboBox();
            this.OBD_ID_RadioButton = new System.Windows.Forms.RadioButton();
            this.Regular_Canbus_ID_TextBox = new System.Windows.Forms.TextBox();
            this.Regular_Canbus_ID_RadioButton = new System.Windows.Forms.RadioButton();
            this.Decimal_Hex_ComboBox = new System.Windows.Forms.ComboBox();
            this.Cancell_Button = new System.Windows.Forms.Button();
            this.OK_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Special_Parameters_ComboBox
            // 
            this.Special_Parameters_ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Special_Parameters_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Special_Parameters_ComboBox.Enabled = false;
            this.Special_Parameters_ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Special_Parameters_ComboBox.ForeColor = System.Drawing.Color.White;
            this.Special_Parameters_ComboBox.FormattingEnabled = true;
            this.Special_Parameters_ComboBox.Items.AddRange(new object[] {
            "Year",
            "Month",
            "Day",
            "Hour",
            "Minute",
            "Second",
            "Day Of Week",
            "Speed",
            "Head",
            "SATN",
            "SATU",
            "HDOP",
            "PDOP",
            "VDOP",
            "Main Voltage",
            "Battery Voltage",
            "BATC",
            "BATH",
            "IGN",
            "ENG",
            "TV1",
            "TV2",
            "TV3",
            "TV4",
            "Geo-Zone",
            "Radius-Zone",
            "Odometer"});
            this.Special_Parameters_ComboBox.Location = new System.Drawing.Point(155, 188);
            this.Special_Parameters_ComboBox.Name = "Special_Parameters_ComboBox";
            this.Special_Parameters_ComboBox.Size = new System.Drawing.Size(290, 21);
            this.Special_Parameters_ComboBox.TabIndex = 35;
            this.Special_Parameters_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Special_Parameters_ComboBox_SelectedIndexChanged);
            // 
            // Special_Parameters_Radio_Button
            // 
            this.Special_Parameters_Radio_Button.AutoSize = true;
            this.Special_Parameters_Radio_Button.ForeColor = System.Drawing.Color.White;
            this.Special_Parameters_Radio_Button.Location = new System.Drawing.Point(24, 188);
            this.Special_Parameters_Radio_Button.Name = "Special_Parameters_Radio_Button";
            this.Special_Parameters_Radio_Button.Size = new System.Drawing.Size(116, 17);
            this.Special_Parameters_Radio_Button.TabIndex = 34;
            this.Special_Parameters_Radio_Button.TabStop = true;
            this.Special_Parameters_Radio_Button.Text = "Special Parameters";
            this.Special_Parameters_Radio_Button.UseVisualStyleBackColor = true;
            this.Special_Parameters_Radio_Button.CheckedChanged += new System.EventHandler(this.Spaecial_Parameters_Radio_Button_CheckedChanged);
            // 
            // Const_Parameters_ComboBox
            // 
            this.Const_Parameters_ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Const_Parameters_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Const_Parameters_ComboBox.Enabled = false;
            this.Const_Parameters_ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Const_Parameters_ComboBox.ForeColor = System.Drawing.Color.White;
            this.Const_Parameters_ComboBox.FormattingEnabled = true;
            this.Const_Parameters_ComboBox.Items.AddRange(new object[] {
            "Ignition State",
            "GPS Speed",
            "GPS Heading",
            "Battery Voltage"});
            this.Const_Parameters_ComboBox.Location = new System.Drawing.Point(155, 158);
            this.Const_Parameters_ComboBox.Name = "Const_Parameters_ComboBox";
            this.Const_Parameters_ComboBox.Size = new System.Drawing.Size(290, 21);
            this.Const_Parameters_ComboBox.TabIndex = 33;
            this.Const_Parameters_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Const_Parameters_ComboBox_SelectedIndexChanged);
            // 
            // Const_Parameters_Radio_Button
            // 
            this.Const_Parameters_Radio_Button.AutoSize = true;
            this.Const_Parameters_Radio_Button.ForeColor = System.Drawing.Color.White;
            this.Const_Parameters_Radio_Button.Location = new System.Drawing.Point(24, 158);
            this.Const_Parameters_Radio_Button.Name = "Const_Parameters_Radio_Button";
            this.Const_Parameters_Radio_Button.Size = new System.Drawing.Size(108, 17);
            this.Const_Parameters_Radio_Button.TabIndex = 32;
            this.Const_Parameters_Radio_Button.TabStop = true;
            this.Const_Parameters_Radio_Button.Text = "Const Parameters";
            this.Const_Parameters_Radio_Button.UseVisualStyleBackColor = true;
            this.Const_Parameters_Radio_Button.CheckedChanged += new System.EventHandler(this.Const_Parameters_Radio_Button_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(21, 222);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 31;
            this.label1.Text = "Result";
            // 
            // Result_TextBox
            // 
            this.Result_TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Result_TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Result_TextBox.ForeColor = System.Drawing.Color.White;
            this.Result_TextBox.Location = new System.Drawing.Point(155, 219);
            this.Result_TextBox.Name = "Result_TextBox";
            this.Result_TextBox.ReadOnly = true;
            this.Result_TextBox.Size = new System.Drawing.Size(290, 20);
            this.Result_TextBox.TabIndex = 30;
            // 
            // Rule_ID_ComboBox
            // 
            this.Rule_ID_ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Rule_ID_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Rule_ID_ComboBox.Enabled = false;
            this.Rule_ID_ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Rule_ID_ComboBox.ForeColor = System.Drawing.Color.White;
            this.Rule_ID_ComboBox.FormattingEnabled = true;
            this.Rule_ID_ComboBox.Location = new System.Drawing.Point(155, 128);
            this.Rule_ID_ComboBox.Name = "Rule_ID_ComboBox";
            this.Rule_ID_ComboBox.Size = new System.Drawing.Size(290, 21);
            this.Rule_ID_ComboBox.TabIndex = 29;
            this.Rule_ID_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Rule_ID_ComboBox_SelectedIndexChanged);
            // 
            // Rule_ID_RadioButton
            // 
            this.Rule_ID_RadioButton.AutoSize = true;
            this.Rule_ID_RadioButton.ForeColor = System.Drawing.Color.White;
            this.Rule_ID_RadioButton.Location = new System.Drawing.Point(24, 128);
            this.Rule_ID_RadioButton.Name = "Rule_ID_RadioButton";
            this.Rule_ID_RadioButton.Size = new System.Drawing.Size(61, 17);
            this.Rule_ID_RadioButton.TabIndex = 28;
            this.Rule_ID_RadioButton.TabStop = true;
            this.Rule_ID_RadioButton.Text = "Rule ID";
            this.Rule_ID_RadioButton.UseVisualStyleBackColor = true;
            this.Rule_ID_RadioButton.CheckedChanged += new System.EventHandler(this.Rule_ID_RadioButton_CheckedChanged);
            // 
            // J1708_ID_TextBox
            // 
            this.J1708_ID_TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.J1708_ID_TextBox.Enabled = false;
            this.J1708_ID_TextBox.ForeColor = System.Drawing.Color.White;
            this.J1708_ID_TextBox.Location = new System.Drawing.Point(155, 69);
            this.J1708_ID_TextBox.Name = "J1708_ID_TextBox";
            this.J1708_ID_TextBox.Size = new System.Drawing.Size(290, 20);
            this.J1708_ID_TextBox.TabIndex = 27;
            this.J1708_ID_TextBox.TextChanged += new System.EventHandler(this.J1708_ID_TextBox_TextChanged);
            // 
            // J1708_ID_RadioButton
            // 
            this.J1708_ID_RadioButton.AutoSize = true;
            this.J1708_ID_RadioButton.ForeColor = System.Drawing.Color.White;
            this.J1708_ID_RadioButton.Location = new System.Drawing.Point(24, 70);
            this.J1708_ID_RadioButton.Name = "J1708_ID_RadioButton";
            this.J1708_ID_RadioButton.Size = new System.Drawing.Size(68, 17);
            this.J1708_ID_RadioButton.TabIndex = 26;
            this.J1708_ID_RadioButton.TabStop = true;
            this.J1708_ID_RadioButton.Text = "J1708 ID";
            this.J1708_ID_RadioButton.UseVisualStyleBackColor = true;
            this.J1708_ID_RadioButton.CheckedChanged += new System.EventHandler(this.J1708_ID_RadioButton_CheckedChanged);
            // 
            // OBD_ID_ComboBox
            // 
            this.OBD_ID_ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.OBD_ID_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OBD_ID_ComboBox.Enabled = false;
            this.OBD_ID_ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OBD_ID_ComboBox.ForeColor = System.Drawing.Color.White;
            this.OBD_ID_ComboBox.FormattingEnabled = true;
            this.OBD_ID_ComboBox.Items.AddRange(new object[] {
            "Monitor status since DTCs cleared (0x01)",
            "Freeze DTC (0x02)",
            "Fuel system status (0x03)",
            "Calculated engine load value (0x04)",
            "Engine coolant temperature (0x05)",
            "Short term fuel % trim—Bank 1 (0x06)",
            "Long term fuel % trim—Bank 1 (0x07)",
            "Short term fuel % trim—Bank 2 (0x08)",
            "Long term fuel % trim—Bank 2 (0x09)",
            "Fuel pressure (0x0A)",
            "Intake manifold absolute pressure (0x0B)",
            "Engine RPM (0x0C)",
            "Vehicle speed (0x0D)",
            "Timing advance (0x0E)",
            "Intake air temperature (0x0F)",
            "MAF air flow rate (0x10)",
            "Throttle position (0x11)",
            "Commanded secondary air status (0x12)",
            "Oxygen sensors present (0x13)",
            "Bank 1,Sensor 1: Oxygen sensor voltage (0x14)",
            "Bank 1,Sensor 2: Oxygen sensor voltage (0x15)",
            "Bank 1,Sensor 3: Oxygen sensor voltage (0x16)",
            "Bank 1,Sensor 4 :Oxygen sensor voltage (0x17)",
            "Bank 2,Sensor 1: Oxygen sensor voltage (0x18)",
            "Bank 2,Sensor 2: Oxygen sensor voltage (0x19)",
            "Bank 2,Sensor 3: Oxygen sensor voltage (0x1A)",
            "Bank 2,Sensor 4: Oxygen sensor voltage (0x1B)",
            "OBD standards this vehicle conforms to (0x1C)",
            "Oxygen sensors present (0x1D)",
            "Auxiliary input status (0x1E)",
            "Run time since engine start (0x1F)",
            "Distance traveled with malfunction on (0x21)",
            "Fuel Rail Pressure (manifold vacuum) (0x22)",
            "Fuel Rail Pressure (diesel) (0x23)",
            "O2S1_WR_lambda(1): Equivalence Ratio(0x24)",
            "O2S2_WR_lambda(1): Equivalence Ratio(0x25)",
            "O2S3_WR_lambda(1): Equivalence Ratio(0x26)",
            "O2S4_WR_lambda(1): Equivalence Ratio(0x27)",
            "O2S5_WR_lambda(1): Equivalence Ratio(0x28)",
            "O2S6_WR_lambda(1): Equivalence Ratio(0x29)",
            "O2S7_WR_lambda(1): Equivalence Ratio(0x2A)",
            "O2S8_WR_lambda(1): Equivalence Ratio(0x2B)",
            "Commanded EGR (0x2C)",
            "EGR Error (0x2D)",
            "Commanded evaporative purge (0x2E)",
            "Fuel Level Input (0x2F)",
            "# of warm-ups since codes cleared (0x30)",
            "Distance traveled since codes cleared (0x31)",
            "Evap. System Vapor Pressure (0x32)",
            "Barometric pressure (0x33)",
            "O2S1_WR_lambda(1): Equivalence Ratio Current(0x34)",
            "O2S2_WR_lambda(1): Equivalence Ratio Current(0x35)",
            "O2S3_WR_lambda(1): Equivalence Ratio Current(0x36)",
            "O2S4_WR_lambda(1): Equivalence Ratio Current(0x37)",
            "O2S5_WR_lambda(1): Equivalence Ratio Current(0x38)",
            "O2S6_WR_lambda(1): Equivalence Ratio Current(0x39)",
            "O2S7_WR_lambda(1): Equivalence Ratio Current(0x3A)",
            "O2S8_WR_lambda(1): Equivalence Ratio Current(0x3B)",
            "Catalyst Temperature Bank1, Sensor1(0x3C)",
            "Catalyst Temperature Bank2, Sensor1(0x3D)",
            "Catalyst Temperature Bank1, Sensor2(0x3E)",
            "Catalyst Temperature Bank2, Sensor2(0x3F)",
            "Monitor status this drive cycle (0x41)",
            "Control module voltage (0x42)",
            "Absolute load value (0x43)",
            "Command equivalence ratio (0x44)",
            "Relative throttle position (0x45)",
            "Ambient air temperature(0x46)",
            "Absolute throttle position B (0x47)",
            "Absolute throttle position C (0x48)",
            "Accelerator pedal position D (0x49)",
            "Accelerator pedal position E (0x4A)",
            "Accelerator pedal position F (0x4B)",
            "Commanded throttle actuator (0x4C)",
            "Time run with MIL on (0x4D)",
            "Time since trouble codes cleared (0x4E)",
            "Fuel Type(0x51)",
            "Ethanol fuel %(0x52)",
            "Absoulute Evap system Vapour Pressure(0x53)",
            "Evap system vapor pressure(0x54)",
            "Short term secondary oxygen sensor trim bank 1 and bank 3(0x55)   ",
            "Long term secondary oxygen sensor trim bank 1 and bank 3(0x56)    ",
            "Short term secondary oxygen sensor trim bank 2 and bank 4(0x57)   ",
            "Long term secondary oxygen sensor trim bank 2 and bank 4(0x58)    ",
            "Fuel rail pressure (absolute)(0x59)",
            "Relative accelerator pedal position(0x5A)",
            "Hybrid battery pack remaining life(0x5B)",
            "Engine oil temperature(0x5C)",
            "Fuel injection timing(0x5D)",
            "Engine fuel rate(0x5E)",
            "Emission requirements to which vehicle is designed(0x5F)",
            "Driver's demand engine - percent torque(0x61)",
            "Actual engine - percent torque(0x62)",
            "Engine reference torque(0x63)",
            "Engine percent torque data(0x64)",
            "Auxiliary input / output supported(0x65)",
            "Mass air flow sensor(0x66)",
            "Engine coolant temperature(0x67)",
            "Intake air temperature sensor(0x68)",
            "Commanded EGR and EGR Error(0x69)",
            "Commanded Diesel intake air flow control and relative intake air flow position(0x6A)",
            "Exhaust gas recirculation temperature(0x6B)",
            "Commanded throttle actuator control and relative throttle position(0x6C)",
            "Fuel pressure control system(0x6D)",
            "Injection pressure control system(0x6E)",
            "Turbocharger compressor inlet pressure(0x6F)",
            "Boost pressure control(0x70)",
            "Variable Geometry turbo (VGT) control(0x71)",
            "Wastegate control(0x72)",
            "Exhaust pressure(0x73)",
            "Turbocharger RPM(0x74)",
            "Turbocharger temperature(0x75)",
            "Turbocharger temperature(0x76)",
            "Charge air cooler temperature (CACT)(0x77)",
            "Exhaust Gas temperature (EGT) Bank 1(0x78)",
            "Exhaust Gas temperature (EGT) Bank 2(0x79)",
            "Diesel particulate filter (DPF)(0x7A)",
            "Diesel particulate filter (DPF)(0x7B)",
            "Diesel Particulate filter (DPF) temperature(0x7C)",
            "NOx NTE control area status(0x7D)",
            "PM NTE control area status(0x7E)",
            "Engine run time(0x7F)",
            "Engine run time for AECD(0x81)",
            "Engine run time for AECD(0x82)",
            "NOx sensor(0x83)",
            "Manifold surface temperature(0x84)",
            "NOx reagent system(0x85)",
            "Particulate matter (PM) sensor(0x86)",
            "Intake manifold absolute pressure(0x87)"});
            this.OBD_ID_ComboBox.Location = new System.Drawing.Point(155, 98);
            this.OBD_ID_ComboBox.Name = "OBD_ID_ComboBox";
            this.OBD_ID_ComboBox.Size = new System.Drawing.Size(290, 21);
            this.OBD_ID_ComboBox.TabIndex = 25;
            this.OBD_ID_ComboBox.SelectedIndexChanged += new System.EventHandler(this.OBD_ID_ComboBox_SelectedIndexChanged);
            // 
            // OBD_ID_RadioButton
            // 
            this.OBD_ID_RadioButton.AutoSize = true;
            this.OBD_ID_RadioButton.ForeColor = System.Drawing.Color.White;
            this.OBD_ID_RadioButton.Location = new System.Drawing.Point(24, 98);
            this.OBD_ID_RadioButton.Name = "OBD_ID_RadioButton";
            this.OBD_ID_RadioButton.Size = new System.Drawing.Size(62, 17);
            this.OBD_ID_RadioButton.TabIndex = 24;
            this.OBD_ID_RadioButton.TabStop = true;
            this.OBD_ID_RadioButton.Text = "OBD ID";
            this.OBD_ID_RadioButton.UseVisualStyleBackColor = true;
            this.OBD_ID_RadioButton.CheckedChanged += new System.EventHandler(this.OBD_ID_RadioButton_CheckedChanged);
            // 
            // Regular_Canbus_ID_TextBox
            // 
            this.Regular_Canbus_ID_TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Regular_Canbus_ID_TextBox.ForeColor = System.Drawing.Color.White;
            this.Regular_Canbus_ID_TextBox.Location = new System.Drawing.Point(155, 40);
            this.Regular_Canbus_ID_TextBox.Name = "Regular_Canbus_ID_TextBox";
            this.Regular_Canbus_ID_TextBox.Size = new System.Drawing.Size(290, 20);
            this.Regular_Canbus_ID_TextBox.TabIndex = 23;
            this.Regular_Canbus_ID_TextBox.TextChanged += new System.EventHandler(this.Regular_Canbus_ID_TextBox_TextChanged);
            // 
            // Regular_Canbus_ID_RadioButton
            // 
            this.Regular_Canbus_ID_RadioButton.AutoSize = true;
            this.Regular_Canbus_ID_RadioButton.Checked = true;
            this.Regular_Canbus_ID_RadioButton.ForeColor = System.Drawing.Color.White;
            this.Regular_Canbus_ID_RadioButton.Location = new System.Drawing.Point(24, 41);
            this.Regular_Canbus_ID_RadioButton.Name = "Regular_Canbus_ID_RadioButton";
            this.Regular_Canbus_ID_RadioButton.Size = new System.Drawing.Size(115, 17);
            this.Regular_Canbus_ID_RadioButton.TabIndex = 22;
            this.Regular_Canbus_ID_RadioButton.TabStop = true;
            this.Regular_Canbus_ID_RadioButton.Text = "Regular Canbus ID";
            this.Regular_Canbus_ID_RadioButton.UseVisualStyleBackColor = true;
            this.Regular_Canbus_ID_RadioButton.CheckedChanged += new System.EventHandler(this.Regular_Canbus_ID_RadioButton_CheckedChanged);
            // 
            // Decimal_Hex_ComboBox
            // 
            this.Decimal_Hex_ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Decimal_Hex_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Decimal_Hex_ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Decimal_Hex_ComboBox.ForeColor = System.Drawing.Color.White;
            this.Decimal_Hex_ComboBox.FormattingEnabled = true;
            this.Decimal_Hex_ComboBox.Items.AddRange(new object[] {
            "Decimal",
            "Hex"});
            this.Decimal_Hex_ComboBox.Location = new System.Drawing.Point(215, 9);
            this.Decimal_Hex_ComboBox.Name = "Decimal_Hex_ComboBox";
            this.Decimal_Hex_ComboBox.Size = new System.Drawing.Size(156, 21);
            this.Decimal_Hex_ComboBox.TabIndex = 21;
            this.Decimal_Hex_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Decimal_Hex_ComboBox_SelectedIndexChanged);
            // 
            // Cancell_Button
            // 
            this.Cancell_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Cancell_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancell_Button.FlatAppearance.BorderSize = 0;
            this.Cancell_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancell_Button.ForeColor = System.Drawing.Color.White;
            this.Cancell_Button.Image = ((System.Drawing.Image)(resources.GetObject("Cancell_Button.Image")));
            this.Cancell_Button.Location = new System.Drawing.Point(174, 255);
            this.Cancell_Button.Name = "Cancell_Button";
            this.Cancell_Button.Size = new System.Drawing.Size(112, 31);
            this.Cancell_Button.TabIndex = 20;
            this.Cancell_Button.UseVisualStyleBackColor = false;
            this.Cancell_Button.Click += new System.EventHandler(this.Cancell_Button_Click);
            // 
            // OK_Button
            // 
            this.OK_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.OK_Button.FlatAppearance.BorderSize = 0;
            this.OK_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OK_Button.ForeColor = System.Drawing.Color.White;
            this.OK_Button.Image = ((System.Drawing.Image)(resources.GetObject("OK_Button.Image")));
            this.OK_Button.Location = new System.Drawing.Point(290, 255);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(112, 31);
            this.OK_Button.TabIndex = 19;
            this.OK_Button.UseVisualStyleBackColor = false;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Build_Header_ID_Dlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.ClientSize = new System.Drawing.Size(533, 298);
            this.Controls.Add(this.Special_Parameters_ComboBox);
            this.Controls.Add(this.Special_Parameters_Radio_Button);
            this.Controls.Add(this.Const_Parameters_ComboBox);
            this.Controls.Add(this.Const_Parameters_Radio_Button);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Result_TextBox);
            this.Controls.Add(this.Rule_ID_ComboBox);
            this.Controls.Add(this.Rule_ID_RadioButton);
            this.Controls.Add(this.J1708_ID_TextBox);
            this.Controls.Add(this.J1708_ID_RadioButton);
            this.Controls.Add(this.OBD_ID_ComboBox);
            this.Controls.Add(this.OBD_ID_RadioButton);
            this.Controls.Add(this.Regular_Canbus_ID_TextBox);
            this.Controls.Add(this.Regular_Canbus_ID_RadioButton);
            this.Controls.Add(this.Decimal_Hex_ComboBox);
            this.Controls.Add(this.Cancell_Button);
            this.Controls.Add(this.OK_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Build_Header_ID_Dlg";
            this.Text = "Build_Header_ID_Dlg";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox Special_Parameters_ComboBox;
        private System.Windows.Forms.RadioButton Special_Parameters_Radio_Button;
        private System.Windows.Forms.ComboBox Const_Parameters_ComboBox;
        private System.Windows.Forms.RadioButton Const_Parameters_Radio_Button;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Result_TextBox;
        private System.Windows.Forms.ComboBox Rule_ID_ComboBox;
        private System.Windows.Forms.RadioButton Rule_ID_RadioButton;
        private System.Windows.Forms.TextBox J1708_ID_TextBox;
        private System.Windows.Forms.RadioButton J1708_ID_RadioButton;
        private System.Windows.Forms.ComboBox OBD_ID_ComboBox;
        private System.Windows.Forms.RadioButton OBD_ID_RadioButton;
        private System.Windows.Forms.TextBox Regular_Canbus_ID_TextBox;
        private System.Windows.Forms.RadioButton Regular_Canbus_ID_RadioButton;
        private System.Windows.Forms.ComboBox Decimal_Hex_ComboBox;
        private System.Windows.Forms.Button Cancell_Button;
        private System.Windows.Forms.Button OK_Button;
    }
}
