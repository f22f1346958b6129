using System.Drawing;
using System.Windows.Forms;

namespace EamonDeluxe5Editor.Dialogs
{
    partial class GenerateBodiesDialog
    {
        private System.ComponentModel.IContainer components = null;

        private Button btnOK;
        private Button btnCancel;
        private GroupBox groupBox2;
        private ListView lvMonsters;
        private ColumnHeader chMonster;
        private ColumnHeader chDeadBodyExists;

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
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.groupBox2 = new GroupBox();
            this.lvMonsters = new ListView();
            this.chMonster = new ColumnHeader();
            this.chDeadBodyExists = new ColumnHeader();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(250, 376);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(331, 376);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new Point(6, 369);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(402, 1);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            // 
            // lvMonsters
            // 
            this.lvMonsters.CheckBoxes = true;
            this.lvMonsters.Columns.AddRange(new ColumnHeader[] {
                this.chMonster,
                this.chDeadBodyExists});
            this.lvMonsters.FullRowSelect = true;
            this.lvMonsters.Location = new Point(11, 12);
            this.lvMonsters.Name = "lvMonsters";
            this.lvMonsters.Size = new Size(395, 351);
            this.lvMonsters.TabIndex = 23;
            this.lvMonsters.UseCompatibleStateImageBehavior = false;
            this.lvMonsters.View = View.Details;
            // 
            // chMonster
            // 
            this.chMonster.Text = "Monster";
            this.chMonster.Width = 234;
            // 
            // chDeadBodyExists
            // 
            this.chDeadBodyExists.Text = "Dead Body Already Present?";
            this.chDeadBodyExists.Width = 153;
            // 
            // GenerateBodiesDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(413, 406);
            this.Controls.Add(this.lvMonsters);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GenerateBodiesDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Generate Dead Bodies";
            this.ResumeLayout(false);
        }
    }
}
