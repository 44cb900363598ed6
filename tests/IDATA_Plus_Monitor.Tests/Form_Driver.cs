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
                    // A file dialog shows the same form each time, so once hidden it can be
                    // answered again, even when it comes back before the next tick.
                    Dialog.VisibleChanged -= Forget_Hidden_Dialog;
                    Dialog.VisibleChanged += Forget_Hidden_Dialog;
                    FieldInfo Message = Dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Shown_Dialogs.Add(Message != null ? (string)Message.GetValue(Dialog) : Dialog.Text);
                    // Mono's finalizer of a dialog the program never disposes lays out the dialog's
                    // owner, disposed long before, and that breaks the test run at its end.
                    GC.SuppressFinalize(Dialog);
                    (Dialog_Handlers.Count > 0 ? Dialog_Handlers.Dequeue() : Answer(DialogResult.OK))(Dialog);
                }
            }
        }

        private static void Forget_Hidden_Dialog(object sender, EventArgs e)
        {
            if (!((Form)sender).Visible)
            {
                Handled_Dialogs.Remove((Form)sender);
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
        /// Ticks or clears a check box cell as a user's click does: the cell's editing value
        /// changes and the grid is told the cell is dirty, then the edit ends.
        /// </summary>
        public static void Check_Cell(DataGridView Grid, int Column, int Row, bool Value)
        {
            Grid.CurrentCell = Grid[Column, Row];
            Grid.BeginEdit(true);
            ((IDataGridViewEditingCell)Grid.CurrentCell).EditingCellFormattedValue = Value;
            Grid.NotifyCurrentCellDirty(true);
            Grid.EndEdit();
            Pump(10);
        }

        /// <summary>
        /// Pumps the message loop until the condition holds or the time runs out; returns it.
        /// </summary>
        public static bool Pump_Until(Func<bool> Condition, int Seconds = 30)
        {
            DateTime End = DateTime.Now.AddSeconds(Seconds);
            while (!Condition() && DateTime.Now < End)
            {
                Pump(20);
            }
            return Condition();
        }

        /// <summary>
        /// Picks the port in the COM combo, clicks Connect and waits until the unit's version
        /// reply has made the window connected.
        /// </summary>
        public static string Connect(Main_Form_Dlg Form, string Port_Name)
        {
            Get<ToolStripComboBox>(Form, "ComComboBox").SelectedItem = Port_Name;
            string Text = Until_Next_Box(Get<Button>(Form, "ConnectButton").PerformClick);
            Pump_Until(() => Get<int>(Form, "Device_Connection_Status") == 1);
            return Text;
        }

        /// <summary>
        /// Starts a job by a click, answers its questions in turn and waits for the message box
        /// that follows them (the one that ends a unit job); returns that box's text.
        /// </summary>
        public static string Until_Next_Box(Action Click, params Action<Form>[] Answers)
        {
            int Count = Shown_Dialogs.Count + Answers.Length;
            On_Next_Dialogs(Answers);
            Click();
            Pump_Until(() => Shown_Dialogs.Count > Count);
            Pump(100);
            return Shown_Dialogs.Count > Count ? Shown_Dialogs[Count] : "";
        }

        /// <summary>
        /// Raises an event a control offers no public way to raise (a grid cell double-click, a
        /// list box double-click, a key release) through the control's own protected On... method.
        /// </summary>
        public static void Raise(Control Target, string On_Method, EventArgs Args)
        {
            Target.GetType().GetMethod(On_Method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { Args.GetType() }, null).Invoke(Target, new object[] { Args });
            Pump(10);
        }

        /// <summary>
        /// Brings to the front the tab pages that hold a control, as a user does before clicking it.
        /// </summary>
        public static void Show_Page_Of(Control Item)
        {
            for (Control Parent = Item.Parent; Parent != null; Parent = Parent.Parent)
            {
                if (Parent is TabPage Page)
                {
                    ((TabControl)Page.Parent).SelectedTab = Page;
                }
            }
            Pump(10);
        }

        /// <summary>
        /// Clicks a button as a user does: first brings up the tab pages it sits on.
        /// </summary>
        public static void Click(Button Target)
        {
            Show_Page_Of(Target);
            Target.PerformClick();
        }
    }
}
