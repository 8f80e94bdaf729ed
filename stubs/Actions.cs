// Stand-in of outside code: the editing actions of the EvmeVio editor framework, written from
// their callers in HTML2Editor (no registry serves the framework).
using System.Collections.Generic;
using EvmeVio.Editor.Blocks;
using EvmeVio.Undo;

namespace EvmeVio.Editor.Actions
{
    /// <summary>
    /// Runs actions and keeps them in the history of one root block.
    /// </summary>
    public class ActionManager
    {
        private readonly ActionHistory mHistory = new ActionHistory();

        public ActionHistory History
        {
            get { return mHistory; }
        }

        public bool CanUndo
        {
            get { return mHistory.CanUndo; }
        }

        public bool CanRedo
        {
            get { return mHistory.CanRedo; }
        }

        /// <summary>
        /// Executes the action and records it, so it can be undone.
        /// </summary>
        public void RecordAction(IAction action)
        {
            action.Execute();
            mHistory.Add(action);
        }

        public void Undo()
        {
            mHistory.Undo();
        }

        public void Redo()
        {
            mHistory.Redo();
        }
    }

    /// <summary>
    /// Inserts blocks into a container, the first one after a given block (or at the head when it
    /// is null), each further prepared block after the one before.
    /// </summary>
    public class AddBlocksAction : IAction
    {
        private readonly IContainerBlock mParent;
        private readonly IBlock mAfter;
        private readonly List<IBlock> mBlocks = new List<IBlock>();

        public AddBlocksAction(IContainerBlock parent, IBlock after, IBlock block)
        {
            mParent = parent;
            mAfter = after;
            PrepareBlocks(block);
        }

        public void PrepareBlocks(IBlock block)
        {
            mBlocks.Add(block);
        }

        public void Execute()
        {
            int index = mAfter == null ? 0 : mParent.Children.IndexOf(mAfter) + 1;
            foreach (IBlock block in mBlocks)
            {
                mParent.Children.Insert(index++, block);
            }
        }

        public void UnExecute()
        {
            foreach (IBlock block in mBlocks)
            {
                mParent.Children.Delete(block);
            }
        }
    }

    /// <summary>
    /// Removes the prepared blocks and puts each back at its old place on undo.
    /// </summary>
    public class RemoveBlocksAction : IAction
    {
        private readonly IContainerBlock mParent;
        private readonly List<IBlock> mBlocks = new List<IBlock>();
        private readonly List<IContainerBlock> mOldParents = new List<IContainerBlock>();
        private readonly List<int> mOldIndexes = new List<int>();

        public RemoveBlocksAction(IContainerBlock parent)
        {
            mParent = parent;
        }

        public bool HasBlocks
        {
            get { return mBlocks.Count > 0; }
        }

        public void PrepareBlocks(IBlock block)
        {
            if (block != null && !mBlocks.Contains(block))
            {
                mBlocks.Add(block);
            }
        }

        public void Execute()
        {
            mOldParents.Clear();
            mOldIndexes.Clear();
            foreach (IBlock block in mBlocks)
            {
                IContainerBlock parent = block.Parent ?? mParent;
                mOldParents.Add(parent);
                mOldIndexes.Add(parent.Children.IndexOf(block));
                parent.Children.Delete(block);
            }
        }

        public void UnExecute()
        {
            for (int i = mBlocks.Count - 1; i >= 0; i--)
            {
                mOldParents[i].Children.Insert(mOldIndexes[i], mBlocks[i]);
            }
        }
    }

    /// <summary>
    /// Changes the text of a text box. It is made before the text changes, so it keeps the old
    /// text; the new text is the one the box holds when the action first runs.
    /// </summary>
    public class RenameItemAction : IAction
    {
        private readonly EvmeVio.Canvas.Controls.TextBox mTextBox;
        private readonly string mOldText;
        private string mNewText;

        public RenameItemAction(EvmeVio.Canvas.Controls.TextBox textBox, string oldText)
        {
            mTextBox = textBox;
            mOldText = oldText;
        }

        public void Execute()
        {
            if (mNewText == null)
            {
                mNewText = mTextBox.Text;
            }
            mTextBox.SetTextWithoutSideEffects(mNewText);
        }

        public void UnExecute()
        {
            mTextBox.SetTextWithoutSideEffects(mOldText);
        }
    }

    /// <summary>
    /// Several actions that are done and undone as one; afterwards the root is redrawn.
    /// </summary>
    public class MultiActionWithRedraw : IAction
    {
        private readonly RootBlock mRoot;
        private readonly List<IAction> mActions = new List<IAction>();

        public MultiActionWithRedraw(RootBlock root)
        {
            mRoot = root;
        }

        public void Add(IAction action)
        {
            mActions.Add(action);
        }

        public void Execute()
        {
            foreach (IAction action in mActions)
            {
                action.Execute();
            }
            mRoot.Redraw();
        }

        public void UnExecute()
        {
            for (int i = mActions.Count - 1; i >= 0; i--)
            {
                mActions[i].UnExecute();
            }
            mRoot.Redraw();
        }
    }
}
