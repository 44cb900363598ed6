/*
 * Starts the Windows Forms application: enables visual styles and GDI+ text rendering, then runs
 * Main_Form_Dlg.
 */
using System;
using System.Windows.Forms;

namespace IDATA_Plus_Monitor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main_Form_Dlg());
        }
    }
}
