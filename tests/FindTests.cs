using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace MetaNote.Tests
{
    public class FindTests
    {
        /// <summary>Edit > Find on "one two one"; the test works the dialog, which is closed after it.</summary>
        private static Editor Find(Action<Editor, Form> work)
        {
            Editor editor = Editor.Start();
            editor.TextBox.Text = "one two one";
            editor.TextBox.Select(0, 0);
            editor.Then(dialog =>
            {
                work(editor, dialog);
                dialog.Close();
            });
            editor.Click("findToolStripMenuItem");
            return editor;
        }

        private static void Press(Form dialog, string button, string find, string replace = "")
        {
            dialog.Controls["txtFind"].Text = find;
            dialog.Controls["txtReplace"].Text = replace;
            ((Button)dialog.Controls[button]).PerformClick();
        }

        [Fact]
        public void FindNextGoesOnFromTheStart()
        {
            List<string> selections = new List<string>();
            using (Editor editor = Find((shown, dialog) =>
            {
                for (int i = 0; i < 3; i++)
                {
                    Press(dialog, "btnFindNext", "one");
                    selections.Add(shown.TextBox.SelectionStart + "+" + shown.TextBox.SelectionLength);
                }
            }))
            {
                Assert.Equal(new[] { "0+3", "8+3", "0+3" }, selections);
            }
        }

        [Fact]
        public void ReplaceReplacesTheMatchAndSelectsTheNext()
        {
            using (Editor editor = Find((shown, dialog) =>
            {
                Press(dialog, "btnFindNext", "one");
                Press(dialog, "btnReplace", "one", "1");
            }))
            {
                Assert.Equal("1 two one", editor.TextBox.Text);
                Assert.Equal("one", editor.TextBox.SelectedText);
                Assert.Equal(6, editor.TextBox.SelectionStart);
            }
        }

        [Fact]
        public void NoMatchSaysSo()
        {
            using (Editor editor = Find((shown, dialog) => Press(dialog, "btnFindNext", "three")))
            {
                Assert.Equal(new[] { "MetaNote - Find", "Can't find \"three\"." }, editor.Seen);
                Assert.Equal(0, editor.TextBox.SelectionLength);
            }
        }
    }
}
