/*
 * Runs a four-step dialog that either builds a new vehicle profile or edits one the caller passes
 * in. The constructor builds the controls, stores the caller's lists, and then either creates a
 * blank profile or aliases the caller's profile after taking a snapshot of it. Next validates the
 * visible step, copies that step's controls into New_Profile and advances. Back only moves the
 * step counter. Finish validates and saves step 4, then asks for confirmation. The make and model
 * lists and their search boxes share the Is_Updating_List flag, so list and text changes made in
 * code do not re-run the filter or selection handlers. Callers read Result_Profile after the
 * dialog closes, and in edit mode any close other than OK writes the snapshot back into the
 * caller's object.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace IDATA_Plus_Monitor
{
    /// <summary>
    /// Callers pass the profile to edit, or null to create a new one. The last constructor argument
    /// chooses which device ID array fills the step 4 component list.
    /// </summary>
    public class Profile_Wizard_Dlg : Form
    {
        // Data related
        private List<Profile_Data_Object> Existing_Profiles;
        /// <summary>
        /// Each entry pairs one make string with its Models strings. Lookups take the first entry
        /// whose Make equals the selected text exactly, so a repeated make only ever contributes
        /// its first entry's models.
        /// </summary>
        private List<Car_Make_And_Models_Object> Make_And_Models_List;
        /// <summary>
        /// In edit mode this is the same object as Profile_To_Edit, so each saved step writes
        /// straight into the caller's profile; its earlier values are put back if the dialog closes
        /// without OK.
        /// </summary>
        private Profile_Data_Object New_Profile;
        /// <summary>
        /// Null in create mode. Is_Edit_Mode is derived from it, and the close handler writes the
        /// snapshot back into this object.
        /// </summary>
        private Profile_Data_Object Profile_To_Edit;
        /// <summary>
        /// Used only as a holder for the snapshot. Just ICAN version, device type ID, profile type,
        /// comments and a copied vehicle category are filled in, and it is never returned to the
        /// caller.
        /// </summary>
        private Profile_Data_Object Saved_Profile_Values;
        /// <summary>
        /// Keeps the original category object itself, apart from the copy of its fields. The
        /// restore can then reattach that same instance, or null if there was none, even after
        /// Populate_Wizard_With_Existing_Profile_Data attached a new category.
        /// </summary>
        private Vehicle_Category_Object Saved_Category_Reference;

        // State Related
        private int Wizar_Current_Step;
        /// <summary>
        /// Profile ID whose entry is preselected in the base-profile combo. If no existing profile
        /// carries it, the None entry at index 0 stays selected.
        /// </summary>
        private int Current_Active_Profile_ID;
        /// <summary>
        /// Set while code itself changes list items or search-box text, so the selection and
        /// TextChanged handlers return early instead of filtering or rebuilding in the middle of an
        /// update. Each method that sets it clears it again on the same path.
        /// </summary>
        private bool Is_Updating_List;
        /// <summary>
        /// Fixed at construction. It decides the title, whether the base combo is locked, whether
        /// step 1 saving is skipped, the confirmation texts, and whether the restore-on-close
        /// handler is attached.
        /// </summary>
        private bool Is_Edit_Mode;

        // GUI Components

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The four step panels receive the same rectangle in InitializeStep1 to InitializeStep4
        /// and overlay one another. Update_GUI_According_To_Current_Wizard_Step leaves exactly one
        /// of them visible.
        /// </summary>
        private Panel Step_1_Panel;
        private Panel Step_2_Panel;
        private Panel Step_3_Panel;
        private Panel Step_4_Panel;
        /// <summary>
        /// Acts as a progress bar: its width is recomputed on every step change.
        /// </summary>
        private Panel Progress_Panel;

        /// <summary>
        /// Each item text starts with a profile ID followed by a space. Save_Current_Step_Data
        /// relies on that to read the ID back.
        /// </summary>
        private ComboBox Base_Profile_ComboBox;
        private ComboBox Engine_Type_ComboBox;
        private ComboBox Component_Type_ComboBox;
        private ComboBox Profile_Type_ComboBox;

        /// <summary>
        /// Each search box shows gray placeholder text when empty and unfocused. A gray ForeColor
        /// is the marker the handlers test to tell the placeholder apart from a real filter.
        /// </summary>
        private TextBox Search_Makes_TextBox;
        private TextBox Search_Models_TextBox;
        private TextBox ICan_Version_TextBox;
        private TextBox Comments_TextBox;

        private ListBox Makes_ListBox;
        private ListBox Models_ListBox;

        private NumericUpDown From_Year_Numeric;
        private NumericUpDown To_Year_Numeric;

        private Label Current_Step_Title_Label;
        private Label Step_Info_Label;
        private Label Base_Profile_Label;
        private Label Makes_Label;
        private Label Models_Label;
        private Label From_Year_Label;
        private Label To_Year_Label;
        private Label ICan_Version_Label;
        private Label Engine_Type_Label;
        private Label Component_Type_Label;
        private Label Profile_Type_Label;
        private Label Comments_Label;
        private Label Char_Count_Label;

        private Button Next_Button;
        private Button Back_Button;
        private Button Cancel_Button;
        private Button Finish_Button;

        //=======================================================================
        public Profile_Wizard_Dlg(List<Profile_Data_Object> _Existing_Profiles,
                                 List<Car_Make_And_Models_Object> _Make_And_Models_List,
                                 int _Current_Active_Profile_ID,
                                 Profile_Data_Object _Profile_To_Edit,
                                 bool IS_Fd_Device)
        {

            // The controls must exist before InitializeWizard fills them. The fields assigned
            // below must also be set before it runs, because it reads Existing_Profiles,
            // Make_And_Models_List, Current_Active_Profile_ID and Is_Edit_Mode.
            InitializeComponent();
            InitializeStep1();
            InitializeStep2();
            InitializeStep3();
            InitializeStep4();

            Existing_Profiles = _Existing_Profiles;
            Make_And_Models_List = _Make_And_Models_List;
            Current_Active_Profile_ID = _Current_Active_Profile_ID;
            Profile_To_Edit = _Profile_To_Edit;
            // A non-null profile is the only thing that switches the dialog into edit mode.
            Is_Edit_Mode = _Profile_To_Edit != null;
            Is_Updating_List = false;

            if (Is_Edit_Mode)
            {
                New_Profile = _Profile_To_Edit;
                // Values the wizard may overwrite are kept so a closed-without-OK edit can restore them.
                Saved_Profile_Values = new Profile_Data_Object();
                // Only fields that Save_Current_Step_Data can write in edit mode are copied.
                // Profile_Source_Profile_ID is left out because step 1 writes nothing when
                // editing.
                Saved_Profile_Values.Profile_ICAN_Version = _Profile_To_Edit.Profile_ICAN_Version;
                Saved_Profile_Values.Profile_Device_Type_ID = _Profile_To_Edit.Profile_Device_Type_ID;
                Saved_Profile_Values.Profile_Type = _Profile_To_Edit.Profile_Type;
                Saved_Profile_Values.Profile_Comments = _Profile_To_Edit.Profile_Comments;
                // Steps 2 and 3 write into this very category object in place, so its field values
                // need their own copy below to be restorable.
                Saved_Category_Reference = _Profile_To_Edit.Profile_Vehicle_Category;
                // When the profile has no category, the snapshot gets none either, and the restore
                // only sets the reference back to null.
                if (Saved_Category_Reference != null)
                {
                    Saved_Profile_Values.Profile_Vehicle_Category = new Vehicle_Category_Object();
                    Saved_Profile_Values.Profile_Vehicle_Category.Make = Saved_Category_Reference.Make;
                    Saved_Profile_Values.Profile_Vehicle_Category.Model = Saved_Category_Reference.Model;
                    Saved_Profile_Values.Profile_Vehicle_Category.From_Year = Saved_Category_Reference.From_Year;
                    Saved_Profile_Values.Profile_Vehicle_Category.To_Year = Saved_Category_Reference.To_Year;
                    Saved_Profile_Values.Profile_Vehicle_Category.Engine_Type = Saved_Category_Reference.Engine_Type;
                }
                // Attached only in edit mode. In create mode a close without OK simply leaves
                // New_Profile unreturned.
                this.FormClosed += On_Form_Closed_Restore_Edited_Profile;
                
            }
            else
            {
                // A category is attached up front because steps 2 and 3 write through
                // New_Profile.Profile_Vehicle_Category without checking it for null.
                New_Profile = new Profile_Data_Object();
                New_Profile.Profile_Vehicle_Category = new Vehicle_Category_Object();
            }

            // Must run last. It selects items and, in edit mode, raises list handlers that depend
            // on Make_And_Models_List and on the state set above.
            InitializeWizard(IS_Fd_Device);
        }

        //=======================================================================
        public Profile_Data_Object Result_Profile
        {
            get
            {
                // Only the Finish confirmation sets OK. Cancel, the window's close box or any
                // other close leaves a different result, so callers get null.
                if (this.DialogResult != DialogResult.OK)
                {
                    return null;
                }
                // In edit mode this is the caller's own Profile_To_Edit instance, now holding the
                // edited values.
                return New_Profile;
            }
        }

        //=======================================================================
        private void InitializeStep1()
        {
            // Replaces the placeholder location and size given in InitializeComponent. All four
            // step panels use this same rectangle.
            Step_1_Panel.Location = new Point(20, 110);
            Step_1_Panel.Size = new Size(740, 390);
            Step_1_Panel.BackColor = Color.FromArgb(45, 45, 48);

            Base_Profile_Label = new Label();
            Base_Profile_Label.Location = new Point(10, 20);
            Base_Profile_Label.Size = new Size(700, 25);
            Base_Profile_Label.Text = "Base On Profile (Optional - Select 0 for new profile):";
            Base_Profile_Label.Font = new Font("Segoe UI", 10F);
            Base_Profile_Label.ForeColor = Color.White;

            Base_Profile_ComboBox = new ComboBox();
            Base_Profile_ComboBox.Location = new Point(10, 50);
            Base_Profile_ComboBox.Size = new Size(700, 25);
            Base_Profile_ComboBox.Font = new Font("Segoe UI", 10F);
            // DropDownList forbids free text, so the selected item is always one built in
            // InitializeWizard and its leading ID can be parsed.
            Base_Profile_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            Base_Profile_ComboBox.BackColor = Color.FromArgb(63, 63, 70);
            Base_Profile_ComboBox.ForeColor = Color.White;
            Base_Profile_ComboBox.FlatStyle = FlatStyle.Flat;

            Step_1_Panel.Controls.Add(Base_Profile_Label);
            Step_1_Panel.Controls.Add(Base_Profile_ComboBox);
        }

        //=======================================================================
        private void InitializeStep2()
        {
            Step_2_Panel.Location = new Point(20, 110);
            Step_2_Panel.Size = new Size(740, 390);
            Step_2_Panel.BackColor = Color.FromArgb(45, 45, 48);
            // Hidden at start. Only Update_GUI_According_To_Current_Wizard_Step makes a later step
            // panel visible.
            Step_2_Panel.Visible = false;

            // Make GUI components
            Makes_Label = new Label();
            Makes_Label.Location = new Point(10, 20);
            Makes_Label.Size = new Size(340, 25);
            Makes_Label.Text = "Select Make:";
            Makes_Label.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            Makes_Label.ForeColor = Color.White;

            Search_Makes_TextBox = new TextBox();
            Search_Makes_TextBox.Location = new Point(10, 50);
            Search_Makes_TextBox.Size = new Size(340, 25);
            Search_Makes_TextBox.Font = new Font("Segoe UI", 9F);
            Search_Makes_TextBox.BackColor = Color.FromArgb(63, 63, 70);
            Search_Makes_TextBox.ForeColor = Color.White;
            Search_Makes_TextBox.BorderStyle = BorderStyle.FixedSingle;
            // The placeholder is set before any handler is attached, so it does not trigger
            // filtering.
            Search_Makes_TextBox.Text = "Search makes...";
            Search_Makes_TextBox.ForeColor = Color.Gray;
            // Filtering runs on every text change. Enter and Leave swap the placeholder out and
            // back in.
            Search_Makes_TextBox.TextChanged += On_Txt_Search_Makes_Text_Changed;
            Search_Makes_TextBox.Enter += On_Txt_Search_Makes_Enter;
            Search_Makes_TextBox.Leave += On_Txt_Search_Makes_Leave;

            Makes_ListBox = new ListBox();
            Makes_ListBox.Location = new Point(10, 80);
            Makes_ListBox.Size = new Size(340, 290);
            Makes_ListBox.Font = new Font("Segoe UI", 9F);
            Makes_ListBox.BackColor = Color.FromArgb(63, 63, 70);
            Makes_ListBox.ForeColor = Color.White;
            Makes_ListBox.BorderStyle = BorderStyle.FixedSingle;
            Makes_ListBox.SelectionMode = SelectionMode.One;
            // Only the makes list has a selection handler: picking a make rebuilds the models
            // list.
            Makes_ListBox.SelectedIndexChanged += On_Makes_ListBox_Selection_Changed;

            // Models GUI components
            Models_Label = new Label();
            Models_Label.Location = new Point(370, 20);
            Models_Label.Size = new Size(360, 25);
            Models_Label.Text = "Select Model:";
            Models_Label.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            Models_Label.ForeColor = Color.White;

            Search_Models_TextBox = new TextBox();
            Search_Models_TextBox.Location = new Point(370, 50);
            Search_Models_TextBox.Size = new Size(360, 25);
            Search_Models_TextBox.Font = new Font("Segoe UI", 9F);
            Search_Models_TextBox.BackColor = Color.FromArgb(63, 63, 70);
            Search_Models_TextBox.ForeColor = Color.White;
            Search_Models_TextBox.BorderStyle = BorderStyle.FixedSingle;
            Search_Models_TextBox.Text = "Search models...";
            Search_Models_TextBox.ForeColor = Color.Gray;
            Search_Models_TextBox.TextChanged += On_Txt_Search_Models_Text_Changed;
            Search_Models_TextBox.Enter += On_Txt_Search_Models_Enter;
            Search_Models_TextBox.Leave += On_Txt_Search_Models_Leave;

            Models_ListBox = new ListBox();
            Models_ListBox.Location = new Point(370, 80);
            Models_ListBox.Size = new Size(360, 290);
            Models_ListBox.Font = new Font("Segoe UI", 9F);
            Models_ListBox.BackColor = Color.FromArgb(63, 63, 70);
            Models_ListBox.ForeColor = Color.White;
            Models_ListBox.BorderStyle = BorderStyle.FixedSingle;
            // The models list has no selection handler. Its selection is read only when step 2 is
            // validated and saved.
            Models_ListBox.SelectionMode = SelectionMode.One;

            Step_2_Panel.Controls.Add(Makes_Label);
            Step_2_Panel.Controls.Add(Search_Makes_TextBox);
            Step_2_Panel.Controls.Add(Makes_ListBox);
            Step_2_Panel.Controls.Add(Models_Label);
            Step_2_Panel.Controls.Add(Search_Models_TextBox);
            Step_2_Panel.Controls.Add(Models_ListBox);
        }

        //=======================================================================
        private void InitializeStep3()
        {
            // Each label and input row sits ROW_HEIGHT below the previous one, giving rows at y =
            // 20, 90, 160 and 230.
            Int32 CurrentY = 20;
            Int32 ROW_HEIGHT = 70;

            Step_3_Panel.Location = new Point(20, 110);
            Step_3_Panel.Size = new Size(740, 390);
            Step_3_Panel.BackColor = Color.FromArgb(45, 45, 48);
            Step_3_Panel.Visible = false;

            From_Year_Label = new Label();
            From_Year_Label.Location = new Point(10, CurrentY);
            From_Year_Label.Size = new Size(200, 25);
            From_Year_Label.Text = "From Year:";
            From_Year_Label.Font = new Font("Segoe UI", 10F);
            From_Year_Label.ForeColor = Color.White;

            From_Year_Numeric = new NumericUpDown();
            From_Year_Numeric.Location = new Point(220, CurrentY);
            From_Year_Numeric.Size = new Size(150, 25);
            From_Year_Numeric.Font = new Font("Segoe UI", 10F);
            // Both year inputs share the range 1900 to 2100.
            From_Year_Numeric.Minimum = 1900;
            From_Year_Numeric.Maximum = 2100;
            // Both years default to the current year, which already passes the step 3 check that
            // To is not below From.
            From_Year_Numeric.Value = DateTime.Now.Year;
            From_Year_Numeric.BackColor = Color.FromArgb(63, 63, 70);
            From_Year_Numeric.ForeColor = Color.White;
            From_Year_Numeric.BorderStyle = BorderStyle.FixedSingle;

            CurrentY = CurrentY + ROW_HEIGHT;

            To_Year_Label = new Label();
            To_Year_Label.Location = new Point(10, CurrentY);
            To_Year_Label.Size = new Size(200, 25);
            To_Year_Label.Text = "To Year:";
            To_Year_Label.Font = new Font("Segoe UI", 10F);
            To_Year_Label.ForeColor = Color.White;

            To_Year_Numeric = new NumericUpDown();
            To_Year_Numeric.Location = new Point(220, CurrentY);
            To_Year_Numeric.Size = new Size(150, 25);
            To_Year_Numeric.Font = new Font("Segoe UI", 10F);
            To_Year_Numeric.Minimum = 1900;
            To_Year_Numeric.Maximum = 2100;
            To_Year_Numeric.Value = DateTime.Now.Year;
            To_Year_Numeric.BackColor = Color.FromArgb(63, 63, 70);
            To_Year_Numeric.ForeColor = Color.White;
            To_Year_Numeric.BorderStyle = BorderStyle.FixedSingle;

            CurrentY = CurrentY + ROW_HEIGHT;

            ICan_Version_Label = new Label();
            ICan_Version_Label.Location = new Point(10, CurrentY);
            ICan_Version_Label.Size = new Size(200, 25);
            ICan_Version_Label.Text = "ICan Minimal Version:";
            ICan_Version_Label.Font = new Font("Segoe UI", 10F);
            ICan_Version_Label.ForeColor = Color.White;

            // Free text. Validate_ICan_Version only requires it to parse as a decimal, and the
            // text is stored exactly as typed.
            ICan_Version_TextBox = new TextBox();
            ICan_Version_TextBox.Location = new Point(220, CurrentY);
            ICan_Version_TextBox.Size = new Size(300, 25);
            ICan_Version_TextBox.Font = new Font("Segoe UI", 10F);
            ICan_Version_TextBox.BackColor = Color.FromArgb(63, 63, 70);
            ICan_Version_TextBox.ForeColor = Color.White;
            ICan_Version_TextBox.BorderStyle = BorderStyle.FixedSingle;

            CurrentY = CurrentY + ROW_HEIGHT;

            Engine_Type_Label = new Label();
            Engine_Type_Label.Location = new Point(10, CurrentY);
            Engine_Type_Label.Size = new Size(200, 25);
            Engine_Type_Label.Text = "Engine Type:";
            Engine_Type_Label.Font = new Font("Segoe UI", 10F);
            Engine_Type_Label.ForeColor = Color.White;

            Engine_Type_ComboBox = new ComboBox();
            Engine_Type_ComboBox.Location = new Point(220, CurrentY);
            Engine_Type_ComboBox.Size = new Size(200, 25);
            Engine_Type_ComboBox.Font = new Font("Segoe UI", 10F);
            Engine_Type_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            Engine_Type_ComboBox.BackColor = Color.FromArgb(63, 63, 70);
            Engine_Type_ComboBox.ForeColor = Color.White;
            Engine_Type_ComboBox.FlatStyle = FlatStyle.Flat;
            // These three items are matched and stored by their exact text, so a stored
            // Engine_Type is one of these strings.
            Engine_Type_ComboBox.RightToLeft = RightToLeft.Yes;
            Engine_Type_ComboBox.Items.AddRange(new object[] { "בנזין/דיזל", "היברידי", "גז" });

            Step_3_Panel.Controls.Add(From_Year_Label);
            Step_3_Panel.Controls.Add(From_Year_Numeric);
            Step_3_Panel.Controls.Add(To_Year_Label);
            Step_3_Panel.Controls.Add(To_Year_Numeric);
            Step_3_Panel.Controls.Add(ICan_Version_Label);
            Step_3_Panel.Controls.Add(ICan_Version_TextBox);
            Step_3_Panel.Controls.Add(Engine_Type_Label);
            Step_3_Panel.Controls.Add(Engine_Type_ComboBox);
        }

        //=======================================================================
        private void InitializeStep4()
        {
            Int32 CurrentY = 20;
            Int32 ROW_HEIGHT = 70;

            Step_4_Panel.Location = new Point(20, 110);
            Step_4_Panel.Size = new Size(740, 390);
            Step_4_Panel.BackColor = Color.FromArgb(45, 45, 48);
            Step_4_Panel.Visible = false;

            Component_Type_Label = new Label();
            Component_Type_Label.Location = new Point(10, CurrentY);
            Component_Type_Label.Size = new Size(200, 25);
            Component_Type_Label.Text = "Component Type:";
            Component_Type_Label.Font = new Font("Segoe UI", 10F);
            Component_Type_Label.ForeColor = Color.White;

            Component_Type_ComboBox = new ComboBox();
            Component_Type_ComboBox.Location = new Point(220, CurrentY);
            Component_Type_ComboBox.Size = new Size(300, 25);
            Component_Type_ComboBox.Font = new Font("Segoe UI", 10F);
            Component_Type_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            Component_Type_ComboBox.BackColor = Color.FromArgb(63, 63, 70);
            Component_Type_ComboBox.ForeColor = Color.White;
            Component_Type_ComboBox.FlatStyle = FlatStyle.Flat;
            // These starting items are cleared in InitializeWizard and replaced by the chosen
            // device ID array, so they are never shown.
            Component_Type_ComboBox.Items.AddRange(new object[] { 19, 38, 57 });

            CurrentY = CurrentY + ROW_HEIGHT;

            Profile_Type_Label = new Label();
            Profile_Type_Label.Location = new Point(10, CurrentY);
            Profile_Type_Label.Size = new Size(200, 25);
            Profile_Type_Label.Text = "Profile Type:";
            Profile_Type_Label.Font = new Font("Segoe UI", 10F);
            Profile_Type_Label.ForeColor = Color.White;

            Profile_Type_ComboBox = new ComboBox();
            Profile_Type_ComboBox.Location = new Point(220, CurrentY);
            Profile_Type_ComboBox.Size = new Size(300, 25);
            Profile_Type_ComboBox.Font = new Font("Segoe UI", 10F);
            Profile_Type_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            Profile_Type_ComboBox.BackColor = Color.FromArgb(63, 63, 70);
            Profile_Type_ComboBox.ForeColor = Color.White;
            Profile_Type_ComboBox.FlatStyle = FlatStyle.Flat;
            // The chosen item's text is stored as Profile_Type. It also appears in the
            // base-profile combo entries, and edit mode matches it back by exact text.
            Profile_Type_ComboBox.Items.AddRange(new object[] { "Nezer", "Migun", "Nezer and Migun" });

            CurrentY = CurrentY + ROW_HEIGHT;

            Comments_Label = new Label();
            Comments_Label.Location = new Point(10, CurrentY);
            Comments_Label.Size = new Size(200, 25);
            Comments_Label.Text = "Profile_Comments (Max 100 chars):";
            Comments_Label.Font = new Font("Segoe UI", 10F);
            Comments_Label.ForeColor = Color.White;

            Comments_TextBox = new TextBox();
            Comments_TextBox.Location = new Point(220, CurrentY);
            Comments_TextBox.Size = new Size(500, 100);
            Comments_TextBox.Font = new Font("Segoe UI", 10F);
            Comments_TextBox.BackColor = Color.FromArgb(63, 63, 70);
            Comments_TextBox.ForeColor = Color.White;
            Comments_TextBox.BorderStyle = BorderStyle.FixedSingle;
            Comments_TextBox.Multiline = true;
            // Caps typed comments at 100 characters, matching the counter label below.
            Comments_TextBox.MaxLength = 100;
            Comments_TextBox.ScrollBars = ScrollBars.Vertical;
            // Also fires when edit mode loads stored comments, so the counter reflects the loaded
            // text.
            Comments_TextBox.TextChanged += On_Txt_Comments_Text_Changed;

            Char_Count_Label = new Label();
            // Placed 105 pixels below the row top, just under the 100-pixel-tall comments box.
            Char_Count_Label.Location = new Point(220, CurrentY + 105);
            Char_Count_Label.Size = new Size(200, 20);
            Char_Count_Label.Text = "0 / 100 characters";
            Char_Count_Label.Font = new Font("Segoe UI", 8F);
            Char_Count_Label.ForeColor = Color.FromArgb(150, 150, 150);

            Step_4_Panel.Controls.Add(Component_Type_Label);
            Step_4_Panel.Controls.Add(Component_Type_ComboBox);
            Step_4_Panel.Controls.Add(Profile_Type_Label);
            Step_4_Panel.Controls.Add(Profile_Type_ComboBox);
            Step_4_Panel.Controls.Add(Comments_Label);
            Step_4_Panel.Controls.Add(Comments_TextBox);
            Step_4_Panel.Controls.Add(Char_Count_Label);
        }

        //=======================================================================
        private void InitializeWizard(Boolean Is_FD_Can)
        {
            // Always starts at step 1, in edit mode as well.
            Wizar_Current_Step = 1;

            this.Text = Is_Edit_Mode ? "Edit Profile - Wizard" : "Create New Profile - Wizard";

            // Step 1 - Base profile selection
            Base_Profile_ComboBox.Items.Add("0 - None (New Profile)");
            Int32 SelectedIndex = 0;

            if (Existing_Profiles != null)
            {
                for (Int32 I = 0; I < Existing_Profiles.Count; I = I + 1)
                {
                    // The display text is the ID, then " - " and the type if set, then the make in
                    // parentheses. For example, ID 12 with type Migun and make Abc gives "12 -
                    // Migun (Abc)".
                    Profile_Data_Object Profile = Existing_Profiles[I];
                    // First of all always show Profile ID for better understanding
                    String DisplayText = Profile.Profile_ID.ToString();
                    // Add Profile Type if defined (mandatory field anyways)
                    if (!String.IsNullOrEmpty(Profile.Profile_Type)) DisplayText += " - " + Profile.Profile_Type;
                    // If Profile has defined vehicle category and if it is not empty - also add its make
                    if (Profile.Profile_Vehicle_Category != null && !String.IsNullOrEmpty(Profile.Profile_Vehicle_Category.Make))
                    {
                        DisplayText += " (" + Profile.Profile_Vehicle_Category.Make + ")";
                    }
                    Base_Profile_ComboBox.Items.Add(DisplayText);
                    // Don't forget to check if the base profile is the active profile. If it is
                    // Then we need to mark it as the selected index in the combo box
                    if (Profile.Profile_ID == Current_Active_Profile_ID)
                    {
                        // If several profiles carry the active ID, the last one wins.
                        SelectedIndex = I + 1;
                    }
                }
            }

            // Step 4 - Device types
            Component_Type_ComboBox.Items.Clear();
            // Items are added as the array elements themselves. Step 4 saving and edit-mode
            // matching later cast them back with (Int32).
            if (Is_FD_Can)
            {
                // Initialize combo box with FD Can devices types
                for (Int32 I = 0; I < APP_CONST.FDCAN_DEVICES_IDS_ARRAY.Length; I = I + 1)
                {
                    Component_Type_ComboBox.Items.Add(APP_CONST.FDCAN_DEVICES_IDS_ARRAY[I]);
                }
            }
            else
            {
                // Initialize combo box with Non - FD Can devices types
                for (Int32 I = 0; I < APP_CONST.IDATA_DEVICES_IDS_ARRAY.Length; I = I + 1)
                {
                    Component_Type_ComboBox.Items.Add(APP_CONST.IDATA_DEVICES_IDS_ARRAY[I]);
                }
            }

            // Set only after the items exist. In both modes this preselects the active profile, or
            // None if it was not found.
            Base_Profile_ComboBox.SelectedIndex = SelectedIndex;

            // In edit mode - disable base profile changes (we ALWAYS need to see from what profile current profile was build from if any)
            if (Is_Edit_Mode)
            {
                Base_Profile_ComboBox.Enabled = false;
            }

            //Step 2 - Populate makes
            if (Make_And_Models_List != null)
            {
                // Makes appear in list order with no sorting or removal of duplicates. The search
                // handler rebuilds from this same list.
                foreach (Car_Make_And_Models_Object MakeObj in Make_And_Models_List)
                {
                    Makes_ListBox.Items.Add(MakeObj.Make);
                }
            }

            // If editing - populate old data
            if (Is_Edit_Mode)
            {
                // Runs after the makes are loaded, so the stored make can be found and selected;
                // selecting it in turn loads its models for the model lookup.
                Populate_Wizard_With_Existing_Profile_Data();
            }

            // Shows step 1 and sets the button states and progress width for it.
            Update_GUI_According_To_Current_Wizard_Step();
        }

        //=======================================================================
        private void Populate_Wizard_With_Existing_Profile_Data()
        {
            // Only reached in edit mode, where Profile_To_Edit is non-null.
            if (Profile_To_Edit == null)
                return;

            ///If vehicle category is null - create a new one with defaults
            if (Profile_To_Edit.Profile_Vehicle_Category == null)
            {
                // This category is written into the caller's profile. If the dialog closes without
                // OK, the restore sets the category back to null.
                Profile_To_Edit.Profile_Vehicle_Category = new Vehicle_Category_Object();
                Profile_To_Edit.Profile_Vehicle_Category.From_Year = 2010;
                Profile_To_Edit.Profile_Vehicle_Category.To_Year = 2026;
            }

            /// Select the Make
            if (!String.IsNullOrEmpty(Profile_To_Edit.Profile_Vehicle_Category.Make))
            {
                // Exact, case-sensitive text match. If the stored make is not listed, nothing is
                // selected and step 2 validation will demand a choice.
                for (Int32 I = 0; I < Makes_ListBox.Items.Count; I++)
                {
                    if (Makes_ListBox.Items[I].ToString() == Profile_To_Edit.Profile_Vehicle_Category.Make)
                    {
                        // Setting SelectedIndex raises SelectedIndexChanged. Is_Updating_List is
                        // false here, so Update_Cars_Models_ListBox fills the models list before
                        // the model loop below reads it.
                        Makes_ListBox.SelectedIndex = I;
                        break;
                    }
                }
                // Select the model 
                if (!String.IsNullOrEmpty(Profile_To_Edit.Profile_Vehicle_Category.Model))
                {
                    // Searches the models just loaded for the selected make. If the make was not
                    // found, the list is empty and no model is selected.
                    for (Int32 I = 0; I < Models_ListBox.Items.Count; I = I + 1)
                    {
                        if (Models_ListBox.Items[I].ToString() == Profile_To_Edit.Profile_Vehicle_Category.Model)
                        {
                            Models_ListBox.SelectedIndex = I;
                            break;
                        }
                    }
                }
            }

            // Years
            From_Year_Numeric.Value = Profile_To_Edit.Profile_Vehicle_Category.From_Year;
            // Stored years go straight into Value. NumericUpDown throws for a value outside its
            // 1900 to 2100 range.
            To_Year_Numeric.Value = Profile_To_Edit.Profile_Vehicle_Category.To_Year;

            // ICAN version
            if (!String.IsNullOrEmpty(Profile_To_Edit.Profile_ICAN_Version))
            {
                // An empty stored version leaves the box blank, so step 3 validation will ask for
                // one.
                ICan_Version_TextBox.Text = Profile_To_Edit.Profile_ICAN_Version;
            }

            // Engine type
            if (!String.IsNullOrEmpty(Profile_To_Edit.Profile_Vehicle_Category.Engine_Type))
            {
                // No matching text leaves the engine type unselected, and step 3 validation will
                // then require it.
                for (Int32 I = 0; I < Engine_Type_ComboBox.Items.Count; I = I + 1)
                {
                    if (Engine_Type_ComboBox.Items[I].ToString() == Profile_To_Edit.Profile_Vehicle_Category.Engine_Type)
                    {
                        Engine_Type_ComboBox.SelectedIndex = I;
                        break;
                    }
                }
            }

            // Component type
            for (Int32 I = 0; I < Component_Type_ComboBox.Items.Count; I = I + 1)
            {
                // Unboxes each item as Int32 and compares it with the stored device type ID. If
                // none matches, nothing is selected and step 4 requires a choice.
                if ((Int32)Component_Type_ComboBox.Items[I] == Profile_To_Edit.Profile_Device_Type_ID)
                {
                    Component_Type_ComboBox.SelectedIndex = I;
                    break;
                }
            }

            // Profile type
            if (!String.IsNullOrEmpty(Profile_To_Edit.Profile_Type))
            {
                // Exact text match against the three fixed profile types. An unknown stored type
                // leaves the combo empty.
                for (Int32 I = 0; I < Profile_Type_ComboBox.Items.Count; I = I + 1)
                {
                    if (Profile_Type_ComboBox.Items[I].ToString() == Profile_To_Edit.Profile_Type)
                    {
                        Profile_Type_ComboBox.SelectedIndex = I;
                        break;
                    }
                }
            }

            // Comments
            if (!String.IsNullOrEmpty(Profile_To_Edit.Profile_Comments))
            {
                // Assigning Text raises On_Txt_Comments_Text_Changed, which updates the counter.
                Comments_TextBox.Text = Profile_To_Edit.Profile_Comments;
            }
        }

        //=======================================================================
        private void Update_GUI_According_To_Current_Wizard_Step()
        {
            // Hide all panels
            Step_1_Panel.Visible = false;
            // Every panel is hidden first, so only the one for the current step is visible after
            // the switch.
            Step_2_Panel.Visible = false;
            Step_3_Panel.Visible = false;
            Step_4_Panel.Visible = false;

            // Update Title
            switch (Wizar_Current_Step)
            {
                case 1:
                    Current_Step_Title_Label.Text = "Step 1 of 4 - Base Profile";
                    Step_Info_Label.Text = Is_Edit_Mode ? "Editing existing profile (base profile locked)" : "Select a base profile to copy settings from (optional)";
                    Step_1_Panel.Visible = true;
                    // Back is disabled on step 1 and Next is hidden on step 4, so the counter
                    // stays between 1 and 4.
                    Back_Button.Enabled = false;
                    Next_Button.Visible = true;
                    // Next and Finish occupy the same spot, so only one of them is shown at a
                    // time.
                    Finish_Button.Visible = false;
                    break;

                case 2:
                    Current_Step_Title_Label.Text = "Step 2 of 4 - Make and Model";
                    Step_Info_Label.Text = "Select one make and one model";
                    Step_2_Panel.Visible = true;
                    Back_Button.Enabled = true;
                    Next_Button.Visible = true;
                    Finish_Button.Visible = false;
                    break;

                case 3:
                    Current_Step_Title_Label.Text = "Step 3 of 4 - Years and Version";
                    Step_Info_Label.Text = "Specify year range, ICan version, and engine type";
                    Step_3_Panel.Visible = true;
                    Back_Button.Enabled = true;
                    Next_Button.Visible = true;
                    Finish_Button.Visible = false;
                    break;

                case 4:
                    Current_Step_Title_Label.Text = "Step 4 of 4 - Final Settings";
                    Step_Info_Label.Text = "Complete the profile configuration";
                    Step_4_Panel.Visible = true;
                    Back_Button.Enabled = true;
                    // On the last step Next is replaced by Finish.
                    Next_Button.Visible = false;
                    Finish_Button.Visible = true;
                    break;
            }
            // Update progress bar
            Int32 ProgressWidth = (Int32)(740 * Wizar_Current_Step / 4.0);
            Progress_Panel.Width = ProgressWidth;
            // Changes the bar from its initial dark gray to lime.
            Progress_Panel.BackColor = Color.Lime;
        }

        //=======================================================================
        private Boolean Do_Valodation_On_Current_Step()
        {
            // Called by Next before saving, and by Finish for step 4. On failure it shows a
            // warning, and nothing is saved or advanced.
            switch (Wizar_Current_Step)
            {
                case 1:
                    // Base profile selection is optional - no validation needed
                    return true;

                case 2:
                    // Both selections are required. Filtering can drop a selection, in which case
                    // the user has to pick again.
                    if (Makes_ListBox.SelectedIndex < 0)
                    {
                        MessageBox.Show("Please select a make.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    if (Models_ListBox.SelectedIndex < 0)
                    {
                        MessageBox.Show("Please select a model.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    return true;

                case 3:
                    // Validate years
                    if (To_Year_Numeric.Value < From_Year_Numeric.Value)
                    {
                        // Equal years are allowed. From 2015 with To 2015 passes, while To 2014
                        // fails.
                        MessageBox.Show("'To Year' must be greater than or equal to 'From Year'.",
                                      "IDATA Plus Monitor Error",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Warning);
                        return false;
                    }
                    // Validate ICan version
                    if (!Validate_ICan_Version())
                    {
                        // Validate_ICan_Version shows its own message, so none is shown here.
                        return false;
                    }
                    // Validate engine type selection
                    if (Engine_Type_ComboBox.SelectedIndex < 0)
                    {
                        MessageBox.Show("Please select an Engine Type.",
                                      "IDATA Plus Monitor Error",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Warning);
                        return false;
                    }
                    return true;

                case 4:
                    // Validate component type
                    if (Component_Type_ComboBox.SelectedIndex < 0)
                    {
                        MessageBox.Show("Please select a Component Type.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    // Validate profile type
                    if (Profile_Type_ComboBox.SelectedIndex < 0)
                    {
                        MessageBox.Show("Please select a Profile Type.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    return true;

                default:
                    // Every step from 1 to 4 has its own case, so this branch only covers other
                    // values.
                    return true;
            }
        }

        //=======================================================================
        private void Save_Current_Step_Data()
        {
            // Writes only the current step's controls into New_Profile. It runs after successful
            // validation, so the SelectedItem reads in steps 3 and 4 are non-null.
            switch (Wizar_Current_Step)
            {
                case 1:
                    // Parse base profile ID from combobox ONLY if we are in new profile mode
                    if (!Is_Edit_Mode)
                    {
                        // Index 0 is the None entry and sets the source ID to 0. Other entries are
                        // parsed below.
                        if (Base_Profile_ComboBox.SelectedIndex > 0)
                        {
                            String SelectedText = Base_Profile_ComboBox.SelectedItem.ToString();
                            // Extract profile ID (before the first space)
                            Int32 DashIndex = SelectedText.IndexOf(" ");
                            // For "12 - Migun", the space is at index 2, so the ID is 12. An entry
                            // that is just "12" has no space, IndexOf returns -1, and the source
                            // ID keeps whatever value it already had.
                            if (DashIndex > 0)
                            {
                                String ProfileIDString = SelectedText.Substring(0, DashIndex);
                                // The leading text came from Profile_ID.ToString(), so it parses
                                // back to that ID.
                                New_Profile.Profile_Source_Profile_ID = Int32.Parse(ProfileIDString);
                            }
                        }
                        else
                        {
                            New_Profile.Profile_Source_Profile_ID = 0;
                        }
                    }
                    break;

                case 2:
                    // Make and model
                    if (Makes_ListBox.SelectedIndex >= 0)
                    {
                        // Written on every Next, so going back and choosing again overwrites the
                        // previous choice.
                        New_Profile.Profile_Vehicle_Category.Make = Makes_ListBox.SelectedItem.ToString();
                    }
                    if (Models_ListBox.SelectedIndex >= 0)
                    {
                        New_Profile.Profile_Vehicle_Category.Model = Models_ListBox.SelectedItem.ToString();
                    }
                    break;

                case 3:
                    // Years, version, engine type
                    New_Profile.Profile_Vehicle_Category.From_Year = (Int32)From_Year_Numeric.Value;
                    New_Profile.Profile_Vehicle_Category.To_Year = (Int32)To_Year_Numeric.Value;
                    // Stored as raw text, not as the decimal that Validate_ICan_Version parsed.
                    New_Profile.Profile_ICAN_Version = ICan_Version_TextBox.Text;
                    New_Profile.Profile_Vehicle_Category.Engine_Type = Engine_Type_ComboBox.SelectedItem.ToString();
                    break;

                case 4:
                    // Component type, profile type, comments
                    New_Profile.Profile_Device_Type_ID = (Int32)Component_Type_ComboBox.SelectedItem;
                    New_Profile.Profile_Type = Profile_Type_ComboBox.SelectedItem.ToString();
                    // Comments may be empty; no check applies to them.
                    New_Profile.Profile_Comments = Comments_TextBox.Text;
                    break;
            }
        }

        //=======================================================================
        private void On_Makes_ListBox_Selection_Changed(Object sender, EventArgs e)
        {
            // Ignores selection changes raised while code rebuilds the makes list.
            if (Is_Updating_List) return;
            Update_Cars_Models_ListBox();
        }

        //=======================================================================
        private void Update_Cars_Models_ListBox()
        {
            // Guards the placeholder reset below: On_Txt_Search_Models_Text_Changed returns while
            // the flag is set.
            Is_Updating_List = true;
            // Clear current search text
            Search_Models_TextBox.Text = "Search models...";
            Search_Models_TextBox.ForeColor = Color.Gray;
            Models_ListBox.Items.Clear();

            if (Makes_ListBox.SelectedIndex >= 0)
            {
                String SelectedMake = Makes_ListBox.SelectedItem.ToString();

                if (Make_And_Models_List != null)
                {
                    foreach (Car_Make_And_Models_Object MakeObj in Make_And_Models_List)
                    {
                        // The first exact match wins, and its Models are added in their stored
                        // order.
                        if (MakeObj.Make == SelectedMake)
                        {
                            foreach (String Model in MakeObj.Models)
                            {
                                Models_ListBox.Items.Add(Model);
                            }
                            break;
                        }
                    }
                }
            }

            // Reached on the only exit path, since nothing returns early between setting the flag
            // and this line.
            Is_Updating_List = false;
        }
        
        /// <summary>
        /// Clears the placeholder on focus only when both the placeholder text and the gray color
        /// are present, so real typed text that happens to match is kept.
        /// </summary>
        private void On_Txt_Search_Makes_Enter(Object sender, EventArgs e)
        {
            if (Search_Makes_TextBox.Text == "Search makes..." && Search_Makes_TextBox.ForeColor == Color.Gray)
            {
                Is_Updating_List = true;
                // The flag and the still-gray color each make the TextChanged handler return, so
                // clearing the box does not filter the list.
                Search_Makes_TextBox.Text = "";
                Search_Makes_TextBox.ForeColor = Color.White;
                Is_Updating_List = false;
            }
        }

        /// <summary>
        /// Same placeholder swap as for the makes box, applied to the models box.
        /// </summary>
        private void On_Txt_Search_Models_Enter(Object sender, EventArgs e)
        {
            if (Search_Models_TextBox.Text == "Search models..." && Search_Models_TextBox.ForeColor == Color.Gray)
            {
                Is_Updating_List = true;
                Search_Models_TextBox.Text = "";
                Search_Models_TextBox.ForeColor = Color.White;
                Is_Updating_List = false;
            }
        }

        /// <summary>
        /// Whitespace-only text counts as empty and is replaced by the placeholder. Whitespace text
        /// already meant no filter, so the list shows all makes at this point.
        /// </summary>
        private void On_Txt_Search_Makes_Leave(Object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(Search_Makes_TextBox.Text))
            {
                Is_Updating_List = true;
                Search_Makes_TextBox.Text = "Search makes...";
                Search_Makes_TextBox.ForeColor = Color.Gray;
                Is_Updating_List = false;
            }
        }

        /// <summary>
        /// Restores the models placeholder the same way; the models list already shows every model
        /// of the selected make.
        /// </summary>
        private void On_Txt_Search_Models_Leave(Object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(Search_Models_TextBox.Text))
            {
                Is_Updating_List = true;
                Search_Models_TextBox.Text = "Search models...";
                Search_Models_TextBox.ForeColor = Color.Gray;
                Is_Updating_List = false;
            }
        }

        /// <summary>
        /// Rebuilds the makes list from Make_And_Models_List, keeping makes whose lowercase text
        /// contains the lowercase search text. For example, "bc" keeps "Abcd".
        /// </summary>
        private void On_Txt_Search_Makes_Text_Changed(Object sender, EventArgs e)
        {
            // Gray means the box holds the placeholder, not a filter.
            if (Search_Makes_TextBox.ForeColor == Color.Gray) return;
            if (Is_Updating_List) return;

            String SearchText = Search_Makes_TextBox.Text.ToLower();

            // Preserve current selection if possible
            String CurrentSelection = null;
            // The selection is captured before Items.Clear removes it. It is then restored by text
            // if that make survives the filter.
            if (Makes_ListBox.SelectedIndex >= 0)
            {
                CurrentSelection = Makes_ListBox.SelectedItem.ToString();
            }

            Is_Updating_List = true;
            // BeginUpdate and EndUpdate suppress redrawing during the rebuild, while the flag
            // keeps the selection handler from reloading models on every intermediate change.
            Makes_ListBox.BeginUpdate();
            Makes_ListBox.Items.Clear();

            if (Make_And_Models_List != null)
            {
                foreach (Car_Make_And_Models_Object MakeObj in Make_And_Models_List)
                {
                    // A blank search keeps every make.
                    if (String.IsNullOrWhiteSpace(SearchText) || MakeObj.Make.ToLower().Contains(SearchText))
                    {
                        Int32 Index = Makes_ListBox.Items.Add(MakeObj.Make);
                        // If this was the previously selected item, re-select it
                        if (CurrentSelection != null && MakeObj.Make == CurrentSelection)
                        {
                            // Reselecting raises SelectedIndexChanged, which the flag ignores;
                            // models are reloaded once after the loop instead.
                            Makes_ListBox.SelectedIndex = Index;
                        }
                    }
                }
            }

            Makes_ListBox.EndUpdate();
            Is_Updating_List = false;

            // Update models list if make selection still exists
            if (Makes_ListBox.SelectedIndex >= 0)
            {
                // Reloads models for the kept make, which also resets the model search box and
                // drops any chosen model.
                Update_Cars_Models_ListBox();
            }
        }

        /// <summary>
        /// Filters the models of the selected make with the same lowercase substring rule and
        /// selection-preserving rebuild as the makes filter.
        /// </summary>
        private void On_Txt_Search_Models_Text_Changed(Object sender, EventArgs e)
        {
            if (Search_Models_TextBox.ForeColor == Color.Gray) return;
            if (Is_Updating_List) return;

            String SearchText = Search_Models_TextBox.Text.ToLower();

            // Preserve current selection if possible
            String CurrentSelection = null;
            if (Models_ListBox.SelectedIndex >= 0)
            {
                CurrentSelection = Models_ListBox.SelectedItem.ToString();
            }

            Is_Updating_List = true;
            Models_ListBox.BeginUpdate();
            Models_ListBox.Items.Clear();

            // Models come only from the currently selected make. With no make selected, the list
            // stays empty.
            if (Makes_ListBox.SelectedIndex >= 0)
            {
                String SelectedMake = Makes_ListBox.SelectedItem.ToString();
                foreach (Car_Make_And_Models_Object MakeObj in Make_And_Models_List)
                {
                    if (MakeObj.Make == SelectedMake)
                    {
                        foreach (String Model in MakeObj.Models)
                        {
                            if (String.IsNullOrWhiteSpace(SearchText) || Model.ToLower().Contains(SearchText))
                            {
                                Int32 Index = Models_ListBox.Items.Add(Model);
                                // If this was the previously selected item, re-select it
                                if (CurrentSelection != null && Model == CurrentSelection)
                                {
                                    // Reselects the previously chosen model if it passed the
                                    // filter.
                                    Models_ListBox.SelectedIndex = Index;
                                }
                            }
                        }
                        break;
                    }
                }
            }

            Models_ListBox.EndUpdate();
            Is_Updating_List = false;
        }

        /// <summary>
        /// Counts the characters in the comment box. The count turns orange from 90 and stays gray
        /// below that, so 89 is gray and 90 is orange.
        /// </summary>
        private void On_Txt_Comments_Text_Changed(Object sender, EventArgs e)
        {
            Int32 CharCount = Comments_TextBox.Text.Length;
            Char_Count_Label.Text = CharCount + " / 100 Characters";

            if (CharCount >= 90)
            {
                Char_Count_Label.ForeColor = Color.FromArgb(255, 150, 0);
            }
            else
            {
                Char_Count_Label.ForeColor = Color.FromArgb(150, 150, 150);
            }
        }

        /// <summary>
        /// Validation comes first, so an invalid step is neither saved nor left. Saving precedes
        /// the increment because Save_Current_Step_Data acts on Wizar_Current_Step.
        /// </summary>
        private void On_Button_Next_Click(Object sender, EventArgs e)
        {
            if (!Do_Valodation_On_Current_Step())
            {
                return;
            }
            Save_Current_Step_Data();
            Wizar_Current_Step++;
            Update_GUI_According_To_Current_Wizard_Step();
        }

        //=======================================================================
        private void On_Button_Back_Click(Object sender, EventArgs e)
        {
            // Going back does not save the step being left. Values saved earlier stay in
            // New_Profile until that step is passed with Next again.
            if (Wizar_Current_Step > 1)
            {
                Wizar_Current_Step--;
                Update_GUI_According_To_Current_Wizard_Step();
            }
        }

        //=======================================================================
        private void On_Button_Cancell_Click(Object sender, EventArgs e)
        {
            // Answering No keeps the dialog open with nothing changed.
            if (MessageBox.Show(Is_Edit_Mode ? "Are you sure you want to cancel editing this profile?" : "Are you sure you want to cancel the profile creation?",
                               "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Cancel makes Result_Profile return null. In edit mode, the caller's object gets
                // its earlier values back when the form closes.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        //=======================================================================
        private void On_Button_Finish_Click(Object sender, EventArgs e)
        {
            // Only step 4 is validated and saved here; steps 1 to 3 were saved by Next.
            if (!Do_Valodation_On_Current_Step())
            {
                return;
            }
            // Save last step data
            Save_Current_Step_Data();
            // Show confirmation
            String ConfirmMsg = Is_Edit_Mode ? "Profile changes complete. Update this profile?" : "Profile configuration complete. Create this profile?";
            // If the user answers No, the step 4 values are already in New_Profile but the dialog
            // stays open. In edit mode, a later close without OK restores them.
            if (MessageBox.Show(ConfirmMsg, "IDATA Plus Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // This is the only place DialogResult becomes OK. It makes Result_Profile return
                // New_Profile and makes the restore handler return early.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        //=======================================================================
        private void On_Form_Closed_Restore_Edited_Profile(Object sender, FormClosedEventArgs e)
        {
            // After an OK finish the edits are kept; every other close reverts them.
            if (this.DialogResult == DialogResult.OK) return;
            Profile_To_Edit.Profile_ICAN_Version = Saved_Profile_Values.Profile_ICAN_Version;
            Profile_To_Edit.Profile_Device_Type_ID = Saved_Profile_Values.Profile_Device_Type_ID;
            Profile_To_Edit.Profile_Type = Saved_Profile_Values.Profile_Type;
            Profile_To_Edit.Profile_Comments = Saved_Profile_Values.Profile_Comments;
            // Reattaches the original category object, or null if there was none, dropping any
            // category created while populating.
            Profile_To_Edit.Profile_Vehicle_Category = Saved_Category_Reference;
            if (Saved_Category_Reference != null)
            {
                // Steps 2 and 3 wrote into this same object in place, so its fields are reset from
                // the copy taken in the constructor.
                Saved_Category_Reference.Make = Saved_Profile_Values.Profile_Vehicle_Category.Make;
                Saved_Category_Reference.Model = Saved_Profile_Values.Profile_Vehicle_Category.Model;
                Saved_Category_Reference.From_Year = Saved_Profile_Values.Profile_Vehicle_Category.From_Year;
                Saved_Category_Reference.To_Year = Saved_Profile_Values.Profile_Vehicle_Category.To_Year;
                Saved_Category_Reference.Engine_Type = Saved_Profile_Values.Profile_Vehicle_Category.Engine_Type;
            }
        }

        //=======================================================================
        private Boolean Validate_ICan_Version()
        {
            // Blank or whitespace-only input is rejected before parsing.
            if (String.IsNullOrWhiteSpace(ICan_Version_TextBox.Text))
            {
                MessageBox.Show("Please enter ICan Minimal Version.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            try
            {
                // Parsed only to check the format under the current culture, and the result is
                // discarded. Text such as "abc" throws and is reported below.
                Convert.ToDecimal(ICan_Version_TextBox.Text);
            }
            catch
            {
                MessageBox.Show("Must Have A Valid ICan Version.", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        //=======================================================================
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container when disposing, then lets Form dispose its own
            // resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //=======================================================================
        private void InitializeComponent()
        {
            Current_Step_Title_Label = new Label();
            Step_Info_Label = new Label();
            Progress_Panel = new Panel();
            Step_1_Panel = new Panel();
            Step_2_Panel = new Panel();
            Step_3_Panel = new Panel();
            Step_4_Panel = new Panel();
            Cancel_Button = new Button();
            Back_Button = new Button();
            Next_Button = new Button();
            Finish_Button = new Button();
            SuspendLayout();
            // 
            // Current_Step_Title_Label
            // 
            Current_Step_Title_Label.Font = new Font("Segoe UI", 16F, FontStyle.Bold);
            Current_Step_Title_Label.ForeColor = Color.White;
            Current_Step_Title_Label.Location = new Point(32, 23);
            Current_Step_Title_Label.Name = "Current_Step_Title_Label";
            Current_Step_Title_Label.Size = new Size(740, 30);
            Current_Step_Title_Label.TabIndex = 11;
            Current_Step_Title_Label.Text = "Step 1 of 4";
            // 
            // Step_Info_Label
            // 
            Step_Info_Label.Font = new Font("Segoe UI", 11F);
            Step_Info_Label.ForeColor = Color.FromArgb(200, 200, 200);
            Step_Info_Label.Location = new Point(32, 58);
            Step_Info_Label.Name = "Step_Info_Label";
            Step_Info_Label.Size = new Size(740, 25);
            Step_Info_Label.TabIndex = 12;
            Step_Info_Label.Text = "Select base profile (optional)";
            // 
            // Progress_Panel
            // 
            Progress_Panel.BackColor = Color.FromArgb(63, 63, 70);
            Progress_Panel.Location = new Point(32, 93);
            Progress_Panel.Name = "Progress_Panel";
            Progress_Panel.Size = new Size(740, 10);
            Progress_Panel.TabIndex = 13;
            // 
            // Step_1_Panel
            // 
            Step_1_Panel.Location = new Point(12, 3);
            Step_1_Panel.Name = "Step_1_Panel";
            Step_1_Panel.Size = new Size(200, 100);
            Step_1_Panel.TabIndex = 14;
            // 
            // Step_2_Panel
            // 
            Step_2_Panel.Location = new Point(12, 3);
            Step_2_Panel.Name = "Step_2_Panel";
            Step_2_Panel.Size = new Size(200, 100);
            Step_2_Panel.TabIndex = 15;
            // 
            // Step_3_Panel
            // 
            Step_3_Panel.Location = new Point(12, 3);
            Step_3_Panel.Name = "Step_3_Panel";
            Step_3_Panel.Size = new Size(200, 100);
            Step_3_Panel.TabIndex = 16;
            // 
            // Step_4_Panel
            // 
            Step_4_Panel.Location = new Point(12, 3);
            Step_4_Panel.Name = "Step_4_Panel";
            Step_4_Panel.Size = new Size(200, 100);
            Step_4_Panel.TabIndex = 17;
            // 
            // Cancel_Button
            // 
            Cancel_Button.BackColor = Color.FromArgb(63, 63, 70);
            Cancel_Button.Cursor = Cursors.Hand;
            Cancel_Button.FlatAppearance.BorderSize = 0;
            Cancel_Button.FlatStyle = FlatStyle.Flat;
            Cancel_Button.Font = new Font("Segoe UI", 10F);
            Cancel_Button.ForeColor = Color.White;
            Cancel_Button.Location = new Point(482, 523);
            Cancel_Button.Name = "Cancel_Button";
            Cancel_Button.Size = new Size(90, 35);
            Cancel_Button.TabIndex = 18;
            Cancel_Button.Text = "Cancel";
            Cancel_Button.UseVisualStyleBackColor = false;
            Cancel_Button.Click += On_Button_Cancell_Click;
            // 
            // Back_Button
            // 
            Back_Button.BackColor = Color.FromArgb(63, 63, 70);
            Back_Button.Cursor = Cursors.Hand;
            Back_Button.Enabled = false;
            Back_Button.FlatAppearance.BorderSize = 0;
            Back_Button.FlatStyle = FlatStyle.Flat;
            Back_Button.Font = new Font("Segoe UI", 10F);
            Back_Button.ForeColor = Color.White;
            Back_Button.Location = new Point(582, 523);
            Back_Button.Name = "Back_Button";
            Back_Button.Size = new Size(90, 35);
            Back_Button.TabIndex = 19;
            Back_Button.Text = "< Back";
            Back_Button.UseVisualStyleBackColor = false;
            Back_Button.Click += On_Button_Back_Click;
            // 
            // Next_Button
            // 
            Next_Button.BackColor = Color.FromArgb(0, 122, 204);
            Next_Button.Cursor = Cursors.Hand;
            Next_Button.FlatAppearance.BorderSize = 0;
            Next_Button.FlatStyle = FlatStyle.Flat;
            Next_Button.Font = new Font("Segoe UI", 10F);
            Next_Button.ForeColor = Color.White;
            Next_Button.Location = new Point(682, 523);
            Next_Button.Name = "Next_Button";
            Next_Button.Size = new Size(90, 35);
            Next_Button.TabIndex = 20;
            Next_Button.Text = "Next >";
            Next_Button.UseVisualStyleBackColor = false;
            Next_Button.Click += On_Button_Next_Click;
            // 
            // Finish_Button
            // 
            Finish_Button.BackColor = Color.FromArgb(0, 122, 204);
            Finish_Button.Cursor = Cursors.Hand;
            Finish_Button.FlatAppearance.BorderSize = 0;
            Finish_Button.FlatStyle = FlatStyle.Flat;
            Finish_Button.Font = new Font("Segoe UI", 10F);
            Finish_Button.ForeColor = Color.White;
            Finish_Button.Location = new Point(682, 523);
            Finish_Button.Name = "Finish_Button";
            Finish_Button.Size = new Size(90, 35);
            Finish_Button.TabIndex = 21;
            Finish_Button.Text = "Finish";
            Finish_Button.UseVisualStyleBackColor = false;
            Finish_Button.Visible = false;
            Finish_Button.Click += On_Button_Finish_Click;
            // 
            // Profile_Wizard_Dlg
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(45, 45, 48);
            ClientSize = new Size(784, 561);
            Controls.Add(Current_Step_Title_Label);
            Controls.Add(Step_Info_Label);
            Controls.Add(Progress_Panel);
            Controls.Add(Step_1_Panel);
            Controls.Add(Step_2_Panel);
            Controls.Add(Step_3_Panel);
            Controls.Add(Step_4_Panel);
            Controls.Add(Cancel_Button);
            Controls.Add(Back_Button);
            Controls.Add(Next_Button);
            Controls.Add(Finish_Button);
            Name = "ProfileWizard";
            StartPosition = FormStartPosition.CenterParent;
            Text = "ProfileWizard";
            ResumeLayout(false);
        }

    }
}
