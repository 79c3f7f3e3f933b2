/*
 * A tabbed text editor whose toolbar buttons and menu items can run IronPython macros that the
 * user writes and saves. Documents, macros, macro items and tab pages are all keyed by the same
 * Guid. A macro's edit tab reuses its macro's key, so saving code from that tab updates the
 * matching macro and button. Load builds the engine and scope, compiles the stored macros and
 * rebuilds their items in Sequence order, then opens an empty document. Selecting a tab rebinds
 * the scope variable "txt" to that tab's text box, so every macro acts on the active document. No
 * document tab can be created before Load, because SetCurrentDocument writes to m_scope.
 */
#define DEBUG
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IronPython.Hosting;
using Microsoft.Scripting.Hosting;
using MetaNote.Controls;
using MetaNote.Model;
using MetaNote.Properties;

namespace MetaNote
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Created in MainForm_Load; every compile, whether at load, on save or on first click,
        /// uses this engine.
        /// </summary>
        private ScriptEngine m_engine = null;
        /// <summary>
        /// Macros execute in this single scope, so variables a macro sets remain visible to later
        /// macros; "txt" always holds the active text box.
        /// </summary>
        private ScriptScope m_scope = null;

        /// <summary>
        /// Open documents; each key's string form is also the tab page Name and is boxed in the
        /// text box Tag.
        /// </summary>
        private Dictionary<Guid, Document> m_documents = new Dictionary<Guid, Document>();
        /// <summary>
        /// Saved macros, loaded in the constructor and written back in MainForm_FormClosed. A new
        /// button's key is absent here until its code is first saved.
        /// </summary>
        private Dictionary<Guid, Macro> m_macros = new Dictionary<Guid, Macro>();
        /// <summary>
        /// The toolbar button or menu item that runs each macro, filled by AddButton and
        /// AddMenuItem. It can hold a key that m_macros does not, for a macro that has never been
        /// saved.
        /// </summary>
        private Dictionary<Guid, ToolStripItem> m_toolStripItemsWithMacros = new Dictionary<Guid, ToolStripItem>();
        /// <summary>
        /// A set, so each path is kept once; FormClosing merges in the file names of the open
        /// documents.
        /// </summary>
        private HashSet<string> m_recentFiles = new HashSet<string>();
        private Document m_currentDocument = null;
        /// <summary>
        /// Counter behind GetNextSeq; the first empty document gets 1.
        /// </summary>
        private int m_seq = 0;

        /// <summary>
        /// The setter refreshes titles only when a different object is assigned. Callers that
        /// change the current document's name in place call SetTitles themselves.
        /// </summary>
        private Document CurrentDocument
        {
            get
            {
                return m_currentDocument;
            }
            set
            {
                if (!Object.ReferenceEquals(m_currentDocument, value))
                {
                    m_currentDocument = value;
                    SetTitles(CurrentDocument);
                }
            }
        }

        /// <summary>
        /// InitializeComponent runs first so the menu fields exist. Loaded macros are neither
        /// compiled nor placed here; that waits for MainForm_Load, which creates the engine.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            m_macros = Common.LoadMacros();
            m_recentFiles = Common.LoadRecentFiles();
            AddMenuItems(recentFilesToolStripMenuItem, m_recentFiles);
            AddEditHandlers(mainMenuStrip);
        }


        /// <summary>
        /// One drop-down entry per path, with the path as its text; recentFile_Click reads the path
        /// back from Text.
        /// </summary>
        private void AddMenuItems(ToolStripMenuItem recentFilesToolStripMenuItem, HashSet<string> recentFiles)
        {
            foreach (string item in recentFiles)
            {
                recentFilesToolStripMenuItem.DropDownItems.Add(item, null, recentFile_Click);
            }
        }

        /// <summary>
        /// CreateDocumentTab has already made the new document current, so the setter will not fire
        /// again. The explicit SetTitles shows the loaded file's name once Open reports success.
        /// </summary>
        private void recentFile_Click(object sender, EventArgs e)
        {
            Document newDocument = CreateDocumentTab(GetEmptyDocument());
            if (newDocument.Open((sender as ToolStripItem).Text))
            {
                CurrentDocument = newDocument;
                SetTitles(CurrentDocument);
            }
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateDocumentTab(GetEmptyDocument());
        }

        /// <summary>
        /// Same flow as opening a recent file, except that Open is given this form instead of a
        /// path.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Document newDocument = CreateDocumentTab(GetEmptyDocument());
            if (newDocument.Open(this))
            {
                CurrentDocument = newDocument;
                SetTitles(CurrentDocument);
            }
        }

        /// <summary>
        /// Saving can change TabName while CurrentDocument stays the same object, so titles are
        /// refreshed by hand.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentDocument.Save(this);
            SetTitles(CurrentDocument);
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentDocument.SaveAs(this);
            SetTitles(CurrentDocument);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The edit commands act on the text box that SetCurrentDocument recorded for the active
        /// tab.
        /// </summary>
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentDocument.CurrentTextBox.Undo();
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentDocument.CurrentTextBox.Redo();
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentDocument.CurrentTextBox.Cut();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentDocument.CurrentTextBox.Copy();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentDocument.CurrentTextBox.Paste();
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CurrentDocument.CurrentTextBox.SelectAll();
        }

        /// <summary>
        /// This and the other placeholder handlers only route a feature description to ShowTodo.
        /// </summary>
        private void startRecordingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTodo("start recording");
        }

        private void stopRecordingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTodo("stop recording");
        }

        private void replayRecordedMacroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTodo("replay current macro");
        }

        private void editRecordedMacroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTodo("edit macro");
        }

        private void addinsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTodo("show addins dialog");
        }

        private void externalToolsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTodo("show external tools (e.g. html viewer, compiler, ftp client, zip, image edit");
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTodo("show options dialog");
        }

        private void makeASuggestionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTodo("'make a suggestion' to somewhere");
        }

        /// <summary>
        /// Common.StartDefaultWebBrowser opens the issue list in the system browser.
        /// </summary>
        private void submitABugReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Common.StartDefaultWebBrowser("http://code.example/p/notes/issues/list");
        }

        private void instructionalWikionlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Common.StartDefaultWebBrowser("http://code.example/p/notes/w/list");
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTodo("Check for update, allow autoupdate if one found");
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTodo("show 'about' screen");
        }

        /// <summary>
        /// Locates the toolbar item under the spot where the context menu opened. The new button is
        /// inserted at that item's index, pushing the item right, or at index 0 when nothing was
        /// hit. HighlightButton then marks whatever now sits at that index.
        /// </summary>
        private void addMacroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int sequence = 0;
            ToolStripItem hitItem = FindItemAt(sender as ToolStripMenuItem);
            if (hitItem != null)
            {
                sequence = FindIndex(mainToolStrip, hitItem);
            }
            AddButton(sequence, hitItem != null ? hitItem.Name : null, null);
            HighlightButton(sequence);
        }

        /// <summary>
        /// Linear position of hitItem in the strip; if it is absent, the loop ends at Items.Count.
        /// Example: with items [Meta, A, B], hitting B returns 2.
        /// </summary>
        private int FindIndex(ToolStrip mainToolStrip, ToolStripItem hitItem)
        {
            int index = 0;
            foreach (object item in mainToolStrip.Items)
            {
                if (item == hitItem)
                {
                    break;
                }
                index++;
            }
            return index;
        }

        /// <summary>
        /// Only items tagged with a Guid are macros; the built-in Meta split button has no Tag and
        /// is ignored.
        /// </summary>
        private void editMacroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem hitItem = FindItemAt(sender as ToolStripMenuItem);
            if (hitItem != null && hitItem.Tag != null)
            {
                EditToolbarMacro(hitItem);
            }
        }

        /// <summary>
        /// The clicked entry's parent is the context menu that was opened over the toolbar.
        /// </summary>
        private ToolStripItem FindItemAt(ToolStripMenuItem sender)
        {
            ContextMenuStrip parentMenu = sender.GetCurrentParent() as ContextMenuStrip;
            return FindItemAt(parentMenu);
        }

        /// <summary>
        /// PointToClient(0,0) yields the negated screen position of the menu. Negating X and
        /// subtracting the form's X and 7 gives an X on the strip. Example: menu at screen X 300
        /// and form at X 100 give -300, then 300 - 100 - 7 = 193. Y 2 probes inside the
        /// 25-pixel-high strip.
        /// </summary>
        private ToolStripItem FindItemAt(ContextMenuStrip parentMenu)
        {
            Point clickLocation = parentMenu.PointToClient(new Point(0, 0));
            ToolStripItem hitItem = mainToolStrip.GetItemAt(new Point((clickLocation.X * -1) - this.Location.X - 7, 2));
            return hitItem;
        }

        /// <summary>
        /// The Tag holds the macro's Guid boxed, as set in AddButton and AddMenuItem.
        /// </summary>
        private void EditToolbarMacro(ToolStripItem toolStripItem)
        {
            Guid codeKey = (Guid)toolStripItem.Tag;
            EditToolbarMacro(codeKey);
        }

        /// <summary>
        /// Reuses an open edit tab for this key instead of opening another. A second tab with the
        /// same key would make m_documents.Add throw on a duplicate key.
        /// </summary>
        private void EditToolbarMacro(Guid codeKey)
        {
            if (tabControl.TabPages.ContainsKey(codeKey.ToString()))
            {
                tabControl.SelectedTab = tabControl.TabPages[codeKey.ToString()];
            }
            else
            {
                EditToolBarButton(codeKey);
            }
        }

        /// <summary>
        /// The edit document takes the macro's own Guid as its key, so SaveCode later writes back
        /// to the same macro and item. The key must already be in m_macros. After
        /// CreateDocumentTab, CurrentDocument is this new document.
        /// </summary>
        private void EditToolBarButton(Guid codeKey)
        {
            Macro macro = m_macros[codeKey];
            Document newDocument = new Document(codeKey, 0, macro.Title);
            newDocument.Content = macro.SourceCode;
            CreateDocumentTab(newDocument);
            AddCodeControls(CurrentDocument, CurrentDocument.CurrentTextBox, macro.Title);
        }

        private void recentMacrosHereToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTodo("show recent macro in editor.");
        }

        /// <summary>
        /// The sender is a menu item, which is not a Control, so parentName stays null. The button
        /// goes onto the main toolbar just before its current last item.
        /// </summary>
        private void addButtonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = sender as Control;
            string parentName = null;
            if (control != null) parentName = control.Name;
            AddButton(mainToolStrip.Items.Count - 1, parentName, null);
        }

        /// <summary>
        /// Opens a tab with sample code that upper-cases the selection and attaches the save panel.
        /// It then creates a button keyed by the new document. Setting Text fires TextChanged,
        /// marking the document dirty. The macro enters m_macros only when SaveCode runs.
        /// </summary>
        private void AddButton(int sequence, string parentName, string ownerName)
        {
            Document newDocument = CreateDocumentTab(GetEmptyDocument());
            CurrentDocument.CurrentTextBox.Text = "txt.SelectedText = txt.SelectedText.upper()";
            string startingTitle = "(new)";

            AddCodeControls(newDocument, CurrentDocument.CurrentTextBox, startingTitle);
            AddButton(startingTitle, null, newDocument.Key, sequence, parentName, ownerName);
        }

        /// <summary>
        /// The panel is docked under the text box on the document's tab page, and its SaveCode
        /// event feeds SaveCode below.
        /// </summary>
        private void AddCodeControls(Document codeDocument, SimpleTextBox textBox, string title)
        {
            CodeEditPanel codeBox = new CodeEditPanel(textBox, title);
            codeBox.Dock = DockStyle.Bottom;
            codeBox.SaveCode += SaveCode;
            tabControl.TabPages[codeDocument.Key.ToString()].Controls.Add(codeBox);
        }

        /// <summary>
        /// A fresh Guid and the next sequence number; the title starts null.
        /// </summary>
        private Document GetEmptyDocument()
        {
            return new Document(Guid.NewGuid(), GetNextSeq(), null);
        }
        /// <summary>
        /// The order matters. The document is registered first because SetCurrentDocument looks it
        /// up by the text box Tag. The text box is added before the CodeEditPanel, so
        /// tabControl_Selected finds it at Controls[0]. TextChanged is hooked after the initial
        /// Text is set, so loading content does not mark the document dirty.
        /// </summary>
        private Document CreateDocumentTab(Document document)
        {
            m_documents.Add(document.Key, document);
            tabControl.TabPages.Add(document.Key.ToString(), document.TabName);
            SimpleTextBox textBox = new SimpleTextBox();
            textBox.Font = Common.Settings.Font;
            textBox.Multiline = true;
            textBox.ScrollBars = ScrollBars.Vertical;
            textBox.Dock = DockStyle.Fill;
            textBox.Tag = document.Key;
            textBox.Text = document.Content;
            tabControl.TabPages[document.Key.ToString()].Controls.Add(textBox);
            tabControl.SelectedTab = tabControl.TabPages[document.Key.ToString()];

            textBox.TextChanged += CurrentTextBox_TextChanged;

            SetCurrentDocument(textBox);
            return document;
        }

        /// <summary>
        /// Pre-increment, so numbering starts at 1.
        /// </summary>
        private int GetNextSeq()
        {
            m_seq++;
            return m_seq;
        }
        /// <summary>
        /// Macros are visited in Sequence order so that inserting each at its own index rebuilds
        /// the saved layout. A macro that fails to compile is reported and skipped, so no item is
        /// created for it. Only MacroButton entries get toolbar or menu items. An empty document is
        /// opened last so the window starts with a tab.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            m_engine = Python.CreateEngine();
            m_scope = m_engine.CreateScope();

            foreach (Guid key in m_macros.Keys.OrderBy(macroKey => m_macros[macroKey].Sequence))
            {
                Macro macro = m_macros[key];
                if (!macro.IsCompiled)
                {
                    try
                    {
                        macro.Compile(m_engine);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("A problem while compiling a macro\r\n\r\n" + ex);
                        continue;
                    }
                }
                if (macro is MacroButton)
                {
                    MacroButton buttonMacro = macro as MacroButton;
                    AddButton(buttonMacro.Title, buttonMacro.Image, key, macro.Sequence, macro.ParentName, macro.OwnerName);
                }
            }
            CreateDocumentTab(GetEmptyDocument());
        }

        /// <summary>
        /// Walks the whole menu tree and hooks right- and middle-click handling onto every menu
        /// item at every depth.
        /// </summary>
        private void AddEditHandlers(MenuStrip menuStrip)
        {
            AddEditHandlers(menuStrip.Items);
        }

        private void AddEditHandlers(ToolStripItemCollection toolStripItemCollection)
        {
            foreach (object item in toolStripItemCollection)
            {
                // Separators are not ToolStripMenuItem, so `as` yields null and the null check in
                // the next overload skips them.
                AddEditHandlers(item as ToolStripMenuItem);
            }
        }

        private void AddEditHandlers(ToolStripMenuItem toolStripMenuItem)
        {
            if (toolStripMenuItem == null) return;
            AddEditHandler(toolStripMenuItem);
            if (toolStripMenuItem.DropDownItems == null) return;
            foreach (object item in toolStripMenuItem.DropDownItems)
            {
                AddEditHandlers(item as ToolStripMenuItem);
            }
        }

        private void AddEditHandler(ToolStripMenuItem toolStripMenuItem)
        {
            Debug.WriteLine("Added to " + toolStripMenuItem.Name);
            toolStripMenuItem.MouseDown += ToolStripMenuItem_MouseDown;
        }

        /// <summary>
        /// Text changes come from the active tab's box, so the current document is the one marked
        /// dirty.
        /// </summary>
        void CurrentTextBox_TextChanged(object sender, EventArgs e)
        {
            CurrentDocument.IsDirty = true;
            SetTitles(CurrentDocument);
        }

        /// <summary>
        /// A null document, as after closing the current tab, leaves only the application name.
        /// Otherwise both the window title and the tab text follow TabName.
        /// </summary>
        private void SetTitles(Document currentDocument)
        {
            if (currentDocument == null)
            {
                Text = "MetaNote";
            }
            else
            {
                this.Text = "MetaNote - " + currentDocument.TabName;
                this.tabControl.TabPages[currentDocument.Key.ToString()].Text = currentDocument.TabName;
            }
        }

        /// <summary>
        /// The text box Tag is the document key, and for an edit tab that is also the macro key.
        /// Saving therefore replaces any earlier macro with that key. The macro is stored before
        /// compiling, so code with errors is still kept and persisted on close, but its button is
        /// not updated.
        /// </summary>
        private void SaveCode(object sender, CodeSaveArgs e)
        {
            Debug.Assert(e.TextBox.Tag != null && !String.IsNullOrEmpty(e.TextBox.Tag.ToString()),
                "The tag was set when the textbox was created.");
            Guid key = (Guid)e.TextBox.Tag;
            string sourceCode = e.TextBox.Text;
            MacroButton macro = new MacroButton();
            macro.SourceCode = sourceCode;
            macro.Key = key;
            macro.Title = e.Name;
            macro.Image = e.Image;

            m_macros.AddReplace(key, macro);
            try
            {
                macro.Compile(m_engine);
            }
            catch (Exception ex)
            {
                MessageBox.Show("A problem while compiling your macro\r\n\r\n" + ex);
                return;
            }
            UpdateButton(e.Name, e.Image, key);
        }

        /// <summary>
        /// Records where the item lives so AddButton can rebuild it at load. Example: the third
        /// macro in the Edit drop-down gets ParentName "mainMenuStrip", OwnerName
        /// "editToolStripMenuItem" and Sequence 2. It then clears the dirty flag and renames the
        /// document and item.
        /// </summary>
        private void UpdateButton(string name, Image image, Guid codeKey)
        {
            ToolStripItem toolStripItem = m_toolStripItemsWithMacros[codeKey];
            if (toolStripItem == null)
            {
                throw new ArgumentException("Unknown button");
            }
            // OwnerItem is the menu item whose drop-down holds this item; a toolbar button has
            // none, so the button stands for itself.
            ToolStripItem owner = toolStripItem.OwnerItem ?? toolStripItem;

            // Sequence relative to toolstrip is different to sequence in the menu item
            if (owner != null)
            {
                m_macros[codeKey].ParentName = owner.GetCurrentParent().Name;
                m_macros[codeKey].OwnerName = owner.Name;
            }
            // The index counts within the collection that holds the item: the drop-down for a menu
            // macro, the strip for a button.
            int sequence = toolStripItem.Owner.Items.IndexOf(toolStripItem);
            m_macros[codeKey].Sequence = sequence;
            m_documents[codeKey].Title = name;
            m_documents[codeKey].IsDirty = false;
            toolStripItem.Image = image;
            toolStripItem.Text = name;
            SetTitles(CurrentDocument);
        }

        /// <summary>
        /// The button is named by the Guid string, so RemoveByKey and Items[...] can find it. With
        /// no parentName it goes on the main toolbar at sequence. Otherwise the named strip is
        /// searched. If ownerName is a drop-down item there, a menu item replaces the button, and
        /// the button's map entry is removed first because AddMenuItem adds its own. Otherwise the
        /// button goes onto that strip with the index clamped.
        /// </summary>
        private void AddButton(string name, Image image, Guid codeKey, int sequence, string parentName, string ownerName)
        {
            ToolStripButton newItem = new ToolStripButton(name, image, MacroButton_Click, codeKey.ToString());
            newItem.Tag = codeKey;
            m_toolStripItemsWithMacros.Add(codeKey, newItem);
            if (String.IsNullOrEmpty(parentName))
            {
                mainToolStrip.Items.Insert(sequence, newItem);
            }
            else
            {
                Control[] controls = Controls.Find(parentName, true);
                if (controls != null && controls.Length == 1)
                {
                    ToolStrip toolStrip = controls[0] as ToolStrip;
                    if (toolStrip != null)
                    {
                        ToolStripMenuItem itemWithDropDown = toolStrip.Items[ownerName] as ToolStripMenuItem;
                        if (itemWithDropDown != null)
                        {
                            m_toolStripItemsWithMacros.Remove(codeKey);
                            // Math.Min keeps the insert index within the drop-down even when fewer
                            // items exist now than when the macro was saved.
                            AddMenuItem(itemWithDropDown, name, codeKey, Math.Min(sequence, itemWithDropDown.DropDownItems.Count)).Image = image;
                        }
                        else
                        {
                            // A saved toolbar button has its own name as OwnerName, so the lookup
                            // above returns null and this branch places it. Example: Sequence 3 on
                            // a strip of 2 items inserts at index 1.
                            toolStrip.Items.Insert(Math.Min(sequence, toolStrip.Items.Count - 1), newItem);
                        }
                        return;
                    }
                }
                mainToolStrip.Items.Insert(sequence, newItem);
            }
        }

        /// <summary>
        /// A button whose code was never saved opens its editor instead of running. Compilation is
        /// lazy. Execution uses the shared scope, where "txt" is the active text box. Failures are
        /// shown in a message box and not rethrown.
        /// </summary>
        private void MacroButton_Click(object sender, EventArgs e)
        {
            Guid key = (Guid)(sender as ToolStripItem).Tag;
            if (!m_macros.ContainsKey(key))
            {
                EditToolbarMacro(key);
                return;
            }

            Macro macro = m_macros[key];
            if (!macro.IsCompiled)
            {
                try
                {
                    macro.Compile(m_engine);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("A problem while compiling a macro\r\n\r\n" + ex);
                    return;
                }
            }
            try
            {
                macro.CompiledScript.Execute(m_scope);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An unhandled exception occurred while executing this macro\r\n\r\n" + ex);
            }
        }

        /// <summary>
        /// The event args are not used, so CloseDocument can call this with null. The Count test
        /// runs first, so SelectedTab is never touched when no tabs remain.
        /// </summary>
        private void tabControl_Selected(object sender, TabControlEventArgs e)
        {
            if (tabControl.TabPages.Count == 0 || tabControl.SelectedTab.Controls.Count == 0) return;
            SimpleTextBox txt = tabControl.SelectedTab.Controls[0] as SimpleTextBox;
            if (txt != null)
            {
                txt.Select();
                SetCurrentDocument(txt);
            }
        }

        /// <summary>
        /// Rebinding "txt" here is what points macros at the active tab. The key must be in
        /// m_documents. Highlighting by this key marks the button whose macro is being edited;
        /// ordinary documents match no button, so all buttons are reset.
        /// </summary>
        private void SetCurrentDocument(SimpleTextBox textBox)
        {
            if (textBox != null)
            {
                m_scope.SetVariable("txt", textBox);

                Guid key = (Guid)textBox.Tag;
                CurrentDocument = m_documents[key];
                CurrentDocument.CurrentTextBox = textBox;
                HighlightButton(key);
            }
        }

        /// <summary>
        /// Only ToolStripButton items carry macro keys; other items such as the Meta split button
        /// are left alone.
        /// </summary>
        private void HighlightButton(int sequence)
        {
            if (mainToolStrip.Items.Count >= sequence - 1 && mainToolStrip.Items[sequence] is ToolStripButton)
            {
                HighlightButton((Guid)mainToolStrip.Items[sequence].Tag);
            }
        }

        /// <summary>
        /// Each macro button is compared by its Tag text: the match turns turquoise, and every
        /// other button returns to the normal control color.
        /// </summary>
        private void HighlightButton(Guid key)
        {
            foreach (object item in mainToolStrip.Items)
            {
                if (item is ToolStripButton)
                {
                    if ((item as ToolStripButton).Tag.ToString() == key.ToString())
                    {
                        (item as ToolStripButton).BackColor = Color.Turquoise;
                    }
                    else
                    {
                        (item as ToolStripButton).BackColor = SystemColors.Control;
                    }
                }
            }
        }

        /// <summary>
        /// m_recentFiles was already merged with the open documents' file names in FormClosing,
        /// which runs before this.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Common.SaveMacros(m_macros);
            Common.SaveSettings();
            Common.SaveRecentFiles(m_recentFiles);
        }

        private void rearrangeButtonsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTodo("Allow rearrange of buttons");
        }

        private void ShowTodo(string featureName)
        {
            Common.ShowTodo(featureName);
        }

        /// <summary>
        /// Middle-click closes the tab whose header rectangle holds the pointer. Example: a click
        /// inside the second header stops the scan at index 1.
        /// </summary>
        private void tabControl_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Middle)
            {
                int index = 0;
                while (index < tabControl.TabCount && !tabControl.GetTabRect(index).Contains(e.Location)) index++;
                TabPage tabPage = tabControl.TabPages[index];
                if (ConfirmDocumentClosing(tabPage))
                {
                    CloseDocument(tabPage);
                }
                SetTitles(CurrentDocument);
            }
        }

        /// <summary>
        /// Tab names are Guids in hyphenated form, and wrapping them in braces gives a form the
        /// Guid constructor parses. A tab for a never-saved macro also removes that macro's orphan
        /// item. Focus and Show work around Mono tab behaviour. The Selected logic is then rerun so
        /// the remaining tab becomes current.
        /// </summary>
        private void CloseDocument(TabPage tabPage)
        {
            Guid key = new Guid("{" + tabPage.Name + "}");
            if (CurrentDocument.Key == key)
            {
                CurrentDocument = null;
            }
            m_documents.Remove(key);
            if (m_toolStripItemsWithMacros.ContainsKey(key) && !m_macros.ContainsKey(key))
            {
                m_toolStripItemsWithMacros[key].Owner.Items.Remove(m_toolStripItemsWithMacros[key]);
            }
            else
            {
                // Unhighlight
                HighlightButton(new Guid());
            }
            tabControl.Focus(); // under Mono a removed page that holds the focus looks for a tab past the end
            tabControl.TabPages.Remove(tabPage);
            if (tabControl.SelectedTab != null) tabControl.SelectedTab.Show(); // Mono keeps the index but shows no page
            tabControl_Selected(tabControl, null);
        }

        /// <summary>
        /// Builds the key from the tab name the same way CloseDocument does.
        /// </summary>
        private bool ConfirmDocumentClosing(TabPage tabPage)
        {
            Guid key = new Guid("{" + tabPage.Name + "}");
            return ConfirmDocumentClosing(key);
        }

        /// <summary>
        /// A clean document closes at once. For a dirty one, Yes closes only if Save returns true,
        /// No closes without saving, and Cancel keeps it open.
        /// </summary>
        private bool ConfirmDocumentClosing(Guid documentKey)
        {
            if (!m_documents[documentKey].IsDirty) return true;
            DialogResult result = MessageBox.Show("Save your work " + m_documents[documentKey].TabName + " ?", "MetaNote - confirm document closing",
              MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
            bool okToClose = false;
            if (result == DialogResult.Yes)
            {
                okToClose = m_documents[documentKey].Save(this);
            }
            else if (result == DialogResult.No)
            {
                okToClose = true;
            }

            return okToClose;
        }

        /// <summary>
        /// The find dialog is modal and works on the current document.
        /// </summary>
        private void findToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FindReplace fr = new FindReplace(CurrentDocument);
            fr.ShowDialog(this);
        }

        /// <summary>
        /// The new font goes into the settings, which CreateDocumentTab reads for later tabs, and
        /// onto every open document's text box.
        /// </summary>
        private void fontsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            fd.Font = Common.Settings.Font;
            DialogResult result = fd.ShowDialog();
            if (result == DialogResult.OK)
            {
                Common.Settings.Font = fd.Font;
                foreach (Document document in m_documents.Values)
                {
                    document.CurrentTextBox.Font = fd.Font;
                    document.CurrentTextBox.Parent.PerformLayout(); // Mono shrinks the text box to one line
                }
            }
        }

        private void inlineFindToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTodo("Find Inline");
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTodo("Delete");
        }

        /// <summary>
        /// Edit is enabled only over a Guid-tagged macro item. Delete stays enabled, and its
        /// handler applies the same check.
        /// </summary>
        private void toolbarContextMenu_Opened(object sender, EventArgs e)
        {
            ToolStripItem hitItem = FindItemAt(sender as ContextMenuStrip);

            editMacroToolStripMenuItem.Enabled = (hitItem != null && hitItem.Tag != null);
        }

        private void deleteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ToolStripItem hitItem = FindItemAt(sender as ToolStripMenuItem);
            if (hitItem != null && hitItem.Tag != null)
            {
                DeleteMacro(hitItem);
            }
        }

        private void DeleteMacro(ToolStripItem toolStripItem)
        {
            Guid codeKey = (Guid)toolStripItem.Tag;
            DeleteMacro(codeKey);
        }

        /// <summary>
        /// An open edit tab must close first, with a save prompt if it is dirty. If the user
        /// cancels, the macro and button stay. Otherwise the button is deleted directly.
        /// </summary>
        private void DeleteMacro(Guid codeKey)
        {
            if (tabControl.TabPages.ContainsKey(codeKey.ToString()))
            {
                tabControl.SelectedTab = tabControl.TabPages[codeKey.ToString()];
                if (ConfirmDocumentClosing(tabControl.SelectedTab))
                {
                    CloseDocument(tabControl.SelectedTab);
                    DeleteButton(codeKey);
                }
            }
            else
            {
                DeleteButton(codeKey);
            }
        }

        /// <summary>
        /// RemoveByKey matches the item Name that AddButton set to the Guid string, and it searches
        /// only the main toolbar.
        /// </summary>
        private void DeleteButton(Guid codeKey)
        {
            m_macros.Remove(codeKey);
            mainToolStrip.Items.RemoveByKey(codeKey.ToString());
        }

        /// <summary>
        /// Documents whose ToString ends with " *" are offered in SaveWhichDocumentsForm. Any
        /// result other than OK cancels closing, and the tab names are refreshed because the dialog
        /// may have saved some documents. The recent-files merge runs either way.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // add new documents - changed documents but closed with filename
            Dictionary<Guid, Document> newDocuments = new Dictionary<Guid, Document>();
            foreach (Document document in m_documents.Values)
            {
                if (document.ToString().EndsWith(" *"))
                {
                    newDocuments.Add(document.Key, document);
                }
            }
            if (newDocuments.Count > 0)
            {
                SaveWhichDocumentsForm dialog = new SaveWhichDocumentsForm(newDocuments);
                DialogResult result = dialog.ShowDialog(this);
                if (result != DialogResult.OK)
                {
                    UpdateTabNames();
                    e.Cancel = true;
                }
            }
            // NB: changed abandoned documents are not saved
            m_recentFiles = GetFileNames(m_documents, m_recentFiles);
        }

        /// <summary>
        /// Rewrites every tab header from TabName, then the window title.
        /// </summary>
        private void UpdateTabNames()
        {
            foreach (Document document in m_documents.Values)
            {
                tabControl.TabPages[document.Key.ToString()].Text = document.TabName;
            }
            SetTitles(CurrentDocument);
        }

        /// <summary>
        /// Adds each non-null file name to the given set and returns that same set, mutated.
        /// </summary>
        private HashSet<string> GetFileNames(Dictionary<Guid, Document> documents, HashSet<string> filenames)
        {
            foreach (Document item in documents.Values)
            {
                if (item.FileName != null && !filenames.Contains(item.FileName))
                {
                    filenames.Add(item.FileName);
                }
            }
            return filenames;
        }

        private void findNextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTodo("Find next item...");
        }

        private void replaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTodo("Replace...");
        }

        private void gotoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTodo("Goto (e.g. line number)");
        }

        /// <summary>
        /// Diagnostic only: a middle-click on the Edit menu writes the sender's type to the debug
        /// output.
        /// </summary>
        private void editToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Middle)
            {
                Debug.WriteLine(sender.GetType().ToString());
            }
        }

        /// <summary>
        /// A right-click on an item with a drop-down appends a new macro inside it, and a
        /// right-click on a leaf edits that leaf's macro. Example: right-clicking Edit adds a
        /// macro, while right-clicking Copy reports that it is not a user macro. A middle-click
        /// asks to delete the item's macro.
        /// </summary>
        private void ToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (sender is ToolStripDropDownItem && (sender as ToolStripDropDownItem).DropDownItems.Count > 0)
                {
                    AddMenuMacro(sender as ToolStripDropDownItem);
                }
                else
                {
                    EditMenuMacro(sender as ToolStripMenuItem);
                }
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Middle)
            {
                DeleteMenuMacro(sender as ToolStripMenuItem);
            }
        }

        /// <summary>
        /// The Tag holds a Guid; its string form wrapped in braces parses back to the same key.
        /// </summary>
        private void DeleteMenuMacro(ToolStripMenuItem toolStripMenuItem)
        {
            if (toolStripMenuItem.Tag != null)
            {
                Guid guid = new Guid("{" + toolStripMenuItem.Tag.ToString() + "}");
                DeleteMenuMacro(guid);
            }
            else
            {
                MessageBox.Show("You can't delete this button (it's not a user macro)");
            }
        }

        private void DeleteMenuMacro(Guid guid)
        {
            ShowTodo("Delete Menu Macro");
        }

        /// <summary>
        /// Like AddButton, but the new item is appended at the end of the chosen drop-down.
        /// </summary>
        private void AddMenuMacro(ToolStripDropDownItem toolStripDropDownItem)
        {
            Document newDocument = CreateDocumentTab(GetEmptyDocument());
            CurrentDocument.CurrentTextBox.Text = "txt.SelectedText = txt.SelectedText.upper()";
            string startingTitle = "(new)";

            AddCodeControls(newDocument, CurrentDocument.CurrentTextBox, startingTitle);
            int sequence = toolStripDropDownItem.DropDownItems.Count;
            AddMenuItem(toolStripDropDownItem, startingTitle, CurrentDocument.Key, sequence);
        }

        /// <summary>
        /// The item is named by the Guid and hooked for right and middle clicks so it can be edited
        /// later, then registered. A key already in m_toolStripItemsWithMacros makes Dictionary.Add
        /// throw.
        /// </summary>
        private ToolStripItem AddMenuItem(ToolStripDropDownItem toolStripDropDownItem,
            string startingTitle, Guid guid, int seq)
        {
            ToolStripMenuItem newItem = new ToolStripMenuItem(startingTitle, null, MacroButton_Click, guid.ToString());
            newItem.Tag = guid;
            AddEditHandler(newItem);
            toolStripDropDownItem.DropDownItems.Insert(seq, newItem);
            m_toolStripItemsWithMacros.Add(guid, newItem);
            return newItem;
        }

        private void EditMenuMacro(ToolStripMenuItem toolStripMenuItem)
        {
            if (toolStripMenuItem.Tag != null)
            {
                Guid guid = new Guid("{" + toolStripMenuItem.Tag.ToString() + "}");
                EditMenuMacro(guid);
            }
            else
            {
                MessageBox.Show("You can't edit this button (it's not a user macro)");
            }
        }

        /// <summary>
        /// Menu macros share the toolbar's edit path because both are keyed only by Guid.
        /// </summary>
        private void EditMenuMacro(Guid guid)
        {
            EditToolbarMacro(guid);
        }

        private void toolbarContextMenu_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Does the same as File &gt; New.
        /// </summary>
        private void newDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateDocumentTab(GetEmptyDocument());
        }

        private void closeDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTodo("Close document (from context menu)");
        }

        private void closeOtherDocumentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTodo("Close other documents (from context menu)");
        }
    }
}
