/*
 * Loads a saved event log into the monitor's grids and histogram panel, and switches the main
 * form's controls between a busy state and a connected state. The open-log handler clears every
 * view, then reads the file line by line. Logs_Parser turns each accepted line into an event ID, a
 * byte payload and a date string, and the event ID picks which grid the payload's records go to.
 * One payload can hold several records, read in turn by Global_Functions readers that advance a
 * shared position. Exceptions are counted per line, and a message box sums up the result at the
 * end.
 */
using System;
using System.Windows.Forms;

namespace IDATA_Plus_Monitor {
    public partial class Main_Form_Dlg {
        /// <summary>
        /// Sets up Open_File_Dlg afresh on each click, so its title, filter and starting name are
        /// always those for an event log; filter index 1 selects the *.Txt entry.
        /// </summary>
        private void On_Open_Events_Log_File_Button_Click(object sender, System.EventArgs e) {
            Open_File_Dlg.Title = "Open Event Log File";
            Open_File_Dlg.DefaultExt = "Txt";
            Open_File_Dlg.Filter = "Event Log File (*.Txt)|*.Txt|Log Files (*.log)|*.log";
            Open_File_Dlg.FilterIndex = 1;
            Open_File_Dlg.FileName = "*.Txt";

            // If the dialog is cancelled, all grids and histograms stay as they were; everything
            // below runs only after a file is chosen.
            if (Open_File_Dlg.ShowDialog() == DialogResult.OK) {
                // Every view and counter label is emptied before reading, so the file's content
                // replaces what was shown instead of adding to it.
                Clear_All_Histogram_Objects_From_GUI();

                Parameters_Events_Grid.Rows.Clear();
                Simple_Events_Grid.Rows.Clear();
                Rules_Events_Grid.Rows.Clear();
                Fault_Codes_Grid.Rows.Clear();

                Total_Histograms_Event_Count_Label.Text = "0";
                Total_Parameters_Event_Count_Label.Text = "0";
                Total_Rules_Event_Count_Label.Text = "0";
                Total_Fault_Codes_Count_Label.Text = "0";

                // The failed count counts lines whose processing threw. The valid count counts
                // individual records handled, so one line can add several to it.
                int Total_Failed_Events_Count = 0;
                int Total_Valid_Events_Procced_Count = 0;

                // The file is read from its start, and lines are handled in file order, so for
                // merged rows the last matching event in the file wins.
                System.IO.StreamReader Log_File_Stream_Reader = new System.IO.StreamReader(Open_File_Dlg.FileName);
                Logs_Parser Events_Log_File_Parser = new Logs_Parser();
                Log_File_Stream_Reader.BaseStream.Position = 0;
                while (Log_File_Stream_Reader.EndOfStream == false) {
                    // These locals are reset for every line; Event_Params_List is filled through
                    // the ref argument of Get_Event_From_Log_File.
                    int Event_Id = 0;
                    string Event_Tm_Date = "";
                    String Log_Line = Log_File_Stream_Reader.ReadLine();
                    System.Collections.Generic.List<Byte> Event_Params_List = null;

                    // Lines the parser rejects are skipped without being counted as valid or
                    // failed. IS_ZALTAZO() is passed to both parser calls, so both read the line
                    // under the same setting.
                    if (Events_Log_File_Parser.Get_Event_From_Log_File(Log_Line, ref Event_Params_List, ref Event_Id, IS_ZALTAZO())) {

                        Event_Tm_Date = Events_Log_File_Parser.Get_Event_Real_Date_And_Time(Log_Line, IS_ZALTAZO());
                        // An exception anywhere in one line's payload counts that line once as
                        // failed, and the loop moves on to the next line. Records from that line
                        // already placed in a grid stay there.
                        try {
                            // Rule events: the payload is a run of records, each a rule ID, an
                            // event ID, a rule time and a counter, read in that order. Accepted
                            // lines whose event ID matches none of the branches below change
                            // nothing.
                            if (Event_Id == 404) {
                                int Curr_Pos = 0;
                                // One Curr_Rule is reused for every record; each field is
                                // reassigned before use, so nothing from an earlier record reaches
                                // the grid.
                                Rule_Result_Struct Curr_Rule = new Rule_Result_Struct();
                                while (Curr_Pos < Event_Params_List.Count) {
                                    Curr_Rule.Rule_ID = Global_Functions.Get_UINT16(Event_Params_List, ref Curr_Pos);
                                    Curr_Rule.Event_ID = Global_Functions.Get_UINT16(Event_Params_List, ref Curr_Pos);
                                    Curr_Rule.Rule_Time = Global_Functions.Get_UINT32(Event_Params_List, ref Curr_Pos);
                                    Curr_Rule.Rule_Counter = Global_Functions.Get_UINT16(Event_Params_List, ref Curr_Pos);
                                    Curr_Rule.Rule_Name = Get_Rule_Name_From_Rule_ID(Curr_Rule.Rule_ID);


                                    DataGridViewRow Last_Added_Row = null;
                                    // Each rule record counts as one valid event, whether it adds
                                    // a row or updates one.
                                    Total_Valid_Events_Procced_Count++;
                                    // With Always_Add unchecked, a row that already has this rule
                                    // ID and event ID is updated in place, and only its time,
                                    // counter and date change. With it checked, every record gets
                                    // a new row.
                                    if (Always_Add_Rule_Event_CheckBox.Checked == false) {
                                        Last_Added_Row = Get_Rule_Event_Row_From_Rule_ID(Curr_Rule.Rule_ID, Curr_Rule.Event_ID);
                                    }

                                    if (Last_Added_Row == null) {
                                        int New_Event_Pos = Rules_Events_Grid.Rows.Add();
                                        DataGridViewRow New_Row = Rules_Events_Grid.Rows[New_Event_Pos];

                                        New_Row.Cells[0].Value = Curr_Rule.Rule_ID.ToString();
                                        New_Row.Cells[1].Value = Curr_Rule.Rule_Name;
                                        // The event ID is shown in hex (300 becomes "12C"), while
                                        // the rule ID stays decimal.
                                        New_Row.Cells[2].Value = Curr_Rule.Event_ID.ToString("X");
                                        New_Row.Cells[3].Value = Curr_Rule.Rule_Time.ToString();
                                        New_Row.Cells[4].Value = Curr_Rule.Rule_Counter.ToString();
                                        New_Row.Cells[5].Value = Event_Tm_Date;
                                        // Making the new row current keeps the grid selected on,
                                        // and scrolled to, the latest added row.
                                        Rules_Events_Grid.CurrentCell = Rules_Events_Grid.Rows[New_Row.Index].Cells[0];
                                        // The label shows the grid's row count, so when rows are
                                        // merged it counts distinct rows, not rule records.
                                        Total_Rules_Event_Count_Label.Text = Rules_Events_Grid.RowCount.ToString();
                                    } else {
                                        Last_Added_Row.Cells[3].Value = Curr_Rule.Rule_Time.ToString();
                                        Last_Added_Row.Cells[4].Value = Curr_Rule.Rule_Counter.ToString();
                                        Last_Added_Row.Cells[5].Value = Event_Tm_Date;
                                    }
                                }
                            } else if (Event_Id == 405 || Event_Id == 406 || Event_Id == 407 || Event_Id == 415) {
                                // Parameter events 405, 406, 407 and 415 share one layout: a
                                // parameter ID, a type byte, a size byte, then a value whose
                                // reader depends on the size.
                                Param_Result_Struct Cur_Param = new Param_Result_Struct();
                                int Curr_Pos = 0;
                                // Each pass reads one whole record, and the loop ends once
                                // Curr_Pos reaches the end of the payload.
                                while (Curr_Pos < Event_Params_List.Count) {
                                    Cur_Param.Param_ID = Global_Functions.Get_UINT16(Event_Params_List, ref Curr_Pos);
                                    Cur_Param.Param_Type = Global_Functions.Get_BYTE(Event_Params_List, ref Curr_Pos);
                                    Cur_Param.Param_Size = Global_Functions.Get_BYTE(Event_Params_List, ref Curr_Pos);
                                    Cur_Param.Param_Name = Get_Parameter_Name_From_Parameter_ID(Cur_Param.Param_ID);

                                    // Size 1 uses Get_SBYTE and size 2 uses Get_INT16. Any other
                                    // size, 0 or 3 included, uses Get_INT32, and the reader chosen
                                    // decides where the next record starts.
                                    if (Cur_Param.Param_Size == 1) {
                                        Cur_Param.Param_Last_Value = Global_Functions.Get_SBYTE(Event_Params_List, ref Curr_Pos);
                                    } else if (Cur_Param.Param_Size == 2) {
                                        Cur_Param.Param_Last_Value = Global_Functions.Get_INT16(Event_Params_List, ref Curr_Pos);
                                    } else {
                                        Cur_Param.Param_Last_Value = Global_Functions.Get_INT32(Event_Params_List, ref Curr_Pos);
                                    }

                                    DataGridViewRow Last_Added_Row = null;
                                    // The value is formatted once, at load time, by the hex check
                                    // box's state at that moment. The grid stores the string, so
                                    // changing the check box later does not reformat rows already
                                    // loaded.
                                    String Param_Value = Show_Values_In_Hex_Format.Checked ? Cur_Param.Param_Last_Value.ToString("X") : Cur_Param.Param_Last_Value.ToString();

                                    Total_Valid_Events_Procced_Count++;
                                    if (Always_Add_Parameter_Event_CheckBox.Checked == false) {
                                        // Merging here keys on the parameter ID alone. Events 405,
                                        // 406, 407, 415, 426 and 427 for one parameter therefore
                                        // all land on the same row, whose value, date, report type
                                        // and colour follow the latest event.
                                        Last_Added_Row = Get_Parameter_Event_Row_From_Parameter_ID(Cur_Param.Param_ID);
                                    }
                                    if (Last_Added_Row == null) {
                                        int New_Event_Pos = Parameters_Events_Grid.Rows.Add();
                                        Last_Added_Row = Parameters_Events_Grid.Rows[New_Event_Pos];

                                        // The parameter ID is shown in hex, and the type-name
                                        // lookup also takes IS_FD_DEVICE().
                                        Last_Added_Row.Cells[0].Value = Cur_Param.Param_ID.ToString("X");
                                        Last_Added_Row.Cells[1].Value = Cur_Param.Param_Name;
                                        Last_Added_Row.Cells[2].Value = Global_Functions.Get_Parameter_Type_Name(Cur_Param.Param_Type, IS_FD_DEVICE());
                                        Last_Added_Row.Cells[3].Value = Param_Value;
                                        Last_Added_Row.Cells[4].Value = Event_Tm_Date;
                                        // The report-type column is named from the event ID
                                        // itself, not from anything in the record.
                                        Last_Added_Row.Cells[5].Value = Global_Functions.Get_Parameter_Report_Type_Name(Event_Id);

                                        Parameters_Events_Grid.CurrentCell = Parameters_Events_Grid.Rows[Last_Added_Row.Index].Cells[0];
                                        Total_Parameters_Event_Count_Label.Text = Parameters_Events_Grid.RowCount.ToString();
                                    } else {
                                        Last_Added_Row.Cells[3].Value = Param_Value;
                                        Last_Added_Row.Cells[4].Value = Event_Tm_Date;
                                        Last_Added_Row.Cells[5].Value = Global_Functions.Get_Parameter_Report_Type_Name(Event_Id);
                                    }
                                    // Row colour is set on both paths, so a merged row always
                                    // shows the colour of the last event type written to it.
                                    Last_Added_Row.DefaultCellStyle.ForeColor = Global_Functions.Get_Parameter_Row_Color_According_To_Message_Type(Event_Id);
                                }
                            } else if (Event_Id == 426) {
                                // Event 426 payload: repeated pairs of a 16-bit ID and a 32-bit
                                // value. The ID is looked up as a parameter, and the value is
                                // shown like a parameter value.
                                int Curr_Pos = 0;
                                while (Curr_Pos < Event_Params_List.Count) {
                                    UInt16 Event_Id1 = Global_Functions.Get_UINT16(Event_Params_List, ref Curr_Pos);
                                    UInt32 Event_Id2 = Global_Functions.Get_UINT32(Event_Params_List, ref Curr_Pos);

                                    DataGridViewRow Last_Added_Row = null;
                                    // The hex setting applies here too, so a value of 255 appears
                                    // as "FF" when the box is checked and as "255" otherwise.
                                    String Param_Value = Show_Values_In_Hex_Format.Checked ? Event_Id2.ToString("X") : Event_Id2.ToString();

                                    Total_Valid_Events_Procced_Count++;
                                    if (Always_Add_Parameter_Event_CheckBox.Checked == false) {
                                        Last_Added_Row = Get_Parameter_Event_Row_From_Parameter_ID(Event_Id1);
                                    }

                                    if (Last_Added_Row == null) {
                                        int New_Event_Pos = Parameters_Events_Grid.Rows.Add();
                                        Last_Added_Row = Parameters_Events_Grid.Rows[New_Event_Pos];

                                        Last_Added_Row.Cells[0].Value = Event_Id1.ToString("X");
                                        Last_Added_Row.Cells[1].Value = Get_Parameter_Name_From_Parameter_ID(Event_Id1);
                                        // The type column is fixed to type code 12 whatever the
                                        // record holds; only the FD flag varies.
                                        if (IS_FD_DEVICE()) {
                                            Last_Added_Row.Cells[2].Value = Global_Functions.Get_Parameter_Type_Name(12, true);
                                        } else {
                                            Last_Added_Row.Cells[2].Value = Global_Functions.Get_Parameter_Type_Name(12, false);
                                        }
                                        Last_Added_Row.Cells[3].Value = Param_Value;
                                        Last_Added_Row.Cells[4].Value = Event_Tm_Date;
                                        Last_Added_Row.Cells[5].Value = Global_Functions.Get_Parameter_Report_Type_Name(426);

                                        Parameters_Events_Grid.CurrentCell = Parameters_Events_Grid.Rows[Last_Added_Row.Index].Cells[0];
                                        Total_Parameters_Event_Count_Label.Text = Parameters_Events_Grid.RowCount.ToString();
                                    } else {
                                        Last_Added_Row.Cells[3].Value = Param_Value;
                                        Last_Added_Row.Cells[4].Value = Event_Tm_Date;
                                        Last_Added_Row.Cells[5].Value = Global_Functions.Get_Parameter_Report_Type_Name(Event_Id);
                                    }

                                    Last_Added_Row.DefaultCellStyle.ForeColor = Global_Functions.Get_Parameter_Row_Color_According_To_Message_Type(426);
                                }
                            } else if (Event_Id == 427) {
                                // Event 427 uses the same pair layout and merge rule as 426. It
                                // differs only in the fixed type code 13 and in its report type
                                // and colour.
                                int Curr_Pos = 0;
                                while (Curr_Pos < Event_Params_List.Count) {
                                    UInt16 Event_Id1 = Global_Functions.Get_UINT16(Event_Params_List, ref Curr_Pos);
                                    UInt32 Event_Id2 = Global_Functions.Get_UINT32(Event_Params_List, ref Curr_Pos);

                                    DataGridViewRow Last_Added_Row = null;
                                    String Param_Value = Show_Values_In_Hex_Format.Checked ? Event_Id2.ToString("X") : Event_Id2.ToString();

                                    Total_Valid_Events_Procced_Count++;
                                    if (Always_Add_Parameter_Event_CheckBox.Checked == false) {
                                        Last_Added_Row = Get_Parameter_Event_Row_From_Parameter_ID(Event_Id1);
                                    }

                                    if (Last_Added_Row == null) {
                                        int New_Event_Pos = Parameters_Events_Grid.Rows.Add();
                                        Last_Added_Row = Parameters_Events_Grid.Rows[New_Event_Pos];

                                        Last_Added_Row.Cells[0].Value = Event_Id1.ToString("X");
                                        Last_Added_Row.Cells[1].Value = Get_Parameter_Name_From_Parameter_ID(Event_Id1);
                                        if (IS_FD_DEVICE()) {
                                            Last_Added_Row.Cells[2].Value = Global_Functions.Get_Parameter_Type_Name(13, true);
                                        } else {
                                            Last_Added_Row.Cells[2].Value = Global_Functions.Get_Parameter_Type_Name(13, false);
                                        }
                                        Last_Added_Row.Cells[3].Value = Param_Value;
                                        Last_Added_Row.Cells[4].Value = Event_Tm_Date;
                                        Last_Added_Row.Cells[5].Value = Global_Functions.Get_Parameter_Report_Type_Name(Event_Id);


                                        Parameters_Events_Grid.CurrentCell = Parameters_Events_Grid.Rows[Last_Added_Row.Index].Cells[0];
                                        Total_Parameters_Event_Count_Label.Text = Parameters_Events_Grid.RowCount.ToString();
                                    } else {
                                        Last_Added_Row.Cells[3].Value = Param_Value;
                                        Last_Added_Row.Cells[4].Value = Event_Tm_Date;
                                        Last_Added_Row.Cells[5].Value = Global_Functions.Get_Parameter_Report_Type_Name(Event_Id);
                                    }

                                    Last_Added_Row.DefaultCellStyle.ForeColor = Global_Functions.Get_Parameter_Row_Color_According_To_Message_Type(427);
                                }
                            } else if (Event_Id == 420 || Event_Id == 421 || Event_Id == 417 ||
                                     Event_Id == 428 ||
                                     Event_Id == 429 ||
                                     Event_Id == 430 ||
                                     Event_Id == 425) {
                                // For these simple events no payload is read: each event adds
                                // exactly one row with its date and report-type name and is never
                                // merged.
                                int New_Event_Pos = Simple_Events_Grid.Rows.Add();
                                DataGridViewRow New_Row = Simple_Events_Grid.Rows[New_Event_Pos];

                                New_Row.Cells[0].Value = Event_Tm_Date;
                                New_Row.Cells[1].Value = Global_Functions.Get_Parameter_Report_Type_Name(Event_Id);
                                New_Row.DefaultCellStyle.ForeColor = Global_Functions.Get_Parameter_Row_Color_According_To_Message_Type(Event_Id);
                                New_Row.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(63, 63, 70);
                                // The selection colours copy the normal colours, so a selected row
                                // looks the same as an unselected one.
                                New_Row.DefaultCellStyle.SelectionForeColor = New_Row.DefaultCellStyle.ForeColor;
                                New_Row.DefaultCellStyle.SelectionBackColor = New_Row.DefaultCellStyle.BackColor;
                                Simple_Events_Grid.CurrentCell = Simple_Events_Grid.Rows[New_Row.Index].Cells[0];
                            } else if (Event_Id == 408 ||
                                       Event_Id == 409) {
                                // Histogram events 408 and 409: each record holds an ID, a column
                                // count and a parameter count, then the parameter IDs, then for
                                // each column a total followed by one value per parameter. For 2
                                // columns and 3 parameters, that is 3 ID reads, then 2 × (1 + 3) =
                                // 8 Get_INT32 reads.
                                int Curr_Pos = 0;
                                while (Curr_Pos < Event_Params_List.Count) {
                                    // A fresh HistogramDetails per record keeps each record's
                                    // parameter and column lists separate.
                                    HistogramDetails New_Histogram = new HistogramDetails();
                                    New_Histogram.Histogram_ID = Global_Functions.Get_UINT16(Event_Params_List, ref Curr_Pos);
                                    New_Histogram.Histogram_Total_Columns = Global_Functions.Get_BYTE(Event_Params_List, ref Curr_Pos);
                                    New_Histogram.Histogram_Total_Params = Global_Functions.Get_BYTE(Event_Params_List, ref Curr_Pos);
                                    New_Histogram.Histogram_Name = Get_Histogram_Name_From_Histogram_ID(New_Histogram.Histogram_ID);

                                    int I, j;

                                    // All parameter IDs come before any column data, and each one
                                    // is named through Get_Parameter_Name_From_Parameter_ID.
                                    for (I = 0; I < New_Histogram.Histogram_Total_Params; I++) {
                                        HistogramParameter New_Param = new HistogramParameter();

                                        New_Param.Parameter_ID = Global_Functions.Get_UINT16(Event_Params_List, ref Curr_Pos);
                                        New_Param.Parameter_Name = Get_Parameter_Name_From_Parameter_ID(New_Param.Parameter_ID);
                                        New_Histogram.Histogram_Related_Params_List.Add(New_Param);
                                    }

                                    for (I = 0; I < New_Histogram.Histogram_Total_Columns; I++) {
                                        HistogramColumn New_Column = new HistogramColumn();

                                        // A column ID is just the column's position within the
                                        // record, counting from 0.
                                        New_Column.Column_ID = (byte)I;
                                        New_Column.Column_Total_Count = Global_Functions.Get_INT32(Event_Params_List, ref Curr_Pos);

                                        // Values are stored in the same order as the parameter
                                        // IDs, so value j of every column belongs to parameter j.
                                        for (j = 0; j < New_Histogram.Histogram_Total_Params; j++) {
                                            New_Column.Column_Parameters_Last_Values.Add(Global_Functions.Get_INT32(Event_Params_List, ref Curr_Pos));
                                        }

                                        New_Histogram.Histogram_Columns_List.Add(New_Column);
                                    }

                                    Total_Valid_Events_Procced_Count++;

                                    // -1 means there is no existing control to update; with
                                    // Always_Add checked it stays -1, so every record makes a new
                                    // control.
                                    int Last_Added_Position = -1;
                                    if (Always_Add_Histogram_Event_CheckBox.Checked == false) {
                                        Last_Added_Position = Get_Histogram_Position_In_GUI_List(New_Histogram.Histogram_ID);
                                    }

                                    if (Last_Added_Position >= 0) {
                                        // If the existing control rejects the new values, that
                                        // control is removed and Last_Added_Position is reset, so
                                        // the code below builds a fresh control from this record.
                                        if (Histograms_Objects_List[Last_Added_Position].Update_Histogram_Values(New_Histogram, Event_Tm_Date) == false) {
                                            Remove_Histogram_Object_From_GUI(New_Histogram.Histogram_ID);
                                            Last_Added_Position = -1;
                                        }
                                    }

                                    if (Last_Added_Position == -1) {
                                        // A new control goes into Histograms_Objects_List before
                                        // Update_Histograms_Objects_On_GUI runs and is then placed
                                        // on the panel. The count label follows the list's size.
                                        Histogram_GUI_User_Control New_Histogram_Obj = new Histogram_GUI_User_Control(New_Histogram, Event_Tm_Date);
                                        Histograms_Objects_List.Add(New_Histogram_Obj);

                                        Update_Histograms_Objects_On_GUI();

                                        Active_Histograms_Panel.Controls.Add(New_Histogram_Obj);
                                        Total_Histograms_Event_Count_Label.Text = Histograms_Objects_List.Count.ToString();
                                    }
                                }
                            } else if (Event_Id == 413 ||
                                       Event_Id == 418 ||
                                       Event_Id == 419) {
                                // Fault-code events 413, 418 and 419 share one grid, but each has
                                // its own record layout; every branch reassigns all three strings
                                // and the status for every record.
                                int Curr_Pos = 0;
                                byte DTC_Activation_Status = 0;
                                String Status_Str = "";
                                string Event_Log_String = "";
                                string Event_Stream_String = "";

                                while (Curr_Pos < Event_Params_List.Count) {
                                    if (Event_Id == 413) {
                                        // 413: a 16-bit fault code and a status byte. The code is
                                        // shown in hex, and its description comes from
                                        // Get_Fault_Code_Description.
                                        UInt16 Fault_Code_UInt16 = Global_Functions.Get_UINT16(Event_Params_List, ref Curr_Pos);
                                        DTC_Activation_Status = Global_Functions.Get_BYTE(Event_Params_List, ref Curr_Pos);

                                        // Only status 0x01 means added; every other status value,
                                        // not just 0x00, is reported as removed.
                                        Status_Str = DTC_Activation_Status == 0x01 ? "Fault Code Added" : "Fault Code Removed";
                                        Event_Log_String = Fault_Code_UInt16.ToString("X");
                                        Event_Stream_String = Global_Functions.Get_Fault_Code_Description(Fault_Code_UInt16);

                                    } else if (Event_Id == 418) {
                                        Event_Log_String = "";
                                        // 418: a 5-character string and a status byte.
                                        // Get_Next_String_Data takes the position by value, so
                                        // Curr_Pos is advanced by 5 by hand before the status is
                                        // read; the first column stays empty.
                                        Event_Stream_String = Global_Functions.Get_Next_String_Data(Event_Params_List, Curr_Pos, 5);
                                        Curr_Pos += 5;
                                        DTC_Activation_Status = Global_Functions.Get_BYTE(Event_Params_List, ref Curr_Pos);
                                        Status_Str = DTC_Activation_Status == 0x01 ? "Fault Code Added" : "Fault Code Removed";
                                    } else {
                                        // 419: a 32-bit code, a failure-type byte and a status
                                        // byte. The code and the failure type are both shown in
                                        // hex, so code 0x1234 appears as "1234".
                                        UInt32 Original_Code = Global_Functions.Get_UINT32(Event_Params_List, ref Curr_Pos);
                                        byte Fault_Failure_Type = Global_Functions.Get_BYTE(Event_Params_List, ref Curr_Pos);
                                        DTC_Activation_Status = Global_Functions.Get_BYTE(Event_Params_List, ref Curr_Pos);

                                        Event_Log_String = Original_Code.ToString("X");
                                        Event_Stream_String = Fault_Failure_Type.ToString("X");
                                        Status_Str = DTC_Activation_Status == 0x01 ? "Fault Code Added" : "Fault Code Removed";
                                    }

                                    // Fault-code rows are never merged: each record adds a row,
                                    // and the count label tracks the grid's row count.
                                    int New_Event_Pos = Fault_Codes_Grid.Rows.Add();
                                    DataGridViewRow New_Row = Fault_Codes_Grid.Rows[New_Event_Pos];

                                    New_Row.Cells[0].Value = Event_Log_String;
                                    New_Row.Cells[1].Value = Event_Stream_String;
                                    New_Row.Cells[2].Value = Status_Str;
                                    New_Row.Cells[3].Value = Event_Tm_Date;
                                    Fault_Codes_Grid.CurrentCell = Fault_Codes_Grid.Rows[New_Row.Index].Cells[0];
                                    Total_Fault_Codes_Count_Label.Text = Fault_Codes_Grid.RowCount.ToString();

                                    // The row background follows the same 0x01 test: red for
                                    // added, green-yellow for anything else.
                                    if (DTC_Activation_Status == 0x01) {
                                        New_Row.DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                                    } else {
                                        New_Row.DefaultCellStyle.BackColor = System.Drawing.Color.GreenYellow;
                                    }
                                }
                            }
                        } catch (Exception) {
                            Total_Failed_Events_Count++;
                        }
                    }
                }

                // The reader is closed only after the whole file is read, and each grid is then
                // refreshed once.
                Log_File_Stream_Reader.Close();
                Parameters_Events_Grid.Refresh();
                Simple_Events_Grid.Refresh();
                Rules_Events_Grid.Refresh();
                Fault_Codes_Grid.Refresh();

                // The summary picks one of three boxes. With 12 records read and 1 failing line,
                // it shows "Process File With 12 Events Succssesfully And 1 Errors." as a warning.
                // With 0 valid records it reports an error even if no line failed.
                if (Total_Valid_Events_Procced_Count == 0) {
                    System.Windows.Forms.MessageBox.Show("Have No Valid Data In File Can't Process.", "IDATA Plus Monitor Error",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                } else if (Total_Valid_Events_Procced_Count > 0 && Total_Failed_Events_Count > 0) {
                     System.Windows.Forms.MessageBox.Show("Process File With " + Total_Valid_Events_Procced_Count.ToString() + " Events Succssesfully And " +
                                    Total_Failed_Events_Count.ToString() + " Errors.", "IDATA Plus Monitor Error",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                } else if (Total_Valid_Events_Procced_Count > 0 && Total_Failed_Events_Count == 0) {
                    System.Windows.Forms.MessageBox.Show("Process File With " + Total_Valid_Events_Procced_Count.ToString() + " Events Succssesfully", "IDATA Plus Monitor",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Switches the main form between a busy state and a connected, idle state. True disables
        /// every device action and shows a zeroed progress bar; false enables the actions again and
        /// hides the bar.
        /// </summary>
        private void Set_Button_States(bool For_Communication_Start) {
            if (For_Communication_Start) {
                // The connect, port, link-type and device-type controls are disabled in both
                // states; this method never enables them.
                ConnectButton.Enabled = false;
                ComComboBox.Enabled = false;
                Star_Link_Type_Combo.Enabled = false;
                Device_Type_ComboBox.Enabled = false;
                Open_Version_File_Button.Enabled = false;
                Version_Id_Combo_Box.Enabled = false;
                DisconnectButton.Enabled = false;
                Send_Params_Button.Enabled = false;
                Send_Commands_Button.Enabled = false;
                Load_Commands_Button.Enabled = false;
                Get_Diagnostic_From_Device_Button.Enabled = false;
                Get_VIN_Number_Button.Enabled = false;
                Load_Parameters_Button.Enabled = false;
                Send_Global_Parameters.Enabled = false;
                Start_Dash_Board_Button.Enabled = false;
                Set_New_Device_ID_Button.Enabled = false;
                Start_Special_Keep_Alive_Button.Enabled = false;
                FD_Start_Process_CAN_While_Ign_Off_Button.Enabled = false;
                Command_To_Send_Start_Sending_Button.Enabled = false;
                Start_Burn_Button.Enabled = false;
                Load_Global_Parameters.Enabled = false;
                Send_Rules_Button.Enabled = false;
                Load_Rules_Button.Enabled = false;
                Send_Histograms_Button.Enabled = false;
                Load_Histograms_Button.Enabled = false;
                Do_Reset_Button.Enabled = false;
                Set_Globals_Params_To_Defult.Enabled = false;
                Get_Exist_Fault_Codes_Button.Enabled = false;
                Reset_Exist_Fault_Codes_Button.Enabled = false;
                Clear_DTCs_From_Car_Button.Enabled = false;

                // The progress bar is reset to 0 as it appears, so each new operation starts from
                // an empty bar.
                Progress_Status_Bar.Visible = true;
                Progress_Status_Bar.Value = 0;
            } else {
                ConnectButton.Enabled = false;
                ComComboBox.Enabled = false;
                Star_Link_Type_Combo.Enabled = false;
                Device_Type_ComboBox.Enabled = false;
                Open_Version_File_Button.Enabled = true;
                Version_Id_Combo_Box.Enabled = true;
                DisconnectButton.Enabled = true;
                Send_Params_Button.Enabled = true;
                Send_Commands_Button.Enabled = true;
                Load_Commands_Button.Enabled = true;
                Get_Diagnostic_From_Device_Button.Enabled = true;
                Get_VIN_Number_Button.Enabled = true;
                Send_Global_Parameters.Enabled = true;
                Start_Dash_Board_Button.Enabled = true;
                Set_New_Device_ID_Button.Enabled = true;
                Start_Special_Keep_Alive_Button.Enabled = true;
                FD_Start_Process_CAN_While_Ign_Off_Button.Enabled = true;
                Command_To_Send_Start_Sending_Button.Enabled = true;
                Start_Burn_Button.Enabled = true;
                Load_Global_Parameters.Enabled = true;
                Load_Parameters_Button.Enabled = true;
                Send_Rules_Button.Enabled = true;
                Load_Rules_Button.Enabled = true;
                Send_Histograms_Button.Enabled = true;
                Load_Histograms_Button.Enabled = true;
                Do_Reset_Button.Enabled = true;
                Set_Globals_Params_To_Defult.Enabled = true;
                Get_Exist_Fault_Codes_Button.Enabled = true;
                Reset_Exist_Fault_Codes_Button.Enabled = true;
                Clear_DTCs_From_Car_Button.Enabled = true;

                Progress_Status_Bar.Visible = false;
                Progress_Status_Bar.Value = 0;

                // These run after the blanket enabling above, so any control states they set
                // override it.
                Update_Status_Label(true);
                On_Tab_Ctrl_Page_Changed(null, null);
            }
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Disposes the designer's component container only when called from Dispose(), then
            // lets the base Form release the rest.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
