namespace EamonDeluxe5Editor.Dialogs
{
	partial class RoomGenDialog
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoomGenDialog));
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtTitleTempl = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtMacros = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtRoomNumbers = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(349, 358);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 23;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(430, 358);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 24;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(12, 349);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(494, 1);
			this.groupBox2.TabIndex = 25;
			this.groupBox2.TabStop = false;
			// 
			// txtTitleTempl
			// 
			this.txtTitleTempl.Location = new System.Drawing.Point(13, 30);
			this.txtTitleTempl.Name = "txtTitleTempl";
			this.txtTitleTempl.Size = new System.Drawing.Size(492, 20);
			this.txtTitleTempl.TabIndex = 26;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(77, 13);
			this.label1.TabIndex = 27;
			this.label1.Text = "Title Template:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(10, 66);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(45, 13);
			this.label2.TabIndex = 29;
			this.label2.Text = "Macros:";
			// 
			// txtMacros
			// 
			this.txtMacros.AcceptsReturn = true;
			this.txtMacros.Location = new System.Drawing.Point(13, 82);
			this.txtMacros.Multiline = true;
			this.txtMacros.Name = "txtMacros";
			this.txtMacros.Size = new System.Drawing.Size(492, 109);
			this.txtMacros.TabIndex = 28;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(9, 206);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(142, 13);
			this.label3.TabIndex = 31;
			this.label3.Text = "Room Numbers to Generate:";
			// 
			// txtRoomNumbers
			// 
			this.txtRoomNumbers.Location = new System.Drawing.Point(12, 222);
			this.txtRoomNumbers.Multiline = true;
			this.txtRoomNumbers.Name = "txtRoomNumbers";
			this.txtRoomNumbers.Size = new System.Drawing.Size(492, 109);
			this.txtRoomNumbers.TabIndex = 30;
			// 
			// RoomGenDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(517, 388);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtRoomNumbers);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtMacros);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtTitleTempl);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.groupBox2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RoomGenDialog";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Room Generator";
			this.Load += new System.EventHandler(this.RoomGenDialog_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox txtTitleTempl;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtMacros;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtRoomNumbers;
	}
}
