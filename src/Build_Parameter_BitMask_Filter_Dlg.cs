/*
 * Lets the user edit a 16-bit mask and a 16-bit value as two rows of check boxes, one box per bit,
 * and shows both as four-digit hex. The constructor builds the boxes from the starting values.
 * Every box change recomputes both results through Update_Results. OK and Cancel only set
 * DialogResult and close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IDATA_Plus_Monitor
{
    /// <summary>
    /// Builds a parameter's 16-bit filter mask and filter value bit by bit (bit 15 on the left).
    /// OK closes with DialogResult.OK and leaves the results in Result_Bit_Mask and Result_Value.
    /// </summary>
    public partial class Build_Parameter_BitMask_Filter_Dlg : Form
    {
        public ushort Result_Bit_Mask { get; private set; }
        public ushort Result_Value { get; private set; }

        private readonly CheckBox[] Mask_Bits_CheckBoxes = new CheckBox[16];
        private readonly CheckBox[] Value_Bits_CheckBoxes = new CheckBox[16];

        public Build_Parameter_BitMask_Filter_Dlg(ushort Bit_Mask, ushort Value)
        {
            InitializeComponent();

            Result_Bit_Mask = Bit_Mask;
            Result_Value = Value;

            for (int Bit = 0; Bit < 16; Bit++)
            {
                // Column X puts bit 15 leftmost: bit 15 sits at 80 and bit 0 at 80 + 15 * 26 =
                // 470, so neighbouring bits are 26 pixels apart.
                int X = 80 + (15 - Bit) * 26;
                Controls.Add(new Label() { Text = Bit.ToString(), ForeColor = Color.White, Location = new Point(X, 12), Size = new Size(24, 13) });
                Mask_Bits_CheckBoxes[Bit] = Add_Bit_CheckBox(X, 34, (Bit_Mask & (1 << Bit)) != 0);
                Value_Bits_CheckBoxes[Bit] = Add_Bit_CheckBox(X, 64, (Value & (1 << Bit)) != 0);
            }
            Update_Results();
        }

        private CheckBox Add_Bit_CheckBox(int X, int Y, bool Is_Checked)
        {
            CheckBox Bit_CheckBox = new CheckBox() { Location = new Point(X, Y), Size = new Size(20, 20), Checked = Is_Checked };
            Bit_CheckBox.CheckedChanged += (s, e) => Update_Results();
            Controls.Add(Bit_CheckBox);
            return Bit_CheckBox;
        }

        /// <summary>
        /// Rebuilds both results from all the boxes rather than toggling single bits; with boxes 0
        /// and 4 ticked, the mask becomes 0x0011 and its text box shows 0011.
        /// </summary>
        private void Update_Results()
        {
            ushort Mask = 0;
            ushort Value = 0;
            for (int Bit = 0; Bit < 16; Bit++)
            {
                if (Mask_Bits_CheckBoxes[Bit] != null && Mask_Bits_CheckBoxes[Bit].Checked) Mask |= (ushort)(1 << Bit);
                if (Value_Bits_CheckBoxes[Bit] != null && Value_Bits_CheckBoxes[Bit].Checked) Value |= (ushort)(1 << Bit);
            }
            Result_Bit_Mask = Mask;
            Result_Value = Value;
            Mask_Result_TextBox.Text = Mask.ToString("X4");
            Value_Result_TextBox.Text = Value.ToString("X4");
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Cancell_Button_Click(object sender, EventArgs e)
        {
            // The results keep the edited values even on Cancel, so callers should read them only
            // after DialogResult.OK.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
