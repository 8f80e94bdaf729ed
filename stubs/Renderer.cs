// Stand-in of outside code: a plain replacement of the EvmeVio framework's renderer, written from
// what HTML2Editor needs of it (no registry serves the framework). Instead of drawing the blocks
// on a canvas it shows them as ordinary Windows Forms controls: a panel per container, a label
// per label block and a text box per text block.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvmeVio.Editor.Blocks;
using EvmeVio.Editor.UI.VisualStudio;

namespace EvmeVio.Canvas.DrawStyle
{
    /// <summary>
    /// Colours of the block styles: each style name gets its own light colour, the style of the
    /// active block a light blue.
    /// </summary>
    public static class StyleTable
    {
        public static Color BackColorOf(string styleName, bool selected)
        {
            if (selected)
            {
                return Color.FromArgb(204, 228, 255);
            }
            int hash = 0;
            foreach (char c in styleName)
            {
                hash = hash * 31 + c;
            }
            hash &= 0xFFFFFF;
            return Color.FromArgb(225 + (hash & 0x1F), 225 + ((hash >> 8) & 0x1F), 225 + ((hash >> 16) & 0x1F));
        }
    }
}

namespace EvmeVio.Canvas.Renderer
{
    using EvmeVio.Canvas.DrawStyle;

    public delegate void MouseForwardHandler(Control source, MouseEventArgs e, bool down);

    /// <summary>
    /// A panel that can take the focus and gets the arrow keys.
    /// </summary>
    public class BlockPanel : FlowLayoutPanel
    {
        public BlockPanel(bool focusable)
        {
            SetStyle(ControlStyles.Selectable, focusable);
            TabStop = focusable;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return true;
        }
    }

    /// <summary>
    /// A flat button for a label block that can take the focus; it gets the arrow keys.
    /// </summary>
    public class BlockButton : Button
    {
        public BlockButton()
        {
            FlatStyle = FlatStyle.Flat;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return true;
        }
    }

    /// <summary>
    /// Builds and keeps the controls of one block tree in step with it.
    /// </summary>
    public class BlockRenderer
    {
        private readonly Dictionary<IBlock, Control> mControls = new Dictionary<IBlock, Control>();
        private readonly MouseForwardHandler mMouseForward;
        private RootBlock mRoot;
        private IBlock mStyledActive;
        private bool mSyncing;
        private int mVersion;

        public BlockRenderer(MouseForwardHandler mouseForward)
        {
            mMouseForward = mouseForward;
        }

        public RootBlock Root
        {
            get { return mRoot; }
            set
            {
                if (mRoot != null)
                {
                    mRoot.ChildrenChanged -= Root_ChildrenChanged;
                    mRoot.ActiveBlockChanged -= Root_ActiveBlockChanged;
                    mRoot.FocusRequested -= Root_FocusRequested;
                }
                mControls.Clear();
                mStyledActive = null;
                mRoot = value;
                if (mRoot != null)
                {
                    mRoot.ChildrenChanged += Root_ChildrenChanged;
                    mRoot.ActiveBlockChanged += Root_ActiveBlockChanged;
                    mRoot.FocusRequested += Root_FocusRequested;
                }
            }
        }

        public Control ControlOf(IBlock block)
        {
            Control control = null;
            if (block != null)
            {
                mControls.TryGetValue(block, out control);
            }
            return control;
        }

        /// <summary>
        /// Returns the control of the block, made on first use, with its children in step.
        /// </summary>
        public Control Build(IBlock block)
        {
            Control control;
            if (!mControls.TryGetValue(block, out control))
            {
                control = Create(block);
                mControls[block] = control;
            }
            ContainerBlock container = block as ContainerBlock;
            if (container != null)
            {
                List<Control> wanted = new List<Control>();
                foreach (IBlock child in container.Children)
                {
                    wanted.Add(Build(child));
                }
                bool same = control.Controls.Count == wanted.Count;
                for (int i = 0; same && i < wanted.Count; i++)
                {
                    same = control.Controls[i] == wanted[i];
                }
                if (!same)
                {
                    control.SuspendLayout();
                    control.Controls.Clear();
                    control.Controls.AddRange(wanted.ToArray());
                    control.ResumeLayout();
                }
            }
            return control;
        }

        private Control Create(IBlock block)
        {
            Control control;
            ContainerBlock container = block as ContainerBlock;
            TextBoxBlock textBlock = block as TextBoxBlock;
            LabelBlock labelBlock = block as LabelBlock;
            if (container != null)
            {
                BlockPanel panel = new BlockPanel(block.CanGetFocus);
                panel.FlowDirection = container.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight;
                panel.WrapContents = false;
                panel.AutoSize = true;
                panel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                panel.Margin = new Padding(1);
                UniversalBlock owner = block.Parent as UniversalBlock;
                if (owner != null && owner.VMembers == block)
                {
                    panel.Padding = new Padding(16, 0, 0, 0);
                }
                if (block is UniversalBlock)
                {
                    panel.BorderStyle = BorderStyle.FixedSingle;
                }
                control = panel;
            }
            else if (textBlock != null)
            {
                control = CreateTextBox(textBlock);
            }
            else
            {
                Control label = block.CanGetFocus ? (Control)new BlockButton() : new Label();
                label.AutoSize = true;
                label.Margin = new Padding(2, block.CanGetFocus ? 1 : 4, 2, 2);
                label.Text = labelBlock != null ? labelBlock.Text : block.GetType().Name;
                if (labelBlock != null)
                {
                    labelBlock.TextChanged += delegate { label.Text = labelBlock.Text; };
                }
                control = label;
            }
            if (block.CanGetFocus)
            {
                control.BackColor = StyleTable.BackColorOf(((Block)block).GetStyleName(false), false);
                control.GotFocus += delegate { if (mRoot != null && block.Root == mRoot) { mRoot.ActiveBlock = block; } };
                control.KeyDown += delegate(object sender, KeyEventArgs e) { HandleKey(block, control, e); };
            }
            control.MouseDown += delegate(object sender, MouseEventArgs e) { Control_MouseDown(block, control, e); };
            control.MouseUp += delegate(object sender, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Right)
                {
                    mMouseForward(control, e, false);
                }
            };
            return control;
        }

        private Control CreateTextBox(TextBoxBlock block)
        {
            System.Windows.Forms.TextBox box = new System.Windows.Forms.TextBox();
            box.Margin = new Padding(2, 1, 2, 1);
            box.BorderStyle = BorderStyle.FixedSingle;
            EvmeVio.Canvas.Controls.TextBox model = block.MyTextBox;
            EventHandler show = delegate
            {
                mSyncing = true;
                if (box.Text != model.Text)
                {
                    box.Text = model.Text;
                }
                FitWidth(box);
                box.Select(model.SelectionStart, model.SelectionLength);
                mSyncing = false;
            };
            show(null, EventArgs.Empty);
            model.Changed += delegate { if (!mSyncing) { show(null, EventArgs.Empty); } };
            box.TextChanged += delegate
            {
                if (!mSyncing)
                {
                    mSyncing = true;
                    block.SetTextByUser(box.Text);
                    mSyncing = false;
                    TakeSelection(box, model);
                    FitWidth(box);
                }
            };
            box.GotFocus += delegate { box.Select(model.SelectionStart, model.SelectionLength); };
            return box;
        }

        private static void FitWidth(System.Windows.Forms.TextBox box)
        {
            box.Width = Math.Max(60, Math.Min(600, TextRenderer.MeasureText(box.Text + "WW", box.Font).Width));
        }

        /// <summary>
        /// Hands the caret and selection of the control to the text box model, without showing
        /// them back.
        /// </summary>
        private void TakeSelection(System.Windows.Forms.TextBox box, EvmeVio.Canvas.Controls.TextBox model)
        {
            mSyncing = true;
            model.Select(box.SelectionStart, box.SelectionLength);
            mSyncing = false;
        }

        private void Control_MouseDown(IBlock block, Control control, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                mMouseForward(control, e, true);
                return;
            }
            IBlock target = block;
            while (target != null && !target.CanGetFocus)
            {
                target = target.Parent;
            }
            Control targetControl = ControlOf(target);
            if (targetControl != null && !(targetControl is System.Windows.Forms.TextBox))
            {
                targetControl.Focus();
            }
        }

        /// <summary>
        /// Ctrl+Space opens the completion list; other keys go to the text box model first, and
        /// only when it changed nothing does the control handle them itself. Delete removes a
        /// focused block that is no text; Up and Down move to the focusable block before or after.
        /// </summary>
        private void HandleKey(IBlock block, Control control, KeyEventArgs e)
        {
            System.Windows.Forms.TextBox box = control as System.Windows.Forms.TextBox;
            TextBoxBlock textBlock = block as TextBoxBlock;
            if (e.Control && e.KeyCode == Keys.Space)
            {
                ShowCompletion(block, control);
                e.Handled = e.SuppressKeyPress = true;
                return;
            }
            if (textBlock != null)
            {
                EvmeVio.Canvas.Controls.TextBox model = textBlock.MyTextBox;
                TakeSelection(box, model);
                string text = model.Text;
                int caret = model.CaretPosition;
                IBlock active = mRoot.ActiveBlock;
                int version = mVersion;
                model.RaiseKeyDown(control, e);
                if (text != model.Text || caret != model.CaretPosition || active != mRoot.ActiveBlock || version != mVersion)
                {
                    e.Handled = e.SuppressKeyPress = true;
                    return;
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                block.Delete();
                e.Handled = e.SuppressKeyPress = true;
                return;
            }
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                List<IBlock> order = new List<IBlock>();
                RootBlock.CollectFocusable(mRoot, order);
                int index = order.IndexOf(block) + (e.KeyCode == Keys.Down ? 1 : -1);
                if (index >= 0 && index < order.Count)
                {
                    order[index].TrySetFocus(true);
                }
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        private void ShowCompletion(IBlock block, Control control)
        {
            TextBoxBlockWithCompletion completionBlock = block as TextBoxBlockWithCompletion;
            System.Windows.Forms.TextBox box = control as System.Windows.Forms.TextBox;
            if (completionBlock != null)
            {
                if (box != null)
                {
                    TakeSelection(box, completionBlock.MyTextBox);
                }
                CompletionPopup.Show(control, completionBlock.GetCompletionItems(), completionBlock.Completion);
            }
        }

        private void Root_ChildrenChanged(IContainerBlock container)
        {
            mVersion++;
            if (mControls.ContainsKey(container))
            {
                Build(container);
            }
        }

        /// <summary>
        /// Only the block that was active and the one that is now get their style again.
        /// </summary>
        private void Root_ActiveBlockChanged(IBlock block)
        {
            ShowStyle(mStyledActive, false);
            ShowStyle(block, true);
            mStyledActive = block;
        }

        private void ShowStyle(IBlock block, bool selected)
        {
            Control control = ControlOf(block);
            if (control != null && block.CanGetFocus && !(control is System.Windows.Forms.TextBox))
            {
                control.BackColor = StyleTable.BackColorOf(((Block)block).GetStyleName(selected), selected);
            }
        }

        private void Root_FocusRequested(IBlock block, bool ensureVisible)
        {
            Control control = ControlOf(block);
            if (control == null)
            {
                return;
            }
            control.Focus();
            Control host = control.Parent;
            while (host != null && !(host is EvmeVio.Editor.UI.ViewWindow))
            {
                host = host.Parent;
            }
            if (ensureVisible && host != null)
            {
                ((EvmeVio.Editor.UI.ViewWindow)host).EnsureVisible(control);
            }
        }
    }
}
