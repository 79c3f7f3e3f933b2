/*
 * Starts the real application and checks what its first window shows, then checks that the About
 * menu item opens a single dialog. The first test arms a Windows Forms timer before invoking the
 * entry point. The entry point blocks in the message loop, so the timer tick is where the window
 * is read and then closed, and the asserts run only after that. The second test registers its
 * dialog handler with Then before clicking.
 */
using System.Linq;
using System.Windows.Forms;
using MetaNote.Controls;
using Xunit;

namespace MetaNote.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsOneUntitledTabAndTheMetaButton()
        {
            Editor.NewUser();
            Editor.ForgetSettings();
            string title = null, tabs = null, toolbar = null;
            bool holdsTextBox = false;
            // Armed before the entry point is invoked, because that call does not return until the
            // form closes.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                // Stopped first so the handler runs only once.
                timer.Stop();
                MainForm form = Application.OpenForms.OfType<MainForm>().Single();
                TabControl tabControl = (TabControl)form.Controls["tabControl"];
                title = form.Text;
                tabs = string.Join("|", tabControl.TabPages.Cast<TabPage>().Select(p => p.Text));
                holdsTextBox = tabControl.SelectedTab.Controls[0] is SimpleTextBox;
                toolbar = string.Join("|", ((ToolStrip)form.Controls["mainToolStrip"]).Items.Cast<ToolStripItem>().Select(i => i.Text));
                // Closing the main form ends the message loop, which lets the entry point return.
                form.Close();
            };
            timer.Start();
            typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);

            Assert.Equal("MetaNote - (untitled[1])", title);
            Assert.Equal("(untitled[1])", tabs);
            Assert.True(holdsTextBox);
            Assert.Equal("Meta", toolbar);
        }

        [Fact]
        public void AboutShowsTheFeatureNeedsYouDialog()
        {
            using (Editor editor = Editor.Start())
            {
                string line = null;
                // Registered before the click so the handler is already in place when the dialog
                // appears.
                editor.Then(dialog =>
                {
                    line = Editor.All<Label>(dialog).Single().Text;
                    Editor.All<Button>(dialog).Single(b => b.Text == "OK").PerformClick();
                });
                editor.Click("aboutToolStripMenuItem");

                Assert.Equal(new[] { "MetaNote - this feature needs you" }, editor.Seen);
                Assert.Contains("show 'about' screen", line);
                // The main window must still be open after OK dismisses the dialog.
                Assert.False(editor.Form.IsDisposed);
            }
        }
    }
}
