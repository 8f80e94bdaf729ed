/*
 * Models HTML body elements as editor blocks. The page body, div and paragraph derive from
 * UniversalBlock, keep a caption label in HMembers and their children in VMembers, and start with
 * a placeholder or an empty text line. Comment, span, anchor, link, image, rule and list item
 * build on name-value, text or focusable-label blocks. Blocks with HTML attributes keep them in a
 * separate properties object derived from PropertyGenerale and annotated for a property grid. Each
 * block names two styles, the selected one being the plain name plus s, and hands a visitor to the
 * Visit overload for its own type.
 */
using EvmeVio.Editor.Blocks;
using EvmeVio.Editor.Actions;
using EvmeVio.Editor.HTML2Editor.Properties;
using System.ComponentModel;

namespace EvmeVio.Editor.HTML2Editor
{
    /// <summary>
    /// Member names are the tag texts: the body placeholder builds one offer per member in value
    /// order, labelled with size.ToString() such as "h3", so renaming or reordering members changes
    /// the offered list.
    /// </summary>
    public enum headLineEnum { h1, h2, h3, h4, h5, h6 }

    /// <summary>
    /// Same rule as headLineEnum: ol and ul each become one list offer whose tag text is the member
    /// name.
    /// </summary>
    public enum listType { ol, ul }

    /// <summary>
    /// Used only as textalignEnum? here, so a new div or paragraph holds null rather than left.
    /// </summary>
    public enum textalignEnum { left, center, right, justify }

    /// <summary>
    /// Base of the body blocks that hold other blocks in their VMembers.
    /// </summary>
    public class BodyDeclaredBlock : UniversalBlock
    {
    }

    /// <summary>
    /// The body of a page: a caption and a column of blocks that starts with a placeholder.
    /// </summary>
    public class BlockBodyContainer : BodyDeclaredBlock, IVisitorInterface
    {
        public BlockBodyContainer(string caption)
            : base()
        {
            // HMembers carries the caption shown beside the block. VMembers starts with a
            // BlockBodyEmpty, whose completion list offers the body blocks, so an empty page still
            // has a spot where the first block can be inserted.
            this.HMembers.Children.Add(new LabelBlock(caption));
            this.VMembers.Children.Add(new BlockBodyEmpty());
        }

        /// <summary>
        /// Every page keeps its body, so nothing is deleted.
        /// </summary>
        public override void PrepareBlocksToDelete(RemoveBlocksAction deleteAction)
        {
        }

        protected override string StyleName()
        {
            return "body";
        }

        protected override string SelectedStyleName()
        {
            return "bodys";
        }

        /// <summary>
        /// Double dispatch: this has the static type BlockBodyContainer, so the compiler binds
        /// Visitor.Visit to that type's overload; the same one-line pattern in each block below
        /// selects that block's own overload.
        /// </summary>
        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    public class BlockBodyDivProperties : PropertyGenerale
    {
        private textalignEnum? mAlignMode;

        [LocDescription("DescAttAlign"),
         LocCategory("CatAttribut")]
        public textalignEnum? AlignMode
        {
            get { return mAlignMode; }
            set { mAlignMode = value; }
        }
    }

    public class BlockBodyDiv : BodyDeclaredBlock, IVisitorInterface
    {
        /// <summary>
        /// Created by the field initializer, so properties is non-null right after any constructor,
        /// the copy constructor included.
        /// </summary>
        private BlockBodyDivProperties mProp = new BlockBodyDivProperties();

        /// <summary>
        /// Copy constructor: copies the attribute values only, without caption or content.
        /// </summary>
        public BlockBodyDiv(BlockBodyDiv oldDiv)
        {
            // Reads through oldDiv.properties, so a null oldDiv or a null properties object
            // throws; the values land in this block's own fresh properties object, not in the old
            // one.
            this.properties.AlignMode = oldDiv.properties.AlignMode;
            this.properties.Class = oldDiv.properties.Class;
            this.properties.Style = oldDiv.properties.Style;
            this.properties.ID = oldDiv.properties.ID;
        }

        public BlockBodyDiv()
            : base()
        {
            this.HMembers.Children.Add(new LabelBlock(Resources.divCaption));
            // BlockBodyDivEmpty offers the same BodyBlocks list as the body placeholder, so a div
            // can hold anything the body can.
            this.VMembers.Children.Add(new BlockBodyDivEmpty());
        }

        /// <summary>
        /// The placeholder that inserts a block looks up a public property named properties by
        /// reflection and passes its value to the root's property grid; renaming it would leave the
        /// grid without this block's attributes. The setter swaps the whole object.
        /// </summary>
        public BlockBodyDivProperties properties
        {
            get { return mProp; }
            set { mProp = value; }
        }

        protected override string StyleName()
        {
            return "bodyDiv";
        }

        protected override string SelectedStyleName()
        {
            return "bodyDivs";
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    public class BlockBodyPProperties : PropertyGenerale
    {
        private textalignEnum? mTextAlignMode;

        [LocDescription("DescAttTextAlign"),
         LocCategory("CatAttribut")]
        public textalignEnum? TextAlignMode
        {
            get { return mTextAlignMode; }
            set { mTextAlignMode = value; }
        }
    }

    /// <summary>
    /// A paragraph: its column holds text lines, spans and line breaks; a new one holds one empty
    /// text line.
    /// </summary>
    public class BlockBodyP : BodyDeclaredBlock, IVisitorInterface
    {
        private BlockBodyPProperties mProp = new BlockBodyPProperties();

        /// <summary>
        /// Copy constructor: copies the attribute values only, without caption or content.
        /// </summary>
        public BlockBodyP(BlockBodyP oldP)
        {
            // Same copy as the div's, with TextAlignMode in place of AlignMode.
            this.properties.TextAlignMode = oldP.properties.TextAlignMode;
            this.properties.Class = oldP.properties.Class;
            this.properties.Style = oldP.properties.Style;
            this.properties.ID = oldP.properties.ID;
        }

        public BlockBodyP()
            : base()
        {
            this.HMembers.Children.Add(new LabelBlock(Resources.pCaption));
            // Unlike the div, the column starts with a MagicTextLine, not a placeholder.
            this.VMembers.Children.Add(new MagicTextLine());
        }

        public BlockBodyPProperties properties
        {
            get { return mProp; }
            set { mProp = value; }
        }

        protected override string StyleName()
        {
            return "bodyP";
        }

        protected override string SelectedStyleName()
        {
            return "bodyPs";
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    public class BlockBodyComment : NameValueBlock, IVisitorInterface
    {
        public BlockBodyComment(BlockBodyComment oldBlock)
            : this()
        {
            // Chaining to this() first builds the caption and the Value box through
            // NameValueBlock, and only then is the text copied; unlike the div and paragraph
            // copies, the caption is kept.
            this.Value.Text = oldBlock.Value.Text;
        }

        public BlockBodyComment()
            : base(Resources.commentCaption)
        {
        }

        protected override string StyleName()
        {
            return "bodyComment";
        }

        protected override string SelectedStyleName()
        {
            return "bodyComments";
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    /// <summary>
    /// Attributes that only carry id, class and style.
    /// </summary>
    public class SimpleProperties : PropertyGenerale
    {
        /// <summary>
        /// Accepts any PropertyGenerale, so attributes of a richer kind are cut down to ID, Class
        /// and Style; null, as the field initializers pass, leaves all three at their defaults.
        /// </summary>
        public SimpleProperties(PropertyGenerale old)
        {
            if (old != null)
            {
                this.ID = old.ID;
                this.Class = old.Class;
                this.Style = old.Style;
            }
        }
    }

    /// <summary>
    /// A text line written as a span element with its own attributes.
    /// </summary>
    public class SpanTextLine : MagicText, IVisitorInterface
    {
        private SimpleProperties mProp = new SimpleProperties(null);

        /// <summary>
        /// The text goes to the base constructor and the attributes into a new SimpleProperties, so
        /// editing the copy's id, class or style leaves the original unchanged.
        /// </summary>
        public SpanTextLine(SpanTextLine oldSpan)
            : base(oldSpan.Text)
        {
            this.properties = new SimpleProperties(oldSpan.properties);
        }

        public SpanTextLine(string initialText)
            : base(initialText)
        {
        }

        public SpanTextLine()
            : base()
        {
        }

        public SimpleProperties properties
        {
            get { return mProp; }
            set { mProp = value; }
        }

        protected override string StyleName()
        {
            return "bodySpanTextLine";
        }

        protected override string SelectedStyleName()
        {
            return "bodySpanTextLines";
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    public class BlockBodyAnchorProperties : PropertyGenerale
    {
        /// <summary>
        /// The anchor's name that links point to with #id.
        /// </summary>
        [LocDescription("DescAttAnchorId"),
         LocCategory("CatAttribut")]
        public new string ID
        {
            // The hiding ID forwards to base.ID, so reading ID through a PropertyGenerale
            // reference or through this type gives the same value; only the grid description
            // differs.
            get { return base.ID; }
            set { base.ID = value; }
        }
    }

    public class BlockBodyAnchor : FocusableLabelBlock, IVisitorInterface
    {
        private BlockBodyAnchorProperties mProp = new BlockBodyAnchorProperties();

        public BlockBodyAnchor(BlockBodyAnchor oldBlock)
            : this()
        {
            // this() supplies the caption; only the ID is carried over into the fresh properties
            // object.
            this.properties.ID = oldBlock.properties.ID;
        }

        public BlockBodyAnchor()
            : base(Resources.anchorCaption)
        {
        }

        public BlockBodyAnchorProperties properties
        {
            get { return mProp; }
            set { mProp = value; }
        }

        protected override string StyleName()
        {
            return "bodyAnchor";
        }

        protected override string SelectedStyleName()
        {
            return "bodyAnchors";
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    /// <summary>
    /// DefaultPropertyAttribute makes href the entry a PropertyGrid selects first when this object
    /// is shown.
    /// </summary>
    [DefaultProperty("href")]
    public class BlockBodyLinkProperties : PropertyGenerale
    {
        private string mHref;
        private string mText;

        [LocDescription("DescAttLinkHref"),
         LocCategory("CatAttribut")]
        public string href
        {
            get { return mHref; }
            set { mHref = value; }
        }

        [LocDescription("DescAttLinkText"),
         LocCategory("CatAttribut")]
        public string text
        {
            get { return mText; }
            set { mText = value; }
        }
    }

    public class BlockBodyLink : FocusableLabelBlock, IVisitorInterface
    {
        private BlockBodyLinkProperties mProp = new BlockBodyLinkProperties();

        /// <summary>
        /// Copies all five attribute values, field by field, into the properties object made by the
        /// initializer; the caption comes from this().
        /// </summary>
        public BlockBodyLink(BlockBodyLink oldBlock)
            : this()
        {
            this.properties.href = oldBlock.properties.href;
            this.properties.text = oldBlock.properties.text;
            this.properties.Class = oldBlock.properties.Class;
            this.properties.Style = oldBlock.properties.Style;
            this.properties.ID = oldBlock.properties.ID;
        }

        public BlockBodyLink()
            : base(Resources.linkCaption)
        {
        }

        public BlockBodyLinkProperties properties
        {
            get { return mProp; }
            set { mProp = value; }
        }

        protected override string StyleName()
        {
            return "bodyLink";
        }

        protected override string SelectedStyleName()
        {
            return "bodyLinks";
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    /// <summary>
    /// Makes src the entry a PropertyGrid selects first.
    /// </summary>
    [DefaultProperty("src")]
    public class BlockBodyImgProperties : PropertyGenerale
    {
        private string mSrc;
        private string mAlternativeText;

        [LocDescription("DescAttImgSrc"),
         LocCategory("CatAttribut")]
        public string src
        {
            get { return mSrc; }
            set { mSrc = value; }
        }

        [LocDescription("DescAttImgAlt"),
         LocCategory("CatAttribut")]
        public string AlternativeText
        {
            get { return mAlternativeText; }
            set { mAlternativeText = value; }
        }
    }

    public class BlockBodyImg : FocusableLabelBlock, IVisitorInterface
    {
        private BlockBodyImgProperties mProp = new BlockBodyImgProperties();

        public BlockBodyImg(BlockBodyImg oldBlock)
            : this()
        {
            this.properties.src = oldBlock.properties.src;
            this.properties.AlternativeText = oldBlock.properties.AlternativeText;
            this.properties.Class = oldBlock.properties.Class;
            this.properties.Style = oldBlock.properties.Style;
            this.properties.ID = oldBlock.properties.ID;
        }

        public BlockBodyImg()
            : base(Resources.imgCaption)
        {
        }

        public BlockBodyImgProperties properties
        {
            get { return mProp; }
            set { mProp = value; }
        }

        protected override string StyleName()
        {
            return "bodyImg";
        }

        protected override string SelectedStyleName()
        {
            return "bodyImgs";
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    public class BlockBodyHr : FocusableLabelBlock, IVisitorInterface
    {
        private SimpleProperties mProp = new SimpleProperties(null);

        public BlockBodyHr(BlockBodyHr oldBlock)
            : this()
        {
            // Replaces the initializer's empty SimpleProperties with a separate copy of the old
            // block's id, class and style.
            this.properties = new SimpleProperties(oldBlock.properties);
        }

        public BlockBodyHr()
            : base(Resources.hrCaption)
        {
        }

        public SimpleProperties properties
        {
            get { return mProp; }
            set { mProp = value; }
        }

        protected override string StyleName()
        {
            return "bodyHr";
        }

        protected override string SelectedStyleName()
        {
            return "bodyHrs";
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    /// <summary>
    /// A list item: a caption and its text.
    /// </summary>
    public class BlockBodyListSimpleLI : NameValueBlock, IVisitorInterface
    {
        private SimpleProperties mProp = new SimpleProperties(null);

        public BlockBodyListSimpleLI(BlockBodyListSimpleLI oldBlock)
            : this()
        {
            // The attributes are copied into a new object, and the item text into the Value box
            // that this() created.
            this.properties = new SimpleProperties(oldBlock.properties);
            this.Value.Text = oldBlock.Value.Text;
        }

        public BlockBodyListSimpleLI()
            : base(Resources.liCaption)
        {
        }

        public SimpleProperties properties
        {
            get { return mProp; }
            set { mProp = value; }
        }

        protected override string StyleName()
        {
            return "bodyListItem";
        }

        protected override string SelectedStyleName()
        {
            return "bodyListItems";
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }
}
