/*
 * Builds the editor's block tree for an HTML page from a parsed XmlDocument, acting as a visitor
 * over the block types. Visit(HTML2RootBlock) starts at the document element and passes its child
 * nodes to visit_Children, which stores each node in the shared Child field and calls CreateBlock.
 * CreateBlock picks a block type from the node name, lets container blocks visit themselves so
 * they read Child's attributes and recurse into its child nodes, then appends the block and
 * usually an empty block suited to the parent. Nested visits overwrite Child, so each Visit method
 * reads attributes and names before recursing. The finished tree is assigned to the view window's
 * RootBlock.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Xml;

using EvmeVio.Undo;
using EvmeVio.Canvas.Renderer;
using EvmeVio.Canvas.DrawStyle;
using EvmeVio.Utils;
using EvmeVio.Editor;
using EvmeVio.Editor.Actions;
using EvmeVio.Editor.Blocks;
using EvmeVio.Editor.UI;



namespace EvmeVio.Editor.HTML2Editor
{
    /// <summary>
    /// Only Visit(HTML2RootBlock) is an entry point that works on its own; the other Visit
    /// overloads depend on Child having been set to the XML node that matches the block being
    /// visited.
    /// </summary>
    public class LoadHTML2 : IVisitor
    {
        #region Fields (5) 

        // Parsed XML-document
        XmlDocument mxmlDocument;

        //Programfenster
        private ViewWindow mvieWindow;
        /// <summary>
        /// The window that receives the finished tree; Visit(HTML2RootBlock) writes its RootBlock,
        /// so this must be set before that visit runs.
        /// </summary>
        public ViewWindow viewWindow
        {
            get { return mvieWindow; }
            set { mvieWindow = value; }
        }

        // Baumknoten für HTML2Programm
        HTML2RootBlock mrootBlock;

        // XML-Baumknoten
        public XmlNode Child;

        /// <summary>
        /// Nesting counter raised around visits of div and td blocks. After a div is built it tells
        /// CreateBlock whether the div sits directly in a non-div, non-cell container (0) or inside
        /// another div or cell (above 0), which chooses the kind of empty block appended after it.
        /// </summary>
        private int deepth;

        #endregion Fields 

        #region Properties (1) 

        /// <summary>
        /// The tree being built. Visit(HTML2RootBlock) fills this block rather than the block
        /// passed to it, so callers read the result from here or from viewWindow.RootBlock.
        /// </summary>
        public HTML2RootBlock preparedRootBlock
        {
            get { return mrootBlock; }
            set { mrootBlock = value; }
        }

        #endregion Properties 

        #region Constructors (1) 

        /// <summary>
        /// Keeps the document and window for the later visit, and starts from a new root block
        /// whose initial children are removed so the tree holds only what the XML produces.
        /// </summary>
        public LoadHTML2(XmlDocument xmlDocument, ViewWindow viewWindowProgram)
        {
            mxmlDocument = xmlDocument;
            mvieWindow = viewWindowProgram;

            preparedRootBlock = new HTML2RootBlock();

            

            foreach (IBlock block in preparedRootBlock.Children)
            {
                preparedRootBlock.Children.Delete(block);
            }
            

        }

        #endregion Constructors 

        #region Methods (4) 

        // Private Methods (4) 

        #region createBlock (1)

        /// <summary>
        /// Creates Blocks 
        /// </summary>
        /// <param name="type">String according to XMLNode </param>
        private void CreateBlock(string type, IContainerBlock Block)
        {
            // Cases are matched against XmlNode.Name exactly, so tag names must be lower case;
            // "#text" and "#comment" are the names XmlNode gives to text and comment nodes. A name
            // with no case, such as "caption" or "html", adds nothing. Cases that cast Block to
            // BodyDeclaredBlock, BlockHeadContainer or UniversalBlock throw InvalidCastException
            // if the parent is of another kind.
            switch (type)
            {
                case "head":
                    BlockHeadContainer blockHead = new BlockHeadContainer();
                    // The new head container starts with one member at its head position; removing
                    // it leaves VMembers holding only the blocks built from the XML and the
                    // BlockHeadEmpty that Visit(BlockHeadContainer) appends last.
                    blockHead.VMembers.Children.Delete(blockHead.VMembers.Children.Head);
                    Block.Children.Add(blockHead);
                    // Visiting recurses into Child's child nodes, so the head is added to the
                    // parent first and filled afterwards.
                    blockHead.AcceptVisitor(this);
                    break;

                case "body":
                    BlockBodyContainer blockBody = new BlockBodyContainer("Body");
                    Block.Children.Add(blockBody);
                    blockBody.AcceptVisitor(this);
                    break;

                // The title's text is the value of the element's first child node. An empty title
                // element has no first child, so the exception is swallowed and the block keeps
                // its default text.
                case "title":
                    BlockHeadTitle blockHeadTitle = new BlockHeadTitle();
                    try
                    {
                        blockHeadTitle.Value.Text = Child.FirstChild.Value;
                    }
                    catch (Exception)
                    {


                    }
                    
                    ((BlockHeadContainer)Block).VMembers.Children.Add(blockHeadTitle);

                    break;


                // An HTML link element becomes a stylesheet block; its visit copies type and href
                // from Child.
                case "link":
                    BlockHeadCss blockLink = new BlockHeadCss();
                    blockLink.AcceptVisitor(this);
                    ((BlockHeadContainer)Block).VMembers.Children.Add(blockLink);
                    break;

                case "meta":
                    // The meta kind is taken from the first attribute's value and its content from
                    // the second, by position. For example, with the attributes name="author" and
                    // content="Jane", the first gives "author" and the second "Jane". Values are
                    // compared case-sensitively, and any value not listed adds no block.
                    switch (Child.Attributes[0].Value)
                    {
                        case "generator":
                            
                            // Create Meta-Generator
                            BlockHeadMetaGenerator blockGenerator = new BlockHeadMetaGenerator();
                            blockGenerator.Value.Text = Child.Attributes[1].Value;
                            ((BlockHeadContainer)Block).VMembers.Children.Add(blockGenerator);
                            break;
                        case "content-type":
                            
                            BlockHeadMetaContent blockContent = new BlockHeadMetaContent();
                            blockContent.Value.Text = Child.Attributes[1].Value;
                            ((BlockHeadContainer)Block).VMembers.Children.Add(blockContent);
                            break;
                        case "author":

                            BlockHeadMetaAuthor blockAuthor = new BlockHeadMetaAuthor();
                            blockAuthor.Value.Text = Child.Attributes[1].Value;
                           ((BlockHeadContainer)Block).VMembers.Children.Add(blockAuthor);

                            break;
                        case "refresh":
                            BlockHeadMetaRefresh blockRefresh = new BlockHeadMetaRefresh();
                            // The refresh block is not given text here; its visit splits the
                            // second attribute into seconds and URL.
                            blockRefresh.AcceptVisitor(this);
                            ((BlockHeadContainer)Block).VMembers.Children.Add(blockRefresh);

                            break;
                        case "organisation":
                            BlockHeadMetaO blockOrganisation = new BlockHeadMetaO();
                            blockOrganisation.Value.Text = Child.Attributes[1].Value;
                            ((BlockHeadContainer)Block).VMembers.Children.Add(blockOrganisation);
                            break;
                        case "language":
                            BlockHeadMetaL blockLanguage = new BlockHeadMetaL();
                            blockLanguage.Value.Text = Child.Attributes[1].Value;
                            ((BlockHeadContainer)Block).VMembers.Children.Add(blockLanguage);
                             break;
                        case "keywords":
                            BlockHeadMetaK blockKeywords = new BlockHeadMetaK();
                            blockKeywords.Value.Text = Child.Attributes[1].Value;
                            ((BlockHeadContainer)Block).VMembers.Children.Add(blockKeywords);
                             break;
                        case "description":
                            BlockHeadMetaDescription blockDescription = new BlockHeadMetaDescription();
                            blockDescription.Value.Text = Child.Attributes[1].Value;
                            ((BlockHeadContainer)Block).VMembers.Children.Add(blockDescription);
                            break;
                    } //Switch Meta-Properties


                    break;

                // deepth is raised only for the duration of the div's own visit, so nested divs
                // and cells see a higher value. For example, a div in the body visits at 1 and
                // returns to 0, so a BlockBodyEmpty follows it; a div inside that div runs
                // CreateBlock at 1, so a BlockBodyDivEmpty follows it.
                case "div":

                    BlockBodyDiv blockDiv = new BlockBodyDiv();

                    deepth++;
                    blockDiv.AcceptVisitor(this);
                    deepth--;

                    ((BodyDeclaredBlock)Block).VMembers.Children.Add(blockDiv);

                    if (deepth == 0)
                        ((BodyDeclaredBlock)Block).VMembers.Children.Add(new BlockBodyEmpty());
                    else
                        ((BodyDeclaredBlock)Block).VMembers.Children.Add(new BlockBodyDivEmpty());
                    
                    break;

                // A new paragraph has a trailing default member that is removed here.
                // Visit(BlockBodyP) refills it from the XML, or adds one empty MagicTextLine when
                // the paragraph has no child nodes.
                case "p": //Creates B.P
                    BlockBodyP blockP = new BlockBodyP();
                    blockP.VMembers.Children.Delete(blockP.VMembers.Children.Tail);

                    blockP.AcceptVisitor(this);

                    // Each container kind gets its own follower block: an empty body block in the
                    // body, a div empty block in divs and table cells. A parent of any other kind
                    // is not given the paragraph at all.
                    if (Block as BlockBodyContainer != null)
                    {
                        ((BlockBodyContainer)Block).VMembers.Children.Add(blockP);
                        ((BlockBodyContainer)Block).VMembers.Children.Add(new BlockBodyEmpty());
                    }
                    if (Block as BlockBodyDiv != null)
                    {
                        ((BlockBodyDiv)Block).VMembers.Children.Add(blockP);
                        ((BlockBodyDiv)Block).VMembers.Children.Add(new BlockBodyDivEmpty());
                    }
                    if (Block as BlockBodyTableCell != null)
                    {
                        ((BlockBodyTableCell)Block).VMembers.Children.Add(blockP);
                        ((BlockBodyTableCell)Block).VMembers.Children.Add(new BlockBodyDivEmpty());
                    }

                    break;

                // Comment text comes from InnerText. The follower block depends on the parent
                // type, and a head container gets no follower. If the parent matches none of the
                // listed types, the comment is dropped.
                case "#comment":
                    BlockBodyComment blockComment = new BlockBodyComment();
                    blockComment.Value.Text = Child.InnerText;

                    if (Block as BlockBodyContainer != null)
                    {
                        ((BlockBodyContainer)Block).VMembers.Children.Add(blockComment);
                        ((BlockBodyContainer)Block).VMembers.Children.Add(new BlockBodyEmpty());
                    }
                    if (Block as BlockHeadContainer != null)
                    {
                        ((BlockHeadContainer)Block).VMembers.Children.Add(blockComment);
                        
                    }
                    if (Block as BlockBodyDiv != null)
                    {
                        ((BlockBodyDiv)Block).VMembers.Children.Add(blockComment);
                        ((BlockBodyDiv)Block).VMembers.Children.Add(new BlockBodyDivEmpty());
                    }
                    if (Block as BlockBodyP != null)
                    {
                        ((BlockBodyP)Block).VMembers.Children.Add(blockComment);
                        ((BlockBodyP)Block).VMembers.Children.Add(new BlockBodyPEmpty());
                    }
                    if (Block as BlockBodyTableCell != null)
                    {
                        ((BlockBodyTableCell)Block).VMembers.Children.Add(blockComment);
                        ((BlockBodyTableCell)Block).VMembers.Children.Add(new BlockBodyDivEmpty());
                    }
                    if (Block as BlockBodyTable != null)
                    {
                        ((BlockBodyTable)Block).VMembers.Children.Add(blockComment);
                        ((BlockBodyTable)Block).VMembers.Children.Add(new BlockBodyTableEmpty());
                    }
                    if (Block as BlockBodyTableRow != null)
                    {
                        ((BlockBodyTableRow)Block).VMembers.Children.Add(blockComment);
                        ((BlockBodyTableRow)Block).VMembers.Children.Add(new BlockBodyTableRowEmpty());
                    }
                  
                
                    break; 

                case "span":
                    // The span's visit copies its attributes and its whole InnerText into the text
                    // box, so any markup inside the span becomes plain text.
                    SpanTextLine blockSpanTextLine = new SpanTextLine();
                    blockSpanTextLine.AcceptVisitor(this);
                    ((BodyDeclaredBlock)Block).VMembers.Children.Add(blockSpanTextLine);

                    break;
                case "#text":

                    // Text is added only under UniversalBlock parents, split into one
                    // MagicTextLine per line; text in other parents is ignored.
                    if(Block as UniversalBlock != null)
                    CreateMagicTextLinesFromString(Child.InnerText,((UniversalBlock)Block).VMembers);

                    break;

                case "a":

                    // The last of the id, href, class or style attributes decides the block type:
                    // an anchor only if id comes after all the others. For example, href then id
                    // gives an anchor, while id then href gives a link. Other attribute names do
                    // not change the choice.
                    bool IsAnchor = false;
                    XmlAttribute attrAnchor = null;
                    
                    foreach (XmlAttribute attribute in Child.Attributes)
                    {
                        switch (attribute.Name)
                        {
                            case "id":
                                IsAnchor = true;
                                attrAnchor = attribute;
                                break;
                            case "href":
                                IsAnchor = false;
                                break;

                            case "class":
                                IsAnchor = false;
                                break;

                            case "style":
                                IsAnchor = false;
                                break;
                        }//end of Switch
                    }//end of foreach


                    if(IsAnchor)
                    {
                        BlockBodyAnchor blockAnchor = new BlockBodyAnchor();


                        // An anchor keeps only its id; its visit method does nothing, so no other
                        // attributes or text are read.
                        blockAnchor.properties.ID = attrAnchor.InnerText;
                        ((BodyDeclaredBlock)Block).VMembers.Children.Add(blockAnchor);
                    }// end of if ANCHOR
                    else
                    {


                        BlockBodyLink blockBodyLink = new BlockBodyLink();
                        // The link's visit copies class, style, href and id, and takes the
                        // element's InnerText as its text.
                        blockBodyLink.AcceptVisitor(this);
                        ((BodyDeclaredBlock)Block).VMembers.Children.Add(blockBodyLink);
                    }
                    ((BodyDeclaredBlock)Block).VMembers.Children.Add(new BlockBodyDivEmpty());
                    IsAnchor = false;
                    break;

                case "img":
                    BlockBodyImg blockImg = new BlockBodyImg();
                    blockImg.AcceptVisitor(this);
                    ((BodyDeclaredBlock)Block).VMembers.Children.Add(blockImg);
                    ((BodyDeclaredBlock)Block).VMembers.Children.Add(new BlockBodyDivEmpty());

                    break;

                // A break inside a paragraph is added with no follower block; in the body, divs
                // and cells it is followed by the empty block that parent uses, and in any other
                // parent it is dropped.
                case "br":
                    
                    BlockBodyBr blockBr = new BlockBodyBr();

                    if (Block as BlockBodyContainer != null)
                    {
                        ((BlockBodyContainer)Block).VMembers.Children.Add(blockBr);
                        ((BlockBodyContainer)Block).VMembers.Children.Add(new BlockBodyEmpty());
                    }
                    if (Block as BlockBodyDiv != null)
                    {
                        ((BlockBodyDiv)Block).VMembers.Children.Add(blockBr);
                        ((BlockBodyDiv)Block).VMembers.Children.Add(new BlockBodyDivEmpty());
                    }
                    if (Block as BlockBodyP != null)
                    {
                        ((BlockBodyP)Block).VMembers.Children.Add(blockBr);
                    }
                    if (Block as BlockBodyTableCell != null)
                    {
                        ((BlockBodyTableCell)Block).VMembers.Children.Add(blockBr);
                        ((BlockBodyTableCell)Block).VMembers.Children.Add(new BlockBodyDivEmpty());
                    }
                    break;

                case "hr":
                    BlockBodyHr blockHr = new BlockBodyHr();
                    
                    blockHr.AcceptVisitor(this);
                    ((BodyDeclaredBlock)Block).VMembers.Children.Add(blockHr);
                    ((BodyDeclaredBlock)Block).VMembers.Children.Add(new BlockBodyDivEmpty());
                    
                    break;

                // Each heading level is passed as its tag name, which CreateHeadline parses into
                // headLineEnum.
                case "h1": CreateHeadline(Block, new BlockBodyHeadline(), "h1"); break;
                case "h2": CreateHeadline(Block, new BlockBodyHeadline(), "h2"); break;
                case "h3": CreateHeadline(Block, new BlockBodyHeadline(), "h3"); break;
                case "h4": CreateHeadline(Block, new BlockBodyHeadline(), "h4"); break;
                case "h5": CreateHeadline(Block, new BlockBodyHeadline(), "h5"); break;
                case "h6": CreateHeadline(Block, new BlockBodyHeadline(), "h6"); break;

                case "ol":
                    BlockBodyList blockOL = new BlockBodyList();

                    // Ordered and unordered lists share one block type; Visit(BlockBodyList) sets
                    // the type from Child.Name before recursing into the items.
                    blockOL.AcceptVisitor(this);
                    ((BodyDeclaredBlock)Block).VMembers.Children.Add(blockOL);
                    ((BodyDeclaredBlock)Block).VMembers.Children.Add(new BlockBodyDivEmpty());
                    
                    break;

                case "ul":
                    BlockBodyList blockUL = new BlockBodyList();

                    blockUL.AcceptVisitor(this);
                    ((BodyDeclaredBlock)Block).VMembers.Children.Add(blockUL);
                    ((BodyDeclaredBlock)Block).VMembers.Children.Add(new BlockBodyDivEmpty());

                    break;

                case "li":
                    BlockBodyListSimpleLI blockLISimple = new BlockBodyListSimpleLI();

                    // List items are not recursed into. Their visit copies InnerText, so nested
                    // markup, including nested lists, becomes plain text of the item.
                    blockLISimple.AcceptVisitor(this);
                    ((BodyDeclaredBlock)Block).VMembers.Children.Add(blockLISimple);
                    ((BodyDeclaredBlock)Block).VMembers.Children.Add(new BlockBodyListEmpty());

                    break;

                case "table":
                    BlockBodyTable blockTable = new BlockBodyTable();
                    
                    // We need to avoid having the Caption as wrong element in child-collection.
                    // It is read before the visit, which moves Child on to the table's content.
                    if (Child.HasChildNodes)
                        for (int i = 0; Child.ChildNodes.Count > i && i<2; i++ )
                            if (Child.ChildNodes[i].Name.Equals("caption"))
                            {
                                blockTable.properties.Caption = Child.ChildNodes[i].InnerText;
                            }

                    blockTable.AcceptVisitor(this);

                    ((BodyDeclaredBlock)Block).VMembers.Children.Add(blockTable);
                    ((BodyDeclaredBlock)Block).VMembers.Children.Add(new BlockBodyDivEmpty());

                    break;

                case "tr":
                    
                    BlockBodyTableRow blockTableRow = new BlockBodyTableRow();
                    
                    // Rows are followed by a table-level empty block; cells inside them are
                    // followed by a row-level empty block.
                    blockTableRow.AcceptVisitor(this);
                    ((BodyDeclaredBlock)Block).VMembers.Children.Add(blockTableRow);
                    ((BodyDeclaredBlock)Block).VMembers.Children.Add(new BlockBodyTableEmpty());

                    break;

                case "td":
                    BlockBodyTableCell blockTableCell = new BlockBodyTableCell();

                    // Cells raise deepth as divs do, so a div directly inside a cell is followed
                    // by a BlockBodyDivEmpty rather than a BlockBodyEmpty.
                    deepth++;
                    blockTableCell.AcceptVisitor(this);
                    deepth--;

                    ((BodyDeclaredBlock)Block).VMembers.Children.Add(blockTableCell);
                    ((BodyDeclaredBlock)Block).VMembers.Children.Add(new BlockBodyTableRowEmpty());

                    break;
                case "": break;
            }
        }

        #endregion createBlock

        #region magicTextLine (2)

        /// <summary>
        /// Splits text in Array of lines and creates Blocks of each Line
        /// </summary>
        /// <param name="Multiline">Multiline-Text</param>
        /// <param name="parentContainer">ParentContainer (VMember)</param>
        private void CreateMagicTextLinesFromString(string Multiline, IContainerBlock parentContainer)
        {
            // Each line becomes its own MagicTextLine in order. If the text ends with a newline,
            // Split yields a final empty string, and its block is removed as the container's tail.
            // For example, "ab\r\ncd\r\n" on Windows gives "ab", "cd" and "", so two blocks
            // remain. An empty string gives one empty line, which is also removed.
            string[] lines = ExtractLines(Multiline);
            foreach (string line in lines)
            {
                MagicTextLine blockline = new MagicTextLine(line);
                parentContainer.Children.Add(blockline);
            }

            if (lines.Length>0 &&string.IsNullOrEmpty(lines[lines.Length-1] ))
                parentContainer.Children.Delete(parentContainer.Children.Tail);
        }

        /// <summary>
        /// Splits text in Lines
        /// </summary>
        /// <param name="Multiline">Multiline-Text</param>
        /// <returns>Text as Array of Lines</returns>
        private string[] ExtractLines(string Multiline)
        {
            // The text is split on Environment.NewLine, so on Windows only "\r\n" separates lines
            // and a lone "\n" stays inside a line. Tabs become four spaces before splitting.
            // StringSplitOptions.None keeps empty lines, so blank lines in the middle become empty
            // blocks.
            string[] lines = new string[] { Environment.NewLine };
            Multiline = Multiline.Replace("\t", "    ");
            
            return Multiline.Split(lines, StringSplitOptions.None);
        }

        #endregion magicTextLine

        #region visit (26)

        /// <summary>
        /// Child is reassigned for each node before CreateBlock, and any nested visit reassigns it
        /// again. After this loop returns, Child refers to the last node handled at whatever depth,
        /// not the node the caller started with.
        /// </summary>
        public void visit_Children(IEnumerable xml_ChildNodes_Block, IContainerBlock Block)
        {
                    foreach (XmlNode node in xml_ChildNodes_Block)
                    {
                        Child = node;
                        CreateBlock(node.Name, Block);
                    }
        }

        public void Visit(HTML2RootBlock Block)
        {
            // Einstiegspunkt und erstes Abarbeiten von Kindelementen außerhalb der For-Each-Anweisung
            XmlNode root = mxmlDocument.DocumentElement;
            // The document element itself gets no block; its children, such as head and body, are
            // built directly into preparedRootBlock.
            XmlNodeList rootChilds = root.ChildNodes;
            if (rootChilds.Count > 0)
            {
                visit_Children(rootChilds,preparedRootBlock);
                
            }
            // The tree is handed to the window even when the root element has no children, in
            // which case it is the empty root from the constructor.
            viewWindow.RootBlock = preparedRootBlock;
            
        }

        public void Visit(BlockHeadContainer Block)
        {
            // Abarbeitung auf der Variable Child (XmlNode)

            // Einstiegspunkt und erstes Abarbeiten von Kindelementen außerhalb der For-Each-Anweisung
            XmlNodeList textChilds = Child.ChildNodes;
            if (textChilds.Count > 0)
            {
              
                visit_Children(textChilds, Block);
                    
            }

            // The closing empty head block shares the container's existingMetas, so it is created
            // after the children are added.
            BlockHeadEmpty blockHeadempty = new BlockHeadEmpty();
            blockHeadempty.existingBlocks = Block.existingMetas;
            Block.VMembers.Children.Add(blockHeadempty);
        }

        public void Visit(BlockBodyContainer Block)
        {
            // Einstiegspunkt und erstes Abarbeiten von Kindelementen außerhalb der For-Each-Anweisung
            XmlNodeList textChilds = Child.ChildNodes;
            if (textChilds.Count > 0)
            {
              
                visit_Children(textChilds, Block);
                    
            }
        }

        /// <summary>
        /// Empty blocks and simple head blocks need nothing from the XML at this point; CreateBlock
        /// fills their text directly before adding them.
        /// </summary>
        public void Visit(BlockHeadEmpty Block)
        {

        }

        public void Visit(BlockBodyDivEmpty Block)
        {

        }

        public void Visit(BlockBodyEmpty Block)
        {

        }

        public void Visit(BlockHeadTitle Block)
        {

        }

        public void Visit(BlockHeadMetaRefresh Block)
        {
            // The second attribute is expected to look like "5; URL=page.html". Splitting on ';'
            // gives "5" and " URL=page.html", the leading " URL=" (five characters) is removed,
            // and Seconds becomes "5" and URL becomes "page.html". Only exactly two parts are
            // accepted; otherwise both properties stay unchanged.
            string[] x = Child.Attributes[1].Value.Split(';');
            
            if (x.Length == 2)
            {
                if (x[1].StartsWith(" URL="))
                    x[1] = x[1].Substring(5, x[1].Length - 5);
                
                // The second prefix check handles the form without a space, such as
                // "5;URL=page.html". The check is case-sensitive, so "url=" is kept as part of the
                // URL.
                if (x[1].StartsWith("URL="))
                    x[1] = x[1].Substring(4, x[1].Length - 4);
                
                
                Block.properties.Seconds = x[0];
                Block.properties.URL = x[1];
            }
        }
        public void Visit(BlockHeadMetaAuthor Block)
        {

        }

        public void Visit(BlockHeadMetaContent Block)
        {

        }

        public void Visit(BlockHeadMetaDescription Block)
        {

        }

        public void Visit(BlockHeadMetaGenerator Block)
        {

        }

        public void Visit(BlockHeadMetaK Block)
        {

        }

        public void Visit(BlockHeadMetaL Block)
        {

        }

        public void Visit(BlockHeadMetaO Block)
        {

        }

        public void Visit(BlockHeadCss Block)
        {
            // Attribute names are compared without lowering their case, unlike the body visits, so
            // only the exact spellings "type" and "href" are read.
            foreach (XmlAttribute attribute in Child.Attributes)
            {
                switch (attribute.Name)
                {
                    case "type": 
                        Block.properties.Typ = attribute.InnerText; break;
                    case "href":
                        Block.properties.Path = attribute.InnerText; break;
                }
            }
        }

        public void Visit(BlockBodyBr Block)
        {

        }

       

        /// <summary>
        /// Attributes are read before InnerText; no child visit happens, so Child still refers to
        /// the a element for both.
        /// </summary>
        public void Visit(BlockBodyLink Block)
        {
            foreach (XmlAttribute attribute in Child.Attributes)
            {
                switch (attribute.Name.ToLower())
                {
                    case "class": 
                        Block.properties.Class = attribute.InnerText; break;
                    case "style":
                        Block.properties.Style = attribute.InnerText; break;
                    case "href":
                        Block.properties.href = attribute.InnerText; break;
                    case "id":
                        Block.properties.ID = attribute.InnerText; break;
                }
            }

            Block.properties.text = Child.InnerText;
        }

        /// <summary>
        /// The anchor's id is set in CreateBlock, which never calls this visit.
        /// </summary>
        public void Visit(BlockBodyAnchor Block)
        {

        }

        public void Visit(BlockBodyImg Block)
        {
            foreach (XmlAttribute attribute in Child.Attributes)
            {
                switch (attribute.Name.ToLower())
                {
                    case "class":
                        Block.properties.Class = attribute.InnerText; break;
                    case "style":
                        Block.properties.Style = attribute.InnerText; break;
                    case "id":
                        Block.properties.ID = attribute.InnerText; break;
                    case "src":
                        Block.properties.src = attribute.InnerText; break;
                    case "alt":
                        Block.properties.AlternativeText = attribute.InnerText; break;
                }
            }
        }

        public void Visit(BlockBodyHeadline Block)
        {

        }



        private void CreateHeadline(IContainerBlock container, BlockBodyHeadline block, String headlineType)
        {
            // The tag name is parsed by member name, so "h1" to "h6" must be names in
            // headLineEnum. The heading text is InnerText, which flattens any nested markup.
            block.properties.HeadLineSize = (headLineEnum)Enum.Parse(headLineEnum.h1.GetType(), headlineType);
            block.Text = Child.InnerText;

            ((UniversalBlock)container).VMembers.Children.Add(block);
            ((UniversalBlock)container).VMembers.Children.Add(new BlockBodyDivEmpty());

            // Attributes are applied after the block is already in the container; this works
            // because the block object is the same one that was added.
            foreach (XmlAttribute attribute in Child.Attributes)
            {
                switch (attribute.Name.ToLower())
                {
                    case "class":
                        block.properties.Class = attribute.InnerText; break;
                    case "style":
                        block.properties.Style = attribute.InnerText; break;
                    case "id":
                        block.properties.ID = attribute.InnerText; break;
                }
            }
        }

        /// <summary>
        /// Attributes are copied before recursing, because the recursion moves Child on to the
        /// table's descendants.
        /// </summary>
        public void Visit(BlockBodyTable Block)
        {

            foreach (XmlAttribute attribute in Child.Attributes)
            {
                switch (attribute.Name.ToLower())
                {
                    case "class":
                        Block.properties.Class = attribute.InnerText; break;
                    case "style":
                        Block.properties.Style = attribute.InnerText; break;
                    case "id":
                        Block.properties.ID = attribute.InnerText; break;
                    case "border":
                        Block.properties.Border = attribute.InnerText; break;
                }
            }


            // Einstiegspunkt und erstes Abarbeiten von Kindelementen außerhalb der For-Each-Anweisung
            XmlNodeList textChilds = Child.ChildNodes;
            if (textChilds.Count > 0)
            {

                visit_Children(textChilds, Block);

            }
        }

        /// <summary>
        /// A cell may contain any body element, because its child nodes go through the same
        /// CreateBlock switch as the body.
        /// </summary>
        public void Visit(BlockBodyTableCell Block)
        {


            foreach (XmlAttribute attribute in Child.Attributes)
            {
                switch (attribute.Name.ToLower())
                {
                    case "class":
                        Block.properties.Class = attribute.InnerText; break;

                    case "style":
                        Block.properties.Style = attribute.InnerText; break;

                    case "id":
                        Block.properties.ID = attribute.InnerText; break;

                }
            }
            // Einstiegspunkt und erstes Abarbeiten von Kindelementen außerhalb der For-Each-Anweisung
            XmlNodeList textChilds = Child.ChildNodes;
            if (textChilds.Count > 0)
            {

                visit_Children(textChilds, Block);

            }
        }

        /// <summary>
        /// Rows recurse into their cells, which CreateBlock adds as BlockBodyTableCell blocks
        /// followed by row-level empty blocks.
        /// </summary>
        public void Visit(BlockBodyTableRow Block)
        {
            foreach (XmlAttribute attribute in Child.Attributes)
            {
                switch (attribute.Name.ToLower())
                {
                    case "class":
                        Block.properties.Class = attribute.InnerText; break;
                    case "style":
                        Block.properties.Style = attribute.InnerText; break;
                    case "id":
                        Block.properties.ID = attribute.InnerText; break;
                }
            }

            // Einstiegspunkt und erstes Abarbeiten von Kindelementen außerhalb der For-Each-Anweisung
            XmlNodeList textChilds = Child.ChildNodes;
            if (textChilds.Count > 0)
            {

                visit_Children(textChilds, Block);

            }
        }
        public void Visit(BlockBodyTableEmpty Block)
        {
            
        }

        public void Visit(BlockBodyTableRowEmpty Block)
        {

        }

        /// <summary>
        /// Horizontal rules have no content; only class, style and id are read.
        /// </summary>
        public void Visit(BlockBodyHr Block)
        {
            foreach (XmlAttribute attribute in Child.Attributes)
            {
                switch (attribute.Name.ToLower())
                {
                    case "class":
                        Block.properties.Class = attribute.InnerText; break;
                    case "style":
                        Block.properties.Style = attribute.InnerText; break;
                    case "id":
                        Block.properties.ID = attribute.InnerText; break;
                }
            }


        }

        public void Visit(BlockBodyDiv block)
        {

            foreach (XmlAttribute attribute in Child.Attributes)
            {
                switch (attribute.Name.ToLower())
                {
                    case "align":
                        string align = attribute.InnerText;
                        // Enum.Parse is case-sensitive by default, so the align value must match a
                        // textalignEnum member name exactly; a value with no match throws
                        // ArgumentException, which is not caught here.
                        block.properties.AlignMode = (textalignEnum)Enum.Parse(textalignEnum.left.GetType(), align); break;

                    case "class":
                        block.properties.Class = attribute.InnerText; break;

                    case "style":
                        block.properties.Style = attribute.InnerText; break;

                    case "id":
                        block.properties.ID = attribute.InnerText; break;

                }
            }

            // Einstiegspunkt und erstes Abarbeiten von Kindelementen außerhalb der For-Each-Anweisung
            XmlNodeList textChilds = Child.ChildNodes;
            if (textChilds.Count > 0)
            {

                visit_Children(textChilds, block);

            }
        }

        /// <summary>
        /// Attributes are read before the children because visit_Children reassigns Child.
        /// </summary>
        public void Visit(BlockBodyP Block)
        {
            foreach (XmlAttribute attribute in Child.Attributes)
            {
                switch (attribute.Name.ToLower())
                {
                    case "class":
                        Block.properties.Class = attribute.InnerText; break;

                    case "style":
                        Block.properties.Style = attribute.InnerText; break;

                    case "id":
                        Block.properties.ID = attribute.InnerText; break;

                    case "align":
                        string align = attribute.InnerText;
                        // As in the div visit, the align text must match a textalignEnum member
                        // name exactly, or Enum.Parse throws.
                        Block.properties.TextAlignMode = (textalignEnum)Enum.Parse(textalignEnum.left.GetType(), align); break;
                }
            }

            // Einstiegspunkt und erstes Abarbeiten von Kindelementen außerhalb der For-Each-Anweisung
            XmlNodeList textChilds = Child.ChildNodes;
            if (textChilds.Count > 0)
            {

                visit_Children(textChilds, Block);

            }
            else
                Block.VMembers.Children.Add(new MagicTextLine());

        }


        public void Visit(BlockBodyPEmpty Block)
        {
        }

        public void Visit(MagicTextLine Block)
        {

        }

        public void Visit(SpanTextLine block)
        {

            foreach (XmlAttribute attribute in Child.Attributes)
            {
                switch (attribute.Name.ToLower())
                {
                    case "class":
                        block.properties.Class = attribute.InnerText; break;

                    case "style":
                        block.properties.Style = attribute.InnerText; break;

                    case "id":
                        block.properties.ID = attribute.InnerText; break;

                }
            }
            block.MyTextBox.Text = Child.InnerText;

        }

        public void Visit(BlockBodyComment Block)
        {


        }

        public void Visit(BlockBodyList Block)
        {
            foreach (XmlAttribute attribute in Child.Attributes)
            {
                switch (attribute.Name.ToLower())
                {
                    case "class":
                        Block.properties.Class = attribute.InnerText; break;

                    case "style":
                        Block.properties.Style = attribute.InnerText; break;

                    case "id":
                        Block.properties.ID = attribute.InnerText; break;
                }
            }

            // Child.Name is "ol" or "ul" here, and it is read before visit_Children moves Child on
            // to the list items.
            Block.properties.Type = (listType)Enum.Parse(listType.ol.GetType(), Child.Name);
            // Einstiegspunkt und erstes Abarbeiten von Kindelementen außerhalb der For-Each-Anweisung
            XmlNodeList textChilds = Child.ChildNodes;
            if (textChilds.Count > 0)
            {

                visit_Children(textChilds, Block);

            }

        }


        public void Visit(BlockBodyListEmpty Block)
        {

        }

        /// <summary>
        /// An item takes its class, style, id and full InnerText from Child; it has no child blocks
        /// of its own.
        /// </summary>
        public void Visit(BlockBodyListSimpleLI Block)
        {
            foreach (XmlAttribute attribute in Child.Attributes)
            {
                switch (attribute.Name.ToLower())
                {
                    case "class":
                        Block.properties.Class = attribute.InnerText; break;

                    case "style":
                        Block.properties.Style = attribute.InnerText; break;

                    case "id":
                        Block.properties.ID = attribute.InnerText; break;
                }
            }
            Block.Value.Text = Child.InnerText;

        }

        public void Visit(BlockRootInfoPanel Block)
        {
        }

        #endregion visit

        #endregion Methods 
    }
}
