/*
 * Checks the main window's unit features over a serial line from Unit_Line_Fixture: reading the
 * VIN and diagnostics, fault codes, live events and the firmware upgrade. The constructor starts
 * the line's unit once per class, then opens a new main window and connects it. Dispose
 * disconnects and closes that window, so every test begins connected. Tests script the unit with
 * Tell_Stand_In before a click, then read the window's grids or the text of the next message box,
 * which Until_Next_Box returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace IDATA_Plus_Monitor.Tests
{
    /// <summary>
    /// The main window connected to the unit's stand-in: VIN and diagnostics, fault codes, live
    /// events and the firmware upgrade.
    /// </summary>
    public class Unit_Events_And_Upgrade_Tests : IClassFixture<Unit_Line_Fixture>, IDisposable
    {
        /// <summary>
        /// Shared by every test in the class. Its log is written while the unit runs and is read
        /// under a lock.
        /// </summary>
        private readonly Unit_Line_Fixture Line;
        private readonly Main_Form_Dlg Form;

        public Unit_Events_And_Upgrade_Tests(Unit_Line_Fixture Line)
        {
            this.Line = Line;
            // An empty log means the unit has not started yet, so only the first test of the class
            // starts it.
            if (Line.Stand_In_Log.Count == 0)
            {
                Line.Start_Stand_In();
            }
            Form = Form_Driver.Open_Main_Form();
            // The constructor fails the test at once if the connect does not succeed.
            Assert.Equal("The Device Is Connected", Form_Driver.Connect(Form, Line.Port_Name));
        }

        public void Dispose()
        {
            // Disconnecting before disposing frees the port for the next test's window.
            Form_Driver.Get<Button>(Form, "DisconnectButton").PerformClick();
            Form.Dispose();
        }

        private T Get<T>(string Field_Name)
        {
            return Form_Driver.Get<T>(Form, Field_Name);
        }

        private static List<string> Column(DataGridView Grid, int Column_Index)
        {
            // Convert.ToString turns a null cell into an empty string, so rows compare as text.
            return Grid.Rows.Cast<DataGridViewRow>().Select(Row => Convert.ToString(Row.Cells[Column_Index].Value)).ToList();
        }

        [Fact]
        public void Get_VIN_And_Diagnostic_Show_What_The_Unit_Holds()
        {
            ToolStripMenuItem Get_VIN = Get<ToolStripMenuItem>("Get_VIN_Number_Button");
            Line.Tell_Stand_In("diag A5000180");
            // With only diagnostic data set, Get VIN reports in a box that the unit has no VIN.
            Assert.Equal("Have No VIN Number Inside Unit.", Form_Driver.Until_Next_Box(Get_VIN.PerformClick));

            Line.Tell_Stand_In("vin WDB1234561A123456");
            List<string> Shown = new List<string>();
            // Handlers run in the order the dialogs open: the diagnostic window first, then the
            // VIN window. Each one is read and closed so the click's box can follow.
            Form_Driver.On_Next_Dialogs(
                Dialog => { Shown.AddRange(Column(Form_Driver.Get<DataGridView>(Dialog, "Diagnostic_Grid"), 1)); Dialog.Close(); },
                Dialog => { Shown.Add(Form_Driver.Get<TextBox>(Dialog, "VIN_Number_TextBox").Text); Dialog.Close(); });
            Form_Driver.Until_Next_Box(Get<ToolStripMenuItem>("Get_Diagnostic_From_Device_Button").PerformClick);
            Form_Driver.Until_Next_Box(Get_VIN.PerformClick);

            // The four diagnostic bytes A5 00 01 80 appear one per row in hex, followed by the
            // VIN.
            Assert.Equal(new[] { "0xA5", "0x00", "0x01", "0x80", "WDB1234561A123456" }, Shown);
        }

        [Fact]
        public void Fault_Codes_Are_Read_Reset_And_Cleared_In_The_Car()
        {
            DataGridView Grid = Get<DataGridView>("Fault_Codes_Grid");
            Line.Tell_Stand_In("event 413 012301 C12300");
            Line.Tell_Stand_In("event 419 00012345 07 01");
            // The two events give three rows, so one event carries two codes. The wait ends when
            // all three have been shown.
            Form_Driver.Pump_Until(() => Grid.RowCount == 3);

            Assert.Equal("Succsessfully Finished To Load Exist Fault Codes From Device.", Form_Driver.Until_Next_Box(() => Form_Driver.Click(Get<Button>("Get_Exist_Fault_Codes_Button"))));
            // Reading the stored codes adds the same three rows again, which makes six.
            Form_Driver.Pump_Until(() => Grid.RowCount == 6);
            Assert.Equal(new[] { "123", "C123", "12345", "123", "C123", "12345" }, Column(Grid, 0));
            Assert.Equal(new[] { "P0123", "U0123", "7", "P0123", "U0123", "7" }, Column(Grid, 1));
            Assert.Equal("Fault Code Removed", Grid[2, 1].Value);

            Assert.Equal("Succsessfully Finished To Reset Exist Fault Codes.", Form_Driver.Until_Next_Box(() => Form_Driver.Click(Get<Button>("Reset_Exist_Fault_Codes_Button"))));
            Assert.Equal("Have No Fault Codes In Device Buffer.", Form_Driver.Until_Next_Box(() => Form_Driver.Click(Get<Button>("Get_Exist_Fault_Codes_Button"))));
            // Clearing the codes in the car leaves the grid's rows as they were.
            Assert.Equal("Succsessfully Finished To Reset DTC's From Car.", Form_Driver.Until_Next_Box(() => Form_Driver.Click(Get<Button>("Clear_DTCs_From_Car_Button"))));
            Assert.Equal(6, Grid.RowCount);
        }

        [Fact]
        public void Live_Events_Fill_Their_Tabs()
        {
            DataGridView Params = Get<DataGridView>("Parameters_Events_Grid"), Rules = Get<DataGridView>("Rules_Events_Grid"), Simple = Get<DataGridView>("Simple_Events_Grid");
            Line.Tell_Stand_In("event 405 0101 00 02 FFFE 0202 00 04 00000064");
            Line.Tell_Stand_In("event 426 0101 00000007");
            Line.Tell_Stand_In("event 427 0303 00000000");
            Line.Tell_Stand_In("event 404 0002 01F4 0000003C 0003 0005 01F5 00000001 0001");
            Line.Tell_Stand_In("event 408 0007 02 01 0101 00000005 0000000A 00000006 00000014");
            Line.Tell_Stand_In("event 409 0007 02 01 0101 00000009 0000000A 00000006 00000014");
            Line.Tell_Stand_In("event 420");
            Line.Tell_Stand_In("event 428");
            // The wait ends on the two simple events sent last. The grids filled by the earlier
            // events are checked after it.
            Form_Driver.Pump_Until(() => Simple.RowCount == 2);

            Assert.Equal(new[] { "101", "202", "303" }, Column(Params, 0));
            Assert.Equal(new[] { "7", "100", "0" }, Column(Params, 3));
            Assert.Equal(new[] { "Parameter Appearance On CAN Wires", "Periodic Report", "Parameter Not Appear On CAN Wires" }, Column(Params, 5));
            Assert.Equal(new[] { "2", "5" }, Column(Rules, 0));
            Assert.Equal(new[] { "1F4", "1F5" }, Column(Rules, 2));
            Assert.Equal(new[] { "60", "1" }, Column(Rules, 3));
            // Single fails if the histogram event made no panel or more than one.
            Histogram_GUI_User_Control Histogram = Get<Panel>("Active_Histograms_Panel").Controls.OfType<Histogram_GUI_User_Control>().Single();
            Assert.Equal("9", Form_Driver.Get<DataGridView>(Histogram, "Grid")[0, 0].Value);
            Assert.Equal("1", Get<Label>("Total_Histograms_Event_Count_Label").Text);
            Assert.Equal(new[] { "CAN WakeUp Event", "Ignition Output Error Event" }, Column(Simple, 1));
        }

        [Fact]
        public void Firmware_Upgrade_Burns_Every_Block_Of_The_Chosen_Section_And_Disconnects()
        {
            // A .ncr is the version .ini DES-encrypted with the key and IV Decrypt_File uses. In
            // section New, block 1 holds 256 bytes (sent with length 0) and block 2 is missing
            // (sent as 256 x 0xFF); the stand-in takes Blocks as the block count.
            string Ncr = Path.Combine(Path.GetTempPath(), "Unit_Upgrade_" + Guid.NewGuid().ToString("N") + ".ncr");
            // The text is plain ASCII, so the 512 hex digits give block 1 its 256 bytes. Block 3's
            // 8 digits give 4 bytes and block 0's 4 digits give 2, matching the log checked below.
            byte[] Plain = Encoding.ASCII.GetBytes("[Old]\nBlocks=0002\n0=00\n1=11\n[New]\nBlocks=0004\nCRC=BEEF\nHardwareID=18\n0=0A0B\n1=" + new string('5', 512) + "\n3=3C7B7D10\n");
            DESCryptoServiceProvider Des = new DESCryptoServiceProvider { Key = Encoding.ASCII.GetBytes("CHANGEME"), IV = Encoding.ASCII.GetBytes("CHANGEME") };
            File.WriteAllBytes(Ncr, Des.CreateEncryptor().TransformFinalBlock(Plain, 0, Plain.Length));
            ComboBox Sections = Get<ComboBox>("Version_Id_Combo_Box");
            // A plain .ini from the test's Data folder is opened first. Its one section, V1, is
            // then replaced by the .ncr's sections.
            Form_Driver.On_Next_Dialogs(Form_Driver.Choose_File(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Version.ini")));
            Form_Driver.Click(Get<Button>("Open_Version_File_Button"));
            Assert.Equal(new[] { "V1" }, Sections.Items.Cast<string>());
            Form_Driver.On_Next_Dialogs(Form_Driver.Choose_File(Ncr));
            Form_Driver.Click(Get<Button>("Open_Version_File_Button"));
            // The file is deleted right after loading, so the burn works from what was read.
            File.Delete(Ncr);
            Assert.Equal(new[] { "Old", "New" }, Sections.Items.Cast<string>());
            Sections.SelectedIndex = 1;

            List<int> Progress = new List<int>();
            // Every status text change records the progress bar's value, which gives the progress
            // at each step of the burn.
            Get<ToolStripStatusLabel>("Status_Label").TextChanged += (Sender, Args) => Progress.Add(Get<ToolStripProgressBar>("Progress_Status_Bar").Value);
            // Starting at the current count skips log lines from earlier tests.
            int Log_At = Line.Stand_In_Log.Count;
            Assert.Equal("Succesfully finish to Upgrade version.", Form_Driver.Until_Next_Box(() => Form_Driver.Click(Get<Button>("Start_Burn_Button"))));

            List<string> Log;
            // The unit writes the log from another thread, hence the lock.
            lock (Line.Stand_In_Log)
                Log = Line.Stand_In_Log.Skip(Log_At).Where(L => L.StartsWith("<- block")).ToList();
            // After block FFFD, blocks go from the highest down to 0. Block 2 is sent even though
            // the section lacks it.
            Assert.Equal(new[] { "<- block FFFD ok, 6 bytes", "<- block 0003 ok, 4 bytes", "<- block 0002 ok, 256 bytes", "<- block 0001 ok, 256 bytes", "<- block 0000 ok, 2 bytes" }, Log);
            Assert.Equal(new[] { 0, 0, 33, 66, 100 }, Progress.Take(5));
            // The upgrade ends disconnected with Connect enabled, and a new connect succeeds.
            Assert.True(Get<Button>("ConnectButton").Enabled);
            Assert.Equal("The Device Is Connected", Form_Driver.Connect(Form, Line.Port_Name));
        }
    }
}
