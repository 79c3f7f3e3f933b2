/*
 * Carries a name, a SimpleTextBox and an Image as event data; each is set once in the constructor
 * and is read-only to receivers afterwards.
 */
using System;
using System.Drawing;

namespace MetaNote.Controls
{
    public class CodeSaveArgs : EventArgs
    {
        public string Name { get; private set; }
        public SimpleTextBox TextBox { get; private set; }
        public Image Image { get; private set; }

        public CodeSaveArgs(string name, SimpleTextBox textBox, Image image)
        {
            this.Name = name;
            this.TextBox = textBox;
            this.Image = image;
        }


    }
}
