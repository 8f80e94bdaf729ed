/*
 * Defines the shared attribute base for body block properties, the row's property type and the
 * table row block. PropertyGenerale stores ID, Class and Style, with localized description and
 * category for the property grid, and all three are null until set. The row properties add nothing
 * to it. A new row shows a caption label and a row placeholder, and Table finds the owning table
 * two levels up.
 */
using EvmeVio.Editor.Blocks;
using EvmeVio.Editor.HTML2Editor.Properties;
using EvmeVio.Editor;

namespace EvmeVio.Editor.HTML2Editor
{
    public class PropertyGenerale
    {
        private string mID;
        private string mClass;
        private string mStyle;

        public PropertyGenerale()
        { }


        /// <summary>
        /// LocDescription maps the key to a resource text, and LocCategory resolves the category
        /// key.
        /// </summary>
        [LocDescription("DescAttId"),
         LocCategory("CatAttribut")]
        public string ID
        {
            get { return mID; }
            set { mID = value; }
        }

        [LocDescription("DescAttClass"),
         LocCategory("CatAttribut")]
        public string Class
        {
            get { return mClass; }
            set { mClass = value; }
        }

        [LocCategory("CatAttribut"),
        LocDescription("DescAttStyle")]
        public string Style
        {
            get { return mStyle; }
            set { mStyle = value; }
        }

    }

    public class BlockBodyTableRowProperties : PropertyGenerale
    {

        public BlockBodyTableRowProperties()
            : base()
        {

        }
    }

    public class BlockBodyTableRow : BodyDeclaredBlock, IVisitorInterface
    {
        private BlockBodyTableRowProperties mProp;

        public BlockBodyTableRow(BlockBodyTableRow oldRow)
        {
            // Copies ID, Class and Style only; no caption or placeholder child is added.
            this.properties = new BlockBodyTableRowProperties();
            this.properties.Class = oldRow.properties.Class;
            this.properties.Style = oldRow.properties.Style;
            this.properties.ID = oldRow.properties.ID;

        }

        public BlockBodyTableRow()
            : base()
        {
            properties = new BlockBodyTableRowProperties();
            this.HMembers.Children.Add(new LabelBlock(Resources.tableRowCaption));
            this.VMembers.Children.Add(new BlockBodyTableRowEmpty());
        }

        /// <summary>
        /// Returns null when the row has no parent or when the block two levels up is not a
        /// BlockBodyTable, so callers must check before use.
        /// </summary>
        public BlockBodyTable Table
        {
            get
            {
                BlockBodyTable blox = null;

                if (this.Parent != null)
                {
                    blox = this.Parent.Parent as BlockBodyTable;
                }

                return blox;
            }
        }



        public BlockBodyTableRowProperties properties
        {
            get { return mProp; }
            set { mProp = value; }
        }

        protected override string StyleName()
        {
            return "bodyTr";
        }

        protected override string SelectedStyleName()
        {
            return "bodyTrs";
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }

    }
}
