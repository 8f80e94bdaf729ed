using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvmeVio.Editor.Blocks;
using Xunit;

// The tests share one display and the program's settings; they run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvmeVio.Editor.HTML2Editor.Tests
{
    /// <summary>
    /// Reaches the main window's private members the way its own event handlers use them.
    /// </summary>
    internal static class TestHelper
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, All).Invoke(target, args);
        }

        public static T Field<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, All).GetValue(target);
        }

        public static string TempFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "html2editor-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Copies the sample page into a new folder and returns its path.
        /// </summary>
        public static string SamplePage()
        {
            string path = Path.Combine(TempFolder(), "page.html");
            File.Copy(Path.Combine("data", "page.html"), path);
            return path;
        }

        /// <summary>
        /// Opens a file into a new tab of the main window, as the open dialog does.
        /// </summary>
        public static void Open(Mainform form, string path)
        {
            Field<OpenFileDialog>(form, "openFileDialog").FileName = path;
            Call(form, "openHtmlFile");
        }

        /// <summary>
        /// Presses OK on the next message box, once its modal loop runs.
        /// </summary>
        public static void ConfirmNextMessage()
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    timer.Dispose();
                    box.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// The blocks of a type in a subtree, in document order.
        /// </summary>
        public static List<T> Find<T>(IBlock block) where T : class, IBlock
        {
            List<IBlock> all = new List<IBlock>();
            Collect(block, all);
            return all.OfType<T>().ToList();
        }

        private static void Collect(IBlock block, List<IBlock> all)
        {
            all.Add(block);
            IContainerBlock container = block as IContainerBlock;
            if (container != null)
            {
                foreach (IBlock child in container.Children)
                {
                    Collect(child, all);
                }
            }
        }

        public static TabControl Tabs(Mainform form)
        {
            return Field<TabControl>(form, "tabControl1");
        }

        public static HTML2RootBlock SelectedRoot(Mainform form)
        {
            HTML2TabList tabList = Field<HTML2TabList>(form, "tabList");
            return (HTML2RootBlock)tabList.GetViewWindow(Tabs(form).SelectedTab).RootBlock;
        }
    }
}
