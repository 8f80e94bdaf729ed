/*
 * An options dialog with two tabs of checkboxes bound to the user settings, plus a button that
 * asks the main window to change the working folder. On Load the checkboxes are filled from the
 * stored settings. OK stores them and applies menu visibility and property grid help to the main
 * window at once. Cancel closes through its DialogResult without storing anything. The main window
 * is reached through Program.myfrmStart, and each use checks it for null.
 */
using System;
using System.Windows.Forms;

namespace EvmeVio.Editor.HTML2Editor
{
	/// <summary>
	/// The options dialog. It shows the stored settings each time it opens, and OK stores the
	/// choices and applies them to the main window at once. Cancel changes nothing.
	/// </summary>
	public class OptionsForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TabControl tabControlOptions;
		private System.Windows.Forms.TabPage tabPageAnsicht;
		private System.Windows.Forms.TabPage tabPageVerzeichnisse;
		/// <summary>
		/// Internal, so other code in the assembly can read or set these boxes directly.
		/// </summary>
		internal System.Windows.Forms.CheckBox checkBoxShowMenueItems;
		internal System.Windows.Forms.CheckBox checkBoxVorschauPermanent;
		internal System.Windows.Forms.CheckBox checkBoxShowPropertyGridHelp;
		internal System.Windows.Forms.CheckBox checkBoxSaveWindowPositions;
		internal System.Windows.Forms.CheckBox checkBoxLetzteDateiLaden;
		private System.Windows.Forms.Label labelArbeitsverzeichnisWechseln;
		private System.Windows.Forms.Button buttonArbeitsverzeichnisWechseln;
		private System.Windows.Forms.FlowLayoutPanel panelButtons;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;

		public OptionsForm()
		{
			InitializeComponent();
			// Runs after InitializeComponent, so the resource texts replace the designer's
			// placeholder texts.
			localization();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControlOptions = new System.Windows.Forms.TabControl();
			this.tabPageAnsicht = new System.Windows.Forms.TabPage();
			this.checkBoxShowMenueItems = new System.Windows.Forms.CheckBox();
			this.checkBoxVorschauPermanent = new System.Windows.Forms.CheckBox();
			this.checkBoxShowPropertyGridHelp = new System.Windows.Forms.CheckBox();
			this.checkBoxSaveWindowPositions = new System.Windows.Forms.CheckBox();
			this.tabPageVerzeichnisse = new System.Windows.Forms.TabPage();
			this.checkBoxLetzteDateiLaden = new System.Windows.Forms.CheckBox();
			this.labelArbeitsverzeichnisWechseln = new System.Windows.Forms.Label();
			this.buttonArbeitsverzeichnisWechseln = new System.Windows.Forms.Button();
			this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.tabControlOptions.SuspendLayout();
			this.tabPageAnsicht.SuspendLayout();
			this.tabPageVerzeichnisse.SuspendLayout();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlOptions
			// 
			this.tabControlOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControlOptions.Controls.Add(this.tabPageAnsicht);
			this.tabControlOptions.Controls.Add(this.tabPageVerzeichnisse);
			this.tabControlOptions.Location = new System.Drawing.Point(12, 12);
			this.tabControlOptions.Name = "tabControlOptions";
			this.tabControlOptions.SelectedIndex = 0;
			this.tabControlOptions.Size = new System.Drawing.Size(400, 180);
			this.tabControlOptions.TabIndex = 0;
			// 
			// tabPageAnsicht
			// 
			this.tabPageAnsicht.Controls.Add(this.checkBoxShowMenueItems);
			this.tabPageAnsicht.Controls.Add(this.checkBoxVorschauPermanent);
			this.tabPageAnsicht.Controls.Add(this.checkBoxShowPropertyGridHelp);
			this.tabPageAnsicht.Controls.Add(this.checkBoxSaveWindowPositions);
			this.tabPageAnsicht.Location = new System.Drawing.Point(4, 22);
			this.tabPageAnsicht.Name = "tabPageAnsicht";
			this.tabPageAnsicht.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageAnsicht.Size = new System.Drawing.Size(392, 154);
			this.tabPageAnsicht.TabIndex = 0;
			this.tabPageAnsicht.Text = "tabPageAnsicht";
			this.tabPageAnsicht.UseVisualStyleBackColor = true;
			// 
			// checkBoxShowMenueItems
			// 
			this.checkBoxShowMenueItems.AutoSize = true;
			this.checkBoxShowMenueItems.Location = new System.Drawing.Point(15, 15);
			this.checkBoxShowMenueItems.Name = "checkBoxShowMenueItems";
			this.checkBoxShowMenueItems.Size = new System.Drawing.Size(160, 17);
			this.checkBoxShowMenueItems.TabIndex = 0;
			this.checkBoxShowMenueItems.Text = "checkBoxShowMenueItems";
			this.checkBoxShowMenueItems.UseVisualStyleBackColor = true;
			// 
			// checkBoxVorschauPermanent
			// 
			this.checkBoxVorschauPermanent.AutoSize = true;
			this.checkBoxVorschauPermanent.Location = new System.Drawing.Point(15, 45);
			this.checkBoxVorschauPermanent.Name = "checkBoxVorschauPermanent";
			this.checkBoxVorschauPermanent.Size = new System.Drawing.Size(160, 17);
			this.checkBoxVorschauPermanent.TabIndex = 1;
			this.checkBoxVorschauPermanent.Text = "checkBoxVorschauPermanent";
			this.checkBoxVorschauPermanent.UseVisualStyleBackColor = true;
			// 
			// checkBoxShowPropertyGridHelp
			// 
			this.checkBoxShowPropertyGridHelp.AutoSize = true;
			this.checkBoxShowPropertyGridHelp.Location = new System.Drawing.Point(15, 75);
			this.checkBoxShowPropertyGridHelp.Name = "checkBoxShowPropertyGridHelp";
			this.checkBoxShowPropertyGridHelp.Size = new System.Drawing.Size(160, 17);
			this.checkBoxShowPropertyGridHelp.TabIndex = 2;
			this.checkBoxShowPropertyGridHelp.Text = "checkBoxShowPropertyGridHelp";
			this.checkBoxShowPropertyGridHelp.UseVisualStyleBackColor = true;
			// 
			// checkBoxSaveWindowPositions
			// 
			this.checkBoxSaveWindowPositions.AutoSize = true;
			this.checkBoxSaveWindowPositions.Location = new System.Drawing.Point(15, 105);
			this.checkBoxSaveWindowPositions.Name = "checkBoxSaveWindowPositions";
			this.checkBoxSaveWindowPositions.Size = new System.Drawing.Size(160, 17);
			this.checkBoxSaveWindowPositions.TabIndex = 3;
			this.checkBoxSaveWindowPositions.Text = "checkBoxSaveWindowPositions";
			this.checkBoxSaveWindowPositions.UseVisualStyleBackColor = true;
			// 
			// tabPageVerzeichnisse
			// 
			this.tabPageVerzeichnisse.Controls.Add(this.checkBoxLetzteDateiLaden);
			this.tabPageVerzeichnisse.Controls.Add(this.labelArbeitsverzeichnisWechseln);
			this.tabPageVerzeichnisse.Controls.Add(this.buttonArbeitsverzeichnisWechseln);
			this.tabPageVerzeichnisse.Location = new System.Drawing.Point(4, 22);
			this.tabPageVerzeichnisse.Name = "tabPageVerzeichnisse";
			this.tabPageVerzeichnisse.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageVerzeichnisse.Size = new System.Drawing.Size(392, 154);
			this.tabPageVerzeichnisse.TabIndex = 1;
			this.tabPageVerzeichnisse.Text = "tabPageVerzeichnisse";
			this.tabPageVerzeichnisse.UseVisualStyleBackColor = true;
			// 
			// checkBoxLetzteDateiLaden
			// 
			this.checkBoxLetzteDateiLaden.AutoSize = true;
			this.checkBoxLetzteDateiLaden.Location = new System.Drawing.Point(15, 15);
			this.checkBoxLetzteDateiLaden.Name = "checkBoxLetzteDateiLaden";
			this.checkBoxLetzteDateiLaden.Size = new System.Drawing.Size(160, 17);
			this.checkBoxLetzteDateiLaden.TabIndex = 0;
			this.checkBoxLetzteDateiLaden.Text = "checkBoxLetzteDateiLaden";
			this.checkBoxLetzteDateiLaden.UseVisualStyleBackColor = true;
			// 
			// labelArbeitsverzeichnisWechseln
			// 
			this.labelArbeitsverzeichnisWechseln.AutoSize = true;
			this.labelArbeitsverzeichnisWechseln.Location = new System.Drawing.Point(12, 50);
			this.labelArbeitsverzeichnisWechseln.Name = "labelArbeitsverzeichnisWechseln";
			this.labelArbeitsverzeichnisWechseln.Size = new System.Drawing.Size(160, 13);
			this.labelArbeitsverzeichnisWechseln.TabIndex = 2;
			this.labelArbeitsverzeichnisWechseln.Text = "labelArbeitsverzeichnisWechseln";
			// 
			// buttonArbeitsverzeichnisWechseln
			// 
			this.buttonArbeitsverzeichnisWechseln.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonArbeitsverzeichnisWechseln.Image = Editor.HTML2Editor.Properties.Resources.icon_new_dir_change;
			this.buttonArbeitsverzeichnisWechseln.Location = new System.Drawing.Point(15, 70);
			this.buttonArbeitsverzeichnisWechseln.Name = "buttonArbeitsverzeichnisWechseln";
			this.buttonArbeitsverzeichnisWechseln.Size = new System.Drawing.Size(25, 25);
			this.buttonArbeitsverzeichnisWechseln.TabIndex = 1;
			this.buttonArbeitsverzeichnisWechseln.UseVisualStyleBackColor = true;
			this.buttonArbeitsverzeichnisWechseln.Click += new System.EventHandler(this.buttonArbeitsverzeichnisWechseln_Click);
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add(this.buttonCancel);
			this.panelButtons.Controls.Add(this.buttonOk);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.panelButtons.Location = new System.Drawing.Point(0, 200);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Padding = new System.Windows.Forms.Padding(0, 0, 9, 0);
			this.panelButtons.Size = new System.Drawing.Size(424, 40);
			this.panelButtons.TabIndex = 1;
			// 
			// buttonOk
			// 
			this.buttonOk.AutoSize = true;
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.MinimumSize = new System.Drawing.Size(80, 25);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(80, 25);
			this.buttonOk.TabIndex = 0;
			this.buttonOk.Text = "buttonOk";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.AutoSize = true;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.MinimumSize = new System.Drawing.Size(80, 25);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(80, 25);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// OptionsForm
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(424, 240);
			this.Controls.Add(this.tabControlOptions);
			this.Controls.Add(this.panelButtons);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionsForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "OptionsForm";
			this.Load += new System.EventHandler(this.OptionsForm_Load);
			this.tabControlOptions.ResumeLayout(false);
			this.tabPageAnsicht.ResumeLayout(false);
			this.tabPageAnsicht.PerformLayout();
			this.tabPageVerzeichnisse.ResumeLayout(false);
			this.tabPageVerzeichnisse.PerformLayout();
			this.panelButtons.ResumeLayout(false);
			this.panelButtons.PerformLayout();
			this.ResumeLayout(false);

		}

		#region programming
		public void localization()
		{
			this.Text = Editor.HTML2Editor.Properties.Resources.optionsFormTitel;
			tabPageAnsicht.Text = Editor.HTML2Editor.Properties.Resources.optionsFormTabAnsichtTitel;
			tabPageVerzeichnisse.Text = Editor.HTML2Editor.Properties.Resources.optionsFormTabVerzeichnisse_DateienTitel;
			checkBoxShowMenueItems.Text = Editor.HTML2Editor.Properties.Resources.optionsFormCheckboxShowMenueItems;
			checkBoxVorschauPermanent.Text = Editor.HTML2Editor.Properties.Resources.optionsFormCheckboxVorschauPermanent;
			checkBoxShowPropertyGridHelp.Text = Editor.HTML2Editor.Properties.Resources.optionsFormShowPropertyGridHelp;
			checkBoxSaveWindowPositions.Text = Editor.HTML2Editor.Properties.Resources.optionsFormcheckBoxSaveWindowPositions;
			checkBoxLetzteDateiLaden.Text = Editor.HTML2Editor.Properties.Resources.optionsFormCheckboxLetzteDateiLaden;
			labelArbeitsverzeichnisWechseln.Text = Editor.HTML2Editor.Properties.Resources.optionsFormLabelArbeitsverzeichnisWechseln;
			buttonOk.Text = Editor.HTML2Editor.Properties.Resources.optionsFormButtonOk;
			buttonCancel.Text = Editor.HTML2Editor.Properties.Resources.optionsFormButtonCancel;
		}

		/// <summary>
		/// Puts the stored settings into the checkboxes. The settings are read fresh, so changes
		/// made elsewhere since the last opening are shown.
		/// </summary>
		internal void loadSettings()
		{
			// A new Settings object is read each time. Values stored by another Settings instance
			// since the last call are picked up.
			Properties.Settings settings = new Properties.Settings();
			checkBoxShowMenueItems.Checked = settings.showMenueItems;
			checkBoxVorschauPermanent.Checked = settings.alltimeRefresh;
			checkBoxShowPropertyGridHelp.Checked = settings.ShowPropertyGridHelp;
			checkBoxSaveWindowPositions.Checked = settings.saveWindowPositions;
			// Checkbox and setting names differ, for example Vorschau maps to alltimeRefresh and
			// LetzteDateiLaden to restoreSession. Keep loadSettings and saveSettings in the same
			// mapping.
			checkBoxLetzteDateiLaden.Checked = settings.restoreSession;
		}

		/// <summary>
		/// Stores the checkboxes and applies them to the main window, if there is one. The
		/// settings are read fresh, so a working folder changed from this dialog is kept.
		/// </summary>
		internal void saveSettings()
		{
			Properties.Settings settings = new Properties.Settings();
			settings.showMenueItems = checkBoxShowMenueItems.Checked;
			settings.alltimeRefresh = checkBoxVorschauPermanent.Checked;
			settings.ShowPropertyGridHelp = checkBoxShowPropertyGridHelp.Checked;
			settings.saveWindowPositions = checkBoxSaveWindowPositions.Checked;
			settings.restoreSession = checkBoxLetzteDateiLaden.Checked;
			// Without Save the new values would live only in this Settings object and be lost.
			settings.Save();

			// Only two of the five settings are applied to the open window here. alltimeRefresh,
			// saveWindowPositions and restoreSession are only stored.
			if (Program.myfrmStart != null)
			{
				Program.myfrmStart.setMenueItems(settings.showMenueItems);
				Program.myfrmStart.propertyGrid1.HelpVisible = settings.ShowPropertyGridHelp;
			}
		}

		private void OptionsForm_Load(object sender, EventArgs e)
		{
			// Runs when the form loads, before it is first shown.
			loadSettings();
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			// The settings are stored in the click handler, and then the button's DialogResult.OK
			// ends the modal dialog.
			saveSettings();
		}

		private void buttonArbeitsverzeichnisWechseln_Click(object sender, EventArgs e)
		{
			if (Program.myfrmStart != null)
			{
				// The folder change happens at once and does not depend on OK. Pressing Cancel
				// afterwards does not undo it.
				Program.myfrmStart.changeSolutionPath();
			}
		}
		#endregion programming
	}
}
