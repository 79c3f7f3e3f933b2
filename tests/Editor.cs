/*
 * Test helpers: runs the editor as Program.Main does, each test with a user folder of its own
 * (under Mono LocalApplicationData follows XDG_DATA_HOME), and answers every modal dialog it shows
 * so that none is left waiting: with the answers a test gives, in turn, else by closing it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MetaNote.Controls;
using MetaNote.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MetaNote.Tests
{
    internal sealed class Editor : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        public readonly MainForm Form;
        /// <summary>The text of each dialog shown, in turn.</summary>
        public readonly List<string> Seen = new List<string>();
        private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 50 };

        /// <summary>A new process of the editor, with the user folder as it is now.</summary>
        public Editor()
        {
            ForgetSettings();
            timer.Tick += AnswerDialogs;
            timer.Start();
            Form = new MainForm();
            Form.Show();
            Application.DoEvents();
        }

        /// <summary>The editor of a new user, with an empty user folder.</summary>
        public static Editor Start()
        {
            NewUser();
            return new Editor();
        }

        public static void NewUser()
        {
            string folder = Path.Combine(Path.GetTempPath(), "metanote-tests", Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
        }

        /// <summary>Common keeps the settings for the life of the process.</summary>
        public static void ForgetSettings()
        {
            typeof(Common).GetField("m_Settings", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        public static string UserFile(string name)
        {
            return Path.Combine(Environment.GetEnvironmentVariable("XDG_DATA_HOME"), "MetaNote", name);
        }

        /// <summary>Exits through File > Exit and starts the editor again.</summary>
        public Editor Restart()
        {
            Click("exitToolStripMenuItem");
            Assert.True(Form.IsDisposed);
            Dispose();
            return new Editor();
        }

        public T Get<T>(string field)
        {
            return (T)typeof(MainForm).GetField(field, Private).GetValue(Form);
        }

        public void Click(string menuItem)
        {
            Get<ToolStripItem>(menuItem).PerformClick();
            Application.DoEvents();
        }

        public TabControl Tabs
        {
            get { return Get<TabControl>("tabControl"); }
        }

        public SimpleTextBox TextBox
        {
            get { return (SimpleTextBox)Tabs.SelectedTab.Controls[0]; }
        }

        public Document Current
        {
            get { return Get<Document>("m_currentDocument"); }
        }

        /// <summary>Answers the next modal dialog that nothing answered yet.</summary>
        public void Then(Action<Form> answer)
        {
            answers.Enqueue(answer);
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !answered.Contains(f)).ToArray())
            {
                answered.Add(dialog);
                FieldInfo message = dialog.GetType().GetField("msgbox_text", Private);
                Seen.Add(message != null ? (string)message.GetValue(dialog) : dialog.Text);
                // Answered after this tick: a dialog the answer opens gets the next tick.
                Action<Form> answer = answers.Count > 0 ? answers.Dequeue() : f => f.Close();
                dialog.BeginInvoke((MethodInvoker)delegate
                {
                    try { answer(dialog); }
                    catch (Exception ex) { Seen.Add(ex.ToString()); dialog.Close(); }
                });
            }
        }

        public static Action<Form> Press(DialogResult result)
        {
            return dialog => dialog.DialogResult = result;
        }

        /// <summary>Answers an open or save file dialog with the file's path.</summary>
        public static Action<Form> ChooseFile(string path)
        {
            return dialog =>
            {
                All<ComboBox>(dialog).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                All<Button>(dialog).First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        public static IEnumerable<T> All<T>(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All<Control>(c))).OfType<T>();
        }

        /// <summary>Calls a protected On... method, as a mouse or a click would.</summary>
        public static void Raise(object target, string method, EventArgs args)
        {
            target.GetType().GetMethod(method, Private, null, new[] { args.GetType() }, null).Invoke(target, new object[] { args });
            Application.DoEvents();
        }

        public void Dispose()
        {
            timer.Stop();
            if (!Form.IsDisposed) Form.Dispose();
        }
    }
}
