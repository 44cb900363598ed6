using System;
using System.Reflection;
using System.Windows.Forms;

namespace IDATA_Plus_Monitor.Tests
{
    /// <summary>
    /// Drives the program's forms as a user does: reaches their controls by field name, clicks and
    /// pumps the message loop.
    /// </summary>
    public static class Form_Driver
    {
        public static T Get<T>(object Owner, string Field_Name)
        {
            return (T)Owner.GetType().GetField(Field_Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Owner);
        }

        public static Main_Form_Dlg Open_Main_Form()
        {
            Main_Form_Dlg Form = new Main_Form_Dlg();
            Form.Show();
            Pump();
            return Form;
        }

        public static void Pump(int Milliseconds = 50)
        {
            DateTime End = DateTime.Now.AddMilliseconds(Milliseconds);
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
            while (DateTime.Now < End);
        }
    }
}
