/*
 * The bar under a macro's code tab: the macro's title, a button that chooses the picture of the
 * macro's button from an image file, and a Save button that raises SaveCode with the title, the
 * code text box and the chosen picture (null when none was chosen).
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MetaNote.Controls
{
    public class CodeEditPanel : Panel
    {
        private SimpleTextBox m_codeTextBox;
        private Image m_image = null;
        private TextBox txtTitle = new TextBox();
        private Button btnPicture = new Button();
        private Button btnSave = new Button();

        public event EventHandler<CodeSaveArgs> SaveCode;

        public CodeEditPanel(SimpleTextBox codeTextBox, string title)
        {
            m_codeTextBox = codeTextBox;
            Height = 30;
            txtTitle.Text = title;
            txtTitle.SetBounds(3, 5, 200, 20);
            btnPicture.Text = "Picture...";
            btnPicture.SetBounds(209, 3, 75, 23);
            btnPicture.Click += btnPicture_Click;
            btnSave.Text = "Save";
            btnSave.SetBounds(290, 3, 75, 23);
            btnSave.Click += btnSave_Click;
            Controls.AddRange(new Control[] { txtTitle, btnPicture, btnSave });
        }

        private void btnPicture_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.InitialDirectory = Common.Settings.LastPicturePath;
            if (open.ShowDialog(FindForm()) == DialogResult.OK)
            {
                m_image = Image.FromFile(open.FileName);
                Common.Settings.LastPicturePath = Path.GetDirectoryName(open.FileName);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveCode != null)
            {
                SaveCode(this, new CodeSaveArgs(txtTitle.Text, m_codeTextBox, m_image));
            }
        }
    }
}
