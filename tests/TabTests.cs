/*
 * Closes tabs with middle clicks through the Editor helper, then checks the remaining tab names,
 * the selection, the current text box and the window title. A second test checks the save prompt
 * shown for a changed document. MiddleClick aims at a tab's centre. TabTexts joins the tab
 * captions with "|" so each assert compares a single string.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MetaNote.Tests
{
    public class TabTests
    {
        internal static void MiddleClick(Editor editor, int tab)
        {
            // The click lands at the centre of the tab's rectangle; for X=10 and Width=80, x is
            // 10+40=50.
            Rectangle r = editor.Tabs.GetTabRect(tab);
            Editor.Raise(editor.Tabs, "OnMouseClick", new MouseEventArgs(MouseButtons.Middle, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0));
        }

        private static string TabTexts(Editor editor)
        {
            return string.Join("|", editor.Tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
        }

        [Fact]
        public void MiddleClickClosesTheClickedTabAndTheShownTabBecomesCurrent()
        {
            using (Editor editor = Editor.Start())
            {
                editor.Click("newToolStripMenuItem");
                editor.Click("newToolStripMenuItem");
                editor.Tabs.SelectedIndex = 1;
                // Processes pending messages so the selection change has been handled before
                // Current is read.
                Application.DoEvents();
                Assert.Equal("(untitled[2])", editor.Current.TabName);

                // Index 1 is (untitled[2]). Closing it leaves [1] and [3], so the numbers are not
                // reused.
                MiddleClick(editor, 1);

                Assert.Equal("(untitled[1])|(untitled[3])", TabTexts(editor));
                Assert.True(editor.Tabs.SelectedTab.Visible);
                Assert.Same(editor.TextBox, editor.Current.CurrentTextBox);
                Assert.Equal("MetaNote - " + editor.Tabs.SelectedTab.Text, editor.Form.Text);

                // After the removal, index 1 is (untitled[3]). Closing it leaves only [1], and the
                // title follows.
                editor.Tabs.SelectedIndex = 1;
                editor.TextBox.Focus();
                MiddleClick(editor, 1);

                Assert.Equal("(untitled[1])", TabTexts(editor));
                Assert.Equal("MetaNote - (untitled[1])", editor.Form.Text);
            }
        }

        [Fact]
        public void CancelKeepsAChangedDocumentOpen()
        {
            using (Editor editor = Editor.Start())
            {
                editor.Click("newToolStripMenuItem");
                // Changing the text marks the document as changed, which shows as " *" in its tab
                // caption.
                editor.TextBox.Text = "changed";
                // Queues a Cancel answer before the click that raises the save prompt.
                editor.Then(Editor.Press(DialogResult.Cancel));

                MiddleClick(editor, 1);

                Assert.Equal("Save your work (untitled[2]) * ?", editor.Seen.Single());
                Assert.Equal("(untitled[1])|(untitled[2]) *", TabTexts(editor));
            }
        }
    }
}
