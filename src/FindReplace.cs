/*
 * Find and replace on a document's current text box. Find next selects the next match after the
 * current selection and goes on from the start when the end is reached; Replace replaces the
 * selection when it is the match, then finds the next one.
 */
using System;
using System.Windows.Forms;
using MetaNote.Controls;
using MetaNote.Model;

namespace MetaNote
{
    public partial class FindReplace : Form
    {
        private Document m_document;

        public FindReplace(Document document)
        {
            InitializeComponent();
            m_document = document;
        }

        private void btnFindNext_Click(object sender, EventArgs e)
        {
            FindNext();
        }

        private void btnReplace_Click(object sender, EventArgs e)
        {
            SimpleTextBox txt = m_document.CurrentTextBox;
            if (txt.SelectedText == txtFind.Text)
            {
                txt.SelectedText = txtReplace.Text;
            }
            FindNext();
        }

        private void FindNext()
        {
            SimpleTextBox txt = m_document.CurrentTextBox;
            int index = txt.Text.IndexOf(txtFind.Text, txt.SelectionStart + txt.SelectionLength, StringComparison.Ordinal);
            if (index < 0)
            {
                index = txt.Text.IndexOf(txtFind.Text, StringComparison.Ordinal);
            }
            if (index < 0)
            {
                MessageBox.Show(this, "Can't find \"" + txtFind.Text + "\".", Text);
                return;
            }
            txt.Select(index, txtFind.Text.Length);
        }
    }
}
