/*
 * Opens the main window through Form_Driver and checks its layout: ten tabs in the split
 * container's right panel, the File menu, the side panel's connect button and the starting status.
 * A second test answers the About box through a queued dialog handler, then exits and pumps
 * messages so the close takes effect.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IDATA_Plus_Monitor.Tests
{
    public class Main_Window_Tests
    {
        [Fact]
        public void Opens_With_Its_Pages_Menus_And_Side_Panel()
        {
            // The using block disposes the window even if an assertion fails.
            using (Main_Form_Dlg Form = Form_Driver.Open_Main_Form())
            {
                TabControl Tabs = Form_Driver.Get<TabControl>(Form, "tabControl1");
                Assert.Equal(10, Tabs.TabPages.Count);
                Assert.Contains(Form_Driver.Get<TabPage>(Form, "Page_Profiles"), Tabs.TabPages.Cast<TabPage>());
                Assert.True(Form_Driver.Get<DataGridView>(Form, "Parameters_Grid").Visible);

                MenuStrip Menu = Form_Driver.Get<MenuStrip>(Form, "mainMenu");
                ToolStripMenuItem File_Menu = Form_Driver.Get<ToolStripMenuItem>(Form, "fileToolStripMenuItem1");
                Assert.Same(Menu, File_Menu.Owner);
                Assert.Equal(10, File_Menu.DropDownItems.Count);

                SplitContainer Split = Form_Driver.Get<SplitContainer>(Form, "splitContainer1");
                // The tabs sit in the right-hand panel and the connect button in the left, so both
                // are checked by Parent.
                Assert.Same(Split.Panel2, Tabs.Parent);
                Assert.Same(Split.Panel1, Form_Driver.Get<Button>(Form, "ConnectButton").Parent);
                Assert.Equal("The Unit Is Disconnected", Form_Driver.Get<ToolStripStatusLabel>(Form, "Status_Label").Text);
                Assert.Equal(0, Form_Driver.Get<CancelableComboBox>(Form, "Device_Type_ComboBox").SelectedIndex);
            }
        }
    
        [Fact]
        public void About_Shows_Its_Box_And_Exit_Closes_The_Window()
        {
            Main_Form_Dlg Form = Form_Driver.Open_Main_Form();
            // The handler is queued before the click, because the About box is modal and must be
            // answered as it opens.
            Form_Driver.On_Next_Dialogs(Form_Driver.Answer(DialogResult.OK));
            Form_Driver.Get<ToolStripMenuItem>(Form, "aboutToolStripMenuItem").PerformClick();
            Assert.Contains("Minor Version Number :  02", Form_Driver.Shown_Dialogs.Last());

            Form_Driver.Get<ToolStripMenuItem>(Form, "exitToolStripMenuItem").PerformClick();
            // Pumping lets the close queued by Exit run; the window may end disposed or only
            // hidden, and either passes.
            Form_Driver.Pump();
            Assert.True(Form.IsDisposed || !Form.Visible);
        }
    }
}
