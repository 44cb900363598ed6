/*
 * Lays out the Global Settings, Parameters Events and Rules Event tab pages by setting control
 * colors, positions, value limits and click or change handlers.
 */
namespace IDATA_Plus_Monitor
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.IO.Ports;
    using System.Drawing;
    using Zaltazo.Erm.Auth;
    using System.Web.UI;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;
    using System.Web.Script.Serialization;

    public partial class Main_Form_Dlg : Form
    {

        #region Local Methods



        /// <summary>
        /// Expects every control it touches to exist already, since it only sets their properties;
        /// the Byte 4–6 spinners show hexadecimal values from 0 to 255.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main_Form_Dlg));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle118 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle119 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle120 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle121 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle122 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle123 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle124 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle125 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle126 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(957, 21);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(37, 13);
            this.label32.TabIndex = 74;
            this.label32.Text = "Byte 6";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.White;
            this.label29.Location = new System.Drawing.Point(750, 21);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(37, 13);
            this.label29.TabIndex = 68;
            this.label29.Text = "Byte 3";
            // 
            // Command_To_Send_Byte_6_Numeric
            // 
            this.Command_To_Send_Byte_6_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Command_To_Send_Byte_6_Numeric.ForeColor = System.Drawing.Color.White;
            this.Command_To_Send_Byte_6_Numeric.Hexadecimal = true;
            this.Command_To_Send_Byte_6_Numeric.Location = new System.Drawing.Point(946, 38);
            this.Command_To_Send_Byte_6_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Command_To_Send_Byte_6_Numeric.Name = "Command_To_Send_Byte_6_Numeric";
            this.Command_To_Send_Byte_6_Numeric.Size = new System.Drawing.Size(63, 20);
            this.Command_To_Send_Byte_6_Numeric.TabIndex = 73;
            this.Command_To_Send_Byte_6_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Command_To_Send_Byte_6_Numeric.ValueChanged += new System.EventHandler(this.Command_To_Send_Byte_6_Numeric_ValueChanged);
            // 
            // Command_To_Send_Byte_4_Numeric
            // 
            this.Command_To_Send_Byte_4_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Command_To_Send_Byte_4_Numeric.ForeColor = System.Drawing.Color.White;
            this.Command_To_Send_Byte_4_Numeric.Hexadecimal = true;
            this.Command_To_Send_Byte_4_Numeric.Location = new System.Drawing.Point(808, 38);
            this.Command_To_Send_Byte_4_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Command_To_Send_Byte_4_Numeric.Name = "Command_To_Send_Byte_4_Numeric";
            this.Command_To_Send_Byte_4_Numeric.Size = new System.Drawing.Size(63, 20);
            this.Command_To_Send_Byte_4_Numeric.TabIndex = 69;
            this.Command_To_Send_Byte_4_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Command_To_Send_Byte_4_Numeric.ValueChanged += new System.EventHandler(this.Command_To_Send_Byte_4_Numeric_ValueChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.Location = new System.Drawing.Point(888, 21);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(37, 13);
            this.label31.TabIndex = 72;
            this.label31.Text = "Byte 5";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(819, 21);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(37, 13);
            this.label30.TabIndex = 70;
            this.label30.Text = "Byte 4";
            // 
            // Command_To_Send_Byte_5_Numeric
            // 
            this.Command_To_Send_Byte_5_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Command_To_Send_Byte_5_Numeric.ForeColor = System.Drawing.Color.White;
            this.Command_To_Send_Byte_5_Numeric.Hexadecimal = true;
            this.Command_To_Send_Byte_5_Numeric.Location = new System.Drawing.Point(877, 38);
            this.Command_To_Send_Byte_5_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Command_To_Send_Byte_5_Numeric.Name = "Command_To_Send_Byte_5_Numeric";
            this.Command_To_Send_Byte_5_Numeric.Size = new System.Drawing.Size(63, 20);
            this.Command_To_Send_Byte_5_Numeric.TabIndex = 71;
            this.Command_To_Send_Byte_5_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Command_To_Send_Byte_5_Numeric.ValueChanged += new System.EventHandler(this.Command_To_Send_Byte_5_Numeric_ValueChanged);
            // 
            // Page_Global_Settings
            // 
            this.Page_Global_Settings.BackColor = System.Drawing.Color.Gray;
            this.Page_Global_Settings.Controls.Add(this.splitContainer9);
            this.Page_Global_Settings.Location = new System.Drawing.Point(4, 22);
            this.Page_Global_Settings.Name = "Page_Global_Settings";
            this.Page_Global_Settings.Padding = new System.Windows.Forms.Padding(3);
            this.Page_Global_Settings.Size = new System.Drawing.Size(1318, 642);
            this.Page_Global_Settings.TabIndex = 13;
            this.Page_Global_Settings.Text = "Global Settings";
            // 
            // splitContainer9
            // 
            this.splitContainer9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer9.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer9.IsSplitterFixed = true;
            this.splitContainer9.Location = new System.Drawing.Point(3, 3);
            this.splitContainer9.Name = "splitContainer9";
            this.splitContainer9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer9.Panel1
            // 
            this.splitContainer9.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.splitContainer9.Panel1.Controls.Add(this.Device_Global_Settings_Grid);
            this.splitContainer9.Panel1MinSize = 250;
            // 
            // splitContainer9.Panel2
            // 
            this.splitContainer9.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.splitContainer9.Panel2.Controls.Add(this.Set_New_Device_ID_GroupBox);
            this.splitContainer9.Panel2.Controls.Add(this.Start_Process_Canbus_While_Ignition_Is_Off_GroupBox);
            this.splitContainer9.Panel2.Controls.Add(this.Start_Special_Keep_Alive_GroupBox);
            this.splitContainer9.Panel2.Controls.Add(this.groupBox5);
            this.splitContainer9.Panel2.Controls.Add(this.groupBox6);
            this.splitContainer9.Size = new System.Drawing.Size(1312, 636);
            this.splitContainer9.SplitterDistance = 453;
            this.splitContainer9.TabIndex = 1;
            // 
            // Device_Global_Settings_Grid
            // 
            this.Device_Global_Settings_Grid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.Device_Global_Settings_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Device_Global_Settings_Grid.Location = new System.Drawing.Point(0, 0);
            this.Device_Global_Settings_Grid.Name = "Device_Global_Settings_Grid";
            this.Device_Global_Settings_Grid.Size = new System.Drawing.Size(1312, 453);
            this.Device_Global_Settings_Grid.TabIndex = 0;
            // 
            // Set_New_Device_ID_GroupBox
            // 
            this.Set_New_Device_ID_GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.Set_New_Device_ID_GroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.Set_New_Device_ID_GroupBox.Controls.Add(this.Set_New_Device_ID_Button);
            this.Set_New_Device_ID_GroupBox.Controls.Add(this.New_Device_ID_To_Set_Numeric);
            this.Set_New_Device_ID_GroupBox.Controls.Add(this.label1);
            this.Set_New_Device_ID_GroupBox.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.Set_New_Device_ID_GroupBox.Location = new System.Drawing.Point(663, 65);
            this.Set_New_Device_ID_GroupBox.Name = "Set_New_Device_ID_GroupBox";
            this.Set_New_Device_ID_GroupBox.Size = new System.Drawing.Size(642, 51);
            this.Set_New_Device_ID_GroupBox.TabIndex = 111;
            this.Set_New_Device_ID_GroupBox.TabStop = false;
            this.Set_New_Device_ID_GroupBox.Text = "Set New Device ID";
            this.Set_New_Device_ID_GroupBox.Visible = false;
            // 
            // Set_New_Device_ID_Button
            // 
            this.Set_New_Device_ID_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Set_New_Device_ID_Button.BackColor = System.Drawing.Color.DimGray;
            this.Set_New_Device_ID_Button.Enabled = false;
            this.Set_New_Device_ID_Button.FlatAppearance.BorderSize = 0;
            this.Set_New_Device_ID_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Set_New_Device_ID_Button.ForeColor = System.Drawing.Color.White;
            this.Set_New_Device_ID_Button.Image = ((System.Drawing.Image)(resources.GetObject("Set_New_Device_ID_Button.Image")));
            this.Set_New_Device_ID_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Set_New_Device_ID_Button.Location = new System.Drawing.Point(471, 15);
            this.Set_New_Device_ID_Button.Name = "Set_New_Device_ID_Button";
            this.Set_New_Device_ID_Button.Size = new System.Drawing.Size(153, 28);
            this.Set_New_Device_ID_Button.TabIndex = 56;
            this.Set_New_Device_ID_Button.TabStop = false;
            this.Set_New_Device_ID_Button.Text = "Set  New Device ID";
            this.Set_New_Device_ID_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Set_New_Device_ID_Button.UseCompatibleTextRendering = true;
            this.Set_New_Device_ID_Button.UseVisualStyleBackColor = false;
            this.Set_New_Device_ID_Button.Click += new System.EventHandler(this.Set_New_Device_ID_Button_Click);
            // 
            // New_Device_ID_To_Set_Numeric
            // 
            this.New_Device_ID_To_Set_Numeric.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.New_Device_ID_To_Set_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.New_Device_ID_To_Set_Numeric.ForeColor = System.Drawing.Color.White;
            this.New_Device_ID_To_Set_Numeric.Location = new System.Drawing.Point(123, 19);
            this.New_Device_ID_To_Set_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.New_Device_ID_To_Set_Numeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.New_Device_ID_To_Set_Numeric.Name = "New_Device_ID_To_Set_Numeric";
            this.New_Device_ID_To_Set_Numeric.Size = new System.Drawing.Size(83, 20);
            this.New_Device_ID_To_Set_Numeric.TabIndex = 11;
            this.New_Device_ID_To_Set_Numeric.TabStop = false;
            this.New_Device_ID_To_Set_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.New_Device_ID_To_Set_Numeric.Value = new decimal(new int[] {
            19,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(9, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "New Device ID";
            // 
            // Start_Process_Canbus_While_Ignition_Is_Off_GroupBox
            // 
            this.Start_Process_Canbus_While_Ignition_Is_Off_GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Start_Process_Canbus_While_Ignition_Is_Off_GroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.Start_Process_Canbus_While_Ignition_Is_Off_GroupBox.Controls.Add(this.FD_Start_Process_CAN_While_Ign_Off_Button);
            this.Start_Process_Canbus_While_Ignition_Is_Off_GroupBox.Controls.Add(this.FD_Total_Time_To_Process_CAN_While_Ignition_Off_Numeric);
            this.Start_Process_Canbus_While_Ignition_Is_Off_GroupBox.Controls.Add(this.label70);
            this.Start_Process_Canbus_While_Ignition_Is_Off_GroupBox.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.Start_Process_Canbus_While_Ignition_Is_Off_GroupBox.Location = new System.Drawing.Point(10, 10);
            this.Start_Process_Canbus_While_Ignition_Is_Off_GroupBox.Name = "Start_Process_Canbus_While_Ignition_Is_Off_GroupBox";
            this.Start_Process_Canbus_While_Ignition_Is_Off_GroupBox.Size = new System.Drawing.Size(642, 51);
            this.Start_Process_Canbus_While_Ignition_Is_Off_GroupBox.TabIndex = 110;
            this.Start_Process_Canbus_While_Ignition_Is_Off_GroupBox.TabStop = false;
            this.Start_Process_Canbus_While_Ignition_Is_Off_GroupBox.Text = "Start Process  CANBUS While Ignition State Is Off(In Seconds)";
            // 
            // FD_Start_Process_CAN_While_Ign_Off_Button
            // 
            this.FD_Start_Process_CAN_While_Ign_Off_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.FD_Start_Process_CAN_While_Ign_Off_Button.BackColor = System.Drawing.Color.DimGray;
            this.FD_Start_Process_CAN_While_Ign_Off_Button.Enabled = false;
            this.FD_Start_Process_CAN_While_Ign_Off_Button.FlatAppearance.BorderSize = 0;
            this.FD_Start_Process_CAN_While_Ign_Off_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FD_Start_Process_CAN_While_Ign_Off_Button.ForeColor = System.Drawing.Color.White;
            this.FD_Start_Process_CAN_While_Ign_Off_Button.Image = ((System.Drawing.Image)(resources.GetObject("FD_Start_Process_CAN_While_Ign_Off_Button.Image")));
            this.FD_Start_Process_CAN_While_Ign_Off_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FD_Start_Process_CAN_While_Ign_Off_Button.Location = new System.Drawing.Point(471, 15);
            this.FD_Start_Process_CAN_While_Ign_Off_Button.Name = "FD_Start_Process_CAN_While_Ign_Off_Button";
            this.FD_Start_Process_CAN_While_Ign_Off_Button.Size = new System.Drawing.Size(153, 28);
            this.FD_Start_Process_CAN_While_Ign_Off_Button.TabIndex = 56;
            this.FD_Start_Process_CAN_While_Ign_Off_Button.TabStop = false;
            this.FD_Start_Process_CAN_While_Ign_Off_Button.Text = "Start  Process";
            this.FD_Start_Process_CAN_While_Ign_Off_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.FD_Start_Process_CAN_While_Ign_Off_Button.UseCompatibleTextRendering = true;
            this.FD_Start_Process_CAN_While_Ign_Off_Button.UseVisualStyleBackColor = false;
            this.FD_Start_Process_CAN_While_Ign_Off_Button.Click += new System.EventHandler(this.On_FD_Start_Process_CAN_While_Ign_Off_Button_Click);
            // 
            // FD_Total_Time_To_Process_CAN_While_Ignition_Off_Numeric
            // 
            this.FD_Total_Time_To_Process_CAN_While_Ignition_Off_Numeric.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.FD_Total_Time_To_Process_CAN_While_Ignition_Off_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.FD_Total_Time_To_Process_CAN_While_Ignition_Off_Numeric.ForeColor = System.Drawing.Color.White;
            this.FD_Total_Time_To_Process_CAN_While_Ignition_Off_Numeric.Location = new System.Drawing.Point(80, 19);
            this.FD_Total_Time_To_Process_CAN_While_Ignition_Off_Numeric.Maximum = new decimal(new int[] {
            -2,
            0,
            0,
            0});
            this.FD_Total_Time_To_Process_CAN_While_Ignition_Off_Numeric.Name = "FD_Total_Time_To_Process_CAN_While_Ignition_Off_Numeric";
            this.FD_Total_Time_To_Process_CAN_While_Ignition_Off_Numeric.Size = new System.Drawing.Size(83, 20);
            this.FD_Total_Time_To_Process_CAN_While_Ignition_Off_Numeric.TabIndex = 11;
            this.FD_Total_Time_To_Process_CAN_While_Ignition_Off_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FD_Total_Time_To_Process_CAN_While_Ignition_Off_Numeric.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // label70
            // 
            this.label70.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label70.AutoSize = true;
            this.label70.ForeColor = System.Drawing.Color.White;
            this.label70.Location = new System.Drawing.Point(10, 22);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(60, 13);
            this.label70.TabIndex = 1;
            this.label70.Text = "Total Time ";
            // 
            // Start_Special_Keep_Alive_GroupBox
            // 
            this.Start_Special_Keep_Alive_GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Start_Special_Keep_Alive_GroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.Start_Special_Keep_Alive_GroupBox.Controls.Add(this.Start_Special_Keep_Alive_Button);
            this.Start_Special_Keep_Alive_GroupBox.Controls.Add(this.Special_Keep_Alive_Expiration_Time_Numeric);
            this.Start_Special_Keep_Alive_GroupBox.Controls.Add(this.label83);
            this.Start_Special_Keep_Alive_GroupBox.Controls.Add(this.Special_Keep_Alive_Time_Interval_Numeric);
            this.Start_Special_Keep_Alive_GroupBox.Controls.Add(this.label82);
            this.Start_Special_Keep_Alive_GroupBox.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.Start_Special_Keep_Alive_GroupBox.Location = new System.Drawing.Point(663, 120);
            this.Start_Special_Keep_Alive_GroupBox.Name = "Start_Special_Keep_Alive_GroupBox";
            this.Start_Special_Keep_Alive_GroupBox.Size = new System.Drawing.Size(642, 51);
            this.Start_Special_Keep_Alive_GroupBox.TabIndex = 103;
            this.Start_Special_Keep_Alive_GroupBox.TabStop = false;
            this.Start_Special_Keep_Alive_GroupBox.Text = "Start Special Keep Alive";
            this.Start_Special_Keep_Alive_GroupBox.Visible = false;
            // 
            // Start_Special_Keep_Alive_Button
            // 
            this.Start_Special_Keep_Alive_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Start_Special_Keep_Alive_Button.BackColor = System.Drawing.Color.DimGray;
            this.Start_Special_Keep_Alive_Button.Enabled = false;
            this.Start_Special_Keep_Alive_Button.FlatAppearance.BorderSize = 0;
            this.Start_Special_Keep_Alive_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Start_Special_Keep_Alive_Button.ForeColor = System.Drawing.Color.White;
            this.Start_Special_Keep_Alive_Button.Image = ((System.Drawing.Image)(resources.GetObject("Start_Special_Keep_Alive_Button.Image")));
            this.Start_Special_Keep_Alive_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Start_Special_Keep_Alive_Button.Location = new System.Drawing.Point(471, 15);
            this.Start_Special_Keep_Alive_Button.Name = "Start_Special_Keep_Alive_Button";
            this.Start_Special_Keep_Alive_Button.Size = new System.Drawing.Size(153, 28);
            this.Start_Special_Keep_Alive_Button.TabIndex = 89;
            this.Start_Special_Keep_Alive_Button.TabStop = false;
            this.Start_Special_Keep_Alive_Button.Text = "Start  Special Keep Alive";
            this.Start_Special_Keep_Alive_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Start_Special_Keep_Alive_Button.UseCompatibleTextRendering = true;
            this.Start_Special_Keep_Alive_Button.UseVisualStyleBackColor = false;
            this.Start_Special_Keep_Alive_Button.Click += new System.EventHandler(this.On_Start_Special_Keep_Alive_Button_Click);
            // 
            // Special_Keep_Alive_Expiration_Time_Numeric
            // 
            this.Special_Keep_Alive_Expiration_Time_Numeric.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Special_Keep_Alive_Expiration_Time_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Special_Keep_Alive_Expiration_Time_Numeric.ForeColor = System.Drawing.Color.White;
            this.Special_Keep_Alive_Expiration_Time_Numeric.Location = new System.Drawing.Point(353, 19);
            this.Special_Keep_Alive_Expiration_Time_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Special_Keep_Alive_Expiration_Time_Numeric.Name = "Special_Keep_Alive_Expiration_Time_Numeric";
            this.Special_Keep_Alive_Expiration_Time_Numeric.Size = new System.Drawing.Size(83, 20);
            this.Special_Keep_Alive_Expiration_Time_Numeric.TabIndex = 88;
            this.Special_Keep_Alive_Expiration_Time_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.Special_Keep_Alive_Expiration_Time_Numeric, "If Value > 0 Than Perioidc Report Will Be According To This Time ");
            // 
            // label83
            // 
            this.label83.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label83.AutoSize = true;
            this.label83.ForeColor = System.Drawing.Color.White;
            this.label83.Location = new System.Drawing.Point(237, 22);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(113, 13);
            this.label83.TabIndex = 87;
            this.label83.Text = "Expiration Time(Hours)";
            // 
            // Special_Keep_Alive_Time_Interval_Numeric
            // 
            this.Special_Keep_Alive_Time_Interval_Numeric.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Special_Keep_Alive_Time_Interval_Numeric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Special_Keep_Alive_Time_Interval_Numeric.ForeColor = System.Drawing.Color.White;
            this.Special_Keep_Alive_Time_Interval_Numeric.Location = new System.Drawing.Point(123, 19);
            this.Special_Keep_Alive_Time_Interval_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Special_Keep_Alive_Time_Interval_Numeric.Name = "Special_Keep_Alive_Time_Interval_Numeric";
            this.Special_Keep_Alive_Time_Interval_Numeric.Size = new System.Drawing.Size(83, 20);
            this.Special_Keep_Alive_Time_Interval_Numeric.TabIndex = 86;
            this.Special_Keep_Alive_Time_Interval_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.Special_Keep_Alive_Time_Interval_Numeric, "If Value > 0 Than Perioidc Report Will Be According To This Time ");
            // 
            // label82
            // 
            this.label82.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label82.AutoSize = true;
            this.label82.ForeColor = System.Drawing.Color.White;
            this.label82.Location = new System.Drawing.Point(9, 22);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(111, 13);
            this.label82.TabIndex = 85;
            this.label82.Text = "Time Interval(Minutes)";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.groupBox5.Controls.Add(this.Start_Burn_Button);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.Version_Id_Combo_Box);
            this.groupBox5.Controls.Add(this.Open_Version_File_Button);
            this.groupBox5.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.groupBox5.Location = new System.Drawing.Point(10, 120);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(642, 51);
            this.groupBox5.TabIndex = 102;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Version Upgrade";
            // 
            // Start_Burn_Button
            // 
            this.Start_Burn_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Start_Burn_Button.BackColor = System.Drawing.Color.DimGray;
            this.Start_Burn_Button.Enabled = false;
            this.Start_Burn_Button.FlatAppearance.BorderSize = 0;
            this.Start_Burn_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Start_Burn_Button.ForeColor = System.Drawing.Color.White;
            this.Start_Burn_Button.Image = ((System.Drawing.Image)(resources.GetObject("Start_Burn_Button.Image")));
            this.Start_Burn_Button.Location = new System.Drawing.Point(471, 15);
            this.Start_Burn_Button.Name = "Start_Burn_Button";
            this.Start_Burn_Button.Size = new System.Drawing.Size(153, 28);
            this.Start_Burn_Button.TabIndex = 54;
            this.Start_Burn_Button.TabStop = false;
            this.Start_Burn_Button.Text = "Burn";
            this.Start_Burn_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Start_Burn_Button.UseCompatibleTextRendering = true;
            this.Start_Burn_Button.UseVisualStyleBackColor = false;
            this.Start_Burn_Button.Click += new System.EventHandler(this.On_Start_Device_Program_Update_Button_Click);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(10, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Version ID";
            // 
            // Version_Id_Combo_Box
            // 
            this.Version_Id_Combo_Box.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Version_Id_Combo_Box.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Version_Id_Combo_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Version_Id_Combo_Box.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Version_Id_Combo_Box.ForeColor = System.Drawing.Color.White;
            this.Version_Id_Combo_Box.FormattingEnabled = true;
            this.Version_Id_Combo_Box.Location = new System.Drawing.Point(114, 19);
            this.Version_Id_Combo_Box.Name = "Version_Id_Combo_Box";
            this.Version_Id_Combo_Box.Size = new System.Drawing.Size(347, 21);
            this.Version_Id_Combo_Box.TabIndex = 7;
            this.Version_Id_Combo_Box.TabStop = false;
            this.Version_Id_Combo_Box.SelectedIndexChanged += new System.EventHandler(this.On_Version_Id_ComboBox_Selected_Index_Changed);
            // 
            // Open_Version_File_Button
            // 
            this.Open_Version_File_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Open_Version_File_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Open_Version_File_Button.ForeColor = System.Drawing.Color.White;
            this.Open_Version_File_Button.Location = new System.Drawing.Point(80, 19);
            this.Open_Version_File_Button.Name = "Open_Version_File_Button";
            this.Open_Version_File_Button.Size = new System.Drawing.Size(29, 21);
            this.Open_Version_File_Button.TabIndex = 1;
            this.Open_Version_File_Button.TabStop = false;
            this.Open_Version_File_Button.Text = "...";
            this.Open_Version_File_Button.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Open_Version_File_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.Open_Version_File_Button.UseVisualStyleBackColor = true;
            this.Open_Version_File_Button.Click += new System.EventHandler(this.On_Open_Version_File_Button_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.groupBox6.Controls.Add(this.Start_Dash_Board_Button);
            this.groupBox6.Controls.Add(this.DashBoard_Report_Time_Diff);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.DashBoard_Report_Total_Time);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.groupBox6.Location = new System.Drawing.Point(10, 65);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(642, 51);
            this.groupBox6.TabIndex = 101;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "DashBoard Report Settings (In Seconds)";
            // 
            // Start_Dash_Board_Button
            // 
            this.Start_Dash_Board_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Start_Dash_Board_Button.BackColor = System.Drawing.Color.DimGray;
            this.Start_Dash_Board_Button.Enabled = false;
            this.Start_Dash_Board_Button.FlatAppearance.BorderSize = 0;
            this.Start_Dash_Board_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Start_Dash_Board_Button.ForeColor = System.Drawing.Color.White;
            this.Start_Dash_Board_Button.Image = ((System.Drawing.Image)(resources.GetObject("Start_Dash_Board_Button.Image")));
            this.Start_Dash_Board_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Start_Dash_Board_Button.Location = new System.Drawing.Point(471, 15);
            this.Start_Dash_Board_Button.Name = "Start_Dash_Board_Button";
            this.Start_Dash_Board_Button.Size = new System.Drawing.Size(153, 28);
            this.Start_Dash_Board_Button.TabIndex = 56;
            this.Start_Dash_Board_Button.TabStop = false;
            this.Start_Dash_Board_Button.Text = "Start  Dashboard";
            this.Start_Dash_Board_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Start_Dash_Board_Button.UseCompatibleTextRendering = true;
            this.Start_Dash_Board_Button.UseVisualStyleBackColor = false;
            this.Start_Dash_Board_Button.Click += new System.EventHandler(this.On_Start_DashBoard_Button_Click);
            // 
            // DashBoard_Report_Time_Diff
            // 
            this.DashBoard_Report_Time_Diff.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DashBoard_Report_Time_Diff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.DashBoard_Report_Time_Diff.ForeColor = System.Drawing.Color.White;
            this.DashBoard_Report_Time_Diff.Location = new System.Drawing.Point(342, 19);
            this.DashBoard_Report_Time_Diff.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.DashBoard_Report_Time_Diff.Name = "DashBoard_Report_Time_Diff";
            this.DashBoard_Report_Time_Diff.Size = new System.Drawing.Size(83, 20);
            this.DashBoard_Report_Time_Diff.TabIndex = 12;
            this.DashBoard_Report_Time_Diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DashBoard_Report_Time_Diff.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(214, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(124, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Messages Time Intervals";
            // 
            // DashBoard_Report_Total_Time
            // 
            this.DashBoard_Report_Total_Time.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DashBoard_Report_Total_Time.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.DashBoard_Report_Total_Time.ForeColor = System.Drawing.Color.White;
            this.DashBoard_Report_Total_Time.Location = new System.Drawing.Point(80, 19);
            this.DashBoard_Report_Total_Time.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.DashBoard_Report_Total_Time.Name = "DashBoard_Report_Total_Time";
            this.DashBoard_Report_Total_Time.Size = new System.Drawing.Size(83, 20);
            this.DashBoard_Report_Total_Time.TabIndex = 11;
            this.DashBoard_Report_Total_Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DashBoard_Report_Total_Time.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(10, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Total Time";
            // 
            // Page4
            // 
            this.Page4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.Page4.Controls.Add(this.splitContainer7);
            this.Page4.Controls.Add(this.Save_Parameters_Events_History_Button);
            this.Page4.Controls.Add(this.Clear_Parameters_Events_History_Button);
            this.Page4.Controls.Add(this.Show_Values_In_Hex_Format);
            this.Page4.Controls.Add(this.Always_Add_Parameter_Event_CheckBox);
            this.Page4.Controls.Add(this.Total_Parameters_Event_Count_Label);
            this.Page4.Location = new System.Drawing.Point(4, 22);
            this.Page4.Name = "Page4";
            this.Page4.Padding = new System.Windows.Forms.Padding(3);
            this.Page4.Size = new System.Drawing.Size(1318, 642);
            this.Page4.TabIndex = 4;
            this.Page4.Text = "Parameters Events";
            // 
            // splitContainer7
            // 
            this.splitContainer7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer7.Location = new System.Drawing.Point(6, 61);
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer7.Panel1
            // 
            this.splitContainer7.Panel1.Controls.Add(this.groupBox17);
            // 
            // splitContainer7.Panel2
            // 
            this.splitContainer7.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer7.Size = new System.Drawing.Size(1305, 575);
            this.splitContainer7.SplitterDistance = 403;
            this.splitContainer7.TabIndex = 90;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.Parameters_Events_Grid);
            this.groupBox17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox17.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.groupBox17.Location = new System.Drawing.Point(0, 0);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(1305, 403);
            this.groupBox17.TabIndex = 89;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "CAN Engine Parameters Events";
            // 
            // Parameters_Events_Grid
            // 
            this.Parameters_Events_Grid.AllowUserToAddRows = false;
            this.Parameters_Events_Grid.AllowUserToDeleteRows = false;
            this.Parameters_Events_Grid.AllowUserToResizeRows = false;
            this.Parameters_Events_Grid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Parameters_Events_Grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Parameters_Events_Grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle118.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle118.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle118.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle118.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle118.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle118.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle118.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Parameters_Events_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle118;
            this.Parameters_Events_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Parameters_Events_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn6,
            this.Column4,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn10,
            this.Column7});
            dataGridViewCellStyle122.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle122.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle122.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle122.ForeColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle122.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle122.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle122.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Parameters_Events_Grid.DefaultCellStyle = dataGridViewCellStyle122;
            this.Parameters_Events_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Parameters_Events_Grid.GridColor = System.Drawing.Color.Black;
            this.Parameters_Events_Grid.Location = new System.Drawing.Point(3, 16);
            this.Parameters_Events_Grid.MultiSelect = false;
            this.Parameters_Events_Grid.Name = "Parameters_Events_Grid";
            this.Parameters_Events_Grid.ReadOnly = true;
            dataGridViewCellStyle121.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle121.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle121.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle121.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle121.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle121.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle121.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Parameters_Events_Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle121;
            this.Parameters_Events_Grid.RowHeadersVisible = false;
            this.Parameters_Events_Grid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Parameters_Events_Grid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            this.Parameters_Events_Grid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Parameters_Events_Grid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Parameters_Events_Grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Parameters_Events_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Parameters_Events_Grid.Size = new System.Drawing.Size(1299, 384);
            this.Parameters_Events_Grid.TabIndex = 41;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Parameter ID";
            this.dataGridViewTextBoxColumn4.MaxInputLength = 10;
            this.dataGridViewTextBoxColumn4.MinimumWidth = 85;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.ToolTipText = "The Parameter Number";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.HeaderText = "Parameter Name";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 150;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.ToolTipText = "The Parameter Name";
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.HeaderText = "Parameter Type";
            this.Column4.MinimumWidth = 85;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.ToolTipText = "The Parameter Type";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.HeaderText = "Last Recieved Value";
            this.dataGridViewTextBoxColumn8.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn8.MinimumWidth = 85;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.ToolTipText = "The Parameter Last Value Recieved From Device ";
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn10.HeaderText = "Last Update Time";
            this.dataGridViewTextBoxColumn10.MinimumWidth = 85;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn10.ToolTipText = "The Parameter Last Update Time Stamp";
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column7.HeaderText = "Report Type";
            this.Column7.MinimumWidth = 85;
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column7.ToolTipText = "The Recieved Message Type";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Simple_Events_Grid);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1305, 168);
            this.groupBox1.TabIndex = 90;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CAN Engine Simple Events";
            // 
            // Simple_Events_Grid
            // 
            this.Simple_Events_Grid.AllowUserToAddRows = false;
            this.Simple_Events_Grid.AllowUserToDeleteRows = false;
            this.Simple_Events_Grid.AllowUserToResizeRows = false;
            this.Simple_Events_Grid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Simple_Events_Grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Simple_Events_Grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.Simple_Events_Grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle119.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle119.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle119.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle119.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle119.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle119.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle119.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Simple_Events_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle119;
            this.Simple_Events_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Simple_Events_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn48,
            this.dataGridViewTextBoxColumn45});
            dataGridViewCellStyle123.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle123.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle123.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle123.ForeColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle123.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle123.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle123.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Simple_Events_Grid.DefaultCellStyle = dataGridViewCellStyle123;
            this.Simple_Events_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Simple_Events_Grid.GridColor = System.Drawing.Color.Black;
            this.Simple_Events_Grid.Location = new System.Drawing.Point(3, 16);
            this.Simple_Events_Grid.MultiSelect = false;
            this.Simple_Events_Grid.Name = "Simple_Events_Grid";
            this.Simple_Events_Grid.ReadOnly = true;
            dataGridViewCellStyle124.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle124.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle124.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle124.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle124.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle124.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle124.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Simple_Events_Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle124;
            this.Simple_Events_Grid.RowHeadersVisible = false;
            this.Simple_Events_Grid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Simple_Events_Grid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            this.Simple_Events_Grid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Simple_Events_Grid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.Simple_Events_Grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Simple_Events_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Simple_Events_Grid.Size = new System.Drawing.Size(1299, 149);
            this.Simple_Events_Grid.TabIndex = 41;
            // 
            // dataGridViewTextBoxColumn48
            // 
            this.dataGridViewTextBoxColumn48.HeaderText = "Event Time";
            this.dataGridViewTextBoxColumn48.MinimumWidth = 150;
            this.dataGridViewTextBoxColumn48.Name = "dataGridViewTextBoxColumn48";
            this.dataGridViewTextBoxColumn48.ReadOnly = true;
            this.dataGridViewTextBoxColumn48.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn48.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn48.ToolTipText = "The Event\'s Recieved Time Stamp";
            this.dataGridViewTextBoxColumn48.Width = 150;
            // 
            // dataGridViewTextBoxColumn45
            // 
            this.dataGridViewTextBoxColumn45.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn45.HeaderText = "Event Description";
            this.dataGridViewTextBoxColumn45.MinimumWidth = 200;
            this.dataGridViewTextBoxColumn45.Name = "dataGridViewTextBoxColumn45";
            this.dataGridViewTextBoxColumn45.ReadOnly = true;
            this.dataGridViewTextBoxColumn45.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn45.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn45.ToolTipText = "The Event Type Description";
            // 
            // Save_Parameters_Events_History_Button
            // 
            this.Save_Parameters_Events_History_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Save_Parameters_Events_History_Button.BackColor = System.Drawing.Color.ForestGreen;
            this.Save_Parameters_Events_History_Button.FlatAppearance.BorderSize = 0;
            this.Save_Parameters_Events_History_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Save_Parameters_Events_History_Button.ForeColor = System.Drawing.Color.White;
            this.Save_Parameters_Events_History_Button.Image = ((System.Drawing.Image)(resources.GetObject("Save_Parameters_Events_History_Button.Image")));
            this.Save_Parameters_Events_History_Button.Location = new System.Drawing.Point(494, 16);
            this.Save_Parameters_Events_History_Button.Name = "Save_Parameters_Events_History_Button";
            this.Save_Parameters_Events_History_Button.Size = new System.Drawing.Size(161, 35);
            this.Save_Parameters_Events_History_Button.TabIndex = 60;
            this.Save_Parameters_Events_History_Button.Text = "Save Parameters Events";
            this.Save_Parameters_Events_History_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Save_Parameters_Events_History_Button.UseVisualStyleBackColor = false;
            this.Save_Parameters_Events_History_Button.Click += new System.EventHandler(this.On_Save_Parameters_Events_History_Button_Click);
            // 
            // Clear_Parameters_Events_History_Button
            // 
            this.Clear_Parameters_Events_History_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Clear_Parameters_Events_History_Button.BackColor = System.Drawing.Color.Red;
            this.Clear_Parameters_Events_History_Button.FlatAppearance.BorderSize = 0;
            this.Clear_Parameters_Events_History_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Clear_Parameters_Events_History_Button.ForeColor = System.Drawing.Color.White;
            this.Clear_Parameters_Events_History_Button.Image = ((System.Drawing.Image)(resources.GetObject("Clear_Parameters_Events_History_Button.Image")));
            this.Clear_Parameters_Events_History_Button.Location = new System.Drawing.Point(661, 16);
            this.Clear_Parameters_Events_History_Button.Name = "Clear_Parameters_Events_History_Button";
            this.Clear_Parameters_Events_History_Button.Size = new System.Drawing.Size(161, 35);
            this.Clear_Parameters_Events_History_Button.TabIndex = 61;
            this.Clear_Parameters_Events_History_Button.Text = "Clear Parameters Events";
            this.Clear_Parameters_Events_History_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Clear_Parameters_Events_History_Button.UseVisualStyleBackColor = false;
            this.Clear_Parameters_Events_History_Button.Click += new System.EventHandler(this.On_Clear_Parameters_Events_History_Button_Click);
            // 
            // Show_Values_In_Hex_Format
            // 
            this.Show_Values_In_Hex_Format.AutoSize = true;
            this.Show_Values_In_Hex_Format.ForeColor = System.Drawing.Color.White;
            this.Show_Values_In_Hex_Format.Location = new System.Drawing.Point(12, 38);
            this.Show_Values_In_Hex_Format.Name = "Show_Values_In_Hex_Format";
            this.Show_Values_In_Hex_Format.Size = new System.Drawing.Size(157, 17);
            this.Show_Values_In_Hex_Format.TabIndex = 46;
            this.Show_Values_In_Hex_Format.Text = "Show Values In Hex Format";
            this.toolTip1.SetToolTip(this.Show_Values_In_Hex_Format, "If Checked All Parameters Values Will Show Up In Hex Format");
            this.Show_Values_In_Hex_Format.UseVisualStyleBackColor = true;
            // 
            // Always_Add_Parameter_Event_CheckBox
            // 
            this.Always_Add_Parameter_Event_CheckBox.AutoSize = true;
            this.Always_Add_Parameter_Event_CheckBox.ForeColor = System.Drawing.Color.White;
            this.Always_Add_Parameter_Event_CheckBox.Location = new System.Drawing.Point(12, 17);
            this.Always_Add_Parameter_Event_CheckBox.Name = "Always_Add_Parameter_Event_CheckBox";
            this.Always_Add_Parameter_Event_CheckBox.Size = new System.Drawing.Size(203, 17);
            this.Always_Add_Parameter_Event_CheckBox.TabIndex = 45;
            this.Always_Add_Parameter_Event_CheckBox.Text = "Always Add Parameter Events To List";
            this.toolTip1.SetToolTip(this.Always_Add_Parameter_Event_CheckBox, "If Checked All Parameters Event Recieving Will Add To The Grid, Else Recieved Par" +
        "ameter Will Updated In The Relevant Line");
            this.Always_Add_Parameter_Event_CheckBox.UseVisualStyleBackColor = true;
            // 
            // Total_Parameters_Event_Count_Label
            // 
            this.Total_Parameters_Event_Count_Label.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Total_Parameters_Event_Count_Label.AutoSize = true;
            this.Total_Parameters_Event_Count_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Total_Parameters_Event_Count_Label.ForeColor = System.Drawing.Color.Lime;
            this.Total_Parameters_Event_Count_Label.Location = new System.Drawing.Point(826, 27);
            this.Total_Parameters_Event_Count_Label.Name = "Total_Parameters_Event_Count_Label";
            this.Total_Parameters_Event_Count_Label.Size = new System.Drawing.Size(15, 16);
            this.Total_Parameters_Event_Count_Label.TabIndex = 44;
            this.Total_Parameters_Event_Count_Label.Text = "0";
            this.toolTip1.SetToolTip(this.Total_Parameters_Event_Count_Label, "Total Valid Parameters In Parameters List");
            // 
            // Page3
            // 
            this.Page3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.Page3.Controls.Add(this.groupBox16);
            this.Page3.Controls.Add(this.Save_Rules_Events_History_Button);
            this.Page3.Controls.Add(this.Clear_Rules_Events_History_Button);
            this.Page3.Controls.Add(this.Always_Add_Rule_Event_CheckBox);
            this.Page3.Controls.Add(this.Total_Rules_Event_Count_Label);
            this.Page3.Location = new System.Drawing.Point(4, 22);
            this.Page3.Name = "Page3";
            this.Page3.Padding = new System.Windows.Forms.Padding(3);
            this.Page3.Size = new System.Drawing.Size(1318, 642);
            this.Page3.TabIndex = 3;
            this.Page3.Text = "Rules Event";
            // 
            // groupBox16
            // 
            this.groupBox16.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox16.Controls.Add(this.Rules_Events_Grid);
            this.groupBox16.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.groupBox16.Location = new System.Drawing.Point(6, 65);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(1305, 574);
            this.groupBox16.TabIndex = 89;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "CAN Engine Rules Events";
            // 
            // Rules_Events_Grid
            // 
            this.Rules_Events_Grid.AllowUserToAddRows = false;
            this.Rules_Events_Grid.AllowUserToDeleteRows = false;
            this.Rules_Events_Grid.AllowUserToResizeRows = false;
            this.Rules_Events_Grid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Rules_Events_Grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Rules_Events_Grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle120.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle120.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle120.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle120.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle120.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle120.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle120.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Rules_Events_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle120;
            this.Rules_Events_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Rules_Events_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn7,
            this.Column5});
            dataGridViewCellStyle125.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle125.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle125.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle125.ForeColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle125.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle125.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle125.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Rules_Events_Grid.DefaultCellStyle = dataGridViewCellStyle125;
            this.Rules_Events_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Rules_Events_Grid.GridColor = System.Drawing.Color.Black;
            this.Rules_Events_Grid.Location = new System.Drawing.Point(3, 16);
            this.Rules_Events_Grid.MultiSelect = false;
            this.Rules_Events_Grid.Name = "Rules_Events_Grid";
            this.Rules_Events_Grid.ReadOnly = true;
            dataGridViewCellStyle126.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle126.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle126.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle126.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle126.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle126.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle126.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Rules_Events_Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle126;
            this.Rules_Events_Grid.RowHeadersVisible = false;
            this.Rules_Events_Grid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Rules_Events_Grid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            this.Rules_Events_Grid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Rules_Events_Grid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
            this.Rules_Events_Grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Rules_Events_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Rules_Events_Grid.Size = new System.Drawing.Size(1299, 555);
            this.Rules_Events_Grid.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "Rule ID";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 10;
            this.dataGridViewTextBoxColumn1.MinimumWidth = 125;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.ToolTipText = "The Rule Number(Internal Only => Rule Number In Rules List)";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "Rule Name";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 150;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.ToolTipText = "The Rule Name (Internal Only )";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.HeaderText = "Event ID";
            this.dataGridViewTextBoxColumn3.MaxInputLength = 10;
            this.dataGridViewTextBoxColumn3.MinimumWidth = 125;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.ToolTipText = "The Event ID Occures";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.HeaderText = "Rule Time";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 125;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.ToolTipText = "The Total Time Of The Rule In Miliseconds";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.HeaderText = "Rule Count";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 125;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.ToolTipText = "The Total Times That Rule Occures";
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column5.HeaderText = "Last Update Time";
        }


        #endregion
    }
}
