/*
 * Drives the main form end to end through opening, refusing and saving an adventure folder, and
 * checks both the in-memory Adventure and what reaches disk. Each test copies a fresh sample
 * folder with Data.Sample, opens it with Ui.Open and quits in a finally block, so a failed
 * assertion still closes the window. The save test reads the folder back with its own
 * DataFileReader rather than the form's model, so it passes only if the edits were written.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EamonDeluxe5Editor.Types;
using Xunit;

namespace EamonDeluxe5Editor.Tests
{
    public class OpenSaveTests
    {
        [Fact]
        public void OpeningAFolderFillsTheTreeAndStatusBar()
        {
            var form = Ui.Open(Data.Sample());
            try
            {
                Assert.Equal("Cave of Tests", Ui.Status(form));
                var adv = form.Adventure;
                Assert.Equal(new[] { "Cave entrance", "Inner cave", "Hall" }, adv.Rooms.Select(r => r.Name));
                // The trailing *002 stays in the text as a linked-description tag and is not
                // replaced by another record's text.
                Assert.Equal("A dark cave mouth.*002", adv.Rooms[0].Description);
                // Room data slots 0 to 5 are the exits North, South, East, West, Up and Down, so
                // -999 here is the first room's Down exit.
                Assert.Equal(-999, adv.Rooms[0].Data[5]);
                Assert.Equal(new[] { 1, 2, 3 }, adv.Artifacts.Select(a => a.Number));
                // -1 is the location band for an artifact carried by the player.
                Assert.Equal(-1, adv.GetArtifact(2).Location);
                Assert.Equal("A voice whispers.", adv.GetEffect(2).Description);
                Assert.Equal("rat", adv.GetMonster(2).Name);
                Assert.Equal(2, adv.GetMonster(1).Location);

                // Tree nodes are keyed ROOT, P-ROOMS and ROOMn, while their text reads "number -
                // name".
                var root = Ui.Tree(form).Nodes["ROOT"];
                Assert.Equal(new[] { "Rooms", "Artifacts", "Monsters", "Effects" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("2 - Inner cave", root.Nodes["P-ROOMS"].Nodes["ROOM2"].Text);
                Assert.Equal("1 - orc", root.Nodes["P-MONSTERS"].Nodes["MONSTER1"].Text);
                Assert.Equal("1 - The wind howls.", root.Nodes["P-EFFECTS"].Nodes["EFFECT1"].Text);
            }
            finally { Ui.Quit(form); }
        }

        [Fact]
        public void AShortRoomsFileIsRefusedAndStartUpCloses()
        {
            var dir = Data.Sample();
            // The reader does not accept 150 bytes as a length, so loading stops; the callback
            // records the message box text and presses OK.
            File.WriteAllBytes(Path.Combine(dir, "ROOMS.DAT"), new byte[150]);
            var messages = new List<string>();
            var form = Ui.Open(dir, f => { messages.Add((string)Ui.Field(f, "msgbox_text")); Ui.Press(f, "OK"); });
            Assert.Equal("ERROR During Load:\nUnexpected file length for ROOMS.DAT", messages.Single());
            Assert.True(form.IsDisposed || !form.Visible);
        }

        [Fact]
        public void SaveWritesTheEditsBack()
        {
            var dir = Data.Sample();
            var form = Ui.Open(dir);
            try
            {
                form.TreeUIManager.SelectNode("ROOM2");
                Ui.Set(form, "txtRoomName", "Wet cave");
                // Clearing East and turning the light on should leave room 2 with only South to
                // room 1 and the light flag in slot 10, the array checked below.
                Ui.Set(form, "txtEast", "0");
                Ui.Set(form, "txtLight", "1");
                form.TreeUIManager.SelectNode("MONSTER2");
                Ui.Set(form, "txtMonsterLocation", "3");
                Ui.Menu(form, "newEffectToolStripMenuItem");
                Ui.Menu(form, "saveToolStripMenuItem");

                Assert.False(form.DirtyFlag);
                Assert.StartsWith("Cave of Tests (Last Saved: ", Ui.Status(form));
                var reader = new DataFileReader(dir);
                var adv = reader.ReadAdventure(reader.ReadMainHeader());
                Assert.Equal("Wet cave", adv.GetRoom(2).Name);
                Assert.Equal(new short[] { 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 1 }, adv.GetRoom(2).Data);
                Assert.Equal(3, adv.GetMonster(2).Location);
                Assert.Equal(new[] { "The wind howls.", "A voice whispers.", "TODO" }, adv.Effects.Select(e => e.Description));
                // Artifact 3 was not edited, so its data must survive the load-save round trip
                // unchanged.
                Assert.Equal(new short[] { 5, 4, 50, 2, 0, 1, 0, 10 }, adv.GetArtifact(3).Data);
            }
            finally { Ui.Quit(form); }
        }
    }
}
