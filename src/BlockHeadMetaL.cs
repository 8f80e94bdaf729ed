/*
 * Defines the meta language block, a name and value pair whose caption comes from a resource;
 * copies keep only the value text. Deleting it queues just the block itself.
 */
using EvmeVio.Editor.Blocks;
using EvmeVio.Editor.HTML2Editor.Properties;
using EvmeVio.Editor;
using EvmeVio.Editor.Actions;

namespace EvmeVio.Editor.HTML2Editor
{
    public class BlockHeadMetaL : NameValueBlock, IVisitorInterface
    {
        public BlockHeadMetaL(BlockHeadMetaL oldBlock) 
            :base()
        {
            this.Value.Text = oldBlock.Value.Text;
        }

        public BlockHeadMetaL()
            : base(Resources.metaLanguageCaption)
        {
        }

        /// <summary>
        /// Overrides the inherited rule so that only this block goes into the removal action.
        /// </summary>
        public override void PrepareBlocksToDelete(RemoveBlocksAction deleteAction)
        {
            deleteAction.PrepareBlocks(this);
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
}
