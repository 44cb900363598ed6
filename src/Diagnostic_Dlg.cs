using System;
using System.Windows.Forms;

namespace IDATA_Plus_Monitor
{
    /// <summary>
    /// Shows the first four bytes of the unit's diagnostic reply (message 411), each in hex and
    /// as its eight bits.
    /// </summary>
    public partial class Diagnostic_Dlg : Form
    {
        public Diagnostic_Dlg(byte Diagnostic_Byte_1, byte Diagnostic_Byte_2, byte Diagnostic_Byte_3, byte Diagnostic_Byte_4)
        {
            InitializeComponent();

            byte[] Diagnostic_Bytes = { Diagnostic_Byte_1, Diagnostic_Byte_2, Diagnostic_Byte_3, Diagnostic_Byte_4 };
            for (int i = 0; i < Diagnostic_Bytes.Length; i++)
            {
                Diagnostic_Grid.Rows.Add("Byte " + (i + 1).ToString(), "0x" + Diagnostic_Bytes[i].ToString("X2"), Convert.ToString(Diagnostic_Bytes[i], 2).PadLeft(8, '0'));
            }
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
