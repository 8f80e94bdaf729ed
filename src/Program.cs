using System;
using System.Windows.Forms;

namespace EvmeVio.Editor.HTML2Editor
{
	static class Program
	{
		/// <summary>
		/// The main window. Other forms reach it here, for example the options dialog to apply
		/// its settings at once.
		/// </summary>
		public static Mainform myfrmStart;

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			myfrmStart = new Mainform();
			Application.Run(myfrmStart);
		}
	}
}
