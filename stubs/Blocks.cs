// Stand-in of outside code: the block tree of the EvmeVio editor framework, written from its
// callers in HTML2Editor (no registry serves the framework).
using System.Collections.Generic;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using EvmeVio.Canvas.Controls;
using EvmeVio.Canvas.Utils;
using EvmeVio.Editor.Actions;
using EvmeVio.Editor.UI;
using EvmeVio.Undo;
using EvmeVio.Utils;

namespace EvmeVio.Editor.Blocks
{
    public interface IBlock
    {
        IContainerBlock Parent { get; }
        RootBlock Root { get; }
        IBlock Prev { get; }
        IBlock Next { get; }
        ActionManager ActionManager { get; }
        bool CanGetFocus { get; }
        void Delete();
        void AppendBlocks(params IBlock[] blocks);
        bool TrySetFocus(bool ensureVisible);
        void PrepareBlocksToDelete(RemoveBlocksAction deleteAction);
    }

    public interface IContainerBlock : IBlock
    {
        BlockCollection Children { get; }
    }

    public delegate void FocusRequestedHandler(IBlock block, bool ensureVisible);

    /// <summary>
    /// The children of a container. Adding or deleting tells the root, so its view follows.
    /// </summary>
    public class BlockCollection : SnapshotList<IBlock>
    {
        private readonly IContainerBlock mOwner;

        public BlockCollection(IContainerBlock owner)
        {
            mOwner = owner;
        }

        public void Add(IBlock block)
        {
            Insert(Count, block);
        }

        public void Insert(int index, IBlock block)
        {
            InsertItem(index, block);
            ((Block)block).mParent = mOwner;
            RaiseChanged();
        }

        public void Delete(IBlock block)
        {
            RootBlock root = mOwner.Root;
            if (root != null)
            {
                root.MoveFocusOutOf(block);
            }
            if (block != null && RemoveItem(block))
            {
                ((Block)block).mParent = null;
                RaiseChanged();
            }
        }

        private void RaiseChanged()
        {
            RootBlock root = mOwner.Root;
            if (root != null)
            {
                root.RaiseChildrenChanged(mOwner);
            }
        }
    }

    public abstract class Block : IBlock
    {
        internal IContainerBlock mParent;

        public IContainerBlock Parent
        {
            get { return mParent; }
        }

        public RootBlock Root
        {
            get
            {
                IBlock block = this;
                while (block != null && !(block is RootBlock))
                {
                    block = block.Parent;
                }
                return (RootBlock)block;
            }
        }

        public IBlock Prev
        {
            get
            {
                int index = Parent == null ? -1 : Parent.Children.IndexOf(this);
                return index > 0 ? Parent.Children[index - 1] : null;
            }
        }

        public IBlock Next
        {
            get
            {
                int index = Parent == null ? -1 : Parent.Children.IndexOf(this);
                return index >= 0 && index < Parent.Children.Count - 1 ? Parent.Children[index + 1] : null;
            }
        }

        public ActionManager ActionManager
        {
            get { return Root == null ? null : Root.ActionManager; }
        }

        public virtual bool CanGetFocus
        {
            get { return false; }
        }

        /// <summary>
        /// Deletes what PrepareBlocksToDelete names, as one undoable action.
        /// </summary>
        public void Delete()
        {
            RemoveBlocksAction action = new RemoveBlocksAction(Parent);
            PrepareBlocksToDelete(action);
            if (action.HasBlocks)
            {
                Run(action);
            }
        }

        /// <summary>
        /// Inserts the blocks after this one, as one undoable action, and focuses the last.
        /// </summary>
        public void AppendBlocks(params IBlock[] blocks)
        {
            AddBlocksAction action = new AddBlocksAction(Parent, this, blocks[0]);
            for (int i = 1; i < blocks.Length; i++)
            {
                action.PrepareBlocks(blocks[i]);
            }
            Run(action);
            blocks[blocks.Length - 1].TrySetFocus(true);
        }

        public bool TrySetFocus(bool ensureVisible)
        {
            RootBlock root = Root;
            if (!CanGetFocus || root == null)
            {
                return false;
            }
            root.SetFocus(this, ensureVisible);
            return true;
        }

        public virtual void PrepareBlocksToDelete(RemoveBlocksAction deleteAction)
        {
            deleteAction.PrepareBlocks(this);
        }

        /// <summary>
        /// Records the action in the root's history, or only runs it while the block is in no tree.
        /// </summary>
        protected void Run(IAction action)
        {
            ActionManager manager = ActionManager;
            if (manager != null)
            {
                manager.RecordAction(action);
            }
            else
            {
                action.Execute();
            }
        }

        protected virtual string StyleName()
        {
            return GetType().Name;
        }

        protected virtual string SelectedStyleName()
        {
            return StyleName() + "s";
        }

        internal string GetStyleName(bool selected)
        {
            return selected ? SelectedStyleName() : StyleName();
        }
    }

    /// <summary>
    /// A block that holds others, laid out one under the other or side by side.
    /// </summary>
    public class ContainerBlock : Block, IContainerBlock
    {
        private readonly BlockCollection mChildren;
        private readonly bool mVertical;

        public ContainerBlock()
            : this(true)
        {
        }

        public ContainerBlock(bool vertical)
        {
            mChildren = new BlockCollection(this);
            mVertical = vertical;
        }

        public BlockCollection Children
        {
            get { return mChildren; }
        }

        public bool Vertical
        {
            get { return mVertical; }
        }
    }

    /// <summary>
    /// A focusable block with a row of members (caption) and an indented column of members.
    /// </summary>
    public class UniversalBlock : ContainerBlock
    {
        private readonly ContainerBlock mHMembers = new ContainerBlock(false);
        private readonly ContainerBlock mVMembers = new ContainerBlock(true);

        public UniversalBlock()
        {
            Children.Add(mHMembers);
            Children.Add(mVMembers);
        }

        public ContainerBlock HMembers
        {
            get { return mHMembers; }
        }

        public ContainerBlock VMembers
        {
            get { return mVMembers; }
        }

        public override bool CanGetFocus
        {
            get { return true; }
        }
    }

    public class LabelBlock : Block
    {
        private string mText;

        public event System.EventHandler TextChanged;

        public LabelBlock(string text)
        {
            mText = text;
        }

        public string Text
        {
            get { return mText; }
            set
            {
                mText = value;
                if (TextChanged != null)
                {
                    TextChanged(this, System.EventArgs.Empty);
                }
            }
        }
    }

    public class FocusableLabelBlock : LabelBlock
    {
        public FocusableLabelBlock(string text)
            : base(text)
        {
        }

        public override bool CanGetFocus
        {
            get { return true; }
        }
    }

    public class TextBoxBlock : Block
    {
        private readonly TextBox mTextBox = new TextBox();

        public TextBoxBlock()
        {
            mTextBox.KeyDown += OnKeyDown;
        }

        public TextBox MyTextBox
        {
            get { return mTextBox; }
        }

        public string Text
        {
            get { return mTextBox.Text; }
            set { mTextBox.Text = value; }
        }

        public override bool CanGetFocus
        {
            get { return true; }
        }

        /// <summary>
        /// Text the user typed: recorded as an undoable rename.
        /// </summary>
        public void SetTextByUser(string text)
        {
            if (text == Text)
            {
                return;
            }
            RenameItemAction action = new RenameItemAction(mTextBox, Text);
            mTextBox.SetTextWithoutSideEffects(text);
            Run(action);
        }

        protected virtual void OnKeyDown(object sender, KeyEventArgs e)
        {
        }
    }

    public class TextBoxBlockWithCompletion : TextBoxBlock
    {
        private readonly List<ICompletionListItem> mItems = new List<ICompletionListItem>();
        private readonly CompletionList mCompletion = new CompletionList();

        public List<ICompletionListItem> Items
        {
            get { return mItems; }
        }

        public CompletionList Completion
        {
            get { return mCompletion; }
        }

        protected virtual void FillItems()
        {
        }

        /// <summary>
        /// Fills the completion list anew and returns it.
        /// </summary>
        public List<ICompletionListItem> GetCompletionItems()
        {
            mItems.Clear();
            FillItems();
            return mItems;
        }
    }

    /// <summary>
    /// A caption and a value text box side by side; the text box's parent is this block.
    /// </summary>
    public class NameValueBlock : ContainerBlock
    {
        private readonly LabelBlock mName;
        private readonly TextBoxBlock mValue = new TextBoxBlock();

        public NameValueBlock()
            : this("")
        {
        }

        public NameValueBlock(string caption)
            : base(false)
        {
            mName = new LabelBlock(caption);
            Children.Add(mName);
            Children.Add(mValue);
        }

        public LabelBlock Name
        {
            get { return mName; }
        }

        public TextBoxBlock Value
        {
            get { return mValue; }
        }

        public override bool CanGetFocus
        {
            get { return true; }
        }
    }

    /// <summary>
    /// The top of a block tree: its undo history, the active block and the focus.
    /// </summary>
    public class RootBlock : ContainerBlock
    {
        private readonly ActionManager mActionManager = new ActionManager();
        private readonly RootControl mRootControl = new RootControl();
        private IBlock mActiveBlock;

        public event EventHandlerWithParam<IBlock> ActiveBlockChanged;
        public event EventHandlerWithParam<IContainerBlock> ChildrenChanged;
        public event FocusRequestedHandler FocusRequested;

        public new ActionManager ActionManager
        {
            get { return mActionManager; }
        }

        public RootControl MyRootControl
        {
            get { return mRootControl; }
        }

        public IBlock ActiveBlock
        {
            get { return mActiveBlock; }
            set
            {
                if (mActiveBlock == value)
                {
                    return;
                }
                mActiveBlock = value;
                TextBoxBlock textBlock = value as TextBoxBlock;
                mRootControl.FocusControl = textBlock == null ? null : textBlock.MyTextBox;
                if (ActiveBlockChanged != null)
                {
                    ActiveBlockChanged(value);
                }
            }
        }

        public void SetFocus(IBlock block, bool ensureVisible)
        {
            ActiveBlock = block;
            if (FocusRequested != null)
            {
                FocusRequested(block, ensureVisible);
            }
        }

        /// <summary>
        /// Shows the whole tree again.
        /// </summary>
        public void Redraw()
        {
            RaiseChildrenChanged(this);
        }

        internal void RaiseChildrenChanged(IContainerBlock container)
        {
            if (ChildrenChanged != null)
            {
                ChildrenChanged(container);
            }
        }

        /// <summary>
        /// Before a block leaves the tree, the focus goes to the nearest focusable block before it,
        /// or else after it, if it was inside.
        /// </summary>
        internal void MoveFocusOutOf(IBlock removed)
        {
            if (removed == null || !Contains(removed, mActiveBlock))
            {
                return;
            }
            List<IBlock> order = new List<IBlock>();
            CollectFocusable(this, order);
            int index = order.IndexOf(mActiveBlock);
            IBlock target = null;
            for (int i = index - 1; i >= 0 && target == null; i--)
            {
                if (!Contains(removed, order[i]))
                {
                    target = order[i];
                }
            }
            for (int i = index + 1; i < order.Count && target == null; i++)
            {
                if (!Contains(removed, order[i]))
                {
                    target = order[i];
                }
            }
            SetFocus(target, false);
        }

        /// <summary>
        /// The focusable blocks of a subtree in document order.
        /// </summary>
        public static void CollectFocusable(IBlock block, List<IBlock> order)
        {
            if (block.CanGetFocus)
            {
                order.Add(block);
            }
            IContainerBlock container = block as IContainerBlock;
            if (container != null)
            {
                foreach (IBlock child in container.Children)
                {
                    CollectFocusable(child, order);
                }
            }
        }

        private static bool Contains(IBlock ancestor, IBlock block)
        {
            for (IBlock b = block; b != null; b = b.Parent)
            {
                if (b == ancestor)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
