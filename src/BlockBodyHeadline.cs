/*
 * Defines the headline block and its property object, which keep the block's caption in step with
 * the chosen heading size. BlockBodyHeadlineProperties holds a back reference to its block and
 * rewrites the block's Name text whenever HeadLineSize is set. The block creates that object with
 * itself as owner, so later size changes show up in the caption. Visitors reach the block through
 * AcceptVisitor.
 */
using EvmeVio.Editor.Blocks;
using EvmeVio.Editor.UI;
using EvmeVio.Editor.UI.VisualStudio;
using System.ComponentModel;
using EvmeVio.Editor.HTML2Editor.Properties;

namespace EvmeVio.Editor.HTML2Editor
{
    [DefaultProperty("HeadLineSize")]
    public class BlockBodyHeadlineProperties : PropertyGenerale
    {

        /// <summary>
        /// Owner whose caption is rewritten on size changes; it stays null until the constructor
        /// assigns it below.
        /// </summary>
        BlockBodyHeadline block;
        private headLineEnum mheadLineEnum;


        public BlockBodyHeadlineProperties(BlockBodyHeadline block) 
            :base()
        {
            // Runs before block is assigned, so the setter skips the caption update; the
            // parameterless block constructor appends the h1 suffix itself.
            this.HeadLineSize = headLineEnum.h1;
            this.block = block;
        }


        [LocDescription("DescAttHSize"),
         LocCategory("CatAttribut")]
        public headLineEnum HeadLineSize
        {
            get { return mheadLineEnum; }
            set
            {
                mheadLineEnum = value;
                if ((block != null))
                {
                   
                    // The caption is rebuilt from scratch, so no earlier suffix accumulates: h2
                    // gives the headline caption resource followed by " h2 ".
                    block.Name.Text = Resources.hBlockCaption + " " + value.ToString() + " ";
                }


            }
        }
    }
    public class BlockBodyHeadline : NameValueBlock, IVisitorInterface
    {
        private BlockBodyHeadlineProperties mprop;

        public BlockBodyHeadline(BlockBodyHeadline oldHeadline):base()
        {

            // The property object is created with this as owner first, so assigning HeadLineSize
            // below sets the caption to match the copied size.
            this.properties = new BlockBodyHeadlineProperties(this);
            this.properties.Class = oldHeadline.properties.Class;
            this.properties.HeadLineSize = oldHeadline.properties.HeadLineSize;
            this.properties.Style = oldHeadline.properties.Style;
            this.Value.Text = oldHeadline.Value.Text;//wichtig ,weil content wird mit dem alten Attribut assoziert bitmapctr:636.
            this.properties.ID = oldHeadline.properties.ID;
        }

        public BlockBodyHeadline()
            : base(Resources.hBlockCaption)
        {
            this.properties = new BlockBodyHeadlineProperties(this);
            Name.Text = Name.Text + " h1 ";
        }

        public BlockBodyHeadlineProperties properties
        {
            get { return mprop; }
            set { mprop = value; }
        }

        public string Text
        {
            get { return this.Value.Text; }

            set { this.Value.Text = value; }
        }

        protected override string StyleName()
        {
            return "bodyHeadline";
        }

        protected override string SelectedStyleName()
        {
            return "bodyHeadlines";
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
        
    }

}
