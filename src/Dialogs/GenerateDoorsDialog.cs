/*
 * A modal form that collects a location room, a room beyond, an exit direction, door text, lock
 * and hidden flags, and an optional key. On OK it adds a key artifact (if a key name is given) and
 * a door artifact to the adventure, and points the location room's chosen exit at the door. The
 * caller runs Initialize, shows the dialog, and then reads GetNewItems to see what was added.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

using EamonDeluxe5Editor.Types;

namespace EamonDeluxe5Editor.Dialogs
{
    internal class GenerateDoorsDialog : Form
    {
        /// <summary>
        /// Both fields are set by Initialize, which must run before OK is pressed because
        /// ValidateForm reads them.
        /// </summary>
        Adventure _adventure;
        List<EamonObject> _newItems;

        private Label label1;
        private TextBox txtRoomA;
        private TextBox txtRoomB;
        private Label label2;
        private TextBox txtDoorName;
        private Label label3;
        private CheckBox chkLocked;
        private Button btnOK;
        private Button btnCancel;
        private GroupBox groupBox2;
        private CheckBox chkHidden;
        private TextBox txtDoorDesc;
        private Label label4;
        private GroupBox groupBox1;
        private Label label5;
        private TextBox txtKeyDesc;
        private TextBox txtKeyName;
        private Label label6;
        private TextBox txtKeyLocation;
        private Label label7;
        private ComboBox cboDirection;
        private Label label8;
        private System.ComponentModel.IContainer components = null;       
        
        public GenerateDoorsDialog()
        {
            InitializeComponent();
        }

        public void Initialize(Adventure adventure)
        {
            _adventure = adventure;
            _newItems = new List<EamonObject>();

            cboDirection.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns a read-only view in the order items were added: the key first when one was made,
        /// then the door. It is empty when OK never succeeded.
        /// </summary>
        public ReadOnlyCollection<EamonObject> GetNewItems()
        {
            return _newItems.AsReadOnly();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // ValidateForm both checks and commits, so by the time the dialog closes with OK the
            // artifacts are already in the adventure.
            if(!ValidateForm())
                return;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private bool ValidateForm()
        {
            var validator = new FormValidator(this);

            if(!validator.IsShort(txtRoomA, "Location Room"))
                return false;

            if(!validator.IsShort(txtRoomB, "Room Beyond"))
                return false;

            if(!validator.IsString(txtDoorName, "Door Name"))
                return false;

            if(!validator.IsString(txtDoorDesc, "Door Description"))
                return false;

            // Parsing is reached only after IsShort has accepted both fields.
            var roomA = short.Parse(txtRoomA.Text);
            var roomB = short.Parse(txtRoomB.Text);

            var roomAObj = _adventure.GetRoom(roomA);

            if(!validator.IsNonNull(txtRoomA, roomAObj, "Invalid Room # for Location Room!"))
                return false;

            var roomBObj = _adventure.GetRoom(roomB);

            if(!validator.IsNonNull(txtRoomB, roomBObj, "Invalid Room # for Room Beyond!"))
                return false;

            // When no key is made, 0 stays here and goes into DoorKeyNumber.
            short keyNumber = 0;
            Artifact key;

            // A blank or whitespace-only key name means no key is made, and the key description
            // and location are ignored.
            if(!String.IsNullOrWhiteSpace(txtKeyName.Text.Trim()))
            {
                if(!validator.IsString(txtKeyDesc, "Key Description"))
                    return false;

                if(!validator.IsShort(txtKeyLocation, "Key Location"))
                    return false;

                key = new Artifact();
                // Numbers follow on from the list count. With 20 artifacts the key becomes 21 and
                // the door 22, or the door becomes 21 when there is no key.
                key.Number = _adventure.Artifacts.Count + 1;
                key.Name = txtKeyName.Text.Trim();
                key.Description = txtKeyDesc.Text.Trim();
                key.Type = ArtifactType.Treasure;
                key.Weight = 1;
                key.Location = short.Parse(txtKeyLocation.Text.Trim());

                _adventure.Artifacts.Add(key);

                _newItems.Add(key);

                keyNumber = (short)key.Number;
            }
            
            var door = new Artifact();
            door.Number = _adventure.Artifacts.Count + 1;
            door.Name = txtDoorName.Text.Trim();
            door.Description = txtDoorDesc.Text.Trim();
            door.Type = ArtifactType.DoorGate;
            door.Weight = ArtifactWeight.YouCantGetThat;
            door.Location = roomA;
            door.DoorRoomBeyond = roomB;
            door.DoorKeyNumber = keyNumber;
            // Locked checked stores 1 and unchecked stores 0; Hidden maps the same way.
            door.DoorOpenClosed = (short)((chkLocked.Checked) ? 1 : 0);
            door.DoorHidden = (short)((chkHidden.Checked) ? 1 : 0);

            _adventure.Artifacts.Add(door);

            _newItems.Add(door);

            // The combo index picks the exit slot in the location room (North 0 through Down 5),
            // and that slot gets the door number plus 1000, so door 22 writes 1022. Only the
            // location room is changed here.
            roomAObj.Data[cboDirection.SelectedIndex] = (short)(door.Number + 1000);

            return true;
        }
        
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtRoomA = new System.Windows.Forms.TextBox();
            this.txtRoomB = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDoorName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkLocked = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkHidden = new System.Windows.Forms.CheckBox();
            this.txtDoorDesc = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtKeyDesc = new System.Windows.Forms.TextBox();
            this.txtKeyName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtKeyLocation = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboDirection = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Location:";
            // 
            // txtRoomA
            // 
            this.txtRoomA.Location = new System.Drawing.Point(82, 18);
            this.txtRoomA.MaxLength = 3;
            this.txtRoomA.Name = "txtRoomA";
            this.txtRoomA.Size = new System.Drawing.Size(46, 20);
            this.txtRoomA.TabIndex = 1;
            // 
            // txtRoomB
            // 
            this.txtRoomB.Location = new System.Drawing.Point(82, 44);
            this.txtRoomB.MaxLength = 3;
            this.txtRoomB.Name = "txtRoomB";
            this.txtRoomB.Size = new System.Drawing.Size(46, 20);
            this.txtRoomB.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Room Beyond:";
            // 
            // txtDoorName
            // 
            this.txtDoorName.Location = new System.Drawing.Point(82, 99);
            this.txtDoorName.MaxLength = 79;
            this.txtDoorName.Name = "txtDoorName";
            this.txtDoorName.Size = new System.Drawing.Size(324, 20);
            this.txtDoorName.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Door Name:";
            // 
            // chkLocked
            // 
            this.chkLocked.AutoSize = true;
            this.chkLocked.Checked = true;
            this.chkLocked.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLocked.Location = new System.Drawing.Point(188, 195);
            this.chkLocked.Name = "chkLocked";
            this.chkLocked.Size = new System.Drawing.Size(62, 17);
            this.chkLocked.TabIndex = 6;
            this.chkLocked.Text = "Locked";
            this.chkLocked.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(250, 376);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(331, 376);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(6, 369);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(402, 1);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            // 
            // chkHidden
            // 
            this.chkHidden.AutoSize = true;
            this.chkHidden.Location = new System.Drawing.Point(82, 195);
            this.chkHidden.Name = "chkHidden";
            this.chkHidden.Size = new System.Drawing.Size(60, 17);
            this.chkHidden.TabIndex = 5;
            this.chkHidden.Text = "Hidden";
            this.chkHidden.UseVisualStyleBackColor = true;
            // 
            // txtDoorDesc
            // 
            this.txtDoorDesc.Location = new System.Drawing.Point(82, 125);
            this.txtDoorDesc.MaxLength = 255;
            this.txtDoorDesc.Multiline = true;
            this.txtDoorDesc.Name = "txtDoorDesc";
            this.txtDoorDesc.Size = new System.Drawing.Size(324, 64);
            this.txtDoorDesc.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 25;
            this.label4.Text = "Description:";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(6, 220);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(402, 1);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 263);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 30;
            this.label5.Text = "Description:";
            // 
            // txtKeyDesc
            // 
            this.txtKeyDesc.Location = new System.Drawing.Point(82, 260);
            this.txtKeyDesc.MaxLength = 255;
            this.txtKeyDesc.Multiline = true;
            this.txtKeyDesc.Name = "txtKeyDesc";
            this.txtKeyDesc.Size = new System.Drawing.Size(324, 64);
            this.txtKeyDesc.TabIndex = 29;
            // 
            // txtKeyName
            // 
            this.txtKeyName.Location = new System.Drawing.Point(82, 234);
            this.txtKeyName.MaxLength = 79;
            this.txtKeyName.Name = "txtKeyName";
            this.txtKeyName.Size = new System.Drawing.Size(324, 20);
            this.txtKeyName.TabIndex = 27;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 237);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 13);
            this.label6.TabIndex = 28;
            this.label6.Text = "Key Name:";
            // 
            // txtKeyLocation
            // 
            this.txtKeyLocation.Location = new System.Drawing.Point(82, 330);
            this.txtKeyLocation.MaxLength = 3;
            this.txtKeyLocation.Name = "txtKeyLocation";
            this.txtKeyLocation.Size = new System.Drawing.Size(46, 20);
            this.txtKeyLocation.TabIndex = 32;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 333);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 13);
            this.label7.TabIndex = 31;
            this.label7.Text = "Key Location:";
            // 
            // cboDirection
            // 
            this.cboDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDirection.FormattingEnabled = true;
            this.cboDirection.Items.AddRange(new object[] {
            "North",
            "South",
            "East",
            "West",
            "Up",
            "Down"});
            this.cboDirection.Location = new System.Drawing.Point(82, 71);
            this.cboDirection.Name = "cboDirection";
            this.cboDirection.Size = new System.Drawing.Size(168, 21);
            this.cboDirection.TabIndex = 33;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(26, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 13);
            this.label8.TabIndex = 34;
            this.label8.Text = "Direction:";
            // 
            // GenerateDoorsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 406);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cboDirection);
            this.Controls.Add(this.txtKeyLocation);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtKeyDesc);
            this.Controls.Add(this.txtKeyName);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtDoorDesc);
            this.Controls.Add(this.chkHidden);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.chkLocked);
            this.Controls.Add(this.txtDoorName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtRoomB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtRoomA);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GenerateDoorsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generate Doors / Gates";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
