/*
 * Drives Mainform through TestHelper, which reads fields and calls methods by their names as
 * strings, so renaming a field or handler in Mainform breaks these tests without a compile error.
 * A new form holds one tab before the test acts, so an opened file or a new page makes two. The
 * tests cover opening files into tabs, editing with undo, saving, closing, showing a block's
 * syntax, the preview and code windows, the tool panel, mouse gestures, saving and restoring the
 * session, the folder tree filter, language and options. Several tests reset Properties.Settings
 * first, because the settings persist from one run to the next.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EvmeVio.Editor.UI;
using Xunit;

namespace EvmeVio.Editor.HTML2Editor.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Reads the form's tabList field by name.
        /// </summary>
        private static HTML2TabList TabList(Mainform form)
        {
            return TestHelper.Field<HTML2TabList>(form, "tabList");
        }

        [Fact]
        public void OpenedFileGetsItsTabAndOpeningItAgainSelectsIt()
        {
            string path = TestHelper.SamplePage();
            using (Mainform form = new Mainform())
            {
                TestHelper.Open(form, path);
                TabPage tab = TestHelper.Tabs(form).SelectedTab;

                Assert.Equal("page.html", tab.Text);
                Assert.Equal(path, TabList(form).getFilename(tab));
                Assert.Single(TestHelper.Find<BlockBodyTable>(TestHelper.SelectedRoot(form)));

                // Opening a file that is already open adds no tab and selects its tab again, even
                // when another tab was selected first.
                TestHelper.Tabs(form).SelectedIndex = 0;
                TestHelper.Open(form, path);
                Assert.Equal(2, TestHelper.Tabs(form).TabCount);
                Assert.Same(tab, TestHelper.Tabs(form).SelectedTab);
            }
        }

        [Fact]
        public void FileThatFailsToParseLeavesAnEmptyTabWithoutItsName()
        {
            string path = Path.Combine(TestHelper.TempFolder(), "broken.html");
            // The p element is never closed, so the file cannot be parsed as XML.
            File.WriteAllText(path, "<html><body><p>offen</body></html>");
            using (Mainform form = new Mainform())
            {
                // The failed load is expected to show a message, which is answered in advance.
                TestHelper.ConfirmNextMessage();
                TestHelper.Open(form, path);

                // A tab is still added, but it has no file name attached.
                Assert.Equal(2, TestHelper.Tabs(form).TabCount);
                Assert.Null(TabList(form).getFilename(TestHelper.Tabs(form).SelectedTab));
            }
        }

        [Fact]
        public void FileHeldOpenByAnotherProgramOpensFromDialogAndTree()
        {
            string path = TestHelper.SamplePage();
            string second = Path.Combine(Path.GetDirectoryName(path), "second.html");
            File.Copy(path, second);
            // Both files are held open for writing with read sharing only, so the form must open
            // them with read access alone, both from the dialog path and from loadHtmlFromPath.
            using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.Read))
            using (new FileStream(second, FileMode.Open, FileAccess.ReadWrite, FileShare.Read))
            using (Mainform form = new Mainform())
            {
                TestHelper.Open(form, path);
                TestHelper.Call(form, "loadHtmlFromPath", second);

                // The start tab plus one tab for each file.
                Assert.Equal(3, TestHelper.Tabs(form).TabCount);
                Assert.Equal(second, TabList(form).getFilename(TestHelper.Tabs(form).SelectedTab));
            }
        }

        [Fact]
        public void TypingMarksTheTabChangedAndSavingWritesTheFileAndClearsIt()
        {
            string path = TestHelper.SamplePage();
            using (Mainform form = new Mainform())
            {
                TestHelper.Open(form, path);
                TabPage tab = TestHelper.Tabs(form).SelectedTab;
                BlockHeadTitle title = TestHelper.Find<BlockHeadTitle>(TestHelper.SelectedRoot(form)).Single();

                // Text set as if by the user marks the tab as changed.
                title.Value.SetTextByUser("Neu");
                Assert.True(TabList(form).isTabChanged(tab));

                TestHelper.Call(form, "saveHTMLfile");
                Assert.False(TabList(form).isTabChanged(tab));
                Assert.Contains("<title>Neu</title>", File.ReadAllText(path));

                // The undo and redo menu handlers go through the selected root's history:
                // Testseite is the title the page had before the edit.
                TestHelper.Call(form, "rückgängigToolStripMenuItem_Click", null, null);
                Assert.Equal("Testseite", title.Value.Text);
                TestHelper.Call(form, "vorwärtsToolStripMenuItem_Click", null, null);
                Assert.Equal("Neu", title.Value.Text);
            }
        }

        [Fact]
        public void NewTabOpensAndUnchangedTabClosesWithoutAsking()
        {
            using (Mainform form = new Mainform())
            {
                TestHelper.Call(form, "createNewTab");
                Assert.Equal(2, TestHelper.Tabs(form).TabCount);
                Assert.Single(TestHelper.Find<BlockBodyEmpty>(TestHelper.SelectedRoot(form)));

                // Closing an unchanged tab returns false, and the tab list shrinks along with the
                // tab control.
                Assert.False((bool)TestHelper.Call(form, "closeTab", TestHelper.Tabs(form).SelectedTab));
                Assert.Equal(1, TestHelper.Tabs(form).TabCount);
                Assert.Equal(1, TabList(form).Count);
            }
        }

        [Fact]
        public void SelectedBlockShowsItsSyntaxAndAttributes()
        {
            using (Mainform form = new Mainform())
            {
                TestHelper.Open(form, TestHelper.SamplePage());
                HTML2RootBlock root = TestHelper.SelectedRoot(form);
                BlockBodyHeadline headline = TestHelper.Find<BlockBodyHeadline>(root)[1];

                // Activating the headline's text block shows the headline's markup and puts its
                // properties object in the property grid.
                root.ActiveBlock = headline.Value;
                Assert.Equal("<h2 class=\"sub\">Zweite</h2>", TestHelper.Field<Label>(form, "labelSyntaxText").Text);
                Assert.Same(headline.properties, form.propertyGrid1.SelectedObject);

                // A placeholder shows the replacements it offers instead of markup.
                root.ActiveBlock = TestHelper.Find<BlockBodyEmpty>(root).First();
                Assert.Equal(Properties.Resources.LabelAvailableReplacements, TestHelper.Field<Label>(form, "labelSyntaxName").Text);
                Assert.Contains("<table>", TestHelper.Field<Label>(form, "labelSyntaxText").Text);
            }
        }

        [Fact]
        public void PreviewAndCodeWindowGetThePage()
        {
            string path = TestHelper.SamplePage();
            using (Mainform form = new Mainform())
            {
                TestHelper.Open(form, path);
                TestHelper.Call(form, "mainMenueAnsichtVorschau_Click", null, null);
                TestHelper.Call(form, "mainMenueAnsichtQuelltext_Click", null, null);

                string preview = TestHelper.Field<PreviewForm>(form, "previewForm").Code;
                Assert.Contains("<title>Testseite</title>", preview);
                // The preview puts the file's folder into the page, so its relative paths resolve.
                Assert.Contains(Path.GetDirectoryName(path), preview);
                Assert.Contains("<title>Testseite</title>", TestHelper.Field<CodeForm>(form, "codeForm").richTextBoxCode.Text);
            }
        }

        [Fact]
        public void HidingAndShowingToolsRestoresTheLayout()
        {
            using (Mainform form = new Mainform())
            {
                TabControl tabs = TestHelper.Tabs(form);
                int width = tabs.Width;

                // The handler toggles: the first call collapses the split container and moves the
                // tabs, and the second restores the earlier width of the tabs.
                TestHelper.Call(form, "buttonShowHideTools_Click", null, null);
                Assert.Equal(0, TestHelper.Field<SplitContainer>(form, "splitContainer1").Width);
                Assert.Equal(27, tabs.Left);
                TestHelper.Call(form, "buttonShowHideTools_Click", null, null);

                Assert.Equal(width, tabs.Width);
                Assert.Equal(238, TestHelper.Field<SplitContainer>(form, "splitContainer1").Width);
            }
        }

        [Fact]
        public void RightDragGesturesSwitchCloseAndOpenTabs()
        {
            using (Mainform form = new Mainform())
            {
                TestHelper.Call(form, "createNewTab");
                TabControl tabs = TestHelper.Tabs(form);
                ViewWindow view = TabList(form).GetViewWindow(tabs.SelectedTab);
                // OnMouseDown and OnMouseUp are protected on Control, so they are called by
                // reflection on the view, as if the user pressed the button there.
                MethodInfo down = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
                MethodInfo up = typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic);
                System.Action<int, int, int, int> drag = delegate(int x1, int y1, int x2, int y2)
                {
                    down.Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Right, 1, x1, y1, 0) });
                    up.Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Right, 1, x2, y2, 0) });
                };

                // From the new tab, a left drag selects tab 0 and a right drag goes back to tab 1;
                // an upward drag closes a tab and a downward one opens a new one.
                drag(200, 100, 100, 100);
                Assert.Equal(0, tabs.SelectedIndex);
                drag(100, 100, 200, 100);
                Assert.Equal(1, tabs.SelectedIndex);
                drag(100, 200, 100, 100);
                Assert.Equal(1, tabs.TabCount);
                drag(100, 100, 100, 200);
                Assert.Equal(2, tabs.TabCount);
            }
        }

        [Fact]
        public void OpenFilesAreRestoredAtTheNextStart()
        {
            string path = TestHelper.SamplePage();
            // Resetting the settings makes the saved file slots start from their defaults.
            new Properties.Settings().Reset();
            using (Mainform form = new Mainform())
            {
                TestHelper.Open(form, path);
                TestHelper.Call(form, "saveOpenFileNamesToSettings");
            }
            // Tabs are saved in order: the start tab has no file and is stored as none, and the
            // opened file goes in the second slot.
            Assert.Equal("none", new Properties.Settings().file01);
            Assert.Equal(path, new Properties.Settings().file02);

            using (Mainform form = new Mainform())
            {
                TestHelper.Call(form, "restoreSession");
                // After the restore the form holds one tab, the saved file.
                Assert.Equal(1, TestHelper.Tabs(form).TabCount);
                Assert.Equal(path, TabList(form).getFilename(TestHelper.Tabs(form).SelectedTab));
            }
        }

        [Fact]
        public void WorkingFolderTreeListsWhatTheFilterShows()
        {
            string dir = TestHelper.TempFolder();
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            foreach (string name in new[] { "a.html", "s.css", "p.png", "t.txt", "x.doc" })
            {
                File.WriteAllText(Path.Combine(dir, name), "");
            }
            using (Mainform form = new Mainform())
            {
                ComboBox filter = TestHelper.Field<ComboBox>(form, "comboBoxDateiFilter");
                TreeView tree = TestHelper.Field<TreeView>(form, "treeView");
                System.Func<int, string> list = delegate(int index)
                {
                    filter.SelectedIndex = index;
                    TestHelper.Call(form, "createTree", new DirectoryInfo(dir));
                    return string.Join(" ", tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                };

                Assert.Equal(5, filter.Items.Count);
                // Filter 0 lists html, txt, css and png but leaves out doc; the subfolder is
                // listed first under every filter.
                Assert.Equal("sub a.html t.txt s.css p.png", list(0));
                Assert.Equal("sub a.html", list(1));
                Assert.Equal("sub s.css", list(2));
                Assert.Equal("sub p.png", list(3));
                // The last filter shows everything: the subfolder and all five files.
                Assert.Equal(6, list(4).Split(' ').Length);
                // The root node's Tag holds the folder path.
                Assert.Equal(dir, tree.Nodes[0].Tag);
            }
        }

        [Fact]
        public void LanguageSwitchGivesTheEnglishTexts()
        {
            using (Mainform form = new Mainform())
            {
                ToolStripMenuItem file = TestHelper.Field<ToolStripMenuItem>(form, "mainMenueFile");
                try
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                    TestHelper.Call(form, "localization");
                    Assert.Equal("&File", file.Text);
                    Assert.Equal("All files", TestHelper.Field<ComboBox>(form, "comboBoxDateiFilter").Items[4]);
                }
                finally
                {
                    // The culture is set back to German whatever happens, so the check below and
                    // later tests see the German texts.
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("de");
                }
                TestHelper.Call(form, "localization");
                Assert.Equal("&Datei", file.Text);
            }
        }

        [Fact]
        public void OptionsAreSavedAndReadAgainAndDefaultsComeBack()
        {
            // After a reset the options show the defaults: restoreSession on, alltimeRefresh off
            // and every file slot none.
            new Properties.Settings().Reset();
            using (OptionsForm options = new OptionsForm())
            {
                options.loadSettings();
                Assert.True(options.checkBoxLetzteDateiLaden.Checked);
                options.checkBoxLetzteDateiLaden.Checked = false;
                options.checkBoxVorschauPermanent.Checked = true;
                options.saveSettings();
            }
            Properties.Settings settings = new Properties.Settings();
            // The asserts show that checkBoxLetzteDateiLaden maps to restoreSession and
            // checkBoxVorschauPermanent to alltimeRefresh.
            Assert.False(settings.restoreSession);
            Assert.True(settings.alltimeRefresh);
            settings.file03 = "/site/a.html";
            settings.Save();

            // Reset also discards the saved file03 value and brings back the defaults.
            settings.Reset();
            Assert.Equal("none", new Properties.Settings().file03);
            Assert.True(new Properties.Settings().restoreSession);
            Assert.False(new Properties.Settings().alltimeRefresh);
        }

        [Fact]
        public void HelpPageShipsWhereHelpLooksForIt()
        {
            // Help opens this path from the working directory, the program's folder.
            FileInfo help = new FileInfo("./hilfe/hilfe.html");
            Assert.True(help.Exists);
            // Load throws unless the help page is well-formed XML; with no resolver, nothing
            // outside the file is fetched.
            new System.Xml.XmlDocument { XmlResolver = null }.Load(help.FullName);
        }
    }
}
