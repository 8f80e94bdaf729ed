/*
 * Defines the blocks that make up a page's head: a container with a "Head" caption row and a
 * column of entries, caption/value entries built on one shared base class, and two label entries
 * whose attributes live in separate property objects shown in the property grid. Each concrete
 * type implements AcceptVisitor by passing itself to the matching Visit overload, so a visitor
 * gets one call per block type. Each entry type has a copy constructor that carries over its value
 * text or its attribute values into a new block. The container gives its placeholder the column's
 * child collection, so the placeholder can see which entries the head already holds.
 */
using EvmeVio.Editor.Blocks;
using EvmeVio.Editor.Actions;
using EvmeVio.Editor.HTML2Editor.Properties;
using System.ComponentModel;

namespace EvmeVio.Editor.HTML2Editor
{
    /// <summary>
    /// The head of a page: a caption and a column of entries that ends with a placeholder.
    /// </summary>
    public class BlockHeadContainer : UniversalBlock, IVisitorInterface
    {
        public BlockHeadContainer()
            : base()
        {
            // The caption row holds only this label; the column starts with nothing but the
            // placeholder, which stays its last member.
            this.HMembers.Children.Add(new LabelBlock("Head"));
            BlockHeadEmpty blockHeadEmpty = new BlockHeadEmpty();
            // At this point the column's collection is still empty. The placeholder is handed it
            // through existingMetas before the placeholder itself is added to it.
            blockHeadEmpty.existingBlocks = this.existingMetas;
            this.VMembers.Children.Add(blockHeadEmpty);
        }

        /// <summary>
        /// The entries the head holds now; placeholders use it to offer single entries only once.
        /// </summary>
        public BlockCollection existingMetas
        {
            // Returns the column's own child collection, so the placeholder is counted among the
            // entries it contains.
            get { return this.VMembers.Children; }
        }

        /// <summary>
        /// Every page keeps its head, so nothing is deleted.
        /// </summary>
        public override void PrepareBlocksToDelete(RemoveBlocksAction deleteAction)
        {
        }

        /// <summary>
        /// The container uses "head"/"heads", while every entry type in this file uses
        /// "headMeta"/"headMetas", so a style change for entries must be made in each of them.
        /// </summary>
        protected override string StyleName()
        {
            return "head";
        }

        protected override string SelectedStyleName()
        {
            return "heads";
        }

        /// <summary>
        /// Visit(this) is bound at compile time to the BlockHeadContainer overload, because this
        /// has that static type here.
        /// </summary>
        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    /// <summary>
    /// Common base of the head entries shown as a caption and a value.
    /// </summary>
    public abstract class BlockHeadMeta : NameValueBlock
    {
        /// <summary>
        /// The caption becomes the name part of the name/value pair, and the value starts as the
        /// base class leaves it.
        /// </summary>
        protected BlockHeadMeta(string caption)
            : base(caption)
        {
        }

        /// <summary>
        /// Copy constructor: caption and value text.
        /// </summary>
        protected BlockHeadMeta(BlockHeadMeta oldBlock)
            : base(oldBlock.Name.Text)
        {
            // The caption already came from the old block's name text through the base call, so a
            // copy keeps the old block's caption, even if it differs from the resource caption.
            // Only the value text has to be copied here.
            this.Value.Text = oldBlock.Value.Text;
        }

        /// <summary>
        /// Shared by every caption/value entry, so these entries look alike in the editor.
        /// </summary>
        protected override string StyleName()
        {
            return "headMeta";
        }

        protected override string SelectedStyleName()
        {
            return "headMetas";
        }
    }

    /// <summary>
    /// Each caption/value entry below differs only in the resource caption it passes up and the
    /// Visit overload it calls.
    /// </summary>
    public class BlockHeadTitle : BlockHeadMeta, IVisitorInterface
    {
        /// <summary>
        /// Copies caption and value through the base copy constructor; there is no state of its own
        /// to copy.
        /// </summary>
        public BlockHeadTitle(BlockHeadTitle oldBlock)
            : base(oldBlock)
        {
        }

        public BlockHeadTitle()
            : base(Resources.titleCaption)
        {
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    public class BlockHeadMetaGenerator : BlockHeadMeta, IVisitorInterface
    {
        public BlockHeadMetaGenerator(BlockHeadMetaGenerator oldBlock)
            : base(oldBlock)
        {
        }

        public BlockHeadMetaGenerator()
            : base(Resources.metaGeneratorCaption)
        {
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    public class BlockHeadMetaContent : BlockHeadMeta, IVisitorInterface
    {
        public BlockHeadMetaContent(BlockHeadMetaContent oldBlock)
            : base(oldBlock)
        {
        }

        public BlockHeadMetaContent()
            : base(Resources.metaContentCaption)
        {
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    public class BlockHeadMetaAuthor : BlockHeadMeta, IVisitorInterface
    {
        public BlockHeadMetaAuthor(BlockHeadMetaAuthor oldBlock)
            : base(oldBlock)
        {
        }

        public BlockHeadMetaAuthor()
            : base(Resources.metaAuthorCaption)
        {
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    /// <summary>
    /// Meta organisation entry.
    /// </summary>
    public class BlockHeadMetaO : BlockHeadMeta, IVisitorInterface
    {
        public BlockHeadMetaO(BlockHeadMetaO oldBlock)
            : base(oldBlock)
        {
        }

        public BlockHeadMetaO()
            : base(Resources.metaOrganisationCaption)
        {
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    /// <summary>
    /// Meta keywords entry.
    /// </summary>
    public class BlockHeadMetaK : BlockHeadMeta, IVisitorInterface
    {
        public BlockHeadMetaK(BlockHeadMetaK oldBlock)
            : base(oldBlock)
        {
        }

        public BlockHeadMetaK()
            : base(Resources.metaKeywordsCaption)
        {
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    public class BlockHeadMetaDescription : BlockHeadMeta, IVisitorInterface
    {
        public BlockHeadMetaDescription(BlockHeadMetaDescription oldBlock)
            : base(oldBlock)
        {
        }

        public BlockHeadMetaDescription()
            : base(Resources.metaDescriptionCaption)
        {
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    /// <summary>
    /// Attributes of a stylesheet link; a new link is of type text/css.
    /// </summary>
    [DefaultProperty("Path")]
    public class BlockHeadCssProperties : PropertyGenerale
    {
        private string mTyp;
        private string mPath;

        public BlockHeadCssProperties()
            : base()
        {
            // Only the type gets a default; Path stays null until the user or a copy constructor
            // sets it.
            this.Typ = "text/css";
        }

        [LocDescription("DescAttCssType"),
         LocCategory("CatAttribut")]
        public string Typ
        {
            get { return mTyp; }
            set { mTyp = value; }
        }

        [LocDescription("DescAttCssPath"),
         LocCategory("CatAttribut")]
        public string Path
        {
            get { return mPath; }
            set { mPath = value; }
        }
    }

    /// <summary>
    /// Stylesheet link of the head; its attributes are edited in the property grid.
    /// </summary>
    public class BlockHeadCss : FocusableLabelBlock, IVisitorInterface
    {
        /// <summary>
        /// Each block creates its own property object when it is constructed.
        /// </summary>
        private BlockHeadCssProperties mProp = new BlockHeadCssProperties();

        public BlockHeadCss(BlockHeadCss oldBlock)
            : this()
        {
            // The values go into the new property object created by this(), so later edits to the
            // copy's attributes don't show in the old block.
            this.properties.Typ = oldBlock.properties.Typ;
            this.properties.Path = oldBlock.properties.Path;
        }

        public BlockHeadCss()
            : base(Resources.cssCaption)
        {
        }

        /// <summary>
        /// Assigning here replaces the whole object; the block then uses whatever object was given,
        /// shared or not.
        /// </summary>
        public BlockHeadCssProperties properties
        {
            get { return mProp; }
            set { mProp = value; }
        }

        protected override string StyleName()
        {
            return "headMeta";
        }

        protected override string SelectedStyleName()
        {
            return "headMetas";
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    /// <summary>
    /// Attributes of a meta refresh: after Seconds the browser loads URL.
    /// </summary>
    [DefaultProperty("Seconds")]
    public class BlockHeadMetaRefreshProperties : PropertyGenerale
    {
        /// <summary>
        /// Both values are plain strings with no number or URL check here, and both are null on a
        /// new object.
        /// </summary>
        private string mSeconds;
        private string mURL;

        [LocDescription("DescAttMetaRefreshSeconds"),
         LocCategory("CatAttribut")]
        public string Seconds
        {
            get { return mSeconds; }
            set { mSeconds = value; }
        }

        [LocDescription("DescAttMetaRefreshUrl"),
         LocCategory("CatAttribut")]
        public string URL
        {
            get { return mURL; }
            set { mURL = value; }
        }
    }

    public class BlockHeadMetaRefresh : FocusableLabelBlock, IVisitorInterface
    {
        private BlockHeadMetaRefreshProperties mProp = new BlockHeadMetaRefreshProperties();

        public BlockHeadMetaRefresh(BlockHeadMetaRefresh oldBlock)
            : this()
        {
            // As with the stylesheet link, the values go into the copy's own new property object.
            this.properties.Seconds = oldBlock.properties.Seconds;
            this.properties.URL = oldBlock.properties.URL;
        }

        public BlockHeadMetaRefresh()
            : base(Resources.metaRefreshCaption)
        {
        }

        public BlockHeadMetaRefreshProperties properties
        {
            get { return mProp; }
            set { mProp = value; }
        }

        protected override string StyleName()
        {
            return "headMeta";
        }

        protected override string SelectedStyleName()
        {
            return "headMetas";
        }

        /// <summary>
        /// Calls the BlockHeadMetaRefresh overload; a new entry type needs its own method like
        /// this, plus an overload in IVisitor.
        /// </summary>
        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }
}
