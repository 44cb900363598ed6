namespace IDATA_Plus_Monitor
{
    public partial class Main_Form_Dlg
    {
        private void InitializeComponent()
        {
        }
    }
}
