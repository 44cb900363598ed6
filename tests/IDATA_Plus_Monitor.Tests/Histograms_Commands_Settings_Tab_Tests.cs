/*
 * Drives the Histograms, CAN commands and Global settings tabs and the device type combo box of
 * Main_Form_Dlg, the way a user would. The helpers add parameters through the Parameters grid,
 * select tab pages by index, find the spinners hosted in the settings grid, and pick rows in the
 * parameter picker. Before each action that opens a message or dialog, Form_Driver.On_Next_Dialogs
 * queues its answers. The tests then check grid rows, labels, and the lists the form keeps, which
 * they read by name. Two tests need no window: one round-trips both global settings layouts
 * through their binary encoders, and one checks how Message_Builder_Manager splits periodic
 * commands into messages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IDATA_Plus_Monitor.Tests
{
    /// <summary>
    /// The Histograms, CAN commands and Global settings tabs, and the device type switch, driven
    /// through Main_Form_Dlg as a user runs them.
    /// </summary>
    public class Histograms_Commands_Settings_Tab_Tests
    {
        /// <summary> Adds a parameter on the Parameters tab: name, ID (hex), header and bit count. </summary>
        private static void Add_Parameter(Main_Form_Dlg Form, string Name, string ID)
        {
            DataGridView Grid = Form_Driver.Get<DataGridView>(Form, "Parameters_Grid");
            Form_Driver.Get<Button>(Form, "Add_New_Param_Button").PerformClick();
            // The row just added is taken to be the last one. Only columns 0, 1, 2 and 6 are
            // filled, and every parameter gets the same header.
            int Row = Grid.RowCount - 1;
            Form_Driver.Edit_Cell(Grid, 0, Row, Name);
            Form_Driver.Edit_Cell(Grid, 1, Row, ID);
            Form_Driver.Edit_Cell(Grid, 2, Row, "18FEF100");
            Form_Driver.Edit_Cell(Grid, 6, Row, "8");
        }

        /// <summary> Picks a row of Show_Simple_Params_Dlg and approves it. </summary>
        private static Action<Form> Pick_Parameter(int Row)
        {
            // The action runs only when the picker opens. Setting CurrentCell selects the wanted
            // row before OK approves it.
            return Dialog =>
            {
                DataGridView Grid = Form_Driver.Get<DataGridView>(Dialog, "Params_Grid");
                Grid.CurrentCell = Grid[0, Row];
                Form_Driver.Get<Button>(Dialog, "OK_Button").PerformClick();
            };
        }

        private static void Show_Page(Main_Form_Dlg Form, int Index)
        {
            // The pages used here are 2 for Histograms, 3 for CAN commands and 4 for Global
            // settings. Pumping lets the page finish showing before the test touches its controls.
            Form_Driver.Get<TabControl>(Form, "tabControl1").SelectedIndex = Index;
            Form_Driver.Pump();
        }

        /// <summary> The global settings grid's spinner for a parameter ID. </summary>
        private static NumericUpDown Spinner(DataGridView Settings_Grid, int Parameter_ID)
        {
            // The spinners are NumericUpDown controls hosted in the grid's Controls and matched by
            // their Tag text. The trailing comma stops ID 1000 from matching a longer ID such as
            // 10000. Single throws unless exactly one spinner matches.
            return Settings_Grid.Controls.OfType<NumericUpDown>().Single(Control => Control.Tag.ToString().Contains("ParameterID = " + Parameter_ID + ","));
        }

        [Fact]
        public void Histograms_Add_Edit_Remove_With_Main_And_Related_Parameters()
        {
            using (Main_Form_Dlg Form = Form_Driver.Open_Main_Form())
            {
                Add_Parameter(Form, "Speed", "1A");
                Add_Parameter(Form, "Rpm", "2B");
                Show_Page(Form, 2);
                DataGridView Histograms = Form_Driver.Get<DataGridView>(Form, "Histogram_Grid");
                DataGridView Related = Form_Driver.Get<DataGridView>(Form, "Histogram_Parameters_Grid");
                Button Add = Form_Driver.Get<Button>(Form, "Add_Histogram_Button");
                Label Column_Range = Form_Driver.Get<Label>(Form, "One_Column_Range_Result");
                NumericUpDown End_Range = Form_Driver.Get<NumericUpDown>(Form, "End_Histogram_Range_Numeric");

                // Saving with no name is refused; Retry keeps the editor open.
                Add.PerformClick();
                // The first click opens the editor and only the second click tries to save, so the
                // Retry answer is queued just before the second click. The button text "Save
                // Histogram" shows that the editor is still open.
                Form_Driver.On_Next_Dialogs(Form_Driver.Answer(DialogResult.Retry));
                Add.PerformClick();
                Assert.Equal("You Must Insert Name To Histogram", Form_Driver.Shown_Dialogs.Last());
                Assert.Equal("Save Histogram", Add.Text);

                Form_Driver.Get<TextBox>(Form, "Histogram_ID_Textbox").Text = "7";
                Form_Driver.Get<TextBox>(Form, "Histogram_Name_Textbox").Text = "Speeds";
                // Row 0 of the picker is Speed, the first parameter added, so its ID 1A lands in
                // the main parameter box.
                Form_Driver.On_Next_Dialogs(Pick_Parameter(0));
                Form_Driver.Get<Button>(Form, "Add_Main_Parameter_To_Histogram_Button").PerformClick();
                Assert.Equal("1A", Form_Driver.Get<TextBox>(Form, "Histogram_Main_Parameter_ID_Textbox").Text);

                // 0..3 in 5 columns leaves less than one value a column; 0..99 gives 20.
                End_Range.Value = 3;
                Form_Driver.Get<NumericUpDown>(Form, "Histogram_Total_Columns_Numeric").Value = 5;
                // Red marks a column width of 0, and blue marks a usable width.
                Assert.Equal(("0", Color.Red), (Column_Range.Text, Column_Range.ForeColor));
                End_Range.Value = 99;
                Assert.Equal(("20", Color.Blue), (Column_Range.Text, Column_Range.ForeColor));

                // Related parameters: Speed, Rpm, Rpm again (refused), then Speed removed.
                Button Add_Related = Form_Driver.Get<Button>(Form, "Add_Related_Parameter_To_Histogram_Button");
                // The four answers are used in order: three pickers (Speed, Rpm, Rpm again), then
                // OK for the "already exists" warning raised by the third pick.
                Form_Driver.On_Next_Dialogs(Pick_Parameter(0), Pick_Parameter(1), Pick_Parameter(1), Form_Driver.Answer(DialogResult.OK));
                Add_Related.PerformClick();
                Add_Related.PerformClick();
                Add_Related.PerformClick();
                Assert.StartsWith("Parameter Already Exist", Form_Driver.Shown_Dialogs.Last());
                // Row 0 of the related grid is Speed, so removing it with Yes leaves only Rpm,
                // which appears as "Rpm;" in the saved histogram.
                Related.CurrentCell = Related[0, 0];
                Form_Driver.On_Next_Dialogs(Form_Driver.Answer(DialogResult.Yes));
                Form_Driver.Get<Button>(Form, "Remove_Related_Parameter_From_Histogram_Button").PerformClick();
                Add.PerformClick();
                Assert.Equal(new object[] { "7", "Speeds", "1A", "0", "99", "5", "60", "Rpm;" }, Histograms.Rows[0].Cells.Cast<DataGridViewCell>().Select(Cell => Cell.Value));

                Button Edit = Form_Driver.Get<Button>(Form, "Edit_Histogram_Button");
                // Edit works like Add: the first click opens the selected row in the editor and
                // the second click saves the change.
                Edit.PerformClick();
                Form_Driver.Get<TextBox>(Form, "Histogram_Name_Textbox").Text = "Road Speeds";
                Edit.PerformClick();
                Assert.Equal("Road Speeds", Histograms[1, 0].Value);

                Add.PerformClick();
                Form_Driver.Get<TextBox>(Form, "Histogram_ID_Textbox").Text = "8";
                Form_Driver.Get<TextBox>(Form, "Histogram_Name_Textbox").Text = "Rpms";
                // Here the main parameter ID is typed straight into its box instead of being
                // picked.
                Form_Driver.Get<TextBox>(Form, "Histogram_Main_Parameter_ID_Textbox").Text = "2B";
                End_Range.Value = 8000;
                Add.PerformClick();
                Assert.Equal(2, Histograms.RowCount);

                // Clicking a row loads it into the editor; Remove asks, then drops it.
                Histograms.CurrentCell = Histograms[1, 0];
                // Column 1 of the related grid holds the name, so the Rpm shown here comes from
                // histogram 7, which is now loaded into the editor.
                Assert.Equal("Rpm", Related[1, 0].Value);
                Form_Driver.On_Next_Dialogs(Form_Driver.Answer(DialogResult.Yes));
                Form_Driver.Get<Button>(Form, "Remove_Histogram_Button").PerformClick();
                // Removing histogram 7 moves histogram 8 up to the first row.
                Assert.Equal("8", Histograms[0, 0].Value);

                // Disconnected, the right-click menu offers only its local items.
                Histograms.CurrentCell = Histograms[1, 0];
                ContextMenuStrip Menu = Form_Driver.Get<ContextMenuStrip>(Form, "Histograms_Right_Click_Menu");
                // Showing the menu raises its Opening handler, which sets the remove item's text
                // to the chosen histogram's name and enables only the items that work while
                // disconnected.
                Menu.Show(Histograms, Point.Empty);
                Assert.Equal("Remove Histogram \"Rpms\" From List", Menu.Items["Remove_Histogram_From_List"].Text);
                Assert.Equal(new[] { "Remove_Histogram_From_List", "Delete_All_Histograms_Local_Only" },
                             Menu.Items.OfType<ToolStripMenuItem>().Where(Item => Item.Enabled).Select(Item => Item.Name));
                Form_Driver.On_Next_Dialogs(Form_Driver.Answer(DialogResult.Yes));
                Menu.Items["Delete_All_Histograms_Local_Only"].PerformClick();
                Menu.Close();
                Assert.Equal(0, Histograms.RowCount);
                // Deleting all histograms also resets the valid-count label to "0".
                Assert.Equal("0", Form_Driver.Get<Label>(Form, "Total_Valid_Histograms_Label").Text);
            }
        }

        [Fact]
        public void Periodic_Commands_Add_Edit_Remove_And_Single_Frame_Preview()
        {
            using (Main_Form_Dlg Form = Form_Driver.Open_Main_Form())
            {
                Show_Page(Form, 3);
                DataGridView Commands = Form_Driver.Get<DataGridView>(Form, "Commands_To_Send_Grid");
                Label Valid = Form_Driver.Get<Label>(Form, "Total_Valid_Commands_Label");
                // The two new rows are empty commands, so neither one counts as valid.
                Form_Driver.Get<Button>(Form, "Add_Command_Button").PerformClick();
                Form_Driver.Get<Button>(Form, "Add_Command_Button").PerformClick();
                Assert.Equal((2, "0"), (Commands.RowCount, Valid.Text));

                // The values go to the columns in order: ID, name, CAN type, header, length,
                // interval and first data byte.
                string[] Values = { "1", "Ask", "Extended(29 Bits)", "18DB33F1", "2", "1000", "XY" };
                for (int Column = 0; Column < Values.Length; Column++)
                {
                    Form_Driver.Edit_Cell(Commands, Column, 0, Values[Column]);
                }
                // A byte that is not hex keeps the command out of the list, until it is mended.
                Assert.Equal("0", Valid.Text);
                Form_Driver.Edit_Cell(Commands, 6, 0, "02");
                Assert.Equal("1", Valid.Text);
                CAN_Engine_Periodic_Commands_Object Command = Form_Driver.Get<List<CAN_Engine_Periodic_Commands_Object>>(Form, "Periodic_Commands_List").Single();
                // The header text is parsed as hex, the extended type is stored as 1, and the
                // mended byte "02" becomes the number 2.
                Assert.Equal((1, 0x18DB33F1u, 1000u, 2), (Command.CAN_Type, Command.Header_ID, Command.Time_Interval, Command.Data_Byte_1));

                // The empty command (ID 0) goes without a question, command 1 after a Yes.
                Button Remove = Form_Driver.Get<Button>(Form, "Remove_Command_Button");
                // Row 1 is the empty command, so no answer is queued before it is removed.
                Commands.CurrentCell = Commands[0, 1];
                Remove.PerformClick();
                Commands.CurrentCell = Commands[0, 0];
                Form_Driver.On_Next_Dialogs(Form_Driver.Answer(DialogResult.Yes));
                Remove.PerformClick();
                Assert.StartsWith("Are You Sure That You Want To Delete Periodic Command To Send 1 ", Form_Driver.Shown_Dialogs.Last());
                // Removing both rows leaves the grid empty and the valid count at "0".
                Assert.Equal((0, "0"), (Commands.RowCount, Valid.Text));

                // Single frame: no command while the arbitration ID is 0, then the server command.
                TextBox Preview = Form_Driver.Get<TextBox>(Form, "Command_To_Send_Result_Command_TextBox");
                // The CAN type is chosen while the arbitration ID is still 0, so no preview is
                // built yet.
                Form_Driver.Get<ComboBox>(Form, "Command_To_Send_Can_Type_ComboBox").SelectedIndex = 1;
                Assert.Equal("", Preview.Text);
                Form_Driver.Get<NumericUpDown>(Form, "Command_To_Send_Arb_ID_Numeric").Value = 0x18DB33F1;
                Form_Driver.Get<NumericUpDown>(Form, "Command_To_Send_Length_Numeric").Value = 2;
                Form_Driver.Get<NumericUpDown>(Form, "Command_To_Send_Byte_1_Numeric").Value = 2;
                Form_Driver.Get<NumericUpDown>(Form, "Command_To_Send_Byte_2_Numeric").Value = 1;
                // The preview is rebuilt as each value changes, and only the final text is
                // checked.
                Form_Driver.Get<NumericUpDown>(Form, "Command_To_Send_Time_Interval_Numeric").Value = 1000;
                // Type, ID, length, 8 data bytes, retries 1, interval 03E8, then the XOR of them all.
                Assert.Equal("153,19,\"19,310,0,1,1,01" + "18DB33F1" + "02" + "0201000000000000" + "0001" + "03E8" + "EB\"", Preview.Text);
            }
        }

        [Fact]
        public void Global_Settings_Edit_Saves_And_Search_Filters_The_Grid()
        {
            // The file sits directly in the temp folder and is deleted in finally, even if an
            // assertion fails.
            string File_Path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".Ini");
            using (Main_Form_Dlg Form = Form_Driver.Open_Main_Form())
            {
                Show_Page(Form, 4);
                Global_Settings_Grid_User_Ctrl Settings = Form_Driver.Get<Global_Settings_Grid_User_Ctrl>(Form, "Device_Global_Settings_Grid");
                DataGridView Grid = Form_Driver.Get<DataGridView>(Settings, "Settings_Grid");
                // Row_Of finds a row by the parameter ID in column 0, and Single throws if the ID
                // is missing or appears twice.
                Func<int, int> Row_Of = Parameter_ID => Grid.Rows.Cast<DataGridViewRow>().Single(Row => (int)Row.Cells[0].Value == Parameter_ID).Index;

                // Device ID is 1..255: a typed 300 becomes 255 (a user types over the old text).
                NumericUpDown Device_ID = Spinner(Grid, 1000);
                Device_ID.Text = "";
                Device_ID.Text = "300";
                // Reading Value parses the typed text and clamps it into the spinner's range, so
                // 300 reads as 255.
                Assert.Equal(255, Device_ID.Value);
                Device_ID.Value = 42;
                // The saved lines below expect these edits: the device ID 42, the ticked box for
                // 3017 and the odometer choice for 2002.
                Form_Driver.Check_Cell(Grid, 2, Row_Of(3017), true);
                Form_Driver.Edit_Cell(Grid, 2, Row_Of(2002), "100 m Total");

                try
                {
                    Form_Driver.On_Next_Dialogs(Form_Driver.Choose_File(File_Path));
                    Form_Driver.Get<ToolStripMenuItem>(Form, "saveAsToolStripMenuItem").PerformClick();
                    string[] Lines = File.ReadAllLines(File_Path);
                    Assert.Contains("DEVICE ID=42", Lines);
                    Assert.Contains("SEND DATA BINARY=1", Lines);
                    Assert.Contains("SEND ODOMETER OPTIONS=1", Lines);
                }
                finally
                {
                    File.Delete(File_Path);
                }

                // The search matches names only; hidden rows hide their spinners too.
                TextBox Search = Form_Driver.Get<TextBox>(Settings, "Search_TextBox");
                // The box is focused before typing, as a user's typing would do.
                Search.Focus();
                Search.Text = "baud";
                Assert.Equal(new object[] { "Classical Canbus BaudRate" }, Grid.Rows.Cast<DataGridViewRow>().Where(Row => Row.Visible).Select(Row => Row.Cells[1].Value));
                // The device ID row does not match "baud", so its spinner is hidden along with the
                // row.
                Assert.False(Device_ID.Visible);
                Search.Text = "";
                // Once focus leaves the empty search box, the "Search" prompt returns and every
                // row is shown again.
                Form_Driver.Get<TabControl>(Form, "tabControl1").Focus();
                Assert.Equal("Search", Search.Text);
                Assert.True(Grid.Rows.Cast<DataGridViewRow>().All(Row => Row.Visible));
            }
        }

        [Fact]
        public void Device_Type_Switch_Converts_Parameters_And_Asks_Before_Losing_Any()
        {
            using (Main_Form_Dlg Form = Form_Driver.Open_Main_Form())
            {
                Add_Parameter(Form, "Speed", "1A");
                Add_Parameter(Form, "Rpm", "2B");
                CancelableComboBox Device_Type = Form_Driver.Get<CancelableComboBox>(Form, "Device_Type_ComboBox");
                List<CAN_Engine_Parameter_Base_Object> Params = Form_Driver.Get<List<CAN_Engine_Parameter_Base_Object>>(Form, "Params_List");
                DataGridView Settings_Grid = Form_Driver.Get<DataGridView>(Form_Driver.Get<Global_Settings_Grid_User_Ctrl>(Form, "Device_Global_Settings_Grid"), "Settings_Grid");
                ComboBox Frame_Can_Type = Form_Driver.Get<ComboBox>(Form, "Command_To_Send_Can_Type_ComboBox");
                // Comparing the dialog count shows that the switch to FD asked nothing.
                int Shown = Form_Driver.Shown_Dialogs.Count;

                // IData to FD loses nothing: no question, FD parameters, the FD settings and CAN types.
                Device_Type.SelectedIndex = 1;
                Form_Driver.Pump();
                Assert.Equal(Shown, Form_Driver.Shown_Dialogs.Count);
                Assert.All(Params, Param => Assert.IsType<CAN_Engine_FDCan_Parameter_Object>(Param));
                // FD mode offers 4 CAN types in the single frame combo box.
                Assert.Equal(4, Frame_Can_Type.Items.Count);
                Assert.Contains(Settings_Grid.Rows.Cast<DataGridViewRow>(), Row => (int)Row.Cells[0].Value == APP_CONST.Param__FD_CAN_Baud_Rate.Parameter_ID);

                // Start bit 300 fits FD only: going back asks; No keeps FD and what was set.
                Form_Driver.Edit_Cell(Form_Driver.Get<DataGridView>(Form, "Parameters_Grid"), 5, 1, "300");
                Spinner(Settings_Grid, 1000).Value = 42;
                // Index 3 exists only in the FD list of 4 types, so keeping it after No shows that
                // nothing was reset.
                Frame_Can_Type.SelectedIndex = 3;
                Form_Driver.On_Next_Dialogs(Form_Driver.Answer(DialogResult.No));
                // The combo box can cancel a change, so answering No puts the selection back to
                // FD.
                Device_Type.SelectedIndex = 0;
                Form_Driver.Pump();
                Assert.StartsWith("You Have Parameters That Will Lost", Form_Driver.Shown_Dialogs.Last());
                // The list still holds both parameters, and the device ID and the frame type keep
                // what was set.
                Assert.Equal((1, 2, 42m, 3), (Device_Type.SelectedIndex, Params.Count, Spinner(Settings_Grid, 1000).Value, Frame_Can_Type.SelectedIndex));

                // Yes converts: Rpm is dropped from the list and the grid.
                Form_Driver.On_Next_Dialogs(Form_Driver.Answer(DialogResult.Yes));
                // The same index is selected again, this time with Yes queued.
                Device_Type.SelectedIndex = 0;
                Form_Driver.Pump();
                Assert.Equal(0, Device_Type.SelectedIndex);
                Assert.Equal("Speed", Assert.IsType<CAN_Engine_IData_Parameter_Object>(Params.Single()).Parameter_Name);
                // The Parameters grid drops Rpm's row along with the list entry.
                Assert.Equal(1, Form_Driver.Get<DataGridView>(Form, "Parameters_Grid").RowCount);
            }
        }

        [Fact]
        public void Settings_Block_Encodes_Both_Layouts_And_Reads_Back()
        {
            // The mask has its top and bottom bits set, so any byte-order mistake would show in
            // the read-back below.
            IData_Global_Settings IData = new IData_Global_Settings { Device_ID = 42, Configuration_ID = 0x1234, Global_Settings_BitMask = 0x80000001 };
            IData.DTC_To_Ignore_Array[4] = 0xBEEF;
            FD_Device_Global_Settings FD = new FD_Device_Global_Settings { Device_ID = 42, CAN_Settings_BitMask = 0x12345678, Carbon_Credit_Divide_Factor = -2, Special_Keep_Alive_Expiration_Time = 7 };

            List<byte> IData_Block = IData.Get_Params_As_Binary_List();
            List<byte> FD_Block = FD.Get_Params_As_Binary_List();
            // The two layouts have fixed sizes: 52 bytes for IData and 44 bytes for FD.
            Assert.Equal((52, 44), (IData_Block.Count, FD_Block.Count));
            // Big-endian: IData starts with the configuration ID, FD with the two masks.
            Assert.Equal(new byte[] { 0x12, 0x34 }, IData_Block.Take(2));
            // In the IData layout the device ID sits at byte 16.
            Assert.Equal(42, IData_Block[16]);
            Assert.Equal(new byte[] { 0x12, 0x34, 0x56, 0x78 }, FD_Block.Skip(4).Take(4));
            // The FD block ends with four bytes; -2 is written as FF FE, its two's complement in
            // 16 bits.
            Assert.Equal(new byte[] { 0xFF, 0xFE, 5, 7 }, FD_Block.Skip(40));

            // Fresh objects decode the blocks, and encoding them again must give the same bytes,
            // so decoding and encoding agree on every field.
            IData_Global_Settings IData_Back = new IData_Global_Settings();
            IData_Back.Update_Params_Values(IData_Block);
            FD_Device_Global_Settings FD_Back = new FD_Device_Global_Settings();
            FD_Back.Update_Params_Values(FD_Block);
            Assert.Equal(IData_Block, IData_Back.Get_Params_As_Binary_List());
            Assert.Equal((0xBEEFu, 0x80000001u), ((uint)IData_Back.DTC_To_Ignore_Array[4], IData_Back.Global_Settings_BitMask));
            Assert.Equal(FD_Block, FD_Back.Get_Params_As_Binary_List());
            Assert.Equal(-2, FD_Back.Carbon_Credit_Divide_Factor);
        }

        [Fact]
        public void Periodic_Commands_Split_Into_Messages_With_Sequence_And_Last_Flag()
        {
            List<CAN_Engine_Periodic_Commands_Object> Commands = new List<CAN_Engine_Periodic_Commands_Object>
            {
                new CAN_Engine_Periodic_Commands_Object { ID = 1, Header_ID = 0x7DF, Length = 2, Time_Interval = 1000 },
                new CAN_Engine_Periodic_Commands_Object { ID = 2, Header_ID = 0x7E0, Length = 8, Time_Interval = 500 },
            };
            // Each record is 22 digits of fields followed by 18 zero digits, 40 digits in all.
            string First = "0100000007DF02000003E8" + "000000000000000000";
            string Second = "0200000007E008000001F4" + "000000000000000000";

            // One record (40 hex digits) a message: delete-and-update (22) opens only the first.
            Assert.Equal(new[] { "19,301,0,0,1,22" + First, "19,301,0,1,2,23" + Second },
                         Message_Builder_Manager.Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands(Commands, false, 80, true, 19, false));
            // With a size of 1000, both records fit into a single message, so only one string is
            // returned.
            Assert.Equal(new[] { "19,501,0,1,1,23" + First + Second },
                         Message_Builder_Manager.Prepare_Send_Can_Engine_Periodic_Commands_To_Send_Commands(Commands, false, 1000, false, 19, true));
        }
    }
}
