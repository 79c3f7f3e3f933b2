/*
 * Holds one open text document's path, dirty flag, title and the text box that shows it, and moves
 * text between that box and disk. Save(Form) falls back to SaveAs when no path is set. SaveAs and
 * Open(MainForm) ask for a path through a dialog and store it in FileName. They then call the
 * private Save or Open, which write or read the whole text at once and clear IsDirty.
 * CurrentTextBox must be set before any save or open, because the text goes through it rather than
 * through Content. TabName, also returned by ToString, gives the display label with a dirty mark.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using MetaNote.Controls;
using System.Xml.Serialization;

namespace MetaNote.Model
{
    /// <summary>
    /// Document : at least name and text
    /// </summary>
    public class Document
    {
        private string fileName;
        private string content;
        private bool dirty;
        private string documentType;
        private string title;
        private SimpleTextBox currentTextBox;

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
        /// <summary>
        /// Left out of XML serialization; Save and Open use CurrentTextBox.Text, not this field.
        /// </summary>
        [XmlIgnore]
        public string Content
        {
            get { return content; }
            set { content = value; }
        }
        public bool IsDirty
        {
            get { return dirty; }
            set { dirty = value; }
        }
        public string DocumentType
        {
            get { return documentType; }
            set { documentType = value; }
        }
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        /// <summary>
        /// Left out of XML serialization, so the control is never written with the document.
        /// </summary>
        [XmlIgnore]
        public SimpleTextBox CurrentTextBox
        {
            get { return currentTextBox; }
            set { currentTextBox = value; }
        }
        /// <summary>
        /// Initialize the document
        /// </summary>
        /// <param name="key">Document object's key</param>
        /// <param name="seq">Empty file name sequence number</param>
        /// <param name="title">empty file title part</param>
        public Document(Guid key, int seq, string title)
            : this()
        {
            Key = key;
            Seq = seq;
            this.Title = title;
        }
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; it leaves Key as Guid.Empty and
        /// Seq as zero.
        /// </summary>
        public Document()
        {
            
        }
        /// <summary>
        /// TabName = (File)Name + IsDirty mark (*)
        /// </summary>
        [XmlIgnore]
        public string TabName
        {
            get
            {
                // Title is used only when there is no path. With FileName null, Title null, Seq 3
                // and the document dirty, the label is "(untitled[3]) *". With FileName
                // "C:\notes\a.txt" and the document clean, it is "a.txt".
                return ((FileName == null ? Title ?? "(untitled[" + Seq.ToString() + "])" : Path.GetFileName(FileName))
                    + (IsDirty ? " *" : string.Empty));
            }
        }
        Guid key;
        public Guid Key
        {
            get { return key; }
            private set { key = value; }
        }
        int seq;
        /// <summary>
        /// Sequence number for empty name (display only)
        /// </summary>
        public int Seq
        {
            get { return seq; }
            private set { seq = value; }
        }
        internal bool SaveAs(Form that)
        {
            #region Show save as dialog
            using (SaveFileDialog saveAs = new SaveFileDialog())
            {
                saveAs.Title = GetDialogTitle(TabName);
                // If the dialog is cancelled, FileName is unchanged and false is returned.
                if (saveAs.ShowDialog(that) == DialogResult.OK)
                {
                    FileName = saveAs.FileName;
                    return Save();
                }
            }
            return false;
            #endregion

        }

        private string GetDialogTitle(string fileName)
        {
            return "MetaNote - " + fileName;
        }

        internal bool Save(Form that)
        {
            // A document without a path always goes through the dialog first.
            if (FileName == null)
            {
                return SaveAs(that);
            }
            return Save();
        }

        private bool Save()
        {
            // File.CreateText overwrites an existing file, and any IO exception reaches the
            // caller.
            using (StreamWriter fs = File.CreateText(FileName))
            {
                fs.Write(CurrentTextBox.Text);
            }
            // This runs only after the writer is disposed, so a throwing write leaves the document
            // dirty.
            IsDirty = false;
            return true;
        }

        internal bool Open(MainForm that)
        {
            #region Show open dialog
            using (OpenFileDialog open = new OpenFileDialog())
            {
                // If the dialog is cancelled, the text box and FileName stay untouched.
                if (open.ShowDialog(that) == DialogResult.OK)
                {
                    FileName = open.FileName;
                    return Open();
                }
                else return false;
            }
            #endregion
        }

        /// <summary>
        /// read text from file
        /// </summary>
        private bool Open()
        {
            
            using (StreamReader sr = File.OpenText(FileName))
            {
                // This replaces the whole text box contents with the file's text.
                CurrentTextBox.Text = sr.ReadToEnd();
            }
            // The loaded text matches the file, so the document starts clean.
            IsDirty = false;
            return true;

            
        }

        public override string ToString()
        {
            return TabName;
        }

        /// <summary>
        /// Loads a known path without a dialog, through the same reading step as the dialog
        /// overload.
        /// </summary>
        internal bool Open(string fileName)
        {
            FileName = fileName;
            return Open();
        }
    }
}
