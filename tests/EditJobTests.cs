using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EamonDeluxe5Editor.Dialogs;
using EamonDeluxe5Editor.Types;
using Xunit;

namespace EamonDeluxe5Editor.Tests
{
    public class EditJobTests
    {
        /// <summary>
        /// Reads the Text of any named control, whatever its type.
        /// </summary>
        static string Text(Form form, string name) => Ui.Find<Control>(form, name).Text;

        [Fact]
        public void MultiAdventureDatabaseOpensTheChosenAdventureAndRefusesSave()
        {
            var dir = Data.Sample();
            // The new bytes go ahead of the sample's, so the sample becomes the second adventure
            // and must be read after the first one's records.
            void Prepend(string file, byte[] bytes) =>
                File.WriteAllBytes(Path.Combine(dir, file), bytes.Concat(File.ReadAllBytes(Path.Combine(dir, file))).ToArray());
            // Two room records here need two room descriptions in ROOMS.DSC.
            Prepend("ROOMS.DAT", Data.Record("A1", 79, new short[11]).Concat(Data.Record("A2", 79, new short[11])).ToArray());
            Prepend("ROOMS.DSC", Data.Descriptions("a", "b"));
            Prepend("ARTIFACT.DAT", Data.Record("A", 35, new short[8]));
            Prepend("ARTIFACT.DSC", Data.Descriptions("a"));
            Prepend("EFFECT.DSC", Data.Descriptions("a"));
            Prepend("MONSTERS.DAT", Data.Record("A", 35, new short[13]));
            Prepend("MONSTERS.DSC", Data.Descriptions("a"));
            // DOS line endings, and a sub-header whose nine numbers span two lines.
            File.WriteAllText(Path.Combine(dir, "NAME.DAT"), " 5 4 3 3 \r\nSet\r\n 6 5 2 \r\nFirst\r\n 2  1  1  1 \r\n 1  1  1  1  6 \r\n" +
                "Second\r\n 3  3  2  2 \r\n 3  2  2  2  6 \r\n");

            var listed = new List<string>();
            // The callback runs on the adventure picker that opening a multi-adventure database
            // brings up.
            var form = Ui.Open(dir, f =>
            {
                var list = Ui.Find<ListBox>(f, "lstAdventures");
                listed.AddRange(list.Items.Cast<AdventureHeader>().Select(h => h.Name));
                // Initialize preselects the first entry.
                Assert.Equal(0, list.SelectedIndex);
                list.SelectedIndex = 1;
                Ui.Press(f, "OK");
            });
            try
            {
                Assert.Equal(new[] { "First", "Second" }, listed);
                Assert.Equal("Second", Ui.Status(form));
                // Seeing the sample's own rooms proves the first adventure's records were skipped.
                Assert.Equal(new[] { "Cave entrance", "Inner cave", "Hall" }, form.Adventure.Rooms.Select(r => r.Name));
                Assert.Equal(new[] { "sword", "lamp", "chest" }, form.Adventure.Artifacts.Select(a => a.Name));
                // Effect and monster numbers count from 1 within the chosen adventure, not across
                // the file.
                Assert.Equal("A voice whispers.", form.Adventure.GetEffect(2).Description);
                Assert.Equal("rat", form.Adventure.GetMonster(2).Name);

                var messages = new List<string>();
                Ui.Answer(messages);
                Ui.Menu(form, "saveToolStripMenuItem");
                // Saving is refused even with no edits made.
                Assert.StartsWith("Multi-adventure databases cannot be saved", messages.Single());
            }
            finally { Ui.Quit(form); }
        }

        [Fact]
        public void EditingAnItemValidatesMarksDirtyAndRenamesTheNode()
        {
            var form = Ui.Open(Data.Sample());
            try
            {
                var tree = Ui.Tree(form);
                form.TreeUIManager.SelectNode("ROOM1");
                Assert.True(Ui.Find<Panel>(form, "pnlEditRoom").Visible);
                Assert.Equal("Cave entrance", Text(form, "txtRoomName"));
                Assert.Equal("2", Text(form, "txtNorth"));
                // 22 is the length of "A dark cave mouth.*002": 18 characters plus the 4-character
                // link tag, which is counted too.
                Assert.Equal("22", Text(form, "txtRoomDescCharCount"));
                // Raising OnGotFocus directly updates the help text without needing real keyboard
                // focus.
                Ui.Call(Ui.Find<TextBox>(form, "txtLight"), "OnGotFocus", EventArgs.Empty);
                Assert.Equal("Light level for the Room: 0 = Dark, 1 = Lit.", Text(form, "txtRoomHelp"));

                Ui.Set(form, "txtNorth", "north");
                // A non-numeric direction is marked in LightCoral.
                Assert.Equal(Color.LightCoral, Ui.Find<TextBox>(form, "txtNorth").BackColor);
                form.TreeUIManager.SelectNode("ROOM2");
                // While a field is invalid the tree refuses to move, so the selection stays on
                // ROOM1.
                Assert.Equal("ROOM1", tree.SelectedNode.Name);

                Ui.Set(form, "txtNorth", "3");
                // With six directions the NE box is still shown, and checked like the others.
                Ui.Set(form, "txtNE", "ne");
                Assert.Equal(Color.LightCoral, Ui.Find<TextBox>(form, "txtNE").BackColor);
                form.TreeUIManager.SelectNode("ROOM2");
                Assert.Equal("ROOM1", tree.SelectedNode.Name);
                Ui.Set(form, "txtNE", "0");
                Ui.Set(form, "txtRoomName", "Cave mouth");
                Ui.Set(form, "txtRoomDescription", "Wind.");
                // "Wind." is 5 characters; the count follows each edit.
                Assert.Equal("5", Text(form, "txtRoomDescCharCount"));
                form.TreeUIManager.SelectNode("ARTIFACT3");
                // With every field valid again the selection can move, and leaving commits the
                // edits.
                Assert.Equal("ARTIFACT3", tree.SelectedNode.Name);
                Assert.True(form.DirtyFlag);
                Assert.Equal("1 - Cave mouth", tree.Nodes.Find("ROOM1", true)[0].Text);
                // Data[0] holds the north connection typed above.
                Assert.Equal(3, form.Adventure.GetRoom(1).Data[0]);
                Assert.False(Ui.Find<Panel>(form, "pnlEditRoom").Visible);

                Assert.Equal("chest", Text(form, "txtArtifactName"));
                // Index 4 is the chest's type, whose first user field is labelled as a key.
                Assert.Equal(4, Ui.Find<ComboBox>(form, "cboType").SelectedIndex);
                Assert.Equal("Key #:", Text(form, "lblUser1"));
                Assert.Equal("2 (In 'Inner cave')", Text(form, "txtArtifactLocationDesc"));
                // Index 8 relabels the user field as a room and, once committed, makes the item a
                // door/gate.
                Ui.Find<ComboBox>(form, "cboType").SelectedIndex = 8;
                Assert.Equal("Room:", Text(form, "lblUser1"));

                form.TreeUIManager.SelectNode("MONSTER2");
                Assert.Equal(ArtifactType.DoorGate, form.Adventure.GetArtifact(3).Type);
                Assert.Equal("3", Text(form, "txtHardiness"));
                // A blank name is invalid, so the move below is refused.
                Ui.Set(form, "txtMonsterName", " ");
                form.TreeUIManager.SelectNode("EFFECT1");
                Assert.Equal("MONSTER2", tree.SelectedNode.Name);
                Ui.Set(form, "txtMonsterName", "giant rat");
                form.TreeUIManager.SelectNode("EFFECT1");
                Assert.Equal("2 - giant rat", tree.Nodes.Find("MONSTER2", true)[0].Text);
                Assert.Equal("The wind howls.", Text(form, "txtEffectDescription"));
            }
            finally { Ui.Quit(form); }
        }

        [Fact]
        public void LinkedDescriptionSelectsItsEffect()
        {
            var form = Ui.Open(Data.Sample());
            try
            {
                form.TreeUIManager.SelectNode("ROOM1");
                // Room 1's description ends in "*002", so the button jumps to effect 2.
                Ui.Click(Ui.Find<Control>(form, "btnRoomExpandDesc"));
                Assert.Equal("EFFECT2", Ui.Tree(form).SelectedNode.Name);
                Assert.Equal("A voice whispers.", Text(form, "txtEffectDescription"));

                // A tail that is no effect number selects nothing.
                form.ExpandDescription("Broken link *2a0");
                form.ExpandDescription("Negative *-12");
                // Neither bad tail moved the selection off effect 2.
                Assert.Equal("EFFECT2", Ui.Tree(form).SelectedNode.Name);
            }
            finally { Ui.Quit(form); }
        }

        [Fact]
        public void LocationButtonEncodesTheChosenPlace()
        {
            var form = Ui.Open(Data.Sample());
            try
            {
                form.TreeUIManager.SelectNode("ARTIFACT1");
                // The callback runs on the location dialog that the button opens.
                Ui.OnNextForm(f =>
                {
                    Ui.Find<RadioButton>(f, "radCarryMonster").Checked = true;
                    // Index 1 is monster 2, the rat; carried by monster n encodes as -(n + 1),
                    // here -3.
                    Ui.Find<ComboBox>(f, "cboMonsters").SelectedIndex = 1;
                    Ui.Press(f, "OK");
                });
                Ui.Find<Button>(form, "btnShowLocationEditDialog").PerformClick();
                Assert.Equal("-3", Text(form, "txtArtifactLocation"));
                Assert.Equal("-3 (Carried by 'rat')", Text(form, "txtArtifactLocationDesc"));
            }
            finally { Ui.Quit(form); }
        }

        [Fact]
        public void EmbedArtifactMakesAnItemFromTheSelectedText()
        {
            var form = Ui.Open(Data.Sample());
            try
            {
                form.TreeUIManager.SelectNode("ROOM2");
                var desc = Ui.Find<TextBox>(form, "txtRoomDescription");
                var messages = new List<string>();
                Ui.Answer(messages);
                Ui.Click(Ui.Find<Control>(form, "btnEmbedArtifact"));
                // With no text selected only a message appears and no artifact is added.
                Assert.Equal("You must select some text first!", messages.Single());
                Assert.Equal(3, form.Adventure.Artifacts.Count);

                // The five selected characters become the name; the artifact takes the next
                // number, 4, and location 2002, meaning embedded in room 2 (2000 + room).
                desc.Select(9, 5);
                Ui.Click(Ui.Find<Control>(form, "btnEmbedArtifact"));
                var a = form.Adventure.Artifacts.Last();
                Assert.Equal(4, a.Number);
                Assert.Equal("water", a.Name);
                Assert.Equal(2002, a.Location);
                Assert.Equal("ARTIFACT4", Ui.Tree(form).SelectedNode.Name);
                Assert.True(form.DirtyFlag);
            }
            finally { Ui.Quit(form); }
        }

        [Fact]
        public void SaveIsRefusedWhileAnEditIsInvalid()
        {
            var dir = Data.Sample();
            var form = Ui.Open(dir);
            try
            {
                var before = File.ReadAllBytes(Path.Combine(dir, "ROOMS.DAT"));
                form.TreeUIManager.SelectNode("ROOM1");
                // An empty light level is invalid, which blocks the save.
                Ui.Set(form, "txtLight", "");
                var messages = new List<string>();
                Ui.Answer(messages);
                Ui.Menu(form, "saveToolStripMenuItem");
                Assert.Contains("You must fix outstanding validation errors", messages.Single());
                // The file is left untouched, and the status bar gains no save time.
                Assert.Equal(before, File.ReadAllBytes(Path.Combine(dir, "ROOMS.DAT")));
                Assert.Equal("Cave of Tests", Ui.Status(form));
            }
            finally { Ui.Quit(form); }
        }

        [Fact]
        public void ExitAsksAboutTypedEditsButNotAfterASave()
        {
            var form = Ui.Open(Data.Sample());
            try
            {
                form.TreeUIManager.SelectNode("ROOM1");
                Ui.Set(form, "txtRoomName", "Cave mouth");
                Assert.True(form.DirtyFlag);
                var messages = new List<string>();
                // Answering No keeps the form open and the typed edits in place.
                Ui.Answer(messages, "No");
                Ui.Menu(form, "exitToolStripMenuItem");
                Assert.StartsWith("You have unsaved changes!", messages.Single());
                Assert.True(form.Visible);
                Assert.Equal("Cave mouth", Text(form, "txtRoomName"));

                // Saved with room 1 still open: neither leaving it nor a command marks it dirty again.
                Ui.Menu(form, "saveToolStripMenuItem");
                form.TreeUIManager.SelectNode("ROOM2");
                Ui.Menu(form, "validateToolStripMenuItem1");
                Application.OpenForms.OfType<ValidateDialog>().Single().Close();
                form.TreeUIManager.SelectNode("ARTIFACT1");
                Assert.False(form.DirtyFlag);
                Assert.Equal("1 - Cave mouth", Ui.Tree(form).Nodes.Find("ROOM1", true)[0].Text);
                // A real change after the save marks the form dirty again.
                Ui.Find<ComboBox>(form, "cboType").SelectedIndex = 3;
                Assert.True(form.DirtyFlag);
                Ui.Answer(messages, "Yes");
                Ui.Menu(form, "exitToolStripMenuItem");
                // Only this one further prompt appeared.
                Assert.Equal(2, messages.Count);
                // After Yes the form is closed or hidden, which is why finally checks IsDisposed
                // before quitting.
                Assert.True(form.IsDisposed || !form.Visible);
            }
            finally { if (!form.IsDisposed) Ui.Quit(form); }
        }

        [Fact]
        public void NewItemsAreNumberedAndSelected()
        {
            var form = Ui.Open(Data.Sample());
            try
            {
                var tree = Ui.Tree(form);
                Ui.Menu(form, "newRoomToolStripMenuItem");
                // New items take the number after the highest existing one, so room 4 follows
                // three rooms.
                Assert.Equal("ROOM4", tree.SelectedNode.Name);
                Assert.Equal("New Room", Text(form, "txtRoomName"));
                // Data[10] is the light level; new rooms start lit.
                Assert.Equal(1, form.Adventure.GetRoom(4).Data[10]);
                Ui.Menu(form, "newArtifactToolStripMenuItem");
                Assert.Equal("ARTIFACT4", tree.SelectedNode.Name);
                Ui.Menu(form, "newMonsterToolStripMenuItem");
                Assert.Equal("MONSTER3", tree.SelectedNode.Name);
                Ui.Menu(form, "newEffectToolStripMenuItem");
                Assert.Equal("EFFECT3", tree.SelectedNode.Name);
                Assert.Equal("New Effect", form.Adventure.GetEffect(3).Name);
                Assert.True(form.DirtyFlag);
            }
            finally { Ui.Quit(form); }
        }

        [Fact]
        public void CopyAndDeleteRenumberTheItems()
        {
            var dir = Data.Sample();
            var form = Ui.Open(dir);
            try
            {
                var tree = Ui.Tree(form);
                form.TreeUIManager.SelectNode("MONSTER1");
                Ui.Menu(form, "copyItemToolStripMenuItem");
                // A copy gets the next number and the original's name.
                Assert.Equal("MONSTER3", tree.SelectedNode.Name);
                Assert.Equal("orc", form.Adventure.GetMonster(3).Name);
                // Changing the copy's data must leave the original's alone: the two do not share
                // an array.
                form.Adventure.GetMonster(3).Data[0] = 99;
                Assert.Equal(10, form.Adventure.GetMonster(1).Data[0]);

                form.TreeUIManager.SelectNode("ROOM2");
                // The edit is pending on the room about to be deleted and disappears with it.
                Ui.Set(form, "txtRoomName", "Wet cave");
                var messages = new List<string>();
                Ui.Answer(messages, "Yes");
                Ui.Menu(form, "deleteItemToolStripMenuItem");
                Assert.Equal("Are you sure you wish to delete this item?", messages.Single());
                // Deleting room 2 moves Hall from 3 down to 2 and renames its node to match.
                Assert.Equal(new[] { 1, 2 }, form.Adventure.Rooms.Select(r => r.Number));
                Assert.Equal("Hall", form.Adventure.GetRoom(2).Name);
                Assert.Equal("2 - Hall", tree.Nodes.Find("ROOM2", true)[0].Text);
                Assert.Empty(tree.Nodes.Find("ROOM3", true));
                Assert.False(Ui.Find<Panel>(form, "pnlEditRoom").Visible);
                Ui.Menu(form, "saveToolStripMenuItem");
                var reader = new DataFileReader(dir);
                // The saved file holds only the two remaining rooms.
                Assert.Equal(new[] { "Cave entrance", "Hall" }, reader.ReadAdventure(reader.ReadMainHeader()).Rooms.Select(r => r.Name));

                form.TreeUIManager.SelectNode("ROOM1");
                // No keeps the item.
                Ui.Answer(messages, "No");
                Ui.Menu(form, "deleteItemToolStripMenuItem");
                Assert.Equal(2, form.Adventure.Rooms.Count);
            }
            finally { Ui.Quit(form); }
        }

        [Fact]
        public void RenameShowsTheNewNameAndKeepsTheOldOnEmpty()
        {
            var form = Ui.Open(Data.Sample());
            try
            {
                // Surrounding spaces are trimmed before the name is used.
                Ui.AnswerInput("  Deep Caves ");
                Ui.Menu(form, "nameToolStripMenuItem");
                Assert.Equal("Deep Caves", Ui.Status(form));
                Assert.Equal("Deep Caves", form.Adventure.Name);
                Assert.True(form.DirtyFlag);

                // A whitespace-only answer keeps the current name.
                Ui.AnswerInput("   ");
                Ui.Menu(form, "nameToolStripMenuItem");
                Assert.Equal("Deep Caves", form.Adventure.Name);
            }
            finally { Ui.Quit(form); }
        }

        [Fact]
        public void AboutShowsTitleAndVersion()
        {
            var form = Ui.Open(Data.Sample());
            try
            {
                string title = null, version = null;
                Ui.OnNextForm(f =>
                {
                    title = Text(f, "lblTitle");
                    version = Text(f, "lblVersion");
                    Ui.Press(f, "OK");
                });
                Ui.Menu(form, "aboutToolStripMenuItem");
                // The dialog has the main window as owner, so it shows that window's caption.
                Assert.Equal(form.Text, title);
                Assert.Equal("Version " + typeof(MainForm2).Assembly.GetName().Version, version);
            }
            finally { Ui.Quit(form); }
        }
    }
}
