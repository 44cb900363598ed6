/*
 * Drives the Parameters and Rules tabs of a main window opened through Form_Driver, and checks
 * what a user would see: row colours, counts in labels, grid cells, the rule editor's hex encoding
 * and the texts of message boxes. Handlers for modal dialogs are queued with
 * Form_Driver.On_Next_Dialogs before the action that opens them. Form_Driver.Shown_Dialogs is
 * static and grows across tests, so tests read its last entry or compare counts taken before an
 * action. The helpers type rows, click buttons, pick context-menu items and add rules in the order
 * a user would. Most tests start from Open_With_Speed_Parameter, which gives one valid parameter,
 * and each test disposes its window at the end.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IDATA_Plus_Monitor.Tests
{
    /// <summary>
    /// The Parameters tab and the Rules tab, driven in the main window as a user does.
    /// </summary>
    public class Parameters_And_Rules_Tab_Tests
    {
        /// <summary>
        /// These are the back colours the grid gives a row that fails its checks and a row that
        /// passes; tests compare each row's DefaultCellStyle.BackColor with them.
        /// </summary>
        private static readonly Color Invalid_Row = Color.FromArgb(255, 192, 192);
        private static readonly Color Valid_Row = Color.FromArgb(63, 63, 70);

        /// <summary>
        /// Short form of Form_Driver.Get, which walks up the base types to find an instance field
        /// by name, public or not.
        /// </summary>
        private static T Get<T>(object Owner, string Field_Name)
        {
            return Form_Driver.Get<T>(Owner, Field_Name);
        }

        /// <summary> Types a parameter's name, hex ID, hex header, start bit and bit count into a row. </summary>
        private static void Type_Parameter(DataGridView Grid, int Row, params string[] Values)
        {
            // Maps the values in order to the name, ID, header, start bit and bit count columns;
            // columns 3 and 4 are skipped, and a shorter list fills only the first columns.
            int[] Columns = { 0, 1, 2, 5, 6 };
            for (int i = 0; i < Values.Length; i++)
            {
                Form_Driver.Edit_Cell(Grid, Columns[i], Row, Values[i]);
            }
        }

        /// <summary> Clicks one of the window's buttons. </summary>
        private static void Click(Main_Form_Dlg Form, string Button_Name)
        {
            // Unlike Form_Driver.Click, this brings no tab page forward, so callers select the tab
            // themselves; the short pump lets work posted by the click run before the asserts.
            Get<Button>(Form, Button_Name).PerformClick();
            Form_Driver.Pump(10);
        }

        /// <summary> Right-clicks the grid and picks an item of its menu. </summary>
        private static void Pick(ContextMenuStrip Menu, DataGridView Grid, string Item_Name)
        {
            // The menu is shown over the grid first, as a right-click does, so its items have the
            // texts and enabled states the tests then read; the item is clicked while the menu is
            // open.
            Menu.Show(Grid, new Point(20, 40));
            Form_Driver.Pump(10);
            Menu.Items[Item_Name].PerformClick();
            Form_Driver.Pump(10);
        }

        /// <summary> Adds a rule as a user does: Add Rule, type it, Save Rule. </summary>
        private static void Add_Rule(Main_Form_Dlg Form, string Equation)
        {
            // The same button starts a rule, which makes the editor writable, and a second click
            // saves it; an empty rule is refused with a message that the caller must answer.
            Click(Form, "Add_Rule_Button");
            Get<RichTextBox>(Form, "Edit_Rule_TextBox").Text = Equation;
            Click(Form, "Add_Rule_Button");
        }

        /// <summary> Opens the main window with one valid parameter, "Speed" (ID 1A). </summary>
        private static Main_Form_Dlg Open_With_Speed_Parameter()
        {
            Main_Form_Dlg Form = Form_Driver.Open_Main_Form();
            // The grid starts empty, so the added parameter is row 0.
            Get<Button>(Form, "Add_New_Param_Button").PerformClick();
            Type_Parameter(Get<DataGridView>(Form, "Parameters_Grid"), 0, "Speed", "1A", "18FEF100", "8", "16");
            return Form;
        }

        /// <summary> The same, on the Rules tab. </summary>
        private static Main_Form_Dlg Open_Rules_Tab()
        {
            Main_Form_Dlg Form = Open_With_Speed_Parameter();
            // Page2 holds the Rules tab, whose parameter list then offers the Speed parameter
            // added just before.
            Get<TabControl>(Form, "tabControl1").SelectedTab = Get<TabPage>(Form, "Page2");
            return Form;
        }

        [Fact]
        public void Parameters_Are_Added_Checked_Scaled_And_Removed()
        {
            using (Main_Form_Dlg Form = Form_Driver.Open_Main_Form())
            {
                DataGridView Grid = Get<DataGridView>(Form, "Parameters_Grid");
                Label Valid_Count = Get<Label>(Form, "Total_Valid_Params_Label");
                ListBox Rule_Params = Get<ListBox>(Form, "Rules_Params_List_Box");

                // Adding a parameter enables the grid and gives it its first row.
                Get<Button>(Form, "Add_New_Param_Button").PerformClick();
                Assert.True(Grid.Enabled);
                // A new parameter has no ID, header or bit count yet.
                Assert.Equal(Invalid_Row, Grid.Rows[0].DefaultCellStyle.BackColor);
                Type_Parameter(Grid, 0, "Speed", "1A", "18FEF100", "8", "16");
                Assert.Equal(Valid_Row, Grid.Rows[0].DefaultCellStyle.BackColor);
                // The label counts only rows that pass their checks.
                Assert.Equal("1", Valid_Count.Text);

                // A start bit past the 64-bit frame is refused until corrected.
                Form_Driver.Edit_Cell(Grid, 5, 0, "64");
                Assert.Equal(Invalid_Row, Grid.Rows[0].DefaultCellStyle.BackColor);
                Assert.Equal("0", Valid_Count.Text);
                Form_Driver.Edit_Cell(Grid, 5, 0, "8");

                // A scaling of 0.125 is stored as the pair 1 and 8 in columns 7 and 8, and 2.5 as
                // 5 and 2; each pair divides to the typed value, and column 9 shows that value
                // back, with three decimals for 2.5.
                Form_Driver.Edit_Cell(Grid, 9, 0, "0.125");
                Assert.Equal(new object[] { "1", "8", "0.125" }, new[] { Grid[7, 0].Value, Grid[8, 0].Value, Grid[9, 0].Value });
                Form_Driver.Edit_Cell(Grid, 9, 0, "2.5");
                Assert.Equal(new object[] { "5", "2", "2.500" }, new[] { Grid[7, 0].Value, Grid[8, 0].Value, Grid[9, 0].Value });
                // Text that is not a number keeps the last scaling.
                Form_Driver.Edit_Cell(Grid, 9, 0, "abc");
                Assert.Equal(new object[] { "5", "2", "2.500" }, new[] { Grid[7, 0].Value, Grid[8, 0].Value, Grid[9, 0].Value });

                Get<Button>(Form, "Add_New_Param_Button").PerformClick();
                // Rpm shares Speed's header and starts at bit 24, right after Speed's 16 bits that
                // start at bit 8.
                Type_Parameter(Grid, 1, "Rpm", "1B", "18FEF100", "24", "16");
                Assert.Equal("2", Valid_Count.Text);
                // The rule editor's parameter list follows the valid rows in grid order.
                Assert.Equal(new[] { "Speed", "Rpm" }, Rule_Params.Items.Cast<string>());

                // The current row is the one removed; the queued Yes answers the confirmation,
                // whose text names that parameter.
                Grid.CurrentCell = Grid[0, 0];
                Form_Driver.On_Next_Dialogs(Form_Driver.Answer(DialogResult.Yes));
                Get<Button>(Form, "Remove_Parameter_Button").PerformClick();
                Assert.Contains("Delete Parameter \"Speed\" From Parameters List", Form_Driver.Shown_Dialogs.Last());
                // Rpm moves up to row 0, and both the count and the rule parameter list lose
                // Speed.
                Assert.Equal("Rpm", Grid[0, 0].Value);
                Assert.Equal("1", Valid_Count.Text);
                Assert.Equal(new[] { "Rpm" }, Rule_Params.Items.Cast<string>());
            }
        }

        [Fact]
        public void Header_ID_Builder_Opens_On_A_Double_Click_And_Fills_The_Row()
        {
            using (Main_Form_Dlg Form = Form_Driver.Open_Main_Form())
            {
                DataGridView Grid = Get<DataGridView>(Form, "Parameters_Grid");
                Get<Button>(Form, "Add_New_Param_Button").PerformClick();

                // OK with an ID that is not a decimal number is refused with a message and the
                // builder stays open (each step is posted, so that the message box gets answered).
                Form Builder = null;
                // The first handler gets the builder form itself; keeping it in Builder lets the
                // second handler, which gets the message box, reach the builder again.
                Form_Driver.On_Next_Dialogs(Dialog =>
                {
                    Builder = Dialog;
                    Get<TextBox>(Dialog, "Regular_Canbus_ID_TextBox").Text = "12G4";
                    Dialog.BeginInvoke((Action)Get<Button>(Dialog, "OK_Button").PerformClick);
                }, Message_Box =>
                {
                    // This closes the message box; the posted steps then choose index 26 among the
                    // special parameters and press OK, which fills the row.
                    Message_Box.DialogResult = DialogResult.OK;
                    Builder.BeginInvoke((Action)(() =>
                    {
                        Get<RadioButton>(Builder, "Special_Parameters_Radio_Button").PerformClick();
                        Get<ComboBox>(Builder, "Special_Parameters_ComboBox").SelectedIndex = 26;
                        Get<Button>(Builder, "OK_Button").PerformClick();
                    }));
                });
                // A user's double-click leaves the cell in edit mode.
                Grid.CurrentCell = Grid[2, 0];
                Grid.BeginEdit(true);
                // Called through reflection, OnCellDoubleClick returns only after the builder has
                // closed, because each modal dialog runs its own message loop, in which the dialog
                // timer keeps ticking; the asserts then see the finished row.
                Form_Driver.Raise(Grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(2, 0));
                Assert.Equal("You must Insert Valid Header ID", Form_Driver.Shown_Dialogs.Last());
                // Name, header, start bit and bit count all come from the chosen special
                // parameter.
                Assert.Equal(new object[] { "Odometer", "903F0002", "16", "32" }, new[] { Grid[0, 0].Value, Grid[2, 0].Value, Grid[5, 0].Value, Grid[6, 0].Value });

                // Opened again, it shows the row's header; Cancel leaves the row as it is.
                int Shown_Index = -1;
                Form_Driver.On_Next_Dialogs(Dialog =>
                {
                    // Read before Cancel, so it shows the selection the builder made on opening
                    // from the row's header.
                    Shown_Index = Get<ComboBox>(Dialog, "Special_Parameters_ComboBox").SelectedIndex;
                    Get<Button>(Dialog, "Cancell_Button").PerformClick();
                });
                Form_Driver.Raise(Grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(2, 0));
                Assert.Equal(26, Shown_Index);
                // Cancel leaves the header as the earlier OK wrote it.
                Assert.Equal("903F0002", Grid[2, 0].Value);
            }
        }

        [Fact]
        public void Filter_Builder_Opens_On_A_Double_Click_And_Writes_Mask_And_Value()
        {
            using (Main_Form_Dlg Form = Open_With_Speed_Parameter())
            {
                DataGridView Grid = Get<DataGridView>(Form, "Parameters_Grid");
                // F0X is not hex, so the row turns invalid; F0 then makes the mask valid, and 30
                // becomes the value.
                Form_Driver.Edit_Cell(Grid, 11, 0, "F0X");
                Assert.Equal(Invalid_Row, Grid.Rows[0].DefaultCellStyle.BackColor);
                Form_Driver.Edit_Cell(Grid, 11, 0, "F0");
                Form_Driver.Edit_Cell(Grid, 12, 0, "30");

                bool[] Shown_Mask = null;
                Form_Driver.On_Next_Dialogs(Dialog =>
                {
                    // The builder shows one check box per bit in two arrays, one for the mask and
                    // one for the value; the handler records the mask as shown, clears mask bit 7
                    // and sets value bit 0 before pressing OK.
                    CheckBox[] Mask_Bits = Get<CheckBox[]>(Dialog, "Mask_Bits_CheckBoxes");
                    Shown_Mask = Mask_Bits.Select(Bit => Bit.Checked).ToArray();
                    Mask_Bits[7].Checked = false;
                    Get<CheckBox[]>(Dialog, "Value_Bits_CheckBoxes")[0].Checked = true;
                    Get<Button>(Dialog, "OK_Button").PerformClick();
                });
                Grid.CurrentCell = Grid[12, 0];
                Grid.BeginEdit(true);
                Form_Driver.Raise(Grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(12, 0));
                // F0 has bits 4 to 7 set, so of the 16 mask boxes exactly those four show checked.
                Assert.Equal(Enumerable.Range(0, 16).Select(Bit => Bit >= 4 && Bit <= 7), Shown_Mask);
                // Clearing bit 7 of F0 leaves 70, and setting bit 0 of 30 gives 31; both are
                // written back as hex text.
                Assert.Equal(new object[] { "70", "31" }, new[] { Grid[11, 0].Value, Grid[12, 0].Value });
            }
        }

        [Fact]
        public void Parameters_Menu_Adds_Removes_And_Deletes_All_Locally()
        {
            using (Main_Form_Dlg Form = Open_With_Speed_Parameter())
            {
                DataGridView Grid = Get<DataGridView>(Form, "Parameters_Grid");
                ContextMenuStrip Menu = Get<ContextMenuStrip>(Form, "Params_Grid_Right_Click_Menu");
                // Adds a second, still empty row.
                Pick(Menu, Grid, "Add_Param_To_List");
                Assert.Equal(2, Grid.RowCount);
                // The removal item's text names the current row, still Speed in row 0.
                Assert.Equal("Remove Parameter \"Speed\" From List", Menu.Items["Remove_Param_From_List"].Text);
                // Sending to the unit is off in this test, which never connects.
                Assert.False(Menu.Items["Send_Param_To_Device"].Enabled);

                // The new row has no ID yet, so it goes with no question.
                int Shown = Form_Driver.Shown_Dialogs.Count;
                Grid.CurrentCell = Grid[0, 1];
                Pick(Menu, Grid, "Remove_Param_From_List");
                Assert.Equal(1, Grid.RowCount);
                // The dialog count did not change, so the removal asked nothing.
                Assert.Equal(Shown, Form_Driver.Shown_Dialogs.Count);

                Form_Driver.On_Next_Dialogs(Form_Driver.Answer(DialogResult.Yes));
                // Delete all asks once; after Yes the grid, the valid count and the rule parameter
                // list are all empty.
                Pick(Menu, Grid, "Delete_All_Parameters_Local_Only");
                Assert.Equal(0, Grid.RowCount);
                Assert.Equal("0", Get<Label>(Form, "Total_Valid_Params_Label").Text);
                Assert.Empty(Get<ListBox>(Form, "Rules_Params_List_Box").Items);

                // With no row left the menu offers no removal, and the button refuses it.
                Menu.Show(Grid, new Point(20, 40));
                Form_Driver.Pump(10);
                // With no rows left the removal item is disabled, and the menu is closed before
                // the button is clicked.
                Assert.False(Menu.Items["Remove_Param_From_List"].Enabled);
                Menu.Close();
                // The button still runs with no row and answers with a message, which is taken as
                // OK by default.
                Click(Form, "Remove_Parameter_Button");
                Assert.Equal("You must choose valid Parameter to delete", Form_Driver.Shown_Dialogs.Last());
            }
        }

        [Fact]
        public void Rule_Editor_Builds_Checks_And_Encodes_A_Rule()
        {
            using (Main_Form_Dlg Form = Open_Rules_Tab())
            {
                RichTextBox Rule = Get<RichTextBox>(Form, "Edit_Rule_TextBox");
                RichTextBox Result = Get<RichTextBox>(Form, "Rule_Resut_TextBox");
                ListBox Rule_Params = Get<ListBox>(Form, "Rules_Params_List_Box");
                Click(Form, "Add_Rule_Button");
                // Add Rule makes the editor writable.
                Assert.False(Rule.ReadOnly);

                Rule_Params.SelectedIndex = 0;
                // A double-click on the list inserts the chosen parameter at the caret with a
                // space on each side, which together with the operator button's spacing gives the
                // doubled spaces asserted below; Clean Spaces then collapses them and trims the
                // ends.
                Form_Driver.Raise(Rule_Params, "OnDoubleClick", EventArgs.Empty);
                Click(Form, "Add_Greater_Operator_Button");
                Rule.SelectedText = "100";
                Assert.Equal(" [Speed]  > 100", Rule.Text);
                Click(Form, "Clean_Spaces_Button");
                Assert.Equal("[Speed] > 100", Rule.Text);
                // The result box follows every change of the rule text with its hex encoding, so
                // no button press is needed to set it.
                Assert.Equal("070215001A0F64", Result.Text);

                Rule.SelectAll();
                // Add Closers wraps the selection in brackets, and the encoding stays the same for
                // the bracketed expression.
                Click(Form, "Add_Closers_Button");
                Click(Form, "Clean_Spaces_Button");
                Assert.Equal("( [Speed] > 100 )", Rule.Text);
                Assert.Equal("070215001A0F64", Result.Text);
                // An operator with nothing after it is an error until the function is filled in.
                Rule.Select(Rule.TextLength, 0);
                // With the caret at the end, the And operator goes after the closing bracket; with
                // no right operand, the result shows the error in red.
                Click(Form, "Add_And_Operator_Button");
                Assert.Equal("Have Error!", Result.Text);
                Assert.Equal(Color.Red, Result.ForeColor);
                // The count function comes in with a ?????? placeholder and stays an error until
                // the text replacement fills it; the encoding then grows to cover both operands.
                Click(Form, "Add_Count_Function");
                Assert.Equal("Have Error!", Result.Text);
                Rule.Text = Rule.Text.Replace("??????", "[Speed] = 1");
                Assert.Equal("0D02070215001A0F6417050215001A0F01", Result.Text);

                // The caret at a bracket marks it and its partner.
                Click(Form, "Clean_Spaces_Button");
                // The caret sits at 0, on the opening bracket; the key-release handler colours
                // that bracket and its partner at 16, the end of "( [Speed] > 100 )", while index
                // 28, in the count function's part, stays black.
                Rule.Select(0, 0);
                Form_Driver.Raise(Rule, "OnKeyUp", new KeyEventArgs(Keys.Home));
                Assert.Equal(new[] { Color.OrangeRed, Color.OrangeRed, Color.Black }, new[] { 0, 16, 28 }.Select(Index =>
                {
                    Rule.Select(Index, 1);
                    return Rule.SelectionColor;
                }));

                Click(Form, "Reset_Text_Button");
                // Reset empties both the rule and its encoding.
                Assert.Equal("", Rule.Text + Result.Text);
            }
        }

        [Fact]
        public void Rules_Are_Added_Edited_And_Removed()
        {
            using (Main_Form_Dlg Form = Open_Rules_Tab())
            {
                DataGridView Grid = Get<DataGridView>(Form, "Rules_Grid");
                RichTextBox Rule = Get<RichTextBox>(Form, "Edit_Rule_TextBox");
                Label Valid_Count = Get<Label>(Form, "Total_Valid_Rules_Label");

                // The empty rule's message is answered Cancel; the add is refused, the button goes
                // back to Add Rule and no row is made.
                Form_Driver.On_Next_Dialogs(Form_Driver.Answer(DialogResult.Cancel));
                Add_Rule(Form, "");
                Assert.Equal("Empty Rule Could Not Be Added!", Form_Driver.Shown_Dialogs.Last());
                Assert.Equal("Add Rule", Get<Button>(Form, "Add_Rule_Button").Text);
                Assert.Equal(0, Grid.RowCount);

                Add_Rule(Form, "[Speed] > 100");
                Add_Rule(Form, "[Speed] < 5");
                Assert.Equal("2", Valid_Count.Text);
                // Column 0 holds the rule ID and column 6 the equation, as the asserts below read
                // them; the first rule goes after a Yes.
                Grid.CurrentCell = Grid[0, 0];
                Form_Driver.On_Next_Dialogs(Form_Driver.Answer(DialogResult.Yes));
                Click(Form, "Remove_Rule_Button");
                // A rule added after a removal must not take the ID of a rule still listed.
                Add_Rule(Form, "[Speed] = 7");
                Assert.Equal(2, Grid.RowCount);
                Assert.Equal(new object[] { "[Speed] < 5", "[Speed] = 7" }, new[] { Grid[6, 0].Value, Grid[6, 1].Value });
                Assert.NotEqual(Grid[0, 0].Value, Grid[0, 1].Value);

                // Row 0, now holding [Speed] < 5, is made current, and the first Edit click loads
                // it into the editor.
                Grid.CurrentCell = Grid[1, 0];
                Click(Form, "Edit_Rule_Button");
                Rule.Text = "[Speed] <";
                // "[Speed] <" has no right operand, so saving is refused with a message answered
                // Retry; the editor stays in edit mode, and the next click saves the corrected
                // text.
                Form_Driver.On_Next_Dialogs(Form_Driver.Answer(DialogResult.Retry));
                Click(Form, "Edit_Rule_Button");
                Assert.Equal("Invalid Rule Could Not Be Added", Form_Driver.Shown_Dialogs.Last());
                Rule.Text = "[Speed] < 6";
                Click(Form, "Edit_Rule_Button");
                // The saved row shows the new equation in column 6 and its encoding in column 7.
                Assert.Equal(new object[] { "[Speed] < 6", "090215001A0F06" }, new[] { Grid[6, 0].Value, Grid[7, 0].Value });

                // A debounce time of 0 is out of range: the rule is no longer counted as valid.
                Form_Driver.Edit_Cell(Grid, 4, 0, "0");
                // Column 4 holds the debounce time.
                Assert.Equal("1", Valid_Count.Text);
            }
        }

        [Fact]
        public void Rules_Menu_Removes_And_Deletes_All_Locally()
        {
            using (Main_Form_Dlg Form = Open_Rules_Tab())
            {
                DataGridView Grid = Get<DataGridView>(Form, "Rules_Grid");
                ContextMenuStrip Menu = Get<ContextMenuStrip>(Form, "Rules_Grid_Right_Click_Menu");
                Add_Rule(Form, "[Speed] > 100");
                Add_Rule(Form, "[Speed] < 5");
                // Naming the rule Fast in column 1 puts that name into the removal question.
                Form_Driver.Edit_Cell(Grid, 1, 0, "Fast");
                Form_Driver.On_Next_Dialogs(Form_Driver.Answer(DialogResult.Yes));
                Pick(Menu, Grid, "Remove_Rule_From_List");
                Assert.Equal("Are You Sure That You Want To Delete Rule \"Fast\" From Rules List (Local Only) ?", Form_Driver.Shown_Dialogs.Last());
                // Sending a rule to the unit is off in this test, which never connects.
                Assert.False(Menu.Items["Send_Rule_To_Device"].Enabled);
                // The second rule moves up to row 0.
                Assert.Equal("[Speed] < 5", Grid[6, 0].Value);

                Form_Driver.On_Next_Dialogs(Form_Driver.Answer(DialogResult.Yes));
                // Delete all empties the grid and the valid count; the Remove button then refuses
                // with a message.
                Pick(Menu, Grid, "Delete_All_Rules_Local_Only");
                Assert.Equal(0, Grid.RowCount);
                Assert.Equal("0", Get<Label>(Form, "Total_Valid_Rules_Label").Text);

                Click(Form, "Remove_Rule_Button");
                Assert.Equal("You must choose valid Rule to delete", Form_Driver.Shown_Dialogs.Last());
            }
        }

        [Fact]
        public void Rule_Tree_Encodes_Value_Widths_And_Decodes_Back()
        {
            using (Main_Form_Dlg Form = Open_Rules_Tab())
            {
                RichTextBox Rule = Get<RichTextBox>(Form, "Edit_Rule_TextBox");
                RichTextBox Result = Get<RichTextBox>(Form, "Rule_Resut_TextBox");
                // The form's private decoder turns a byte list back into a rule tree, and
                // Get_Display_Text writes that tree as text.
                MethodInfo Decode = typeof(Main_Form_Dlg).GetMethod("Get_Object_From_Binary_Data", BindingFlags.Instance | BindingFlags.NonPublic);
                // Starts a new rule, so the editor is writable and the result box encodes each
                // text set below.
                Click(Form, "Add_Rule_Button");
                var Cases = new[]
                {
                    // Values take 1, 2 or 4 bytes after their tag, negatives their own tags; an
                    // operator repeated takes all its operands; a function has no count byte.
                    new { Typed = "( [Speed] + 300 + -5 ) > -70000", Hex = "0702" + "0103" + "15001A" + "10012C" + "1205" + "1400011170", Shown = "(([Speed] + 300 + -5) > -70000)" },
                    new { Typed = "$TimeOf( [Speed] ) OR 70000", Hex = "0C02" + "16" + "15001A" + "1100011170", Shown = "($TimeOf([Speed]) or 70000)" },
                };
                foreach (var Case in Cases)
                {
                    Rule.Text = Case.Typed;
                    Assert.Equal(Case.Hex, Result.Text);
                    // Hex text goes to bytes, then to a tree, then to display text; the shown form
                    // brackets every operation and writes OR in lower case, so it matches the
                    // typed rule in meaning but not in spacing.
                    object Tree = Decode.Invoke(Form, new object[] { Global_Functions.Convert_Hex_String_To_Binary_Data_List(Result.Text) });
                    Assert.Equal(Case.Shown, ((CAN_Engine_Base_Object)Tree).Get_Display_Text());
                }

                // Operators differ at one level, and a rule too long for the unit.
                Rule.Text = "[Speed] + 1 > 2";
                // + and > side by side at one level, with no brackets, give an error.
                Assert.Equal("Have Error!", Result.Text);
                // The 64 ones joined by + make one operator with 64 operands; the result reports
                // the length itself, apart from the plain error.
                Rule.Text = string.Join(" + ", Enumerable.Repeat("1", 64));
                Assert.Equal("Have Error! Rule Is Too Long", Result.Text);

                // A saved rule is decoded to find the parameters it reads when one is removed.
                Rule.Text = "300 < [Speed]";
                Click(Form, "Add_Rule_Button");
                // The local Click switches no tab, so the Parameters page is selected first by
                // hand.
                Get<TabControl>(Form, "tabControl1").SelectedTab = Get<TabPage>(Form, "Page1");
                Form_Driver.On_Next_Dialogs(Form_Driver.Answer(DialogResult.Yes));
                // The Yes is queued for the question the removal raises; the Speed row is still
                // current from the typing in Open_With_Speed_Parameter, and the last text shown
                // names the rule that reads Speed.
                Click(Form, "Remove_Parameter_Button");
                Assert.StartsWith("Parameter \"Speed\" Was Inside Rule", Form_Driver.Shown_Dialogs.Last());
            }
        }
    }
}
