/*
 * Lets the user tick monsters and adds a dead-body artifact for each ticked one to the adventure.
 * Initialize must run before the dialog is shown: it fills the list with every monster and
 * pre-ticks those with no DeadBody artifact whose User1 holds their number. OK calls
 * GenerateBodies, which appends each new artifact to both the adventure and _newItems, and the
 * dialog closes only if that succeeded. GetNewItems then hands the caller the added artifacts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using EamonDeluxe5Editor.Types;

namespace EamonDeluxe5Editor.Dialogs
{
    partial class GenerateBodiesDialog : Form
    {
        Adventure _adventure;
        List<EamonObject> _newItems;

        public GenerateBodiesDialog()
        {
            InitializeComponent();
        }

        public void Initialize(Adventure adventure)
        {
            _adventure = adventure;
            _newItems = new List<EamonObject>();

            lvMonsters.BeginUpdate();
            foreach (Monster m in adventure.Monsters)
            {
                var lvi = lvMonsters.Items.Add(m.Name);
                lvi.Tag = m;

                // A monster counts as already having a body when any DeadBody artifact's User1
                // equals its number, the same link GenerateBodies sets.
                if (adventure.Artifacts.Any(a => a.Type == ArtifactType.DeadBody && a.User1 == m.Number))
                {
                    lvi.Checked = false;
                    lvi.SubItems.Add("Yes");
                }
                else
                {
                    lvi.Checked = true;
                    lvi.SubItems.Add("No");
                }
            }
            lvMonsters.EndUpdate();
        }

        /// <summary>
        /// Read-only view over the list Initialize creates; it stays empty after Cancel.
        /// </summary>
        public ReadOnlyCollection<EamonObject> GetNewItems()
        {
            return _newItems.AsReadOnly();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With nothing ticked the warning is shown and the dialog stays open.
            if (!GenerateBodies())
            {
                return;
            }
            
            DialogResult = DialogResult.OK;
            Close();
        }

        private bool GenerateBodies()
        {
            if (lvMonsters.CheckedItems.Count == 0)
            {
                MessageBox.Show(this, "You must select at least one Monster!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            foreach (ListViewItem lvi in lvMonsters.CheckedItems)
            {
                var m = (Monster)lvi.Tag;

                var a = new Artifact();
                // Numbers follow on from the list count, which grows with every Add below, so each
                // body gets its own number.
                a.Number = _adventure.Artifacts.Count + 1;
                a.Name = "dead " + m.Name;
                a.Description = "TODO: Describe death effect here";
                a.Type = ArtifactType.DeadBody;
                a.Weight = ArtifactWeight.DontBeAbsurd;
                // User1 links the body back to its monster.
                a.User1 = (short)m.Number;

                _adventure.Artifacts.Add(a);
                _newItems.Add(a);
            }

            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
