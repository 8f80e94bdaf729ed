using System;
using EvmeVio.Editor.Blocks;

namespace EvmeVio.Editor.HTML2Editor
{
    /// <summary>
    /// Root of one page. A new root holds an empty page: a head and a body, each with its
    /// placeholder.
    /// </summary>
    public class HTML2RootBlock : RootBlock, IVisitorInterface
    {
        private string mFilePath;
        private bool mSaveOnly;

        /// <summary>
        /// Raised with the attributes object that the property grid should show.
        /// </summary>
        public event EventHandler NeedUpdatePropertyGrid;

        public HTML2RootBlock()
        {
            this.Children.Add(new BlockHeadContainer());
            this.Children.Add(new BlockBodyContainer("Body"));
        }

        /// <summary>
        /// Folder of the page's file, ending with a backslash; relative paths resolve against it.
        /// </summary>
        public string FilePath
        {
            get { return mFilePath; }
            set { mFilePath = value; }
        }

        /// <summary>
        /// True while the page is written to its file; paths are then written as they are.
        /// </summary>
        public bool SaveOnly
        {
            get { return mSaveOnly; }
            set { mSaveOnly = value; }
        }

        public void UpdatePropertyGrid(object properties)
        {
            if (NeedUpdatePropertyGrid != null && properties != null)
            {
                NeedUpdatePropertyGrid(properties, EventArgs.Empty);
            }
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    /// <summary>
    /// Root that holds a single block copy, so that only this block's markup is written for the
    /// syntax panel.
    /// </summary>
    public class BlockRootInfoPanel : RootBlock, IVisitorInterface
    {
        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }
}
