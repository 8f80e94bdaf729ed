/*
 * Tests the HTML2Editor block tree without showing a form. Load parses XHTML into an XmlDocument,
 * runs the LoadHTML2 visitor over a new HTML2RootBlock and reads the built tree back from a
 * ViewWindow. Save runs VisitorSaveXML over any visitable block and returns the text. Canonical
 * and Dump turn XHTML into a string that ignores attribute order and surrounding whitespace, so
 * round trips can be compared. Press and Pick act as a user would, through key events on a line's
 * text box and clicks on completion items. The tests then look at the tree through TestHelper.Find
 * and the saved markup, and step the root's ActionManager to check undo and redo.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using EvmeVio.Editor.Blocks;
using EvmeVio.Editor.HTML2Editor.Visitor;
using EvmeVio.Editor.UI;
using Xunit;

namespace EvmeVio.Editor.HTML2Editor.Tests
{
    public class DocumentTests
    {
        /// <summary>
        /// Loads XHTML as MainForm does: LoadHTML2 visits a root and hands the tree to the view.
        /// </summary>
        internal static HTML2RootBlock Load(string xhtml)
        {
            XmlDocument xd = new XmlDocument();
            // With no resolver, the loader fetches nothing beyond the given string, such as a DTD
            // that the page declares.
            xd.XmlResolver = null;
            xd.LoadXml(xhtml);
            ViewWindow view = new ViewWindow();
            // The result is read from view.RootBlock, not from the root that was visited, because
            // the visitor hands its tree to the view; the cast throws if the view holds some other
            // root type.
            new HTML2RootBlock().AcceptVisitor(new LoadHTML2(xd, view));
            return (HTML2RootBlock)view.RootBlock;
        }

        /// <summary>
        /// Any visitable block can be written this way, not only a root; the StringWriter collects
        /// all the visitor writes.
        /// </summary>
        internal static string Save(IVisitorInterface root)
        {
            using (StringWriter sw = new StringWriter())
            {
                root.AcceptVisitor(new VisitorSaveXML(sw));
                return sw.ToString();
            }
        }

        /// <summary>
        /// Elements with their attributes (sorted), trimmed texts and comments.
        /// </summary>
        private static string Canonical(string xhtml)
        {
            XmlDocument xd = new XmlDocument();
            xd.XmlResolver = null;
            xd.LoadXml(xhtml);
            StringBuilder sb = new StringBuilder();
            Dump(xd.DocumentElement, sb);
            return sb.ToString();
        }

        private static void Dump(XmlNode node, StringBuilder sb)
        {
            if (node is XmlElement)
            {
                sb.Append("<" + node.Name);
                // Sorting by name makes documents that differ only in attribute order compare
                // equal: b=2 a=1 and a=1 b=2 both dump as " a=1 b=2".
                foreach (XmlAttribute attribute in node.Attributes.Cast<XmlAttribute>().OrderBy(a => a.Name))
                {
                    sb.Append(" " + attribute.Name + "=" + attribute.Value);
                }
                sb.Append(">");
                // Child nodes are dumped in document order, so moved elements or texts still count
                // as a difference.
                foreach (XmlNode child in node.ChildNodes)
                {
                    Dump(child, sb);
                }
                sb.Append("</" + node.Name + ">");
            }
            else if (node is XmlComment)
            {
                sb.Append("<!--" + node.Value + "-->");
            }
            else if (node is XmlText)
            {
                // Trimming drops indentation, so "\n  hello " dumps as hello. Whitespace-only
                // nodes, CDATA sections and processing instructions match no branch and add
                // nothing.
                sb.Append(node.Value.Trim());
            }
        }

        private static string Page(string body)
        {
            // Wraps a body fragment in a minimal XHTML page with the XHTML namespace and a title,
            // so the head always holds one title.
            return "<html xmlns=\"http://www.w3.org/1999/xhtml\"><head><title>t</title></head><body>" + body + "</body></html>";
        }

        private static void Press(MagicText line, int caret, Keys key)
        {
            // The caret is set before the key is raised because Return, Back and Delete act on its
            // position; the text box is passed as the sender.
            line.MyTextBox.SetCaretPosition(caret);
            line.MyTextBox.RaiseKeyDown(line.MyTextBox, new KeyEventArgs(key));
        }

        private static void Pick(TextBoxBlockWithCompletion block, string containing)
        {
            // First throws when no offered item contains the text, so a missing choice fails the
            // test at the pick itself.
            block.Completion.Click(block.GetCompletionItems().First(item => item.Text.Contains(containing)));
        }

        [Fact]
        public void OpenAndSaveKeepsElementsAndAttributes()
        {
            // The sample page is read relative to the working directory of the test run.
            string page = File.ReadAllText(Path.Combine("data", "page.html"));
            string saved = Save(Load(page));

            // The first check lets formatting differ from the input; the second requires a saved
            // file to save again character for character, so output settles after one round.
            Assert.Equal(Canonical(page), Canonical(saved));
            Assert.Equal(saved, Save(Load(saved)));
        }

        [Fact]
        public void PlaceholderInsertsBlockAndNewPlaceholderAsOneUndoableAction()
        {
            HTML2RootBlock root = new HTML2RootBlock();
            // A new root that was never loaded holds exactly one body container with one
            // placeholder in it.
            BlockBodyContainer body = TestHelper.Find<BlockBodyContainer>(root).Single();

            Pick(TestHelper.Find<BlockBodyEmpty>(root).Single(), "<table>");
            Pick(TestHelper.Find<BlockBodyTableEmpty>(root).First(), "<tr>");
            Pick(TestHelper.Find<BlockBodyTableRowEmpty>(root).First(), "<td>");
            // After the three picks, the body holds the table between two placeholders.
            Assert.Equal(new[] { "BlockBodyEmpty", "BlockBodyTable", "BlockBodyEmpty" }, body.VMembers.Children.Select(b => b.GetType().Name));
            // Spaces and newlines are stripped and the single space before border is put back, so
            // only the markup counts; a new table comes with border="1".
            Assert.Contains("<table border=\"1\"><tr><td></td></tr></table>", Save(root).Replace(" ", "").Replace("\n", "").Replace("border=", " border="));

            // Each pick is one action: two undos take back the td and tr picks, a third takes back
            // the table and leaves the one placeholder, and one redo brings the table back.
            root.ActionManager.Undo();
            root.ActionManager.Undo();
            Assert.Empty(TestHelper.Find<BlockBodyTableRow>(root));
            root.ActionManager.Undo();
            Assert.Single(body.VMembers.Children);
            root.ActionManager.Redo();
            Assert.Single(TestHelper.Find<BlockBodyTable>(root));
        }

        [Fact]
        public void HeadPlaceholderOffersTheTitleOnlyWhileThereIsNone()
        {
            // The page's head holds only its title, so exactly one head placeholder exists.
            HTML2RootBlock root = Load(Page(""));
            BlockHeadEmpty placeholder = TestHelper.Find<BlockHeadEmpty>(root).Single();
            StringFactoryEmptyBlocks factory = new StringFactoryEmptyBlocks();

            // A title is already there, so the placeholder does not offer one.
            Assert.DoesNotContain("<title>", factory.getStringByType(placeholder));
            Pick(placeholder, "<link>");
            // The placeholder is still there after the pick and now offers meta.
            Assert.Contains("<meta>", factory.getStringByType(placeholder));
            // The factory gives null for a block that is not a placeholder.
            Assert.Null(factory.getStringByType(TestHelper.Find<BlockHeadTitle>(root).Single()));
            // A picked link comes with the stylesheet rel and type already set.
            Assert.Contains("<link rel=\"stylesheet\" type=\"text/css\" />", Save(root));
        }

        [Fact]
        public void ReturnSplitsAndBackspaceOrDeleteJoinLines()
        {
            HTML2RootBlock root = Load(Page("<p>hello</p>"));
            BlockBodyP p = TestHelper.Find<BlockBodyP>(root).Single();

            // Return with the caret at 2 splits "hello" into "he" and "llo".
            Press(TestHelper.Find<MagicTextLine>(p).Single(), 2, Keys.Return);
            Assert.Equal(new[] { "he", "llo" }, TestHelper.Find<MagicTextLine>(p).Select(l => l.Text));

            Press(TestHelper.Find<MagicTextLine>(p)[1], 0, Keys.Back);
            MagicTextLine joined = TestHelper.Find<MagicTextLine>(p).Single();
            Assert.Equal("hello", joined.Text);
            // Back at position 0 of the second line joins it to the first, and the caret lands at
            // the join point: 2, the length of "he".
            Assert.Equal(2, joined.MyTextBox.CaretPosition);

            Press(joined, 3, Keys.Return);
            // Return at 3 gives "hel" and "lo"; Delete at 3, the end of "hel", joins them again.
            Press(TestHelper.Find<MagicTextLine>(p)[0], 3, Keys.Delete);
            Assert.Equal("hello", TestHelper.Find<MagicTextLine>(p).Single().Text);

            // Only at the edges: inside a line the keys change nothing here.
            Press(TestHelper.Find<MagicTextLine>(p).Single(), 1, Keys.Back);
            Assert.Single(TestHelper.Find<MagicTextLine>(p));

            // With a selection, Return drops the selected text between the two lines.
            TestHelper.Find<MagicTextLine>(p).Single().MyTextBox.Select(2, 2);
            TestHelper.Find<MagicTextLine>(p).Single().MyTextBox.RaiseKeyDown(null, new KeyEventArgs(Keys.Return));
            // Select(2, 2) on "hello" covers "ll", so Return leaves "he" and "o".
            Assert.Equal(new[] { "he", "o" }, TestHelper.Find<MagicTextLine>(p).Select(l => l.Text));
        }

        [Fact]
        public void TextLineCompletionMakesSpanNewLineAndDeletes()
        {
            HTML2RootBlock root = Load(Page("<p>abcdef</p>"));
            MagicTextLine line = TestHelper.Find<MagicTextLine>(root).Single();
            // Focus comes first so that the selection and the completion act on this line.
            line.TrySetFocus(true);
            line.MyTextBox.Select(2, 2);

            // The span wraps the selected "cd", from index 2 with length 2.
            Pick(line, Properties.Resources.ItemNewSpan);
            Assert.Contains("<p>ab<span>cd</span>ef</p>", Save(root));
            root.ActionManager.Undo();
            Assert.Contains("<p>abcdef</p>", Save(root));

            Pick(line, Properties.Resources.ItemNewLine);
            // The break is added after the text, inside the paragraph.
            Assert.Contains("<p>abcdef<br /></p>", Save(root));

            // The last line of a paragraph takes the paragraph along; so does its last break.
            Pick(TestHelper.Find<MagicTextLine>(root)[1], Properties.Resources.ItemDelete);
            Pick(line, Properties.Resources.ItemDelete);
            // Once both lines are deleted the paragraph still stands while the break is left in
            // it; deleting the break removes the paragraph.
            Assert.Single(TestHelper.Find<BlockBodyP>(root));
            TestHelper.Find<BlockBodyBr>(root).Single().Delete();
            Assert.Empty(TestHelper.Find<BlockBodyP>(root));
        }

        [Fact]
        public void DeletedBlockComesBackOnUndo()
        {
            HTML2RootBlock root = Load(Page("<div><p>a</p><br />x</div>"));
            BlockBodyBr br = TestHelper.Find<BlockBodyBr>(root).Single();

            // In a div a break takes the block after it along.
            br.Delete();
            Assert.DoesNotContain("<br", Save(root));
            // Two div placeholders remain once the break and the text after it are gone.
            Assert.Equal(2, TestHelper.Find<BlockBodyDivEmpty>(root).Count);
            TestHelper.Find<BlockBodyP>(root).Single().Delete();
            Assert.Empty(TestHelper.Find<BlockBodyP>(root));

            // Undo runs in reverse: the first undo restores the paragraph, the second the break
            // together with its text.
            root.ActionManager.Undo();
            root.ActionManager.Undo();
            Assert.Contains("<p>a</p>", Save(root));
            Assert.Contains("<br />x", Save(root));
        }

        [Fact]
        public void HeadlineSizeRenamesCaptionAndElement()
        {
            HTML2RootBlock root = Load(Page("<h2 class=\"c\">Text</h2>"));
            BlockBodyHeadline headline = TestHelper.Find<BlockBodyHeadline>(root).Single();

            // Changing the size property alone is enough to rename both the caption and the
            // element.
            headline.properties.HeadLineSize = headLineEnum.h4;

            // The caption is the resource text, a space, the size name and a trailing space.
            Assert.Equal(Properties.Resources.hBlockCaption + " h4 ", headline.Name.Text);
            // Only the element name changes; the class attribute stays.
            Assert.Contains("<h4 class=\"c\">Text</h4>", Save(root));
        }

        [Fact]
        public void PreviewResolvesRelativePathsButSavingKeepsThem()
        {
            HTML2RootBlock root = Load(Page("<img src=\"pics/a.png\" alt=\"\" /><img src=\"http://x.org/b.png\" alt=\"\" />"));
            // FilePath is put in front of relative sources, so "pics/a.png" becomes
            // "/site/pics/a.png"; absolute URLs are left alone.
            root.FilePath = "/site/";

            Assert.Contains("src=\"/site/pics/a.png\"", Save(root));
            Assert.Contains("src=\"http://x.org/b.png\"", Save(root));
            // With SaveOnly set, relative sources are written as they were loaded.
            root.SaveOnly = true;
            Assert.Contains("src=\"pics/a.png\"", Save(root));
        }
    }
}
