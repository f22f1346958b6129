using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using EamonDeluxe5Editor.Types;

namespace EamonDeluxe5Editor.Dialogs
{
	/// <summary>
	/// Lists the adventures of a multi-adventure database by name so that one can be opened. Call
	/// Initialize before showing it.
	/// </summary>
	internal class ExtractAdvDialog : Form
	{
		private Label label1;
		private ListBox lstAdventures;
		private Button btnOK;
		private Button btnCancel;
		private GroupBox groupBox1;

		private System.ComponentModel.IContainer components = null;

		public ExtractAdvDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Set only when the dialog closes with OK.
		/// </summary>
		public AdventureHeader SelectedAdventureHeader { get; private set; }

		/// <summary>
		/// Fills the list in file order and selects the first adventure.
		/// </summary>
		public void Initialize(ReadOnlyCollection<AdventureHeader> headers)
		{
			// Items are appended, never cleared, so call this once per dialog; the headers
			// themselves are stored and DisplayMember "Name" picks the text shown.
			foreach (AdventureHeader header in headers)
			{
				lstAdventures.Items.Add(header);
			}

			// An empty collection leaves nothing selected, and OK then does nothing.
			if (lstAdventures.Items.Count > 0)
			{
				lstAdventures.SelectedIndex = 0;
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// With nothing to choose the dialog stays open; Cancel still closes it.
			if (lstAdventures.SelectedItem == null)
				return;

			// This cast holds only because Initialize adds nothing but AdventureHeader items.
			SelectedAdventureHeader = (AdventureHeader)lstAdventures.SelectedItem;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		#region Designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.lstAdventures = new System.Windows.Forms.ListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(190, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Select the adventure to open:";
			// 
			// lstAdventures
			// 
			this.lstAdventures.DisplayMember = "Name";
			this.lstAdventures.FormattingEnabled = true;
			this.lstAdventures.Location = new System.Drawing.Point(12, 26);
			this.lstAdventures.Name = "lstAdventures";
			this.lstAdventures.Size = new System.Drawing.Size(330, 186);
			this.lstAdventures.TabIndex = 1;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(186, 229);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(267, 229);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(6, 220);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(342, 1);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			// 
			// ExtractAdvDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(354, 261);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lstAdventures);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExtractAdvDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Open Adventure";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
