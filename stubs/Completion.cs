// Stand-in of outside code: the completion list of the EvmeVio editor framework, written from
// its callers in HTML2Editor (no registry serves the framework).
using System.Collections.Generic;
using System.Windows.Forms;
using EvmeVio.Canvas.Utils;

namespace EvmeVio.Editor.UI
{
    public interface ICompletionListItem
    {
        string Text { get; }
    }

    /// <summary>
    /// Tells the block which item of its completion list the user picked.
    /// </summary>
    public class CompletionList
    {
        public event EventHandlerWithParam<ICompletionListItem> ItemClicked;

        public void Click(ICompletionListItem item)
        {
            if (ItemClicked != null)
            {
                ItemClicked(item);
            }
        }
    }
}

namespace EvmeVio.Editor.UI.VisualStudio
{
    public class CompletionListItem : ICompletionListItem
    {
        private readonly string mText;

        public CompletionListItem(string name)
        {
            mText = name;
        }

        public string Text
        {
            get { return mText; }
        }
    }

    /// <summary>
    /// Shows completion items as a drop-down menu below a control; a click picks the item.
    /// </summary>
    public static class CompletionPopup
    {
        public static void Show(Control owner, IList<ICompletionListItem> items, CompletionList completion)
        {
            if (items.Count == 0)
            {
                return;
            }
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (ICompletionListItem item in items)
            {
                ICompletionListItem picked = item;
                menu.Items.Add(item.Text, null, delegate { completion.Click(picked); });
            }
            menu.Closed += delegate { owner.BeginInvoke((MethodInvoker)menu.Dispose); };
            menu.Show(owner, 0, owner.Height);
            menu.Items[0].Select();
        }
    }
}
