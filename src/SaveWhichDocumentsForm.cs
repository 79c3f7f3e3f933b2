/*
 * Shows the caller's documents in a checked list, all checked at first, and saves the ones still
 * checked when OK is pressed. The form keeps a reference to the caller's dictionary and fills the
 * list from it on Load. The All, None and Toggle links only change the check marks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MetaNote.Model;

namespace MetaNote
{
    public partial class SaveWhichDocumentsForm : Form
    {
        Dictionary<Guid,Document> m_documents = new Dictionary<Guid, Document>();
        public SaveWhichDocumentsForm(Dictionary<Guid, Document> documents)
        {
            InitializeComponent();
            m_documents = documents;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Each checked document is saved in turn, even after a failure; any failed save
            // changes the result from the button's OK to Cancel, so the caller can tell that not
            // every save succeeded.
            foreach (object o in checkedListBox1.CheckedItems)
            {
                Document d = o as Document;
                bool success =  d.Save(this);
                if (!success)
                {
                    DialogResult = DialogResult.Cancel;
                }
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void linkAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CheckAll(true);
        }

        private void linkNone_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CheckAll(false);
        }

        private void linkToggle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                bool b = checkedListBox1.GetItemChecked(i);
                checkedListBox1.SetItemChecked(i,!b);
            }
        }

        private void CheckAll(bool value)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, value);
            }
        }

        public void SaveWhichDocumentsForm_Load(object sender, EventArgs e)
        {
            foreach (Document d in m_documents.Values)
            {
                // Added with a check mark, so saving everything is the default.
                checkedListBox1.Items.Add(d,true);
            }
        }
    }
}
