/*
 * Shows a searchable, sortable grid of parameters where each row keeps its parameter object in
 * Row.Tag, and every lookup finds a row by scanning for a matching Parameter_ID. The value cell
 * becomes a checkbox, a combo box or plain text, depending on the parameter type; numeric rows
 * instead get a NumericUpDown laid over the cell. Callers add rows through the typed Add_Parameter
 * overloads and read or write values through typed getters and setters, which convert to and from
 * the cell's string or bool value. The numeric editors live in the grid's Controls collection,
 * tagged with an anonymous object holding the parameter ID. They are moved over their cells again
 * after scrolling, resizing, sorting, filtering and showing the control. The Is_Updating flag, set
 * by Begin_Update and cleared by End_Update, holds back editor placement and search resets during
 * bulk loads, while value-column edits are committed at once and reported through
 * Parameter_Value_Changed_Event_Handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IDATA_Plus_Monitor
{
    public class Global_Settings_Grid_User_Ctrl : UserControl
    {
        /// <summary>
        /// True during bulk loads, clears and sorts. While it is set, editor placement, search-box
        /// resets and filtering on text changes are skipped. Begin_Update and End_Update set and
        /// clear it as a pair, while Clear_Parameters and Sort_By_Parameter_ID set it and reset it
        /// themselves in finally blocks.
        /// </summary>
        private bool Is_Updating = false;
        /// <summary>
        /// Raised from On_Settings_Grid_Cell_Value_Changed for value-column changes in tagged rows.
        /// These include changes made by the setters and by NumericUpDown edits, and changes made
        /// while text, numeric and checkbox rows are being added, because the row tag is assigned
        /// before the value.
        /// </summary>
        public event EventHandler<Global_Settings_Parameter_Changed_EventArgs> Parameter_Value_Changed_Event_Handler = null;

        private System.ComponentModel.IContainer components = null;
        private DataGridView Settings_Grid;
        private DataGridViewTextBoxColumn Column_Parameter_ID;
        private DataGridViewTextBoxColumn Column_Param_Name;
        /// <summary>
        /// Declared as a text column, but Add_New_Parameter swaps single cells in it for checkbox
        /// or combo box cells row by row, so code reaches them through the base cell type and casts
        /// where a specific kind is needed.
        /// </summary>
        private DataGridViewTextBoxColumn Column_Param_Value;
        private DataGridViewTextBoxColumn Column_Parameter_Remarks;
        private SplitContainer splitContainer1;
        /// <summary>
        /// Holds either the user's filter text or the gray placeholder "Search"; Check_Filter
        /// treats that placeholder the same as an empty filter.
        /// </summary>
        private TextBox Search_TextBox;

        public Global_Settings_Grid_User_Ctrl()
        {
            InitializeComponent();

            //Set colors by profile selection cell & headings style
            this.Settings_Grid.EnableHeadersVisualStyles = false;
            // With header visual styles turned off just above, these colors take effect; the
            // selection colors equal the normal ones, so a selected header looks unchanged.
            Settings_Grid.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(63, 63, 70);
            Settings_Grid.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            Settings_Grid.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(63, 63, 70);
            Settings_Grid.ColumnHeadersDefaultCellStyle.SelectionForeColor = Color.White;

            // Subscribe to events that might affect control's layout
            Settings_Grid.CellPainting += On_Settings_Grid_Cell_Painting;
            // Scrolling and changes to column width or row height all move the value cells, so
            // each of these events recalculates where the overlaid numeric editors belong.
            Settings_Grid.Scroll += On_Settings_Grid_Scroll;
            Settings_Grid.ColumnWidthChanged += On_Update_Settings_Grid_Layout;
            Settings_Grid.RowHeightChanged += On_Update_Settings_Grid_Layout;
            Settings_Grid.CellValueChanged += On_Settings_Grid_Cell_Value_Changed;
            // Committing as soon as the cell turns dirty makes checkbox and combo changes raise
            // CellValueChanged immediately, not only when the cell loses focus.
            Settings_Grid.CurrentCellDirtyStateChanged += On_Settings_Grid_Current_Cell_Dirty_State_Changed;
            // When the control is shown, editors are placed after a short delay:
            // Position_NumericUpDown_By_ParamID hides any editor whose cell reports an empty
            // display rectangle.
            this.VisibleChanged += On_Control_Visible_Changed;

        }

        /// <summary>
        /// Starts a bulk load. The flag is set first, so the Clear_Search_Filter call below returns
        /// without touching the text box; End_Update's delayed callback resets the box instead.
        /// </summary>
        public void Begin_Update()
        {
            Is_Updating = true;
            // Clear search filter
            Clear_Search_Filter();
        }

        /// <summary>
        /// Clears the flag and forces the grid to lay out and repaint. It then waits 150 ms on a UI
        /// timer before placing all editors and resetting the search box, so the row rectangles
        /// have settled. The timer stops and disposes itself on its first tick, so the callback
        /// runs once.
        /// </summary>
        public void End_Update()
        {
            try
            {
                Is_Updating = false;
                Settings_Grid.PerformLayout();
                Settings_Grid.Update();
                Settings_Grid.Refresh();
                // Processes pending window messages so the layout and paint requested above finish
                // before the timer is started.
                Application.DoEvents();

                // Update positions after layout is complete
                var timer = new System.Windows.Forms.Timer();
                timer.Interval = 150; // Slightly longer delay
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    timer.Dispose();
                    Update_NumericUpDown_Positions();
                    Clear_Search_Filter();
                };
                timer.Start();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Each overload turns its value into the string form that Add_New_Parameter expects.
        /// Booleans become "true" or "false", which the checkbox branch compares
        /// case-insensitively.
        /// </summary>
        public void Add_Parameter(Global_Settings_GUI_Parameter Parameter_Details, bool value)
        {
            this.Add_New_Parameter(Parameter_Details, value ? "true" : "false");
        }

        /// <summary>
        /// Numeric overloads use ToString. A byte of 2 arrives as "2" and is later parsed as a
        /// decimal for a numeric editor, or as an item index for a combo box.
        /// </summary>
        public void Add_Parameter(Global_Settings_GUI_Parameter Parameter_Details, byte value)
        {
            this.Add_New_Parameter(Parameter_Details, value.ToString());
        }

        public void Add_Parameter(Global_Settings_GUI_Parameter Parameter_Details, Int16 value)
        {
            this.Add_New_Parameter(Parameter_Details, value.ToString());
        }

        public void Add_Parameter(Global_Settings_GUI_Parameter Parameter_Details, UInt16 value)
        {
            this.Add_New_Parameter(Parameter_Details, value.ToString());
        }

        public void Add_Parameter(Global_Settings_GUI_Parameter Parameter_Details, UInt32 value)
        {
            this.Add_New_Parameter(Parameter_Details, value.ToString());
        }

        /// <summary>
        /// Any nonzero byte counts as checked; for example, 2 becomes "true" and 0 becomes "false".
        /// </summary>
        public void Set_Parameter_Bool_Value(Global_Settings_GUI_Parameter Parameter_Details, byte value)
        {
            this.Set_Parameter_Value(Parameter_Details, value != 0 ? "true" : "false");
        }

        /// <summary>
        /// The numeric setters all go through Set_Parameter_Value, which also pushes the value into
        /// the row's NumericUpDown when the row is numeric.
        /// </summary>
        public void Set_Numeric_Byte_Value(Global_Settings_GUI_Parameter Parameter_Details, byte value)
        {
            this.Set_Parameter_Value(Parameter_Details, value.ToString());
        }

        public void Set_Numeric_INT16_Value(Global_Settings_GUI_Parameter Parameter_Details, Int16 value)
        {
            this.Set_Parameter_Value(Parameter_Details, value.ToString());
        }

        public void Set_Numeric_UINT16_Value(Global_Settings_GUI_Parameter Parameter_Details, UInt16 value)
        {
            this.Set_Parameter_Value(Parameter_Details, value.ToString());
        }

        public void Set_Numeric_UINT32_Value(Global_Settings_GUI_Parameter Parameter_Details, UInt32 value)
        {
            this.Set_Parameter_Value(Parameter_Details, value.ToString());
        }

        /// <summary>
        /// Selects the item at index in the first row with a matching ID. An index at or beyond the
        /// item count leaves the selection as it was, and a matching row whose value cell is not a
        /// combo cell is left unchanged.
        /// </summary>
        public void Set_ComboBox_Value(Global_Settings_GUI_Parameter Parameter_Details, byte index)
        {
            if (Parameter_Details == null)
            {
                return;
            }
            try
            {
                foreach (DataGridViewRow Row in Settings_Grid.Rows)
                {
                    try
                    {
                        Global_Settings_GUI_Parameter parameter = Row.Tag as Global_Settings_GUI_Parameter;
                        if (parameter != null && parameter.Parameter_ID == Parameter_Details.Parameter_ID)
                        {
                            DataGridViewComboBoxCell combo = Row.Cells["Column_Param_Value"] as DataGridViewComboBoxCell;
                            if (combo != null && index < combo.Items.Count)
                            {
                                combo.Value = combo.Items[index];
                            }
                            break;
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Only checkbox rows are affected. Disabling makes the value cell read-only and grays its
        /// text; enabling clears read-only and restores white text.
        /// </summary>
        public void Set_CheckBox_Enabled(Global_Settings_GUI_Parameter Parameter_Details, bool enabled)
        {
            if (Parameter_Details == null)
            {
                return;
            }
            try
            {
                foreach (DataGridViewRow Row in Settings_Grid.Rows)
                {
                    try
                    {
                        Global_Settings_GUI_Parameter parameter = Row.Tag as Global_Settings_GUI_Parameter;
                        if (parameter != null && parameter.Parameter_ID == Parameter_Details.Parameter_ID && parameter.ParameterType == ParamType.CheckBox)
                        {
                            Row.Cells["Column_Param_Value"].ReadOnly = !enabled;
                            Row.Cells["Column_Param_Value"].Style.ForeColor = enabled ? Color.White : Color.Gray;
                            break;
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Returns 1 for a checked cell or one holding the text "true", and 0 otherwise, including
        /// for a null parameter or one without a row.
        /// </summary>
        public byte Get_Parameter_Bool_Value(Global_Settings_GUI_Parameter Parameter_Details)
        {
            return (byte)(this.Get_Parameter_Value_As_Boolean(Parameter_Details) ? 1 : 0);
        }

        /// <summary>
        /// Parsed as int and clamped into the byte range: 300 gives 255 and -5 gives 0. Unparsable
        /// or missing values give 0.
        /// </summary>
        public byte Get_Numeric_Byte_Value(Global_Settings_GUI_Parameter Parameter_Details)
        {
            int value = this.Get_Parameter_Value_As_Int(Parameter_Details);
            return (byte)Math.Max(0, Math.Min(255, value));
        }

        /// <summary>
        /// Clamped to the Int16 range: 40000 gives 32767 and -40000 gives -32768.
        /// </summary>
        public Int16 Get_Numeric_INT16_Value(Global_Settings_GUI_Parameter Parameter_Details)
        {
            int value = this.Get_Parameter_Value_As_Int(Parameter_Details);
            return (Int16)Math.Max(-32768, Math.Min(32767, value));
        }

        /// <summary>
        /// Clamped to 0..65535: -1 gives 0 and 70000 gives 65535.
        /// </summary>
        public UInt16 Get_Numeric_UINT16_Value(Global_Settings_GUI_Parameter Parameter_Details)
        {
            int value = this.Get_Parameter_Value_As_Int(Parameter_Details);
            return (UInt16)Math.Max(0, Math.Min(65535, value));
        }

        /// <summary>
        /// Parsed directly as UInt32 rather than through the int helper, so a value such as
        /// 3000000000, which is above int.MaxValue, comes back intact. A matching row with an
        /// unparsable value returns 0, as does a null parameter or a missing row.
        /// </summary>
        public UInt32 Get_Numeric_UINT32_Value(Global_Settings_GUI_Parameter Parameter_Details)
        {
            if (Parameter_Details == null)
            {
                return 0;
            }
            try
            {
                foreach (DataGridViewRow Row in Settings_Grid.Rows)
                {
                    try
                    {
                        Global_Settings_GUI_Parameter parameter = Row.Tag as Global_Settings_GUI_Parameter;
                        if (parameter != null && parameter.Parameter_ID == Parameter_Details.Parameter_ID)
                        {
                            UInt32 value;
                            if (UInt32.TryParse(Row.Cells["Column_Param_Value"].Value?.ToString(), out value))
                            {
                                return value;
                            }
                            return 0;
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
            catch (Exception ex)
            {

            }
            return 0;
        }

        /// <summary>
        /// The index comes from matching the cell's text against the item list. No match gives -1,
        /// which the clamp turns into 0, the same as the first item.
        /// </summary>
        public byte Get_ComboBox_Value(Global_Settings_GUI_Parameter Parameter_Details)
        {
            int selectedIndex = this.Get_ComboBox_Selected_Index(Parameter_Details);
            return (byte)Math.Max(0, Math.Min(255, selectedIndex));
        }

        /// <summary>
        /// Removes all rows and disposes the NumericUpDown editors. The editors are children of the
        /// grid, not of the rows, so clearing rows alone would leave them in place.
        /// </summary>
        public void Clear_Parameters()
        {
            try
            {
                Is_Updating = true;
                // Clear search filter
                Clear_Search_Filter();

                // Dispose of all NumericUpDown controls first
                for (int i = Settings_Grid.Controls.Count - 1; i >= 0; i--)
                {
                    // Walking the collection from the end keeps the indices still to visit valid
                    // while controls are removed.
                    Control control = Settings_Grid.Controls[i];
                    if (control is NumericUpDown)
                    {
                        Settings_Grid.Controls.Remove(control);
                        control.Dispose();
                    }
                }

                // Clear all rows
                Settings_Grid.Rows.Clear();
            }
            catch (Exception ex)
            {

            }
            finally
            {
                // Cleared in finally, so a failure while clearing does not leave editor placement
                // and filtering switched off.
                Is_Updating = false;
            }
        }

        /// <summary>
        /// Sorts on the ID column, whose cells hold int values, so 10 sorts after 9 rather than
        /// between 1 and 2. Editors are tracked by parameter ID rather than row index, so the final
        /// position update moves each one to its row's new cell.
        /// </summary>
        public void Sort_By_Parameter_ID(bool Ascending = true)
        {
            try
            {
                Is_Updating = true;
                if (Ascending)
                {
                    Settings_Grid.Sort(Settings_Grid.Columns["Column_Parameter_ID"], System.ComponentModel.ListSortDirection.Ascending);
                }
                else
                {
                    Settings_Grid.Sort(Settings_Grid.Columns["Column_Parameter_ID"], System.ComponentModel.ListSortDirection.Descending);
                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
                Is_Updating = false;
                // Runs after the flag is cleared because the position update returns at once while
                // Is_Updating is set.
                Update_NumericUpDown_Positions();
            }
        }

        /// <summary>
        /// Reads the value cell of the first row whose tag has the same Parameter_ID. A bool from a
        /// checkbox cell is returned as it is; any other value is compared with "true" ignoring
        /// case, so "True" gives true and "1" gives false.
        /// </summary>
        private bool Get_Parameter_Value_As_Boolean(Global_Settings_GUI_Parameter Parameter_Details)
        {
            if (Parameter_Details != null)
            {
                try
                {
                    foreach (DataGridViewRow Row in Settings_Grid.Rows)
                    {
                        try
                        {
                            Global_Settings_GUI_Parameter Parameter = Row.Tag as Global_Settings_GUI_Parameter;
                            if (Parameter != null && Parameter.Parameter_ID == Parameter_Details.Parameter_ID)
                            {
                                object value = Row.Cells["Column_Param_Value"].Value;
                                if (value is bool)
                                {
                                    return (bool)value;
                                }
                                else if (value != null && value.ToString().ToLower() == "true")
                                {
                                    return true;
                                }
                                return false;
                            }
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                }
                catch (Exception ex)
                {

                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first matching row's value parsed as an int. It returns 0 when the text does
        /// not parse, the cell is empty, the parameter is null or no row matches.
        /// </summary>
        private int Get_Parameter_Value_As_Int(Global_Settings_GUI_Parameter Parameter_Details)
        {
            if (Parameter_Details != null)
            {
                try
                {
                    foreach (DataGridViewRow Row in Settings_Grid.Rows)
                    {
                        try
                        {
                            Global_Settings_GUI_Parameter Parameter = Row.Tag as Global_Settings_GUI_Parameter;
                            if (Parameter != null && Parameter.Parameter_ID == Parameter_Details.Parameter_ID)
                            {
                                int value;
                                if (int.TryParse(Row.Cells["Column_Param_Value"].Value?.ToString(), out value))
                                {
                                    return value;
                                }
                                return 0;
                            }
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                }
                catch (Exception ex)
                {

                }
            }
            return 0;
        }

        /// <summary>
        /// Compares the combo cell's value text with each item's text and returns the first equal
        /// index, so duplicate items resolve to the earliest one. A matching row without a combo
        /// cell, or with no equal item, gives -1.
        /// </summary>
        private int Get_ComboBox_Selected_Index(Global_Settings_GUI_Parameter Parameter_Details)
        {
            try
            {
                if (Parameter_Details != null)
                {
                    foreach (DataGridViewRow Row in Settings_Grid.Rows)
                    {
                        try
                        {
                            Global_Settings_GUI_Parameter Parameter = Row.Tag as Global_Settings_GUI_Parameter;
                            if (Parameter != null && Parameter.Parameter_ID == Parameter_Details.Parameter_ID)
                            {
                                DataGridViewComboBoxCell combo = Row.Cells["Column_Param_Value"] as DataGridViewComboBoxCell;
                                if (combo != null)
                                {
                                    string currentValue = combo.Value?.ToString();
                                    for (int i = 0; i < combo.Items.Count; i++)
                                    {
                                        if (combo.Items[i].ToString() == currentValue)
                                        {
                                            return i;
                                        }
                                    }
                                }
                                return -1;
                            }
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return -1;
        }

        /// <summary>
        /// Appends a row, fills in the ID, name and remarks, and stores the parameter object in
        /// Row.Tag as the key every later lookup uses. It then builds the value cell according to
        /// the parameter type. A null parameter adds nothing.
        /// </summary>
        private void Add_New_Parameter(Global_Settings_GUI_Parameter Parameter_Details, string value)
        {
            try
            {
                if (Parameter_Details != null)
                {
                    // Clear filter first so the row is actually visible
                    Clear_Search_Filter();
                    int rowIndex = Settings_Grid.Rows.Add();
                    DataGridViewRow row = Settings_Grid.Rows[rowIndex];

                    // Set parameter ID column - make sure it's interpreted as int
                    row.Cells["Column_Parameter_ID"].Value = Parameter_Details.Parameter_ID;
                    row.Cells["Column_Parameter_ID"].ValueType = typeof(int);

                    // Set parameter name and remarks
                    row.Cells["Column_Param_Name"].Value = Parameter_Details.Parameter_Description;
                    row.Cells["Column_Parameter_Remarks"].Value = Parameter_Details.Parameter_Remarks;
                    // The tag is set before any value is written, so the value-change handler can
                    // already identify the parameter for the first value.
                    row.Tag = Parameter_Details;

                    // Set value based on parameter type
                    switch (Parameter_Details.ParameterType)
                    {
                        // Any text other than "true", in any case, leaves the box unchecked,
                        // including a null value.
                        case ParamType.CheckBox:
                            // Replace the cell with an actual checkbox cell
                            row.Cells["Column_Param_Value"] = new DataGridViewCheckBoxCell();
                            row.Cells["Column_Param_Value"].Value = value?.ToLower() == "true";
                            row.Cells["Column_Param_Value"].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            break;

                        // The value is read as an item index when it parses as an int. With three
                        // items, "2" selects the third and "7" falls back to the first. Otherwise
                        // the text must equal an item exactly, case included. With a null item
                        // array the combo cell is added with no items and no value.
                        case ParamType.ComboBox:
                            // Replace the cell with a combo box cell
                            DataGridViewComboBoxCell comboCell = new DataGridViewComboBoxCell();
                            if (Parameter_Details.Parameter_Combo_items != null)
                            {
                                foreach (string item in Parameter_Details.Parameter_Combo_items)
                                {
                                    comboCell.Items.Add(item);
                                }

                                // Try to parse as index first
                                int intValue;
                                if (int.TryParse(value, out intValue))
                                {
                                    // It's an index - use it directly
                                    if (intValue >= 0 && intValue < Parameter_Details.Parameter_Combo_items.Length)
                                    {
                                        comboCell.Value = Parameter_Details.Parameter_Combo_items[intValue];
                                    }
                                    else if (Parameter_Details.Parameter_Combo_items.Length > 0)
                                    {
                                        // Invalid index, default to first item
                                        comboCell.Value = Parameter_Details.Parameter_Combo_items[0];
                                    }
                                }
                                else
                                {
                                    // It's not an index - check if it's a string value
                                    bool foundMatch = false;
                                    foreach (string item in Parameter_Details.Parameter_Combo_items)
                                    {
                                        if (item == value)
                                        {
                                            foundMatch = true;
                                            break;
                                        }
                                    }

                                    if (foundMatch)
                                    {
                                        comboCell.Value = value;
                                    }
                                    else if (Parameter_Details.Parameter_Combo_items.Length > 0)
                                    {
                                        // Not a valid value, default to first item
                                        comboCell.Value = Parameter_Details.Parameter_Combo_items[0];
                                    }
                                }
                            }
                            row.Cells["Column_Param_Value"] = comboCell;
                            break;

                        // The cell keeps the text value for the getters to read, while the
                        // overlaid NumericUpDown does the editing; the custom painting handler
                        // leaves this text undrawn.
                        case ParamType.Numeric:
                            // First set the value
                            row.Cells["Column_Param_Value"].Value = value;

                            // Make sure the cell is read-only so it doesn't enter edit mode
                            row.Cells["Column_Param_Value"].ReadOnly = true;

                            // Create and add NumericUpDown control
                            Create_NumericUpDown_For_Row(Parameter_Details, value, rowIndex);
                            break;

                        // Text cells are edited directly in the grid, and the column limits typed
                        // input to 5 characters.
                        case ParamType.Text:
                            row.Cells["Column_Param_Value"].Value = value;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Updates only the first row with a matching ID. Checkbox cells get a bool, numeric cells
        /// get the text plus their editor's value, and every other type, combo boxes included, gets
        /// the raw text.
        /// </summary>
        private void Set_Parameter_Value(Global_Settings_GUI_Parameter Parameter_Details, string value)
        {
            try
            {
                if (Parameter_Details != null)
                {
                    // Find row with matching parameter ID
                    foreach (DataGridViewRow Row in Settings_Grid.Rows)
                    {
                        Global_Settings_GUI_Parameter Parameter = Row.Tag as Global_Settings_GUI_Parameter;
                        if (Parameter != null && Parameter.Parameter_ID == Parameter_Details.Parameter_ID)
                        {
                            // Update based on type
                            if (Parameter.ParameterType == ParamType.CheckBox)
                            {
                                Row.Cells["Column_Param_Value"].Value = value?.ToLower() == "true";
                            }
                            else if (Parameter.ParameterType == ParamType.Numeric)
                            {
                                // For numeric types, update both the cell value and the NumericUpDown
                                Row.Cells["Column_Param_Value"].Value = value;

                                // Find and update the corresponding NumericUpDown
                                foreach (Control control in Settings_Grid.Controls)
                                {
                                    try
                                    {
                                        if (control is NumericUpDown)
                                        {
                                            // The tag is an anonymous type made in
                                            // Create_NumericUpDown_For_Row, so dynamic is the way
                                            // its ParameterID is read here.
                                            dynamic numericTag = control.Tag;
                                            if (numericTag != null && numericTag.ParameterID == Parameter.Parameter_ID)
                                            {
                                                decimal numValue;
                                                // NumericUpDown.Value throws for numbers outside its
                                                // Minimum and Maximum, and the catch below absorbs
                                                // that, so in that case only the cell text changes.
                                                // When the value is set, the editor's ValueChanged
                                                // handler writes it back to the cell as decimal
                                                // text.
                                                if (decimal.TryParse(value, out numValue))
                                                {
                                                    ((NumericUpDown)control).Value = numValue;
                                                }
                                                break;
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {

                                    }
                                }
                            }
                            else
                            {
                                Row.Cells["Column_Param_Value"].Value = value;
                            }
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Builds the editor for one numeric row and adds it hidden to the grid's Controls. Minimum
        /// and Maximum are assigned before Value in the initializer, so the starting value is
        /// checked against the parameter's range rather than the default 0..100. For example, "500"
        /// with a range of 0 to 255 starts at 255.
        /// </summary>
        private void Create_NumericUpDown_For_Row(Global_Settings_GUI_Parameter Parameter_Details, string value, int Row_Index)
        {
            try
            {
                if (Parameter_Details != null)
                {
                    // Parse initial value
                    decimal initialValue;
                    // Text that does not parse starts the editor at 0, which is then clamped into
                    // the range; with a minimum of 10 it starts at 10.
                    if (!decimal.TryParse(value, out initialValue))
                    {
                        initialValue = 0;
                    }

                    // Create NumericUpDown with the Parameter_ID stored in its Tag
                    NumericUpDown numeric = new NumericUpDown
                    {
                        Minimum = Parameter_Details.Parameter_Min_Value,
                        Maximum = Parameter_Details.Parameter_Max_Value,
                        Value = Math.Max(Parameter_Details.Parameter_Min_Value,
                                        Math.Min(Parameter_Details.Parameter_Max_Value, initialValue)),
                        BackColor = Color.FromArgb(63, 63, 70),
                        ForeColor = Color.White,
                        BorderStyle = BorderStyle.FixedSingle,
                        TextAlign = HorizontalAlignment.Center,
                        Tag = new { ParameterID = Parameter_Details.Parameter_ID, Is_In_Hex_Format = Parameter_Details.Parameter_Is_In_Hex_Format },
                        Visible = false, // Initially hidden
                        Hexadecimal = Parameter_Details.Parameter_Is_In_Hex_Format
                    };

                    // Add event handler to update grid when value changes
                    numeric.ValueChanged += (s, e) =>
                    {
                        // Each change writes the editor's value back as text into the row with the
                        // same ID, which raises CellValueChanged and so the public change event.
                        // The row is found by ID on every change, so this still works after
                        // sorting.
                        try
                        {
                            // Find the row with matching parameter ID and update its value
                            foreach (DataGridViewRow Row in Settings_Grid.Rows)
                            {
                                Global_Settings_GUI_Parameter parameter = Row.Tag as Global_Settings_GUI_Parameter;
                                if (parameter != null && parameter.Parameter_ID == Parameter_Details.Parameter_ID)
                                {
                                    Row.Cells["Column_Param_Value"].Value = numeric.Value.ToString();
                                    break;
                                }
                            }
                        }
                        catch
                        { }
                    };

                    // Add to grid's control collection
                    Settings_Grid.Controls.Add(numeric);

                    // If not updating, position it immediately
                    if (!Is_Updating)
                    {
                        // During bulk loads the editor stays hidden until End_Update's timer
                        // places all editors together.
                        Position_NumericUpDown_By_ParamID(numeric, Parameter_Details.Parameter_ID);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Moves every tagged editor back over its row's value cell. It does nothing while updating
        /// and until the grid has a window handle.
        /// </summary>
        private void Update_NumericUpDown_Positions()
        {
            if (Is_Updating)
            {
                return;
            }

            try
            {
                if (!Settings_Grid.IsHandleCreated)
                {
                    return;
                }

                // Update all NumericUpDown positions
                foreach (Control control in Settings_Grid.Controls)
                {
                    if (control is NumericUpDown && control.Tag != null)
                    {
                        // The tag is the anonymous object set at creation, and dynamic reads its
                        // ParameterID.
                        dynamic numericControl = control; // Use dynamic to access properties
                        int paramID = numericControl.Tag.ParameterID;
                        Position_NumericUpDown_By_ParamID((NumericUpDown)control, paramID);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Finds the row by ID rather than index, so placement still works after sorting. A
        /// filtered-out row, a cell that is not on screen or a missing row all hide the editor. A
        /// displayed cell gets the editor sized to its rectangle and brought in front of the grid's
        /// own painting.
        /// </summary>
        private void Position_NumericUpDown_By_ParamID(NumericUpDown numeric, int parameter_id)
        {
            try
            {
                if (!Settings_Grid.IsHandleCreated)
                {
                    return;
                }

                // Find the current row for this parameter ID
                foreach (DataGridViewRow Row in Settings_Grid.Rows)
                {
                    Global_Settings_GUI_Parameter Parameter = Row.Tag as Global_Settings_GUI_Parameter;
                    if (Parameter != null && Parameter.Parameter_ID == parameter_id)
                    {
                        // Check if this row is visible (not filtered out)
                        if (!Row.Visible)
                        {
                            numeric.Visible = false;
                            return;
                        }

                        // Update position if row is visible
                        Rectangle cellBounds = Settings_Grid.GetCellDisplayRectangle(
                            Settings_Grid.Columns["Column_Param_Value"].Index,
                            Row.Index,
                            false);

                        // With cutOverflow false the rectangle is not clipped to the visible area,
                        // and an empty rectangle means the cell is not displayed at all, for
                        // example when scrolled out of view.
                        if (cellBounds.Width > 0 && cellBounds.Height > 0)
                        {
                            numeric.Location = new Point(cellBounds.Left, cellBounds.Top);
                            numeric.Size = new Size(cellBounds.Width, cellBounds.Height);
                            numeric.Visible = true;
                            numeric.BringToFront();
                        }
                        else
                        {
                            numeric.Visible = false;
                        }

                        return;
                    }
                }

                // Parameter not found - hide the control
                numeric.Visible = false;
            }
            catch (Exception ex)
            {

            }
        }

        // Search methods
        public void Clear_Search_Filter()
        {
            // Resets the box to the gray placeholder. Setting Text raises TextChanged, which
            // filters again with "Search" and therefore shows every row.
            if (!Is_Updating)
            {
                Search_TextBox.Text = "Search";
                Search_TextBox.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Filters again on every keystroke unless a bulk update is running, and shows any error in
        /// a message box.
        /// </summary>
        private void On_Search_TextBox_Text_Changed(object sender, System.EventArgs e)
        {
            if (!Is_Updating)
            {
                try
                {
                    Apply_Search_Filter();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("On_Search_TextBox_Text_Changed " + ex.Message, "IDATA Plus Monitor Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Removes the placeholder when the box gains focus. The resulting TextChanged applies an
        /// empty filter, which keeps every row shown.
        /// </summary>
        private void On_Search_TextBox_Enter(object sender, System.EventArgs e)
        {
            try
            {
                if (!Is_Updating && Search_TextBox.Text == "Search")
                {
                    this.Search_TextBox.Text = "";
                    Search_TextBox.ForeColor = Color.White;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("On_Profiles_Search_TextBox_Enter " + ex.Message, "IDATA Plus Monitor Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Puts the placeholder back only if the box was left empty, so a typed filter stays active
        /// after focus moves away.
        /// </summary>
        private void On_Search_TextBox_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (!Is_Updating && string.IsNullOrEmpty(Search_TextBox.Text))
                {
                    Clear_Search_Filter();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("On_Profiles_Search_TextBox_Leave " + ex.Message, "IDATA Plus Monitor Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Tests each row's name cell, column 1, against the search text and shows or hides the
        /// row. The current cell is cleared first so the row that held it can be hidden.
        /// </summary>
        private void Apply_Search_Filter()
        {
            // Substring matching is used here; the full-text compare in Check_Filter is not
            // selected.
            bool Only_Match_Whole_Word = false;
            this.Settings_Grid.CurrentCell = null;
            for (int i = 0; i < Settings_Grid.RowCount; i++)
            {
                try
                {
                    if (Check_Filter(i, 1, Search_TextBox.Text, Only_Match_Whole_Word))
                    {
                        Show_Or_Hide_Grid_Row(Settings_Grid.Rows[i], true);
                    }
                    else
                    {
                        Show_Or_Hide_Grid_Row(Settings_Grid.Rows[i], false);
                    }
                }
                catch (Exception ex)
                {

                }
            }

            // Update NumericUpDown positions after filtering
            Update_NumericUpDown_Positions();
        }

        /// <summary>
        /// Sets the row's visibility and, for numeric rows, gives the matching editor the same
        /// visibility directly. A row whose tag is null is left untouched.
        /// </summary>
        private void Show_Or_Hide_Grid_Row(DataGridViewRow Row, bool Show)
        {
            if (Row != null)
            {
                Global_Settings_GUI_Parameter Parameter = (Global_Settings_GUI_Parameter)Row.Tag;
                if (Parameter != null)
                {
                    // First show/hide the row
                    Row.Visible = Show;

                    // IMPORTANT: Also show/hide the NumericUpDown control
                    if (Parameter.ParameterType == ParamType.Numeric)
                    {
                        foreach (Control control in Settings_Grid.Controls)
                        {
                            try
                            {
                                if (control is NumericUpDown && control.Tag != null)
                                {
                                    dynamic numericControl = control;
                                    if (numericControl.Tag.ParameterID == Parameter.Parameter_ID)
                                    {
                                        // Set visibility to match the row's visibility
                                        ((NumericUpDown)control).Visible = Show;
                                        break;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true, meaning show the row, when the column index is out of range, the text is
        /// empty or the placeholder, or the cell contains the text ignoring case; for example,
        /// "volt" matches "Voltage Limit". With Only_Match_Whole_Word the whole cell text must
        /// equal the search text, ignoring case. Any exception also yields true.
        /// </summary>
        private bool Check_Filter(int Row_Index, int Column_ID, string Text_To_Search, bool Only_Match_Whole_Word)
        {
            try
            {
                if (Column_ID >= 0 && Column_ID < Settings_Grid.ColumnCount)
                {
                    if (!string.IsNullOrEmpty(Text_To_Search) && Text_To_Search != "Search")
                    {
                        string TargetStr = System.Convert.ToString(Settings_Grid.Rows[Row_Index].Cells[Column_ID].Value);
                        if (Only_Match_Whole_Word)
                        {
                            if (0 != string.Compare(Text_To_Search, TargetStr, true))
                            {
                                return false;
                            }
                        }
                        else
                        {
                            if (-1 == TargetStr.IndexOf(Text_To_Search, StringComparison.CurrentCultureIgnoreCase))
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return true;
        }

        // Event handlers for grid updates
        private void On_Settings_Grid_Scroll(object sender, ScrollEventArgs e)
        {
            // Update NumericUpDown positions when grid scrolls
            if (!Is_Updating)
            {
                Update_NumericUpDown_Positions();
            }
        }

        private void On_Update_Settings_Grid_Layout(object sender, EventArgs e)
        {
            // Update NumericUpDown positions when layout changes
            if (!Is_Updating)
            {
                Update_NumericUpDown_Positions();
            }
        }

        private void On_Settings_Grid_Current_Cell_Dirty_State_Changed(object sender, EventArgs e)
        {
            // Commit edit for checkboxes and combo boxes
            if (Settings_Grid.IsCurrentCellDirty)
            {
                // CommitEdit pushes the pending value into the cell now, so CellValueChanged, and
                // with it the public event, fires without waiting for the user to leave the cell.
                Settings_Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Applies only to the value column of rows with an index of 0 or more; header cells, with
        /// an index of -1, paint normally.
        /// </summary>
        private void On_Settings_Grid_Cell_Painting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Paint background for numeric cells but don't draw text
            if (e.RowIndex >= 0 &&
                e.ColumnIndex >= 0 &&
                Settings_Grid.Columns.Count > 1 &&
                e.ColumnIndex == Settings_Grid.Columns["Column_Param_Value"].Index)
            {
                // Get the parameter for this row
                Global_Settings_GUI_Parameter parameter = (Global_Settings_GUI_Parameter)Settings_Grid.Rows[e.RowIndex].Tag;

                // Check if this is a numeric parameter
                if (parameter != null && parameter.ParameterType == ParamType.Numeric)
                {
                    // Only the background and border are painted and the event is marked handled,
                    // so the stored text of a numeric cell is never drawn, whether or not its
                    // editor covers the cell.
                    e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Reports changes from the value column only. It names the parameter by its description
        /// and passes the new value as text; a checkbox cell gives "True" or "False".
        /// </summary>
        private void On_Settings_Grid_Cell_Value_Changed(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Check if this is from valid column & rows
                if (e.RowIndex >= 0 && e.ColumnIndex == Settings_Grid.Columns["Column_Param_Value"].Index)
                {
                    DataGridViewRow Row = Settings_Grid.Rows[e.RowIndex];
                    Global_Settings_GUI_Parameter parameter = (Global_Settings_GUI_Parameter)Row.Tag;

                    if (parameter != null)
                    {
                        Parameter_Value_Changed_Event_Handler?.Invoke(this, new Global_Settings_Parameter_Changed_EventArgs
                        {
                            ParameterName = parameter.Parameter_Description,
                            NewValue = Row.Cells["Column_Param_Value"].Value?.ToString(),
                            ParameterType = parameter.ParameterType
                        });
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Acts only when the control becomes visible. A one-shot 100 ms timer delays the editor
        /// placement until the shown grid has had time to lay out.
        /// </summary>
        private void On_Control_Visible_Changed(object sender, EventArgs e)
        {
            if (this.Visible && !Is_Updating)
            {
                // Update positions when control becomes visible
                var timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                timer.Tick += (s, ev) =>
                {
                    timer.Stop();
                    timer.Dispose();
                    Update_NumericUpDown_Positions();
                };
                timer.Start();
            }
        }

        /// <summary>
        /// Disposes the designer container; the grid, the split container and the editors inside
        /// the grid are child controls and are disposed by base.Dispose with the rest of the
        /// control tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a horizontal split container. Its fixed 26-pixel top panel holds the search box
        /// and the bottom panel holds the grid. Of the grid's four columns, only the value column
        /// can be edited, and it has a fixed width of 150 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.Settings_Grid = new DataGridView();
            this.Column_Parameter_ID = new DataGridViewTextBoxColumn();
            this.Column_Param_Name = new DataGridViewTextBoxColumn();
            this.Column_Param_Value = new DataGridViewTextBoxColumn();
            this.Column_Parameter_Remarks = new DataGridViewTextBoxColumn();
            this.splitContainer1 = new SplitContainer();
            this.Search_TextBox = new TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.Settings_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Settings_Grid
            // 
            this.Settings_Grid.AllowUserToAddRows = false;
            this.Settings_Grid.AllowUserToDeleteRows = false;
            this.Settings_Grid.AllowUserToResizeRows = false;
            this.Settings_Grid.BackgroundColor = Color.FromArgb(63, 63, 70);
            this.Settings_Grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(63, 63, 70);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(63, 63, 70);
            dataGridViewCellStyle1.SelectionForeColor = Color.White;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.Settings_Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Settings_Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Settings_Grid.Columns.AddRange(new DataGridViewColumn[] {
            this.Column_Parameter_ID,
            this.Column_Param_Name,
            this.Column_Param_Value,
            this.Column_Parameter_Remarks});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.Settings_Grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.Settings_Grid.Dock = DockStyle.Fill;
            this.Settings_Grid.GridColor = Color.Black;
            this.Settings_Grid.Location = new Point(0, 0);
            this.Settings_Grid.MultiSelect = false;
            this.Settings_Grid.Name = "Settings_Grid";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.Settings_Grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Settings_Grid.RowHeadersVisible = false;
            this.Settings_Grid.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(63, 63, 70);
            this.Settings_Grid.RowTemplate.DefaultCellStyle.ForeColor = Color.Lime;
            this.Settings_Grid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(192, 255, 192);
            this.Settings_Grid.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            this.Settings_Grid.ScrollBars = ScrollBars.Vertical;
            this.Settings_Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Settings_Grid.Size = new Size(486, 140);
            this.Settings_Grid.TabIndex = 3;
            // 
            // Column_Parameter_ID
            // 
            this.Column_Parameter_ID.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Column_Parameter_ID.DataPropertyName = "ID";
            this.Column_Parameter_ID.HeaderText = "Parameter #";
            this.Column_Parameter_ID.MinimumWidth = 75;
            this.Column_Parameter_ID.Name = "Column_Parameter_ID";
            this.Column_Parameter_ID.ReadOnly = true;
            this.Column_Parameter_ID.Width = 75;
            // 
            // Column_Param_Name
            // 
            this.Column_Param_Name.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Param_Name.DataPropertyName = "Description";
            this.Column_Param_Name.HeaderText = "Parameter Name";
            this.Column_Param_Name.MinimumWidth = 150;
            this.Column_Param_Name.Name = "Column_Param_Name";
            this.Column_Param_Name.ReadOnly = true;
            this.Column_Param_Name.Resizable = DataGridViewTriState.True;
            this.Column_Param_Name.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_Param_Name.ToolTipText = "Parameter Description";
            // 
            // Column_Param_Value
            // 
            this.Column_Param_Value.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Column_Param_Value.DataPropertyName = "Value";
            this.Column_Param_Value.HeaderText = "Value";
            this.Column_Param_Value.MaxInputLength = 5;
            this.Column_Param_Value.MinimumWidth = 150;
            this.Column_Param_Value.Name = "Column_Param_Value";
            this.Column_Param_Value.Resizable = DataGridViewTriState.False;
            this.Column_Param_Value.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Column_Param_Value.ToolTipText = "Parameter Value";
            this.Column_Param_Value.Width = 150;
            // 
            // Column_Parameter_Remarks
            // 
            this.Column_Parameter_Remarks.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Parameter_Remarks.DataPropertyName = "Remarks";
            this.Column_Parameter_Remarks.HeaderText = "Remarks";
            this.Column_Parameter_Remarks.MaxInputLength = 32712;
            this.Column_Parameter_Remarks.MinimumWidth = 150;
            this.Column_Parameter_Remarks.Name = "Column_Parameter_Remarks";
            this.Column_Parameter_Remarks.ReadOnly = true;
            this.Column_Parameter_Remarks.Resizable = DataGridViewTriState.True;
            this.Column_Parameter_Remarks.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = Color.FromArgb(37, 37, 38);
            this.splitContainer1.Panel1.Controls.Add(this.Search_TextBox);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.Settings_Grid);
            this.splitContainer1.Size = new Size(486, 170);
            this.splitContainer1.SplitterDistance = 26;
            this.splitContainer1.TabIndex = 4;
            // 
            // Search_TextBox
            // 
            this.Search_TextBox.BackColor = Color.FromArgb(63, 63, 70);
            this.Search_TextBox.BorderStyle = BorderStyle.FixedSingle;
            this.Search_TextBox.Dock = DockStyle.Fill;
            this.Search_TextBox.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.Search_TextBox.ForeColor = Color.White;
            this.Search_TextBox.Location = new Point(0, 0);
            this.Search_TextBox.Name = "Search_TextBox";
            this.Search_TextBox.Size = new Size(486, 26);
            this.Search_TextBox.TabIndex = 0;
            this.Search_TextBox.TabStop = false;
            this.Search_TextBox.Text = "Search";
            this.Search_TextBox.TextChanged += new EventHandler(this.On_Search_TextBox_Text_Changed);
            this.Search_TextBox.Enter += new EventHandler(this.On_Search_TextBox_Enter);
            this.Search_TextBox.Leave += new EventHandler(this.On_Search_TextBox_Leave);
            // 
            // Global_Settings_Grid_User_Ctrl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(37, 37, 38);
            this.Controls.Add(this.splitContainer1);
            this.Name = "Global_Settings_Grid_User_Ctrl";
            this.Size = new Size(486, 170);
            ((System.ComponentModel.ISupportInitialize)(this.Settings_Grid)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        // Event args class
        public class Global_Settings_Parameter_Changed_EventArgs : EventArgs
        {
            /// <summary>
            /// Holds the parameter's description, not its ID.
            /// </summary>
            public string ParameterName { get; set; }
            public string OldValue { get; set; }
            /// <summary>
            /// Text of the value cell after the change.
            /// </summary>
            public string NewValue { get; set; }
            /// <summary>
            /// Lets handlers interpret NewValue according to the kind of cell that produced it.
            /// </summary>
            public ParamType ParameterType { get; set; }
        }
    }
}
