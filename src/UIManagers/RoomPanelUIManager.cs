/*
 * Ties the room panel's text boxes to a Room for the PanelUIManager base, which uses the control
 * names, help texts and validation rules supplied here. BeginEdit copies the room's name,
 * description and Data slots into the boxes and shows the panel; UpdateObject writes them back
 * unless a control is invalid. Data slots 0 to 5 hold north, south, east, west, up and down, 6 to
 * 9 NE, NW, SE and SW, and 10 the light level. A button turns selected description text into a new
 * artifact placed in the current room.
 */
using System;
using System.Windows.Forms;
using EamonDeluxe5Editor.Types;

namespace EamonDeluxe5Editor.UIManagers
{
    public class RoomPanelUIManager : PanelUIManager
    {
        /// <summary>
        /// Set by BeginEdit; the embed button and UpdateObject both work on it, so BeginEdit must
        /// come first.
        /// </summary>
        Room _room;

        public RoomPanelUIManager(MainForm2 parentForm, Panel panel)
            : base(parentForm, panel)
        {
            // No implementation.
        }

        public override void Initialize()
        {
            base.Initialize();
            // Controls are looked up by name; a missing name yields null and the member access
            // then throws, here and in every lookup below.
            Panel.Controls["btnEmbedArtifact"].Click += new EventHandler(btnEmbedArtifact_Click);
        }

        void btnEmbedArtifact_Click(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)Panel.Controls["txtRoomDescription"];
            string selTxt = txt.SelectedText;
            // A selection of only spaces is refused, because the artifact name is the trimmed
            // selection.
            if (string.IsNullOrWhiteSpace(selTxt))
            {
                MessageBox.Show(ParentForm, "You must select some text first!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Artifact a = new Artifact();
                // Takes the number after the current count: with 35 artifacts the new one is 36.
                a.Number = ParentForm.Adventure.Artifacts.Count + 1;
                a.Name = selTxt.Trim();
                a.Description = "TODO";
                a.Type = ArtifactType.User3;
                a.Weight = ArtifactWeight.YouCantGetThat;
                // The location is the room number plus 2000; room 12 gives 2012.
                a.Location = (short)(_room.Number + 2000);

                ParentForm.Adventure.Artifacts.Add(a);
                // The tree gets the new artifact and selects it, and DirtyFlag is set on the form.
                ParentForm.TreeUIManager.AddItem(a);
                ParentForm.TreeUIManager.SelectItem(a);
                ParentForm.DirtyFlag = true;
            }
        }

        protected override void GetPanelControlNames(PanelControlNames panelControlNames)
        {
            // Names of the description, character count, expand button and help boxes that the
            // base class handles for this panel.
            panelControlNames.DescCharCountTextboxName = "txtRoomDescCharCount";
            panelControlNames.DescriptionTextboxName = "txtRoomDescription";
            panelControlNames.ExpandDescButtonName = "btnRoomExpandDesc";
            panelControlNames.HelpTextboxName = "txtRoomHelp";
        }

        protected override string GetHelpTextForControl(string ctrlName)
        {
            // The four diagonal boxes fall to the default text.
            switch (ctrlName)
            {
                case "txtNorth":
                case "txtSouth":
                case "txtEast":
                case "txtWest":
                case "txtUp":
                case "txtDown":
                    return "Specify Room connection for this direction.";

                case "txtLight":
                    return "Light level for the Room: 0 = Dark, 1 = Lit.";

                default:
                    return "No information available.";
            }
        }

        /// <summary>
        /// Direction and light boxes must parse as a short (-32768..32767). When NumDirections is
        /// 6, any text is accepted for the hidden NW, SE and SW boxes; NE is always shown. Names
        /// and descriptions must not be blank.
        /// </summary>
        protected override bool ValidateControl(string ctrlName, string value)
        {
            switch (ctrlName)
            {
                case "txtNorth":
                case "txtSouth":
                case "txtEast":
                case "txtWest":
                case "txtUp":
                case "txtDown":
                case "txtLight":
                case "txtNE":
                    return short.TryParse(value, out _);

                case "txtNW":
                case "txtSE":
                case "txtSW":
                    return (ParentForm.Adventure.NumDirections == 6 ? true : short.TryParse(value, out _));

                case "txtRoomName":
                case "txtRoomDescription":
                    return !string.IsNullOrWhiteSpace(value);

                // Every other control, such as txtRoomNumber, is accepted as it stands.
                default:
                    return true;
            }
        }

        internal void BeginEdit(Room room)
        {
            // The room number is shown here but UpdateObject never reads it back.
            Panel.Controls["txtRoomNumber"].Text        = room.Number.ToString();
            Panel.Controls["txtRoomName"].Text          = room.Name;
            Panel.Controls["txtRoomDescription"].Text   = room.Description;
            Panel.Controls["txtNorth"].Text             = room.Data[0].ToString();
            Panel.Controls["txtSouth"].Text             = room.Data[1].ToString();
            Panel.Controls["txtEast"].Text              = room.Data[2].ToString();
            Panel.Controls["txtWest"].Text              = room.Data[3].ToString();
            Panel.Controls["txtUp"].Text                = room.Data[4].ToString();
            Panel.Controls["txtDown"].Text              = room.Data[5].ToString();
            // Slot 10, the light level, is filled before the diagonal slots 6 to 9.
            Panel.Controls["txtLight"].Text             = room.Data[10].ToString();
            Panel.Controls["txtNE"].Text                = room.Data[6].ToString();
            Panel.Controls["txtNW"].Text                = room.Data[7].ToString();
            Panel.Controls["txtSE"].Text                = room.Data[8].ToString();
            Panel.Controls["txtSW"].Text                = room.Data[9].ToString();

            // Always show NE
            Panel.Controls["txtNE"].Visible = true;

            // Only if NumDirections is 10.
            Panel.Controls["txtNW"].Visible = (ParentForm.Adventure.NumDirections == 10);
            Panel.Controls["txtSE"].Visible = (ParentForm.Adventure.NumDirections == 10);
            Panel.Controls["txtSW"].Visible = (ParentForm.Adventure.NumDirections == 10);

            // Always show NE
            Panel.Controls["lblNE"].Visible = true;

            // Only if NumDirections is 10.
            Panel.Controls["lblNW"].Visible = (ParentForm.Adventure.NumDirections == 10);
            Panel.Controls["lblSE"].Visible = (ParentForm.Adventure.NumDirections == 10);
            Panel.Controls["lblSW"].Visible = (ParentForm.Adventure.NumDirections == 10);

            // ChangedFlag is cleared only after every box is filled, so whatever the assignments
            // above set, the room starts out unchanged.
            _room = room;
            ChangedFlag = false;
            Panel.Visible = true;
        }

        public override bool UpdateObject()
        {
            // If any control is invalid nothing is written, so the room keeps all its old values.
            if (HasInvalidControls())
            {
                return false;
            }

            // Name and description are trimmed on the way back, and each short is parsed into the
            // slot BeginEdit loaded it from.
            _room.Name                      = Panel.Controls["txtRoomName"].Text.Trim();
            _room.Description               = Panel.Controls["txtRoomDescription"].Text.Trim();
            _room.Data[0]                   = short.Parse(Panel.Controls["txtNorth"].Text);
            _room.Data[1]                   = short.Parse(Panel.Controls["txtSouth"].Text);
            _room.Data[2]                   = short.Parse(Panel.Controls["txtEast"].Text);
            _room.Data[3]                   = short.Parse(Panel.Controls["txtWest"].Text);
            _room.Data[4]                   = short.Parse(Panel.Controls["txtUp"].Text);
            _room.Data[5]                   = short.Parse(Panel.Controls["txtDown"].Text);
            _room.Data[6]                   = short.Parse(Panel.Controls["txtNE"].Text);
            _room.Data[7]                   = short.Parse(Panel.Controls["txtNW"].Text);
            _room.Data[8]                   = short.Parse(Panel.Controls["txtSE"].Text);
            _room.Data[9]                   = short.Parse(Panel.Controls["txtSW"].Text);
            _room.Data[10]                  = short.Parse(Panel.Controls["txtLight"].Text);
            // True tells the caller the room now holds the panel's values.
            return true;
        }
    }
}
