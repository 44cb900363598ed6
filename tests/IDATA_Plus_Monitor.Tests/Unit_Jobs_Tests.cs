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
        private readonly Unit_Line_Fixture Line;

        public Unit_Jobs_Tests(Unit_Line_Fixture Line)
        {
            this.Line = Line;
            if (Line.Stand_In_Log.Count == 0)
            {
                Line.Start_Stand_In();
            }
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
            Histograms[0].Connected_Parameters_List.Add(Histograms[0].Get_Related_Parameter_By_Parameter_ID(0x1B, Params));
            List<CAN_Engine_Periodic_Commands_Object> Commands = new List<CAN_Engine_Periodic_Commands_Object>
            {
                new CAN_Engine_Periodic_Commands_Object { ID = 1, Description = "Ask", Header_ID = 0x7DF, Length = 8, Time_Interval = 1000, Data_Byte_1 = 0x02, Data_Byte_2 = 0x01, Data_Byte_3 = 0x0D },
                new CAN_Engine_Periodic_Commands_Object { ID = 2, Description = "Tell", Header_ID = 0x18FF0000, CAN_Type = 1, Length = 2, Time_Interval = 500, Data_Byte_1 = 0x3C, Data_Byte_2 = 0x10 }
            };
            string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Unit_Jobs_" + Guid.NewGuid().ToString("N") + ".Ini");
            Global_Settings_Manager.Save_Application_Settings(Params, Rules, Histograms, Commands, new IData_Global_Settings(), new Command_To_Send_Details_Object(), Path);
            Form_Driver.Until_Next_Box(Form_Driver.Get<ToolStripMenuItem>(Form, "MnuItemOpen").PerformClick, Form_Driver.Choose_File(Path));
            File.Delete(Path);
        }

        private static List<string> Rows(DataGridView Grid)
        {
            return Grid.Rows.Cast<DataGridViewRow>().Select(Row => string.Join("|", Row.Cells.Cast<DataGridViewCell>().Select(Cell => Convert.ToString(Cell.Value)))).ToList();
        }

        /// <summary>
        /// Right-clicks a row as a user does, picks the menu item, answers its questions and waits
        /// for the box that ends the job; returns that box's text.
        /// </summary>
        private static string Menu(DataGridView Grid, int Row, string Item, params Action<Form>[] Answers)
        {
            Grid.CurrentCell = Grid.Rows[Row].Cells.Cast<DataGridViewCell>().First(Cell => Cell.Visible);
            Grid.ContextMenuStrip.Show(Grid, 5, 5);
            ToolStripItem Menu_Item = Grid.ContextMenuStrip.Items[Item];
            Assert.True(Menu_Item.Enabled);
            string Text = Form_Driver.Until_Next_Box(Menu_Item.PerformClick, Answers);
            Grid.ContextMenuStrip.Close();
            return Text;
        }

        private static string Click(Main_Form_Dlg Form, string Button_Name)
        {
            return Form_Driver.Until_Next_Box(Form_Driver.Get<Button>(Form, Button_Name).PerformClick);
        }

        [Fact]
        public void Parameters_Go_To_The_Unit_And_Come_Back()
        {
            const string Deleted = "Succsessfully Finished To Delete Parameter/s.", Sent = "Succsessfully Finished To Send Parameters.";
            const string Loaded = "Succsessfully Finished To Load Parameters From Device.", None = "Have No Parameters Stored In Device.";
            using (Main_Form_Dlg Form = Form_Driver.Open_Main_Form())
            {
                Open_Settings(Form);
                Form_Driver.Connect(Form, Line.Port_Name);
                DataGridView Grid = Form_Driver.Get<DataGridView>(Form, "Parameters_Grid");
                List<string> Rows_Sent = Rows(Grid);
                Action<Form> Yes = Form_Driver.Answer(DialogResult.Yes);

                Assert.Equal(Sent, Click(Form, "Send_Params_Button"));
                Form_Driver.Edit_Cell(Grid, 6, 0, "8");
                Assert.Equal(Loaded, Click(Form, "Load_Parameters_Button"));
                Assert.Equal(Rows_Sent, Rows(Grid));

                Assert.Equal(Deleted, Menu(Grid, 0, "Remove_Param_From_Device", Yes));
                Assert.Equal(None, Menu(Grid, 0, "Load_Param_From_Device"));
                Assert.Equal(Sent, Menu(Grid, 0, "Send_Param_To_Device"));
                Form_Driver.Edit_Cell(Grid, 6, 0, "8");
                Assert.Equal(Loaded, Menu(Grid, 0, "Load_Param_From_Device"));
                Assert.Equal(Rows_Sent, Rows(Grid));

                Assert.Equal(Deleted, Menu(Grid, 1, "Remove_Param_From_List_And_Device", Yes));
                Assert.Equal(Loaded, Menu(Grid, 0, "Load_All_Params_From_Device"));
                Assert.Equal(Rows_Sent.Take(1), Rows(Grid));
                Assert.Equal(Deleted, Menu(Grid, 0, "Delete_All_Parameters_In_Device", Yes));
                Assert.Equal(None, Click(Form, "Load_Parameters_Button"));
                Assert.Equal(Sent, Click(Form, "Send_Params_Button"));
                Assert.Equal(Deleted, Menu(Grid, 0, "Delete_All_Parameters_In_Device_And_Application", Yes));
                Assert.Empty(Grid.Rows);
                Assert.Equal(None, Click(Form, "Load_Parameters_Button"));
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
                Click(Form, "Send_Params_Button");

                // A bit count of 0 makes the row invalid, so its name leaves the rules' list.
                Form_Driver.Edit_Cell(Grid, 6, 0, "0");
                Assert.Equal("Succsessfully Finished To Delete Parameter/s.", Menu(Grid, 0, "Remove_Param_From_List_And_Device", Form_Driver.Answer(DialogResult.Yes)));
                Click(Form, "Load_Parameters_Button");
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
                Line.Tell_Stand_In("baud 0");
                Assert.Equal("The Device Is Connected (BaudRate : 57600)", Form_Driver.Get<ToolStripStatusLabel>(Form, "Status_Label").Text);
                Assert.Equal("FD IDATA2E1  SV: 1.00 , HV: 1.00", Form_Driver.Get<ToolStripStatusLabel>(Form, "Version_Status_Label").Text);
            }
        }
    }
}
