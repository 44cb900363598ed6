/*
 * Drives the main window end to end through Form_Driver. Each test opens Main_Form_Dlg, queues
 * answers for the dialogs a click will open, clicks a named menu item or button, and then checks
 * the last message shown, the grid contents or the files written. The settings tests load the
 * Settings.ini found under the test output's Data folder, save it into a per-test folder, break
 * one value and load it back. The events tests write a log in all three payload encodings, replay
 * it into the event tabs, and then save and clear each history. xUnit builds a new instance for
 * every test, so each test gets its own folder, which is created in the constructor and deleted
 * with everything in it by Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace IDATA_Plus_Monitor.Tests
{
    /// <summary>
    /// The File menu's jobs and the event tabs' history, driven through the main window.
    /// </summary>
    public class File_Menu_Tests : IDisposable
    {
        /// <summary>
        /// The "N" format gives the Guid as 32 hex digits with no dashes, so every test instance
        /// writes into a fresh folder that no other test shares.
        /// </summary>
        private readonly string Dir = Path.Combine(Path.GetTempPath(), "File_Menu_Tests_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// This path is resolved against the test run's base directory, so the file must be copied
        /// next to the test binaries. The tests here only open it, and every save goes into Dir.
        /// </summary>
        private static readonly string Settings_Ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Settings.ini");

        public File_Menu_Tests()
        {
            Directory.CreateDirectory(Dir);
        }

        public void Dispose()
        {
            // The recursive delete also removes the saved copies, the broken file and the logs
            // that a test leaves behind.
            Directory.Delete(Dir, true);
        }

        /// <summary> Clicks a menu item or button of the window and answers the dialogs it opens. </summary>
        private static void Click(Main_Form_Dlg Form, string Name, params Action<Form>[] Dialogs)
        {
            // The answers are queued before the click because the dialogs open inside the click
            // call itself.
            Form_Driver.On_Next_Dialogs(Dialogs);
            object Item = Form_Driver.Get<object>(Form, Name);
            // Buttons sit on tab pages, so the button's page is shown first, because
            // Button.PerformClick does nothing while the button cannot be selected. Anything that
            // is not a button must be a ToolStripItem, or the cast throws.
            if (Item is Button Button)
            {
                Form_Driver.Show_Page_Of(Button);
                Button.PerformClick();
            }
            else
            {
                ((ToolStripItem)Item).PerformClick();
            }
            // Pumping after either kind of click lets the window finish its pending work before
            // the caller asserts.
            Form_Driver.Pump();
        }

        private static string Grid_Text(Main_Form_Dlg Form, string Grid_Name)
        {
            // Cells are joined with "|" and rows with "\n", and Convert.ToString turns a null cell
            // into "". A grid with no rows gives "", which the tests use to check that a grid was
            // emptied.
            return string.Join("\n", Form_Driver.Get<DataGridView>(Form, Grid_Name).Rows.Cast<DataGridViewRow>()
                .Select(Row => string.Join("|", Row.Cells.Cast<DataGridViewCell>().Select(Cell => Convert.ToString(Cell.Value)))));
        }

        private static string Last_Dialog()
        {
            // This returns the text of the newest message Form_Driver recorded, and it throws if
            // no message has been shown yet.
            return Form_Driver.Shown_Dialogs.Last();
        }

        [Fact]
        public void Settings_File_Opens_Saves_As_Saves_And_Loads_Back()
        {
            // Saved is the copy written by Save As and then by Save. Broken is Saved with one
            // header ID made unreadable.
            string Saved = Path.Combine(Dir, "Saved.Ini"), Broken = Path.Combine(Dir, "Broken.Ini");
            using (Main_Form_Dlg Form = Form_Driver.Open_Main_Form())
            {
                Click(Form, "MnuItemOpen", Form_Driver.Choose_File(Settings_Ini));
                Assert.Equal("Successfuly Finish To Load Settings.", Last_Dialog());
                // The window title ends with the path of the settings file that was loaded last.
                Assert.EndsWith("Current Settings File ==> " + Settings_Ini, Form.Text);
                string[] Grids = { "Parameters_Grid", "Rules_Grid", "Histogram_Grid", "Commands_To_Send_Grid" };
                // This snapshot of all four grids is compared again after the saved copy is
                // opened, so a save-and-open round trip must reproduce every cell.
                string[] Loaded = Grids.Select(Grid => Grid_Text(Form, Grid)).ToArray();
                Assert.Equal("Speed|1A|18FEF100|0|250|8|16|1|256|0.004|0|0|0|Count|False|False|True|False|True|10|False", Loaded[0]);
                // The file's flags 28 show ticked in the DashBord and Reset On... columns.
                DataGridView Parameters = Form_Driver.Get<DataGridView>(Form, "Parameters_Grid");
                Assert.Equal(new object[] { false, true, true }, new[] { Parameters[15, 0].FormattedValue, Parameters[16, 0].FormattedValue, Parameters[18, 0].FormattedValue });
                Assert.Equal("3|Fast|1F4|1F5|5|False|Speed > 90|070215001A0F5A", Loaded[1]);
                Assert.Equal("7|Speeds|1A|0|200|4|60|Speed;", Loaded[2]);
                Assert.Equal("1|Ask Speed|Extended(29 Bits)|18EA00FE|3|1000|F1|FE|00|00|00|00|00|00|0", Loaded[3]);

                Click(Form, "saveAsToolStripMenuItem", Form_Driver.Choose_File(Saved));
                Assert.Equal("Successfuly Finish To Save Settings.", Last_Dialog());
                // Deleting Saved before the plain Save shows that Save writes the file again at
                // that path, rather than the file being left over from Save As.
                File.Delete(Saved);
                // Counting the dialogs first lets Skip isolate exactly what Save showed; a single
                // message proves that no file dialog opened.
                int Dialogs_Before_Save = Form_Driver.Shown_Dialogs.Count;
                // A plain Save writes the file chosen last, with no file dialog.
                Click(Form, "mnuItemSave");
                Assert.Equal(new[] { "Successfuly Finish To Save Settings." }, Form_Driver.Shown_Dialogs.Skip(Dialogs_Before_Save));
                Assert.Contains("DEVICE ID=42", File.ReadAllLines(Saved));
                Assert.Contains("ARB ID=7DF", File.ReadAllLines(Saved));

                // Only the header ID of one parameter is replaced, so the load reports exactly 1
                // error. The empty Parameters grid shows that a failed load does not keep the
                // parameters loaded before it.
                File.WriteAllText(Broken, File.ReadAllText(Saved).Replace("HEADER ID=18FEF100", "HEADER ID=XYZ"));
                Click(Form, "MnuItemOpen", Form_Driver.Choose_File(Broken));
                Assert.Equal("Load Settings From File With 1 Errors", Last_Dialog());
                Assert.Equal("", Grid_Text(Form, "Parameters_Grid"));

                // Opening the good file after the failed one must bring back all four grids, with
                // their earlier values.
                Click(Form, "MnuItemOpen", Form_Driver.Choose_File(Saved));
                Assert.Equal(Loaded, Grids.Select(Grid => Grid_Text(Form, Grid)).ToArray());
                Global_Settings_Grid_User_Ctrl Global = Form_Driver.Get<Global_Settings_Grid_User_Ctrl>(Form, "Device_Global_Settings_Grid");
                // The global values 42 and 500 must also survive the save-and-open round trip.
                Assert.Equal(42, Global.Get_Numeric_Byte_Value(APP_CONST.Param__Device_ID));
                Assert.Equal(500, Global.Get_Numeric_UINT16_Value(APP_CONST.Param__Message_Max_Size));
            }
        }

        [Fact]
        public void Server_Commands_File_Holds_The_Commands_For_The_Open_Settings()
        {
            string Commands = Path.Combine(Dir, "Commands.txt");
            using (Main_Form_Dlg Form = Form_Driver.Open_Main_Form())
            {
                // The settings are opened first because the commands file is built from what is
                // open.
                Click(Form, "MnuItemOpen", Form_Driver.Choose_File(Settings_Ini));
                Click(Form, "CreateServerCommandsMenuItem", Form_Driver.Choose_File(Commands));
                Assert.Equal("Successfuly Finish To Create Commands File.", Last_Dialog());

                // Text (not binary) commands in the server's envelope, for device 42 with messages of 500 bytes.
                string[] Lines = File.ReadAllLines(Commands);
                // The expected lines are built with the same Message_Builder_Manager calls. The
                // test therefore checks the file's layout and its "153,42,\"...\"" envelope, not
                // the message bytes. The 500 and 42 passed in match the loaded message size and
                // device ID.
                Assert.Contains("153,42,\"" + Message_Builder_Manager.Prepare_Load_Can_Engine_Parameters_Command(false, 500, 42, false) + "\"", Lines);
                List<CAN_Engine_Parameter_Base_Object> Params = Form_Driver.Get<List<CAN_Engine_Parameter_Base_Object>>(Form, "Params_List");
                // Params_List is the form's own list, read by name, and only the first message
                // built from it is checked.
                Assert.Contains("Message #\t1\tFrom\t1\tMessages\t\t153,42,\"" + Message_Builder_Manager.Prepare_Send_Can_Engine_Parameters_Commands(Params, false, 500, true, 42, true, false)[0] + "\"", Lines);
                Assert.Contains("Parameter #1A\t(Speed) Operations", Lines);
                // Rule 3 and histogram 7 are the IDs that appear in the grids loaded from
                // Settings.ini.
                Assert.Contains("Remove Rule:\t\t153,42,\"" + Message_Builder_Manager.Prepare_Delete_Specific_Can_Engine_Rule_Command(false, 3, 42, false) + "\"", Lines);
                Assert.Contains("Load Histogram:  \t\t153,42,\"" + Message_Builder_Manager.Prepare_Load_Specific_Can_Engine_Histogram_Command(false, 7, 42, false) + "\"", Lines);
                Assert.Contains("Periodic Command #1 Operations", Lines);

                // The folder "Missing" is never created, so the write fails and the window must
                // show its error message instead of throwing.
                Click(Form, "CreateServerCommandsMenuItem", Form_Driver.Choose_File(Path.Combine(Dir, "Missing", "Commands.txt")));
                Assert.Equal("Have Error In Application Data Can't Create Server Commands.", Last_Dialog());
            }
        }

        /// <summary>
        /// One line of a unit's events log: the unit's message (type, not binary, last, number
        /// 0, configuration 0, then the type byte and the data in hex) quoted after a "|" and 8
        /// digits, written as text (Format 0), as bytes shifted up by 8 in dashed hex (1) or in
        /// base64 (2), between tabs after the time.
        /// </summary>
        private static string Log_Line(int Format, int Type, string Data)
        {
            // For example, Log_Line(0, 420, "01") gives the text payload
            // |12345678,"1,420,0,1,0,0,0001".
            byte[] Raw = Encoding.ASCII.GetBytes("|12345678,\"1," + Type + ",0,1,0,0,00" + Data + "\"");
            // Every character is ASCII below 128, so adding 8 never wraps. For example, '|' (0x7C)
            // becomes 0x84, so a Format 1 payload starts with "84-".
            byte[] Shifted = Raw.Select(Byte => (byte)(Byte + 8)).ToArray();
            // Any Format other than 0 or 1 falls through to base64.
            string Payload = Format == 0 ? Encoding.ASCII.GetString(Raw)
                : Format == 1 ? string.Join("-", Shifted.Select(Byte => Byte.ToString("X2"))) : Convert.ToBase64String(Shifted);
            // The record is "7", the time and the payload, each followed by a tab.
            return "7\t" + Log_Time + "\t" + Payload + "\t";
        }

        /// <summary>
        /// The time is fixed so that the asserted grid rows and CSV lines can contain it word for
        /// word.
        /// </summary>
        private const string Log_Time = "01/05/2024 10:00:00";

        /// <summary> Opens the settings (for the names) and replays a log of every record kind. </summary>
        private void Open_Settings_And_Replay_Log(Main_Form_Dlg Form)
        {
            string Log = Path.Combine(Dir, "Events.txt");
            // The log mixes all three payload encodings and ends with a line whose payload is no
            // event at all. The replay must skip that line and still count the valid records.
            File.WriteAllLines(Log, new[]
            {
                Log_Line(1, 404, "000301F40000003C0002"),
                Log_Line(0, 405, "001A01020050"),
                Log_Line(1, 426, "001B00000064"),
                Log_Line(2, 408, "0007040100" + "1A" + string.Concat(Enumerable.Repeat("0000000A00000032", 4))),
                Log_Line(1, 413, "030101"),
                Log_Line(1, 428, "01"),
                Log_Line(0, 420, "01"),
                "7\t" + Log_Time + "\tnot an event\t"
            });
            // The settings give the IDs their names, such as Speed and Fast; ID 1B has no entry
            // and shows as "Unknown Parameter Name".
            Click(Form, "MnuItemOpen", Form_Driver.Choose_File(Settings_Ini));
            Click(Form, "Open_Events_File_Menu_Item", Form_Driver.Choose_File(Log));
        }

        [Fact]
        public void Events_Log_Replays_Into_The_Event_Tabs()
        {
            using (Main_Form_Dlg Form = Form_Driver.Open_Main_Form())
            {
                Open_Settings_And_Replay_Log(Form);

                Assert.Equal("Process File With 4 Events Succssesfully", Last_Dialog());
                Assert.Equal("3|Fast|1F4|60|2|" + Log_Time, Grid_Text(Form, "Rules_Events_Grid"));
                // The type names come from Global_Functions, so the test does not depend on their
                // exact wording.
                Assert.Equal("1A|Speed|" + Global_Functions.Get_Parameter_Type_Name(1, false) + "|80|" + Log_Time + "|Periodic Report\n"
                    + "1B|Unknown Parameter Name|" + Global_Functions.Get_Parameter_Type_Name(12, false) + "|100|" + Log_Time + "|Parameter Appearance On CAN Wires",
                    Grid_Text(Form, "Parameters_Events_Grid"));
                Assert.Equal("301|P0301|Fault Code Added|" + Log_Time, Grid_Text(Form, "Fault_Codes_Grid"));
                Assert.Equal(Log_Time + "|Ignition Output Error Event\n" + Log_Time + "|CAN WakeUp Event", Grid_Text(Form, "Simple_Events_Grid"));
                Assert.Single(Form_Driver.Get<Panel>(Form, "Active_Histograms_Panel").Controls);
                Assert.Equal("1", Form_Driver.Get<Label>(Form, "Total_Histograms_Event_Count_Label").Text);

                // This file holds no tab-separated record. The replay reports that it has no valid
                // data and still leaves Rules_Events_Grid empty, even though the grid had a row
                // before.
                string Not_A_Log = Path.Combine(Dir, "Not_A_Log.txt");
                File.WriteAllText(Not_A_Log, "Speed,80\n");
                Click(Form, "Open_Events_File_Menu_Item", Form_Driver.Choose_File(Not_A_Log));
                Assert.Equal("Have No Valid Data In File Can't Process.", Last_Dialog());
                Assert.Equal("", Grid_Text(Form, "Rules_Events_Grid"));
            }
        }

        [Fact]
        public void Events_Histories_Save_To_Files_And_Clear()
        {
            // Files and Histories are paired by index, and each history name forms both its
            // Save_..._History_Button and its Clear_..._History_Button.
            string[] Files = { "Parameters.Csv", "Rules.Csv", "Histograms.Csv", "Fault_Codes.Log" };
            string[] Histories = { "Parameters_Events", "Rules_Events", "Histograms_Events", "Fault_Codes" };
            using (Main_Form_Dlg Form = Form_Driver.Open_Main_Form())
            {
                Open_Settings_And_Replay_Log(Form);
                for (int i = 0; i < Files.Length; i++)
                {
                    Click(Form, "Save_" + Histories[i] + "_History_Button", Form_Driver.Choose_File(Path.Combine(Dir, Files[i])));
                    Assert.StartsWith("Successfuly Finish To Save", Last_Dialog());
                }

                // The parameters CSV holds two sections, each with its own header: the parameter
                // events, then the simple events. The expected text is the grid text with "|"
                // turned into ",", so the file must match both grids cell for cell.
                Assert.Equal("Parameter ID,Parameter Name,Parameter Type,Parameter Last Value,Update Time,Message Type\n" + Grid_Text(Form, "Parameters_Events_Grid").Replace('|', ',')
                    + "\nTimeStamp,Event Description\n" + Grid_Text(Form, "Simple_Events_Grid").Replace('|', ','), string.Join("\n", File.ReadAllLines(Path.Combine(Dir, Files[0]))));
                Assert.Equal(new[] { "Rule ID,Rule Name,Event ID,Rule Total Time,Rule Total Count,Update Time", "3,Fast,1F4,60,2," + Log_Time }, File.ReadAllLines(Path.Combine(Dir, Files[1])));
                // Only the header and the first two rows are checked. The Total column is the sum
                // of the four columns (4 × 10 = 40 and 4 × 50 = 200), and every line ends with a
                // comma.
                Assert.Equal(new[] { ",Column # 0,Column # 1,Column # 2,Column # 3, Total,", "Total Count,10,10,10,10,40,", "Speed,50,50,50,50,200," },
                    File.ReadAllLines(Path.Combine(Dir, Files[2])).Take(3));
                Assert.Contains("Fault Code Description:\tP0301", File.ReadAllLines(Path.Combine(Dir, Files[3])));

                // Answering No keeps the history; Yes clears it, and an empty history saves nothing.
                Click(Form, "Clear_Parameters_Events_History_Button", Form_Driver.Answer(DialogResult.No));
                Assert.Equal(2, Form_Driver.Get<DataGridView>(Form, "Parameters_Events_Grid").RowCount);
                foreach (string History in Histories)
                {
                    // A Yes is queued for every clear, including the Parameters history that the
                    // No above kept.
                    Click(Form, "Clear_" + History + "_History_Button", Form_Driver.Answer(DialogResult.Yes));
                }
                // The concatenation is "" only when all four grids have no rows.
                Assert.Equal("", string.Concat(new[] { "Parameters_Events_Grid", "Simple_Events_Grid", "Rules_Events_Grid", "Fault_Codes_Grid" }.Select(Grid => Grid_Text(Form, Grid))));
                Assert.Empty(Form_Driver.Get<Panel>(Form, "Active_Histograms_Panel").Controls);
                int Dialogs_Before_Save = Form_Driver.Shown_Dialogs.Count;
                // No answer is queued here. With an empty history, Save opens no file dialog and
                // shows no message, so the dialog count stays the same.
                Click(Form, "Save_Rules_Events_History_Button");
                Assert.Equal(Dialogs_Before_Save, Form_Driver.Shown_Dialogs.Count);
            }
        }
    }
}
