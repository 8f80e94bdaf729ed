/*
 * Each block's AcceptVisitor calls Visit(this), and the compiler picks the overload for that
 * block's static type, so a visitor receives each block as its exact type without casts. A new
 * block type needs three things: an overload here, an implementation in every class that
 * implements IVisitor, and its own AcceptVisitor.
 */
namespace EvmeVio.Editor.HTML2Editor
{
    /// <summary>
    /// A block that a visitor can walk: it calls the Visit overload of its own type.
    /// </summary>
    public interface IVisitorInterface
    {
        /// <summary>
        /// If a block only inherits AcceptVisitor from a base type, Visit(this) binds to the base
        /// type's overload, so every concrete type needs its own.
        /// </summary>
        void AcceptVisitor(IVisitor Visitor);
    }

    /// <summary>
    /// One Visit overload for each block type of a page.
    /// </summary>
    public interface IVisitor
    {
        /// <summary>
        /// There are overloads for two root types, the page root here and the info panel root at
        /// the end. A visitor must handle both.
        /// </summary>
        void Visit(HTML2RootBlock Block);
        void Visit(BlockHeadContainer Block);
        void Visit(BlockBodyContainer Block);
        void Visit(BlockHeadEmpty Block);
        void Visit(BlockBodyDivEmpty Block);
        void Visit(BlockBodyEmpty Block);
        void Visit(BlockHeadTitle Block);
        void Visit(BlockHeadMetaRefresh Block);
        void Visit(BlockHeadMetaAuthor Block);
        void Visit(BlockHeadMetaContent Block);
        void Visit(BlockHeadMetaDescription Block);
        void Visit(BlockHeadMetaGenerator Block);
        void Visit(BlockHeadMetaK Block);
        void Visit(BlockHeadMetaL Block);
        void Visit(BlockHeadMetaO Block);
        void Visit(BlockHeadCss Block);
        void Visit(BlockBodyBr Block);
        void Visit(BlockBodyLink Block);
        void Visit(BlockBodyAnchor Block);
        void Visit(BlockBodyImg Block);
        void Visit(BlockBodyHeadline Block);
        void Visit(BlockBodyTable Block);
        void Visit(BlockBodyTableCell Block);
        void Visit(BlockBodyTableRow Block);
        void Visit(BlockBodyTableEmpty Block);
        void Visit(BlockBodyTableRowEmpty Block);
        void Visit(BlockBodyHr Block);
        void Visit(BlockBodyDiv Block);
        void Visit(BlockBodyP Block);
        void Visit(BlockBodyPEmpty Block);
        void Visit(MagicTextLine Block);
        void Visit(SpanTextLine Block);
        void Visit(BlockBodyComment Block);
        void Visit(BlockBodyList Block);
        void Visit(BlockBodyListEmpty Block);
        void Visit(BlockBodyListSimpleLI Block);
        void Visit(BlockRootInfoPanel Block);
    }
}
