/*
 * Drives the main window's Profiles tab through signing in, filtering, loading, creating and
 * updating profiles against the profile server that Profile_Server_Fixture runs, and checks both
 * the window and what the server stores. The static helpers act as a user would: they find
 * controls by field name with Get, click buttons, and queue answers with On_Next_Dialogs before
 * the click that opens a dialog. Each wait pumps messages until a condition holds, most often
 * until a new text appears in Shown_Dialogs, so the helpers rely on that list growing in the order
 * the boxes show. One server serves the whole class, so profiles that one test creates or changes
 * stay there for later tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static IDATA_Plus_Monitor.Tests.Form_Driver;

namespace IDATA_Plus_Monitor.Tests
{
    /// <summary>
    /// The Profiles tab's jobs, driven in the main window against the profile server stand-in.
    /// </summary>
    public class Profile_Jobs_Tests : IClassFixture<Profile_Server_Fixture>
    {
        /// <summary>
        /// The same fixture serves every test in the class, so its server keeps what earlier tests
        /// stored.
        /// </summary>
        readonly Profile_Server_Fixture m_Server;

        public Profile_Jobs_Tests(Profile_Server_Fixture Server)
        {
            m_Server = Server;
        }

        /// <summary> Opens the main window on its Profiles tab. </summary>
        static Main_Form_Dlg Open_Profiles_Tab()
        {
            Main_Form_Dlg Form = Open_Main_Form();
            // Pump runs the messages queued by the tab change before the caller reads the tab's
            // controls.
            Get<TabControl>(Form, "tabControl1").SelectedTab = Get<TabPage>(Form, "Page_Profiles");
            Pump();
            return Form;
        }

        static void Click(Form Owner, string Button)
        {
            Get<Button>(Owner, Button).PerformClick();
        }

        /// <summary>
        /// Answers the sign-in prompt (Login_Dlg) as a user does: Login, or Enter in the password
        /// box (the prompt is cancelled if Enter leaves it open).
        /// </summary>
        static Action<Form> Log_In(string User, string Password, bool Enter = false)
        {
            return Dialog =>
            {
                Get<TextBox>(Dialog, "Username_TextBox").Text = User;
                Get<TextBox>(Dialog, "Password_TextBox").Text = Password;
                if (Enter)
                {
                    // Control.OnKeyPress is protected, so reflection calls it on the password box
                    // with '\r' to raise KeyPress as the Enter key would.
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<TextBox>(Dialog, "Password_TextBox"), new object[] { new KeyPressEventArgs('\r') });
                }
                // Enter or Login closes the prompt by setting DialogResult. If it is still None, a
                // button is clicked so the modal prompt never stays open and blocks the test. With
                // Enter the fallback is Cancel, so a prompt that ignored Enter ends as cancelled
                // rather than signed in.
                if (Dialog.DialogResult == DialogResult.None)
                {
                    Click(Dialog, Enter ? "Cancel_Button" : "Login_Button");
                }
            };
        }

        /// <summary> Clicks a button and pumps until a message box with the given text shows. </summary>
        static void Click_Until_Message(Form Form, string Button, string Message)
        {
            // Counting the boxes already shown lets the wait below look only at boxes raised by
            // this click. Without it, an earlier box with the same text would end the wait at
            // once.
            int Shown = Shown_Dialogs.Count;
            Click(Form, Button);
            Pump_Until(() => Shown_Dialogs.Skip(Shown).Any(Text => Text.Contains(Message)));
        }

        /// <summary> Signs in as the seed's user with the sign-in settings selected on the tab. </summary>
        static void Sign_In(Form Form)
        {
            On_Next_Dialogs(Log_In("tester", "tester123"));
            Click(Form, "Connect_To_Zaltazo_Server_Button");
            // The welcome label's text marks that sign-in has finished.
            Pump_Until(() => Get<Label>(Form, "Zaltazo_User_Connected_Label").Text == "Welcome Test User");
        }

        /// <summary> Selects a profile's row in the grid; with Double_Click, double-clicks it too. </summary>
        static void Select_Profile(Form Form, string ID, bool Double_Click = false)
        {
            DataGridView Grid = Get<DataGridView>(Form, "Profiles_Grid");
            // Column 1 holds the profile ID as a string. First throws if no row has that ID, which
            // fails the test.
            DataGridViewRow Row = Grid.Rows.Cast<DataGridViewRow>().First(Each => (string)Each.Cells[1].Value == ID);
            // Setting CurrentCell selects the row that the load and double-click handlers act on.
            Grid.CurrentCell = Row.Cells[1];
            if (Double_Click)
            {
                // OnCellDoubleClick is protected, so reflection raises CellDoubleClick for column
                // 1 of the chosen row.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Grid, new object[] { new DataGridViewCellEventArgs(1, Row.Index) });
            }
        }

        static void Load_Profile(Form Form, string ID)
        {
            Select_Profile(Form, ID);
            // Load_Profile waits for the success box, so the loaded profile's grids are filled by
            // the time it returns.
            Click_Until_Message(Form, "Load_Profile_Data_Button", "successfully Get Profile Data From The Server");
        }

        /// <summary>
        /// Drives the wizard from its own message loop, so that the message boxes it shows are
        /// answered in turn (the dialog timer does not fire while one of its handlers runs).
        /// </summary>
        static Action<Form> Wizard_Steps(Action<Form> Steps)
        {
            // BeginInvoke posts Steps to the wizard, so they run inside its modal loop once that
            // loop is running. Message boxes raised by Next or Finish are then answered by the
            // handlers queued after this one, in the order the boxes appear.
            return Wizard => Wizard.BeginInvoke(Steps, Wizard);
        }

        static List<string> Grid_IDs(Form Form)
        {
            // Only visible rows count, because the search boxes filter by hiding rows. The IDs
            // come from column 1.
            return Get<DataGridView>(Form, "Profiles_Grid").Rows.Cast<DataGridViewRow>().Where(Row => Row.Visible).Select(Row => (string)Row.Cells[1].Value).ToList();
        }

        [Fact]
        public void Sign_In_With_App_Config_Or_A_JSON_File()
        {
            // A unique temp name keeps runs apart. The file only points the token URL at the
            // fixture's server.
            string Json_File = Path.Combine(Path.GetTempPath(), "Erm_Auth_" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(Json_File, "{\"Erm_Auth_Token_Url\": \"" + m_Server.Base_Url + "/oauth/token\"}");
            using (Main_Form_Dlg Form = Open_Profiles_Tab())
            {
                Button Connect = Get<Button>(Form, "Connect_To_Zaltazo_Server_Button");
                // Cancelling the prompt must end with the cancelled message and leave the user
                // signed out.
                On_Next_Dialogs(Dialog => Click(Dialog, "Cancel_Button"));
                Click_Until_Message(Form, "Connect_To_Zaltazo_Server_Button", "Login cancelled by user.");
                // Enter in the password box submits the wrong password, and the server's refusal
                // text comes back inside the token error box.
                On_Next_Dialogs(Log_In("tester", "wrong", true));
                Click_Until_Message(Form, "Connect_To_Zaltazo_Server_Button", "ERM token error:");
                Assert.Contains("wrong password", Shown_Dialogs.Last());

                Sign_In(Form);
                // The two sign-ins differ in device type as well as in settings source, and the
                // list follows: the first shows 1003 without 1002, and the second shows only 1002.
                Assert.Contains("1003", Grid_IDs(Form));
                Assert.DoesNotContain("1002", Grid_IDs(Form));
                Click(Form, "Disconnect_From_Zaltazo_Server_Button");
                // Pumps until Connect is enabled again, since the next sign-in needs it.
                Pump_Until(() => Connect.Enabled);

                // Index 1 picks the other device type, which the JSON sign-in below uses.
                Get<CancelableComboBox>(Form, "Device_Type_ComboBox").SelectedIndex = 1;
                Get<RadioButton>(Form, "JASON_File_Radio_Button").PerformClick();
                // With the JSON source chosen but no file picked, Connect stops with an error box
                // and no sign-in prompt.
                Click_Until_Message(Form, "Connect_To_Zaltazo_Server_Button", "Unexpected error: Please select a JSON configuration file.");
                // Choose_File answers the file dialog that Browse opens with the temp file's path.
                On_Next_Dialogs(Choose_File(Json_File));
                Click(Form, "Browse_Config_JSON_File_Button");
                Sign_In(Form);
                Assert.Equal(new[] { "1002" }, Grid_IDs(Form));
            }
            File.Delete(Json_File);
        }

        [Fact]
        public void Filter_Reset_Refresh_And_Sign_Out()
        {
            using (Main_Form_Dlg Form = Open_Profiles_Tab())
            {
                Sign_In(Form);
                GroupBox Title = Get<GroupBox>(Form, "groupBox24");
                TextBox Status = Get<TextBox>(Form, "Search_Profile_Status_TextBox");
                // "APPR" in the status box leaves only 1003 visible. Adding the model text
                // "corolla" hides that row too, so the filters combine, and the group title counts
                // zero rows.
                Status.Text = "APPR";
                Assert.Equal(new[] { "1003" }, Grid_IDs(Form));
                Get<TextBox>(Form, "Search_Profile_Model_TextBox").Text = "corolla";
                Assert.Empty(Grid_IDs(Form));
                Assert.Equal("Profiles ( 0 )", Title.Text);
                // Reset puts the placeholder "Search" back in the boxes and shows every row again.
                // The title's count follows the visible rows.
                Click(Form, "Reset_All_Filters_Button");
                Assert.Equal("Search", Status.Text);
                Assert.Contains("1001", Grid_IDs(Form));
                Assert.Equal("Profiles ( " + Grid_IDs(Form).Count + " )", Title.Text);

                // A profile added on the server meanwhile shows after Refresh, which also resets the filters.
                object New_ID = m_Server.Call("POST", "/profiles", "{\"profile_type\": [\"Migun\"], \"device_type_id\": 57, \"status\": \"Draft\", \"profile_data\": \"[GLOBAL SETTINGS]\"}")["profile_id"];
                // The filter is set again because "APPR" would hide the new Draft profile. Seeing
                // that profile after Refresh shows that Refresh cleared the filter.
                Status.Text = "APPR";
                Click_Until_Message(Form, "Refresh_Zaltazo_Server_Button", "Successfully Refresh Server Data");
                Assert.Contains(New_ID.ToString(), Grid_IDs(Form));
                Assert.Equal("Search", Status.Text);

                // Signing out clears the grid and the user label and turns Refresh off. The test
                // waits for Connect to be enabled before checking.
                Click(Form, "Disconnect_From_Zaltazo_Server_Button");
                Pump_Until(() => Get<Button>(Form, "Connect_To_Zaltazo_Server_Button").Enabled);
                Assert.Empty(Grid_IDs(Form));
                Assert.Equal("", Get<Label>(Form, "Zaltazo_User_Connected_Label").Text);
                Assert.False(Get<Button>(Form, "Refresh_Zaltazo_Server_Button").Enabled);
            }
        }

        [Fact]
        public void Load_A_Profile_With_The_Button_Or_A_Double_Click()
        {
            using (Main_Form_Dlg Form = Open_Profiles_Tab())
            {
                Sign_In(Form);
                // The "draft" filter hides 1003 before the load, so finding 1003 afterwards shows
                // that the load reset the filters.
                Get<TextBox>(Form, "Search_Profile_Status_TextBox").Text = "draft";
                Load_Profile(Form, "1001");
                // Loading resets the filters, and the rows they hid show again.
                Assert.Contains("1003", Grid_IDs(Form));
                // The checks below cover each part the profile fills: parameters, rules,
                // histograms, periodic commands, the send command's arbitration ID and the global
                // settings.
                DataGridView Parameters = Get<DataGridView>(Form, "Parameters_Grid");
                TextBox Loaded_ID = Get<TextBox>(Form, "Current_Active_Profile__Profile_ID__TextBox");
                Assert.Equal("1001", Loaded_ID.Text);
                Assert.Equal("Engine Speed", Parameters[0, 0].Value);
                Assert.True(Convert.ToBoolean(Parameters[20, 0].Value));
                Assert.Equal("Fast", Get<DataGridView>(Form, "Rules_Grid")[1, 0].Value);
                Assert.Equal(1, Get<DataGridView>(Form, "Histogram_Grid").RowCount);
                Assert.Equal("Ask RPM", Get<DataGridView>(Form, "Commands_To_Send_Grid")[1, 0].Value);
                Assert.Equal(0x7DF, Get<NumericUpDown>(Form, "Command_To_Send_Arb_ID_Numeric").Value);
                // The configuration ID in the global settings equals the loaded profile's ID,
                // 1001.
                Assert.Equal(1001, Get<Global_Settings_Grid_User_Ctrl>(Form, "Device_Global_Settings_Grid").Get_Numeric_UINT16_Value(APP_CONST.Param__Configuration_ID));

                // With an edit, the double-click asks first: No keeps the edit, Yes loads.
                Edit_Cell(Parameters, 0, 0, "Engine RPM");
                On_Next_Dialogs(Answer(DialogResult.No));
                Select_Profile(Form, "1003", true);
                // Pump lets the double-click's box show and be answered with No before the checks.
                Pump();
                Assert.Contains("You Have Unsaved Changes", Shown_Dialogs.Last());
                Assert.Equal("Engine RPM", Parameters[0, 0].Value);
                On_Next_Dialogs(Answer(DialogResult.Yes));
                Select_Profile(Form, "1003", true);
                // After Yes the load runs, so the test waits for the loaded ID to become 1003. The
                // 1003 settings then replace the edit, and that profile has no rules.
                Pump_Until(() => Loaded_ID.Text == "1003");
                Assert.Equal("Engine Speed", Parameters[0, 0].Value);
                Assert.Equal(0, Get<DataGridView>(Form, "Rules_Grid").RowCount);
            }
        }

        [Fact]
        public void Create_A_Profile_From_The_Current_Settings()
        {
            // The menu item at the end writes the commands file to this temp path.
            string Commands_File = Path.Combine(Path.GetTempPath(), "Commands_" + Guid.NewGuid().ToString("N") + ".txt");
            using (Main_Form_Dlg Form = Open_Profiles_Tab())
            {
                Sign_In(Form);
                // Before any profile is loaded there are no active parameters, so Create is
                // refused.
                Click_Until_Message(Form, "Create_New_Profile_Button", "Can't Create Profile Without Activate Parameters");
                Load_Profile(Form, "1001");
                // The handlers answer in order: the wizard, two OK answers for the make and model
                // warnings that early Next clicks raise, and Yes for the question after Finish.
                On_Next_Dialogs(Wizard_Steps(Wizard =>
                {
                    Click(Wizard, "Next_Button");
                    Click(Wizard, "Next_Button");
                    Get<ListBox>(Wizard, "Makes_ListBox").SelectedItem = "Volvo";
                    Click(Wizard, "Next_Button");
                    Get<ListBox>(Wizard, "Models_ListBox").SelectedItem = "FH16";
                    Click(Wizard, "Next_Button");
                    Get<TextBox>(Wizard, "ICan_Version_TextBox").Text = "2.5";
                    Get<ComboBox>(Wizard, "Engine_Type_ComboBox").SelectedIndex = 2;
                    Click(Wizard, "Next_Button");
                    Get<ComboBox>(Wizard, "Component_Type_ComboBox").SelectedItem = 38;
                    Get<ComboBox>(Wizard, "Profile_Type_ComboBox").SelectedItem = "Migun";
                    Get<TextBox>(Wizard, "Comments_TextBox").Text = "Made in the window";
                    Click(Wizard, "Finish_Button");
                }), Answer(DialogResult.OK), Answer(DialogResult.OK), Answer(DialogResult.Yes));
                Click_Until_Message(Form, "Create_New_Profile_Button", "successfully Create New Profile ==> New Profile ID ");
                // The success text ends with the new ID, so the last space-separated word is
                // taken. For example, "... New Profile ID 1004" gives "1004".
                string New_ID = Shown_Dialogs.Last().Split(' ').Last();
                Assert.Contains("Please select a make.", Shown_Dialogs);
                Assert.Contains("Please select a model.", Shown_Dialogs);
                Assert.Contains(New_ID, Grid_IDs(Form));

                // The stored record shows what the window sent: 1001 as the source, 38 from the
                // component type box, the typed version, type and comment, the chosen model and
                // the engine type at index 2.
                Dictionary<string, object> Stored = m_Server.Call("GET", "/profiles/" + New_ID);
                Dictionary<string, object> Vehicle = (Dictionary<string, object>)Stored["vehicle_category"];
                Assert.Equal(new object[] { 1001, 38, "2.5", "Migun", "Made in the window", "FH16", "גז" }, new[] { Stored["source_profile_id"], Stored["device_type_id"], Stored["ican_version"], Stored["profile_type"], Stored["comments"], Vehicle["model"], Vehicle["engine_type"] });
                // The profile data still carries the loaded profile's rule.
                Assert.Contains("RULE NAME=Fast", (string)Stored["profile_data"]);
                // The server commands are kept one a line, as the commands file has them.
                On_Next_Dialogs(Choose_File(Commands_File));
                Get<ToolStripMenuItem>(Form, "CreateServerCommandsMenuItem").PerformClick();
                Assert.Equal(File.ReadAllText(Commands_File), Stored["profile_commands"]);
            }
            File.Delete(Commands_File);
        }

        [Fact]
        public void Update_A_Draft_Profile_Only()
        {
            using (Main_Form_Dlg Form = Open_Profiles_Tab())
            {
                Sign_In(Form);
                // Update needs a loaded profile, and 1003 is refused because its status is not
                // Draft.
                Click_Until_Message(Form, "Update_Profile_Button", "Can't Update Profile Without Load It First");
                Load_Profile(Form, "1003");
                Click_Until_Message(Form, "Update_Profile_Button", "Can't Update Profile That Is Not In Draft Status");

                Load_Profile(Form, "1001");
                // The update's rebuild of the list must clear the filter set here.
                Get<TextBox>(Form, "Search_Profile_Status_TextBox").Text = "draft";
                // Three Next clicks pass the wizard's pages unchanged until the comments, so only
                // the comment differs. Yes answers the question after Finish.
                On_Next_Dialogs(Wizard_Steps(Wizard =>
                {
                    Click(Wizard, "Next_Button");
                    Click(Wizard, "Next_Button");
                    Click(Wizard, "Next_Button");
                    Get<TextBox>(Wizard, "Comments_TextBox").Text = "Updated in the window";
                    Click(Wizard, "Finish_Button");
                }), Answer(DialogResult.Yes));
                Click_Until_Message(Form, "Update_Profile_Button", "successfully Update Profile");
                // The list is rebuilt with every row, and the filters are reset to match.
                Assert.Contains("1003", Grid_IDs(Form));
                Assert.Equal("Search", Get<TextBox>(Form, "Search_Profile_Status_TextBox").Text);

                Dictionary<string, object> Stored = m_Server.Call("GET", "/profiles/1001");
                Assert.Equal("Updated in the window", Stored["comments"]);
                // The wizard left make and model untouched, so the stored model stays "Corolla"
                // and the loaded rule stays in the data.
                Assert.Equal("Corolla", ((Dictionary<string, object>)Stored["vehicle_category"])["model"]);
                Assert.Contains("RULE NAME=Fast", (string)Stored["profile_data"]);
                Select_Profile(Form, "1001");
                // Column 3 of the profiles grid shows the new comment, so the rebuilt list holds
                // the updated record.
                Assert.Equal("Updated in the window", Get<DataGridView>(Form, "Profiles_Grid").CurrentRow.Cells[3].Value);
            }
        }
    }
}
