/*
 * Defines the table block and its properties: a border that defaults to a resource value and an
 * empty caption. The table's rows live among the block's vertical members next to a placeholder.
 * Rows reads them live, while RowList is a separate list that only AddToList fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EvmeVio.Editor.Blocks;
using EvmeVio.Editor.HTML2Editor.Properties;
using System.ComponentModel;
using EvmeVio.Editor.UI;
using EvmeVio.Editor.UI.VisualStudio;

namespace EvmeVio.Editor.HTML2Editor
{
    [DefaultProperty("Border")]
    public class BlockBodyTableProperties : PropertyGenerale
    {
        private string mBorder;
        private string mCaption;

        public BlockBodyTableProperties()
            : base()
        {
            this.Border = Resources.TableDefaultBorder;
            // The caption starts as empty text, not null.
            this.Caption = "";
        }


        [LocDescription("DescAttTableBorder"),
        LocCategory("CatAttribut")]
        public string Border
        {
            get { return mBorder; }
            set { mBorder = value; }
        }

        [LocDescription("DescAttTableCaption"),
         LocCategory("CatAttribut")]
        public string Caption
        {
            get { return mCaption; }
            set { mCaption = value; }
        }
    }

    public class BlockBodyTable : BodyDeclaredBlock, IVisitorInterface
    {
        private BlockBodyTableProperties mprop;
        /// <summary>
        /// Kept apart from VMembers, so rows removed from the block stay in this list until it is
        /// replaced through RowList.
        /// </summary>
        private List<BlockBodyTableRow> mRowList = new List<BlockBodyTableRow>();

        /// <summary>
        /// Copies the attribute values only; no caption label or placeholder is added.
        /// </summary>
        public BlockBodyTable(BlockBodyTable oldTable)
        {
            this.properties = new BlockBodyTableProperties();
            this.properties.Border = oldTable.properties.Border;
            this.properties.Caption = oldTable.properties.Caption;
            this.properties.Class = oldTable.properties.Class;
            this.properties.Style = oldTable.properties.Style;
            this.properties.ID = oldTable.properties.ID;

        }

        public BlockBodyTable()
        {
            properties = new BlockBodyTableProperties();
            this.HMembers.Children.Add(new LabelBlock(Resources.tableCaption));
            this.VMembers.Children.Add(new BlockBodyTableEmpty());
        }

        public BlockBodyTableProperties properties
        {
            get { return mprop; }
            set { mprop = value; }
        }

        public IEnumerable<BlockBodyTableRow> Rows
        {
            get
            {
                // Evaluated lazily on each enumeration, so it reflects the current children and
                // skips members that are not rows, such as the placeholder.
                foreach (IBlock blox in this.VMembers.Children)
                {
                    BlockBodyTableRow row = blox as BlockBodyTableRow;
                    if (row != null)
                        yield return row;
                }
            }
        }

        public List<BlockBodyTableRow> RowList
        {
            get { return mRowList; }
            set { mRowList = value; }
        }

        /// <summary>
        /// Appends a label to each row that is not yet in RowList and then records that row, so
        /// calling this again leaves rows already seen untouched. Example: children [placeholder,
        /// r1, r2] with RowList [r1] give r2 one new label and leave RowList as [r1, r2].
        /// </summary>
        public void AddToList()
        {
            foreach (IBlock blox in this.VMembers.Children)
            {
                BlockBodyTableRow row = blox as BlockBodyTableRow;
                if (row != null && !RowList.Contains(row))
                {//fuer jede neue Zeile wird eine neue Zelle hinzugefuegt
                    row.VMembers.Children.Add(new LabelBlock("neue Reihe hinzugefuegt"));
                    RowList.Add(row);
                }
            }
        }

        protected override string StyleName()
        {
            return "bodyTable";
        }

        protected override string SelectedStyleName()
        {
            return "bodyTables";
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }
}
