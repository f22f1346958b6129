namespace EamonDeluxe5Editor.Dialogs
{
	partial class TestConfigDialog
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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpPlayer = new System.Windows.Forms.TabPage();
            this.cboWeaponType4 = new System.Windows.Forms.ComboBox();
            this.cboWeaponType3 = new System.Windows.Forms.ComboBox();
            this.cboWeaponType2 = new System.Windows.Forms.ComboBox();
            this.cboWeaponType1 = new System.Windows.Forms.ComboBox();
            this.txtWeaponSides4 = new System.Windows.Forms.TextBox();
            this.txtWeaponDice4 = new System.Windows.Forms.TextBox();
            this.txtWeaponCmplx4 = new System.Windows.Forms.TextBox();
            this.txtWeaponName4 = new System.Windows.Forms.TextBox();
            this.txtWeaponSides3 = new System.Windows.Forms.TextBox();
            this.txtWeaponDice3 = new System.Windows.Forms.TextBox();
            this.txtWeaponCmplx3 = new System.Windows.Forms.TextBox();
            this.txtWeaponName3 = new System.Windows.Forms.TextBox();
            this.txtWeaponSides2 = new System.Windows.Forms.TextBox();
            this.txtWeaponDice2 = new System.Windows.Forms.TextBox();
            this.txtWeaponCmplx2 = new System.Windows.Forms.TextBox();
            this.txtWeaponName2 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtWeaponSides1 = new System.Windows.Forms.TextBox();
            this.txtWeaponDice1 = new System.Windows.Forms.TextBox();
            this.txtWeaponCmplx1 = new System.Windows.Forms.TextBox();
            this.txtWeaponName1 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cboArmorClass = new System.Windows.Forms.ComboBox();
            this.txtArmorExp = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPower = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSpeed = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtHeal = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtBlast = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtSword = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSpear = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMace = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtBow = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtAxe = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtBank = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtGold = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCharisma = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAgility = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtHardiness = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkMale = new System.Windows.Forms.CheckBox();
            this.txtPlayerName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tpConfiguration = new System.Windows.Forms.TabPage();
            this.txtProgToRun = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtPathToVirtC = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtPathToDosBoxExe = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tpPlayer.SuspendLayout();
            this.tpConfiguration.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tpPlayer);
            this.tabControl.Controls.Add(this.tpConfiguration);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(448, 350);
            this.tabControl.TabIndex = 0;
            // 
            // tpPlayer
            // 
            this.tpPlayer.Controls.Add(this.cboWeaponType4);
            this.tpPlayer.Controls.Add(this.cboWeaponType3);
            this.tpPlayer.Controls.Add(this.cboWeaponType2);
            this.tpPlayer.Controls.Add(this.cboWeaponType1);
            this.tpPlayer.Controls.Add(this.txtWeaponSides4);
            this.tpPlayer.Controls.Add(this.txtWeaponDice4);
            this.tpPlayer.Controls.Add(this.txtWeaponCmplx4);
            this.tpPlayer.Controls.Add(this.txtWeaponName4);
            this.tpPlayer.Controls.Add(this.txtWeaponSides3);
            this.tpPlayer.Controls.Add(this.txtWeaponDice3);
            this.tpPlayer.Controls.Add(this.txtWeaponCmplx3);
            this.tpPlayer.Controls.Add(this.txtWeaponName3);
            this.tpPlayer.Controls.Add(this.txtWeaponSides2);
            this.tpPlayer.Controls.Add(this.txtWeaponDice2);
            this.tpPlayer.Controls.Add(this.txtWeaponCmplx2);
            this.tpPlayer.Controls.Add(this.txtWeaponName2);
            this.tpPlayer.Controls.Add(this.label22);
            this.tpPlayer.Controls.Add(this.label21);
            this.tpPlayer.Controls.Add(this.label20);
            this.tpPlayer.Controls.Add(this.label19);
            this.tpPlayer.Controls.Add(this.label18);
            this.tpPlayer.Controls.Add(this.txtWeaponSides1);
            this.tpPlayer.Controls.Add(this.txtWeaponDice1);
            this.tpPlayer.Controls.Add(this.txtWeaponCmplx1);
            this.tpPlayer.Controls.Add(this.txtWeaponName1);
            this.tpPlayer.Controls.Add(this.label17);
            this.tpPlayer.Controls.Add(this.cboArmorClass);
            this.tpPlayer.Controls.Add(this.txtArmorExp);
            this.tpPlayer.Controls.Add(this.label12);
            this.tpPlayer.Controls.Add(this.txtPower);
            this.tpPlayer.Controls.Add(this.label13);
            this.tpPlayer.Controls.Add(this.txtSpeed);
            this.tpPlayer.Controls.Add(this.label14);
            this.tpPlayer.Controls.Add(this.txtHeal);
            this.tpPlayer.Controls.Add(this.label15);
            this.tpPlayer.Controls.Add(this.txtBlast);
            this.tpPlayer.Controls.Add(this.label16);
            this.tpPlayer.Controls.Add(this.txtSword);
            this.tpPlayer.Controls.Add(this.label7);
            this.tpPlayer.Controls.Add(this.txtSpear);
            this.tpPlayer.Controls.Add(this.label8);
            this.tpPlayer.Controls.Add(this.txtMace);
            this.tpPlayer.Controls.Add(this.label9);
            this.tpPlayer.Controls.Add(this.txtBow);
            this.tpPlayer.Controls.Add(this.label10);
            this.tpPlayer.Controls.Add(this.txtAxe);
            this.tpPlayer.Controls.Add(this.label11);
            this.tpPlayer.Controls.Add(this.txtBank);
            this.tpPlayer.Controls.Add(this.label5);
            this.tpPlayer.Controls.Add(this.txtGold);
            this.tpPlayer.Controls.Add(this.label6);
            this.tpPlayer.Controls.Add(this.txtCharisma);
            this.tpPlayer.Controls.Add(this.label4);
            this.tpPlayer.Controls.Add(this.txtAgility);
            this.tpPlayer.Controls.Add(this.label3);
            this.tpPlayer.Controls.Add(this.txtHardiness);
            this.tpPlayer.Controls.Add(this.label2);
            this.tpPlayer.Controls.Add(this.chkMale);
            this.tpPlayer.Controls.Add(this.txtPlayerName);
            this.tpPlayer.Controls.Add(this.label1);
            this.tpPlayer.Location = new System.Drawing.Point(4, 22);
            this.tpPlayer.Name = "tpPlayer";
            this.tpPlayer.Padding = new System.Windows.Forms.Padding(3);
            this.tpPlayer.Size = new System.Drawing.Size(440, 324);
            this.tpPlayer.TabIndex = 0;
            this.tpPlayer.Text = "Player";
            this.tpPlayer.UseVisualStyleBackColor = true;
            // 
            // cboWeaponType4
            // 
            this.cboWeaponType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWeaponType4.FormattingEnabled = true;
            this.cboWeaponType4.Items.AddRange(new object[] {
            "None",
            "Axe",
            "Bow",
            "Mace",
            "Spear",
            "Sword"});
            this.cboWeaponType4.Location = new System.Drawing.Point(155, 296);
            this.cboWeaponType4.Name = "cboWeaponType4";
            this.cboWeaponType4.Size = new System.Drawing.Size(62, 21);
            this.cboWeaponType4.TabIndex = 63;
            // 
            // cboWeaponType3
            // 
            this.cboWeaponType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWeaponType3.FormattingEnabled = true;
            this.cboWeaponType3.Items.AddRange(new object[] {
            "None",
            "Axe",
            "Bow",
            "Mace",
            "Spear",
            "Sword"});
            this.cboWeaponType3.Location = new System.Drawing.Point(155, 269);
            this.cboWeaponType3.Name = "cboWeaponType3";
            this.cboWeaponType3.Size = new System.Drawing.Size(62, 21);
            this.cboWeaponType3.TabIndex = 62;
            // 
            // cboWeaponType2
            // 
            this.cboWeaponType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWeaponType2.FormattingEnabled = true;
            this.cboWeaponType2.Items.AddRange(new object[] {
            "None",
            "Axe",
            "Bow",
            "Mace",
            "Spear",
            "Sword"});
            this.cboWeaponType2.Location = new System.Drawing.Point(156, 243);
            this.cboWeaponType2.Name = "cboWeaponType2";
            this.cboWeaponType2.Size = new System.Drawing.Size(62, 21);
            this.cboWeaponType2.TabIndex = 61;
            // 
            // cboWeaponType1
            // 
            this.cboWeaponType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWeaponType1.FormattingEnabled = true;
            this.cboWeaponType1.Items.AddRange(new object[] {
            "None",
            "Axe",
            "Bow",
            "Mace",
            "Spear",
            "Sword"});
            this.cboWeaponType1.Location = new System.Drawing.Point(155, 217);
            this.cboWeaponType1.Name = "cboWeaponType1";
            this.cboWeaponType1.Size = new System.Drawing.Size(62, 21);
            this.cboWeaponType1.TabIndex = 60;
            // 
            // txtWeaponSides4
            // 
            this.txtWeaponSides4.Location = new System.Drawing.Point(341, 296);
            this.txtWeaponSides4.MaxLength = 40;
            this.txtWeaponSides4.Name = "txtWeaponSides4";
            this.txtWeaponSides4.Size = new System.Drawing.Size(53, 20);
            this.txtWeaponSides4.TabIndex = 59;
            // 
            // txtWeaponDice4
            // 
            this.txtWeaponDice4.Location = new System.Drawing.Point(283, 296);
            this.txtWeaponDice4.MaxLength = 40;
            this.txtWeaponDice4.Name = "txtWeaponDice4";
            this.txtWeaponDice4.Size = new System.Drawing.Size(51, 20);
            this.txtWeaponDice4.TabIndex = 58;
            // 
            // txtWeaponCmplx4
            // 
            this.txtWeaponCmplx4.Location = new System.Drawing.Point(223, 296);
            this.txtWeaponCmplx4.MaxLength = 40;
            this.txtWeaponCmplx4.Name = "txtWeaponCmplx4";
            this.txtWeaponCmplx4.Size = new System.Drawing.Size(53, 20);
            this.txtWeaponCmplx4.TabIndex = 57;
            // 
            // txtWeaponName4
            // 
            this.txtWeaponName4.Location = new System.Drawing.Point(13, 296);
            this.txtWeaponName4.MaxLength = 20;
            this.txtWeaponName4.Name = "txtWeaponName4";
            this.txtWeaponName4.Size = new System.Drawing.Size(136, 20);
            this.txtWeaponName4.TabIndex = 55;
            // 
            // txtWeaponSides3
            // 
            this.txtWeaponSides3.Location = new System.Drawing.Point(341, 270);
            this.txtWeaponSides3.MaxLength = 40;
            this.txtWeaponSides3.Name = "txtWeaponSides3";
            this.txtWeaponSides3.Size = new System.Drawing.Size(53, 20);
            this.txtWeaponSides3.TabIndex = 54;
            // 
            // txtWeaponDice3
            // 
            this.txtWeaponDice3.Location = new System.Drawing.Point(283, 270);
            this.txtWeaponDice3.MaxLength = 40;
            this.txtWeaponDice3.Name = "txtWeaponDice3";
            this.txtWeaponDice3.Size = new System.Drawing.Size(51, 20);
            this.txtWeaponDice3.TabIndex = 53;
            // 
            // txtWeaponCmplx3
            // 
            this.txtWeaponCmplx3.Location = new System.Drawing.Point(223, 270);
            this.txtWeaponCmplx3.MaxLength = 40;
            this.txtWeaponCmplx3.Name = "txtWeaponCmplx3";
            this.txtWeaponCmplx3.Size = new System.Drawing.Size(53, 20);
            this.txtWeaponCmplx3.TabIndex = 52;
            // 
            // txtWeaponName3
            // 
            this.txtWeaponName3.Location = new System.Drawing.Point(13, 270);
            this.txtWeaponName3.MaxLength = 20;
            this.txtWeaponName3.Name = "txtWeaponName3";
            this.txtWeaponName3.Size = new System.Drawing.Size(136, 20);
            this.txtWeaponName3.TabIndex = 50;
            // 
            // txtWeaponSides2
            // 
            this.txtWeaponSides2.Location = new System.Drawing.Point(341, 244);
            this.txtWeaponSides2.MaxLength = 40;
            this.txtWeaponSides2.Name = "txtWeaponSides2";
            this.txtWeaponSides2.Size = new System.Drawing.Size(53, 20);
            this.txtWeaponSides2.TabIndex = 49;
            // 
            // txtWeaponDice2
            // 
            this.txtWeaponDice2.Location = new System.Drawing.Point(283, 244);
            this.txtWeaponDice2.MaxLength = 40;
            this.txtWeaponDice2.Name = "txtWeaponDice2";
            this.txtWeaponDice2.Size = new System.Drawing.Size(51, 20);
            this.txtWeaponDice2.TabIndex = 48;
            // 
            // txtWeaponCmplx2
            // 
            this.txtWeaponCmplx2.Location = new System.Drawing.Point(223, 244);
            this.txtWeaponCmplx2.MaxLength = 40;
            this.txtWeaponCmplx2.Name = "txtWeaponCmplx2";
            this.txtWeaponCmplx2.Size = new System.Drawing.Size(53, 20);
            this.txtWeaponCmplx2.TabIndex = 47;
            // 
            // txtWeaponName2
            // 
            this.txtWeaponName2.Location = new System.Drawing.Point(13, 244);
            this.txtWeaponName2.MaxLength = 20;
            this.txtWeaponName2.Name = "txtWeaponName2";
            this.txtWeaponName2.Size = new System.Drawing.Size(136, 20);
            this.txtWeaponName2.TabIndex = 45;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(341, 202);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(36, 13);
            this.label22.TabIndex = 44;
            this.label22.Text = "Sides:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(283, 202);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 13);
            this.label21.TabIndex = 43;
            this.label21.Text = "Dice:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(223, 202);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(38, 13);
            this.label20.TabIndex = 42;
            this.label20.Text = "Cmplx:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(153, 202);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(34, 13);
            this.label19.TabIndex = 41;
            this.label19.Text = "Type:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 202);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(82, 13);
            this.label18.TabIndex = 40;
            this.label18.Text = "Weapon Name:";
            // 
            // txtWeaponSides1
            // 
            this.txtWeaponSides1.Location = new System.Drawing.Point(341, 218);
            this.txtWeaponSides1.MaxLength = 40;
            this.txtWeaponSides1.Name = "txtWeaponSides1";
            this.txtWeaponSides1.Size = new System.Drawing.Size(53, 20);
            this.txtWeaponSides1.TabIndex = 39;
            // 
            // txtWeaponDice1
            // 
            this.txtWeaponDice1.Location = new System.Drawing.Point(283, 218);
            this.txtWeaponDice1.MaxLength = 40;
            this.txtWeaponDice1.Name = "txtWeaponDice1";
            this.txtWeaponDice1.Size = new System.Drawing.Size(51, 20);
            this.txtWeaponDice1.TabIndex = 38;
            // 
            // txtWeaponCmplx1
            // 
            this.txtWeaponCmplx1.Location = new System.Drawing.Point(223, 218);
            this.txtWeaponCmplx1.MaxLength = 40;
            this.txtWeaponCmplx1.Name = "txtWeaponCmplx1";
            this.txtWeaponCmplx1.Size = new System.Drawing.Size(53, 20);
            this.txtWeaponCmplx1.TabIndex = 37;
            // 
            // txtWeaponName1
            // 
            this.txtWeaponName1.Location = new System.Drawing.Point(13, 218);
            this.txtWeaponName1.MaxLength = 20;
            this.txtWeaponName1.Name = "txtWeaponName1";
            this.txtWeaponName1.Size = new System.Drawing.Size(136, 20);
            this.txtWeaponName1.TabIndex = 35;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(293, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(37, 13);
            this.label17.TabIndex = 34;
            this.label17.Text = "Armor:";
            // 
            // cboArmorClass
            // 
            this.cboArmorClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArmorClass.FormattingEnabled = true;
            this.cboArmorClass.Items.AddRange(new object[] {
            "None",
            "Shield only",
            "Leather Armor",
            "Leather Armor & Shield",
            "Chain Mail",
            "Chain Mail & Shield",
            "Plate Armor",
            "Plate Armor & Shield"});
            this.cboArmorClass.Location = new System.Drawing.Point(296, 25);
            this.cboArmorClass.Name = "cboArmorClass";
            this.cboArmorClass.Size = new System.Drawing.Size(134, 21);
            this.cboArmorClass.TabIndex = 33;
            // 
            // txtArmorExp
            // 
            this.txtArmorExp.Location = new System.Drawing.Point(371, 165);
            this.txtArmorExp.MaxLength = 40;
            this.txtArmorExp.Name = "txtArmorExp";
            this.txtArmorExp.Size = new System.Drawing.Size(59, 20);
            this.txtArmorExp.TabIndex = 32;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(310, 168);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 13);
            this.label12.TabIndex = 31;
            this.label12.Text = "Armor Exp:";
            // 
            // txtPower
            // 
            this.txtPower.Location = new System.Drawing.Point(371, 139);
            this.txtPower.MaxLength = 40;
            this.txtPower.Name = "txtPower";
            this.txtPower.Size = new System.Drawing.Size(59, 20);
            this.txtPower.TabIndex = 30;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(310, 142);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 13);
            this.label13.TabIndex = 29;
            this.label13.Text = "Power:";
            // 
            // txtSpeed
            // 
            this.txtSpeed.Location = new System.Drawing.Point(371, 113);
            this.txtSpeed.MaxLength = 40;
            this.txtSpeed.Name = "txtSpeed";
            this.txtSpeed.Size = new System.Drawing.Size(59, 20);
            this.txtSpeed.TabIndex = 28;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(310, 116);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 13);
            this.label14.TabIndex = 27;
            this.label14.Text = "Speed:";
            // 
            // txtHeal
            // 
            this.txtHeal.Location = new System.Drawing.Point(371, 87);
            this.txtHeal.MaxLength = 40;
            this.txtHeal.Name = "txtHeal";
            this.txtHeal.Size = new System.Drawing.Size(59, 20);
            this.txtHeal.TabIndex = 26;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(310, 90);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 13);
            this.label15.TabIndex = 25;
            this.label15.Text = "Heal:";
            // 
            // txtBlast
            // 
            this.txtBlast.Location = new System.Drawing.Point(371, 61);
            this.txtBlast.MaxLength = 40;
            this.txtBlast.Name = "txtBlast";
            this.txtBlast.Size = new System.Drawing.Size(59, 20);
            this.txtBlast.TabIndex = 24;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(310, 64);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 13);
            this.label16.TabIndex = 23;
            this.label16.Text = "Blast:";
            // 
            // txtSword
            // 
            this.txtSword.Location = new System.Drawing.Point(226, 165);
            this.txtSword.MaxLength = 40;
            this.txtSword.Name = "txtSword";
            this.txtSword.Size = new System.Drawing.Size(59, 20);
            this.txtSword.TabIndex = 22;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(165, 168);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "Sword:";
            // 
            // txtSpear
            // 
            this.txtSpear.Location = new System.Drawing.Point(226, 139);
            this.txtSpear.MaxLength = 40;
            this.txtSpear.Name = "txtSpear";
            this.txtSpear.Size = new System.Drawing.Size(59, 20);
            this.txtSpear.TabIndex = 20;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(165, 142);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "Spear:";
            // 
            // txtMace
            // 
            this.txtMace.Location = new System.Drawing.Point(226, 113);
            this.txtMace.MaxLength = 40;
            this.txtMace.Name = "txtMace";
            this.txtMace.Size = new System.Drawing.Size(59, 20);
            this.txtMace.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(165, 116);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Mace:";
            // 
            // txtBow
            // 
            this.txtBow.Location = new System.Drawing.Point(226, 87);
            this.txtBow.MaxLength = 40;
            this.txtBow.Name = "txtBow";
            this.txtBow.Size = new System.Drawing.Size(59, 20);
            this.txtBow.TabIndex = 16;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(165, 90);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "Bow:";
            // 
            // txtAxe
            // 
            this.txtAxe.Location = new System.Drawing.Point(226, 61);
            this.txtAxe.MaxLength = 40;
            this.txtAxe.Name = "txtAxe";
            this.txtAxe.Size = new System.Drawing.Size(59, 20);
            this.txtAxe.TabIndex = 14;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(165, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(28, 13);
            this.label11.TabIndex = 13;
            this.label11.Text = "Axe:";
            // 
            // txtBank
            // 
            this.txtBank.Location = new System.Drawing.Point(74, 165);
            this.txtBank.MaxLength = 40;
            this.txtBank.Name = "txtBank";
            this.txtBank.Size = new System.Drawing.Size(59, 20);
            this.txtBank.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 168);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Bank:";
            // 
            // txtGold
            // 
            this.txtGold.Location = new System.Drawing.Point(74, 139);
            this.txtGold.MaxLength = 40;
            this.txtGold.Name = "txtGold";
            this.txtGold.Size = new System.Drawing.Size(59, 20);
            this.txtGold.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 142);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Gold:";
            // 
            // txtCharisma
            // 
            this.txtCharisma.Location = new System.Drawing.Point(74, 113);
            this.txtCharisma.MaxLength = 40;
            this.txtCharisma.Name = "txtCharisma";
            this.txtCharisma.Size = new System.Drawing.Size(59, 20);
            this.txtCharisma.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Charisma:";
            // 
            // txtAgility
            // 
            this.txtAgility.Location = new System.Drawing.Point(74, 87);
            this.txtAgility.MaxLength = 40;
            this.txtAgility.Name = "txtAgility";
            this.txtAgility.Size = new System.Drawing.Size(59, 20);
            this.txtAgility.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Agility:";
            // 
            // txtHardiness
            // 
            this.txtHardiness.Location = new System.Drawing.Point(74, 61);
            this.txtHardiness.MaxLength = 40;
            this.txtHardiness.Name = "txtHardiness";
            this.txtHardiness.Size = new System.Drawing.Size(59, 20);
            this.txtHardiness.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Hardiness:";
            // 
            // chkMale
            // 
            this.chkMale.AutoSize = true;
            this.chkMale.Location = new System.Drawing.Point(227, 27);
            this.chkMale.Name = "chkMale";
            this.chkMale.Size = new System.Drawing.Size(49, 17);
            this.chkMale.TabIndex = 2;
            this.chkMale.Text = "Male";
            this.chkMale.UseVisualStyleBackColor = true;
            // 
            // txtPlayerName
            // 
            this.txtPlayerName.Location = new System.Drawing.Point(13, 26);
            this.txtPlayerName.MaxLength = 40;
            this.txtPlayerName.Name = "txtPlayerName";
            this.txtPlayerName.Size = new System.Drawing.Size(191, 20);
            this.txtPlayerName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name:";
            // 
            // tpConfiguration
            // 
            this.tpConfiguration.Controls.Add(this.txtProgToRun);
            this.tpConfiguration.Controls.Add(this.label25);
            this.tpConfiguration.Controls.Add(this.txtPathToVirtC);
            this.tpConfiguration.Controls.Add(this.label24);
            this.tpConfiguration.Controls.Add(this.txtPathToDosBoxExe);
            this.tpConfiguration.Controls.Add(this.label23);
            this.tpConfiguration.Location = new System.Drawing.Point(4, 22);
            this.tpConfiguration.Name = "tpConfiguration";
            this.tpConfiguration.Padding = new System.Windows.Forms.Padding(3);
            this.tpConfiguration.Size = new System.Drawing.Size(440, 324);
            this.tpConfiguration.TabIndex = 1;
            this.tpConfiguration.Text = "Configuration";
            this.tpConfiguration.UseVisualStyleBackColor = true;
            // 
            // txtProgToRun
            // 
            this.txtProgToRun.Location = new System.Drawing.Point(17, 134);
            this.txtProgToRun.MaxLength = 40;
            this.txtProgToRun.Name = "txtProgToRun";
            this.txtProgToRun.Size = new System.Drawing.Size(405, 20);
            this.txtProgToRun.TabIndex = 7;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(14, 119);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(118, 13);
            this.label25.TabIndex = 6;
            this.label25.Text = "BASIC Program to Run:";
            // 
            // txtPathToVirtC
            // 
            this.txtPathToVirtC.Location = new System.Drawing.Point(16, 81);
            this.txtPathToVirtC.MaxLength = 260;
            this.txtPathToVirtC.Name = "txtPathToVirtC";
            this.txtPathToVirtC.Size = new System.Drawing.Size(405, 20);
            this.txtPathToVirtC.TabIndex = 5;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(13, 66);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(154, 13);
            this.label24.TabIndex = 4;
            this.label24.Text = "Path to DosBox Virtual C Drive:";
            // 
            // txtPathToDosBoxExe
            // 
            this.txtPathToDosBoxExe.Location = new System.Drawing.Point(16, 28);
            this.txtPathToDosBoxExe.MaxLength = 260;
            this.txtPathToDosBoxExe.Name = "txtPathToDosBoxExe";
            this.txtPathToDosBoxExe.Size = new System.Drawing.Size(405, 20);
            this.txtPathToDosBoxExe.TabIndex = 3;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(13, 13);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(104, 13);
            this.label23.TabIndex = 2;
            this.label23.Text = "Path to DosBox.exe:";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(320, 377);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(65, 24);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(391, 377);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // TestConfigDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 414);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TestConfigDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Test Configuration";
            this.Load += new System.EventHandler(this.TestConfigDialog_Load);
            this.tabControl.ResumeLayout(false);
            this.tpPlayer.ResumeLayout(false);
            this.tpPlayer.PerformLayout();
            this.tpConfiguration.ResumeLayout(false);
            this.tpConfiguration.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tpPlayer;
		private System.Windows.Forms.TextBox txtHardiness;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox chkMale;
		private System.Windows.Forms.TextBox txtPlayerName;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabPage tpConfiguration;
		private System.Windows.Forms.TextBox txtSword;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtSpear;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtMace;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtBow;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtAxe;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtBank;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtGold;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtCharisma;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtAgility;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox txtWeaponSides1;
		private System.Windows.Forms.TextBox txtWeaponDice1;
		private System.Windows.Forms.TextBox txtWeaponCmplx1;
		private System.Windows.Forms.TextBox txtWeaponName1;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.ComboBox cboArmorClass;
		private System.Windows.Forms.TextBox txtArmorExp;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtPower;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtSpeed;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox txtHeal;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtBlast;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txtWeaponSides4;
		private System.Windows.Forms.TextBox txtWeaponDice4;
		private System.Windows.Forms.TextBox txtWeaponCmplx4;
		private System.Windows.Forms.TextBox txtWeaponName4;
		private System.Windows.Forms.TextBox txtWeaponSides3;
		private System.Windows.Forms.TextBox txtWeaponDice3;
		private System.Windows.Forms.TextBox txtWeaponCmplx3;
		private System.Windows.Forms.TextBox txtWeaponName3;
		private System.Windows.Forms.TextBox txtWeaponSides2;
		private System.Windows.Forms.TextBox txtWeaponDice2;
		private System.Windows.Forms.TextBox txtWeaponCmplx2;
		private System.Windows.Forms.TextBox txtWeaponName2;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ComboBox cboWeaponType4;
		private System.Windows.Forms.ComboBox cboWeaponType3;
		private System.Windows.Forms.ComboBox cboWeaponType2;
		private System.Windows.Forms.ComboBox cboWeaponType1;
		private System.Windows.Forms.TextBox txtPathToVirtC;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox txtPathToDosBoxExe;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox txtProgToRun;
		private System.Windows.Forms.Label label25;
	}
}
