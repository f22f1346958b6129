/*
 * Edits a test player and the DOSBox launch settings held in one TestConfigurationData object. The
 * caller must call Initialize before the form is shown, because the Load handler reads the stored
 * object straight away and fills every control from it. The OK handler checks every field in
 * screen order and stops at the first rejected one. Only after all checks pass does it write the
 * values back into the same object and call TestConfiguration.Save. The dialog returns OK only
 * when the save succeeds. Cancel closes the form without writing anything.
 */
using System;
using System.Windows.Forms;

using EamonDeluxe5Editor.Types;

namespace EamonDeluxe5Editor.Dialogs
{
	/// <summary>
	/// Provides the interface for the test configuration dialog.
	/// </summary>
	internal partial class TestConfigDialog : Form
	{
        /// <summary>
        /// The single object this dialog reads on load and writes back to on OK; it is only set
        /// through Initialize.
        /// </summary>
        private TestConfigurationData _testConfigurationData;

		/// <summary>
		/// Class constructor.
		/// </summary>
		public TestConfigDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Initialize the dialog object.
        /// </summary>
        /// <param name="testConfigurationData">TestConfigurationData</param>
        public void Initialize(TestConfigurationData testConfigurationData)
		{
            // This reference is kept as given; if it is null or never set, the Load handler throws
            // a NullReferenceException when it reads Player.
            _testConfigurationData = testConfigurationData;
		}

		/// <summary>
		/// Called when the form is loaded.
		/// </summary>
		/// <param name="sender">System.Object</param>
		/// <param name="e">System.EventArgs</param>
		private void TestConfigDialog_Load(object sender, EventArgs e)
		{
            Player player = _testConfigurationData.Player;
            
            txtPlayerName.Text = player.Name;
            // A stored Sex of 0 checks Male and any other value leaves it unchecked; OK writes
            // back only 0 or 1, so a stored 2 is saved as 1.
            chkMale.Checked = (player.Sex == 0);

			// The index follows the order of the eight armor items, from 0 "None" to 7 "Plate
			// Armor & Shield"; a value below -1 or above 7 makes SelectedIndex throw
			// ArgumentOutOfRangeException.
			cboArmorClass.SelectedIndex = player.ArmorClass;
			txtArmorExp.Text = player.ArmorExpertise.ToString();
			txtHardiness.Text = player.Hardiness.ToString();
			txtAgility.Text = player.Agility.ToString();
			txtCharisma.Text = player.Charisma.ToString();
			txtGold.Text = player.Gold.ToString();
			txtBank.Text = player.Bank.ToString();
			txtAxe.Text = player.Axe.ToString();
			txtBow.Text = player.Bow.ToString();
			txtMace.Text = player.Mace.ToString();
			txtSpear.Text = player.Spear.ToString();
			txtSword.Text = player.Sword.ToString();
			txtBlast.Text = player.Blast.ToString();
			txtHeal.Text = player.Heal.ToString();
			txtSpeed.Text = player.Speed.ToString();
			txtPower.Text = player.Power.ToString();

			// Weapons must hold at least four entries; indexes 0 to 3 fill rows 1 to 4 on the
			// Player tab.
			txtWeaponName1.Text = player.Weapons[0].Name;
			txtWeaponName2.Text = player.Weapons[1].Name;
			txtWeaponName3.Text = player.Weapons[2].Name;
			txtWeaponName4.Text = player.Weapons[3].Name;
			// Type indexes the six items in order, from 0 "None" to 5 "Sword"; the same range rule
			// as armor applies.
			cboWeaponType1.SelectedIndex = player.Weapons[0].Type;
			cboWeaponType2.SelectedIndex = player.Weapons[1].Type;
			cboWeaponType3.SelectedIndex = player.Weapons[2].Type;
			cboWeaponType4.SelectedIndex = player.Weapons[3].Type;
			txtWeaponCmplx1.Text = player.Weapons[0].Complexity.ToString();
			txtWeaponCmplx2.Text = player.Weapons[1].Complexity.ToString();
			txtWeaponCmplx3.Text = player.Weapons[2].Complexity.ToString();
			txtWeaponCmplx4.Text = player.Weapons[3].Complexity.ToString();
			txtWeaponDice1.Text  = player.Weapons[0].Dice.ToString();
			txtWeaponDice2.Text  = player.Weapons[1].Dice.ToString();
			txtWeaponDice3.Text  = player.Weapons[2].Dice.ToString();
			txtWeaponDice4.Text  = player.Weapons[3].Dice.ToString();
			txtWeaponSides1.Text = player.Weapons[0].Sides.ToString();
			txtWeaponSides2.Text = player.Weapons[1].Sides.ToString();
			txtWeaponSides3.Text = player.Weapons[2].Sides.ToString();
            txtWeaponSides4.Text = player.Weapons[3].Sides.ToString();

            // Paths are shown exactly as stored; trimming happens only when OK saves them.
            txtPathToVirtC.Text = _testConfigurationData.PathToVirtC;
            txtPathToDosBoxExe.Text = _testConfigurationData.PathToDosBoxExe;
            txtProgToRun.Text = _testConfigurationData.ProgToRun;
		}

		/// <summary>
		/// Called when the "Cancel" button is clicked.
		/// </summary>
		/// <param name="sender">System.Object</param>
		/// <param name="e">System.EventArgs</param>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// No data is written on this path, so the configuration object keeps the values it had
			// when the dialog opened.
			DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Called when the "OK" button is clicked.
		/// </summary>
		/// <param name="sender">System.Object</param>
		/// <param name="e">System.EventArgs</param>
		private void btnOK_Click(object sender, EventArgs e)
		{
			// Every check comes before any assignment, so when a check fails the handler returns
			// with the form still open and the configuration untouched.
			FormValidator validator = new FormValidator(this);

			if (!validator.IsString(txtPlayerName, "Player Name"))        return;
			// Each text box that is later converted with Int16.Parse goes through IsShort here
			// first, in the same order the fields are written below.
			if (!validator.IsShort(txtArmorExp, "Armor Expertise"))       return;
			if (!validator.IsShort(txtHardiness, "Hardiness"))            return;
			if (!validator.IsShort(txtAgility, "Agility"))                return;
			if (!validator.IsShort(txtCharisma, "Charisma"))              return;
			if (!validator.IsShort(txtGold, "Gold"))                      return;
			if (!validator.IsShort(txtBank, "Bank"))                      return;
			if (!validator.IsShort(txtAxe, "Axe"))                        return;
			if (!validator.IsShort(txtBow, "Bow"))                        return;
			if (!validator.IsShort(txtMace, "Mace"))                      return;
			if (!validator.IsShort(txtSpear, "Spear"))                    return;
			if (!validator.IsShort(txtSword, "Sword"))                    return;
			if (!validator.IsShort(txtBlast, "Blast"))                    return;
			if (!validator.IsShort(txtHeal, "Heal"))                      return;
			if (!validator.IsShort(txtSpeed, "Speed"))                    return;
			if (!validator.IsShort(txtPower, "Power"))                    return;
			if (!validator.IsShort(txtWeaponCmplx1, "Weapon 1 Complexity")) return;
			if (!validator.IsShort(txtWeaponCmplx2, "Weapon 2 Complexity")) return;
			if (!validator.IsShort(txtWeaponCmplx3, "Weapon 3 Complexity")) return;
			if (!validator.IsShort(txtWeaponCmplx4, "Weapon 4 Complexity")) return;
			if (!validator.IsShort(txtWeaponDice1, "Weapon 1 Dice"))      return;
			if (!validator.IsShort(txtWeaponDice2, "Weapon 2 Dice"))      return;
			if (!validator.IsShort(txtWeaponDice3, "Weapon 3 Dice"))      return;
			if (!validator.IsShort(txtWeaponDice4, "Weapon 4 Dice"))      return;
			if (!validator.IsShort(txtWeaponSides1, "Weapon 1 Sides"))    return;
			if (!validator.IsShort(txtWeaponSides2, "Weapon 2 Sides"))    return;
			if (!validator.IsShort(txtWeaponSides3, "Weapon 3 Sides"))    return;
			if (!validator.IsShort(txtWeaponSides4, "Weapon 4 Sides"))    return;

            // The virtual C drive is checked as a directory and the executable as a file path; the
            // program name is checked only as a string.
            if (!validator.IsDirectory(txtPathToVirtC, "DOSBox Virtual C Path")) return;
            if (!validator.IsFilePath(txtPathToDosBoxExe, "DOSBox EXE File Path")) return;
            if (!validator.IsString(txtProgToRun, "Program to Run")) return;            

            // Writes begin here, and only after every check above has passed.
            Player player = _testConfigurationData.Player;

            // Names are trimmed before storing, so " Bob " is saved as "Bob".
            player.Name = txtPlayerName.Text.Trim();
            // Checked maps to 0 and unchecked to 1, the reverse of the test used on load.
            player.Sex = (short) (chkMale.Checked ? 0 : 1);
            
            // The DropDownList style limits the user to listed items, so the saved index stays
            // between 0 and 7 unless nothing is selected (-1).
            player.ArmorClass = (short) cboArmorClass.SelectedIndex;
			player.ArmorExpertise = Int16.Parse(txtArmorExp.Text);
			player.Hardiness = Int16.Parse(txtHardiness.Text);
			player.Agility = Int16.Parse(txtAgility.Text);
			player.Charisma = Int16.Parse(txtCharisma.Text);
			player.Gold = Int16.Parse(txtGold.Text);
			player.Bank = Int16.Parse(txtBank.Text);
			player.Axe = Int16.Parse(txtAxe.Text);
			player.Bow = Int16.Parse(txtBow.Text);
			player.Mace = Int16.Parse(txtMace.Text);
			player.Spear = Int16.Parse(txtSpear.Text);
			player.Sword = Int16.Parse(txtSword.Text);
			player.Blast = Int16.Parse(txtBlast.Text);
			player.Heal = Int16.Parse(txtHeal.Text);
			player.Speed = Int16.Parse(txtSpeed.Text);
			player.Power = Int16.Parse(txtPower.Text);
            
            player.Weapons[0].Name = txtWeaponName1.Text.Trim();
            player.Weapons[1].Name = txtWeaponName2.Text.Trim();
            player.Weapons[2].Name = txtWeaponName3.Text.Trim();
            player.Weapons[3].Name = txtWeaponName4.Text.Trim();
            // Weapon type indexes keep the order used on load, so "Sword" is saved as 5.
            player.Weapons[0].Type = (short) cboWeaponType1.SelectedIndex;
			player.Weapons[1].Type = (short) cboWeaponType2.SelectedIndex;
			player.Weapons[2].Type = (short) cboWeaponType3.SelectedIndex;
			player.Weapons[3].Type = (short) cboWeaponType4.SelectedIndex;
            player.Weapons[0].Complexity = Int16.Parse(txtWeaponCmplx1.Text);
			player.Weapons[1].Complexity = Int16.Parse(txtWeaponCmplx2.Text);
			player.Weapons[2].Complexity = Int16.Parse(txtWeaponCmplx3.Text);
			player.Weapons[3].Complexity = Int16.Parse(txtWeaponCmplx4.Text);
			player.Weapons[0].Dice  = Int16.Parse(txtWeaponDice1.Text);
			player.Weapons[1].Dice  = Int16.Parse(txtWeaponDice2.Text);
			player.Weapons[2].Dice  = Int16.Parse(txtWeaponDice3.Text);
			player.Weapons[3].Dice  = Int16.Parse(txtWeaponDice4.Text);
			player.Weapons[0].Sides = Int16.Parse(txtWeaponSides1.Text);
			player.Weapons[1].Sides = Int16.Parse(txtWeaponSides2.Text);
			player.Weapons[2].Sides = Int16.Parse(txtWeaponSides3.Text);
            player.Weapons[3].Sides = Int16.Parse(txtWeaponSides4.Text);

            _testConfigurationData.PathToVirtC = txtPathToVirtC.Text.Trim();
            _testConfigurationData.PathToDosBoxExe = txtPathToDosBoxExe.Text.Trim();
            _testConfigurationData.ProgToRun = txtProgToRun.Text.Trim();

			// By this point the player and path fields have already been changed in memory,
			// whether or not the save succeeds.
			try
			{
                TestConfiguration.Save(_testConfigurationData);
			}
			catch (Exception ex)
			{
				// On failure the error is shown and the form stays open, so the user can correct
				// the values and press OK again.
				MessageBox.Show(this, "ERROR During Configuration Save:\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// OK is reported only after a successful save; the caller can use it to tell a saved
			// configuration from a cancelled one.
			DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
