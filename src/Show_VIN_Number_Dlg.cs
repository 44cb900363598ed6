using System;
using System.Windows.Forms;

namespace IDATA_Plus_Monitor
{
    /// <summary>
    /// Shows the VIN that the unit read from the car, in a box the user can copy from.
    /// </summary>
    public partial class Show_VIN_Number_Dlg : Form
    {
        public Show_VIN_Number_Dlg(string VIN_Number)
        {
            InitializeComponent();
            VIN_Number_TextBox.Text = VIN_Number;
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
