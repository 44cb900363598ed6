using System;
using System.Windows.Forms;

namespace IDATA_Plus_Monitor
{
    /// <summary>
    /// Modeless progress window shown while a server operation runs in the background worker.
    /// Only the UI thread touches it. The worker cannot be stopped, so Cancel only hides the
    /// window; the operation finishes and closes it as usual.
    /// </summary>
    public partial class Progress_Dlg : Form
    {
        public Progress_Dlg()
        {
            InitializeComponent();
        }

        public void SetMessage(string Message)
        {
            Message_Label.Text = Message;
        }

        public void SetProgress(int Percentage)
        {
            Operation_Progress_Bar.Value = Math.Max(Operation_Progress_Bar.Minimum, Math.Min(Percentage, Operation_Progress_Bar.Maximum));
        }

        public void SetIndeterminate(bool Is_Indeterminate)
        {
            Operation_Progress_Bar.Style = Is_Indeterminate ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
        }

        public void ShowCancelButton(bool Show)
        {
            Cancell_Button.Visible = Show;
        }

        private void Cancell_Button_Click(object sender, EventArgs e)
        {
            Hide();
        }
    }
}
