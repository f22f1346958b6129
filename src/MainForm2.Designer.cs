using System.Drawing;

namespace EamonDeluxe5Editor
{
    partial class MainForm2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm2));
         this.splitContainer = new System.Windows.Forms.SplitContainer();
         this.tvList = new System.Windows.Forms.TreeView();
         this.pnlEditRoom = new System.Windows.Forms.Panel();
         this.btnEmbedArtifact = new System.Windows.Forms.LinkLabel();
         this.btnRoomExpandDesc = new System.Windows.Forms.LinkLabel();
         this.txtRoomHelp = new System.Windows.Forms.TextBox();
         this.txtSW = new System.Windows.Forms.TextBox();
         this.lblSW = new System.Windows.Forms.Label();
         this.txtSE = new System.Windows.Forms.TextBox();
         this.lblSE = new System.Windows.Forms.Label();
         this.txtNE = new System.Windows.Forms.TextBox();
         this.lblNE = new System.Windows.Forms.Label();
         this.txtNW = new System.Windows.Forms.TextBox();
         this.lblNW = new System.Windows.Forms.Label();
         this.txtRoomDescCharCount = new System.Windows.Forms.TextBox();
         this.txtDown = new System.Windows.Forms.TextBox();
         this.label8 = new System.Windows.Forms.Label();
         this.txtWest = new System.Windows.Forms.TextBox();
         this.label9 = new System.Windows.Forms.Label();
         this.txtSouth = new System.Windows.Forms.TextBox();
         this.label10 = new System.Windows.Forms.Label();
         this.txtLight = new System.Windows.Forms.TextBox();
         this.label7 = new System.Windows.Forms.Label();
         this.txtUp = new System.Windows.Forms.TextBox();
         this.label6 = new System.Windows.Forms.Label();
         this.txtEast = new System.Windows.Forms.TextBox();
         this.label5 = new System.Windows.Forms.Label();
         this.txtNorth = new System.Windows.Forms.TextBox();
         this.label4 = new System.Windows.Forms.Label();
         this.txtRoomDescription = new System.Windows.Forms.TextBox();
         this.label3 = new System.Windows.Forms.Label();
         this.txtRoomName = new System.Windows.Forms.TextBox();
         this.label2 = new System.Windows.Forms.Label();
         this.txtRoomNumber = new System.Windows.Forms.TextBox();
         this.label1 = new System.Windows.Forms.Label();
         this.pnlEditArtifact = new System.Windows.Forms.Panel();
         this.btnArtifactExpandDesc = new System.Windows.Forms.LinkLabel();
         this.txtArtifactLocationDesc = new System.Windows.Forms.TextBox();
         this.btnShowLocationEditDialog = new System.Windows.Forms.Button();
         this.txtArtifactHelp = new System.Windows.Forms.TextBox();
         this.cboType = new System.Windows.Forms.ComboBox();
         this.txtArtifactDescCharCount = new System.Windows.Forms.TextBox();
         this.txtArtifactUser4 = new System.Windows.Forms.TextBox();
         this.lblUser4 = new System.Windows.Forms.Label();
         this.txtArtifactUser2 = new System.Windows.Forms.TextBox();
         this.lblUser2 = new System.Windows.Forms.Label();
         this.txtArtifactLocation = new System.Windows.Forms.TextBox();
         this.label12 = new System.Windows.Forms.Label();
         this.label14 = new System.Windows.Forms.Label();
         this.txtArtifactUser3 = new System.Windows.Forms.TextBox();
         this.lblUser3 = new System.Windows.Forms.Label();
         this.txtArtifactUser1 = new System.Windows.Forms.TextBox();
         this.lblUser1 = new System.Windows.Forms.Label();
         this.txtWeight = new System.Windows.Forms.TextBox();
         this.label15 = new System.Windows.Forms.Label();
         this.txtValue = new System.Windows.Forms.TextBox();
         this.label16 = new System.Windows.Forms.Label();
         this.txtArtifactDescription = new System.Windows.Forms.TextBox();
         this.label17 = new System.Windows.Forms.Label();
         this.txtArtifactName = new System.Windows.Forms.TextBox();
         this.label18 = new System.Windows.Forms.Label();
         this.txtArtifactNumber = new System.Windows.Forms.TextBox();
         this.label19 = new System.Windows.Forms.Label();
         this.pnlEditMonster = new System.Windows.Forms.Panel();
         this.btnMonsterExpandDesc = new System.Windows.Forms.LinkLabel();
         this.txtMonsterHelp = new System.Windows.Forms.TextBox();
         this.txtMonsterDescCharCount = new System.Windows.Forms.TextBox();
         this.txtMonsterUser2 = new System.Windows.Forms.TextBox();
         this.label25 = new System.Windows.Forms.Label();
         this.txtMonsterUser1 = new System.Windows.Forms.TextBox();
         this.label26 = new System.Windows.Forms.Label();
         this.txtNumSides = new System.Windows.Forms.TextBox();
         this.label27 = new System.Windows.Forms.Label();
         this.txtFriendliness = new System.Windows.Forms.TextBox();
         this.label28 = new System.Windows.Forms.Label();
         this.txtNumDice = new System.Windows.Forms.TextBox();
         this.label29 = new System.Windows.Forms.Label();
         this.txtWeaponNum = new System.Windows.Forms.TextBox();
         this.label30 = new System.Windows.Forms.Label();
         this.txtCombatCode = new System.Windows.Forms.TextBox();
         this.label31 = new System.Windows.Forms.Label();
         this.txtCourage = new System.Windows.Forms.TextBox();
         this.label32 = new System.Windows.Forms.Label();
         this.txtAgility = new System.Windows.Forms.TextBox();
         this.label33 = new System.Windows.Forms.Label();
         this.txtArmor = new System.Windows.Forms.TextBox();
         this.label34 = new System.Windows.Forms.Label();
         this.txtMonsterLocation = new System.Windows.Forms.TextBox();
         this.label35 = new System.Windows.Forms.Label();
         this.txtGroupSize = new System.Windows.Forms.TextBox();
         this.label36 = new System.Windows.Forms.Label();
         this.txtHardiness = new System.Windows.Forms.TextBox();
         this.label37 = new System.Windows.Forms.Label();
         this.txtMonsterDescription = new System.Windows.Forms.TextBox();
         this.label38 = new System.Windows.Forms.Label();
         this.txtMonsterName = new System.Windows.Forms.TextBox();
         this.label39 = new System.Windows.Forms.Label();
         this.txtMonsterNumber = new System.Windows.Forms.TextBox();
         this.label40 = new System.Windows.Forms.Label();
         this.pnlEditEffect = new System.Windows.Forms.Panel();
         this.btnEffectExpandDesc = new System.Windows.Forms.LinkLabel();
         this.txtEffectHelp = new System.Windows.Forms.TextBox();
         this.txtEffectDescCharCount = new System.Windows.Forms.TextBox();
         this.txtEffectDescription = new System.Windows.Forms.TextBox();
         this.label41 = new System.Windows.Forms.Label();
         this.txtEffectNumber = new System.Windows.Forms.TextBox();
         this.label42 = new System.Windows.Forms.Label();
         this.pictureBoxFiller = new System.Windows.Forms.PictureBox();
         this.statusStrip = new System.Windows.Forms.StatusStrip();
         this.toolStripStatusLblAdvName = new System.Windows.Forms.ToolStripStatusLabel();
         this.menuStrip = new System.Windows.Forms.MenuStrip();
         this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
         this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.adventureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.newRoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.newArtifactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.newMonsterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.newEffectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
         this.copyItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.deleteItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
         this.nameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.utilityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.validateToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
         this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.createReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
         this.appendDirectionNamesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.generateDoorsGatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.roomTitleGeneratorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.dATFileEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.runToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
         this.generateDeadBodiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
         ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
         this.splitContainer.Panel1.SuspendLayout();
         this.splitContainer.Panel2.SuspendLayout();
         this.splitContainer.SuspendLayout();
         this.pnlEditRoom.SuspendLayout();
         this.pnlEditArtifact.SuspendLayout();
         this.pnlEditMonster.SuspendLayout();
         this.pnlEditEffect.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFiller)).BeginInit();
         this.statusStrip.SuspendLayout();
         this.menuStrip.SuspendLayout();
         this.SuspendLayout();
         // 
         // splitContainer
         // 
         this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
         this.splitContainer.Location = new System.Drawing.Point(0, 24);
         this.splitContainer.Name = "splitContainer";
         // 
         // splitContainer.Panel1
         // 
         this.splitContainer.Panel1.Controls.Add(this.tvList);
         // 
         // splitContainer.Panel2
         // 
         this.splitContainer.Panel2.Controls.Add(this.pnlEditRoom);
         this.splitContainer.Panel2.Controls.Add(this.pnlEditArtifact);
         this.splitContainer.Panel2.Controls.Add(this.pnlEditMonster);
         this.splitContainer.Panel2.Controls.Add(this.pnlEditEffect);
         this.splitContainer.Panel2.Controls.Add(this.pictureBoxFiller);
         this.splitContainer.Size = new System.Drawing.Size(978, 481);
         this.splitContainer.SplitterDistance = 326;
         this.splitContainer.TabIndex = 0;
         // 
         // tvList
         // 
         this.tvList.Dock = System.Windows.Forms.DockStyle.Fill;
         this.tvList.HideSelection = false;
         this.tvList.Location = new System.Drawing.Point(0, 0);
         this.tvList.Name = "tvList";
         this.tvList.Size = new System.Drawing.Size(326, 481);
         this.tvList.TabIndex = 0;
         // 
         // pnlEditRoom
         // 
         this.pnlEditRoom.Controls.Add(this.btnEmbedArtifact);
         this.pnlEditRoom.Controls.Add(this.btnRoomExpandDesc);
         this.pnlEditRoom.Controls.Add(this.txtRoomHelp);
         this.pnlEditRoom.Controls.Add(this.txtSW);
         this.pnlEditRoom.Controls.Add(this.lblSW);
         this.pnlEditRoom.Controls.Add(this.txtSE);
         this.pnlEditRoom.Controls.Add(this.lblSE);
         this.pnlEditRoom.Controls.Add(this.txtNE);
         this.pnlEditRoom.Controls.Add(this.lblNE);
         this.pnlEditRoom.Controls.Add(this.txtNW);
         this.pnlEditRoom.Controls.Add(this.lblNW);
         this.pnlEditRoom.Controls.Add(this.txtRoomDescCharCount);
         this.pnlEditRoom.Controls.Add(this.txtDown);
         this.pnlEditRoom.Controls.Add(this.label8);
         this.pnlEditRoom.Controls.Add(this.txtWest);
         this.pnlEditRoom.Controls.Add(this.label9);
         this.pnlEditRoom.Controls.Add(this.txtSouth);
         this.pnlEditRoom.Controls.Add(this.label10);
         this.pnlEditRoom.Controls.Add(this.txtLight);
         this.pnlEditRoom.Controls.Add(this.label7);
         this.pnlEditRoom.Controls.Add(this.txtUp);
         this.pnlEditRoom.Controls.Add(this.label6);
         this.pnlEditRoom.Controls.Add(this.txtEast);
         this.pnlEditRoom.Controls.Add(this.label5);
         this.pnlEditRoom.Controls.Add(this.txtNorth);
         this.pnlEditRoom.Controls.Add(this.label4);
         this.pnlEditRoom.Controls.Add(this.txtRoomDescription);
         this.pnlEditRoom.Controls.Add(this.label3);
         this.pnlEditRoom.Controls.Add(this.txtRoomName);
         this.pnlEditRoom.Controls.Add(this.label2);
         this.pnlEditRoom.Controls.Add(this.txtRoomNumber);
         this.pnlEditRoom.Controls.Add(this.label1);
         this.pnlEditRoom.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pnlEditRoom.Location = new System.Drawing.Point(0, 0);
         this.pnlEditRoom.Name = "pnlEditRoom";
         this.pnlEditRoom.Size = new System.Drawing.Size(648, 481);
         this.pnlEditRoom.TabIndex = 1;
         this.pnlEditRoom.Visible = false;
         // 
         // btnEmbedArtifact
         // 
         this.btnEmbedArtifact.AutoSize = true;
         this.btnEmbedArtifact.Location = new System.Drawing.Point(419, 167);
         this.btnEmbedArtifact.Name = "btnEmbedArtifact";
         this.btnEmbedArtifact.Size = new System.Drawing.Size(76, 13);
         this.btnEmbedArtifact.TabIndex = 153;
         this.btnEmbedArtifact.TabStop = true;
         this.btnEmbedArtifact.Text = "Embed Artifact";
         // 
         // btnRoomExpandDesc
         // 
         this.btnRoomExpandDesc.AutoSize = true;
         this.btnRoomExpandDesc.Location = new System.Drawing.Point(501, 167);
         this.btnRoomExpandDesc.Name = "btnRoomExpandDesc";
         this.btnRoomExpandDesc.Size = new System.Drawing.Size(88, 13);
         this.btnRoomExpandDesc.TabIndex = 152;
         this.btnRoomExpandDesc.TabStop = true;
         this.btnRoomExpandDesc.Text = "Edit Linked Desc";
         // 
         // txtRoomHelp
         // 
         this.txtRoomHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
         this.txtRoomHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtRoomHelp.Location = new System.Drawing.Point(5, 415);
         this.txtRoomHelp.Multiline = true;
         this.txtRoomHelp.Name = "txtRoomHelp";
         this.txtRoomHelp.ReadOnly = true;
         this.txtRoomHelp.Size = new System.Drawing.Size(639, 63);
         this.txtRoomHelp.TabIndex = 143;
         // 
         // txtSW
         // 
         this.txtSW.Location = new System.Drawing.Point(207, 300);
         this.txtSW.Name = "txtSW";
         this.txtSW.Size = new System.Drawing.Size(52, 20);
         this.txtSW.TabIndex = 124;
         this.txtSW.Text = "0";
         // 
         // lblSW
         // 
         this.lblSW.AutoSize = true;
         this.lblSW.Location = new System.Drawing.Point(172, 303);
         this.lblSW.Name = "lblSW";
         this.lblSW.Size = new System.Drawing.Size(28, 13);
         this.lblSW.TabIndex = 141;
         this.lblSW.Text = "SW:";
         // 
         // txtSE
         // 
         this.txtSE.Location = new System.Drawing.Point(391, 300);
         this.txtSE.Name = "txtSE";
         this.txtSE.Size = new System.Drawing.Size(52, 20);
         this.txtSE.TabIndex = 126;
         this.txtSE.Text = "0";
         // 
         // lblSE
         // 
         this.lblSE.AutoSize = true;
         this.lblSE.Location = new System.Drawing.Point(360, 303);
         this.lblSE.Name = "lblSE";
         this.lblSE.Size = new System.Drawing.Size(24, 13);
         this.lblSE.TabIndex = 140;
         this.lblSE.Text = "SE:";
         // 
         // txtNE
         // 
         this.txtNE.Location = new System.Drawing.Point(391, 236);
         this.txtNE.Name = "txtNE";
         this.txtNE.Size = new System.Drawing.Size(52, 20);
         this.txtNE.TabIndex = 119;
         this.txtNE.Text = "0";
         // 
         // lblNE
         // 
         this.lblNE.AutoSize = true;
         this.lblNE.Location = new System.Drawing.Point(360, 239);
         this.lblNE.Name = "lblNE";
         this.lblNE.Size = new System.Drawing.Size(25, 13);
         this.lblNE.TabIndex = 139;
         this.lblNE.Text = "NE:";
         // 
         // txtNW
         // 
         this.txtNW.Location = new System.Drawing.Point(207, 236);
         this.txtNW.Name = "txtNW";
         this.txtNW.Size = new System.Drawing.Size(52, 20);
         this.txtNW.TabIndex = 116;
         this.txtNW.Text = "0";
         // 
         // lblNW
         // 
         this.lblNW.AutoSize = true;
         this.lblNW.Location = new System.Drawing.Point(172, 239);
         this.lblNW.Name = "lblNW";
         this.lblNW.Size = new System.Drawing.Size(29, 13);
         this.lblNW.TabIndex = 138;
         this.lblNW.Text = "NW:";
         // 
         // txtRoomDescCharCount
         // 
         this.txtRoomDescCharCount.Location = new System.Drawing.Point(595, 164);
         this.txtRoomDescCharCount.Name = "txtRoomDescCharCount";
         this.txtRoomDescCharCount.ReadOnly = true;
         this.txtRoomDescCharCount.Size = new System.Drawing.Size(35, 20);
         this.txtRoomDescCharCount.TabIndex = 135;
         this.txtRoomDescCharCount.TabStop = false;
         // 
         // txtDown
         // 
         this.txtDown.Location = new System.Drawing.Point(61, 335);
         this.txtDown.Name = "txtDown";
         this.txtDown.Size = new System.Drawing.Size(52, 20);
         this.txtDown.TabIndex = 115;
         this.txtDown.Text = "0";
         // 
         // label8
         // 
         this.label8.AutoSize = true;
         this.label8.Location = new System.Drawing.Point(12, 341);
         this.label8.Name = "label8";
         this.label8.Size = new System.Drawing.Size(38, 13);
         this.label8.TabIndex = 133;
         this.label8.Text = "Down:";
         // 
         // txtWest
         // 
         this.txtWest.Location = new System.Drawing.Point(207, 267);
         this.txtWest.Name = "txtWest";
         this.txtWest.Size = new System.Drawing.Size(52, 20);
         this.txtWest.TabIndex = 120;
         this.txtWest.Text = "0";
         // 
         // label9
         // 
         this.label9.AutoSize = true;
         this.label9.Location = new System.Drawing.Point(166, 270);
         this.label9.Name = "label9";
         this.label9.Size = new System.Drawing.Size(35, 13);
         this.label9.TabIndex = 132;
         this.label9.Text = "West:";
         // 
         // txtSouth
         // 
         this.txtSouth.Location = new System.Drawing.Point(302, 300);
         this.txtSouth.Name = "txtSouth";
         this.txtSouth.Size = new System.Drawing.Size(52, 20);
         this.txtSouth.TabIndex = 125;
         this.txtSouth.Text = "0";
         // 
         // label10
         // 
         this.label10.AutoSize = true;
         this.label10.Location = new System.Drawing.Point(262, 303);
         this.label10.Name = "label10";
         this.label10.Size = new System.Drawing.Size(38, 13);
         this.label10.TabIndex = 129;
         this.label10.Text = "South:";
         // 
         // txtLight
         // 
         this.txtLight.Location = new System.Drawing.Point(570, 267);
         this.txtLight.Name = "txtLight";
         this.txtLight.Size = new System.Drawing.Size(36, 20);
         this.txtLight.TabIndex = 128;
         this.txtLight.Text = "1";
         // 
         // label7
         // 
         this.label7.AutoSize = true;
         this.label7.Location = new System.Drawing.Point(533, 270);
         this.label7.Name = "label7";
         this.label7.Size = new System.Drawing.Size(33, 13);
         this.label7.TabIndex = 127;
         this.label7.Text = "Light:";
         // 
         // txtUp
         // 
         this.txtUp.Location = new System.Drawing.Point(61, 211);
         this.txtUp.Name = "txtUp";
         this.txtUp.Size = new System.Drawing.Size(52, 20);
         this.txtUp.TabIndex = 113;
         this.txtUp.Text = "0";
         // 
         // label6
         // 
         this.label6.AutoSize = true;
         this.label6.Location = new System.Drawing.Point(26, 214);
         this.label6.Name = "label6";
         this.label6.Size = new System.Drawing.Size(24, 13);
         this.label6.TabIndex = 123;
         this.label6.Text = "Up:";
         // 
         // txtEast
         // 
         this.txtEast.Location = new System.Drawing.Point(391, 267);
         this.txtEast.Name = "txtEast";
         this.txtEast.Size = new System.Drawing.Size(52, 20);
         this.txtEast.TabIndex = 122;
         this.txtEast.Text = "0";
         // 
         // label5
         // 
         this.label5.AutoSize = true;
         this.label5.Location = new System.Drawing.Point(358, 270);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(31, 13);
         this.label5.TabIndex = 121;
         this.label5.Text = "East:";
         // 
         // txtNorth
         // 
         this.txtNorth.Location = new System.Drawing.Point(302, 236);
         this.txtNorth.Name = "txtNorth";
         this.txtNorth.Size = new System.Drawing.Size(52, 20);
         this.txtNorth.TabIndex = 117;
         this.txtNorth.Text = "0";
         // 
         // label4
         // 
         this.label4.AutoSize = true;
         this.label4.Location = new System.Drawing.Point(264, 239);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(36, 13);
         this.label4.TabIndex = 118;
         this.label4.Text = "North:";
         // 
         // txtRoomDescription
         // 
         this.txtRoomDescription.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtRoomDescription.Location = new System.Drawing.Point(61, 60);
         this.txtRoomDescription.MaxLength = 255;
         this.txtRoomDescription.Multiline = true;
         this.txtRoomDescription.Name = "txtRoomDescription";
         this.txtRoomDescription.Size = new System.Drawing.Size(569, 98);
         this.txtRoomDescription.TabIndex = 111;
         // 
         // label3
         // 
         this.label3.AutoSize = true;
         this.label3.Location = new System.Drawing.Point(3, 63);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(35, 13);
         this.label3.TabIndex = 114;
         this.label3.Text = "Desc:";
         // 
         // txtRoomName
         // 
         this.txtRoomName.Font = new System.Drawing.Font("Courier New", 8.25F);
         this.txtRoomName.Location = new System.Drawing.Point(61, 34);
         this.txtRoomName.MaxLength = 79;
         this.txtRoomName.Name = "txtRoomName";
         this.txtRoomName.Size = new System.Drawing.Size(569, 20);
         this.txtRoomName.TabIndex = 110;
         // 
         // label2
         // 
         this.label2.AutoSize = true;
         this.label2.Location = new System.Drawing.Point(3, 37);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(38, 13);
         this.label2.TabIndex = 112;
         this.label2.Text = "Name:";
         // 
         // txtRoomNumber
         // 
         this.txtRoomNumber.Location = new System.Drawing.Point(61, 8);
         this.txtRoomNumber.Name = "txtRoomNumber";
         this.txtRoomNumber.ReadOnly = true;
         this.txtRoomNumber.Size = new System.Drawing.Size(52, 20);
         this.txtRoomNumber.TabIndex = 136;
         this.txtRoomNumber.TabStop = false;
         // 
         // label1
         // 
         this.label1.AutoSize = true;
         this.label1.Location = new System.Drawing.Point(3, 11);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(47, 13);
         this.label1.TabIndex = 109;
         this.label1.Text = "Number:";
         // 
         // pnlEditArtifact
         // 
         this.pnlEditArtifact.Controls.Add(this.btnArtifactExpandDesc);
         this.pnlEditArtifact.Controls.Add(this.txtArtifactLocationDesc);
         this.pnlEditArtifact.Controls.Add(this.btnShowLocationEditDialog);
         this.pnlEditArtifact.Controls.Add(this.txtArtifactHelp);
         this.pnlEditArtifact.Controls.Add(this.cboType);
         this.pnlEditArtifact.Controls.Add(this.txtArtifactDescCharCount);
         this.pnlEditArtifact.Controls.Add(this.txtArtifactUser4);
         this.pnlEditArtifact.Controls.Add(this.lblUser4);
         this.pnlEditArtifact.Controls.Add(this.txtArtifactUser2);
         this.pnlEditArtifact.Controls.Add(this.lblUser2);
         this.pnlEditArtifact.Controls.Add(this.txtArtifactLocation);
         this.pnlEditArtifact.Controls.Add(this.label12);
         this.pnlEditArtifact.Controls.Add(this.label14);
         this.pnlEditArtifact.Controls.Add(this.txtArtifactUser3);
         this.pnlEditArtifact.Controls.Add(this.lblUser3);
         this.pnlEditArtifact.Controls.Add(this.txtArtifactUser1);
         this.pnlEditArtifact.Controls.Add(this.lblUser1);
         this.pnlEditArtifact.Controls.Add(this.txtWeight);
         this.pnlEditArtifact.Controls.Add(this.label15);
         this.pnlEditArtifact.Controls.Add(this.txtValue);
         this.pnlEditArtifact.Controls.Add(this.label16);
         this.pnlEditArtifact.Controls.Add(this.txtArtifactDescription);
         this.pnlEditArtifact.Controls.Add(this.label17);
         this.pnlEditArtifact.Controls.Add(this.txtArtifactName);
         this.pnlEditArtifact.Controls.Add(this.label18);
         this.pnlEditArtifact.Controls.Add(this.txtArtifactNumber);
         this.pnlEditArtifact.Controls.Add(this.label19);
         this.pnlEditArtifact.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pnlEditArtifact.Location = new System.Drawing.Point(0, 0);
         this.pnlEditArtifact.Name = "pnlEditArtifact";
         this.pnlEditArtifact.Size = new System.Drawing.Size(648, 481);
         this.pnlEditArtifact.TabIndex = 142;
         this.pnlEditArtifact.Visible = false;
         // 
         // btnArtifactExpandDesc
         // 
         this.btnArtifactExpandDesc.AutoSize = true;
         this.btnArtifactExpandDesc.Location = new System.Drawing.Point(506, 165);
         this.btnArtifactExpandDesc.Name = "btnArtifactExpandDesc";
         this.btnArtifactExpandDesc.Size = new System.Drawing.Size(88, 13);
         this.btnArtifactExpandDesc.TabIndex = 148;
         this.btnArtifactExpandDesc.TabStop = true;
         this.btnArtifactExpandDesc.Text = "Edit Linked Desc";
         // 
         // txtArtifactLocationDesc
         // 
         this.txtArtifactLocationDesc.Location = new System.Drawing.Point(381, 227);
         this.txtArtifactLocationDesc.Name = "txtArtifactLocationDesc";
         this.txtArtifactLocationDesc.ReadOnly = true;
         this.txtArtifactLocationDesc.Size = new System.Drawing.Size(254, 20);
         this.txtArtifactLocationDesc.TabIndex = 147;
         this.txtArtifactLocationDesc.TabStop = false;
         // 
         // btnShowLocationEditDialog
         // 
         this.btnShowLocationEditDialog.Image = ((System.Drawing.Image)(resources.GetObject("btnShowLocationEditDialog.Image")));
         this.btnShowLocationEditDialog.Location = new System.Drawing.Point(350, 225);
         this.btnShowLocationEditDialog.Name = "btnShowLocationEditDialog";
         this.btnShowLocationEditDialog.Size = new System.Drawing.Size(25, 23);
         this.btnShowLocationEditDialog.TabIndex = 146;
         this.btnShowLocationEditDialog.UseVisualStyleBackColor = true;
         // 
         // txtArtifactHelp
         // 
         this.txtArtifactHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
         this.txtArtifactHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtArtifactHelp.Location = new System.Drawing.Point(6, 415);
         this.txtArtifactHelp.Multiline = true;
         this.txtArtifactHelp.Name = "txtArtifactHelp";
         this.txtArtifactHelp.ReadOnly = true;
         this.txtArtifactHelp.Size = new System.Drawing.Size(639, 63);
         this.txtArtifactHelp.TabIndex = 145;
         // 
         // cboType
         // 
         this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboType.FormattingEnabled = true;
         this.cboType.Items.AddRange(new object[] {
            "0. Gold",
            "1. Treasure",
            "2. Weapon",
            "3. Magic Weapon",
            "4. Container",
            "5. Lightable",
            "6. Drinkable",
            "7. Readable",
            "8. Door/Gate",
            "9. Edible",
            "10. Bound Monster",
            "11. Wearable",
            "12. Disguised Monster",
            "13. Dead body",
            "14. User Type 1",
            "15. User Type 2",
            "16. User Type 3"});
         this.cboType.Location = new System.Drawing.Point(74, 199);
         this.cboType.Name = "cboType";
         this.cboType.Size = new System.Drawing.Size(144, 21);
         this.cboType.TabIndex = 110;
         // 
         // txtArtifactDescCharCount
         // 
         this.txtArtifactDescCharCount.Location = new System.Drawing.Point(600, 160);
         this.txtArtifactDescCharCount.Name = "txtArtifactDescCharCount";
         this.txtArtifactDescCharCount.ReadOnly = true;
         this.txtArtifactDescCharCount.Size = new System.Drawing.Size(35, 20);
         this.txtArtifactDescCharCount.TabIndex = 130;
         this.txtArtifactDescCharCount.TabStop = false;
         // 
         // txtArtifactUser4
         // 
         this.txtArtifactUser4.Location = new System.Drawing.Point(294, 278);
         this.txtArtifactUser4.Name = "txtArtifactUser4";
         this.txtArtifactUser4.Size = new System.Drawing.Size(52, 20);
         this.txtArtifactUser4.TabIndex = 121;
         this.txtArtifactUser4.Text = "1";
         // 
         // lblUser4
         // 
         this.lblUser4.AutoSize = true;
         this.lblUser4.Location = new System.Drawing.Point(228, 281);
         this.lblUser4.Name = "lblUser4";
         this.lblUser4.Size = new System.Drawing.Size(41, 13);
         this.lblUser4.TabIndex = 129;
         this.lblUser4.Text = "User 4:";
         // 
         // txtArtifactUser2
         // 
         this.txtArtifactUser2.Location = new System.Drawing.Point(294, 252);
         this.txtArtifactUser2.Name = "txtArtifactUser2";
         this.txtArtifactUser2.Size = new System.Drawing.Size(52, 20);
         this.txtArtifactUser2.TabIndex = 118;
         this.txtArtifactUser2.Text = "0";
         // 
         // lblUser2
         // 
         this.lblUser2.AutoSize = true;
         this.lblUser2.Location = new System.Drawing.Point(228, 255);
         this.lblUser2.Name = "lblUser2";
         this.lblUser2.Size = new System.Drawing.Size(41, 13);
         this.lblUser2.TabIndex = 127;
         this.lblUser2.Text = "User 2:";
         // 
         // txtArtifactLocation
         // 
         this.txtArtifactLocation.Location = new System.Drawing.Point(294, 226);
         this.txtArtifactLocation.Name = "txtArtifactLocation";
         this.txtArtifactLocation.Size = new System.Drawing.Size(52, 20);
         this.txtArtifactLocation.TabIndex = 115;
         this.txtArtifactLocation.Text = "0";
         // 
         // label12
         // 
         this.label12.AutoSize = true;
         this.label12.Location = new System.Drawing.Point(228, 229);
         this.label12.Name = "label12";
         this.label12.Size = new System.Drawing.Size(51, 13);
         this.label12.TabIndex = 126;
         this.label12.Text = "Location:";
         // 
         // label14
         // 
         this.label14.AutoSize = true;
         this.label14.Location = new System.Drawing.Point(8, 203);
         this.label14.Name = "label14";
         this.label14.Size = new System.Drawing.Size(34, 13);
         this.label14.TabIndex = 125;
         this.label14.Text = "Type:";
         // 
         // txtArtifactUser3
         // 
         this.txtArtifactUser3.Location = new System.Drawing.Point(74, 278);
         this.txtArtifactUser3.Name = "txtArtifactUser3";
         this.txtArtifactUser3.Size = new System.Drawing.Size(52, 20);
         this.txtArtifactUser3.TabIndex = 119;
         this.txtArtifactUser3.Text = "1";
         // 
         // lblUser3
         // 
         this.lblUser3.AutoSize = true;
         this.lblUser3.Location = new System.Drawing.Point(8, 281);
         this.lblUser3.Name = "lblUser3";
         this.lblUser3.Size = new System.Drawing.Size(41, 13);
         this.lblUser3.TabIndex = 124;
         this.lblUser3.Text = "User 3:";
         // 
         // txtArtifactUser1
         // 
         this.txtArtifactUser1.Location = new System.Drawing.Point(74, 252);
         this.txtArtifactUser1.Name = "txtArtifactUser1";
         this.txtArtifactUser1.Size = new System.Drawing.Size(52, 20);
         this.txtArtifactUser1.TabIndex = 116;
         this.txtArtifactUser1.Text = "0";
         // 
         // lblUser1
         // 
         this.lblUser1.AutoSize = true;
         this.lblUser1.Location = new System.Drawing.Point(8, 255);
         this.lblUser1.Name = "lblUser1";
         this.lblUser1.Size = new System.Drawing.Size(41, 13);
         this.lblUser1.TabIndex = 120;
         this.lblUser1.Text = "User 1:";
         // 
         // txtWeight
         // 
         this.txtWeight.Location = new System.Drawing.Point(74, 226);
         this.txtWeight.Name = "txtWeight";
         this.txtWeight.Size = new System.Drawing.Size(52, 20);
         this.txtWeight.TabIndex = 113;
         this.txtWeight.Text = "0";
         // 
         // label15
         // 
         this.label15.AutoSize = true;
         this.label15.Location = new System.Drawing.Point(8, 229);
         this.label15.Name = "label15";
         this.label15.Size = new System.Drawing.Size(44, 13);
         this.label15.TabIndex = 117;
         this.label15.Text = "Weight:";
         // 
         // txtValue
         // 
         this.txtValue.Location = new System.Drawing.Point(294, 200);
         this.txtValue.Name = "txtValue";
         this.txtValue.Size = new System.Drawing.Size(52, 20);
         this.txtValue.TabIndex = 111;
         this.txtValue.Text = "0";
         // 
         // label16
         // 
         this.label16.AutoSize = true;
         this.label16.Location = new System.Drawing.Point(228, 203);
         this.label16.Name = "label16";
         this.label16.Size = new System.Drawing.Size(37, 13);
         this.label16.TabIndex = 114;
         this.label16.Text = "Value:";
         // 
         // txtArtifactDescription
         // 
         this.txtArtifactDescription.Font = new System.Drawing.Font("Courier New", 8.25F);
         this.txtArtifactDescription.Location = new System.Drawing.Point(66, 60);
         this.txtArtifactDescription.MaxLength = 255;
         this.txtArtifactDescription.Multiline = true;
         this.txtArtifactDescription.Name = "txtArtifactDescription";
         this.txtArtifactDescription.Size = new System.Drawing.Size(569, 98);
         this.txtArtifactDescription.TabIndex = 108;
         // 
         // label17
         // 
         this.label17.AutoSize = true;
         this.label17.Location = new System.Drawing.Point(8, 63);
         this.label17.Name = "label17";
         this.label17.Size = new System.Drawing.Size(35, 13);
         this.label17.TabIndex = 112;
         this.label17.Text = "Desc:";
         // 
         // txtArtifactName
         // 
         this.txtArtifactName.Font = new System.Drawing.Font("Courier New", 8.25F);
         this.txtArtifactName.Location = new System.Drawing.Point(66, 34);
         this.txtArtifactName.MaxLength = 79;
         this.txtArtifactName.Name = "txtArtifactName";
         this.txtArtifactName.Size = new System.Drawing.Size(569, 20);
         this.txtArtifactName.TabIndex = 106;
         // 
         // label18
         // 
         this.label18.AutoSize = true;
         this.label18.Location = new System.Drawing.Point(8, 37);
         this.label18.Name = "label18";
         this.label18.Size = new System.Drawing.Size(38, 13);
         this.label18.TabIndex = 109;
         this.label18.Text = "Name:";
         // 
         // txtArtifactNumber
         // 
         this.txtArtifactNumber.Location = new System.Drawing.Point(66, 8);
         this.txtArtifactNumber.Name = "txtArtifactNumber";
         this.txtArtifactNumber.ReadOnly = true;
         this.txtArtifactNumber.Size = new System.Drawing.Size(52, 20);
         this.txtArtifactNumber.TabIndex = 107;
         this.txtArtifactNumber.TabStop = false;
         // 
         // label19
         // 
         this.label19.AutoSize = true;
         this.label19.Location = new System.Drawing.Point(8, 11);
         this.label19.Name = "label19";
         this.label19.Size = new System.Drawing.Size(47, 13);
         this.label19.TabIndex = 105;
         this.label19.Text = "Number:";
         // 
         // pnlEditMonster
         // 
         this.pnlEditMonster.Controls.Add(this.btnMonsterExpandDesc);
         this.pnlEditMonster.Controls.Add(this.txtMonsterHelp);
         this.pnlEditMonster.Controls.Add(this.txtMonsterDescCharCount);
         this.pnlEditMonster.Controls.Add(this.txtMonsterUser2);
         this.pnlEditMonster.Controls.Add(this.label25);
         this.pnlEditMonster.Controls.Add(this.txtMonsterUser1);
         this.pnlEditMonster.Controls.Add(this.label26);
         this.pnlEditMonster.Controls.Add(this.txtNumSides);
         this.pnlEditMonster.Controls.Add(this.label27);
         this.pnlEditMonster.Controls.Add(this.txtFriendliness);
         this.pnlEditMonster.Controls.Add(this.label28);
         this.pnlEditMonster.Controls.Add(this.txtNumDice);
         this.pnlEditMonster.Controls.Add(this.label29);
         this.pnlEditMonster.Controls.Add(this.txtWeaponNum);
         this.pnlEditMonster.Controls.Add(this.label30);
         this.pnlEditMonster.Controls.Add(this.txtCombatCode);
         this.pnlEditMonster.Controls.Add(this.label31);
         this.pnlEditMonster.Controls.Add(this.txtCourage);
         this.pnlEditMonster.Controls.Add(this.label32);
         this.pnlEditMonster.Controls.Add(this.txtAgility);
         this.pnlEditMonster.Controls.Add(this.label33);
         this.pnlEditMonster.Controls.Add(this.txtArmor);
         this.pnlEditMonster.Controls.Add(this.label34);
         this.pnlEditMonster.Controls.Add(this.txtMonsterLocation);
         this.pnlEditMonster.Controls.Add(this.label35);
         this.pnlEditMonster.Controls.Add(this.txtGroupSize);
         this.pnlEditMonster.Controls.Add(this.label36);
         this.pnlEditMonster.Controls.Add(this.txtHardiness);
         this.pnlEditMonster.Controls.Add(this.label37);
         this.pnlEditMonster.Controls.Add(this.txtMonsterDescription);
         this.pnlEditMonster.Controls.Add(this.label38);
         this.pnlEditMonster.Controls.Add(this.txtMonsterName);
         this.pnlEditMonster.Controls.Add(this.label39);
         this.pnlEditMonster.Controls.Add(this.txtMonsterNumber);
         this.pnlEditMonster.Controls.Add(this.label40);
         this.pnlEditMonster.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pnlEditMonster.Location = new System.Drawing.Point(0, 0);
         this.pnlEditMonster.Name = "pnlEditMonster";
         this.pnlEditMonster.Size = new System.Drawing.Size(648, 481);
         this.pnlEditMonster.TabIndex = 142;
         this.pnlEditMonster.Visible = false;
         // 
         // btnMonsterExpandDesc
         // 
         this.btnMonsterExpandDesc.AutoSize = true;
         this.btnMonsterExpandDesc.Location = new System.Drawing.Point(506, 170);
         this.btnMonsterExpandDesc.Name = "btnMonsterExpandDesc";
         this.btnMonsterExpandDesc.Size = new System.Drawing.Size(88, 13);
         this.btnMonsterExpandDesc.TabIndex = 149;
         this.btnMonsterExpandDesc.TabStop = true;
         this.btnMonsterExpandDesc.Text = "Edit Linked Desc";
         // 
         // txtMonsterHelp
         // 
         this.txtMonsterHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
         this.txtMonsterHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtMonsterHelp.Location = new System.Drawing.Point(6, 415);
         this.txtMonsterHelp.Multiline = true;
         this.txtMonsterHelp.Name = "txtMonsterHelp";
         this.txtMonsterHelp.ReadOnly = true;
         this.txtMonsterHelp.Size = new System.Drawing.Size(639, 63);
         this.txtMonsterHelp.TabIndex = 148;
         // 
         // txtMonsterDescCharCount
         // 
         this.txtMonsterDescCharCount.Location = new System.Drawing.Point(600, 165);
         this.txtMonsterDescCharCount.Name = "txtMonsterDescCharCount";
         this.txtMonsterDescCharCount.ReadOnly = true;
         this.txtMonsterDescCharCount.Size = new System.Drawing.Size(35, 20);
         this.txtMonsterDescCharCount.TabIndex = 141;
         this.txtMonsterDescCharCount.TabStop = false;
         // 
         // txtMonsterUser2
         // 
         this.txtMonsterUser2.Location = new System.Drawing.Point(66, 322);
         this.txtMonsterUser2.Name = "txtMonsterUser2";
         this.txtMonsterUser2.Size = new System.Drawing.Size(52, 20);
         this.txtMonsterUser2.TabIndex = 129;
         this.txtMonsterUser2.Text = "1";
         // 
         // label25
         // 
         this.label25.AutoSize = true;
         this.label25.Location = new System.Drawing.Point(8, 325);
         this.label25.Name = "label25";
         this.label25.Size = new System.Drawing.Size(41, 13);
         this.label25.TabIndex = 140;
         this.label25.Text = "User 2:";
         // 
         // txtMonsterUser1
         // 
         this.txtMonsterUser1.Location = new System.Drawing.Point(286, 296);
         this.txtMonsterUser1.Name = "txtMonsterUser1";
         this.txtMonsterUser1.Size = new System.Drawing.Size(52, 20);
         this.txtMonsterUser1.TabIndex = 128;
         this.txtMonsterUser1.Text = "0";
         // 
         // label26
         // 
         this.label26.AutoSize = true;
         this.label26.Location = new System.Drawing.Point(228, 299);
         this.label26.Name = "label26";
         this.label26.Size = new System.Drawing.Size(41, 13);
         this.label26.TabIndex = 139;
         this.label26.Text = "User 1:";
         // 
         // txtNumSides
         // 
         this.txtNumSides.Location = new System.Drawing.Point(286, 270);
         this.txtNumSides.Name = "txtNumSides";
         this.txtNumSides.Size = new System.Drawing.Size(52, 20);
         this.txtNumSides.TabIndex = 125;
         this.txtNumSides.Text = "0";
         // 
         // label27
         // 
         this.label27.AutoSize = true;
         this.label27.Location = new System.Drawing.Point(228, 273);
         this.label27.Name = "label27";
         this.label27.Size = new System.Drawing.Size(46, 13);
         this.label27.TabIndex = 138;
         this.label27.Text = "# Sides:";
         // 
         // txtFriendliness
         // 
         this.txtFriendliness.Location = new System.Drawing.Point(66, 296);
         this.txtFriendliness.Name = "txtFriendliness";
         this.txtFriendliness.Size = new System.Drawing.Size(52, 20);
         this.txtFriendliness.TabIndex = 126;
         this.txtFriendliness.Text = "1";
         // 
         // label28
         // 
         this.label28.AutoSize = true;
         this.label28.Location = new System.Drawing.Point(8, 299);
         this.label28.Name = "label28";
         this.label28.Size = new System.Drawing.Size(61, 13);
         this.label28.TabIndex = 137;
         this.label28.Text = "Personality:";
         // 
         // txtNumDice
         // 
         this.txtNumDice.Location = new System.Drawing.Point(66, 270);
         this.txtNumDice.Name = "txtNumDice";
         this.txtNumDice.Size = new System.Drawing.Size(52, 20);
         this.txtNumDice.TabIndex = 123;
         this.txtNumDice.Text = "0";
         // 
         // label29
         // 
         this.label29.AutoSize = true;
         this.label29.Location = new System.Drawing.Point(8, 273);
         this.label29.Name = "label29";
         this.label29.Size = new System.Drawing.Size(42, 13);
         this.label29.TabIndex = 136;
         this.label29.Text = "# Dice:";
         // 
         // txtWeaponNum
         // 
         this.txtWeaponNum.Location = new System.Drawing.Point(286, 245);
         this.txtWeaponNum.Name = "txtWeaponNum";
         this.txtWeaponNum.Size = new System.Drawing.Size(52, 20);
         this.txtWeaponNum.TabIndex = 121;
         this.txtWeaponNum.Text = "0";
         // 
         // label30
         // 
         this.label30.AutoSize = true;
         this.label30.Location = new System.Drawing.Point(228, 248);
         this.label30.Name = "label30";
         this.label30.Size = new System.Drawing.Size(43, 13);
         this.label30.TabIndex = 135;
         this.label30.Text = "Wpn #:";
         // 
         // txtCombatCode
         // 
         this.txtCombatCode.Location = new System.Drawing.Point(286, 219);
         this.txtCombatCode.Name = "txtCombatCode";
         this.txtCombatCode.Size = new System.Drawing.Size(52, 20);
         this.txtCombatCode.TabIndex = 118;
         this.txtCombatCode.Text = "0";
         // 
         // label31
         // 
         this.label31.AutoSize = true;
         this.label31.Location = new System.Drawing.Point(228, 222);
         this.label31.Name = "label31";
         this.label31.Size = new System.Drawing.Size(46, 13);
         this.label31.TabIndex = 133;
         this.label31.Text = "Combat:";
         // 
         // txtCourage
         // 
         this.txtCourage.Location = new System.Drawing.Point(286, 193);
         this.txtCourage.Name = "txtCourage";
         this.txtCourage.Size = new System.Drawing.Size(52, 20);
         this.txtCourage.TabIndex = 115;
         this.txtCourage.Text = "200";
         // 
         // label32
         // 
         this.label32.AutoSize = true;
         this.label32.Location = new System.Drawing.Point(228, 196);
         this.label32.Name = "label32";
         this.label32.Size = new System.Drawing.Size(50, 13);
         this.label32.TabIndex = 131;
         this.label32.Text = "Courage:";
         // 
         // txtAgility
         // 
         this.txtAgility.Location = new System.Drawing.Point(286, 167);
         this.txtAgility.Name = "txtAgility";
         this.txtAgility.Size = new System.Drawing.Size(52, 20);
         this.txtAgility.TabIndex = 113;
         this.txtAgility.Text = "0";
         // 
         // label33
         // 
         this.label33.AutoSize = true;
         this.label33.Location = new System.Drawing.Point(228, 170);
         this.label33.Name = "label33";
         this.label33.Size = new System.Drawing.Size(37, 13);
         this.label33.TabIndex = 127;
         this.label33.Text = "Agility:";
         // 
         // txtArmor
         // 
         this.txtArmor.Location = new System.Drawing.Point(66, 245);
         this.txtArmor.Name = "txtArmor";
         this.txtArmor.Size = new System.Drawing.Size(52, 20);
         this.txtArmor.TabIndex = 120;
         this.txtArmor.Text = "1";
         // 
         // label34
         // 
         this.label34.AutoSize = true;
         this.label34.Location = new System.Drawing.Point(8, 248);
         this.label34.Name = "label34";
         this.label34.Size = new System.Drawing.Size(37, 13);
         this.label34.TabIndex = 124;
         this.label34.Text = "Armor:";
         // 
         // txtMonsterLocation
         // 
         this.txtMonsterLocation.Location = new System.Drawing.Point(66, 219);
         this.txtMonsterLocation.Name = "txtMonsterLocation";
         this.txtMonsterLocation.Size = new System.Drawing.Size(52, 20);
         this.txtMonsterLocation.TabIndex = 117;
         this.txtMonsterLocation.Text = "0";
         // 
         // label35
         // 
         this.label35.AutoSize = true;
         this.label35.Location = new System.Drawing.Point(8, 222);
         this.label35.Name = "label35";
         this.label35.Size = new System.Drawing.Size(51, 13);
         this.label35.TabIndex = 122;
         this.label35.Text = "Location:";
         // 
         // txtGroupSize
         // 
         this.txtGroupSize.Location = new System.Drawing.Point(66, 193);
         this.txtGroupSize.Name = "txtGroupSize";
         this.txtGroupSize.Size = new System.Drawing.Size(52, 20);
         this.txtGroupSize.TabIndex = 114;
         this.txtGroupSize.Text = "1";
         // 
         // label36
         // 
         this.label36.AutoSize = true;
         this.label36.Location = new System.Drawing.Point(8, 196);
         this.label36.Name = "label36";
         this.label36.Size = new System.Drawing.Size(50, 13);
         this.label36.TabIndex = 119;
         this.label36.Text = "Grp Size:";
         // 
         // txtHardiness
         // 
         this.txtHardiness.Location = new System.Drawing.Point(66, 167);
         this.txtHardiness.Name = "txtHardiness";
         this.txtHardiness.Size = new System.Drawing.Size(52, 20);
         this.txtHardiness.TabIndex = 111;
         this.txtHardiness.Text = "0";
         // 
         // label37
         // 
         this.label37.AutoSize = true;
         this.label37.Location = new System.Drawing.Point(8, 170);
         this.label37.Name = "label37";
         this.label37.Size = new System.Drawing.Size(57, 13);
         this.label37.TabIndex = 116;
         this.label37.Text = "Hardiness:";
         // 
         // txtMonsterDescription
         // 
         this.txtMonsterDescription.Font = new System.Drawing.Font("Courier New", 8.25F);
         this.txtMonsterDescription.Location = new System.Drawing.Point(66, 63);
         this.txtMonsterDescription.MaxLength = 255;
         this.txtMonsterDescription.Multiline = true;
         this.txtMonsterDescription.Name = "txtMonsterDescription";
         this.txtMonsterDescription.Size = new System.Drawing.Size(569, 98);
         this.txtMonsterDescription.TabIndex = 109;
         // 
         // label38
         // 
         this.label38.AutoSize = true;
         this.label38.Location = new System.Drawing.Point(8, 66);
         this.label38.Name = "label38";
         this.label38.Size = new System.Drawing.Size(35, 13);
         this.label38.TabIndex = 112;
         this.label38.Text = "Desc:";
         // 
         // txtMonsterName
         // 
         this.txtMonsterName.Font = new System.Drawing.Font("Courier New", 8.25F);
         this.txtMonsterName.Location = new System.Drawing.Point(66, 37);
         this.txtMonsterName.MaxLength = 79;
         this.txtMonsterName.Name = "txtMonsterName";
         this.txtMonsterName.Size = new System.Drawing.Size(569, 20);
         this.txtMonsterName.TabIndex = 107;
         // 
         // label39
         // 
         this.label39.AutoSize = true;
         this.label39.Location = new System.Drawing.Point(8, 40);
         this.label39.Name = "label39";
         this.label39.Size = new System.Drawing.Size(38, 13);
         this.label39.TabIndex = 110;
         this.label39.Text = "Name:";
         // 
         // txtMonsterNumber
         // 
         this.txtMonsterNumber.Location = new System.Drawing.Point(66, 11);
         this.txtMonsterNumber.Name = "txtMonsterNumber";
         this.txtMonsterNumber.ReadOnly = true;
         this.txtMonsterNumber.Size = new System.Drawing.Size(52, 20);
         this.txtMonsterNumber.TabIndex = 108;
         this.txtMonsterNumber.TabStop = false;
         // 
         // label40
         // 
         this.label40.AutoSize = true;
         this.label40.Location = new System.Drawing.Point(8, 14);
         this.label40.Name = "label40";
         this.label40.Size = new System.Drawing.Size(47, 13);
         this.label40.TabIndex = 106;
         this.label40.Text = "Number:";
         // 
         // pnlEditEffect
         // 
         this.pnlEditEffect.Controls.Add(this.btnEffectExpandDesc);
         this.pnlEditEffect.Controls.Add(this.txtEffectHelp);
         this.pnlEditEffect.Controls.Add(this.txtEffectDescCharCount);
         this.pnlEditEffect.Controls.Add(this.txtEffectDescription);
         this.pnlEditEffect.Controls.Add(this.label41);
         this.pnlEditEffect.Controls.Add(this.txtEffectNumber);
         this.pnlEditEffect.Controls.Add(this.label42);
         this.pnlEditEffect.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pnlEditEffect.Location = new System.Drawing.Point(0, 0);
         this.pnlEditEffect.Name = "pnlEditEffect";
         this.pnlEditEffect.Size = new System.Drawing.Size(648, 481);
         this.pnlEditEffect.TabIndex = 147;
         this.pnlEditEffect.Visible = false;
         // 
         // btnEffectExpandDesc
         // 
         this.btnEffectExpandDesc.AutoSize = true;
         this.btnEffectExpandDesc.Location = new System.Drawing.Point(506, 145);
         this.btnEffectExpandDesc.Name = "btnEffectExpandDesc";
         this.btnEffectExpandDesc.Size = new System.Drawing.Size(88, 13);
         this.btnEffectExpandDesc.TabIndex = 151;
         this.btnEffectExpandDesc.TabStop = true;
         this.btnEffectExpandDesc.Text = "Edit Linked Desc";
         // 
         // txtEffectHelp
         // 
         this.txtEffectHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
         this.txtEffectHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.txtEffectHelp.Location = new System.Drawing.Point(5, 413);
         this.txtEffectHelp.Multiline = true;
         this.txtEffectHelp.Name = "txtEffectHelp";
         this.txtEffectHelp.ReadOnly = true;
         this.txtEffectHelp.Size = new System.Drawing.Size(639, 63);
         this.txtEffectHelp.TabIndex = 150;
         // 
         // txtEffectDescCharCount
         // 
         this.txtEffectDescCharCount.Location = new System.Drawing.Point(600, 141);
         this.txtEffectDescCharCount.Name = "txtEffectDescCharCount";
         this.txtEffectDescCharCount.ReadOnly = true;
         this.txtEffectDescCharCount.Size = new System.Drawing.Size(35, 20);
         this.txtEffectDescCharCount.TabIndex = 43;
         this.txtEffectDescCharCount.TabStop = false;
         // 
         // txtEffectDescription
         // 
         this.txtEffectDescription.Font = new System.Drawing.Font("Courier New", 8.25F);
         this.txtEffectDescription.Location = new System.Drawing.Point(67, 37);
         this.txtEffectDescription.MaxLength = 255;
         this.txtEffectDescription.Multiline = true;
         this.txtEffectDescription.Name = "txtEffectDescription";
         this.txtEffectDescription.Size = new System.Drawing.Size(569, 98);
         this.txtEffectDescription.TabIndex = 38;
         // 
         // label41
         // 
         this.label41.AutoSize = true;
         this.label41.Location = new System.Drawing.Point(9, 40);
         this.label41.Name = "label41";
         this.label41.Size = new System.Drawing.Size(35, 13);
         this.label41.TabIndex = 39;
         this.label41.Text = "Desc:";
         // 
         // txtEffectNumber
         // 
         this.txtEffectNumber.Location = new System.Drawing.Point(67, 11);
         this.txtEffectNumber.Name = "txtEffectNumber";
         this.txtEffectNumber.ReadOnly = true;
         this.txtEffectNumber.Size = new System.Drawing.Size(52, 20);
         this.txtEffectNumber.TabIndex = 37;
         this.txtEffectNumber.TabStop = false;
         // 
         // label42
         // 
         this.label42.AutoSize = true;
         this.label42.Location = new System.Drawing.Point(9, 14);
         this.label42.Name = "label42";
         this.label42.Size = new System.Drawing.Size(47, 13);
         this.label42.TabIndex = 36;
         this.label42.Text = "Number:";
         // 
         // pictureBoxFiller
         // 
         this.pictureBoxFiller.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pictureBoxFiller.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFiller.Image")));
         this.pictureBoxFiller.Location = new System.Drawing.Point(0, 0);
         this.pictureBoxFiller.Name = "pictureBoxFiller";
         this.pictureBoxFiller.Size = new System.Drawing.Size(648, 481);
         this.pictureBoxFiller.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pictureBoxFiller.TabIndex = 0;
         this.pictureBoxFiller.TabStop = false;
         // 
         // statusStrip
         // 
         this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLblAdvName});
         this.statusStrip.Location = new System.Drawing.Point(0, 505);
         this.statusStrip.Name = "statusStrip";
         this.statusStrip.Size = new System.Drawing.Size(978, 22);
         this.statusStrip.TabIndex = 0;
         this.statusStrip.Text = "statusStrip1";
         // 
         // toolStripStatusLblAdvName
         // 
         this.toolStripStatusLblAdvName.Name = "toolStripStatusLblAdvName";
         this.toolStripStatusLblAdvName.Size = new System.Drawing.Size(0, 17);
         // 
         // menuStrip
         // 
         this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.adventureToolStripMenuItem,
            this.utilityToolStripMenuItem,
            this.testToolStripMenuItem,
            this.helpToolStripMenuItem});
         this.menuStrip.Location = new System.Drawing.Point(0, 0);
         this.menuStrip.Name = "menuStrip";
         this.menuStrip.Size = new System.Drawing.Size(978, 24);
         this.menuStrip.TabIndex = 2;
         this.menuStrip.Text = "menuStrip1";
         // 
         // fileToolStripMenuItem
         // 
         this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
         this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
         this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
         this.fileToolStripMenuItem.Text = "File";
         this.fileToolStripMenuItem.DropDownOpening += new System.EventHandler(this.fileToolStripMenuItem_DropDownOpening);
         // 
         // openToolStripMenuItem
         // 
         this.openToolStripMenuItem.Name = "openToolStripMenuItem";
         this.openToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
         this.openToolStripMenuItem.Text = "Open ...";
         this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
         // 
         // saveToolStripMenuItem
         // 
         this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
         this.saveToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
         this.saveToolStripMenuItem.Text = "Save";
         this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
         // 
         // toolStripSeparator1
         // 
         this.toolStripSeparator1.Name = "toolStripSeparator1";
         this.toolStripSeparator1.Size = new System.Drawing.Size(112, 6);
         // 
         // exitToolStripMenuItem
         // 
         this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
         this.exitToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
         this.exitToolStripMenuItem.Text = "Exit";
         this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
         // 
         // adventureToolStripMenuItem
         // 
         this.adventureToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newRoomToolStripMenuItem,
            this.newArtifactToolStripMenuItem,
            this.newMonsterToolStripMenuItem,
            this.newEffectToolStripMenuItem,
            this.toolStripSeparator2,
            this.copyItemToolStripMenuItem,
            this.deleteItemToolStripMenuItem,
            this.toolStripSeparator3,
            this.nameToolStripMenuItem});
         this.adventureToolStripMenuItem.Name = "adventureToolStripMenuItem";
         this.adventureToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
         this.adventureToolStripMenuItem.Text = "Edit";
         this.adventureToolStripMenuItem.DropDownOpening += new System.EventHandler(this.adventureToolStripMenuItem_DropDownOpening);
         // 
         // newRoomToolStripMenuItem
         // 
         this.newRoomToolStripMenuItem.Name = "newRoomToolStripMenuItem";
         this.newRoomToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
         this.newRoomToolStripMenuItem.Text = "New Room";
         this.newRoomToolStripMenuItem.Click += new System.EventHandler(this.newRoomToolStripMenuItem_Click);
         // 
         // newArtifactToolStripMenuItem
         // 
         this.newArtifactToolStripMenuItem.Name = "newArtifactToolStripMenuItem";
         this.newArtifactToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
         this.newArtifactToolStripMenuItem.Text = "New Artifact";
         this.newArtifactToolStripMenuItem.Click += new System.EventHandler(this.newArtifactToolStripMenuItem_Click);
         // 
         // newMonsterToolStripMenuItem
         // 
         this.newMonsterToolStripMenuItem.Name = "newMonsterToolStripMenuItem";
         this.newMonsterToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
         this.newMonsterToolStripMenuItem.Text = "New Monster";
         this.newMonsterToolStripMenuItem.Click += new System.EventHandler(this.newMonsterToolStripMenuItem_Click);
         // 
         // newEffectToolStripMenuItem
         // 
         this.newEffectToolStripMenuItem.Name = "newEffectToolStripMenuItem";
         this.newEffectToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
         this.newEffectToolStripMenuItem.Text = "New Effect";
         this.newEffectToolStripMenuItem.Click += new System.EventHandler(this.newEffectToolStripMenuItem_Click);
         // 
         // toolStripSeparator2
         // 
         this.toolStripSeparator2.Name = "toolStripSeparator2";
         this.toolStripSeparator2.Size = new System.Drawing.Size(175, 6);
         // 
         // copyItemToolStripMenuItem
         // 
         this.copyItemToolStripMenuItem.Name = "copyItemToolStripMenuItem";
         this.copyItemToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
         this.copyItemToolStripMenuItem.Text = "Copy Item";
         this.copyItemToolStripMenuItem.Click += new System.EventHandler(this.copyItemToolStripMenuItem_Click);
         // 
         // deleteItemToolStripMenuItem
         // 
         this.deleteItemToolStripMenuItem.Name = "deleteItemToolStripMenuItem";
         this.deleteItemToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
         this.deleteItemToolStripMenuItem.Text = "Delete Item";
         this.deleteItemToolStripMenuItem.Click += new System.EventHandler(this.deleteItemToolStripMenuItem_Click);
         // 
         // toolStripSeparator3
         // 
         this.toolStripSeparator3.Name = "toolStripSeparator3";
         this.toolStripSeparator3.Size = new System.Drawing.Size(175, 6);
         // 
         // nameToolStripMenuItem
         // 
         this.nameToolStripMenuItem.Name = "nameToolStripMenuItem";
         this.nameToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
         this.nameToolStripMenuItem.Text = "Change Adv Name ...";
         this.nameToolStripMenuItem.Click += new System.EventHandler(this.nameToolStripMenuItem_Click);
         // 
         // utilityToolStripMenuItem
         // 
         this.utilityToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.validateToolStripMenuItem1,
            this.toolStripSeparator4,
            this.searchToolStripMenuItem,
            this.createReportToolStripMenuItem,
            this.toolStripSeparator5,
            this.appendDirectionNamesToolStripMenuItem,
            this.generateDoorsGatesToolStripMenuItem,
            this.generateDeadBodiesToolStripMenuItem,
            this.roomTitleGeneratorToolStripMenuItem,
            this.dATFileEditorToolStripMenuItem});
         this.utilityToolStripMenuItem.Name = "utilityToolStripMenuItem";
         this.utilityToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
         this.utilityToolStripMenuItem.Text = "Utility";
         // 
         // validateToolStripMenuItem1
         // 
         this.validateToolStripMenuItem1.Name = "validateToolStripMenuItem1";
         this.validateToolStripMenuItem1.Size = new System.Drawing.Size(197, 22);
         this.validateToolStripMenuItem1.Text = "Validate ...";
         this.validateToolStripMenuItem1.Click += new System.EventHandler(this.validateToolStripMenuItem1_Click);
         // 
         // toolStripSeparator4
         // 
         this.toolStripSeparator4.Name = "toolStripSeparator4";
         this.toolStripSeparator4.Size = new System.Drawing.Size(194, 6);
         // 
         // searchToolStripMenuItem
         // 
         this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
         this.searchToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
         this.searchToolStripMenuItem.Text = "Search ...";
         this.searchToolStripMenuItem.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
         // 
         // createReportToolStripMenuItem
         // 
         this.createReportToolStripMenuItem.Name = "createReportToolStripMenuItem";
         this.createReportToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
         this.createReportToolStripMenuItem.Text = "Create Report";
         this.createReportToolStripMenuItem.Click += new System.EventHandler(this.createReportToolStripMenuItem_Click);
         // 
         // toolStripSeparator5
         // 
         this.toolStripSeparator5.Name = "toolStripSeparator5";
         this.toolStripSeparator5.Size = new System.Drawing.Size(194, 6);
         // 
         // appendDirectionNamesToolStripMenuItem
         // 
         this.appendDirectionNamesToolStripMenuItem.Name = "appendDirectionNamesToolStripMenuItem";
         this.appendDirectionNamesToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
         this.appendDirectionNamesToolStripMenuItem.Text = "Append Direction Names";
         this.appendDirectionNamesToolStripMenuItem.Click += new System.EventHandler(this.appendDirectionNamesToolStripMenuItem_Click);
         // 
         // generateDoorsGatesToolStripMenuItem
         // 
         this.generateDoorsGatesToolStripMenuItem.Name = "generateDoorsGatesToolStripMenuItem";
         this.generateDoorsGatesToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
         this.generateDoorsGatesToolStripMenuItem.Text = "Generate Doors/Gates ...";
         this.generateDoorsGatesToolStripMenuItem.Click += new System.EventHandler(this.generateDoorsGatesToolStripMenuItem_Click);
         // 
         // roomTitleGeneratorToolStripMenuItem
         // 
         this.roomTitleGeneratorToolStripMenuItem.Name = "roomTitleGeneratorToolStripMenuItem";
         this.roomTitleGeneratorToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
         this.roomTitleGeneratorToolStripMenuItem.Text = "Room Title Generator ...";
         this.roomTitleGeneratorToolStripMenuItem.Click += new System.EventHandler(this.roomTitleGeneratorToolStripMenuItem_Click);
         // 
         // dATFileEditorToolStripMenuItem
         // 
         this.dATFileEditorToolStripMenuItem.Name = "dATFileEditorToolStripMenuItem";
         this.dATFileEditorToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
         this.dATFileEditorToolStripMenuItem.Text = "DAT File Editor ...";
         this.dATFileEditorToolStripMenuItem.Click += new System.EventHandler(this.dATFileEditorToolStripMenuItem_Click);
         // 
         // testToolStripMenuItem
         // 
         this.testToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.runToolStripMenuItem,
            this.configurationToolStripMenuItem});
         this.testToolStripMenuItem.Name = "testToolStripMenuItem";
         this.testToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
         this.testToolStripMenuItem.Text = "Test";
         // 
         // runToolStripMenuItem
         // 
         this.runToolStripMenuItem.Name = "runToolStripMenuItem";
         this.runToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
         this.runToolStripMenuItem.Text = "Run";
         this.runToolStripMenuItem.Click += new System.EventHandler(this.runToolStripMenuItem_Click);
         // 
         // configurationToolStripMenuItem
         // 
         this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
         this.configurationToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
         this.configurationToolStripMenuItem.Text = "Configuration ...";
         this.configurationToolStripMenuItem.Click += new System.EventHandler(this.configurationToolStripMenuItem_Click);
         // 
         // helpToolStripMenuItem
         // 
         this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
         this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
         this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
         this.helpToolStripMenuItem.Text = "Help";
         // 
         // aboutToolStripMenuItem
         // 
         this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
         this.aboutToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
         this.aboutToolStripMenuItem.Text = "About ...";
         this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
         // 
         // generateDeadBodiesToolStripMenuItem
         // 
         this.generateDeadBodiesToolStripMenuItem.Name = "generateDeadBodiesToolStripMenuItem";
         this.generateDeadBodiesToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
         this.generateDeadBodiesToolStripMenuItem.Text = "Generate Dead Bodies ...";
         this.generateDeadBodiesToolStripMenuItem.Click += new System.EventHandler(this.generateDeadBodiesToolStripMenuItem_Click);
         // 
         // MainForm2
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(978, 527);
         this.Controls.Add(this.splitContainer);
         this.Controls.Add(this.statusStrip);
         this.Controls.Add(this.menuStrip);
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.Name = "MainForm2";
         this.Text = "Eamon Deluxe - Adventure Database Editor";
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm2_FormClosing);
         this.Load += new System.EventHandler(this.MainForm2_Load);
         this.splitContainer.Panel1.ResumeLayout(false);
         this.splitContainer.Panel2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
         this.splitContainer.ResumeLayout(false);
         this.pnlEditRoom.ResumeLayout(false);
         this.pnlEditRoom.PerformLayout();
         this.pnlEditArtifact.ResumeLayout(false);
         this.pnlEditArtifact.PerformLayout();
         this.pnlEditMonster.ResumeLayout(false);
         this.pnlEditMonster.PerformLayout();
         this.pnlEditEffect.ResumeLayout(false);
         this.pnlEditEffect.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFiller)).EndInit();
         this.statusStrip.ResumeLayout(false);
         this.statusStrip.PerformLayout();
         this.menuStrip.ResumeLayout(false);
         this.menuStrip.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion

        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TreeView tvList;
        private System.Windows.Forms.StatusStrip statusStrip;
      private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLblAdvName;
      private System.Windows.Forms.MenuStrip menuStrip;
      private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
      private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem adventureToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem newRoomToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem newArtifactToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem newEffectToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem newMonsterToolStripMenuItem;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
      private System.Windows.Forms.ToolStripMenuItem copyItemToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem deleteItemToolStripMenuItem;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
      private System.Windows.Forms.ToolStripMenuItem nameToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem utilityToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem validateToolStripMenuItem1;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
      private System.Windows.Forms.ToolStripMenuItem appendDirectionNamesToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem generateDoorsGatesToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem createReportToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem runToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
      private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
      private System.Windows.Forms.PictureBox pictureBoxFiller;
        private System.Windows.Forms.Panel pnlEditRoom;
        private System.Windows.Forms.TextBox txtSW;
        private System.Windows.Forms.Label lblSW;
        private System.Windows.Forms.TextBox txtSE;
        private System.Windows.Forms.Label lblSE;
        private System.Windows.Forms.TextBox txtNE;
        private System.Windows.Forms.Label lblNE;
        private System.Windows.Forms.TextBox txtNW;
        private System.Windows.Forms.Label lblNW;
        private System.Windows.Forms.TextBox txtRoomDescCharCount;
        private System.Windows.Forms.TextBox txtDown;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtWest;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtSouth;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtLight;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtUp;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtEast;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtNorth;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtRoomDescription;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRoomName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRoomNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlEditArtifact;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.TextBox txtArtifactDescCharCount;
        private System.Windows.Forms.TextBox txtArtifactUser4;
        private System.Windows.Forms.Label lblUser4;
        private System.Windows.Forms.TextBox txtArtifactUser2;
        private System.Windows.Forms.Label lblUser2;
        private System.Windows.Forms.TextBox txtArtifactLocation;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtArtifactUser3;
        private System.Windows.Forms.Label lblUser3;
        private System.Windows.Forms.TextBox txtArtifactUser1;
        private System.Windows.Forms.Label lblUser1;
        private System.Windows.Forms.TextBox txtWeight;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtArtifactDescription;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtArtifactName;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtArtifactNumber;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel pnlEditMonster;
        private System.Windows.Forms.TextBox txtMonsterDescCharCount;
        private System.Windows.Forms.TextBox txtMonsterUser2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtMonsterUser1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtNumSides;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtFriendliness;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtNumDice;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtWeaponNum;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtCombatCode;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtCourage;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtAgility;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtArmor;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtMonsterLocation;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtGroupSize;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtHardiness;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtMonsterDescription;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtMonsterName;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtMonsterNumber;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Panel pnlEditEffect;
        private System.Windows.Forms.TextBox txtEffectDescCharCount;
        private System.Windows.Forms.TextBox txtEffectDescription;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtEffectNumber;
        private System.Windows.Forms.Label label42;
      private System.Windows.Forms.TextBox txtRoomHelp;
      private System.Windows.Forms.TextBox txtArtifactHelp;
      private System.Windows.Forms.TextBox txtMonsterHelp;
      private System.Windows.Forms.TextBox txtEffectHelp;
      private System.Windows.Forms.Button btnShowLocationEditDialog;
      private System.Windows.Forms.TextBox txtArtifactLocationDesc;
      private System.Windows.Forms.ToolStripMenuItem roomTitleGeneratorToolStripMenuItem;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
      private System.Windows.Forms.ToolStripMenuItem dATFileEditorToolStripMenuItem;
      private System.Windows.Forms.LinkLabel btnMonsterExpandDesc;
      private System.Windows.Forms.LinkLabel btnEffectExpandDesc;
      private System.Windows.Forms.LinkLabel btnArtifactExpandDesc;
      private System.Windows.Forms.LinkLabel btnRoomExpandDesc;
      private System.Windows.Forms.LinkLabel btnEmbedArtifact;
      private System.Windows.Forms.ToolStripMenuItem generateDeadBodiesToolStripMenuItem;
   }
}
