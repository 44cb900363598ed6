/*
 * Fills a read-only grid with one row per parameter and hands the picked row back through
 * properties after the dialog closes. The constructor writes each ID as hex text, and OK or a
 * double-click parses that text back into a ushort. Cancel resets the chosen ID and name to their
 * empty values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IDATA_Plus_Monitor
{
    /// <summary>
    /// Lists the parameters (ID in hex and name) so that the user picks one. Like
    /// Build_Header_ID_Dlg, the dialog closes with DialogResult.Cancel either way, and the caller
    /// reads User_Click_On_Approve_Button; Choosen_Param_ID is 65535 when nothing was chosen.
    /// </summary>
    public partial class Show_Simple_Params_Dlg : Form
    {
        public bool User_Click_On_Approve_Button { get; private set; }
        public ushort Choosen_Param_ID { get; private set; }
        public string Choosen_Param_Name { get; private set; }

        public Show_Simple_Params_Dlg(List<CAN_Engine_Parameter_Base_Object> Params_List)
        {
            InitializeComponent();

            User_Click_On_Approve_Button = false;
            Choosen_Param_ID = 65535;
            Choosen_Param_Name = "";

            if (Params_List != null)
            {
                foreach (CAN_Engine_Parameter_Base_Object Param in Params_List)
                {
                    if (Param != null)
                    {
                        // Null entries are skipped. IDs are written in hex without a prefix, so
                        // 0x3C3E shows as "3C3E".
                        Params_Grid.Rows.Add(Param.Parameter_ID.ToString("X"), Param.Parameter_Name);
                    }
                }
            }
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the list was empty or null, so nothing can be chosen.
            if (Params_Grid.CurrentRow == null)
            {
                MessageBox.Show("You must Choose a Parameter", "IDATA Plus Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reads the hex text from the constructor back in base 16, so "3C3E" becomes 15422.
            Choosen_Param_ID = Convert.ToUInt16((string)Params_Grid.CurrentRow.Cells[0].Value, 16);
            Choosen_Param_Name = (string)Params_Grid.CurrentRow.Cells[1].Value;
            User_Click_On_Approve_Button = true;
            Close();
        }

        private void Cancell_Button_Click(object sender, EventArgs e)
        {
            Choosen_Param_ID = 65535;
            Choosen_Param_Name = "";
            User_Click_On_Approve_Button = false;
            Close();
        }

        private void Params_Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so double-clicking a header chooses nothing.
            if (e.RowIndex >= 0)
            {
                OK_Button_Click(sender, e);
            }
        }
    }
}
