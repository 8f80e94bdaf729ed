using System;
using System.Collections.Generic;
using EvmeVio.Editor.Blocks;
using EvmeVio.Editor.Actions;
using EvmeVio.Editor.UI;
using EvmeVio.Editor.HTML2Editor.Properties;

namespace EvmeVio.Editor.HTML2Editor
{
    /// <summary>
    /// Base of the placeholders (…Empty). Their completion list offers the blocks that may stand
    /// where they are; the picked block goes in as one undoable action, followed by a new
    /// placeholder of the same kind, as LoadHTML2 lays them out. Placeholders write nothing.
    /// </summary>
    public abstract class BlockEmpty : TextBoxBlockWithCompletion
    {
        protected BlockEmpty()
            : base()
        {
            Completion.ItemClicked += Completion_ItemClicked;
        }

        /// <summary>
        /// Each offered block: the text of its item and how it is made.
        /// </summary>
        protected abstract List<KeyValuePair<string, Func<IBlock>>> OfferedBlocks();

        /// <summary>
        /// The placeholder that follows an inserted block, one of the same kind; null puts the
        /// block before this one.
        /// </summary>
        protected virtual BlockEmpty CreateNext()
        {
            return (BlockEmpty)Activator.CreateInstance(GetType());
        }

        public string[] Offers()
        {
            return OfferedBlocks().ConvertAll(offer => offer.Key).ToArray();
        }

        protected override void FillItems()
        {
            foreach (string offer in Offers())
            {
                Items.Add(new DummyCompletionItem(offer));
            }
        }

        private void Completion_ItemClicked(ICompletionListItem itemChanged)
        {
            Func<IBlock> create = OfferedBlocks().Find(offer => offer.Key.Equals(itemChanged.Text)).Value;
            if (create == null)
            {
                return;
            }
            IBlock block = create();
            BlockEmpty next = CreateNext();
            AddBlocksAction actionAdd = new AddBlocksAction(Parent, next == null ? Prev : this, block);
            if (next != null)
            {
                actionAdd.PrepareBlocks(next);
            }
            HTML2RootBlock root = Root as HTML2RootBlock;
            Run(actionAdd);

            // The caret goes into the new block's first text, and the grid shows its attributes.
            List<IBlock> focusable = new List<IBlock>();
            RootBlock.CollectFocusable(block, focusable);
            (focusable.Find(b => b is TextBoxBlock) ?? block).TrySetFocus(true);
            System.Reflection.PropertyInfo properties = block.GetType().GetProperty("properties");
            if (root != null && properties != null)
            {
                root.UpdatePropertyGrid(properties.GetValue(block, null));
            }
        }

        protected static KeyValuePair<string, Func<IBlock>> Offer(string caption, string tag, Func<IBlock> create)
        {
            return new KeyValuePair<string, Func<IBlock>>(caption + " <" + tag + ">", create);
        }

        /// <summary>
        /// What may stand in a body, a div or a table cell.
        /// </summary>
        protected static List<KeyValuePair<string, Func<IBlock>>> BodyBlocks()
        {
            List<KeyValuePair<string, Func<IBlock>>> offers = new List<KeyValuePair<string, Func<IBlock>>>();
            offers.Add(Offer(Resources.pCaption, "p", () => new BlockBodyP()));
            offers.Add(Offer(Resources.divCaption, "div", () => new BlockBodyDiv()));
            foreach (headLineEnum size in Enum.GetValues(typeof(headLineEnum)))
            {
                headLineEnum headLineSize = size;
                offers.Add(Offer(Resources.hBlockCaption, size.ToString(), delegate
                {
                    BlockBodyHeadline headline = new BlockBodyHeadline();
                    headline.properties.HeadLineSize = headLineSize;
                    return headline;
                }));
            }
            foreach (listType type in Enum.GetValues(typeof(listType)))
            {
                listType listKind = type;
                offers.Add(Offer(Resources.listCation, type.ToString(), delegate
                {
                    BlockBodyList list = new BlockBodyList();
                    list.properties.Type = listKind;
                    return list;
                }));
            }
            offers.Add(Offer(Resources.tableCaption, "table", () => new BlockBodyTable()));
            offers.Add(Offer(Resources.textLineCaption, "text", () => new MagicTextLine()));
            offers.AddRange(InlineBlocks());
            offers.Add(Offer(Resources.hrCaption, "hr", () => new BlockBodyHr()));
            return offers;
        }

        /// <summary>
        /// What may stand inside a paragraph as well.
        /// </summary>
        protected static List<KeyValuePair<string, Func<IBlock>>> InlineBlocks()
        {
            List<KeyValuePair<string, Func<IBlock>>> offers = new List<KeyValuePair<string, Func<IBlock>>>();
            offers.Add(Offer(Resources.spanCaption, "span", () => new SpanTextLine()));
            offers.Add(Offer(Resources.brCaption, "br", () => new BlockBodyBr()));
            offers.Add(Offer(Resources.linkCaption, "a href", () => new BlockBodyLink()));
            offers.Add(Offer(Resources.anchorCaption, "a id", () => new BlockBodyAnchor()));
            offers.Add(Offer(Resources.imgCaption, "img", () => new BlockBodyImg()));
            offers.Add(Offer(Resources.commentCaption, "!--", () => new BlockBodyComment()));
            return offers;
        }
    }

    /// <summary>
    /// Placeholder at the end of the head: it offers title, stylesheet link, meta entries and
    /// comments; the title and each meta kind only while the head has none.
    /// </summary>
    public class BlockHeadEmpty : BlockEmpty, IVisitorInterface
    {
        private IEnumerable<IBlock> mExistingBlocks = new IBlock[0];

        public IEnumerable<IBlock> existingBlocks
        {
            get { return mExistingBlocks; }
            set { mExistingBlocks = value; }
        }

        protected override List<KeyValuePair<string, Func<IBlock>>> OfferedBlocks()
        {
            List<KeyValuePair<string, Func<IBlock>>> offers = new List<KeyValuePair<string, Func<IBlock>>>();
            AddOnce<BlockHeadTitle>(offers, Offer(Resources.titleCaption, "title", () => new BlockHeadTitle()));
            offers.Add(Offer(Resources.cssCaption, "link", () => new BlockHeadCss()));
            AddOnce<BlockHeadMetaGenerator>(offers, Offer(Resources.metaGeneratorCaption, "meta", () => new BlockHeadMetaGenerator()));
            AddOnce<BlockHeadMetaContent>(offers, Offer(Resources.metaContentCaption, "meta", () => new BlockHeadMetaContent()));
            AddOnce<BlockHeadMetaAuthor>(offers, Offer(Resources.metaAuthorCaption, "meta", () => new BlockHeadMetaAuthor()));
            AddOnce<BlockHeadMetaRefresh>(offers, Offer(Resources.metaRefreshCaption, "meta", () => new BlockHeadMetaRefresh()));
            AddOnce<BlockHeadMetaO>(offers, Offer(Resources.metaOrganisationCaption, "meta", () => new BlockHeadMetaO()));
            AddOnce<BlockHeadMetaL>(offers, Offer(Resources.metaLanguageCaption, "meta", () => new BlockHeadMetaL()));
            AddOnce<BlockHeadMetaK>(offers, Offer(Resources.metaKeywordsCaption, "meta", () => new BlockHeadMetaK()));
            AddOnce<BlockHeadMetaDescription>(offers, Offer(Resources.metaDescriptionCaption, "meta", () => new BlockHeadMetaDescription()));
            offers.Add(Offer(Resources.commentCaption, "!--", () => new BlockBodyComment()));
            return offers;
        }

        private void AddOnce<T>(List<KeyValuePair<string, Func<IBlock>>> offers, KeyValuePair<string, Func<IBlock>> offer)
        {
            foreach (IBlock block in existingBlocks)
            {
                if (block is T)
                {
                    return;
                }
            }
            offers.Add(offer);
        }

        protected override BlockEmpty CreateNext()
        {
            return null;
        }

        protected override string StyleName()
        {
            return "headEmpty";
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    /// <summary>
    /// Placeholder between the blocks of the body.
    /// </summary>
    public class BlockBodyEmpty : BlockEmpty, IVisitorInterface
    {
        protected override List<KeyValuePair<string, Func<IBlock>>> OfferedBlocks()
        {
            return BodyBlocks();
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    /// <summary>
    /// Placeholder inside a div or a table cell, and after inline blocks.
    /// </summary>
    public class BlockBodyDivEmpty : BlockEmpty, IVisitorInterface
    {
        protected override List<KeyValuePair<string, Func<IBlock>>> OfferedBlocks()
        {
            return BodyBlocks();
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    /// <summary>
    /// Placeholder inside a paragraph: text lines and inline blocks.
    /// </summary>
    public class BlockBodyPEmpty : BlockEmpty, IVisitorInterface
    {
        protected override List<KeyValuePair<string, Func<IBlock>>> OfferedBlocks()
        {
            List<KeyValuePair<string, Func<IBlock>>> offers = InlineBlocks();
            offers.Insert(0, Offer(Resources.textLineCaption, "text", () => new MagicTextLine()));
            return offers;
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    /// <summary>
    /// Placeholder between the rows of a table.
    /// </summary>
    public class BlockBodyTableEmpty : BlockEmpty, IVisitorInterface
    {
        protected override List<KeyValuePair<string, Func<IBlock>>> OfferedBlocks()
        {
            List<KeyValuePair<string, Func<IBlock>>> offers = new List<KeyValuePair<string, Func<IBlock>>>();
            offers.Add(Offer(Resources.tableRowCaption, "tr", () => new BlockBodyTableRow()));
            offers.Add(Offer(Resources.commentCaption, "!--", () => new BlockBodyComment()));
            return offers;
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    /// <summary>
    /// Placeholder between the cells of a table row.
    /// </summary>
    public class BlockBodyTableRowEmpty : BlockEmpty, IVisitorInterface
    {
        protected override List<KeyValuePair<string, Func<IBlock>>> OfferedBlocks()
        {
            List<KeyValuePair<string, Func<IBlock>>> offers = new List<KeyValuePair<string, Func<IBlock>>>();
            offers.Add(Offer(Resources.tableCellCaption, "td", () => new BlockBodyTableCell()));
            offers.Add(Offer(Resources.commentCaption, "!--", () => new BlockBodyComment()));
            return offers;
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    /// <summary>
    /// Placeholder between the items of a list.
    /// </summary>
    public class BlockBodyListEmpty : BlockEmpty, IVisitorInterface
    {
        protected override List<KeyValuePair<string, Func<IBlock>>> OfferedBlocks()
        {
            List<KeyValuePair<string, Func<IBlock>>> offers = new List<KeyValuePair<string, Func<IBlock>>>();
            offers.Add(Offer(Resources.liCaption, "li", () => new BlockBodyListSimpleLI()));
            return offers;
        }

        public void AcceptVisitor(IVisitor Visitor)
        {
            Visitor.Visit(this);
        }
    }

    /// <summary>
    /// Gives the syntax panel the replacements a placeholder offers.
    /// </summary>
    public class StringFactoryEmptyBlocks
    {
        /// <summary>
        /// The offered replacements, separated by commas; null for a block that is no placeholder.
        /// </summary>
        public string getStringByType(IBlock block)
        {
            BlockEmpty emptyBlock = block as BlockEmpty;
            if (emptyBlock == null)
            {
                return null;
            }
            return String.Join(", ", emptyBlock.Offers());
        }
    }
}
