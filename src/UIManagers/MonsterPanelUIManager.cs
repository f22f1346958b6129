/*
 * Binds a Monster to named controls on the editor panel supplied by the main form. BeginEdit
 * copies the monster into the text boxes by Data index, clears the change flag and shows the
 * panel. After that, the base class's TextChanged handler runs ValidateControl on each edit and
 * tracks failing boxes, and UpdateObject writes the boxes back only when none are failing. The
 * base Initialize must run first so that the handlers are attached and the names from
 * GetPanelControlNames are known.
 */
using System;
using EamonDeluxe5Editor.Types;
using System.Windows.Forms;

namespace EamonDeluxe5Editor.UIManagers
{
    public class MonsterPanelUIManager : PanelUIManager
    {
        private Monster _monster;

        public MonsterPanelUIManager(MainForm2 parentForm, Panel panel)
            : base(parentForm, panel)
        {}

        /// <summary>
        /// The base class looks these four names up in Panel.Controls, and a name missing from the
        /// panel makes those lookups fail during Initialize.
        /// </summary>
        protected override void GetPanelControlNames(PanelControlNames panelControlNames)
        {
            panelControlNames.DescCharCountTextboxName = "txtMonsterDescCharCount";
            panelControlNames.DescriptionTextboxName = "txtMonsterDescription";
            panelControlNames.ExpandDescButtonName = "btnMonsterExpandDesc";
            panelControlNames.HelpTextboxName = "txtMonsterHelp";
        }

        /// <summary>
        /// The result is written to the panel's help box whenever a text box or combo box with this
        /// name gets focus; any control not listed gets the default line.
        /// </summary>
        protected override string GetHelpTextForControl(string ctrlName)
        {
            switch (ctrlName)
            {
                case "txtArmor": return "0 - Clothing, 1 - Shield, 2 - Leather armor, 4 - Chain Mail armor, 6 - Plate Mail armor, 8 - Magic armor";
                case "txtHardiness": return "Hardiness is the amount of damage points a monster can take before it dies.";
                case "txtAgility": return "Agility is the monster's ability in combat. A monster's ability to hit is 50% + 2 times the difference in monster agility and armor between the attacker and the defender. ";
                case "txtCourage": return "Courage of less than 100 is the % chance that a monster will stay and fight. Courage of 200% will always pursue the player and fight to the death.";
                case "txtMonsterLocation": return "Room Number where this monster resides. Use 0 to hide the monster.";
                case "txtCombatCode": return "-1 = Fierce; -2 = Docile; 0 = Normal";
                case "txtFriendliness": return "1=Enemy, 2=Neutral, 3=Friend";
                default: return "No information available.";
            }
        }

        /// <summary>
        /// Runs on every text change. A false result colours the box and blocks UpdateObject until
        /// the text is corrected.
        /// </summary>
        protected override bool ValidateControl(string ctrlName, string value)
        {
            switch (ctrlName)
            {
                case "txtHardiness":
                case "txtAgility":
                case "txtGroupSize":
                case "txtCourage":
                case "txtMonsterLocation":
                case "txtCombatCode":
                case "txtArmor":
                case "txtWeaponNum":
                case "txtNumDice":
                case "txtNumSides":
                case "txtFriendliness":
                case "txtMonsterUser1":
                case "txtMonsterUser2":
                    // This uses the same 16-bit range as the Data elements, so the Int16.Parse
                    // calls in UpdateObject accept any text that passed here; "abc" and "70000"
                    // both fail.
                    return short.TryParse(value, out _);

                case "txtMonsterName":
                case "txtMonsterDescription":
                    // Name and description need some non-whitespace text; UpdateObject stores them
                    // trimmed.
                    return string.IsNullOrWhiteSpace(value) == false;

                default: return true;
            }
        }

        /// <summary>
        /// Setting each Text fires TextChanged, which re-validates the box and clears red marks
        /// left by an earlier monster. While the panel is hidden, IsActive is false, so these loads
        /// do not mark anything as changed. The number is shown but UpdateObject never writes it
        /// back.
        /// </summary>
        internal void BeginEdit(Monster monster)
        {
            _monster = monster;

            Panel.Controls["txtMonsterNumber"].Text = _monster.Number.ToString();
            Panel.Controls["txtMonsterName"].Text = _monster.Name;
            Panel.Controls["txtMonsterDescription"].Text = _monster.Description;
            Panel.Controls["txtHardiness"].Text = _monster.Data[0].ToString();
            Panel.Controls["txtAgility"].Text = _monster.Data[1].ToString();
            Panel.Controls["txtGroupSize"].Text = _monster.Data[2].ToString();
            Panel.Controls["txtCourage"].Text = _monster.Data[3].ToString();
            Panel.Controls["txtMonsterLocation"].Text = _monster.Data[4].ToString();
            Panel.Controls["txtCombatCode"].Text = _monster.Data[5].ToString();
            Panel.Controls["txtArmor"].Text = _monster.Data[6].ToString();
            Panel.Controls["txtWeaponNum"].Text = _monster.Data[7].ToString();
            Panel.Controls["txtNumDice"].Text = _monster.Data[8].ToString();
            Panel.Controls["txtNumSides"].Text = _monster.Data[9].ToString();
            Panel.Controls["txtFriendliness"].Text = _monster.Data[10].ToString();
            Panel.Controls["txtMonsterUser1"].Text = _monster.Data[11].ToString();
            Panel.Controls["txtMonsterUser2"].Text = _monster.Data[12].ToString();

            // Reset after loading so the panel starts out unchanged; showing the panel last means
            // IsActive becomes true only for the user's own edits.
            ChangedFlag = false;
            Panel.Visible = true;
        }

        /// <summary>
        /// Returns false without touching the monster while any box is flagged, so the monster is
        /// never partly written. The parses follow the same index map as BeginEdit.
        /// </summary>
        public override bool UpdateObject()
        {
            if (HasInvalidControls())
            {
                return false;
            }
            
            _monster.Name = Panel.Controls["txtMonsterName"].Text.Trim();
            _monster.Description = Panel.Controls["txtMonsterDescription"].Text.Trim();
            _monster.Data[0] = Int16.Parse(Panel.Controls["txtHardiness"].Text);
            _monster.Data[1] = Int16.Parse(Panel.Controls["txtAgility"].Text);
            _monster.Data[2] = Int16.Parse(Panel.Controls["txtGroupSize"].Text);
            _monster.Data[3] = Int16.Parse(Panel.Controls["txtCourage"].Text);
            _monster.Data[4] = Int16.Parse(Panel.Controls["txtMonsterLocation"].Text);
            _monster.Data[5] = Int16.Parse(Panel.Controls["txtCombatCode"].Text);
            _monster.Data[6] = Int16.Parse(Panel.Controls["txtArmor"].Text);
            _monster.Data[7] = Int16.Parse(Panel.Controls["txtWeaponNum"].Text);
            _monster.Data[8] = Int16.Parse(Panel.Controls["txtNumDice"].Text);
            _monster.Data[9] = Int16.Parse(Panel.Controls["txtNumSides"].Text);
            _monster.Data[10] = Int16.Parse(Panel.Controls["txtFriendliness"].Text);
            _monster.Data[11] = Int16.Parse(Panel.Controls["txtMonsterUser1"].Text);
            _monster.Data[12] = Int16.Parse(Panel.Controls["txtMonsterUser2"].Text);
            
            return true;
        }
    }
}
