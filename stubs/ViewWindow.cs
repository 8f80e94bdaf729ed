// Stand-in of outside code: the EvmeVio framework's view of a block tree, written from its callers
// in HTML2Editor (no registry serves the framework). It is a plain, scrollable panel that shows the
// tree through BlockRenderer's controls, not the framework's own drawing.
using System.Drawing;
using System.Windows.Forms;
using EvmeVio.Canvas.Renderer;
using EvmeVio.Editor.Blocks;

namespace EvmeVio.Editor.UI
{
    public class ViewWindow : Panel
    {
        private readonly BlockRenderer mRenderer;

        public ViewWindow()
        {
            AutoScroll = true;
            BackColor = Color.White;
            mRenderer = new BlockRenderer(ForwardMouse);
        }

        public RootBlock RootBlock
        {
            get { return mRenderer.Root; }
            set
            {
                SuspendLayout();
                Controls.Clear();
                mRenderer.Root = value;
                if (value != null)
                {
                    Controls.Add(mRenderer.Build(value));
                }
                ResumeLayout();
            }
        }

        /// <summary>
        /// The window hands the focus on to the control of the active block.
        /// </summary>
        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            Control control = RootBlock == null ? null : mRenderer.ControlOf(RootBlock.ActiveBlock);
            if (control != null)
            {
                control.Focus();
            }
        }

        /// <summary>
        /// Scrolls so that the control of a block is inside the visible area.
        /// </summary>
        internal void EnsureVisible(Control control)
        {
            int top = PointToClient(control.PointToScreen(Point.Empty)).Y;
            int scroll = -AutoScrollPosition.Y;
            if (top < 0)
            {
                AutoScrollPosition = new Point(-AutoScrollPosition.X, scroll + top - 10);
            }
            else if (top + control.Height > ClientSize.Height)
            {
                AutoScrollPosition = new Point(-AutoScrollPosition.X, scroll + top + control.Height - ClientSize.Height + 10);
            }
        }

        /// <summary>
        /// Mouse buttons pressed on a block reach the window's own MouseDown and MouseUp, in the
        /// window's coordinates.
        /// </summary>
        private void ForwardMouse(Control source, MouseEventArgs e, bool down)
        {
            Point p = PointToClient(source.PointToScreen(e.Location));
            MouseEventArgs args = new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
            if (down)
            {
                OnMouseDown(args);
            }
            else
            {
                OnMouseUp(args);
            }
        }
    }
}
