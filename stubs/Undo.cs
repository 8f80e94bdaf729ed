// Stand-in of outside code: the undo history of the EvmeVio editor framework, written from its
// callers in HTML2Editor (no registry serves the framework).
using System.Collections.Generic;

namespace EvmeVio
{
    /// <summary>
    /// Raised whenever the undo or redo buffer changes.
    /// </summary>
    public delegate void UndoBufferChangedHandler();
}

namespace EvmeVio.Undo
{
    /// <summary>
    /// One undoable step.
    /// </summary>
    public interface IAction
    {
        void Execute();
        void UnExecute();
    }

    /// <summary>
    /// Two stacks of done and undone actions. A new action clears the redo stack.
    /// </summary>
    public class ActionHistory
    {
        private readonly Stack<IAction> mUndo = new Stack<IAction>();
        private readonly Stack<IAction> mRedo = new Stack<IAction>();

        public event UndoBufferChangedHandler UndoBufferChanged;

        public bool CanUndo
        {
            get { return mUndo.Count > 0; }
        }

        public bool CanRedo
        {
            get { return mRedo.Count > 0; }
        }

        public void Add(IAction action)
        {
            mUndo.Push(action);
            mRedo.Clear();
            RaiseChanged();
        }

        public void Undo()
        {
            IAction action = mUndo.Pop();
            action.UnExecute();
            mRedo.Push(action);
            RaiseChanged();
        }

        public void Redo()
        {
            IAction action = mRedo.Pop();
            action.Execute();
            mUndo.Push(action);
            RaiseChanged();
        }

        private void RaiseChanged()
        {
            if (UndoBufferChanged != null)
            {
                UndoBufferChanged();
            }
        }
    }
}
