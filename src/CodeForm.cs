/*
 * A window that shows code as read-only text in a fixed-width font without word wrap, with buttons
 * to hide it, send it behind other windows, or copy its text. InitializeComponent sets placeholder
 * texts, and localization then replaces them with resource strings. When the user closes the
 * window it is hidden instead, so the same instance can be shown again.
 */
using System;
using System.Windows.Forms;

namespace EvmeVio.Editor.HTML2Editor
{
	/// <summary>
	/// Shows the XHTML source of the selected tab as read-only text. The main window creates it
	/// once and reuses it, so closing it only hides it.
	/// </summary>
	public class CodeForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Public, so the owner can fill in the text to show.
		/// </summary>
		public System.Windows.Forms.RichTextBox richTextBoxCode;
		private System.Windows.Forms.FlowLayoutPanel panelButtons;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.Button buttonToBack;
		private System.Windows.Forms.Button buttonCopyToClipboard;

		public CodeForm()
		{
			InitializeComponent();
			// Must run after InitializeComponent, or the designer's placeholder texts would
			// overwrite the localized ones.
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
			this.richTextBoxCode = new System.Windows.Forms.RichTextBox();
			this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
			this.buttonClose = new System.Windows.Forms.Button();
			this.buttonToBack = new System.Windows.Forms.Button();
			this.buttonCopyToClipboard = new System.Windows.Forms.Button();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// richTextBoxCode
			// 
			this.richTextBoxCode.BackColor = System.Drawing.SystemColors.Window;
			this.richTextBoxCode.DetectUrls = false;
			this.richTextBoxCode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBoxCode.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
			this.richTextBoxCode.Location = new System.Drawing.Point(0, 0);
			this.richTextBoxCode.Name = "richTextBoxCode";
			this.richTextBoxCode.ReadOnly = true;
			this.richTextBoxCode.Size = new System.Drawing.Size(592, 431);
			this.richTextBoxCode.TabIndex = 0;
			this.richTextBoxCode.Text = "";
			this.richTextBoxCode.WordWrap = false;
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add(this.buttonClose);
			this.panelButtons.Controls.Add(this.buttonToBack);
			this.panelButtons.Controls.Add(this.buttonCopyToClipboard);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.panelButtons.Location = new System.Drawing.Point(0, 431);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(592, 35);
			this.panelButtons.TabIndex = 1;
			// 
			// buttonClose
			// 
			this.buttonClose.AutoSize = true;
			this.buttonClose.Location = new System.Drawing.Point(489, 3);
			this.buttonClose.MinimumSize = new System.Drawing.Size(100, 25);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(100, 25);
			this.buttonClose.TabIndex = 0;
			this.buttonClose.Text = "buttonClose";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// buttonToBack
			// 
			this.buttonToBack.AutoSize = true;
			this.buttonToBack.Location = new System.Drawing.Point(383, 3);
			this.buttonToBack.MinimumSize = new System.Drawing.Size(100, 25);
			this.buttonToBack.Name = "buttonToBack";
			this.buttonToBack.Size = new System.Drawing.Size(100, 25);
			this.buttonToBack.TabIndex = 1;
			this.buttonToBack.Text = "buttonToBack";
			this.buttonToBack.UseVisualStyleBackColor = true;
			this.buttonToBack.Click += new System.EventHandler(this.buttonToBack_Click);
			// 
			// buttonCopyToClipboard
			// 
			this.buttonCopyToClipboard.AutoSize = true;
			this.buttonCopyToClipboard.Location = new System.Drawing.Point(277, 3);
			this.buttonCopyToClipboard.MinimumSize = new System.Drawing.Size(100, 25);
			this.buttonCopyToClipboard.Name = "buttonCopyToClipboard";
			this.buttonCopyToClipboard.Size = new System.Drawing.Size(100, 25);
			this.buttonCopyToClipboard.TabIndex = 2;
			this.buttonCopyToClipboard.Text = "buttonCopyToClipboard";
			this.buttonCopyToClipboard.UseVisualStyleBackColor = true;
			this.buttonCopyToClipboard.Click += new System.EventHandler(this.buttonCopyToClipboard_Click);
			// 
			// CodeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(592, 466);
			this.Controls.Add(this.richTextBoxCode);
			this.Controls.Add(this.panelButtons);
			this.MinimumSize = new System.Drawing.Size(300, 200);
			this.Name = "CodeForm";
			this.Text = "CodeForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CodeForm_FormClosing);
			this.panelButtons.ResumeLayout(false);
			this.panelButtons.PerformLayout();
			this.ResumeLayout(false);

		}

		#region programming
		public void localization()
		{
			this.Text = Editor.HTML2Editor.Properties.Resources.codeWindowCaption;
			buttonClose.Text = Editor.HTML2Editor.Properties.Resources.codeWindowButtonClose;
			buttonToBack.Text = Editor.HTML2Editor.Properties.Resources.CodeFormToBack;
			buttonCopyToClipboard.Text = Editor.HTML2Editor.Properties.Resources.CodeFormCopyToClipboard;
		}

		private void buttonCopyToClipboard_Click(object sender, EventArgs e)
		{
			// An empty text would throw in Clipboard.SetText, so nothing is copied then.
			if (!String.IsNullOrEmpty(richTextBoxCode.Text))
			{
				try
				{
					// Copies plain text only, so the formatting of the rich text box is not
					// carried over.
					Clipboard.SetText(richTextBoxCode.Text);
				}
				catch (System.Runtime.InteropServices.ExternalException)
				{
					// The clipboard is held by another program; the user can try again.
				}
			}
		}

		private void buttonToBack_Click(object sender, EventArgs e)
		{
			// Keeps the window open and only puts it behind other windows; Hide is what removes it
			// from view.
			this.SendToBack();
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			this.Hide();
		}

		/// <summary>
		/// The form is reused by the main window, so a close by the user only hides it.
		/// </summary>
		private void CodeForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only a close started by the user is cancelled. Closes for other reasons, such as the
			// application ending, go ahead, so this form does not block exit.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				this.Hide();
			}
		}
		#endregion programming
	}
}
