/*
 * Gives a TextBox whole-text undo and redo through two stacks of text snapshots. OnTextChanged
 * pushes the text from before each change onto the undo stack and clears the redo stack on
 * ordinary edits. Undo and Redo assign Text themselves, so they raise flags that tell
 * OnTextChanged which of those steps to skip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MetaNote.Controls
{
    public class SimpleTextBox : TextBox
    {
        private Stack<string> undoStack = new Stack<string>();
        private Stack<string> redoStack = new Stack<string>();
        private string lastText = string.Empty;

        private bool UndoInProgress = false;
        private bool RedoInProgress = false;

        public void Redo()
        {
            // if there's nothing to redo, skip the rest
            if (redoStack.Count <= 0)
                return;

            RedoInProgress = true;
            this.Text = redoStack.Pop();
            Application.DoEvents();
            RedoInProgress = false;
        }

        public void Undo()
        {
            // if there's nothing to undo, skip the rest
            if (undoStack.Count <= 0)
                return;

            // push the current text onto the redo stack. store original current text as undo text
            UndoInProgress = true;
            redoStack.Push(this.Text);
            this.Text = undoStack.Pop();
            Application.DoEvents();
            UndoInProgress = false;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!UndoInProgress)
            {
                // Redo also reaches this push, so the text it replaces becomes undoable again:
                // after typing "a" then "ab", Undo shows "a", and Redo restores "ab" with the undo
                // stack back to "", "a".
                undoStack.Push(lastText);
                if (!RedoInProgress)
                {
                    redoStack.Clear();
                }
            }
            lastText = this.Text;
        }

        public bool CanUndo
        {
            get
            {
                return undoStack.Count > 0;
            }
        }

        public bool CanRedo
        {
            get
            {
                return redoStack.Count > 0;
            }
        }
    }
}
