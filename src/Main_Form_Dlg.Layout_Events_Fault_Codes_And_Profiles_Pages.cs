/*
 * Sets layout, colours, resource images and click handlers for the rules-events buttons and the
 * histogram, fault-code and profile pages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.IO.Pipes;
using System.IO.Compression;
using System.Net.Security;
using System.Net.Sockets;
using System.Web.UI;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Media;
using System.ComponentModel;
using System.Configuration;

namespace IDATA_Plus_Monitor
{
	public partial class Main_Form_Dlg : System.Windows.Forms.Form
	{
		#region Methodes

		#region Designer Methodes

		/// <summary>
		/// Every control used here must already be constructed, or the first property set throws;
		/// the three cell styles only style Fault_Codes_Grid.
		/// </summary>
		private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main_Form_Dlg));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();

			this.Column5.MinimumWidth = 125;
			this.Column5.Name = "Column5";
			this.Column5.ReadOnly = true;
			this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column5.ToolTipText = "The Rule Update Time";

			this.Save_Rules_Events_History_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Save_Rules_Events_History_Button.BackColor = System.Drawing.Color.ForestGreen;
			this.Save_Rules_Events_History_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Save_Rules_Events_History_Button.FlatAppearance.BorderSize = 0;
			this.Save_Rules_Events_History_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Save_Rules_Events_History_Button.ForeColor = System.Drawing.Color.White;
			this.Save_Rules_Events_History_Button.Image = ((System.Drawing.Image)(resources.GetObject("Save_Rules_Events_History_Button.Image")));
			this.Save_Rules_Events_History_Button.Location = new System.Drawing.Point(494, 16);
			this.Save_Rules_Events_History_Button.Name = "Save_Rules_Events_History_Button";
			this.Save_Rules_Events_History_Button.Size = new System.Drawing.Size(161, 35);
			this.Save_Rules_Events_History_Button.TabIndex = 58;
			this.Save_Rules_Events_History_Button.Text = "Save Rules Events";
			this.Save_Rules_Events_History_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Save_Rules_Events_History_Button.UseVisualStyleBackColor = false;
			this.Save_Rules_Events_History_Button.Click += new System.EventHandler(this.On_Save_Rules_Events_History_Button_Click);

			this.Clear_Rules_Events_History_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Clear_Rules_Events_History_Button.BackColor = System.Drawing.Color.Red;
			this.Clear_Rules_Events_History_Button.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Clear_Rules_Events_History_Button.FlatAppearance.BorderSize = 0;
			this.Clear_Rules_Events_History_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Clear_Rules_Events_History_Button.ForeColor = System.Drawing.Color.White;
			this.Clear_Rules_Events_History_Button.Image = ((System.Drawing.Image)(resources.GetObject("Clear_Rules_Events_History_Button.Image")));
			this.Clear_Rules_Events_History_Button.Location = new System.Drawing.Point(661, 16);
			this.Clear_Rules_Events_History_Button.Name = "Clear_Rules_Events_History_Button";
			this.Clear_Rules_Events_History_Button.Size = new System.Drawing.Size(161, 35);
			this.Clear_Rules_Events_History_Button.TabIndex = 59;
			this.Clear_Rules_Events_History_Button.Text = "Clear Rules Events";
			this.Clear_Rules_Events_History_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Clear_Rules_Events_History_Button.UseVisualStyleBackColor = false;
			this.Clear_Rules_Events_History_Button.Click += new System.EventHandler(this.On_Clear_Rules_Events_History_Button_Click);

			this.Always_Add_Rule_Event_CheckBox.AutoSize = true;
			this.Always_Add_Rule_Event_CheckBox.ForeColor = System.Drawing.Color.White;
			this.Always_Add_Rule_Event_CheckBox.Location = new System.Drawing.Point(6, 17);
			this.Always_Add_Rule_Event_CheckBox.Name = "Always_Add_Rule_Event_CheckBox";
			this.Always_Add_Rule_Event_CheckBox.Size = new System.Drawing.Size(182, 17);
			this.Always_Add_Rule_Event_CheckBox.TabIndex = 41;
			this.Always_Add_Rule_Event_CheckBox.Text = "Always Add Rules Events To List";
			this.toolTip1.SetToolTip(this.Always_Add_Rule_Event_CheckBox, "If Checked All Rules Event Recieving Will Add To The Grid, Else Recieved Rule Wil" +
	"l Updated In The Relevant Line");
			this.Always_Add_Rule_Event_CheckBox.UseVisualStyleBackColor = true;

			this.Total_Rules_Event_Count_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Total_Rules_Event_Count_Label.AutoSize = true;
			this.Total_Rules_Event_Count_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Total_Rules_Event_Count_Label.ForeColor = System.Drawing.Color.Lime;
			this.Total_Rules_Event_Count_Label.Location = new System.Drawing.Point(826, 25);
			this.Total_Rules_Event_Count_Label.Name = "Total_Rules_Event_Count_Label";
			this.Total_Rules_Event_Count_Label.Size = new System.Drawing.Size(15, 16);
			this.Total_Rules_Event_Count_Label.TabIndex = 40;
			this.Total_Rules_Event_Count_Label.Text = "0";
			this.toolTip1.SetToolTip(this.Total_Rules_Event_Count_Label, "Total Valid Parameters In Parameters List");

			this.Page7.AutoScroll = true;
			this.Page7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
			this.Page7.Controls.Add(this.Save_Histograms_Events_History_Button);
			this.Page7.Controls.Add(this.Clear_Histograms_Events_History_Button);
			this.Page7.Controls.Add(this.Always_Add_Histogram_Event_CheckBox);
			this.Page7.Controls.Add(this.Total_Histograms_Event_Count_Label);
			this.Page7.Controls.Add(this.Active_Histograms_Panel);
			this.Page7.Location = new System.Drawing.Point(4, 22);
			this.Page7.Name = "Page7";
			this.Page7.Padding = new System.Windows.Forms.Padding(3);
			this.Page7.Size = new System.Drawing.Size(1318, 642);
			this.Page7.TabIndex = 6;
			this.Page7.Text = "Histograms Events";

			this.Save_Histograms_Events_History_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Save_Histograms_Events_History_Button.BackColor = System.Drawing.Color.ForestGreen;
			this.Save_Histograms_Events_History_Button.FlatAppearance.BorderSize = 0;
			this.Save_Histograms_Events_History_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Save_Histograms_Events_History_Button.ForeColor = System.Drawing.Color.White;
			this.Save_Histograms_Events_History_Button.Image = ((System.Drawing.Image)(resources.GetObject("Save_Histograms_Events_History_Button.Image")));
			this.Save_Histograms_Events_History_Button.Location = new System.Drawing.Point(494, 16);
			this.Save_Histograms_Events_History_Button.Name = "Save_Histograms_Events_History_Button";
			this.Save_Histograms_Events_History_Button.Size = new System.Drawing.Size(161, 35);
			this.Save_Histograms_Events_History_Button.TabIndex = 62;
			this.Save_Histograms_Events_History_Button.Text = "Save Histograms Events";
			this.Save_Histograms_Events_History_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Save_Histograms_Events_History_Button.UseVisualStyleBackColor = false;
			this.Save_Histograms_Events_History_Button.Click += new System.EventHandler(this.On_Save_Histograms_Events_History_Button_Click);

			this.Clear_Histograms_Events_History_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Clear_Histograms_Events_History_Button.BackColor = System.Drawing.Color.Red;
			this.Clear_Histograms_Events_History_Button.FlatAppearance.BorderSize = 0;
			this.Clear_Histograms_Events_History_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Clear_Histograms_Events_History_Button.ForeColor = System.Drawing.Color.White;
			this.Clear_Histograms_Events_History_Button.Image = ((System.Drawing.Image)(resources.GetObject("Clear_Histograms_Events_History_Button.Image")));
			this.Clear_Histograms_Events_History_Button.Location = new System.Drawing.Point(661, 16);
			this.Clear_Histograms_Events_History_Button.Name = "Clear_Histograms_Events_History_Button";
			this.Clear_Histograms_Events_History_Button.Size = new System.Drawing.Size(161, 35);
			this.Clear_Histograms_Events_History_Button.TabIndex = 63;
			this.Clear_Histograms_Events_History_Button.Text = "Clear Histograms Events";
			this.Clear_Histograms_Events_History_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Clear_Histograms_Events_History_Button.UseVisualStyleBackColor = false;
			this.Clear_Histograms_Events_History_Button.Click += new System.EventHandler(this.On_Clear_Histograms_Events_History_Button_Click);

			this.Always_Add_Histogram_Event_CheckBox.AutoSize = true;
			this.Always_Add_Histogram_Event_CheckBox.ForeColor = System.Drawing.Color.White;
			this.Always_Add_Histogram_Event_CheckBox.Location = new System.Drawing.Point(8, 11);
			this.Always_Add_Histogram_Event_CheckBox.Name = "Always_Add_Histogram_Event_CheckBox";
			this.Always_Add_Histogram_Event_CheckBox.Size = new System.Drawing.Size(202, 17);
			this.Always_Add_Histogram_Event_CheckBox.TabIndex = 46;
			this.Always_Add_Histogram_Event_CheckBox.Text = "Always Add Histogram Events To List";
			this.toolTip1.SetToolTip(this.Always_Add_Histogram_Event_CheckBox, "If Checked All Histogram Event Recieving Will Add To The List, Else Recieved Hist" +
	"ogram Will Updated In The Relevant Histogram Object");
			this.Always_Add_Histogram_Event_CheckBox.UseVisualStyleBackColor = true;

			this.Total_Histograms_Event_Count_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Total_Histograms_Event_Count_Label.AutoSize = true;
			this.Total_Histograms_Event_Count_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Total_Histograms_Event_Count_Label.ForeColor = System.Drawing.Color.Lime;
			this.Total_Histograms_Event_Count_Label.Location = new System.Drawing.Point(826, 28);
			this.Total_Histograms_Event_Count_Label.Name = "Total_Histograms_Event_Count_Label";
			this.Total_Histograms_Event_Count_Label.Size = new System.Drawing.Size(15, 16);
			this.Total_Histograms_Event_Count_Label.TabIndex = 43;
			this.Total_Histograms_Event_Count_Label.Text = "0";
			this.toolTip1.SetToolTip(this.Total_Histograms_Event_Count_Label, "Total Valid Parameters In Parameters List");

			this.Active_Histograms_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Active_Histograms_Panel.AutoScroll = true;
			this.Active_Histograms_Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
			this.Active_Histograms_Panel.Location = new System.Drawing.Point(3, 66);
			this.Active_Histograms_Panel.Name = "Active_Histograms_Panel";
			this.Active_Histograms_Panel.Size = new System.Drawing.Size(1312, 576);
			this.Active_Histograms_Panel.TabIndex = 0;
			this.Active_Histograms_Panel.DoubleClick += new System.EventHandler(this.Fill_Demo_Histograms_Last_Values);

			this.Page8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
			this.Page8.Controls.Add(this.Clear_DTCs_From_Car_Button);
			this.Page8.Controls.Add(this.Reset_Exist_Fault_Codes_Button);
			this.Page8.Controls.Add(this.Get_Exist_Fault_Codes_Button);
			this.Page8.Controls.Add(this.Save_Fault_Codes_History_Button);
			this.Page8.Controls.Add(this.Clear_Fault_Codes_History_Button);
			this.Page8.Controls.Add(this.groupBox18);
			this.Page8.Controls.Add(this.Total_Fault_Codes_Count_Label);
			this.Page8.Location = new System.Drawing.Point(4, 22);
			this.Page8.Name = "Page8";
			this.Page8.Padding = new System.Windows.Forms.Padding(3);
			this.Page8.Size = new System.Drawing.Size(1318, 642);
			this.Page8.TabIndex = 7;
			this.Page8.Text = "Fault Codes";

			this.Clear_DTCs_From_Car_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Clear_DTCs_From_Car_Button.BackColor = System.Drawing.Color.DimGray;
			this.Clear_DTCs_From_Car_Button.FlatAppearance.BorderSize = 0;
			this.Clear_DTCs_From_Car_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Clear_DTCs_From_Car_Button.ForeColor = System.Drawing.Color.White;
			this.Clear_DTCs_From_Car_Button.Image = ((System.Drawing.Image)(resources.GetObject("Clear_DTCs_From_Car_Button.Image")));
			this.Clear_DTCs_From_Car_Button.Location = new System.Drawing.Point(916, 20);
			this.Clear_DTCs_From_Car_Button.Name = "Clear_DTCs_From_Car_Button";
			this.Clear_DTCs_From_Car_Button.Size = new System.Drawing.Size(161, 35);
			this.Clear_DTCs_From_Car_Button.TabIndex = 102;
			this.Clear_DTCs_From_Car_Button.Text = "Clear DTC\'s From Car";
			this.Clear_DTCs_From_Car_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Clear_DTCs_From_Car_Button.UseVisualStyleBackColor = false;
			this.Clear_DTCs_From_Car_Button.Click += new System.EventHandler(this.On_Clear_DTCs_From_Car_Button_Click);

			this.Reset_Exist_Fault_Codes_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Reset_Exist_Fault_Codes_Button.BackColor = System.Drawing.Color.DimGray;
			this.Reset_Exist_Fault_Codes_Button.FlatAppearance.BorderSize = 0;
			this.Reset_Exist_Fault_Codes_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Reset_Exist_Fault_Codes_Button.ForeColor = System.Drawing.Color.White;
			this.Reset_Exist_Fault_Codes_Button.Image = ((System.Drawing.Image)(resources.GetObject("Reset_Exist_Fault_Codes_Button.Image")));
			this.Reset_Exist_Fault_Codes_Button.Location = new System.Drawing.Point(749, 20);
			this.Reset_Exist_Fault_Codes_Button.Name = "Reset_Exist_Fault_Codes_Button";
			this.Reset_Exist_Fault_Codes_Button.Size = new System.Drawing.Size(161, 35);
			this.Reset_Exist_Fault_Codes_Button.TabIndex = 101;
			this.Reset_Exist_Fault_Codes_Button.Text = "Reset Exist Fault Codes";
			this.Reset_Exist_Fault_Codes_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Reset_Exist_Fault_Codes_Button.UseVisualStyleBackColor = false;
			this.Reset_Exist_Fault_Codes_Button.Click += new System.EventHandler(this.On_Reset_Exist_Fault_Codes_Button_Click);

			this.Get_Exist_Fault_Codes_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Get_Exist_Fault_Codes_Button.AutoSize = true;
			this.Get_Exist_Fault_Codes_Button.BackColor = System.Drawing.Color.DimGray;
			this.Get_Exist_Fault_Codes_Button.Enabled = false;
			this.Get_Exist_Fault_Codes_Button.FlatAppearance.BorderSize = 0;
			this.Get_Exist_Fault_Codes_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Get_Exist_Fault_Codes_Button.ForeColor = System.Drawing.Color.White;
			this.Get_Exist_Fault_Codes_Button.Image = ((System.Drawing.Image)(resources.GetObject("Get_Exist_Fault_Codes_Button.Image")));
			this.Get_Exist_Fault_Codes_Button.Location = new System.Drawing.Point(582, 20);
			this.Get_Exist_Fault_Codes_Button.Name = "Get_Exist_Fault_Codes_Button";
			this.Get_Exist_Fault_Codes_Button.Size = new System.Drawing.Size(161, 35);
			this.Get_Exist_Fault_Codes_Button.TabIndex = 100;
			this.Get_Exist_Fault_Codes_Button.TabStop = false;
			this.Get_Exist_Fault_Codes_Button.Text = "Get Exist Fault Codes";
			this.Get_Exist_Fault_Codes_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Get_Exist_Fault_Codes_Button.UseCompatibleTextRendering = true;
			this.Get_Exist_Fault_Codes_Button.UseVisualStyleBackColor = false;
			this.Get_Exist_Fault_Codes_Button.Click += new System.EventHandler(this.On_Get_Exist_Fault_Codes_Button_Click);

			this.Save_Fault_Codes_History_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Save_Fault_Codes_History_Button.BackColor = System.Drawing.Color.ForestGreen;
			this.Save_Fault_Codes_History_Button.FlatAppearance.BorderSize = 0;
			this.Save_Fault_Codes_History_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Save_Fault_Codes_History_Button.ForeColor = System.Drawing.Color.White;
			this.Save_Fault_Codes_History_Button.Image = ((System.Drawing.Image)(resources.GetObject("Save_Fault_Codes_History_Button.Image")));
			this.Save_Fault_Codes_History_Button.Location = new System.Drawing.Point(248, 20);
			this.Save_Fault_Codes_History_Button.Name = "Save_Fault_Codes_History_Button";
			this.Save_Fault_Codes_History_Button.Size = new System.Drawing.Size(161, 35);
			this.Save_Fault_Codes_History_Button.TabIndex = 98;
			this.Save_Fault_Codes_History_Button.Text = "Save History";
			this.Save_Fault_Codes_History_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Save_Fault_Codes_History_Button.UseVisualStyleBackColor = false;
			this.Save_Fault_Codes_History_Button.Click += new System.EventHandler(this.On_Save_Fault_Codes_History_Button_Click);

			this.Clear_Fault_Codes_History_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Clear_Fault_Codes_History_Button.AutoSize = true;
			this.Clear_Fault_Codes_History_Button.BackColor = System.Drawing.Color.Red;
			this.Clear_Fault_Codes_History_Button.FlatAppearance.BorderSize = 0;
			this.Clear_Fault_Codes_History_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Clear_Fault_Codes_History_Button.ForeColor = System.Drawing.Color.White;
			this.Clear_Fault_Codes_History_Button.Image = ((System.Drawing.Image)(resources.GetObject("Clear_Fault_Codes_History_Button.Image")));
			this.Clear_Fault_Codes_History_Button.Location = new System.Drawing.Point(415, 20);
			this.Clear_Fault_Codes_History_Button.Name = "Clear_Fault_Codes_History_Button";
			this.Clear_Fault_Codes_History_Button.Size = new System.Drawing.Size(161, 35);
			this.Clear_Fault_Codes_History_Button.TabIndex = 99;
			this.Clear_Fault_Codes_History_Button.TabStop = false;
			this.Clear_Fault_Codes_History_Button.Text = "Clear History";
			this.Clear_Fault_Codes_History_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Clear_Fault_Codes_History_Button.UseCompatibleTextRendering = true;
			this.Clear_Fault_Codes_History_Button.UseVisualStyleBackColor = false;
			this.Clear_Fault_Codes_History_Button.Click += new System.EventHandler(this.On_Clear_Fault_Codes_History_Button_Click);

			this.groupBox18.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
			this.groupBox18.Controls.Add(this.Fault_Codes_Grid);
			this.groupBox18.ForeColor = System.Drawing.Color.DeepSkyBlue;
			this.groupBox18.Location = new System.Drawing.Point(6, 66);
			this.groupBox18.Name = "groupBox18";
			this.groupBox18.Size = new System.Drawing.Size(1305, 579);
			this.groupBox18.TabIndex = 97;
			this.groupBox18.TabStop = false;
			this.groupBox18.Text = "DTC\'s Events";

			this.Fault_Codes_Grid.AllowUserToAddRows = false;
			this.Fault_Codes_Grid.AllowUserToDeleteRows = false;
			this.Fault_Codes_Grid.AllowUserToResizeRows = false;
			this.Fault_Codes_Grid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
			this.Fault_Codes_Grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Fault_Codes_Grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Fault_Codes_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
			this.Fault_Codes_Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Fault_Codes_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumn17, this.dataGridViewTextBoxColumn21, this.dataGridViewTextBoxColumn22, this.dataGridViewTextBoxColumn32 });
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			dataGridViewCellStyle22.ForeColor = System.Drawing.Color.DeepSkyBlue;
			dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.Fault_Codes_Grid.DefaultCellStyle = dataGridViewCellStyle22;
			this.Fault_Codes_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Fault_Codes_Grid.GridColor = System.Drawing.Color.Black;
			this.Fault_Codes_Grid.Location = new System.Drawing.Point(3, 16);
			this.Fault_Codes_Grid.MultiSelect = false;
			this.Fault_Codes_Grid.Name = "Fault_Codes_Grid";
			this.Fault_Codes_Grid.ReadOnly = true;
			dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Fault_Codes_Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
			this.Fault_Codes_Grid.RowHeadersVisible = false;
			this.Fault_Codes_Grid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
			this.Fault_Codes_Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Fault_Codes_Grid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
			this.Fault_Codes_Grid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
			this.Fault_Codes_Grid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
			this.Fault_Codes_Grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Fault_Codes_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Fault_Codes_Grid.Size = new System.Drawing.Size(1299, 560);
			this.Fault_Codes_Grid.TabIndex = 42;

			this.dataGridViewTextBoxColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn17.HeaderText = "Fault Code Real ID";
			this.dataGridViewTextBoxColumn17.MaxInputLength = 100;
			this.dataGridViewTextBoxColumn17.MinimumWidth = 250;
			this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
			this.dataGridViewTextBoxColumn17.ReadOnly = true;
			this.dataGridViewTextBoxColumn17.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewTextBoxColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn17.ToolTipText = "The Fault Code Real Id Like It Recieved From Canbus";

			this.dataGridViewTextBoxColumn21.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn21.HeaderText = "Fault Code Description";
			this.dataGridViewTextBoxColumn21.MinimumWidth = 250;
			this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
			this.dataGridViewTextBoxColumn21.ReadOnly = true;
			this.dataGridViewTextBoxColumn21.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewTextBoxColumn21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn21.ToolTipText = "The Fault Code Description According To Fault Code Data";

			this.dataGridViewTextBoxColumn22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn22.HeaderText = "Fault Code Status";
			this.dataGridViewTextBoxColumn22.MaxInputLength = 100;
			this.dataGridViewTextBoxColumn22.MinimumWidth = 250;
			this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
			this.dataGridViewTextBoxColumn22.ReadOnly = true;
			this.dataGridViewTextBoxColumn22.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewTextBoxColumn22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn22.ToolTipText = "The DTC Status(Added Or Removed)";

			this.dataGridViewTextBoxColumn32.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn32.HeaderText = "Last Update Time";
			this.dataGridViewTextBoxColumn32.MinimumWidth = 250;
			this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
			this.dataGridViewTextBoxColumn32.ReadOnly = true;
			this.dataGridViewTextBoxColumn32.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewTextBoxColumn32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn32.ToolTipText = "The Fault Code Update Time";

			this.Total_Fault_Codes_Count_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Total_Fault_Codes_Count_Label.AutoSize = true;
			this.Total_Fault_Codes_Count_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Total_Fault_Codes_Count_Label.ForeColor = System.Drawing.Color.Lime;
			this.Total_Fault_Codes_Count_Label.Location = new System.Drawing.Point(1079, 30);
			this.Total_Fault_Codes_Count_Label.Name = "Total_Fault_Codes_Count_Label";
			this.Total_Fault_Codes_Count_Label.Size = new System.Drawing.Size(15, 16);
			this.Total_Fault_Codes_Count_Label.TabIndex = 94;
			this.Total_Fault_Codes_Count_Label.Text = "0";

			this.Page_Profiles.BackColor = System.Drawing.Color.Gray;
			this.Page_Profiles.Controls.Add(this.splitContainer5);
			this.Page_Profiles.Location = new System.Drawing.Point(4, 22);
			this.Page_Profiles.Name = "Page_Profiles";
			this.Page_Profiles.Padding = new System.Windows.Forms.Padding(3);
			this.Page_Profiles.Size = new System.Drawing.Size(1318, 642);
			this.Page_Profiles.TabIndex = 10;
			this.Page_Profiles.Text = "Zaltazo Profiles";

			this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer5.Location = new System.Drawing.Point(3, 3);
			this.splitContainer5.Name = "splitContainer5";
			this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer5.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
			this.splitContainer5.Panel1.Controls.Add(this.groupBox7);
			this.splitContainer5.Panel1.Controls.Add(this.groupBox26);
			this.splitContainer5.Panel1.Controls.Add(this.Update_Profile_Button);
			this.splitContainer5.Panel1.Controls.Add(this.Create_New_Profile_Button);
			this.splitContainer5.Panel1.Controls.Add(this.Load_Profile_Data_Button);
			this.splitContainer5.Panel1.Controls.Add(this.Refresh_Zaltazo_Server_Button);
			this.splitContainer5.Panel1.Controls.Add(this.Disconnect_From_Zaltazo_Server_Button);
			this.splitContainer5.Panel1.Controls.Add(this.Zaltazo_User_Connected_Label);
			this.splitContainer5.Panel1.Controls.Add(this.Connect_To_Zaltazo_Server_Button);
			this.splitContainer5.Panel2.Controls.Add(this.groupBox24);
			this.splitContainer5.Size = new System.Drawing.Size(1312, 636);
			this.splitContainer5.SplitterDistance = 171;
			this.splitContainer5.SplitterWidth = 2;
			this.splitContainer5.TabIndex = 61;
			this.splitContainer5.TabStop = false;

			this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.groupBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
			this.groupBox7.Controls.Add(this.Browse_Config_JSON_File_Button);
			this.groupBox7.Controls.Add(this.JASON_Path_TextBox);
			this.groupBox7.Controls.Add(this.JASON_File_Radio_Button);
			this.groupBox7.Controls.Add(this.App_Config_Radio_Button);
			this.groupBox7.ForeColor = System.Drawing.Color.DeepSkyBlue;
			this.groupBox7.Location = new System.Drawing.Point(249, 10);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(770, 40);
			this.groupBox7.TabIndex = 96;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Configuration Source";

			this.Browse_Config_JSON_File_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Browse_Config_JSON_File_Button.BackColor = System.Drawing.Color.DimGray;
			this.Browse_Config_JSON_File_Button.FlatAppearance.BorderSize = 0;
			this.Browse_Config_JSON_File_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Browse_Config_JSON_File_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Browse_Config_JSON_File_Button.Location = new System.Drawing.Point(718, 11);
			this.Browse_Config_JSON_File_Button.Name = "Browse_Config_JSON_File_Button";
			this.Browse_Config_JSON_File_Button.Size = new System.Drawing.Size(44, 23);
			this.Browse_Config_JSON_File_Button.TabIndex = 3;
			this.Browse_Config_JSON_File_Button.Text = "...";
			this.Browse_Config_JSON_File_Button.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.Browse_Config_JSON_File_Button.UseVisualStyleBackColor = false;
			this.Browse_Config_JSON_File_Button.Click += new System.EventHandler(this.On_Browse_Config_JSON_File_Button_Click);

			this.JASON_Path_TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.JASON_Path_TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
			this.JASON_Path_TextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.JASON_Path_TextBox.ForeColor = System.Drawing.Color.Lime;
			this.JASON_Path_TextBox.Location = new System.Drawing.Point(252, 12);
			this.JASON_Path_TextBox.Name = "JASON_Path_TextBox";
			this.JASON_Path_TextBox.Size = new System.Drawing.Size(463, 20);
			this.JASON_Path_TextBox.TabIndex = 2;
			this.JASON_Path_TextBox.TabStop = false;

			this.JASON_File_Radio_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.JASON_File_Radio_Button.AutoSize = true;
			this.JASON_File_Radio_Button.Location = new System.Drawing.Point(173, 14);
			this.JASON_File_Radio_Button.Name = "JASON_File_Radio_Button";
			this.JASON_File_Radio_Button.Size = new System.Drawing.Size(75, 17);
			this.JASON_File_Radio_Button.TabIndex = 1;
			this.JASON_File_Radio_Button.Text = "JSON File:";
			this.JASON_File_Radio_Button.UseVisualStyleBackColor = true;

			this.App_Config_Radio_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.App_Config_Radio_Button.AutoSize = true;
			this.App_Config_Radio_Button.Checked = true;
			this.App_Config_Radio_Button.Location = new System.Drawing.Point(6, 14);
			this.App_Config_Radio_Button.Name = "App_Config_Radio_Button";
			this.App_Config_Radio_Button.Size = new System.Drawing.Size(117, 17);
			this.App_Config_Radio_Button.TabIndex = 0;
			this.App_Config_Radio_Button.TabStop = true;
			this.App_Config_Radio_Button.Text = "App.config (default)";
			this.App_Config_Radio_Button.UseVisualStyleBackColor = true;
			this.App_Config_Radio_Button.CheckedChanged += new System.EventHandler(this.On_App_Config_Radio_Button_Check_Changed);

			this.groupBox26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
			this.groupBox26.Controls.Add(this.groupBox28);
			this.groupBox26.Controls.Add(this.groupBox27);
			this.groupBox26.Controls.Add(this.groupBox25);
			this.groupBox26.Controls.Add(this.groupBox23);
			this.groupBox26.Controls.Add(this.groupBox22);
			this.groupBox26.Controls.Add(this.groupBox21);
			this.groupBox26.Controls.Add(this.groupBox20);
			this.groupBox26.Controls.Add(this.groupBox19);
			this.groupBox26.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.groupBox26.ForeColor = System.Drawing.Color.DeepSkyBlue;
			this.groupBox26.Location = new System.Drawing.Point(0, 97);
			this.groupBox26.Name = "groupBox26";
			this.groupBox26.Size = new System.Drawing.Size(1312, 74);
			this.groupBox26.TabIndex = 95;
			this.groupBox26.TabStop = false;
			this.groupBox26.Text = "Current Active Profile";

			this.groupBox28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
			this.groupBox28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
			this.groupBox28.Controls.Add(this.Current_Active_Profile__Profile_Status__TextBox);
			this.groupBox28.ForeColor = System.Drawing.Color.DeepSkyBlue;
			this.groupBox28.Location = new System.Drawing.Point(795, 22);
			this.groupBox28.Name = "groupBox28";
			this.groupBox28.Size = new System.Drawing.Size(119, 41);
			this.groupBox28.TabIndex = 96;
			this.groupBox28.TabStop = false;
			this.groupBox28.Text = "Status";

			this.Current_Active_Profile__Profile_Status__TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
			this.Current_Active_Profile__Profile_Status__TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Current_Active_Profile__Profile_Status__TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Current_Active_Profile__Profile_Status__TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Current_Active_Profile__Profile_Status__TextBox.ForeColor = System.Drawing.Color.Lime;
			this.Current_Active_Profile__Profile_Status__TextBox.Location = new System.Drawing.Point(3, 18);
			this.Current_Active_Profile__Profile_Status__TextBox.Name = "Current_Active_Profile__Profile_Status__TextBox";
			this.Current_Active_Profile__Profile_Status__TextBox.ReadOnly = true;
			this.Current_Active_Profile__Profile_Status__TextBox.Size = new System.Drawing.Size(113, 15);
			this.Current_Active_Profile__Profile_Status__TextBox.TabIndex = 0;
			this.Current_Active_Profile__Profile_Status__TextBox.TabStop = false;
			this.Current_Active_Profile__Profile_Status__TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			this.groupBox27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
			this.groupBox27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
			this.groupBox27.Controls.Add(this.Current_Active_Profile__Profile_Comments__TextBox);
			this.groupBox27.ForeColor = System.Drawing.Color.DeepSkyBlue;
			this.groupBox27.Location = new System.Drawing.Point(920, 22);
			this.groupBox27.Name = "groupBox27";
			this.groupBox27.Size = new System.Drawing.Size(356, 41);
			this.groupBox27.TabIndex = 95;
			this.groupBox27.TabStop = false;
			this.groupBox27.Text = "Comments";

			this.Current_Active_Profile__Profile_Comments__TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
			this.Current_Active_Profile__Profile_Comments__TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Current_Active_Profile__Profile_Comments__TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Current_Active_Profile__Profile_Comments__TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Current_Active_Profile__Profile_Comments__TextBox.ForeColor = System.Drawing.Color.Lime;
			this.Current_Active_Profile__Profile_Comments__TextBox.Location = new System.Drawing.Point(3, 18);
			this.Current_Active_Profile__Profile_Comments__TextBox.Name = "Current_Active_Profile__Profile_Comments__TextBox";
			this.Current_Active_Profile__Profile_Comments__TextBox.ReadOnly = true;
			this.Current_Active_Profile__Profile_Comments__TextBox.Size = new System.Drawing.Size(350, 15);
			this.Current_Active_Profile__Profile_Comments__TextBox.TabIndex = 0;
			this.Current_Active_Profile__Profile_Comments__TextBox.TabStop = false;
			this.Current_Active_Profile__Profile_Comments__TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			this.groupBox25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
			this.groupBox25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
			this.groupBox25.Controls.Add(this.Current_Active_Profile__Profile_To_Year__TextBox);
			this.groupBox25.ForeColor = System.Drawing.Color.DeepSkyBlue;
			this.groupBox25.Location = new System.Drawing.Point(670, 22);
			this.groupBox25.Name = "groupBox25";
			this.groupBox25.Size = new System.Drawing.Size(119, 41);
			this.groupBox25.TabIndex = 94;
			this.groupBox25.TabStop = false;
			this.groupBox25.Text = "To Year";

			this.Current_Active_Profile__Profile_To_Year__TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
			this.Current_Active_Profile__Profile_To_Year__TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Current_Active_Profile__Profile_To_Year__TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Current_Active_Profile__Profile_To_Year__TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Current_Active_Profile__Profile_To_Year__TextBox.ForeColor = System.Drawing.Color.Lime;
			this.Current_Active_Profile__Profile_To_Year__TextBox.Location = new System.Drawing.Point(3, 18);
			this.Current_Active_Profile__Profile_To_Year__TextBox.Name = "Current_Active_Profile__Profile_To_Year__TextBox";
			this.Current_Active_Profile__Profile_To_Year__TextBox.ReadOnly = true;
			this.Current_Active_Profile__Profile_To_Year__TextBox.Size = new System.Drawing.Size(113, 15);
			this.Current_Active_Profile__Profile_To_Year__TextBox.TabIndex = 0;
			this.Current_Active_Profile__Profile_To_Year__TextBox.TabStop = false;
			this.Current_Active_Profile__Profile_To_Year__TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			this.groupBox23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
			this.groupBox23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
			this.groupBox23.Controls.Add(this.Current_Active_Profile__Profile_From_Year__TextBox);
			this.groupBox23.ForeColor = System.Drawing.Color.DeepSkyBlue;
			this.groupBox23.Location = new System.Drawing.Point(545, 22);
			this.groupBox23.Name = "groupBox23";
			this.groupBox23.Size = new System.Drawing.Size(119, 41);
			this.groupBox23.TabIndex = 93;
			this.groupBox23.TabStop = false;
			this.groupBox23.Text = "From Year";

			this.Current_Active_Profile__Profile_From_Year__TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
			this.Current_Active_Profile__Profile_From_Year__TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Current_Active_Profile__Profile_From_Year__TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Current_Active_Profile__Profile_From_Year__TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Current_Active_Profile__Profile_From_Year__TextBox.ForeColor = System.Drawing.Color.Lime;
			this.Current_Active_Profile__Profile_From_Year__TextBox.Location = new System.Drawing.Point(3, 18);
			this.Current_Active_Profile__Profile_From_Year__TextBox.Name = "Current_Active_Profile__Profile_From_Year__TextBox";
			this.Current_Active_Profile__Profile_From_Year__TextBox.ReadOnly = true;
			this.Current_Active_Profile__Profile_From_Year__TextBox.Size = new System.Drawing.Size(113, 15);
			this.Current_Active_Profile__Profile_From_Year__TextBox.TabIndex = 0;
			this.Current_Active_Profile__Profile_From_Year__TextBox.TabStop = false;
			this.Current_Active_Profile__Profile_From_Year__TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			this.groupBox22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
			this.groupBox22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
			this.groupBox22.Controls.Add(this.Current_Active_Profile__Profile_Model__TextBox);
			this.groupBox22.ForeColor = System.Drawing.Color.DeepSkyBlue;
			this.groupBox22.Location = new System.Drawing.Point(420, 22);
			this.groupBox22.Name = "groupBox22";
			this.groupBox22.Size = new System.Drawing.Size(119, 41);
			this.groupBox22.TabIndex = 92;
			this.groupBox22.TabStop = false;
			this.groupBox22.Text = "Model";

			this.Current_Active_Profile__Profile_Model__TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
			this.Current_Active_Profile__Profile_Model__TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Current_Active_Profile__Profile_Model__TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Current_Active_Profile__Profile_Model__TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Current_Active_Profile__Profile_Model__TextBox.ForeColor = System.Drawing.Color.Lime;
			this.Current_Active_Profile__Profile_Model__TextBox.Location = new System.Drawing.Point(3, 18);
			this.Current_Active_Profile__Profile_Model__TextBox.Name = "Current_Active_Profile__Profile_Model__TextBox";
			this.Current_Active_Profile__Profile_Model__TextBox.ReadOnly = true;
			this.Current_Active_Profile__Profile_Model__TextBox.Size = new System.Drawing.Size(113, 15);
			this.Current_Active_Profile__Profile_Model__TextBox.TabIndex = 0;
			this.Current_Active_Profile__Profile_Model__TextBox.TabStop = false;
			this.Current_Active_Profile__Profile_Model__TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			this.groupBox21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
			this.groupBox21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
			this.groupBox21.Controls.Add(this.Current_Active_Profile__Profile_Make__TextBox);
			this.groupBox21.ForeColor = System.Drawing.Color.DeepSkyBlue;
			this.groupBox21.Location = new System.Drawing.Point(295, 22);
			this.groupBox21.Name = "groupBox21";
			this.groupBox21.Size = new System.Drawing.Size(119, 41);
			this.groupBox21.TabIndex = 91;
			this.groupBox21.TabStop = false;
			this.groupBox21.Text = "Make";

			this.Current_Active_Profile__Profile_Make__TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
			this.Current_Active_Profile__Profile_Make__TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Current_Active_Profile__Profile_Make__TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Current_Active_Profile__Profile_Make__TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Current_Active_Profile__Profile_Make__TextBox.ForeColor = System.Drawing.Color.Lime;
			this.Current_Active_Profile__Profile_Make__TextBox.Location = new System.Drawing.Point(3, 18);
			this.Current_Active_Profile__Profile_Make__TextBox.Name = "Current_Active_Profile__Profile_Make__TextBox";
			this.Current_Active_Profile__Profile_Make__TextBox.ReadOnly = true;
			this.Current_Active_Profile__Profile_Make__TextBox.Size = new System.Drawing.Size(113, 15);
			this.Current_Active_Profile__Profile_Make__TextBox.TabIndex = 0;
			this.Current_Active_Profile__Profile_Make__TextBox.TabStop = false;
			this.Current_Active_Profile__Profile_Make__TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			this.groupBox20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
			this.groupBox20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
			this.groupBox20.Controls.Add(this.Current_Active_Profile__Profile_Type__TextBox);
			this.groupBox20.ForeColor = System.Drawing.Color.DeepSkyBlue;
			this.groupBox20.Location = new System.Drawing.Point(170, 22);
			this.groupBox20.Name = "groupBox20";
			this.groupBox20.Size = new System.Drawing.Size(119, 41);
			this.groupBox20.TabIndex = 90;
			this.groupBox20.TabStop = false;
			this.groupBox20.Text = "Profile Type";

			this.Current_Active_Profile__Profile_Type__TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
			this.Current_Active_Profile__Profile_Type__TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Current_Active_Profile__Profile_Type__TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Current_Active_Profile__Profile_Type__TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Current_Active_Profile__Profile_Type__TextBox.ForeColor = System.Drawing.Color.Lime;
			this.Current_Active_Profile__Profile_Type__TextBox.Location = new System.Drawing.Point(3, 18);
			this.Current_Active_Profile__Profile_Type__TextBox.Name = "Current_Active_Profile__Profile_Type__TextBox";
			this.Current_Active_Profile__Profile_Type__TextBox.ReadOnly = true;
			this.Current_Active_Profile__Profile_Type__TextBox.Size = new System.Drawing.Size(113, 15);
			this.Current_Active_Profile__Profile_Type__TextBox.TabIndex = 0;
			this.Current_Active_Profile__Profile_Type__TextBox.TabStop = false;
			this.Current_Active_Profile__Profile_Type__TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			this.groupBox19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
			this.groupBox19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
			this.groupBox19.Controls.Add(this.Current_Active_Profile__Profile_ID__TextBox);
			this.groupBox19.ForeColor = System.Drawing.Color.DeepSkyBlue;
			this.groupBox19.Location = new System.Drawing.Point(45, 22);
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.Size = new System.Drawing.Size(119, 41);
			this.groupBox19.TabIndex = 89;
			this.groupBox19.TabStop = false;
			this.groupBox19.Text = "Profile ID";

			this.Current_Active_Profile__Profile_ID__TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(70)))));
			this.Current_Active_Profile__Profile_ID__TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Current_Active_Profile__Profile_ID__TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Current_Active_Profile__Profile_ID__TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Current_Active_Profile__Profile_ID__TextBox.ForeColor = System.Drawing.Color.Lime;
			this.Current_Active_Profile__Profile_ID__TextBox.Location = new System.Drawing.Point(3, 18);
			this.Current_Active_Profile__Profile_ID__TextBox.Name = "Current_Active_Profile__Profile_ID__TextBox";
			this.Current_Active_Profile__Profile_ID__TextBox.ReadOnly = true;
			this.Current_Active_Profile__Profile_ID__TextBox.Size = new System.Drawing.Size(113, 15);
			this.Current_Active_Profile__Profile_ID__TextBox.TabIndex = 0;
			this.Current_Active_Profile__Profile_ID__TextBox.TabStop = false;
			this.Current_Active_Profile__Profile_ID__TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

			this.Update_Profile_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Update_Profile_Button.AutoSize = true;
			this.Update_Profile_Button.BackColor = System.Drawing.Color.DimGray;
			this.Update_Profile_Button.Enabled = false;
			this.Update_Profile_Button.FlatAppearance.BorderSize = 0;
			this.Update_Profile_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Update_Profile_Button.ForeColor = System.Drawing.Color.White;
			this.Update_Profile_Button.Image = ((System.Drawing.Image)(resources.GetObject("Update_Profile_Button.Image")));
			this.Update_Profile_Button.Location = new System.Drawing.Point(894, 56);
			this.Update_Profile_Button.Name = "Update_Profile_Button";
			this.Update_Profile_Button.Size = new System.Drawing.Size(125, 35);
			this.Update_Profile_Button.TabIndex = 88;
			this.Update_Profile_Button.TabStop = false;
			this.Update_Profile_Button.Text = "Update Profile";
			this.Update_Profile_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Update_Profile_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Update_Profile_Button.UseCompatibleTextRendering = true;
			this.Update_Profile_Button.UseVisualStyleBackColor = false;
			this.Update_Profile_Button.Click += new System.EventHandler(this.Update_Profile_Button_Click);

			this.Create_New_Profile_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Create_New_Profile_Button.AutoSize = true;
			this.Create_New_Profile_Button.BackColor = System.Drawing.Color.DimGray;
			this.Create_New_Profile_Button.Enabled = false;
			this.Create_New_Profile_Button.FlatAppearance.BorderSize = 0;
			this.Create_New_Profile_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Create_New_Profile_Button.ForeColor = System.Drawing.Color.White;
			this.Create_New_Profile_Button.Image = ((System.Drawing.Image)(resources.GetObject("Create_New_Profile_Button.Image")));
			this.Create_New_Profile_Button.Location = new System.Drawing.Point(765, 56);
			this.Create_New_Profile_Button.Name = "Create_New_Profile_Button";
			this.Create_New_Profile_Button.Size = new System.Drawing.Size(125, 35);
			this.Create_New_Profile_Button.TabIndex = 87;
			this.Create_New_Profile_Button.TabStop = false;
			this.Create_New_Profile_Button.Text = "Create New Profile";
			this.Create_New_Profile_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Create_New_Profile_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Create_New_Profile_Button.UseCompatibleTextRendering = true;
			this.Create_New_Profile_Button.UseVisualStyleBackColor = false;
			this.Create_New_Profile_Button.Click += new System.EventHandler(this.Create_New_Profile_Button_Click);

			this.Load_Profile_Data_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Load_Profile_Data_Button.AutoSize = true;
			this.Load_Profile_Data_Button.BackColor = System.Drawing.Color.DimGray;
			this.Load_Profile_Data_Button.Enabled = false;
			this.Load_Profile_Data_Button.FlatAppearance.BorderSize = 0;
			this.Load_Profile_Data_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Load_Profile_Data_Button.ForeColor = System.Drawing.Color.White;
			this.Load_Profile_Data_Button.Image = ((System.Drawing.Image)(resources.GetObject("Load_Profile_Data_Button.Image")));
			this.Load_Profile_Data_Button.Location = new System.Drawing.Point(636, 56);
			this.Load_Profile_Data_Button.Name = "Load_Profile_Data_Button";
			this.Load_Profile_Data_Button.Size = new System.Drawing.Size(125, 35);
			this.Load_Profile_Data_Button.TabIndex = 86;
			this.Load_Profile_Data_Button.TabStop = false;
			this.Load_Profile_Data_Button.Text = "Load Profile";
			this.Load_Profile_Data_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Load_Profile_Data_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Load_Profile_Data_Button.UseCompatibleTextRendering = true;
			this.Load_Profile_Data_Button.UseVisualStyleBackColor = false;
			this.Load_Profile_Data_Button.Click += new System.EventHandler(this.On_Load_Profile_Data_Button_Click);

			this.Refresh_Zaltazo_Server_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Refresh_Zaltazo_Server_Button.AutoSize = true;
			this.Refresh_Zaltazo_Server_Button.BackColor = System.Drawing.Color.DimGray;
			this.Refresh_Zaltazo_Server_Button.Enabled = false;
			this.Refresh_Zaltazo_Server_Button.FlatAppearance.BorderSize = 0;
			this.Refresh_Zaltazo_Server_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Refresh_Zaltazo_Server_Button.ForeColor = System.Drawing.Color.White;
			this.Refresh_Zaltazo_Server_Button.Image = ((System.Drawing.Image)(resources.GetObject("Refresh_Zaltazo_Server_Button.Image")));
			this.Refresh_Zaltazo_Server_Button.Location = new System.Drawing.Point(507, 56);
			this.Refresh_Zaltazo_Server_Button.Name = "Refresh_Zaltazo_Server_Button";
			this.Refresh_Zaltazo_Server_Button.Size = new System.Drawing.Size(125, 35);
			this.Refresh_Zaltazo_Server_Button.TabIndex = 85;
			this.Refresh_Zaltazo_Server_Button.TabStop = false;
			this.Refresh_Zaltazo_Server_Button.Text = "Refresh";
			this.Refresh_Zaltazo_Server_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Refresh_Zaltazo_Server_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Refresh_Zaltazo_Server_Button.UseCompatibleTextRendering = true;
			this.Refresh_Zaltazo_Server_Button.UseVisualStyleBackColor = false;
			this.Refresh_Zaltazo_Server_Button.Click += new System.EventHandler(this.On_Refresh_Zaltazo_Server_Button_Click);

			this.Disconnect_From_Zaltazo_Server_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Disconnect_From_Zaltazo_Server_Button.AutoSize = true;
			this.Disconnect_From_Zaltazo_Server_Button.BackColor = System.Drawing.Color.DimGray;
			this.Disconnect_From_Zaltazo_Server_Button.Enabled = false;
			this.Disconnect_From_Zaltazo_Server_Button.FlatAppearance.BorderSize = 0;
			this.Disconnect_From_Zaltazo_Server_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Disconnect_From_Zaltazo_Server_Button.ForeColor = System.Drawing.Color.White;
			this.Disconnect_From_Zaltazo_Server_Button.Image = ((System.Drawing.Image)(resources.GetObject("Disconnect_From_Zaltazo_Server_Button.Image")));
			this.Disconnect_From_Zaltazo_Server_Button.Location = new System.Drawing.Point(378, 56);
			this.Disconnect_From_Zaltazo_Server_Button.Name = "Disconnect_From_Zaltazo_Server_Button";
			this.Disconnect_From_Zaltazo_Server_Button.Size = new System.Drawing.Size(125, 35);
			this.Disconnect_From_Zaltazo_Server_Button.TabIndex = 84;
			this.Disconnect_From_Zaltazo_Server_Button.TabStop = false;
			this.Disconnect_From_Zaltazo_Server_Button.Text = "Disconnect";
			this.Disconnect_From_Zaltazo_Server_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Disconnect_From_Zaltazo_Server_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Disconnect_From_Zaltazo_Server_Button.UseCompatibleTextRendering = true;
			this.Disconnect_From_Zaltazo_Server_Button.UseVisualStyleBackColor = false;
			this.Disconnect_From_Zaltazo_Server_Button.Click += new System.EventHandler(this.On_Disconnect_From_Zaltazo_Server_Button_Click);

			this.Zaltazo_User_Connected_Label.AutoSize = true;
			this.Zaltazo_User_Connected_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Zaltazo_User_Connected_Label.ForeColor = System.Drawing.Color.Lime;
			this.Zaltazo_User_Connected_Label.Location = new System.Drawing.Point(3, 14);
			this.Zaltazo_User_Connected_Label.Name = "Zaltazo_User_Connected_Label";
			this.Zaltazo_User_Connected_Label.Size = new System.Drawing.Size(0, 16);
			this.Zaltazo_User_Connected_Label.TabIndex = 83;

			this.Connect_To_Zaltazo_Server_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Connect_To_Zaltazo_Server_Button.AutoSize = true;
			this.Connect_To_Zaltazo_Server_Button.BackColor = System.Drawing.Color.DimGray;
			this.Connect_To_Zaltazo_Server_Button.FlatAppearance.BorderSize = 0;
			this.Connect_To_Zaltazo_Server_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Connect_To_Zaltazo_Server_Button.ForeColor = System.Drawing.Color.White;
			this.Connect_To_Zaltazo_Server_Button.Image = ((System.Drawing.Image)(resources.GetObject("Connect_To_Zaltazo_Server_Button.Image")));
			this.Connect_To_Zaltazo_Server_Button.Location = new System.Drawing.Point(249, 56);
			this.Connect_To_Zaltazo_Server_Button.Name = "Connect_To_Zaltazo_Server_Button";
			this.Connect_To_Zaltazo_Server_Button.Size = new System.Drawing.Size(125, 35);
			this.Connect_To_Zaltazo_Server_Button.TabIndex = 82;
			this.Connect_To_Zaltazo_Server_Button.TabStop = false;
			this.Connect_To_Zaltazo_Server_Button.Text = "Connect...";
			this.Connect_To_Zaltazo_Server_Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Connect_To_Zaltazo_Server_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Connect_To_Zaltazo_Server_Button.UseCompatibleTextRendering = true;
			this.Connect_To_Zaltazo_Server_Button.UseVisualStyleBackColor = false;
			this.Connect_To_Zaltazo_Server_Button.Click += new System.EventHandler(this.On_Connect_To_Zaltazo_Server_Button_Click);

			this.groupBox24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
			this.groupBox24.Controls.Add(this.splitContainer6);
			this.groupBox24.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox24.ForeColor = System.Drawing.Color.DeepSkyBlue;
			this.groupBox24.Location = new System.Drawing.Point(0, 0);
			this.groupBox24.Name = "groupBox24";
			this.groupBox24.Size = new System.Drawing.Size(1312, 463);
			this.groupBox24.TabIndex = 60;
			this.groupBox24.TabStop = false;
			this.groupBox24.Text = "Profiles";

			this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer6.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer6.IsSplitterFixed = true;
			this.splitContainer6.Location = new System.Drawing.Point(3, 16);
			this.splitContainer6.Name = "splitContainer6";
			this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer6.Panel1.Controls.Add(this.Search_Panel);
			this.splitContainer6.Panel2.Controls.Add(this.Profiles_Grid);
			this.splitContainer6.Size = new System.Drawing.Size(1306, 444);
			this.splitContainer6.SplitterDistance = 25;
			this.splitContainer6.TabIndex = 3;
		}
		#endregion
		#endregion
	}
}
