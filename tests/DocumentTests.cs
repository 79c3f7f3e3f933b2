using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MetaNote.Controls;
using Xunit;

namespace MetaNote.Tests
{
    public class DocumentTests
    {
        /// <summary>A file in the test's own folder.</summary>
        private static string NewFile(string name, string text)
        {
            string path = Path.Combine(Environment.GetEnvironmentVariable("XDG_DATA_HOME"), name);
            File.WriteAllText(path, text);
            return path;
        }

        private static void Open(Editor editor, string path)
        {
            editor.Then(Editor.ChooseFile(path));
            editor.Click("openToolStripMenuItem");
        }

        [Fact]
        public void NewDocumentAddsAnUntitledTab()
        {
            using (Editor editor = Editor.Start())
            {
                editor.Click("newToolStripMenuItem");
                editor.Click("newDocumentToolStripMenuItem");

                Assert.Equal(new[] { "(untitled[1])", "(untitled[2])", "(untitled[3])" }, editor.Tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Equal("MetaNote - (untitled[3])", editor.Form.Text);
            }
        }

        [Fact]
        public void OpenedFileIsListedUnderRecentFilesAtTheNextStart()
        {
            Editor editor = Editor.Start();
            string path = NewFile("a.txt", "some text");
            Open(editor, path);
            Assert.Equal("some text", editor.TextBox.Text);
            Assert.Equal("a.txt", editor.Tabs.SelectedTab.Text);
            Assert.Equal("MetaNote - a.txt", editor.Form.Text);

            using (editor = editor.Restart())
            {
                ToolStripItem recent = editor.Get<ToolStripMenuItem>("recentFilesToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Single();
                Assert.Equal(path, recent.Text);
                recent.PerformClick();
                Assert.Equal("some text", editor.TextBox.Text);
                Assert.Equal("MetaNote - a.txt", editor.Form.Text);
            }
        }

        [Fact]
        public void SaveWritesTheTextAndClearsTheMark()
        {
            using (Editor editor = Editor.Start())
            {
                string path = NewFile("a.txt", "text");
                Open(editor, path);
                editor.TextBox.Text = "changed";
                Assert.Equal("a.txt *", editor.Tabs.SelectedTab.Text);

                editor.Click("saveToolStripMenuItem");

                Assert.Equal("changed", File.ReadAllText(path));
                Assert.Equal("a.txt", editor.Tabs.SelectedTab.Text);
                Assert.Equal("MetaNote - a.txt", editor.Form.Text);
            }
        }

        [Fact]
        public void EditCommandsActOnTheCurrentTextBox()
        {
            using (Editor editor = Editor.Start())
            {
                SimpleTextBox box = editor.TextBox;
                box.Text = "a";
                box.Text = "ab";
                string[] steps = new[] { "undoToolStripMenuItem", "undoToolStripMenuItem", "redoToolStripMenuItem", "redoToolStripMenuItem" }
                    .Select(item => { editor.Click(item); return box.Text; }).ToArray();
                Assert.Equal(new[] { "a", "", "a", "ab" }, steps);

                editor.Click("selectAllToolStripMenuItem");
                Assert.Equal("ab", box.SelectedText);
                editor.Click("copyToolStripMenuItem");
                box.Select(2, 0);
                editor.Click("pasteToolStripMenuItem");
                Assert.Equal("abab", box.Text);
                box.Select(0, 1);
                editor.Click("cutToolStripMenuItem");
                Assert.Equal("bab", box.Text);
                Assert.Equal("a", Clipboard.GetText());
            }
        }

        [Fact]
        public void ChosenFontReachesEveryTextBoxAndTheNextStart()
        {
            Editor editor = Editor.Start();
            editor.Click("newToolStripMenuItem");
            editor.Tabs.SelectedIndex = 0;
            editor.Then(dialog =>
            {
                Editor.All<ListBox>(dialog).Single(l => l.Items.Contains("20")).SelectedItem = "20";
                Editor.All<Button>(dialog).Single(b => b.Text == "OK").PerformClick();
            });
            editor.Click("fontsToolStripMenuItem");
            Assert.Equal(editor.Tabs.SelectedTab.ClientSize, editor.TextBox.Size);
            editor.Click("newToolStripMenuItem");
            Assert.All(editor.Tabs.TabPages.Cast<TabPage>(), page => Assert.Equal(20, page.Controls[0].Font.SizeInPoints));

            using (editor = editor.Restart())
            {
                Assert.Contains("<FontSize>20</FontSize>", File.ReadAllText(Editor.UserFile("settings.xml")));
                Assert.Equal(20, editor.TextBox.Font.SizeInPoints);
            }
        }

        [Fact]
        public void ExitAsksWhichChangedDocumentsToSave()
        {
            using (Editor editor = Editor.Start())
            {
                string a = NewFile("a.txt", "A"), b = NewFile("b.txt", "B");
                Open(editor, a);
                editor.TextBox.Text = "A!";
                Open(editor, b);
                editor.TextBox.Text = "B!";
                string listed = null, checks = "";
                editor.Then(dialog =>
                {
                    CheckedListBox list = Editor.All<CheckedListBox>(dialog).Single();
                    listed = string.Join("|", list.Items.Cast<object>());
                    foreach (string link in new[] { "linkNone", "linkAll", "linkToggle", "linkToggle" })
                    {
                        checks += list.CheckedItems.Count;
                        LinkLabel label = (LinkLabel)dialog.Controls[link];
                        Editor.Raise(label, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(label.Links[0]));
                    }
                    ((Button)dialog.Controls["btnCancel"]).PerformClick();
                });
                editor.Click("exitToolStripMenuItem");
                Assert.Equal("a.txt *|b.txt *", listed);
                Assert.Equal("2020", checks);
                Assert.False(editor.Form.IsDisposed);

                editor.Then(dialog =>
                {
                    Editor.All<CheckedListBox>(dialog).Single().SetItemChecked(1, false);
                    ((Button)dialog.Controls["btnOK"]).PerformClick();
                });
                editor.Click("exitToolStripMenuItem");
                Assert.True(editor.Form.IsDisposed);
                Assert.Equal("A!", File.ReadAllText(a));
                Assert.Equal("B", File.ReadAllText(b));
            }
        }

        [Fact]
        public void UnreadableSettingsAreCopiedAsideAndDefaultsUsed()
        {
            Editor.NewUser();
            Directory.CreateDirectory(Path.GetDirectoryName(Editor.UserFile("settings.xml")));
            File.WriteAllText(Editor.UserFile("settings.xml"), "not xml");

            using (Editor editor = new Editor())
            {
                string copy = Directory.GetFiles(Path.GetDirectoryName(Editor.UserFile("settings.xml")), "failed_*_settings.xml").Single();
                Assert.Equal("not xml", File.ReadAllText(copy));
                Assert.Equal("macros.xml.meta", Common.Settings.MacroFileName);
                Assert.Equal("MetaNote - (untitled[1])", editor.Form.Text);
            }
        }

        [Fact]
        public void BugReportHandsItsUrlToABrowser()
        {
            using (Editor editor = Editor.Start())
            {
                string folder = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
                string browser = NewFile("iexplore.exe", "#!/bin/sh\necho \"$1\" > \"" + folder + "/url\"\n");
                Process.Start("chmod", "+x " + browser).WaitForExit();
                string path = Environment.GetEnvironmentVariable("PATH");
                Environment.SetEnvironmentVariable("PATH", folder);
                try
                {
                    editor.Click("submitABugReportToolStripMenuItem");
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", path);
                }
                for (int i = 0; i < 50 && !File.Exists(folder + "/url"); i++) Thread.Sleep(100);

                Assert.Equal("http://code.example/p/notes/issues/list\n", File.ReadAllText(folder + "/url"));
            }
        }
    }
}
