/*
 * Builds a fixed-size dialog with a logo on the left, a two-column table of version, date and
 * build captions beside their values, two full-width text rows below it, and a close button docked
 * at the bottom. InitializeComponent gives every text a placeholder equal to the control's name.
 * localization then replaces all of them, and the window title, with strings from the resource
 * class.
 */
using System.Windows.Forms;

namespace EvmeVio.Editor.HTML2Editor
{
	/// <summary>
	/// The "About" dialog: logo, version, date and build of the program and who made it.
	/// </summary>
	public class AboutForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.PictureBox pictureBoxLogo;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInfo;
		private System.Windows.Forms.Label labelVersionTitel;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Label labelDateTitel;
		private System.Windows.Forms.Label labelDate;
		private System.Windows.Forms.Label labelBuildTitel;
		private System.Windows.Forms.Label labelBuild;
		private System.Windows.Forms.Label labelDoneWith;
		private System.Windows.Forms.Label labelDoneBy;
		private System.Windows.Forms.FlowLayoutPanel panelButtons;
		/// <summary>
		/// This button is both the form's AcceptButton and its CancelButton and has DialogResult
		/// OK, so Enter, Escape and a click all close the dialog with OK.
		/// </summary>
		private System.Windows.Forms.Button buttonClose;

		public AboutForm()
		{
			InitializeComponent();
			// Must run after InitializeComponent, because the labels and the button are created
			// there; called first, it would dereference null fields.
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
			this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
			this.tableLayoutPanelInfo = new System.Windows.Forms.TableLayoutPanel();
			this.labelVersionTitel = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.labelDateTitel = new System.Windows.Forms.Label();
			this.labelDate = new System.Windows.Forms.Label();
			this.labelBuildTitel = new System.Windows.Forms.Label();
			this.labelBuild = new System.Windows.Forms.Label();
			this.labelDoneWith = new System.Windows.Forms.Label();
			this.labelDoneBy = new System.Windows.Forms.Label();
			this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
			this.buttonClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
			this.tableLayoutPanelInfo.SuspendLayout();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBoxLogo
			// 
			this.pictureBoxLogo.Image = Editor.HTML2Editor.Properties.Resources.logo5_2;
			this.pictureBoxLogo.Location = new System.Drawing.Point(12, 12);
			this.pictureBoxLogo.Name = "pictureBoxLogo";
			this.pictureBoxLogo.Size = new System.Drawing.Size(128, 128);
			this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxLogo.TabIndex = 0;
			this.pictureBoxLogo.TabStop = false;
			// 
			// tableLayoutPanelInfo
			// 
			this.tableLayoutPanelInfo.ColumnCount = 2;
			this.tableLayoutPanelInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanelInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelInfo.Controls.Add(this.labelVersionTitel, 0, 0);
			this.tableLayoutPanelInfo.Controls.Add(this.labelVersion, 1, 0);
			this.tableLayoutPanelInfo.Controls.Add(this.labelDateTitel, 0, 1);
			this.tableLayoutPanelInfo.Controls.Add(this.labelDate, 1, 1);
			this.tableLayoutPanelInfo.Controls.Add(this.labelBuildTitel, 0, 2);
			this.tableLayoutPanelInfo.Controls.Add(this.labelBuild, 1, 2);
			this.tableLayoutPanelInfo.Controls.Add(this.labelDoneWith, 0, 3);
			this.tableLayoutPanelInfo.Controls.Add(this.labelDoneBy, 0, 4);
			this.tableLayoutPanelInfo.Location = new System.Drawing.Point(155, 12);
			this.tableLayoutPanelInfo.Name = "tableLayoutPanelInfo";
			this.tableLayoutPanelInfo.RowCount = 5;
			this.tableLayoutPanelInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanelInfo.SetColumnSpan(this.labelDoneWith, 2);
			this.tableLayoutPanelInfo.SetColumnSpan(this.labelDoneBy, 2);
			this.tableLayoutPanelInfo.Size = new System.Drawing.Size(307, 160);
			this.tableLayoutPanelInfo.TabIndex = 1;
			// 
			// labelVersionTitel
			// 
			this.labelVersionTitel.AutoSize = true;
			this.labelVersionTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelVersionTitel.Margin = new System.Windows.Forms.Padding(3, 4, 12, 4);
			this.labelVersionTitel.Name = "labelVersionTitel";
			this.labelVersionTitel.TabIndex = 0;
			this.labelVersionTitel.Text = "labelVersionTitel";
			// 
			// labelVersion
			// 
			this.labelVersion.AutoSize = true;
			this.labelVersion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.TabIndex = 1;
			this.labelVersion.Text = "labelVersion";
			// 
			// labelDateTitel
			// 
			this.labelDateTitel.AutoSize = true;
			this.labelDateTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelDateTitel.Margin = new System.Windows.Forms.Padding(3, 4, 12, 4);
			this.labelDateTitel.Name = "labelDateTitel";
			this.labelDateTitel.TabIndex = 2;
			this.labelDateTitel.Text = "labelDateTitel";
			// 
			// labelDate
			// 
			this.labelDate.AutoSize = true;
			this.labelDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelDate.Name = "labelDate";
			this.labelDate.TabIndex = 3;
			this.labelDate.Text = "labelDate";
			// 
			// labelBuildTitel
			// 
			this.labelBuildTitel.AutoSize = true;
			this.labelBuildTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelBuildTitel.Margin = new System.Windows.Forms.Padding(3, 4, 12, 4);
			this.labelBuildTitel.Name = "labelBuildTitel";
			this.labelBuildTitel.TabIndex = 4;
			this.labelBuildTitel.Text = "labelBuildTitel";
			// 
			// labelBuild
			// 
			this.labelBuild.AutoSize = true;
			this.labelBuild.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelBuild.Name = "labelBuild";
			this.labelBuild.TabIndex = 5;
			this.labelBuild.Text = "labelBuild";
			// 
			// labelDoneWith
			// 
			this.labelDoneWith.AutoSize = true;
			this.labelDoneWith.Margin = new System.Windows.Forms.Padding(3, 14, 3, 4);
			this.labelDoneWith.MaximumSize = new System.Drawing.Size(300, 0);
			this.labelDoneWith.Name = "labelDoneWith";
			this.labelDoneWith.TabIndex = 6;
			this.labelDoneWith.Text = "labelDoneWith";
			// 
			// labelDoneBy
			// 
			this.labelDoneBy.AutoSize = true;
			this.labelDoneBy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelDoneBy.MaximumSize = new System.Drawing.Size(300, 0);
			this.labelDoneBy.Name = "labelDoneBy";
			this.labelDoneBy.TabIndex = 7;
			this.labelDoneBy.Text = "labelDoneBy";
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add(this.buttonClose);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.panelButtons.Location = new System.Drawing.Point(0, 175);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
			this.panelButtons.Size = new System.Drawing.Size(474, 35);
			this.panelButtons.TabIndex = 2;
			// 
			// buttonClose
			// 
			this.buttonClose.AutoSize = true;
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonClose.MinimumSize = new System.Drawing.Size(85, 25);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(85, 25);
			this.buttonClose.TabIndex = 0;
			this.buttonClose.Text = "buttonClose";
			this.buttonClose.UseVisualStyleBackColor = true;
			// 
			// AboutForm
			// 
			this.AcceptButton = this.buttonClose;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(474, 210);
			this.Controls.Add(this.pictureBoxLogo);
			this.Controls.Add(this.tableLayoutPanelInfo);
			this.Controls.Add(this.panelButtons);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "AboutForm";
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
			this.tableLayoutPanelInfo.ResumeLayout(false);
			this.tableLayoutPanelInfo.PerformLayout();
			this.panelButtons.ResumeLayout(false);
			this.panelButtons.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#region programming
		/// <summary>
		/// Only assigns Text properties, so calling it again simply reassigns the same resource
		/// strings.
		/// </summary>
		public void localization()
		{
			this.Text = Editor.HTML2Editor.Properties.Resources.aboutFormTitel;
			labelVersionTitel.Text = Editor.HTML2Editor.Properties.Resources.aboutFormLabelVersionTitel;
			labelVersion.Text = Editor.HTML2Editor.Properties.Resources.aboutFormLabelVersion;
			labelDateTitel.Text = Editor.HTML2Editor.Properties.Resources.aboutFormLabelDateTitel;
			labelDate.Text = Editor.HTML2Editor.Properties.Resources.aboutFormLabelDate;
			labelBuildTitel.Text = Editor.HTML2Editor.Properties.Resources.aboutFormLabelBuildTitel;
			labelBuild.Text = Editor.HTML2Editor.Properties.Resources.aboutFormLabelBuild;
			labelDoneWith.Text = Editor.HTML2Editor.Properties.Resources.aboutFormLabelDoneWith;
			labelDoneBy.Text = Editor.HTML2Editor.Properties.Resources.aboutFormLabelDonyBy;
			buttonClose.Text = Editor.HTML2Editor.Properties.Resources.aboutFormButtonClose;
		}
		#endregion programming
	}
}
