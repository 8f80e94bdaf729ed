using System;
using System.IO;
using System.Xml;
using EvmeVio.Editor.Blocks;

namespace EvmeVio.Editor.HTML2Editor.Visitor
{
    /// <summary>
    /// Writes a block tree as XHTML that LoadHTML2 reads back into the same blocks. Placeholders
    /// write nothing. A whole page gets the doctype and the html element; an info panel root only
    /// its children, on one line.
    /// </summary>
    public class VisitorSaveXML : IVisitor
    {
        private readonly TextWriter mTextWriter;
        private XmlWriter mWriter;
        private HTML2RootBlock mRoot;

        public VisitorSaveXML(TextWriter textWriter)
        {
            mTextWriter = textWriter;
        }

        public void Visit(HTML2RootBlock Block)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;
            // Indenting stops inside an element once it holds text, so spaces are never added to
            // text content or around inline elements mixed with it.
            settings.Indent = true;
            // Each root visit makes a new XmlWriter over the same TextWriter, so a reused visitor
            // appends a second document after the first.
            mWriter = XmlWriter.Create(mTextWriter, settings);
            // Only a whole page sets mRoot; on a new visitor an info panel leaves it null, so
            // ResolvePath returns its paths unchanged.
            mRoot = Block;
            mWriter.WriteDocType("html", "-//W3C//DTD XHTML 1.0 Transitional//EN", "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd", null);
            // Children written with no namespace stay in this default namespace, so xmlns is
            // written only here.
            mWriter.WriteStartElement("html", "http://www.w3.org/1999/xhtml");
            VisitChildren(Block);
            mWriter.WriteEndElement();
            // Flushed, never closed or disposed, so the TextWriter stays open and stays the
            // caller's to close.
            mWriter.Flush();
        }

        public void Visit(BlockRootInfoPanel Block)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;
            // Fragment allows several top-level nodes and text with no single root element; Indent
            // is off, so the output has no added line breaks.
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            mWriter = XmlWriter.Create(mTextWriter, settings);
            VisitChildren(Block);
            mWriter.Flush();
        }

        private void VisitChildren(IContainerBlock container)
        {
            foreach (IBlock child in container.Children)
            {
                // A child that does not implement IVisitorInterface writes nothing, but the
                // line-break check below still runs for it.
                IVisitorInterface visitable = child as IVisitorInterface;
                if (visitable != null)
                {
                    visitable.AcceptVisitor(this);
                }
                // Consecutive text lines are one text, split at line ends.
                if (child is MagicTextLine && child.Next is MagicTextLine)
                {
                    mWriter.WriteString(Environment.NewLine);
                }
            }
        }

        private void WriteElement(string name, PropertyGenerale properties, UniversalBlock content, textalignEnum? align = null)
        {
            mWriter.WriteStartElement(name);
            if (align != null)
            {
                // The enum member's name is the attribute value, so the names must be valid align
                // values.
                mWriter.WriteAttributeString("align", align.ToString());
            }
            WriteAttributes(properties);
            if (content != null)
            {
                VisitChildren(content.VMembers);
            }
            // A full end tag keeps an empty div, p, td, tr or list from being written as <x />,
            // which a browser reading HTML takes as an open tag.
            mWriter.WriteFullEndElement();
        }

        private void WriteAttributes(PropertyGenerale properties)
        {
            WriteAttribute("id", properties.ID);
            WriteAttribute("class", properties.Class);
            WriteAttribute("style", properties.Style);
        }

        private void WriteAttribute(string name, string value)
        {
            // Null and empty both write no attribute, so an empty value comes back as absent.
            if (!String.IsNullOrEmpty(value))
            {
                mWriter.WriteAttributeString(name, value);
            }
        }

        /// <summary>
        /// For the preview and code window a relative path is resolved against the page's
        /// folder; for saving it stays as it is.
        /// </summary>
        private string ResolvePath(string path)
        {
            // A ':' catches drive letters and URLs with a scheme; a leading slash or backslash is
            // rooted. These stay as they are.
            if (mRoot == null || mRoot.SaveOnly || String.IsNullOrEmpty(path) || String.IsNullOrEmpty(mRoot.FilePath)
                || path.Contains(":") || path.StartsWith("/") || path.StartsWith("\\"))
            {
                return path;
            }
            // Plain concatenation, so FilePath must already end with a separator: "C:\site\" +
            // "css/a.css" gives "C:\site\css/a.css".
            return mRoot.FilePath + path;
        }

        private void WriteMeta(string kind, string name, string content)
        {
            mWriter.WriteStartElement("meta");
            mWriter.WriteAttributeString(kind, name);
            // Content is always written, as "" when null, so every meta has a content attribute.
            mWriter.WriteAttributeString("content", content ?? "");
            mWriter.WriteEndElement();
        }

        public void Visit(BlockHeadContainer Block)
        {
            mWriter.WriteStartElement("head");
            VisitChildren(Block.VMembers);
            mWriter.WriteEndElement();
        }

        public void Visit(BlockBodyContainer Block)
        {
            mWriter.WriteStartElement("body");
            VisitChildren(Block.VMembers);
            mWriter.WriteEndElement();
        }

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
            mWriter.WriteElementString("title", Block.Value.Text);
        }

        public void Visit(BlockHeadMetaRefresh Block)
        {
            // Seconds 5 and URL "next.html" give "5; URL=next.html"; a null URL gives "5; URL=".
            WriteMeta("http-equiv", "refresh", Block.properties.Seconds + "; URL=" + Block.properties.URL);
        }

        public void Visit(BlockHeadMetaAuthor Block)
        {
            WriteMeta("name", "author", Block.Value.Text);
        }

        public void Visit(BlockHeadMetaContent Block)
        {
            WriteMeta("http-equiv", "content-type", Block.Value.Text);
        }

        public void Visit(BlockHeadMetaDescription Block)
        {
            WriteMeta("name", "description", Block.Value.Text);
        }

        public void Visit(BlockHeadMetaGenerator Block)
        {
            WriteMeta("name", "generator", Block.Value.Text);
        }

        public void Visit(BlockHeadMetaK Block)
        {
            WriteMeta("name", "keywords", Block.Value.Text);
        }

        public void Visit(BlockHeadMetaL Block)
        {
            WriteMeta("name", "language", Block.Value.Text);
        }

        public void Visit(BlockHeadMetaO Block)
        {
            WriteMeta("name", "organisation", Block.Value.Text);
        }

        public void Visit(BlockHeadCss Block)
        {
            mWriter.WriteStartElement("link");
            mWriter.WriteAttributeString("rel", "stylesheet");
            WriteAttribute("type", Block.properties.Typ);
            WriteAttribute("href", ResolvePath(Block.properties.Path));
            mWriter.WriteEndElement();
        }

        public void Visit(BlockBodyBr Block)
        {
            mWriter.WriteStartElement("br");
            // br, img, hr, link and meta end with WriteEndElement, so an empty one is self-closed,
            // as void elements must be.
            mWriter.WriteEndElement();
        }

        public void Visit(BlockBodyLink Block)
        {
            mWriter.WriteStartElement("a");
            // href goes before the id, class and style attributes.
            WriteAttribute("href", Block.properties.href);
            WriteAttributes(Block.properties);
            mWriter.WriteString(Block.properties.text ?? "");
            mWriter.WriteFullEndElement();
        }

        public void Visit(BlockBodyAnchor Block)
        {
            mWriter.WriteStartElement("a");
            WriteAttribute("id", Block.properties.ID);
            mWriter.WriteFullEndElement();
        }

        public void Visit(BlockBodyImg Block)
        {
            mWriter.WriteStartElement("img");
            WriteAttribute("src", ResolvePath(Block.properties.src));
            // Unlike the other attributes, alt is written even when empty.
            mWriter.WriteAttributeString("alt", Block.properties.AlternativeText ?? "");
            WriteAttributes(Block.properties);
            mWriter.WriteEndElement();
        }

        public void Visit(BlockBodyHeadline Block)
        {
            // The enum member's name is the element name, so it must be a heading tag such as h1.
            mWriter.WriteStartElement(Block.properties.HeadLineSize.ToString());
            WriteAttributes(Block.properties);
            mWriter.WriteString(Block.Text);
            mWriter.WriteFullEndElement();
        }

        public void Visit(BlockBodyTable Block)
        {
            mWriter.WriteStartElement("table");
            WriteAttribute("border", Block.properties.Border);
            WriteAttributes(Block.properties);
            // The caption goes before the rows because HTML wants it as the table's first child.
            if (!String.IsNullOrEmpty(Block.properties.Caption))
            {
                mWriter.WriteElementString("caption", Block.properties.Caption);
            }
            VisitChildren(Block.VMembers);
            mWriter.WriteFullEndElement();
        }

        public void Visit(BlockBodyTableCell Block)
        {
            WriteElement("td", Block.properties, Block);
        }

        public void Visit(BlockBodyTableRow Block)
        {
            WriteElement("tr", Block.properties, Block);
        }

        public void Visit(BlockBodyTableEmpty Block)
        {
        }

        public void Visit(BlockBodyTableRowEmpty Block)
        {
        }

        public void Visit(BlockBodyHr Block)
        {
            mWriter.WriteStartElement("hr");
            WriteAttributes(Block.properties);
            mWriter.WriteEndElement();
        }

        public void Visit(BlockBodyDiv Block)
        {
            WriteElement("div", Block.properties, Block, Block.properties.AlignMode);
        }

        public void Visit(BlockBodyP Block)
        {
            WriteElement("p", Block.properties, Block, Block.properties.TextAlignMode);
        }

        public void Visit(BlockBodyPEmpty Block)
        {
        }

        public void Visit(MagicTextLine Block)
        {
            // WriteString escapes &, < and >, so the text comes back as it was typed.
            mWriter.WriteString(Block.Text);
        }

        public void Visit(SpanTextLine Block)
        {
            mWriter.WriteStartElement("span");
            WriteAttributes(Block.properties);
            mWriter.WriteString(Block.Text);
            mWriter.WriteFullEndElement();
        }

        public void Visit(BlockBodyComment Block)
        {
            mWriter.WriteComment(Block.Value.Text);
        }

        public void Visit(BlockBodyList Block)
        {
            // The enum member's name is the element name, so it must be a list tag.
            WriteElement(Block.properties.Type.ToString(), Block.properties, Block);
        }

        public void Visit(BlockBodyListEmpty Block)
        {
        }

        public void Visit(BlockBodyListSimpleLI Block)
        {
            mWriter.WriteStartElement("li");
            WriteAttributes(Block.properties);
            mWriter.WriteString(Block.Value.Text);
            mWriter.WriteFullEndElement();
        }
    }
}
