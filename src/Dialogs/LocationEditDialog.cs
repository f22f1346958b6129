/*
 * Lets the user choose where an item is located and encodes that choice as one signed location
 * number. Initialize must be called with the adventure before the dialog is shown, because it
 * fills the room, container and monster lists. After OK closes the dialog, GetLocationValue
 * returns the code computed in btnOK_Click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EamonDeluxe5Editor.Types;

namespace EamonDeluxe5Editor.Dialogs {
    public class LocationEditDialog : Form {
        private Adventure _adventure = null;
        /// <summary>
        /// Result code; it stays 0 until OK computes one.
        /// </summary>
        private short _locationValue = 0;

        private System.ComponentModel.IContainer components = null;
        private RadioButton radCarryPlayer;
        private RadioButton radWornPlayer;
        private RadioButton radWornMonster;
        private RadioButton radCarryMonster;
        private ComboBox cboMonsters;
        private RadioButton radInsideContainer;
        private ComboBox cboContainers;
        private ComboBox cboRooms;
        private RadioButton radEmbeddedRoom;
        private RadioButton radInsideRoom;
        private Button btnOK;
        private Button btnCancel;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private GroupBox groupBox4;

        public LocationEditDialog() {
            InitializeComponent();
        }

        /// <summary>
        /// Checking the room option makes "Placed in Room" the default choice.
        /// </summary>
        internal void Initialize(Adventure adv) {
            _adventure = adv;
            FillDropDowns();

            radInsideRoom.Checked = true;
        }

        private void FillDropDowns() {
            foreach(Room room in _adventure.Rooms) {
                cboRooms.Items.Add(room);
            }

            if(cboRooms.Items.Count > 0) {
                cboRooms.SelectedIndex = 0;
            }

            foreach(Artifact artifact in _adventure.Artifacts) {
                // Only artifacts of type Container are offered as places to put something.
                if(artifact.Type == ArtifactType.Container) {
                    cboContainers.Items.Add(artifact);
                }
            }

            if(cboContainers.Items.Count > 0) {
                cboContainers.SelectedIndex = 0;
            }

            foreach(Monster monster in _adventure.Monsters) {
                cboMonsters.Items.Add(monster);
            }

            if(cboMonsters.Items.Count > 0) {
                cboMonsters.SelectedIndex = 0;
            }
        }

        public short GetLocationValue() {
            return _locationValue;
        }

        /// <summary>
        /// Encoding: -1 carried by the player, -999 worn by the player, -(n+1) carried by monster n
        /// (monster 5 gives -6), -(n+1000) worn by monster n (-1005), n+1000 inside container
        /// artifact n (7 gives 1007), n placed in room n, n+2000 embedded in room n (3 gives 2003).
        /// If the chosen option needs a selection from an empty list, no branch matches, the
        /// previous value is kept, and the result is still OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e) {
            if(radCarryPlayer.Checked) {
                _locationValue = -1;
            }
            else if(radWornPlayer.Checked) {
                _locationValue = -999;
            }
            else if(radCarryMonster.Checked && cboMonsters.SelectedItem != null) {
                var monster = (Monster) cboMonsters.SelectedItem;
                _locationValue = (short)((monster.Number + 1) * -1);
            }
            else if (radWornMonster.Checked && cboMonsters.SelectedItem != null) {
                var monster = (Monster)cboMonsters.SelectedItem;
                _locationValue = (short)((monster.Number + 1000) * -1);
            }
            else if (radInsideContainer.Checked && cboContainers.SelectedItem != null) {
                var artifact = (Artifact)cboContainers.SelectedItem;
                _locationValue = (short)(artifact.Number + 1000);
            }
            else if (radInsideRoom.Checked && cboRooms.SelectedItem != null) {
                var room = (Room)cboRooms.SelectedItem;
                _locationValue = (short) room.Number;
            }
            else if (radEmbeddedRoom.Checked && cboRooms.SelectedItem != null) {
                var room = (Room)cboRooms.SelectedItem;
                _locationValue = (short)(room.Number + 2000);
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All radio buttons sit directly on the form, so WinForms treats them as one group in
        /// which only one can be checked; the one-pixel-high group boxes only draw separator lines.
        /// </summary>
        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(LocationEditDialog));
            this.radCarryPlayer = new RadioButton();
            this.radWornPlayer = new RadioButton();
            this.radWornMonster = new RadioButton();
            this.radCarryMonster = new RadioButton();
            this.cboMonsters = new ComboBox();
            this.radInsideContainer = new RadioButton();
            this.cboContainers = new ComboBox();
            this.cboRooms = new ComboBox();
            this.radEmbeddedRoom = new RadioButton();
            this.radInsideRoom = new RadioButton();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.groupBox2 = new GroupBox();
            this.groupBox1 = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.groupBox4 = new GroupBox();
            this.SuspendLayout();

            this.radCarryPlayer.AutoSize = true;
            this.radCarryPlayer.Location = new Point(12, 12);
            this.radCarryPlayer.Name = "radCarryPlayer";
            this.radCarryPlayer.Size = new Size(104, 17);
            this.radCarryPlayer.TabIndex = 0;
            this.radCarryPlayer.TabStop = true;
            this.radCarryPlayer.Text = "Carried by Player";
            this.radCarryPlayer.UseVisualStyleBackColor = true;

            this.radWornPlayer.AutoSize = true;
            this.radWornPlayer.Location = new Point(12, 35);
            this.radWornPlayer.Name = "radWornPlayer";
            this.radWornPlayer.Size = new Size(97, 17);
            this.radWornPlayer.TabIndex = 1;
            this.radWornPlayer.TabStop = true;
            this.radWornPlayer.Text = "Worn by Player";
            this.radWornPlayer.UseVisualStyleBackColor = true;

            this.radWornMonster.AutoSize = true;
            this.radWornMonster.Location = new Point(12, 93);
            this.radWornMonster.Name = "radWornMonster";
            this.radWornMonster.Size = new Size(106, 17);
            this.radWornMonster.TabIndex = 3;
            this.radWornMonster.TabStop = true;
            this.radWornMonster.Text = "Worn by Monster";
            this.radWornMonster.UseVisualStyleBackColor = true;

            this.radCarryMonster.AutoSize = true;
            this.radCarryMonster.Location = new Point(12, 70);
            this.radCarryMonster.Name = "radCarryMonster";
            this.radCarryMonster.Size = new Size(113, 17);
            this.radCarryMonster.TabIndex = 2;
            this.radCarryMonster.TabStop = true;
            this.radCarryMonster.Text = "Carried by Monster";
            this.radCarryMonster.UseVisualStyleBackColor = true;

            this.cboMonsters.DisplayMember = "Name";
            this.cboMonsters.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMonsters.FormattingEnabled = true;
            this.cboMonsters.Location = new Point(31, 116);
            this.cboMonsters.Name = "cboMonsters";
            this.cboMonsters.Size = new Size(277, 21);
            this.cboMonsters.TabIndex = 4;

            this.radInsideContainer.AutoSize = true;
            this.radInsideContainer.Location = new Point(12, 160);
            this.radInsideContainer.Name = "radInsideContainer";
            this.radInsideContainer.Size = new Size(110, 17);
            this.radInsideContainer.TabIndex = 5;
            this.radInsideContainer.TabStop = true;
            this.radInsideContainer.Text = "Inside a Container";
            this.radInsideContainer.UseVisualStyleBackColor = true;

            this.cboContainers.DisplayMember = "Name";
            this.cboContainers.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboContainers.FormattingEnabled = true;
            this.cboContainers.Location = new Point(31, 183);
            this.cboContainers.Name = "cboContainers";
            this.cboContainers.Size = new Size(277, 21);
            this.cboContainers.TabIndex = 6;

            this.cboRooms.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboRooms.FormattingEnabled = true;
            this.cboRooms.Location = new Point(31, 275);
            this.cboRooms.Name = "cboRooms";
            this.cboRooms.Size = new Size(277, 21);
            this.cboRooms.TabIndex = 9;

            this.radEmbeddedRoom.AutoSize = true;
            this.radEmbeddedRoom.Location = new Point(12, 252);
            this.radEmbeddedRoom.Name = "radEmbeddedRoom";
            this.radEmbeddedRoom.Size = new Size(118, 17);
            this.radEmbeddedRoom.TabIndex = 8;
            this.radEmbeddedRoom.TabStop = true;
            this.radEmbeddedRoom.Text = "Embedded in Room";
            this.radEmbeddedRoom.UseVisualStyleBackColor = true;

            this.radInsideRoom.AutoSize = true;
            this.radInsideRoom.Location = new Point(12, 229);
            this.radInsideRoom.Name = "radInsideRoom";
            this.radInsideRoom.Size = new Size(100, 17);
            this.radInsideRoom.TabIndex = 7;
            this.radInsideRoom.TabStop = true;
            this.radInsideRoom.Text = "Placed in Room";
            this.radInsideRoom.UseVisualStyleBackColor = true;

            this.btnOK.Location = new Point(152, 316);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 23;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);

            this.btnCancel.Location = new Point(233, 316);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

            this.groupBox2.Location = new Point(5, 306);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(306, 1);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;

            this.groupBox1.Location = new Point(4, 216);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(306, 1);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;

            this.groupBox3.Location = new Point(4, 150);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(306, 1);
            this.groupBox3.TabIndex = 27;
            this.groupBox3.TabStop = false;

            this.groupBox4.Location = new Point(4, 60);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(306, 1);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(315, 346);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cboRooms);
            this.Controls.Add(this.radEmbeddedRoom);
            this.Controls.Add(this.radInsideRoom);
            this.Controls.Add(this.cboContainers);
            this.Controls.Add(this.radInsideContainer);
            this.Controls.Add(this.cboMonsters);
            this.Controls.Add(this.radWornMonster);
            this.Controls.Add(this.radCarryMonster);
            this.Controls.Add(this.radWornPlayer);
            this.Controls.Add(this.radCarryPlayer);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LocationEditDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Edit Location";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
