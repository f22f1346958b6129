/*
 * Covers the test-run feature: editing and validating the test configuration, writing the
 * fixed-layout player record, and the Run command, which saves the adventure, fills a DOSBox
 * configuration from a template and starts the program. The configuration is saved as TestConf.DAT
 * in the current working directory and read back by TestConfiguration.Load. The run test needs the
 * testdb.conf template in that directory and a DOSBox at /usr/bin/dosbox, and it polls for a file
 * the batch program writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EamonDeluxe5Editor.Types;
using Xunit;

namespace EamonDeluxe5Editor.Tests
{
    public class TestRunJobTests
    {
        [Fact]
        public void ConfigurationRefusesBadValuesAndSavesToTheWorkingFolder()
        {
            var virtC = Data.NewFolder();
            var form = Ui.Open(Data.Sample());
            try
            {
                var messages = new List<string>();
                string shownName = null;
                // The callback acts on the configuration dialog once it is shown, first recording
                // the player name it was filled with.
                Ui.OnNextForm(f =>
                {
                    shownName = Ui.Find<TextBox>(f, "txtPlayerName").Text;
                    Ui.Set(f, "txtPlayerName", "Hero");
                    // "lots" is not an integer, so this OK is refused with a message and the
                    // dialog stays open for the next try.
                    Ui.Set(f, "txtGold", "lots");
                    Ui.Answer(messages);
                    Ui.Press(f, "OK");
                    Ui.Set(f, "txtGold", "300");
                    // A folder that does not exist is refused the same way and gives the second
                    // message.
                    Ui.Set(f, "txtPathToVirtC", Path.Combine(virtC, "missing"));
                    Ui.Answer(messages);
                    Ui.Press(f, "OK");
                    // The folder's path is longer than 40 characters.
                    Ui.Type(f, "txtPathToVirtC", virtC);
                    // The text box keeps the whole path rather than cutting it.
                    Assert.Equal(virtC, Ui.Find<TextBox>(f, "txtPathToVirtC").Text);
                    Ui.Set(f, "txtPathToDosBoxExe", "/bin/sh");
                    Ui.Set(f, "txtProgToRun", "RUN.BAT");
                    // Entry 2 of the second weapon's list is stored as Weapons[1].Type 2.
                    Ui.Find<ComboBox>(f, "cboWeaponType2").SelectedIndex = 2;
                    Ui.Press(f, "OK");
                });
                Ui.Menu(form, "configurationToolStripMenuItem");
                Assert.Equal("Brutis", shownName);
                Assert.Equal(new[] { "Gold: This field must be a valid INTEGER!", "DOSBox Virtual C Path: This folder must exist!" }, messages);

                // Saving writes TestConf.DAT into the process's current directory, not into the
                // adventure folder.
                Assert.True(File.Exists(Path.Combine(Directory.GetCurrentDirectory(), "TestConf.DAT")));
                var conf = TestConfiguration.Load();
                Assert.Equal(("Hero", 300, (short)2), (conf.Player.Name, conf.Player.Gold, conf.Player.Weapons[1].Type));
                Assert.Equal(("/bin/sh", virtC, "RUN.BAT"), (conf.PathToDosBoxExe, conf.PathToVirtC, conf.ProgToRun));
            }
            finally { Ui.Quit(form); }
        }

        [Fact]
        public void ConfigurationChecksAndLoadFallBackToDefaults()
        {
            Data.WorkFolder();
            var messages = new List<string>();
            var conf = TestConfiguration.CreateDefaultConfiguration();
            // Validate checks the DOSBox executable, then the virtual C folder, then the program,
            // showing one message and returning false at the first failure, so fixing them in turn
            // gives the three messages below.
            conf.PathToDosBoxExe = "/no/such/dosbox";
            Ui.Answer(messages);
            Assert.False(conf.Validate());
            conf.PathToDosBoxExe = "/bin/sh";
            Ui.Answer(messages);
            Assert.False(conf.Validate());
            conf.PathToVirtC = Directory.GetCurrentDirectory();
            // A program name made only of a space counts as missing.
            conf.ProgToRun = " ";
            Ui.Answer(messages);
            Assert.False(conf.Validate());
            conf.ProgToRun = "GO.BAT";
            Assert.True(conf.Validate());
            Assert.Equal(new[] { "Invalid test configuration: Missing or invalid path to DOSBOX.EXE.",
                "Invalid test configuration: Missing or invalid path to DOSBOX virtual C drive.",
                "Invalid test configuration: Missing program to run." }, messages);

            // After unparsable XML, Load reports an ERROR message and returns a configuration
            // whose program is MAINPGM.BAS.
            File.WriteAllText("TestConf.DAT", "<not xml");
            Ui.Answer(messages);
            Assert.Equal("MAINPGM.BAS", TestConfiguration.Load().ProgToRun);
            Assert.StartsWith("ERROR: ", messages.Last());
        }

        [Fact]
        public void PlayerFileKeepsItsRecordLayout()
        {
            var dir = Data.NewFolder();
            var player = Player.CreateDefaultPlayer();
            // The 192-byte record: name padded to 40 ASCII bytes, a 16-bit value at 40, fourteen
            // 16-bit values from 42, 32-bit values at 70 and 74, a 16-bit value at 78, four
            // 20-byte weapon names from 80, and four 16-bit values per weapon from 160;
            // 40+2+28+8+2+80+32 = 192.
            new PlayerWriter(player).Write(dir);
            var b = File.ReadAllBytes(Path.Combine(dir, "NEW-MEAT"));
            Assert.Equal(192, b.Length);
            Assert.Equal("Brutis".PadRight(40), Encoding.ASCII.GetString(b, 0, 40));
            Assert.Equal(1, BitConverter.ToInt16(b, 40));
            Assert.Equal(new short[] { 50, 50, 50, 45, 45, 45, 45, 65, 65, 65, 65, 65, 75, 0 },
                Enumerable.Range(0, 14).Select(i => BitConverter.ToInt16(b, 42 + 2 * i)));
            Assert.Equal((200, 1000, (short)7), (BitConverter.ToInt32(b, 70), BitConverter.ToInt32(b, 74), BitConverter.ToInt16(b, 78)));
            Assert.Equal("SkullCrusher".PadRight(20) + "Sting".PadRight(20) + new string(' ', 40), Encoding.ASCII.GetString(b, 80, 80));
            Assert.Equal(new short[] { 25, 35, 0, 0, 3, 5, 0, 0, 4, 2, 0, 0, 8, 12, 0, 0 },
                Enumerable.Range(0, 16).Select(i => BitConverter.ToInt16(b, 160 + 2 * i)));

            // Longer names are cut to their fields.
            player.Name = new string('N', 45);
            player.Weapons[0].Name = new string('W', 25);
            new PlayerWriter(player).Write(dir);
            b = File.ReadAllBytes(Path.Combine(dir, "NEW-MEAT"));
            Assert.Equal(192, b.Length);
            // The cut name ends at byte 40, so the 16-bit 1 after it still reads as bytes 1 and 0.
            Assert.Equal(new string('N', 40) + "\u0001\0", Encoding.ASCII.GetString(b, 0, 42));
            // The first weapon name is cut to 20 bytes, so "Sting" still starts at byte 100.
            Assert.Equal(new string('W', 20) + "Sting", Encoding.ASCII.GetString(b, 80, 25));
        }

        [Fact]
        public void RunSavesWritesTheFilesAndStartsDosBox()
        {
            var virtC = Data.NewFolder();
            // The sample sits in an ADV subfolder of the virtual C folder; the batch file writes
            // RAN.TXT, which the end of the test waits for.
            var adv = Data.Sample(Directory.CreateDirectory(Path.Combine(virtC, "ADV")).FullName);
            File.WriteAllText(Path.Combine(adv, "RUN.BAT"), "@echo off\r\necho ran > RAN.TXT\r\nexit\r\n");
            var form = Ui.Open(adv);
            try
            {
                // Points the mount path in the working-directory template at the test folder.
                File.WriteAllText("testdb.conf", File.ReadAllText("testdb.conf").Replace(@"C:\EDX\C", virtC));
                var messages = new List<string>();
                Ui.Answer(messages);
                Ui.Menu(form, "runToolStripMenuItem");
                // The default configuration has no usable DOSBox path, so Run stops with a single
                // message.
                Assert.Equal("Invalid test configuration: Missing or invalid path to DOSBOX.EXE.", messages.Single());

                Ui.OnNextForm(f =>
                {
                    Ui.Set(f, "txtPathToVirtC", virtC);
                    Ui.Set(f, "txtPathToDosBoxExe", "/usr/bin/dosbox");
                    Ui.Set(f, "txtProgToRun", "RUN.BAT");
                    Ui.Press(f, "OK");
                });
                Ui.Menu(form, "configurationToolStripMenuItem");

                // A missing template is reported, and the run stops.
                File.Move("testdb.conf", "testdb.bak");
                Ui.Answer(messages);
                Ui.Menu(form, "runToolStripMenuItem");
                File.Move("testdb.bak", "testdb.conf");
                Assert.StartsWith("ERROR: Could not find file", messages.Last());
                // With the template missing, no player file is written, so the template is read
                // before NEW-MEAT is written.
                Assert.False(File.Exists(Path.Combine(adv, "NEW-MEAT")));

                form.TreeUIManager.SelectNode("ROOM3");
                Ui.Set(form, "txtRoomName", "Great hall");
                // Run with an unsaved edit saves the adventure first, as the status stamp and
                // ROOMS.DAT then show.
                Ui.Menu(form, "runToolStripMenuItem");

                Assert.StartsWith("Cave of Tests (Last Saved: ", Ui.Status(form));
                Assert.Contains("Great hall", File.ReadAllText(Path.Combine(adv, "ROOMS.DAT")));
                var conf = File.ReadAllText(Path.Combine(adv, "testdb.conf"));
                Assert.Contains("mount c \"" + virtC + "\"", conf);
                // The written file mounts the virtual C folder, changes into the adventure folder
                // relative to it, and ends with the program name on its own line.
                Assert.Contains("cd \\" + Path.DirectorySeparatorChar + "ADV\n", conf);
                Assert.EndsWith("\nRUN.BAT\n", conf);
                Assert.Equal(192, new FileInfo(Path.Combine(adv, "NEW-MEAT")).Length);
                // Polls up to 600 times at 100 ms, one minute in all, for DOSBox to run the batch
                // file.
                for (var i = 0; i < 600 && !File.Exists(Path.Combine(adv, "RAN.TXT")); i++) Thread.Sleep(100);
                Assert.True(File.Exists(Path.Combine(adv, "RAN.TXT")), "DOSBox did not run the program");
            }
            finally { Ui.Quit(form); }
        }
    }
}
