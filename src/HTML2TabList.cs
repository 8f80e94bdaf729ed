using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using EvmeVio.Editor.UI;

namespace EvmeVio.Editor.HTML2Editor
{
	/// <summary>
	/// Keeps, for every open tab, its view window, its file name and whether it has unsaved
	/// changes. Enumerating yields the tab pages in the order they were added.
	/// </summary>
	class HTML2TabList : IEnumerable
	{
		private const string changedMark = "*";

		private class TabEntry
		{
			public ViewWindow viewWindow;
			public string filename;
			public bool changed;
		}

		private List<TabPage> tabPages = new List<TabPage>();
		private Dictionary<TabPage, TabEntry> entries = new Dictionary<TabPage, TabEntry>();

		public int Count
		{
			get { return tabPages.Count; }
		}

		/// <summary>
		/// Adding a page that is already listed only replaces its view window.
		/// </summary>
		public void Add(TabPage page, ViewWindow viewWindow)
		{
			if (page == null)
			{
				return;
			}
			TabEntry entry = getEntry(page);
			if (entry == null)
			{
				entry = new TabEntry();
				tabPages.Add(page);
				entries.Add(page, entry);
			}
			entry.viewWindow = viewWindow;
		}

		public void Remove(TabPage page)
		{
			if (getEntry(page) != null)
			{
				tabPages.Remove(page);
				entries.Remove(page);
			}
		}

		public void CopyTo(TabPage[] array)
		{
			tabPages.CopyTo(array);
		}

		/// <summary>
		/// Returns null for a page that is not listed.
		/// </summary>
		public ViewWindow GetViewWindow(TabPage page)
		{
			TabEntry entry = getEntry(page);
			return entry == null ? null : entry.viewWindow;
		}

		/// <summary>
		/// Returns null while the tab has never been saved or loaded.
		/// </summary>
		public string getFilename(TabPage page)
		{
			TabEntry entry = getEntry(page);
			return entry == null ? null : entry.filename;
		}

		public void setFilename(TabPage page, string filename)
		{
			TabEntry entry = getEntry(page);
			if (entry != null)
			{
				entry.filename = filename;
			}
		}

		/// <summary>
		/// A changed tab shows one trailing "*" in its title. It is removed again when the tab is
		/// marked as unchanged, for example after saving.
		/// </summary>
		public void tabChanged(TabPage page, bool changed)
		{
			TabEntry entry = getEntry(page);
			if (entry == null)
			{
				return;
			}
			entry.changed = changed;
			string text = page.Text ?? "";
			if (changed && !text.EndsWith(changedMark))
			{
				page.Text = text + changedMark;
			}
			else if (!changed && text.EndsWith(changedMark))
			{
				page.Text = text.Substring(0, text.Length - changedMark.Length);
			}
		}

		public bool isTabChanged(TabPage page)
		{
			TabEntry entry = getEntry(page);
			return entry != null && entry.changed;
		}

		/// <summary>
		/// Enumerates a copy, so a tab may be closed while the list is walked.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return tabPages.ToArray().GetEnumerator();
		}

		private TabEntry getEntry(TabPage page)
		{
			TabEntry entry = null;
			if (page != null)
			{
				entries.TryGetValue(page, out entry);
			}
			return entry;
		}
	}
}
