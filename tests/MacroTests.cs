using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MetaNote.Controls;
using Xunit;

namespace MetaNote.Tests
{
    public class MacroTests
    {
        private const string Upper = "txt.SelectedText = txt.SelectedText.upper()";

        private static CodeEditPanel Panel(Editor editor)
        {
            return editor.Tabs.SelectedTab.Controls.OfType<CodeEditPanel>().Single();
        }

        private static Button PanelButton(Editor editor, string text)
        {
            return Editor.All<Button>(Panel(editor)).Single(b => b.Text == text);
        }

        private static void SaveMacro(Editor editor, string title)
        {
            Editor.All<TextBox>(Panel(editor)).Single().Text = title;
            PanelButton(editor, "Save").PerformClick();
        }

        private static ToolStripItem ToolbarButton(Editor editor, string text)
        {
            return editor.Get<ToolStrip>("mainToolStrip").Items.Cast<ToolStripItem>().Single(i => i.Text == text);
        }

        private static void MouseDown(ToolStripItem item, MouseButtons button)
        {
            Editor.Raise(item, "OnMouseDown", new MouseEventArgs(button, 1, 0, 0, 0));
        }

        /// <summary>Runs the macro on a new document "hello world" with "world" selected.</summary>
        private static string RunOnHelloWorld(Editor editor, ToolStripItem macro)
        {
            editor.Click("newToolStripMenuItem");
            editor.TextBox.Text = "hello world";
            editor.TextBox.Select(6, 5);
            macro.PerformClick();
            return editor.TextBox.Text;
        }

        [Fact]
        public void ToolbarMacroIsAddedSavedAndRun()
        {
            using (Editor editor = Editor.Start())
            {
                editor.Click("addButtonToolStripMenuItem");
                Assert.Equal(Upper, editor.TextBox.Text);
                ToolStripItem button = ToolbarButton(editor, "(new)");
                editor.TextBox.Text = "selected = txt.SelectedText\r\ntxt.SelectedText = selected.upper()";

                SaveMacro(editor, "Upper");

                Assert.Equal("Upper", button.Text);
                Assert.Equal("hello WORLD", RunOnHelloWorld(editor, button));
            }
        }

        [Fact]
        public void MacroWithAPictureComesBackAfterARestart()
        {
            string folder = Path.Combine(Path.GetTempPath(), "metanote-tests");
            Directory.CreateDirectory(folder);
            string picture = Path.Combine(folder, "red.png");
            using (Bitmap red = new Bitmap(16, 16))
            {
                red.SetPixel(0, 0, Color.Red);
                red.Save(picture, ImageFormat.Png);
            }
            Editor editor = Editor.Start();
            editor.Click("addButtonToolStripMenuItem");
            editor.Then(Editor.ChooseFile(picture));
            PanelButton(editor, "Picture...").PerformClick();
            SaveMacro(editor, "Upper");
            Assert.Equal(folder, Common.Settings.LastPicturePath);

            using (editor = editor.Restart())
            {
                ToolStripItem button = ToolbarButton(editor, "Upper");
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)button.Image).GetPixel(0, 0).ToArgb());
                Assert.Equal("hello WORLD", RunOnHelloWorld(editor, button));
            }
        }

        [Fact]
        public void MacroWithASyntaxErrorShowsTheCompileMessageAndKeepsItsName()
        {
            using (Editor editor = Editor.Start())
            {
                editor.Click("addButtonToolStripMenuItem");
                editor.TextBox.Text = "txt.SelectedText = (";

                SaveMacro(editor, "Broken");

                Assert.StartsWith("A problem while compiling your macro", editor.Seen.Single());
                ToolbarButton(editor, "(new)");
            }
        }

        [Fact]
        public void MenuMacroIsAddedRunEditedAndComesBackInItsMenu()
        {
            Editor editor = Editor.Start();
            ToolStripMenuItem file = editor.Get<ToolStripMenuItem>("fileToolStripMenuItem");
            MouseDown(file, MouseButtons.Right);
            Assert.Equal(Upper, editor.TextBox.Text);
            Assert.Equal("(new)", file.DropDownItems[9].Text);

            SaveMacro(editor, "MenuUpper");
            Assert.Equal("hello WORLD", RunOnHelloWorld(editor, file.DropDownItems[9]));
            MouseDown(file.DropDownItems[9], MouseButtons.Right);
            Assert.Equal("MetaNote - MenuUpper", editor.Form.Text);

            editor.Then(Editor.Press(DialogResult.OK)); // leaves "hello WORLD" unsaved
            using (editor = editor.Restart())
            {
                file = editor.Get<ToolStripMenuItem>("fileToolStripMenuItem");
                Assert.Equal(10, file.DropDownItems.Count);
                Assert.Equal("MenuUpper", file.DropDownItems[9].Text);
                Assert.Equal("hello WORLD", RunOnHelloWorld(editor, file.DropDownItems[9]));

                MouseDown(file.DropDownItems[9], MouseButtons.Right);
                Assert.Equal("MetaNote - MenuUpper", editor.Form.Text);
                editor.TextBox.Text = "txt.SelectedText = txt.SelectedText[::-1]";
                SaveMacro(editor, "MenuReverse");
                Assert.Equal("MenuReverse", file.DropDownItems[9].Text);
                Assert.Equal("hello dlrow", RunOnHelloWorld(editor, file.DropDownItems[9]));

                MouseDown(file.DropDownItems[9], MouseButtons.Middle);
                Assert.Equal(new[] { "MetaNote - this feature needs you" }, editor.Seen);

                MouseDown(file, MouseButtons.Right);
                editor.Then(Editor.Press(DialogResult.No));
                TabTests.MiddleClick(editor, editor.Tabs.SelectedIndex);
                Assert.Equal(10, file.DropDownItems.Count); // the item of a macro never saved goes with its tab
                file.HideDropDown(); // under Mono the right click leaves the menu open
            }
        }

        [Fact]
        public void MacrosComeBackInTheOrderTheyStood()
        {
            Editor editor = Editor.Start();
            ToolStripMenuItem file = editor.Get<ToolStripMenuItem>("fileToolStripMenuItem");
            for (int button = 0; button < 4; button++) editor.Click("addButtonToolStripMenuItem");
            for (int item = 0; item < 3; item++) MouseDown(file, MouseButtons.Right);
            string[] titles = { null, "A", null, "B", "C", null, "M1", "M2" }; // those at null stay unsaved
            foreach (int tab in new[] { 4, 1, 3, 6, 7 })
            {
                editor.Tabs.SelectedIndex = tab;
                SaveMacro(editor, titles[tab]);
            }

            editor.Then(Editor.Press(DialogResult.OK));
            using (editor = editor.Restart())
            {
                Assert.Equal(new[] { "A", "B", "C", "Meta" }, editor.Get<ToolStrip>("mainToolStrip").Items.Cast<ToolStripItem>().Select(i => i.Text));
                file = editor.Get<ToolStripMenuItem>("fileToolStripMenuItem");
                Assert.Equal(new[] { "M1", "M2" }, file.DropDownItems.Cast<ToolStripItem>().Skip(9).Select(i => i.Text));
            }
        }

        [Fact]
        public void ClicksOnABuiltInItemSayItIsNotAMacro()
        {
            using (Editor editor = Editor.Start())
            {
                ToolStripMenuItem undo = editor.Get<ToolStripMenuItem>("undoToolStripMenuItem");
                MouseDown(undo, MouseButtons.Right);
                MouseDown(undo, MouseButtons.Middle);

                Assert.Equal(new[] { "You can't edit this button (it's not a user macro)", "You can't delete this button (it's not a user macro)" }, editor.Seen);
            }
        }
    }
}
