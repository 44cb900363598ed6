/*
 * Turns device data into on-screen histograms and firmware upgrade frames for a Windows Forms
 * monitor. Histogram_GUI_User_Control takes a HistogramDetails object, builds a grid with one
 * extra Total column and one extra Total Count row, refreshes its values and exports them as CSV
 * lines. Incoming_Message_Parser reads one comma-separated log line, first filling its header
 * fields and then decoding the payload after a fixed comma count into Binary_Result_List.
 * Version_Upgrade_Manager loads an INI version file (a ".ncr" file is first DES-decrypted into a
 * temporary copy), builds every numeric block into a framed byte array, and later serves those
 * frames and progress percentages by section name. CancelableComboBox and DialogHelper are small
 * UI helpers for vetoing a selection change and centering a dialog.
 */
using Zaltazo.Erm.Auth;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.PerformanceData;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Contexts;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;
using System.Windows.Forms;


namespace IDATA_Plus_Monitor
{
    public class HistogramParameter
    {
        public ushort Parameter_ID;
        public string Parameter_Name;

        public HistogramParameter()
        {
            Parameter_ID = 0;
            Parameter_Name = "Unknown Parameter Name";
        }
    }

    /// <summary>
    /// One histogram column: its total count plus the latest value of each related parameter, in
    /// the same order as the histogram's parameter list, because value i is written to grid row i +
    /// 1.
    /// </summary>
    public class HistogramColumn
    {
        public byte Column_ID;
        public int Column_Total_Count;
        public List<int> Column_Parameters_Last_Values;

        public HistogramColumn()
        {
            Column_ID = 0;
            Column_Total_Count = 0;
            Column_Parameters_Last_Values = new List<int>();
        }
    }

    /// <summary>
    /// The grid control sizes itself from the counts of the two lists, not from
    /// Histogram_Total_Columns or Histogram_Total_Params, so the lists must hold the real data.
    /// </summary>
    public class HistogramDetails
    {
        public ushort Histogram_ID;
        public string Histogram_Name;
        public byte Histogram_Total_Columns;
        public byte Histogram_Total_Params;
        public List<HistogramParameter> Histogram_Related_Params_List;
        public List<HistogramColumn> Histogram_Columns_List;
        public int Histogram_Report_Message_Type;

        public HistogramDetails()
        {
            Histogram_ID = 0;
            Histogram_Name = "Unknown Histogram Name";
            Histogram_Total_Columns = 0;
            Histogram_Total_Params = 0;
            Histogram_Related_Params_List = new List<HistogramParameter>();
            Histogram_Columns_List = new List<HistogramColumn>();
            // Update_Histogram_Values treats 409 as an ignition-off report in orange; every other
            // value, this default included, is shown as a periodic report in purple.
            Histogram_Report_Message_Type = 408;
        }
    }

    public class Process_Message_Result
    {
        public int Message_Result;
        public string Text_Result;
        public Process_Message_Result()
        {
            Message_Result = 0;
            Text_Result = "";
        }
    }

    /// <summary>
    /// Block_Data keeps the hex text read from the INI file and Block_Data_Array the framed bytes
    /// built from it by ConvertToDataArray.
    /// </summary>
    public class Version_Upgrade_Block_Data_Object
    {
        public ushort Block_ID;
        public string Block_Data;
        public byte[] Block_Data_Array;

        public Version_Upgrade_Block_Data_Object(ushort _Block_ID, string _Block_Data, byte[] _Block_Data_Array)
        {
            Block_ID = _Block_ID;
            Block_Data = _Block_Data;
            Block_Data_Array = _Block_Data_Array;
        }
    }

    /// <summary>
    /// Minimal_Value and Maximal_Value are the lowest and highest numeric block keys of the
    /// section, as filled by Get_Section_Data; the 0xFFFD information block never affects them.
    /// </summary>
    public class Version_Upgrade_Section_Data_Object
    {
        public string Section_Name;
        public ushort Minimal_Value;
        public ushort Maximal_Value;
        public List<Version_Upgrade_Block_Data_Object> Data_Blocks_List;

        public Version_Upgrade_Section_Data_Object(string _Section_Name)
        {
            Section_Name = _Section_Name;
            Minimal_Value = 0;
            Maximal_Value = 0;
            Data_Blocks_List = new List<Version_Upgrade_Block_Data_Object>();
        }

        /// <summary>
        /// Clamps the block into the section range, then returns how far it still is from the top
        /// as a percentage: with range 10..110, block 60 gives (110 - 60) * 100 / 100 = 50, and
        /// block 5 is clamped to 10, giving 100.
        /// </summary>
        public float Calculate_Progress_Percentage(int BlockID)
        {
            if (BlockID < Minimal_Value)
                BlockID = Minimal_Value;

            if (BlockID > Maximal_Value)
                BlockID = Maximal_Value;

            return (float)((Maximal_Value - BlockID) * 100.0) / (Maximal_Value - Minimal_Value);
        }
    }


    public static class DialogHelper
    {
        // Shows the form given like a dialog, but centers the dialog in the form provided
        public static DialogResult ShowCentered(this Form dialog, IWin32Window owner)
        {
            Form parentForm = owner as Form;

            if (parentForm != null)
            {
                dialog.StartPosition = FormStartPosition.Manual;

                // The position is set in Load, when the dialog already has its final Width and
                // Height, so the centering uses its real size.
                dialog.Load += (s, e) =>
                {
                    dialog.Location = new Point(
                        parentForm.Location.X + (parentForm.Width - dialog.Width) / 2,
                        parentForm.Location.Y + (parentForm.Height - dialog.Height) / 2
                    );
                };
            }
            // When owner is not a Form, no handler is attached and the dialog opens at its own
            // StartPosition.
            return dialog.ShowDialog(owner);
        }
    }

    /// <summary>
    /// A combo box that raises SelectionChanging before a new index is accepted; a handler that
    /// sets Cancel puts the old index back, and SelectedIndexChanged then never fires for that
    /// change.
    /// </summary>
    public class CancelableComboBox : ComboBox
    {
        public event EventHandler<CancelEventArgs> SelectionChanging;
        /// <summary>
        /// Index last accepted; -1 means no item was selected.
        /// </summary>
        private int _previousIndex = -1;

        public CancelableComboBox()
        {
            _previousIndex = this.SelectedIndex;

        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // Cancel below sets the old index back, which comes here again: raise nothing for it.
            if (this.SelectedIndex == _previousIndex)
                return;
            // With no SelectionChanging subscriber, every change is accepted.
            if (SelectionChanging != null)
            {
                CancelEventArgs args = new CancelEventArgs();
                SelectionChanging(this, args);
                if (args.Cancel)
                {
                    // Setting SelectedIndex here calls this method again; that call returns at
                    // once because the index now equals _previousIndex.
                    base.BeginUpdate();
                    this.SelectedIndex = _previousIndex;
                    base.EndUpdate();
                    return;
                }
            }

            // Update _previousIndex and process the event normally
            _previousIndex = this.SelectedIndex;
            // Only accepted changes reach base subscribers.
            base.OnSelectedIndexChanged(e);

        }
    }

    /// <summary>
    /// Shows one histogram as a read-only grid, with the histogram name, update time and report
    /// kind in a label above it and the back color marking the report kind.
    /// </summary>
    public class Histogram_GUI_User_Control : UserControl
    {
        public HistogramDetails Histogram_Details;

        private IContainer components;
        private DataGridView Grid;
        private Panel GridPanel;
        private Label Histogram_Name_Label;

        public Histogram_GUI_User_Control(HistogramDetails Details, string Histogram_Values_Update_Time)
        {
            InitializeComponent();

            Histogram_Details = Details;
            Build_Object_According_To_Settings(Histogram_Values_Update_Time);
        }

        private void Build_Object_According_To_Settings(string Histogram_Values_Update_Time)
        {
            if (Histogram_Details != null)
            {
                #region Build Grid

                // One extra column for the row totals and one extra row (row 0) for the column
                // Total Count values; for 3 columns and 2 parameters the grid is 4 by 3.
                Grid.ColumnCount = Histogram_Details.Histogram_Columns_List.Count + 1;
                Grid.RowCount = Histogram_Details.Histogram_Related_Params_List.Count + 1;
                Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                Grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
                Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                for (int i = 0; i < Histogram_Details.Histogram_Columns_List.Count; i++)
                    Grid.Columns[i].HeaderText = "Column # " + i;

                // The last column is always the Total column that Update_Histogram_Totals fills.
                Grid.Columns[Grid.Columns.Count - 1].HeaderText = " Total";
                Grid.Rows[0].HeaderCell.Value = "Total Count";

                for (int i = 0; i < Histogram_Details.Histogram_Related_Params_List.Count; i++)
                    Grid.Rows[i + 1].HeaderCell.Value = Histogram_Details.Histogram_Related_Params_List[i].Parameter_Name;

                Size gridSize = new Size();
                Size objectSize = new Size();

                // The height is all rows at the first row's height plus the header; the width
                // counts ColumnCount + 1 column widths plus the row header, so 3 histogram columns
                // give 5 widths.
                gridSize.Height = Grid.RowCount * Grid.Rows[0].Height + Grid.ColumnHeadersHeight;
                gridSize.Width = (Grid.ColumnCount + 1) * Grid.Columns[0].Width + Grid.Columns[0].HeaderCell.Size.Width;
                Grid.Size = gridSize;
                GridPanel.Size = gridSize;

                objectSize = gridSize;
                // The extra 25 pixels leave room for the name label above the grid.
                objectSize.Height = objectSize.Height + 25;
                Size = objectSize;

                // InitializeComponent puts the grid at Y 30, so this moves it to (0, 25), under
                // the label.
                Grid.Location = new Point(0, Grid.Top - 5);

                Histogram_Name_Label.Location = new Point(3, 8);

                // The first values are shown through the same path as later updates.
                Update_Histogram_Values(Histogram_Details, Histogram_Values_Update_Time);

                #endregion
            }
        }

        /// <summary>
        /// Writes a new set of values into the existing grid and returns false, changing nothing,
        /// when Histogram is null or its column or parameter count differs from the shape built at
        /// construction.
        /// </summary>
        public bool Update_Histogram_Values(HistogramDetails Histogram, string Histogram_Values_Update_Time)
        {
            if (Histogram != null)
            {
                if (Histogram.Histogram_Columns_List.Count == (Grid.ColumnCount - 1) && Histogram.Histogram_Related_Params_List.Count == (Grid.RowCount - 1))
                {
                    for (int j = 0; j < Histogram.Histogram_Columns_List.Count; j++)
                    {
                        Grid[j, 0].Value = Histogram.Histogram_Columns_List[j].Column_Total_Count.ToString();
                        // The inner bound is each column's own value count; a shorter list leaves
                        // the rows below it unchanged.
                        for (int i = 0; i < Histogram.Histogram_Columns_List[j].Column_Parameters_Last_Values.Count; i++)
                        {
                            Grid[j, i + 1].Value = Histogram.Histogram_Columns_List[j].Column_Parameters_Last_Values[i].ToString();
                        }
                    }

                    if (Histogram.Histogram_Report_Message_Type == 409)
                    {
                        // The name always comes from the Histogram_Details held since
                        // construction, not from the Histogram argument.
                        Histogram_Name_Label.Text = Histogram_Details.Histogram_Name + "    Last Update Time: " + Histogram_Values_Update_Time + " Ignition Off Report";
                        this.BackColor = Color.Orange;
                    }
                    else
                    {
                        Histogram_Name_Label.Text = Histogram_Details.Histogram_Name + "    Last Update Time: " + Histogram_Values_Update_Time + " Periodic Report";
                        this.BackColor = Color.Purple;
                    }

                    // Totals are recomputed only after all new cell values are in place.
                    Update_Histogram_Totals();

                    return true;
                }
                return false;
            }
            return false;
        }


        /// <summary>
        /// Returns the grid as CSV lines: a header line that starts with an empty cell for the
        /// row-header column, then one line per row starting with its header text; every line ends
        /// with a comma, so 2 columns give ",Column # 0,Column # 1, Total,".
        /// </summary>
        public List<string> Get_Object_To_Save_To_File()
        {
            List<string> CSV_Lines = new List<string>();

            string Header_Row = ",";
            string Row_Values = "";

            for (int j = 0; j < Grid.ColumnCount; j++)
                Header_Row += Grid.Columns[j].HeaderText + ",";

            CSV_Lines.Add(Header_Row);
            for (int i = 0; i < Grid.RowCount; i++)
            {
                // A null header or cell value becomes an empty field instead of throwing.
                Row_Values = Grid.Rows[i].HeaderCell.Value?.ToString() + ",";
                for (int j = 0; j < Grid.ColumnCount; j++)
                {
                    Row_Values += Grid[j, i].Value?.ToString() + ",";
                }
                CSV_Lines.Add(Row_Values);
            }

            return CSV_Lines;
        }

        /// <summary>
        /// Writes, for every row, the sum of all cells left of the Total column into that column.
        /// </summary>
        private void Update_Histogram_Totals()
        {
            int Current_Row_Total_Value = 0;

            for (int row = 0; row < Grid.RowCount; row++)
            {
                Current_Row_Total_Value = 0;
                for (int column = 0; column < Grid.ColumnCount - 1; column++)
                {
                    try
                    {
                        // Convert.ToInt32 gives 0 for a null cell, and a text it cannot parse
                        // throws and is skipped, so a row of "3", "4" and "" totals 7.
                        Current_Row_Total_Value += Convert.ToInt32(Grid[column, row].Value);
                    }
                    catch (Exception) { }
                }
                Grid[Grid.ColumnCount - 1, row].Value = Current_Row_Total_Value.ToString();
            }
        }

        private void On_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposing the control also disposes its child controls.
        /// </summary>
        public void Close_Object()
        {
            this.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls: a read-only grid without scroll bars and a bold label, both inside
        /// a panel that fills the control.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            this.Grid = new DataGridView();
            this.GridPanel = new Panel();
            this.Histogram_Name_Label = new Label();
            ((ISupportInitialize)this.Grid).BeginInit();
            this.GridPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.AllowUserToResizeColumns = false;
            this.Grid.AllowUserToResizeRows = false;
            alternatingRowsStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            this.Grid.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.Grid.BackgroundColor = Color.White;
            this.Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.GridColor = SystemColors.ActiveCaption;
            this.Grid.Location = new Point(35, 30);
            this.Grid.MultiSelect = false;
            this.Grid.Name = "Grid";
            this.Grid.ReadOnly = true;
            this.Grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            rowsStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            rowsStyle.SelectionBackColor = Color.FromArgb(245, 182, 182);
            rowsStyle.SelectionForeColor = Color.BlueViolet;
            this.Grid.RowsDefaultCellStyle = rowsStyle;
            this.Grid.ScrollBars = ScrollBars.None;
            this.Grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.Grid.Size = new Size(54, 25);
            this.Grid.TabIndex = 0;
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.Grid);
            this.GridPanel.Controls.Add(this.Histogram_Name_Label);
            this.GridPanel.Dock = DockStyle.Fill;
            this.GridPanel.Location = new Point(0, 0);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new Size(128, 94);
            this.GridPanel.TabIndex = 33;
            this.GridPanel.Text = "Rule Result";
            // 
            // Histogram_Name_Label
            // 
            this.Histogram_Name_Label.Anchor = AnchorStyles.Top;
            this.Histogram_Name_Label.AutoSize = true;
            this.Histogram_Name_Label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.Histogram_Name_Label.ForeColor = Color.AntiqueWhite;
            this.Histogram_Name_Label.Location = new Point(-231, 0);
            this.Histogram_Name_Label.Name = "Histogram_Name_Label";
            this.Histogram_Name_Label.Size = new Size(39, 16);
            this.Histogram_Name_Label.TabIndex = 31;
            this.Histogram_Name_Label.Text = "0000";
            // 
            // Histogram_GUI_User_Control
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Purple;
            this.Controls.Add(this.GridPanel);
            this.Name = "Histogram_Object";
            this.Size = new Size(128, 94);
            this.Load += new EventHandler(this.On_Load);
            ((ISupportInitialize)this.Grid).EndInit();
            this.GridPanel.ResumeLayout(false);
            this.GridPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Holds the header fields and decoded payload of the last log line passed to it; every parse
    /// overwrites the public fields.
    /// </summary>
    public class Incoming_Message_Parser
    {
        /// <summary>
        /// Nonzero means the payload bytes are copied raw; zero means they are hex text, two
        /// characters per byte.
        /// </summary>
        public byte Is_Binary_Message;
        public byte Is_Last_Message;
        public byte Message_Number;
        public ushort Configuration_ID;
        public int Current_Message_Type;
        /// <summary>
        /// The decoded payload bytes, cleared at the start of each successful payload parse.
        /// </summary>
        public List<byte> Binary_Result_List;

        public Incoming_Message_Parser()
        {
            Is_Binary_Message = 0;
            Is_Last_Message = 0;
            Message_Number = 0;
            Configuration_ID = 0;
            Current_Message_Type = 0;
            Binary_Result_List = new List<byte>();
        }

        #region PARSE LOGFILE

        /// <summary>
        /// Splits the line on commas; with the protocol flag set, fields 2 to 6 hold message type,
        /// binary flag, last flag, message number and configuration ID, and otherwise fields 1 to 4
        /// hold the four flags while the type comes from Global_Functions. Any conversion error
        /// returns false.
        /// </summary>
        public bool Parse_Message_From_Log_File(List<byte> Incoming_Data_Buffer, bool Zaltazo_Protocol)
        {
            try
            {
                // The split is used only for the header fields; the payload is located by counting
                // commas in the raw bytes.
                string[] Incoming_Message_Array_String = Encoding.ASCII.GetString(Incoming_Data_Buffer.ToArray()).Trim().Split(',');

                if (Zaltazo_Protocol)   //new protocol include message type in the message
                {
                    // Fewer than 7 fields means the header is incomplete, so nothing is parsed.
                    if (Incoming_Message_Array_String.Length < 7)
                        return false;

                    Current_Message_Type = Convert.ToUInt16(Incoming_Message_Array_String[2]);
                    Is_Binary_Message = Convert.ToByte(Incoming_Message_Array_String[3]);
                    Is_Last_Message = Convert.ToByte(Incoming_Message_Array_String[4]);
                    Message_Number = Convert.ToByte(Incoming_Message_Array_String[5]);
                    Configuration_ID = Convert.ToUInt16(Incoming_Message_Array_String[6]);

                    // True tells the payload parser that the first payload byte (or first two hex
                    // characters) is the message type and must be skipped.
                    return Try_To_Parse_Message(Incoming_Data_Buffer, true, Zaltazo_Protocol);
                }
                else
                {
                    if (Incoming_Message_Array_String.Length < 6)
                        return false;

                    Current_Message_Type = Global_Functions.Get_Message_Type_From_Data_Buffer(Incoming_Data_Buffer);
                    Is_Binary_Message = Convert.ToByte(Incoming_Message_Array_String[1]);
                    Is_Last_Message = Convert.ToByte(Incoming_Message_Array_String[2]);
                    Message_Number = Convert.ToByte(Incoming_Message_Array_String[3]);
                    Configuration_ID = Convert.ToUInt16(Incoming_Message_Array_String[4]);

                    return Try_To_Parse_Message(Incoming_Data_Buffer, true, Zaltazo_Protocol);
                }
            }
            catch
            {

            }

            return false;
        }

        /// <summary>
        /// Returns true and fills the header fields only when the line's message type equals
        /// Message_Type; on a mismatch or a conversion error the fields stay as they were and the
        /// payload is not touched.
        /// </summary>
        public bool Check_If_Message_Is_Match(int Message_Type, List<byte> Incoming_Data_Buffer, bool Zaltazo_Protocol)
        {
            try
            {
                string[] Incoming_Message_Array_String = Encoding.ASCII.GetString(Incoming_Data_Buffer.ToArray()).Trim().Split(',');

                if (Zaltazo_Protocol)
                {
                    if (Incoming_Message_Array_String.Length >= 7)
                    {
                        if (Convert.ToUInt16(Incoming_Message_Array_String[2]) == Message_Type)
                        {
                            Is_Binary_Message = Convert.ToByte(Incoming_Message_Array_String[3]);
                            Is_Last_Message = Convert.ToByte(Incoming_Message_Array_String[4]);
                            Message_Number = Convert.ToByte(Incoming_Message_Array_String[5]);
                            Configuration_ID = Convert.ToUInt16(Incoming_Message_Array_String[6]);
                            Current_Message_Type = Message_Type;
                            return true;
                        }
                    }
                }
                else
                {
                    if (Incoming_Message_Array_String.Length >= 6)
                    {
                        if (Global_Functions.Get_Message_Type_From_Data_Buffer(Incoming_Data_Buffer) == Message_Type)
                        {
                            Is_Binary_Message = Convert.ToByte(Incoming_Message_Array_String[1]);
                            Is_Last_Message = Convert.ToByte(Incoming_Message_Array_String[2]);
                            Message_Number = Convert.ToByte(Incoming_Message_Array_String[3]);
                            Configuration_ID = Convert.ToUInt16(Incoming_Message_Array_String[4]);
                            Current_Message_Type = Message_Type;
                            return true;
                        }
                    }
                }
            }
            catch
            {

            }
            return false;
        }

        /// <summary>
        /// Decodes everything from the payload start to the end of the buffer into
        /// Binary_Result_List; returns false when there are not enough commas or nothing follows
        /// the payload start.
        /// </summary>
        public bool Try_To_Parse_Message(List<byte> Incoming_Data_Buffer, bool Have_Message_Type_Inside_Binary_Data, bool Zaltazo_Protocol)
        {
            int Data_Start_Index = Get_Start_Of_Data_Position(Incoming_Data_Buffer, Have_Message_Type_Inside_Binary_Data, Zaltazo_Protocol);
            if (Data_Start_Index != -1)
            {
                if (Data_Start_Index < Incoming_Data_Buffer.Count)
                {
                    UInt16 Binary_Byte = 0;
                    Binary_Result_List.Clear();

                    int Index = Data_Start_Index;
                    while (Index < Incoming_Data_Buffer.Count)
                    {
                        if (Is_Binary_Message != 0)             //message sent not encoded
                            Binary_Result_List.Add(Incoming_Data_Buffer[Index++]);
                        else
                        {
                            // The first character's nibble value fills the high four bits and the
                            // second's the low four, so each pair of hex characters becomes one
                            // byte.
                            Binary_Byte = (byte)(Global_Functions.Hex_To_Nibble(Incoming_Data_Buffer[Index++]) << 4);
                            Binary_Byte |= Global_Functions.Hex_To_Nibble(Incoming_Data_Buffer[Index++]);
                            Binary_Result_List.Add((byte)Binary_Byte);
                        }

                    }
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the index of the first payload byte: the position after the 7th comma with the
        /// protocol flag set, after the 5th comma otherwise, or -1 when the buffer has fewer
        /// commas.
        /// </summary>
        private int Get_Start_Of_Data_Position(List<byte> Incoming_Data_Buffer, bool Have_Message_Type_Inside_Binary_Data, bool Zaltazo_Protocol)
        {
            int Current_Comma_Number = 0;
            int Data_Start_Comma_Number = 0;

            if (Zaltazo_Protocol)
                Data_Start_Comma_Number = 7;
            else
                Data_Start_Comma_Number = 5;

            for (int i = 0; i < Incoming_Data_Buffer.Count; i++)
            {
                // 0x2C is the ASCII comma.
                if (Incoming_Data_Buffer[i] == 0x2C)
                {
                    Current_Comma_Number++;
                    if (Current_Comma_Number >= Data_Start_Comma_Number)
                    {
                        // In hex text mode, i + 3 skips the two characters of the message type; in
                        // binary mode, i + 2 skips one byte.
                        if (Have_Message_Type_Inside_Binary_Data)
                        {
                            if (Is_Binary_Message != 0)
                                return i + 2;  //first byte will be the message type
                            else
                                return i + 3;  //first two bytes will be the message type
                        }
                        else
                            return i + 1;
                    }
                }
            }
            return -1;
        }

        #endregion PARSE LOGFILE
    }

    /// <summary>
    /// Loads all sections of a version file into memory and serves block frames and progress values
    /// by section name; reading uses the Win32 profile (INI) functions.
    /// </summary>
    public class Version_Upgrade_Manager
    {
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString, int nSize, string lpFileName);
        [DllImport("kernel32.dll")]
        private static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);
        /// <summary>
        /// The ANSI entry point is used, so the returned names are decoded with Encoding.Default.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileSectionNamesA")]
        private static extern int GetPrivateProfileSectionNames(byte[] lpszReturnBuffer, int nSize, string lpFileName);
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileSection(string lpAppName, byte[] lpReturnString, int nSize, string lpFileName);

        public List<Version_Upgrade_Section_Data_Object> Sections_Data_List;
        /// <summary>
        /// Set only when the file was opened, decrypted if needed, and at least one valid section
        /// was read; otherwise it stays false.
        /// </summary>
        public bool Is_File_Valid;

        /// <summary>
        /// Any failure is swallowed by the catch, leaving Is_File_Valid false.
        /// </summary>
        public Version_Upgrade_Manager(string Original_File_Path)
        {
            string Version_File_To_Parse = "";
            bool Temp_File_Created = false;
            Sections_Data_List = new List<Version_Upgrade_Section_Data_Object>();

            try
            {
                if (Check_If_File_Is_Encrypted(Original_File_Path))
                {
                    // Decrypt_File returns "" on failure, which makes the File.Exists check below
                    // fail.
                    Version_File_To_Parse = Decrypt_File(Original_File_Path);
                    Temp_File_Created = true;
                }
                else
                {
                    Version_File_To_Parse = Original_File_Path;
                    Temp_File_Created = false;
                }

                if (File.Exists(Version_File_To_Parse))
                {
                    if (Update_Object_Data(Version_File_To_Parse))
                    {
                        // The decrypted temporary copy is deleted only after a successful parse.
                        if (Temp_File_Created)
                            File.Delete(Version_File_To_Parse);

                        Is_File_Valid = true;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the stored frame for the block in the named section; 0xFFFF returns the single
        /// byte 1, and an unknown section or block returns a frame of 256 0xFF bytes for that block
        /// number.
        /// </summary>
        public byte[] Get_Block_Data(UInt16 BlockID, string Section_Name)
        {
            for (int i = 0; i < Sections_Data_List.Count; i++)
            {
                if (Sections_Data_List[i].Section_Name == Section_Name)
                {
                    if (BlockID == 0xFFFF)
                        return new byte[1] { 1 };

                    for (int j = 0; j < Sections_Data_List[i].Data_Blocks_List.Count; j++)
                    {
                        if (BlockID == Sections_Data_List[i].Data_Blocks_List[j].Block_ID)
                            return Sections_Data_List[i].Data_Blocks_List[j].Block_Data_Array;
                    }
                }
            }
            // For block 5 this is a 262-byte frame whose length byte is 0 and whose checksum is (5
            // + 256 * 255) % 256 = 5.
            return ConvertToDataArray(BlockID, Get_Empty_Block_Data());
        }

        /// <summary>
        /// Returns null instead of an empty list when no sections were loaded.
        /// </summary>
        public List<string> Get_Sections_Names_List()
        {
            try
            {
                List<string> Versions_Names_List = new List<string>();

                for (int i = 0; i < Sections_Data_List.Count; i++)
                {
                    Versions_Names_List.Add(Sections_Data_List[i].Section_Name);
                }

                if (Versions_Names_List.Count > 0)
                    return Versions_Names_List;
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Same clamped percentage as the section object; Is_FD_Device turns it into the completed
        /// share, so with range 10..110 block 35 gives 75, or 25 for an FD device. An unknown
        /// section gives 0.
        /// </summary>
        public float Calculate_Progress_Percentage(UInt16 BlockID, string Section_Name, bool Is_FD_Device)
        {
            for (int i = 0; i < Sections_Data_List.Count; i++)
            {
                if (Sections_Data_List[i].Section_Name == Section_Name)
                {
                    if (BlockID < Sections_Data_List[i].Minimal_Value)
                        BlockID = Sections_Data_List[i].Minimal_Value;

                    if (BlockID > Sections_Data_List[i].Maximal_Value)
                        BlockID = Sections_Data_List[i].Maximal_Value;

                    float Result = 0;
                    Result = (float)((Sections_Data_List[i].Maximal_Value - BlockID) * 100.0) / (Sections_Data_List[i].Maximal_Value - Sections_Data_List[i].Minimal_Value);

                    if (Is_FD_Device)
                        Result = 100 - Result;

                    return Result;
                }
            }
            return 0f;
        }

        /// <summary>
        /// Reads every section and keeps only those Get_Section_Data accepts; true means at least
        /// one was kept.
        /// </summary>
        private bool Update_Object_Data(string Original_File_Path)
        {
            try
            {
                List<string> Sections_List = Get_Sections_List(Original_File_Path);

                if (Sections_List != null)
                {
                    if (Sections_List.Count > 0)
                    {
                        for (int i = 0; i < Sections_List.Count; i++)
                        {
                            Version_Upgrade_Section_Data_Object Current_Section_Data = Get_Section_Data(Original_File_Path, Sections_List[i]);
                            if (Current_Section_Data != null)
                            {
                                Sections_Data_List.Add(Current_Section_Data);
                            }
                        }

                        if (Sections_Data_List.Count > 0)
                            return true;
                    }
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Builds one section: the 0xFFFD information block first, then one frame for each key that
        /// is a decimal number, while tracking the lowest and highest block number.
        /// </summary>
        private Version_Upgrade_Section_Data_Object Get_Section_Data(string INI_Path, string Section_Name)
        {
            Version_Upgrade_Section_Data_Object Current_Section_Data = new Version_Upgrade_Section_Data_Object(Section_Name);

            List<string> Section_Keys = Get_Section_Keys(INI_Path, Section_Name);

            bool First_Block_Read = false;
            string Block_Value = "";
            ushort Block_Code_Value = 0;

            if (Section_Keys != null && Section_Keys.Count > 0)
            {
                // This block is added before the loop, so it is always the first in the list, and
                // it never changes Minimal_Value or Maximal_Value.
                Block_Code_Value = 0xFFFD;  //each version will have a special block at FFFD containing the blocks and version information
                Block_Value = Prepere_Block_Information_Data(Section_Name, INI_Path);
                Current_Section_Data.Data_Blocks_List.Add(new Version_Upgrade_Block_Data_Object(Block_Code_Value, Block_Value, ConvertToDataArray(Block_Code_Value, Block_Value)));

                for (int i = 0; i < Section_Keys.Count; i++)
                {
                    try
                    {
                        // Keys such as Blocks, CRC or HardwareID are not decimal numbers, so
                        // Convert.ToUInt16 throws and the catch skips them.
                        Block_Code_Value = Convert.ToUInt16(Section_Keys[i]);
                        Block_Value = IniReadValue(INI_Path, Section_Name, Section_Keys[i], "");

                        Current_Section_Data.Data_Blocks_List.Add(new Version_Upgrade_Block_Data_Object(Block_Code_Value, Block_Value, ConvertToDataArray(Block_Code_Value, Block_Value)));

                        if (!First_Block_Read)
                        {
                            Current_Section_Data.Minimal_Value = Block_Code_Value;
                            Current_Section_Data.Maximal_Value = Block_Code_Value;
                            First_Block_Read = true;
                        }
                        else
                        {
                            if (Block_Code_Value < Current_Section_Data.Minimal_Value)
                                Current_Section_Data.Minimal_Value = Block_Code_Value;

                            if (Block_Code_Value > Current_Section_Data.Maximal_Value)
                                Current_Section_Data.Maximal_Value = Block_Code_Value;
                        }
                    }
                    catch { }
                }

                if (Current_Section_Data.Data_Blocks_List.Count > 0)
                {
                    // A section needs at least two different numeric block numbers, which also
                    // keeps the progress division away from zero.
                    if (Current_Section_Data.Minimal_Value != Current_Section_Data.Maximal_Value)
                    {
                        Current_Section_Data.Section_Name = Section_Name;
                        return Current_Section_Data;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Joins the Blocks text, the CRC text and the HardwareID as four hex digits, each only
        /// when present; HardwareID 18 adds "0012".
        /// </summary>
        private string Prepere_Block_Information_Data(string Section_Name, string IniPath)
        {
            string Result = "";

            int nSize = 5000;
            // A buffer of 10 holds at most 9 CRC characters after the terminating null.
            int CRC_Size = 10;

            StringBuilder Blocks_Text = new StringBuilder(nSize);
            StringBuilder CRC_Text = new StringBuilder(CRC_Size);


            if (GetPrivateProfileString(Section_Name, "Blocks", "", Blocks_Text, nSize, IniPath) != 0)
                Result += Blocks_Text.ToString();

            if (GetPrivateProfileString(Section_Name, "CRC", "", CRC_Text, CRC_Size, IniPath) != 0)
                Result += CRC_Text.ToString();


            int HW_ID = GetPrivateProfileInt(Section_Name, "HardwareID", 0, IniPath);

            if (HW_ID > 0)
                Result += HW_ID.ToString("X4");

            return Result;
        }

        /// <summary>
        /// The buffer is sized to the file length, which is at least the size of all section names
        /// the file can contain; the null-separated result is split and empty entries dropped.
        /// </summary>
        private List<string> Get_Sections_List(string iniFile)
        {
            try
            {
                List<string> Sections_List = new List<string>();

                FileInfo info = new FileInfo(iniFile);
                long ByteSize = info.Length;

                byte[] ReturnString = new byte[ByteSize];
                int ret = GetPrivateProfileSectionNames(ReturnString, (int)ByteSize, iniFile);
                string[] result = System.Text.Encoding.Default.GetString(ReturnString, 0, ret).Split('\0');

                for (int i = 0; i < result.Length; i++)
                {
                    if (result[i] != "")
                        Sections_List.Add(result[i]);
                }

                if (Sections_List.Count > 0)
                    return Sections_List;
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Returns only the key names of the section; an entry with no '=' makes Substring throw,
        /// and the catch then returns null for the whole section.
        /// </summary>
        private List<string> Get_Section_Keys(string iniFile, string Section)
        {
            try
            {
                FileInfo info = new FileInfo(iniFile);
                long ByteSize = info.Length;

                List<string> Section_Text_List = new List<string>();
                byte[] ReturnString = new byte[ByteSize];
                int ret = GetPrivateProfileSection(Section, ReturnString, (int)ByteSize, iniFile);
                string[] result = System.Text.Encoding.Default.GetString(ReturnString, 0, ret).Split('\0');

                for (int i = 0; i < result.Length; i++)
                {
                    if (result[i] != "")
                    {
                        Section_Text_List.Add(result[i].Substring(0, result[i].IndexOf("=")));
                    }
                }

                if (Section_Text_List.Count > 0)
                    return Section_Text_List;
            }
            catch { }
            return null;
        }

        private bool Check_If_File_Is_Encrypted(string Original_File_Path)
        {
            // Path.GetExtension includes the dot, so the first four characters are compared
            // case-insensitively.
            if (string.Compare(Path.GetExtension(Original_File_Path), 0, ".ncr", 0, 4, StringComparison.OrdinalIgnoreCase) == 0)   // Version file is encrypted, need to be erased after parse
                return true;

            return false;
        }

        /// <summary>
        /// Decrypts the file into a fixed temporary path and returns that path, or "" on any
        /// failure; each call overwrites the previous temporary file.
        /// </summary>
        private string Decrypt_File(string Original_File_Path)
        {
            try
            {
                string sInputFilename = Original_File_Path;
                string sOutputFilename = Path.GetTempPath() + "\\TempVersion.INI";
                string sPassword = "CHANGEME";

                // Key and IV both come from the same ASCII string, and DES needs 8 bytes for each.
                DESCryptoServiceProvider DES = new DESCryptoServiceProvider();

                //A 64 bit key and IV is required for this provider.
                //Set secret key For DES algorithm.
                DES.Key = ASCIIEncoding.ASCII.GetBytes(sPassword);
                //Set initialization vector.
                DES.IV = ASCIIEncoding.ASCII.GetBytes(sPassword);

                //Create a file stream to read the encrypted file back.
                FileStream fsread = new FileStream(sInputFilename, FileMode.Open, FileAccess.Read);
                //Create a DES decryptor from the DES instance.
                ICryptoTransform desdecrypt = DES.CreateDecryptor();

                //Create crypto stream set to read and do a 
                //DES decryption transform on incoming bytes.
                CryptoStream cryptostreamDecr = new CryptoStream(fsread, desdecrypt, CryptoStreamMode.Read);

                //Write the decrypted contents to the temporary file.
                StreamWriter fsDecrypted = new StreamWriter(sOutputFilename);
                StreamReader fsRead = new StreamReader(cryptostreamDecr);
                fsDecrypted.Write(fsRead.ReadToEnd());
                fsDecrypted.Flush();
                fsDecrypted.Close();
                fsread.Close();
                cryptostreamDecr.Close();

                return sOutputFilename;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Builds a frame: 0x7B, two bytes of block number, one length byte, the data bytes, a
        /// checksum byte and 0x7D. For block 0xFFFD with data "0A0B", sData is "FFFD020A0B", bytes
        /// FF FD 02 0A 0B sum to 531, and 531 % 256 = 0x13, giving 7B FF FD 02 0A 0B 13 7D.
        /// </summary>
        public byte[] ConvertToDataArray(Int32 Block, String HexData)
        {
            byte[] Result = new byte[((HexData.Length) / 2) + 6];
            int i = 0;
            int j = 0;
            int iSum = 0;
            int iLen = HexData.Length / 2;

            String sBlock = IntToHex(Block, 4);
            // The length is stored modulo 256, so 256 data bytes give a length byte of 0.
            String sLen = IntToHex((iLen % 256), 2);

            String sData = sBlock + sLen + HexData;

            Result[0] = 0x7B;
            // The loop covers the block number, the length and the data (iLen + 3 bytes), and the
            // checksum is taken over all of them.
            for (; i < (iLen + 3); i++)
            {
                j = Convert.ToInt16(sData.Substring(i * 2, 2), 16);
                Result[i + 1] = (byte)j;

                iSum += j;
            };

            Result[(iLen + 4)] = (byte)(iSum % 256);
            Result[(iLen + 5)] = 0x7D;

            return Result;
        }

        /// <summary>
        /// Left-pads the uppercase hex text with zeros up to Digits characters, so (5, 4) gives
        /// "0005"; longer values are not cut.
        /// </summary>
        public String IntToHex(Int32 Value, Int32 Digits)
        {
            String S = Value.ToString("X");
            while (S.Length < Digits)
                S = "0" + S;

            return S;
        }

        /// <summary>
        /// Returns the value text, or the all-0xFF block text when the key is missing or its value
        /// is empty, since the call then copies 0 characters.
        /// </summary>
        private string IniReadValue(string Original_File_Path, string Section, string Key, string Default)
        {

            string STmp = "";
            StringBuilder temp = new StringBuilder(600);

            if (GetPrivateProfileString(Section, Key, Default, temp, 600, Original_File_Path) != 0)
            {
                STmp = temp.ToString();
            }
            else
            {
                STmp = Get_Empty_Block_Data();
            }

            return STmp;

        }

        /// <summary>
        /// 256 pairs of "FF", that is 512 characters that decode to 256 bytes of 0xFF.
        /// </summary>
        private string Get_Empty_Block_Data()
        {
            string Result = "";
            for (int i = 0; i < 256; i++)
            {
                Result += "FF";
            }
            return Result;
        }
    }
}
