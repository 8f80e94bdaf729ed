/*
 * Defines the list block, its property object with a list type that defaults to ul, and a bare
 * completion item used by the text line menus. A new list starts with a caption label in its
 * header members and a list placeholder block in its vertical members.
 */
using System;

using EvmeVio.Editor.Blocks;
using EvmeVio.Editor.HTML2Editor.Properties;
using System.ComponentModel;
using EvmeVio.Editor.UI;
using EvmeVio.Editor.UI.VisualStudio;

namespace EvmeVio.Editor.HTML2Editor
{
    /// <summary>
    /// Completion entry that carries only its display name; MagicTextLine compares that name with
    /// resource strings to pick a command.
    /// </summary>
    class DummyCompletionItem : CompletionListItem
    {
        public DummyCompletionItem(string Name)
            : base(Name)
        {

        }
    }

    public class BlockBodyListProperties : PropertyGenerale
    {
        private listType mType;

        public BlockBodyListProperties():base()
        {
            this.Type = listType.ul;
        }


        [LocDescription("DescAttListType"),
        LocCategory("CatAttribut")]
        public listType Type
        {
            get { return mType; }
            set { mType = value; }
        }
    }
    public class BlockBodyList : BodyDeclaredBlock, IVisitorInterface
    {
        private BlockBodyListProperties mProp;

        /// <summary>
        /// Copies the four attribute values only; unlike the parameterless constructor, it adds no
        /// caption label and no placeholder child.
        /// </summary>
        public BlockBodyList(BlockBodyList oldList)
        {
            this.properties = new BlockBodyListProperties();
            this.properties.Class = oldList.properties.Class;
            this.properties.Style = oldList.properties.Style;
            this.properties.Type = oldList.properties.Type;
            this.properties.ID = oldList.properties.ID;

        }

        public BlockBodyList()
            : base()
        {
            properties = new BlockBodyListProperties();
            this.HMembers.Children.Add(new LabelBlock(Resources.listCation));
            this.VMembers.Children.Add(new BlockBodyListEmpty());
        }

        public BlockBodyListProperties properties
        {
            get { return mProp; }
            set { mProp = value; }
        }
        protected override string StyleName()
        {
            return "bodyListe";
        }

        protected override string SelectedStyleName()
        {
            return "bodyListes";
        }



        /// <summary>
        /// Calls the Visit overload for BlockBodyList, which the compiler picks from the static
        /// type of this.
        /// </summary>
        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }


    }
}
