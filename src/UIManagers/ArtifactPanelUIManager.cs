/*
 * Binds an artifact panel's controls to one `Artifact`. `Initialize` must run first to hook the
 * type, location and location-button events. `BeginEdit` then stores the artifact, fills every
 * control from it and shows the panel. `UpdateObject` writes trimmed text and parsed shorts back
 * into that same artifact, but only when `HasInvalidControls` reports no invalid input. Changing
 * the type relabels the four user fields, and changing the location text refreshes a readable
 * description of that location.
 */
using System;
using System.Windows.Forms;
using EamonDeluxe5Editor.Dialogs;
using EamonDeluxe5Editor.Types;

namespace EamonDeluxe5Editor.UIManagers
{
    public class ArtifactPanelUIManager : PanelUIManager
    {
        /// <summary>
        /// Set by `BeginEdit`. `UpdateObject` writes into this object, so it must follow at least
        /// one `BeginEdit` call.
        /// </summary>
        private Artifact _artifact;

        public ArtifactPanelUIManager(MainForm2 parentForm, Panel panel) : base(parentForm, panel)
        {
        }

        protected override void GetPanelControlNames(PanelControlNames panelControlNames)
        {
            panelControlNames.DescCharCountTextboxName = "txtArtifactDescCharCount";
            panelControlNames.DescriptionTextboxName = "txtArtifactDescription";
            panelControlNames.ExpandDescButtonName = "btnArtifactExpandDesc";
            panelControlNames.HelpTextboxName = "txtArtifactHelp";
        }

        protected override string GetHelpTextForControl(string ctrlName)
        {
            switch (ctrlName)
            {
                case "txtArtifactLocation":
                    return "-1 = Carried by player, -(Monster# - 1) = Carried by Monster #, " +
                        "-999 = Worn by player, -(Monster# -1000) = Worn by Monster #, " +
                        "Container Artifact # + 1000 = Inside a container artifact, " +
                        "Room # + 2000 = 'Embedded' in a room description.";
                case "txtWeight":
                    return "Artifact weight in gronds. " +
                        "-999 = 'You can't get that', " +
                        "900+ = 'Don't be absurd.' " +
                        "Doors & such should have a weight of -999, furniture should be 999.";
            }

            return "No information available.";
        }

        /// <summary>
        /// Numeric fields must parse as 16-bit values: "40000" and "abc" both fail. Name and
        /// description must not be blank. Every other control is accepted as is.
        /// </summary>
        protected override bool ValidateControl(string ctrlName, string value)
        {
            switch (ctrlName)
            {
                case "txtValue":
                case "txtWeight":
                case "txtArtifactLocation":
                case "txtArtifactUser1":
                case "txtArtifactUser2":
                case "txtArtifactUser3":
                case "txtArtifactUser4":
                    return short.TryParse(value, out _);
                case "txtArtifactName":
                case "txtArtifactDescription":
                    return !string.IsNullOrWhiteSpace(value);
                default:
                    return true;
            }
        }

        internal void BeginEdit(Artifact artifact)
        {
            _artifact = artifact;

            Panel.Controls["txtArtifactNumber"].Text = _artifact.Number.ToString();
            Panel.Controls["txtArtifactName"].Text = _artifact.Name;
            Panel.Controls["txtArtifactDescription"].Text = _artifact.Description;
            Panel.Controls["txtValue"].Text = _artifact.Value.ToString();
            ((ComboBox)Panel.Controls["cboType"]).SelectedIndex = _artifact.Type;
            Panel.Controls["txtWeight"].Text = _artifact.Weight.ToString();
            // Setting this text raises the location's `TextChanged` handler, which fills in the
            // location description.
            Panel.Controls["txtArtifactLocation"].Text = _artifact.Location.ToString();
            Panel.Controls["txtArtifactUser1"].Text = _artifact.User1.ToString();
            Panel.Controls["txtArtifactUser2"].Text = _artifact.User2.ToString();
            Panel.Controls["txtArtifactUser3"].Text = _artifact.User3.ToString();
            Panel.Controls["txtArtifactUser4"].Text = _artifact.User4.ToString();

            // Reset only after all controls are filled, so the panel starts out unchanged for the
            // loaded artifact.
            ChangedFlag = false;
            Panel.Visible = true;
        }

        public override bool UpdateObject()
        {
            if (HasInvalidControls())
            {
                return false;
            }

            // Name and description are stored trimmed. The numeric fields below use `short.Parse`,
            // which throws on text that isn't a 16-bit number.
            _artifact.Name = Panel.Controls["txtArtifactName"].Text.Trim();
            _artifact.Description = Panel.Controls["txtArtifactDescription"].Text.Trim();
            _artifact.Value = short.Parse(Panel.Controls["txtValue"].Text);
            // The combo's selected index is stored as the type, the reverse of `BeginEdit`.
            _artifact.Type = (short)((ComboBox)Panel.Controls["cboType"]).SelectedIndex;
            _artifact.Weight = short.Parse(Panel.Controls["txtWeight"].Text);
            _artifact.Location = short.Parse(Panel.Controls["txtArtifactLocation"].Text);
            _artifact.User1 = short.Parse(Panel.Controls["txtArtifactUser1"].Text);
            _artifact.User2 = short.Parse(Panel.Controls["txtArtifactUser2"].Text);
            _artifact.User3 = short.Parse(Panel.Controls["txtArtifactUser3"].Text);
            _artifact.User4 = short.Parse(Panel.Controls["txtArtifactUser4"].Text);

            return true;
        }

        public override void Initialize()
        {
            base.Initialize();

            ((ComboBox)Panel.Controls["cboType"]).SelectedIndexChanged += cboType_SelectedIndexChanged;
            Panel.Controls["btnShowLocationEditDialog"].Click += btnShowLocationEditDialog_Click;
            Panel.Controls["txtArtifactLocation"].TextChanged += txtArtifactLocation_TextChanged;
        }

        private void txtArtifactLocation_TextChanged(object sender, EventArgs e)
        {
            // Text that doesn't parse as a short, such as an empty box or "99999", clears the
            // description instead of showing a stale one.
            if (short.TryParse(Panel.Controls["txtArtifactLocation"].Text, out var value))
            {
                Panel.Controls["txtArtifactLocationDesc"].Text = Artifact.GetLocationDescription(value, ParentForm.Adventure);
            }
            else
            {
                Panel.Controls["txtArtifactLocationDesc"].Text = string.Empty;
            }
        }

        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Label lblUser1 = (Label)Panel.Controls["lblUser1"];
            Label lblUser2 = (Label)Panel.Controls["lblUser2"];
            Label lblUser3 = (Label)Panel.Controls["lblUser3"];
            Label lblUser4 = (Label)Panel.Controls["lblUser4"];

            // The `ArtifactType` constants are compared with the combo index, so they must follow
            // the combo's item order. An index with no case leaves the labels as they were.
            switch (((ComboBox)Panel.Controls["cboType"]).SelectedIndex)
            {
                case ArtifactType.Gold:
                case ArtifactType.Treasure:
                case ArtifactType.User1:
                case ArtifactType.User2:
                case ArtifactType.User3:
                    // These types use no named user fields, so the generic labels are shown.
                    lblUser1.Text = "User 5:";
                    lblUser2.Text = "User 6:";
                    lblUser3.Text = "User 7:";
                    lblUser4.Text = "User 8:";
                    break;
                case ArtifactType.Weapon:
                case ArtifactType.MagicWeapon:
                    lblUser1.Text = "Odds:";
                    lblUser2.Text = "Type:";
                    lblUser3.Text = "Dice:";
                    lblUser4.Text = "Sides:";
                    break;
                case ArtifactType.Container:
                    lblUser1.Text = "Key #:";
                    lblUser2.Text = "Open:";
                    lblUser3.Text = "# Items:";
                    lblUser4.Text = "Capacity:";
                    break;
                case ArtifactType.Lightable:
                    lblUser1.Text = "Counter:";
                    lblUser2.Text = "User 6:";
                    lblUser3.Text = "User 7:";
                    lblUser4.Text = "User 8:";
                    break;
                case ArtifactType.Drinkable:
                case ArtifactType.Edible:
                    lblUser1.Text = "Heal:";
                    lblUser2.Text = "Num:";
                    lblUser3.Text = "Open:";
                    lblUser4.Text = "User 8:";
                    break;
                case ArtifactType.Readable:
                    lblUser1.Text = "1st Effect:";
                    lblUser2.Text = "# Effects:";
                    lblUser3.Text = "Open:";
                    lblUser4.Text = "User 8:";
                    break;
                case ArtifactType.DoorGate:
                    lblUser1.Text = "Room:";
                    lblUser2.Text = "Key #:";
                    lblUser3.Text = "Open:";
                    lblUser4.Text = "Hidden:";
                    break;
                case ArtifactType.BoundMonster:
                    lblUser1.Text = "Monster #:";
                    lblUser2.Text = "Key #:";
                    lblUser3.Text = "Guard #:";
                    lblUser4.Text = "User 8:";
                    break;
                case ArtifactType.Wearable:
                    lblUser1.Text = "Armor Class:";
                    lblUser2.Text = "Armor Type:";
                    lblUser3.Text = "User 7:";
                    lblUser4.Text = "User 8:";
                    break;
                case ArtifactType.DisguisedMonster:
                    lblUser1.Text = "Monster #:";
                    lblUser2.Text = "1st Effect:";
                    lblUser3.Text = "# Effects:";
                    lblUser4.Text = "User 8:";
                    break;
                case ArtifactType.DeadBody:
                    lblUser1.Text = "Takeable:";
                    lblUser2.Text = "User 6:";
                    lblUser3.Text = "User 7:";
                    lblUser4.Text = "User 8:";
                    break;
            }
        }

        private void btnShowLocationEditDialog_Click(object sender, EventArgs e)
        {
            using LocationEditDialog dialog = new();
            dialog.Initialize(ParentForm.Adventure);

            if (dialog.ShowDialog(ParentForm) == DialogResult.OK)
            {
                // This only changes the text. The location `TextChanged` handler then refreshes
                // the description, and `UpdateObject` stores the value later.
                Panel.Controls["txtArtifactLocation"].Text = dialog.GetLocationValue().ToString();
            }
        }
    }
}
