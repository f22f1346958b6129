/*
 * Checks the adventure rules that sit outside the file format: validator messages, the text for a
 * signed location number, the dialog that builds such a number, linked-description tags and a
 * room's exit list. Small builders make rooms and artifacts in memory, while ReadSample loads the
 * sample folder for tests that need its named rooms, monsters and containers. Describing and
 * encoding use the same number bands, so a change to a band has to be made in both places.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EamonDeluxe5Editor.Dialogs;
using EamonDeluxe5Editor.Types;
using Xunit;

namespace EamonDeluxe5Editor.Tests
{
    public class RulesTests
    {
        static Adventure ReadSample()
        {
            var reader = new DataFileReader(Data.Sample());
            return reader.ReadAdventure(reader.ReadMainHeader());
        }

        /// <summary>
        /// Values fill Data from slot 0, exits first and the light flag at slot 10; Array.CopyTo
        /// throws if more values are given than Data holds.
        /// </summary>
        static Room Room(int number, string name, params short[] data)
        {
            var room = new Room { Number = number, Name = name, Description = name };
            data.CopyTo(room.Data, 0);
            return room;
        }

        /// <summary>
        /// User values start at Data[4]: for a door that slot is the room beyond, for a container
        /// the key number, followed at Data[5] by the open/close value.
        /// </summary>
        static Artifact Artifact(int number, short type, short location, params short[] user)
        {
            var a = new Artifact { Number = number, Name = "a" + number, Description = "x", Type = type, Location = location };
            user.CopyTo(a.Data, 4);
            return a;
        }

        [Fact]
        public void ValidatorReportsEveryBrokenRule()
        {
            var adv = new Adventure(new AdventureHeader { Name = "Broken" });
            // Room 1 yields five messages: North 1 is itself, South 9 does not exist, East 2 gets
            // no West back from room 2, West 1004 names artifact 4, a treasure, and Up 1009 names
            // a missing artifact 9; no room holds -999, so the exit message follows.
            adv.Rooms.Add(Room(1, "one", 1, 9, 2, 1004, 1009, 0, 0, 0, 0, 0, 0));
            adv.Rooms.Add(Room(2, "two", 0, 0, 0, 3, 0, 0, 0, 0, 0, 0, 1));
            adv.Rooms.Add(Room(3, "three", 0, 0, 2, 0, 0, 0, 0, 0, 0, 0, 1));
            // -1005 is worn by monster 5 (-1000 minus the number), while -7 below is carried by
            // monster 6 (-1 minus the number).
            adv.Artifacts.Add(Artifact(1, ArtifactType.Weapon, -1005, 0, 9));
            adv.Artifacts.Add(Artifact(2, ArtifactType.Container, -7, 9, 2));
            var door = Artifact(3, ArtifactType.DoorGate, 2009, 9);
            door.Weight = 5;
            adv.Artifacts.Add(door);
            adv.Artifacts.Add(Artifact(4, ArtifactType.Treasure, 1009));
            adv.Artifacts[3].Description = "TODO: describe";
            adv.Artifacts.Add(Artifact(5, ArtifactType.Gold, 1001));
            adv.Artifacts.Add(Artifact(6, 20, 7));
            // User values 1 and 3 ask for more effects than the single effect added below, which
            // the validator reports as too many.
            adv.Artifacts.Add(Artifact(7, ArtifactType.Readable, 0, 1, 3));
            var monster = new Monster { Number = 1, Name = "beast", Description = "A beast *005", Location = 9, CombatCode = 3 };
            adv.Monsters.Add(monster);
            adv.Effects.Add(new Effect { Number = 1, Name = "Effect #1", Description = "TODO: write" });

            var validator = new AdventureValidator(adv);
            validator.Validate();
            Assert.Equal(new[]
            {
                "Room #1 has self-referencing North connection",
                "Room #1 has South connection to nonexistent Room #9",
                "Room #1 Direction East does not have corresponding connection in Room #2",
                "Room #1 has West specification to non-Door/Gate Artifact",
                "Room #1 has Up specification to non-existing Artifact",
                "No exit connection (-999) found",
                "Artifact #1 worn by nonexistent Monster #5",
                "Artifact #1 (weapon) specifies invalid weapon type 9",
                "Artifact #2 carried by nonexistent Monster #6",
                "Artifact #2 (container) specifies invalid key Artifact #9",
                "Artifact #2 (container) specifies invalid open/close value of #2",
                "Artifact #3 embedded in nonexistent Room #9",
                "Artifact #3 (door/gate) specifies invalid Room #9",
                "Artifact #3 (door/gate) has weight value other than -999",
                "Artifact #4 contained in nonexistent Artifact #9",
                "Artifact #5 contained in non-container type Artifact #1",
                "Artifact #6 located in nonexistent Room #7",
                "Artifact #6 is unknown type 20",
                "Artifact #7 (readble) specifies too many Effects",
                "Monster #1 specifies invalid Room #9",
                "Monster #1 specifies invalid Combat Code of 3",
                "Adventure has dark Rooms but no light source Artifacts",
                "Monster #1 has invalid linked description",
                "Artifact #4 has TODO reminder",
                "Effect #1 has TODO reminder",
            }, validator.GetValidationResults());
        }

        [Fact]
        public void LocationDescriptionsFollowTheNumberRanges()
        {
            var adv = ReadSample();
            string Describe(short location) => Types.Artifact.GetLocationDescription(location, adv);
            // Bands traced: 0 hidden, -1 carried and -999 worn by the player, -2 gives monster 1
            // (-loc - 1), -1002 gives monster 2 (-loc - 1000), 2003 room 3 embedded, 1003 artifact
            // 3 as container, plain positives a room; a number with no record reads as undefined.
            Assert.Equal("0 (Hidden)", Describe(0));
            Assert.Equal("-1 (Carried by Player)", Describe(-1));
            Assert.Equal("-999 (Worn by Player)", Describe(-999));
            Assert.Equal("-1002 (Worn by 'rat')", Describe(-1002));
            Assert.Equal("-1009 (Worn by undefined Monster #9)", Describe(-1009));
            Assert.Equal("-2 (Carried by 'orc')", Describe(-2));
            Assert.Equal("-10 (Carried by undefined Monster #9)", Describe(-10));
            Assert.Equal("2003 (Embedded in 'Hall')", Describe(2003));
            Assert.Equal("2009 (Embedded in undefined Room #9)", Describe(2009));
            Assert.Equal("1003 (Contained in 'chest')", Describe(1003));
            Assert.Equal("1009 (Contained in undefined Artifact #9)", Describe(1009));
            Assert.Equal("2 (In 'Inner cave')", Describe(2));
            Assert.Equal("9 (In undefined Room #9)", Describe(9));
        }

        [Fact]
        public void LocationDialogEncodesEachPlace()
        {
            var adv = ReadSample();
            // Each call opens a new dialog, ticks one radio button, picks a combo entry by index,
            // presses OK and reads the encoded value; the using block disposes the dialog.
            short Encode(string radio, string combo = null, int index = 0)
            {
                using (var dlg = new LocationEditDialog())
                {
                    dlg.Initialize(adv);
                    dlg.Show();
                    Ui.Find<RadioButton>(dlg, radio).Checked = true;
                    if (combo != null) Ui.Find<ComboBox>(dlg, combo).SelectedIndex = index;
                    Ui.Press(dlg, "OK");
                    return dlg.GetLocationValue();
                }
            }
            Assert.Equal(-1, Encode("radCarryPlayer"));
            Assert.Equal(-999, Encode("radWornPlayer"));
            // Index 1 is the rat, monster 2, so carrying encodes as -(2 + 1) = -3 and wearing as
            // -1000 - 2 = -1002.
            Assert.Equal(-3, Encode("radCarryMonster", "cboMonsters", 1));
            Assert.Equal(-1002, Encode("radWornMonster", "cboMonsters", 1));
            // Only containers are offered, so the first entry is the chest, not the sword.
            Assert.Equal(1003, Encode("radInsideContainer", "cboContainers"));
            Assert.Equal(2, Encode("radInsideRoom", "cboRooms", 1));
            Assert.Equal(2003, Encode("radEmbeddedRoom", "cboRooms", 2));
        }

        [Fact]
        public void LinkedDescriptionTagsAndDirectionLists()
        {
            // A tag is an asterisk followed by exactly three digits; "*2a0" fails and reads as
            // number 0, and "*12" fails for having only two digits.
            var effect = new Effect { Description = "See also *012" };
            Assert.True(effect.HasLinkedDescription());
            Assert.Equal(12, effect.GetLinkedDescriptionNumber());
            effect.Description = "Broken *2a0";
            Assert.False(effect.HasLinkedDescription());
            Assert.Equal(0, effect.GetLinkedDescriptionNumber());
            effect.Description = "*12";
            Assert.False(effect.HasLinkedDescription());

            // Values 5, -999 and 999 in North, South and Down are listed; East holding 1000 and
            // the zero slots are not, and a room with no exits gives empty brackets.
            Assert.Equal(" (N/S/D)", Room(1, "r", 5, -999, 1000, 0, 0, 999).BuildDirectionList());
            Assert.Equal(" ()", Room(1, "r").BuildDirectionList());
        }
    }
}
