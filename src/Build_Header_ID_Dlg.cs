/*
 * Lets the user build a 32-bit header ID in one of six ways and returns it through the public
 * Result_ properties. The constructor first loads the rule list, then decodes the ID it was given
 * so the matching radio button and input come up preselected. Every radio, text and combo change
 * goes to Calculate_Result, which builds the ID from the active input, usually by OR-ing a fixed
 * upper 16-bit prefix with a 16-bit code, and passes it to Process_Correct_Value or
 * Process_Error_Value. Paired lookup tables convert between combo indexes and codes in both
 * directions, and OK accepts only a valid, non-error result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IDATA_Plus_Monitor
{
    public partial class Build_Header_ID_Dlg : Form
    {
        /// <summary>
        /// Becomes true only in OK_Button_Click after validation passes. Cancel, or closing the
        /// window any other way, leaves it false, so the caller should check it before reading the
        /// other Result_ properties.
        /// </summary>
        public bool User_Click_On_Approve_Button { get; private set; }
        /// <summary>
        /// Holds 0xFFFFFFFF before anything is computed and after Cancel, 0 after an error, and
        /// otherwise the last ID shown in the result box.
        /// </summary>
        public UInt32 Result_ID { get; private set; }
        /// <summary>
        /// Empty for typed CAN and J1708 IDs and for rules; for OBD, const and special parameters
        /// it holds the selected combo item's text.
        /// </summary>
        public string Result_Parameter_Name { get; private set; }
        /// <summary>
        /// Only the special-parameter lookup fills the start bit and width; every other path, reset
        /// and error leaves them at -1.
        /// </summary>
        public int Result_Start_Bit { get; private set; }
        public int Result_Bit_Count { get; private set; }
        /// <summary>
        /// Holds the received rules in the same order as the Rule_ID_ComboBox items, so a combo
        /// index is also an index into this list.
        /// </summary>
        private List<Rule_Details> Internal_Rules_List;

        /// <summary>
        /// Start_Bit and Bit_Count only matter when Current_Header_ID is one of the
        /// special-parameter IDs. There they choose which field inside that ID is meant.
        /// </summary>
        public Build_Header_ID_Dlg(List<Rule_Details> Rules_List, UInt32 Current_Header_ID, byte Start_Bit, byte Bit_Count)
        {
            // Must run first so the controls exist. The designer checks the Regular radio before
            // attaching its handler, so no handler runs during this call.
            InitializeComponent();

            // Starts in the cancelled state, so closing the window without OK reports nothing
            // usable.
            User_Click_On_Approve_Button = false; // Initialize to false
            Result_ID = 0xFFFFFFFF;
            Result_Parameter_Name = "";
            Result_Start_Bit = -1;
            // -1 means no bit range; only special parameters replace it.
            Result_Bit_Count = -1;

            // Rules are loaded before the ID is decoded. Decoding a rule ID searches
            // Internal_Rules_List, and the reset step selects the first rule only when the combo
            // already has items.
            Process_Recieved_Can_Engine_Rules(Rules_List);
            // Decoding checks radio buttons and sets inputs, which raises the change events that
            // fill the result box and the Result_ properties.
            Process_Recieved_Header_ID(Current_Header_ID, Start_Bit, Bit_Count);
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // Rejects three states: the sentinel left by construction or Cancel, an empty result
            // box from blank text entry, and any ERROR state. Result_ID alone is not enough,
            // because a blank entry clears the box but keeps the previous Result_ID.
            if(Result_ID==0xFFFFFFFF || Result_TextBox.Text== "" || Result_TextBox.Text.Contains("ERROR"))
            {
                // The dialog stays open so the user can correct the input.
                MessageBox.Show("You must Insert Valid Header ID", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //This property is set to true only when the user click on the Approve button
            User_Click_On_Approve_Button = true;
            // Closes with the last computed values still in the Result_ properties.
            Close();
        }

        /// <summary>
        /// The designer also gives this button DialogResult.Cancel. This handler makes sure every
        /// output returns to its sentinel before the form closes.
        /// </summary>
        private void Cancell_Button_Click(object sender, EventArgs e)
        {
            //Clance all the outputs before close
            Result_ID = 0xFFFFFFFF;
            // Cleared together with the ID, so a caller that checks only Result_ID or only the bit
            // range still sees "no result".
            Result_Parameter_Name = "";
            Result_Start_Bit = -1;
            Result_Bit_Count = -1;

            //This propery is set to false becasue the User clicked on the Cancell Button
            User_Click_On_Approve_Button = false;
            // User_Click_On_Approve_Button was already false unless set after a successful OK, so
            // this keeps it false.
            Close();
        }

        /// <summary>
        /// All six radio handlers follow the same steps: reset every input, enable and focus only
        /// their own input if now checked, then recompute. Moving the selection raises
        /// CheckedChanged on both the button being unchecked and the one being checked, so this
        /// sequence runs twice per switch.
        /// </summary>
        private void Regular_Canbus_ID_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The reset can itself raise TextChanged or SelectedIndexChanged, which call
            // Calculate_Result before this handler reaches its own call.
            Set_To_Defults_All_Objects();
            if (Regular_Canbus_ID_RadioButton.Checked == true)
            {
                Regular_Canbus_ID_TextBox.Enabled = true;
                // Focus lets the user type straight away after picking this source.
                Regular_Canbus_ID_TextBox.Focus();
            }
            else
            {
                // Disabled again when this button is the one losing its check.
                Regular_Canbus_ID_TextBox.Enabled = false;
            }
            // Recomputes at once so the result box matches the newly chosen source, for example
            // empty while the text box is blank.
            Calculate_Result();
        }
        /// <summary>
        /// Same steps as the Regular handler, applied to the J1708 text box.
        /// </summary>
        private void J1708_ID_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            Set_To_Defults_All_Objects();
            if (J1708_ID_RadioButton.Checked == true)
            {
                J1708_ID_TextBox.Enabled = true;
                J1708_ID_TextBox.Focus();
            }
            else
            {
                J1708_ID_TextBox.Enabled = false;
            }
            Calculate_Result();
        }
        /// <summary>
        /// Same steps, applied to the OBD combo. The reset has already selected its first item, so
        /// the recompute shows that code right away.
        /// </summary>
        private void OBD_ID_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            Set_To_Defults_All_Objects();
            if (OBD_ID_RadioButton.Checked == true)
            {
                OBD_ID_ComboBox.Enabled = true;
                OBD_ID_ComboBox.Focus();
            }
            else
            {
                OBD_ID_ComboBox.Enabled = false;
            }
            Calculate_Result();
        }

        /// <summary>
        /// Same steps, applied to the rule combo. With no rules loaded, the recompute just clears
        /// the result box.
        /// </summary>
        private void Rule_ID_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            Set_To_Defults_All_Objects();
            if (Rule_ID_RadioButton.Checked == true)
            {
                Rule_ID_ComboBox.Enabled = true;
                Rule_ID_ComboBox.Focus();
            }
            else
            {
                Rule_ID_ComboBox.Enabled = false;
            }
            Calculate_Result();
        }

        /// <summary>
        /// Same steps, applied to the const-parameter combo.
        /// </summary>
        private void Const_Parameters_Radio_Button_CheckedChanged(object sender, EventArgs e)
        {
            Set_To_Defults_All_Objects();
            if (Const_Parameters_Radio_Button.Checked == true)
            {
                Const_Parameters_ComboBox.Enabled = true;
                Const_Parameters_ComboBox.Focus();
            }
            else
            {
                Const_Parameters_ComboBox.Enabled = false;
            }
            Calculate_Result();
        }

        /// <summary>
        /// The designer wires this handler name to Special_Parameters_Radio_Button.CheckedChanged,
        /// so renaming it means changing that hookup too.
        /// </summary>
        private void Spaecial_Parameters_Radio_Button_CheckedChanged(object sender, EventArgs e)
        {
            Set_To_Defults_All_Objects();
            if (Special_Parameters_Radio_Button.Checked == true)
            {
                Special_Parameters_ComboBox.Enabled = true;
                Special_Parameters_ComboBox.Focus();
            }
            else
            {
                Special_Parameters_ComboBox.Enabled = false;
            }
            // With the reset on index 0, this produces the first field's ID together with its bit
            // range.
            Calculate_Result();
        }

        /// <summary>
        /// Recomputes on every keystroke, so partial entries briefly show a result or ERROR while
        /// being typed.
        /// </summary>
        private void Regular_Canbus_ID_TextBox_TextChanged(object sender, EventArgs e)
        {
            Calculate_Result();
        }

        private void J1708_ID_TextBox_TextChanged(object sender, EventArgs e)
        {
            Calculate_Result();
        }

        /// <summary>
        /// Fires on user selection and also when the reset or the decoder sets SelectedIndex, so
        /// selections made in code produce a result too.
        /// </summary>
        private void OBD_ID_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Calculate_Result();
        }

        private void Rule_ID_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Calculate_Result();
        }

        private void Const_Parameters_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Calculate_Result();
        }

        private void Special_Parameters_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Calculate_Result();
        }

        /// <summary>
        /// Switching the base reparses the current text. For example, text 10 gives 0xA in Decimal
        /// and 0x10 in Hex, shown as A and 10.
        /// </summary>
        private void Decimal_Hex_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Calculate_Result();
        }

        /// <summary>
        /// Only the checked radio's branch runs. An empty text box or empty combo clears the result
        /// box and returns without changing Result_ID. Parse failures, out-of-range values and zero
        /// codes go to Process_Error_Value; otherwise the final ID goes to Process_Correct_Value.
        /// </summary>
        private void Calculate_Result()
        {
            UInt32 Temp_Val = 0;
            if (Regular_Canbus_ID_RadioButton.Checked == true)
            {
                // Blank text counts as nothing entered, not as an error.
                if (Regular_Canbus_ID_TextBox.Text != "")
                {
                    try
                    {
                        //Process Ok value;
                        if (Decimal_Hex_ComboBox.SelectedIndex == 0)
                        {
                            // Index 0 is Decimal. Any other index, including -1, parses as hex.
                            Temp_Val = Convert.ToUInt32(Regular_Canbus_ID_TextBox.Text, 10);
                        }
                        else
                        {
                            // Convert.ToUInt32 throws on characters that are not digits of the
                            // base and on values above 0xFFFFFFFF. The catch below turns either
                            // case into ERROR.
                            Temp_Val = Convert.ToUInt32(Regular_Canbus_ID_TextBox.Text, 16);
                        }
                        // A regular CAN ID is used exactly as typed, with no prefix. For example,
                        // hex 1F gives Result_ID 0x1F and box text 1F.
                        Process_Correct_Value(Temp_Val, "");
                    }
                    catch
                    {
                        Process_Error_Value();
                    }
                }
                else
                {
                    // Result_ID keeps its previous value here. OK_Button_Click relies on the empty
                    // text to reject this state.
                    Result_TextBox.Text = "";
                    return;
                }
            }
            else if(J1708_ID_RadioButton.Checked== true)
            {
                if (J1708_ID_TextBox.Text != "")
                {
                    try
                    {
                        //Process Ok value;
                        if (Decimal_Hex_ComboBox.SelectedIndex == 0)
                        {
                            // Same base rule as the regular CAN branch.
                            Temp_Val = Convert.ToUInt32(J1708_ID_TextBox.Text, 10);
                        }
                        else
                        {
                            Temp_Val = Convert.ToUInt32(J1708_ID_TextBox.Text, 16);
                        }
                        // Accepts 0 to 0xFFFE only. That keeps the value inside the low 16 bits,
                        // which the prefix leaves free.
                        if (Temp_Val < 0xFFFF)
                        {
                            // The prefix fills the upper 16 bits. For example, decimal 100 is 0x64
                            // and gives 0x88100064, which Process_Recieved_Header_ID recognises by
                            // masking with 0xFFFF0000.
                            Temp_Val = 0x88100000 | Temp_Val;
                            Process_Correct_Value(Temp_Val, "");
                        }
                        else
                        {
                            // 0xFFFF and larger typed values land here.
                            Process_Error_Value();
                        }
                    }
                    catch
                    {
                        Process_Error_Value();
                    }
                }
                else
                {
                    Result_TextBox.Text = "";
                    return;
                }
            }
            else if(OBD_ID_RadioButton.Checked== true)
            {
                // The designer fills this combo, so the count check normally passes. Whether the
                // selection is valid is judged by the lookup returning nonzero.
                if (OBD_ID_ComboBox.Items.Count > 0)
                {
                    // No table entry maps to 0, so 0 from the lookup means no valid selection, for
                    // example SelectedIndex -1.
                    Temp_Val = Get_OBD_ID_From_Selected_Index();
                    if (Temp_Val != 0)
                    {
                        // For example, index 11 maps to 0x000C and yields 0x80BF000C.
                        Temp_Val = 0x80BF0000 | Temp_Val;
                        Process_Correct_Value(Temp_Val, OBD_ID_ComboBox.Text);
                    }
                    else
                    {
                        Process_Error_Value();
                    }
                }
                else
                {
                    Result_TextBox.Text = "";
                    return;
                }
            }
            else if (Rule_ID_RadioButton.Checked == true)
            {
                // The combo is empty when the caller passed no rules. Nothing can be built then,
                // so the result box is just cleared.
                if (Rule_ID_ComboBox.Items.Count > 0)
                {
                    // A rule whose own ID is 0 looks the same as "no selection" here and is
                    // reported as ERROR.
                    Temp_Val = Get_Rule_ID();
                    if (Temp_Val != 0)
                    {
                        // The decoder only recognises the result if the rule ID fits in the low 16
                        // bits. For example, rule ID 5 yields 0x855F0005.
                        Temp_Val = 0x855F0000 | Temp_Val;
                        // Rules pass an empty name, so Result_Parameter_Name is blank for this
                        // path.
                        Process_Correct_Value(Temp_Val, "");
                    }
                    else
                    {
                        Process_Error_Value();
                    }
                }
                else
                {
                    Result_TextBox.Text = "";
                    return;
                }
            }
            else if(Const_Parameters_Radio_Button.Checked==true)
            {
                if (Const_Parameters_ComboBox.Items.Count > 0)
                {
                    // For example, GPS Speed at index 1 maps to 0x0002 and gives 0x8A5F0002.
                    Temp_Val = Get_Const_Parameter_ID_From_Selected_Index();
                    if (Temp_Val != 0)
                    {
                        Temp_Val = 0x8A5F0000 | Temp_Val;
                        // The item text, such as GPS Speed, becomes Result_Parameter_Name.
                        Process_Correct_Value(Temp_Val, Const_Parameters_ComboBox.Text);
                    }
                    else
                    {
                        Process_Error_Value();
                    }
                }
                else
                {
                    Result_TextBox.Text = "";
                    return;
                }
            }
            else if(Special_Parameters_Radio_Button.Checked== true)
            {
                if (Special_Parameters_ComboBox.Items.Count > 0)
                {
                    // Unlike the other combos, this lookup returns a complete ID with no prefix.
                    // It also sets Result_Start_Bit and Result_Bit_Count as a side effect, so the
                    // bit range is in place before Process_Correct_Value stores the ID.
                    Temp_Val = Get_Special_Parameter_ID_From_Selected_Index();
                    if (Temp_Val != 0)
                    {
                        Process_Correct_Value(Temp_Val, Special_Parameters_ComboBox.Text);
                    }
                    else
                    {
                        Process_Error_Value();
                    }
                }
                else
                {
                    Result_TextBox.Text = "";
                    return;
                }
            }
            else
            {
                // Reached only when no radio is checked.
                Process_Error_Value();
            }
        }

        /// <summary>
        /// Disables every input and clears or resets its value, but does not change which radio is
        /// checked. Clearing text and setting SelectedIndex can raise change events that run
        /// Calculate_Result on a half-reset state; the caller's own Calculate_Result afterwards
        /// sets the final result.
        /// </summary>
        private void Set_To_Defults_All_Objects()
        {
            Regular_Canbus_ID_TextBox.Enabled = false;
            Regular_Canbus_ID_TextBox.Text = "";
            OBD_ID_ComboBox.Enabled = false;
            // The designer fills the OBD, const and special combos, so index 0 is always valid for
            // them.
            OBD_ID_ComboBox.SelectedIndex = 0;
            Const_Parameters_ComboBox.Enabled = false;
            Const_Parameters_ComboBox.SelectedIndex = 0;
            Special_Parameters_ComboBox.Enabled = false;
            Special_Parameters_ComboBox.SelectedIndex = 0;
            J1708_ID_TextBox.Enabled = false;
            J1708_ID_TextBox.Text = "";
            Rule_ID_ComboBox.Enabled = false;
            // The text colour is left unchanged; Process_Correct_Value or Process_Error_Value sets
            // it when the next result is shown.
            Result_TextBox.Text = "";
            // Cleared here because only the special-parameter path sets them again.
            Result_Start_Bit = -1;
            Result_Bit_Count = -1;
            // Setting index 0 on an empty ComboBox throws, so the rule combo is reset only when
            // rules were loaded.
            if (Rule_ID_ComboBox.Items.Count > 0)
            {
                Rule_ID_ComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Marks the result as invalid in both the box and the outputs.
        /// </summary>
        private void Process_Error_Value()
        {
            Result_TextBox.Text = "ERROR";
            Result_TextBox.ForeColor = Color.Red;
            // Result_ID becomes 0 here, not the 0xFFFFFFFF sentinel. OK_Button_Click still rejects
            // this state through the ERROR text.
            Result_ID = 0;
            // An earlier valid special parameter's bit range is dropped, so it cannot be returned
            // with an invalid ID.
            Result_Start_Bit = -1;
            Result_Bit_Count = -1;
        }

        /// <summary>
        /// Shows the ID as uppercase hex without leading zeros, whatever the Decimal/Hex choice.
        /// For example, 0x80BF000C appears as 80BF000C. The bit range is left as already set: -1
        /// unless the special-parameter lookup filled it.
        /// </summary>
        private void Process_Correct_Value(UInt32 Value, string Parameter_Name)
        {
            Result_TextBox.Text = Value.ToString("X");
            Result_TextBox.ForeColor = Color.LimeGreen;
            // Result_ID always matches the displayed text when the text is not ERROR or empty.
            Result_ID = Value;
            Result_Parameter_Name = Parameter_Name;
        }

        /// <summary>
        /// Rebuilds the combo and the internal list together, in the same order, so their indexes
        /// line up. A null or empty list leaves both empty.
        /// </summary>
        private void Process_Recieved_Can_Engine_Rules(List<Rule_Details> Recieved_Rules)
        {
            // Creates the list on first use and clears it on later calls, so a second call does
            // not duplicate entries.
            if (Internal_Rules_List == null)
            {
                Internal_Rules_List = new List<Rule_Details>();
            }
            else
            {
                Internal_Rules_List.Clear();
            }
            Rule_ID_ComboBox.Items.Clear();
            if (Recieved_Rules != null && Recieved_Rules.Count > 0)
            {
                for (int i = 0; i < Recieved_Rules.Count; i++)
                {
                    // The combo shows Rule_Name, and the rule object is stored at the same index
                    // for Get_Rule_ID.
                    Rule_ID_ComboBox.Items.Add(Recieved_Rules[i].Rule_Name);
                    Internal_Rules_List.Add(Recieved_Rules[i]);
                }
            }
        }

        /// <summary>
        /// Decodes an existing ID into the dialog's controls. The upper 16 bits select the J1708,
        /// OBD, rule or const category. Special parameters are matched on the exact 32-bit ID plus
        /// the bit range. Any other nonzero ID is shown as a regular CAN ID. In every branch the
        /// radio is checked first, because its handler resets all inputs, and only then is the
        /// value written; that write raises the change event that computes the result.
        /// </summary>
        private void Process_Recieved_Header_ID(UInt32 ID, byte Start_Bit, byte Bit_Count)
        {
            //We Set it to the First option (Decimal) by Designe
            Decimal_Hex_ComboBox.SelectedIndex = 0;
            // Starts each decode from a clean state: all inputs disabled and emptied, with no bit
            // range.
            Set_To_Defults_All_Objects();
            UInt32 Temp_Val;
            // 0 means there is no ID to show. It is not treated as regular CAN ID 0.
            if (ID != 0)
            {
                // For example, 0x88100064 masks to 0x88100000, and its low half 0x64 is shown as
                // 100.
                if ((ID & 0xFFFF0000) == 0x88100000)
                {
                    //THis is J1708 ID
                    J1708_ID_RadioButton.Checked = true;
                    // Enabled explicitly in case no CheckedChanged fired because the radio was
                    // already checked.
                    J1708_ID_TextBox.Enabled = true;
                    Temp_Val = ID & 0x0000FFFF;

                    if (Decimal_Hex_ComboBox.SelectedIndex == 0)
                    {
                        // Writing the text raises TextChanged, which rebuilds the ID from the box;
                        // for example, 100 becomes 0x88100064 again.
                        J1708_ID_TextBox.Text = Temp_Val.ToString();
                    }
                    else
                    {
                        J1708_ID_TextBox.Text = Temp_Val.ToString("X");
                    }
                }
                else if ((ID & 0xFFFF0000) == 0x80BF0000)
                {
                    //Tthis is OBD ID
                    OBD_ID_RadioButton.Checked = true;
                    OBD_ID_ComboBox.Enabled = true;
                    Temp_Val = ID & 0x0000FFFF;
                    // Uses the reverse table, which returns -1 for codes with no entry such as
                    // 0x20 or 0x40. Those cases end as ERROR with the OBD radio checked.
                    int Selected_OBD_ID_Index = Get_Selected_Index_From_OBD_ID(Temp_Val);
                    if (Selected_OBD_ID_Index != -1)
                    {
                        // Keeps SelectedIndex from going past the combo's end if the table and the
                        // designer list ever differ in length.
                        if(Selected_OBD_ID_Index< OBD_ID_ComboBox.Items.Count)
                        {
                            // If the decoded index is 0, the reset already selected it and no
                            // SelectedIndexChanged fires. The radio handler's own Calculate_Result
                            // has then already produced the result.
                            OBD_ID_ComboBox.SelectedIndex = Selected_OBD_ID_Index;
                        }
                        else
                        {
                            Process_Error_Value();
                        }
                    }
                    else
                    {
                        Process_Error_Value();
                    }
                }
                else if ((ID & 0xFFFF0000) == 0x855F0000)
                {
                    //JTHis is Rule ID
                    Rule_ID_RadioButton.Checked = true;
                    Rule_ID_ComboBox.Enabled = true;
                    Temp_Val = (ID & 0x0000FFFF);
                    bool Is_Correct = false;
                    // Searches in list order, so with duplicate rule IDs the first matching rule
                    // is selected.
                    for (int i = 0; i < Internal_Rules_List.Count; i++)
                    {
                        if (Internal_Rules_List[i].Rule_ID==Temp_Val)
                        {
                            // Holds because the combo and the list were filled together, but it
                            // keeps SelectedIndex inside the combo's range.
                            if(i < Rule_ID_ComboBox.Items.Count)
                            {
                                Rule_ID_ComboBox.SelectedIndex = i;
                                Is_Correct = true;
                                break;
                            }
                        }
                    }
                    // No loaded rule has this ID. The Rule radio stays checked and the result box
                    // shows ERROR.
                    if (!Is_Correct)
                    {
                        Process_Error_Value();
                    }
                }
                else if ((ID & 0xFFFF0000) == 0x8A5F0000)
                {
                    //THis is constaint Parameter
                    Const_Parameters_Radio_Button.Checked = true;
                    Const_Parameters_ComboBox.Enabled= true;
                    Temp_Val = ID & 0x0000FFFF;
                    // Returns -1 for any code outside 1 to 4.
                    int Selected_Const_Param_Index = Get_Selected_Index_From_Const_Parameter_ID(Temp_Val);
                    if (Selected_Const_Param_Index != -1)
                    {
                        if(Selected_Const_Param_Index < Const_Parameters_ComboBox.Items.Count)
                        {
                            // Selecting the item raises SelectedIndexChanged, which adds the
                            // prefix back; 0x0002 returns as 0x8A5F0002.
                            Const_Parameters_ComboBox.SelectedIndex = Selected_Const_Param_Index;
                        }
                        else
                        {
                            Process_Error_Value();
                        }
                    }
                    else
                    {
                        Process_Error_Value();
                    }
                }
                else if (ID == 0x902C0101 || ID == 0x902C0102 || ID == 0x902C0103 || ID == 0x903F0001 || ID == 0x903F0002)
                {
                    //This are all the special Parameters
                    int Index = -1;
                    // Each special ID carries several fields, so the stored Start_Bit and
                    // Bit_Count choose the combo index. These pairs must match the ones set in
                    // Get_Special_Parameter_ID_From_Selected_Index; for example, 0x903F0002 with
                    // start 16 and count 32 is index 26.
                    if (ID == 0x902C0101)
                    {
                        //Time Parameters
                        if (Start_Bit == 0 && Bit_Count == 8)
                        {
                            Index = 0;
                        }
                        else if (Start_Bit == 8 && Bit_Count == 8)
                        {
                            Index = 1;
                        }
                        else if (Start_Bit == 16 && Bit_Count == 8)
                        {
                            Index = 2;
                        }
                        else if (Start_Bit == 24 && Bit_Count == 8)
                        {
                            Index = 3;
                        }
                        else if (Start_Bit == 32 && Bit_Count == 8)
                        {
                            Index = 4;
                        }
                        else if (Start_Bit == 40 && Bit_Count == 8)
                        {
                            Index = 5;
                        }
                        else if (Start_Bit == 48 && Bit_Count == 8)
                        {
                            Index = 6;
                        }
                    }
                    else if (ID == 0x902C0102)
                    {
                        //Speed Parameters
                        if (Start_Bit == 0 && Bit_Count == 8)
                        {
                            Index = 7;
                        }
                        else if (Start_Bit == 8 && Bit_Count == 8)
                        {
                            Index = 8;
                        }
                        else if (Start_Bit == 16 && Bit_Count == 8)
                        {
                            Index = 9;
                        }
                        else if (Start_Bit == 24 && Bit_Count == 8)
                        {
                            Index = 10;
                        }
                        else if (Start_Bit == 32 && Bit_Count == 8)
                        {
                            Index = 11;
                        }
                        else if (Start_Bit == 40 && Bit_Count == 8)
                        {
                            Index = 12;
                        }
                        else if (Start_Bit == 48 && Bit_Count == 8)
                        {
                            Index = 13;
                        }
                    }
                    else if (ID == 0x902C0103)
                    {
                        //Voltages, BATC, BATH, IGN, ENG
                        if (Start_Bit == 0 && Bit_Count == 16)
                        {
                            Index = 14;
                        }
                        else if (Start_Bit == 16 && Bit_Count == 16)
                        {
                            Index = 15;
                        }
                        else if (Start_Bit == 32 && Bit_Count == 8)
                        {
                            Index = 16;
                        }
                        else if (Start_Bit == 40 && Bit_Count == 8)
                        {
                            Index = 17;
                        }
                        else if (Start_Bit == 48 && Bit_Count == 8)
                        {
                            Index = 18;
                        }
                        else if (Start_Bit == 56 && Bit_Count == 8)
                        {
                            Index = 19;
                        }
                    }
                    else if(ID== 0x903F0001)
                    {
                        //Pin inputs
                        if (Start_Bit == 0 && Bit_Count == 16)
                        {
                            Index = 20;
                        }
                        else if (Start_Bit == 16 && Bit_Count == 16)
                        {
                            Index = 21;
                        }
                        else if (Start_Bit == 32 && Bit_Count == 16)
                        {
                            Index = 22;
                        }
                        else if (Start_Bit == 48 && Bit_Count == 16)
                        {
                            Index = 23;
                        }
                    }
                    else if (ID == 0x903F0002)
                    {
                        //Geo Zone, Radius Zone, Odometer
                        if (Start_Bit == 0 && Bit_Count == 8)
                        {
                            Index = 24;
                        }
                        else if (Start_Bit == 8 && Bit_Count == 8)
                        {
                            Index = 25;
                        }
                        else if (Start_Bit == 16 && Bit_Count == 32)
                        {
                            Index = 26;
                        }
                    }
                    // A special ID with a bit range not listed above leaves Index at -1 and shows
                    // ERROR, without checking the Special radio.
                    if (Index != -1)
                    {
                        if (Index < Special_Parameters_ComboBox.Items.Count)
                        {
                            // Checked before the index is set, so the radio handler's reset cannot
                            // overwrite the selection.
                            Special_Parameters_Radio_Button.Checked = true;
                            Special_Parameters_ComboBox.Enabled = true;
                            // Selecting the index runs the lookup again. That restores the
                            // Result_Start_Bit and Result_Bit_Count values the reset had set to
                            // -1.
                            Special_Parameters_ComboBox.SelectedIndex = Index;
                        }
                        else
                        {
                            Process_Error_Value();
                        }
                    }
                    else
                    {
                        Process_Error_Value();
                    }
                }
                else
                {
                    // The Regular radio is checked by default, so setting it again raises no
                    // CheckedChanged. The text box must be enabled here because the reset above
                    // disabled it.
                    Regular_Canbus_ID_RadioButton.Checked = true;
                    Regular_Canbus_ID_TextBox.Enabled = true;
                    if (Decimal_Hex_ComboBox.SelectedIndex == 0)
                    {
                        // Any ID not matched above is shown whole; for example, 0x123 appears as
                        // 291, and TextChanged parses it back to the same value.
                        Regular_Canbus_ID_TextBox.Text = ID.ToString();
                    }
                    else
                    {
                        Regular_Canbus_ID_TextBox.Text = ID.ToString("X");
                    }
                }
            }
            else
            {
                // Called directly with null arguments, which the handler does not use. It resets
                // everything, enables the regular text box and clears the result.
                Regular_Canbus_ID_RadioButton_CheckedChanged(null, null); //Activate it for default Object
                Regular_Canbus_ID_TextBox.Focus();
            }
        }
        
        /// <summary>
        /// Returns 0 when there are no rules or the selection is past the end of the list.
        /// Calculate_Result treats 0 as no valid rule.
        /// </summary>
        private UInt32 Get_Rule_ID()
        {
            //This fucntin return the Rule ID Number according to the selected index
            if(Rule_ID_ComboBox.Items.Count > 0 && Rule_ID_ComboBox.SelectedIndex < Internal_Rules_List.Count)
            {
                // The combo index doubles as the list index because
                // Process_Recieved_Can_Engine_Rules filled both in one loop.
                return Internal_Rules_List[Rule_ID_ComboBox.SelectedIndex].Rule_ID;
            }
            return 0;
        }

        /// <summary>
        /// Maps each index to one of five IDs plus a bit range inside that ID's data. Fields
        /// sharing an ID differ only by start bit and count, and within one ID the ranges do not
        /// overlap; for example, Year and Month are both 0x902C0101, at bits 0 and 8. The order
        /// must follow the designer's item list and the reverse mapping in
        /// Process_Recieved_Header_ID.
        /// </summary>
        private UInt32 Get_Special_Parameter_ID_From_Selected_Index()
        {
            UInt32 Result = 0;
            switch(Special_Parameters_ComboBox.SelectedIndex)
            {
                case 0:
                    Result_Start_Bit = 0;
                    Result_Bit_Count = 8;
                    Result = 0x902C0101; //Year
                    break;
                case 1:
                    Result_Start_Bit = 8;
                    Result_Bit_Count = 8;
                    Result = 0x902C0101; //Month
                    break;
                case 2:
                    Result_Start_Bit = 16;
                    Result_Bit_Count = 8;
                    Result = 0x902C0101; //Day
                    break;
                case 3:
                    Result_Start_Bit = 24;
                    Result_Bit_Count = 8;
                    Result = 0x902C0101; //Hour
                    break;
                case 4:
                    Result_Start_Bit = 32;
                    Result_Bit_Count = 8;
                    Result = 0x902C0101; //Minute
                    break;
                case 5:
                    Result_Start_Bit = 40;
                    Result_Bit_Count = 8;
                    Result = 0x902C0101; //Second
                    break;
                case 6:
                    Result_Start_Bit = 48;
                    Result_Bit_Count = 8;
                    Result = 0x902C0101; //Day Of week
                    break;
                case 7:
                    Result_Start_Bit = 0;
                    Result_Bit_Count = 8;
                    Result = 0x902C0102; //Speed
                    break;
                case 8:
                    Result_Start_Bit = 8;
                    Result_Bit_Count = 8;
                    Result = 0x902C0102; //Head
                    break;
                case 9:
                    Result_Start_Bit = 16;
                    Result_Bit_Count = 8;
                    Result = 0x902C0102; //SATN
                    break;
                case 10:
                    Result_Start_Bit = 24;
                    Result_Bit_Count = 8;
                    Result = 0x902C0102; //SATU
                    break;
                case 11:
                    Result_Start_Bit = 32;
                    Result_Bit_Count = 8;
                    Result = 0x902C0102; //HDOP
                    break;
                case 12:
                    Result_Start_Bit = 40;
                    Result_Bit_Count = 8;
                    Result = 0x902C0102; //PDOP
                    break;
                case 13:
                    Result_Start_Bit = 48;
                    Result_Bit_Count = 8;
                    Result = 0x902C0102; //VDOP
                    break;
                case 14:
                    // The two 16-bit fields and four 8-bit fields of this ID together cover bits 0
                    // to 63.
                    Result_Start_Bit = 0;
                    Result_Bit_Count = 16;
                    Result = 0x902C0103; //Main Voltage
                    break;
                case 15:
                    Result_Start_Bit = 16;
                    Result_Bit_Count = 16;
                    Result = 0x902C0103; //Battery Voltage
                    break;
                case 16:
                    Result_Start_Bit = 32;
                    Result_Bit_Count = 8;
                    Result = 0x902C0103; //BATC
                    break;
                case 17:
                    Result_Start_Bit = 40;
                    Result_Bit_Count = 8;
                    Result = 0x902C0103; //BATH
                    break;
                case 18:
                    Result_Start_Bit = 48;
                    Result_Bit_Count = 8;
                    Result = 0x902C0103; //IGN
                    break;
                case 19:
                    Result_Start_Bit = 56;
                    Result_Bit_Count = 8;
                    Result = 0x902C0103; //ENG
                    break;
                case 20:
                    Result_Start_Bit = 0;
                    Result_Bit_Count = 16;
                    Result = 0x903F0001; //TV1
                    break;
                case 21:
                    Result_Start_Bit = 16;
                    Result_Bit_Count = 16;
                    Result = 0x903F0001; //TV2
                    break;
                case 22:
                    Result_Start_Bit = 32;
                    Result_Bit_Count = 16;
                    Result = 0x903F0001; //TV3
                    break;
                case 23:
                    Result_Start_Bit = 48;
                    Result_Bit_Count = 16;
                    Result = 0x903F0001; //TV4
                    break;
                case 24:
                    Result_Start_Bit = 0;
                    Result_Bit_Count = 8;
                    Result = 0x903F0002; //Geo-Zone
                    break;
                case 25:
                    Result_Start_Bit = 8;
                    Result_Bit_Count = 8;
                    Result = 0x903F0002; //Radius-Zone
                    break;
                case 26:
                    // The only 32-bit field; it spans bits 16 to 47.
                    Result_Start_Bit = 16;
                    Result_Bit_Count = 32;
                    Result = 0x903F0002; //Odometer
                    break;
                // Reached for SelectedIndex -1 or any index above 26. Returns 0 so the caller
                // shows ERROR, and clears the bit range so no stale range survives.
                default:
                    Result_Start_Bit = -1;
                    Result_Bit_Count = -1;
                    Result = 0;
                    break;

            }
            return Result;
        }

        /// <summary>
        /// Const codes are 1 to 4 in combo order; Calculate_Result adds the prefix. Returns 0 when
        /// nothing is selected.
        /// </summary>
        private UInt32 Get_Const_Parameter_ID_From_Selected_Index()
        {
            switch (Const_Parameters_ComboBox.SelectedIndex)
            {
                case 0:
                    return 0x0001; //Ignition State
                case 1:
                    return 0x0002; //GPS Speed
                case 2:
                    return 0x0003; //GPS Heading
                case 3:
                    return 0x0004; //Battery Voltage
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Inverse of the method above. Both must change together when items are added, or decoding
        /// and building will disagree.
        /// </summary>
        private int Get_Selected_Index_From_Const_Parameter_ID(UInt32 ID)
        {
            switch (ID)
            {
                case 0x0001:
                    return 0;
                case 0x0002:
                    return 1;
                case 0x0003:
                    return 2;
                case 0x0004:
                    return 3;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Maps a combo index from 0 to 128 to a 16-bit code, in designer list order. Codes are
        /// mostly consecutive, but 0x20, 0x40, 0x4F, 0x50, 0x60 and 0x80 have no entry, so after
        /// each gap the index no longer equals code minus one; for example, index 31 is 0x21.
        /// </summary>
        private UInt32 Get_OBD_ID_From_Selected_Index()
        {
            switch (OBD_ID_ComboBox.SelectedIndex)
            {
                case 0:
                    return 0x0001; //Monitor status since DTCs cleared.
                case 1:
                    return 0x0002; //Freeze DTC
                case 2:
                    return 0x0003; //Fuel system status
                case 3:
                    return 0x0004; //Calculated engine load value
                case 4:
                    return 0x0005; //Engine coolant temperature
                case 5:
                    return 0x0006; //Short term fuel % trim—Bank 1 
                case 6:
                    return 0x0007; //Long term fuel % trim—Bank 1 
                case 7:
                    return 0x0008; //Short term fuel % trim—Bank 2 
                case 8:
                    return 0x0009; //Long term fuel % trim—Bank 2 
                case 9:
                    return 0x000A; //Fuel pressure
                case 10:
                    return 0x000B; //Intake manifold absolute pressure
                case 11:
                    return 0x000C; //Engine RPM
                case 12:
                    return 0x000D; //Vehicle speed
                case 13:
                    return 0x000E; //Timing advance
                case 14:
                    return 0x000F; //Intake air temperature
                case 15:
                    return 0x0010; //MAF air flow rate
                case 16:
                    return 0x0011; //Throttle position
                case 17:
                    return 0x0012; //Commanded secondary air status
                case 18:
                    return 0x0013; //Oxygen sensors present (in 2 banks)
                case 19:
                    return 0x0014; //Bank 1 - Sensor 1: Oxygen sensor voltage
                case 20:
                    return 0x0015; //Bank 1 - Sensor 2: Oxygen sensor voltage
                case 21:
                    return 0x0016; //Bank 1 - Sensor 3: Oxygen sensor voltage (if present)
                case 22:
                    return 0x0017; //Bank 1 - Sensor 4 : Oxygen sensor voltage (if present)
                case 23:
                    return 0x0018; //Bank 2 - Sensor 1: Oxygen sensor voltage (wide range sensors)
                case 24:
                    return 0x0019; //Bank 2 - Sensor 2: Oxygen sensor voltage (wide range sensors)
                case 25:
                    return 0x001A; //Bank 2 - Sensor 3: Oxygen sensor voltage (if present)
                case 26:
                    return 0x001B; //Bank 2 - Sensor 4: Oxygen sensor voltage (if present)
                case 27:
                    return 0x001C; //OBD standards this vehicle conforms to
                case 28:
                    return 0x001D; //Oxygen sensors present (in 4 banks)
                case 29:
                    return 0x001E; //Auxiliary input status
                case 30:
                    return 0x001F; //Run time since engine start
                case 31:
                    return 0x0021; //Distance traveled with malfunction indicator lamp (MIL) on
                case 32:
                    return 0x0022; //Fuel Rail Pressure (manifold vacuum)
                case 33:
                    return 0x0023; //Fuel Rail Pressure (diesel)
                case 34:
                    return 0x0024; //O2S1_WR_lambda(1): Equivalence Ratio
                case 35:
                    return 0x0025; //O2S2_WR_lambda(1): Equivalence Ratio
                case 36:
                    return 0x0026; //O2S3_WR_lambda(1): Equivalence Ratio
                case 37:
                    return 0x0027; //O2S4_WR_lambda(1): Equivalence Ratio
                case 38:
                    return 0x0028; //O2S5_WR_lambda(1): Equivalence Ratio (if present)
                case 39:
                    return 0x0029; //O2S6_WR_lambda(1): Equivalence Ratio (if present)
                case 40:
                    return 0x002A; //O2S7_WR_lambda(1): Equivalence Ratio (if present)
                case 41:
                    return 0x002B; //O2S8_WR_lambda(1): Equivalence Ratio (if present)
                case 42:
                    return 0x002C; //Commanded EGR
                case 43:
                    return 0x002D; //EGR Error
                case 44:
                    return 0x002E; //Commanded evaporative purge
                case 45:
                    return 0x002F; //Fuel Level Input
                case 46:
                    return 0x0030; //# of warm-ups since codes cleared
                case 47:
                    return 0x0031; //Distance traveled since codes cleared
                case 48:
                    return 0x0032; //Evap. System Vapor Pressure
                case 49:
                    return 0x0033; //Barometric pressure
                case 50:
                    return 0x0034; //O2S1_WR_lambda(1): Equivalence Ratio Current
                case 51:
                    return 0x0035; //O2S2_WR_lambda(1): Equivalence Ratio Current
                case 52:
                    return 0x0036; //O2S3_WR_lambda(1): Equivalence Ratio Current
                case 53:
                    return 0x0037; //O2S4_WR_lambda(1): Equivalence Ratio Current
                case 54:
                    return 0x0038; //O2S5_WR_lambda(1): Equivalence Ratio Current (if present)
                case 55:
                    return 0x0039; //O2S6_WR_lambda(1): Equivalence Ratio Current (if present)
                case 56:
                    return 0x003A; //O2S7_WR_lambda(1): Equivalence Ratio Current (if present)
                case 57:
                    return 0x003B; //O2S8_WR_lambda(1): Equivalence Ratio Current (if present)
                case 58:
                    return 0x003C; //Catalyst Temperature Bank1, Sensor1
                case 59:
                    return 0x003D; //Catalyst Temperature Bank2, Sensor1
                case 60:
                    return 0x003E; //Catalyst Temperature Bank1, Sensor2
                case 61:
                    return 0x003F; //Catalyst Temperature Bank2, Sensor2
                case 62:
                    return 0x0041; //Monitor status this drive cycle
                case 63:
                    return 0x0042; //Control module voltage
                case 64:
                    return 0x0043; //Absolute load value
                case 65:
                    return 0x0044; //Command equivalence ratio
                case 66:
                    return 0x0045; //Relative throttle position
                case 67:
                    return 0x0046; //Ambient air temperature
                case 68:
                    return 0x0047; //Absolute throttle position B
                case 69:
                    return 0x0048; //Absolute throttle position C (if available)
                case 70:
                    return 0x0049; //Accelerator pedal position D (if available)
                case 71:
                    return 0x004A; //Accelerator pedal position E (if available)
                case 72:
                    return 0x004B; //Accelerator pedal position F (if available)
                case 73:
                    return 0x004C; //Commanded throttle actuator
                case 74:
                    return 0x004D; //Time run with MIL on
                case 75:
                    return 0x004E; //Time since trouble codes cleared
                case 76:
                    return 0x0051; //Fuel Type
                case 77:
                    return 0x0052; //Ethanol fuel %
                case 78:
                    return 0x0053; //Absoulute Evap system Vapour Pressure
                case 79:
                    return 0x0054; //Evap system vapor pressure
                case 80:
                    return 0x0055; //Short term secondary oxygen sensor trim bank 1 and bank 3    
                case 81:
                    return 0x0056; //Long term secondary oxygen sensor trim bank 1 and bank 3    
                case 82:
                    return 0x0057; //Short term secondary oxygen sensor trim bank 2 and bank 4    
                case 83:
                    return 0x0058; //Long term secondary oxygen sensor trim bank 2 and bank 4    
                case 84:
                    return 0x0059; //Fuel rail pressure (absolute)
                case 85:
                    return 0x005A; //Relative accelerator pedal position
                case 86:
                    return 0x005B; //Hybrid battery pack remaining life
                case 87:
                    return 0x005C; //Engine oil temperature
                case 88:
                    return 0x005D; //Fuel injection timing
                case 89:
                    return 0x005E; //Engine fuel rate
                case 90:
                    return 0x005F; //Emission requirements to which vehicle is designed
                case 91:
                    return 0x0061; //Driver's demand engine - percent torque
                case 92:
                    return 0x0062; //Actual engine - percent torque
                case 93:
                    return 0x0063; //Engine reference torque
                case 94:
                    return 0x0064; //Engine percent torque data
                case 95:
                    return 0x0065; //Auxiliary input / output supported
                case 96:
                    return 0x0066; //Mass air flow sensor
                case 97:
                    return 0x0067; //Engine coolant temperature
                case 98:
                    return 0x0068; //Intake air temperature sensor
                case 99:
                    return 0x0069; //Commanded EGR and EGR Error
                case 100:
                    return 0x006A; //Commanded Diesel intake air flow control and relative intake air flow position
                case 101:
                    return 0x006B; //Exhaust gas recirculation temperature
                case 102:
                    return 0x006C; //Commanded throttle actuator control and relative throttle position
                case 103:
                    return 0x006D; //Fuel pressure control system
                case 104:
                    return 0x006E; //Injection pressure control system
                case 105:
                    return 0x006F; //Turbocharger compressor inlet pressure
                case 106:
                    return 0x0070; //Boost pressure control
                case 107:
                    return 0x0071; //Variable Geometry turbo (VGT) control
                case 108:
                    return 0x0072; //Wastegate control
                case 109:
                    return 0x0073; //Exhaust pressure
                case 110:
                    return 0x0074; //Turbocharger RPM
                case 111:
                    return 0x0075; //Turbocharger temperature
                case 112:
                    return 0x0076; //Turbocharger temperature
                case 113:
                    return 0x0077; //Charge air cooler temperature (CACT)
                case 114:
                    return 0x0078; //Exhaust Gas temperature (EGT) Bank 1
                case 115:
                    return 0x0079; //Exhaust Gas temperature (EGT) Bank 2
                case 116:
                    return 0x007A; //Diesel particulate filter (DPF)
                case 117:
                    return 0x007B; //Diesel particulate filter (DPF)
                case 118:
                    return 0x007C; //Diesel Particulate filter (DPF) temperature
                case 119:
                    return 0x007D; //NOx NTE control area status
                case 120:
                    return 0x007E; //PM NTE control area status
                case 121:
                    return 0x007F; //Engine run time
                case 122:
                    return 0x0081; //Engine run time for AECD #1 - #20 : AECD: Auxiliary Emissions Control Device
                case 123:
                    return 0x0082; //Engine run time for AECD #21 - #32
                case 124:
                    return 0x0083; //NOx sensor
                case 125:
                    return 0x0084; //Manifold surface temperature
                case 126:
                    return 0x0085; //NOx reagent system
                case 127:
                    return 0x0086; //Particulate matter (PM) sensor
                case 128:
                    return 0x0087; //Intake manifold absolute pressure
                // Reached for SelectedIndex -1 or any index without a case. 0 tells
                // Calculate_Result there is no valid code.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Inverse of Get_OBD_ID_From_Selected_Index, applied to the low 16 bits only. Codes in the
        /// gaps or above 0x87 return -1. A new entry must be added to both tables and to the
        /// designer list at the same position.
        /// </summary>
        private int Get_Selected_Index_From_OBD_ID(UInt32 ID)
        {
            switch (ID)
            {
                case 0x0001:
                    return 0;
                case 0x0002:
                    return 1;
                case 0x0003:
                    return 2;
                case 0x0004:
                    return 3;
                case 0x0005:
                    return 4;
                case 0x0006:
                    return 5;
                case 0x0007:
                    return 6;
                case 0x0008:
                    return 7;
                case 0x0009:
                    return 8;
                case 0x000A:
                    return 9;
                case 0x000B:
                    return 10;
                case 0x000C:
                    return 11;
                case 0x000D:
                    return 12;
                case 0x000E:
                    return 13;
                case 0x000F:
                    return 14;
                case 0x0010:
                    return 15;
                case 0x0011:
                    return 16;
                case 0x0012:
                    return 17;
                case 0x0013:
                    return 18;
                case 0x0014:
                    return 19;
                case 0x0015:
                    return 20;
                case 0x0016:
                    return 21;
                case 0x0017:
                    return 22;
                case 0x0018:
                    return 23;
                case 0x0019:
                    return 24;
                case 0x001A:
                    return 25;
                case 0x001B:
                    return 26;
                case 0x001C:
                    return 27;
                case 0x001D:
                    return 28;
                case 0x001E:
                    return 29;
                case 0x001F:
                    return 30;
                case 0x0021:
                    return 31;
                case 0x0022:
                    return 32;
                case 0x0023:
                    return 33;
                case 0x0024:
                    return 34;
                case 0x0025:
                    return 35;
                case 0x0026:
                    return 36;
                case 0x0027:
                    return 37;
                case 0x0028:
                    return 38;
                case 0x0029:
                    return 39;
                case 0x002A:
                    return 40;
                case 0x002B:
                    return 41;
                case 0x002C:
                    return 42;
                case 0x002D:
                    return 43;
                case 0x002E:
                    return 44;
                case 0x002F:
                    return 45;
                case 0x0030:
                    return 46;
                case 0x0031:
                    return 47;
                case 0x0032:
                    return 48;
                case 0x0033:
                    return 49;
                case 0x0034:
                    return 50;
                case 0x0035:
                    return 51;
                case 0x0036:
                    return 52;
                case 0x0037:
                    return 53;
                case 0x0038:
                    return 54;
                case 0x0039:
                    return 55;
                case 0x003A:
                    return 56;
                case 0x003B:
                    return 57;
                case 0x003C:
                    return 58;
                case 0x003D:
                    return 59;
                case 0x003E:
                    return 60;
                case 0x003F:
                    return 61;
                case 0x0041:
                    return 62;
                case 0x0042:
                    return 63;
                case 0x0043:
                    return 64;
                case 0x0044:
                    return 65;
                case 0x0045:
                    return 66;
                case 0x0046:
                    return 67;
                case 0x0047:
                    return 68;
                case 0x0048:
                    return 69;
                case 0x0049:
                    return 70;
                case 0x004A:
                    return 71;
                case 0x004B:
                    return 72;
                case 0x004C:
                    return 73;
                case 0x004D:
                    return 74;
                case 0x004E:
                    return 75;
                case 0x0051:
                    return 76;
                case 0x0052:
                    return 77;
                case 0x0053:
                    return 78;
                case 0x0054:
                    return 79;
                case 0x0055:
                    return 80;
                case 0x0056:
                    return 81;
                case 0x0057:
                    return 82;
                case 0x0058:
                    return 83;
                case 0x0059:
                    return 84;
                case 0x005A:
                    return 85;
                case 0x005B:
                    return 86;
                case 0x005C:
                    return 87;
                case 0x005D:
                    return 88;
                case 0x005E:
                    return 89;
                case 0x005F:
                    return 90;
                case 0x0061:
                    return 91;
                case 0x0062:
                    return 92;
                case 0x0063:
                    return 93;
                case 0x0064:
                    return 94;
                case 0x0065:
                    return 95;
                case 0x0066:
                    return 96;
                case 0x0067:
                    return 97;
                case 0x0068:
                    return 98;
                case 0x0069:
                    return 99;
                case 0x006A:
                    return 100;
                case 0x006B:
                    return 101;
                case 0x006C:
                    return 102;
                case 0x006D:
                    return 103;
                case 0x006E:
                    return 104;
                case 0x006F:
                    return 105;
                case 0x0070:
                    return 106;
                case 0x0071:
                    return 107;
                case 0x0072:
                    return 108;
                case 0x0073:
                    return 109;
                case 0x0074:
                    return 110;
                case 0x0075:
                    return 111;
                case 0x0076:
                    return 112;
                case 0x0077:
                    return 113;
                case 0x0078:
                    return 114;
                case 0x0079:
                    return 115;
                case 0x007A:
                    return 116;
                case 0x007B:
                    return 117;
                case 0x007C:
                    return 118;
                case 0x007D:
                    return 119;
                case 0x007E:
                    return 120;
                case 0x007F:
                    return 121;
                case 0x0081:
                    return 122;
                case 0x0082:
                    return 123;
                case 0x0083:
                    return 124;
                case 0x0084:
                    return 125;
                case 0x0085:
                    return 126;
                case 0x0086:
                    return 127;
                case 0x0087:
                    return 128;
                default:
                    return -1;
            }
        }
    }
}
