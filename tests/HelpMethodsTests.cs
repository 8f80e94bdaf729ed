/*
 * Checks two parts of HelpMethods: the direction of a mouse gesture, and whether a file name
 * passes a filter or counts as HTML. isHtmlFile returns 0 for a non-HTML name, 1 for an HTML name
 * with no file behind it and 2 for an HTML file that exists.
 */
using System.IO;
using Xunit;

namespace EvmeVio.Editor.HTML2Editor.Tests
{
    public class HelpMethodsTests
    {
        private readonly HelpMethods help = new HelpMethods();

        [Theory]
        [InlineData(0, 0, 100, 10, "right")]
        [InlineData(100, 0, 0, -10, "left")]
        [InlineData(0, 100, 10, 0, "up")]
        [InlineData(0, 0, -10, 100, "down")]
        [InlineData(0, 0, 20, 20, "none")]
        [InlineData(0, 0, 40, 30, "none")]
        public void GestureDirectionNeedsALongMostlyStraightDrag(int x1, int y1, int x2, int y2, string direction)
        {
            // Screen y grows downward: (0,100) to (10,0) is up, and (0,0) to (-10,100) is down.
            // The diagonal drags (20,20) and (40,30) give none.
            Assert.Equal(direction, help.getDirectionOfMouseMovement(x1, y1, x2, y2));
        }

        [Fact]
        public void FileFormatFollowsTheFilterAndAlwaysTakesHtml()
        {
            string[] css = { "*.css" };
            Assert.True(help.correctFileFormat("a.css", css));
            // The filter compares the extension case-sensitively, while testForHTML accepts A.HTML
            // in any case.
            Assert.False(help.correctFileFormat("a.CSS", css));
            Assert.False(help.correctFileFormat("a.png", css));
            // An .xhtml name passes even when the filter only lists css.
            Assert.True(help.correctFileFormat("a.xhtml", css));
            Assert.True(help.testForHTML("A.HTML"));

            string dir = Path.GetTempPath();
            Assert.Equal(0, help.isHtmlFile(Path.Combine(dir, "x.txt")));
            Assert.Equal(1, help.isHtmlFile(Path.Combine(dir, "missing-" + System.Guid.NewGuid() + ".html")));
            string existing = Path.Combine(dir, System.Guid.NewGuid() + ".htm");
            File.WriteAllText(existing, "");
            Assert.Equal(2, help.isHtmlFile(existing));
        }
    }
}
