/*
 * Builds and decodes the rules of a CAN rule engine and handles the rule and event grids on the
 * main form. The user types a rule in Edit_Rule_TextBox or builds it with the insert buttons, and
 * Set_Closers_Colors highlights the bracket pair at the caret after each edit. Prepare_Rules
 * checks bracket balance and then calls Get_Object_From_Closers_Data. That method splits the text
 * with Get_Equation_Parts, which first strips one outer pair through Remove_Rule_Closers, and
 * recurses to build a tree of engine objects whose binary form is shown as hex.
 * Get_Object_From_Binary_Data rebuilds a tree from bytes. Do_Validation_On_All_Rules uses it,
 * together with a counter shared with that decoder, to warn before rules are sent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Web.Script.Serialization;
using System.Security.Policy;
using System.ComponentModel.Design.Serialization;
using System.Linq;

namespace IDATA_Plus_Monitor
{
    //==========================================================================================================================
    public partial class Main_Form_Dlg : Form
    {
        //------------------------------------------------------------------------------------------------------
        private void On_Add_Operator_Or_Function_To_Rule_Button_Click(object sender, EventArgs e)
        {
            // The edit buttons do nothing while the rule box is read-only.
            if (Edit_Rule_TextBox.ReadOnly == false)
            {
                // One handler serves every operator and function button, and the clicked button's
                // Name chooses the token. A button renamed in the designer no longer matches any
                // branch, so it falls to the final else and inserts nothing.
                Button WhoClick;
                String Text_To_Add;

                WhoClick = (Button)sender;
                Text_To_Add = "";

                // The names are compared exactly and are case-sensitive. The tokens inserted use
                // the same spellings that Get_Operator_Object and Get_Function_Object accept, so
                // anything built from these buttons always maps to a known node type.
                if (WhoClick.Name == "Add_Plus_Operator_Button")
                {
                    Text_To_Add = "+";
                }
                else if (WhoClick.Name == "Add_Minus_Operator_Button")
                {
                    Text_To_Add = "-";
                }
                else if (WhoClick.Name == "Add_Divide_Operator_Button")
                {
                    Text_To_Add = "/";
                }
                else if (WhoClick.Name == "Add_Multi_Operator_Button")
                {
                    Text_To_Add = "*";
                }
                else if (WhoClick.Name == "Add_Greater_Operator_Button")
                {
                    Text_To_Add = ">";
                }
                else if (WhoClick.Name == "Add_Less_Operator_Button")
                {
                    Text_To_Add = "<";
                }
                else if (WhoClick.Name == "Add_Greater_Or_Equall_Operator_Button")
                {
                    Text_To_Add = ">=";
                }
                else if (WhoClick.Name == "Add_Less_Or_Equall_Operator_Button")
                {
                    Text_To_Add = "<=";
                }
                else if (WhoClick.Name == "Add_Equall_Operator_Button")
                {
                    Text_To_Add = "=";
                }
                else if (WhoClick.Name == "Add_Not_Equall_Operator_Button")
                {
                    Text_To_Add = "!=";
                }
                else if (WhoClick.Name == "Add_Diff_Operator_Button")
                {
                    // The difference token is two minus signs. Like every inserted token it is
                    // padded with spaces below, so the splitter sees it as its own part and it
                    // does not stick to the neighbouring operand.
                    Text_To_Add = "--";
                }
                else if (WhoClick.Name == "Add_Or_Operator_Button")
                {
                    Text_To_Add = "or";
                }
                else if (WhoClick.Name == "Add_And_Operator_Button")
                {
                    Text_To_Add = "and";
                }
                else if (WhoClick.Name == "Add_Modulo_Operator_Button")
                {
                    Text_To_Add = "mod";
                }
                else if (WhoClick.Name == "Add_TimeOf_Function")
                {
                    // The question marks are a placeholder for the user to replace with the
                    // argument. A rule that still contains it will not parse as valid.
                    Text_To_Add = " " + "$TimeOf" + "(" + " ?????? " + ")";
                }
                else if (WhoClick.Name == "Add_Count_Function")
                {
                    Text_To_Add = " " + "$Count" + "(" + " ?????? " + ")";
                }
                else if (WhoClick.Name == "Add_Sum_Function")
                {
                    Text_To_Add = " " + "$Sum" + "(" + " ?????? " + ")";
                }
                else
                {
                    // A button that is not listed inserts nothing.
                    return;
                }

                // Spaces are added around every insert because the parser splits parts only at
                // spaces outside brackets.
                Edit_Rule_TextBox.SelectedText = " " + Text_To_Add + " ";
                // Assigning SelectedText replaces the current selection, or inserts at the caret
                // when nothing is selected. Focus then returns the caret to the rule box so the
                // user can keep typing after the inserted token.
                Edit_Rule_TextBox.Focus();
                // The bracket highlight is recomputed from the new caret position, because the
                // insert may have added or moved parentheses.
                Set_Closers_Colors();
            }
        }
        //------------------------------------------------------------------------------------------------------
        private void On_Rules_Clean_Spaces_Button_Click(object sender, EventArgs e)
        {
            if (Edit_Rule_TextBox.ReadOnly == false)
            {
                // Repeated spaces are tidied by the shared trimming function, and the bracket
                // colours are refreshed afterwards.
                Edit_Rule_TextBox.Text = Global_Functions.Trim_Data(Edit_Rule_TextBox.Text);
                // The whole text is replaced, so any previous bracket highlight is redrawn
                // afterwards by Set_Closers_Colors from the current caret.
                Edit_Rule_TextBox.Focus();
                Set_Closers_Colors();
            }
        }
        //------------------------------------------------------------------------------------------------------
        private void On_Rules_Reset_Text_Button_Click(object sender, EventArgs e)
        {
            if (Edit_Rule_TextBox.ReadOnly == false)
            {
                // With empty text the caret position is never less than the length, so
                // Set_Closers_Colors finds no bracket and only resets the formatting.
                Edit_Rule_TextBox.Text = "";
                Edit_Rule_TextBox.Focus();
                Set_Closers_Colors();
            }
        }
        //------------------------------------------------------------------------------------------------------
        private void On_Rules_Add_Closers_Button_Click(object sender, EventArgs e)
        {
            if (Edit_Rule_TextBox.ReadOnly == false)
            {
                // Wrapping the selection in spaced parentheses makes the group a single part for
                // the parser. With no selection it inserts "(  )".
                Edit_Rule_TextBox.SelectedText = " " + "(" + " " + Edit_Rule_TextBox.SelectedText + " " + ")" + " ";
                // With no selection the caret lands inside or after the inserted empty pair, and
                // Set_Closers_Colors highlights that pair only when the caret sits directly before
                // one of its brackets.
                Edit_Rule_TextBox.Focus();
                Set_Closers_Colors();
            }
        }
        //------------------------------------------------------------------------------------------------------
        private void On_Rules_Params_ListBox_Double_Click(object sender, EventArgs e)
        {
            if (Edit_Rule_TextBox.ReadOnly == false)
            {
                // The list item is wrapped in square brackets, the form the parser reads as a
                // parameter name.
                Edit_Rule_TextBox.SelectedText = " " + "[" + Rules_Params_List_Box.Text + "]" + " ";
                // The parameter name is inserted exactly as listed. Parsing later turns it back
                // into an ID through Get_Parameter_Object, so the list text must match what that
                // lookup expects.
                Edit_Rule_TextBox.Focus();
                Set_Closers_Colors();
            }
        }
        //------------------------------------------------------------------------------------------------------
        private void Change_Edit_Rule_TextBox_State(Boolean Enable)
        {
            // This method is the single switch for edit mode. Every edit handler and
            // Set_Closers_Colors first checks ReadOnly, so turning it off here also stops all the
            // insert buttons and the bracket highlighting. The result box is recoloured together
            // with the edit box so the two always look alike.
            if (Enable == true)
            {
                Edit_Rule_TextBox.ReadOnly = false;
                Edit_Rule_TextBox.BackColor = Color.White;
                Edit_Rule_TextBox.ForeColor = Color.Black;

                Rule_Resut_TextBox.BackColor = Color.White;
                Rule_Resut_TextBox.ForeColor = Color.Black;
                return;
            }
            // Read-only mode uses the dark colours to show that the rule cannot be edited.
            Edit_Rule_TextBox.ReadOnly = true;
            Edit_Rule_TextBox.BackColor = Color.FromArgb(63, 63, 70);
            Edit_Rule_TextBox.ForeColor = Color.DeepSkyBlue;

            Rule_Resut_TextBox.BackColor = Color.FromArgb(63, 63, 70);
            Rule_Resut_TextBox.ForeColor = Color.DeepSkyBlue;
        }
        //------------------------------------------------------------------------------------------------------
        private void Set_Rule_Result_On_GUI(Boolean Is_Error, String Text_Value)
        {
            // The text is written first and then its colour is set. Because the box holds one
            // value at a time, the colour applies to the whole message.
            Rule_Resut_TextBox.Text = Text_Value;

            // Errors are shown in red. A valid result keeps the normal colour.
            if (Is_Error == true)
            {
                Rule_Resut_TextBox.ForeColor = Color.Red;
            }
            else
            {
                // The non-error colour is the same DeepSkyBlue used in read-only mode. After edit
                // mode sets the result box to black, the first successful result switches it back
                // to blue.
                Rule_Resut_TextBox.ForeColor = Color.DeepSkyBlue;
            }
        }
        //------------------------------------------------------------------------------------------------------
        private void Set_Closers_Colors()
        {
            if (Edit_Rule_TextBox.ReadOnly == false)
            {
				//---------------------------------------------------------------
                // Save Previous State
				//---------------------------------------------------------------
                Int32 Selection_Start = Edit_Rule_TextBox.SelectionStart;
                Int32 Selection_Length = Edit_Rule_TextBox.SelectionLength;
				//---------------------------------------------------------------
                Font My_Bold_Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(177)));

				//---------------------------------------------------------------
				// Reset All Closers
				//---------------------------------------------------------------
                Edit_Rule_TextBox.SelectionStart = 0;
                Edit_Rule_TextBox.SelectionLength = Edit_Rule_TextBox.Text.Length;
                Edit_Rule_TextBox.SelectionColor = Color.Black;
                Edit_Rule_TextBox.SelectionFont = Edit_Rule_TextBox.Font;				
                //---------------------------------------------------------------
				// Find Matching Closer
				//---------------------------------------------------------------
                int Deep = -1;
                int Open_Closer_Pos = -1;
                int Close_Closer_Pos = -1;

				//---------------------------------------------------------------
                if ((Selection_Start < Edit_Rule_TextBox.Text.Length) && (Edit_Rule_TextBox.Text[Selection_Start] == '('))
                {
                    Deep = 1;
                    Open_Closer_Pos = Selection_Start;
                    // The scan starts one place after the opener, at depth 1. Tracing "( ( a ) )"
                    // from caret 0: index 2 raises the depth to 2, index 6 lowers it to 1, and
                    // index 8 lowers it to 0, so the partner is at 8. An opener that is never
                    // closed leaves Close_Closer_Pos at -1.
                    for (int i = Selection_Start + 1; i < Edit_Rule_TextBox.Text.Length; i++)
                    {
                        if (Edit_Rule_TextBox.Text[i] == ')')
                        {
                            Deep--;
                            // Depth counts nested pairs, so in "( ( ) )" the first '(' matches the
                            // last ')'.
                            if (Deep == 0) { Close_Closer_Pos = i; break; }
                        }
                        else if (Edit_Rule_TextBox.Text[i] == '(')
                        {
                            Deep++;
                        }
                    }
                }
                else if ((Selection_Start < Edit_Rule_TextBox.Text.Length) && (Edit_Rule_TextBox.Text[Selection_Start] == ')'))
                {
                    Deep = 1;
                    // In this branch Open_Closer_Pos holds the position of the ')' under the caret
                    // and Close_Closer_Pos will hold its '(' partner. The highlight code below
                    // does not depend on which one comes first.
                    Open_Closer_Pos = Selection_Start;
                    // For ')' the scan runs backwards, and '(' closes the depth instead.
                    for (int i = Selection_Start - 1; i >= 0; i--)
                    {
                        if (Edit_Rule_TextBox.Text[i] == '(')
                        {
                            Deep--;
                            if (Deep == 0) { Close_Closer_Pos = i; break; }
                        }
                        else if (Edit_Rule_TextBox.Text[i] == ')')
                        {
                            Deep++;
                        }
                    }
                }
				//---------------------------------------------------------------
                if (Open_Closer_Pos != -1 && Close_Closer_Pos != -1)
                {
                    // Each bracket is selected on its own, one character long, so only that
                    // character takes the orange colour and bold font.
                    Edit_Rule_TextBox.SelectionStart = Open_Closer_Pos;
                    Edit_Rule_TextBox.SelectionLength = 1;
                    Edit_Rule_TextBox.SelectionColor = Color.OrangeRed;
                    Edit_Rule_TextBox.SelectionFont = My_Bold_Font;

                    Edit_Rule_TextBox.SelectionStart = Close_Closer_Pos;
                    Edit_Rule_TextBox.SelectionLength = 1;
                    Edit_Rule_TextBox.SelectionColor = Color.OrangeRed;
                    Edit_Rule_TextBox.SelectionFont = My_Bold_Font;
                }

                //---------------------------------------------------------------
                // Restore Previous State
				//---------------------------------------------------------------
                Edit_Rule_TextBox.SelectionStart = Selection_Start;
                Edit_Rule_TextBox.SelectionLength = Selection_Length;
            }
        }
        //------------------------------------------------------------------------------------------------------
        private void Prepare_Rules(String Data)
        {
            // The result box is cleared first so a stale value never stays visible. The steps then
            // run in order: clean the text, check bracket balance, parse into a tree, check the
            // tree's error flag, check the binary length, and show the hex. Any failure shows the
            // generic error text.
            Rule_Resut_TextBox.Text = "";
            // An empty or all-space rule is not an error; the result box is simply cleared.
            if (Data.Trim() != "")
            {
                String Rule_Data = "";
                CAN_Engine_Base_Object My_Rule;
                String My_Rule_Data_Text;

				//-------------------------------------------------------------------------
				// Clean Data
				//-------------------------------------------------------------------------
				Rule_Data = Global_Functions.Trim_Data(Data);
				//--------------------------------------------------------------------------
				// Checking If Rule Data In Closers Is Valid
				//--------------------------------------------------------------------------
				if (Check_If_Rules_Data_Is_Valid(Rule_Data) == true)
				{
					//---------------------------------------------------------------------
					// Prepare Rule Data
					//---------------------------------------------------------------------
					My_Rule = Get_Object_From_Closers_Data(Rule_Data);

					// Null comes back only when the top-level parse fails: an unknown operator,
					// mixed or missing operators, an unknown function or parameter, or a rejected
					// literal. A failure deeper down is passed to Add_Child as null, so the tree
					// still exists and the outcome depends on Get_Error.
					if (My_Rule != null)
					{
						if (My_Rule.Get_Error() == false)
						{
							// The binary form comes back as a string, so the length check below
							// counts its characters.
							My_Rule_Data_Text = My_Rule.Get_Binary_Data();

							// The limit applies to the binary form before hex conversion. The hex
							// text shown is twice as long, so up to 256 characters.
							if (My_Rule_Data_Text.Length <= 128)
							{
								My_Rule_Data_Text = Global_Functions.Convert_String_To_Hex(My_Rule_Data_Text);
								My_Rule.Get_Display_Text();
								Set_Rule_Result_On_GUI(false, My_Rule_Data_Text);
							}
							else
							{
								Set_Rule_Result_On_GUI(true, "Have Error! Rule Is Too Long");
							}
						}
						else
						{
							Set_Rule_Result_On_GUI(true, "Have Error!");
						}
					}
					else
					{
						Set_Rule_Result_On_GUI(true, "Have Error!");
					}
				}
				else
				{
                    Set_Rule_Result_On_GUI(true, "Have Error!");
                }
            }
			else
			{
                Set_Rule_Result_On_GUI(false, "");
            }
        }
        //------------------------------------------------------------------------------------------------------
        private CAN_Engine_Base_Object Get_Object_From_Closers_Data(String Data)
        {
            // The parser uses recursive descent over the parts of one nesting level. A single part
            // becomes a function, a parameter or a literal. An odd count of three or more becomes
            // one operator node with the operands as children. An even count, or no parts at all,
            // gives null. For example "[A] > 5" splits into "[A]", ">" and "5" and becomes a
            // greater node with a parameter child and a literal child.
            CAN_Engine_Base_Object My_Rule;
            List<String> My_List;
            String One_Equation_Part;

            int Index_Of_Closer;
            String My_Function_Name;
            String My_Function_Data;
            CAN_Engine_Base_Object My_Function;

            String My_Parameter_Name;
            CAN_Engine_Base_Object My_Parameter_Object;

            String My_Raw_Value;
            CAN_Engine_Base_Object My_Raw_Value_Object;

            String My_Operator;
            CAN_Engine_Base_Object My_Operator_Object;

            My_Function = null;
            My_Function_Name = "";
            My_Function_Data = "";
            Index_Of_Closer = -1;

            My_Parameter_Name = "";
            My_Parameter_Object = null;

            My_Raw_Value = "";
            My_Raw_Value_Object = null;

            My_Operator = "";
            My_Operator_Object = null;

            My_Rule = null;

            // Get_Equation_Parts has already stripped one balanced outer pair, so "( [A] + 1 )"
            // arrives here as the three parts of "[A] + 1". An empty string gives an empty list,
            // which matches neither branch below and returns null.
            My_List = Get_Equation_Parts(Data);
            if (My_List != null)
            {
                if (My_List.Count == 1)
                {
                    One_Equation_Part = My_List[0];

                    // This branch looks only at the first character. The part must be non-empty,
                    // which the trimming in Get_Equation_Parts ensures.
                    if (One_Equation_Part[0] == '$')
                    {
                        // The first '(' ends the name, so a function name can never contain one.
                        Index_Of_Closer = One_Equation_Part.IndexOf("(");
                        if (Index_Of_Closer != -1)
                        {
                            // The name runs from after '$' up to the first '('. "$Sum( x )" gives
                            // "Sum", and "( x )" is parsed recursively as the single argument.
                            My_Function_Name = One_Equation_Part.Substring(1, (Index_Of_Closer - 1));
                            My_Function_Data = One_Equation_Part.Substring(Index_Of_Closer);

                            // Function names are matched without regard to case, so "$sum" and
                            // "$SUM" both work. An unknown name gives null, and this part then
                            // returns null as well.
                            My_Function = Get_Function_Object(My_Function_Name);
                            if (My_Function != null)
                            {
								// The argument text still starts with its own '(' and is parsed by
								// the same method. For "$Sum( [A] + [B] )" the argument becomes a
								// plus node. If the argument fails to parse, null is added as the
								// child.
								My_Function.Add_Child(Get_Object_From_Closers_Data(My_Function_Data));
                                My_Rule = My_Function;
                            }
                        }
                    }
                    else if (One_Equation_Part[0] == '[')
                    {
                        // The first and last characters are taken as the square brackets, so
                        // "[Speed]" looks up "Speed".
                        My_Parameter_Name = One_Equation_Part.Substring(1, (One_Equation_Part.Length - 2));
                        // The name is turned into an ID here. A name the lookup does not know
                        // leaves My_Rule null.
                        My_Parameter_Object = Get_Parameter_Object(My_Parameter_Name);

                        if (My_Parameter_Object != null)
                        {
                            My_Rule = My_Parameter_Object;
                        }
                    }
                    else
                    {
                        // Anything that is not a function or a parameter is treated as a literal.
                        // Whether it is accepted is decided by the raw value constructor, and a
                        // thrown exception gives null.
                        My_Raw_Value = One_Equation_Part;
                        My_Raw_Value_Object = Get_Raw_Value_Object(My_Raw_Value);


                        if (My_Raw_Value_Object != null)
                        {
                            My_Rule = My_Raw_Value_Object;
                        }
                    }
                }
                else if ((My_List.Count % 2) == 1)
                {
                    // Every odd position must hold the same operator as position 1. "a + b + c"
                    // becomes one plus node with three children, but "a + b * c" returns null, so
                    // mixed operators need their own parentheses.
                    for (int i = 3; i < My_List.Count; i += 2)
                    {
                        if (My_List[i] != My_List[1]) { return null; }
                    }

                    // With exactly three parts the check loop above does not run. Counts of two or
                    // four, as in "a +" or "a + b c", fail the odd test and the method returns
                    // null.
                    My_Operator = My_List[1];
                    // Symbolic operators must match exactly. The word operators or, and and mod
                    // are matched without regard to case.
                    My_Operator_Object = Get_Operator_Object(My_Operator);

                    if (My_Operator_Object != null)
                    {
                        // Operands sit at the even positions 0, 2, 4 and so on. Each one is parsed
                        // recursively and added in its original order.
                        for (int i = 0; i < My_List.Count; i += 2)
                        {
                            // Each operand is parsed independently. One that fails is added as a
                            // null child rather than stopping the loop, so the node always has as
                            // many children as there are operands.
                            My_Operator_Object.Add_Child(Get_Object_From_Closers_Data(My_List[i]));
                        }
                        My_Rule = My_Operator_Object;
                    }
                }
            }

            return My_Rule;
        }
        //------------------------------------------------------------------------------------------------------
        private CAN_Engine_Base_Object Get_Object_From_Binary_Data(List<Byte> Data_List)
        {
            // The decoder reads a prefix encoding. Each entry starts with a code byte, followed by
            // a child count and the children for operators, by value bytes for literals, by a
            // two-byte ID for parameters, or by one child for functions. For "[A] > 5" the bytes
            // are the greater code, 2, the parameter code, two ID bytes, the byte-literal code,
            // then 5.
            CAN_Engine_Base_Object My_Rule;
            int Len;
            int Raw_Val;
            UInt16 Param_ID;
            String Param_NAME;

            // My_Rule stays null when the code byte matches no case. In that case no bytes are
            // removed from the list.
            My_Rule = null;
            Len = 0;
            Raw_Val = 0;
            Param_ID = 0;
            Param_NAME = "";

            // Every entry needs at least a code byte and one more byte. A single leftover byte, or
            // an empty list, decodes to null.
            if (Data_List != null && Data_List.Count > 1)
            {
                // The list works as a shared read cursor. Each case removes the bytes it consumed
                // from the front, so a child decoded recursively leaves the list at the start of
                // the next sibling.
                switch (Data_List[0])
                {
                    // Operator +
                    case (Byte)Can_Engine_Binary.Add_Operator:
                        {
                            My_Rule = (new CanEngine_Op_Plus());
                            // For operators the second byte is the child count. Exactly that many
                            // children are then decoded, one after another, from the same list.
                            Len = Data_List[1];
                            Data_List.RemoveAt(0); // Operator Code
                            Data_List.RemoveAt(0); // Number Of Parameters

                            // When the list runs out before all the children are read, the
                            // recursive call sees a count of one or less and returns null. Missing
                            // children therefore become null children instead of raising an
                            // exception.
                            while (Len > 0)
                            {
                                Len--;
                                My_Rule.Add_Child(Get_Object_From_Binary_Data(Data_List));
                            }

                            break;
                        }

                    // Operator -
                    case (Byte)Can_Engine_Binary.Sub_Operator:
                        {
                            // This and every later operator case use the same layout as plus, a
                            // code byte then a count byte and that many children. Only the node
                            // type created differs.
                            My_Rule = (new CanEngine_Op_Minus());
                            Len = Data_List[1];
                            Data_List.RemoveAt(0); // Operator Code
                            Data_List.RemoveAt(0); // Number Of Parameters

                            while (Len > 0)
                            {
                                Len--;
                                My_Rule.Add_Child(Get_Object_From_Binary_Data(Data_List));
                            }

                            break;
                        }

                    // Operator *
                    case (Byte)Can_Engine_Binary.Multiply_Operator:
                        {
                            My_Rule = (new CanEngine_Op_Multiply());
                            Len = Data_List[1];
                            Data_List.RemoveAt(0); // Operator Code
                            Data_List.RemoveAt(0); // Number Of Parameters

                            while (Len > 0)
                            {
                                Len--;
                                My_Rule.Add_Child(Get_Object_From_Binary_Data(Data_List));
                            }

                            break;
                        }

                    // Operator /
                    case (Byte)Can_Engine_Binary.Divide_Operator:
                        {
                            My_Rule = (new CanEngine_Op_Divide());
                            Len = Data_List[1];
                            Data_List.RemoveAt(0); // Operator Code
                            Data_List.RemoveAt(0); // Number Of Parameters

                            while (Len > 0)
                            {
                                Len--;
                                My_Rule.Add_Child(Get_Object_From_Binary_Data(Data_List));
                            }

                            break;
                        }

                    // Operator =
                    case (Byte)Can_Engine_Binary.Equal_Operator:
                        {
                            My_Rule = (new CanEngine_Op_Equal());
                            Len = Data_List[1];
                            Data_List.RemoveAt(0); // Operator Code
                            Data_List.RemoveAt(0); // Number Of Parameters

                            while (Len > 0)
                            {
                                Len--;
                                My_Rule.Add_Child(Get_Object_From_Binary_Data(Data_List));
                            }

                            break;
                        }

                    // Operator !=
                    case (Byte)Can_Engine_Binary.Not_Equal_Operator:
                        {
                            My_Rule = (new CanEngine_Op_Not_Equal());
                            Len = Data_List[1];
                            Data_List.RemoveAt(0); // Operator Code
                            Data_List.RemoveAt(0); // Number Of Parameters

                            while (Len > 0)
                            {
                                Len--;
                                My_Rule.Add_Child(Get_Object_From_Binary_Data(Data_List));
                            }

                            break;
                        }

                    // Operator >
                    case (Byte)Can_Engine_Binary.Greater_Operator:
                        {
                            My_Rule = (new CanEngine_Op_Greater());
                            Len = Data_List[1];
                            Data_List.RemoveAt(0); // Operator Code
                            Data_List.RemoveAt(0); // Number Of Parameters

                            while (Len > 0)
                            {
                                Len--;
                                My_Rule.Add_Child(Get_Object_From_Binary_Data(Data_List));
                            }

                            break;
                        }

                    // Operator >=
                    case (Byte)Can_Engine_Binary.Greater_Equall_Operator:
                        {
                            My_Rule = (new CanEngine_Op_Greater_Equall());
                            Len = Data_List[1];
                            Data_List.RemoveAt(0); // Operator Code
                            Data_List.RemoveAt(0); // Number Of Parameters

                            while (Len > 0)
                            {
                                Len--;
                                My_Rule.Add_Child(Get_Object_From_Binary_Data(Data_List));
                            }

                            break;
                        }

                    // Operator <
                    case (Byte)Can_Engine_Binary.Less_Operator:
                        {
                            My_Rule = (new CanEngine_Op_Less());
                            Len = Data_List[1];
                            Data_List.RemoveAt(0); // Operator Code
                            Data_List.RemoveAt(0); // Number Of Parameters

                            while (Len > 0)
                            {
                                Len--;
                                My_Rule.Add_Child(Get_Object_From_Binary_Data(Data_List));
                            }

                            break;
                        }

                    // Operator <=
                    case (Byte)Can_Engine_Binary.Less_Equall_Operator:
                        {
                            My_Rule = (new CanEngine_Op_Less_Equall());
                            Len = Data_List[1];
                            Data_List.RemoveAt(0); // Operator Code
                            Data_List.RemoveAt(0); // Number Of Parameters

                            while (Len > 0)
                            {
                                Len--;
                                My_Rule.Add_Child(Get_Object_From_Binary_Data(Data_List));
                            }

                            break;
                        }

                    // Operator --
                    case (Byte)Can_Engine_Binary.Diff_Operator:
                        {
                            My_Rule = (new CanEngine_Op_Diff());
                            Len = Data_List[1];
                            Data_List.RemoveAt(0); // Operator Code
                            Data_List.RemoveAt(0); // Number Of Parameters

                            while (Len > 0)
                            {
                                Len--;
                                My_Rule.Add_Child(Get_Object_From_Binary_Data(Data_List));
                            }

                            break;
                        }

                    // Operator or
                    case (Byte)Can_Engine_Binary.Or_Operator:
                        {
                            My_Rule = (new CanEngine_Op_Or());
                            Len = Data_List[1];
                            Data_List.RemoveAt(0); // Operator Code
                            Data_List.RemoveAt(0); // Number Of Parameters

                            while (Len > 0)
                            {
                                Len--;
                                My_Rule.Add_Child(Get_Object_From_Binary_Data(Data_List));
                            }

                            break;
                        }

                    // Operator and
                    case (Byte)Can_Engine_Binary.And_Operator:
                        {
                            My_Rule = (new CanEngine_Op_And());
                            Len = Data_List[1];
                            Data_List.RemoveAt(0); // Operator Code
                            Data_List.RemoveAt(0); // Number Of Parameters

                            while (Len > 0)
                            {
                                Len--;
                                My_Rule.Add_Child(Get_Object_From_Binary_Data(Data_List));
                            }

                            break;
                        }

                    // Operator Mod
                    case (Byte)Can_Engine_Binary.Mod_Operator:
                        {
                            My_Rule = (new CanEngine_Op_Mod());
                            Len = Data_List[1];
                            Data_List.RemoveAt(0); // Operator Code
                            Data_List.RemoveAt(0); // Number Of Parameters

                            while (Len > 0)
                            {
                                Len--;
                                My_Rule.Add_Child(Get_Object_From_Binary_Data(Data_List));
                            }

                            break;
                        }

                    // Raw Value uint_8
                    case (Byte)Can_Engine_Binary.Raw_Value_Byte:
                        {
                            if (Data_List.Count < 2) { break; }
                            // One value byte, from 0 to 255, is passed to CAN_Engine_Raw_Value as
                            // decimal text. That is the same form a literal typed in the editor
                            // takes.
                            Raw_Val = Data_List[1];
                            My_Rule = (new CAN_Engine_Raw_Value(Raw_Val.ToString()));
                            Data_List.RemoveAt(0); // Value Code
                            Data_List.RemoveAt(0); // Value Byte

                            break;
                        }

                    // Raw Value uint_16
                    case (Byte)Can_Engine_Binary.Raw_Value_Short:
                        {
                            // When too few bytes remain for the value, the case breaks out with
                            // My_Rule still null and nothing removed.
                            if (Data_List.Count < 3) { break; }
                            // Two bytes in big-endian order: 0x01 0x2C gives 256 + 44 = 300.
                            Raw_Val = (UInt16)(Data_List[1] << 8);
                            Raw_Val |= (UInt16)Data_List[2];

                            My_Rule = (new CAN_Engine_Raw_Value(Raw_Val.ToString()));
                            Data_List.RemoveAt(0); // Value Code
                            Data_List.RemoveAt(0); // Value Byte
                            Data_List.RemoveAt(0); // Value Byte

                            break;
                        }

                    // Raw Value uint_32
                    case (Byte)Can_Engine_Binary.Raw_Value_Int:
                        {
                            // The same rule holds here: a value needs the code byte plus four
                            // bytes, so fewer than five leaves the list untouched and returns
                            // null.
                            if (Data_List.Count < 5) { break; }
                            // Four bytes in big-endian order into an Int32. When the first byte is
                            // 0x80 or higher, the shift sets the sign bit and the text form is
                            // negative.
                            Raw_Val = Data_List[1] << 24;
                            Raw_Val |= Data_List[2] << 16;
                            Raw_Val |= Data_List[3] << 8;
                            Raw_Val |= Data_List[4];

                            My_Rule = (new CAN_Engine_Raw_Value(Raw_Val.ToString()));
                            Data_List.RemoveAt(0); // Value Code
                            Data_List.RemoveAt(0); // Value Byte
                            Data_List.RemoveAt(0); // Value Byte
                            Data_List.RemoveAt(0); // Value Byte
                            Data_List.RemoveAt(0); // Value Byte

                            break;
                        }

                    // Raw Value Int8
                    case (Byte)Can_Engine_Binary.Signed_Raw_Value_Byte:
                        {
                            if (Data_List.Count < 2) { break; }
                            // The stored byte is taken as a magnitude and the sign comes from the
                            // code: a byte of 5 becomes "-5".
                            Raw_Val = Data_List[1];
                            Raw_Val = -Raw_Val;
                            My_Rule = (new CAN_Engine_Raw_Value(Raw_Val.ToString()));
                            Data_List.RemoveAt(0); // Value Code
                            Data_List.RemoveAt(0); // Value Byte

                            break;
                        }

                    // Raw Value Int16
                    case (Byte)Can_Engine_Binary.Signed_Raw_Value_Short:
                        {
                            if (Data_List.Count < 3) { break; }
                            // The two bytes form the magnitude as in the unsigned case, then it is
                            // negated, so 0x01 0x2C gives "-300". Raw_Val is an Int32, so any
                            // 16-bit magnitude fits before the negation.
                            Raw_Val = Data_List[1] << 8;
                            Raw_Val |= Data_List[2];
                            Raw_Val = -Raw_Val;

                            My_Rule = (new CAN_Engine_Raw_Value(Raw_Val.ToString()));
                            Data_List.RemoveAt(0); // Value Code
                            Data_List.RemoveAt(0); // Value Byte
                            Data_List.RemoveAt(0); // Value Byte

                            break;
                        }

                    // Raw Value Int32
                    case (Byte)Can_Engine_Binary.Signed_Raw_Value_Int:
                        {
                            if (Data_List.Count < 5) { break; }
                            // The four bytes are assembled exactly as in the unsigned case. If the
                            // first byte is 0x80 or higher, the value is already negative in Int32
                            // before the negation below flips its sign.
                            Raw_Val = Data_List[1] << 24;
                            Raw_Val |= Data_List[2] << 16;
                            Raw_Val |= Data_List[3] << 8;
                            Raw_Val |= Data_List[4];
                            Raw_Val = -Raw_Val;

                            My_Rule = (new CAN_Engine_Raw_Value(Raw_Val.ToString()));
                            Data_List.RemoveAt(0); // Value Code
                            Data_List.RemoveAt(0); // Value Byte
                            Data_List.RemoveAt(0); // Value Byte
                            Data_List.RemoveAt(0); // Value Byte
                            Data_List.RemoveAt(0); // Value Byte

                            break;
                        }

                    // Parameter
                    case (Byte)Can_Engine_Binary.Parameters:
                        {
                            if (Data_List.Count < 3) { break; }
                            // The parameter ID is two big-endian bytes. It is looked up by ID, so
                            // a rule keeps its ID even if the name list has changed.
                            Param_ID = (UInt16)(Data_List[1] << 8);
                            // The high byte comes first: 0x00 0x07 gives ID 7. The name is looked
                            // up before the bytes are removed, using only the ID.
                            Param_ID |= Data_List[2];
                            Param_NAME = Get_Parameter_Name_From_Parameter_ID(Param_ID);

                            Data_List.RemoveAt(0); // Parameter Code
                            Data_List.RemoveAt(0); // Parameter ID Byte
                            Data_List.RemoveAt(0); // Parameter ID Byte

							// An ID missing from the current parameter list only increments the
							// counter. The rule still decodes, so the caller can warn instead of
							// rejecting it.
							if (Check_If_Parameter_Exist_Inside_Parameters_List(Param_ID) == false)
							{
								Total_Errors_Count_Parameter_Not_Exist_And_Is_Insside_Rule_Counter++;
							}
                            //-----------------------------------------------------
                            if (Param_NAME != "")
                            {
                                // When the name lookup returns empty, no node is created, but the
                                // three bytes have already been consumed. Decoding of any
                                // following siblings still starts at the right place.
                                My_Rule = (new CAN_Engine_CAN_Parameter(Param_ID, Param_NAME));
                            }
                            break;
                        }

                    // Function Time
                    case (Byte)Can_Engine_Binary.Function_Time:
                        {
                            // A function always takes exactly one child, and no count byte is
                            // read.
                            My_Rule = (new CanEngine_Fn_Time());
                            Data_List.RemoveAt(0); // Function Code
                            // The single child is whatever entry follows the function code. If the
                            // list is exhausted, the child is null.
                            My_Rule.Add_Child(Get_Object_From_Binary_Data(Data_List));
                            break;
                        }

                    // Function Count
                    case (Byte)Can_Engine_Binary.Function_Count:
                        {
                            My_Rule = (new CanEngine_Fn_Count());
                            Data_List.RemoveAt(0); // Function Code
                            My_Rule.Add_Child(Get_Object_From_Binary_Data(Data_List));
                            break;
                        }

                    // Function Sum
                    case (Byte)Can_Engine_Binary.Function_Sum:
                        {
                            My_Rule = (new CanEngine_Fn_Sum());
                            Data_List.RemoveAt(0); // Function Code
                            My_Rule.Add_Child(Get_Object_From_Binary_Data(Data_List));
                            break;
                        }
                }
            }

            return My_Rule;
        }
        //------------------------------------------------------------------------------------------------------
        private CAN_Engine_Base_Object Get_Operator_Object(String Operator)
        {
            // Each call returns a new node, so nodes are never shared between trees. Any exception
            // from a constructor is swallowed and leaves the result null.
            CAN_Engine_Base_Object My_Operator;
            My_Operator = null;
            try
            {
                if (Operator == "+")
                {
                    My_Operator = (new CanEngine_Op_Plus());
                }
                else if (Operator == "-")
                {
                    My_Operator = (new CanEngine_Op_Minus());
                }
                else if (Operator == "*")
                {
                    My_Operator = (new CanEngine_Op_Multiply());
                }
                else if (Operator == "/")
                {
                    My_Operator = (new CanEngine_Op_Divide());
                }
                else if (Operator == "=")
                {
                    My_Operator = (new CanEngine_Op_Equal());
                }
                else if (Operator == "!=")
                {
                    My_Operator = (new CanEngine_Op_Not_Equal());
                }
                else if (Operator == ">")
                {
                    My_Operator = (new CanEngine_Op_Greater());
                }
                else if (Operator == ">=")
                {
                    My_Operator = (new CanEngine_Op_Greater_Equall());
                }
                else if (Operator == "<")
                {
                    My_Operator = (new CanEngine_Op_Less());
                }
                else if (Operator == "<=")
                {
                    My_Operator = (new CanEngine_Op_Less_Equall());
                }
                else if (Operator == "--")
                {
                    My_Operator = (new CanEngine_Op_Diff());
                }
                else if (String.Compare(Operator, "or", true) == 0)
                {
                    My_Operator = (new CanEngine_Op_Or());
                }
                else if (String.Compare(Operator, "and", true) == 0)
                {
                    My_Operator = (new CanEngine_Op_And());
                }
                else if (String.Compare(Operator, "mod", true) == 0)
                {
                    My_Operator = (new CanEngine_Op_Mod());
                }

            }
            catch (Exception)
            {
            }
            // An unknown operator returns null, and the caller then rejects the whole expression.
            return My_Operator;
        }
        //------------------------------------------------------------------------------------------------------
        private CAN_Engine_Base_Object Get_Function_Object(String Function_Name)
        {
            // The three checks are separate ifs, but the names are distinct, so at most one of
            // them matches. The comparison ignores case, and an unmatched name returns null.
            CAN_Engine_Base_Object CAN_Function;

            CAN_Function = null;
            try
            {
                //-------------------------------------------------------------------------
                if (String.Compare(Function_Name, "TimeOf", true) == 0)
                {
                    CAN_Function = (new CanEngine_Fn_Time());
                }
                //-------------------------------------------------------------------------
                if (String.Compare(Function_Name, "Count", true) == 0)
                {
                    CAN_Function = (new CanEngine_Fn_Count());
                }
                //-------------------------------------------------------------------------
                if (String.Compare(Function_Name, "Sum", true) == 0)
                {
                    CAN_Function = (new CanEngine_Fn_Sum());
                }
                //-------------------------------------------------------------------------
            }
            catch (Exception)
            {
                return null;
            }
            return CAN_Function;
        }
        //------------------------------------------------------------------------------------------------------
        private CAN_Engine_Base_Object Get_Parameter_Object(String Parameter_Name)
        {
            CAN_Engine_Base_Object CAN_Parameter;
            UInt16 Param_ID;

            CAN_Parameter = null;
            // The name-to-ID lookup is the only link between the text form, which uses names, and
            // the binary form, which stores IDs.
            Param_ID = Get_Parameter_ID_From_Parameter_Name(Parameter_Name);
            // An ID of 0 is taken to mean the name was not found.
            if (Param_ID != 0)
            {
                try
                {
                    // A constructor exception is swallowed and the method returns null, which the
                    // parser treats like an unknown name.
                    CAN_Parameter = (new CAN_Engine_CAN_Parameter(Param_ID, Parameter_Name));
                }
                catch { }
            }

            return CAN_Parameter;
        }
        //------------------------------------------------------------------------------------------------------
        private CAN_Engine_Base_Object Get_Raw_Value_Object(String Value)
        {
            CAN_Engine_Raw_Value Raw_Value;
            Raw_Value = null;

            try
            {
                Raw_Value = (new CAN_Engine_Raw_Value(Value));
            }
            catch { }
            return Raw_Value;
        }
        //------------------------------------------------------------------------------------------------------
        private List<String> Get_Equation_Parts(String Data)
        {
            // The splitter returns the top-level parts of one expression. Deep tracks parentheses
            // and Params_Deep tracks square brackets. Inside square brackets every character is
            // appended with no split check, so a name with spaces such as "[Engine Speed]" stays
            // one part.
            List<String> Parts;
            String One_Part;

            int Deep;
            int Params_Deep;

            Parts = new List<string>();
            One_Part = "";
            Deep = 0;
            Params_Deep = 0;
            //------------------------------------------------------------------------------
            // Remove Closers
            //------------------------------------------------------------------------------
            Data = Remove_Rule_Closers(Data);
            //------------------------------------------------------------------------------
            // Split Data
            //------------------------------------------------------------------------------
            for (int i = 0; i < Data.Length; i++)
            {
                //--------------------------------------------------------------------------
                if (Data[i] == '(')
                {
                    // The depth changes before the character is appended and tested. The ')' that
                    // closes a group brings Deep back to 0 on that very character, and the group
                    // then ends at the next space or at the end of the text.
                    Deep++;
                }
                else if (Data[i] == ')')
                {
                    Deep--;
                }
                //--------------------------------------------------------------------------
                if (Data[i] == '[')
                {
                    Params_Deep++;
                }
                else if (Data[i] == ']')
                {
                    Params_Deep--;
                }
                //--------------------------------------------------------------------------
                if (Params_Deep > 0)
                {
                    One_Part += Data[i].ToString();
                    continue;
                }
                //--------------------------------------------------------------------------
                One_Part += Data[i].ToString();

                // The trimmed copy drops spaces left over from the previous split. A run of extra
                // spaces at depth 0 trims to empty and is skipped, so repeated spaces never
                // produce empty parts.
                String Temp = One_Part.Trim();
                if ((Deep == 0) && (Temp != ""))
                {
                    // A part ends only at a space, or at the last character, while outside every
                    // parenthesis. So "[Speed] > ( 50 + 1 )" splits into "[Speed]", ">" and "( 50
                    // + 1 )". The grouped part is kept whole for a later recursive pass.
                    if (Data[i] == ' ' || (i == Data.Length - 1))
                    {
                        // Text still open at the end, with Deep above 0, never reaches this line
                        // and is not added. Prepare_Rules checks balance first, so this case
                        // arises only for unbalanced input.
                        Parts.Add(Temp);
                        One_Part = "";
                    }
                }
                //--------------------------------------------------------------------------
            }
            return Parts;
        }
        //------------------------------------------------------------------------------------------------------
        private Boolean Check_If_Rules_Data_Is_Valid(String Data)
        {
            // Parentheses and square brackets are counted separately, and their interleaving is
            // not checked. Besides validating whole rules, this method is used by
            // Remove_Rule_Closers to decide whether an outer pair can be stripped.
            Boolean OK;
            int Deep;
            int Param_Deep;

            OK = true;
            Deep = 0;
            Param_Deep = 0;
            //------------------------------------------------------------------------------
            // Check Rule Validation
            //------------------------------------------------------------------------------
            // Rule Must Contain the same amount of open and close closers
            //------------------------------------------------------------------------------
            for (int i = 0; i < Data.Length; i++)
            {
                //--------------------------------------------------------------------------
                if (Data[i] == '(')
                {
                    Deep++;
                }
                else if (Data[i] == ')')
                {
                    Deep--;
                }
                //--------------------------------------------------------------------------
                if (Data[i] == '[')
                {
                    Param_Deep++;
                }
                else if (Data[i] == ']')
                {
                    Param_Deep--;
                }
                //--------------------------------------------------------------------------
                if (Deep < 0 || Param_Deep < 0)
                {
                    // Dropping below zero at any point means a closer came before its opener. ") a
                    // (" ends at depth 0 but fails here at its first character.
                    OK = false;
                    break;
                }
                //--------------------------------------------------------------------------
            }
            // Leftover depth at the end means an opener was never closed.
            if (Deep != 0 || Param_Deep != 0)
            {
                OK = false;
            }
            return OK;
        }
        //------------------------------------------------------------------------------------------------------
        private String Remove_Rule_Closers(String Data)
        {
            // Only one outer pair is removed per call, so "( ( a ) )" becomes " ( a ) ". Deeper
            // pairs are removed by later recursive parses.
            String Temp;

            // The outer pair is removed only when both ends are parentheses and the inside is
            // still balanced. "(a) + (b)" starts with '(' and ends with ')', but "a) + (b" fails
            // the check, so the text is kept as it is.
            if (Data != "" && Data[0] == '(' && Data[Data.Length - 1] == ')')
            {
                Temp = Data.Substring(1, Data.Length - 2);
                if (Check_If_Rules_Data_Is_Valid(Temp) == true)
                {
                    return Temp;
                }
            }
            return Data;
        }
        //------------------------------------------------------------------------------------------------------
        private Boolean Do_Validation_On_All_Rules()
        {
            // Every row's stored hex is decoded, and the method returns false as soon as a rule
            // refers to a parameter ID missing from the current list. An exception from any row is
            // swallowed and that row is skipped, so only missing parameters make the result false.
            List<Byte> My_Data_List;
            // The counter is shared with Get_Object_From_Binary_Data and is reset here so that
            // each validation starts from zero.
            Total_Errors_Count_Parameter_Not_Exist_And_Is_Insside_Rule_Counter = 0;
			//---------------------------------------------------------------------------
			foreach (DataGridViewRow One_Row in Rules_Grid.Rows)
			{
				//-----------------------------------------------------------------------
				try
				{
					if (One_Row != null)
					{
						// The rule's binary form is stored in the grid as hex text and turned back
						// into a byte list here. The decoder consumes that list as it reads.
						My_Data_List = Global_Functions.Convert_Hex_String_To_Binary_Data_List(Convert.ToString((String)One_Row.Cells[(Int32)Rules_Grid_Columns_ID.Rule_Binary_Data].Value));
						if (My_Data_List != null && My_Data_List.Count > 0)
						{
							// The decoded tree is discarded. The call is made only for its side
							// effect on the missing-parameter counter.
							Get_Object_From_Binary_Data(My_Data_List);
							if (Total_Errors_Count_Parameter_Not_Exist_And_Is_Insside_Rule_Counter > 0)
							{
								// It is cleared again before returning, so the next decode does
								// not inherit a stale count.
								Total_Errors_Count_Parameter_Not_Exist_And_Is_Insside_Rule_Counter = 0;
								return false;
							}
						}
					}
				}
				catch { }
				//-----------------------------------------------------------------------
			}
			//---------------------------------------------------------------------------
			if (Total_Errors_Count_Parameter_Not_Exist_And_Is_Insside_Rule_Counter > 0)
			{
				Total_Errors_Count_Parameter_Not_Exist_And_Is_Insside_Rule_Counter = 0;
				return false;
			}
			return true;
		}
        //------------------------------------------------------------------------------------------------------
        private void On_Save_Rules_Events_History_Button_Click(object sender, EventArgs e)
        {
            // The save dialog only opens when the event grid has at least one row.
            if (Rules_Events_Grid.RowCount > 0)
            {
                try
                {
                    //------------------------------------------------------------------------------
                    Save_File_Dlg.Title = "Create Rules Events Log file";
                    Save_File_Dlg.DefaultExt = "Csv";
                    // The file name box starts with the "*.Csv" pattern. The filter limits the
                    // listed files to that extension.
                    Save_File_Dlg.FileName = "*.Csv";
                    Save_File_Dlg.Filter = "Rules Events Log file(*.Csv)|*.Csv";
                    //------------------------------------------------------------------------------
                    if (Save_File_Dlg.ShowDialog() == DialogResult.OK)
                    {
                        // Choosing an existing file overwrites it from the start.
                        StreamWriter My_Stream = new StreamWriter(Save_File_Dlg.FileName);

                        // AutoFlush writes each line through to the file as soon as it is written.
                        My_Stream.AutoFlush = true;
                        My_Stream.BaseStream.Position = 0;

                        // Write Headers
                        My_Stream.WriteLine("Rule ID,Rule Name,Event ID,Rule Total Time,Rule Total Count,Update Time");

                        // Write All Data
                        foreach (DataGridViewRow My_Row in Rules_Events_Grid.Rows)
                        {
                            // An empty cell writes an empty field, so every line keeps six
                            // columns.
                            My_Stream.WriteLine("" + My_Row.Cells[0].Value?.ToString() + "," +
                                                     My_Row.Cells[1].Value?.ToString() + "," +
                                                     My_Row.Cells[2].Value?.ToString() + "," +
                                                     My_Row.Cells[3].Value?.ToString() + "," +
                                                     My_Row.Cells[4].Value?.ToString() + "," +
                                                     My_Row.Cells[5].Value?.ToString());
                        }
                        My_Stream.Close();
                        MessageBox.Show("Successfuly Finish To Save Rules Events History.", "IDATA Plus Monitor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch
                {
                    MessageBox.Show(" Have Error In File Can't Save Rules Events History.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }
        //------------------------------------------------------------------------------------------------------
        private void On_Clear_Rules_Events_History_Button_Click(object sender, EventArgs e)
        {
            if (Rules_Events_Grid.RowCount > 0)
            {
                DialogResult My_Dlg_Res;
                //------------------------------------------------------------------------------
                My_Dlg_Res = MessageBox.Show("Are You Sure That You Want To Delete All Rules Event History ?", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (My_Dlg_Res == DialogResult.Yes)
                {
                    // Only the local grid and its counter are cleared.
                    Rules_Events_Grid.Rows.Clear();
                    // The count label is set back to zero to match the empty grid.
                    Total_Rules_Event_Count_Label.Text = "0";
                }
            }
        }
        //------------------------------------------------------------------------------------------------------
        private DataGridViewRow Get_Rule_Event_Row_From_Rule_ID(UInt16 Rule_ID, UInt16 Event_ID)
        {
            // The search goes through the rows in order and returns the first row whose rule ID
            // and event ID both match. For Rule_ID 3 and Event_ID 0x1A, it matches a row whose
            // first cell is "3" and whose third cell is "1A".
            foreach (DataGridViewRow One_Row in Rules_Events_Grid.Rows)
            {
                try
                {
                    // The rule ID column is parsed as decimal and the event ID column as
                    // hexadecimal.
                    if ((Convert.ToUInt16((String)One_Row.Cells[0].Value) == Rule_ID) &&
                        (Convert.ToUInt16((String)One_Row.Cells[2].Value, 16) == Event_ID))
                    {
                        return One_Row;
                    }
                }
                catch
                {
                    // The first row that cannot be parsed ends the search with null, even if a
                    // later row would match.
                    return null;
                }
            }
            return null;
        }
        //------------------------------------------------------------------------------------------------------
        private void Send_CAN_Engine_Rules_Button_Click(object sender, EventArgs e)
        {
            // Rules that refer to parameters no longer in the list can still be sent, but only
            // after the user confirms.
            if (!Do_Validation_On_All_Rules())
            {
				if (MessageBox.Show("You Have Rules With Parameters That Not Exist Anymore Are You Sure You Want To Send Rules To Device", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
				{
					return;
                }
            }

			//--------------------------------------------------------------
			Reset_Communication_Variabels();
			//--------------------------------------------------------------
			Commands_List = Message_Builder_Manager.Prepare_Send_Can_Engine_Rules_Commands(Rules_List, IS_SEND_DATA_BINARY(), GET_ENET_MESSAGE_MAX_SIZE(), true, 0, IS_FD_DEVICE());
			//--------------------------------------------------------------
			if ((Commands_List != null) && (Commands_List.Count > 0))
			{
				// The flag and the button states are set only when at least one command was built.
				// With no commands a message is shown and nothing is queued.
				Send_Update_Rules_Command = true;
				Set_Button_States(true);
			}
			else
			{
				MessageBox.Show("No Valid Rules To Send.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
        //------------------------------------------------------------------------------------------------------
        private void Load_CAN_Engine_Rules_Button_Click(object sender, EventArgs e)
        {
			//--------------------------------------------------------------
			Reset_Communication_Variabels();
			//--------------------------------------------------------------
			Commands_List.Add(Message_Builder_Manager.Prepare_Load_Can_Engine_Rules_Command(IS_SEND_DATA_BINARY(), GET_ENET_MESSAGE_MAX_SIZE(), 0, IS_FD_DEVICE()));
			//--------------------------------------------------------------
            if ((Commands_List != null) && (Commands_List.Count > 0))
            {
                Send_Load_Rules_Command = true;
                Set_Button_States(true);
            }
            else
            {
                MessageBox.Show("Have Error In Definitions Can't Send Command.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        //------------------------------------------------------------------------------------------------------
        private void Remove_CAN_Engine_Rules_Button_Click(object sender, EventArgs e)
        {
            // The button needs a current cell whose row still exists. Otherwise the error message
            // below is shown.
            if (Rules_Grid.CurrentCell != null && Rules_Grid.CurrentCell.RowIndex < Rules_Grid.RowCount)
            {
                String Rule_Name;
                DialogResult My_Dlg_Res;

                // The rule name is read only for the confirmation prompt.
                Rule_Name = Convert.ToString((String)Rules_Grid.Rows[Rules_Grid.CurrentCell.RowIndex].Cells[(Int32)Rules_Grid_Columns_ID.Rule_Name_Column].Value);
                // Quotes are added only around a non-empty name, so an unnamed rule reads
                // naturally in the prompt.
                if (Rule_Name.Trim() != "")
                {
                    Rule_Name = "\"" + Rule_Name;
                    Rule_Name += "\"";
                }
                //---------------------------------------------------------------------------
                if (Dont_Show_Message_Before_Delete == true)
                {
                    Dont_Show_Message_Before_Delete = false;
                    Rules_Grid.Rows.RemoveAt(Rules_Grid.CurrentCell.RowIndex);
                    // The grid is disabled once no rows are left. Update_Rules_List runs after the
                    // removal, so it sees only the remaining rows.
                    Rules_Grid.Enabled = (Rules_Grid.RowCount > 0) ? true : false;
                    Update_Rules_List();
                    // Called with null arguments to refresh the views that depend on the selected
                    // rule, after the row is removed.
                    On_CAN_Engine_Rules_Grid_Click(null, null);
                    return;
                }
                //---------------------------------------------------------------------------
                My_Dlg_Res = MessageBox.Show("Are You Sure That You Want To Delete Rule " + Rule_Name + " From Rules List (Local Only) ?", "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (My_Dlg_Res == DialogResult.Yes)
                {
                    // This does the same removal and refresh as the no-prompt branch above, but
                    // only after the user answers Yes.
                    Rules_Grid.Rows.RemoveAt(Rules_Grid.CurrentCell.RowIndex);
                    Rules_Grid.Enabled = (Rules_Grid.RowCount > 0) ? true : false;
                    Update_Rules_List();
                    On_CAN_Engine_Rules_Grid_Click(null, null);
                }
            }
            else
            {
                MessageBox.Show("You must choose valid Rule to delete", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
