// Stand-in of outside code: the canvas controls of the EvmeVio editor framework, written from
// their callers in HTML2Editor (no registry serves the framework). They hold text, caret and
// selection; the ViewWindow shows them.
using System;
using System.Windows.Forms;

namespace EvmeVio.Canvas.Utils
{
    public delegate void EventHandlerWithParam<T>(T param);
}

namespace EvmeVio.Canvas.Controls
{
    /// <summary>
    /// The text of a text block, with caret and selection.
    /// </summary>
    public class TextBox
    {
        private string mText = "";
        private int mCaretPosition;
        private int mSelectionStart;
        private int mSelectionLength;

        /// <summary>
        /// Keys pressed while the box has the focus.
        /// </summary>
        public event KeyEventHandler KeyDown;

        /// <summary>
        /// The text, caret or selection changed; the view shows them again.
        /// </summary>
        public event EventHandler Changed;

        public string Text
        {
            get { return mText; }
            set { SetTextWithoutSideEffects(value); }
        }

        public int CaretPosition
        {
            get { return mCaretPosition; }
            set { SetCaretPosition(value); }
        }

        public bool HasSelection
        {
            get { return mSelectionLength > 0; }
        }

        public int SelectionStart
        {
            get { return mSelectionStart; }
        }

        public int SelectionLength
        {
            get { return mSelectionLength; }
        }

        public int SelectionEnd
        {
            get { return mSelectionStart + mSelectionLength; }
        }

        /// <summary>
        /// Sets the text without recording an undo action; the caret stays inside the text.
        /// </summary>
        public void SetTextWithoutSideEffects(string text)
        {
            mText = text ?? "";
            mSelectionLength = 0;
            mCaretPosition = Math.Min(mCaretPosition, mText.Length);
            mSelectionStart = mCaretPosition;
            RaiseChanged();
        }

        public void SetCaretPosition(int position)
        {
            mCaretPosition = Math.Max(0, Math.Min(position, mText.Length));
            mSelectionStart = mCaretPosition;
            mSelectionLength = 0;
            RaiseChanged();
        }

        /// <summary>
        /// Selects the given range; the caret goes to its end.
        /// </summary>
        public void Select(int start, int length)
        {
            mSelectionStart = Math.Max(0, Math.Min(start, mText.Length));
            mSelectionLength = Math.Max(0, Math.Min(length, mText.Length - mSelectionStart));
            mCaretPosition = mSelectionStart + mSelectionLength;
            RaiseChanged();
        }

        /// <summary>
        /// Replaces the selection (or inserts at the caret) and puts the caret after the text.
        /// </summary>
        public void InsertText(string text)
        {
            int start = HasSelection ? mSelectionStart : mCaretPosition;
            int length = HasSelection ? mSelectionLength : 0;
            mText = mText.Substring(0, start) + text + mText.Substring(start + length);
            mCaretPosition = start + text.Length;
            mSelectionStart = mCaretPosition;
            mSelectionLength = 0;
            RaiseChanged();
        }

        /// <summary>
        /// Hands a key from the view to the handlers of the box.
        /// </summary>
        public void RaiseKeyDown(object sender, KeyEventArgs e)
        {
            if (KeyDown != null)
            {
                KeyDown(sender, e);
            }
        }

        private void RaiseChanged()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// The control of a root block: it knows which text box has the focus.
    /// </summary>
    public class RootControl
    {
        public TextBox FocusControl { get; set; }
    }
}
