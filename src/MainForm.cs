/*
 * Runs the main editor window. Each open document gets a tab whose ViewWindow edits its own
 * HTML2RootBlock tree, and tabList ties each TabPage to that view, its file name and a modified
 * flag. Handlers work on tabControl1.SelectedTab through tabList. The preview, code window,
 * property grid and syntax panel all read that tab's root and serialise it with VisitorSaveXML
 * where markup is needed. A folder tree lists the working folder through the chosen filter and
 * opens files. The constructor applies the saved culture and wires the first tab, Mainform_Load
 * checks the folder, restores up to ten files and places the windows, and closing prompts for each
 * changed tab and stores the open files.
 */
using EvmeVio.Editor.HTML2Editor.Visitor;
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Windows.Forms;
using EvmeVio.Canvas.Controls;
using EvmeVio.Editor.Blocks;
using EvmeVio.Editor.Actions;
using EvmeVio.Editor.UI;
using EvmeVio.Canvas.Utils;
using System.ComponentModel;

namespace EvmeVio.Editor.HTML2Editor
{
    /// <summary>
    /// Besides the designer controls, the form keeps its run-time state in plain fields: the
    /// settings object, the startup and tool-panel flags, the current filter list and the last
    /// right-button press and release points.
    /// </summary>
    public class Mainform : System.Windows.Forms.Form
	{
		

		#region fhelper
        //declare class objects
		private HelpMethods helpMethods = new HelpMethods();

		/// <summary>
		/// Root of the first tab's document. The constructor replaces this initial instance with a
		/// new one and hands that one to viewWindow1. Later tabs get their own roots in addNewTab,
		/// and nothing reassigns this field after the constructor, so it keeps the first tab's root
		/// for the whole run.
		/// </summary>
		private HTML2RootBlock rootBlock = new HTML2RootBlock();

		/// <summary>
		/// The secondary windows are created once together with the form and then reused. They are
		/// shown, hidden and brought to front but never recreated, so their position and window
		/// state survive between uses.
		/// </summary>
		private PreviewForm previewForm = new PreviewForm();
		private AboutForm aboutForm = new AboutForm();
		private OptionsForm optionForm = new OptionsForm();
		private CodeForm codeForm = new CodeForm();

		/// <summary>
		/// Maps each TabPage to its ViewWindow, the file it was loaded from or saved to, and
		/// whether it changed since the last save. The ten-tab limit and the ten session slots both
		/// count its entries, and closeAllTabsUserPressedCancel copies its pages out in stored
		/// order.
		/// </summary>
		private HTML2TabList tabList = new HTML2TabList();

		/// <summary>
		/// Gives the replacement text listed for a placeholder block, or null for any other block.
		/// setEmptyBlock switches the syntax panel between its two layouts on that null.
		/// </summary>
		private StringFactoryEmptyBlocks stringFactoryEmptyBlocks = new StringFactoryEmptyBlocks();

        //declare variables
		private string fileFilterString0 = "*.htm *.html *.xhtm *.xhtml *.txt *.css *.js *.jpg *.gif *.png *.bmp *.tga *.tiff *.tif *.pcx *.rar *.zip";
		/// <summary>
		/// Each filter string is a space-separated list of search patterns. createTree splits the
		/// one picked by the combo box index, and treeNodeAddDir runs one directory search per
		/// pattern, so "*.*" on its own lists every file.
		/// </summary>
		private string fileFilterString1 = "*.htm *.html *.xhtm *.xhtml";
		private string fileFilterString2 = "*.css";
		private string fileFilterString3 = "*.jpg *.gif *.png *.bmp *.tga *.tiff *.tif *.pcx";
		private string fileFilterString4 = "*.*";

		/// <summary>
		/// The split patterns of the filter the tree was last built with. treeViewChoice checks
		/// node names against this list too, so a file is opened only if its name fits the filter
		/// currently in use.
		/// </summary>
		private string[] fileFilterList;
		/// <summary>
		/// Icons are requested at 18 by 18 pixels, while the Bitmap fields below are scaled to 16
		/// by 16, the ImageSize that InitializeComponent gives imageList1.
		/// </summary>
		private Icon iconDrive = new Icon(Editor.HTML2Editor.Properties.Resources.ico_drive, new Size(18,18));

		private Icon iconFileWhistler = new Icon(Editor.HTML2Editor.Properties.Resources.ico_whistler_file, new Size(18, 18));
		private Icon iconFileWhistlerOpen = new Icon(Editor.HTML2Editor.Properties.Resources.ico_whistler_file_sel, new Size(18, 18));

		private Icon iconFolderWhistler = new Icon(Editor.HTML2Editor.Properties.Resources.ico_whistler_folder, new Size(18, 18));
		private Icon iconFolderWhistlerOpen = new Icon(Editor.HTML2Editor.Properties.Resources.ico_whistler_folder_open, new Size(18, 18));
		private Icon iconFolderWhistlerOpen3 = new Icon(Editor.HTML2Editor.Properties.Resources.ico_whistler_folder_open3, new Size(18, 18));

		private Image imageButtonAbout = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_about, new Size(16, 16));
		private Image imageButtonAbout4 = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_about4, new Size(16, 16));
		private Image imageButtonClose = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_close, new Size(16, 16));
		private Image imageButtonClose3 = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_close3, new Size(16, 16));
		private Image imageButtonClose4 = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_close4, new Size(16, 16));
		private Image imageButtonDelete = new Bitmap(Editor.HTML2Editor.Properties.Resources.delete, new Size(16, 16));
		private Image imageButtonDir1 = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_dir1, new Size(16, 16));
		private Image imageButtonDirHome = new Bitmap(Editor.HTML2Editor.Properties.Resources.dirhome, new Size(16, 16));
		private Image imageButtonDirRefresh = new Bitmap(Editor.HTML2Editor.Properties.Resources.dirrefresh, new Size(16, 16));
		private Image imageButtonMinus = new Bitmap(Editor.HTML2Editor.Properties.Resources.minus, new Size(16, 16));
		private Image imageButtonNew = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_new, new Size(16, 16));
		private Image imageButtonOpen = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_open, new Size(16, 16));
		private Image imageButtonPlus = new Bitmap(Editor.HTML2Editor.Properties.Resources.plus, new Size(16, 16));
		private Image imageButtonPreferences = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_preferences, new Size(16, 16));
		private Image imageButtonPreview = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_preview, new Size(16, 16));
		private Image imageButtonPreview2 = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_preview_2, new Size(16, 16));
		private Image imageButtonRedo = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_redo, new Size(16, 16));
		private Image imageButtonRefresh2 = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_refresh2, new Size(16, 16));
		private Image imageButtonRefresh3 = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_refresh3, new Size(16, 16));
		private Image imageButtonSave = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_save, new Size(16, 16));
		private Image imageButtonUndo = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_undo, new Size(16, 16));
		private Image imageCollapse1_ = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_collapse1_, new Size(16, 16));
		private Image imageCollapseTrans = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_collapse_trans, new Size(16, 16));
		private Image imageDrive = new Bitmap(Editor.HTML2Editor.Properties.Resources.img_harddisk_, new Size(16, 16));
		private Image imageDriveCd = new Bitmap(Editor.HTML2Editor.Properties.Resources.img_drive_cd16, new Size(16, 16));
		private Image imageExpand = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_expand, new Size(16, 16));
		private Image imageExpandTrans = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_expand_trans, new Size(16, 16));
		private Image imageFileNew = new Bitmap(Editor.HTML2Editor.Properties.Resources.file_new, new Size(16, 16));
		private Image imageFileSave = new Bitmap(Editor.HTML2Editor.Properties.Resources.file_save, new Size(16, 16));
		private Image imageFileSaveAs = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_save_as, new Size(16, 16));
		private Image imageRefresh4 = new Bitmap(Editor.HTML2Editor.Properties.Resources.refresh4, new Size(16, 16));
		private Image imageReload = new Bitmap(Editor.HTML2Editor.Properties.Resources.img_reload, new Size(16, 16));

		/// <summary>
		/// The icon_new_* bitmaps fill imageList1 in InitTreeViewImageList. Their order there fixes
		/// the index numbers that addFileIcon, addNewTab and setButtonImages use, so a new entry
		/// has to go at the end or every index after it shifts.
		/// </summary>
		private Image icon_new_dir_change = new Bitmap(Editor.HTML2Editor.Properties.Resources.icon_new_dir_change, new Size(16, 16));
		private Image icon_new_dir_close = new Bitmap(Editor.HTML2Editor.Properties.Resources.icon_new_dir_close, new Size(16, 16));
		private Image icon_new_dir_open = new Bitmap(Editor.HTML2Editor.Properties.Resources.icon_new_dir_open, new Size(16, 16));
		private Image icon_new_file_css = new Bitmap(Editor.HTML2Editor.Properties.Resources.icon_new_file_css, new Size(16, 16));
		private Image icon_new_file_html = new Bitmap(Editor.HTML2Editor.Properties.Resources.icon_new_file_html, new Size(16, 16));
		private Image icon_new_file_pic1 = new Bitmap(Editor.HTML2Editor.Properties.Resources.icon_new_file_pic1, new Size(16, 16));
		private Image icon_new_file_pic2 = new Bitmap(Editor.HTML2Editor.Properties.Resources.icon_new_file_pic2, new Size(16, 16));
		private Image icon_new_file_txt = new Bitmap(Editor.HTML2Editor.Properties.Resources.icon_new_file_txt, new Size(16, 16));
		private Image icon_new_refresh = new Bitmap(Editor.HTML2Editor.Properties.Resources.icon_new_refresh, new Size(16, 16));
		private Image icon_new_pic_bmp = new Bitmap(Editor.HTML2Editor.Properties.Resources.icon_new_pic_bmp, new Size(16, 16));
		private Image icon_new_pic_gif = new Bitmap(Editor.HTML2Editor.Properties.Resources.icon_new_pic_gif, new Size(16, 16));
		private Image icon_new_pic_jpg = new Bitmap(Editor.HTML2Editor.Properties.Resources.icon_new_pic_jpg, new Size(16, 16));
		private Image icon_new_pic_pcx = new Bitmap(Editor.HTML2Editor.Properties.Resources.icon_new_pic_pcx, new Size(16, 16));
		private Image icon_new_pic_png = new Bitmap(Editor.HTML2Editor.Properties.Resources.icon_new_pic_png, new Size(16, 16));
		private Image icon_new_pic_tga = new Bitmap(Editor.HTML2Editor.Properties.Resources.icon_new_pic_tga, new Size(16, 16));
		private Image icon_new_pic_tif = new Bitmap(Editor.HTML2Editor.Properties.Resources.icon_new_pic_tif, new Size(16, 16));
		private Image icon_new_rar_zip = new Bitmap(Editor.HTML2Editor.Properties.Resources.icon_new_rar_zip, new Size(16, 16));
		/// <summary>
		/// Built from the button_code_1 resource and placed at index 16 of the image list.
		/// </summary>
		private Image icon_std_file = new Bitmap(Editor.HTML2Editor.Properties.Resources.button_code_1, new Size(16, 16));
        private Image icon_new_anyfile = new Bitmap(Editor.HTML2Editor.Properties.Resources.icon_new_anyfile, new Size(16, 16));
        private Image icon_new_file_js = new Bitmap(Editor.HTML2Editor.Properties.Resources.icon_new_file_js, new Size(16, 16));

		/// <summary>
		/// Created in the constructor and created again after the options dialog closes. Every
		/// value this form stores, from window geometry to the session slots, is written through
		/// this instance and persisted by its Save method.
		/// </summary>
		private Properties.Settings mySettings;
		/// <summary>
		/// Set only when startup ends without a usable working folder. Mainform_Load then stops
		/// early, and Mainform_FormClosing skips the save prompts and the window positions.
		/// </summary>
		private bool errorInSolutionPath;
		/// <summary>
		/// Never reset once set. If startup stops at the folder check, it stays false for the rest
		/// of the run.
		/// </summary>
		private bool formLoadFinished;
		/// <summary>
		/// Set and cleared inside the same setActiveBlock call when the active block is a span
		/// line, so it never carries over from one call to the next.
		/// </summary>
		private bool SpanTextFound;
		/// <summary>
		/// Set when the Quit menu has closed every tab. From then on saveOpenFileNamesToSettings
		/// leaves the stored file list alone. A quit that is cancelled at a prompt sets it back to
		/// false.
		/// </summary>
		private bool sessionSaved;
		/// <summary>
		/// Raised by localization while it refills the filter combo box, so the index changes made
		/// there do not make createTree rebuild the tree.
		/// </summary>
		private bool dontUpdateTree;
		/// <summary>
		/// Starts true to match the designer layout, in which the tree, toolbar and property grid
		/// are all visible.
		/// </summary>
		private bool toolsVisible = true;
		/// <summary>
		/// Points of the last right-button press and release, in the view window's own coordinates.
		/// Only the press point is kept between events. The release point is used at once in
		/// viewWindow_MouseUp.
		/// </summary>
		private int mouseDownX;
		private int mouseDownY;
		private int mouseUpX;
		private int mouseUpY;
		#endregion
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem mainMenueFile;
		private System.Windows.Forms.ToolStripMenuItem mainMenueFileQuit;
		private System.Windows.Forms.ToolStripMenuItem mainMenueFileSave;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.ColorDialog colorDialog;
		private System.Windows.Forms.ToolStripMenuItem mainMenueFileOpen;
		private System.Windows.Forms.ToolStripMenuItem mainMenueFileSaveAs;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem mainMenueEdit;
		private System.Windows.Forms.ToolStripMenuItem mainMenueOptions;
		private System.Windows.Forms.ToolStripMenuItem mainMenueHelp;
		private System.Windows.Forms.ToolStripMenuItem mainMenueEditUndo;
		private System.Windows.Forms.ToolStripMenuItem mainMenueEditRedo;
		private System.Windows.Forms.ToolStripMenuItem mainMenueOptionsOptions;
		private System.Windows.Forms.ToolStripMenuItem mainMenueHelpHelp;
		private System.Windows.Forms.ToolStripMenuItem mainMenueHelpAbout;
		private System.Windows.Forms.ToolStripMenuItem mainMenueEditColor;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.TreeView treeView;
		private System.Windows.Forms.ComboBox comboBoxDateiFilter;
		private System.Windows.Forms.ToolStripMenuItem mainMenueAnsicht;
		private System.Windows.Forms.ToolStripMenuItem mainMenueAnsichtVorschau;
		private System.Windows.Forms.ImageList imageList1;
		/// <summary>
		/// Public, unlike the other designer controls, so code outside this form can reach the
		/// property grid.
		/// </summary>
		public System.Windows.Forms.PropertyGrid propertyGrid1;
		private System.Windows.Forms.Button buttonDirReload;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
		private System.Windows.Forms.Panel panelTreeviewButtons;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage TabPage1;
		private System.Windows.Forms.ToolStripMenuItem mainMenueFileNew;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.Button buttonSolutionPathChange;
		private System.Windows.Forms.ToolStripMenuItem mainMenueOptionsLanguage;
		private System.Windows.Forms.ToolStripMenuItem mainMenueOptionsLanguageGerman;
		private System.Windows.Forms.ToolStripMenuItem mainMenueOptionsLanguageEnglish;
		private System.Windows.Forms.Button buttonExpand;
		private System.Windows.Forms.Button buttonCollapse;
		private System.Windows.Forms.Panel panelToolbar;
		private System.Windows.Forms.Button buttonPreferences;
		private System.Windows.Forms.Button buttonCloseCurrentTab;
		private System.Windows.Forms.Button buttonPreview;
		private System.Windows.Forms.Button buttonRedo;
		private System.Windows.Forms.Button buttonUndo;
		private System.Windows.Forms.Button buttonFileSave;
		private System.Windows.Forms.Button buttonFileLoad;
		private System.Windows.Forms.Button buttonFileNew;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem mainMenueFileCloseCurrentTab;
		private System.Windows.Forms.ToolStripMenuItem mainMenueAnsichtQuelltext;
		private System.Windows.Forms.Label labelSyntaxName;
		private System.Windows.Forms.Label labelSyntaxText;
		private System.Windows.Forms.ToolStripMenuItem mainMenueFileCloseAllTabs;
		private System.Windows.Forms.ToolStripMenuItem mainMenueOptionsDefaultSettings;
		private System.Windows.Forms.Button buttonShowHideTools;
		private System.Windows.Forms.ToolStripMenuItem mainMenueAnsichtToolsAusEinblenden;
		/// <summary>
		/// The first tab's editor. It is created in the constructor, not in InitializeComponent,
		/// and can be reached from outside through mViewWindow1.
		/// </summary>
		private ViewWindow viewWindow1;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds designer-made components such as imageList1, which was created with
			// it, so disposing it releases them together with the form.
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// The setter only replaces the field. It does not put the new window into TabPage1,
		/// register it in tabList or attach the gesture handlers.
		/// </summary>
		public EvmeVio.Editor.UI.ViewWindow mViewWindow1
		{
			get { return viewWindow1; }
			set { viewWindow1 = value; }
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mainform));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mainMenueFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenueFileNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenueFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenueFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenueFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenueFileCloseCurrentTab = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenueFileCloseAllTabs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenueFileQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenueEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenueEditUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenueEditRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenueEditColor = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenueAnsicht = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenueAnsichtVorschau = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenueAnsichtQuelltext = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenueAnsichtToolsAusEinblenden = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenueOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenueOptionsOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenueOptionsLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenueOptionsLanguageGerman = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenueOptionsLanguageEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenueOptionsDefaultSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenueHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenueHelpHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenueHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.treeView = new System.Windows.Forms.TreeView();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.comboBoxDateiFilter = new System.Windows.Forms.ComboBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.buttonDirReload = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.panelTreeviewButtons = new System.Windows.Forms.Panel();
            this.buttonExpand = new System.Windows.Forms.Button();
            this.buttonCollapse = new System.Windows.Forms.Button();
            this.buttonSolutionPathChange = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelSyntaxName = new System.Windows.Forms.Label();
            this.labelSyntaxText = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panelToolbar = new System.Windows.Forms.Panel();
            this.buttonPreferences = new System.Windows.Forms.Button();
            this.buttonCloseCurrentTab = new System.Windows.Forms.Button();
            this.buttonPreview = new System.Windows.Forms.Button();
            this.buttonRedo = new System.Windows.Forms.Button();
            this.buttonUndo = new System.Windows.Forms.Button();
            this.buttonFileSave = new System.Windows.Forms.Button();
            this.buttonFileLoad = new System.Windows.Forms.Button();
            this.buttonFileNew = new System.Windows.Forms.Button();
            this.buttonShowHideTools = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.panelTreeviewButtons.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelToolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenueFile,
            this.mainMenueEdit,
            this.mainMenueAnsicht,
            this.mainMenueOptions,
            this.mainMenueHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(792, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mainMenueFile
            // 
            this.mainMenueFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenueFileNew,
            this.mainMenueFileOpen,
            this.mainMenueFileSave,
            this.mainMenueFileSaveAs,
            this.toolStripMenuItem3,
            this.mainMenueFileCloseCurrentTab,
            this.mainMenueFileCloseAllTabs,
            this.toolStripMenuItem2,
            this.mainMenueFileQuit});
            this.mainMenueFile.Name = "mainMenueFile";
            this.mainMenueFile.Size = new System.Drawing.Size(55, 20);
            this.mainMenueFile.Text = "&Datei ]]";
            // 
            // mainMenueFileNew
            // 
            this.mainMenueFileNew.Name = "mainMenueFileNew";
            this.mainMenueFileNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mainMenueFileNew.Size = new System.Drawing.Size(251, 22);
            this.mainMenueFileNew.Text = "Neu ]]";
            this.mainMenueFileNew.Click += new System.EventHandler(this.neuerTabToolStripMenuItem_Click);
            // 
            // mainMenueFileOpen
            // 
            this.mainMenueFileOpen.Name = "mainMenueFileOpen";
            this.mainMenueFileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mainMenueFileOpen.Size = new System.Drawing.Size(251, 22);
            this.mainMenueFileOpen.Text = "&Öffnen ]]";
            this.mainMenueFileOpen.Click += new System.EventHandler(this.öffnenToolStripMenuItem_Click);
            // 
            // mainMenueFileSave
            // 
            this.mainMenueFileSave.Name = "mainMenueFileSave";
            this.mainMenueFileSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mainMenueFileSave.Size = new System.Drawing.Size(251, 22);
            this.mainMenueFileSave.Text = "&Speichern ]]";
            this.mainMenueFileSave.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // mainMenueFileSaveAs
            // 
            this.mainMenueFileSaveAs.Name = "mainMenueFileSaveAs";
            this.mainMenueFileSaveAs.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
                        | System.Windows.Forms.Keys.S)));
            this.mainMenueFileSaveAs.Size = new System.Drawing.Size(251, 22);
            this.mainMenueFileSaveAs.Text = "Speichern &unter ]]";
            this.mainMenueFileSaveAs.Click += new System.EventHandler(this.speichernunterToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(248, 6);
            // 
            // mainMenueFileCloseCurrentTab
            // 
            this.mainMenueFileCloseCurrentTab.Name = "mainMenueFileCloseCurrentTab";
            this.mainMenueFileCloseCurrentTab.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mainMenueFileCloseCurrentTab.Size = new System.Drawing.Size(251, 22);
            this.mainMenueFileCloseCurrentTab.Text = "aktuellen Tab schließen ]]";
            this.mainMenueFileCloseCurrentTab.Click += new System.EventHandler(this.mainMenueTabClose_Click);
            // 
            // mainMenueFileCloseAllTabs
            // 
            this.mainMenueFileCloseAllTabs.Name = "mainMenueFileCloseAllTabs";
            this.mainMenueFileCloseAllTabs.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F4)));
            this.mainMenueFileCloseAllTabs.Size = new System.Drawing.Size(251, 22);
            this.mainMenueFileCloseAllTabs.Text = "Alle Tabs schließen ]]";
            this.mainMenueFileCloseAllTabs.Click += new System.EventHandler(this.alleTabsSchließenToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(248, 6);
            // 
            // mainMenueFileQuit
            // 
            this.mainMenueFileQuit.Name = "mainMenueFileQuit";
            this.mainMenueFileQuit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.mainMenueFileQuit.Size = new System.Drawing.Size(251, 22);
            this.mainMenueFileQuit.Text = "&Beenden ]]";
            this.mainMenueFileQuit.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // mainMenueEdit
            // 
            this.mainMenueEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenueEditUndo,
            this.mainMenueEditRedo,
            this.toolStripMenuItem1,
            this.mainMenueEditColor});
            this.mainMenueEdit.Name = "mainMenueEdit";
            this.mainMenueEdit.Size = new System.Drawing.Size(82, 20);
            this.mainMenueEdit.Text = "&Bearbeiten ]]";
            this.mainMenueEdit.Click += new System.EventHandler(this.bearbeitenToolStripMenuItem_Click);
            // 
            // mainMenueEditUndo
            // 
            this.mainMenueEditUndo.Name = "mainMenueEditUndo";
            this.mainMenueEditUndo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.mainMenueEditUndo.Size = new System.Drawing.Size(215, 22);
            this.mainMenueEditUndo.Text = "&Rückgängig ]]";
            this.mainMenueEditUndo.Click += new System.EventHandler(this.rückgängigToolStripMenuItem_Click);
            // 
            // mainMenueEditRedo
            // 
            this.mainMenueEditRedo.Name = "mainMenueEditRedo";
            this.mainMenueEditRedo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.mainMenueEditRedo.Size = new System.Drawing.Size(215, 22);
            this.mainMenueEditRedo.Text = "&Wiederherstellen ]]";
            this.mainMenueEditRedo.Click += new System.EventHandler(this.vorwärtsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(212, 6);
            this.toolStripMenuItem1.Visible = false;
            // 
            // mainMenueEditColor
            // 
            this.mainMenueEditColor.Enabled = false;
            this.mainMenueEditColor.Name = "mainMenueEditColor";
            this.mainMenueEditColor.Size = new System.Drawing.Size(215, 22);
            this.mainMenueEditColor.Text = "&Farbcode einfügen ]]";
            this.mainMenueEditColor.Visible = false;
            this.mainMenueEditColor.Click += new System.EventHandler(this.farbcodeEinfügenToolStripMenuItem_Click);
            // 
            // mainMenueAnsicht
            // 
            this.mainMenueAnsicht.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenueAnsichtVorschau,
            this.mainMenueAnsichtQuelltext,
            this.mainMenueAnsichtToolsAusEinblenden});
            this.mainMenueAnsicht.Name = "mainMenueAnsicht";
            this.mainMenueAnsicht.Size = new System.Drawing.Size(65, 20);
            this.mainMenueAnsicht.Text = "&Ansicht ]]";
            // 
            // mainMenueAnsichtVorschau
            // 
            this.mainMenueAnsichtVorschau.Name = "mainMenueAnsichtVorschau";
            this.mainMenueAnsichtVorschau.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mainMenueAnsichtVorschau.Size = new System.Drawing.Size(216, 22);
            this.mainMenueAnsichtVorschau.Text = "&Vorschau ]]";
            this.mainMenueAnsichtVorschau.Click += new System.EventHandler(this.mainMenueAnsichtVorschau_Click);
            // 
            // mainMenueAnsichtQuelltext
            // 
            this.mainMenueAnsichtQuelltext.Name = "mainMenueAnsichtQuelltext";
            this.mainMenueAnsichtQuelltext.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mainMenueAnsichtQuelltext.Size = new System.Drawing.Size(216, 22);
            this.mainMenueAnsichtQuelltext.Text = "Quelltext anzeigen ]]";
            this.mainMenueAnsichtQuelltext.Click += new System.EventHandler(this.mainMenueAnsichtQuelltext_Click);
            // 
            // mainMenueAnsichtToolsAusEinblenden
            // 
            this.mainMenueAnsichtToolsAusEinblenden.Name = "mainMenueAnsichtToolsAusEinblenden";
            this.mainMenueAnsichtToolsAusEinblenden.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mainMenueAnsichtToolsAusEinblenden.Size = new System.Drawing.Size(216, 22);
            this.mainMenueAnsichtToolsAusEinblenden.Text = "Tools ein/ausblenden ]]";
            this.mainMenueAnsichtToolsAusEinblenden.Click += new System.EventHandler(this.toolsEinausblendenToolStripMenuItem_Click);
            // 
            // mainMenueOptions
            // 
            this.mainMenueOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenueOptionsOptions,
            this.mainMenueOptionsLanguage,
            this.mainMenueOptionsDefaultSettings});
            this.mainMenueOptions.Name = "mainMenueOptions";
            this.mainMenueOptions.Size = new System.Drawing.Size(74, 20);
            this.mainMenueOptions.Text = "&Optionen ]]";
            // 
            // mainMenueOptionsOptions
            // 
            this.mainMenueOptionsOptions.Name = "mainMenueOptionsOptions";
            this.mainMenueOptionsOptions.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.mainMenueOptionsOptions.Size = new System.Drawing.Size(213, 22);
            this.mainMenueOptionsOptions.Text = "&Einstellungen ]]";
            this.mainMenueOptionsOptions.Click += new System.EventHandler(this.einstellungenToolTip_Click);
            // 
            // mainMenueOptionsLanguage
            // 
            this.mainMenueOptionsLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenueOptionsLanguageGerman,
            this.mainMenueOptionsLanguageEnglish});
            this.mainMenueOptionsLanguage.Name = "mainMenueOptionsLanguage";
            this.mainMenueOptionsLanguage.Size = new System.Drawing.Size(213, 22);
            this.mainMenueOptionsLanguage.Text = "&Sprache ]]";
            // 
            // mainMenueOptionsLanguageGerman
            // 
            this.mainMenueOptionsLanguageGerman.Name = "mainMenueOptionsLanguageGerman";
            this.mainMenueOptionsLanguageGerman.Size = new System.Drawing.Size(135, 22);
            this.mainMenueOptionsLanguageGerman.Text = "&Deutsch ]]";
            this.mainMenueOptionsLanguageGerman.Click += new System.EventHandler(this.deutschToolStripMenuItem1_Click);
            // 
            // mainMenueOptionsLanguageEnglish
            // 
            this.mainMenueOptionsLanguageEnglish.Name = "mainMenueOptionsLanguageEnglish";
            this.mainMenueOptionsLanguageEnglish.Size = new System.Drawing.Size(135, 22);
            this.mainMenueOptionsLanguageEnglish.Text = "&Englisch ]]";
            this.mainMenueOptionsLanguageEnglish.Click += new System.EventHandler(this.englischToolStripMenuItem1_Click);
            // 
            // mainMenueOptionsDefaultSettings
            // 
            this.mainMenueOptionsDefaultSettings.Name = "mainMenueOptionsDefaultSettings";
            this.mainMenueOptionsDefaultSettings.Size = new System.Drawing.Size(213, 22);
            this.mainMenueOptionsDefaultSettings.Text = "-- standardeinstellungen --";
            this.mainMenueOptionsDefaultSettings.Click += new System.EventHandler(this.mainMenueOptionsDefaultSettings_Click);
            // 
            // mainMenueHelp
            // 
            this.mainMenueHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenueHelpHelp,
            this.mainMenueHelpAbout});
            this.mainMenueHelp.Name = "mainMenueHelp";
            this.mainMenueHelp.Size = new System.Drawing.Size(51, 20);
            this.mainMenueHelp.Text = "&Hilfe ]]";
            // 
            // mainMenueHelpHelp
            // 
            this.mainMenueHelpHelp.Name = "mainMenueHelpHelp";
            this.mainMenueHelpHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.mainMenueHelpHelp.Size = new System.Drawing.Size(144, 22);
            this.mainMenueHelpHelp.Text = "&Hilfe ]]";
            this.mainMenueHelpHelp.Click += new System.EventHandler(this.hilfeToolStripMenuItem1_Click);
            // 
            // mainMenueHelpAbout
            // 
            this.mainMenueHelpAbout.Name = "mainMenueHelpAbout";
            this.mainMenueHelpAbout.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mainMenueHelpAbout.Size = new System.Drawing.Size(144, 22);
            this.mainMenueHelpAbout.Text = "Ü&ber ]]";
            this.mainMenueHelpAbout.Click += new System.EventHandler(this.überToolStripMenuItem_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "html";
            this.saveFileDialog.InitialDirectory = ".";
            this.saveFileDialog.Title = "title";
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "html";
            this.openFileDialog.InitialDirectory = ".";
            this.openFileDialog.Title = "title";
            // 
            // treeView
            // 
            this.treeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(234, 249);
            this.treeView.TabIndex = 8;
            this.treeView.DoubleClick += new System.EventHandler(this.treeView_DoubleClick);
            this.treeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView_KeyDown);
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(234, 174);
            this.propertyGrid1.TabIndex = 9;
            // 
            // comboBoxDateiFilter
            // 
            this.comboBoxDateiFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.comboBoxDateiFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDateiFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxDateiFilter.FormattingEnabled = true;
            this.comboBoxDateiFilter.Items.AddRange(new object[] {
            "[[Relevante Dateien",
            "[[HTML, XHTML",
            "[[Stylesheet",
            "[[Bilder",
            "[[(Alle Dateien)"});
            this.comboBoxDateiFilter.Location = new System.Drawing.Point(0, 3);
            this.comboBoxDateiFilter.Name = "comboBoxDateiFilter";
            this.comboBoxDateiFilter.Size = new System.Drawing.Size(114, 21);
            this.comboBoxDateiFilter.TabIndex = 3;
            this.comboBoxDateiFilter.SelectedIndexChanged += new System.EventHandler(this.comboBoxDateiFilter_SelectedIndexChanged);
            this.comboBoxDateiFilter.MouseEnter += new System.EventHandler(this.comboBoxDateiFilter_MouseEnter);
            this.comboBoxDateiFilter.MouseLeave += new System.EventHandler(this.comboBoxDateiFilter_MouseLeave);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // buttonDirReload
            // 
            this.buttonDirReload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDirReload.FlatAppearance.BorderSize = 0;
            this.buttonDirReload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDirReload.Location = new System.Drawing.Point(150, 1);
            this.buttonDirReload.Name = "buttonDirReload";
            this.buttonDirReload.Size = new System.Drawing.Size(25, 25);
            this.buttonDirReload.TabIndex = 5;
            this.buttonDirReload.Tag = "";
            this.buttonDirReload.Text = "R";
            this.buttonDirReload.UseVisualStyleBackColor = true;
            this.buttonDirReload.MouseLeave += new System.EventHandler(this.buttonDirReload_MouseLeave);
            this.buttonDirReload.Click += new System.EventHandler(this.buttonDirReload_Click);
            this.buttonDirReload.MouseEnter += new System.EventHandler(this.buttonDirReload_MouseEnter);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 531);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(792, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.TabPage1);
            this.tabControl1.Location = new System.Drawing.Point(268, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(525, 471);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseClick);
            this.tabControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseDoubleClick);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // TabPage1
            // 
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(517, 445);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "unbenannt ]]";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // panelTreeviewButtons
            // 
            this.panelTreeviewButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelTreeviewButtons.BackColor = System.Drawing.SystemColors.Control;
            this.panelTreeviewButtons.Controls.Add(this.buttonExpand);
            this.panelTreeviewButtons.Controls.Add(this.buttonCollapse);
            this.panelTreeviewButtons.Controls.Add(this.buttonSolutionPathChange);
            this.panelTreeviewButtons.Controls.Add(this.comboBoxDateiFilter);
            this.panelTreeviewButtons.Controls.Add(this.buttonDirReload);
            this.panelTreeviewButtons.Location = new System.Drawing.Point(12, 62);
            this.panelTreeviewButtons.Name = "panelTreeviewButtons";
            this.panelTreeviewButtons.Size = new System.Drawing.Size(234, 29);
            this.panelTreeviewButtons.TabIndex = 2;
            // 
            // buttonExpand
            // 
            this.buttonExpand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonExpand.FlatAppearance.BorderSize = 0;
            this.buttonExpand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExpand.Location = new System.Drawing.Point(210, 1);
            this.buttonExpand.Name = "buttonExpand";
            this.buttonExpand.Size = new System.Drawing.Size(25, 25);
            this.buttonExpand.TabIndex = 7;
            this.buttonExpand.Text = "E";
            this.buttonExpand.UseVisualStyleBackColor = true;
            this.buttonExpand.MouseLeave += new System.EventHandler(this.buttonExpand_MouseLeave);
            this.buttonExpand.Click += new System.EventHandler(this.buttonExpand_Click);
            this.buttonExpand.MouseEnter += new System.EventHandler(this.buttonExpand_MouseEnter);
            // 
            // buttonCollapse
            // 
            this.buttonCollapse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCollapse.FlatAppearance.BorderSize = 0;
            this.buttonCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCollapse.Location = new System.Drawing.Point(180, 1);
            this.buttonCollapse.Name = "buttonCollapse";
            this.buttonCollapse.Size = new System.Drawing.Size(25, 25);
            this.buttonCollapse.TabIndex = 6;
            this.buttonCollapse.Text = "C";
            this.buttonCollapse.UseVisualStyleBackColor = true;
            this.buttonCollapse.MouseLeave += new System.EventHandler(this.buttonCollapse_MouseLeave);
            this.buttonCollapse.Click += new System.EventHandler(this.buttonCollapse_Click);
            this.buttonCollapse.MouseEnter += new System.EventHandler(this.buttonCollapse_MouseEnter);
            // 
            // buttonSolutionPathChange
            // 
            this.buttonSolutionPathChange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSolutionPathChange.FlatAppearance.BorderSize = 0;
            this.buttonSolutionPathChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSolutionPathChange.Location = new System.Drawing.Point(120, 1);
            this.buttonSolutionPathChange.Name = "buttonSolutionPathChange";
            this.buttonSolutionPathChange.Size = new System.Drawing.Size(25, 25);
            this.buttonSolutionPathChange.TabIndex = 4;
            this.buttonSolutionPathChange.Text = "P";
            this.buttonSolutionPathChange.UseVisualStyleBackColor = true;
            this.buttonSolutionPathChange.MouseLeave += new System.EventHandler(this.buttonSolutionPathChange_MouseLeave);
            this.buttonSolutionPathChange.Click += new System.EventHandler(this.buttonSolutionPathChange_Click);
            this.buttonSolutionPathChange.MouseEnter += new System.EventHandler(this.buttonSolutionPathChange_MouseEnter);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Location = new System.Drawing.Point(10, 93);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView);
            this.splitContainer1.Panel1.Resize += new System.EventHandler(this.splitContainer1_Panel1_Resize);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.propertyGrid1);
            this.splitContainer1.Size = new System.Drawing.Size(238, 435);
            this.splitContainer1.SplitterDistance = 253;
            this.splitContainer1.TabIndex = 7;
            this.splitContainer1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.labelSyntaxName);
            this.panel1.Controls.Add(this.labelSyntaxText);
            this.panel1.Location = new System.Drawing.Point(267, 497);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(524, 31);
            this.panel1.TabIndex = 10;
            // 
            // labelSyntaxName
            // 
            this.labelSyntaxName.AutoSize = true;
            this.labelSyntaxName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSyntaxName.Location = new System.Drawing.Point(9, 6);
            this.labelSyntaxName.Name = "labelSyntaxName";
            this.labelSyntaxName.Size = new System.Drawing.Size(49, 13);
            this.labelSyntaxName.TabIndex = 2;
            this.labelSyntaxName.Text = "Syntax:";
            // 
            // labelSyntaxText
            // 
            this.labelSyntaxText.AutoSize = true;
            this.labelSyntaxText.Location = new System.Drawing.Point(59, 6);
            this.labelSyntaxText.Name = "labelSyntaxText";
            this.labelSyntaxText.Size = new System.Drawing.Size(0, 13);
            this.labelSyntaxText.TabIndex = 1;
            this.labelSyntaxText.MouseLeave += new System.EventHandler(this.labelSyntaxText_MouseLeave);
            this.labelSyntaxText.MouseEnter += new System.EventHandler(this.labelSyntaxText_MouseEnter);
            // 
            // panelToolbar
            // 
            this.panelToolbar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelToolbar.BackColor = System.Drawing.SystemColors.Control;
            this.panelToolbar.Controls.Add(this.buttonPreferences);
            this.panelToolbar.Controls.Add(this.buttonCloseCurrentTab);
            this.panelToolbar.Controls.Add(this.buttonPreview);
            this.panelToolbar.Controls.Add(this.buttonRedo);
            this.panelToolbar.Controls.Add(this.buttonUndo);
            this.panelToolbar.Controls.Add(this.buttonFileSave);
            this.panelToolbar.Controls.Add(this.buttonFileLoad);
            this.panelToolbar.Controls.Add(this.buttonFileNew);
            this.panelToolbar.Location = new System.Drawing.Point(12, 27);
            this.panelToolbar.Name = "panelToolbar";
            this.panelToolbar.Size = new System.Drawing.Size(234, 29);
            this.panelToolbar.TabIndex = 11;
            // 
            // buttonPreferences
            // 
            this.buttonPreferences.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPreferences.FlatAppearance.BorderSize = 0;
            this.buttonPreferences.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreferences.Location = new System.Drawing.Point(209, 1);
            this.buttonPreferences.Name = "buttonPreferences";
            this.buttonPreferences.Size = new System.Drawing.Size(25, 25);
            this.buttonPreferences.TabIndex = 7;
            this.buttonPreferences.Text = "E";
            this.buttonPreferences.UseVisualStyleBackColor = true;
            this.buttonPreferences.MouseLeave += new System.EventHandler(this.buttonPreferences_MouseLeave);
            this.buttonPreferences.Click += new System.EventHandler(this.buttonPreferences_Click);
            this.buttonPreferences.MouseEnter += new System.EventHandler(this.buttonPreferences_MouseEnter);
            // 
            // buttonCloseCurrentTab
            // 
            this.buttonCloseCurrentTab.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonCloseCurrentTab.FlatAppearance.BorderSize = 0;
            this.buttonCloseCurrentTab.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCloseCurrentTab.Location = new System.Drawing.Point(180, 1);
            this.buttonCloseCurrentTab.Name = "buttonCloseCurrentTab";
            this.buttonCloseCurrentTab.Size = new System.Drawing.Size(25, 25);
            this.buttonCloseCurrentTab.TabIndex = 6;
            this.buttonCloseCurrentTab.Text = "T";
            this.buttonCloseCurrentTab.UseVisualStyleBackColor = true;
            this.buttonCloseCurrentTab.MouseLeave += new System.EventHandler(this.buttonCloseCurrentTab_MouseLeave);
            this.buttonCloseCurrentTab.Click += new System.EventHandler(this.buttonCloseCurrentTab_Click);
            this.buttonCloseCurrentTab.MouseEnter += new System.EventHandler(this.buttonCloseCurrentTab_MouseEnter);
            // 
            // buttonPreview
            // 
            this.buttonPreview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPreview.FlatAppearance.BorderSize = 0;
            this.buttonPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPreview.Location = new System.Drawing.Point(150, 1);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(25, 25);
            this.buttonPreview.TabIndex = 5;
            this.buttonPreview.Text = "V";
            this.buttonPreview.UseVisualStyleBackColor = true;
            this.buttonPreview.MouseLeave += new System.EventHandler(this.buttonPreview_MouseLeave);
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            this.buttonPreview.MouseEnter += new System.EventHandler(this.buttonPreview_MouseEnter);
            // 
            // buttonRedo
            // 
            this.buttonRedo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonRedo.FlatAppearance.BorderSize = 0;
            this.buttonRedo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRedo.Location = new System.Drawing.Point(121, 1);
            this.buttonRedo.Name = "buttonRedo";
            this.buttonRedo.Size = new System.Drawing.Size(25, 25);
            this.buttonRedo.TabIndex = 4;
            this.buttonRedo.Text = ">";
            this.buttonRedo.UseVisualStyleBackColor = true;
            this.buttonRedo.MouseLeave += new System.EventHandler(this.buttonRedo_MouseLeave);
            this.buttonRedo.Click += new System.EventHandler(this.buttonRedo_Click);
            this.buttonRedo.MouseEnter += new System.EventHandler(this.buttonRedo_MouseEnter);
            // 
            // buttonUndo
            // 
            this.buttonUndo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonUndo.FlatAppearance.BorderSize = 0;
            this.buttonUndo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUndo.Location = new System.Drawing.Point(93, 1);
            this.buttonUndo.Name = "buttonUndo";
            this.buttonUndo.Size = new System.Drawing.Size(25, 25);
            this.buttonUndo.TabIndex = 3;
            this.buttonUndo.Text = "<";
            this.buttonUndo.UseVisualStyleBackColor = true;
            this.buttonUndo.MouseLeave += new System.EventHandler(this.buttonUndo_MouseLeave);
            this.buttonUndo.Click += new System.EventHandler(this.buttonUndo_Click);
            this.buttonUndo.MouseEnter += new System.EventHandler(this.buttonUndo_MouseEnter);
            // 
            // buttonFileSave
            // 
            this.buttonFileSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFileSave.FlatAppearance.BorderSize = 0;
            this.buttonFileSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFileSave.Location = new System.Drawing.Point(63, 1);
            this.buttonFileSave.Name = "buttonFileSave";
            this.buttonFileSave.Size = new System.Drawing.Size(25, 25);
            this.buttonFileSave.TabIndex = 2;
            this.buttonFileSave.Text = "S";
            this.buttonFileSave.UseVisualStyleBackColor = true;
            this.buttonFileSave.MouseLeave += new System.EventHandler(this.buttonFileSave_MouseLeave);
            this.buttonFileSave.Click += new System.EventHandler(this.buttonFileSave_Click);
            this.buttonFileSave.MouseEnter += new System.EventHandler(this.buttonFileSave_MouseEnter);
            // 
            // buttonFileLoad
            // 
            this.buttonFileLoad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFileLoad.FlatAppearance.BorderSize = 0;
            this.buttonFileLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFileLoad.Location = new System.Drawing.Point(34, 1);
            this.buttonFileLoad.Name = "buttonFileLoad";
            this.buttonFileLoad.Size = new System.Drawing.Size(25, 25);
            this.buttonFileLoad.TabIndex = 1;
            this.buttonFileLoad.Text = "Ö";
            this.buttonFileLoad.UseVisualStyleBackColor = true;
            this.buttonFileLoad.MouseLeave += new System.EventHandler(this.buttonFileLoad_MouseLeave);
            this.buttonFileLoad.Click += new System.EventHandler(this.buttonFileLoad_Click);
            this.buttonFileLoad.MouseEnter += new System.EventHandler(this.buttonFileLoad_MouseEnter);
            // 
            // buttonFileNew
            // 
            this.buttonFileNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFileNew.FlatAppearance.BorderSize = 0;
            this.buttonFileNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFileNew.Location = new System.Drawing.Point(5, 1);
            this.buttonFileNew.Name = "buttonFileNew";
            this.buttonFileNew.Size = new System.Drawing.Size(25, 25);
            this.buttonFileNew.TabIndex = 0;
            this.buttonFileNew.Text = "N";
            this.buttonFileNew.UseVisualStyleBackColor = true;
            this.buttonFileNew.MouseLeave += new System.EventHandler(this.buttonFileNew_MouseLeave);
            this.buttonFileNew.Click += new System.EventHandler(this.buttonFileNew_Click);
            this.buttonFileNew.MouseEnter += new System.EventHandler(this.buttonFileNew_MouseEnter);
            // 
            // buttonShowHideTools
            // 
            this.buttonShowHideTools.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonShowHideTools.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonShowHideTools.FlatAppearance.BorderColor = System.Drawing.SystemColors.ButtonShadow;
            this.buttonShowHideTools.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonShadow;
            this.buttonShowHideTools.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonShowHideTools.Location = new System.Drawing.Point(249, 93);
            this.buttonShowHideTools.Name = "buttonShowHideTools";
            this.buttonShowHideTools.Size = new System.Drawing.Size(17, 251);
            this.buttonShowHideTools.TabIndex = 12;
            this.buttonShowHideTools.Text = "<";
            this.buttonShowHideTools.UseVisualStyleBackColor = false;
            this.buttonShowHideTools.MouseLeave += new System.EventHandler(this.buttonShowHideTools_MouseLeave);
            this.buttonShowHideTools.Click += new System.EventHandler(this.buttonShowHideTools_Click);
            this.buttonShowHideTools.MouseEnter += new System.EventHandler(this.buttonShowHideTools_MouseEnter);
            // 
            // Mainform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 553);
            this.Controls.Add(this.buttonShowHideTools);
            this.Controls.Add(this.panelToolbar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelTreeviewButtons);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(650, 400);
            this.Name = "Mainform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Libra XHTML Editor";
            this.Load += new System.EventHandler(this.Mainform_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.panelTreeviewButtons.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelToolbar.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#region programming

		#region load&save
		/// <summary>
		/// Writes the placement of the main, preview and code windows to the settings when the
		/// saveWindowPositions option is on. Both callers, the Quit menu and Mainform_FormClosing,
		/// run it only after every close prompt succeeded, so a cancelled close never stores
		/// positions.
		/// </summary>
		public void saveWindowPositions()
		{
			if (mySettings.saveWindowPositions)
			{
				// The state is stored by name and read back as "Normal" or "Maximized" in
				// loadWindowPositions.
				mySettings.MainFormWindowState = WindowState.ToString();
				// Size and position are stored only in the normal state. Otherwise the maximized
				// bounds would replace the last normal ones.
				if (WindowState.Equals(FormWindowState.Normal))
				{
					mySettings.MainFormPosX = this.Location.X;
					mySettings.MainFormPosY = this.Location.Y;
					mySettings.MainFormWidth = this.Size.Width;
					mySettings.MainFormHeight = this.Size.Height;
				}

				// The preview and code forms are often hidden at this point, but a hidden form
				// keeps its last WindowState, Location and Size, so their last placement is still
				// recorded.
				mySettings.PreviewFormWindowState = previewForm.WindowState.ToString();
				if (previewForm.WindowState.Equals(FormWindowState.Normal))
				{
					mySettings.PreviewFormPosX = previewForm.Location.X;
					mySettings.PreviewFormPosY = previewForm.Location.Y;
					mySettings.PreviewFormWidth = previewForm.Size.Width;
					mySettings.PreviewFormHeight = previewForm.Size.Height;
				}

				mySettings.CodeFormWindowState = codeForm.WindowState.ToString();
				if (codeForm.WindowState.Equals(FormWindowState.Normal))
				{
					mySettings.CodeFormPosX = codeForm.Location.X;
					mySettings.CodeFormPosY = codeForm.Location.Y;
					mySettings.CodeFormWidth = codeForm.Size.Width;
					mySettings.CodeFormHeight = codeForm.Size.Height;
				}

				// Save persists every pending change in mySettings, not just the window values,
				// including the file slots written earlier in the same close.
				mySettings.Save();
			}
		}
		/// <summary>
		/// Counterpart of saveWindowPositions, run once near the end of Mainform_Load after the
		/// main window is shown. Each stored state string is matched by its exact name, so a value
		/// that matches no case changes nothing.
		/// </summary>
		public void loadWindowPositions()
		{	
			if (mySettings.saveWindowPositions)
			{
				switch (mySettings.MainFormWindowState)
				{
					case "Normal":
						this.WindowState = FormWindowState.Normal;
						// Size and location apply only in the "Normal" case. "Maximized" keeps the
						// last stored normal bounds untouched, and any other value leaves the
						// window as it is.
						this.Size = new Size(mySettings.MainFormWidth, mySettings.MainFormHeight);
						this.Location = new Point(mySettings.MainFormPosX, mySettings.MainFormPosY);
						break;
					case "Maximized":
						this.WindowState = FormWindowState.Maximized;
						break;
					default:
						break;
				}

				// Showing and hiding the preview once creates its window before the saved size and
				// position are applied, so it stays off screen until the user asks for it.
				previewForm.Show();
				previewForm.Hide();

				// The preview form uses the same two cases as the main window. Any other saved
				// state falls through to default and leaves the form as the show and hide left it.
				switch (mySettings.PreviewFormWindowState)
				{
					case "Normal":
						previewForm.WindowState = FormWindowState.Normal;
						previewForm.Size = new Size(mySettings.PreviewFormWidth, mySettings.PreviewFormHeight);
						previewForm.Location = new Point(mySettings.PreviewFormPosX, mySettings.PreviewFormPosY);
						break;
					case "Maximized":
						// Maximized leaves the stored normal size and position unused for this
						// start.
						previewForm.WindowState = FormWindowState.Maximized;
						break;
					default:
						break;
				}

				// The code form gets the same show-then-hide step before its saved state is
				// applied.
				codeForm.Show();
				codeForm.Hide();

				switch (mySettings.CodeFormWindowState)
				{
					case "Normal":
						codeForm.WindowState = FormWindowState.Normal;
						codeForm.Size = new Size(mySettings.CodeFormWidth, mySettings.CodeFormHeight);
						codeForm.Location = new Point(mySettings.CodeFormPosX, mySettings.CodeFormPosY);
						break;
					// A saved "Minimized" state is left as is, so the code form keeps the state it
					// has after the show and hide above.
					case "Minimized":
						break;
					case "Maximized":
						codeForm.WindowState = FormWindowState.Maximized;
						break;
					default:
						break;
				}
			}
			
			
		}
		#endregion load&save

		#region localization
        /// <summary>
        /// Sets every visible text from the resource files, whose lookups follow the thread's
        /// current UI culture. It runs once in the constructor and again from each language menu
        /// item, and it ends by having the four secondary forms localise themselves.
        /// </summary>
        private void localization()
		{
			//form title
			this.Text = Editor.HTML2Editor.Properties.Resources.LibraProgrammTitel;

			//startMenue edit properties menu
			mainMenueEdit.Text = Editor.HTML2Editor.Properties.Resources.startMenueBearbeiten;
			mainMenueEditColor.Text = Editor.HTML2Editor.Properties.Resources.startMenueBearbeitenFarbcode;
			mainMenueEditRedo.Text = Editor.HTML2Editor.Properties.Resources.startMenueBearbeitenWiederherstellen;
			mainMenueEditUndo.Text = Editor.HTML2Editor.Properties.Resources.startMenueBearbeitenRueckgaengig;

			//startMenue file properties menu
			mainMenueFile.Text = Editor.HTML2Editor.Properties.Resources.startMenueDatei;
			mainMenueFileNew.Text = Editor.HTML2Editor.Properties.Resources.startMenueDateiNeu;
			mainMenueFileOpen.Text = Editor.HTML2Editor.Properties.Resources.startMenueDateiOeffnen;
			mainMenueFileQuit.Text = Editor.HTML2Editor.Properties.Resources.startMenueDateiProgrammBeenden;
			mainMenueFileSave.Text = Editor.HTML2Editor.Properties.Resources.startMenueDateiSpeichern;
			mainMenueFileSaveAs.Text = Editor.HTML2Editor.Properties.Resources.startMenueDateiSpeichernUnter;
			mainMenueFileCloseCurrentTab.Text = Editor.HTML2Editor.Properties.Resources.startMenueFileTabClose;
			mainMenueFileCloseAllTabs.Text = Editor.HTML2Editor.Properties.Resources.startMenueFileCloseAllTabs;

			//startMenue help properties menu
			mainMenueHelp.Text = Editor.HTML2Editor.Properties.Resources.startMenueHilfe;
			mainMenueHelpAbout.Text = Editor.HTML2Editor.Properties.Resources.startMenueHilfeUeber;
			// The Help entry and the Help menu title take the same resource string.
			mainMenueHelpHelp.Text = Editor.HTML2Editor.Properties.Resources.startMenueHilfe;

			//startMenue view properties menu
			mainMenueAnsicht.Text = Editor.HTML2Editor.Properties.Resources.startMenueAnsicht;
			mainMenueAnsichtVorschau.Text = Editor.HTML2Editor.Properties.Resources.startMenueAnsichtVorschau;
			mainMenueAnsichtQuelltext.Text = Editor.HTML2Editor.Properties.Resources.mainMenueAnsichtQuelltext;
            mainMenueAnsichtToolsAusEinblenden.Text = Editor.HTML2Editor.Properties.Resources.startMenueAnsichtToolsauseinblenden;

			//startMenue options properties menu
			mainMenueOptions.Text = Editor.HTML2Editor.Properties.Resources.startMenueOptionen;
			mainMenueOptionsOptions.Text = Editor.HTML2Editor.Properties.Resources.startMenueOptionenEinstellungen;
			mainMenueOptionsLanguage.Text = Editor.HTML2Editor.Properties.Resources.startMenueOptionenSprache;
			mainMenueOptionsLanguageEnglish.Text = Editor.HTML2Editor.Properties.Resources.startMenueOptionenSpracheEnglisch;
			mainMenueOptionsLanguageGerman.Text = Editor.HTML2Editor.Properties.Resources.startMenueOptionenSpracheDeutsch;
			mainMenueOptionsDefaultSettings.Text = Editor.HTML2Editor.Properties.Resources.startMenueOptionsDefaultSettings;

			//save & openfiledialog file filter
			openFileDialog.Filter = Editor.HTML2Editor.Properties.Resources.DateiFilter;
			openFileDialog.Title = Editor.HTML2Editor.Properties.Resources.DateiDialogLadenTitel;
			// The default name is the textDateiNeuUngespeichert string, the same text new tabs get
			// as their title. createTree later puts the working folder in front of it.
			openFileDialog.FileName = Editor.HTML2Editor.Properties.Resources.textDateiNeuUngespeichert;
			saveFileDialog.Filter = Editor.HTML2Editor.Properties.Resources.DateiFilter;
			saveFileDialog.Title = Editor.HTML2Editor.Properties.Resources.DateiDialogSpeichernUnterTitel;
			saveFileDialog.FileName = Editor.HTML2Editor.Properties.Resources.textDateiNeuUngespeichert;

			//filefilter combobox items
			dontUpdateTree = true;
			// Refilling the list clears the selection, and the assignment below selects index 0
			// again, which raises SelectedIndexChanged while dontUpdateTree is still true.
			comboBoxDateiFilter.Items.Clear();
            comboBoxDateiFilter.Items.Add(Editor.HTML2Editor.Properties.Resources.comboboxFilterName1);
            comboBoxDateiFilter.Items.Add(Editor.HTML2Editor.Properties.Resources.comboboxFilterName2);
            comboBoxDateiFilter.Items.Add(Editor.HTML2Editor.Properties.Resources.comboboxFilterName3);
            comboBoxDateiFilter.Items.Add(Editor.HTML2Editor.Properties.Resources.comboboxFilterName4);
            comboBoxDateiFilter.Items.Add(Editor.HTML2Editor.Properties.Resources.comboboxFilterName5);
			// Index 0 selects the first filter, and createTree maps index 0 to fileFilterString0.
			comboBoxDateiFilter.SelectedIndex = 0;
			dontUpdateTree = false;

			// The first tab is renamed only during startup. Later language changes leave tab
			// titles alone, because by then they may hold file names.
			if (!formLoadFinished)
			{
				TabPage1.Text = Editor.HTML2Editor.Properties.Resources.textDateiNeuUngespeichert;
			}

			// The other forms localise themselves against the same UI culture, so they switch
			// language together with this form.
			optionForm.localization();
			previewForm.localization();
			codeForm.localization();
			aboutForm.localization();
		}
		#endregion localization

		#region gui layout & appearance

		/// <summary>
		/// Clearing first keeps the indices stable if this runs again. Each entry's position is the
		/// number that node and tab ImageIndex values refer to. Indices 2 and 4 hold the same
		/// text-file image.
		/// </summary>
		private void InitTreeViewImageList()
		{
			imageList1.Images.Clear();
			imageList1.Images.Add(icon_new_dir_close);				//0
			imageList1.Images.Add(icon_new_dir_open);				//1
			imageList1.Images.Add(icon_new_file_txt);				//2
			imageList1.Images.Add(icon_new_file_css);				//3
			imageList1.Images.Add(icon_new_file_txt);				//4
			imageList1.Images.Add(icon_new_file_html);				//5
			imageList1.Images.Add(icon_new_file_pic1);				//6
			imageList1.Images.Add(icon_new_file_pic2);				//7
			imageList1.Images.Add(icon_new_pic_bmp);				//8
			imageList1.Images.Add(icon_new_pic_gif);				//9
			imageList1.Images.Add(icon_new_pic_jpg);				//10
			imageList1.Images.Add(icon_new_pic_pcx);				//11
			imageList1.Images.Add(icon_new_pic_png);				//12
			imageList1.Images.Add(icon_new_pic_tga);				//13
			imageList1.Images.Add(icon_new_pic_tif);				//14
			imageList1.Images.Add(icon_new_rar_zip);				//15
			imageList1.Images.Add(icon_std_file);					//16
			imageList1.Images.Add(icon_new_anyfile);				//17
			imageList1.Images.Add(icon_new_file_js);				//18

			// With the list assigned, each tree node picks its image by the index set in
			// treeNodeAddDir and addFileIcon.
			treeView.ImageList = imageList1;
		}

		/// <summary>
		/// The single letters set in the designer are removed at load, so these buttons show only
		/// the images from setButtonImages. The show-and-hide button keeps its arrow text, which
		/// showGuiTools and hideGuiTools switch between "&lt;" and "&gt;".
		/// </summary>
		private void deleteButtonTexts()
		{
			buttonCloseCurrentTab.Text = "";
			buttonCollapse.Text ="";
			buttonDirReload.Text = "";
			buttonExpand.Text = "";
			buttonFileLoad.Text = "";
			buttonFileNew.Text = "";
			buttonFileSave.Text = "";
			buttonPreferences.Text = "";
			buttonPreview.Text = "";
			buttonRedo.Text = "";
			buttonSolutionPathChange.Text = "";
			buttonUndo.Text = "";
		}

		/// <summary>
		/// Runs during Mainform_Load before the session is restored, while the designer's starting
		/// tab is still the selected one.
		/// </summary>
		private void setButtonImages()
		{
			tabControl1.ImageList = imageList1;
			// Tabs take their images from the same list as the tree, and 5 is the HTML image.
			// SelectedTab must not be null here, which holds because the starting tab still exists
			// at this point.
			tabControl1.SelectedTab.ImageIndex = 5;

			buttonDirReload.Image = icon_new_refresh;
			buttonExpand.Image = imageButtonPlus;
			buttonCollapse.Image = imageButtonMinus;
			buttonSolutionPathChange.Image = icon_new_dir_change;

			buttonFileNew.Image = imageButtonNew;
			buttonFileLoad.Image = imageButtonOpen;
			buttonFileSave.Image = imageButtonSave;

			buttonRedo.Image = imageButtonRedo;
			buttonUndo.Image = imageButtonUndo;
			buttonPreview.Image = imageButtonPreview2;
			buttonCloseCurrentTab.Image = imageButtonDelete;
			buttonPreferences.Image = imageButtonPreferences;
		}

		/// <summary>
		/// Public. Mainform_Load calls it with the showMenueItems setting. True gives each item its
		/// resource image at that resource's own size, unlike the 16 by 16 copies used for the
		/// buttons, and false removes all of them.
		/// </summary>
		public void setMenueItems(bool showMenueIcons)
		{
			if (showMenueIcons)
			{
				this.mainMenueFileNew.Image = Editor.HTML2Editor.Properties.Resources.button_new;
				this.mainMenueFileOpen.Image = Editor.HTML2Editor.Properties.Resources.button_open;
				this.mainMenueFileSave.Image = Editor.HTML2Editor.Properties.Resources.button_save;
				this.mainMenueFileSaveAs.Image = Editor.HTML2Editor.Properties.Resources.button_save_as;
				this.mainMenueFileCloseCurrentTab.Image = Editor.HTML2Editor.Properties.Resources.delete;
				this.mainMenueFileCloseAllTabs.Image = Editor.HTML2Editor.Properties.Resources.button_close_all;
				this.mainMenueFileQuit.Image = Editor.HTML2Editor.Properties.Resources.button_close;
				this.mainMenueEditUndo.Image = Editor.HTML2Editor.Properties.Resources.button_undo;
				this.mainMenueEditRedo.Image = Editor.HTML2Editor.Properties.Resources.button_redo;
				this.mainMenueAnsichtVorschau.Image = Editor.HTML2Editor.Properties.Resources.button_preview_2;
				this.mainMenueAnsichtQuelltext.Image = Editor.HTML2Editor.Properties.Resources.button_code_1;
				this.mainMenueOptionsOptions.Image = Editor.HTML2Editor.Properties.Resources.button_preferences;
				this.mainMenueOptionsLanguage.Image = Editor.HTML2Editor.Properties.Resources.icon_globe_1;
				this.mainMenueOptionsLanguageGerman.Image = Editor.HTML2Editor.Properties.Resources.flag_german2;
				this.mainMenueOptionsLanguageEnglish.Image = Editor.HTML2Editor.Properties.Resources.flag_english2;
				this.mainMenueHelpHelp.Image = Editor.HTML2Editor.Properties.Resources.button_about;
				this.mainMenueHelpAbout.Image = Editor.HTML2Editor.Properties.Resources.button_about4;
			}
			else
			{
				this.mainMenueFileNew.Image = null;
				this.mainMenueFileOpen.Image = null;
				this.mainMenueFileSave.Image = null;
				this.mainMenueFileSaveAs.Image = null;
				this.mainMenueFileCloseCurrentTab.Image = null;
				this.mainMenueFileCloseAllTabs.Image = null;
				this.mainMenueFileQuit.Image = null;
				this.mainMenueEditUndo.Image = null;
				this.mainMenueEditRedo.Image = null;
				this.mainMenueAnsichtVorschau.Image = null;
				this.mainMenueAnsichtQuelltext.Image = null;
				this.mainMenueOptionsOptions.Image = null;
				this.mainMenueOptionsLanguage.Image = null;
				this.mainMenueOptionsLanguageGerman.Image = null;
				this.mainMenueOptionsLanguageEnglish.Image = null;
				this.mainMenueHelpHelp.Image = null;
				this.mainMenueHelpAbout.Image = null;
			}
		}
		#endregion gui layout & appearance

		#region startup

		/// <summary>
		/// Only reads the settings, localises and wires the first tab. The folder check, the tree
		/// and the session restore come later, in Mainform_Load.
		/// </summary>
		public Mainform()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// This is the starting filter list. createTree replaces it on every rebuild, based on
			// the combo box index.
			fileFilterList = fileFilterString1.Split(' ');

			// The settings are read before the culture is set, because the saved LanguageToken
			// decides which culture is used.
			mySettings = new Properties.Settings();

			// The UI culture must be set before localization() so the resource lookups return the
			// saved language.
			Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(mySettings.LanguageToken);
			localization();

			// The first tab's editor is built here and placed in the designer's TabPage1, filling
			// the page the same way as the tabs made later by addNewTab.
			viewWindow1 = new ViewWindow();

			// A fresh root replaces the one from the field initializer, and the rootBlock field
			// keeps this new one.
			rootBlock = new HTML2RootBlock();
			viewWindow1.RootBlock = rootBlock;

			viewWindow1.Dock = DockStyle.Fill;

			// Clear removes any designer content from the page before the editor fills it.
			TabPage1.Controls.Clear();
			TabPage1.Controls.Add(viewWindow1);
			// The designer tab is registered like any other tab, so tabList can map it to its view
			// window.
			tabList.Add(TabPage1, viewWindow1);

			// The first tab is wired by the same two calls that createNewTab and ReadProjectFile
			// use for later tabs.
			registerRootblockEvents(rootBlock);
			RegisterViewWindow(viewWindow1);

			// Grid edits and the close request are wired once for the whole form, unlike the block
			// events, which each tab wires for its own root.
			propertyGrid1.PropertyValueChanged += new PropertyValueChangedEventHandler(propertyGrid1_PropertyValueChanged);
			this.FormClosing += new FormClosingEventHandler(Mainform_FormClosing);

			// This runs after the first tab is registered, because proofRedoAndUndo looks up the
			// selected tab in tabList.
			proofRedoAndUndo();
		}

		/// <summary>
		/// Startup order matters here. The tree and icons are set up, then the working folder is
		/// checked. On failure the method returns before the session is restored or the window is
		/// shown.
		/// </summary>
		private void Mainform_Load(object sender, EventArgs e)
		{
			// The form stays hidden while the session is restored and tabs are opened. It is shown
			// again once loading is done.
			this.Hide();
			// Menu and toolbar appearance is set first, while the form is still hidden.
			setMenueItems(mySettings.showMenueItems);
			deleteButtonTexts();
			setButtonImages();
			// Selecting the first filter here does not build the tree, since formLoadFinished is
			// still false. setSolutionExplorerPath builds it below, and createTree reads this
			// index 0 as fileFilterString0.
			comboBoxDateiFilter.SelectedIndex = 0;
			// The image list is filled before the tree is built, so each node's image index
			// already points into a filled list.
			InitTreeViewImageList();

			// Builds the tree from the saved working folder, or asks for one. On failure it sets
			// errorInSolutionPath and closes the start form.
			setSolutionExplorerPath();
			
			// setSolutionExplorerPath has already asked the start form to close, so nothing else
			// is set up.
			if (errorInSolutionPath)
			{
				return;
			}
			// The grid's help area follows the ShowPropertyGridHelp setting.
			propertyGrid1.HelpVisible = mySettings.ShowPropertyGridHelp;

			// Stored files are loaded while the form is still hidden, each into its own tab.
			restoreSession();
			this.Show();
			// With saved window positions, the window is minimized before loadWindowPositions runs,
			// which then sets Normal or Maximized from the settings. Any other saved state leaves
			// it minimized.
			if (mySettings.saveWindowPositions)
			{
				WindowState = FormWindowState.Minimized;
			}
			loadWindowPositions();
			// Until this flag is set, filter changes do not rebuild the tree, and localization()
			// may still rename the first tab.
			formLoadFinished = true;
		}

		/// <summary>
		/// Does nothing unless the restoreSession setting is on. Otherwise the starting tab is
		/// closed and the slots are tried from file01 upwards, so the tabs reopen in the order they
		/// had.
		/// </summary>
		private void restoreSession()
		{
			if (mySettings.restoreSession)
			{
				// The empty starting tab is closed first so that restored files do not sit next to
				// an unused blank tab.
				this.closeTab(tabControl1.SelectedTab);

				// Each of the ten slots holds a full path or "none". The slots are filled in tab
				// order by saveOpenFileNamesToSettings.
				if (!mySettings.file01.Equals("none"))
				{
					// restoreFile skips missing files, and ReadProjectFile skips a file that is
					// already open and stops at ten tabs.
					restoreFile(mySettings.file01);
				}
				if (!mySettings.file02.Equals("none"))
				{
					restoreFile(mySettings.file02);
				}
				if (!mySettings.file03.Equals("none"))
				{
					restoreFile(mySettings.file03);
				}
				if (!mySettings.file04.Equals("none"))
				{
					restoreFile(mySettings.file04);
				}
				if (!mySettings.file05.Equals("none"))
				{
					restoreFile(mySettings.file05);
				}
				if (!mySettings.file06.Equals("none"))
				{
					restoreFile(mySettings.file06);
				}
				if (!mySettings.file07.Equals("none"))
				{
					restoreFile(mySettings.file07);
				}
				if (!mySettings.file08.Equals("none"))
				{
					restoreFile(mySettings.file08);
				}
				if (!mySettings.file09.Equals("none"))
				{
					restoreFile(mySettings.file09);
				}
				if (!mySettings.file10.Equals("none"))
				{
					restoreFile(mySettings.file10);
				}
			}
		}

        private void restoreFile(string fname)
        {
            // Files that were moved or deleted since the last session are skipped without a
            // message.
            FileInfo restoreFile = new FileInfo(fname);
            if (restoreFile.Exists)
            {
                // Loading goes through the same path as the tree. A file that no longer parses
                // shows the invalid-document message and leaves its new tab open without a file
                // name.
                loadHtmlFromPath(fname);
            }
        }

		private void Mainform_FormClosing(object sender, FormClosingEventArgs e)
		{
			// If no working folder was chosen, the form closes without the save prompts and
			// without storing window positions.
			if (!errorInSolutionPath)
			{
				// If the user cancels any save prompt, the whole close is stopped. Window
				// positions are saved only when every tab closed.
				if (this.closeAllTabsUserPressedCancel())
				{
					// Cancelling keeps the form open along with every tab whose prompt was
					// cancelled. Tabs that were already answered are closed by then.
					e.Cancel = true;
				}
				else
				{
					saveWindowPositions();
				}
			}
		}
		#endregion startup

		#region events
		/// <summary>
		/// Every tab's root block must be wired up this way. Undo changes mark the tab as modified,
		/// refresh the undo and redo buttons, update the preview and reset the syntax panel.
		/// </summary>
		private void registerRootblockEvents(HTML2RootBlock root)
		{
			// Multicast handlers run in the order they were added, so the modified mark is set
			// before the undo controls, the preview and the panels are refreshed.
			root.ActionManager.History.UndoBufferChanged += new UndoBufferChangedHandler(this.tablistSetUndoAvailable);
			root.ActionManager.History.UndoBufferChanged += new UndoBufferChangedHandler(this.proofRedoAndUndo);
			root.ActionManager.History.UndoBufferChanged += new UndoBufferChangedHandler(this.generatePreview);
			root.ActionManager.History.UndoBufferChanged += new UndoBufferChangedHandler(this.setActiveBlockWithoutParams);

			// A focus change inside the document updates the grid and syntax panel. The handler
			// ignores the block passed in and reads the selected tab's root instead.
			root.ActiveBlockChanged += new EventHandlerWithParam<IBlock>(RootBlock_ActiveBlockChanged);
			// Blocks ask for a grid refresh through this event and pass themselves as the sender.
			root.NeedUpdatePropertyGrid += new EventHandler(rootBlock_NeedUpdatePropertyGrid);
		}

		/// <summary>
		/// Only press and release are hooked, so a gesture is judged from these two points alone,
		/// whatever path the pointer took in between.
		/// </summary>
		private void RegisterViewWindow(ViewWindow viewWindow)
		{
			viewWindow.MouseDown += viewWindow_MouseDown;
			viewWindow.MouseUp += viewWindow_MouseUp;
		}

		/// <summary>
		/// Removes exactly the two handlers that RegisterViewWindow adds.
		/// </summary>
		private void UnRegisterViewWindow(ViewWindow viewWindow)
		{
			viewWindow.MouseDown -= viewWindow_MouseDown;
			viewWindow.MouseUp -= viewWindow_MouseUp;
		}

		#region tab navigation with mouse
		/// <summary>
		/// Right-button presses record where a gesture starts. The matching release in
		/// viewWindow_MouseUp decides the direction.
		/// </summary>
		private void viewWindow_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button.Equals(MouseButtons.Right))
			{
				mouseDownX = e.X;
				mouseDownY = e.Y;
			}
		}

		private void viewWindow_MouseUp(object sender, MouseEventArgs e)
		{
			// Only the right button counts. The direction string comes from helpMethods, and any
			// value other than the four cases below is ignored.
			if (e.Button.Equals(MouseButtons.Right))
			{
				mouseUpX = e.X;
				mouseUpY = e.Y;

				// Right-drag gestures: right and left switch to the neighbouring tab, up closes
				// the current tab, and down opens a new one. The ends of the tab row are
				// respected.
				switch (helpMethods.getDirectionOfMouseMovement(mouseDownX, mouseDownY, mouseUpX, mouseUpY))
				{
					case "right":
						// Example with three tabs: from index 1, a right gesture selects index 2.
						// From index 2 nothing happens, because 3 - 1 is not greater than 2.
						if (tabControl1.TabCount - 1 > tabControl1.SelectedIndex)
						{
							tabControl1.SelectedIndex = tabControl1.SelectedIndex + 1;
						}
						break;
					case "left":
						if (tabControl1.SelectedIndex > 0)
						{
							tabControl1.SelectedIndex = tabControl1.SelectedIndex - 1;
						}
						break;
					case "up":
						// closeTab may ask to save first. A cancelled prompt leaves the tab open.
						if (tabControl1.TabCount > 0)
						{
							closeTab(tabControl1.SelectedTab);
						}
						break;
					case "down":
						// With ten tabs open, createNewTab shows the tab-limit message instead.
						createNewTab();
						break;
					default:
						break;
				}
			}
		}
		#endregion tab navigation with mouse


		#region generate preview & codeWindow & undo/redo

		/// <summary>
		/// Undo and redo state is read from the selected tab only, because each tab has its own
		/// action history.
		/// </summary>
		private void proofRedoAndUndo()
		{
			// With no tab open, there is no view to ask, so all undo and redo controls are
			// disabled.
			if (tabControl1.TabCount > 0)
			{
				// A tab count above zero means SelectedTab is set, so the lookup gets a page.
				ViewWindow view = tabList.GetViewWindow(tabControl1.SelectedTab);
				mainMenueEditUndo.Enabled = view.RootBlock.ActionManager.CanUndo;
				mainMenueEditRedo.Enabled = view.RootBlock.ActionManager.CanRedo;
				// The toolbar buttons take the same two flags as the Edit menu items, so both
				// always agree.
				buttonUndo.Enabled = view.RootBlock.ActionManager.CanUndo;
				buttonRedo.Enabled = view.RootBlock.ActionManager.CanRedo;
			}
			else
			{
				mainMenueEditUndo.Enabled = false;
				mainMenueEditRedo.Enabled = false;
				buttonUndo.Enabled = false;
				buttonRedo.Enabled = false;
			}
		}

		/// <summary>
		/// This rebuilds the preview and code text even when automatic refresh is off. Only windows
		/// that are currently visible are updated.
		/// </summary>
		public void generatePreviewForced()
		{
			// Hidden windows are skipped, so nothing is serialised for them. Opening the preview
			// later calls this method again.
			if (previewForm.Visible)
			{
				using (StringWriter sw = new StringWriter())
				{
					ViewWindow tab = tabList.GetViewWindow(tabControl1.SelectedTab);
					// The visitor writes the whole document as markup into the StringWriter, and
					// the preview gets the finished string in one piece.
					VisitorSaveXML visSaveX = new VisitorSaveXML(sw);
					((HTML2RootBlock)tab.RootBlock).AcceptVisitor(visSaveX);
					previewForm.updateCode(sw.ToString());
				}
			}

			if (codeForm.Visible)
			{
				generateCodeTextForced();
			}
		}

		/// <summary>
		/// This refreshes only when the "alltimeRefresh" setting is on. Event handlers call this
		/// version, so editing stays cheap when the setting is off.
		/// </summary>
		public void generatePreview()
		{
			// Callers include the undo buffer event, tab selection, grid edits, block property
			// updates and saving.
			if (mySettings.alltimeRefresh)
			{
				generatePreviewForced();
			}
		}

		/// <summary>
		/// Returns false when no tab is open. Callers use this to skip showing the code window.
		/// </summary>
		private bool setCodeWindowCodeText()
		{
			// Serialises the selected tab's root the same way as the preview and writes the text
			// straight into the code form's rich text box.
			if (tabControl1.TabCount > 0)
			{
				using (StringWriter sw = new StringWriter())
				{
					ViewWindow tab = tabList.GetViewWindow(tabControl1.SelectedTab);
					VisitorSaveXML visSaveX = new VisitorSaveXML(sw);
					((HTML2RootBlock)tab.RootBlock).AcceptVisitor(visSaveX);
					codeForm.richTextBoxCode.Text = sw.ToString();
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Passing true also brings the code window up, showing it if it is hidden. Passing false
		/// only refreshes its text.
		/// </summary>
		private void updateCodeWindow(bool bringToFront)
		{
			// The text is set before the window is shown or raised. generateCodeTextForced calls
			// back into this method with false, which sets the text once more and stops there, so
			// the call goes only one level deep.
			if (setCodeWindowCodeText())
			{
				if (bringToFront)
				{
					if (codeForm.Visible)
					{
						generateCodeTextForced();
						codeForm.BringToFront();
					}
					else
					{
						generateCodeTextForced();
						codeForm.Show();
					}
				}
			}
		}

		/// <summary>
		/// Code-window counterpart of generatePreview. It refreshes the text only when
		/// alltimeRefresh is on and never shows the window.
		/// </summary>
		private void generateCodeText()
		{
			if (mySettings.alltimeRefresh)
			{
				updateCodeWindow(false);
			}
		}

		/// <summary>
		/// Refreshes the code text whatever the setting, without showing or raising the window.
		/// </summary>
		private void generateCodeTextForced()
		{
			updateCodeWindow(false);
		}
		#endregion generate preview & codeWindow & undo/redo

		#region startMenue

		//start of mainMenue file
		private void mainMenueTabClose_Click(object sender, EventArgs e)
		{
			//closeTab
			if (tabControl1.TabCount > 0)
			{
				// Same guard and call as the toolbar close button.
				closeTab(tabControl1.SelectedTab);
			}
		}

		private void alleTabsSchließenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The cancel result is not needed here. Tabs whose prompt was cancelled stay open and
			// the rest close. Like quitting, this first writes the open file names into the
			// session slots unless the session was already saved.
			closeAllTabsUserPressedCancel();
		}

		private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Every changed tab is asked about before the program closes.
			if (this.closeAllTabsUserPressedCancel())
			{
				// If a save prompt was cancelled, the session is not marked as saved, so the next
				// close attempt writes the list of open files again.
				sessionSaved = false;
			}
			else
			{
				// Setting this flag stops saveOpenFileNamesToSettings from overwriting the stored
				// session while the closing form runs the close logic again.
				sessionSaved = true;
				saveWindowPositions();
				// The start form held by Program is closed, rather than this form itself.
				Program.myfrmStart.Close();
			}
		}

		//start of mainMenue edit
		private void bearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The undo and redo state is refreshed each time the Edit menu is clicked, before its
			// items are shown.
			proofRedoAndUndo();
		}

		private void rückgängigToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (tabControl1.TabCount > 0)
			{
				// The lookup happens only with a tab open, because SelectedTab is null otherwise.
				ViewWindow view = tabList.GetViewWindow(tabControl1.SelectedTab);
				if (view.RootBlock.ActionManager.CanUndo)
				{
					// Undo works on the selected tab's own history. The CanUndo check turns a
					// click with nothing to undo into a no-op.
					view.RootBlock.ActionManager.Undo();
					// Focus goes back to the editor, so typing continues there after a menu or
					// toolbar click.
					view.Focus();
				}
			}
		}

		private void vorwärtsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (tabControl1.TabCount > 0)
			{
				ViewWindow view = tabList.GetViewWindow(tabControl1.SelectedTab);
				// Mirrors the undo handler, using CanRedo and Redo.
				if (view.RootBlock.ActionManager.CanRedo)
				{
					view.RootBlock.ActionManager.Redo();
					view.Focus();
				}
			}
		}

		/// <summary>
		/// The menu item for this handler is disabled and hidden in the designer settings.
		/// </summary>
		private void farbcodeEinfügenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DialogResult dr = colorDialog.ShowDialog();
			if (dr.Equals(DialogResult.OK))
			{
				// This writes into the text box that has focus in the first root block created in
				// the constructor, not in the selected tab.
				EvmeVio.Canvas.Controls.TextBox tb = rootBlock.MyRootControl.FocusControl as EvmeVio.Canvas.Controls.TextBox;
				// When the focused control is not a Canvas TextBox, the cast gives null and
				// nothing is inserted.
				if (tb != null)
				{
					// Example: pure red is inserted as "[ R:255 G:0 B:0 ]".
					tb.InsertText("[ R:" + colorDialog.Color.R.ToString() + " G:" + colorDialog.Color.G.ToString() + " B:" + colorDialog.Color.B.ToString() + " ]");
				}
			}
		}


		//start of mainMenue options
		private void einstellungenToolTip_Click(object sender, EventArgs e)
		{
			// ShowDialog blocks until the options form closes, so the settings are read again only
			// after that.
			optionForm.ShowDialog();
			// The settings are read again, so values changed in the options dialog take effect
			// here.
			mySettings = new Properties.Settings();
		}

		private void deutschToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// The culture is switched right away and saved. The message that follows is shown in
			// the new language.
			Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de");
			// The token is stored in the same setting the constructor reads at the next start.
			mySettings.LanguageToken = "de";
			mySettings.Save();
			// localization renames the menus and dialogs at once. Tab titles keep their text,
			// because the first tab is renamed only during startup.
			localization();
			MessageBox.Show(Editor.HTML2Editor.Properties.Resources.mboxChangeLanguageText, Editor.HTML2Editor.Properties.Resources.mboxChangeLanguageCaption);
		}

		private void englischToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// "en-US" is stored for English, and the constructor reads it back at the next start.
			Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
			mySettings.LanguageToken = "en-US";
			mySettings.Save();
			localization();
			MessageBox.Show(Editor.HTML2Editor.Properties.Resources.mboxChangeLanguageText, Editor.HTML2Editor.Properties.Resources.mboxChangeLanguageCaption);
		}

		private void mainMenueOptionsDefaultSettings_Click(object sender, EventArgs e)
		{
			DialogResult result;
			// Nothing is reset unless the user answers Yes.
			result = MessageBox.Show(Editor.HTML2Editor.Properties.Resources.MsgBoxDefaultSettingsQuestionText, 
									Editor.HTML2Editor.Properties.Resources.MsgBoxDefaultSettingsQuestionCaption,
									MessageBoxButtons.YesNo,
									MessageBoxIcon.Question);

			switch (result)
			{
				case DialogResult.Yes:
					// This resets the stored settings, but the current layout and working folder
					// stay as they are until they are read again.
					mySettings.Reset();
					MessageBox.Show(Editor.HTML2Editor.Properties.Resources.MsgBoxDefaultSettingsSetText,
									Editor.HTML2Editor.Properties.Resources.MsgBoxDefaultSettingsSetCaption);
					break;
				case DialogResult.No:
					break;
				default:
					break;
			}
		}
		//start of mainMenue view
		private void mainMenueAnsichtVorschau_Click(object sender, EventArgs e)
		{
			// Nothing happens with no tab open, since the preview is built from the selected tab.
			if (tabList.Count > 0)
			{
				if (previewForm.Visible)
				{
					previewForm.BringToFront();
					generatePreviewForced();
				}
				else
				{
					// Show comes before generatePreviewForced, because that method skips windows
					// that are not visible.
					previewForm.Show();
					generatePreviewForced();
				}
			}
		}

		private void mainMenueAnsichtQuelltext_Click(object sender, EventArgs e)
		{
			// Passing true raises or shows the code window and fills it. With no tab open, nothing
			// happens.
			updateCodeWindow(true);
		}

		private void toolsEinausblendenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Shares the toggle with the narrow button beside the tree, including its focus
			// handling.
			buttonShowHideTools_Click(sender, e);
		}

		//start of mainMenue help
		private void überToolStripMenuItem_Click(object sender, EventArgs e)
		{
			aboutForm.ShowDialog();
		}

		private void hilfeToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// The path is relative to the process working directory, not to the program folder.
			FileInfo helpFile = new FileInfo("./hilfe/hilfe.html");
			if (helpFile.Exists)
			{
				// The full path is passed on, so the working directory no longer matters once the
				// file has been found.
				helpMethods.openWithDesktop(helpFile.FullName);
			}
			else
			{
				// The message includes the full path that was looked for.
				MessageBox.Show(Editor.HTML2Editor.Properties.Resources.mboxHelpFileNotFoundText + 
								"\n\n[ " + helpFile.FullName + " ]",
								Editor.HTML2Editor.Properties.Resources.mboxHelpFileNotFoundCaption);
			}
			
		}

		#endregion startMenue

		#region buttonclicks

		/// <summary>
		/// Each toolbar button calls the matching menu handler, so both go through one code path.
		/// </summary>
		private void buttonFileNew_Click(object sender, EventArgs e)
		{
			neuerTabToolStripMenuItem_Click(sender, e);
		}

		private void buttonFileLoad_Click(object sender, EventArgs e)
		{
			öffnenToolStripMenuItem_Click(sender, e);
		}

		private void buttonFileSave_Click(object sender, EventArgs e)
		{
			saveToolStripMenuItem_Click(sender, e);
		}

		private void buttonUndo_Click(object sender, EventArgs e)
		{
			rückgängigToolStripMenuItem_Click(sender, e);
		}

		private void buttonRedo_Click(object sender, EventArgs e)
		{
			vorwärtsToolStripMenuItem_Click(sender, e);
		}

		private void buttonPreview_Click(object sender, EventArgs e)
		{
			mainMenueAnsichtVorschau_Click(sender, e);
		}

		private void buttonDirReload_Click(object sender, EventArgs e)
		{
			// The tree is rebuilt from the path stored on its top node, which createTree set. This
			// fails if no tree has been built yet.
			DirectoryInfo startPoint = new DirectoryInfo(treeView.TopNode.Tag.ToString());
			createTree(startPoint);	
		}

		private void buttonSolutionPathChange_Click(object sender, EventArgs e)
		{
			// Focus moves to the tree afterwards, also when the folder dialog was cancelled.
			changeSolutionPath();
			treeView.Focus();
		}

		private void buttonCollapse_Click(object sender, EventArgs e)
		{
			treeView.CollapseAll();
			// After collapsing everything, the root is opened again so that first-level entries
			// stay visible.
			treeView.TopNode.Expand();
			treeView.SelectedNode = treeView.TopNode;
		}

		private void buttonExpand_Click(object sender, EventArgs e)
		{
			// ExpandAll opens every folder of the tree that is already built. The disk is not read
			// again.
			treeView.ExpandAll();
			treeView.SelectedNode = treeView.TopNode;
		}

		private void buttonCloseCurrentTab_Click(object sender, EventArgs e)
		{
			//closeTab
			if (tabControl1.TabCount > 0)
			{
				closeTab(tabControl1.SelectedTab);
			}
		}

		private void buttonPreferences_Click(object sender, EventArgs e)
		{
			// Same as the Settings menu item, including the reload of the settings.
			einstellungenToolTip_Click(sender, e);
		}
		#endregion buttonclicks

		#region hover texts
		/// <summary>
		/// The status bar label works as a hint area. Enter handlers write a resource text into it
		/// and Leave handlers write an empty string.
		/// </summary>
		private void setHoverText(string text)
		{
			toolStripStatusLabel.Text = text;
		}

		private void comboBoxDateiFilter_MouseEnter(object sender, EventArgs e)
		{
			setHoverText(Editor.HTML2Editor.Properties.Resources.hoverDateiFilter);
		}
		private void comboBoxDateiFilter_MouseLeave(object sender, EventArgs e)
		{
			setHoverText("");
		}
		private void buttonDirUp_MouseEnter(object sender, EventArgs e)
		{
			setHoverText(Editor.HTML2Editor.Properties.Resources.hoverVerzeichnisHoeher);
		}
		private void buttonDirUp_MouseLeave(object sender, EventArgs e)
		{
			setHoverText("");
		}
		private void buttonDirReload_MouseEnter(object sender, EventArgs e)
		{
			setHoverText(Editor.HTML2Editor.Properties.Resources.hoverVerzeichnisNeuLaden);
		}
		private void buttonDirReload_MouseLeave(object sender, EventArgs e)
		{
			setHoverText("");
		}

		private void buttonDirReloadDrives_MouseEnter(object sender, EventArgs e)
		{
			setHoverText(Editor.HTML2Editor.Properties.Resources.hoverLaufwerkslisteNeuLaden);
		}
		private void buttonDirReloadDrives_MouseLeave(object sender, EventArgs e)
		{
			setHoverText("");
		}
		
		private void panel1_MouseEnter(object sender, EventArgs e)
		{
			setHoverText(Editor.HTML2Editor.Properties.Resources.hoverInfoPanel);
		}

		private void panel1_MouseLeave(object sender, EventArgs e)
		{
			setHoverText("");
		}

		private void buttonSolutionPathChange_MouseEnter(object sender, EventArgs e)
		{
			setHoverText(Editor.HTML2Editor.Properties.Resources.hoverArbeitsverzeichnisWechseln);
		}

		private void buttonSolutionPathChange_MouseLeave(object sender, EventArgs e)
		{
			setHoverText("");
		}

		private void buttonCollapse_MouseEnter(object sender, EventArgs e)
		{
			setHoverText(Editor.HTML2Editor.Properties.Resources.hoverTreeviewButtonCollapse);
		}

		private void buttonCollapse_MouseLeave(object sender, EventArgs e)
		{
			setHoverText("");
		}

		private void buttonExpand_MouseEnter(object sender, EventArgs e)
		{
			setHoverText(Editor.HTML2Editor.Properties.Resources.hoverTreeviewButtonExpand);
		}

		private void buttonExpand_MouseLeave(object sender, EventArgs e)
		{
			setHoverText("");
		}

		private void buttonFileNew_MouseEnter(object sender, EventArgs e)
		{
			setHoverText(Editor.HTML2Editor.Properties.Resources.hoverButtonFileNew);
		}

		private void buttonFileNew_MouseLeave(object sender, EventArgs e)
		{
			setHoverText("");
		}

		private void buttonFileLoad_MouseEnter(object sender, EventArgs e)
		{
			setHoverText(Editor.HTML2Editor.Properties.Resources.hoverButtonFileLoad);
		}

		private void buttonFileLoad_MouseLeave(object sender, EventArgs e)
		{
			setHoverText("");
		}

		private void buttonFileSave_MouseEnter(object sender, EventArgs e)
		{
			setHoverText(Editor.HTML2Editor.Properties.Resources.hoverButtonFileSave);
		}

		private void buttonFileSave_MouseLeave(object sender, EventArgs e)
		{
			setHoverText("");
		}

		private void buttonUndo_MouseEnter(object sender, EventArgs e)
		{
			setHoverText(Editor.HTML2Editor.Properties.Resources.hoverButtonUndo);
		}

		private void buttonUndo_MouseLeave(object sender, EventArgs e)
		{
			setHoverText("");
		}

		private void buttonRedo_MouseEnter(object sender, EventArgs e)
		{
			setHoverText(Editor.HTML2Editor.Properties.Resources.hoverButtonRedo);
		}

		private void buttonRedo_MouseLeave(object sender, EventArgs e)
		{
			setHoverText("");
		}

		private void buttonPreview_MouseEnter(object sender, EventArgs e)
		{
			setHoverText(Editor.HTML2Editor.Properties.Resources.hoverButtonPreview);
		}

		private void buttonPreview_MouseLeave(object sender, EventArgs e)
		{
			setHoverText("");
		}

		private void buttonCloseCurrentTab_MouseEnter(object sender, EventArgs e)
		{
			setHoverText(Editor.HTML2Editor.Properties.Resources.hoverButtonCloseCurrentTab);
		}

		private void buttonCloseCurrentTab_MouseLeave(object sender, EventArgs e)
		{
			setHoverText("");
		}

		private void buttonPreferences_MouseEnter(object sender, EventArgs e)
		{
			setHoverText(Editor.HTML2Editor.Properties.Resources.hoverButtonPreferences);
		}

		private void buttonPreferences_MouseLeave(object sender, EventArgs e)
		{
			setHoverText("");
		}

		private void buttonShowHideTools_MouseEnter(object sender, EventArgs e)
		{
			setHoverText(Editor.HTML2Editor.Properties.Resources.hoverButtonHideGuiElements);
		}

		private void buttonShowHideTools_MouseLeave(object sender, EventArgs e)
		{
			setHoverText("");
		}

		private void labelSyntaxText_MouseEnter(object sender, EventArgs e)
		{
			// This hint is the syntax label's current text, not a resource string.
			setHoverText(labelSyntaxText.Text);
		}

		private void labelSyntaxText_MouseLeave(object sender, EventArgs e)
		{
			setHoverText("");
		}

		#endregion hover texts

		/// <summary>
		/// Until startup has finished, filter changes do not rebuild the tree, because Mainform_Load
		/// builds it once.
		/// </summary>
		private void comboBoxDateiFilter_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (formLoadFinished)
			{
				// Rebuilds from the stored working folder, not from the tree's root node.
				DirectoryInfo startPoint = new DirectoryInfo(mySettings.solutionPath);
				createTree(startPoint);
			}
		}

		/// <summary>
		/// The path stored on the block is the folder of the file, ending with a backslash.
		/// Example: "C:\Web\a.html" gives "C:\Web\".
		/// </summary>
		private void addFilePathToRootBlock(string filepath, HTML2RootBlock rootBlock)
		{
			// DirectoryInfo is used on a file path only to reach Parent, the folder that contains
			// the file.
			DirectoryInfo dInfo = new DirectoryInfo(filepath);
			rootBlock.FilePath = dInfo.Parent.FullName + @"\";
		}

        #region file
		//file menue
		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//speichern
			if (tabControl1.TabCount > 0)
			{
				// A tab that was never saved has no file name, so Save behaves like Save As.
				if (tabList.getFilename(tabControl1.SelectedTab) != null)
				{
					saveHTMLfile();
				}
				else
				{
					speichernunterToolStripMenuItem_Click(sender, e);
				}
			}
		}

		private void saveHTMLfile()
		{
			// Works only on the selected tab. closeTab selects a page before calling this.
			ViewWindow tab = tabList.GetViewWindow(tabControl1.SelectedTab);
			// FileMode.Create overwrites an existing file completely.
			using (FileStream fs = new FileStream(tabList.getFilename(tabControl1.SelectedTab), FileMode.Create))
			{
				// The writer uses UTF-8, the StreamWriter default.
				using (StreamWriter sw = new StreamWriter(fs))
				{
					// SaveOnly is raised on the root while the visitor runs and lowered
					// afterwards. The folder path is set just before, so it matches the file being
					// written.
					VisitorSaveXML visSaveX = new VisitorSaveXML(sw);
					((HTML2RootBlock)tab.RootBlock).SaveOnly = true;
					addFilePathToRootBlock(tabList.getFilename(tabControl1.SelectedTab), (HTML2RootBlock)tab.RootBlock);
					((HTML2RootBlock)tab.RootBlock).AcceptVisitor(visSaveX);
					// The modified mark is cleared after a successful write.
					tabList.tabChanged(tabControl1.SelectedTab, false);
					((HTML2RootBlock)tab.RootBlock).SaveOnly = false;
					// The preview refresh runs after the modified mark is cleared, while the file
					// is still open.
					generatePreview();
				}
			}
		}

		private void speichernunterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//speichern unter
			if (tabControl1.TabCount > 0)
			{
				// The suggested file name goes in the working folder. A backslash is added only
				// when the path does not already end with one.
				if (mySettings.solutionPath.EndsWith("\\"))
				{
					// Example: a working folder of C:\Web gives C:\Web\ followed by the
					// textDateiNeuUngespeichert text.
					saveFileDialog.FileName = mySettings.solutionPath +
												Editor.HTML2Editor.Properties.Resources.textDateiNeuUngespeichert;
				}
				else
				{
					saveFileDialog.FileName = mySettings.solutionPath + @"\" +
												Editor.HTML2Editor.Properties.Resources.textDateiNeuUngespeichert;
				}
				// Cancelling the dialog leaves the tab, its title and its file name unchanged.
				DialogResult dr = saveFileDialog.ShowDialog();
				if (dr.Equals(DialogResult.OK))
				{
					FileInfo openFileNameInfo = new FileInfo(saveFileDialog.FileName);
					// The tab title becomes the bare file name, while tabList keeps the full path.
					tabControl1.SelectedTab.Text = openFileNameInfo.Name;
					// The full path is stored, and Save uses it from then on without asking.
					tabList.setFilename(tabControl1.SelectedTab, saveFileDialog.FileName);
					saveHTMLfile();

					// The tree is rebuilt so that a file just written into the working folder
					// shows up.
					DirectoryInfo startPoint = new DirectoryInfo(treeView.TopNode.Tag.ToString());
					createTree(startPoint);
				}
			}
		}
		#endregion file

        /// <summary>
        /// Paths are compared exactly as strings, so the same file reached by a differently written
        /// path is not found. Returns null when no tab matches.
        /// </summary>
        private TabPage fileAlreadyOpen(string filename)
        {
            // getFilename gives null for a tab never saved, and Equals with null is false, so such
            // tabs never match.
            TabPage toreturn = null;
            foreach (TabPage tab in tabList)
            {
                if (filename.Equals((tabList).getFilename(tab)))
                {
                    toreturn = tab;
                    break;
                }
            }

            return toreturn;
        }

		/// <summary>
		/// Public entry point for loading a document from an open stream. The stream's Name
		/// supplies both the tab title and the stored file name. The caller owns the stream and
		/// closes it.
		/// </summary>
		public void ReadProjectFile(FileStream file)
		{
            // A file that is already open is brought to the front and not loaded a second time.
            TabPage tp = this.fileAlreadyOpen(file.Name);
            // If the tab is not already selected, selecting it raises the tab control's selection
            // events, which refresh the preview and panels for it.
            if (tp != null)
            {
                tabControl1.SelectedTab = tp;
                return;
            }

			// The limit of ten tabs matches the ten session slots, file01 to file10.
			if (tabList.Count < 10)
			{
				// Everything from creating the tab to the preview is inside the try, so any
				// failure while parsing, loading or wiring ends up at the message below.
				try
				{
					// The tab is created and selected before parsing, so the loader and all later
					// lookups work on the new tab.
					addNewTab(new FileInfo(file.Name).Name, file.Name);

					// The stream is parsed as XML, so the document must be well-formed. Markup
					// that is not well-formed fails here and reaches the catch.
					XmlDocument xd = new XmlDocument();
					// With no resolver, the parser does not fetch external DTDs or entities named
					// in the document.
					xd.XmlResolver = null;
					xd.Load(file);
					((HTML2RootBlock)tabList.GetViewWindow(tabControl1.SelectedTab).RootBlock).AcceptVisitor(new LoadHTML2(xd, tabList.GetViewWindow(tabControl1.SelectedTab)));

					// Tabs created here need the same event wiring as the first tab. Without it,
					// undo, preview and gestures would not react.
					this.registerRootblockEvents((HTML2RootBlock)tabList.GetViewWindow(tabControl1.SelectedTab).RootBlock);
					this.RegisterViewWindow(tabList.GetViewWindow(tabControl1.SelectedTab));
					// The root gets the file's folder, ending in a backslash, right after loading.
					addFilePathToRootBlock(file.Name, (HTML2RootBlock)tabList.GetViewWindow(tabControl1.SelectedTab).RootBlock);

					// The preview and code window are refreshed at once if visible, whatever the
					// automatic refresh setting.
					generatePreviewForced();
				}
				catch (Exception)
				{
					// A parse or load error shows this message. The tab created above stays open,
					// but forgets the file, so saving it asks for a name and never overwrites the file.
					tabList.setFilename(tabControl1.SelectedTab, null);
					MessageBox.Show(
                        Editor.HTML2Editor.Properties.Resources.mboxinvalidxhtmldoctext, 
                        Editor.HTML2Editor.Properties.Resources.mboxinvalidxhtmldoccaption,
						MessageBoxButtons.OK, 
						MessageBoxIcon.Exclamation);
				}
			}
			else
			{
				MessageBox.Show(Editor.HTML2Editor.Properties.Resources.mboxMaxTabs1 + "\n" +
								Editor.HTML2Editor.Properties.Resources.mboxMaxTabs2,
								Editor.HTML2Editor.Properties.Resources.mboxMaxTabsTitel, 
								MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void openHtmlFile()
		{
			// FileMode.Open throws if the file is missing. The file is only read, so a read-only
			// file or one open in another program loads too. The stream is closed once
			// ReadProjectFile returns.
			using (FileStream file = new FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				// ReadProjectFile may decide not to load, for a duplicate or at the tab limit. The
				// stream is closed either way.
				ReadProjectFile(file);
			}
		}

		private void öffnenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//open
			DialogResult dr = openFileDialog.ShowDialog();
			if (dr.Equals(DialogResult.OK))
			{
				// openHtmlFile reads the file name the dialog just returned.
				openHtmlFile();
			}
		}

		/// <summary>
		/// Used by session restore and by the folder tree. The path must exist, because
		/// FileMode.Open throws otherwise, and restoreFile checks that beforehand.
		/// </summary>
		private void loadHtmlFromPath(string path)
		{
			using (FileStream file = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				// Both dialogs start at the file just loaded the next time they open.
				openFileDialog.FileName = path;
				saveFileDialog.FileName = path;
				ReadProjectFile(file);
			}
		}

		/// <summary>
		/// Fills parent with the whole subtree of dir at once, depth first, so building the tree
		/// reads every folder below the working folder before anything is shown.
		/// </summary>
		private void treeNodeAddDir(DirectoryInfo dir, TreeNode parent, string[] fileFilters)
		{
            // This system folder is skipped, with or without a trailing backslash, so its contents
            // are never listed.
            if (dir.FullName.EndsWith("System Volume Information") ||
                dir.FullName.EndsWith("System Volume Information\\"))
            {
                return;
            }
			// Folders are listed first, with icon 0, and each is walked recursively. Files follow,
			// grouped by filter pattern.
			foreach (DirectoryInfo d in dir.GetDirectories())
			{
				// The node text is the bare name, while Tag keeps the full path that opening and
				// reloading use.
				TreeNode newDirNode = new TreeNode(d.Name);
				newDirNode.Tag = d.FullName;
				parent.Nodes.Add(newDirNode);
				// Folders use image 0 whether they are selected or not.
				newDirNode.ImageIndex = 0;
				newDirNode.SelectedImageIndex = 0;

				// Only access errors in subfolders are caught. Any other error, and any error
				// while listing dir itself, goes to the caller.
				try
				{
					// The recursion sits inside the try, so an unreadable subfolder keeps its node
					// without children and its later siblings are still listed.
					treeNodeAddDir(d, newDirNode, fileFilters);
				}
				catch (UnauthorizedAccessException)
				{
					// A folder the user may not read is listed without its contents.
				}
			}

			// Each pattern is searched on its own. A file that matches two patterns would show up
			// twice.
			foreach (string filter in fileFilters)
			{
				// Example: with the filter "*.jpg *.gif" every .jpg file of a folder is listed
				// before any .gif file.
				foreach (FileInfo fileInfo in dir.GetFiles(filter))
				{
					TreeNode newFileNode = new TreeNode(fileInfo.Name);
					newFileNode.Tag = fileInfo.FullName;
					parent.Nodes.Add(newFileNode);
					// The file's image is picked from its name after the node is added.
					addFileIcon(fileInfo, newFileNode);
				}
			}
		}

		/// <summary>
		/// The icon indices match the order built in InitTreeViewImageList. The first test that
		/// matches wins, and unknown types get 17.
		/// </summary>
		private void addFileIcon(FileInfo fileInfo, TreeNode newFileNode)
		{
		
			// Example: a file that testForHTML accepts gets 5, and none of the later tests run for
			// it.
			if (helpMethods.testForHTML(fileInfo.Name))
			{
				newFileNode.ImageIndex = 5;
				newFileNode.SelectedImageIndex = 5;
				return;
			}
			if (helpMethods.testForTXT(fileInfo.Name))
			{
				newFileNode.ImageIndex = 2;
				newFileNode.SelectedImageIndex = 2;
				return;
			}
			if (helpMethods.testForCSS(fileInfo.Name))
			{
				newFileNode.ImageIndex = 3;
				newFileNode.SelectedImageIndex = 3;
				return;
			}
			if (helpMethods.testForBMP(fileInfo.Name))
			{
				newFileNode.ImageIndex = 8;
				newFileNode.SelectedImageIndex = 8;
				return;
			}
			if (helpMethods.testForGIF(fileInfo.Name))
			{
				newFileNode.ImageIndex = 9;
				newFileNode.SelectedImageIndex = 9;
				return;
			}
			if (helpMethods.testForJPG(fileInfo.Name))
			{
				newFileNode.ImageIndex = 10;
				newFileNode.SelectedImageIndex = 10;
				return;
			}
			if (helpMethods.testForPCX(fileInfo.Name))
			{
				newFileNode.ImageIndex = 11;
				newFileNode.SelectedImageIndex = 11;
				return;
			}
			if (helpMethods.testForPNG(fileInfo.Name))
			{
				newFileNode.ImageIndex = 12;
				newFileNode.SelectedImageIndex = 12;
				return;
			}
			if (helpMethods.testForTGA(fileInfo.Name))
			{
				newFileNode.ImageIndex = 13;
				newFileNode.SelectedImageIndex = 13;
				return;
			}
			if (helpMethods.testForTIFF(fileInfo.Name))
			{
				newFileNode.ImageIndex = 14;
				newFileNode.SelectedImageIndex = 14;
				return;
			}
			if (helpMethods.testForRARZIP(fileInfo.Name))
			{
				newFileNode.ImageIndex = 15;
				newFileNode.SelectedImageIndex = 15;
				return;
			}
            if (helpMethods.testForJS(fileInfo.Name))
            {
                newFileNode.ImageIndex = 18;
                newFileNode.SelectedImageIndex = 18;
                return;
            }
			// Reached when no test matched: the generic image, index 17.
			newFileNode.ImageIndex = 17;
			newFileNode.SelectedImageIndex = 17;

		}

		/// <summary>
		/// Rebuilds the whole tree from dir with the filter chosen in the combo box, and points the
		/// folder dialog and both file dialogs at that folder.
		/// </summary>
		private void createTree(DirectoryInfo dir)
		{
			if (dontUpdateTree)
			{
				return;
			}

			// A folder that does not exist leaves the current tree and the dialogs unchanged.
			if (dir.Exists)
			{
				// The tree is disabled while it is filled, and enabled again before the root is
				// added.
				treeView.Nodes.Clear();
				treeView.Enabled = false;

				if (treeView.Nodes.Count > 0)
				{
					treeView.Nodes.Clear();
				}

				string fullName = dir.FullName;
				if (fullName.EndsWith(@"\"))
				{
					fullName = fullName.Substring(0, fullName.Length - 1);
				}
				// Only the last folder name is shown. Example: "C:\Web\site\" loses its trailing
				// backslash and becomes "site".
				fullName = fullName.Substring(fullName.LastIndexOf(@"\") + 1, fullName.Length - fullName.LastIndexOf(@"\") - 1);

				TreeNode parent = new TreeNode();
				parent.Text = fullName;
				// The full path is kept as it is, including any trailing backslash, for the node's
				// Tag. Later code builds file names from this Tag.
				parent.Tag = dir.FullName;

				// The folder dialog opens at the tree's root the next time it is shown.
				folderBrowserDialog1.SelectedPath = dir.FullName;

				// The filter indexes follow the combo box order. An unknown index keeps the
				// previous list.
				switch (comboBoxDateiFilter.SelectedIndex)
				{
					case 0:
						fileFilterList = fileFilterString0.Split(' ');
						break;
					case 1:
						fileFilterList = fileFilterString1.Split(' ');
						break;
					case 2:
						fileFilterList = fileFilterString2.Split(' ');
						break;
					case 3:
						fileFilterList = fileFilterString3.Split(' ');
						break;
					case 4:
						fileFilterList = fileFilterString4.Split(' ');
						break;
					default:
						break;
				}

				// The list chosen above stays in fileFilterList, where treeViewChoice checks names
				// against it.
				treeNodeAddDir(dir, parent, fileFilterList);
				treeView.Enabled = true;
				// The single root is added last, so TopNode below is that root.
				treeView.Nodes.Add(parent);
				treeView.TopNode.Expand();
				treeView.SelectedNode = treeView.TopNode;

				// Both dialogs are given a default name inside the root folder, with exactly one
				// backslash between the folder and the name.
				if (treeView.TopNode.Tag.ToString().EndsWith(@"\"))
				{
					saveFileDialog.FileName = treeView.TopNode.Tag.ToString() +
												Editor.HTML2Editor.Properties.Resources.textDateiNeuUngespeichert;
					openFileDialog.FileName = treeView.TopNode.Tag.ToString() +
												Editor.HTML2Editor.Properties.Resources.textDateiNeuUngespeichert;
				}
				else
				{
					saveFileDialog.FileName = treeView.TopNode.Tag.ToString() + @"\" +
												Editor.HTML2Editor.Properties.Resources.textDateiNeuUngespeichert;
					openFileDialog.FileName = treeView.TopNode.Tag.ToString() + @"\" +
												Editor.HTML2Editor.Properties.Resources.textDateiNeuUngespeichert;
				}
			}
		}

		/// <summary>
		/// Handles both a double click and the Return key on the tree.
		/// </summary>
		private void treeViewChoice()
		{
			// The root node is a folder and never opens anything.
			if (treeView.SelectedNode != null && treeView.SelectedNode != treeView.Nodes[0])
			{
				if (helpMethods.correctFileFormat(treeView.SelectedNode.Text, fileFilterList))
				{
					// The full path stored in Tag, not the node text, is handed on.
					string handover = treeView.SelectedNode.Tag.ToString();
					// Result 2 loads the file into a tab, 0 hands it to the shell's default
					// program, and 1 does nothing.
					switch (helpMethods.isHtmlFile(handover))
					{
						case 1:

							break;
						case 0:
							helpMethods.openWithDesktop(handover);
							break;
						case 2:
							// Opens the file in a tab through loadHtmlFromPath, or selects its tab
							// if the file is already open.
							loadHtmlFromPath(handover);
							break;
						default:
							break;
					}
				}
				else
				{
					// That folder's node exists, but treeNodeAddDir gave it no children, so trying
					// to open it shows an access message instead.
					if (treeView.SelectedNode.Text.EndsWith("System Volume Information"))
					{
						MessageBox.Show(Editor.HTML2Editor.Properties.Resources.mboxZugangVerweigert, Editor.HTML2Editor.Properties.Resources.LibraProgrammTitel);
					}
				}
			}
		}

		private void treeView_DoubleClick(object sender, EventArgs e)
		{
			treeViewChoice();
		}

		private void treeView_KeyDown(object sender, KeyEventArgs e)
		{
			// Only the Return key opens the selected node.
			if (e.KeyCode.Equals(Keys.Return))
			{
				treeViewChoice();
			}
		}

		/// <summary>
		/// This is wired to the undo buffer, so any recorded change marks the selected tab as
		/// modified.
		/// </summary>
		private void tablistSetUndoAvailable()
		{
			tabList.tabChanged(tabControl1.SelectedTab, true);
		}

		/// <summary>
		/// Creates a tab with its own view window and empty root but attaches no events. Callers
		/// must call registerRootblockEvents and RegisterViewWindow afterwards, as createNewTab and
		/// ReadProjectFile do.
		/// </summary>
		private void addNewTab(string tabTitle, string filename)
		{
			ViewWindow vw = new ViewWindow();
			TabPage tp = new TabPage(tabTitle);
			HTML2RootBlock root = new HTML2RootBlock();

			vw.RootBlock = root;
			vw.Dock = DockStyle.Fill;
			tp.Controls.Add(vw);
			// Image 5 is the HTML icon in imageList1.
			tp.ImageIndex = 5;
			// The tab is registered before it is added, because adding it to an empty tab row
			// already selects it, and the selection handlers look it up in tabList.
			tabList.Add(tp, vw);
			tabControl1.TabPages.Add(tp);
			// A null filename leaves the tab without a file, so Save behaves like Save As for it.
			if (filename != null)
			{
				tabList.setFilename(tp, filename);
			}
			// The new tab is selected right away. Callers rely on SelectedTab being this tab.
			tabControl1.SelectTab(tp);
		}

		/// <summary>
		/// Returns true only when the user cancels. In that case the tab stays open.
		/// </summary>
		private bool closeTab(TabPage page)
		{
			// Only changed tabs prompt. Unchanged tabs close right away.
			if (tabList.isTabChanged(page))
			{
				// The page is selected first, because saveHTMLfile and Save As always work on the
				// selected tab.
				tabControl1.SelectedTab = page;

				// The prompt title ends with the tab's text, which is the file name for loaded or
				// saved tabs.
				string titel = Editor.HTML2Editor.Properties.Resources.mboxFrageDokumentSpeichernTitel + page.Text;

				DialogResult result = MessageBox.Show(Editor.HTML2Editor.Properties.Resources.mboxFrageDokumentSpeichern,
												titel,
												MessageBoxButtons.YesNoCancel,
												MessageBoxIcon.Question);

				switch (result)
				{
					case DialogResult.Yes:
						// A tab with no file name goes through Save As, which asks for a name.
						if (tabList.getFilename(page) != null)
						{
							saveHTMLfile();
						}
						else
						{
							speichernunterToolStripMenuItem_Click(null, null);
						}
						break;
					case DialogResult.No:
						break;
					case DialogResult.Cancel:
						// Cancel returns before anything is removed.
						return true;
					default:
						break;
				}
			}
			// Undo and redo are refreshed before the tab is removed, so the lookup still finds a
			// tab.
			proofRedoAndUndo();
			// The tab leaves tabList before the page leaves the tab control. Selection handlers
			// that run while the page is removed then see the reduced count, and with the last tab
			// gone tabControl1_Selected finds zero and skips its lookups.
			tabList.Remove(page);
			// The focus leaves the page first: Mono's tab control fails to remove the page that
			// holds it.
			tabControl1.Focus();
			tabControl1.TabPages.Remove(page);

			// Both syntax labels are emptied, since they may describe a block of the closed tab.
			deleteLabelSyntaxText();
			return false;
		}

		/// <summary>
		/// Returns true if any tab's prompt was cancelled. The other tabs are still closed.
		/// </summary>
		private bool closeAllTabsUserPressedCancel()
		{
			bool toreturn = false;
			// The list is copied because closeTab removes each page from tabList while this loop
			// runs.
			TabPage[] temptp = new TabPage[tabList.Count];
			tabList.CopyTo(temptp);

			// The file names are stored before closing. After the tabs are closed, the list would
			// be empty.
			this.saveOpenFileNamesToSettings();

			// Pages are closed in tabList order, and each changed one is selected while its prompt
			// is open.
			foreach (TabPage tp in temptp)
			{
				bool userpressedcancel = this.closeTab(tp);
				if (userpressedcancel)
				{
					toreturn = true;
				}
			}
			return toreturn;
		}

		/// <summary>
		/// Writes the file paths of up to ten tabs into the slots file01 to file10 and saves them.
		/// It is called at the start of every close-all, before any tab is closed.
		/// </summary>
		private void saveOpenFileNamesToSettings()
		{
			// Once a quit has been confirmed, the stored session is kept as it is.
			if (sessionSaved)
			{
				return;
			}
			// i counts the visited tabs. After the loop it equals the number of tabs, which drives
			// the clearing below.
			int i=0;
			foreach (TabPage tab in tabList)
			{
				// Tab n goes into slot n + 1. Example: the tabs a.html, an unsaved tab, then
				// b.html give file01 the full path of a.html, file02 "none" and file03 the full
				// path of b.html.
				switch (i)
				{
					case 0:
						// Unsaved tabs, with no or empty file name, are stored as "none", and
						// restoreSession skips them.
						if ((tabList.getFilename(tab) == null)||
							tabList.getFilename(tab).Equals(""))
						{
							mySettings.file01 = "none";
						}
						else
						{
							mySettings.file01 = tabList.getFilename(tab);
						} 
						break;
					case 1:
						if ((tabList.getFilename(tab) == null) ||
							tabList.getFilename(tab).Equals(""))
						{
							mySettings.file02 = "none";
						}
						else
						{
							mySettings.file02 = tabList.getFilename(tab);
						} 
						break;
					case 2:
						if (tabList.getFilename(tab) == null ||
							tabList.getFilename(tab).Equals(""))
						{
							mySettings.file03 = "none"; 
						}
						else
						{
							mySettings.file03 = tabList.getFilename(tab);
						} 
						break;
					case 3:
						if (tabList.getFilename(tab) == null ||
							tabList.getFilename(tab).Equals(""))
						{
							mySettings.file04 = "none";
						}
						else
						{
							mySettings.file04 = tabList.getFilename(tab);
						} 
						break;
					case 4:
						if (tabList.getFilename(tab) == null ||
							tabList.getFilename(tab).Equals(""))
						{
							mySettings.file05 = "none";
						}
						else
						{
							mySettings.file05 = tabList.getFilename(tab);
						} 
						break;
					case 5:
						if (tabList.getFilename(tab) == null ||
							tabList.getFilename(tab).Equals(""))
						{
							mySettings.file06 = "none";
						}
						else
						{
							mySettings.file06 = tabList.getFilename(tab);
						} 
						break;
					case 6:
						if (tabList.getFilename(tab) == null ||
							tabList.getFilename(tab).Equals(""))
						{
							mySettings.file07 = "none";
						}
						else
						{
							mySettings.file07 = tabList.getFilename(tab);
						} 
						break;
					case 7:
						if (tabList.getFilename(tab) == null ||
							tabList.getFilename(tab).Equals(""))
						{
							mySettings.file08 = "none";
						}
						else
						{
							mySettings.file08 = tabList.getFilename(tab);
						} 
						break;
					case 8:
						if (tabList.getFilename(tab) == null ||
							tabList.getFilename(tab).Equals(""))
						{
							mySettings.file09 = "none";
						}
						else
						{
							mySettings.file09 = tabList.getFilename(tab);
						} 
						break;
					case 9:
						if (tabList.getFilename(tab) == null ||
							tabList.getFilename(tab).Equals(""))
						{
							mySettings.file10 = "none";
						}
						else
						{
							mySettings.file10 = tabList.getFilename(tab);
						}
						break;
					// An eleventh tab would be skipped here, but the tab limit keeps the count at
					// ten.
					default:
						break;
				}
				i++;
			}
			// Slots past the number of open tabs are cleared. Example: with 3 tabs, file04 to
			// file10 become "none".
			if (i < 1)
			{
				mySettings.file01 = "none";
			}
			if (i < 2)
			{
				mySettings.file02 = "none";
			}
			if (i < 3)
			{
				mySettings.file03 = "none";
			}
			if (i < 4)
			{
				mySettings.file04 = "none";
			}
			if (i < 5)
			{
				mySettings.file05 = "none";
			}
			if (i < 6)
			{
				mySettings.file06 = "none";
			}
			if (i < 7)
			{
				mySettings.file07 = "none";
			}
			if (i < 8)
			{
				mySettings.file08 = "none";
			}
			if (i < 9)
			{
				mySettings.file09 = "none";
			}
			if (i < 10)
			{
				mySettings.file10 = "none";
			}

			// All ten slots are persisted in one Save.
			mySettings.Save();
		}

		/// <summary>
		/// Adds an empty, unnamed tab and wires its events, up to the ten-tab limit.
		/// </summary>
		private void createNewTab()
		{
			if (tabList.Count < 10)
			{
				addNewTab(Editor.HTML2Editor.Properties.Resources.textDateiNeuUngespeichert, null);
				// addNewTab leaves the new tab selected, so these lookups reach it.
				this.registerRootblockEvents((HTML2RootBlock)tabList.GetViewWindow(tabControl1.SelectedTab).RootBlock);
				this.RegisterViewWindow(tabList.GetViewWindow(tabControl1.SelectedTab));
				// The undo and redo controls now reflect the new tab's history.
				proofRedoAndUndo();
			}
			else
			{
				MessageBox.Show(Editor.HTML2Editor.Properties.Resources.mboxMaxTabs1 + "\n" +
								Editor.HTML2Editor.Properties.Resources.mboxMaxTabs2, 
								Editor.HTML2Editor.Properties.Resources.mboxMaxTabsTitel, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void neuerTabToolStripMenuItem_Click(object sender, EventArgs e)
		{
			createNewTab();
		}

		/// <summary>
		/// Runs when a tab becomes selected. The preview follows it if automatic refresh is on, and
		/// the panels are rebuilt for its active block.
		/// </summary>
		private void tabControl1_Selected(object sender, TabControlEventArgs e)
		{
			if (tabList.Count > 0)
			{
				generatePreview();
				// The argument is not used. The handler reads the selected tab itself.
				RootBlock_ActiveBlockChanged(null);
			}
		}

		private void tabControl1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// A double click on the tab row closes the selected tab, after asking to save if
			// needed.
			this.closeTab(tabControl1.SelectedTab);
		}

		private void tabControl1_MouseClick(object sender, MouseEventArgs e)
		{
			// A middle click closes the tab under the pointer, not the selected one.
			if (e.Button.Equals(MouseButtons.Middle))
			{
				// GetTabRect gives each tab header's area, so the header under the pointer is
				// found by testing the click point against each one.
				for (int i = 0; i < tabControl1.TabPages.Count; i++)
				{
					if (tabControl1.GetTabRect(i).Contains(e.X, e.Y))
					{
						this.closeTab(tabControl1.TabPages[i]);
					}
				}
			}
		}

		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The grid is cleared so it never shows a block from the tab that was just left.
			propertyGrid1.SelectedObject = null;
			// The undo and redo controls are refreshed for the newly selected page.
			proofRedoAndUndo();
		}

		/// <summary>
		/// Runs at load and calls itself at most once more. The markers "none" and "exist_error"
		/// stand for no folder and for a vanished folder, and any other stored value is treated as
		/// a path.
		/// </summary>
		private void setSolutionExplorerPath()
		{
			bool dirChoosen = false;
			bool dirTest = false;
            
			// "none" means no folder was chosen, and "exist_error" means the stored folder is
			// gone. Both cases ask the user for a new folder.
			if (mySettings.solutionPath.Equals("none") || mySettings.solutionPath.Equals("exist_error"))
			{
				string mboxtext = "";

				// The two markers exclude each other, so the message holds only one of the two
				// texts.
				if (mySettings.solutionPath.Equals("exist_error"))
				{
					mboxtext += Editor.HTML2Editor.Properties.Resources.mboxArbeitsverzeichnisUngueltig1 +
								"\n" +
								Editor.HTML2Editor.Properties.Resources.mboxArbeitsverzeichnisUngueltig2;
				}

				if(mySettings.solutionPath.Equals("none"))
				{
					mboxtext = mboxtext + Editor.HTML2Editor.Properties.Resources.mboxArbeitsverzeichnisKeinsGewaehlt1 +
										"\n" +
										Editor.HTML2Editor.Properties.Resources.mboxArbeitsverzeichnisKeinsGewaehlt2 +
										"\n" +
										Editor.HTML2Editor.Properties.Resources.mboxArbeitsverzeichnisKeinsGewaehlt3;
				}

				MessageBox.Show(mboxtext, Editor.HTML2Editor.Properties.Resources.mboxArbeitsverzeichnisUngueltigTitel, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				
				// Cancelling leaves both flags false, which ends the program below.
				DialogResult dr = folderBrowserDialog1.ShowDialog();
				if (dr.Equals(DialogResult.OK))
				{
					dirChoosen = true;
					// The chosen folder is saved before the tree is built from it.
					mySettings.solutionPath = folderBrowserDialog1.SelectedPath;
					mySettings.Save();
				}

			}
			else
			{
				// A stored path is only checked for existence below, without asking the user.
				dirTest = true;
			}

			// If the user closes the folder dialog without choosing, neither flag is set and the
			// program shuts down below.
			if (dirChoosen || dirTest)
			{
				// dirChoosen and dirTest are never both true, so only one branch runs.
				if (dirChoosen)
				{
					DirectoryInfo startPoint = new DirectoryInfo(mySettings.solutionPath);
					createTree(startPoint);
				}
				if (dirTest)
				{
					DirectoryInfo startPoint = new DirectoryInfo(mySettings.solutionPath);
					if (startPoint.Exists)
					{
						createTree(startPoint);
					}
					else
					{
						// The missing folder is marked and the method calls itself. The second
						// pass then asks for a new folder.
						mySettings.solutionPath = "exist_error";
						mySettings.Save();
						setSolutionExplorerPath();
					}
					
				}
			}
			else
			{
				MessageBox.Show(Editor.HTML2Editor.Properties.Resources.mboxArbeitsverzeichnisNichtGewaehlt1 +
                                "\n" +
                                Editor.HTML2Editor.Properties.Resources.mboxArbeitsverzeichnisNichtGewaehlt2, 
                                Editor.HTML2Editor.Properties.Resources.mboxArbeitsverzeichnisUngueltigTitel, 
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// Stored as "none", so the next start asks again with the no-folder text.
				mySettings.solutionPath = "none";
				mySettings.Save();
				// This flag makes Mainform_Load stop and FormClosing skip the save prompts.
				errorInSolutionPath = true;
				Program.myfrmStart.Close();
			}
		}

		/// <summary>
		/// Public. Lets the user pick a new working folder, saves it and rebuilds the tree with the
		/// current filter. Cancel changes nothing.
		/// </summary>
		public void changeSolutionPath()
		{
			DialogResult dr = folderBrowserDialog1.ShowDialog();
			if (dr.Equals(DialogResult.OK))
			{
				DirectoryInfo newPath = new DirectoryInfo(folderBrowserDialog1.SelectedPath);
				mySettings.solutionPath = folderBrowserDialog1.SelectedPath;
				mySettings.Save();
				createTree(newPath);
			}
		}

		/// <summary>
		/// A grid edit refreshes the preview if automatic refresh is on and marks the selected tab
		/// modified, so closing that tab will prompt.
		/// </summary>
		private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			generatePreview();
			tabList.tabChanged(tabControl1.SelectedTab, true);
		}

		/// <summary>
		/// The argument is ignored. The selected tab's root decides what the grid and syntax panel
		/// show.
		/// </summary>
		private void RootBlock_ActiveBlockChanged(IBlock param)
		{
			if (tabList.Count > 0)
			{
				ViewWindow mView = tabList.GetViewWindow(tabControl1.SelectedTab);
				if (mView != null)
				{
					HTML2RootBlock root = mView.RootBlock as HTML2RootBlock;
					if (root != null)
					{
						setActiveBlock(root);
					}
				}
			}
		}

		private void rootBlock_NeedUpdatePropertyGrid(object sender, EventArgs e)
		{
			// The sender is the block whose properties changed. It is shown directly in the grid.
			propertyGrid1.SelectedObject = sender;
			// The preview then follows, if automatic refresh is on.
			generatePreview();
		}

		/// <summary>
		/// For placeholder blocks, the panel lists the text that can replace them and the label
		/// moves right to make room. Otherwise the syntax label is restored at its usual position.
		/// </summary>
		private bool setEmptyBlock(HTML2RootBlock root)
		{
			// root.ActiveBlock is passed as it is. A null from the factory means the block is not
			// a placeholder.
			string emptyBlockText = stringFactoryEmptyBlocks.getStringByType(root.ActiveBlock);

			if (emptyBlockText != null)
			{
				labelSyntaxName.Text = Editor.HTML2Editor.Properties.Resources.LabelAvailableReplacements;
				labelSyntaxText.Text = emptyBlockText;
				// Example: placeholder text starts at x = 140, normal syntax text at 59, its
				// designer position.
				labelSyntaxText.Left = 140;
				return true;
			}

			labelSyntaxName.Text = Editor.HTML2Editor.Properties.Resources.LabelSyntaxName;
			labelSyntaxText.Left = 59;
			return false;
		}

		/// <summary>
		/// Takes no parameters, so it can be subscribed to UndoBufferChanged. It forwards the
		/// selected tab's root.
		/// </summary>
		private void setActiveBlockWithoutParams()
		{
			if (tabControl1.TabCount > 0)
			{
				setActiveBlock((HTML2RootBlock)tabList.GetViewWindow(tabControl1.SelectedTab).RootBlock);
			}
		}

		/// <summary>
		/// Every type check runs in turn, with no early exit, so a later match overwrites the grid
		/// and syntax text set by an earlier one.
		/// </summary>
		private void setActiveBlock(HTML2RootBlock root)
		{
			// The labels are set first. Each getBlockSyntax call below replaces the syntax text,
			// while the heading chosen by setEmptyBlock stays.
			setEmptyBlock(root);
			IBlock focusblock = root.ActiveBlock;

			// For a text box, its parent block decides what the syntax panel shows.
			TextBoxBlock focusTextBoxBlock = focusblock as TextBoxBlock;
			if (focusTextBoxBlock != null)
			{
				// A text box has no grid entry of its own. The grid stays empty unless its parent
				// is a list item.
				propertyGrid1.SelectedObject = null;
				// The tests below check the parent, the block that owns the text box.
				IBlock parent = focusTextBoxBlock.Parent;

				BlockHeadTitle tempTitle = parent as BlockHeadTitle;
				if (tempTitle != null)
				{
					propertyGrid1.SelectedObject = null;
					// Syntax is built from a copy. getBlockSyntax adds its argument to a separate
					// info panel root, which keeps the live block out of that tree.
					BlockHeadTitle tempTitle2 = new BlockHeadTitle(tempTitle);
					getBlockSyntax(tempTitle2);
				}
				BlockHeadMetaAuthor tempAuthor = parent as BlockHeadMetaAuthor;
				if (tempAuthor != null)
				{
					propertyGrid1.SelectedObject = null;
					BlockHeadMetaAuthor tempAuthor2 = new BlockHeadMetaAuthor(tempAuthor);
					getBlockSyntax(tempAuthor2);
				}

				BlockHeadMetaContent tempContent = parent as BlockHeadMetaContent;
				if (tempContent != null)
				{
					propertyGrid1.SelectedObject = null;
					BlockHeadMetaContent tempContent2 = new BlockHeadMetaContent(tempContent);
					getBlockSyntax(tempContent2);
				}
				BlockHeadMetaDescription tempDesc = parent as BlockHeadMetaDescription;
				if (tempDesc != null)
				{
					propertyGrid1.SelectedObject = null;
					BlockHeadMetaDescription tempDesc2 = new BlockHeadMetaDescription(tempDesc);
					getBlockSyntax(tempDesc2);
				}
				BlockHeadMetaGenerator tempGenerator = parent as BlockHeadMetaGenerator;
				if (tempGenerator != null)
				{
					propertyGrid1.SelectedObject = null;
					BlockHeadMetaGenerator tempGenerator2 = new BlockHeadMetaGenerator(tempGenerator);
					getBlockSyntax(tempGenerator2);
				}
				BlockHeadMetaK tempK = parent as BlockHeadMetaK;
				if (tempK != null)
				{
					propertyGrid1.SelectedObject = null;
					BlockHeadMetaK tempK2 = new BlockHeadMetaK(tempK);
					getBlockSyntax(tempK2);
				}
				BlockHeadMetaL tempL = parent as BlockHeadMetaL;
				if (tempL != null)
				{
					propertyGrid1.SelectedObject = null;
					BlockHeadMetaL tempL2 = new BlockHeadMetaL(tempL);
					getBlockSyntax(tempL2);
				}
				BlockHeadMetaO tempO = parent as BlockHeadMetaO;
				if (tempO != null)
				{
					propertyGrid1.SelectedObject = null;
					BlockHeadMetaO tempO2 = new BlockHeadMetaO(tempO);
					getBlockSyntax(tempO2);
				}
				// Comment and list-item parents follow the same copy-then-serialise pattern as the
				// head blocks above.
				BlockBodyComment tempComment = parent as BlockBodyComment;
				if (tempComment != null)
				{
					propertyGrid1.SelectedObject = null;
					BlockBodyComment tempComment2 = new BlockBodyComment(tempComment);
					getBlockSyntax(tempComment2);
				}
				BlockBodyListSimpleLI tempSimpleLI = parent as BlockBodyListSimpleLI;
				if (tempSimpleLI != null)
				{
					// In this group, a list-item parent is the only one that also fills the grid,
					// with its properties object.
					propertyGrid1.SelectedObject = tempSimpleLI.properties;
					BlockBodyListSimpleLI tempSimpleLI2 = new BlockBodyListSimpleLI(tempSimpleLI);
					getBlockSyntax(tempSimpleLI2);
				}
			}

			// From here on the active block itself is tested, starting with head blocks that
			// expose properties to the grid.
			BlockHeadMetaRefresh focusBlockHeadMetaRefresh = root.ActiveBlock as BlockHeadMetaRefresh;
			if (focusBlockHeadMetaRefresh != null)
			{
				propertyGrid1.SelectedObject = focusBlockHeadMetaRefresh.properties;
				BlockHeadMetaRefresh tempMetaRef = new BlockHeadMetaRefresh(focusBlockHeadMetaRefresh);
				getBlockSyntax(tempMetaRef);
			}

			BlockHeadCss focusBlockHeadCss = root.ActiveBlock as BlockHeadCss;
			if (focusBlockHeadCss != null)
			{
				propertyGrid1.SelectedObject = focusBlockHeadCss.properties;
				BlockHeadCss tempCSS = new BlockHeadCss(focusBlockHeadCss);
				getBlockSyntax(tempCSS);
			}

			// Empty head, body, table, row and list blocks only clear the grid. Their labels stay
			// as setEmptyBlock set them.
			BlockHeadEmpty focusBlockHeadEmpty = root.ActiveBlock as BlockHeadEmpty;
			if (focusBlockHeadEmpty != null)
			{
				propertyGrid1.SelectedObject = null;
			}

			// These meta blocks can be focused directly as well as through their text boxes, and
			// both ways show the same syntax with an empty grid.
			BlockHeadMetaAuthor focusBlockHeadMetaAuthor = focusblock as BlockHeadMetaAuthor;
			if (focusBlockHeadMetaAuthor != null)
			{
				propertyGrid1.SelectedObject = null;
				BlockHeadMetaAuthor tempAuthor = new BlockHeadMetaAuthor(focusBlockHeadMetaAuthor);
				getBlockSyntax(tempAuthor);
			}

			BlockHeadMetaContent focusBlockHeadMetaContent = focusblock as BlockHeadMetaContent;
			if (focusBlockHeadMetaContent != null)
			{
				propertyGrid1.SelectedObject = null;
				BlockHeadMetaContent tempContent = new BlockHeadMetaContent(focusBlockHeadMetaContent);
				getBlockSyntax(tempContent);
			}
			BlockHeadMetaDescription focusBlockHeadMetaDesc = focusblock as BlockHeadMetaDescription;
			if (focusBlockHeadMetaDesc != null)
			{
				propertyGrid1.SelectedObject = null;
				BlockHeadMetaDescription tempDesc = new BlockHeadMetaDescription(focusBlockHeadMetaDesc);
				getBlockSyntax(tempDesc);
			}

			BlockHeadMetaGenerator focusBlockHeadMetaGenerator = focusblock as BlockHeadMetaGenerator;
			if (focusBlockHeadMetaGenerator != null)
			{
				propertyGrid1.SelectedObject = null;
				BlockHeadMetaGenerator tempGenerator = new BlockHeadMetaGenerator(focusBlockHeadMetaGenerator);
				getBlockSyntax(tempGenerator);
			}

			BlockHeadMetaK focusBlockHeadMetaK = focusblock as BlockHeadMetaK;
			if (focusBlockHeadMetaK != null)
			{
				propertyGrid1.SelectedObject = null;
				BlockHeadMetaK tempK = new BlockHeadMetaK(focusBlockHeadMetaK);
				getBlockSyntax(tempK);
			}

			BlockHeadMetaL focusBlockHeadMetaL = focusblock as BlockHeadMetaL;
			if (focusBlockHeadMetaL != null)
			{
				propertyGrid1.SelectedObject = null;
				BlockHeadMetaL tempL = new BlockHeadMetaL(focusBlockHeadMetaL);
				getBlockSyntax(tempL);
			}

			BlockHeadMetaO focusBlockHeadMetaO = focusblock as BlockHeadMetaO;
			if (focusBlockHeadMetaO != null)
			{
				propertyGrid1.SelectedObject = null;
				BlockHeadMetaO tempO = new BlockHeadMetaO(focusBlockHeadMetaO);
				getBlockSyntax(tempO);
			}

			BlockBodyDivEmpty focusBlockBodyDivEmpty = root.ActiveBlock as BlockBodyDivEmpty;
			if (focusBlockBodyDivEmpty != null)
			{
				propertyGrid1.SelectedObject = null;
			}

			BlockBodyEmpty focusBlockBodyEmpty = root.ActiveBlock as BlockBodyEmpty;
			if (focusBlockBodyEmpty != null)
			{
				propertyGrid1.SelectedObject = null;
			}

			BlockBodyComment focusBlockBodyComment = root.ActiveBlock as BlockBodyComment;
			if (focusBlockBodyComment != null)
			{
				propertyGrid1.SelectedObject = null;
				BlockBodyComment tempComment = new BlockBodyComment(focusBlockBodyComment);
				getBlockSyntax(tempComment);
			}

			// A magic text line shows its own text instead of serialised markup.
			MagicTextLine focusMagicTextLine = root.ActiveBlock as MagicTextLine;
			if (focusMagicTextLine != null)
			{
				propertyGrid1.SelectedObject = null;
				labelSyntaxText.Text = focusMagicTextLine.Text;
			}

			SpanTextLine focusSpanTextLine = root.ActiveBlock as SpanTextLine;
			if (focusSpanTextLine != null)
			{
				propertyGrid1.SelectedObject = focusSpanTextLine.properties;
				// This flag stops the text box handling below from replacing the span's
				// properties. It is reset in the same pass.
				SpanTextFound = true;
				// The copy is serialised, so the label shows the span together with its markup.
				SpanTextLine tempspantl = new SpanTextLine(focusSpanTextLine);
				getBlockSyntax(tempspantl);
			}

			// From here, content blocks put their own properties object in the grid and the
			// serialised copy in the syntax label.
			BlockBodyHeadline focusBlockBodyHeadline = focusblock as BlockBodyHeadline;
			if (focusBlockBodyHeadline != null)
			{
				propertyGrid1.SelectedObject = focusBlockBodyHeadline.properties;
				BlockBodyHeadline tempheadline = new BlockBodyHeadline(focusBlockBodyHeadline);
				getBlockSyntax(tempheadline);
			}

			BlockBodyImg focusBlockBodyImg = focusblock as BlockBodyImg;
			if (focusBlockBodyImg != null)
			{
				propertyGrid1.SelectedObject = focusBlockBodyImg.properties;
				BlockBodyImg tempimg = new BlockBodyImg(focusBlockBodyImg);
				getBlockSyntax(tempimg);
			}
			BlockBodyLink focusBlockBodyLink = focusblock as BlockBodyLink;
			if (focusBlockBodyLink != null)
			{
				propertyGrid1.SelectedObject = focusBlockBodyLink.properties;
				BlockBodyLink templink = new BlockBodyLink(focusBlockBodyLink);
				getBlockSyntax(templink);
			}
			BlockBodyAnchor focusBlockBodyAnchor = focusblock as BlockBodyAnchor;
			if (focusBlockBodyAnchor != null)
			{
				propertyGrid1.SelectedObject = focusBlockBodyAnchor.properties;
				BlockBodyAnchor tempanchor = new BlockBodyAnchor(focusBlockBodyAnchor);
				getBlockSyntax(tempanchor);
			}

			BlockBodyBr focusBlockBodyBr = root.ActiveBlock as BlockBodyBr;
			if (focusBlockBodyBr != null)
			{
				propertyGrid1.SelectedObject = null;
				// A line break clears the grid and shows a fixed tag as its syntax.
				labelSyntaxText.Text = "<br />";
			}

			BlockBodyDiv focusBlockBodyDiv = root.ActiveBlock as BlockBodyDiv;
			if (focusBlockBodyDiv != null)
			{
				propertyGrid1.SelectedObject = focusBlockBodyDiv.properties;
				BlockBodyDiv tempdiv = new BlockBodyDiv(focusBlockBodyDiv);
				getBlockSyntax(tempdiv);
			}

			BlockBodyP focusBlockBodyP = root.ActiveBlock as BlockBodyP;
			if (focusBlockBodyP != null)
			{
				propertyGrid1.SelectedObject = focusBlockBodyP.properties;
				BlockBodyP tempP = new BlockBodyP(focusBlockBodyP);
				getBlockSyntax(tempP);
			}

			BlockBodyHr focusBlockBodyHr = root.ActiveBlock as BlockBodyHr;
			if (focusBlockBodyHr != null)
			{
				propertyGrid1.SelectedObject = focusBlockBodyHr.properties;
				BlockBodyHr temphr = new BlockBodyHr(focusBlockBodyHr);
				getBlockSyntax(temphr);
			}

			// Parent-based handling runs only when no span was found. When a span was found, the
			// flag is cleared for the next call.
			if (!SpanTextFound)
			{
				// Example: for a text box inside a headline, the first group found no match, so
				// the grid stays empty until this block puts the headline's properties there and
				// shows its syntax. A text box in a list item is handled twice, with the same
				// result.
				if (focusTextBoxBlock != null)
				{
					IBlock parent = focusTextBoxBlock.Parent;
					propertyGrid1.SelectedObject = null;

					BlockBodyHeadline focusBlockBodyHeadline2 = parent as BlockBodyHeadline;
					if (focusBlockBodyHeadline2 != null)
					{
						propertyGrid1.SelectedObject = focusBlockBodyHeadline2.properties;
						BlockBodyHeadline tempbbh = new BlockBodyHeadline(focusBlockBodyHeadline2);
						getBlockSyntax(tempbbh);
					}

					BlockBodyListSimpleLI focusBlockBodyListSimpleLI = parent as BlockBodyListSimpleLI;
					if (focusBlockBodyListSimpleLI != null)
					{
						propertyGrid1.SelectedObject = focusBlockBodyListSimpleLI.properties;
						BlockBodyListSimpleLI tempblsli = new BlockBodyListSimpleLI(focusBlockBodyListSimpleLI);
						getBlockSyntax(tempblsli);
					}
				}
			}
			else
			{
				SpanTextFound = false;
			}

			// Coming last, these checks overwrite anything an earlier check set for the same
			// block.
			BlockBodyTable focusBlockBodyTable = root.ActiveBlock as BlockBodyTable;
			if (focusBlockBodyTable != null)
			{
				propertyGrid1.SelectedObject = focusBlockBodyTable.properties;
				BlockBodyTable temptable = new BlockBodyTable(focusBlockBodyTable);
				getBlockSyntax(temptable);
			}

			BlockBodyTableCell focusBlockBodyTableCell = root.ActiveBlock as BlockBodyTableCell;
			if (focusBlockBodyTableCell != null)
			{
				propertyGrid1.SelectedObject = focusBlockBodyTableCell.properties;
				BlockBodyTableCell tempcell = new BlockBodyTableCell(focusBlockBodyTableCell);
				getBlockSyntax(tempcell);
			}

			BlockBodyTableRow focusBlockBodyTableRow = root.ActiveBlock as BlockBodyTableRow;
			if (focusBlockBodyTableRow != null)
			{
				propertyGrid1.SelectedObject = focusBlockBodyTableRow.properties;
				BlockBodyTableRow temprow = new BlockBodyTableRow(focusBlockBodyTableRow);
				getBlockSyntax(temprow);
			}

			BlockBodyTableEmpty focusBlockBodyTableEmpty = root.ActiveBlock as BlockBodyTableEmpty;
			if (focusBlockBodyTableEmpty != null)
			{
				propertyGrid1.SelectedObject = null;
			}

			BlockBodyTableRowEmpty focusBlockBodyTableRowEmpty = root.ActiveBlock as BlockBodyTableRowEmpty;
			if (focusBlockBodyTableRowEmpty != null)
			{
				propertyGrid1.SelectedObject = null;
			}

			// List blocks follow the same pattern, and an empty list only clears the grid.
			BlockBodyList focusBlockBodyList = root.ActiveBlock as BlockBodyList;
			if (focusBlockBodyList != null)
			{
				propertyGrid1.SelectedObject = focusBlockBodyList.properties;
				BlockBodyList templist = new BlockBodyList(focusBlockBodyList);
				getBlockSyntax(templist);
			}

			BlockBodyListEmpty focusBlockBodyListEmpty = root.ActiveBlock as BlockBodyListEmpty;
			if (focusBlockBodyListEmpty != null)
			{
				propertyGrid1.SelectedObject = null;
			}

			// A list item focused directly is handled like one reached through its text box.
			BlockBodyListSimpleLI focusBlockBodyListSimpleLI2 = root.ActiveBlock as BlockBodyListSimpleLI;
			if (focusBlockBodyListSimpleLI2 != null)
			{
				propertyGrid1.SelectedObject = focusBlockBodyListSimpleLI2.properties;
				BlockBodyListSimpleLI temp = new BlockBodyListSimpleLI(focusBlockBodyListSimpleLI2);
				getBlockSyntax(temp);
			}
		}

		/// <summary>
		/// The block is written on its own, through a separate root, so the label shows only that
		/// element's markup.
		/// </summary>
		private void getBlockSyntax(IBlock newBlock)
		{
			// The StringWriter collects the markup of the single copied block.
			using (StringWriter sw = new StringWriter())
			{
				// A new panel root is made on each call, so syntax from earlier calls never builds
				// up in it.
				BlockRootInfoPanel RootInfoPanel = new BlockRootInfoPanel();
				RootInfoPanel.Children.Add(newBlock);
				VisitorSaveXML visSaveX = new VisitorSaveXML(sw);
				RootInfoPanel.AcceptVisitor(visSaveX);
				// The label shows the whole serialised string, and the status bar repeats it on
				// hover.
				labelSyntaxText.Text = sw.ToString();
			}
		}

		/// <summary>
		/// Called after a tab closes. Both labels stay empty until a block is activated again.
		/// </summary>
		private void deleteLabelSyntaxText()
		{
			labelSyntaxText.Text = "";
			labelSyntaxName.Text = "";
		}

		/// <summary>
		/// Showing the tools reverses hideGuiTools: the left panels get their widths back, and the
		/// tab area and info panel move right and shrink.
		/// </summary>
		private void showGuiTools()
		{
			// Acts only while the tools are hidden, so a repeated call does not shift the layout
			// twice.
			if (!toolsVisible)
			{
				// 238 and 234 are the designer widths of the split container and the two button
				// panels, restored here.
				splitContainer1.Width = 238;
				splitContainer1.Enabled = true;
				panelToolbar.Width = 234;
				panelToolbar.Enabled = true;
				panelTreeviewButtons.Width = 234;
				panelTreeviewButtons.Enabled = true;
				panel1.Left = 267;
				// Example at the designer's starting sizes: the tab area moves back from Left 27
				// to 267, and its width drops by 232.
				panel1.Width = panel1.Width - 232;
				tabControl1.Left = 267;
				tabControl1.Width = tabControl1.Width - 232;
				toolsVisible = true;
				buttonShowHideTools.Left = 249;
				buttonShowHideTools.Text = "<";
				buttonShowHideTools.Width = 17;
			}
		}

		/// <summary>
		/// Hiding the tools sets the left panels to zero width and disables them. The tab area and
		/// info panel move to the left edge and grow.
		/// </summary>
		private void hideGuiTools()
		{
			// Acts only while the tools are visible, so the 232-pixel width change is never
			// applied twice in a row.
			if (toolsVisible)
			{
				splitContainer1.Width = 0;
				splitContainer1.Enabled = false;
				panelToolbar.Width = 0;
				panelToolbar.Enabled = false;
				panelTreeviewButtons.Width = 0;
				panelTreeviewButtons.Enabled = false;
				panel1.Left = 27;
				panel1.Width = panel1.Width + 232;
				tabControl1.Left = 27;
				// Example at the designer's starting width of 525: hiding gives 757, and showing
				// again returns 525.
				tabControl1.Width = tabControl1.Width + 232;
				toolsVisible = false;
				// While the tools are hidden the toggle button sits at x = 2 with width 22.
				// showGuiTools puts it back at 249 with width 17, its designer values.
				buttonShowHideTools.Left = 2;
				buttonShowHideTools.Text = ">";
				buttonShowHideTools.Width = 22;
			}
		}

		private void buttonShowHideTools_Click(object sender, EventArgs e)
		{
			if (toolsVisible)
			{
				hideGuiTools();
			}
			else
			{
				showGuiTools();
			}

			// After toggling, focus goes to the current page if one is open, so keyboard input
			// keeps reaching the editor.
			if (toolsVisible)
			{
				// With no tab open, focus goes to the New button, or to the tab control if that
				// button is disabled.
				if (tabControl1.TabCount > 0)
				{
					tabList.GetViewWindow(tabControl1.SelectedTab).Focus();
				}
				else if (buttonFileNew.Enabled)
				{
					buttonFileNew.Focus();
				}
				else
				{
					tabControl1.Focus();
				}
			}

			if (!toolsVisible)
			{
				// While the tools are hidden, focus moves only if a tab exists.
				if (tabControl1.TabCount > 0)
				{
					tabList.GetViewWindow(tabControl1.SelectedTab).Focus();
				}
			}
		}

		private void splitContainer1_Panel1_Resize(object sender, EventArgs e)
		{
			// The toggle button is kept as tall as the tree panel, following the splitter.
			buttonShowHideTools.Height = splitContainer1.Panel1.Height;
		}

		#endregion events
		#endregion programming
    }
}
