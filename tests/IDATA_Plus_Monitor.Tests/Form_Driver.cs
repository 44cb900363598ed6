using System;
using System.Collections.Generic;
using System.Linq;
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
            Type Owner_Type = Owner.GetType();
            while (Owner_Type.GetField(Field_Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
            {
                Owner_Type = Owner_Type.BaseType;
            }
            return (T)Owner_Type.GetField(Field_Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Owner);
        }

        public static Main_Form_Dlg Open_Main_Form()
        {
            Main_Form_Dlg Form = new Main_Form_Dlg();
            Form.Show();
            Pump();
            return Form;
        }

        /// <summary>
        /// Types a value into a grid cell as a user does: selects it, edits and leaves the cell.
        /// </summary>
        public static void Edit_Cell(DataGridView Grid, int Column, int Row, object Value)
        {
            Grid.CurrentCell = Grid[Column, Row];
            Grid.BeginEdit(true);
            if (Grid.EditingControl is DataGridViewComboBoxEditingControl Combo)
            {
                Combo.SelectedItem = Value;
            }
            else if (Grid.EditingControl != null)
            {
                Grid.EditingControl.Text = Convert.ToString(Value);
            }
            else
            {
                Grid.CurrentCell.Value = Value;
            }
            Grid.NotifyCurrentCellDirty(true);
            Grid.EndEdit();
            Pump(10);
        }

        /// <summary>
        /// Texts of the modal dialogs and message boxes shown so far (a message box's message, or
        /// a dialog's title).
        /// </summary>
        public static readonly List<string> Shown_Dialogs = new List<string>();
        private static readonly Queue<Action<Form>> Dialog_Handlers = new Queue<Action<Form>>();
        private static readonly HashSet<Form> Handled_Dialogs = new HashSet<Form>();
        private static Timer Dialog_Timer;

        /// <summary>
        /// Answers the next modal dialogs in turn with the given handlers; one that comes with no
        /// handler left is answered OK.
        /// </summary>
        public static void On_Next_Dialogs(params Action<Form>[] Handlers)
        {
            foreach (Action<Form> Handler in Handlers)
            {
                Dialog_Handlers.Enqueue(Handler);
            }
            if (Dialog_Timer == null)
            {
                Dialog_Timer = new Timer() { Interval = 20 };
                Dialog_Timer.Tick += On_Dialog_Timer_Tick;
                Dialog_Timer.Start();
            }
        }

        public static Action<Form> Answer(DialogResult Result)
        {
            return Dialog => Dialog.DialogResult = Result;
        }

        /// <summary>
        /// Answers a file dialog by typing the path into its file name box and clicking Open or
        /// Save (Mono's file dialog).
        /// </summary>
        public static Action<Form> Choose_File(string Path)
        {
            return Dialog =>
            {
                object File_Dialog = Get<object>(Dialog, "owner");
                Get<ComboBox>(File_Dialog, "fileNameComboBox").Text = Path;
                Get<Button>(File_Dialog, "openSaveButton").PerformClick();
            };
        }

        private static void On_Dialog_Timer_Tick(object sender, EventArgs e)
        {
            foreach (Form Dialog in new List<Form>(Application.OpenForms.Cast<Form>()))
            {
                if (Dialog.Modal && Dialog.Visible && Handled_Dialogs.Add(Dialog))
                {
                    FieldInfo Message = Dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Shown_Dialogs.Add(Message != null ? (string)Message.GetValue(Dialog) : Dialog.Text);
                    (Dialog_Handlers.Count > 0 ? Dialog_Handlers.Dequeue() : Answer(DialogResult.OK))(Dialog);
                }
            }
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

        /// <summary>
        /// Pumps the message loop until the condition holds; throws after the timeout.
        /// </summary>
        public static void Pump_Until(Func<bool> Condition, int Timeout_Milliseconds = 30000)
        {
            DateTime End = DateTime.Now.AddMilliseconds(Timeout_Milliseconds);
            while (!Condition())
            {
                if (DateTime.Now > End)
                {
                    throw new TimeoutException("Condition not met; dialogs shown: " + string.Join(" | ", Shown_Dialogs));
                }
                Pump(10);
            }
        }
    }
}
