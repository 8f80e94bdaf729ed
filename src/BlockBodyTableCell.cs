/*
 * Supplies the editable text pieces used inside body blocks, and the table cell that holds them.
 * MagicText moves the caret across neighbouring MagicText siblings with the arrow keys. It also
 * merges a block into its neighbour on Backspace at the start or Delete at the end. MagicTextLine
 * adds Return to split the line, plus a completion menu whose entries create a span from the
 * selection, insert a line break with a new line, or delete the line. BlockBodyBr is the line
 * break marker, and its deletion rules depend on the block two levels up.
 */
using System;
using EvmeVio.Editor.Blocks;
using EvmeVio.Editor.HTML2Editor.Properties;
using EvmeVio.Editor;
using EvmeVio.Editor.Actions;
using EvmeVio.Editor.UI;
using System.Windows.Forms;
using System.ComponentModel;

namespace EvmeVio.Editor.HTML2Editor
{
    public class MagicText : TextBoxBlockWithCompletion
    {

        public MagicText()
            : base()
        {

        }

        /// <summary>
        /// Chains to the parameterless constructor, so base setup happens before the text is set.
        /// </summary>
        public MagicText(string initialText)
            : this()
        {
            this.Text = initialText;
        }

        /// <summary>
        /// Queues only this block for removal, without neighbours or parents.
        /// </summary>
        public override void PrepareBlocksToDelete(RemoveBlocksAction deleteAction)
        {
            deleteAction.PrepareBlocks(this);
        }

        protected override void OnKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    // Left returns without calling base.OnKeyDown, while the other handled keys
                    // fall through to it; keys not listed go straight to base.
                    ProcessLeft();
                    return;

                case Keys.Right:
                    ProcessRight();
                    break;

                case Keys.Up:
                    ProcessUp();
                    break;

                case Keys.Down:
                    ProcessDown();
                    break;

                case Keys.Back:
                    ProcessBackspace();
                    break;

                case Keys.Delete:
                    ProcessDelete();
                    break;
            }
            base.OnKeyDown(sender, e);
        }



        /// <summary>
        /// Moves the caret to the same column of the previous MagicText, clamped to its length:
        /// caret 7 above a 4 character line lands at 4, and caret 2 stays at 2. Nothing happens if
        /// Prev is not a MagicText.
        /// </summary>
        private void ProcessUp()
        {
            MagicText up = Prev as MagicText;
            if (up != null)
            {
                int newlen = up.MyTextBox.Text.Length;
                int oldpos = this.MyTextBox.CaretPosition;
                if (oldpos > newlen)//damit sind wir am Ende des String.
                {
                    up.MyTextBox.SetCaretPosition(newlen);
                }
                else//damit sind wir in der Mitte des String.
                {
                    up.MyTextBox.SetCaretPosition(oldpos);
                }
            }
        }

        /// <summary>
        /// Same clamping as ProcessUp, applied to the next MagicText.
        /// </summary>
        private void ProcessDown()
        {
            MagicText down = Next as MagicText;
            if (down != null)
            {
                int newlen = down.MyTextBox.Text.Length;
                int oldpos = this.MyTextBox.CaretPosition;
                if (oldpos > newlen)
                {
                    down.MyTextBox.SetCaretPosition(newlen);
                }
                else
                {
                    down.MyTextBox.SetCaretPosition(oldpos);
                }
            }
        }

        /// <summary>
        /// Acts only at caret 0: the caret goes to the end of the previous MagicText, which then
        /// takes focus.
        /// </summary>
        private void ProcessLeft()
        {
            if (this.MyTextBox.CaretPosition == 0)
            {
                MagicText prev = this.Prev as MagicText;
                if (prev != null)
                {
                    prev.MyTextBox.SetCaretPosition(prev.MyTextBox.Text.Length);
                    prev.TrySetFocus(true);
                }
            }
        }

        /// <summary>
        /// Mirror of ProcessLeft: at the end of the text, the next MagicText gets caret 0 and
        /// focus.
        /// </summary>
        private void ProcessRight()
        {
            if (this.MyTextBox.CaretPosition == this.MyTextBox.Text.Length)
            {
                MagicText next = this.Next as MagicText;/*as wichtig wegen dem case 0, next ist null*/
                if (next != null)//Cursor ist noch im BlockTable, also nachfolgende Block ID oder BlockTableRow ID muessen ausgeschlossen werden.
                {
                    next.MyTextBox.SetCaretPosition(0);
                    next.TrySetFocus(true);
                }
            }
        }

        /// <summary>
        /// At caret 0, appends this text to the previous MagicText and deletes this block. The
        /// previous length is taken before joining so the caret lands at the seam: "ab" and "cd"
        /// give "abcd" with caret 2.
        /// </summary>
        private void ProcessBackspace()
        {
            if (this.MyTextBox.CaretPosition == 0)
            {
                string ts = this.Text;
                MagicText prev = this.Prev as MagicText;
                if (prev != null)
                {
                    int newlen = prev.Text.Length;
                    prev.MyTextBox.SetTextWithoutSideEffects(prev.Text + ts);
                    prev.MyTextBox.CaretPosition = newlen;
                    prev.TrySetFocus(false);
                    this.Delete();
                }//Blockelment in dem man sich bewegt,kann geloescht werden,wenn es kein erste Elemet  und auch nicht empty ist.

            }
        }

        /// <summary>
        /// At the end of the text, pulls in the next MagicText's text and deletes that block. The
        /// saved caret is set again after the text is replaced, so "ab" plus "cd" gives "abcd" with
        /// caret 2.
        /// </summary>
        private void ProcessDelete()
        {
            if (this.MyTextBox.CaretPosition == this.MyTextBox.Text.Length)
            {
                MagicText next = this.Next as MagicText;
                if (next != null)
                {

                    int caretpos = this.MyTextBox.CaretPosition;
                    this.MyTextBox.SetTextWithoutSideEffects(this.MyTextBox.Text + next.MyTextBox.Text);
                    this.MyTextBox.SetCaretPosition(caretpos);
                    next.Delete();
                }
            }
        }


    }

    public class MagicTextLine : MagicText,IVisitorInterface
    {

        public MagicTextLine()
            : base()
        {
            // Return is handled through this text box event, and menu picks arrive through the
            // completion list's ItemClicked.
            MyTextBox.KeyDown += MyTextBox_KeyDown;
            Completion.ItemClicked += Completion_ItemClicked;
        }

        public MagicTextLine(string initialText)
            : this()
        {
            this.Text = initialText;
        }

        private void MyTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    ProcessReturn();
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Splits at the caret and appends the rest as a new MagicTextLine; when there is a
        /// selection, the selected text is dropped. Example: "hello world" with selection 2 to 5
        /// keeps "he" and moves " world" to the new line.
        /// </summary>
        private void ProcessReturn()
        {
            string first = MyTextBox.Text.Substring(0, MyTextBox.CaretPosition);
            string second = MyTextBox.Text.Substring(MyTextBox.CaretPosition);

            if (this.MyTextBox.HasSelection)
            {
                first = MyTextBox.Text.Substring(0, MyTextBox.SelectionStart);
                second = MyTextBox.Text.Substring(MyTextBox.SelectionEnd);
            }
            this.MyTextBox.SetTextWithoutSideEffects(first);

            MagicTextLine spanNext = new MagicTextLine(second);
            AppendBlocks(spanNext);
        }

        /// <summary>
        /// The display names double as command keys, because Completion_ItemClicked matches on the
        /// same three resource strings.
        /// </summary>
        protected override void FillItems()
        {
            DummyCompletionItem newItem = new DummyCompletionItem(Resources.ItemNewSpan);
            DummyCompletionItem newline = new DummyCompletionItem(Resources.ItemNewLine);
            DummyCompletionItem deleteItem = new DummyCompletionItem(Resources.ItemDelete);
            Items.Add(newItem);
            Items.Add(newline);
            Items.Add(deleteItem);

        }

        /// <param name="itemChanged">is always equal to SelectedItem</param>
        private void Completion_ItemClicked(ICompletionListItem itemChanged)
        {
            // Delete: a line that is its parent's only child removes the enclosing BlockBodyP if
            // there is one, and otherwise stays in place; any other line deletes itself.
            if (itemChanged.Text.Equals(Resources.ItemDelete))
            {
                if (Parent.Children.Count == 1)//Der letzte Magictext in der letzten Zelle kann nicht gelöscht werden.
                {
                    BlockBodyP blox = Parent.Parent as BlockBodyP;
                    if (blox != null)
                    {
                        Parent.Parent.Delete();
                    }
                }
                else
                {
                    Delete();
                }
            }

            // New span: works on the root's active block, not necessarily this one, and splits its
            // text around the selection. Example: "abcdef" with selection 2 to 4 leaves "ab", adds
            // a span "cd" and adds a new line "ef".
            if (itemChanged.Text.Equals(Resources.ItemNewSpan))
            {
                MultiActionWithRedraw multix = new MultiActionWithRedraw(Root);

                MagicTextLine mylabel = Root.ActiveBlock as MagicTextLine;
                if (mylabel == null)
                {
                    return;
                }

                int selectionStart = mylabel.MyTextBox.SelectionStart;
                int selectionEnd = mylabel.MyTextBox.SelectionEnd;
                int selectionLength = mylabel.MyTextBox.SelectionLength;

                string first = mylabel.Text.Substring(0, selectionStart);
                string second = mylabel.Text.Substring(selectionStart, selectionLength);
                string third = mylabel.Text.Substring(selectionEnd);

                // Created before the text is overwritten on the next line, so it holds the text
                // from before the split.
                RenameItemAction actionRename = new RenameItemAction(mylabel.MyTextBox, mylabel.Text);

                mylabel.MyTextBox.SetTextWithoutSideEffects(first);
                SpanTextLine spanNew = new SpanTextLine(second);
                AddBlocksAction actionAdd = new AddBlocksAction(mylabel.Parent, mylabel, spanNew);

                // No trailing line is added when the selection runs to the end of the text.
                if (!third.Equals(""))
                {
                    MagicTextLine mylabelNachfolger = new MagicTextLine(third);
                    actionAdd.PrepareBlocks(mylabelNachfolger);
                }

                RemoveBlocksAction actionRemove = null;
                // An empty first part means the selection began at position 0; the line is then
                // removed so that only the span and the rest remain.
                if (String.IsNullOrEmpty(first))
                {
                    actionRemove = new RemoveBlocksAction(mylabel.Parent);
                    actionRemove.PrepareBlocks(mylabel);
                }
                /*  Benefit : If the editing side-effects are enclosed in actions, one can instantiate these actions and add them to an ActionManager.
                     * This way you will be able to undo all editing operations.*/
                multix.Add(actionRename);
                multix.Add(actionAdd);
                if (actionRemove != null)
                    multix.Add(actionRemove);
                // Rename, add and remove are recorded as one multi action, in that order.
                ActionManager.RecordAction(multix);
            }

            // New line: appends a break marker followed by an empty MagicTextLine, the pair that
            // BlockBodyBr deletes together inside a div or table cell.
            if (itemChanged.Text.Equals(Resources.ItemNewLine))
            {
                BlockBodyBr neulinie = new BlockBodyBr();
                MagicTextLine mylabel = new MagicTextLine();
                AppendBlocks(neulinie, mylabel);
            }
        }


        protected override string StyleName()
        {
            return "bodyMagicTextLine";
        }


        protected override string SelectedStyleName()
        {
            return "bodyMagicTextLines";
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    public class BlockBodyBr : FocusableLabelBlock, IVisitorInterface
    {
        /// <summary>
        /// The old block carries no state, so this matches the parameterless constructor.
        /// </summary>
        public BlockBodyBr(BlockBodyBr oldBr)
            :base(" <-' ")
        {
        }

        public BlockBodyBr()
            : base(" <-' ")
        {

        }

        /// <summary>
        /// Parent must be set, since Parent.Parent is read. Inside a BlockBodyP, a lone break
        /// deletes the whole paragraph, and any other break uses the base rule. Inside a
        /// BlockBodyDiv or BlockBodyTableCell, the break and its next block are queued together.
        /// Other enclosing types queue nothing.
        /// </summary>
        public override void PrepareBlocksToDelete(RemoveBlocksAction deleteAction)
        {
            if (this.Parent.Parent is BlockBodyP)
            {
                if (this.Parent.Children.Count == 1)//der letzte br einer magictextline kann nicht gelöscht werden.
                {
                    BlockBodyP blox = this.Parent.Parent as BlockBodyP;
                    if (blox != null)
                    {
                        this.Parent.Parent.Delete();
                    }
                }
                else//Unsere br,hinter denen Block stehen kann gelöscht werden.
                {
                    base.PrepareBlocksToDelete(deleteAction);
                }
            }

            if (this.Parent.Parent is BlockBodyDiv)
            {
                deleteAction.PrepareBlocks(this);
                deleteAction.PrepareBlocks(Next);
            }

            if (this.Parent.Parent is BlockBodyTableCell)
            {
                deleteAction.PrepareBlocks(this);
                deleteAction.PrepareBlocks(Next);
            }
        }

        protected override string StyleName()
        {
            return "bodyBr";
        }


        protected override string SelectedStyleName()
        {
            return "bodyBrs";
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }




    /// <summary>
    /// A table cell (td): a caption and a column of blocks that starts with a placeholder.
    /// </summary>
    public class BlockBodyTableCell : BodyDeclaredBlock, IVisitorInterface
    {
        /// <summary>
        /// Initialised here; the copy constructor replaces it with its own instance.
        /// </summary>
        private SimpleProperties mProp = new SimpleProperties(null);

        /// <summary>
        /// Copy constructor: copies the attribute values only, without caption or content.
        /// </summary>
        public BlockBodyTableCell(BlockBodyTableCell oldCell)
        {
            this.properties = new SimpleProperties(oldCell.properties);
        }

        public BlockBodyTableCell()
            : base()
        {
            this.HMembers.Children.Add(new LabelBlock(Resources.tableCellCaption));
            // The placeholder is the div's empty block, not one specific to cells.
            this.VMembers.Children.Add(new BlockBodyDivEmpty());
        }

        public SimpleProperties properties
        {
            get { return mProp; }
            set { mProp = value; }
        }

        protected override string StyleName()
        {
            return "bodyTd";
        }

        protected override string SelectedStyleName()
        {
            return "bodyTds";
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }
}
