/*
 * Shows the results of an AdventureValidator run over the adventure passed to Initialize. Each
 * click of Start Validation clears the read-only box, validates from scratch and appends one line
 * per result.
 */
using System;
using System.Windows.Forms;
using EamonDeluxe5Editor.Types;

namespace EamonDeluxe5Editor.Dialogs
{
	internal class ValidateDialog : Form
	{
		private Adventure _adventure;

		private TextBox txtValidationResults;
		private Button btnStart;

		private System.ComponentModel.IContainer components = null;

		public ValidateDialog()
		{
			InitializeComponent();
		}

		public void Initialize(Adventure adventure)
		{
			_adventure = adventure;
		}

		private void btnStart_Click(object sender, EventArgs e)
		{
			// Clearing first stops repeated runs from piling old results on top of new ones.
			txtValidationResults.Text = string.Empty;

			var validator = new AdventureValidator(_adventure);
			validator.Validate();

			foreach (string s in validator.GetValidationResults())
			{
				txtValidationResults.AppendText(s + Environment.NewLine);
			}
		}

		#region Designer

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.txtValidationResults = new System.Windows.Forms.TextBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtValidationResults
            // 
            this.txtValidationResults.Location = new System.Drawing.Point(12, 37);
            this.txtValidationResults.Multiline = true;
            this.txtValidationResults.Name = "txtValidationResults";
            this.txtValidationResults.ReadOnly = true;
            this.txtValidationResults.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtValidationResults.Size = new System.Drawing.Size(479, 332);
            this.txtValidationResults.TabIndex = 0;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(400, 5);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(91, 26);
            this.btnStart.TabIndex = 1;
            this.btnStart.Text = "Start Validation";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // ValidateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 381);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.txtValidationResults);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ValidateDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adventure Validation";
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion
    }
}
