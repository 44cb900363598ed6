/*
 * Drives the main window's unit jobs over the line that Unit_Line_Fixture provides: sending,
 * loading and deleting parameter, rule, histogram and command lists, global settings, FD unit
 * commands, and connect and disconnect. The lists come from a settings file written with the
 * program's own saver and opened through the File menu. Each job is started from a button or a
 * grid's context menu and is judged by the text of the message box that ends it, read with
 * Until_Next_Box. The unit starts once for the class, and Stand_In_Got checks its log for the
 * bytes a command put on the line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IDATA_Plus_Monitor.Tests
{
    /// <summary>
    /// The main window's unit jobs against the unit's stand-in over a pseudo-terminal pair.
    /// </summary>
    public class Unit_Jobs_Tests : IClassFixture<Unit_Line_Fixture>
    {
        /// <summary>
        /// Shared by the class, so a setting one test gives the unit is still there for the next
        /// test.
        /// </summary>
        private readonly Unit_Line_Fixture Line;

        public Unit_Jobs_Tests(Unit_Line_Fixture Line)
        {
            this.Line = Line;
            if (Line.Stand_In_Log.Count == 0)
            {
                Line.Start_Stand_In();
            }
            // Sent before every test so that a baud setting left by an earlier test does not carry
            // over.
            Line.Tell_Stand_In("baud 0");
        }

        /// <summary>
        /// Opens (File, Open) a settings file with two parameters, rules, histograms and periodic
        /// commands, written by the program's own Global_Settings_Manager.
        /// </summary>
        private static void Open_Settings(Main_Form_Dlg Form)
        {
            List<CAN_Engine_Parameter_Base_Object> Params = new List<CAN_Engine_Parameter_Base_Object>
            {
                new CAN_Engine_IData_Parameter_Object { Parameter_Name = "Speed", Parameter_ID = 0x1A, Header_ID = 0x18FEF100, Start_Bit = 8, Bit_Count = 16, Multiplying = 5, Divide = 2 },
                new CAN_Engine_IData_Parameter_Object { Parameter_Name = "Rpm", Parameter_ID = 0x1B, Header_ID = 0x0CF00400, Start_Bit = 24, Bit_Count = 16, Multiplying = 1, Divide = 8 }
            };
            List<CAN_Engine_Rule_Object> Rules = new List<CAN_Engine_Rule_Object>
            {
                new CAN_Engine_Rule_Object { Rule_Name = "Fast", Rule_ID = 1, Event_ID_When_Rule_Become_True = 0x1F4, Debounce_Time = 100, Rule_Equation = "(90 > 10)", Rule_Binary_Data_As_Text = "07020F5A0F0A" },
                new CAN_Engine_Rule_Object { Rule_Name = "Sum", Rule_ID = 2, Event_ID_When_Rule_Become_True = 0x1F5, Debounce_Time = 200, Rule_Equation = "(1 + 2)", Rule_Binary_Data_As_Text = "01020F010F02" }
            };
            List<CAN_Engine_Histogram_Object> Histograms = new List<CAN_Engine_Histogram_Object>
            {
                new CAN_Engine_Histogram_Object { Histogram_Name = "Speeds", Histogram_ID = 1, Main_Parameter_ID = 0x1A, End_Range = 200, Total_Columns = 4 },
                new CAN_Engine_Histogram_Object { Histogram_Name = "Revs", Histogram_ID = 2, Main_Parameter_ID = 0x1B, End_Range = 8000, Total_Columns = 8 }
            };
            // Linking Rpm to the Speeds histogram makes the file carry a histogram with a
            // connected parameter.
            Histograms[0].Connected_Parameters_List.Add(Histograms[0].Get_Related_Parameter_By_Parameter_ID(0x1B, Params));
            List<CAN_Engine_Periodic_Commands_Object> Commands = new List<CAN_Engine_Periodic_Commands_Object>
            {
                new CAN_Engine_Periodic_Commands_Object { ID = 1, Description = "Ask", Header_ID = 0x7DF, Length = 8, Time_Interval = 1000, Data_Byte_1 = 0x02, Data_Byte_2 = 0x01, Data_Byte_3 = 0x0D },
                new CAN_Engine_Periodic_Commands_Object { ID = 2, Description = "Tell", Header_ID = 0x18FF0000, CAN_Type = 1, Length = 2, Time_Interval = 500, Data_Byte_1 = 0x3C, Data_Byte_2 = 0x10 }
            };
            string File_Path = Path.Combine(Path.GetTempPath(), "Unit_Jobs_" + Guid.NewGuid().ToString("N") + ".Ini");
            // Default global settings and send-command details fill the rest of the file.
            Global_Settings_Manager.Save_Application_Settings(Params, Rules, Histograms, Commands, new IData_Global_Settings(), new Command_To_Send_Details_Object(), File_Path);
            // Choose_File answers the open dialog, and the call returns once the box that ends the
            // load has shown.
            Form_Driver.Until_Next_Box(Form_Driver.Get<ToolStripMenuItem>(Form, "MnuItemOpen").PerformClick, Form_Driver.Choose_File(File_Path));
            // The window has read the file by then, so it is deleted at once.
            File.Delete(File_Path);
        }

        /// <summary>
        /// The grid's rows as text, one cell after another, leaving out one column.
        /// </summary>
        private static List<string> Rows(DataGridView Grid, int Left_Out = -1)
        {
            // A Left_Out of -1 keeps every column, since no column has that index. Cells are
            // joined with '|'.
            return Grid.Rows.Cast<DataGridViewRow>().Select(Row => string.Join("|", Row.Cells.Cast<DataGridViewCell>().Where(Cell => Cell.ColumnIndex != Left_Out).Select(Cell => Convert.ToString(Cell.Value)))).ToList();
        }

        /// <summary>
        /// Right-clicks a row as a user does and returns the named item of the menu that opens.
        /// </summary>
        private static ToolStripItem Menu_Item(DataGridView Grid, int Row, string Item)
        {
            // The first visible cell is used because a hidden cell cannot be made current.
            Grid.CurrentCell = Grid.Rows[Row].Cells.Cast<DataGridViewCell>().First(Cell => Cell.Visible);
            // The menu is shown at a point inside the grid, as a right-click would open it.
            Grid.ContextMenuStrip.Show(Grid, 5, 5);
            // Items are looked up by name, for example "Remove_Rule_From_Device" for the rules
            // grid.
            return Grid.ContextMenuStrip.Items[Item];
        }

        /// <summary>
        /// Picks a menu item on a row, answers Yes to its question and waits for the box that
        /// ends the job; returns that box's text.
        /// </summary>
        private static string Menu(DataGridView Grid, int Row, string Item)
        {
            ToolStripItem Menu_Item = Unit_Jobs_Tests.Menu_Item(Grid, Row, Item);
            Assert.True(Menu_Item.Enabled);
            // Remove and Delete items ask for Yes first. Other items run straight away, so no
            // answer is queued for them.
            bool Asks = Item.StartsWith("Remove") || Item.StartsWith("Delete");
            string Text = Form_Driver.Until_Next_Box(Menu_Item.PerformClick, Asks ? new[] { Form_Driver.Answer(DialogResult.Yes) } : new Action<Form>[0]);
            // The menu is closed so the next call opens it fresh.
            Grid.ContextMenuStrip.Close();
            return Text;
        }

        private static string Click(Main_Form_Dlg Form, string Button_Name)
        {
            return Form_Driver.Until_Next_Box(Form_Driver.Get<Button>(Form, Button_Name).PerformClick);
        }

        [Theory]
        [InlineData("Parameters_Grid", 0, "Send_Params_Button", "Load_Parameters_Button", "Param", "Params", "Parameters", "Parameter/s", "Parameters")]
        [InlineData("Rules_Grid", 1, "Send_Rules_Button", "Load_Rules_Button", "Rule", "Rules", "Rules", "Rule/s", "Rules")]
        [InlineData("Histogram_Grid", 1, "Send_Histograms_Button", "Load_Histograms_Button", "Histogram", "Histograms", "Histograms", "Histogram/s", "Histograms")]
        [InlineData("Commands_To_Send_Grid", 1, "Send_Commands_Button", "Load_Commands_Button", "CMD", "CMDs", "CMDs", "Periodic Commands To Send On CAN", "Periodic Commands To Send On CAN")]
        public void List_Goes_To_The_Unit_And_Comes_Back(string Grid_Name, int Name_Column, string Send_Button, string Load_Button, string One, string All, string Delete_All, string Deleted_Text, string Text)
        {
            // The expected texts are built from the row's words. For the commands row, Text gives
            // "Have No Periodic Commands To Send On CAN Stored In Device.".
            string Deleted = "Succsessfully Finished To Delete " + Deleted_Text + ".", Sent = "Succsessfully Finished To Send " + Text + ".";
            string Loaded = "Succsessfully Finished To Load " + Text + " From Device.", None = "Have No " + Text + " Stored In Device.";
            using (Main_Form_Dlg Form = Form_Driver.Open_Main_Form())
            {
                Open_Settings(Form);
                Form_Driver.Connect(Form, Line.Port_Name);
                DataGridView Grid = Form_Driver.Get<DataGridView>(Form, Grid_Name);
                // The grid's tab page is shown so its rows and menu act as they do on screen.
                Form_Driver.Show_Page_Of(Grid);
                // Name_Column is left out of the comparison, so loaded rows must match the sent
                // ones in every other cell.
                List<string> Rows_Sent = Rows(Grid, Name_Column);

                Assert.Equal(Sent, Click(Form, Send_Button));
                Form_Driver.On_Next_Dialogs(Form_Driver.Answer(DialogResult.Yes));
                // Deleting all local rows empties the grid without touching the unit, so the Load
                // that follows must bring every row back from the unit.
                Menu_Item(Grid, 0, "Delete_All_" + Delete_All + "_Local_Only").PerformClick();
                Assert.Empty(Grid.Rows);
                Assert.Equal(Loaded, Click(Form, Load_Button));
                Assert.Equal(Rows_Sent, Rows(Grid, Name_Column));

                // Row by row: removing row 0 from the unit makes its load find nothing, and
                // sending it back makes the load succeed. Removing row 1 from the list and the
                // unit leaves one row, which Load All confirms.
                Assert.Equal(Deleted, Menu(Grid, 0, "Remove_" + One + "_From_Device"));
                Assert.Equal(None, Menu(Grid, 0, "Load_" + One + "_From_Device"));
                Assert.Equal(Sent, Menu(Grid, 0, "Send_" + One + "_To_Device"));
                Assert.Equal(Loaded, Menu(Grid, 0, "Load_" + One + "_From_Device"));
                Assert.Equal(Deleted, Menu(Grid, 1, "Remove_" + One + "_From_List_And_Device"));
                Assert.Equal(Loaded, Menu(Grid, 0, "Load_All_" + All + "_From_Device"));
                Assert.Single(Grid.Rows);

                // Deleting everything in the unit leaves the grid, so Send All can restore the
                // rows. The last delete then clears both the unit and the list.
                Assert.Equal(Deleted, Menu(Grid, 0, "Delete_All_" + Delete_All + "_In_Device"));
                Assert.Equal(None, Click(Form, Load_Button));
                Assert.Equal(Sent, Menu(Grid, 0, "Send_All_" + All + "_To_Device"));
                Assert.Equal(Deleted, Menu(Grid, 0, "Delete_All_" + Delete_All + "_In_Device_And_Application"));
                Assert.Empty(Grid.Rows);
                Assert.Equal(None, Click(Form, Load_Button));
            }
        }

        [Fact]
        public void Global_Settings_Go_To_The_Unit_And_Come_Back()
        {
            using (Main_Form_Dlg Form = Form_Driver.Open_Main_Form())
            {
                Form_Driver.Connect(Form, Line.Port_Name);
                Global_Settings_Grid_User_Ctrl Settings = Form_Driver.Get<Global_Settings_Grid_User_Ctrl>(Form, "Device_Global_Settings_Grid");
                DataGridView Grid = Form_Driver.Get<DataGridView>(Settings, "Settings_Grid");
                // The Device ID row is found by the parameter ID in its Tag, not by its position.
                int Device_ID_Row = Grid.Rows.Cast<DataGridViewRow>().First(Row => ((Global_Settings_GUI_Parameter)Row.Tag).Parameter_ID == APP_CONST.Param__Device_ID.Parameter_ID).Index;
                int Value_Column = Grid.Columns["Column_Param_Value"].Index;
                Form_Driver.Show_Page_Of(Settings);

                // 42 is sent and the cell is then set to 7 locally. Load must bring back 42 and
                // every other row as it was sent.
                Form_Driver.Edit_Cell(Grid, Value_Column, Device_ID_Row, "42");
                List<string> Rows_Sent = Rows(Grid);
                Assert.Equal("Succsessfully Finished To Send Global Parameters.", Click(Form, "Send_Global_Parameters"));
                Form_Driver.Edit_Cell(Grid, Value_Column, Device_ID_Row, "7");
                Assert.Equal("Succsessfully Finished To Load Global Parameters From Device.", Click(Form, "Load_Global_Parameters"));
                Assert.Equal(Rows_Sent, Rows(Grid));
                Assert.Equal(42, Settings.Get_Numeric_Byte_Value(APP_CONST.Param__Device_ID));

                // Setting the defaults asks Yes first. Loading afterwards shows the unit no longer
                // holds 42.
                Assert.Equal("Succsessfully Finished To Set Global Parameters To There Defaults.", Form_Driver.Until_Next_Box(Form_Driver.Get<Button>(Form, "Set_Globals_Params_To_Defult").PerformClick, Form_Driver.Answer(DialogResult.Yes)));
                Click(Form, "Load_Global_Parameters");
                Assert.NotEqual(42, Settings.Get_Numeric_Byte_Value(APP_CONST.Param__Device_ID));
                Assert.Equal("Succsessfully Finished To Preform Reset To Device.", Click(Form, "Do_Reset_Button"));
            }
        }

        /// <summary>
        /// Waits until the stand-in has logged the line, e.g. "<- 511 00-00-0E-10" for a command
        /// it took.
        /// </summary>
        private bool Stand_In_Got(string Log_Line)
        {
            // The unit's thread writes the log, so it is read under the lock.
            return Form_Driver.Pump_Until(() => { lock (Line.Stand_In_Log) return Line.Stand_In_Log.Contains(Log_Line); }, 10);
        }

        [Fact]
        public void Unit_Commands_Of_An_FD_Unit_Are_Taken()
        {
            using (Main_Form_Dlg Form = Form_Driver.Open_Main_Form())
            {
                // Index 1 picks the FD device type, whose commands follow.
                Form_Driver.Get<CancelableComboBox>(Form, "Device_Type_ComboBox").SelectedIndex = 1;
                Form_Driver.Connect(Form, Line.Port_Name);
                Form_Driver.Show_Page_Of(Form_Driver.Get<Button>(Form, "Start_Dash_Board_Button"));

                Form_Driver.Get<NumericUpDown>(Form, "DashBoard_Report_Total_Time").Value = 600;
                Form_Driver.Get<NumericUpDown>(Form, "DashBoard_Report_Time_Diff").Value = 10;
                Assert.Equal("Succsessfully Send Start Dashboard Command.", Click(Form, "Start_Dash_Board_Button"));
                // 0x0258 is 600 and 0x0A is 10, the report times set above.
                Assert.True(Stand_In_Got("<- 507 02-58-00-0A"));
                Form_Driver.Get<NumericUpDown>(Form, "FD_Total_Time_To_Process_CAN_While_Ignition_Off_Numeric").Value = 3600;
                Assert.Equal("Succsessfully Send Start Process CAN While Ignition Is Off Command.", Click(Form, "FD_Start_Process_CAN_While_Ign_Off_Button"));
                // 0x0E10 is 3600, the ignition-off time set above.
                Assert.True(Stand_In_Got("<- 511 00-00-0E-10"));

                // The new device ID and the keep-alive times go into the unit's settings.
                NumericUpDown Interval = Form_Driver.Get<NumericUpDown>(Form, "Special_Keep_Alive_Time_Interval_Numeric");
                Form_Driver.Get<NumericUpDown>(Form, "New_Device_ID_To_Set_Numeric").Value = 77;
                Assert.Equal("Succsessfully Set New Device ID In Device.", Click(Form, "Set_New_Device_ID_Button"));
                Interval.Value = 9;
                Assert.Equal("Succsessfully Send Start Special Keep Alive Command.", Click(Form, "Start_Special_Keep_Alive_Button"));
                // Setting the interval to 1 before loading shows that the 9 came back from the
                // unit's settings.
                Interval.Value = 1;
                Click(Form, "Load_Global_Parameters");
                Assert.Equal(77, Form_Driver.Get<Global_Settings_Grid_User_Ctrl>(Form, "Device_Global_Settings_Grid").Get_Numeric_Byte_Value(APP_CONST.Param__Device_ID));
                Assert.Equal(9, Interval.Value);

                Form_Driver.Show_Page_Of(Form_Driver.Get<Button>(Form, "Command_To_Send_Start_Sending_Button"));
                Form_Driver.Get<NumericUpDown>(Form, "Command_To_Send_Arb_ID_Numeric").Value = 0x7DF;
                Form_Driver.Get<NumericUpDown>(Form, "Command_To_Send_Length_Numeric").Value = 1;
                Form_Driver.Get<NumericUpDown>(Form, "Command_To_Send_Byte_1_Numeric").Value = 0x3C;
                Assert.Equal("Succsessfully Send Command To Start Transsmit Messages On Canbus.", Click(Form, "Command_To_Send_Start_Sending_Button"));
                // The line holds 07-DF and 3C, the arbitration ID and the first byte set above.
                Assert.True(Stand_In_Got("<- 510 00-00-00-07-DF-01-3C-00-00-00-00-00-00-00-00-01-00-01-E5"));
            }
        }

        [Fact]
        public void Connect_With_Nothing_On_The_Line_Ends_With_No_Answer()
        {
            // A second fixture whose unit is never started gives a port where nothing answers. The
            // using blocks dispose it after the window.
            using (Unit_Line_Fixture Silent_Line = new Unit_Line_Fixture())
            using (Main_Form_Dlg Form = Form_Driver.Open_Main_Form())
            {
                Form_Driver.Get<ToolStripComboBox>(Form, "ComComboBox").SelectedItem = Silent_Line.Port_Name;
                Assert.Equal("No Respone From Unit Please Try To Reconnect", Click(Form, "ConnectButton"));
                // A failed connect leaves the status disconnected and Connect enabled for another
                // try.
                Assert.Equal("The Device Is Disconnected", Form_Driver.Get<ToolStripStatusLabel>(Form, "Status_Label").Text);
                Assert.True(Form_Driver.Get<Button>(Form, "ConnectButton").Enabled);
            }
        }

        [Fact]
        public void An_Invalid_Parameter_Row_Is_Removed_From_List_And_Unit()
        {
            using (Main_Form_Dlg Form = Form_Driver.Open_Main_Form())
            {
                Open_Settings(Form);
                Form_Driver.Connect(Form, Line.Port_Name);
                DataGridView Grid = Form_Driver.Get<DataGridView>(Form, "Parameters_Grid");
                List<string> Rows_Sent = Rows(Grid);
                // The rows are sent first so that the removal has something to delete in the unit.
                Click(Form, "Send_Params_Button");

                // A bit count of 0 makes the row invalid, so its name leaves the rules' list.
                Form_Driver.Edit_Cell(Grid, 6, 0, "0");
                Assert.Equal("Succsessfully Finished To Delete Parameter/s.", Menu(Grid, 0, "Remove_Param_From_List_And_Device"));
                Click(Form, "Load_Parameters_Button");
                // Reloading from the unit gives every row but the first.
                Assert.Equal(Rows_Sent.Skip(1), Rows(Grid));
            }
        }

        [Fact]
        public void Connect_Shows_The_Unit_And_Disconnect_Clears_It()
        {
            using (Main_Form_Dlg Form = Form_Driver.Open_Main_Form())
            {
                Form_Driver.Connect(Form, Line.Port_Name);
                Assert.Equal("The Device Is Connected", Form_Driver.Get<ToolStripStatusLabel>(Form, "Status_Label").Text);
                Assert.Equal("IData1e2 Pro SV: 1.00 , HV: 1.00", Form_Driver.Get<ToolStripStatusLabel>(Form, "Version_Status_Label").Text);

                Form_Driver.Get<Button>(Form, "DisconnectButton").PerformClick();
                Assert.Equal("The Device Is Disconnected", Form_Driver.Get<ToolStripStatusLabel>(Form, "Status_Label").Text);
                Assert.Equal("", Form_Driver.Get<ToolStripStatusLabel>(Form, "Version_Status_Label").Text);

                // An FD unit that answers at 57600 only: three tries at 9600, then the switch.
                Line.Tell_Stand_In("baud 57600 " + Line.Port_Name);
                Form_Driver.Get<CancelableComboBox>(Form, "Device_Type_ComboBox").SelectedIndex = 1;
                Form_Driver.Connect(Form, Line.Port_Name);
                // The status names the baud rate that answered.
                Assert.Equal("The Device Is Connected (BaudRate : 57600)", Form_Driver.Get<ToolStripStatusLabel>(Form, "Status_Label").Text);
                Assert.Equal("FD IDATA2E1  SV: 1.00 , HV: 1.00", Form_Driver.Get<ToolStripStatusLabel>(Form, "Version_Status_Label").Text);
            }
        }
    }
}
